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
    // restored after each test. The receipt printer stand-in writes to a file of this class.
    [Collection("ui")]
    public class SalesTests : IDisposable
    {
        static Main main;
        static readonly string PrintLog = Path.Combine(Path.GetTempPath(), "sales-tests-bxlpdc.log");
        readonly object lastSale;

        public SalesTests()
        {
            XtraMessageBox.AutoAnswer = DialogResult.Yes;
            XtraMessageBox.Shown.Clear();
            Environment.SetEnvironmentVariable("BXLPDC_LOG", PrintLog);
            File.Delete(PrintLog);
            lastSale = Sql("SELECT IFNULL(MAX(RecNo), '') FROM tbl_Sales");
            Sql("INSERT INTO tbl_Product (ProductID, Barcode, SalesDescription, Unit, Price, WPrice, MinPrice, UnitPrice) VALUES " +
                "('ST0001', '9000000000011', 'ST SOAP', 'PCS', 12.37, 11, 10, 9), ('ST0002', NULL, 'ST RICE', 'KG', 5, 0, 0, 4)");
            Sql("INSERT INTO tbl_ProductDetails (ProductID, CurQty) VALUES ('ST0001', 10), ('ST0002', 0)");
            Sql("INSERT INTO tbl_Member (MemberID, MemberType, Company, PH1, Life) VALUES ('ST0001', 'Customer', 'ST Buyer', '0170000001', '1')");
            Sql("UPDATE tbl_Counter SET PrinterBrand = '1', ReceiptPrinter = 'POS-80' WHERE CounterID = '01'");
            if (main == null)
            {
                new Drop().OpenCompany("001");
                main = new Main { passUser = "ADMIN", passOperator = "Administrator" };
                Ui.Show(main);
            }
        }

        public void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != main && f.Visible).ToList()) f.Dispose();
            Sql("DELETE i FROM tbl_SalesItem i JOIN tbl_Sales s ON s.RecNo = i.RecNo WHERE s.RecNo > @p0", lastSale);
            Sql("DELETE p FROM tbl_Payment p JOIN tbl_Sales s ON s.RecNo = p.RecNo WHERE s.RecNo > @p0", lastSale);
            Sql("DELETE FROM tbl_Sales WHERE RecNo > @p0", lastSale);
            Sql("DELETE FROM tbl_MemberAccount WHERE MemberID = 'ST0001'");
            Sql("DELETE FROM tbl_Member WHERE MemberID = 'ST0001' OR Company LIKE 'ST %'");
            Sql("DELETE FROM tbl_SalesItemTemp WHERE Counter = '01'");
            Sql("DELETE i FROM tbl_HoldItem i JOIN tbl_Hold h ON h.HoldNo = i.HoldNo WHERE h.Counter = '01'");
            Sql("DELETE FROM tbl_Hold WHERE Counter = '01'");
            Sql("DELETE FROM tbl_Shift WHERE CounterID = '01'");
            Sql("DELETE FROM tbl_ProductDetails WHERE ProductID LIKE 'ST%'");
            Sql("DELETE FROM tbl_Product WHERE ProductID LIKE 'ST%'");
            Sql("UPDATE tbl_Counter SET PrinterBrand = '0', ReceiptPrinter = '', isNegativeStock = 0, isShifting = 0 WHERE CounterID = '01'");
        }

        static object Sql(string sql, params object[] values) { return Ui.Scalar("POS", sql, values); }

        static string Printed() { return File.Exists(PrintLog) ? File.ReadAllText(PrintLog) : ""; }

        // Opens the till from Main's "Sales" entry, as the administrator.
        static frmSalespot OpenTill()
        {
            ((SimpleButton)Ui.Get<Control>(main, "panelMenu").Controls["btnSales"]).PerformClick();
            Application.DoEvents();
            return Application.OpenForms.OfType<frmSalespot>().Last();
        }

        static GridView Grid(frmSalespot f) { return Ui.Get<GridView>(f, "gvSales"); }

        // Types a code into the item box and presses Enter.
        static void Scan(frmSalespot f, string code)
        {
            var box = Ui.Get<ButtonEdit>(f, "txtItemCode");
            box.Text = code;
            Ui.Raise(f, "txtItemCode_KeyDown", new KeyEventArgs(Keys.Enter));
        }

        static void Key(frmSalespot f, Keys key)
        {
            Ui.Raise(f, "frmSalespot_KeyDown", new KeyEventArgs(key));
        }

        // Runs act on the program's own modal form T once it is shown (from inside the handler
        // that opened it), so the handler can go on; act must close it.
        static void WhenOpen<T>(Action<T> act) where T : Form
        {
            var timer = new Timer { Interval = 50 };
            int ticks = 0;
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                if (form == null && ++ticks < 200) return;
                timer.Stop();
                timer.Dispose();
                if (form != null) act(form);
            };
            timer.Start();
        }

        static int Row(GridView view, string field, string value)
        {
            for (int i = 0; i < view.RowCount; i++)
                if (Convert.ToString(view.GetRowCellValue(i, field)) == value) return i;
            return -1;
        }

        // Focuses and selects one row, as a click on it does.
        static void Pick(GridView view, int row)
        {
            view.FocusedRowHandle = -1;
            view.FocusedRowHandle = row;
            view.ClearSelection();
            view.SelectRow(row);
        }

        static decimal Cell(frmSalespot f, int row, string field)
        {
            return Convert.ToDecimal(Grid(f).GetRowCellValue(row, field));
        }

        // Rings up the codes, totals the sale and takes paid; F2 saves it with its receipt, F1 without.
        static object Pay(frmSalespot f, string paid, Keys save = Keys.F2, params string[] codes)
        {
            foreach (string code in codes) Scan(f, code);
            Key(f, Keys.F3);
            if (paid != null) Ui.Get<TextEdit>(f, "txtPaid").Text = paid;
            Key(f, save);
            return Sql("SELECT MAX(RecNo) FROM tbl_Sales");
        }

        // ---- frmSalespot ---------------------------------------------------------------------------

        [Fact]
        public void ScanTotalAndPayCashSavesTheSalePrintsTheReceiptAndTakesTheStock()
        {
            var f = OpenTill();
            Scan(f, "9000000000011");
            Scan(f, "ST0001");
            Assert.Equal(1, Grid(f).RowCount);
            Assert.Equal(2m, Convert.ToDecimal(Grid(f).GetRowCellValue(0, "Qty")));
            Key(f, Keys.F3);
            Assert.Equal("RM 24.75", Ui.Get<LabelControl>(f, "lblPayable").Text);
            Ui.Get<TextEdit>(f, "txtPaid").Text = "30.00";
            Key(f, Keys.F2);
            Assert.Empty(XtraMessageBox.Shown);
            Assert.Equal(0, Grid(f).RowCount);
            object sale = Sql("SELECT MAX(RecNo) FROM tbl_Sales");
            Assert.Equal(24.75m, Convert.ToDecimal(Sql("SELECT Total FROM tbl_Sales WHERE RecNo = @p0", sale)));
            Assert.Equal(8m, Convert.ToDecimal(Sql("SELECT CurQty FROM tbl_ProductDetails WHERE ProductID = 'ST0001'")));
            Assert.Contains("ST SOAP", Printed());
            Assert.Contains("CHANGE", Printed());
        }

        [Fact]
        public void OpeningTheTillStartsAShiftClearsLeftoversAndListsProductsAndPaymentModes()
        {
            Sql("UPDATE tbl_Counter SET isShifting = 1 WHERE CounterID = '01'");
            Sql("INSERT INTO tbl_SalesItemTemp (Counter, ProductID, Qty) VALUES ('01', 'ST0001', 1)");
            Sql("INSERT INTO tbl_Hold (HoldNo, Counter, Life) VALUES ('HST-1', '01', '0')");
            var f = OpenTill();
            Assert.Equal(0, Grid(f).RowCount);
            Assert.Equal(0L, Sql("SELECT COUNT(*) FROM tbl_Hold WHERE HoldNo = 'HST-1'"));
            Assert.Equal("ADMIN", Sql("SELECT UserID FROM tbl_Shift WHERE CounterID = '01' AND CloseDate IS NULL"));
            Assert.NotEqual(-1, Row(Ui.Get<GridView>(f, "gvPriceList"), "PLU Code", "ST0001"));
            Assert.Equal("Cash", Ui.Get<ComboBoxEdit>(f, "cmbPayment").SelectedItem);
        }

        [Fact]
        public void AnotherUsersOpenShiftLocksTheTill()
        {
            Sql("UPDATE tbl_Counter SET isShifting = 1 WHERE CounterID = '01'");
            Sql("INSERT INTO tbl_Shift (CounterID, UserID) VALUES ('01', 'CASHIER2')");
            var f = OpenTill();
            Assert.Contains("CASHIER2 is not Closing The Sales Yet!", XtraMessageBox.Shown);
            Assert.False(Ui.Get<DevExpress.XtraLayout.LayoutControlItem>(f, "itemBarcode").Enabled);
        }

        [Fact]
        public void CodesThatCannotBeSoldAreRefused()
        {
            Sql("INSERT INTO tbl_Product (ProductID, SalesDescription, Price) VALUES ('ST0009', 'ST FREE', 0)");
            var f = OpenTill();
            bool notFound = false;
            WhenOpen<frmMessageBox>(m => { notFound = true; m.Close(); });
            Scan(f, "NO-SUCH-CODE");
            Assert.True(notFound);
            Scan(f, "ST0002");
            Scan(f, "ST0009");
            Assert.Equal(new[] { "Sorry,That Product is Out of Stock Right Now", "Unit Price Should be Greater Than Zero" }, XtraMessageBox.Shown);
            Assert.Equal(0, Grid(f).RowCount);
        }

        [Fact]
        public void AWeighedItemsBarcodeSellsItsWeight()
        {
            Sql("UPDATE tbl_Counter SET isWeightScale = 1 WHERE CounterID = '01'");
            Sql("UPDATE tbl_Setup SET BarcodeFlag = '21'");
            Sql("INSERT INTO tbl_Product (ProductID, SalesDescription, Price) VALUES ('ST003', 'ST BEEF', 10)");
            Sql("INSERT INTO tbl_ProductDetails (ProductID, CurQty) VALUES ('ST003', 5)");
            try
            {
                var f = OpenTill();
                Scan(f, "21ST003001250");
                Assert.Equal(1.25m, Cell(f, 0, "Qty"));
                Assert.Equal(12.5m, Cell(f, 0, "Total"));
            }
            finally { Sql("UPDATE tbl_Setup SET BarcodeFlag = NULL"); Sql("UPDATE tbl_Counter SET isWeightScale = 0"); }
        }

        [Fact]
        public void ADoubleClickInTheProductListAddsTheProduct()
        {
            var f = OpenTill();
            var list = Ui.Get<GridView>(f, "gvPriceList");
            int row = Row(list, "PLU Code", "ST0001");
            Pick(list, row);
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
            Grid(f).SetRowCellValue(0, Grid(f).Columns["Qty"], 3m);
            Assert.Equal(37.11m, Cell(f, 0, "Total"));
            Grid(f).SetRowCellValue(0, Grid(f).Columns["UnitPrice"], 11m);
            Assert.Equal(33m, Cell(f, 0, "Total"));
            Grid(f).SetRowCellValue(0, Grid(f).Columns["UnitPrice"], 5m);
            Grid(f).SetRowCellValue(0, Grid(f).Columns["Qty"], 20m);
            Assert.Equal(new[] { "Rate Should be Greater Than or Equal To Minimum Selling Price of the Product",
                                 "Sorry,That Product is Out of Stock Right Now" }, XtraMessageBox.Shown);
            Assert.Equal(3m, Cell(f, 0, "Qty"));
            Assert.Equal("RM 33.00", Ui.Get<TileItem>(f, "tileTotalItem").Elements[1].Text);
        }

        [Fact]
        public void IncreaseDecreaseDeleteWhenArmedAndVoidChangeTheSale()
        {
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
            Key(f, Keys.F8);
            Assert.Equal(2, Grid(f).RowCount);
            Key(f, Keys.F7);
            Key(f, Keys.F8);
            Assert.Equal(1, Grid(f).RowCount);
            Key(f, Keys.F10);
            Assert.Contains("Do you want to clear all items ?", XtraMessageBox.Shown);
            Assert.Equal(0, Grid(f).RowCount);
            Assert.Equal(0L, Sql("SELECT COUNT(*) FROM tbl_SalesItemTemp WHERE Counter = '01'"));
        }

        [Fact]
        public void HoldParksTheBillAndRecallBringsItBack()
        {
            Sql("UPDATE tbl_Counter SET isNegativeStock = 1 WHERE CounterID = '01'");
            var f = OpenTill();
            Scan(f, "ST0001");
            Grid(f).FocusedRowHandle = 0;
            Key(f, Keys.F11);
            Key(f, Keys.Control | Keys.H);
            Assert.Equal(0, Grid(f).RowCount);
            object hold = Sql("SELECT HoldNo FROM tbl_Hold WHERE Counter = '01' AND Life = '1'");
            Assert.Equal(2m, Convert.ToDecimal(Sql("SELECT Qty FROM tbl_HoldItem WHERE HoldNo = @p0", hold)));
            WhenOpen<frmHold>(h => Ui.Raise(h, "btnRetrieve_Click"));
            Key(f, Keys.Control | Keys.R);
            Assert.Equal(2m, Cell(f, 0, "Qty"));
            Assert.Equal(24.74m, Cell(f, 0, "Total"));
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
            Assert.Equal(new[] { 12.35m, -0.02m }, f.RoundingValue(12.37m));
            Assert.Equal(new[] { 12.40m, 0.02m }, f.RoundingValue(12.38m));
            Assert.Equal(new[] { 12.45m, 0m }, f.RoundingValue(12.45m));
        }

        [Fact]
        public void PayingLessThanTheTotalIsRefused()
        {
            var f = OpenTill();
            Pay(f, "10.00", Keys.F2, "ST0001");
            Assert.Equal("Check Total", Ui.Get<LabelControl>(f, "lblMessage").Text);
            Assert.Equal(1, Grid(f).RowCount);
            Assert.Equal(lastSale, Sql("SELECT IFNULL(MAX(RecNo), '') FROM tbl_Sales"));
        }

        [Fact]
        public void SavingWithoutReceiptPrintsNothingAndReprintPrintsTheLastSale()
        {
            var f = OpenTill();
            object sale = Pay(f, "20.00", Keys.F1, "ST0001");
            Assert.Equal(false, Sql("SELECT Printed FROM tbl_Sales WHERE RecNo = @p0", sale) is true);
            Assert.Equal("", Printed());
            Assert.Equal("Bill # " + sale, Ui.Get<LabelControl>(f, "lblInvNo").Text);
            Key(f, Keys.Control | Keys.P);
            Assert.Contains("INVOICE NO:   " + sale, Printed());
            Assert.Equal(1, Convert.ToInt32(Sql("SELECT ReprintCount FROM tbl_Sales WHERE RecNo = @p0", sale)));
        }

        [Fact]
        public void EscOpensTheCashDrawer()
        {
            var f = OpenTill();
            Key(f, Keys.Escape);
            Assert.StartsWith("ConnectPrinter | POS-80", Printed());
            Assert.Contains("FontControl", Printed());
        }
    }
}
