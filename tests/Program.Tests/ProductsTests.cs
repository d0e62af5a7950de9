using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Quatetro;
using Xunit;

namespace Program.Tests
{
    // Product entry, maintenance, grouped products, price book, product info and barcode labels,
    // each opened from Main's entry for ADMIN.
    [Collection("ui")]
    public class ProductsTests : IDisposable
    {
        static Main main;
        readonly long lastProduct;
        Form screen;

        public ProductsTests()
        {
            XtraMessageBox.AutoAnswer = DialogResult.Yes;
            XtraMessageBox.Shown.Clear();
            lastProduct = Convert.ToInt64(Db("SELECT IFNULL(MAX(CAST(ProductID AS UNSIGNED)), 0) FROM tbl_Product"));
        }

        // Removes what the test added: its products and everything hanging on them.
        public void Dispose()
        {
            if (screen != null) screen.Dispose();
            foreach (string table in new[] { "tbl_Hamper WHERE CAST(HamperID AS UNSIGNED)", "tbl_SupplierItem WHERE CAST(ProductID AS UNSIGNED)",
                                             "tbl_Discount WHERE CAST(ProductID AS UNSIGNED)", "tbl_Price WHERE CAST(ProductID AS UNSIGNED)",
                                             "tbl_ProductDetails WHERE CAST(ProductID AS UNSIGNED)", "tbl_Product WHERE CAST(ProductID AS UNSIGNED)" })
                Db("DELETE FROM " + table + " > @p0", lastProduct);
        }

        static object Db(string sql, params object[] values)
        {
            return Ui.Scalar("POS", sql, values);
        }

        // Clicks Main's entry and returns the screen it opened.
        T Open<T>(string entry) where T : Form
        {
            if (main == null)
            {
                new Drop().OpenCompany("001");
                main = new Main { passUser = "ADMIN", passOperator = "Administrator" };
                Ui.Show(main);
            }
            ((SimpleButton)Ui.Get<Control>(main, "panelMenu").Controls[entry]).PerformClick();
            Application.DoEvents();
            T form = Application.OpenForms.OfType<T>().Last();
            screen = form;
            return form;
        }

        static string Product(string name, decimal price, decimal cost = 0, string barcode = "")
        {
            Db("INSERT INTO tbl_Product (ProductID, Barcode, `Group`, SalesDescription, PrintDescription, Unit, Price, UnitPrice, isDefault, isPurchase, Life) " +
               "SELECT LPAD(IFNULL(MAX(CAST(ProductID AS UNSIGNED)), 0) + 1, 8, '0'), @p1, 'GENERAL', @p0, @p0, 'UNIT', @p2, @p3, 1, 1, '1' FROM tbl_Product", name, barcode, price, cost);
            string id = (string)Db("SELECT MAX(ProductID) FROM tbl_Product");
            Db("INSERT INTO tbl_ProductDetails (ProductID) VALUES (@p0)", id);
            return id;
        }

        [Fact]
        public void NewProductIsSavedWithItsPricesAndStockFields()
        {
            var form = Open<frmProduct>("btnNewProduct");
            Ui.Get<TextEdit>(form, "txtBarcode").Text = "9555000000011";
            Ui.Get<TextEdit>(form, "txtProductName").Text = "Rice 5kg";
            Ui.Get<Control>(form, "txtPrice").Text = "25.90";
            Ui.Get<Control>(form, "txtPriceWholesale").Text = "24.00";
            Ui.Get<Control>(form, "txtMinPrice").Text = "23.50";
            Ui.Get<Control>(form, "txtUnitPrice").Text = "20.00";
            Ui.Raise(form, "btnAdd_Click");

            Assert.Equal("This Product Added Successfully", Assert.Single(XtraMessageBox.Shown));
            string id = (string)Db("SELECT ProductID FROM tbl_Product WHERE Barcode = '9555000000011'");
            Assert.Equal(8, id.Length);
            Assert.Equal("Rice 5kg|GENERAL|UNIT|25.900|24.000|23.500|20.000|-|1|1|ADMIN",
                Db("SELECT CONCAT_WS('|', SalesDescription, `Group`, Unit, Price, WPrice, MinPrice, UnitPrice, DefaultProduct, isDefault, isPurchase, EditBy) FROM tbl_Product WHERE ProductID = @p0", id));
            Assert.Equal(0m, Db("SELECT CurQty FROM tbl_ProductDetails WHERE ProductID = @p0", id));
            Assert.Equal(string.Empty, Ui.Get<TextEdit>(form, "txtProductName").Text);
        }
    
        // Focuses the row of the product in a grid view, as a click on it does.
        static void Focus(DevExpress.XtraGrid.Views.Grid.GridView view, string column, string value)
        {
            for (int i = 0; i < view.RowCount; i++)
                if (Convert.ToString(view.GetRowCellValue(i, column)) == value) { view.FocusedRowHandle = i; Application.DoEvents(); return; }
            throw new InvalidOperationException(value + " is not in the grid");
        }

        [Fact]
        public void ProductMaintenanceShowsTheFocusedProductAndUpdatesIt()
        {
            string id = Product("Sugar 1kg", 3.20m, 2.50m, "9555000000028");
            var form = Open<frmProductProfile>("btnProducts");
            var grid = Ui.Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gvPriceList");
            Focus(grid, "ProductID", id);
            Assert.Equal("Sugar 1kg", Ui.Get<TextEdit>(form, "txtProductName").Text);
            Assert.Equal("3.20", Ui.Get<Control>(form, "txtPrice").Text);
            Assert.Equal(Db("SELECT CONCAT(SUM(Life = '1'), '/', COUNT(*)) FROM tbl_Product WHERE Life <> '2'"), Ui.Get<TextEdit>(form, "txtActiveProducts").Text);

            Ui.Get<TextEdit>(form, "txtProductName").Text = "Sugar 1kg Fine";
            Ui.Get<Control>(form, "txtPrice").Text = "3.50";
            Ui.Get<Control>(form, "txtWholesalePrice").Text = "3.30";
            Ui.Get<TextEdit>(form, "txtRack").Text = "R2";
            Ui.Raise(form, "btnUpdate_Click");

            Assert.Equal(new[] { "Do You Want To Update Your Product Info?", "Selected Product Info Updated Successfully" }, XtraMessageBox.Shown);
            Assert.Equal("Sugar 1kg Fine|3.500|3.300|R2", Db("SELECT CONCAT_WS('|', p.SalesDescription, p.Price, p.WPrice, d.RackNo) FROM tbl_Product p JOIN tbl_ProductDetails d USING (ProductID) WHERE p.ProductID = @p0", id));
            Assert.Equal("3.200>3.500", Db("SELECT CONCAT(OldPrice, '>', NewPrice) FROM tbl_Price WHERE ProductID = @p0", id));
        }

        [Fact]
        public void ProductUpdateRefusesPricesBelowCostAndAnotherProductsBarcode()
        {
            Product("Salt", 1.00m, 0.50m, "9555000000035");
            string id = Product("Flour", 4.00m, 3.00m, "9555000000042");
            var form = Open<frmProductProfile>("btnProducts");
            Focus(Ui.Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gvPriceList"), "ProductID", id);

            Ui.Get<Control>(form, "txtPrice").Text = "2.90";
            Ui.Raise(form, "btnUpdate_Click");
            Assert.StartsWith("Error(s):\r\nSelling Price Should be Greater Than Cost Price", XtraMessageBox.Shown.Last());

            Ui.Get<Control>(form, "txtPrice").Text = "4.00";
            Ui.Get<TextEdit>(form, "txtBarcode").Text = "9555000000035";
            Ui.Raise(form, "btnUpdate_Click");
            Assert.Equal("This Barcode Already Exists", XtraMessageBox.Shown.Last());
            Assert.Equal("9555000000042|4.000", Db("SELECT CONCAT_WS('|', Barcode, Price) FROM tbl_Product WHERE ProductID = @p0", id));
        }

        [Fact]
        public void ProductDeleteRemovesAnUnusedProductAndKeepsOneInUse()
        {
            string used = Product("Tea", 5m), unused = Product("Coffee", 9m);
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
                Assert.Equal(0L, Db("SELECT COUNT(*) FROM tbl_Product WHERE ProductID = @p0", unused));
                Assert.Equal(1L, Db("SELECT COUNT(*) FROM tbl_Product WHERE ProductID = @p0", used));
            }
            finally { Db("DELETE FROM tbl_SalesItem WHERE RecNo = 'T-PRODUCTS'"); }
        }
    }
}
