/*
 * Drives the sales order, sales return and document picker screens through their key and event
 * handlers and checks both what the screens show and what the POS database holds afterwards. Each
 * test gets a fresh instance: the constructor clears recorded message boxes and printed reports,
 * removes leftovers, and seeds two products, a customer, a salesperson and the payment groups.
 * Dispose then closes every form and undoes the rows and settings. Screens are opened through
 * Main's menu buttons, and modal dialogs are handled by polling timers that act on the dialog once
 * it is visible and then close it. Database checks go through Exec and Scalar, whose values bind
 * in order to @p0, @p1 and so on.
 */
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
        /// <summary>
        /// These ids also appear as literals inside the seeding and cleanup SQL, so changing a
        /// constant means changing those strings too. Sale is the RecNo and InvoiceNo that
        /// EnterSale inserts.
        /// </summary>
        const string Pen = "OT0001", Book = "OT0002", Customer = "OC0001", Rep = "OR0001", Sale = "OTS00001";

        /// <summary>
        /// xUnit builds a new instance for every test, so this setup runs before each one. The ui
        /// collection keeps these tests from running in parallel with each other, which matters
        /// because they share forms, counter '01' and the same rows.
        /// </summary>
        public OrdersTests()
        {
            // Message boxes are answered Yes, so confirmations such as the order type change and
            // clear-all prompts go ahead. Clearing Shown lets assertions such as Last() or Empty
            // see only this test's messages.
            XtraMessageBox.AutoAnswer = DialogResult.Yes;
            XtraMessageBox.Shown.Clear();
            XtraReport.AutoClosePreview = true;
            // Tests count printed reports with Assert.Single, so the list must start empty.
            XtraReport.Printed.Clear();
            new Drop().OpenCompany(ConfigurationManager.AppSettings["Company"]);
            // Runs before the inserts so rows left by an aborted earlier run cannot collide with
            // the seeded keys.
            Clean();
            // The pen has a barcode, a 2.50 price and a 2.00 minimum price, which the repricing
            // test relies on. The book has no barcode and costs 12.00. With these prices, one pen
            // plus one book is 14.50, two pens plus a book is 17.00, and four pens plus a book is
            // 22.00.
            Exec("INSERT INTO tbl_Product (ProductID, Barcode, SalesDescription, Unit, Price, UnitPrice, MinPrice, Life) VALUES " +
                 "('OT0001', '955000000001', 'Order Test Pen', 'PCS', 2.50, 1.00, 2.00, '1'), ('OT0002', NULL, 'Order Test Book', 'PCS', 12.00, 8.00, 0, '1')");
            // Stock of 10 pens and 5 books. The reservation, return and refund assertions count
            // from these values: 8 of 10 left, 13 after three pens come back, and 6 books after
            // one comes back.
            Exec("INSERT INTO tbl_ProductDetails (ProductID, CurQty) VALUES ('OT0001', 10), ('OT0002', 5)");
            // OC0001 is the customer whose name the screens show. OR0001 is the salesperson whose
            // entry ChooseCustomerAndRep picks from the combo.
            Exec("INSERT INTO tbl_Member (MemberID, MemberType, Company, PH1, Address1, Life) VALUES " +
                 "('OC0001', 'Customer', 'Order Test Customer', '0123456', 'No 1 Jalan Satu', '1'), ('OR0001', 'Representative', 'Order Test Rep', '', '', '1')");
            // Set only for counter '01'. Dispose sets it back to '0' instead of to whatever it was
            // before.
            Exec("UPDATE tbl_Counter SET PrinterBrand = '1' WHERE CounterID = '01'");
            // The seeded payment modes the returns use, put back for this test if another test took them away.
            Exec("INSERT INTO tbl_Group (GroupType, GroupName, EditBy) SELECT 'Sales Pay', m.GroupName, 'OrdersTests' FROM " +
                 "(SELECT 'Cash' AS GroupName UNION SELECT 'Credit') m WHERE NOT EXISTS (SELECT 1 FROM tbl_Group g WHERE g.GroupType = 'Sales Pay' AND g.GroupName = m.GroupName)");
        }

        /// <summary>
        /// Disposes a copy of OpenForms, because disposing a form removes it from the live
        /// collection and that collection cannot change while it is being enumerated. Forms go
        /// first so that no screen touches the rows Clean is about to delete.
        /// </summary>
        public void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
            Clean();
            Exec("UPDATE tbl_Counter SET PrinterBrand = '0' WHERE CounterID = '01'");
            // Both flags are turned off whatever their earlier value was. The tax and discount
            // tests turn them on.
            Exec("UPDATE tbl_Setup SET isGSTRegistered = 0, isDiscount = 0");
            Exec("DELETE FROM tbl_TaxCode WHERE TaxCode = 'OTSST'");
            // Only the groups the constructor added carry EditBy 'OrdersTests', so payment groups
            // that were already seeded stay in place.
            Exec("DELETE FROM tbl_Group WHERE GroupType = 'Sales Pay' AND EditBy = 'OrdersTests'");
        }

        /// <summary>
        /// Each item table is emptied before its header table because the item deletes find their
        /// rows through a subquery on the header's RecNo. If the headers went first, the subquery
        /// would match nothing and the item rows would be left behind.
        /// </summary>
        static void Clean()
        {
            // Takes every order saved by salesperson OR0001, whether its customer is OC0001 or
            // '-'.
            Exec("DELETE FROM tbl_SalesOrderItem WHERE RecNo IN (SELECT RecNo FROM tbl_SalesOrder WHERE CustomerID IN ('OC0001', '-') AND SalespersonID = 'OR0001')");
            Exec("DELETE FROM tbl_SalesOrder WHERE CustomerID IN ('OC0001', '-') AND SalespersonID = 'OR0001'");
            Exec("DELETE FROM tbl_SalesItemMemo WHERE RecNo IN (SELECT RecNo FROM tbl_SalesMemo WHERE InvoiceNo = 'OTS00001')");
            Exec("DELETE FROM tbl_SalesMemo WHERE InvoiceNo = 'OTS00001'");
            // Removes the account entry written by the credit refund test.
            Exec("DELETE FROM tbl_MemberAccount WHERE MemberID = 'OC0001'");
            Exec("DELETE FROM tbl_SalesItem WHERE RecNo = 'OTS00001'");
            Exec("DELETE FROM tbl_Sales WHERE RecNo = 'OTS00001'");
            // The temp line tables are keyed by counter, so any lines left on screen at counter
            // '01' by a failed test are dropped here.
            Exec("DELETE FROM tbl_SalesOrderItemTemp WHERE Counter = '01'");
            Exec("DELETE FROM tbl_SalesItemMemoTemp WHERE Counter = '01'");
            Exec("DELETE FROM tbl_ProductDetails WHERE ProductID IN ('OT0001', 'OT0002')");
            // OT003 is the weighed product added by the weighed label test.
            Exec("DELETE FROM tbl_Product WHERE ProductID IN ('OT0001', 'OT0002', 'OT003')");
            // OS0001 is the supplier that the picker test adds.
            Exec("DELETE FROM tbl_Member WHERE MemberID IN ('OC0001', 'OR0001', 'OS0001')");
            Exec("DELETE FROM tbl_Stock WHERE RecNo IN ('OTP00001', 'OTR00001')");
            Exec("DELETE FROM tbl_PurchaseOrder WHERE RecNo = 'OTPO0001'");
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

        /// <summary>
        /// Simulates a key press by passing a KeyEventArgs for key to the handler named by the
        /// string. Modifier combinations such as Keys.L | Keys.Control go in as a single value.
        /// </summary>
        static void Key(Form form, string handler, Keys key)
        {
            Ui.Raise(form, handler, new KeyEventArgs(key));
        }

        // Runs act on the first open form of type T once it shows (a modal dialog the program opens), then closes it.
        static Timer OnDialog<T>(Action<T> act) where T : Form
        {
            // A Windows Forms timer ticks through the message loop, and a modal dialog's
            // ShowDialog pumps that loop. That is why this tick fires while the triggering key
            // handler is still blocked inside the dialog.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault();
                // A dialog that exists but is not shown yet is skipped until a later tick.
                if (dialog == null || !dialog.Visible) return;
                // Stopped before act runs, so a slow act cannot be reentered by another tick.
                timer.Stop();
                // The finally closes the dialog whenever act leaves it open or throws. This lets
                // the blocked ShowDialog return and the test continue.
                try { act(dialog); }
                finally { if (!dialog.IsDisposed && dialog.Visible) dialog.Close(); }
            };
            timer.Start();
            // Callers wrap the timer in using, so it is disposed, and stops polling, even if no
            // dialog ever appeared.
            return timer;
        }

        // Opens a screen through its entry in Main, as the administrator.
        static T FromMain<T>(string entry) where T : Form
        {
            // passUser and passOperator are set before the form is shown.
            var main = new Main { passUser = "ADMIN", passOperator = "Administrator" };
            Ui.Show(main);
            ((SimpleButton)Ui.Get<Control>(main, "panelMenu").Controls[entry]).PerformClick();
            // Processes pending messages so that the form opened by the click is listed in
            // OpenForms.
            Application.DoEvents();
            // Single throws if the click opened none or more than one form of type T.
            return Application.OpenForms.OfType<T>().Single();
        }

        static frmSalesOrder OpenSalesOrder()
        {
            return FromMain<frmSalesOrder>("btnSalesOrder");
        }

        static void Scan(frmSalesOrder form, string code)
        {
            // Setting Text and then sending Enter to the item code box stands in for a scan. The
            // code can be a product id, a barcode or a weighed label.
            Ui.Get<ButtonEdit>(form, "txtItemCode").Text = code;
            Key(form, "txtItemCode_KeyDown", Keys.Enter);
        }

        static void ChooseCustomerAndRep(frmSalesOrder form)
        {
            Ui.Get<ButtonEdit>(form, "txtCustID").Text = Customer;
            Key(form, "txtCustID_KeyDown", Keys.Enter);
            var rep = Ui.Get<ComboBoxEdit>(form, "cmbSalesperson");
            // Picks the first combo entry whose text ends with the salesperson id. First throws if
            // none matches.
            rep.SelectedItem = rep.Properties.Items.Cast<object>().First(i => i.ToString().EndsWith(Rep));
        }

        [Fact]
        public void ASavedSalesOrderKeepsItsLinesAndReservesTheirStock()
        {
            using (var form = OpenSalesOrder())
            {
                // The pen is scanned by id and then by its barcode, so both add to the same line:
                // 2 pens and 1 book give two rows, with 2 on the pen row.
                Scan(form, Pen);
                Scan(form, "955000000001");
                Scan(form, Book);
                var grid = Ui.Get<GridView>(form, "gvSales");
                Assert.Equal(2, grid.RowCount);
                Assert.Equal(2m, Convert.ToDecimal(grid.GetRowCellValue(0, "Qty")));
                // 2 × 2.50 + 1 × 12.00 = 17.00.
                Assert.Equal("RM 17.00", Ui.Get<TileItem>(form, "tileTotalItem").Elements[1].Text);

                // The counter shows the customer and salesperson boxes the save needs.
                Assert.Equal(DevExpress.XtraLayout.Utils.LayoutVisibility.Always, Ui.Get<DevExpress.XtraLayout.LayoutControlItem>(form, "itemCustomer").Visibility);
                ChooseCustomerAndRep(form);
                // F3 saves, and the order number is then read from the label after the "Order # "
                // prefix is stripped.
                Key(form, "frmSalespot_KeyDown", Keys.F3);

                string order = Ui.Get<LabelControl>(form, "lblInvNo").Text.Replace("Order # ", "");
                Assert.Matches("^[0-9]{2}SO[0-9]{5}$", order);
                // A new order is saved with StatusLevel '0'. The cancel test later shows the
                // status '2' that a cancelled order carries.
                Assert.Equal(17m, Convert.ToDecimal(Scalar("SELECT Total FROM tbl_SalesOrder WHERE RecNo = @p0 AND CustomerID = @p1 AND SalespersonID = @p2 AND StatusLevel = '0'", order, Customer, Rep)));
                Assert.Equal(2L, Scalar("SELECT COUNT(*) FROM tbl_SalesOrderItem WHERE RecNo = @p0", order));
                // A successful save empties the grid for the next order.
                Assert.Equal(0, grid.RowCount);

                // The pen's 10 in stock, 2 reserved by the order: a new order may take 8, not 9.
                for (int i = 0; i < 9; i++) Scan(form, Pen);
                // The ninth scan is refused: 8 + 2 reserved would exceed the 10 in stock, so the
                // quantity stays at 8 and the refusal message names the reserved 2.
                Assert.Equal(8m, Convert.ToDecimal(grid.GetRowCellValue(0, "Qty")));
                Assert.Contains(XtraMessageBox.Shown, m => m.StartsWith("Sorry,That Product is Out of Stock Right Now") && m.EndsWith("Reserved Qty : 2"));
                NoErrors();
            }
        }

        /// <summary>
        /// Gives the print handler a 300 × 600 bitmap as its page and page bounds, so the slip is
        /// drawn without a printer. The using statements dispose the bitmap and graphics
        /// afterwards.
        /// </summary>
        static void DrawPage(Form form, string handler)
        {
            using (var bmp = new System.Drawing.Bitmap(300, 600))
            using (var g = System.Drawing.Graphics.FromImage(bmp))
                Ui.Raise(form, handler, new System.Drawing.Printing.PrintPageEventArgs(g, new System.Drawing.Rectangle(0, 0, 300, 600),
                    new System.Drawing.Rectangle(0, 0, 300, 600), new System.Drawing.Printing.PageSettings()));
        }

        static void NoErrors()
        {
            // "Error On Loading" is the message the screens show when a save throws, as the
            // trigger test shows.
            Assert.DoesNotContain(XtraMessageBox.Shown, m => m.StartsWith("Error On Loading"));
        }

        /// <summary>
        /// F3 saves and shows the number. The print test passes F6, which saves and prints the
        /// slip.
        /// </summary>
        static string SaveOrder(frmSalesOrder form, Keys key = Keys.F3)
        {
            ChooseCustomerAndRep(form);
            Key(form, "frmSalespot_KeyDown", key);
            return Ui.Get<LabelControl>(form, "lblInvNo").Text.Replace("Order # ", "");
        }

        [Fact]
        public void AnOrderWhoseLineCannotBeSavedLeavesNothingAndIsSavedOnceWhenRetried()
        {
            // The trigger refuses only book lines. The pen line and the order header are written
            // first, so the counts below show whether those earlier writes were rolled back after
            // the book line failed.
            Exec("CREATE TRIGGER trgOrdersTestsRefuse BEFORE INSERT ON tbl_SalesOrderItem FOR EACH ROW " +
                 "BEGIN IF NEW.ProductID = 'OT0002' THEN SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'line refused'; END IF; END");
            try
            {
                using (var form = OpenSalesOrder())
                {
                    Scan(form, Pen);
                    Scan(form, Book);
                    SaveOrder(form);
                    Assert.Contains(XtraMessageBox.Shown, m => m.StartsWith("Error On Loading"));
                    // No header is left even though the pen line went in before the failure.
                    Assert.Equal(0L, Scalar("SELECT COUNT(*) FROM tbl_SalesOrder WHERE CustomerID = @p0", Customer));
                    // The lines stay on screen, so the same order can be saved again.
                    Assert.Equal(2, Ui.Get<GridView>(form, "gvSales").RowCount);

                    Exec("DROP TRIGGER trgOrdersTestsRefuse");
                    // The retry must write one order with both lines, not a second header next to
                    // a leftover one.
                    Key(form, "frmSalespot_KeyDown", Keys.F3);
                    Assert.Equal(1L, Scalar("SELECT COUNT(*) FROM tbl_SalesOrder WHERE CustomerID = @p0", Customer));
                    Assert.Equal(2L, Scalar("SELECT COUNT(*) FROM tbl_SalesOrderItem i JOIN tbl_SalesOrder o ON o.RecNo = i.RecNo WHERE o.CustomerID = @p0", Customer));
                }
            }
            finally { Exec("DROP TRIGGER IF EXISTS trgOrdersTestsRefuse"); }
        }

        [Fact]
        public void AQuotationIsNumberedApartAndReservesNoStock()
        {
            using (var form = OpenSalesOrder())
            {
                // Index 1 of the order type combo selects quotations, and the form title changes
                // to match.
                Ui.Get<ComboBoxEdit>(form, "cmbOrderType").SelectedIndex = 1;
                Assert.Equal("Quotation", form.Text);
                Scan(form, Pen);
                Scan(form, Pen);
                string quote = SaveOrder(form);
                // Quotations use QT in place of SO, so the two have separate numbering.
                Assert.Matches("^[0-9]{2}QT[0-9]{5}$", quote);
                // OrderType '1' marks a quotation in the saved header.
                Assert.Equal("1", Scalar("SELECT OrderType FROM tbl_SalesOrder WHERE RecNo = @p0", quote));

                // Back to orders: all 10 pens are free.
                Ui.Get<ComboBoxEdit>(form, "cmbOrderType").SelectedIndex = 0;
                for (int i = 0; i < 10; i++) Scan(form, Pen);
                // All 10 pens go on one line, which shows that the 2 quoted pens reserved nothing.
                // The Empty check below also shows that no out-of-stock notice appeared.
                Assert.Equal(10m, Convert.ToDecimal(Ui.Get<GridView>(form, "gvSales").GetRowCellValue(0, "Qty")));
                Assert.Empty(XtraMessageBox.Shown);

                // Switching type with lines on screen asks first, then clears them.
                Ui.Get<ComboBoxEdit>(form, "cmbOrderType").SelectedIndex = 1;
                Assert.Equal("Do you want to change Order Type ? ", XtraMessageBox.Shown.Last());
                Assert.Equal(0L, Scalar("SELECT COUNT(*) FROM tbl_SalesOrderItemTemp WHERE Counter = '01'"));
            }
        }

        [Fact]
        public void AWeighedLabelScannedIntoAQuotationQuotesItsWeight()
        {
            // A product sold by KG with price 10, added only for this test. Clean removes it.
            Exec("INSERT INTO tbl_Product (ProductID, SalesDescription, Unit, Price, Life) VALUES ('OT003', 'Order Test Beef', 'KG', 10, '1')");
            using (var form = OpenSalesOrder())
            {
                // Sets the form's weighing scale flag before the label is scanned.
                Ui.Set(form, "isWEIGHTSCALE", true);
                Ui.Get<ComboBoxEdit>(form, "cmbOrderType").SelectedIndex = 1;
                // "20", the code OT003, then the weight in grams; a not-found notice would be closed.
                using (OnDialog<frmMessageBox>(d => { }))
                    Scan(form, "20OT003001250");
                var grid = Ui.Get<GridView>(form, "gvSales");
                Assert.Equal("OT003", grid.GetRowCellValue(0, "PLU"));
                // Following the label layout in the comment above, 001250 grams becomes a quantity
                // of 1.25.
                Assert.Equal(1.25m, Convert.ToDecimal(grid.GetRowCellValue(0, "Qty")));
                NoErrors();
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
                // Changing the pen's quantity to 4 makes the total 4 × 2.50 + 12.00 = 22.00, which
                // the save below must write.
                grid.SetRowCellValue(0, grid.Columns["Qty"], 4m);
                Assert.Equal(4m, Convert.ToDecimal(grid.GetRowCellValue(0, "Qty")));
                Key(form, "frmSalespot_KeyDown", Keys.F3);
                Assert.Equal(4m, Convert.ToDecimal(Scalar("SELECT SUM(ItemQty) FROM tbl_SalesOrderItem WHERE RecNo = @p0 AND ProductID = @p1", order, Pen)));
                // The edit replaces the order's lines rather than adding to them, so there are
                // still two.
                Assert.Equal(2L, Scalar("SELECT COUNT(*) FROM tbl_SalesOrderItem WHERE RecNo = @p0", order));
                Assert.Equal(22m, Convert.ToDecimal(Scalar("SELECT Total FROM tbl_SalesOrder WHERE RecNo = @p0", order)));

                // Opened again and cancelled with a reason: its stock is free again.
                using (OnDialog<frmOrder>(d => Key(d, "gvMemberList_KeyDown", Keys.Enter)))
                    Key(form, "frmSalespot_KeyDown", Keys.F5);
                Ui.Get<ComboBoxEdit>(form, "cmbStatus").SelectedIndex = 1;
                // Choosing the cancelled status without a reason is refused with the generic
                // message.
                Key(form, "frmSalespot_KeyDown", Keys.F3);
                Assert.Equal("Please Key-in Correct Info", XtraMessageBox.Shown.Last());
                Ui.Get<TextEdit>(form, "txtReason").Text = "Customer changed mind";
                Key(form, "frmSalespot_KeyDown", Keys.F3);
                // A cancelled order carries StatusLevel '2'.
                Assert.Equal("2", Scalar("SELECT StatusLevel FROM tbl_SalesOrder WHERE RecNo = @p0", order));
                // F10 clears the screen, and the 10 pens that follow fit on one line because the
                // cancelled order no longer reserves any.
                Key(form, "frmSalespot_KeyDown", Keys.F10);
                for (int i = 0; i < 10; i++) Scan(form, Pen);
                Assert.Equal(10m, Convert.ToDecimal(grid.GetRowCellValue(0, "Qty")));
                NoErrors();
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
                // F11 raises the focused line by one each press and F12 lowers it by one: 1 → 2 →
                // 3 → 2. Focus is set again before each step.
                Key(form, "frmSalespot_KeyDown", Keys.F11);
                Key(form, "frmSalespot_KeyDown", Keys.F11);
                Assert.Equal(3m, Convert.ToDecimal(grid.GetRowCellValue(0, "Qty")));
                grid.FocusedRowHandle = 0;
                Key(form, "frmSalespot_KeyDown", Keys.F12);
                Assert.Equal(2m, Convert.ToDecimal(grid.GetRowCellValue(0, "Qty")));

                // Below the pen's minimum price of 2.00 the rate is refused; at 2.20 it is taken.
                grid.FocusedRowHandle = 0;
                // 1.50 is below the pen's MinPrice of 2.00, so the rate is refused and the cell
                // goes back to 2.50.
                grid.SetRowCellValue(0, grid.Columns["UnitPrice"], 1.50m);
                Assert.Equal("Rate Should be Greater Than or Equal To Minimum Selling Price of the Product", XtraMessageBox.Shown.Last());
                Assert.Equal(2.5m, Convert.ToDecimal(grid.GetRowCellValue(0, "UnitPrice")));
                grid.FocusedRowHandle = 0;
                grid.SetRowCellValue(0, grid.Columns["UnitPrice"], 2.20m);
                // 2 × 2.20 + 12.00 = 16.40.
                Assert.Equal("RM 16.40", Ui.Get<TileItem>(form, "tileTotalItem").Elements[1].Text);

                // F8 removes the focused line while the delete tile is active (F7 switches it).
                grid.FocusedRowHandle = 1;
                // Row 1 is the book, so the pen remains as the only line.
                Key(form, "frmSalespot_KeyDown", Keys.F8);
                Assert.Equal(1, grid.RowCount);
                Assert.Equal(Pen, grid.GetRowCellValue(0, "PLU"));

                // F10 confirms with the clear-all prompt and then empties both the grid and the
                // counter's temp rows.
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
                // Unknown codes are reported through the form's own frmMessageBox, not
                // XtraMessageBox, so a dialog hook is the only way to see it.
                using (OnDialog<frmMessageBox>(d => notFound = true))
                    Scan(form, "NO-SUCH-CODE");
                Assert.True(notFound);
                Scan(form, Pen);
                // No salesperson is chosen yet, so the save stops at the generic message.
                Key(form, "frmSalespot_KeyDown", Keys.F3);
                Assert.Equal("Please Key-in Correct Info", XtraMessageBox.Shown.Last());
                var rep = Ui.Get<ComboBoxEdit>(form, "cmbSalesperson");
                rep.SelectedItem = rep.Properties.Items.Cast<object>().First(i => i.ToString().EndsWith(Rep));
                Key(form, "frmSalespot_KeyDown", Keys.F3);
                // With a salesperson chosen, a missing customer is the next check.
                Assert.Equal("Please Choose Customer From List", XtraMessageBox.Shown.Last());
                Ui.Get<ButtonEdit>(form, "txtCustID").Text = "OC9999";
                Key(form, "txtCustID_KeyDown", Keys.Enter);
                // An unknown customer id is reported on Enter and is not accepted.
                Assert.Equal("No Record Found", XtraMessageBox.Shown.Last());
                // None of the refused attempts wrote an order.
                Assert.Equal(0L, Scalar("SELECT COUNT(*) FROM tbl_SalesOrder WHERE SalespersonID = @p0", Rep));
            }
        }

        [Fact]
        public void TheOrderSlipGoesToThePrinterAndTheOrderToTheDocumentViewer()
        {
            using (var form = OpenSalesOrder())
            {
                Scan(form, Book);
                // F6 saves and prints, so the number is read back from the database and not from
                // the label.
                SaveOrder(form, Keys.F6);
                string order = (string)Scalar("SELECT MAX(RecNo) FROM tbl_SalesOrder WHERE SalespersonID = @p0", Rep);
                // One book at 12.00.
                Assert.Equal(12m, Convert.ToDecimal(Scalar("SELECT Total FROM tbl_SalesOrder WHERE RecNo = @p0", order)));
                // The slip goes to the page printer (CUPS' PDF printer in CI) without an error.
                Assert.DoesNotContain(XtraMessageBox.Shown, m => m.StartsWith("Error"));

                // The slip's page, drawn on a bitmap, reads the saved order; so does the reprint's copy of
                // the order last saved and shown (F3).
                DrawPage(form, "pdoc_PrintPageReceipt");
                Scan(form, Pen);
                SaveOrder(form);
                // Draws the reprint page after a second order, for the pen, has been saved with
                // F3.
                DrawPage(form, "pdoc_PrintPageReceiptCopy");
                // Refreshes order to the pen order, which is now the latest for the salesperson.
                order = (string)Scalar("SELECT MAX(RecNo) FROM tbl_SalesOrder WHERE SalespersonID = @p0", Rep);

                // Ctrl+L: the viewer, on sales orders, shows the latest one and prints it.
                using (OnDialog<frmTaxInvoice>(d =>
                {
                    // Index 2 of the document combo lists sales orders. The number box must
                    // default to the latest one.
                    Ui.Get<ComboBoxEdit>(d, "cmbDocument").SelectedIndex = 2;
                    Assert.Equal(order, Ui.Get<TextEdit>(d, "txtInvoice").Text);
                    Ui.Raise(d, "btnPrint_Click");
                }))
                    Key(form, "frmSalespot_KeyDown", Keys.L | Keys.Control);
                // Exactly one report was printed, and its text holds the order number, the product
                // and the customer.
                string printed = Assert.Single(XtraReport.Printed);
                Assert.Contains(order, printed);
                Assert.Contains("Order Test Pen", printed);
                Assert.Contains("Order Test Customer", printed);
            }
        }
        // The sale the returns are made against: 4 pens at 2.50 and a book at 12.00 to the customer, paid in cash.
        static void EnterSale()
        {
            // The sale is inserted directly, so product stock is not changed and the pen stays at
            // 10 until a return adds to it.
            Exec("INSERT INTO tbl_Sales (RecNo, InvoiceNo, CurDated, CustomerID, Customer, SalespersonID, Payment, Total, Paid, Counter, Life, EditBy) " +
                 "VALUES ('OTS00001', 'OTS00001', NOW(), 'OC0001', 'Order Test Customer', 'OR0001', 'Cash', 22, 22, '01', '1', 'ADMIN')");
            Exec("INSERT INTO tbl_SalesItem (RecNo, ProductID, ItemQty, UnitPrice, CostPrice, SalespersonID, Life) VALUES " +
                 "('OTS00001', 'OT0001', 4, 2.50, 1.00, 'OR0001', '1'), ('OTS00001', 'OT0002', 1, 12.00, 8.00, 'OR0001', '1')");
        }

        static frmMemo OpenSalesReturn()
        {
            return FromMain<frmMemo>("btnSalesReturn");
        }

        // Loads the sale by its number, the way Enter in the invoice box does.
        static GridView LoadSale(frmMemo form)
        {
            Ui.Get<ButtonEdit>(form, "txtInvoiceNo").Text = Sale;
            Key(form, "txtInvoiceNo_KeyDown", Keys.Enter);
            return Ui.Get<GridView>(form, "gvSalesItem");
        }

        /// <summary>
        /// The row is focused before RetQty is set on it.
        /// </summary>
        static void Return(GridView grid, int row, decimal qty)
        {
            grid.FocusedRowHandle = row;
            grid.SetRowCellValue(row, grid.Columns["RetQty"], qty);
        }

        static string PrinterLog()
        {
            // BXLPDC_LOG names the log file. Without it, the file bxlpdc.log in TMPDIR, or in
            // /tmp, is used. A missing file reads as "".
            string path = Environment.GetEnvironmentVariable("BXLPDC_LOG");
            if (string.IsNullOrEmpty(path)) path = System.IO.Path.Combine(Environment.GetEnvironmentVariable("TMPDIR") ?? "/tmp", "bxlpdc.log");
            return System.IO.File.Exists(path) ? System.IO.File.ReadAllText(path) : "";
        }

        [Fact]
        public void ACreditNoteReturnsGoodsToStockRefundsAndPrints()
        {
            EnterSale();
            using (var form = OpenSalesReturn())
            {
                // The reasons combo holds two entries, which the tests select as "Damaged" and
                // "Wrong Item". Payment starts at Cash.
                Assert.Equal(2, Ui.Get<ComboBoxEdit>(form, "cmbReason").Properties.Items.Count);
                Assert.Equal("Cash", Ui.Get<ComboBoxEdit>(form, "cmbPayment").SelectedItem);

                // F2: the sale is picked from the list of sales.
                using (OnDialog<frmReference>(d =>
                {
                    var list = Ui.Get<GridView>(d, "gvMemberList");
                    list.FocusedRowHandle = Enumerable.Range(0, list.RowCount).First(i => list.GetRowCellValue(i, "InvoiceNo").ToString() == Sale);
                    Key(d, "gvMemberList_KeyDown", Keys.Enter);
                }))
                    Key(form, "frmMemo_KeyDown", Keys.F2);
                var grid = Ui.Get<GridView>(form, "gvSalesItem");
                Assert.Equal(2, grid.RowCount);
                Assert.Equal("Order Test Customer", Ui.Get<TextEdit>(form, "txtName").Text);

                // Returning 3 of the 4 pens at 2.50 gives 7.50.
                Return(grid, 0, 3m);
                Assert.Equal("RM 7.50", Ui.Get<TileItem>(form, "tileTotal").Elements[1].Text);
                // F6 drops lines with no return quantity, so only the pen line is left.
                Key(form, "frmMemo_KeyDown", Keys.F6);
                Assert.Equal(1, grid.RowCount);

                Ui.Get<ComboBoxEdit>(form, "cmbReason").SelectedItem = "Damaged";
                // With a reason chosen, F3 opens the payment panel with the refund amount filled
                // in.
                Key(form, "frmMemo_KeyDown", Keys.F3);
                Assert.True(Ui.Get<GroupControl>(form, "PanelPayment").Visible);
                Assert.Equal("7.50", Ui.Get<TextEdit>(form, "txtPaid").Text);

                // The log's length before saving is recorded, so only the text this save adds is
                // checked.
                int printed = PrinterLog().Length;
                // With the payment panel open, F2 saves the note.
                Key(form, "frmMemo_KeyDown", Keys.F2);
                Assert.Equal("Successful", Ui.Get<LabelControl>(form, "lblMessage").Text);
                string note = (string)Scalar("SELECT RecNo FROM tbl_SalesMemo WHERE InvoiceNo = @p0", Sale);
                Assert.Matches("^[0-9]{2}CN[0-9]{5}$", note);
                Assert.Equal(7.5m, Convert.ToDecimal(Scalar("SELECT Total FROM tbl_SalesMemo WHERE RecNo = @p0 AND Paid = 7.5 AND Payment = 'Cash' AND Reason = 'Damaged'", note)));
                Assert.Equal(3m, Convert.ToDecimal(Scalar("SELECT SUM(ItemQty) FROM tbl_SalesItemMemo WHERE RecNo = @p0 AND ProductID = @p1", note, Pen)));
                // 10 in stock + 3 returned = 13.
                Assert.Equal(13m, Convert.ToDecimal(Scalar("SELECT CurQty FROM tbl_ProductDetails WHERE ProductID = @p0", Pen)));
                string slip = PrinterLog().Substring(printed);
                Assert.Contains(note, slip);
                Assert.Contains("ORDER TEST PEN", slip.ToUpper());
                // The slip's date line is checked in upper case, in dd-MMM-yyyy format for today.
                Assert.Contains("DATE: " + DateTime.Now.ToString("dd-MMM-yyyy").ToUpper(), slip);
                // The grid is emptied after a successful save.
                Assert.Equal(0, grid.RowCount);

                // Ctrl+L: the viewer, on credit notes, shows this one and prints it.
                using (OnDialog<frmTaxInvoice>(d =>
                {
                    // Index 1 of the document combo lists credit notes. It must default to the one
                    // just saved.
                    Ui.Get<ComboBoxEdit>(d, "cmbDocument").SelectedIndex = 1;
                    Assert.Equal(note, Ui.Get<TextEdit>(d, "txtInvoice").Text);
                    Ui.Raise(d, "btnPrint_Click");
                }))
                    Key(form, "frmMemo_KeyDown", Keys.L | Keys.Control);
                Assert.Contains("Order Test Pen", Assert.Single(XtraReport.Printed));
                NoErrors();
            }
        }

        [Fact]
        public void OnlyWhatIsStillReturnableMayBeReturned()
        {
            EnterSale();
            // An earlier credit note has already returned 3 of the 4 pens sold, so only 1 remains
            // returnable.
            Exec("INSERT INTO tbl_SalesMemo (RecNo, InvoiceNo, Memo, Total, Life) VALUES ('OTCN0001', 'OTS00001', '1', 7.5, '1')");
            Exec("INSERT INTO tbl_SalesItemMemo (RecNo, ProductID, ItemQty, UnitPrice, ReturnLevel, Life) VALUES ('OTCN0001', 'OT0001', 3, 2.50, '0', '1')");
            using (var form = OpenSalesReturn())
            {
                var grid = LoadSale(form);
                Assert.Equal(3m, Convert.ToDecimal(grid.GetRowCellValue(0, "RetdQty")));
                Return(grid, 0, 2m);
                // Asking for 2 when 1 remains is not taken: the temp row keeps 0 and the total
                // stays 0.00.
                Assert.Equal(0m, Convert.ToDecimal(Scalar("SELECT RetQty FROM tbl_SalesItemMemoTemp WHERE Counter = '01' AND ProductID = @p0", Pen)));
                Assert.Equal("RM 0.00", Ui.Get<TileItem>(form, "tileTotal").Elements[1].Text);
                Return(grid, 0, 1m);
                // One pen fits, giving 2.50.
                Assert.Equal(1m, Convert.ToDecimal(Scalar("SELECT RetQty FROM tbl_SalesItemMemoTemp WHERE Counter = '01' AND ProductID = @p0", Pen)));
                Assert.Equal("RM 2.50", Ui.Get<TileItem>(form, "tileTotal").Elements[1].Text);

                // The line not returned must go (F6) and a reason be given before the total.
                Key(form, "frmMemo_KeyDown", Keys.F3);
                // Without a reason, F3 stops with this message.
                Assert.Equal("Please Fill Everything To Continue", Ui.Get<LabelControl>(form, "lblMessage").Text);
                Ui.Get<ComboBoxEdit>(form, "cmbReason").SelectedItem = "Wrong Item";
                Key(form, "frmMemo_KeyDown", Keys.F3);
                // The book line has no return quantity, so the total is refused and the payment
                // panel stays hidden.
                Assert.Equal("Please Delete Unwanted Row(s) From Item List", Ui.Get<LabelControl>(form, "lblMessage").Text);
                Assert.False(Ui.Get<GroupControl>(form, "PanelPayment").Visible);

                // The line's delete button takes it off; then the total goes through.
                grid.FocusedRowHandle = 1;
                // Simulates a left click on row 1's Delete cell, which removes that line.
                Ui.Raise(form, "gvSalesItem_RowCellClick", new RowCellClickEventArgs(new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0), 1, grid.Columns["Delete"], null));
                Assert.Equal(1, grid.RowCount);
                Key(form, "frmMemo_KeyDown", Keys.F3);
                Assert.True(Ui.Get<GroupControl>(form, "PanelPayment").Visible);
                Assert.Equal("2.50", Ui.Get<TextEdit>(form, "txtPaid").Text);

                // An unknown invoice loads no lines.
                Key(form, "frmMemo_KeyDown", Keys.F6);
                Ui.Get<ButtonEdit>(form, "txtInvoiceNo").Text = "NO-SUCH-SALE";
                Key(form, "txtInvoiceNo_KeyDown", Keys.Enter);
                Assert.Equal(0, grid.RowCount);
                Assert.Equal("RM 0.00", Ui.Get<TileItem>(form, "tileTotal").Elements[1].Text);
                NoErrors();
            }
        }

        [Fact]
        public void ACreditRefundGoesToTheCustomersAccountAndCashMustCoverTheTotal()
        {
            EnterSale();
            using (var form = OpenSalesReturn())
            {
                var grid = LoadSale(form);
                // One book returned: 12.00.
                Return(grid, 1, 1m);
                Key(form, "frmMemo_KeyDown", Keys.F6);
                Ui.Get<ComboBoxEdit>(form, "cmbReason").SelectedItem = "Damaged";
                Key(form, "frmMemo_KeyDown", Keys.F3);

                Ui.Get<TextEdit>(form, "txtPaid").Text = "10.00";
                // A cash payment of 10.00 does not match the 12.00 total, so F1 refuses and
                // nothing is written.
                Key(form, "frmMemo_KeyDown", Keys.F1);
                Assert.Equal("Check Total", Ui.Get<LabelControl>(form, "lblMessage").Text);
                Assert.Equal(0L, Scalar("SELECT COUNT(*) FROM tbl_SalesMemo WHERE InvoiceNo = @p0", Sale));

                // With Credit and 12.00, the refund is written as a credit on the customer's
                // account, linked to the note by TransNo.
                Ui.Get<ComboBoxEdit>(form, "cmbPayment").SelectedItem = "Credit";
                Ui.Get<TextEdit>(form, "txtPaid").Text = "12.00";
                Key(form, "frmMemo_KeyDown", Keys.F1);
                Assert.Equal("Successful", Ui.Get<LabelControl>(form, "lblMessage").Text);
                Assert.Equal(12m, Convert.ToDecimal(Scalar("SELECT Credit FROM tbl_MemberAccount a JOIN tbl_SalesMemo m ON m.TransNo = a.TransNo WHERE m.InvoiceNo = @p0 AND a.MemberID = @p1", Sale, Customer)));
                // 5 books + 1 returned = 6.
                Assert.Equal(6m, Convert.ToDecimal(Scalar("SELECT CurQty FROM tbl_ProductDetails WHERE ProductID = @p0", Book)));
            }
        }

        [Fact]
        public void AFailedCreditNoteSaveWritesNothingSoTheRetryMakesOneNote()
        {
            EnterSale();
            using (var form = OpenSalesReturn())
            {
                var grid = LoadSale(form);
                Return(grid, 0, 3m);
                Return(grid, 1, 1m);
                Ui.Get<ComboBoxEdit>(form, "cmbReason").SelectedItem = "Damaged";
                Key(form, "frmMemo_KeyDown", Keys.F3);
                // 3 × 2.50 + 1 × 12.00 = 19.50.
                Assert.Equal("19.50", Ui.Get<TextEdit>(form, "txtPaid").Text);

                // The book's line has lost its MRP: its insert fails after the note and the pen's line are written.
                object mrp = grid.GetDataRow(1)["MRP"];
                grid.GetDataRow(1)["MRP"] = DBNull.Value;
                Key(form, "frmMemo_KeyDown", Keys.F2);
                Assert.StartsWith("Error On Loading", XtraMessageBox.Shown.Last());
                // No note, and the pen stock is still 10. The note and the pen's line written
                // before the failure were not kept.
                Assert.Equal(0L, Scalar("SELECT COUNT(*) FROM tbl_SalesMemo WHERE InvoiceNo = @p0", Sale));
                Assert.Equal(10m, Convert.ToDecimal(Scalar("SELECT CurQty FROM tbl_ProductDetails WHERE ProductID = @p0", Pen)));

                grid.GetDataRow(1)["MRP"] = mrp;
                // The retry writes one note and adds the 3 pens once.
                Key(form, "frmMemo_KeyDown", Keys.F2);
                Assert.Equal("Successful", Ui.Get<LabelControl>(form, "lblMessage").Text);
                Assert.Equal(1L, Scalar("SELECT COUNT(*) FROM tbl_SalesMemo WHERE InvoiceNo = @p0", Sale));
                Assert.Equal(13m, Convert.ToDecimal(Scalar("SELECT CurQty FROM tbl_ProductDetails WHERE ProductID = @p0", Pen)));
            }
        }

        [Fact]
        public void AnEmptiedReturnQuantityCountsAsNothingToReturn()
        {
            EnterSale();
            using (var form = OpenSalesReturn())
            {
                var grid = LoadSale(form);
                Return(grid, 0, 3m);
                Return(grid, 1, 1m);
                // Clearing the book's return quantity to DBNull makes the line count as having
                // nothing to return.
                grid.SetRowCellValue(1, grid.Columns["RetQty"], DBNull.Value);
                Ui.Get<ComboBoxEdit>(form, "cmbReason").SelectedItem = "Damaged";
                Key(form, "frmMemo_KeyDown", Keys.F3);
                Assert.Equal("Please Delete Unwanted Row(s) From Item List", Ui.Get<LabelControl>(form, "lblMessage").Text);
                Assert.False(Ui.Get<GroupControl>(form, "PanelPayment").Visible);
                // F6 removes the book line and leaves only the pen.
                Key(form, "frmMemo_KeyDown", Keys.F6);
                Assert.Equal(1, grid.RowCount);
                NoErrors();
            }
        }

        [Fact]
        public void TheNoteIsSavedUnderTheNextNumberShownForTheKindChosen()
        {
            EnterSale();
            using (var form = OpenSalesReturn())
            {
                // Two-digit year, the prefix the note numbers start with.
                string year = DateTime.Now.ToString("yy");
                var number = Ui.Get<LabelControl>(form, "lblCNNo");
                // The first click shows the next number: the year, "CN", then one more than the
                // count of this year's credit notes (Memo '1'), padded to five digits. With 3 such
                // notes, the number ends in CN00004.
                Ui.Raise(form, "lblCNNo_Click");
                Assert.Equal(year + "CN" + (1 + Convert.ToInt32(Scalar("SELECT COUNT(*) FROM tbl_SalesMemo WHERE Memo = '1' AND LEFT(RecNo, 2) = @p0", year))).ToString("00000"), number.Text);
                // A second click puts the caption back.
                Ui.Raise(form, "lblCNNo_Click");
                Assert.Equal("CN / DN No", number.Text);

                // A debit note: the number shown is the one it is saved under.
                Ui.Get<ComboBoxEdit>(form, "cmbCN").SelectedIndex = 0;
                Ui.Raise(form, "lblCNNo_Click");
                string shown = number.Text;
                Assert.StartsWith(year + "DN", shown);
                var grid = LoadSale(form);
                Return(grid, 1, 1m);
                Key(form, "frmMemo_KeyDown", Keys.F6);
                Ui.Get<ComboBoxEdit>(form, "cmbReason").SelectedItem = "Damaged";
                Key(form, "frmMemo_KeyDown", Keys.F3);
                // F1 saves from the payment panel. The saved RecNo must equal the number the label
                // showed before the sale was loaded.
                Key(form, "frmMemo_KeyDown", Keys.F1);
                Assert.Equal("Successful", Ui.Get<LabelControl>(form, "lblMessage").Text);
                Assert.Equal(shown, Scalar("SELECT RecNo FROM tbl_SalesMemo WHERE InvoiceNo = @p0 AND Memo = '0'", Sale));
            }
        }

        [Fact]
        public void TheMiscellaneousInvoiceListsTheSales()
        {
            EnterSale();
            using (var form = OpenSalesReturn())
            {
                bool listed = false;
                using (OnDialog<frmMiscInvoice>(d =>
                {
                    var list = Ui.Get<GridView>(d, "gvInvoice");
                    listed = Enumerable.Range(0, list.RowCount).Any(i => list.GetRowCellValue(i, "InvoiceNo").ToString() == Sale);
                }))
                    Ui.Raise(form, "btnMiscInvoice_Click");
                Assert.True(listed);
            }
        }
        [Fact]
        public void ThePickerListsEachKindOfDocumentAndHandsBackThePickedOne()
        {
            EnterSale();
            // A credit note against the sale, so the Sales Return list has a row.
            Exec("INSERT INTO tbl_SalesMemo (RecNo, InvoiceNo, Memo, CustomerID, CustomerName, Total, Life) VALUES ('OTCN0001', 'OTS00001', '1', 'OC0001', 'Order Test Customer', 7.5, '1')");
            Exec("INSERT INTO tbl_Member (MemberID, MemberType, Company, Life) VALUES ('OS0001', 'Supplier', 'Order Test Supplier', '1')");
            Exec("UPDATE tbl_Member SET Address1 = 'Lot 5' WHERE MemberID = 'OS0001'");
            // Two stock rows for the supplier: CreditNotes '0' appears under Purchase and '1'
            // under Purchase Return.
            Exec("INSERT INTO tbl_Stock (RecNo, CreditNotes, CurDated, VendorID, Total, Status) VALUES ('OTP00001', '0', CURDATE(), 'OS0001', 50, '1'), ('OTR00001', '1', CURDATE(), 'OS0001', 20, '1')");
            Exec("INSERT INTO tbl_PurchaseOrder (RecNo, CurDated, VendorID, Total, Status) VALUES ('OTPO0001', CURDATE(), 'OS0001', 30, '1')");
            // One entry for each kind the picker is opened with. The List kinds also pass a member
            // id. Totals are expected as text with two decimals.
            var kinds = new[]
            {
                new { Order = "Sales", Member = "", No = Sale, Total = "22.00" },
                new { Order = "Sales List", Member = Customer, No = Sale, Total = "22.00" },
                new { Order = "Sales Return", Member = "", No = "OTCN0001", Total = "7.50" },
                new { Order = "Purchase", Member = "", No = "OTP00001", Total = "50.00" },
                new { Order = "Purchase List", Member = "OS0001", No = "OTP00001", Total = "50.00" },
                new { Order = "Purchase Return", Member = "", No = "OTR00001", Total = "20.00" },
                new { Order = "Purchase Order", Member = "", No = "OTPO0001", Total = "30.00" },
            };
            foreach (var kind in kinds)
                using (var picker = new frmReference { passUser = "ADMIN", passOrder = kind.Order, passMemberID = kind.Member })
                {
                    Ui.Show(picker);
                    var list = Ui.Get<GridView>(picker, "gvMemberList");
                    // The Purchase Return list names its number column Invoice, while the others
                    // use InvoiceNo.
                    string column = kind.Order == "Purchase Return" ? "Invoice" : "InvoiceNo";
                    list.FocusedRowHandle = Enumerable.Range(0, list.RowCount).First(i => list.GetRowCellValue(i, column).ToString() == kind.No);
                    Key(picker, "gvMemberList_KeyDown", Keys.Enter);
                    // Enter leaves the choice in static fields, so each pass overwrites what the
                    // previous kind left.
                    Assert.Equal(kind.No, frmReference.pInvoiceNo);
                    Assert.Equal(kind.Total, frmReference.pTotal);
                }

            // "DownloadPurchase" shows a message box ("Processing...") and lists the target's purchases.
            using (var picker = new frmReference { passUser = "ADMIN", passOrder = "DownloadPurchase" })
            {
                bool said = false;
                var timer = new Timer { Interval = 100 };
                // Polls for any visible form whose type name contains MessageBox, so both message
                // box forms are matched, then closes it so that showing the picker can finish.
                timer.Tick += (s, e) =>
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name.Contains("MessageBox") && f.Visible);
                    if (box == null) return;
                    timer.Stop();
                    said = true;
                    box.Close();
                };
                timer.Start();
                Ui.Show(picker);
                // Disposed here; this timer is not inside a using.
                timer.Dispose();
                Assert.True(said);
                Assert.Equal("Purchase Invoice List From Warehouse", picker.Text);
                Assert.True(Ui.Get<GridView>(picker, "gvMemberList").RowCount > 0);
            }

            using (var picker = new frmReference { passUser = "ADMIN", passOrder = "Shipping Address" })
            {
                Ui.Show(picker);
                var list = Ui.Get<GridView>(picker, "gvMemberList");
                // The supplier row is focused by its ID. Pressing the button captioned "   Go   "
                // hands back its id and address.
                list.FocusedRowHandle = Enumerable.Range(0, list.RowCount).First(i => list.GetRowCellValue(i, "ID").ToString() == "OS0001");
                Ui.Raise(picker, "btnShip_ButtonPressed", new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(
                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph) { Caption = "   Go   " }));
                Assert.Equal("OS0001", frmReference.pMemberID);
                // The address comes from the Address1 set on the supplier above.
                Assert.Contains("Lot 5", frmReference.pAddress);
            }
            // No XtraMessageBox was recorded anywhere in this test.
            Assert.Empty(XtraMessageBox.Shown);
        }
        [Fact]
        public void ProductsComeFromThePriceListAndTheCustomerFromTheCustomerList()
        {
            using (var form = OpenSalesOrder())
            {
                var prices = Ui.Get<GridView>(form, "gvPriceList");
                // Enter on the price list row whose PLU Code is the book adds it as the only line.
                prices.FocusedRowHandle = Enumerable.Range(0, prices.RowCount).First(i => prices.GetRowCellValue(i, "PLU Code").ToString() == Book);
                Key(form, "gvPriceList_KeyDown", Keys.Enter);
                var grid = Ui.Get<GridView>(form, "gvSales");
                Assert.Equal(Book, Assert.Single(Enumerable.Range(0, grid.RowCount).Select(i => grid.GetRowCellValue(i, "PLU"))));

                // Ctrl+F9: the customer is picked from the customer list.
                using (OnDialog<frmCustomer>(d =>
                {
                    var list = Ui.Get<GridView>(d, "gvMemberList");
                    list.FocusedRowHandle = Enumerable.Range(0, list.RowCount).First(i => list.GetRowCellValue(i, "ID").ToString() == Customer);
                    Key(d, "gvMemberList_KeyDown", Keys.Enter);
                }))
                    Key(form, "frmSalespot_KeyDown", Keys.F9 | Keys.Control);
                Assert.Equal("Order Test Customer", Ui.Get<TextEdit>(form, "txtCustomerName").Text);
                Assert.True(Ui.Get<TextEdit>(form, "txtCustomerName").ReadOnly);

                // Ctrl+W: back to a walk-in customer.
                Key(form, "frmSalespot_KeyDown", Keys.W | Keys.Control);
                Assert.Equal("", Ui.Get<TextEdit>(form, "txtCustomerName").Text);
                NoErrors();
            }
        }
        [Fact]
        public void ARegisteredShopChargesTaxOnOrdersAndGivesItBackOnReturns()
        {
            Exec("UPDATE tbl_Setup SET isGSTRegistered = 1");
            // Tax code OTSST charges 6 in CGST and 0 in SGST. Only the pen carries it, and Dispose
            // deletes it.
            Exec("INSERT INTO tbl_TaxCode (TaxCode, CGST, SGST, Life) VALUES ('OTSST', 6, 0, '1')");
            Exec("UPDATE tbl_Product SET TaxCode1 = 'OTSST' WHERE ProductID = @p0", Pen);
            using (var form = OpenSalesOrder())
            {
                Scan(form, Pen);
                Scan(form, Pen);
                // Two pens are 5.00, and 6% of that is 0.30.
                Assert.Equal("SST (RM) :0.30", Ui.Get<LabelControl>(form, "lblGST").Text);
                string order = SaveOrder(form);
                // The saved total includes the tax: 5.00 + 0.30 = 5.30.
                Assert.Equal(5.3m, Convert.ToDecimal(Scalar("SELECT Total FROM tbl_SalesOrder WHERE RecNo = @p0", order)));
                // Each line stores the rate (6), not the tax amount.
                Assert.Equal(6m, Convert.ToDecimal(Scalar("SELECT CGST FROM tbl_SalesOrderItem WHERE RecNo = @p0", order)));
            }

            // A taxed sale line (4 pens, 0.60 tax) returned in part: the tax goes back with the goods.
            EnterSale();
            // 0.60 is 6% of the sale's 4 × 2.50 = 10.00.
            Exec("UPDATE tbl_SalesItem SET CGST = 0.60 WHERE RecNo = @p0 AND ProductID = @p1", Sale, Pen);
            using (var form = OpenSalesReturn())
            {
                var grid = LoadSale(form);
                // The return grid shows the line's rate, 6.
                Assert.Equal(6m, Convert.ToDecimal(grid.GetRowCellValue(0, "GST1")));
                Return(grid, 0, 2m);
                // Returning 2 of the pens gives 5.00 plus 0.30 tax = 5.30.
                Assert.Equal("RM 5.30", Ui.Get<TileItem>(form, "tileTotal").Elements[1].Text);
            }
        }
        [Fact]
        public void ADiscountSchemeChosenForALineDiscountsIt()
        {
            Exec("UPDATE tbl_Setup SET isDiscount = 1");
            // OT Promo is a 10% discount (isPercentage 1) on the pen. The finally removes it, and
            // Dispose turns isDiscount off.
            Exec("INSERT INTO tbl_Discount (DiscountName, ProductID, Discount, isPercentage) VALUES ('OT Promo', @p0, 10, 1)", Pen);
            try
            {
                using (var form = OpenSalesOrder())
                {
                    // The book is scanned first, so the pen is row 1 and the discount must land on
                    // the focused row, not on row 0.
                    Scan(form, Book);
                    Scan(form, Pen);
                    var grid = Ui.Get<GridView>(form, "gvSales");
                    Assert.True(grid.Columns["Disc"].Visible);
                    grid.FocusedRowHandle = 1;
                    string product = null;
                    using (OnDialog<frmDiscount>(d =>
                    {
                        product = d.passProductID;
                        var list = Ui.Get<GridView>(d, "gvDiscount");
                        list.FocusedRowHandle = 0;
                        list.ClearSelection();
                        list.SelectRow(0);
                        Key(d, "gvDiscount_KeyDown", Keys.Enter);
                    }))
                        Ui.Raise(form, "btnDiscount_ButtonPressed", new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(
                            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph) { Caption = " % " }));
                    Assert.Equal(Pen, product);
                    Assert.Equal(10m, Convert.ToDecimal(grid.GetRowCellValue(1, "Disc")));
                    // The book line is left without a discount.
                    Assert.Equal(0m, Convert.ToDecimal(grid.GetRowCellValue(0, "Disc")));
                }
            }
            finally { Exec("DELETE FROM tbl_Discount WHERE ProductID = @p0", Pen); }
        }
    }
}
