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
                try { act(dialog); }
                finally { if (!dialog.IsDisposed && dialog.Visible) dialog.Close(); }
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
        static string SaveOrder(frmSalesOrder form, Keys key = Keys.F3)
        {
            ChooseCustomerAndRep(form);
            Key(form, "frmSalespot_KeyDown", key);
            return Ui.Get<LabelControl>(form, "lblInvNo").Text.Replace("Order # ", "");
        }

        [Fact]
        public void AQuotationIsNumberedApartAndReservesNoStock()
        {
            using (var form = OpenSalesOrder())
            {
                Ui.Get<ComboBoxEdit>(form, "cmbOrderType").SelectedIndex = 1;
                Assert.Equal("Quotation", form.Text);
                Scan(form, Pen);
                Scan(form, Pen);
                string quote = SaveOrder(form);
                Assert.Matches("^[0-9]{2}QT[0-9]{5}$", quote);
                Assert.Equal("1", Scalar("SELECT OrderType FROM tbl_SalesOrder WHERE RecNo = @p0", quote));

                // Back to orders: all 10 pens are free.
                Ui.Get<ComboBoxEdit>(form, "cmbOrderType").SelectedIndex = 0;
                for (int i = 0; i < 10; i++) Scan(form, Pen);
                Assert.Equal(10m, Convert.ToDecimal(Ui.Get<GridView>(form, "gvSales").GetRowCellValue(0, "Qty")));
                Assert.Empty(XtraMessageBox.Shown);

                // Switching type with lines on screen asks first, then clears them.
                Ui.Get<ComboBoxEdit>(form, "cmbOrderType").SelectedIndex = 1;
                Assert.Equal("Do you want to change Order Type ? ", XtraMessageBox.Shown.Last());
                Assert.Equal(0L, Scalar("SELECT COUNT(*) FROM tbl_SalesOrderItemTemp WHERE Counter = '01'"));
            }
        }

        [Fact]
        public void ASavedOrderIsOpenedEditedAndCancelled()
        {
            using (var form = OpenSalesOrder())
            {
                Scan(form, Pen);
                Scan(form, Book);
                string order = SaveOrder(form);

                // F5: pick it among the pending orders.
                using (OnDialog<frmOrder>(d =>
                {
                    var list = Ui.Get<GridView>(d, "gvMemberList");
                    list.FocusedRowHandle = Enumerable.Range(0, list.RowCount).First(i => list.GetRowCellValue(i, "OrderNo").ToString() == order);
                    Key(d, "gvMemberList_KeyDown", Keys.Enter);
                }))
                    Key(form, "frmSalespot_KeyDown", Keys.F5);
                var grid = Ui.Get<GridView>(form, "gvSales");
                Assert.Equal(2, grid.RowCount);
                Assert.Equal("Order Test Customer", Ui.Get<TextEdit>(form, "txtCustomerName").Text);

                grid.FocusedRowHandle = 0;
                grid.SetRowCellValue(0, grid.Columns["Qty"], 4m);
                Assert.Equal(4m, Convert.ToDecimal(grid.GetRowCellValue(0, "Qty")));
                Key(form, "frmSalespot_KeyDown", Keys.F3);
                Assert.Equal(4m, Convert.ToDecimal(Scalar("SELECT SUM(ItemQty) FROM tbl_SalesOrderItem WHERE RecNo = @p0 AND ProductID = @p1", order, Pen)));
                Assert.Equal(2L, Scalar("SELECT COUNT(*) FROM tbl_SalesOrderItem WHERE RecNo = @p0", order));
                Assert.Equal(22m, Convert.ToDecimal(Scalar("SELECT Total FROM tbl_SalesOrder WHERE RecNo = @p0", order)));

                // Opened again and cancelled with a reason: its stock is free again.
                using (OnDialog<frmOrder>(d => Key(d, "gvMemberList_KeyDown", Keys.Enter)))
                    Key(form, "frmSalespot_KeyDown", Keys.F5);
                Ui.Get<ComboBoxEdit>(form, "cmbStatus").SelectedIndex = 1;
                Key(form, "frmSalespot_KeyDown", Keys.F3);
                Assert.Equal("Please Key-in Correct Info", XtraMessageBox.Shown.Last());
                Ui.Get<TextEdit>(form, "txtReason").Text = "Customer changed mind";
                Key(form, "frmSalespot_KeyDown", Keys.F3);
                Assert.Equal("2", Scalar("SELECT StatusLevel FROM tbl_SalesOrder WHERE RecNo = @p0", order));
                Key(form, "frmSalespot_KeyDown", Keys.F10);
                for (int i = 0; i < 10; i++) Scan(form, Pen);
                Assert.Equal(10m, Convert.ToDecimal(grid.GetRowCellValue(0, "Qty")));
            }
        }

        [Fact]
        public void LinesAreRaisedLoweredRepricedDeletedAndVoided()
        {
            using (var form = OpenSalesOrder())
            {
                Scan(form, Pen);
                Scan(form, Book);
                var grid = Ui.Get<GridView>(form, "gvSales");
                grid.FocusedRowHandle = 0;
                Key(form, "frmSalespot_KeyDown", Keys.F11);
                Key(form, "frmSalespot_KeyDown", Keys.F11);
                Assert.Equal(3m, Convert.ToDecimal(grid.GetRowCellValue(0, "Qty")));
                grid.FocusedRowHandle = 0;
                Key(form, "frmSalespot_KeyDown", Keys.F12);
                Assert.Equal(2m, Convert.ToDecimal(grid.GetRowCellValue(0, "Qty")));

                // Below the pen's minimum price of 2.00 the rate is refused; at 2.20 it is taken.
                grid.FocusedRowHandle = 0;
                grid.SetRowCellValue(0, grid.Columns["UnitPrice"], 1.50m);
                Assert.Equal("Rate Should be Greater Than or Equal To Minimum Selling Price of the Product", XtraMessageBox.Shown.Last());
                Assert.Equal(2.5m, Convert.ToDecimal(grid.GetRowCellValue(0, "UnitPrice")));
                grid.FocusedRowHandle = 0;
                grid.SetRowCellValue(0, grid.Columns["UnitPrice"], 2.20m);
                Assert.Equal("RM 16.40", Ui.Get<TileItem>(form, "tileTotalItem").Elements[1].Text);

                // F8 removes the focused line while the delete tile is active (F7 switches it).
                grid.FocusedRowHandle = 1;
                Key(form, "frmSalespot_KeyDown", Keys.F8);
                Assert.Equal(1, grid.RowCount);
                Assert.Equal(Pen, grid.GetRowCellValue(0, "PLU"));

                Key(form, "frmSalespot_KeyDown", Keys.F10);
                Assert.Equal("Do you want to clear all items ?", XtraMessageBox.Shown.Last());
                Assert.Equal(0, grid.RowCount);
                Assert.Equal(0L, Scalar("SELECT COUNT(*) FROM tbl_SalesOrderItemTemp WHERE Counter = '01'"));
            }
        }

        [Fact]
        public void AnOrderNeedsAKnownCustomerAndASalesperson()
        {
            using (var form = OpenSalesOrder())
            {
                bool notFound = false;
                using (OnDialog<frmMessageBox>(d => notFound = true))
                    Scan(form, "NO-SUCH-CODE");
                Assert.True(notFound);
                Scan(form, Pen);
                Key(form, "frmSalespot_KeyDown", Keys.F3);
                Assert.Equal("Please Key-in Correct Info", XtraMessageBox.Shown.Last());
                var rep = Ui.Get<ComboBoxEdit>(form, "cmbSalesperson");
                rep.SelectedItem = rep.Properties.Items.Cast<object>().First(i => i.ToString().EndsWith(Rep));
                Key(form, "frmSalespot_KeyDown", Keys.F3);
                Assert.Equal("Please Choose Customer From List", XtraMessageBox.Shown.Last());
                Ui.Get<ButtonEdit>(form, "txtCustID").Text = "OC9999";
                Key(form, "txtCustID_KeyDown", Keys.Enter);
                Assert.Equal("No Record Found", XtraMessageBox.Shown.Last());
                Assert.Equal(0L, Scalar("SELECT COUNT(*) FROM tbl_SalesOrder WHERE SalespersonID = @p0", Rep));
            }
        }

        [Fact]
        public void TheOrderSlipGoesToThePrinterAndTheOrderToTheDocumentViewer()
        {
            using (var form = OpenSalesOrder())
            {
                Scan(form, Book);
                SaveOrder(form, Keys.F6);
                string order = (string)Scalar("SELECT MAX(RecNo) FROM tbl_SalesOrder WHERE SalespersonID = @p0", Rep);
                Assert.Equal(12m, Convert.ToDecimal(Scalar("SELECT Total FROM tbl_SalesOrder WHERE RecNo = @p0", order)));
                // No printer is installed here: the slip stops at the printer's settings.
                Assert.Equal("Error On Loading...\r\nNo printers are installed.", XtraMessageBox.Shown.Last());

                // The slip's page, drawn on a bitmap, reads the saved order.
                using (var bmp = new System.Drawing.Bitmap(300, 600))
                using (var g = System.Drawing.Graphics.FromImage(bmp))
                    Ui.Raise(form, "pdoc_PrintPageReceipt", new System.Drawing.Printing.PrintPageEventArgs(g,
                        new System.Drawing.Rectangle(0, 0, 300, 600), new System.Drawing.Rectangle(0, 0, 300, 600), new System.Drawing.Printing.PageSettings()));

                // Ctrl+L: the viewer, on sales orders, shows the latest one and prints it.
                using (OnDialog<frmTaxInvoice>(d =>
                {
                    Ui.Get<ComboBoxEdit>(d, "cmbDocument").SelectedIndex = 2;
                    Assert.Equal(order, Ui.Get<TextEdit>(d, "txtInvoice").Text);
                    Ui.Raise(d, "btnPrint_Click");
                }))
                    Key(form, "frmSalespot_KeyDown", Keys.L | Keys.Control);
                string printed = Assert.Single(XtraReport.Printed);
                Assert.Contains(order, printed);
                Assert.Contains("Order Test Book", printed);
                Assert.Contains("Order Test Customer", printed);
            }
        }
    }
}
