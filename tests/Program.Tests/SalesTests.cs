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
    }
}
