/*
 * Drives the product screens end to end against the POS database. Each fact seeds rows with SQL,
 * opens a screen through Main's menu panel or builds it directly, sets controls, raises named
 * handlers, then checks the message texts collected in XtraMessageBox.Shown and the rows written.
 * The constructor records the highest numeric product ID and the company's VersionNo. Dispose
 * deletes every product above that ID with its dependent rows, then writes VersionNo back. One
 * static Main is created on first use and reused by every later fact, while the screen field keeps
 * the form that Dispose must close.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Quatetro;
using Xunit;

namespace Program.Tests
{
    // Product entry, maintenance, grouped products, price book, product info and barcode labels,
    // each opened from Main's entry for ADMIN. The screens run at the seed's version, 24.08; a test
    // of the older settings path clears VersionNo, and the fixture puts it back.
    [Collection("ui")]
    public class ProductsTests : IDisposable
    {
        /// <summary>
        /// Static, so it outlives the per-fact instances xUnit creates; it is built once by Open
        /// and then reused, still logged in as ADMIN, by every later fact in the collection.
        /// </summary>
        static Main main;
        /// <summary>
        /// Highest numeric ProductID before the fact ran, or 0 on an empty table; Dispose deletes
        /// rows above it, so if the seed tops out at 00000120, only products from 00000121 on are
        /// removed.
        /// </summary>
        readonly long lastProduct;
        /// <summary>
        /// Held as object because it is written back unchanged, whatever value the column held.
        /// </summary>
        readonly object version;
        /// <summary>
        /// The form Dispose closes; set by Open and by the facts that build a screen themselves, so
        /// only the latest one is tracked.
        /// </summary>
        Form screen;

        /// <summary>
        /// Runs before each fact, because xUnit builds a new instance per fact.
        /// </summary>
        public ProductsTests()
        {
            // Set before any screen opens; fact 118 expects the confirmation question followed by
            // the success text, so the update goes ahead after the question.
            XtraMessageBox.AutoAnswer = DialogResult.Yes;
            // Emptied per fact so Assert.Single and Assert.Empty see only this fact's messages.
            XtraMessageBox.Shown.Clear();
            // The cast compares IDs as numbers, so 00000099 counts as 99; IFNULL turns an empty
            // table into 0.
            lastProduct = Convert.ToInt64(Db("SELECT IFNULL(MAX(CAST(ProductID AS UNSIGNED)), 0) FROM tbl_Product"));
            version = Db("SELECT VersionNo FROM tbl_Company");
        }

        // Removes what the test added: its products and everything hanging on them.
        public void Dispose()
        {
            // Disposing closes the last opened screen so the next fact's Open finds a fresh one.
            if (screen != null) screen.Dispose();
            // Each entry is a table plus the start of its WHERE clause, completed below; e.g. the
            // first becomes "DELETE FROM tbl_Hamper WHERE CAST(HamperID AS UNSIGNED) > @p0".
            // tbl_Product comes last, after the tables whose rows name its products.
            foreach (string table in new[] { "tbl_Hamper WHERE CAST(HamperID AS UNSIGNED)", "tbl_SupplierItem WHERE CAST(ProductID AS UNSIGNED)",
                                             "tbl_Discount WHERE CAST(ProductID AS UNSIGNED)", "tbl_Price WHERE CAST(ProductID AS UNSIGNED)",
                                             "tbl_ProductDetails WHERE CAST(ProductID AS UNSIGNED)", "tbl_Product WHERE CAST(ProductID AS UNSIGNED)" })
                Db("DELETE FROM " + table + " > @p0", lastProduct);
            // Runs even when the fact never touched VersionNo, which puts back the value read in
            // the constructor.
            Db("UPDATE tbl_Company SET VersionNo = @p0", version);
        }

        static object Db(string sql, params object[] values)
        {
            // The result is returned as object; callers cast it or compare it with a boxed value
            // such as 0L or 6.40m.
            return Ui.Scalar("POS", sql, values);
        }

        // Clicks Main's entry and returns the screen it opened.
        T Open<T>(string entry) where T : Form
        {
            // The company is opened with "001" before Main is built, and passUser and passOperator
            // are set before Main is shown.
            if (main == null)
            {
                new Drop().OpenCompany("001");
                main = new Main { passUser = "ADMIN", passOperator = "Administrator" };
                Ui.Show(main);
            }
            ((SimpleButton)Ui.Get<Control>(main, "panelMenu").Controls[entry]).PerformClick();
            // Lets the click's handler finish opening the new form before OpenForms is searched.
            Application.DoEvents();
            // Last picks the most recently opened form of type T, because an earlier one of the
            // same type may still be open.
            T form = Application.OpenForms.OfType<T>().Last();
            // Recorded so Dispose closes it; a fact that opens two screens must close the first
            // one itself.
            screen = form;
            return form;
        }

        static string Product(string name, decimal price, decimal cost = 0, string barcode = "")
        {
            Db("INSERT INTO tbl_Product (ProductID, Barcode, `Group`, SalesDescription, PrintDescription, Unit, Price, UnitPrice, isDefault, isPurchase, Life) " +
               "SELECT LPAD(IFNULL(MAX(CAST(ProductID AS UNSIGNED)), 0) + 1, 8, '0'), @p1, 'GENERAL', @p0, @p0, 'UNIT', @p2, @p3, 1, 1, '1' FROM tbl_Product", name, barcode, price, cost);
            // The largest ProductID is taken as the ID just inserted.
            string id = (string)Db("SELECT MAX(ProductID) FROM tbl_Product");
            // A details row is added as well, because later facts join tbl_ProductDetails for
            // RackNo, CurQty and Brand.
            Db("INSERT INTO tbl_ProductDetails (ProductID) VALUES (@p0)", id);
            return id;
        }

        [Fact]
        public void NewProductIsSavedWithItsPricesAndStockFields()
        {
            // With VersionNo cleared, saving needs the Add button; the 24.08 fact saves on Return
            // in the price box instead.
            Db("UPDATE tbl_Company SET VersionNo = NULL");
            var form = Open<frmProduct>("btnNewProduct");
            Ui.Get<TextEdit>(form, "txtBarcode").Text = "9555000000011";
            Ui.Get<TextEdit>(form, "txtProductName").Text = "Rice 5kg";
            Ui.Get<Control>(form, "txtPrice").Text = "25.90";
            Ui.Get<Control>(form, "txtPriceWholesale").Text = "24.00";
            Ui.Get<Control>(form, "txtMinPrice").Text = "23.50";
            Ui.Get<Control>(form, "txtUnitPrice").Text = "20.00";
            Ui.Raise(form, "btnAdd_Click");

            // Assert.Single also shows that no confirmation preceded the success text.
            Assert.Equal("This Product Added Successfully", Assert.Single(XtraMessageBox.Shown));
            string id = (string)Db("SELECT ProductID FROM tbl_Product WHERE Barcode = '9555000000011'");
            // Eight characters, the same zero-padded width Product produces.
            Assert.Equal(8, id.Length);
            // Prices come back with three decimals (25.90 as 25.900); CONCAT_WS skips NULLs, so
            // the "-" is the stored DefaultProduct, and EditBy is Main's user.
            Assert.Equal("Rice 5kg|GENERAL|UNIT|25.900|24.000|23.500|20.000|-|1|1|ADMIN",
                Db("SELECT CONCAT_WS('|', SalesDescription, `Group`, Unit, Price, WPrice, MinPrice, UnitPrice, DefaultProduct, isDefault, isPurchase, EditBy) FROM tbl_Product WHERE ProductID = @p0", id));
            // A new product starts with no stock in its details row.
            Assert.Equal(0m, Db("SELECT CurQty FROM tbl_ProductDetails WHERE ProductID = @p0", id));
            // The name box is emptied after a successful save.
            Assert.Equal(string.Empty, Ui.Get<TextEdit>(form, "txtProductName").Text);
        }
    
        // Focuses the row of the product in a grid view, as a click on it does.
        static void Focus(DevExpress.XtraGrid.Views.Grid.GridView view, string column, string value)
        {
            // Walks the view's visible rows and compares as text, so decimal and string columns
            // match alike; DoEvents lets the form's focused-row handler load the row before
            // returning.
            for (int i = 0; i < view.RowCount; i++)
                if (Convert.ToString(view.GetRowCellValue(i, column)) == value) { view.FocusedRowHandle = i; Application.DoEvents(); return; }
            // A missing value fails the fact here rather than leaving some other row focused.
            throw new InvalidOperationException(value + " is not in the grid");
        }

        [Fact]
        public void ProductMaintenanceShowsTheFocusedProductAndUpdatesIt()
        {
            string id = Product("Sugar 1kg", 3.20m, 2.50m, "9555000000028");
            var form = Open<frmProductProfile>("btnProducts");
            var grid = Ui.Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gvPriceList");
            Focus(grid, "ProductID", id);
            // Focusing the grid row alone fills the edit boxes.
            Assert.Equal("Sugar 1kg", Ui.Get<TextEdit>(form, "txtProductName").Text);
            // The box shows two decimals, though the column stores 3.200.
            Assert.Equal("3.20", Ui.Get<Control>(form, "txtPrice").Text);
            // The box reads "active/total" over products not marked Life '2'; SUM(Life = '1')
            // counts the active ones, so 40 active of 42 gives "40/42".
            Assert.Equal(Db("SELECT CONCAT(SUM(Life = '1'), '/', COUNT(*)) FROM tbl_Product WHERE Life <> '2'"), Ui.Get<TextEdit>(form, "txtActiveProducts").Text);

            Ui.Get<TextEdit>(form, "txtProductName").Text = "Sugar 1kg Fine";
            Ui.Get<Control>(form, "txtPrice").Text = "3.50";
            Ui.Get<Control>(form, "txtWholesalePrice").Text = "3.30";
            Ui.Get<TextEdit>(form, "txtRack").Text = "R2";
            Ui.Raise(form, "btnUpdate_Click");

            // The confirmation comes first and the success text second, both kept in order.
            Assert.Equal(new[] { "Do You Want To Update Your Product Info?", "Selected Product Info Updated Successfully" }, XtraMessageBox.Shown);
            // RackNo lands in tbl_ProductDetails and the other fields in tbl_Product, so one
            // update writes both tables.
            Assert.Equal("Sugar 1kg Fine|3.500|3.300|R2", Db("SELECT CONCAT_WS('|', p.SalesDescription, p.Price, p.WPrice, d.RackNo) FROM tbl_Product p JOIN tbl_ProductDetails d USING (ProductID) WHERE p.ProductID = @p0", id));
            // The price change is logged as old price then new, here 3.200 then 3.500.
            Assert.Equal("3.200>3.500", Db("SELECT CONCAT(OldPrice, '>', NewPrice) FROM tbl_Price WHERE ProductID = @p0", id));
        }

        [Fact]
        public void ProductUpdateRefusesPricesBelowCostAndAnotherProductsBarcode()
        {
            // Salt holds the barcode that the Flour update tries to take below.
            Product("Salt", 1.00m, 0.50m, "9555000000035");
            string id = Product("Flour", 4.00m, 3.00m, "9555000000042");
            var form = Open<frmProductProfile>("btnProducts");
            Focus(Ui.Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gvPriceList"), "ProductID", id);

            // 2.90 is below Flour's cost of 3.00.
            Ui.Get<Control>(form, "txtPrice").Text = "2.90";
            Ui.Raise(form, "btnUpdate_Click");
            // StartsWith because the message lists every error after the "Error(s):" header.
            Assert.StartsWith("Error(s):\r\nSelling Price Should be Greater Than Cost Price", XtraMessageBox.Shown.Last());

            // The price is put back to a valid 4.00 so only the barcode check can refuse this
            // update.
            Ui.Get<Control>(form, "txtPrice").Text = "4.00";
            Ui.Get<TextEdit>(form, "txtBarcode").Text = "9555000000035";
            Ui.Raise(form, "btnUpdate_Click");
            Assert.Equal("This Barcode Already Exists", XtraMessageBox.Shown.Last());
            // Neither refused update changed the stored barcode or price.
            Assert.Equal("9555000000042|4.000", Db("SELECT CONCAT_WS('|', Barcode, Price) FROM tbl_Product WHERE ProductID = @p0", id));
        }

        [Fact]
        public void ProductDeleteRemovesAnUnusedProductAndKeepsOneInUse()
        {
            // Both products start unsold; only "used" gets a sales line below.
            string used = Product("Tea", 5m), unused = Product("Coffee", 9m);
            // A sales line naming the product is what makes it in use; the RecNo lets the finally
            // block remove it, since Dispose does not clear tbl_SalesItem.
            Db("INSERT INTO tbl_SalesItem (RecNo, ProductID, ItemQty) VALUES ('T-PRODUCTS', @p0, 1)", used);
            try
            {
                var form = Open<frmProductProfile>("btnProducts");
                var grid = Ui.Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gvPriceList");
                Focus(grid, "ProductID", used);
                Ui.Raise(form, "btnDelete_Click");
                Assert.Equal("Selected Product Already in use. Can not be Deleted", XtraMessageBox.Shown.Last());

                Focus(grid, "ProductID", unused);
                Ui.Raise(form, "btnDelete_Click");
                Assert.Equal("Selected Product Deleted Permanently", XtraMessageBox.Shown.Last());
                // COUNT comes back as a long, hence 0L.
                Assert.Equal(0L, Db("SELECT COUNT(*) FROM tbl_Product WHERE ProductID = @p0", unused));
                // The product in use is still there after the refused delete.
                Assert.Equal(1L, Db("SELECT COUNT(*) FROM tbl_Product WHERE ProductID = @p0", used));
            }
            finally { Db("DELETE FROM tbl_SalesItem WHERE RecNo = 'T-PRODUCTS'"); }
        }
    
        /// <summary>
        /// Finds a custom header button of the named GroupControl by caption and wraps it in the
        /// event args the click, check and uncheck handlers take, so raising a handler with it acts
        /// like pressing that button.
        /// </summary>
        static DevExpress.XtraBars.Docking2010.BaseButtonEventArgs Header(Form form, string group, string caption)
        {
            foreach (DevExpress.XtraEditors.ButtonPanel.IBaseButton b in Ui.Get<GroupControl>(form, group).CustomHeaderButtons)
                if (b.Properties.Caption == caption) return new DevExpress.XtraBars.Docking2010.BaseButtonEventArgs(b);
            // The caption is the exception message, so a renamed button is named in the failure.
            throw new InvalidOperationException(caption);
        }

        /// <summary>
        /// Looks up a grid view on the form by name.
        /// </summary>
        static DevExpress.XtraGrid.Views.Grid.GridView View(Form form, string name)
        {
            return Ui.Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, name);
        }

        [Fact]
        public void SubProductsAreAddedToAMainProductWithTheirPackQuantityAndPrice()
        {
            // Older settings path, where the main product's row is typed "Purchase & Stock
            // Default".
            Db("UPDATE tbl_Company SET VersionNo = NULL");
            // Rice 10kg is the main product, Rice 1kg its pack, and Rice 25kg a second main
            // product used at the end.
            string rice = Product("Rice 10kg", 50m, 40m), pack = Product("Rice 1kg", 6m, 4m), bag = Product("Rice 25kg", 110m, 90m);
            var form = Open<frmGroupProduct>("btnGroupProducts");
            // Index 0 is the sub-product list; the hamper fact picks 1.
            Ui.Get<ComboBoxEdit>(form, "cmbGroupProduct").SelectedIndex = 0;
            // Items read "name-ID", so the item carries the product's ID.
            Ui.Get<ComboBoxEdit>(form, "cmbMainProduct").SelectedItem = "Rice 10kg-" + rice;
            var sub = View(form, "gvSubProduct");
            // Row 0 of the sub-product grid is the main product itself.
            Assert.Equal("Purchase & Stock Default", sub.GetRowCellValue(0, "ProductType"));

            Focus(View(form, "gvGroupProduct"), "PLU", pack);
            // Enter on the focused product appends it to the sub grid, which now has two rows.
            Ui.Raise(form, "gvGroupProduct_KeyDown", new KeyEventArgs(Keys.Enter));
            Assert.Equal(2, sub.RowCount);
            // 10 packs make up one main product.
            sub.SetRowCellValue(1, sub.Columns["Qty"], 10m);
            sub.SetRowCellValue(1, sub.Columns["Price"], 6.50m);
            Ui.Raise(form, "groupSubProduct_CustomButtonClick", Header(form, "groupSubProduct", "Save [F2]"));

            Assert.Equal("Group Product updated successfully", XtraMessageBox.Shown.Last());
            // The pack now points at the main product, with Qty 10, price 6.50, isLoose 1 and both
            // default flags cleared.
            Assert.Equal(rice + "|10.000|6.500|1|0|0", Db("SELECT CONCAT_WS('|', DefaultProduct, Qty, Price, isLoose, isDefault, isPurchase) FROM tbl_Product WHERE ProductID = @p0", pack));
            // The main product keeps no DefaultProduct of its own and stays the purchase and stock
            // default.
            Assert.Equal("-|1|1", Db("SELECT CONCAT_WS('|', DefaultProduct, isDefault, isPurchase) FROM tbl_Product WHERE ProductID = @p0", rice));

            // A group needs exactly one purchase default; a product that has sub-products cannot become one.
            sub.SetRowCellValue(1, sub.Columns["ProductType"], "Purchase Default");
            // Now two rows are purchase defaults, which the save refuses.
            Ui.Raise(form, "groupSubProduct_CustomButtonClick", Header(form, "groupSubProduct", "Save [F2]"));
            // The text ends with a line break, so it is compared exactly.
            Assert.Equal("Multiple Product is not allowed for Purchase Default\r\n", XtraMessageBox.Shown.Last());
            // Switches to Rice 25kg so Rice 10kg, which now has a sub-product, can be offered as
            // one of its sub-products.
            Ui.Get<ComboBoxEdit>(form, "cmbMainProduct").SelectedItem = "Rice 25kg-" + bag;
            Focus(View(form, "gvGroupProduct"), "PLU", rice);
            Ui.Raise(form, "gvGroupProduct_KeyDown", new KeyEventArgs(Keys.Enter));
            // Rice 10kg already has the pack under it, so it cannot be added under Rice 25kg.
            Assert.Equal("Selected Product should not has Sub Product(s)", XtraMessageBox.Shown.Last());
        }
    
        [Fact]
        public void AGroupSaveThatFailsOnALaterRowChangesNoRow()
        {
            // Older settings path, as in the fact above.
            Db("UPDATE tbl_Company SET VersionNo = NULL");
            string rice = Product("Rice 10kg", 50m, 40m), pack = Product("Rice 1kg", 6m, 4m);
            var form = Open<frmGroupProduct>("btnGroupProducts");
            Ui.Get<ComboBoxEdit>(form, "cmbGroupProduct").SelectedIndex = 0;
            Ui.Get<ComboBoxEdit>(form, "cmbMainProduct").SelectedItem = "Rice 10kg-" + rice;
            Focus(View(form, "gvGroupProduct"), "PLU", pack);
            Ui.Raise(form, "gvGroupProduct_KeyDown", new KeyEventArgs(Keys.Enter));
            var sub = View(form, "gvSubProduct");
            // The main product's row would change its price from 50 to 55 if its row were written.
            sub.SetRowCellValue(0, sub.Columns["Price"], 55m);
            // The pack's price is too big for the database, so its row fails after the main product's row.
            sub.SetRowCellValue(1, sub.Columns["Price"], 100000000000000000m);
            // The save writes the main product's row before the pack's oversized price.
            Ui.Raise(form, "groupSubProduct_CustomButtonClick", Header(form, "groupSubProduct", "Save [F2]"));
            // StartsWith because the text goes on after this prefix.
            Assert.StartsWith("Error On Loading", XtraMessageBox.Shown.Last());
            // Price is still 50, not 55, so the first row's write did not stay.
            Assert.Equal("50.000|-", Db("SELECT CONCAT_WS('|', Price, DefaultProduct) FROM tbl_Product WHERE ProductID = @p0", rice));
            // No price history row was kept for the main product either.
            Assert.Equal(0L, Db("SELECT COUNT(*) FROM tbl_Price WHERE ProductID = @p0", rice));
        }
    
        [Fact]
        public void AHamperIsCreatedFilledAndEmptied()
        {
            // Tea Box becomes the hamper's content.
            string tea = Product("Tea Box", 12m, 8m);
            var form = Open<frmGroupProduct>("btnGroupProducts");
            // Index 1 is the hamper list.
            Ui.Get<ComboBoxEdit>(form, "cmbGroupProduct").SelectedIndex = 1;
            // New Hamper opens the entry fields for a new hamper product, filled in below.
            Ui.Raise(form, "groupSubProduct_CustomButtonClick", Header(form, "groupSubProduct", "New Hamper [F3]"));
            Ui.Get<TextEdit>(form, "txtProductName").Text = "Gift Box";
            Ui.Get<ComboBoxEdit>(form, "cmbGroup").SelectedItem = "GENERAL";
            Ui.Get<ComboBoxEdit>(form, "cmbUnit").SelectedItem = "UNIT";
            Ui.Get<Control>(form, "txtPrice").Text = "30";
            // Saves the hamper as a product flagged isHamper.
            Ui.Raise(form, "btnHamper_Click");

            string hamper = (string)Db("SELECT ProductID FROM tbl_Product WHERE SalesDescription = 'Gift Box' AND isHamper = 1");
            // The new hamper is selected straight away, in the "name-ID" form.
            Assert.Equal("Gift Box-" + hamper, Ui.Get<ComboBoxEdit>(form, "cmbMainProduct").Text);
            var sub = View(form, "gvSubProduct");
            // Row 0 is the hamper itself.
            Assert.Equal(hamper, sub.GetRowCellValue(0, "PLU"));

            Focus(View(form, "gvProductList"), "PLU", tea);
            // Enter adds the focused product as row 1.
            Ui.Raise(form, "gvProductList_KeyDown", new KeyEventArgs(Keys.Enter));
            sub.SetRowCellValue(1, sub.Columns["Qty"], 2m);
            Ui.Raise(form, "groupSubProduct_CustomButtonClick", Header(form, "groupSubProduct", "Save [F2]"));
            Assert.Equal("Hamper Product updated successfully", XtraMessageBox.Shown.Last());
            // ORDER BY ProductID <> HamperID puts the hamper's own row first, since false sorts
            // before true; it carries qty 1 at the hamper's price 30, and the tea row qty 2 at
            // price 0.
            Assert.Equal(hamper + ":1.000@30.000," + tea + ":2.000@0.000", Db("SELECT GROUP_CONCAT(CONCAT(ProductID, ':', Qty, '@', Price) ORDER BY ProductID <> HamperID) FROM tbl_Hamper WHERE HamperID = @p0", hamper));

            sub.FocusedRowHandle = 0;
            // Ctrl+Delete on the hamper's own row is refused.
            Ui.Raise(form, "gvSubProduct_KeyDown", new KeyEventArgs(Keys.Delete | Keys.Control));
            Assert.Equal("This is a Hamper Default. So can not remove this item", XtraMessageBox.Shown.Last());
            sub.FocusedRowHandle = 1;
            // Ctrl+Delete on the tea row removes it from the grid and from tbl_Hamper at once,
            // with no Save.
            Ui.Raise(form, "gvSubProduct_KeyDown", new KeyEventArgs(Keys.Delete | Keys.Control));
            Assert.Equal(1, sub.RowCount);
            // Only the tea row is counted, so the hamper's own row may remain.
            Assert.Equal(0L, Db("SELECT COUNT(*) FROM tbl_Hamper WHERE HamperID = @p0 AND ProductID = @p1", hamper, tea));
        }
    
        [Fact]
        public void ASuppliersProductListIsSavedAndAnItemRemoved()
        {
            // Palm Oil has a barcode and unit UNIT, which the supplier item copies.
            string oil = Product("Palm Oil 2L", 11m, 9m, "9555000000059");
            // A supplier member for the list; the finally block removes it, because Dispose cleans
            // only tables keyed by product.
            Db("INSERT INTO tbl_Member (MemberID, MemberType, Company, Life) VALUES ('S99001', 'Supplier', 'Acme Foods', '1')");
            try
            {
                var form = Open<frmGroupProduct>("btnGroupProducts");
                // Tab 1 holds the supplier lists.
                Ui.Get<DevExpress.XtraTab.XtraTabControl>(form, "xtraTabControl1").SelectedTabPageIndex = 1;
                // Supplier items read "Company - MemberID".
                Ui.Get<ComboBoxEdit>(form, "cmbCompany").SelectedItem = "Acme Foods - S99001";
                Focus(View(form, "gvProductListCompany"), "PLU", oil);
                // Enter adds the focused product as row 0 of the supplier's list.
                Ui.Raise(form, "gvProductListCompany_KeyDown", new KeyEventArgs(Keys.Enter));
                var items = View(form, "gvComProduct");
                items.SetRowCellValue(0, items.Columns["ItemCode"], "AC-77");
                Ui.Raise(form, "groupSupplier_CustomButtonClick", Header(form, "groupSupplier", "Save [F2]"));
                Assert.Equal("Supplier Product Saved successfully", XtraMessageBox.Shown.Last());
                // The saved item copies the product's name and unit and keeps the code typed in
                // the grid.
                Assert.Equal("Palm Oil 2L|UNIT|AC-77", Db("SELECT CONCAT_WS('|', ProductName, UOM, ItemCode) FROM tbl_SupplierItem WHERE MemberID = 'S99001' AND ProductID = @p0", oil));

                // Ctrl+Delete on the only row removes it from the grid and from the table at once.
                Ui.Raise(form, "gvComProduct_KeyDown", new KeyEventArgs(Keys.Delete | Keys.Control));
                Assert.Equal(0, items.RowCount);
                Assert.Equal(0L, Db("SELECT COUNT(*) FROM tbl_SupplierItem WHERE MemberID = 'S99001'"));
            }
            finally { Db("DELETE FROM tbl_Member WHERE MemberID = 'S99001'"); }
        }

        [Fact]
        public void ADiscountSchemeForAProductIsSavedListedAndDeleted()
        {
            string soap = Product("Soap", 2.50m, 1.50m);
            var form = Open<frmGroupProduct>("btnGroupProducts");
            // Tab 2 holds the discount schemes.
            Ui.Get<DevExpress.XtraTab.XtraTabControl>(form, "xtraTabControl1").SelectedTabPageIndex = 2;
            Ui.Get<ComboBoxEdit>(form, "cmbDiscountType").SelectedIndex = 1;
            // Saving with no product chosen is refused.
            Ui.Raise(form, "btnSaveDiscount_Click");
            Assert.Equal("Please Key-in Everything Correctly", XtraMessageBox.Shown.Last());

            Focus(View(form, "gvProductListCompany"), "PLU", soap);
            // Enter on a product in this list fills the discount's item code instead of adding a
            // supplier row.
            Ui.Raise(form, "gvProductListCompany_KeyDown", new KeyEventArgs(Keys.Enter));
            // The item code box shows "name-ID".
            Assert.Equal("Soap-" + soap, Ui.Get<Control>(form, "txtItemCode").Text);
            Ui.Get<Control>(form, "txtDiscountName").Text = "Soap week";
            Ui.Get<Control>(form, "txtDiscount").Text = "10";
            // Index 1 of cmbDiscount is stored as isPercentage 1 below.
            Ui.Get<ComboBoxEdit>(form, "cmbDiscount").SelectedIndex = 1;
            Ui.Get<ComboBoxEdit>(form, "cmbCustomer").SelectedIndex = 0;
            Ui.Raise(form, "btnSaveDiscount_Click");

            Assert.Equal("New Discount Applied Successfully! ", XtraMessageBox.Shown.Last());
            // DiscountType 1 matches index 1 chosen in cmbDiscountType, and CustomerType 0 matches
            // index 0.
            Assert.Equal("Soap week|1|10.000|1|0", Db("SELECT CONCAT_WS('|', DiscountName, DiscountType, Discount, isPercentage, CustomerType) FROM tbl_Discount WHERE ProductID = @p0 AND Life = '1'", soap));
            var list = View(form, "gvDiscount");
            Assert.Equal(1, list.RowCount);
            // The scheme list shows the product's name, not the scheme name.
            Assert.Equal("Soap", list.GetRowCellValue(0, "Name"));

            // Delete acts on the scheme in the list, its only row.
            Ui.Raise(form, "groupPLU_CustomButtonClick", Header(form, "groupPLU", "Delete"));
            Assert.Equal("Selected Discount Scheme is Deleted Succeessfully!", XtraMessageBox.Shown.Last());
            // Only rows with Life '1' are counted, so this holds whether the row is removed or no
            // longer marked active.
            Assert.Equal(0L, Db("SELECT COUNT(*) FROM tbl_Discount WHERE ProductID = @p0 AND Life = '1'", soap));
        }
    
        [Fact]
        public void PriceBookListsPricesAndSavesAnEditedPriceInItsHistory()
        {
            // Cost 4.20 is the floor the price edit below is checked against.
            string milk = Product("Milk 1L", 6m, 4.20m, "9555000000066");
            var form = Open<frmPriceBook>("btnPriceBook");
            var grid = View(form, "gvPriceList");
            // The price book labels the ID column "PLU Code".
            Focus(grid, "PLU Code", milk);
            Assert.Equal("Milk 1L", grid.GetFocusedRowCellValue("Product Name"));
            // The Price column's caption includes the currency.
            Assert.Equal("Price (RM)", grid.Columns["Price"].Caption);

            // Edit is a check button in the header; checking it makes the Price column editable.
            Ui.Raise(form, "groupPriceBook_CustomButtonChecked", Header(form, "groupPriceBook", "Edit"));
            Assert.False(grid.Columns["Price"].OptionsColumn.ReadOnly);
            grid.SetRowCellValue(grid.FocusedRowHandle, grid.Columns["Price"], 4.00m);
            // 4.00 is below the 4.20 cost, so the new value is refused.
            Assert.Equal("Selling Price Should be Greater Than Cost Price", XtraMessageBox.Shown.Last());
            grid.SetRowCellValue(grid.FocusedRowHandle, grid.Columns["Price"], 6.40m);
            // Setting the cell saves the price at once; there is no separate save.
            Assert.Equal(6.40m, Db("SELECT Price FROM tbl_Product WHERE ProductID = @p0", milk));

            // History reloads the same grid with price history rows.
            Ui.Raise(form, "groupPriceBook_CustomButtonClick", Header(form, "groupPriceBook", "History"));
            Focus(grid, "PLU Code", milk);
            // The history row for the product holds the edited price and who made the change.
            Assert.Equal(6.40m, grid.GetFocusedRowCellValue("Pricing"));
            Assert.Equal("ADMIN", grid.GetFocusedRowCellValue("EditBy"));
        }

        [Fact]
        public void PendingPricesAreAppliedOrCancelled()
        {
            // Three products for three pending price rows.
            string jam = Product("Jam", 7m, 5m), honey = Product("Honey", 15m, 10m), syrup = Product("Syrup", 9m, 6m);
            // Jam goes from cost 5 price 7 to cost 5.5 price 7.7; Honey's new cost 16 is above its
            // unchanged price 15; Syrup goes from price 9 to 9.9.
            Db("INSERT INTO tbl_Price (ProductID, PurchaseNo, Category, OldCost, OldPrice, NewCost, NewPrice, isPending) VALUES (@p0, 'P-1', '1', 5, 7, 5.5, 7.7, 1), (@p1, 'P-1', '1', 10, 15, 16, 15, 1), (@p2, 'P-1', '1', 6, 9, 6, 9.9, 1)", jam, honey, syrup);
            var form = Open<frmPriceBook>("btnPriceBook");
            // Auto Price lists the pending rows in the same grid.
            Ui.Raise(form, "groupPriceBook_CustomButtonClick", Header(form, "groupPriceBook", "Auto Price"));
            var grid = View(form, "gvPriceList");
            // The PurchaseNo column's editor buttons: button 0 applies a pending price and button
            // 1 cancels it.
            var buttons = ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)grid.Columns["PurchaseNo"].ColumnEdit).Buttons;

            Focus(grid, "PLU Code", honey);
            Ui.Raise(form, "btnOK_ButtonPressed", new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(buttons[0]));
            // Honey's pending price 15 is below its new cost 16, so applying it is refused.
            Assert.StartsWith("Error(s):\r\nSelling Price Should be Greater Than Cost Price", XtraMessageBox.Shown.Last());

            Focus(grid, "PLU Code", jam);
            // (7.7 − 5.5) / 5.5 = 0.4, shown as 40 once rounded.
            Assert.Equal(40m, Math.Round((decimal)grid.GetFocusedRowCellValue("Profit %")));
            Ui.Raise(form, "btnOK_ButtonPressed", new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(buttons[0]));
            Assert.Equal("Succeed", XtraMessageBox.Shown.Last());
            // Applying writes the pending price to the product.
            Assert.Equal(7.70m, Db("SELECT Price FROM tbl_Product WHERE ProductID = @p0", jam));

            Focus(grid, "PLU Code", syrup);
            Ui.Raise(form, "btnOK_ButtonPressed", new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(buttons[1]));
            Assert.Equal("Cancelled", XtraMessageBox.Shown.Last());
            // Jam was applied and Syrup cancelled, so only Honey is still pending.
            Assert.Equal(honey, Db("SELECT GROUP_CONCAT(ProductID) FROM tbl_Price WHERE isPending = 1 AND Life = '1' AND ProductID IN (@p0, @p1, @p2)", jam, honey, syrup));
            // Cancelling leaves Syrup's price at 9.
            Assert.Equal(9m, Db("SELECT Price FROM tbl_Product WHERE ProductID = @p0", syrup));
        }

        [Fact]
        public void APendingPriceBelowItsCostIsCancelledAndEditOutsideThePriceListDoesNothing()
        {
            string honey = Product("Honey", 15m, 10m);
            // Same below-cost pending price as Honey above.
            Db("INSERT INTO tbl_Price (ProductID, PurchaseNo, Category, OldCost, OldPrice, NewCost, NewPrice, isPending) VALUES (@p0, 'P-1', '1', 10, 15, 16, 15, 1)", honey);
            var form = Open<frmPriceBook>("btnPriceBook");
            Ui.Raise(form, "groupPriceBook_CustomButtonClick", Header(form, "groupPriceBook", "Auto Price"));
            // chbEditPrice is checked before the pending row is cancelled.
            Ui.Get<CheckEdit>(form, "chbEditPrice").Checked = true;
            var grid = View(form, "gvPriceList");
            Focus(grid, "PLU Code", honey);
            var buttons = ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)grid.Columns["PurchaseNo"].ColumnEdit).Buttons;
            // Cancelling goes through even though the pending price is below its cost.
            Ui.Raise(form, "btnOK_ButtonPressed", new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(buttons[1]));
            Assert.Equal("Cancelled", XtraMessageBox.Shown.Last());
            Assert.Equal(0L, Db("SELECT COUNT(*) FROM tbl_Price WHERE ProductID = @p0 AND isPending = 1 AND Life = '1'", honey));
            // The product keeps its price of 15.
            Assert.Equal(15m, Db("SELECT Price FROM tbl_Product WHERE ProductID = @p0", honey));

            // No assertion follows: these steps pass as long as none of the handlers throws once
            // the grid shows history instead of the price list.
            Ui.Raise(form, "groupPriceBook_CustomButtonClick", Header(form, "groupPriceBook", "History"));
            Ui.Raise(form, "groupPriceBook_CustomButtonChecked", Header(form, "groupPriceBook", "Edit"));
            Ui.Raise(form, "groupPriceBook_CustomButtonUnchecked", Header(form, "groupPriceBook", "Edit"));
        }

        [Fact]
        public void PendingPricesNeedThePriceRight()
        {
            string jam = Product("Jam", 7m, 5m);
            // A pending row with no PurchaseNo.
            Db("INSERT INTO tbl_Price (ProductID, Category, OldCost, OldPrice, NewCost, NewPrice, isPending) VALUES (@p0, '1', 5, 7, 5.5, 7.7, 1)", jam);
            // Main's entry for a user who is no administrator and may not edit prices.
            var form = new frmPriceBook { passUser = "CLERK", passAdmin = false, passEditPrice = "0" };
            // Kept in screen because Open is bypassed and Dispose must still close the form.
            screen = form;
            // Shown directly with the user's rights set in the initializer, before any load code
            // runs.
            Ui.Show(form);
            // Without the price right, Save and the Edit header button are hidden.
            Assert.False(Ui.Get<Control>(form, "btnSave").Visible);
            Assert.False(Header(form, "groupPriceBook", "Edit").Button.Properties.Visible);
            Ui.Raise(form, "groupPriceBook_CustomButtonClick", Header(form, "groupPriceBook", "Auto Price"));
            var grid = View(form, "gvPriceList");
            Focus(grid, "PLU Code", jam);
            var buttons = ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)grid.Columns["PurchaseNo"].ColumnEdit).Buttons;
            // Applying shows no message and leaves Jam's price at 7.
            Ui.Raise(form, "btnOK_ButtonPressed", new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(buttons[0]));
            Assert.Empty(XtraMessageBox.Shown);
            Assert.Equal(7m, Db("SELECT Price FROM tbl_Product WHERE ProductID = @p0", jam));
        }
    
        [Fact]
        public void ProductInfoListsProductsAndPrintsTheReport()
        {
            string bread = Product("Bread", 3.60m, 2m);
            var form = Open<frmProductInfo>("btnProductInfo");
            // Filter 0 lists every product; filter 1, in the export fact, lists only weighed ones.
            Ui.Get<ComboBoxEdit>(form, "cmbFilter").SelectedIndex = 0;
            var grid = View(form, "gvProduct");
            Focus(grid, "PLU Code", bread);
            Assert.Equal(3.60m, grid.GetFocusedRowCellValue("Price"));
            // The wholesale price column is hidden in this view.
            Assert.False(grid.Columns["W.Price"].Visible);

            // Previewed is emptied so Assert.Single sees only the report printed here.
            DevExpress.XtraPrinting.PrintableComponentLink.AutoClosePreview = true;
            DevExpress.XtraPrinting.PrintableComponentLink.Previewed.Clear();
            // F1 prints the product list.
            Ui.Raise(form, "frmProductInfo_KeyDown", new KeyEventArgs(Keys.F1));
            string report = Assert.Single(DevExpress.XtraPrinting.PrintableComponentLink.Previewed);
            // The report text starts with the program name and report title.
            Assert.StartsWith("Point of Sale | PRODUCT INFO REPORT", report);
            // Each product's row starts with its ID followed by " | ".
            Assert.Contains(bread + " | ", report);
        }

        [Fact]
        public void WeighedProductsAreExportedAsThePluFileOfTheScale()
        {
            // The barcode 2100001 is written to the scale file next to the ID.
            string cheese = Product("Cheese", 42.50m, 30m, "2100001");
            // isWeight marks the product for the scale export.
            Db("UPDATE tbl_Product SET isWeight = 1 WHERE ProductID = @p0", cheese);
            // The folder ends with "/" because the exported file is read below as folder plus
            // "plu.csv".
            string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "plu-products") + "/";
            System.IO.Directory.CreateDirectory(dir);
            // An older file is deleted so the Contains check reads this export.
            System.IO.File.Delete(dir + "plu.csv");
            // The export goes to counter 01's PLUPath; the finally block empties it again.
            Db("UPDATE tbl_Counter SET PLUPath = @p0 WHERE CounterID = '01'", dir);
            try
            {
                var form = Open<frmProductInfo>("btnProductInfo");
                Ui.Get<ComboBoxEdit>(form, "cmbFilter").SelectedIndex = 0;
                // F2 with the all-products filter is refused.
                Ui.Raise(form, "frmProductInfo_KeyDown", new KeyEventArgs(Keys.F2));
                Assert.Equal("Select Weighing Product Option to Export PLU File", XtraMessageBox.Shown.Last());

                Ui.Get<ComboBoxEdit>(form, "cmbFilter").SelectedIndex = 1;
                // The header button and F2 both export.
                Ui.Raise(form, "groupProductInfo_CustomButtonClick", Header(form, "groupProductInfo", "Export PLU [F2]"));
                Assert.Equal("The Export PLU Was Successful !!!", XtraMessageBox.Shown.Last());
                // A line reads "ID,barcode,name,price", with the price written as 42.5.
                Assert.Contains(cheese + ",2100001,Cheese,42.5", System.IO.File.ReadAllText(dir + "plu.csv"));
            }
            finally { Db("UPDATE tbl_Counter SET PLUPath = '' WHERE CounterID = '01'"); }
        }
    
        // Shows the label of the product chosen on Main's label entry and returns the preview's text.
        string Label(Form form, string product)
        {
            ((ComboBoxEdit)form.Controls["cmbProduct"]).SelectedItem = product;
            ((SimpleButton)form.Controls["btnShow"]).PerformClick();
            // Lets the Show click open its preview window before it is searched for.
            Application.DoEvents();
            // The preview is found by type name, the most recent one if several are open.
            Form preview = Application.OpenForms.Cast<Form>().Last(f => f.GetType().Name == "PreviewWindow");
            // The preview's first control carries the label text read by the facts.
            string text = preview.Controls[0].Text;
            // Closing it lets the next call find its own preview rather than this one.
            preview.Close();
            return text;
        }

        [Fact]
        public void BarcodeLabelsPrintTheMakersCodeOrThePlu()
        {
            // Chocolate has a 13-digit barcode and Cake Slice none.
            string choc = Product("Chocolate", 4.90m, 3m, "9555000000073"), cake = Product("Cake Slice", 6m, 3m);
            // Keeps the preview open so Label can read its text.
            DevExpress.XtraReports.UI.XtraReport.AutoClosePreview = false;
            // The label screen is a plain XtraForm, so its title is checked to be sure the right
            // one opened.
            var form = Open<XtraForm>("btnBarcodeLabel");
            Assert.Equal("Barcode Label", form.Text);
            ((SimpleButton)form.Controls["btnShow"]).PerformClick();
            // Show with no product chosen is refused.
            Assert.Equal("Please Choose a Product", XtraMessageBox.Shown.Last());

            string label = Label(form, "Chocolate - " + choc);
            Assert.Contains("Point of Sale", label);
            Assert.Contains("Chocolate", label);
            // A 13-digit barcode prints as EAN13.
            Assert.Contains("[EAN13] 9555000000073", label);
            Assert.Contains("4.90", label);
            // A product without a barcode prints its PLU as Code128.
            Assert.Contains("[Code128] " + cake, Label(form, "Cake Slice - " + cake));
        }
    
        [Fact]
        public void ScannedBarcodesAreCheckedAndPrefilledFromTheImportListAndTheOnlineCatalogue()
        {
            // Salt takes the first barcode so the duplicate checks below refuse it.
            Product("Salt", 1m, 0.5m, "9555000000080");
            // An import-list row supplies the second barcode's details.
            Db("INSERT INTO tbl_ProductImport (Barcode, Description, Unit, Price, GroupName) VALUES ('9555000000097', 'Pepper 100g', 'UNIT', 12.5, 'GENERAL')");
            // A row in tbl_ProductOnline on "PrileVel" supplies the third barcode's name; the
            // finally block deletes it.
            Ui.Scalar("PrileVel", "INSERT INTO tbl_ProductOnline (Barcode, Description) VALUES ('9555000000103', 'Vinegar 500ml')");
            try
            {
                var form = Open<frmProduct>("btnNewProduct");
                var barcode = Ui.Get<TextEdit>(form, "txtBarcode");
                barcode.Text = "9555000000080";
                // Enter checks the barcode at once and shows the existing product's name and
                // price.
                Ui.Raise(form, "txtBarcode_KeyDown", new KeyEventArgs(Keys.Enter));
                Assert.Equal("This Barcode Already Exists\nProduct Name:\nSalt\nPrice: 1.00", XtraMessageBox.Shown.Last());
                Ui.Get<TextEdit>(form, "txtProductName").Text = "Salt again";
                Ui.Raise(form, "btnAdd_Click");
                // Add refuses the duplicate barcode too.
                Assert.Equal("This Barcode Already Exists", XtraMessageBox.Shown.Last());

                barcode.Text = "9555000000097";
                Ui.Raise(form, "txtBarcode_KeyDown", new KeyEventArgs(Keys.Enter));
                Assert.Equal("Pepper 100g", Ui.Get<TextEdit>(form, "txtProductName").Text);
                // The import list's 12.5 shows as 12.50.
                Assert.Equal("12.50", Ui.Get<Control>(form, "txtPrice").Text);

                barcode.Text = "9555000000103";
                // Go fills the name from tbl_ProductOnline.
                Ui.Raise(form, "btnGo_Click");
                Assert.Equal("Vinegar 500ml", Ui.Get<TextEdit>(form, "txtProductName").Text);
            }
            finally
            {
                Db("DELETE FROM tbl_ProductImport");
                Ui.Scalar("PrileVel", "DELETE FROM tbl_ProductOnline WHERE Barcode = '9555000000103'");
            }
        }

        [Fact]
        public void TheImportListIsImportedWithF8()
        {
            Db("INSERT INTO tbl_ProductImport (Barcode, Description, Unit, Price, TaxCode1, GroupName) VALUES ('9555000000110', 'Oats', 'PACK', 8.9, 'SR', 'CEREAL'), ('9555000000127', 'Corn Flakes', 'PACK', 11, '', 'CEREAL')");
            try
            {
                var form = Open<frmProduct>("btnNewProduct");
                // F8 runs with "Import-Product" typed in the barcode box and chbGoods unchecked.
                Ui.Get<TextEdit>(form, "txtBarcode").Text = "Import-Product";
                Ui.Get<CheckEdit>(form, "chbGoods").Checked = false;
                // The program confirms with a plain message box: close it once it shows.
                var closer = new Timer { Interval = 200 };
                // Closes every modal form with an empty title; ToList copies the list first so
                // closing forms does not change what is being iterated.
                closer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Text == "" && f.Modal).ToList()) f.Close(); };
                closer.Start();
                Ui.Raise(form, "frmProduct_KeyDown", new KeyEventArgs(Keys.F8));
                // Stopped right after F8 returns so it closes nothing else.
                closer.Stop();

                // Rows sorted by barcode; the empty tax code of Corn Flakes is stored as "-".
                Assert.Equal("Oats|PACK|8.900|SR|CEREAL,Corn Flakes|PACK|11.000|-|CEREAL",
                    Db("SELECT GROUP_CONCAT(CONCAT_WS('|', SalesDescription, Unit, Price, TaxCode1, `Group`) ORDER BY Barcode) FROM tbl_Product WHERE Barcode IN ('9555000000110', '9555000000127')"));
                // The import list is emptied once imported.
                Assert.Equal(0L, Db("SELECT COUNT(*) FROM tbl_ProductImport"));
                // CEREAL and PACK are both added to tbl_Group by the import.
                Assert.Equal(2L, Db("SELECT COUNT(*) FROM tbl_Group WHERE GroupName IN ('CEREAL', 'PACK')"));

                // The Import button takes the list as it is (its tax codes are fixed by the program).
                Db("INSERT INTO tbl_ProductImport (Barcode, Description, Unit, Price, GroupName, Brand) VALUES ('9555000000134', 'Muesli', 'PACK', 15, 'CEREAL', 'Alpen')");
                // The Import button imports the new row without F8.
                Ui.Raise(form, "simpleButton1_Click");
                // ZL and ZP are stored whatever the list holds, and Brand lands in the details
                // row.
                Assert.Equal("Muesli|15.000|ZL|ZP|Alpen", Db("SELECT CONCAT_WS('|', p.SalesDescription, p.Price, p.TaxCode1, p.TaxCode2, d.Brand) FROM tbl_Product p JOIN tbl_ProductDetails d USING (ProductID) WHERE p.Barcode = '9555000000134'"));
            }
            finally { Db("DELETE FROM tbl_ProductImport"); Db("DELETE FROM tbl_Group WHERE GroupName IN ('CEREAL', 'PACK')"); }
        }
    
        /// <summary>
        /// Raises a ButtonPressed handler for the combo's button at that index, as a click on it
        /// would.
        /// </summary>
        static void Press(Form form, string handler, ComboBoxEdit combo, int button)
        {
            Ui.Raise(form, handler, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(combo.Properties.Buttons[button]));
        }

        [Fact]
        public void GroupsAndUnitsAreAddedInlineAndTaxCodesLookedUp()
        {
            Db("INSERT INTO tbl_TaxCode (TaxCode, CGST, SGST) VALUES ('SR6', 6, 0)");
            try
            {
                var form = Open<frmProduct>("btnNewProduct");
                var group = Ui.Get<ComboBoxEdit>(form, "cmbGroup");
                // Button 2 starts adding: the name is typed and button 1 saves it.
                Press(form, "cmbGroup_ButtonPressed", group, 2);
                group.Text = "GENERAL";
                Press(form, "cmbGroup_ButtonPressed", group, 1);
                // An existing group name is refused.
                Assert.Equal("This Name Already Exists", XtraMessageBox.Shown.Last());
                group.Text = "DRINKS";
                Press(form, "cmbGroup_ButtonPressed", group, 1);
                // A new name is saved and selected.
                Assert.Equal("DRINKS", group.SelectedItem);
                var unit = Ui.Get<ComboBoxEdit>(form, "cmbUnit");
                Press(form, "cmbUnit_ButtonPressed", unit, 2);
                unit.Text = "BOTTLE";
                Press(form, "cmbUnit_ButtonPressed", unit, 1);
                Assert.Equal("BOTTLE", unit.SelectedItem);
                // Both are stored, a group typed 'Product' and a unit typed 'Unit', with ADMIN as
                // EditBy.
                Assert.Equal(2L, Db("SELECT COUNT(*) FROM tbl_Group WHERE (GroupType, GroupName) IN (('Product', 'DRINKS'), ('Unit', 'BOTTLE')) AND EditBy = 'ADMIN'"));

                // F5 comes before the tax code is chosen, as in the 24.08 fact before a new entry.
                Ui.Raise(form, "frmProduct_KeyDown", new KeyEventArgs(Keys.F5));
                Ui.Get<ComboBoxEdit>(form, "cmbTaxCode1").SelectedItem = "SR6";
                // Choosing SR6 shows its CGST of 6 as 6.00.
                Assert.Equal("6.00", Ui.Get<Control>(form, "txtCGST").Text);
            }
            finally { Db("DELETE FROM tbl_TaxCode WHERE TaxCode = 'SR6'"); Db("DELETE FROM tbl_Group WHERE GroupName IN ('DRINKS', 'BOTTLE')"); }
        }

        [Fact]
        public void ASubProductNeedsItsMainProductAndOneStockDefault()
        {
            // Older settings path, as in the other sub-product facts.
            Db("UPDATE tbl_Company SET VersionNo = NULL");
            string rice = Product("Rice 10kg", 50m, 40m);
            // Rice gets tax code ZR, which its sub-product copies.
            Db("UPDATE tbl_Product SET TaxCode1 = 'ZR' WHERE ProductID = @p0", rice);
            // ZR is added to tbl_TaxCode for the fact and removed in the finally block.
            Db("INSERT INTO tbl_TaxCode (TaxCode) VALUES ('ZR')");
            try { SubProduct(rice); }
            finally { Db("DELETE FROM tbl_TaxCode WHERE TaxCode = 'ZR'"); }
        }

        // frmProduct with a sub-product of the main product entered twice (the second is refused).
        void SubProduct(string rice)
        {
            // On the older settings path, index 0 of cmbProductType below is the type that needs a
            // main product.
            var form = Open<frmProduct>("btnNewProduct");
            Ui.Get<ComboBoxEdit>(form, "cmbProductType").SelectedIndex = 0;
            Ui.Get<TextEdit>(form, "txtProductName").Text = "Rice 1kg";
            // Adding with no main product chosen is refused.
            Ui.Raise(form, "btnAdd_Click");
            Assert.Equal("Please Fill Everything Correctly", XtraMessageBox.Shown.Last());

            var search = Ui.Get<SearchLookUpEdit>(form, "searchProduct");
            // Enters the same sub-product twice; the second Add hits the stock default rule.
            for (int n = 0; n < 2; n++)
            {
                search.ShowPopup();
                Focus(search.Properties.View, "PLU", rice);
                // Setting EditValue to the focused row's DataRow acts as picking it in the popup.
                search.EditValue = search.Properties.View.GetFocusedDataRow();
                search.ClosePopup();
                // The lookup shows "name - ID".
                Assert.Equal("Rice 10kg - " + rice, search.Text);
                Ui.Get<TextEdit>(form, "txtProductName").Text = "Rice 1kg";
                Ui.Get<Control>(form, "txtQty").Text = "10";
                Ui.Get<Control>(form, "txtPrice").Text = "5.50";
                Ui.Raise(form, "btnAdd_Click");
            }
            // The second entry is refused because the main product already has a stock default.
            Assert.Equal("This Main Product Already Has a Stock Default Product\r\nMultiple Stock Default is not acceptable", XtraMessageBox.Shown.Last());
            // GROUP_CONCAT returns a single row, so only the first entry was stored, pointing at
            // Rice, with Qty 10, price 5.50, isDefault 1 and Rice's tax code.
            Assert.Equal(rice + "|10.000|5.500|1|ZR", Db("SELECT GROUP_CONCAT(CONCAT_WS('|', DefaultProduct, Qty, Price, isDefault, TaxCode1)) FROM tbl_Product WHERE SalesDescription = 'Rice 1kg'"));
        }
    
        [Fact]
        public void ProductMaintenanceWorksOutPricesFromProfitPercentages()
        {
            // Cost 10 is the base for the percentages below.
            string cola = Product("Cola", 12m, 10m);
            var form = Open<frmProductProfile>("btnProducts");
            Focus(View(form, "gvPriceList"), "ProductID", cola);
            // One set of event args is passed to all three buttons.
            var press = new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(new DevExpress.XtraEditors.Controls.EditorButton());
            Ui.Get<Control>(form, "txtProfit").Text = "25";
            // 25% on cost 10 gives 12.50.
            Ui.Raise(form, "btnApplyProfit_ButtonPressed", press);
            Ui.Get<Control>(form, "txtMinProfit").Text = "10";
            // 10% on cost 10 gives a minimum price of 11.00.
            Ui.Raise(form, "btnApplyMinProfit_ButtonPressed", press);
            Ui.Get<Control>(form, "txtProfitWholesale").Text = "20";
            // 20% on cost 10 gives a wholesale price of 12.00.
            Ui.Raise(form, "btnApplyProfitWholesale_ButtonPressed", press);
            Assert.Equal(new[] { "12.50", "11.00", "12.00" }, new[] { "txtPrice", "txtMinPrice", "txtWholesalePrice" }.Select(n => Ui.Get<Control>(form, n).Text));
            // Return in the price box works the current profit back out: (12.50 − 10) / 10 = 25%.
            Ui.Raise(form, "txtPrice_KeyDown", new KeyEventArgs(Keys.Return));
            Assert.Equal("25", Ui.Get<Control>(form, "txtCurProfit").Text);
        }

        [Fact]
        public void ProductMaintenanceNeedsTheEditRightToChangeProducts()
        {
            // Main's entry for a user who is no administrator and may not edit.
            var form = new frmProductProfile { passAdmin = false, passEdit = "0" };
            // The user name is set on the form's box itself.
            form.txtUser.Text = "CLERK";
            screen = form;
            Ui.Show(form);
            // Without the edit right, Update and Delete are hidden.
            Assert.False(Ui.Get<Control>(form, "btnUpdate").Visible);
            Assert.False(Ui.Get<Control>(form, "btnDelete").Visible);
        }

        [Fact]
        public void TheProductListsReloadWithNewProducts()
        {
            // Both screens load their lists before Juice exists.
            var profile = Open<frmProductProfile>("btnProducts");
            // screen now holds the group form, so the profile form is disposed in this fact's
            // finally block.
            var group = Open<frmGroupProduct>("btnGroupProducts");
            Ui.Get<ComboBoxEdit>(group, "cmbGroupProduct").SelectedIndex = 0;
            // Juice is added after both lists were loaded.
            string juice = Product("Juice", 4m, 3m);
            try
            {
                // Refresh reloads the maintenance list so Juice can be focused.
                Ui.Raise(profile, "groupControl1_CustomButtonClick", Header(profile, "groupControl1", "Refresh"));
                Focus(View(profile, "gvPriceList"), "ProductID", juice);
                Assert.Equal("Juice", Ui.Get<TextEdit>(profile, "txtProductName").Text);

                // The group form reloads its product list the same way.
                Ui.Raise(group, "btnRefreshGroupProduct_Click");
                Focus(View(group, "gvGroupProduct"), "PLU", juice);
                Ui.Raise(group, "frmGroupProduct_KeyDown", new KeyEventArgs(Keys.F5));
                // After F5 the main-product list includes Juice in the "name-ID" form.
                Assert.Contains("Juice-" + juice, Ui.Get<ComboBoxEdit>(group, "cmbMainProduct").Properties.Items.Cast<object>());
            }
            finally { profile.Dispose(); }
        }
    
        [Fact]
        public void ABuyXGetYSchemeNamesBothProducts()
        {
            // Buy Soap, get Towel.
            string soap = Product("Soap", 2.50m, 1.50m), towel = Product("Towel", 8m, 5m);
            var form = Open<frmGroupProduct>("btnGroupProducts");
            Ui.Get<DevExpress.XtraTab.XtraTabControl>(form, "xtraTabControl1").SelectedTabPageIndex = 2;
            // Index 2 is the buy X get Y scheme.
            Ui.Get<ComboBoxEdit>(form, "cmbDiscountType").SelectedIndex = 2;
            var picker = View(form, "gvProductListCompany");
            Focus(picker, "PLU", soap);
            // The first pick fills the buy product.
            Ui.Raise(form, "gvProductListCompany_KeyDown", new KeyEventArgs(Keys.Enter));
            // Button 2 of the second item box makes the next pick fill the free product.
            Ui.Raise(form, "txtItemCode1_ButtonPressed", new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(Ui.Get<ButtonEdit>(form, "txtItemCode1").Properties.Buttons[2]));
            Focus(picker, "PLU", towel);
            Ui.Raise(form, "gvProductListCompany_KeyDown", new KeyEventArgs(Keys.Enter));
            Ui.Get<Control>(form, "txtQtyFrom").Text = "3";
            // Buy 3 get 1 free.
            Ui.Get<Control>(form, "txtQtyFOC").Text = "1";
            Ui.Raise(form, "btnSaveDiscount_Click");

            Assert.Equal("New Discount Applied Successfully! ", XtraMessageBox.Shown.Last());
            // FromQty holds the quantity bought and ToQty the free quantity, with the free product
            // in ProductIDY.
            Assert.Equal("2|" + towel + "|3.000|1.000", Db("SELECT CONCAT_WS('|', DiscountType, ProductIDY, FromQty, ToQty) FROM tbl_Discount WHERE ProductID = @p0 AND Life = '1'", soap));
            // The scheme list names the free product's ID.
            Assert.Equal(towel, View(form, "gvDiscount").GetRowCellValue(0, "GetProduct"));
        }

        [Fact]
        public void Version2408SavesMainAndSubProductsAndTheirGroup()
        {
            // VersionNo is left as seeded, so this is the 24.08 path.
            var form = Open<frmProduct>("btnNewProduct");
            // A new entry starts as a main product.
            Assert.Equal("Main Product", Ui.Get<ComboBoxEdit>(form, "cmbProductType").Text);
            Ui.Get<TextEdit>(form, "txtProductName").Text = "Eggs 30";
            Ui.Get<Control>(form, "txtPrice").Text = "15";
            // Return in the price box saves the main product with no message.
            Ui.Raise(form, "txtPrice_KeyDown", new KeyEventArgs(Keys.Return));
            string eggs = (string)Db("SELECT ProductID FROM tbl_Product WHERE SalesDescription = 'Eggs 30'");
            Assert.NotNull(eggs);
            Assert.Empty(XtraMessageBox.Shown);

            Ui.Raise(form, "frmProduct_KeyDown", new KeyEventArgs(Keys.F5));
            // Index 1 is the sub-product type in this version.
            Ui.Get<ComboBoxEdit>(form, "cmbProductType").SelectedIndex = 1;
            var search = Ui.Get<SearchLookUpEdit>(form, "searchProduct");
            search.ShowPopup();
            Focus(search.Properties.View, "PLU", eggs);
            search.EditValue = search.Properties.View.GetFocusedDataRow();
            search.ClosePopup();
            Ui.Get<TextEdit>(form, "txtProductName").Text = "Egg";
            Ui.Get<Control>(form, "txtQty").Text = "30";
            Ui.Get<Control>(form, "txtPrice").Text = "0.60";
            Ui.Raise(form, "btnAdd_Click");
            // The sub-product points at Eggs 30 with 30 per pack and isLoose 1.
            Assert.Equal(eggs + "|30.000|1", Db("SELECT CONCAT_WS('|', DefaultProduct, Qty, isLoose) FROM tbl_Product WHERE SalesDescription = 'Egg'"));

            var group = Open<frmGroupProduct>("btnGroupProducts");
            Ui.Get<ComboBoxEdit>(group, "cmbGroupProduct").SelectedIndex = 0;
            Ui.Get<ComboBoxEdit>(group, "cmbMainProduct").SelectedItem = "Eggs 30-" + eggs;
            var sub = View(group, "gvSubProduct");
            // This version names the rows "Main Product" and "Sub Product".
            Assert.Equal(new object[] { "Main Product", "Sub Product" }, new[] { sub.GetRowCellValue(0, "ProductType"), sub.GetRowCellValue(1, "ProductType") });
            sub.SetRowCellValue(1, sub.Columns["Price"], 0.65m);
            Ui.Raise(group, "groupSubProduct_CustomButtonClick", Header(group, "groupSubProduct", "Save [F2]"));
            Assert.Equal("Group Product updated successfully", XtraMessageBox.Shown.Last());
            // The saved grid price reaches the sub-product.
            Assert.Equal(0.65m, Db("SELECT Price FROM tbl_Product WHERE SalesDescription = 'Egg'"));
            // the pack's new price is in the price book's history
            var book = Open<frmPriceBook>("btnPriceBook");
            // History lists price changes, the group save included.
            Ui.Raise(book, "groupPriceBook_CustomButtonClick", Header(book, "groupPriceBook", "History"));
            var history = View(book, "gvPriceList");
            Focus(history, "Product Name", "Egg");
            // The group screen's change is logged as a manual group product price.
            Assert.Equal(new object[] { 0.65m, "Manual - Group Product" }, new[] { history.GetFocusedRowCellValue("Pricing"), history.GetFocusedRowCellValue("Category") });
        }
    
        [Fact]
        public void PriceBookLayoutIsSavedAndResetByTheAdministrator()
        {
            // Butter makes sure the price list has at least one row.
            Product("Butter", 9m, 7m);
            // The counter's image folder is the one the program runs in, where the default layout ships.
            try
            {
                var form = Open<frmPriceBook>("btnPriceBook");
                var barcode = View(form, "gvPriceList").Columns["Barcode"];
                // The layout saved next records the hidden column.
                barcode.Visible = false;
                // F7 saves the grid layout to PriceBook.xml in the working folder.
                Ui.Raise(form, "frmPriceBook_KeyDown", new KeyEventArgs(Keys.F7));
                Assert.Equal("Layout Saved Successfully!", XtraMessageBox.Shown.Last());
                // The saved layout records the Barcode column as hidden.
                Assert.Contains("FieldName=\"Barcode\" Caption=\"Barcode\" Visible=\"false\"", System.IO.File.ReadAllText("PriceBook.xml"));
                // F8 resets the layout and rewrites the file.
                Ui.Raise(form, "frmPriceBook_KeyDown", new KeyEventArgs(Keys.F8));
                Assert.True(barcode.Visible);
                // After the reset the file records the Barcode column as visible again.
                Assert.Contains("FieldName=\"Barcode\" Caption=\"Barcode\" Visible=\"true\"", System.IO.File.ReadAllText("PriceBook.xml"));
            }
            finally { System.IO.File.Delete("PriceBook.xml"); }
        }
    }
}
