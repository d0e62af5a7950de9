using System;
using System.Configuration;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using MySqlConnector;
using Quatetro;
using Xunit;

namespace Program.Tests
{
    // Sales orders and quotations (frmSalesOrder), sales returns / credit notes (frmMemo) and the document picker
    // (frmReference), opened as Main opens them, on products, members and a sale each test enters and removes.
    [Collection("ui")]
    public class OrdersTests : IDisposable
    {
        const string Pen = "OT0001", Book = "OT0002", Customer = "OC0001", Rep = "OR0001", Sale = "OTS00001";

        public OrdersTests()
        {
            XtraMessageBox.AutoAnswer = DialogResult.Yes;
            XtraMessageBox.Shown.Clear();
            XtraReport.AutoClosePreview = true;
            XtraReport.Printed.Clear();
            new Drop().OpenCompany(ConfigurationManager.AppSettings["Company"]);
            Clean();
            Exec("INSERT INTO tbl_Product (ProductID, Barcode, SalesDescription, Unit, Price, UnitPrice, MinPrice, Life) VALUES " +
                 "('OT0001', '955000000001', 'Order Test Pen', 'PCS', 2.50, 1.00, 2.00, '1'), ('OT0002', NULL, 'Order Test Book', 'PCS', 12.00, 8.00, 0, '1')");
            Exec("INSERT INTO tbl_ProductDetails (ProductID, CurQty) VALUES ('OT0001', 10), ('OT0002', 5)");
            Exec("INSERT INTO tbl_Member (MemberID, MemberType, Company, PH1, Address1, Life) VALUES " +
                 "('OC0001', 'Customer', 'Order Test Customer', '0123456', 'No 1 Jalan Satu', '1'), ('OR0001', 'Representative', 'Order Test Rep', '', '', '1')");
            Exec("UPDATE tbl_Counter SET isShowSalesperson = 1, isShowMember = 1, PrinterBrand = '1' WHERE CounterID = '01'");
        }

        public void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
            Clean();
            Exec("UPDATE tbl_Counter SET isShowSalesperson = 0, isShowMember = 0, PrinterBrand = '0' WHERE CounterID = '01'");
        }

        static void Clean()
        {
            Exec("DELETE FROM tbl_SalesOrderItem WHERE RecNo IN (SELECT RecNo FROM tbl_SalesOrder WHERE CustomerID IN ('OC0001', '-') AND SalespersonID = 'OR0001')");
            Exec("DELETE FROM tbl_SalesOrder WHERE CustomerID IN ('OC0001', '-') AND SalespersonID = 'OR0001'");
            Exec("DELETE FROM tbl_SalesItemMemo WHERE RecNo IN (SELECT RecNo FROM tbl_SalesMemo WHERE InvoiceNo = 'OTS00001')");
            Exec("DELETE FROM tbl_SalesMemo WHERE InvoiceNo = 'OTS00001'");
            Exec("DELETE FROM tbl_MemberAccount WHERE MemberID = 'OC0001'");
            Exec("DELETE FROM tbl_SalesItem WHERE RecNo = 'OTS00001'");
            Exec("DELETE FROM tbl_Sales WHERE RecNo = 'OTS00001'");
            Exec("DELETE FROM tbl_SalesOrderItemTemp WHERE Counter = '01'");
            Exec("DELETE FROM tbl_SalesItemMemoTemp WHERE Counter = '01'");
            Exec("DELETE FROM tbl_ProductDetails WHERE ProductID IN ('OT0001', 'OT0002')");
            Exec("DELETE FROM tbl_Product WHERE ProductID IN ('OT0001', 'OT0002')");
            Exec("DELETE FROM tbl_Member WHERE MemberID IN ('OC0001', 'OR0001')");
        }

        static void Exec(string sql, params object[] values)
        {
            using (var cn = new MySqlConnection(ConfigurationManager.AppSettings["SqlServerStandIn"] + ";Database=POS"))
            {
                cn.Open();
                var cmd = new MySqlCommand(sql, cn);
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                cmd.ExecuteNonQuery();
            }
        }

        static object Scalar(string sql, params object[] values)
        {
            return Ui.Scalar("POS", sql, values);
        }

        static void Key(Form form, string handler, Keys key)
        {
            Ui.Raise(form, handler, new KeyEventArgs(key));
        }

        // Runs act on the first open form of type T once it shows (a modal dialog the program opens), then closes it.
        static Timer OnDialog<T>(Action<T> act) where T : Form
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault();
                if (dialog == null || !dialog.Visible) return;
                timer.Stop();
                act(dialog);
                if (!dialog.IsDisposed && dialog.Visible) dialog.Close();
            };
            timer.Start();
            return timer;
        }

        static frmSalesOrder OpenSalesOrder()
        {
            var form = new frmSalesOrder { passUser = "ADMIN" };
            Ui.Show(form);
            return form;
        }

        static void Scan(frmSalesOrder form, string code)
        {
            Ui.Get<ButtonEdit>(form, "txtItemCode").Text = code;
            Key(form, "txtItemCode_KeyDown", Keys.Enter);
        }

        static void ChooseCustomerAndRep(frmSalesOrder form)
        {
            Ui.Get<ButtonEdit>(form, "txtCustID").Text = Customer;
            Key(form, "txtCustID_KeyDown", Keys.Enter);
            var rep = Ui.Get<ComboBoxEdit>(form, "cmbSalesperson");
            rep.SelectedItem = rep.Properties.Items.Cast<object>().First(i => i.ToString().EndsWith(Rep));
        }

        [Fact]
        public void ASavedSalesOrderKeepsItsLinesAndReservesTheirStock()
        {
            using (var form = OpenSalesOrder())
            {
                Scan(form, Pen);
                Scan(form, "955000000001");
                Scan(form, Book);
                var grid = Ui.Get<GridView>(form, "gvSales");
                Assert.Equal(2, grid.RowCount);
                Assert.Equal(2m, Convert.ToDecimal(grid.GetRowCellValue(0, "Qty")));
                Assert.Equal("RM 17.00", Ui.Get<TileItem>(form, "tileTotalItem").Elements[1].Text);

                ChooseCustomerAndRep(form);
                Key(form, "frmSalespot_KeyDown", Keys.F3);

                string order = Ui.Get<LabelControl>(form, "lblInvNo").Text.Replace("Order # ", "");
                Assert.Matches("^[0-9]{2}SO[0-9]{5}$", order);
                Assert.Equal(17m, Convert.ToDecimal(Scalar("SELECT Total FROM tbl_SalesOrder WHERE RecNo = @p0 AND CustomerID = @p1 AND SalespersonID = @p2 AND StatusLevel = '0'", order, Customer, Rep)));
                Assert.Equal(2L, Scalar("SELECT COUNT(*) FROM tbl_SalesOrderItem WHERE RecNo = @p0", order));
                Assert.Equal(0, grid.RowCount);

                // The pen's 10 in stock, 2 reserved by the order: a new order may take 8, not 9.
                for (int i = 0; i < 9; i++) Scan(form, Pen);
                Assert.Equal(8m, Convert.ToDecimal(grid.GetRowCellValue(0, "Qty")));
                Assert.Contains(XtraMessageBox.Shown, m => m.StartsWith("Sorry,That Product is Out of Stock Right Now") && m.EndsWith("Reserved Qty : 2"));
            }
        }
    }
}
