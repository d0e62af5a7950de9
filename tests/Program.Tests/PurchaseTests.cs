/*
 * Drives the program's purchasing and stock screens through their own event handlers and checks
 * the results in the POS database. The constructor opens company "001", clears leftovers and
 * inserts one supplier, a taxed base product holding 10 in stock and a pack of 6 linked to it;
 * Dispose closes every open form and deletes those rows again, so each test starts from the same
 * numbers. Helpers open a screen from Main's menu panel, pick grid rows, set cells and raise
 * handlers by name, while modal dialogs are handled by a WinForms timer that ticks inside their
 * message loop. Most assertions read single values back with SQL, and xUnit runs the "ui"
 * collection one test at a time.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Quatetro;
using Xunit;

namespace Program.Tests
{
    // Purchasing and stock: each screen is opened from Main's entry for ADMIN, as the program does.
    // The fixture adds one supplier and one product (with a pack of 6) and removes everything
    // the tests write.
    [Collection("ui")]
    public class PurchaseTests : IDisposable
    {
        /// <summary>
        /// Product is the base item sold by KG under tax code TT10 (10%); Pack is a BAG of 6 of it
        /// through DefaultProduct; Pack10, a SACK of 10, is inserted by one test only but removed
        /// by Cleanup in every run. VendorText is how the supplier shows in the vendor combo boxes.
        /// </summary>
        const string Vendor = "TS0001", VendorText = "Test Supplier - TS0001", Product = "TP000001", Pack = "TP000002", Pack10 = "TP000003";

        public PurchaseTests()
        {
            // Every message box is answered Yes without waiting, and Shown is emptied so that
            // Shown.Last() and Assert.Single see only the boxes this test raised.
            XtraMessageBox.AutoAnswer = DialogResult.Yes;
            XtraMessageBox.Shown.Clear();
            new Drop().OpenCompany("001"); // as the login does for the company of App.config
            // Cleanup runs before the inserts too, so rows left by a run that stopped midway
            // cannot collide with them.
            Cleanup();
            Sql("INSERT INTO tbl_Member (MemberID, MemberType, Company, Life) VALUES (@p0, 'Supplier', 'Test Supplier', '1')", Vendor);
            Sql("INSERT INTO tbl_TaxCode (TaxCode, CGST, SGST) VALUES ('TT10', 10, 0)");
            Sql("INSERT INTO tbl_Product (ProductID, Barcode, SalesDescription, Unit, Price, UnitPrice, UnitPriceX, TaxCode2, Life) " +
                "VALUES (@p0, '990001', 'Test Rice', 'KG', 6, 4, 4, 'TT10', '1')", Product);
            Sql("INSERT INTO tbl_Product (ProductID, SalesDescription, Unit, Qty, DefaultProduct, Price, UnitPrice, Life) " +
                "VALUES (@p0, 'Test Rice x6', 'BAG', 6, @p1, 30, 24, '1')", Pack, Product);
            // CurQty 10 at cost 4 is the stock every expected cost averages against, e.g. a
            // purchase of 10 for 55 gives (10 x 4 + 55) / 20 = 4.75; with isAutoPrice the new cost
            // is repriced at ProfitPercent 50.
            Sql("INSERT INTO tbl_ProductDetails (ProductID, CurQty, ProfitPercent, isAutoPrice) VALUES (@p0, 10, 50, 1)", Product);
            // The pack holds no stock of its own; its cost follows the base at 6 x the base cost,
            // repriced at 25% over that.
            Sql("INSERT INTO tbl_ProductDetails (ProductID, ProfitPercent, isAutoPrice) VALUES (@p0, 25, 1)", Pack);
            // "Rice 1kg" is the supplier's own name for the base product, which the purchase
            // order's supplier list and printout show.
            Sql("INSERT INTO tbl_SupplierItem (MemberID, ProductID, ProductName) VALUES (@p0, @p1, 'Rice 1kg')", Vendor, Product);
        }

        public void Dispose()
        {
            // OpenForms is copied with ToList first because disposing a form takes it out of that
            // collection while it is being walked; this also disposes the Main windows each Open
            // call leaves behind.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
            Cleanup();
            // The static switches go back to their defaults so a later test class inherits no auto
            // answers or auto-closed previews from here.
            XtraMessageBox.AutoAnswer = null;
            DevExpress.XtraReports.UI.XtraReport.AutoClosePreview = false;
            DevExpress.XtraPrinting.PrintableComponentLink.AutoClosePreview = false;
        }

        static void Cleanup()
        {
            // Rows go from lines to headers: stock items before stock bills, order items before
            // orders, prices, batches and details before products, then the tax code and the
            // member. The two Temp tables are emptied whole, with no filter.
            Sql("DELETE FROM tbl_StockItem WHERE ProductID IN (@p0, @p1)", Product, Pack);
            Sql("DELETE FROM tbl_Stock WHERE VendorID = @p0", Vendor);
            Sql("DELETE FROM tbl_MemberAccount WHERE MemberID = @p0", Vendor);
            Sql("DELETE FROM tbl_StockItemTemp");
            Sql("DELETE FROM tbl_StockAdjustment WHERE ProductID IN (@p0, @p1)", Product, Pack);
            Sql("DELETE FROM tbl_PurchaseOrderItem WHERE ProductID = @p0", Product);
            Sql("DELETE FROM tbl_PurchaseOrder WHERE VendorID = @p0", Vendor);
            Sql("DELETE FROM tbl_PurchaseOrderItemTemp");
            Sql("DELETE FROM tbl_SupplierItem WHERE MemberID = @p0", Vendor);
            Sql("DELETE FROM tbl_Price WHERE ProductID IN (@p0, @p1, @p2)", Product, Pack, Pack10);
            Sql("DELETE FROM tbl_Batch WHERE ProductID IN (@p0, @p1)", Product, Pack);
            Sql("DELETE FROM tbl_ProductDetails WHERE ProductID IN (@p0, @p1, @p2)", Product, Pack, Pack10);
            Sql("DELETE FROM tbl_Product WHERE ProductID IN (@p0, @p1, @p2)", Product, Pack, Pack10);
            Sql("DELETE FROM tbl_TaxCode WHERE TaxCode = 'TT10'");
            Sql("DELETE FROM tbl_Member WHERE MemberID = @p0", Vendor);
            // BusinessType returns to '0' because the batch test switches it to '2' for the rest
            // of its run.
            Sql("UPDATE tbl_Setup SET BusinessType = '0'");
        }

        static object Sql(string sql, params object[] values) { return Ui.Scalar("POS", sql, values); }

        /// <summary>
        /// Convert.ToDecimal turns the scalar into a decimal so amounts compare with decimal
        /// literals such as 4.75m.
        /// </summary>
        static decimal Dec(string sql, params object[] values) { return Convert.ToDecimal(Sql(sql, values)); }

        /// <summary>
        /// The base product's CurQty, 10 at the start, is the stock figure most tests assert.
        /// </summary>
        static decimal Stock() { return Dec("SELECT CurQty FROM tbl_ProductDetails WHERE ProductID = @p0", Product); }

        // Opens Main for ADMIN and clicks the screen's entry; returns the screen it opened.
        static T Open<T>(string entry) where T : Form
        {
            // The cast assumes the control named by entry in panelMenu is a SimpleButton; clicking
            // it is the menu's own way in.
            var main = new Main { passUser = "ADMIN", passOperator = "Administrator" };
            Ui.Show(main);
            ((SimpleButton)Ui.Get<Control>(main, "panelMenu").Controls[entry]).PerformClick();
            // DoEvents lets the click's window messages run so the new screen is in OpenForms
            // before it is looked up.
            Application.DoEvents();
            // Last takes the newest screen of that type, since a test that enters a second bill
            // still has the first entry screen open.
            return Application.OpenForms.OfType<T>().Last();
        }

        // Raises a KeyDown handler with the key (Enter by default).
        static void Key(object form, string handler, Keys key = Keys.Return)
        {
            // The whole key value goes in as KeyData, so combinations such as Keys.Control |
            // Keys.L reach the handler too.
            Ui.Raise(form, handler, new KeyEventArgs(key));
        }

        // Picks a product in the all-products list and presses Enter on it.
        static void AddProduct(object form, string productId)
        {
            var list = Ui.Get<GridView>(form, "gvPriceList");
            // Every matching row is selected in turn, so the last match wins; with no match the
            // grid keeps its current row and Enter acts on that one.
            for (int r = 0; r < list.RowCount; r++)
                if (list.GetRowCellValue(r, "ProductID").ToString() == productId) { list.ClearSelection(); list.FocusedRowHandle = r; list.SelectRow(r); }
            Key(form, "gvPriceList_KeyDown");
        }

        static void HeaderButton(object form, string group, string caption)
        {
            // First throws when no header button has the caption, so a renamed button fails the
            // test at once.
            var button = Ui.Get<GroupControl>(form, group).CustomHeaderButtons.First(b => b.Properties.Caption == caption);
            Ui.Raise(form, group + "_CustomButtonClick", new DevExpress.XtraBars.Docking2010.BaseButtonEventArgs(button));
        }

        static void Pick(GridView list, int row)
        {
            // Clearing the selection first leaves this row as the only selected one for handlers
            // that read the selection.
            list.ClearSelection();
            list.FocusedRowHandle = row;
            list.SelectRow(row);
        }

        // Puts a value into a cell, as a user does: the cell open in the editor is left first.
        static void SetCell(GridView view, int row, string column, object value)
        {
            view.CloseEditor();
            view.FocusedRowHandle = row;
            view.SetRowCellValue(row, view.Columns[column], value);
            // DoEvents lets the grid's queued change events run, so totals that depend on the cell
            // are up to date before the next step.
            Application.DoEvents();
        }

        // A purchase of qty x rate of the product on the entry screen, saved with the Save button.
        static frmStockEntry EnterPurchase(string billNo, decimal qty, decimal rate, string productId = Product)
        {
            var form = Open<frmStockEntry>("btnPurchaseEntry");
            Ui.Get<ComboBoxEdit>(form, "cmbVendor").SelectedItem = VendorText;
            Ui.Get<TextEdit>(form, "txtBillNo").Text = billNo;
            AddProduct(form, productId);
            var grid = Ui.Get<GridView>(form, "gvStock");
            SetCell(grid, 0, "PurchaseQty", qty);
            SetCell(grid, 0, "UnitPrice", rate);
            // btnRound_Click is the last step before saving; the first test reads the 55.00 grand
            // total right after it, and the caller then saves with btnSave_Click or F5.
            Ui.Raise(form, "btnRound_Click");
            return form;
        }

        [Fact]
        public void APurchaseIsSavedAndRaisesStockCostAndPrice()
        {
            var form = EnterPurchase("INV-1", 10, 5);
            // 10 x 5 = 50 plus 10% tax = 55.00.
            Assert.Equal("55.00", Ui.Get<TextEdit>(form, "txtGTotal").Text);
            Ui.Raise(form, "btnSave_Click");
            Assert.Equal("Purchase Details Added Successfully", Ui.Get<LabelControl>(form, "lblMessage").Text);
            Assert.Equal(55m, Dec("SELECT Total FROM tbl_Stock WHERE VendorID = @p0 AND BillNo = 'INV-1'", Vendor));
            Assert.Equal(10m, Dec("SELECT PurchaseQty FROM tbl_StockItem WHERE ProductID = @p0", Product));
            // The 10 already held plus the 10 bought.
            Assert.Equal(20m, Stock());
            // cost: (10 x 4 + 55) / 20 = 4.75; retail price 50% over cost; the pack of 6 at 25% over 6 x cost
            Assert.Equal(4.75m, Dec("SELECT UnitPrice FROM tbl_Product WHERE ProductID = @p0", Product));
            // 4.75 x 1.5 = 7.125, stored as 7.13.
            Assert.Equal(7.13m, Dec("SELECT Price FROM tbl_Product WHERE ProductID = @p0", Product));
            // 6 x 4.75 = 28.50, and 28.50 x 1.25 = 35.625, stored as 35.63.
            Assert.Equal(35.63m, Dec("SELECT Price FROM tbl_Product WHERE ProductID = @p0", Pack));
            // The supplier is owed the bill total: credit minus debit on the member account is 55.
            Assert.Equal(55m, Dec("SELECT Credit - Debit FROM tbl_MemberAccount WHERE MemberID = @p0", Vendor));
            // No lines remain in tbl_StockItemTemp once the bill is saved.
            Assert.Equal(0m, Dec("SELECT COUNT(*) FROM tbl_StockItemTemp"));
        }
    
        [Fact]
        public void APaymentToTheSupplierIsNumberedOnFromTheLastAccountNumberNotThePurchase()
        {
            Ui.Raise(EnterPurchase("INV-1", 10, 5), "btnSave_Click");
            // the purchase's entry is "T" + its number ("T26PI00001"); the payment takes the next "T0000001" number
            string last = Convert.ToString(Sql("SELECT MAX(TransNo) FROM tbl_MemberAccount WHERE TransNo REGEXP '^T[0-9]{7}$' AND MemberID <> @p0", Vendor));
            // With no such number the count starts at 0 and the next is T0000001; otherwise, e.g.,
            // T0000041 is followed by T0000042, padded to seven digits by "D7".
            string next = "T" + ((last == "" ? 0 : int.Parse(last.Substring(1))) + 1).ToString("D7");
            var form = Open<frmMemberAccount>("btnMemberAccounts");
            Ui.Get<ComboBoxEdit>(form, "cmbMemberType").SelectedItem = "Supplier";
            var members = Ui.Get<GridView>(form, "gvMember");
            // Focus is moved away first so that picking the vendor's row is a change of focused
            // row even when that row was row 0.
            members.FocusedRowHandle = -1;
            for (int r = 0; r < members.RowCount; r++)
                if (members.GetRowCellValue(r, "ID").ToString() == Vendor) Pick(members, r);
            // The first option is taken as a payment to the supplier, for the 55 the purchase left
            // owing.
            Ui.Get<ComboBoxEdit>(form, "cmbOption").SelectedIndex = 0;
            Ui.Get<TextEdit>(form, "txtAmt").Text = "55";
            Ui.Get<TextEdit>(form, "txtDescription").Text = "Paid INV-1";
            Ui.Raise(form, "btnProceed_Click");
            Assert.Equal(next, Sql("SELECT TransNo FROM tbl_MemberAccount WHERE MemberID = @p0 AND Description = 'Paid INV-1'", Vendor));
        }

        [Fact]
        public void APurchaseOfALockedPriceProposesItInThePriceBookWhereItIsApplied()
        {
            // Both the base product and the pack are price-locked before the purchase.
            Sql("UPDATE tbl_ProductDetails SET isPriceLock = 1 WHERE ProductID IN (@p0, @p1)", Product, Pack);
            Ui.Raise(EnterPurchase("INV-1", 10, 5), "btnSave_Click");
            // the cost moves to 4.75 as ever, the locked prices stay until approved
            Assert.Equal(4.75m, Dec("SELECT UnitPrice FROM tbl_Product WHERE ProductID = @p0", Product));
            // The locked prices stay at the 6 and 30 inserted by the constructor.
            Assert.Equal(6m, Dec("SELECT Price FROM tbl_Product WHERE ProductID = @p0", Product));
            Assert.Equal(30m, Dec("SELECT Price FROM tbl_Product WHERE ProductID = @p0", Pack));

            var book = Open<frmPriceBook>("btnPriceBook");
            // "Auto Price" lists the proposals waiting for approval: one for the base product and
            // one for the pack.
            HeaderButton(book, "groupPriceBook", "Auto Price");
            var grid = Ui.Get<GridView>(book, "gvPriceList");
            Assert.Equal(2, grid.RowCount);
            for (int r = 0; r < grid.RowCount; r++)
                if (grid.GetRowCellValue(r, "PLU Code").ToString() == Product) Pick(grid, r);
            // The proposed 7.13 is the new cost 4.75 x 1.5; SPD 1.13 is its gap over the current
            // price of 6.
            Assert.Equal(7.13m, Convert.ToDecimal(grid.GetFocusedRowCellValue("New Price")));
            Assert.Equal(1.13m, Convert.ToDecimal(grid.GetFocusedRowCellValue("SPD")));
            var buttons = ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)grid.Columns["PurchaseNo"].ColumnEdit).Buttons;
            // Button 0 of the PurchaseNo column's editor applies the focused row's proposal, and
            // the screen reports "Succeed".
            Ui.Raise(book, "btnOK_ButtonPressed", new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(buttons[0]));
            Assert.Equal("Succeed", XtraMessageBox.Shown.Last());
            Assert.Equal(7.13m, Dec("SELECT Price FROM tbl_Product WHERE ProductID = @p0", Product));
            // Once applied, the base product's row leaves the list and the pack's 35.63 proposal
            // is left as row 0.
            Assert.Equal(Pack, grid.GetRowCellValue(0, "PLU Code"));
            Assert.Equal(35.63m, Convert.ToDecimal(grid.GetRowCellValue(0, "New Price")));
        }

        [Fact]
        public void APurchaseReturnIsSavedAndLowersStock()
        {
            var form = Open<frmPurchaseReturn>("btnPurchaseReturn");
            // The return needs no bill number here; the product is picked from the all-products
            // list as in a purchase.
            Ui.Get<ComboBoxEdit>(form, "cmbVendor").SelectedItem = VendorText;
            AddProduct(form, Product);
            var grid = Ui.Get<GridView>(form, "gvStock");
            SetCell(grid, 0, "PurchaseQty", 2m);
            // Each return is saved with F4 then F5 on the screen's frmStockEntry_KeyDown handler.
            Key(form, "frmStockEntry_KeyDown", Keys.F4);
            Key(form, "frmStockEntry_KeyDown", Keys.F5);
            Assert.Equal("Purchase Return Details Added Successfully", Ui.Get<LabelControl>(form, "lblMessage").Text);
            // two at the cost rate 4 plus 10% tax go back: 8.80 off what is owed
            Assert.Equal(8.8m, Dec("SELECT Total FROM tbl_Stock WHERE VendorID = @p0 AND CreditNotes = '1'", Vendor));
            // 10 - 2 = 8 in stock.
            Assert.Equal(8m, Stock());
            // A return with no purchase before it leaves the supplier's account at -8.80.
            Assert.Equal(-8.8m, Dec("SELECT Credit - Debit FROM tbl_MemberAccount WHERE MemberID = @p0", Vendor));
        }
    
        [Fact]
        public void APurchaseOrderIsSavedAndLoadedAgainWithoutMovingStock()
        {
            var form = Open<frmPurchaseOrder>("btnPurchaseOrder");
            // Refresh loads the screen's lists before the supplier is chosen.
            HeaderButton(form, "groupCustomer", "Refresh");
            Ui.Get<ComboBoxEdit>(form, "cmbVendor").SelectedItem = VendorText;
            var supplierList = Ui.Get<GridView>(form, "gvProductListSupplier");
            // Row 0 of the supplier's list carries the name from tbl_SupplierItem, not the
            // product's sales description.
            Assert.Equal("Rice 1kg", supplierList.GetRowCellValue(0, "ProductName"));
            Pick(supplierList, 0);
            Key(form, "gvProductListSupplier_KeyDown");
            var grid = Ui.Get<GridView>(form, "gvPurchaseOrder");
            SetCell(grid, 0, "PurchaseQty", 12m);
            // The line is priced at the product's cost: 12 x 4 = 48 plus 10% = 52.80.
            Assert.Equal(52.8m, Convert.ToDecimal(grid.GetRowCellValue(0, "Total")));
            Ui.Raise(form, "btnRound_Click");
            // shipped to a member picked from the shipping address list
            Sql("UPDATE tbl_Member SET Address1 = 'Lot 5' WHERE MemberID = @p0", Vendor);
            // Choosing index 1 of cmbShipTo opens frmReference modally; the timer in WithDialog
            // focuses the supplier's row in it and presses its ship button with a "   Go   "
            // caption, which closes the picker.
            WithDialog<frmReference>(picker =>
            {
                var list = Ui.Get<GridView>(picker, "gvMemberList");
                list.FocusedRowHandle = Enumerable.Range(0, list.RowCount).First(i => list.GetRowCellValue(i, "ID").ToString() == Vendor);
                Ui.Raise(picker, "btnShip_ButtonPressed", new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(
                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph) { Caption = "   Go   " }));
            }, () => Ui.Get<ComboBoxEdit>(form, "cmbShipTo").SelectedIndex = 1);
            Key(form, "frmPurchaseOrder_KeyDown", Keys.F5);
            Assert.Equal("Purchase Order Details Added Successfully", Ui.Get<LabelControl>(form, "lblMessage").Text);
            // The order is found by its supplier and its total of 52.8.
            string po = Sql("SELECT RecNo FROM tbl_PurchaseOrder WHERE VendorID = @p0 AND Total = 52.8", Vendor).ToString();
            Assert.Equal(12m, Dec("SELECT PurchaseQty FROM tbl_PurchaseOrderItem WHERE RecNo = @p0", po));
            // Saving an order leaves stock at 10.
            Assert.Equal(10m, Stock());

            // F8 edit mode, the picker hands back the order: it is loaded onto the screen again
            Key(form, "frmPurchaseOrder_KeyDown", Keys.F8);
            // orderClosed is called directly with the order number left in the picker's static
            // pInvoiceNo, as when the picker closes.
            frmReference.pInvoiceNo = po;
            form.orderClosed(null, null);
            Assert.Equal(VendorText, Ui.Get<ComboBoxEdit>(form, "cmbVendor").SelectedItem);
            Assert.Equal(12m, Convert.ToDecimal(grid.GetRowCellValue(0, "PurchaseQty")));
            // The shipping member saved on the order is the supplier itself.
            Assert.Equal(Vendor, Sql("SELECT ShipID FROM tbl_PurchaseOrder WHERE RecNo = @p0", po));
            Assert.Contains("Lot 5", Ui.Get<MemoEdit>(form, "txtShipAddress").Text);

            // the line changed and saved [F7], then the order [F5]
            SetCell(grid, 0, "PurchaseQty", 15m);
            // F7 writes the changed line and reports "Updated Successfully!"; the order header is
            // only rewritten by the F5 that follows.
            Key(form, "frmPurchaseOrder_KeyDown", Keys.F7);
            Assert.Equal("Updated Successfully!", XtraMessageBox.Shown.Last());
            Ui.Raise(form, "btnRound_Click");
            Key(form, "frmPurchaseOrder_KeyDown", Keys.F5);
            Assert.Equal("Purchase Order Details have been Updated Successfully", Ui.Get<LabelControl>(form, "lblMessage").Text);
            // 15 x 4 = 60 plus 10% = 66.
            Assert.Equal(66m, Dec("SELECT Total FROM tbl_PurchaseOrder WHERE RecNo = @p0", po));
            Assert.Equal(15m, Dec("SELECT PurchaseQty FROM tbl_PurchaseOrderItem WHERE RecNo = @p0", po));
        }
    
        [Fact]
        public void APurchaseOrderOpensWithItsListsTakesLinesFromBothAndIsPrinted()
        {
            // The pack is flagged isPurchase before the screen loads its lists.
            Sql("UPDATE tbl_Product SET isPurchase = 1 WHERE ProductID = @p0", Pack);
            var form = Open<frmPurchaseOrder>("btnPurchaseOrder");
            var vendor = Ui.Get<ComboBoxEdit>(form, "cmbVendor");
            Assert.Contains(VendorText, vendor.Properties.Items.Cast<object>());
            // A new order starts on today's date.
            Assert.Equal(DateTime.Today, Ui.Get<DateEdit>(form, "dtDate").DateTime.Date);
            vendor.SelectedItem = VendorText;
            Pick(Ui.Get<GridView>(form, "gvProductListSupplier"), 0);
            Key(form, "gvProductListSupplier_KeyDown");
            // Ctrl+F9's button: the pack from the list of all products
            Ui.Raise(form, "btnChangeProductList_Click");
            AddProduct(form, Pack);
            var grid = Ui.Get<GridView>(form, "gvPurchaseOrder");
            // Row 0 is the base product from the supplier's list, row 1 the pack.
            Assert.Equal(2, grid.RowCount);
            SetCell(grid, 1, "PurchaseQty", 2m);
            // The pack has no tax code, so 2 x 24 = 48; with the base line's 1 x 4 + 10% = 4.40
            // the order comes to 52.40.
            SetCell(grid, 1, "UnitPrice", 24m);
            Ui.Raise(form, "btnRound_Click");
            Key(form, "frmPurchaseOrder_KeyDown", Keys.F5);
            Assert.Equal("Purchase Order Details Added Successfully", Ui.Get<LabelControl>(form, "lblMessage").Text);
            string po = Sql("SELECT RecNo FROM tbl_PurchaseOrder WHERE VendorID = @p0", Vendor).ToString();

            // Ctrl+L previews the order just saved (or shows the error that stops it)
            string preview = null;
            // The count of boxes shown so far tells the timer whether the print step raised a new
            // one.
            int boxes = XtraMessageBox.Shown.Count;
            var timer = new Timer { Interval = 100 };
            // Every 100 ms on the UI thread: the visible preview window's text is taken and that
            // window closed; then the frmTaxInvoice viewer is closed once text was taken or a new
            // box appeared.
            timer.Tick += (s, e) =>
            {
                Form window = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "PreviewWindow" && f.Visible);
                if (window != null) { preview = window.Controls[0].Text; window.Close(); return; }
                var viewer = Application.OpenForms.OfType<frmTaxInvoice>().FirstOrDefault(f => f.Visible);
                if (viewer != null && (preview != null || XtraMessageBox.Shown.Count > boxes)) { timer.Stop(); viewer.Close(); }
            };
            timer.Start();
            // Ctrl+L does not return until the viewer closes, so the timer above must close it.
            Key(form, "frmPurchaseOrder_KeyDown", Keys.Control | Keys.L);
            timer.Dispose();
            // The preview text carries the order number, supplier, the two lines with their
            // quantities and units, and the 52.40 total.
            Assert.Contains(po, preview);
            Assert.Contains("Test Supplier", preview);
            Assert.Contains("Rice 1kg", preview);
            Assert.Contains("1 KG", preview);
            Assert.Contains("Test Rice x6", preview);
            Assert.Contains("2 BAG", preview);
            Assert.Contains("52.40", preview);
        }

        // Clicks the row whose column holds the value (first another one, when it is the row focused already).
        static void FocusProduct(GridView list, string column, string productId)
        {
            // When the matching row is already focused, another row is picked first so a real
            // focus change reaches the screen; this needs at least two rows in that case.
            if (list.GetRowCellValue(list.FocusedRowHandle, column).ToString() == productId) Pick(list, list.FocusedRowHandle == 0 ? 1 : 0);
            // Every matching row is picked in turn, so the last match ends up focused.
            for (int r = 0; r < list.RowCount; r++)
                if (list.GetRowCellValue(r, column).ToString() == productId) Pick(list, r);
            // DoEvents lets the focus-change handlers fill the screen's detail boxes before the
            // caller reads them.
            Application.DoEvents();
        }

        [Fact]
        public void AStockTakeSetsTheCountedStock()
        {
            var form = Open<frmStockAdjust>("btnStockAdjustment");
            FocusProduct(Ui.Get<GridView>(form, "gvPriceList"), "PLU Code", Product);
            // txtComputer shows the recorded stock of 10 for the focused product.
            Assert.Equal("10", Ui.Get<TextEdit>(form, "txtComputer").Text);
            Ui.Get<TextEdit>(form, "txtManual").Text = "7";
            Ui.Get<TextEdit>(form, "txtDesc").Text = "Damaged";
            // The counted 7 with a reason is adjusted in one click.
            Ui.Raise(form, "btnAdjust_Click");
            Assert.Equal("Stock Adjustment made Successfully", XtraMessageBox.Shown.Last());
            // Stock is set to the count, not lowered by it: 7, not 10 - 7.
            Assert.Equal(7m, Stock());
            Assert.Equal("ADMIN", Sql("SELECT EditBy FROM tbl_StockAdjustment WHERE ProductID = @p0", Product));
            var latest = Ui.Get<GridView>(form, "gvAdjust");
            // The newest adjustment row shows recorded C minus counted M: 10 - 7 = 3.
            Assert.Equal(3m, Convert.ToDecimal(latest.GetRowCellValue(0, "C")) - Convert.ToDecimal(latest.GetRowCellValue(0, "M")));
        }
    
        [Fact]
        public void OpeningStockIsSavedIntoStockAndCost()
        {
            var form = Open<frmPreStock>("btnOpeningStock");
            var grid = Ui.Get<GridView>(form, "gvPriceList");
            FocusProduct(grid, "ProductID", Product);
            // Edit [F3] opens the grid's opening stock cells for the focused row.
            HeaderButton(form, "groupPreStock", "Edit [F3]");
            SetCell(grid, grid.FocusedRowHandle, "Qty", 5m);
            SetCell(grid, grid.FocusedRowHandle, "PreRate", 2m);
            HeaderButton(form, "groupPreStock", "Save [F2]");
            Assert.Equal("Updated Successfully!", XtraMessageBox.Shown.Last());
            // 10 + 5 opening stock = 15.
            Assert.Equal(15m, Stock());
            Assert.Equal(5m, Dec("SELECT PreQty FROM tbl_ProductDetails WHERE ProductID = @p0", Product));
            // cost (10 x 4 + 5 x 2) / 15; the pack follows at 6 x cost
            Assert.Equal(3.333m, Dec("SELECT UnitPrice FROM tbl_Product WHERE ProductID = @p0", Product));
            // The pack's cost is six times the rounded 3.333, giving 19.998, not 20.
            Assert.Equal(19.998m, Dec("SELECT UnitPrice FROM tbl_Product WHERE ProductID = @p0", Pack));

            // Previews close by themselves and Previewed collects their text, so the export can be
            // read without a window left open.
            DevExpress.XtraPrinting.PrintableComponentLink.AutoClosePreview = true;
            DevExpress.XtraPrinting.PrintableComponentLink.Previewed.Clear();
            HeaderButton(form, "groupPreStock", "Export [F1]");
            // Assert.Single checks that Export [F1] produced exactly one preview.
            string list = Assert.Single(DevExpress.XtraPrinting.PrintableComponentLink.Previewed);
            Assert.Contains("PREVIOUS STOCK REPORT", list);
            Assert.Contains("Test Rice", list);
        }

        [Fact]
        public void AnUnchangedOpeningStockIsNotPostedAgain()
        {
            var form = Open<frmPreStock>("btnOpeningStock");
            var grid = Ui.Get<GridView>(form, "gvPriceList");
            FocusProduct(grid, "ProductID", Product);
            HeaderButton(form, "groupPreStock", "Edit [F3]");
            SetCell(grid, grid.FocusedRowHandle, "Qty", 5m);
            SetCell(grid, grid.FocusedRowHandle, "PreRate", 2m);
            HeaderButton(form, "groupPreStock", "Save [F2]");
            Assert.Equal("Updated Successfully!", XtraMessageBox.Shown.Last());
            // The number of price history rows after the first save is the baseline the later
            // presses must keep.
            decimal history = Dec("SELECT COUNT(*) FROM tbl_Price WHERE ProductID = @p0", Product);
            // Save [F2] saves on every other press: the second refreshes the totals, the third saves
            HeaderButton(form, "groupPreStock", "Save [F2]");
            HeaderButton(form, "groupPreStock", "Save [F2]");
            // Saving the same figures again reports "Failed! Not Updated".
            Assert.Equal("Failed! Not Updated", XtraMessageBox.Shown.Last());
            // Stock stays at 15 and no price history row is added, so the opening stock is not
            // posted twice.
            Assert.Equal(15m, Stock());
            Assert.Equal(history, Dec("SELECT COUNT(*) FROM tbl_Price WHERE ProductID = @p0", Product));
        }
    
        // Runs a handler that opens a modal form of type T; act gets that form once it is shown and
        // must close it.
        static void WithDialog<T>(Action<T> act, Action open) where T : Form
        {
            // The timer ticks on the UI thread, and those ticks also run inside the modal loop
            // open() starts, which is how act reaches the dialog while open() is still blocked.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var f = Application.OpenForms.OfType<T>().FirstOrDefault();
                // Stopping before act keeps a later tick from running act a second time; if act
                // leaves the form open, open() never returns.
                if (f != null && f.Visible) { timer.Stop(); act(f); }
            };
            timer.Start();
            open();
            // Stop again after open() for the case where no dialog of type T was ever shown.
            timer.Stop();
        }

        [Fact]
        public void ThePurchaseReportListsTheBillAndPrintsIt()
        {
            Ui.Raise(EnterPurchase("INV-9", 3, 5), "btnSave_Click");
            // The test's only saved bill, so its RecNo is the one the report must list.
            string recNo = Sql("SELECT RecNo FROM tbl_Stock WHERE VendorID = @p0", Vendor).ToString();
            var form = Open<frmStockSummary>("btnStockSummary");
            Ui.Get<ComboBoxEdit>(form, "cmbFilter").SelectedIndex = 0;
            Ui.Get<ComboBoxEdit>(form, "cmbSearch").SelectedIndex = 1;
            // The filter and search choices are set before btnReport_Click fills gvStockSummary.
            Ui.Raise(form, "btnReport_Click");
            var grid = Ui.Get<GridView>(form, "gvStockSummary");
            FocusProduct(grid, "RecNo", recNo);
            Assert.Equal(recNo, grid.GetFocusedRowCellValue("RecNo"));
            // 3 x 5 = 15 plus 10% = 16.50.
            Assert.Equal(16.5m, Convert.ToDecimal(grid.GetFocusedRowCellValue("Total")));
            DevExpress.XtraPrinting.PrintableComponentLink.AutoClosePreview = true;
            DevExpress.XtraPrinting.PrintableComponentLink.Previewed.Clear();
            Ui.Raise(form, "btnExport_Click");
            // The export previews one text, titled "PURCHASE REPORT".
            Assert.Contains("PURCHASE REPORT", Assert.Single(DevExpress.XtraPrinting.PrintableComponentLink.Previewed));

            DevExpress.XtraReports.UI.XtraReport.AutoClosePreview = true;
            DevExpress.XtraReports.UI.XtraReport.Printed.Clear();
            // btnBillReport_Click opens frmBillReport modally; the dialog prints and closes
            // itself, and Printed collects the printed text.
            WithDialog<frmBillReport>(bill => { Ui.Raise(bill, "btnPrint_Click"); bill.Close(); }, () => Ui.Raise(form, "btnBillReport_Click"));
            string printed = Assert.Single(DevExpress.XtraReports.UI.XtraReport.Printed);
            Assert.Contains(recNo, printed);
            Assert.Contains("INV-9", printed);
            Assert.Contains("Test Rice", printed);
        }
    
        /// <summary>
        /// CreditNotes '0' marks purchases and '1' returns, as the return queries in these tests
        /// read them.
        /// </summary>
        static string SavedPurchase() { return Sql("SELECT RecNo FROM tbl_Stock WHERE VendorID = @p0 AND CreditNotes = '0'", Vendor).ToString(); }

        // F8 (edit mode), then the saved purchase's number typed into the entry box with Enter.
        static void LoadSaved(Form form, string recNo)
        {
            // F8 puts the entry screen into edit mode, where txtEntryNo takes a saved bill's
            // number.
            Key(form, "frmStockEntry_KeyDown", Keys.F8);
            Ui.Get<TextEdit>(form, "txtEntryNo").Text = recNo;
            Key(form, "txtEntryNo_KeyDown");
        }

        [Fact]
        public void ASavedPurchaseIsEditedOnlyWithTheRightsAndMovesStockByTheChange()
        {
            // A user without admin, bill-edit or date-edit rights gets a screen that F8 and a
            // double click on the date label do not unlock; using disposes it before the ADMIN
            // screen opens.
            using (var clerk = new frmStockEntry { passUser = "ADMIN", passAdmin = false, passEditBills = "0", passEditDate = "0" })
            {
                Ui.Show(clerk);
                Key(clerk, "frmStockEntry_KeyDown", Keys.F8);
                bool dateOpen = Ui.Get<Control>(clerk, "dtDate").Enabled;
                Ui.Raise(clerk, "lblDate_DoubleClick");
                Assert.False(Ui.Get<Control>(clerk, "txtEntryNo").Visible);
                // The date editor's enabled state after the double click is the same as before it.
                Assert.Equal(dateOpen, Ui.Get<Control>(clerk, "dtDate").Enabled);
            }
            var form = EnterPurchase("INV-1", 10, 5);
            Ui.Raise(form, "btnSave_Click");
            LoadSaved(form, SavedPurchase());
            var grid = Ui.Get<GridView>(form, "gvStock");
            // Loading brings back the saved quantity of 10.
            Assert.Equal(10m, Convert.ToDecimal(grid.GetRowCellValue(0, "PurchaseQty")));
            SetCell(grid, 0, "PurchaseQty", 12m);
            // F7 moves stock by the change at once, before the bill is saved again with F5.
            Key(form, "frmStockEntry_KeyDown", Keys.F7);
            Assert.Equal("Updated Successfully!", XtraMessageBox.Shown.Last());
            // the saved 10 at 55 come out and 12 at 66 go in: 22 at (10 x 4 + 66) / 22
            Assert.Equal(22m, Stock());
            // 106 / 22 = 4.8181..., stored as 4.818.
            Assert.Equal(4.818m, Dec("SELECT UnitPrice FROM tbl_Product WHERE ProductID = @p0", Product));
            Ui.Raise(form, "btnRound_Click");
            Key(form, "frmStockEntry_KeyDown", Keys.F5);
            Assert.Equal("Purchase Details have been Updated Successfully", Ui.Get<LabelControl>(form, "lblMessage").Text);
            // 12 x 5 = 60 plus 10% = 66.
            Assert.Equal(66m, Dec("SELECT Total FROM tbl_Stock WHERE RecNo = @p0", SavedPurchase()));
            // The supplier's account is rewritten to the new total, not added to.
            Assert.Equal(66m, Dec("SELECT Credit FROM tbl_MemberAccount WHERE MemberID = @p0", Vendor));
        }

        [Fact]
        public void APurchaseOfTheTargetDatabaseIsReceivedIntoTheEntryScreen()
        {
            var form = EnterPurchase("INV-7", 4, 5);
            Ui.Raise(form, "btnSave_Click");
            // Receive switches the entry screen to taking in a purchase, with the group caption
            // below.
            HeaderButton(form, "groupCustomer", "Receive");
            Assert.Equal("Receive Purchase From Warehouse / HQ", Ui.Get<GroupControl>(form, "groupCustomer").Text);
            // the picker says "Processing..." (closed here), then lists the target's purchases
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name.Contains("MessageBox") && f.Visible);
                if (box != null) { box.Close(); return; }
                var picker = Application.OpenForms.OfType<frmReference>().FirstOrDefault(f => f.Visible);
                if (picker == null) return;
                timer.Stop();
                var list = Ui.Get<GridView>(picker, "gvMemberList");
                list.FocusedRowHandle = Enumerable.Range(0, list.RowCount).First(i => list.GetRowCellValue(i, "InvoiceNo").ToString() == SavedPurchase());
                // btnPH_ButtonPressed gets a glyph button captioned "   Go   ", which hands the
                // focused purchase back to the entry screen.
                Ui.Raise(picker, "btnPH_ButtonPressed", new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(
                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph) { Caption = "   Go   " }));
            };
            timer.Start();
            // The entry box's button opens the picker and does not return until the timer has made
            // it close.
            Ui.Raise(form, "txtEntryNo_ButtonPressed", new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(
                new DevExpress.XtraEditors.Controls.EditorButton()));
            timer.Dispose();
            // Bill number, supplier and the line's quantity come back from the received purchase.
            Assert.Equal("INV-7", Ui.Get<TextEdit>(form, "txtBillNo").Text);
            Assert.Equal(VendorText, Ui.Get<ComboBoxEdit>(form, "cmbVendor").SelectedItem);
            Assert.Equal(4m, Convert.ToDecimal(Ui.Get<GridView>(form, "gvStock").GetRowCellValue(0, "PurchaseQty")));
        }

        [Fact]
        public void CancellingASavedPurchaseTakesItsStockBackOut()
        {
            var form = EnterPurchase("INV-1", 10, 5);
            Ui.Raise(form, "btnSave_Click");
            // 10 + 10 bought = 20.
            Assert.Equal(20m, Stock());
            LoadSaved(form, SavedPurchase());
            Ui.Raise(form, "btnDelete_Click");
            // A delete without a reason is refused with this prompt, and nothing is cancelled.
            Assert.Equal("Give Reason to Delete Your Record", XtraMessageBox.Shown.Last());
            Ui.Get<TextEdit>(form, "txtRemarks").Text = "Wrong bill";
            Ui.Raise(form, "btnDelete_Click");
            Assert.Equal("Given Purchase Details Deleted Permanently", XtraMessageBox.Shown.Last());
            // Cancelling keeps the rows and marks them: status "2" on the bill and its line, Life
            // "2" on the supplier's account entry.
            Assert.Equal("2", Sql("SELECT Status FROM tbl_Stock WHERE VendorID = @p0", Vendor));
            Assert.Equal("2", Sql("SELECT Status FROM tbl_StockItem WHERE ProductID = @p0", Product));
            // The 10 bought come back out: 20 - 10 = 10.
            Assert.Equal(10m, Stock());
            Assert.Equal("2", Sql("SELECT Life FROM tbl_MemberAccount WHERE MemberID = @p0", Vendor));

            // or by taking its lines out while editing it [F6] and saving it empty [F5]
            form = EnterPurchase("INV-2", 10, 5);
            Ui.Raise(form, "btnSave_Click");
            // The second bill is the only one still at status '1'.
            string second = Sql("SELECT RecNo FROM tbl_Stock WHERE VendorID = @p0 AND Status = '1'", Vendor).ToString();
            LoadSaved(form, second);
            Key(form, "frmStockEntry_KeyDown", Keys.F6);
            // F6 already takes the line's 10 back out, before any save.
            Assert.Equal(10m, Stock());
            // F5 then saves the emptied bill, which cancels it.
            Key(form, "frmStockEntry_KeyDown", Keys.F5);
            Assert.Equal("Purchase Details have been Deleted Successfully", Ui.Get<LabelControl>(form, "lblMessage").Text);
            Assert.Equal("2", Sql("SELECT Status FROM tbl_Stock WHERE RecNo = @p0", second));
        }

        [Fact]
        public void OtherChargesOfALineAreKeptAndStoredWithIt()
        {
            var form = EnterPurchase("INV-1", 10, 5);
            var grid = Ui.Get<GridView>(form, "gvStock");
            Pick(grid, 0);
            Ui.Get<TextEdit>(form, "txtOtherChrg").Text = "5";
            Key(form, "txtOtherChrg_KeyDown");
            // the product picked again is only reported, and the line keeps its charges
            AddProduct(form, Product);
            Assert.Equal(5m, Convert.ToDecimal(grid.GetRowCellValue(0, "OtherCharges")));
            Ui.Raise(form, "btnRound_Click");
            Ui.Raise(form, "btnSave_Click");
            // the line is stored with the charges its cost was lowered by: (10 x 4 + 55 - 5) / 20 = 4.5
            Assert.Equal(5m, Dec("SELECT OtherCharges FROM tbl_StockItem WHERE ProductID = @p0", Product));
            // The charges come off the cost: (10 x 4 + 55 - 5) / 20 = 4.5.
            Assert.Equal(4.5m, Dec("SELECT UnitPrice FROM tbl_Product WHERE ProductID = @p0", Product));
        }

        [Fact]
        public void ABillNumberTheSupplierHasAlreadyUsedIsReported()
        {
            Ui.Raise(EnterPurchase("INV-1", 10, 5), "btnSave_Click");
            var form = Open<frmStockEntry>("btnPurchaseEntry");
            Ui.Get<ComboBoxEdit>(form, "cmbVendor").SelectedItem = VendorText;
            Ui.Get<TextEdit>(form, "txtBillNo").Text = "INV-2";
            Key(form, "txtBillNo_KeyDown");
            // A bill number this supplier has not used raises no box.
            Assert.Empty(XtraMessageBox.Shown);
            Ui.Get<TextEdit>(form, "txtBillNo").Text = "INV-1";
            Key(form, "txtBillNo_KeyDown");
            // Exactly one box is shown for the number already saved.
            Assert.Equal("Bill No Already Exists", Assert.Single(XtraMessageBox.Shown));
        }

        [Fact]
        public void BatchesAreRecordedWithTheirExpiryOnceAndExpiryProductsNeedOne()
        {
            var form = EnterPurchase("INV-1", 10, 5);
            Ui.Raise(form, "btnBatch_Click");
            Ui.Get<TextEdit>(form, "txtBatch").Text = "LOT-1";
            Ui.Get<DateEdit>(form, "dtEXP").DateTime = new DateTime(2030, 1, 31);
            Ui.Raise(form, "btnBatchOK_Click");
            Assert.Equal("LOT-1", Ui.Get<GridView>(form, "gvStock").GetRowCellValue(0, "BatchNo"));
            Ui.Raise(form, "btnSave_Click");
            Assert.Equal("LOT-1", Sql("SELECT BatchNo FROM tbl_StockItem WHERE ProductID = @p0", Product));
            // The expiry is stored in tbl_Batch, reached through the stock line's BatchID.
            Assert.Equal(new DateTime(2030, 1, 31), Sql("SELECT b.ExpDate FROM tbl_Batch b JOIN tbl_StockItem i ON i.BatchID = b.BatchID WHERE i.ProductID = @p0", Product));

            form = EnterPurchase("INV-2", 1, 5);
            Ui.Raise(form, "btnBatch_Click");
            Ui.Get<TextEdit>(form, "txtBatch").Text = "LOT-1";
            // The same batch number on a new bill for this product is refused with a message on
            // the screen.
            Ui.Raise(form, "btnBatchOK_Click");
            Assert.Equal("This Batch No Already Included! ", Ui.Get<LabelControl>(form, "lblMessage").Text);

            // Pharmacy (business type 2): an expiry product is not saved without a batch.
            Sql("UPDATE tbl_Setup SET BusinessType = '2'");
            Sql("UPDATE tbl_Product SET isExpire = 1 WHERE ProductID = @p0", Product);
            form = EnterPurchase("INV-3", 1, 5);
            Key(form, "frmStockEntry_KeyDown", Keys.F5);
            Assert.Equal("Please Key-in Batch No For Expiry Product", XtraMessageBox.Shown.Last());
            // Only the INV-1 bill exists: INV-2 was never saved and INV-3 was refused.
            Assert.Equal(1m, Dec("SELECT COUNT(*) FROM tbl_Stock WHERE VendorID = @p0", Vendor));

            // ... and its stock take counts the batch picked in the batch list
            var adjust = Open<frmStockAdjust>("btnStockAdjustment");
            // Focusing the product opens frmBatchSales modally; the batch from INV-1 is set in its
            // static fields before it closes, and the adjust screen reads them.
            WithDialog<frmBatchSales>(pick =>
            {
                frmBatchSales.pBatchID = Sql("SELECT BatchID FROM tbl_StockItem WHERE ProductID = @p0", Product).ToString();
                frmBatchSales.pProductID = Product;
                pick.Close();
            }, () => FocusProduct(Ui.Get<GridView>(adjust, "gvPriceList"), "PLU Code", Product));
            // 10 is the quantity bought into that batch, while the product as a whole holds 20.
            Assert.Equal("10", Ui.Get<TextEdit>(adjust, "txtComputer").Text);
        }

        [Fact]
        public void AReturnAgainstASavedPurchaseTakesItsLines()
        {
            Ui.Raise(EnterPurchase("INV-1", 10, 5), "btnSave_Click");
            string purchase = SavedPurchase();
            var form = Open<frmPurchaseReturn>("btnPurchaseReturn");
            // Entering a saved purchase's number loads its supplier and lines into the return
            // screen.
            Ui.Get<TextEdit>(form, "txtEntryNo").Text = purchase;
            Key(form, "txtEntryNo_KeyDown");
            Assert.Equal(VendorText, Ui.Get<ComboBoxEdit>(form, "cmbVendor").SelectedItem);
            var grid = Ui.Get<GridView>(form, "gvStock");
            SetCell(grid, 0, "PurchaseQty", 4m);
            Key(form, "frmStockEntry_KeyDown", Keys.F4);
            Key(form, "frmStockEntry_KeyDown", Keys.F5);
            // The return records the purchase it was made against in RefInvoiceNo.
            Assert.Equal(purchase, Sql("SELECT RefInvoiceNo FROM tbl_Stock WHERE VendorID = @p0 AND CreditNotes = '1'", Vendor));
            // 20 - 4 returned = 16.
            Assert.Equal(16m, Stock());
            // a second return against the same purchase asks first
            Ui.Get<TextEdit>(form, "txtEntryNo").Text = purchase;
            Key(form, "txtEntryNo_KeyDown");
            // A second return against the same purchase first shows the earlier return's details.
            Assert.StartsWith("Last Purchase Return Info", XtraMessageBox.Shown.Last());
        }

        [Fact]
        public void IncompleteEntriesAndUnknownNumbersAreRefused()
        {
            var form = Open<frmStockEntry>("btnPurchaseEntry");
            AddProduct(form, Product);
            // No supplier and no bill number: the save is refused with a message on the screen.
            Ui.Raise(form, "btnSave_Click");
            Assert.Equal("Please Key-in Correct Info", Ui.Get<LabelControl>(form, "lblMessage").Text);
            // A number with no saved bill behind it loads nothing and says so.
            LoadSaved(form, "26PI99999");
            Assert.Equal("No Record Found", XtraMessageBox.Shown.Last());

            var adjust = Open<frmStockAdjust>("btnStockAdjustment");
            FocusProduct(Ui.Get<GridView>(adjust, "gvPriceList"), "PLU Code", Product);
            Ui.Get<TextEdit>(adjust, "txtManual").Text = "7";
            // With no reason in txtDesc, the adjustment changes nothing.
            Ui.Raise(adjust, "btnAdjust_Click");
            Assert.Equal(10m, Stock());
            // None of the refused entries wrote a bill.
            Assert.Equal(0m, Dec("SELECT COUNT(*) FROM tbl_Stock WHERE VendorID = @p0", Vendor));
        }
    
        [Fact]
        public void Version2408SavesThroughItsOwnProceduresAndRefusesADuplicateBill()
        {
            var form = EnterPurchase("INV-1", 10, 5);
            // F5 saves the bill as btnSave_Click does, with the same stock, cost and pack price.
            Key(form, "frmStockEntry_KeyDown", Keys.F5);
            Assert.Equal("Purchase Details Added Successfully", Ui.Get<LabelControl>(form, "lblMessage").Text);
            Assert.Equal(20m, Stock());
            Assert.Equal(4.75m, Dec("SELECT UnitPrice FROM tbl_Product WHERE ProductID = @p0", Product));
            Assert.Equal(35.63m, Dec("SELECT Price FROM tbl_Product WHERE ProductID = @p0", Pack));

            form = EnterPurchase("INV-1", 1, 5);
            Key(form, "frmStockEntry_KeyDown", Keys.F5);
            // F5 refuses a bill number the supplier already used, and stock stays at 20.
            Assert.Equal("Bill No Already Exists", Ui.Get<LabelControl>(form, "lblMessage").Text);
            Assert.Equal(20m, Stock());
        }

        [Fact]
        public void PricesAPurchaseSetsReadPurchaseInThePriceBooksHistory()
        {
            Key(EnterPurchase("INV-1", 10, 5), "frmStockEntry_KeyDown", Keys.F5);
            var book = Open<frmPriceBook>("btnPriceBook");
            // History lists the price changes; the focused product's row shows the 7.13 set by the
            // purchase.
            HeaderButton(book, "groupPriceBook", "History");
            var grid = Ui.Get<GridView>(book, "gvPriceList");
            FocusProduct(grid, "PLU Code", Product);
            Assert.Equal(7.13m, Convert.ToDecimal(grid.GetFocusedRowCellValue("Pricing")));
            // Category "Purchase - " marks the change as coming from a purchase.
            Assert.Equal("Purchase - ", grid.GetFocusedRowCellValue("Category"));
        }
    
        [Fact]
        public void Version2408RepricesEveryPackWithItsHistoryAndProposesALockedOnesPrice()
        {
            Sql("INSERT INTO tbl_Product (ProductID, SalesDescription, Unit, Qty, DefaultProduct, Price, UnitPrice, Life) " +
                "VALUES (@p0, 'Test Rice x10', 'SACK', 10, @p1, 50, 40, '1')", Pack10, Product);
            // Pack10 is price-locked with a 20% profit.
            Sql("INSERT INTO tbl_ProductDetails (ProductID, ProfitPercent, isAutoPrice, isPriceLock) VALUES (@p0, 20, 1, 1)", Pack10);
            Key(EnterPurchase("INV-1", 10, 5), "frmStockEntry_KeyDown", Keys.F5);
            // at 4.75 a unit the pack of 6 goes to 28.50 + 25 % in History; the locked pack of 10 costs
            // 47.50 and keeps its price, 47.50 + 20 % waiting in the price book
            Assert.Equal(35.63m, Dec("SELECT NewPrice FROM tbl_Price WHERE ProductID = @p0 AND NOT isPending", Pack));
            // 10 x 4.75 = 47.50 cost for the locked pack.
            Assert.Equal(47.5m, Dec("SELECT UnitPrice FROM tbl_Product WHERE ProductID = @p0", Pack10));
            Assert.Equal(50m, Dec("SELECT Price FROM tbl_Product WHERE ProductID = @p0", Pack10));
            // 47.50 x 1.2 = 57, held as a pending price while 50 stays in force.
            Assert.Equal(57m, Dec("SELECT NewPrice FROM tbl_Price WHERE ProductID = @p0 AND isPending", Pack10));
        }
    
        [Fact]
        public void TheSupplierItemListFillsTheBillAndALineCanBeTakenOut()
        {
            var form = Open<frmStockEntry>("btnPurchaseEntry");
            Ui.Get<ComboBoxEdit>(form, "cmbVendor").SelectedItem = VendorText;
            // btnItemList_Click fills the bill with the supplier's item list: one line for the
            // base product.
            Ui.Raise(form, "btnItemList_Click");
            var grid = Ui.Get<GridView>(form, "gvStock");
            Assert.Equal(1, grid.RowCount);
            // 4.40 is one unit at the cost 4 plus the 10% tax.
            Assert.Equal(4.4m, Convert.ToDecimal(grid.GetRowCellValue(0, "Total")));
            Ui.Raise(form, "btnClear_Click");
            // btnClear_Click also empties tbl_StockItemTemp.
            Assert.Equal(0m, Dec("SELECT COUNT(*) FROM tbl_StockItemTemp"));
        }
    
        [Fact]
        public void ASavedReturnIsEditedAndCancelledWithItsStock()
        {
            var form = Open<frmPurchaseReturn>("btnPurchaseReturn");
            Ui.Get<ComboBoxEdit>(form, "cmbVendor").SelectedItem = VendorText;
            AddProduct(form, Product);
            var grid = Ui.Get<GridView>(form, "gvStock");
            SetCell(grid, 0, "PurchaseQty", 2m);
            Key(form, "frmStockEntry_KeyDown", Keys.F4);
            Key(form, "frmStockEntry_KeyDown", Keys.F5);
            string recNo = Sql("SELECT RecNo FROM tbl_Stock WHERE VendorID = @p0 AND CreditNotes = '1'", Vendor).ToString();
            // 10 - 2 returned = 8.
            Assert.Equal(8m, Stock());

            // Edit [F8] from the header does what the F8 key does on the return screen.
            HeaderButton(form, "groupCustomer", "Edit [F8]");
            Ui.Get<TextEdit>(form, "txtEntryNo").Text = recNo;
            Key(form, "txtEntryNo_KeyDown");
            SetCell(grid, 0, "PurchaseQty", 3m);
            Key(form, "frmStockEntry_KeyDown", Keys.F7);
            Assert.Equal("Updated Successfully!", XtraMessageBox.Shown.Last());
            // F7 moves stock by the change only: one more returned, 8 - 1 = 7.
            Assert.Equal(7m, Stock());
            Key(form, "frmStockEntry_KeyDown", Keys.F4);
            Key(form, "frmStockEntry_KeyDown", Keys.F5);
            Assert.Equal("Purchase Return Details have been Updated Successfully", Ui.Get<LabelControl>(form, "lblMessage").Text);
            // 3 x 4 = 12 plus 10% = 13.20, on the bill and as a debit on the supplier's account.
            Assert.Equal(13.2m, Dec("SELECT Total FROM tbl_Stock WHERE RecNo = @p0", recNo));
            Assert.Equal(13.2m, Dec("SELECT Debit FROM tbl_MemberAccount WHERE RecNo = @p0", recNo));

            Ui.Get<TextEdit>(form, "txtEntryNo").Text = recNo;
            Key(form, "txtEntryNo_KeyDown");
            Ui.Get<TextEdit>(form, "txtReason").Text = "Supplier took none back";
            // txtReason gives the reason the cancel needs on this screen.
            Ui.Raise(form, "btnDelete_Click");
            Assert.Equal("Given Purchase Details Deleted Permanently", XtraMessageBox.Shown.Last());
            Assert.Equal("2", Sql("SELECT Status FROM tbl_Stock WHERE RecNo = @p0", recNo));
            // Cancelling puts the 3 returned back: 7 + 3 = 10.
            Assert.Equal(10m, Stock());
            Assert.Equal("2", Sql("SELECT Life FROM tbl_MemberAccount WHERE RecNo = @p0", recNo));
        }
    }
}
