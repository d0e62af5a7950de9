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
    }
}
