/*
 * Backs a product profile form: Setup reads settings into country, GST, wholesale and sync flags,
 * and the other methods fill the printer list, tax rates and a product count from the database or
 * system. The pricing methods share txtUnitPrice as their cost base. Profit and ProfitW turn a
 * markup percentage into a price, and CurrentProfit turns a price back into a markup percentage.
 * Each database call opens its own SqlDataAdapter on dr.connection and reads only the first row of
 * the first result table. When a calculation fails to parse its inputs, it leaves its target field
 * unchanged.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Configuration;
using DevExpress.XtraGrid.Columns;
using System.Drawing.Printing;
using DevExpress.XtraEditors.Mask;

namespace Quatetro
{
    public partial class frmProductProfile : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private DevExpress.XtraEditors.SimpleButton btnPhoto;
        private DevExpress.XtraEditors.SimpleButton btnUpdate;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.ComboBoxEdit cmbStatus;
        private DevExpress.XtraEditors.PictureEdit pBoxProduct;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer2;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer3;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer4;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup2;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup3;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup4;
        public DevExpress.XtraEditors.TextEdit txtUser;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPriceList;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.ComboBoxEdit cmbGroup;
        private CurrencyBox txtQty;
        private DevExpress.XtraEditors.ComboBoxEdit cmbUnit;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtProductName;
        private DevExpress.XtraEditors.TextEdit txtBarcode;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtSize;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit txtColor;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txtWarranty;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtModel;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtManufacture;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.LabelControl lblLooseCode;
        private DevExpress.XtraEditors.LabelControl lblFOCID;
        private DevExpress.XtraEditors.LabelControl lblProductID;
        private DevExpress.XtraEditors.LabelControl lblProfit;
        private DevExpress.XtraEditors.LabelControl lblCurProfit;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private CurrencyBox txtRemindQty;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.SearchLookUpEdit searchItem;
        private DevExpress.XtraEditors.SearchLookUpEdit groupItem;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraGrid.Views.Grid.GridView searchItemView;
        private DevExpress.XtraEditors.TextEdit txtProductNameTamil;
        private DevExpress.XtraEditors.TextEdit txtPrintName;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit cmbProductType;
        private DevExpress.XtraEditors.TextEdit txtActiveProducts;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.GroupControl groupOption;
        private DevExpress.XtraEditors.CheckEdit chbGoods;
        private DevExpress.XtraEditors.CheckEdit chbWeight;
        private DevExpress.XtraEditors.CheckEdit chbFavorite;
        private DevExpress.XtraEditors.CheckEdit chbPriceLock;
        private DevExpress.XtraEditors.CheckEdit chbExpDate;
        private CurrencyBox txtSGST;
        private CurrencyBox txtMinPrice;
        private CurrencyBox txtUnitPrice;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private CurrencyBox txtMRP;
        private DevExpress.XtraEditors.LabelControl lblTaxCode1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTaxCode1;
        private CurrencyBox txtPrice;
        private CurrencyBox txtCGST;
        private DevExpress.XtraEditors.LabelControl lblGST;
        private DevExpress.XtraEditors.LabelControl lblWholesalePrice;
        private DevExpress.XtraEditors.LabelControl lblMRP;
        private CurrencyBox txtCurProfit;
        private DevExpress.XtraEditors.LabelControl lblMinPercentage;
        private DevExpress.XtraEditors.LabelControl lblProfitPercentage;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.CheckEdit chbAutoMinPrice;
        private DevExpress.XtraEditors.CheckEdit chbAutoPrice;
        private DevExpress.XtraEditors.TextEdit txtDepth;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.TextEdit txtWeight;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.TextEdit txtWidth;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.TextEdit txtHeight;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.TextEdit txtBrand;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.TextEdit txtDisk;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit txtRack;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit txtFloor;
        private DevExpress.XtraEditors.ButtonEdit txtProfit;
        private DevExpress.XtraEditors.ButtonEdit txtMinProfit;
        private DevExpress.XtraEditors.CheckEdit chbAgeRestricted;
        private DevExpress.XtraEditors.LabelControl lblWholesaleProfit;
        private DevExpress.XtraEditors.ButtonEdit txtProfitWholesale;
        private DevExpress.XtraEditors.LabelControl lblProfitPercentageW;
        private CurrencyBox txtCurProfitWholesale;
        private CurrencyBox txtWholesalePrice;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.CheckEdit chbAutoPriceWholesale;
        private DevExpress.XtraEditors.CheckEdit chbPoison;
        private DevExpress.XtraEditors.CheckEdit chbPositive;
        private CurrencyBox txtUnitPriceX;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private CurrencyBox txtRemindExpire;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPrinter;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPrintStatus;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private CurrencyBox txtCostFOC;
        private DevExpress.XtraEditors.LabelControl lblCostFOC;
        /// <summary>
        /// Public flag with a getter and setter so the caller can set it on the form before showing
        /// it.
        /// </summary>
        public bool passAdmin { get; set; }
        public string passEdit { get; set; }

        // Declare variables
        Drop dr = new Drop();
        /// <summary>
        /// Read once, when the form instance is created, from the "Format" key of the application
        /// settings. It is null when the key is absent.
        /// </summary>
        public string _FORMAT = System.Configuration.ConfigurationManager.AppSettings["Format"];
        private string path = string.Empty;
        string ImageDir = "";
        string picPath = "";
        string COUNTRY = string.Empty;
        /// <summary>
        /// Set by Setup from column index 38 of the first row returned by dr.Setting(true). It
        /// stays false if that table has no rows.
        /// </summary>
        Boolean isWHOLESALE = false;
        /// <summary>
        /// Set by Setup from column index 11 of the first row returned by dr.Setting(false).
        /// </summary>
        Boolean isGSTREGISTERED = false;
        /// <summary>
        /// Product sync state worked out in Setup from spSyncModeFilter. It is true only when both
        /// of that procedure's result tables say so.
        /// </summary>
        bool isSYNC = false;
        bool isLoad = false;
        bool isListLoad = false;
        public string VersionNo = "0";
        private DevExpress.XtraEditors.TextEdit txtProductNameMain;
        private DevExpress.XtraEditors.TextEdit txtProductIDMain;
        private System.ComponentModel.IContainer components = null;

        // Constructor
        public frmProductProfile()
        {
            // The designer-built controls must exist before anything else touches the form, so
            // this call comes first.
            InitializeComponent();
            // Sizes the form to the full bounds of the primary screen, not just its working area,
            // so the window also covers the taskbar region.
            this.Width = Screen.PrimaryScreen.Bounds.Width;
            this.Height = Screen.PrimaryScreen.Bounds.Height;
        }


        // Setup
        public void Setup()
        {
            System.Data.DataSet myDataSet = new System.Data.DataSet();
            // dr.Setting is called twice with opposite flags. The true result is read only for the
            // wholesale flag, and the false result only for country and GST registration.
            myDataSet = dr.Setting(true);
            System.Data.DataSet myDataSetS = new System.Data.DataSet();
            myDataSetS = dr.Setting(false);

            // Asks spSyncModeFilter about the "Product" table. The procedure returns a general
            // sync flag in table 0 and, when that is on, a further flag in table 1.
            System.Data.SqlClient.SqlDataAdapter myCommandSetting = new SqlDataAdapter("spSyncModeFilter", dr.connection);
            myCommandSetting.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
            myCommandSetting.SelectCommand.Parameters.Add("@NameTable", System.Data.SqlDbType.NVarChar).Value = "Product";
            System.Data.DataSet myDataSetSetting = new System.Data.DataSet();
            myCommandSetting.Fill(myDataSetSetting, "spSyncModeFilter");
            // If table 0 has no rows, isSYNC keeps whatever value it already had, which is false
            // on the first call.
            if (myDataSetSetting.Tables[0].Rows.Count > 0)
            {
                isSYNC = Convert.ToBoolean(myDataSetSetting.Tables[0].Rows[0][0]);
                if (isSYNC == true)
                {
                    // The general flag alone is not enough. With table 0 true and table 1 false,
                    // isSYNC ends false, and if table 1 is empty it is forced to false as well.
                    if (myDataSetSetting.Tables[1].Rows.Count > 0)
                        isSYNC = Convert.ToBoolean(myDataSetSetting.Tables[1].Rows[0][0]);
                    else isSYNC = false;
                }
            }
            if (myDataSetS.Tables[0].Rows.Count > 0)
            {
                // The country value is trimmed and upper-cased before it is stored. Any later
                // comparison against COUNTRY must therefore use upper-case text.
                COUNTRY = myDataSetS.Tables[0].Rows[0][4].ToString().Trim().ToUpper();
                isGSTREGISTERED = Convert.ToBoolean(myDataSetS.Tables[0].Rows[0][11]);
            }
            // Convert.ToBoolean on a database null cell throws, so column 38 is expected to hold a
            // value whenever a row exists.
            if (myDataSet.Tables[0].Rows.Count > 0)
                isWHOLESALE = Convert.ToBoolean(myDataSet.Tables[0].Rows[0][38]);
        }

        // Load printer list
        public void PrinterList(DevExpress.XtraEditors.ComboBoxEdit prints)
        {
            // Clearing both the items and the text lets this be called again without doubling the
            // list or keeping a name that is no longer offered.
            prints.Properties.Items.Clear(); prints.Text = string.Empty;
            // Adds every printer name that the installed-printers list reports, in the order it
            // reports them.
            foreach (String printer in PrinterSettings.InstalledPrinters)
                prints.Properties.Items.Add(printer);

        }

        // Tax code search
        public void TaxCodeSearch()
        {
            System.Data.SqlClient.SqlDataAdapter myCommandPrinter = new SqlDataAdapter("spTaxCodeSearch", dr.connection);
            myCommandPrinter.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
            // A tax code must be selected before this runs. With nothing selected, calling
            // ToString on the null SelectedItem throws.
            myCommandPrinter.SelectCommand.Parameters.Add("@TaxCode", System.Data.SqlDbType.VarChar).Value = (cmbTaxCode1.SelectedItem).ToString();
            System.Data.DataSet myDataSetPrinter = new System.Data.DataSet();
            myCommandPrinter.Fill(myDataSetPrinter, "spTaxCodeSearch");
            // If the code matches no row, txtCGST and txtSGST keep their previous values.
            if (myDataSetPrinter.Tables[0].Rows.Count > 0)
            {
                // Columns 4 and 5 of the matched row fill CGST and SGST with two decimals and
                // group separators. For example, 9 becomes "9.00" and 1250.5 becomes "1,250.50".
                txtCGST.Text = string.Format("{0:##,#0.00}", myDataSetPrinter.Tables[0].Rows[0][4]);
                txtSGST.Text = string.Format("{0:##,#0.00}", myDataSetPrinter.Tables[0].Rows[0][5]);
            }
        }

        // Current Profit
        public void CurrentProfit(DevExpress.XtraEditors.TextEdit tPrice, DevExpress.XtraEditors.TextEdit tProfit)
        {
            try
            {
                // Computes the markup of tPrice over txtUnitPrice as ((Price / UnitPrice) − 1) ×
                // 100. For example, a price of 125 over a unit price of 100 gives (1.25 − 1) × 100
                // = 25.
                decimal Price = Convert.ToDecimal(tPrice.Text);
                decimal UnitPrice = Convert.ToDecimal(txtUnitPrice.Text);
                // A zero or negative unit price would divide by zero or give a meaningless
                // percentage, so the profit field is set to "0.00" instead.
                if (UnitPrice > decimal.Zero)
                    tProfit.Text = string.Format("{0:###0.##}", ((Price / UnitPrice) - decimal.One) * new decimal(100));
                else tProfit.Text = "0.00";
            }
            catch { }
        }

        // Profit
        public void Profit(Boolean isSales)
        {
            // The flag picks the target. True writes the selling price from txtProfit, and false
            // writes the minimum price from txtMinProfit. Both use txtUnitPrice as the base.
            if (isSales)
            {
                // Empty input, a lone "." and "0." are skipped, as in the other pricing methods,
                // so the price stays unchanged while such text is in the box.
                if (txtProfit.Text != String.Empty && txtProfit.Text != "." && txtProfit.Text != "0." && txtUnitPrice.Text != string.Empty && txtUnitPrice.Text != "." && txtUnitPrice.Text != "0.")
                {
                    try
                    {
                        decimal UPrice = Convert.ToDecimal(txtUnitPrice.Text);
                        decimal Profit = Convert.ToDecimal(txtProfit.Text);
                        // Percentage
                        txtPrice.Text = string.Format("{0:###0.00}", UPrice * (decimal.One + Profit / new decimal(100)));
                    }
                    catch { }
                }
            }
            else if (!isSales)
            {
                if (txtMinProfit.Text != String.Empty && txtMinProfit.Text != "." && txtMinProfit.Text != "0." && txtUnitPrice.Text != string.Empty && txtUnitPrice.Text != "." && txtUnitPrice.Text != "0.")
                {
                    try
                    {
                        decimal UPrice = Convert.ToDecimal(txtUnitPrice.Text);
                        decimal Profit = Convert.ToDecimal(txtMinProfit.Text);
                        // Percentage
                        txtMinPrice.Text = string.Format("{0:###0.00}", UPrice * (decimal.One + Profit / new decimal(100)));

                    }
                    catch { }
                }
            }
        }

        // Profit Wholesale
        public void ProfitW()
        {
            // Wholesale counterpart of Profit, driven by txtProfitWholesale. Empty input, "." and
            // "0." are skipped in the same way.
            if (txtProfitWholesale.Text != String.Empty && txtProfitWholesale.Text != "." && txtProfitWholesale.Text != "0." && txtUnitPrice.Text != string.Empty && txtUnitPrice.Text != "." && txtUnitPrice.Text != "0.")
            {
                try
                {
                    decimal UPrice = Convert.ToDecimal(txtUnitPrice.Text);
                    decimal Profit = Convert.ToDecimal(txtProfitWholesale.Text);
                    // Percentage
                    txtWholesalePrice.Text = string.Format("{0:###0.00}", UPrice * (decimal.One + Profit / new decimal(100)));
                }
                catch { }
            }

        }

        // Active Products
        public void ActiveProducts()
        {
            // spTotalProduct takes no parameters.
            System.Data.SqlClient.SqlDataAdapter myCommandChar = new SqlDataAdapter("spTotalProduct", dr.connection);
            myCommandChar.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
            System.Data.DataSet myDataSetChar = new System.Data.DataSet();
            myCommandChar.Fill(myDataSetChar, "spTotalProduct");
            // Shows the first two columns of the first row joined by a slash, so values 120 and
            // 150 display as "120/150". If no row comes back, the field keeps its previous text.
            if (myDataSetChar.Tables[0].Rows.Count > 0) txtActiveProducts.Text = myDataSetChar.Tables[0].Rows[0][0].ToString() + "/" + myDataSetChar.Tables[0].Rows[0][1].ToString();

        }


    }
}
