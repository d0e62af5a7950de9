/*
 * Drives the food and beverage forms by calling their event handlers directly, then checks the
 * grids, labels, printed log and database rows. The constructor resets the captured message boxes,
 * opens the configured company, routes printing to a temp log file that it empties, and deletes
 * earlier "FT" rows. Dispose cleans up again, so every test starts from the same state. Tests
 * share a few helpers: Sql runs one query, Call reaches private handlers through reflection, and
 * Slip cuts one printer's output out of the log. EnterTableOrder, OpenTill and TillAtCheckout
 * build the fixtures they need.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Quatetro;
using Xunit;

namespace Program.Tests
{
    // The food and beverage screens: dining tables, kitchen order printing and its status, and the
    // F&B till. Each test enters its own rows (names starting "FT") and removes them afterwards.
    [Collection("ui")]
    public class FnbTests : IDisposable
    {
        /// <summary>
        /// Public and non-public instance members both match these flags, so Call can reach private
        /// handlers such as xmbtn1_Click or RaiseItemClick, which a plain GetMethod(name) would not
        /// find.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        /// <summary>
        /// Every test uses one fixed file in the temp folder. Each test deletes it in its
        /// constructor and reads it back with Printed and Slip.
        /// </summary>
        readonly string printLog = Path.Combine(Path.GetTempPath(), "fnb-bxlpdc.log");

        /// <summary>
        /// xUnit creates a new instance for each test, so this setup and the matching Dispose run
        /// around every single test.
        /// </summary>
        public FnbTests()
        {
            // Message boxes are answered OK unless a test sets AutoAnswer itself, as the clear-all
            // and exit tests do with Yes and No.
            XtraMessageBox.AutoAnswer = DialogResult.OK;
            // Shown holds the texts of the message boxes raised so far. Clearing it lets
            // Assert.Empty and Assert.Single count only this test's messages.
            XtraMessageBox.Shown.Clear();
            // The company to open is read from the Company key in the test project's app settings.
            new Drop().OpenCompany(ConfigurationManager.AppSettings["Company"]);
            // The log path is passed through BXLPDC_LOG before any form opens. Printed and Slip
            // then read the same file that the printing code writes to.
            Environment.SetEnvironmentVariable("BXLPDC_LOG", printLog);
            // File.Delete does nothing when the file is missing, so the very first run does not
            // throw here.
            File.Delete(printLog);
            // Cleaning before the test as well as after means rows left by a run that stopped
            // before Dispose cannot collide with inserts such as the fixed "FT Kitchen" printer.
            Clean();
        }

        public void Dispose()
        {
            // Removes everything this test inserted and restores the counter and setup flags that
            // OpenTill and the tax test change.
            Clean();
            // Sets AutoAnswer back to null, undoing the OK set in the constructor.
            XtraMessageBox.AutoAnswer = null;
        }

        /// <summary>
        /// Deletes all rows that carry the FT prefix, plus counter 01's temp, hold and shift rows.
        /// Then it resets the setup and counter flags to fixed values.
        /// </summary>
        static void Clean()
        {
            // Order matters. tbl_Payment and tbl_Sales are found through tbl_SalesItem, so they
            // must go before tbl_SalesItem, otherwise the subquery would match nothing. Child rows
            // such as dining tables and order items also go before their places and orders.
            foreach (string sql in new[] {
                "DELETE FROM tbl_Dining WHERE Place LIKE 'FT%'", "DELETE FROM tbl_Place WHERE Place LIKE 'FT%'",
                "DELETE FROM tbl_SalesOrderItem WHERE RecNo LIKE 'FT%'", "DELETE FROM tbl_SalesOrder WHERE RecNo LIKE 'FT%'",
                "DELETE FROM tbl_Printer WHERE PrinterName LIKE 'FT%'", "DELETE FROM tbl_Product WHERE ProductID LIKE 'FT%'",
                "DELETE FROM tbl_Group WHERE GroupName LIKE 'FT%'",
                "DELETE FROM tbl_Payment WHERE RecNo IN (SELECT i.RecNo FROM tbl_SalesItem i WHERE i.ProductID LIKE 'FT%')",
                "DELETE FROM tbl_Sales WHERE RecNo IN (SELECT i.RecNo FROM tbl_SalesItem i WHERE i.ProductID LIKE 'FT%')",
                "DELETE FROM tbl_SalesItem WHERE ProductID LIKE 'FT%'", "DELETE FROM tbl_SalesItemTemp WHERE Counter = '01'",
                "DELETE FROM tbl_HoldItem WHERE ProductID LIKE 'FT%'", "DELETE FROM tbl_Hold WHERE Counter = '01'",
                "DELETE FROM tbl_MemberAccount WHERE MemberID LIKE 'FT%'", "DELETE FROM tbl_Member WHERE MemberID LIKE 'FT%'",
                "DELETE FROM tbl_Shift WHERE CounterID = '01'", "DELETE FROM tbl_TaxCode WHERE TaxCode LIKE 'FT%'",
                "UPDATE tbl_Setup SET isGSTRegistered = 0",
                "DELETE FROM tbl_Group WHERE GroupType = 'Sales Pay' AND EditBy = 'FT'",
                "UPDATE tbl_Counter SET PrinterBrand = '0', ReceiptPrinter = '', isNegativeStock = 0, isShifting = 0, isDrawer = 0 WHERE CounterID = '01'" })
                Sql(sql);
        }

        static object Sql(string sql, params object[] values)
        {
            // Returns the first value of the result, which is why callers wrap counts in
            // Convert.ToInt64 and compare strings directly.
            return Ui.Scalar("POS", sql, values);
        }

        /// <summary>
        /// Invokes a method by name on any object, including private handlers.
        /// </summary>
        static object Call(object target, string method, params object[] args)
        {
            // A missing name makes GetMethod return null and Invoke then throws. An overloaded
            // name makes GetMethod throw AmbiguousMatchException. Exceptions from the handler
            // arrive wrapped in TargetInvocationException.
            return target.GetType().GetMethod(method, Any).Invoke(target, args);
        }

        /// <summary>
        /// Gives everything printed so far.
        /// </summary>
        string Printed()
        {
            // An absent log reads as an empty string, so DoesNotContain checks pass when nothing
            // was printed at all.
            return File.Exists(printLog) ? File.ReadAllText(printLog) : "";
        }

        // What was printed on a printer: from its ConnectPrinter call to the next one.
        string Slip(string printer)
        {
            // Reads the whole log once. Both searches below work on that same copy.
            string log = Printed();
            // The trailing newline keeps a name like "FT Kitchen" from matching a longer printer
            // name that begins the same way.
            int start = log.IndexOf("ConnectPrinter | " + printer + "\n");
            // Fails with the printer's name when it never connected, instead of throwing from
            // Substring on -1.
            Assert.True(start >= 0, "nothing printed on " + printer);
            // The search starts one past the match so it finds the next connect line of any
            // printer, not this one again.
            int end = log.IndexOf("ConnectPrinter | ", start + 1);
            // For example, with "ConnectPrinter | FT Kitchen\n...ConnectPrinter | FT Bar\n...",
            // the kitchen slip stops just before the bar line. The last printer's slip runs to the
            // end of the log. Only the first slip of a printer is returned.
            return end < 0 ? log.Substring(start) : log.Substring(start, end - start);
        }

        // A kitchen printer for group FTFood, two products of it and an open table order for table 5
        // with a line of 2 x FT Noodles (comment "less salt") and 1 x FT Tea.
        static void EnterTableOrder()
        {
            // Both printers start active. The switched-off-printer tests turn FT Bar or FT Kitchen
            // off afterwards.
            Sql("INSERT INTO tbl_Printer (PrinterName, isActive) VALUES ('FT Kitchen', 1), ('FT Bar', 1)");
            // The group's PrinterName decides where order printing sends a line: FTFood goes to FT
            // Kitchen, FTDrink goes to FT Bar.
            Sql("INSERT INTO tbl_Group (GroupType, GroupName, PrinterName) VALUES ('Product', 'FTFood', 'FT Kitchen'), ('Product', 'FTDrink', 'FT Bar')");
            Sql("INSERT INTO tbl_Product (ProductID, SalesDescription, `Group`, Price) VALUES ('FT000001', 'FT Noodles', 'FTFood', 8.50), ('FT000002', 'FT Tea', 'FTDrink', 2.00)");
            // SmartID FTSLIP1 is the code the slip-scanning test types into the item code box to
            // load this order.
            Sql("INSERT INTO tbl_SalesOrder (RecNo, TableNo, Counter, SmartID, EditBy) VALUES ('FT0001', '5', '01', 'FTSLIP1', 'ADMIN')");
            // Two lines: 2 × 8.50 with the comment "less salt", and 1 × 2.00 with no comment. The
            // totals 17.00 and 2.00 recur throughout the asserts.
            Sql("INSERT INTO tbl_SalesOrderItem (RecNo, ProductID, ItemQty, UnitPrice, Comments) VALUES ('FT0001', 'FT000001', 2, 8.50, 'less salt'), ('FT0001', 'FT000002', 1, 2.00, '')");
        }

        // ----- frmFnb: the F&B till -------------------------------------------------------------

        // The till as Main opens it, on counter 01 with the receipt printer "FT Receipt" (the
        // printer stand-in), the group and products of EnterTableOrder (FT Noodles 8.50, FT Tea
        // 2.00) and the payment modes.
        frmFnb OpenTill(bool keepOrder = false, string setup = "")
        {
            // Tests that need extra products or settings call EnterTableOrder themselves, add
            // their rows, and pass keepOrder so the order is not inserted twice.
            if (!keepOrder) EnterTableOrder();
            // INSERT IGNORE lets a second OpenTill in one test pass. EditBy 'FT' marks these
            // payment groups so Clean deletes only them.
            Sql("INSERT IGNORE INTO tbl_Group (GroupType, GroupName, EditBy) VALUES ('Sales Pay', 'Cash', 'FT'), ('Sales Pay', 'Credit', 'FT'), ('Sales Pay', 'Multi Pay', 'FT'), ('Sales Pay', 'FT Card', 'FT')");
            // setup is pasted into the SET list, so callers pass a leading comma. For example, ",
            // isShifting = 1" gives "... isNegativeStock = 1, isShifting = 1 WHERE CounterID =
            // '01'".
            Sql("UPDATE tbl_Counter SET PrinterBrand = '1', ReceiptPrinter = 'FT Receipt', isNegativeStock = 1" + setup + " WHERE CounterID = '01'");
            // passUser is the user that the shift test later finds in tbl_Shift.UserID.
            var till = new frmFnb { passUser = "ADMIN", passAdmin = true };
            Ui.Show(till);
            return till;
        }

        /// <summary>
        /// The till's sale lines.
        /// </summary>
        static GridView Sale(frmFnb till)
        {
            return Ui.Get<GridView>(till, "gvSales");
        }

        /// <summary>
        /// Renders the sale as one comparable string, or "" when the grid is empty.
        /// </summary>
        static string Lines(frmFnb till)
        {
            var grid = Sale(till);
            // The "0.##" format drops trailing zeros, so a quantity of 2.00 shows as "2" while the
            // total keeps two decimals: "2 FT Noodles 17.00".
            return string.Join(", ", Enumerable.Range(0, grid.RowCount).Select(r =>
                string.Format("{0:0.##} {1} {2:0.00}", grid.GetRowCellValue(r, "Qty"), grid.GetRowCellValue(r, "ProductName"), grid.GetRowCellValue(r, "Total"))));
        }

        /// <summary>
        /// Combined keys such as Keys.Control | Keys.H arrive as one KeyEventArgs, the same way a
        /// Ctrl+H key press would.
        /// </summary>
        static void Key(frmFnb till, Keys key)
        {
            Ui.Raise(till, "frmFnb_KeyDown", new KeyEventArgs(key));
        }

        // Picks the group's tile, then the product's tile (double click adds one straight away).
        static void Tap(frmFnb till, string group, string product, bool doubleClick = true)
        {
            // The group tiles have to be clicked first, because the product tiles shown depend on
            // the chosen group.
            var groups = Ui.Get<DevExpress.XtraGrid.Views.Base.ColumnView>(till, "gvGroup");
            // First throws when no tile has that group name, so a missing fixture fails the test
            // right here.
            Call(groups, "RaiseItemClick", Enumerable.Range(0, groups.RowCount).First(r => (string)groups.GetRowCellValue(r, "GroupName") == group), false);
            var tiles = Ui.Get<DevExpress.XtraGrid.Views.Base.ColumnView>(till, "gvTile");
            // The last argument picks double or single click. A single click opens the keypad, as
            // the keypad test checks.
            Call(tiles, "RaiseItemClick", Enumerable.Range(0, tiles.RowCount).First(r => (string)tiles.GetRowCellValue(r, "Product Name") == product), doubleClick);
            // Lets the click's queued window messages run before the caller reads the grid.
            Application.DoEvents();
        }

        // Runs act on the program's modal dialog T once it shows (the dialog blocks the handler that opened it).
        static void WhenShown<T>(Action<T> act) where T : Form
        {
            // Polls every 50 ms for a visible form of type T.
            var timer = new Timer { Interval = 50 };
            // A modal dialog runs its own message loop, so this Forms timer keeps ticking while
            // the handler that opened the dialog is still blocked.
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null) return;
                // Stopping and disposing before act means act runs once, even if it is slow or
                // opens something else.
                timer.Stop();
                timer.Dispose();
                act(form);
            };
            // Callers must start this before the call that opens the dialog, because that call
            // returns only after the dialog closes.
            timer.Start();
        }

        [Fact]
        public void TillOpensOnAnEmptySaleWithTheProductGroupsAndOpensTheShift()
        {
            EnterTableOrder();
            // A leftover temp line and a hold with Life '0' for counter 01. The asserts below
            // expect both to be gone once the till opens.
            Sql("INSERT INTO tbl_SalesItemTemp (Counter, ProductID, Qty) VALUES ('01', 'FT000001', 1)");
            Sql("INSERT INTO tbl_Hold (HoldNo, Counter, Life) VALUES ('FTH1', '01', '0')");
            // isShifting = 1 makes opening the till start a shift, which the last assert finds for
            // ADMIN.
            using (var till = OpenTill(true, ", isShifting = 1"))
            {
                // Opening must not raise any message, not even about the leftovers.
                Assert.Empty(XtraMessageBox.Shown);
                var groups = Ui.Get<DevExpress.XtraGrid.Views.Base.ColumnView>(till, "gvGroup");
                Assert.Contains("FTFood", Enumerable.Range(0, groups.RowCount).Select(r => groups.GetRowCellValue(r, "GroupName")));
                Assert.Equal(0, Sale(till).RowCount);
                Assert.Equal(0L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM tbl_SalesItemTemp WHERE Counter = '01'")));
                Assert.Equal(0L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM tbl_Hold WHERE HoldNo = 'FTH1'")));
                // Element 1 of the total tile carries the amount text.
                Assert.Equal("RM 0.00", Ui.Get<TileItem>(till, "tileTotalItem").Elements[1].Text);
                Assert.Equal("Cash", Ui.Get<ComboBoxEdit>(till, "cmbPayment").SelectedItem);
                Assert.Equal("ADMIN", Sql("SELECT UserID FROM tbl_Shift WHERE CounterID = '01' AND CloseDate IS NULL"));
            }
        }

        [Fact]
        public void TillStaysClosedWhileAnotherUsersShiftIsOpen()
        {
            // An open shift of another user on counter 01, with no CloseDate, blocks the till.
            Sql("INSERT INTO tbl_Shift (CounterID, UserID) VALUES ('01', 'FTUSER')");
            using (var till = OpenTill(false, ", isShifting = 1"))
            {
                Assert.Equal("FTUSER is not Closing The Sales Yet!", Assert.Single(XtraMessageBox.Shown));
                // The barcode item is disabled, so no item can be keyed in while the other shift
                // is open.
                Assert.False(Ui.Get<DevExpress.XtraLayout.LayoutControlItem>(till, "itemBarcode").Enabled);
            }
        }

        [Fact]
        public void ProductTilesAddTheProductAndTheKeypadSetsItsQuantity()
        {
            using (var till = OpenTill())
            {
                Tap(till, "FTFood", "FT Noodles");
                // A second double tap raises the quantity of the same line instead of adding a
                // row: 2 × 8.50 = 17.00.
                Tap(till, "FTFood", "FT Noodles");
                Assert.Equal("2 FT Noodles 17.00", Lines(till));

                // A single tap opens the keypad with quantity 1 at the tile's price; the first key replaces the quantity.
                Tap(till, "FTDrink", "FT Tea", false);
                Assert.True(Ui.Get<GroupControl>(till, "PanelValue").Visible);
                Assert.Equal("1", Ui.Get<TextEdit>(till, "txtQty").Text);
                Assert.Equal("2.00", Ui.Get<TextEdit>(till, "txtPrice").Text);
                // xmbtn1_Click serves every digit key, and the sender decides the digit. Passing
                // xmbtn3 therefore types "3".
                Call(till, "xmbtn1_Click", Ui.Get<SimpleButton>(till, "xmbtn3"), EventArgs.Empty);
                Ui.Raise(till, "xmbtnEnter_Click");
                // The typed 3 replaced the preset 1, so the line is 3 × 2.00 = 6.00. The total
                // tile shows 17.00 + 6.00 = 23.00.
                Assert.Equal("2 FT Noodles 17.00, 3 FT Tea 6.00", Lines(till));
                Assert.Equal("RM 23.00", Ui.Get<TileItem>(till, "tileTotalItem").Elements[1].Text);
            }
        }

        [Fact]
        public void AZeroPricedTileIsRefused()
        {
            EnterTableOrder();
            // The product is priced 0, which the till refuses to add.
            Sql("INSERT INTO tbl_Product (ProductID, SalesDescription, `Group`, Price) VALUES ('FT000003', 'FT Water', 'FTDrink', 0)");
            using (var till = OpenTill(true))
            {
                Tap(till, "FTDrink", "FT Water");
                Assert.Equal("Unit Price Should be Greater Than Zero", Assert.Single(XtraMessageBox.Shown));
                Assert.Equal("", Lines(till));
            }
        }

        [Fact]
        public void AnItemCodeAddsTheProductAndAnUnknownCodeShowsTheNotice()
        {
            using (var till = OpenTill())
            {
                // _SHOWORDER is set to "0" before the codes are typed. The slip-scanning test
                // leaves the field as the form loaded it.
                till._SHOWORDER = "0";
                var code = Ui.Get<ButtonEdit>(till, "txtItemCode");
                code.Text = "FT000002";
                Ui.Raise(till, "txtItemCode_KeyDown", new KeyEventArgs(Keys.Return));
                Assert.Equal("1 FT Tea 2.00", Lines(till));
                // A known code empties the box after adding the line.
                Assert.Equal("", code.Text);

                bool noticed = false;
                // An unknown code opens a frmMessageBox dialog, which is registered first and
                // closed as soon as it shows.
                WhenShown<frmMessageBox>(f => { noticed = true; f.Close(); });
                code.Text = "FT999999";
                Ui.Raise(till, "txtItemCode_KeyDown", new KeyEventArgs(Keys.Return));
                Assert.True(noticed);
                // The unknown code adds nothing to the existing line.
                Assert.Equal("1 FT Tea 2.00", Lines(till));
            }
        }

        [Fact]
        public void ScanningATableSlipLoadsTheOrdersLines()
        {
            using (var till = OpenTill())
            {
                var code = Ui.Get<ButtonEdit>(till, "txtItemCode");
                // FTSLIP1 is the SmartID of EnterTableOrder's order, so scanning it loads both
                // order lines.
                code.Text = "FTSLIP1";
                Ui.Raise(till, "txtItemCode_KeyDown", new KeyEventArgs(Keys.Return));
                Assert.Equal("2 FT Noodles 17.00, 1 FT Tea 2.00", Lines(till));

                code.Text = "FTSLIP9";
                Ui.Raise(till, "txtItemCode_KeyDown", new KeyEventArgs(Keys.Return));
                // An unknown slip code shows "No Item Found" and keeps the lines already loaded.
                Assert.Equal("No Item Found", Assert.Single(XtraMessageBox.Shown));
                Assert.Equal("2 FT Noodles 17.00, 1 FT Tea 2.00", Lines(till));
            }
        }

        [Fact]
        public void TheKeypadChangesTheRateOfALineButNotBelowTheMinimumPrice()
        {
            EnterTableOrder();
            // A minimum price of 5 on the noodles lets the first rate change pass and the second
            // one fail.
            Sql("UPDATE tbl_Product SET MinPrice = 5 WHERE ProductID = 'FT000001'");
            using (var till = OpenTill(true))
            {
                Tap(till, "FTFood", "FT Noodles");
                var grid = Sale(till);
                // Clicking the UnitPrice cell of row 0 opens the keypad preset to the line's rate.
                Call(till, "gvSales_RowCellClick", grid, new RowCellClickEventArgs(new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0), 0, grid.Columns["UnitPrice"], null));
                Assert.Equal("8.50", Ui.Get<TextEdit>(till, "txtPrice").Text);
                // The first key replaces the preset 8.50 and the next one appends, which gives 71.
                foreach (string key in new[] { "xmbtn7", "xmbtn1" })
                    Call(till, "xmbtn1_Click", Ui.Get<SimpleButton>(till, key), EventArgs.Empty);
                Ui.Raise(till, "xmbtnEnter_Click");
                // 1 × 71 = 71.00.
                Assert.Equal("1 FT Noodles 71.00", Lines(till));

                Call(till, "gvSales_RowCellClick", grid, new RowCellClickEventArgs(new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0), 0, grid.Columns["UnitPrice"], null));
                // A rate of 3 is below the minimum of 5, so the rate is refused and the line keeps
                // 71.00.
                Call(till, "xmbtn1_Click", Ui.Get<SimpleButton>(till, "xmbtn3"), EventArgs.Empty);
                Ui.Raise(till, "xmbtnEnter_Click");
                Assert.Equal("Rate Should be Greater Than or Equal To Minimum Selling Price of the Product", Assert.Single(XtraMessageBox.Shown));
                Assert.Equal("1 FT Noodles 71.00", Lines(till));

                // Typed into the grid's quantity cell.
                grid.FocusedRowHandle = 0;
                // An edit to the quantity cell recomputes the line: 3 × 71 = 213.00.
                grid.SetRowCellValue(0, grid.Columns["Qty"], 3m);
                Assert.Equal("3 FT Noodles 213.00", Lines(till));
            }
        }

        [Fact]
        public void LinesGoUpDownAndAwayAndTheBillIsVoided()
        {
            using (var till = OpenTill())
            {
                Tap(till, "FTFood", "FT Noodles");
                Tap(till, "FTDrink", "FT Tea");
                // F11, F12 and F8 act on the focused row, so row 0 (noodles) is focused first.
                Sale(till).FocusedRowHandle = 0;
                Key(till, Keys.F11);
                // Two F11 presses raise 1 to 3: 3 × 8.50 = 25.50. F12 then lowers it to 2.
                Key(till, Keys.F11);
                Assert.Equal("3 FT Noodles 25.50, 1 FT Tea 2.00", Lines(till));
                Key(till, Keys.F12);
                Assert.Equal("2 FT Noodles 17.00, 1 FT Tea 2.00", Lines(till));
                Sale(till).FocusedRowHandle = 1;
                // F8 removes the focused line, here row 1, the tea.
                Key(till, Keys.F8);
                Assert.Equal("2 FT Noodles 17.00", Lines(till));

                // The clear-all question must be answered Yes for F10 to empty the bill.
                XtraMessageBox.AutoAnswer = DialogResult.Yes;
                Key(till, Keys.F10);
                Assert.Equal("Do you want to clear all items ?", Assert.Single(XtraMessageBox.Shown));
                Assert.Equal("", Lines(till));
                // Clearing also deletes the counter's temp lines, not only the grid rows.
                Assert.Equal(0L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM tbl_SalesItemTemp WHERE Counter = '01'")));
                Assert.Equal("RM 0.00", Ui.Get<TileItem>(till, "tileTotalItem").Elements[1].Text);
            }
        }

        [Fact]
        public void ABillIsHeldAndRecalled()
        {
            using (var till = OpenTill())
            {
                Tap(till, "FTFood", "FT Noodles");
                Tap(till, "FTFood", "FT Noodles");
                Tap(till, "FTDrink", "FT Tea");
                // Ctrl+H moves the bill to a hold and empties the till.
                Key(till, Keys.Control | Keys.H);
                Assert.Equal("", Lines(till));
                // The new hold is the counter's hold with Life '1'. Recalling it sets Life back to
                // '0', as checked at the end.
                string hold = (string)Sql("SELECT HoldNo FROM tbl_Hold WHERE Counter = '01' AND Life = '1'");
                // Two hold lines, because the two noodle taps merged into one line.
                Assert.Equal(2L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM tbl_HoldItem WHERE HoldNo = @p0", hold)));

                // Registered before Ctrl+R, which opens frmHold modally. Retrieve loads the hold
                // back.
                WhenShown<frmHold>(f => Ui.Raise(f, "btnRetrieve_Click"));
                Key(till, Keys.Control | Keys.R);
                Assert.Equal("2 FT Noodles 17.00, 1 FT Tea 2.00", Lines(till));
                Assert.Equal("0", Sql("SELECT Life FROM tbl_Hold WHERE HoldNo = @p0", hold));
            }
        }

        [Fact]
        public void TheCustomerIsFoundByIdAndAnUnknownIdIsRefused()
        {
            Sql("INSERT INTO tbl_Member (MemberID, MemberType, Company, PH1) VALUES ('FT0001', 'Customer', 'FT Diner', '0123')");
            using (var till = OpenTill())
            {
                var id = Ui.Get<ButtonEdit>(till, "txtCustID");
                id.Text = "FT0001";
                Ui.Raise(till, "txtCustID_KeyDown", new KeyEventArgs(Keys.Return));
                Assert.Equal("FT Diner", Ui.Get<TextEdit>(till, "txtCustomerName").Text);
                // A customer with no account entries shows a due amount of 0.00.
                Assert.Equal("Due: RM 0.00", Ui.Get<LabelControl>(till, "lblDue").Text);

                id.Text = "FT0009";
                Ui.Raise(till, "txtCustID_KeyDown", new KeyEventArgs(Keys.Return));
                // An unknown ID shows "No Record Found" and clears the name filled in before.
                Assert.Equal("No Record Found", Assert.Single(XtraMessageBox.Shown));
                Assert.Equal("", Ui.Get<TextEdit>(till, "txtCustomerName").Text);

                // Ctrl+F9 picks the customer from the member list.
                WhenShown<frmCustomer>(f => { frmCustomer.pID = "FT0001"; f.Close(); });
                Key(till, Keys.Control | Keys.F9);
                Assert.Equal("FT Diner", Ui.Get<TextEdit>(till, "txtCustomerName").Text);
            }
        }

        [Fact]
        public void ASavedOrderIsBilled()
        {
            using (var till = OpenTill())
            {
                // The item code box's Order button opens the saved orders; Enter on one bills it.
                WhenShown<frmOrder>(f =>
                {
                    var list = Ui.Get<GridView>(f, "gvMemberList");
                    // The order list is searched for FT0001 by OrderNo, so other orders in the
                    // database do not matter.
                    int row = Enumerable.Range(0, list.RowCount).First(r => (string)list.GetRowCellValue(r, "OrderNo") == "FT0001");
                    list.FocusedRowHandle = row;
                    list.ClearSelection();
                    list.SelectRow(row);
                    // Enter on the selected order bills it into the till, filling the lines from
                    // the order.
                    Ui.Raise(f, "gvMemberList_KeyDown", new KeyEventArgs(Keys.Enter));
                });
                var code = Ui.Get<ButtonEdit>(till, "txtItemCode");
                // Single picks the editor button whose Tag is "1" and throws when none or several
                // match.
                Ui.Raise(till, "txtItemCode_ButtonPressed", new ButtonPressedEventArgs(code.Properties.Buttons.Cast<EditorButton>().Single(b => (string)b.Tag == "1")));
                Assert.Equal("2 FT Noodles 17.00, 1 FT Tea 2.00", Lines(till));
            }
        }

        // Noodles 8.50 + cake 3.33 = 11.83, rounded to the 5 sen: 11.85.
        frmFnb TillAtCheckout()
        {
            EnterTableOrder();
            Sql("INSERT INTO tbl_Product (ProductID, SalesDescription, `Group`, Price) VALUES ('FT000003', 'FT Cake', 'FTFood', 3.33)");
            var till = OpenTill(true);
            Tap(till, "FTFood", "FT Noodles");
            Tap(till, "FTFood", "FT Cake");
            // F3 opens PanelPayment with the rounded payable already offered.
            Key(till, Keys.F3);
            return till;
        }

        [Fact]
        public void CheckoutRoundsThePayableAndShowsTheChange()
        {
            using (var till = TillAtCheckout())
            {
                Assert.True(Ui.Get<GroupControl>(till, "PanelPayment").Visible);
                // 8.50 + 3.33 = 11.83, shown as payable 11.85.
                Assert.Equal("RM 11.85", Ui.Get<LabelControl>(till, "lblPayable").Text);
                Assert.Equal("11.85", Ui.Get<TextEdit>(till, "txtPaid").Text);
                // The first key replaces the amount offered, the next ones add to it.
                Call(till, "xbtn1_Click", Ui.Get<SimpleButton>(till, "xbtn2"), EventArgs.Empty);
                Ui.Raise(till, "xbtn0_Click");
                Assert.Equal("20", Ui.Get<TextEdit>(till, "txtPaid").Text);
                // 20 − 11.85 = 8.15 change.
                Assert.Equal("8.15", Ui.Get<TextEdit>(till, "txtBalance").Text);

                // Credit needs a customer: without one the payment stays Cash. F6 leaves the payment.
                Ui.Get<CheckButton>(till, "chbBtnPay5").Checked = true;
                Assert.Equal("Cash", Ui.Get<ComboBoxEdit>(till, "cmbPayment").SelectedItem);
                // F6 closes the payment panel and keeps both sale lines.
                Key(till, Keys.F6);
                Assert.False(Ui.Get<GroupControl>(till, "PanelPayment").Visible);
                Assert.Equal(2, Sale(till).RowCount);
            }
        }

        [Fact]
        public void TaxIsAddedToTheLineAndShownInTheSummary()
        {
            EnterTableOrder();
            // GST registration has to be on for the product's tax code to be applied.
            Sql("UPDATE tbl_Setup SET isGSTRegistered = 1");
            // A 6% CGST with no SGST. The summary label calls it SST.
            Sql("INSERT INTO tbl_TaxCode (TaxCode, CGST, SGST) VALUES ('FTSST', 6, 0)");
            Sql("UPDATE tbl_Product SET TaxCode1 = 'FTSST' WHERE ProductID = 'FT000001'");
            using (var till = OpenTill(true))
            {
                Tap(till, "FTFood", "FT Noodles");
                Tap(till, "FTDrink", "FT Tea");
                // 6% of 8.50 = 0.51, so the line becomes 9.01. The untaxed tea stays at 2.00.
                Assert.Equal("1 FT Noodles 9.01, 1 FT Tea 2.00", Lines(till));
                Assert.Equal("SST (RM) :0.51", Ui.Get<LabelControl>(till, "lblGST").Text);
                // 9.01 + 2.00 = 11.01.
                Assert.Equal("RM 11.01", Ui.Get<TileItem>(till, "tileTotalItem").Elements[1].Text);
            }
        }

        [Fact]
        public void AMultiPayBillKeepsEachPayment()
        {
            using (var till = TillAtCheckout())
            {
                WhenShown<frmPaymentSales>(f =>
                {
                    // Two payments that add up to the payable: 5 + 6.85 = 11.85.
                    foreach (var pay in new[] { new[] { "Cash", "5" }, new[] { "FT Card", "6.85" } })
                    {
                        Ui.Get<ComboBoxEdit>(f, "cmbPayment").SelectedItem = pay[0];
                        Ui.Get<TextEdit>(f, "txtAmt").Text = pay[1];
                        Ui.Raise(f, "btnGo_Click");
                    }
                    // Confirms the payments once both have been added.
                    Ui.Raise(f, "btnPayment_Click");
                });
                // Choosing Multi Pay leaves the paid amount at the payable, 11.85.
                Ui.Get<ComboBoxEdit>(till, "cmbPayment").SelectedItem = "Multi Pay";
                Assert.Equal("11.85", Ui.Get<TextEdit>(till, "txtPaid").Text);
                // F1 saves the bill, which opens frmPaymentSales first.
                Key(till, Keys.F1);
                // The label reads "Bill # " plus the number. Substring(7) drops those seven
                // characters.
                string bill = Ui.Get<LabelControl>(till, "lblInvNo").Text.Substring(7);
                Assert.Equal("Multi Pay", Sql("SELECT Payment FROM tbl_Sales WHERE RecNo = @p0", bill));
                // Each payment keeps its own row. Amounts come back with three decimals, "5.000".
                Assert.Equal("Cash 5.000, FT Card 6.850", Sql("SELECT GROUP_CONCAT(Payment, ' ', Amt ORDER BY Payment SEPARATOR ', ') FROM tbl_Payment WHERE RecNo = @p0", bill));
            }
        }

        [Fact]
        public void ACreditSaleGoesOnTheCustomersAccount()
        {
            Sql("INSERT INTO tbl_Member (MemberID, MemberType, Company) VALUES ('FT0001', 'Customer', 'FT Diner')");
            using (var till = TillAtCheckout())
            {
                // F6 leaves the payment panel so the customer ID can be entered. F3 then opens it
                // again.
                Key(till, Keys.F6);
                Ui.Get<ButtonEdit>(till, "txtCustID").Text = "FT0001";
                Ui.Raise(till, "txtCustID_KeyDown", new KeyEventArgs(Keys.Return));
                Key(till, Keys.F3);
                Ui.Get<CheckButton>(till, "chbBtnPay5").Checked = true;
                // Nothing is paid now, so the full amount goes on the account.
                Ui.Get<TextEdit>(till, "txtPaid").Text = "0";
                Key(till, Keys.F1);
                string bill = Ui.Get<LabelControl>(till, "lblInvNo").Text.Substring(7);
                Assert.Equal("Credit|FT0001|FT Diner", Sql("SELECT CONCAT_WS('|', Payment, CustomerID, Customer) FROM tbl_Sales WHERE RecNo = @p0", bill));
                // The customer's balance, debits minus credits, rises by the whole bill of 11.85.
                Assert.Equal(11.85m, Convert.ToDecimal(Sql("SELECT SUM(Debit - Credit) FROM tbl_MemberAccount WHERE MemberID = 'FT0001'")));
            }
        }

        [Fact]
        public void APayButtonPicksItsModeAndTheSaleIsSavedWithIt()
        {
            using (var till = TillAtCheckout())
            {
                // chbBtnPay6 selects E-Wallet, which need not be one of the groups inserted by
                // OpenTill.
                Ui.Get<CheckButton>(till, "chbBtnPay6").Checked = true;
                Assert.Equal("E-Wallet", Ui.Get<ComboBoxEdit>(till, "cmbPayment").SelectedItem);
                Key(till, Keys.F1);
                string bill = Ui.Get<LabelControl>(till, "lblInvNo").Text.Substring(7);
                // The paid amount stays at the offered payable, 11.850.
                Assert.Equal("E-Wallet|11.850", Sql("SELECT CONCAT_WS('|', Payment, Paid) FROM tbl_Sales WHERE RecNo = @p0", bill));
            }
        }

        [Fact]
        public void PayingSavesTheSalePrintsTheReceiptAndTheKitchenSlips()
        {
            using (var till = TillAtCheckout())
            {
                // _SELFSERVICE is set to "1" before paying.
                till._SELFSERVICE = "1";
                Ui.Get<TextEdit>(till, "txtPaid").Text = "20";
                // F2 pays like F1 and the asserts also expect printed output.
                Key(till, Keys.F2);
                Assert.Empty(XtraMessageBox.Shown);
                string bill = Ui.Get<LabelControl>(till, "lblInvNo").Text.Substring(7);
                Assert.Equal("Bill # " + bill, Ui.Get<LabelControl>(till, "lblInvNo").Text);
                // Rnd is the rounding 11.85 − 11.83 = 0.02. isFNB marks the sale as an F&B bill.
                Assert.Equal("11.850|20.000|0.020|1|ADMIN", Sql("SELECT CONCAT_WS('|', Total, Paid, Rnd, isFNB, EditBy) FROM tbl_Sales WHERE RecNo = @p0", bill));
                Assert.Equal(2L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM tbl_SalesItem WHERE RecNo = @p0", bill)));
                Assert.Equal("", Lines(till));
                Assert.False(Ui.Get<GroupControl>(till, "PanelPayment").Visible);
                // The done label shows success, and the lines and payment panel are cleared.
                Assert.Equal("Done ! ", Ui.Get<LabelControl>(till, "lblDone").Text);

                string receipt = Slip("FT Receipt");
                Assert.Contains("FT Noodles", receipt);
                Assert.Contains("FT Cake", receipt);
                // The noodles line of the paid bill also reaches the kitchen printer.
                Assert.Contains("| 1x FT Noodles", Slip("FT Kitchen"));
            }
        }

        // The drawer kick is a document of its own for cash only: a card bill prints just the receipt.
        [Fact]
        public void ACardBillWithTheDrawerOnOpensNoDrawerDocument()
        {
            // The cash drawer is switched on, but the bill below is paid by E-Wallet.
            Sql("UPDATE tbl_Counter SET isDrawer = 1 WHERE CounterID = '01'");
            using (var till = TillAtCheckout())
            {
                Ui.Get<CheckButton>(till, "chbBtnPay6").Checked = true;
                Key(till, Keys.F2);
                string receipt = Slip("FT Receipt");
                // No drawer document is printed, only the receipt.
                Assert.DoesNotContain("Print Receipt1", receipt);
                Assert.Contains("FT Noodles", receipt);
            }
        }

        [Fact]
        public void AnUnderpaidBillIsNotSaved()
        {
            using (var till = TillAtCheckout())
            {
                // 5 is less than the 11.85 payable.
                Ui.Get<TextEdit>(till, "txtPaid").Text = "5";
                Key(till, Keys.F1);
                Assert.Equal("Failed ! ", Ui.Get<LabelControl>(till, "lblDone").Text);
                Assert.Equal("Check Total", Ui.Get<LabelControl>(till, "lblMessage").Text);
                // The underpaid bill saves no sale line and the till keeps both lines.
                Assert.Equal(0L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM tbl_SalesItem WHERE ProductID LIKE 'FT%'")));
                Assert.Equal(2, Sale(till).RowCount);

                // An empty paid box gets a different message from a short amount.
                Ui.Get<TextEdit>(till, "txtPaid").Text = "";
                Key(till, Keys.F1);
                Assert.Equal("Please Key-in Correct Info", Ui.Get<LabelControl>(till, "lblMessage").Text);
                Assert.Equal(0L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM tbl_SalesItem WHERE ProductID LIKE 'FT%'")));
            }
        }

        // A bad cell on the second line stops the sale, and then the hold, partway: neither leaves
        // its header or first line saved, and the lines stay on the till.
        [Fact]
        public void ASaleOrHoldThatFailsPartwaySavesNothing()
        {
            using (var till = TillAtCheckout())
            {
                // The sales count before the attempt. The failing sale must not change it.
                long sales = Convert.ToInt64(Sql("SELECT COUNT(*) FROM tbl_Sales"));
                // A null cost on the second line makes the save fail after the first line could
                // already have been written.
                Sale(till).GetDataRow(1)["CostPrice"] = DBNull.Value;
                Key(till, Keys.F1);
                Assert.StartsWith("Error On Loading...", Assert.Single(XtraMessageBox.Shown));
                // The header count is unchanged and no FT line exists, so nothing of the failed
                // sale is stored.
                Assert.Equal(sales, Convert.ToInt64(Sql("SELECT COUNT(*) FROM tbl_Sales")));
                Assert.Equal(0L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM tbl_SalesItem WHERE ProductID LIKE 'FT%'")));
                Assert.Equal(2, Sale(till).RowCount);

                XtraMessageBox.Shown.Clear();
                // F6 closes the payment panel before the hold is tried with the same bad cell.
                Key(till, Keys.F6);
                Sale(till).GetDataRow(1)["CostPrice"] = DBNull.Value;
                Key(till, Keys.Control | Keys.H);
                Assert.StartsWith("Error On Loading...", Assert.Single(XtraMessageBox.Shown));
                // The failed hold leaves neither a hold header for the counter nor any hold line.
                Assert.Equal(0L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM tbl_Hold WHERE Counter = '01'")));
                Assert.Equal(0L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM tbl_HoldItem WHERE ProductID LIKE 'FT%'")));
                Assert.Equal(2, Sale(till).RowCount);
            }
        }

        [Fact]
        public void TheLastReceiptIsReprintedAndTheDrawerOpened()
        {
            using (var till = TillAtCheckout())
            {
                // a second FT Noodles: the receipt and its reprint give the rate of one
                Key(till, Keys.F6);
                // Tapping the noodles again gives a second noodles bill line after closing the
                // payment panel.
                Tap(till, "FTFood", "FT Noodles");
                Key(till, Keys.F3);
                Key(till, Keys.F2);
                string bill = Ui.Get<LabelControl>(till, "lblInvNo").Text.Substring(7);
                // The receipt shows the rate of one, "1 @RM8.50".
                Assert.Contains("1 @RM8.50", Slip("FT Receipt"));
                // The log is emptied, so the slips below come only from the reprint.
                File.Delete(printLog);
                Key(till, Keys.Control | Keys.P);
                Assert.Contains("FT Noodles", Slip("FT Receipt"));
                Assert.Contains("1 @RM8.50", Slip("FT Receipt"));
                // The reprint is counted on the bill.
                Assert.Equal(1, Convert.ToInt32(Sql("SELECT ReprintCount FROM tbl_Sales WHERE RecNo = @p0", bill)));

                File.Delete(printLog);
                // Escape sends its own document to the receipt printer. It is recognised by its
                // "FontControl" text.
                Key(till, Keys.Escape);
                Assert.Contains("FontControl", Slip("FT Receipt"));
            }
        }

        [Fact]
        public void TheInvoiceListOpensAndExitAsksFirst()
        {
            using (var till = OpenTill())
            {
                bool listed = false;
                // Ctrl+L opens frmReceiptList modally, so the watcher closes it and records that
                // it appeared.
                WhenShown<frmReceiptList>(f => { listed = true; f.Close(); });
                Key(till, Keys.Control | Keys.L);
                Assert.True(listed);

                // Answering No to the exit question keeps the till open.
                XtraMessageBox.AutoAnswer = DialogResult.No;
                Ui.Raise(till, "tileExit_ItemClick", new TileItemEventArgs(Ui.Get<TileItem>(till, "tileExit")));
                Assert.Equal("Are You Sure To Exit ?", Assert.Single(XtraMessageBox.Shown));
                Assert.True(till.Visible);
                XtraMessageBox.AutoAnswer = DialogResult.Yes;
                Ui.Raise(till, "tileExit_ItemClick", new TileItemEventArgs(Ui.Get<TileItem>(till, "tileExit")));
                // Either disposing or hiding the form counts as closed.
                Assert.True(till.IsDisposed || !till.Visible);
            }
        }

        // ----- frmTable -----------------------------------------------------------------------

        [Fact]
        public void TablesShowsThePlacesAndTheTablesOfTheChosenPlace()
        {
            // Two places. Their Description is shown as the second element of each place tile.
            Sql("INSERT INTO tbl_Place (Place, Description) VALUES ('FT Hall', 'Main hall'), ('FT Roof', 'Roof top')");
            // FT3 has Life '0', so it is not listed. FT9 belongs to the other place.
            Sql("INSERT INTO tbl_Dining (TableNo, TableName, Place, Life) VALUES ('FT1', 'Table 1', 'FT Hall', '1'), ('FT2', 'Table 2', 'FT Hall', '1'), ('FT3', 'Table 3', 'FT Hall', '0'), ('FT9', 'Table 9', 'FT Roof', '1')");
            using (var form = new frmTable { passUser = "ADMIN" })
            {
                Ui.Show(form);
                // Only FT places are kept, so places already in the database do not change the
                // compared list.
                var places = Ui.Get<TileGroup>(form, "tileGroup2").Items.Where(i => i.Elements[0].Text.StartsWith("FT")).ToList();
                Assert.Equal(new[] { "FT Hall", "FT Roof" }, places.Select(i => i.Elements[0].Text));
                Assert.Equal("Main hall", places[0].Elements[1].Text);

                // Clicking the first place fills tileGroup3 with that place's tables.
                Call(places[0], "PerformItemClick");
                var tables = Ui.Get<TileGroup>(form, "tileGroup3").Items;
                // Table names come back upper-cased, "TABLE 1".
                Assert.Equal(new[] { "FT1:TABLE 1", "FT2:TABLE 2" }, tables.Select(i => i.Elements[0].Text + ":" + i.Elements[1].Text));
            }
        }

        // ----- frmOrderPrint --------------------------------------------------------------------

        static frmOrderPrint OpenOrderPrint()
        {
            var form = new frmOrderPrint { passUser = "ADMIN" };
            Ui.Show(form);
            // The form's own timer is stopped so that only Tick starts printing rounds and each
            // round happens at a known point.
            Ui.Get<Timer>(form, "timer1").Stop();
            return form;
        }

        static void Tick(frmOrderPrint form)
        {
            // tik is set to 1 before every manual round, so consecutive rounds start from the same
            // value rather than whatever the form left.
            Ui.Set(form, "tik", 1);
            Ui.Raise(form, "timer1_Tick");
        }

        [Fact]
        public void OrderPrintingPrintsEachNewLineOnItsGroupsPrinterAndMarksItPrinted()
        {
            EnterTableOrder();
            using (var form = OpenOrderPrint())
            {
                // One round prints each unprinted line on its group's printer.
                Tick(form);
                string kitchen = Slip("FT Kitchen"), bar = Slip("FT Bar");
                // The kitchen slip starts with a header for table 5 and order FT0001.
                Assert.Contains("| T5-CFT0001", kitchen);
                Assert.Contains("| 2x FT Noodles", kitchen);
                Assert.Contains("| less salt", kitchen);
                Assert.Contains("| 1x FT Tea", bar);
                // Both lines are marked as printed, with isPrint 1 and PrintStatus '1'.
                Assert.Equal(2L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM tbl_SalesOrderItem WHERE RecNo = 'FT0001' AND isPrint = 1 AND PrintStatus = '1'")));

                // Printed lines are not printed again on the next round.
                File.Delete(printLog);
                // A second round finds nothing new, so the noodles are not printed again.
                Tick(form);
                Assert.DoesNotContain("FT Noodles", Printed());
            }
        }

        [Fact]
        public void OrderPrintingPausedOrOnASwitchedOffPrinterLeavesTheLinesWaiting()
        {
            EnterTableOrder();
            // The bar printer is switched off, so the tea line has nowhere to print.
            Sql("UPDATE tbl_Printer SET isActive = 0 WHERE PrinterName = 'FT Bar'");
            using (var form = OpenOrderPrint())
            {
                // Clearing chbActive pauses printing for this round.
                Ui.Get<CheckEdit>(form, "chbActive").Checked = false;
                Tick(form);
                Assert.DoesNotContain("FT Noodles", Printed());
                // The memo lists the waiting noodles line with its quantity. The tea line on the
                // switched-off printer is not listed.
                Assert.Contains("FT Noodles-Qty:2", Ui.Get<MemoEdit>(form, "memoPrint").Text);
                Assert.DoesNotContain("FT Tea", Ui.Get<MemoEdit>(form, "memoPrint").Text);
                // No line was marked printed while printing was paused.
                Assert.Equal(0L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM tbl_SalesOrderItem WHERE RecNo = 'FT0001' AND isPrint = 1")));
            }
        }

        [Fact]
        public void OrderPrintingWithNothingToPrintKeepsConnectingTheActivePrinters()
        {
            // No order lines exist, so the round only connects printers. FT Bar is inactive and
            // left out.
            Sql("INSERT INTO tbl_Printer (PrinterName, isActive) VALUES ('FT Kitchen', 1), ('FT Bar', 0)");
            using (var form = OpenOrderPrint())
            {
                Tick(form);
                string memo = Ui.Get<MemoEdit>(form, "memoPrint").Text;
                Assert.Contains("FT Kitchen- Success!", memo);
                Assert.DoesNotContain("FT Bar", memo);

                // With chbContinue cleared, the next round reports the active printer as failed or
                // not activated.
                Ui.Get<CheckEdit>(form, "chbContinue").Checked = false;
                Tick(form);
                Assert.Contains("FT Kitchen- Failed or Not Activated", Ui.Get<MemoEdit>(form, "memoPrint").Text);
            }
        }

        // ----- frmPrintStatus -------------------------------------------------------------------

        [Fact]
        public void PrintStatusListsTheOrderLinesAndForcesOrCancelsTheirPrinting()
        {
            EnterTableOrder();
            // The noodles line is already printed and the tea line is still waiting.
            Sql("UPDATE tbl_SalesOrderItem SET isPrint = 1, PrintStatus = '1' WHERE RecNo = 'FT0001' AND ProductID = 'FT000001'");
            using (var form = new frmPrintStatus())
            {
                Ui.Show(form);
                Assert.Empty(XtraMessageBox.Shown);
                var grid = Ui.Get<GridView>(form, "gvOrderPrint");
                int row = Enumerable.Range(0, grid.RowCount).First(r => (string)grid.GetRowCellValue(r, "ProductName") == "FT Noodles");
                Assert.Equal("Printed", grid.GetRowCellValue(row, "PrintStatus"));
                // OrderInfo, ProductInfo and WaiterInfo combine the table, the line's comment and
                // its printer into display text.
                Assert.Contains("Table: 5", (string)grid.GetRowCellValue(row, "OrderInfo"));
                Assert.Contains("less salt", (string)grid.GetRowCellValue(row, "ProductInfo"));
                Assert.Contains("FT Kitchen", (string)grid.GetRowCellValue(row, "WaiterInfo"));

                // The print and cancel buttons belong to the grid's last button-edit repository
                // item.
                var buttons = Ui.Get<GridControl>(form, "gridOrderPrint").RepositoryItems.OfType<RepositoryItemButtonEdit>().Last().Buttons;
                // The buttons act on the focused line, so the noodles row is focused first.
                grid.FocusedRowHandle = row;
                Ui.Raise(form, "btnPrint_ButtonPressed", new ButtonPressedEventArgs(buttons[0]));
                // Button 0 resets isPrint and PrintStatus to 0, so the line waits to be printed
                // again.
                Assert.Equal("00", Sql("SELECT CONCAT(isPrint, PrintStatus) FROM tbl_SalesOrderItem WHERE RecNo = 'FT0001' AND ProductID = 'FT000001'"));
                Assert.EndsWith("FT NOODLES UPDATED SUCCESSFULLY", Ui.Get<LabelControl>(form, "lblInfo").Text);

                Ui.Raise(form, "btnPrint_ButtonPressed", new ButtonPressedEventArgs(buttons[1]));
                // Button 1 sets isPrint 1 and PrintStatus 2, which the list then shows as
                // "Cancelled".
                Assert.Equal("12", Sql("SELECT CONCAT(isPrint, PrintStatus) FROM tbl_SalesOrderItem WHERE RecNo = 'FT0001' AND ProductID = 'FT000001'"));

                // Refresh [F5] lists the lines again with their new status.
                Ui.Raise(form, "groupOrderPrint_CustomButtonClick", new DevExpress.XtraBars.Docking2010.BaseButtonEventArgs(Ui.Get<GroupControl>(form, "groupOrderPrint").CustomHeaderButtons[0]));
                // The grid is fetched again after the refresh before the row is searched.
                grid = Ui.Get<GridView>(form, "gvOrderPrint");
                row = Enumerable.Range(0, grid.RowCount).First(r => (string)grid.GetRowCellValue(r, "ProductName") == "FT Noodles");
                Assert.Equal("Cancelled", grid.GetRowCellValue(row, "PrintStatus"));
            }
        }

        [Fact]
        public void PrintStatusSwitchesAPrinterOffAndOn()
        {
            Sql("INSERT INTO tbl_Printer (PrinterName, isActive) VALUES ('FT Kitchen', 1)");
            using (var form = new frmPrintStatus())
            {
                Ui.Show(form);
                var printer = Ui.Get<ComboBoxEdit>(form, "cmbPrinter");
                var status = Ui.Get<ComboBoxEdit>(form, "cmbStatus");
                printer.SelectedItem = "FT Kitchen";
                // Status index 0 switches the printer off and index 1 switches it back on, as the
                // two asserts on isActive show.
                status.SelectedIndex = 0;
                Ui.Raise(form, "btnUpdate_Click");
                Assert.Equal("Info Saved Successfully!", Ui.Get<LabelControl>(form, "lblMessage").Text);
                Assert.Equal(0, Convert.ToInt32(Sql("SELECT isActive FROM tbl_Printer WHERE PrinterName = 'FT Kitchen'")));
                status.SelectedIndex = 1;
                Ui.Raise(form, "btnUpdate_Click");
                Assert.Equal(1, Convert.ToInt32(Sql("SELECT isActive FROM tbl_Printer WHERE PrinterName = 'FT Kitchen'")));

                // With no printer chosen, the update is refused with a message.
                printer.SelectedIndex = -1;
                Ui.Raise(form, "btnUpdate_Click");
                Assert.Equal("Please Select Printer", Ui.Get<LabelControl>(form, "lblMessage").Text);
            }
        }
    }
}
