/*
 * Reads and writes product records through stored procedures on the connection held by the shared
 * dr field. Setup loads the sync flag and settings values into fields. TaxCodeSearch and
 * PurchaseTaxCode fill form controls from lookups keyed by the chosen tax code or by the last
 * eight characters of searchProduct's text. ImportProduct copies every row of spXProduct into
 * spInsertProduct, mixing row values with the current check boxes. TransferProduct checks the
 * typed barcode with spExistProduct and either prefills the form or reports a duplicate; it and
 * ImportProduct open dr's connection themselves and close it in finally, while the other methods
 * rely on SqlDataAdapter.Fill opening and closing a closed connection on its own.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraReports.UI;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;

namespace Quatetro
{
    public partial class frmProduct : XtraForm
    {
        public frmProduct()
        {
            InitializeComponent();
            // Size comes from the primary screen's full Bounds, taskbar included, so on a
            // multi-monitor setup the form always takes the primary screen's dimensions.
            this.Width = Screen.PrimaryScreen.Bounds.Width;
            this.Height = Screen.PrimaryScreen.Bounds.Height;
            // Subscribed once per form instance; adding the same handler again elsewhere would
            // make every tick run it twice.
            timer1.Tick += new EventHandler(timer1_Tick);
        }
        /// <summary>
        /// Every query in the form goes through dr.connection, so all methods share this one
        /// connection and its open or closed state.
        /// </summary>
        Drop dr = new Drop();
        String path = String.Empty;
        String strPath = String.Empty;
        String ImageDir = "";
        int tik = 1;
        bool isLoad = false;
        /// <summary>
        /// isSYNC is set only by Setup; until Setup runs it stays false.
        /// </summary>
        bool isSYNC = false, isGroupSave = false, isUnitSave = false;
        byte[] photo_array;
        /// <summary>
        /// Setup stores these trimmed and upper-cased, so comparisons must use upper-case text;
        /// they stay empty when the settings result has no rows.
        /// </summary>
        string BUSINESSTYPE = "", COUNTRY = "";
        string VersionNo = "0";

        private System.ComponentModel.IContainer components = null;

        private GroupControl groupControl1;
        private TextEdit txtProductName;
        private CheckEdit chbExpDate;
        private ComboBoxEdit cmbUnit;
        private PictureEdit pBoxProduct;
        private GroupControl groupProduct;
        private SimpleButton btnGo;
        private CheckEdit chbOnline;
        private CurrencyBox txtCGST;
        private SimpleButton btnClear;
        private SimpleButton btnAdd;
        private GridControl gridControl1;
        private GridView gvPriceList;
        private ComboBoxEdit cmbGroup;
        private CheckEdit chbLooseItem;
        private CheckEdit chbFavorite;
        private CurrencyBox txtQty;
        private ComboBoxEdit cmbTaxCode1;
        private CheckEdit chbWeight;
        private ComboBoxEdit cmbTaxCode2;
        private LabelControl lblLooseCode;
        private CurrencyBox txtPrice;
        private SimpleButton simpleButton1;
        private TextEdit txtBarcode;
        private CurrencyBox txtMRP;
        private CheckEdit chbGoods;
        private CurrencyBox txtMinPrice;
        private CurrencyBox txtUnitPrice;
        private CurrencyBox txtSGST;
        private TextEdit txtSize;
        private TextEdit txtBrand;
        private TextEdit txtPrintName;
        private CheckEdit chbPurchase;
        private CheckEdit chbDefault;
        private ComboBoxEdit cmbProductType;
        private CheckEdit chbPriceLock;
        private CheckEdit chbOwn;
        private CheckEdit chbHamper;
        private PanelControl panelProduct;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private CurrencyBox txtPriceWholesale;
        private LayoutControlItem itemProductType;
        private LayoutControlItem itemBarcode;
        private LayoutControlItem itemProductName;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem itemImage;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem itemFavourite;
        private LayoutControlItem itemGoods;
        private LayoutControlItem itemExpDate;
        private LayoutControlItem itemOnline;
        private LayoutControlItem itemWeight;
        private LayoutControlItem itemPriceLock;
        private LayoutControlItem itemSelfMade;
        private LayoutControlItem itemHamper;
        private LayoutControlItem itemGroup;
        private LayoutControlItem itemPrintName;
        private EmptySpaceItem emptyMainProduct;
        private LayoutControlItem itemUnit;
        private LayoutControlItem itemQty;
        private LayoutControlItem itemPrice;
        private EmptySpaceItem INFO;
        private LayoutControlItem itemUnitPrice;
        private LayoutControlItem itemMinPrice;
        private LayoutControlItem itemPriceWholesale;
        private LayoutControlItem itemMRP;
        private LayoutControlItem itemTaxcode1;
        private LayoutControlItem itemTaxcode2;
        private LayoutControlItem itemGST;
        private LayoutControlItem itemSGST;
        private LayoutControlItem itemSize;
        private LayoutControlItem itemBrand;
        private LayoutControlItem itemAdd;
        private LayoutControlItem itemClear;
        private EmptySpaceItem emptyProductName;
        private LayoutControlItem itemHide4;
        private LayoutControlItem itemHide3;
        private LayoutControlItem itemHide5;
        private LayoutControlItem itemHide2;
        private LayoutControlItem itemHide1;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlGroup layoutControlGroup2;
        private EmptySpaceItem emptySpaceItem2;
        private EmptySpaceItem emptyMRP;
        private EmptySpaceItem emptySpaceItem3;
        private EmptySpaceItem emptySpaceItem4;
        private SearchLookUpEdit searchProduct;
        private GridView gridView1;
        private LayoutControlItem itemMainProduct;
        private PanelControl panelDone;
        private LabelControl lblDone;
        private LayoutControlItem itemMessage;
        private System.Windows.Forms.Timer timer1;

        public string passUser { get; set; }

        public void Setup()
        {
            String UserCode = String.Empty;
            DataSet ds = new DataSet();
            // The settings DataSet is read first but only its first row is used, at the end of the
            // method.
            ds = dr.Setting(false);

            SqlDataAdapter apter = new SqlDataAdapter("spSyncModeFilter", dr.connection);
            apter.SelectCommand.CommandType = CommandType.StoredProcedure;
            // The procedure is asked about the "Product" table only; its result decides whether
            // this form treats products as synchronised.
            apter.SelectCommand.Parameters.Add("@NameTable", SqlDbType.NVarChar).Value = "Product";
            DataSet ds1 = new DataSet();
            apter.Fill(ds1, "spSyncModeFilter");

            // Case trace: first cell true and a second result set with true in its first cell
            // gives isSYNC true; first cell true but the second set empty gives false; no rows in
            // the first set leaves isSYNC unchanged. The procedure must return a second result set
            // whenever the first cell is true, because Tables[1] is read then.
            if (ds1.Tables[0].Rows.Count > 0)
            {
                isSYNC = Convert.ToBoolean(ds1.Tables[0].Rows[0][0]);

                if (isSYNC && ds1.Tables[1].Rows.Count > 0)
                    isSYNC = Convert.ToBoolean(ds1.Tables[1].Rows[0][0]);
                else
                    isSYNC = false;
            }

            if (ds.Tables[0].Rows.Count > 0)
            {
                // Columns are read by position, so business type must stay at index 1 and country
                // at index 4 of the settings row.
                this.BUSINESSTYPE = ds.Tables[0].Rows[0][1].ToString().Trim().ToUpper();
                this.COUNTRY = ds.Tables[0].Rows[0][4].ToString().Trim().ToUpper();
            }
        }
        public void TaxCodeSearch()
        {
            SqlDataAdapter apter = new SqlDataAdapter("spTaxCodeSearch", dr.connection);
            apter.SelectCommand.CommandType = CommandType.StoredProcedure;
            // cmbTaxCode1 must have a selected item, since ToString is called on SelectedItem
            // directly.
            apter.SelectCommand.Parameters.Add("@TaxCode", SqlDbType.VarChar).Value = cmbTaxCode1.SelectedItem.ToString();

            DataSet ds = new DataSet();
            apter.Fill(ds, "spTaxCodeSearch");

            if (ds.Tables[0].Rows.Count > 0)
            {
                // Columns 4 and 5 of the first row fill the two tax boxes; "{0:##,#0.00}" turns 9
                // into "9.00" and 1234.5 into "1,234.50". With no rows the boxes keep their
                // earlier values.
                txtCGST.Text = String.Format("{0:##,#0.00}", ds.Tables[0].Rows[0][4]);
                txtSGST.Text = String.Format("{0:##,#0.00}", ds.Tables[0].Rows[0][5]);
            }
        }
        public void PurchaseTaxCode()
        {
            SqlDataAdapter apter = new SqlDataAdapter("spPurchaseTaxCode", dr.connection);
            apter.SelectCommand.CommandType = CommandType.StoredProcedure;
            // The product id is the last eight characters: for "ABC 12345678" the trimmed length
            // is 12, the start index 4, giving "12345678". Text shorter than eight characters
            // makes Substring throw ArgumentOutOfRangeException.
            apter.SelectCommand.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = searchProduct.Text.Substring(searchProduct.Text.Trim().Length - 8);

            DataSet ds = new DataSet();
            apter.Fill(ds, "spPurchaseTaxCode");

            if (ds.Tables[0].Rows.Count > 0)
            {
                // Column 0 holds the tax code and column 1 the group; with no rows both combo
                // boxes are left as they were.
                cmbTaxCode1.SelectedItem = ds.Tables[0].Rows[0][0].ToString();
                cmbGroup.SelectedItem = ds.Tables[0].Rows[0][1].ToString();
            }
        }
        /// <summary>
        /// Runs spInsertProduct once for each row that spXProduct returns. The barcode, name, tax
        /// code, price, unit, group and brand come from the row; the other values are read from the
        /// form controls and the local defaults below.
        /// </summary>
        public void ImportProduct()
        {
            // Every row overwrites these output values, so after the loop they reflect only the
            // last inserted row.
            String isExist = "1"; String iD = String.Empty;

            try
            {
                // The connection is opened once and reused for the Fill and for every per-row
                // insert; Fill leaves an already open connection open.
                dr.Open();

                SqlDataAdapter apter = new SqlDataAdapter("spXProduct", dr.connection);
                apter.SelectCommand.CommandType = CommandType.StoredProcedure;
                DataSet ds = new DataSet();
                apter.Fill(ds, "spXProduct");

                // Row layout used below: 0 barcode, 1 name (sent as both sales and print
                // description), 2 tax code, 3 price, 4 unit, 5 group, 6 brand.
                for (int a = 0; a < ds.Tables[0].Rows.Count; a++)
                {
                    decimal mrp = 0.00M;
                    // Only price comes from the row; quantity is fixed at 1 and MRP, wholesale,
                    // minimum and unit prices at zero. A null price cell makes Convert.ToDecimal
                    // throw and ends the import in the catch block.
                    decimal Qty = 1.00M, unitprice = 0.00M, price = Convert.ToDecimal(ds.Tables[0].Rows[a][3]), wholesale = 0.00M,minprice = 0.00M;
                    String Default = "-";
                    // The default product reference is read from the form, so every imported row
                    // gets the same value: the last eight characters of the picked product, or "-"
                    // when none is picked or the hamper box is ticked.
                    if (searchProduct.Text != String.Empty && searchProduct.EditValue != null && !chbHamper.Checked)
                        Default = searchProduct.Text.Substring(searchProduct.Text.Trim().Length - 8);

                    SqlCommand cmd = new SqlCommand("spInsertProduct", dr.connection);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@Barcode", SqlDbType.VarChar).Value = ds.Tables[0].Rows[a][0].ToString();
                    cmd.Parameters.Add("@Group", SqlDbType.VarChar).Value = ds.Tables[0].Rows[a][5].ToString();
                    cmd.Parameters.Add("@SalesDescription", SqlDbType.NVarChar).Value = ds.Tables[0].Rows[a][1].ToString();
                    cmd.Parameters.Add("@PurchaseDescription", SqlDbType.NVarChar).Value = String.Empty;
                    cmd.Parameters.Add("@SalesDescriptionTA", SqlDbType.NVarChar).Value = String.Empty;
                    cmd.Parameters.Add("@PrintDescription", SqlDbType.NVarChar).Value = ds.Tables[0].Rows[a][1].ToString();
                    cmd.Parameters.Add("@Qty", SqlDbType.Decimal).Value = Qty;
                    cmd.Parameters.Add("@Unit", SqlDbType.VarChar).Value = ds.Tables[0].Rows[a][4].ToString();
                    cmd.Parameters.Add("@Discount", SqlDbType.Decimal).Value = 0.00M;
                    cmd.Parameters.Add("@Price", SqlDbType.Decimal).Value = price;
                    cmd.Parameters.Add("@WPrice", SqlDbType.Decimal).Value = wholesale;
                    cmd.Parameters.Add("@MRP", SqlDbType.Decimal).Value = mrp;
                    cmd.Parameters.Add("@MinPrice", SqlDbType.Decimal).Value = minprice;
                    cmd.Parameters.Add("@UnitPrice", SqlDbType.Decimal).Value = unitprice;
                    cmd.Parameters.Add("@UnitPriceX", SqlDbType.Decimal).Value = unitprice;
                    // A "-" placeholder is sent when the row has no tax code, so the parameter is
                    // never left empty.
                    if (ds.Tables[0].Rows[a][2].ToString() != String.Empty)
                        cmd.Parameters.Add("@TaxCode1", SqlDbType.VarChar).Value = ds.Tables[0].Rows[a][2].ToString();
                    else
                        cmd.Parameters.Add("@TaxCode1", SqlDbType.VarChar).Value = "-";
                    cmd.Parameters.Add("@TaxCode2", SqlDbType.VarChar).Value = String.Empty;
                    cmd.Parameters.Add("@DefaultProduct", SqlDbType.VarChar).Value = Default;
                    cmd.Parameters.Add("@isOwnProduct", SqlDbType.Bit).Value = false;
                    // These flags come from the current check boxes, so all rows of one import
                    // share the same settings.
                    cmd.Parameters.Add("@isDefault", SqlDbType.Bit).Value = chbDefault.Checked;
                    cmd.Parameters.Add("@isPurchase", SqlDbType.Bit).Value = chbPurchase.Checked;
                    cmd.Parameters.Add("@isLoose", SqlDbType.Bit).Value = chbLooseItem.Checked;
                    cmd.Parameters.Add("@isHamper", SqlDbType.Bit).Value = chbHamper.Checked;
                    cmd.Parameters.Add("@isExpire", SqlDbType.Bit).Value = chbExpDate.Checked;
                    cmd.Parameters.Add("@isFavourite", SqlDbType.Bit).Value = chbFavorite.Checked;
                    cmd.Parameters.Add("@isWeight", SqlDbType.Bit).Value = chbWeight.Checked;
                    cmd.Parameters.Add("@isGoods", SqlDbType.Bit).Value = chbGoods.Checked;
                    cmd.Parameters.Add("@isPriceLock", SqlDbType.Bit).Value = chbPriceLock.Checked;
                    cmd.Parameters.Add("@isAge", SqlDbType.Bit).Value = false;
                    cmd.Parameters.Add("@Brand", SqlDbType.NVarChar).Value = ds.Tables[0].Rows[a][6].ToString();
                    cmd.Parameters.Add("@Size", SqlDbType.NVarChar).Value = txtSize.Text;
                    cmd.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser;
                    // The procedure returns the new product id in @pID (up to 20 characters) and
                    // an existence marker in @isExist.
                    cmd.Parameters.Add("@pID", SqlDbType.VarChar, 20).Direction = ParameterDirection.Output;
                    cmd.Parameters.Add("@isExist", SqlDbType.Char, 1).Direction = ParameterDirection.Output;
                    cmd.ExecuteNonQuery();
                    iD = Convert.ToString(cmd.Parameters["@pID"].Value);
                    isExist = Convert.ToString(cmd.Parameters["@isExist"].Value);
                }
            }
            catch (Exception ex)
            {
                // A failure stops the loop at the failing row; rows inserted before it stay in the
                // database because no transaction wraps the inserts.
                XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            finally
            {
                // Runs on success and failure alike, so the connection opened above never outlives
                // the call.
                if (dr.connection != null)
                {
                    dr.connection.Close();
                }
            }
        }
        public void TransferProduct()
        {
            // Any message left visible from an earlier action is hidden before the new barcode
            // check.
            if (itemMessage.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                itemMessage.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;


            String isExist = "1"; String isExistImport = "0";
            String ProductName = String.Empty;
            String GroupD = String.Empty; String UnitD = String.Empty;
            String Price = "0.00";
            
            try
            {
                dr.Open();
                
                SqlCommand cmd = new SqlCommand("spExistProduct", dr.connection);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@Barcode", SqlDbType.VarChar).Value = txtBarcode.Text;
                // The online check box tells the procedure whether to also look for the barcode
                // among import records, which drives @isExistImport.
                cmd.Parameters.Add("@isImport", SqlDbType.Bit).Value = chbOnline.Checked;
                cmd.Parameters.Add("@isExist", SqlDbType.Char, 1).Direction = ParameterDirection.Output;
                cmd.Parameters.Add("@isExistImport", SqlDbType.Char, 1).Direction = ParameterDirection.Output;
                cmd.Parameters.Add("@ProductName", SqlDbType.NVarChar, 100).Direction = ParameterDirection.Output;
                SqlParameter p=new SqlParameter("@Price", SqlDbType.Decimal);
                // Precision 18 and scale 3 must be set on a decimal output parameter, otherwise
                // the returned price would lose its fraction.
                p.Precision=18; p.Scale=3;
                p.Direction = ParameterDirection.Output;
                cmd.Parameters.Add(p);
                cmd.Parameters.Add("@Group", SqlDbType.NVarChar, 25).Direction = ParameterDirection.Output;
                cmd.Parameters.Add("@Unit", SqlDbType.VarChar, 25).Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                isExist = Convert.ToString(cmd.Parameters["@isExist"].Value);
                isExistImport = Convert.ToString(cmd.Parameters["@isExistImport"].Value);
                ProductName = Convert.ToString(cmd.Parameters["@ProductName"].Value);
                GroupD = Convert.ToString(cmd.Parameters["@Group"].Value);
                UnitD = Convert.ToString(cmd.Parameters["@Unit"].Value);
                // Formatting rounds to two places, so a returned 12.346 shows as "12.35". @Price
                // must come back non-null, since Convert.ToDecimal throws on a database null and
                // the catch block then reports the error.
                Price = String.Format("{0:##,#0.00}",Convert.ToDecimal(cmd.Parameters["@Price"].Value));

                // Case trace: isExist "0" with isExistImport "1" prefills name, price, unit and
                // group from the import record and moves to price; "0" with any other import flag
                // moves to the name box for manual entry; any isExist other than "0", including
                // the empty string a null yields, is treated as a duplicate.
                if (isExist == "0")
                {
                    
                    if (isExistImport=="1")
                    {
                        txtProductName.Text = ProductName;
                        txtPrice.Text = Price; 
                        // An empty unit or group from the procedure leaves the current combo
                        // selection untouched.
                        if (UnitD != String.Empty)
                            cmbUnit.SelectedItem = UnitD;
                        if (GroupD != String.Empty)
                            cmbGroup.SelectedItem = GroupD;
                        txtPrice.Focus();
                    }
                    else
                        txtProductName.Focus();
                }
                else
                {
                    XtraMessageBox.Show("This Barcode Already Exists\nProduct Name:\n"+ProductName+"\nPrice: "+Price, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    // Selecting the text before focusing lets the next scanned or typed barcode
                    // replace the duplicate instead of being appended to it.
                    txtBarcode.SelectAll(); txtBarcode.Focus();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            finally
            {
                if (dr.connection != null)
                {
                    dr.connection.Close();
                }
            }
        }
        public void AddProductPair()
        {
            
        }
    }
}
