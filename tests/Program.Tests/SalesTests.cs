/*
 * Drives the retail till form and its dialogs through real key and event handlers, then checks the
 * grid, labels, database rows and the receipt log each action leaves behind. The constructor seeds
 * shared rows and starts a five-second watchdog, and Dispose removes the rows and rethrows any
 * dialog failure, so every test starts and ends in the same state. Helpers such as Scan, Key, Pay
 * and BillOrder turn a test into keystrokes on an open till. A dialog opened by the till blocks
 * inside its handler, so WhenOpen must be armed before the keystroke that opens it. Main is static
 * and is opened once, then reused by later tests.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Quatetro;
using Xunit;

namespace Program.Tests
{
    // The retail point of sale (frmSalespot) and its dialogs, opened from Main as the administrator.
    // Test products "ST0001".. and the customer "ST Buyer" are put in for each test; they, the sales,
    // holds and shifts the tests make, and the counter/setup settings they change are removed or
    // restored after each test. The till runs at the seed's version, 24.08 (its newest settings and
    // item procedures). The receipt printer stand-in writes to a file of this class.
    [Collection("ui")]
    public class SalesTests : IDisposable
    {
        /// <summary>
        /// Shared by every test in this class; the constructor opens it only when it is missing or
        /// disposed, so the first test pays the start-up cost.
        /// </summary>
        static Main main;
        /// <summary>
        /// Fixed path under the temp folder. The constructor points BXLPDC_LOG at it and deletes
        /// it, so each test reads only what its own actions printed.
        /// </summary>
        static readonly string PrintLog = Path.Combine(Path.GetTempPath(), "sales-tests-bxlpdc.log");
        /// <summary>
        /// Highest sale RecNo before the test, or an empty string when there are no sales. Clean
        /// deletes only sales above it, and the refusal tests compare against it to prove that no
        /// sale was added.
        /// </summary>
        readonly object lastSale;
        /// <summary>
        /// Kept so Dispose can put the variable back to what it was before the test changed it.
        /// </summary>
        readonly string previousPrintLog = Environment.GetEnvironmentVariable("BXLPDC_LOG");
        /// <summary>
        /// Watchdog for dialogs that no WhenOpen handler answers. It ticks every 5 seconds while a
        /// test runs.
        /// </summary>
        readonly Timer guard = new Timer { Interval = 5000 };

        /// <summary>
        /// xUnit builds a new instance for each test, so this set-up and the matching Dispose run
        /// once around every test method.
        /// </summary>
        public SalesTests()
        {
            // Every XtraMessageBox is answered Yes without showing, and its text is recorded in
            // Shown. Tests can then assert the exact messages in the order they appeared.
            XtraMessageBox.AutoAnswer = DialogResult.Yes;
            XtraMessageBox.Shown.Clear();
            // Clears the static id a customer dialog may have left from an earlier test, so a
            // customer picked earlier is not reused.
            frmCustomer.pID = "";
            Environment.SetEnvironmentVariable("BXLPDC_LOG", PrintLog);
            File.Delete(PrintLog);
            // Taken before Clean and the inserts. The cleanup in this test then spares every sale
            // that existed before it.
            lastSale = Sql("SELECT IFNULL(MAX(RecNo), '') FROM tbl_Sales");
            // Removes anything an aborted earlier run left behind, so the inserts below do not hit
            // duplicate keys.
            Clean();
            // ST0001 has a barcode and four price levels: retail 12.37, wholesale 11, minimum 10
            // and unit price 9. ST0002 has no barcode and no stock. Tests such as the wholesale,
            // minimum-price and refusal cases rely on these figures.
            Sql("INSERT INTO tbl_Product (ProductID, Barcode, SalesDescription, Unit, Price, WPrice, MinPrice, UnitPrice) VALUES " +
                "('ST0001', '9000000000011', 'ST SOAP', 'PCS', 12.37, 11, 10, 9), ('ST0002', NULL, 'ST RICE', 'KG', 5, 0, 0, 4)");
            // Ten units of ST0001 set the stock limit for the edit and reservation tests. Zero for
            // ST0002 makes it refusable as out of stock.
            Sql("INSERT INTO tbl_ProductDetails (ProductID, CurQty) VALUES ('ST0001', 10), ('ST0002', 0)");
            // The customer's phone, 0170000001, lets tests find the customer by phone. It also
            // makes the duplicate-phone refusal case possible.
            Sql("INSERT INTO tbl_Member (MemberID, MemberType, Company, PH1, Life) VALUES ('ST0001', 'Customer', 'ST Buyer', '0170000001', '1')");
            // PrinterBrand 1 with printer POS-80 routes receipts to the logged printer. Clean sets
            // brand 0 and an empty printer again.
            Sql("UPDATE tbl_Counter SET PrinterBrand = '1', ReceiptPrinter = 'POS-80' WHERE CounterID = '01'");
            // The seeded payment modes, in case another test took them away.
            Sql("INSERT IGNORE INTO tbl_Group (GroupType, GroupName, ShortKey, CreditLimit, EditBy) VALUES ('Sales Pay', 'Cash', 'F7', 0, 'ST'), " +
                "('Sales Pay', 'Cash+', NULL, 0, 'ST'), ('Sales Pay', 'Credit', NULL, 0, 'ST'), ('Sales Pay', 'Debit Card', 'F8', 1, 'ST'), ('Sales Pay', 'Multi Pay', NULL, 0, 'ST')");
            // A dialog no test expected would block the run: it is closed and the test fails.
            guard.Tick += (s, e) =>
            {
                // Only modal forms are closed. The copy made by ToList lets Close remove forms
                // from OpenForms while the loop runs.
                foreach (Form d in Application.OpenForms.Cast<Form>().Where(d => d.Modal).ToList())
                {
                    // Keeps the first failure only; later dialogs are still closed but do not
                    // overwrite it.
                    modalError = modalError ?? new Exception(d.GetType().Name + " was left open");
                    d.Close();
                }
            };
            // Started before Main is opened, so even a dialog raised at start-up cannot block the
            // run.
            guard.Start();
            if (main == null || main.IsDisposed)
            {
                // Called before Main is built, with company 001, so Main opens against that
                // company.
                new Drop().OpenCompany("001");
                // The administrator identity makes the till opened from Main run with full rights,
                // and it is the user the shift test expects.
                main = new Main { passUser = "ADMIN", passOperator = "Administrator" };
                // Shown once and never disposed by a test, since Dispose skips it.
                Ui.Show(main);
            }
        }

        public void Dispose()
        {
            // Stopped first so the watchdog cannot fire while forms are being torn down.
            guard.Dispose();
            Environment.SetEnvironmentVariable("BXLPDC_LOG", previousPrintLog);
            // Only visible forms other than Main are disposed; the list copy allows disposal while
            // iterating. Each test therefore reopens the till and starts with fresh state.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != main && f.Visible).ToList()) f.Dispose();
            // Runs before the recorded error is thrown, so rows are removed even when a dialog
            // failed.
            Clean();
            // The static is read and reset before throwing, so the next test does not inherit this
            // failure.
            Exception error = modalError;
            modalError = null;
            // Surfaces failures caught in the watchdog or inside a WhenOpen action, including
            // failed Asserts within it, as a failure of this test.
            if (error != null) throw new Exception("In the dialog: " + error.Message, error);
        }

        /// <summary>
        /// Shared by the constructor and Dispose. It removes test rows and sets the counter 01
        /// flags that tests switch on back to off.
        /// </summary>
        void Clean()
        {
            Sql("DELETE i FROM tbl_SalesItem i JOIN tbl_Sales s ON s.RecNo = i.RecNo WHERE s.RecNo > @p0", lastSale);
            Sql("DELETE p FROM tbl_Payment p JOIN tbl_Sales s ON s.RecNo = p.RecNo WHERE s.RecNo > @p0", lastSale);
            Sql("DELETE FROM tbl_Sales WHERE RecNo > @p0", lastSale);
            Sql("DELETE FROM tbl_MemberAccount WHERE MemberID = 'ST0001'");
            // Also catches customers registered through the dialog, such as ST Newcomer, by their
            // "ST " company prefix.
            Sql("DELETE FROM tbl_Member WHERE MemberID = 'ST0001' OR Company LIKE 'ST %'");
            Sql("DELETE FROM tbl_SalesItemTemp WHERE Counter = '01'");
            Sql("DELETE i FROM tbl_HoldItem i JOIN tbl_Hold h ON h.HoldNo = i.HoldNo WHERE h.Counter = '01'");
            Sql("DELETE FROM tbl_Hold WHERE Counter = '01'");
            // Removes shifts the till opened for counter 01, so the next till opening starts a
            // fresh shift.
            Sql("DELETE FROM tbl_Shift WHERE CounterID = '01'");
            // Only payment modes added here, marked by EditBy ST, are deleted. Seeded modes that
            // already existed are kept, since INSERT IGNORE skipped them.
            Sql("DELETE FROM tbl_Group WHERE GroupType = 'Sales Pay' AND EditBy = 'ST'");
            // Details go before products, and the LIKE 'ST%' pattern also covers ST003 and ST0009
            // added by single tests.
            Sql("DELETE FROM tbl_ProductDetails WHERE ProductID LIKE 'ST%'");
            Sql("DELETE FROM tbl_Product WHERE ProductID LIKE 'ST%'");
            // Sets each counter flag that any test turns on back to zero. isWeightScale is not set
            // here; its test resets it in its own finally.
            Sql("UPDATE tbl_Counter SET PrinterBrand = '0', ReceiptPrinter = '', isNegativeStock = 0, isShifting = 0, isShowSalesType = 0, isDualScreen = 0, PrintPage = '0' WHERE CounterID = '01'");
        }

        static object Sql(string sql, params object[] values) { return Ui.Scalar("POS", sql, values); }

        /// <summary>
        /// An empty string when nothing was printed, so asserts can compare against "" instead of a
        /// missing file.
        /// </summary>
        static string Printed() { return File.Exists(PrintLog) ? File.ReadAllText(PrintLog) : ""; }

        // Opens the till from Main's "Sales" entry, as the administrator.
        static frmSalespot OpenTill()
        {
            ((SimpleButton)Ui.Get<Control>(main, "panelMenu").Controls["btnSales"]).PerformClick();
            // Lets the click finish creating and showing the till before the form is looked up.
            Application.DoEvents();
            // Last picks the most recently opened till, in case an earlier one is still listed.
            return Application.OpenForms.OfType<frmSalespot>().Last();
        }

        /// <summary>
        /// The till's sale lines, with row 0 the first line rung up.
        /// </summary>
        static GridView Grid(frmSalespot f) { return Ui.Get<GridView>(f, "gvSales"); }

        // Types a code into the item box and presses Enter.
        static void Scan(frmSalespot f, string code)
        {
            // The code is typed into the box itself because the Enter handler reads it from the
            // box.
            var box = Ui.Get<ButtonEdit>(f, "txtItemCode");
            box.Text = code;
            // Raised directly on the form, so it takes effect at once and returns only after the
            // handler, including any dialog it shows, has finished.
            Ui.Raise(f, "txtItemCode_KeyDown", new KeyEventArgs(Keys.Enter));
        }

        static void Key(frmSalespot f, Keys key)
        {
            // Every till shortcut in these tests, from function keys to Ctrl combinations, goes
            // through this single form handler.
            Ui.Raise(f, "frmSalespot_KeyDown", new KeyEventArgs(key));
        }

        // Runs act on the program's own modal form T once it is shown (from inside the handler
        // that opened it) and closes the form if act left it open, so the handler can go on.
        static void WhenOpen<T>(Action<T> act) where T : Form
        {
            // Polls every 50 ms for up to 200 ticks, about ten seconds. The tick runs on the UI
            // thread inside the modal dialog's own message loop.
            var timer = new Timer { Interval = 50 };
            int ticks = 0;
            timer.Tick += (s, e) =>
            {
                // Only a visible instance counts, so a hidden form of the same type left from
                // earlier is ignored.
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                // Keeps waiting until the form appears or the tick limit is reached.
                if (form == null && ++ticks < 200) return;
                timer.Stop();
                // Each call builds a single-use timer, so a test that expects two dialogs calls
                // WhenOpen again before the second one.
                timer.Dispose();
                // When the limit is reached without a form, nothing is recorded. The caller's own
                // asserts must show that the dialog never came.
                if (form == null) return;
                // An exception, including a failed Assert, cannot escape the dialog's loop. It is
                // stored and rethrown by Dispose, and the form is closed so the blocked handler
                // returns.
                try { act(form); }
                catch (Exception ex) { modalError = ex; }
                finally { if (form.Visible) form.Close(); }
            };
            timer.Start();
        }

        // F10 opens the pending orders, the order is picked there, and F5 brings its lines onto the till.
        static void BillOrder(frmSalespot f, string order)
        {
            // WhenOpen is armed after F10, because the till's F10 handler opens frmOrder and waits
            // for it. The timer then fires within that wait.
            Key(f, Keys.F10);
            WhenOpen<frmOrder>(o =>
            {
                // Orders are listed in a grid named gvMemberList, and the one whose OrderNo
                // matches is chosen.
                var list = Ui.Get<GridView>(o, "gvMemberList");
                Pick(list, Row(list, "OrderNo", order));
                Ui.Raise(o, "gvMemberList_KeyDown", new KeyEventArgs(Keys.Enter));
            });
            Key(f, Keys.F5);
        }

        static Exception modalError;

        /// <summary>
        /// Returns the handle of the first row whose cell, read as a string, equals value, or -1
        /// when no row matches. Numbers are compared as their text.
        /// </summary>
        static int Row(DevExpress.XtraGrid.Views.Base.ColumnView view, string field, string value)
        {
            for (int i = 0; i < view.RowCount; i++)
                if (Convert.ToString(view.GetRowCellValue(i, field)) == value) return i;
            return -1;
        }

        // Focuses and selects one row, as a click on it does.
        static void Pick(DevExpress.XtraGrid.Views.Base.ColumnView view, int row)
        {
            // Moving to -1 first means that setting the row always counts as a change, even when
            // it was already focused.
            view.FocusedRowHandle = -1;
            view.FocusedRowHandle = row;
            // Clears any earlier selection so that exactly one row is selected.
            view.ClearSelection();
            view.SelectRow(row);
        }

        static decimal Cell(frmSalespot f, int row, string field)
        {
            // Converted to decimal, so asserts compare numbers and not the cell's boxed type.
            return Convert.ToDecimal(Grid(f).GetRowCellValue(row, field));
        }

        // Rings up the codes, totals the sale and takes paid; F2 saves it with its receipt, F1 without.
        static object Pay(frmSalespot f, string paid, Keys save = Keys.F2, params string[] codes)
        {
            // Each code goes through Scan, so a repeated code is treated exactly like a second
            // scan at the till.
            foreach (string code in codes) Scan(f, code);
            Key(f, Keys.F3);
            // A null paid skips typing, which leaves the amount the till filled in after F3. The
            // card and split-payment tests rely on this.
            if (paid != null) Ui.Get<TextEdit>(f, "txtPaid").Text = paid;
            Key(f, save);
            // Reads the newest RecNo whether or not the save happened. When the till refuses, this
            // is the sale from before, which is why refusal tests check lastSale instead.
            return Sql("SELECT MAX(RecNo) FROM tbl_Sales");
        }

        // ---- frmSalespot ---------------------------------------------------------------------------

        [Fact]
        public void ScanTotalAndPayCashSavesTheSalePrintsTheReceiptAndTakesTheStock()
        {
            var f = OpenTill();
            // The barcode and the product id both find ST0001. The second scan raises the quantity
            // of the same line rather than adding a line.
            Scan(f, "9000000000011");
            Scan(f, "ST0001");
            Assert.Equal(1, Grid(f).RowCount);
            Assert.Equal(2m, Convert.ToDecimal(Grid(f).GetRowCellValue(0, "Qty")));
            Key(f, Keys.F3);
            // 2 × 12.37 is 24.74, which the till rounds to the nearest five cents, 24.75.
            Assert.Equal("RM 24.75", Ui.Get<LabelControl>(f, "lblPayable").Text);
            Ui.Get<TextEdit>(f, "txtPaid").Text = "30.00";
            Key(f, Keys.F2);
            Assert.Empty(XtraMessageBox.Shown);
            // A saved sale empties the grid, ready for the next customer.
            Assert.Equal(0, Grid(f).RowCount);
            object sale = Sql("SELECT MAX(RecNo) FROM tbl_Sales");
            Assert.Equal(24.75m, Convert.ToDecimal(Sql("SELECT Total FROM tbl_Sales WHERE RecNo = @p0", sale)));
            // Stock drops from the seeded 10 by the 2 sold.
            Assert.Equal(8m, Convert.ToDecimal(Sql("SELECT CurQty FROM tbl_ProductDetails WHERE ProductID = 'ST0001'")));
            Assert.Contains("ST SOAP", Printed());
            // CHANGE on the receipt comes from paying 30.00 against 24.75.
            Assert.Contains("CHANGE", Printed());
        }

        [Fact]
        public void OpeningTheTillStartsAShiftClearsLeftoversAndListsProductsAndPaymentModes()
        {
            // Turns on shifting so that opening the till must open a shift for its user.
            Sql("UPDATE tbl_Counter SET isShifting = 1 WHERE CounterID = '01'");
            // A leftover temp line and a live hold for counter 01 are planted to show that opening
            // the till clears both.
            Sql("INSERT INTO tbl_SalesItemTemp (Counter, ProductID, Qty) VALUES ('01', 'ST0001', 1)");
            Sql("INSERT INTO tbl_Hold (HoldNo, Counter, Life) VALUES ('HST-1', '01', '0')");
            var f = OpenTill();
            Assert.Equal(0, Grid(f).RowCount);
            Assert.Equal(0L, Sql("SELECT COUNT(*) FROM tbl_Hold WHERE HoldNo = 'HST-1'"));
            // The shift opened has no close date and belongs to the administrator who opened the
            // till.
            Assert.Equal("ADMIN", Sql("SELECT UserID FROM tbl_Shift WHERE CounterID = '01' AND CloseDate IS NULL"));
            Assert.NotEqual(-1, Row(Ui.Get<GridView>(f, "gvPriceList"), "PLU Code", "ST0001"));
            // Cash is the mode selected first among the seeded payment modes.
            Assert.Equal("Cash", Ui.Get<ComboBoxEdit>(f, "cmbPayment").SelectedItem);
        }

        [Fact]
        public void AnotherUsersOpenShiftLocksTheTill()
        {
            Sql("UPDATE tbl_Counter SET isShifting = 1 WHERE CounterID = '01'");
            // An open shift of a different user on this counter is what the till refuses to take
            // over.
            Sql("INSERT INTO tbl_Shift (CounterID, UserID) VALUES ('01', 'CASHIER2')");
            var f = OpenTill();
            Assert.Contains("CASHIER2 is not Closing The Sales Yet!", XtraMessageBox.Shown);
            // With the item entry disabled, nothing can be rung up on this till.
            Assert.False(Ui.Get<DevExpress.XtraLayout.LayoutControlItem>(f, "itemBarcode").Enabled);
        }

        [Fact]
        public void CodesThatCannotBeSoldAreRefused()
        {
            // Price 0 makes ST0009 a product that exists but cannot be sold.
            Sql("INSERT INTO tbl_Product (ProductID, SalesDescription, Price) VALUES ('ST0009', 'ST FREE', 0)");
            var f = OpenTill();
            bool notFound = false;
            // An unknown code shows the program's own message form, not an XtraMessageBox, so it
            // is answered through WhenOpen.
            WhenOpen<frmMessageBox>(m => { notFound = true; m.Close(); });
            Scan(f, "NO-SUCH-CODE");
            Assert.True(notFound);
            Scan(f, "ST0002");
            Scan(f, "ST0009");
            // Each refusal adds one message, in the order the codes were scanned: ST0002 has no
            // stock and ST0009 has no price.
            Assert.Equal(new[] { "Sorry,That Product is Out of Stock Right Now", "Unit Price Should be Greater Than Zero" }, XtraMessageBox.Shown);
            Assert.Equal(0, Grid(f).RowCount);
        }

        [Fact]
        public void AWeighedItemsBarcodeSellsItsWeight()
        {
            // Enables weight-scale barcodes. The finally clears the flag, because Clean does not
            // reset it.
            Sql("UPDATE tbl_Counter SET isWeightScale = 1 WHERE CounterID = '01'");
            // The scale code carries the product id ST003, and its price of 10 makes the total
            // easy to check.
            Sql("INSERT INTO tbl_Product (ProductID, SalesDescription, Price) VALUES ('ST003', 'ST BEEF', 10)");
            Sql("INSERT INTO tbl_ProductDetails (ProductID, CurQty) VALUES ('ST003', 5)");
            try
            {
                var f = OpenTill();
                Scan(f, "20ST003001250");
                // The weight taken from the code, 1.25, becomes the quantity, and 1.25 × 10 gives
                // the 12.5 total.
                Assert.Equal(1.25m, Cell(f, 0, "Qty"));
                Assert.Equal(12.5m, Cell(f, 0, "Total"));
            }
            finally { Sql("UPDATE tbl_Counter SET isWeightScale = 0"); }
        }

        [Fact]
        public void ADoubleClickInTheProductListAddsTheProduct()
        {
            var f = OpenTill();
            var list = Ui.Get<GridView>(f, "gvPriceList");
            // The price list is searched by its "PLU Code" column, and the row must be focused
            // before the click is raised.
            int row = Row(list, "PLU Code", "ST0001");
            Pick(list, row);
            // A click count of 2 makes this a double click on the Product Name cell of that row.
            Ui.Raise(f, "gvPriceList_RowCellClick", new DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs(
                new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0), row, list.Columns["Product Name"], "ST SOAP"));
            Assert.Equal("ST0001", Grid(f).GetRowCellValue(0, "PLU"));
        }

        [Fact]
        public void EditingALineRecalculatesItWithinPriceAndStockLimits()
        {
            var f = OpenTill();
            Scan(f, "ST0001");
            Grid(f).FocusedRowHandle = 0;
            // Raising the quantity to 3 gives 3 × 12.37 = 37.11.
            Grid(f).SetRowCellValue(0, Grid(f).Columns["Qty"], 3m);
            Assert.Equal(37.11m, Cell(f, 0, "Total"));
            // At the wholesale price of 11, which is still at or above the minimum of 10, the line
            // is 3 × 11 = 33.
            Grid(f).SetRowCellValue(0, Grid(f).Columns["UnitPrice"], 11m);
            Assert.Equal(33m, Cell(f, 0, "Total"));
            // A price of 5 is under the minimum of 10, and a quantity of 20 is more than the 10 in
            // stock. Both are refused and undone, as the asserts below show.
            Grid(f).SetRowCellValue(0, Grid(f).Columns["UnitPrice"], 5m);
            Grid(f).SetRowCellValue(0, Grid(f).Columns["Qty"], 20m);
            Assert.Equal(new[] { "Rate Should be Greater Than or Equal To Minimum Selling Price of the Product",
                                 "Sorry,That Product is Out of Stock Right Now" }, XtraMessageBox.Shown);
            Assert.Equal(3m, Cell(f, 0, "Qty"));
            // The total tile still reads RM 33.00, the last accepted value, so refused edits leave
            // no trace in the sale total.
            Assert.Equal("RM 33.00", Ui.Get<TileItem>(f, "tileTotalItem").Elements[1].Text);
        }

        [Fact]
        public void IncreaseDecreaseDeleteWhenArmedAndVoidChangeTheSale()
        {
            // ST0002 already has a details row from the constructor. If the key matches, the
            // update branch sets its stock to 5, so the scan is accepted.
            Sql("INSERT INTO tbl_ProductDetails (ProductID, CurQty) VALUES ('ST0002', 0) ON DUPLICATE KEY UPDATE CurQty = 5");
            var f = OpenTill();
            Scan(f, "ST0001");
            Scan(f, "ST0002");
            Grid(f).FocusedRowHandle = 0;
            Key(f, Keys.F11);
            Key(f, Keys.F11);
            Key(f, Keys.F12);
            Assert.Equal(2m, Cell(f, 0, "Qty"));
            Grid(f).FocusedRowHandle = 1;
            Key(f, Keys.F7);
            // The first F7 and F8 pair leaves both lines, and the second pair removes the focused
            // line. The test asserts this order.
            Key(f, Keys.F8);
            Assert.Equal(2, Grid(f).RowCount);
            Key(f, Keys.F7);
            Key(f, Keys.F8);
            Assert.Equal(1, Grid(f).RowCount);
            // F10 clears the whole sale once the Yes answer is given, and it also empties the
            // counter's temp lines in the database.
            Key(f, Keys.F10);
            Assert.Contains("Do you want to clear all items ?", XtraMessageBox.Shown);
            Assert.Equal(0, Grid(f).RowCount);
            Assert.Equal(0L, Sql("SELECT COUNT(*) FROM tbl_SalesItemTemp WHERE Counter = '01'"));
        }

        [Fact]
        public void HoldParksTheBillAndRecallBringsItBack()
        {
            // Negative stock must be allowed before a hold is accepted; the next test shows the
            // refusal without it.
            Sql("UPDATE tbl_Counter SET isNegativeStock = 1 WHERE CounterID = '01'");
            var f = OpenTill();
            Scan(f, "ST0001");
            Grid(f).FocusedRowHandle = 0;
            Key(f, Keys.F11);
            // Ctrl+H parks the bill as a live hold, with Life set to '1', and its lines, leaving
            // the till empty.
            Key(f, Keys.Control | Keys.H);
            Assert.Equal(0, Grid(f).RowCount);
            object hold = Sql("SELECT HoldNo FROM tbl_Hold WHERE Counter = '01' AND Life = '1'");
            Assert.Equal(2m, Convert.ToDecimal(Sql("SELECT Qty FROM tbl_HoldItem WHERE HoldNo = @p0", hold)));
            // Retrieve is pressed in the hold list that Ctrl+R opens.
            WhenOpen<frmHold>(h => Ui.Raise(h, "btnRetrieve_Click"));
            Key(f, Keys.Control | Keys.R);
            Assert.Equal(2m, Cell(f, 0, "Qty"));
            // Line totals are not rounded: 2 × 12.37 stays 24.74.
            Assert.Equal(24.74m, Cell(f, 0, "Total"));
            // The recalled hold's Life turns to '0', so it cannot be recalled twice.
            Assert.Equal("0", Sql("SELECT Life FROM tbl_Hold WHERE HoldNo = @p0", hold));
        }

        [Fact]
        public void HoldIsRefusedWhenStockMayNotGoNegative()
        {
            var f = OpenTill();
            Scan(f, "ST0001");
            Key(f, Keys.Control | Keys.H);
            Assert.Equal(new[] { "Can't be Hold Item When Not Appplying Negative Stock" }, XtraMessageBox.Shown);
            Assert.Equal(1, Grid(f).RowCount);
        }

        [Fact]
        public void TotalsRoundToTheFiveCent()
        {
            var f = OpenTill();
            // RoundingValue returns the rounded total and the adjustment. For 12.37 the nearest
            // five cents is 12.35, an adjustment of -0.02; for 12.38 it is 12.40, +0.02; and 12.45
            // is already exact.
            Assert.Equal(new[] { 12.35m, -0.02m }, f.RoundingValue(12.37m));
            Assert.Equal(new[] { 12.40m, 0.02m }, f.RoundingValue(12.38m));
            Assert.Equal(new[] { 12.45m, 0m }, f.RoundingValue(12.45m));
        }

        [Fact]
        public void PayingLessThanTheTotalIsRefused()
        {
            var f = OpenTill();
            // 10.00 is less than the 12.35 payable, so F2 is refused.
            Pay(f, "10.00", Keys.F2, "ST0001");
            Assert.Equal("Check Total", Ui.Get<LabelControl>(f, "lblMessage").Text);
            Assert.Equal(1, Grid(f).RowCount);
            // The newest RecNo is unchanged, which proves no sale row was written.
            Assert.Equal(lastSale, Sql("SELECT IFNULL(MAX(RecNo), '') FROM tbl_Sales"));
        }

        [Fact]
        public void SavingWithoutReceiptPrintsNothingAndReprintPrintsTheLastSale()
        {
            var f = OpenTill();
            object sale = Pay(f, "20.00", Keys.F1, "ST0001");
            // Comparing with "is true" accepts a stored false, 0 or null as not printed.
            Assert.Equal(false, Sql("SELECT Printed FROM tbl_Sales WHERE RecNo = @p0", sale) is true);
            Assert.Equal("", Printed());
            // After a save the bill label shows the new RecNo.
            Assert.Equal("Bill # " + sale, Ui.Get<LabelControl>(f, "lblInvNo").Text);
            var message = Ui.Get<DevExpress.XtraLayout.LayoutControlItem>(f, "itemMessage");
            Assert.Equal(DevExpress.XtraLayout.Utils.LayoutVisibility.Always, message.Visibility);
            Key(f, Keys.Control | Keys.I);
            Assert.Equal(DevExpress.XtraLayout.Utils.LayoutVisibility.Never, message.Visibility);
            // Ctrl+P prints the last sale and adds one to its ReprintCount.
            Key(f, Keys.Control | Keys.P);
            Assert.Contains("INVOICE NO:   " + sale, Printed());
            Assert.Equal(1, Convert.ToInt32(Sql("SELECT ReprintCount FROM tbl_Sales WHERE RecNo = @p0", sale)));
        }

        [Fact]
        public void ACustomerIsFoundByIdOrPhoneAndWalkInClearsIt()
        {
            var f = OpenTill();
            var id = Ui.Get<ButtonEdit>(f, "txtCustID");
            // The phone number, not the id, finds the seeded customer here.
            id.Text = "0170000001";
            Ui.Raise(f, "txtCustID_KeyDown", new KeyEventArgs(Keys.Enter));
            Assert.Equal("ST Buyer", Ui.Get<TextEdit>(f, "txtCustomerName").Text);
            // The customer was just added with no account rows, so the amount due is zero.
            Assert.Equal("Due: RM 0.00", Ui.Get<LabelControl>(f, "lblDue").Text);
            // Ctrl+W returns the till to a walk-in sale with no customer.
            Key(f, Keys.Control | Keys.W);
            Assert.Equal("", Ui.Get<TextEdit>(f, "txtCustomerName").Text);
            id.Text = "NOBODY";
            Ui.Raise(f, "txtCustID_KeyDown", new KeyEventArgs(Keys.Enter));
            Assert.Equal(new[] { "No Record Found" }, XtraMessageBox.Shown);
        }

        [Fact]
        public void TheCustomerListPicksACustomerOrRegistersANewOne()
        {
            var f = OpenTill();
            WhenOpen<frmCustomer>(c =>
            {
                var list = Ui.Get<GridView>(c, "gvMemberList");
                // The customer is chosen by the ID column of the customer dialog's list.
                Pick(list, Row(list, "ID", "ST0001"));
                Ui.Raise(c, "gvMemberList_KeyDown", new KeyEventArgs(Keys.Enter));
            });
            Key(f, Keys.Control | Keys.F9);
            Assert.Equal("ST Buyer", Ui.Get<TextEdit>(f, "txtCustomerName").Text);
            WhenOpen<frmCustomer>(c =>
            {
                // Name and phone are the fields this dialog needs to register a new customer.
                Ui.Get<TextEdit>(c, "txtName").Text = "ST Newcomer";
                Ui.Get<TextEdit>(c, "txtPH").Text = "0170000002";
                Ui.Raise(c, "btnOK_Click");
            });
            Key(f, Keys.Control | Keys.F9);
            Assert.Equal("ST Newcomer", Ui.Get<TextEdit>(f, "txtCustomerName").Text);
            // A customer registered from the till is stored with MemberType Customer.
            Assert.Equal("Customer", Sql("SELECT MemberType FROM tbl_Member WHERE PH1 = '0170000002'"));
        }

        [Fact]
        public void F6SwitchesBetweenRetailAndWholesalePrices()
        {
            // Shows the sales-type selector that F6 switches.
            Sql("UPDATE tbl_Counter SET isShowSalesType = 1 WHERE CounterID = '01'");
            var f = OpenTill();
            Scan(f, "ST0001");
            Key(f, Keys.F6);
            Assert.Equal("Wholesale", Ui.Get<ComboBoxEdit>(f, "cmbRetailer").SelectedItem);
            Scan(f, "ST0001");
            Assert.Equal(12.37m, Cell(f, 0, "UnitPrice"));
            Assert.Equal(11m, Cell(f, 1, "UnitPrice"));
        }

        [Fact]
        public void ADiscountSchemeChosenForALineDiscountsIt()
        {
            // Turns on discounts in setup. The finally turns them off again and removes the
            // scheme, which Clean does not touch.
            Sql("UPDATE tbl_Setup SET isDiscount = 1");
            Sql("INSERT INTO tbl_Discount (DiscountName, ProductID, Discount, isPercentage) VALUES ('ST Promo', 'ST0001', 10, 1)");
            try
            {
                var f = OpenTill();
                Scan(f, "ST0001");
                Grid(f).FocusedRowHandle = 0;
                // The first button of the Disc column's editor opens the discount scheme list.
                var percent = ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)Grid(f).Columns["Disc"].ColumnEdit).Buttons[0];
                string offer = null;
                WhenOpen<frmDiscount>(d =>
                {
                    var list = Ui.Get<GridView>(d, "gvDiscount");
                    Pick(list, 0);
                    offer = Convert.ToString(list.GetRowCellValue(0, "Offer"));
                    Ui.Raise(d, "gvDiscount_KeyDown", new KeyEventArgs(Keys.Enter));
                });
                Ui.Raise(f, "btnDiscount_ButtonPressed", new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(percent));
                Assert.Equal("ST Promo: 10.00% off", offer);
                Assert.Equal(10m, Cell(f, 0, "Disc"));
                // 10% off 12.37 leaves 11.133. The line is not rounded to cents.
                Assert.Equal(11.133m, Cell(f, 0, "Total"));
            }
            finally
            {
                Sql("UPDATE tbl_Setup SET isDiscount = 0");
                Sql("DELETE FROM tbl_Discount WHERE ProductID = 'ST0001'");
            }
        }

        [Fact]
        public void AnExpiryTrackedItemIsSoldFromTheBatchPicked()
        {
            // Setup type '2' makes the till ask for a batch on expiry-tracked products.
            Sql("UPDATE tbl_Setup SET BusinessType = '2'");
            Sql("INSERT INTO tbl_Product (ProductID, SalesDescription, Price, isExpire) VALUES ('ST0004', 'ST SYRUP', 8, 1)");
            Sql("INSERT INTO tbl_ProductDetails (ProductID, CurQty) VALUES ('ST0004', 5)");
            // Two batches of ST0004: LOT1 has not expired and LOT0 has, given the dates.
            Sql("INSERT INTO tbl_Batch (BatchID, BatchNo, ProductID, ExpDate) VALUES ('STB1', 'LOT1', 'ST0004', '2099-01-31'), ('STB2', 'LOT0', 'ST0004', '2000-01-31')");
            Sql("INSERT INTO tbl_Stock (RecNo, CurDated) VALUES ('ST-P1', CURDATE())");
            // A purchase of 5 from STB1 and 1 from STB2 gives each batch stock.
            Sql("INSERT INTO tbl_StockItem (RecNo, ProductID, BatchID, PurchaseQty) VALUES ('ST-P1', 'ST0004', 'STB1', 5), ('ST-P1', 'ST0004', 'STB2', 1)");
            try
            {
                var f = OpenTill();
                int listed = 0, all = 0;
                WhenOpen<frmBatchSales>(b =>
                {
                    var list = Ui.Get<GridView>(b, "gvBatchSalesList");
                    listed = list.RowCount;
                    var toggle = Ui.Get<GroupControl>(b, "groupBatch").CustomHeaderButtons[0];
                    // Checking the group's header button and raising its event widens the list. It
                    // goes from 1 batch to both.
                    toggle.Properties.Checked = true;
                    Ui.Raise(b, "groupBatch_CustomButtonChecked", new DevExpress.XtraBars.Docking2010.BaseButtonEventArgs(toggle));
                    all = list.RowCount;
                    Pick(list, Row(list, "BatchNo", "LOT1"));
                    Ui.Raise(b, "gvBatchSalesList_KeyDown", new KeyEventArgs(Keys.Enter));
                });
                Scan(f, "ST0004");
                Assert.Equal(1, listed);
                Assert.Equal(2, all);
                Assert.Equal("LOT1", Grid(f).GetRowCellValue(0, "BatchNo"));
                // No codes are passed, so Pay only totals and saves the line already rung up.
                object sale = Pay(f, "10.00", Keys.F1);
                // The BatchNo column of the sale line stores the BatchID STB1, not the lot name.
                Assert.Equal("STB1", Sql("SELECT BatchNo FROM tbl_SalesItem WHERE RecNo = @p0", sale));
            }
            finally
            {
                Sql("UPDATE tbl_Setup SET BusinessType = '0'");
                Sql("DELETE FROM tbl_StockItem WHERE RecNo = 'ST-P1'");
                Sql("DELETE FROM tbl_Stock WHERE RecNo = 'ST-P1'");
                Sql("DELETE FROM tbl_Batch WHERE BatchID LIKE 'STB%'");
            }
        }

        [Fact]
        public void APendingSalesOrderIsBilledAndItsReservationHoldsStockForIt()
        {
            Sql("INSERT INTO tbl_SalesOrder (RecNo, OrderType, StatusLevel, CustomerID, Customer, Total) VALUES ('ST-SO1', '0', '0', 'ST0001', 'ST Buyer', 111.33)");
            // An open order reserves 9 of the 10 in stock. Only 1 unit is left for ordinary sales.
            Sql("INSERT INTO tbl_SalesOrderItem (RecNo, ProductID, ItemQty, UnitPrice) VALUES ('ST-SO1', 'ST0001', 9, 12.37)");
            try
            {
                var f = OpenTill();
                Scan(f, "ST0001");
                Scan(f, "ST0001");
                // The second scan would need 2 with only 1 free, so it is refused, and the
                // reserved quantity is shown.
                Assert.Equal(new[] { "Sorry,That Product is Out of Stock Right Now\r\n\nNote: Reserved Qty : 9" }, XtraMessageBox.Shown);
                BillOrder(f, "ST-SO1");
                Assert.Equal("ST Buyer", Ui.Get<TextEdit>(f, "txtCustomerName").Text);
                Assert.Equal(9m, Cell(f, 0, "Qty"));
                // 9 × 12.37 is 111.33, which rounds to 111.35 payable.
                object sale = Pay(f, "111.35");
                Assert.Equal("ST-SO1", Sql("SELECT OrderNo FROM tbl_Sales WHERE RecNo = @p0", sale));
                // Billing moves the order's status from '0' to '1'.
                Assert.Equal("1", Sql("SELECT StatusLevel FROM tbl_SalesOrder WHERE RecNo = 'ST-SO1'"));
                // Stock is 10 less the 9 billed on the order.
                Assert.Equal(1m, Convert.ToDecimal(Sql("SELECT CurQty FROM tbl_ProductDetails WHERE ProductID = 'ST0001'")));
            }
            finally
            {
                Sql("DELETE FROM tbl_SalesOrderItem WHERE RecNo = 'ST-SO1'");
                Sql("DELETE FROM tbl_SalesOrder WHERE RecNo = 'ST-SO1'");
            }
        }

        [Fact]
        public void WherePricesIncludeTaxAnOrderLineIsBilledAtItsRatePlusItsTax()
        {
            // The current setting is saved so the finally can write it back.
            object inc = Sql("SELECT isIncGST FROM tbl_Setup");
            Sql("UPDATE tbl_Setup SET isIncGST = 1");
            Sql("INSERT INTO tbl_SalesOrder (RecNo, OrderType, StatusLevel, CustomerID, Customer, Total) VALUES ('ST-SO2', '0', '0', 'ST0001', 'ST Buyer', 21.2)");
            Sql("INSERT INTO tbl_SalesOrderItem (RecNo, ProductID, ItemQty, UnitPrice, CGST) VALUES ('ST-SO2', 'ST0001', 2, 10, 6)");
            try
            {
                var f = OpenTill();
                BillOrder(f, "ST-SO2");
                // With tax-inclusive prices the billed rate is 10 plus its 6% tax, 0.6, giving
                // 10.6. That equals half the order total of 21.2.
                Assert.Equal(10.6m, Convert.ToDecimal(Sql("SELECT UnitPrice FROM tbl_SalesItemTemp WHERE Counter = '01' AND OrderNo = 'ST-SO2'")));
            }
            finally
            {
                Sql("UPDATE tbl_Setup SET isIncGST = @p0", inc);
                Sql("DELETE FROM tbl_SalesOrderItem WHERE RecNo = 'ST-SO2'");
                Sql("DELETE FROM tbl_SalesOrder WHERE RecNo = 'ST-SO2'");
            }
        }

        [Fact]
        public void ACashierWithoutRightsCannotBillOrdersAddCustomersOrOpenTheDrawer()
        {
            Sql("INSERT INTO tbl_UserAccess (UserID, isAddCustomer, isSalesOrder, isOpenDrawer) VALUES ('STCASH', '0', '0', '0')");
            try
            {
                // Built directly instead of from Main, so this cashier's rights come from these
                // fields and the tbl_UserAccess row.
                var f = new frmSalespot { passUser = "STCASH", passAdmin = false, passAddCustomer = "0", passSalesOrder = "0" };
                Ui.Show(f);
                // The second button of the item box is hidden for a user without these rights.
                Assert.False(Ui.Get<ButtonEdit>(f, "txtItemCode").Properties.Buttons[1].Visible);
                Key(f, Keys.Escape);
                // Without drawer rights Esc prints nothing, unlike the administrator's till in
                // EscOpensTheCashDrawer.
                Assert.Equal("", Printed());
                bool canAdd = true;
                // The dialog still opens, but its new-customer group is disabled.
                WhenOpen<frmCustomer>(c => canAdd = Ui.Get<GroupControl>(c, "groupNewCustomer").Enabled);
                Key(f, Keys.Control | Keys.F9);
                Assert.False(canAdd);
            }
            finally { Sql("DELETE FROM tbl_UserAccess WHERE UserID = 'STCASH'"); }
        }

        [Fact]
        public void TheCustomerListRefusesAnIncompleteOrKnownCustomer()
        {
            var f = OpenTill();
            WhenOpen<frmCustomer>(c =>
            {
                Ui.Get<TextEdit>(c, "txtName").Text = "ST Someone";
                // First OK with no phone is refused. The second adds ST0001's phone, which is
                // refused as already used, and the dialog stays open.
                Ui.Raise(c, "btnOK_Click");
                Ui.Get<TextEdit>(c, "txtPH").Text = "0170000001";
                Ui.Raise(c, "btnOK_Click");
                Assert.True(c.Visible);
            });
            Key(f, Keys.Control | Keys.F9);
            Assert.Equal(new[] { "Please Fill Everything Correctly", "This Phone Number Already used by another member" }, XtraMessageBox.Shown);
            Assert.Equal(0L, Sql("SELECT COUNT(*) FROM tbl_Member WHERE Company = 'ST Someone'"));
        }

        [Fact]
        public void ACreditSaleNeedsACustomerAndIsDebitedToItsAccount()
        {
            var f = OpenTill();
            var pay = Ui.Get<ComboBoxEdit>(f, "cmbPayment");
            Scan(f, "ST0001");
            Key(f, Keys.F3);
            // Without a customer, Credit is not accepted and the mode stays Cash.
            pay.SelectedItem = "Credit";
            Assert.Equal("Cash", pay.SelectedItem);
            Key(f, Keys.F6);
            Ui.Get<ButtonEdit>(f, "txtCustID").Text = "ST0001";
            Ui.Raise(f, "txtCustID_KeyDown", new KeyEventArgs(Keys.Enter));
            Key(f, Keys.F3);
            pay.SelectedItem = "Credit";
            // Once a customer is set, choosing Credit turns the cheque field into a term-days
            // field.
            Assert.Equal("Term Days", Ui.Get<LabelControl>(f, "lblCheque").Text);
            Ui.Get<TextEdit>(f, "txtTermDay").Text = "30";
            Ui.Get<TextEdit>(f, "txtPaid").Text = "5.00";
            Key(f, Keys.F1);
            object sale = Sql("SELECT MAX(RecNo) FROM tbl_Sales");
            Assert.Equal("Credit", Sql("SELECT Payment FROM tbl_Sales WHERE RecNo = @p0", sale));
            // The account is debited with the rounded 12.35 and credited with the 5.00 paid now.
            Assert.Equal(12.35m, Convert.ToDecimal(Sql("SELECT SUM(Debit) FROM tbl_MemberAccount WHERE MemberID = 'ST0001'")));
            Assert.Equal(5m, Convert.ToDecimal(Sql("SELECT SUM(Credit) FROM tbl_MemberAccount WHERE MemberID = 'ST0001'")));
            // The due date falls the 30 term days after today.
            Assert.Equal(30, Convert.ToInt32(Sql("SELECT DATEDIFF(DueDate, CURDATE()) FROM tbl_MemberAccount WHERE MemberID = 'ST0001' AND Debit > 0")));
            Assert.StartsWith("# T", Ui.Get<LabelControl>(f, "lblMessage").Text);
        }

        [Fact]
        public void ACreditTermWithADecimalPartIsCountedInWholeDays()
        {
            var f = OpenTill();
            Ui.Get<ButtonEdit>(f, "txtCustID").Text = "ST0001";
            Ui.Raise(f, "txtCustID_KeyDown", new KeyEventArgs(Keys.Enter));
            Scan(f, "ST0001");
            Key(f, Keys.F3);
            Ui.Get<ComboBoxEdit>(f, "cmbPayment").SelectedItem = "Credit";
            // A term of 30.5 must not make the save fail. It is counted as 30 whole days.
            Ui.Get<TextEdit>(f, "txtTermDay").Text = "30.5";
            Ui.Get<TextEdit>(f, "txtPaid").Text = "0";
            Key(f, Keys.F1);
            Assert.DoesNotContain(XtraMessageBox.Shown, m => m.StartsWith("Error On Loading"));
            Assert.Equal(30, Convert.ToInt32(Sql("SELECT DATEDIFF(DueDate, CURDATE()) FROM tbl_MemberAccount WHERE MemberID = 'ST0001' AND Debit > 0")));
        }

        [Fact]
        public void ASaleWhoseLineCannotBeSavedLeavesNothingAndIsSavedOnceWhenRetried()
        {
            // The trigger rejects any sale line for ST0001. It is dropped in the finally even when
            // an assert fails.
            Sql("CREATE TRIGGER trgSalesTestsRefuse BEFORE INSERT ON tbl_SalesItem FOR EACH ROW " +
                "BEGIN IF NEW.ProductID = 'ST0001' THEN SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'line refused'; END IF; END");
            try
            {
                var f = OpenTill();
                Pay(f, "20.00", Keys.F1, "ST0001");
                Assert.Contains(XtraMessageBox.Shown, m => m.StartsWith("Error On Loading"));
                // Both the header and the line are missing, so the failed save left no partial
                // sale.
                Assert.Equal(lastSale, Sql("SELECT IFNULL(MAX(RecNo), '') FROM tbl_Sales"));
                Assert.Equal(1, Grid(f).RowCount);

                Sql("DROP TRIGGER trgSalesTestsRefuse");
                // Retrying F1 on the same till after the trigger is gone saves the sale once. It
                // is not saved twice.
                Key(f, Keys.F1);
                Assert.Equal(0, Grid(f).RowCount);
                Assert.Equal(1L, Sql("SELECT COUNT(*) FROM tbl_Sales WHERE RecNo > @p0", lastSale));
                Assert.Equal(1L, Sql("SELECT COUNT(*) FROM tbl_SalesItem i JOIN tbl_Sales s ON s.RecNo = i.RecNo WHERE s.RecNo > @p0", lastSale));
            }
            finally { Sql("DROP TRIGGER IF EXISTS trgSalesTestsRefuse"); }
        }

        [Fact]
        public void OutsideIndiaAndMalaysiaTheTotalIsPayableAsItStands()
        {
            // The finally sets the country to Malaysia, the value the other tests assume.
            Sql("UPDATE tbl_Setup SET Country = 'Singapore'");
            try
            {
                var f = OpenTill();
                Scan(f, "ST0001");
                Key(f, Keys.F3);
                // Without rounding, the payable and the prefilled paid amount stay 12.37.
                Assert.Equal("RM 12.37", Ui.Get<LabelControl>(f, "lblPayable").Text);
                Assert.Equal("12.37", Ui.Get<TextEdit>(f, "txtPaid").Text);
            }
            finally { Sql("UPDATE tbl_Setup SET Country = 'Malaysia'"); }
        }

        [Fact]
        public void ACardPaysTheWholeAmount()
        {
            var f = OpenTill();
            Scan(f, "ST0001");
            Key(f, Keys.F3);
            // F8 is the seeded short key of Debit Card. The card pays the rounded total, and the
            // amount cannot be edited.
            Key(f, Keys.F8);
            Assert.Equal("12.35", Ui.Get<TextEdit>(f, "txtPaid").Text);
            Assert.False(Ui.Get<TextEdit>(f, "txtPaid").Enabled);
            Key(f, Keys.F2);
            object sale = Sql("SELECT MAX(RecNo) FROM tbl_Sales");
            Assert.Equal("Debit Card", Sql("SELECT Payment FROM tbl_Sales WHERE RecNo = @p0", sale));
            Assert.Equal(12.35m, Convert.ToDecimal(Sql("SELECT Paid FROM tbl_Sales WHERE RecNo = @p0", sale)));
        }

        [Fact]
        public void ASplitPaymentRecordsEachMode()
        {
            var f = OpenTill();
            Scan(f, "ST0001");
            Scan(f, "ST0001");
            Key(f, Keys.F3);
            WhenOpen<frmPaymentSales>(p =>
            {
                var mode = Ui.Get<ComboBoxEdit>(p, "cmbPayment");
                var amt = Ui.Get<TextEdit>(p, "txtAmt");
                Ui.Raise(p, "btnGo_Click");
                mode.SelectedItem = "Cash"; amt.Text = "10"; Ui.Raise(p, "btnGo_Click");
                mode.SelectedItem = "Debit Card"; amt.Text = "15"; Ui.Raise(p, "btnGo_Click");
                // 10 + 15 = 25 against the 24.75 payable, from 2 × 12.37 rounded, leaves 0.25.
                Assert.Equal("0.25", Ui.Get<TextEdit>(p, "txtBalance").Text);
                Ui.Raise(p, "btnPayment_Click");
            });
            Ui.Get<ComboBoxEdit>(f, "cmbPayment").SelectedItem = "Multi Pay";
            Assert.Equal(new[] { "Please key-in Amt Correctly " }, XtraMessageBox.Shown);
            // The amounts taken in the dialog become the paid amount on the till.
            Assert.Equal("25.00", Ui.Get<TextEdit>(f, "txtPaid").Text);
            Key(f, Keys.F2);
            object sale = Sql("SELECT MAX(RecNo) FROM tbl_Sales");
            Assert.Equal("Multi Pay", Sql("SELECT Payment FROM tbl_Sales WHERE RecNo = @p0", sale));
            // One payment row per mode, in the order entered, with amounts stored to three
            // decimals.
            Assert.Equal("Cash=10.000,Debit Card=15.000", Sql("SELECT GROUP_CONCAT(CONCAT(Payment, '=', Amt) ORDER BY PaymentNo) FROM tbl_Payment WHERE RecNo = @p0", sale));
        }

        [Fact]
        public void ASplitPaymentRefusesAnAmountThatIsNoNumber()
        {
            var f = OpenTill();
            Scan(f, "ST0001");
            Key(f, Keys.F3);
            WhenOpen<frmPaymentSales>(p =>
            {
                // A lone dot is not a number, so Go refuses it, and Cancel then closes the dialog.
                Ui.Get<TextEdit>(p, "txtAmt").Text = ".";
                Ui.Raise(p, "btnGo_Click");
                Ui.Raise(p, "btnCancel_Click");
            });
            Ui.Get<ComboBoxEdit>(f, "cmbPayment").SelectedItem = "Multi Pay";
            Assert.Equal(new[] { "Please key-in Amt Correctly " }, XtraMessageBox.Shown);
        }

        [Fact]
        public void CashPlusTakesTheLatestCreditNoteOffThePayment()
        {
            // A credit note of 5 on this counter is the latest the Cash+ mode can take.
            Sql("INSERT INTO tbl_SalesMemo (RecNo, Memo, Total, Counter) VALUES ('STCN1', '1', 5, '01')");
            try
            {
                var f = OpenTill();
                Scan(f, "ST0001");
                Key(f, Keys.F3);
                Ui.Get<ComboBoxEdit>(f, "cmbPayment").SelectedItem = "Cash+";
                Assert.Equal("STCN1", Ui.Get<ButtonEdit>(f, "txtCNNo").Text);
                // 12.35 payable less the note's 5 leaves 7.35 to pay.
                Assert.Equal("7.35", Ui.Get<TextEdit>(f, "txtPaid").Text);
                Key(f, Keys.F1);
                Assert.Equal("STCN1", Sql("SELECT RefID FROM tbl_Sales WHERE RecNo = (SELECT MAX(RecNo) FROM tbl_Sales)"));
            }
            finally { Sql("DELETE FROM tbl_SalesMemo WHERE RecNo = 'STCN1'"); }
        }

        [Fact]
        public void CashPlusCtrlF7ListsOnlyTheCreditNotesNoSaleHasUsed()
        {
            Sql("INSERT INTO tbl_SalesMemo (RecNo, Memo, Total, Counter) VALUES ('STCN1', '1', 5, '01')");
            try
            {
                var f = OpenTill();
                var pay = Ui.Get<ComboBoxEdit>(f, "cmbPayment");
                Scan(f, "ST0001");
                Key(f, Keys.F3);
                pay.SelectedItem = "Cash+";
                // The first sale uses STCN1, so the list opened by Ctrl+F7 for the next sale
                // leaves it out.
                Key(f, Keys.F1);
                Sql("INSERT INTO tbl_SalesMemo (RecNo, Memo, Total, Counter) VALUES ('STCN2', '1', 3, '01')");
                Scan(f, "ST0001");
                Key(f, Keys.F3);
                pay.SelectedItem = "Cash+";
                string listed = null;
                WhenOpen<frmReference>(r =>
                {
                    var list = Ui.Get<GridView>(r, "gvMemberList");
                    listed = string.Join(",", Enumerable.Range(0, list.RowCount).Select(i => list.GetRowCellValue(i, "InvoiceNo")));
                });
                Key(f, Keys.Control | Keys.F7);
                // The second sale is not saved in this test, so the newest sale still refers to
                // STCN1.
                Assert.Equal("STCN1", Sql("SELECT RefID FROM tbl_Sales WHERE RecNo = (SELECT MAX(RecNo) FROM tbl_Sales)"));
                Assert.Contains("STCN2", listed);
                Assert.DoesNotContain("STCN1", listed);
            }
            finally { Sql("DELETE FROM tbl_SalesMemo WHERE RecNo IN ('STCN1', 'STCN2')"); }
        }

        [Fact]
        public void ClosingTheCreditNoteListDoesNotTakeTheCreditNotePickedBefore()
        {
            Sql("INSERT INTO tbl_SalesMemo (RecNo, Memo, Total, Counter) VALUES ('STCN1', '1', 5, '01')");
            try
            {
                var f = OpenTill();
                var pay = Ui.Get<ComboBoxEdit>(f, "cmbPayment");
                Scan(f, "ST0001");
                Key(f, Keys.F3);
                pay.SelectedItem = "Cash+";
                // Go takes the focused note into the sale. The second sale presses Close instead,
                // which must not bring back STCN1 and its 5.00.
                WhenOpen<frmReference>(r => PressRowButton(r, "   Go   "));
                Key(f, Keys.Control | Keys.F7);
                Key(f, Keys.F1);
                Assert.Equal("STCN1", Sql("SELECT RefID FROM tbl_Sales WHERE RecNo = (SELECT MAX(RecNo) FROM tbl_Sales)"));

                Sql("INSERT INTO tbl_SalesMemo (RecNo, Memo, Total, Counter) VALUES ('STCN2', '1', 3, '01')");
                Scan(f, "ST0001");
                Key(f, Keys.F3);
                pay.SelectedItem = "Cash+";
                WhenOpen<frmReference>(r => PressRowButton(r, "  Close  "));
                Key(f, Keys.Control | Keys.F7);
                Assert.NotEqual("STCN1", Ui.Get<ButtonEdit>(f, "txtCNNo").Text);
                Assert.NotEqual("5.00", Ui.Get<TextEdit>(f, "txtReturn").Text);
            }
            finally { Sql("DELETE FROM tbl_SalesMemo WHERE RecNo IN ('STCN1', 'STCN2')"); }
        }

        // Presses the Go or Close button of the focused row of the document picker.
        static void PressRowButton(frmReference picker, string caption)
        {
            // Only the caption differs between the Go and Close presses. A glyph button carrying
            // it is built and passed to the row button handler.
            Ui.Raise(picker, "btnPH_ButtonPressed", new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph) { Caption = caption }));
        }

        [Fact]
        public void TheReceiptListShowsAndReprintsPastSales()
        {
            var f = OpenTill();
            // Two scans make one line with quantity 2, which is why the list shows one line for
            // this sale.
            object sale = Pay(f, "30.00", Keys.F1, "ST0001", "ST0001");
            int lines = 0;
            WhenOpen<frmReceiptList>(r =>
            {
                var cards = Ui.Get<DevExpress.XtraGrid.Views.Layout.LayoutView>(r, "layoutView1");
                // The sale card is found by its invoice number, compared as text.
                Pick(cards, Row(cards, "Invoice.No", sale.ToString()));
                var buttons = ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)cards.Columns["A"].ColumnEdit).Buttons;
                // The second button of the card's A column lists the lines, and the first button
                // reprints the sale.
                Ui.Raise(r, "btnGoProduct_ButtonPressed", new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(buttons[1]));
                lines = Ui.Get<GridView>(r, "gvSalesList").RowCount;
                Ui.Raise(r, "btnGoProduct_ButtonPressed", new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(buttons[0]));
                r.Close();
            });
            Key(f, Keys.Control | Keys.L);
            Assert.Equal(1, lines);
            Assert.Contains("INVOICE NO:   " + sale, Printed());
            // The receipt shows the unit and the price of 12.37 each.
            Assert.Contains("1PCS @RM12.37", Printed());
            Assert.Equal(1, Convert.ToInt32(Sql("SELECT ReprintCount FROM tbl_Sales WHERE RecNo = @p0", sale)));
        }

        [Fact]
        public void TheCustomerScreenFollowsTheSale()
        {
            // Turns on the customer screen so the till keeps its dScreen in step.
            Sql("UPDATE tbl_Counter SET isDualScreen = 1 WHERE CounterID = '01'");
            var f = OpenTill();
            var screen = Ui.Get<frmDualSales>(f, "dScreen");
            Ui.Show(screen);
            Scan(f, "ST0001");
            Assert.Equal(1, Ui.Get<GridView>(screen, "gvSales").RowCount);
            Pay(f, "20.00", Keys.F1);
            Assert.Equal(0, Ui.Get<GridView>(screen, "gvSales").RowCount);
            // After the save the screen's grid empties, and its last-invoice tile reads RM 0.00.
            Assert.Equal("RM 0.00", Ui.Get<TileItem>(screen, "tileLastInvoice").Elements[0].Text);
        }

        [Fact]
        public void TheCustomerSearchHandsBackTheCustomerPicked()
        {
            var s = new frmCustomerSearch();
            Ui.Show(s);
            var list = Ui.Get<GridView>(s, "gvCustomer");
            Pick(list, Row(list, "ID", "ST0001"));
            // F1 in the search form stores the picked id in the static pID.
            Ui.Raise(s, "frmCustomerSearch_KeyDown", new KeyEventArgs(Keys.F1));
            Assert.Equal("ST0001", frmCustomerSearch.pID);
        }

        [Fact]
        public void TheWindowsPrinterReceiptsDrawTheSavedSale()
        {
            var f = OpenTill();
            // Saving first gives the print handlers a sale to draw.
            Pay(f, "20.00", Keys.F2, "ST0001");
            using (var page = new System.Drawing.Bitmap(300, 1200))
            using (var g = System.Drawing.Graphics.FromImage(page))
            {
                var bounds = new System.Drawing.Rectangle(0, 0, 300, 1200);
                // The till's Drop is opened before the page handlers are raised directly.
                Ui.Get<Drop>(f, "dr").Open();
                // The three layouts are drawn onto one bitmap. The test passes when none of them
                // raises an error message.
                foreach (string handler in new[] { "pdoc_PrintPageReceipt", "pdoc_PrintPageReceipt58", "pdoc_PrintPageReceiptCopy" })
                    Ui.Raise(f, handler, new System.Drawing.Printing.PrintPageEventArgs(g, bounds, bounds, null));
            }
            Assert.Empty(XtraMessageBox.Shown);
        }

        [Fact]
        public void CtrlNSavesWithoutABillNumberAfterAsking()
        {
            var f = OpenTill();
            object sale = Pay(f, "20.00", Keys.Control | Keys.N, "ST0001");
            Assert.Equal(new[] { "Do you want to save your Sales without Print Receipt?" }, XtraMessageBox.Shown);
            // Ctrl+N saves after its Yes question with "-" as the invoice number.
            Assert.Equal("-", Sql("SELECT InvoiceNo FROM tbl_Sales WHERE RecNo = @p0", sale));
            Assert.Equal("Bill # ", Ui.Get<LabelControl>(f, "lblInvNo").Text);
            Key(f, Keys.Control | Keys.P);
            // With no bill number, Ctrl+P has nothing to print.
            Assert.Equal("", Printed());
        }

        [Fact]
        public void TheSalespersonChosenIsRecordedOnTheSale()
        {
            Sql("INSERT INTO tbl_Member (MemberID, MemberType, Company, Life) VALUES ('ST0002', 'Representative', 'ST Rep', '1')");
            var f = OpenTill();
            var person = Ui.Get<ComboBoxEdit>(f, "cmbSalesperson");
            // Salesperson items read company, a dash, then id. The id is stored on both the sale
            // and its line.
            person.SelectedItem = "ST Rep - ST0002";
            object sale = Pay(f, "20.00", Keys.F1, "ST0001");
            Assert.Equal("ST0002", Sql("SELECT SalespersonID FROM tbl_Sales WHERE RecNo = @p0", sale));
            Assert.Equal("ST0002", Sql("SELECT SalespersonID FROM tbl_SalesItem WHERE RecNo = @p0", sale));
            person.SelectedItem = "ST Rep - ST0002";
            Ui.Raise(f, "btnClearSalesPerson_Click");
            // The clear button removes the selection, leaving index -1.
            Assert.Equal(-1, person.SelectedIndex);
        }

        [Fact]
        public void EscOpensTheCashDrawer()
        {
            var f = OpenTill();
            Key(f, Keys.Escape);
            // The log shows the printer connection first, with the POS-80 name the constructor set
            // on the counter.
            Assert.StartsWith("ConnectPrinter | POS-80", Printed());
            Assert.Contains("FontControl", Printed());
        }
    }
}
