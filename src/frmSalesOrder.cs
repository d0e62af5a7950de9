/*
 * Partial DevExpress WinForms sales-order form. It holds many settings fields and links a discount
 * dialog, a barcode lookup that checks whether a product needs batch handling, and a stock
 * recalculation over one order. Fields read from application settings are filled when the form is
 * constructed; the other fields start with the defaults shown. discountClosed and
 * GoBarcodeScanPharmacy call dr.Open, run stored procedures on dr.connection, and dispose that
 * connection in a finally block. RecalculateQty uses dr.connection but never opens or disposes it,
 * so its caller must manage the connection.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Configuration;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using System.Management;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using System.Printing;
using System.Drawing.Printing;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace Quatetro
{
    public partial class frmSalesOrder : XtraForm
    {
        /// <summary>
        /// These AppSettings values are read once per form instance. A missing key gives null here
        /// instead of throwing, so a missing setting only shows up where the field is later used.
        /// </summary>
        public string _LENGTHNAV = ConfigurationManager.AppSettings["Navigation"];
        public string _SALESPERSONONSALE = ConfigurationManager.AppSettings["ShowSalesperson"];
        public string counter = ConfigurationManager.AppSettings["Counter"];
        public int rc = 0;
        public string receiptno;
        SqlDataReader subReader = null;

        /// <summary>
        /// Shared by all data access in this form. The methods here reach the database only through
        /// dr.connection, and two of them dispose it at the end of their work.
        /// </summary>
        Drop dr = new Drop();
        String focus = String.Empty;
        public string passUser { get; set; }
        public string passProductID { get; set; }
        public string passPrice { get; set; }
        public bool passAdmin { get; set; }
        public string passEditDate { get; set; }
        public string passHoldNo { get; set; }
        public bool passRetrieve { get; set; }

        private System.Drawing.Printing.PrintDocument pdoc = null;

        //Offline/Online Display
        #region Offline or online display
        private string _MEMBERID = "-";
        private string _INVOICENO = "";

        private bool isSHOWSTOCK = false;
        private bool isSHOWCOSTPRICE = false;

        private string _DISCOUNTRULES = "";
        private string _FLAG = "";

        private bool isSYNC = false;

        #endregion

        #region System Settings

        private int tik = 1;
        private string _TRANSNO = "0.00";
        private string _TOTAL = "0.00";
        private decimal _RND = 0.00m;

        /// <summary>
        /// _isExpireCheck and _BATCHIDSCAN are reset at the start of every GoBarcodeScanPharmacy
        /// call, so they only describe the latest scanned code.
        /// </summary>
        private bool _isExpireCheck = false;
        private string _BATCHIDSCAN = "-";
        private string _BATCHNO = "-";
        private DateTime _BATCHDATE = DateTime.Now;

        private string BUSINESSTYPE = "";
        private string COUNTRY = "";
        private string CURRENCY = "";
        private string LANGUAGE = "";
        private string COMPANY = string.Empty;
        private string ADDRESS1 = string.Empty;
        private string ADDRESS2 = string.Empty;
        private string ADDRESS3 = string.Empty;
        private string ADDRESS4 = string.Empty;

        private string GSTNO = string.Empty;
        private string REGDNO = string.Empty;
        private string PH1 = string.Empty;
        private string PH2 = string.Empty;
        private string FAX = string.Empty;

        private string EMAIL = string.Empty;
        private string WEBSITE = string.Empty;

        private string RECEIPTPRINTER = "";

        private string FOOTER1 = "";
        private string FOOTER2 = "";

        private string DISPLAYMSG1 = "";
        private string DISPLAYMSG2 = "";

        private bool isGSTREGISTERED = false;
        
        private string PORT = "";
        private bool isPORT = false;

        private bool isINCGST = false;

        private bool isMEMBERPOINTS = false;
        private bool isPRINTPOINTS = false;
        private bool isNEGATIVESTOCK = false;
        private string PRINTCUSTOMERMODE = "0";
        private string PRINTSALESPERSONMODE = "0";
        private bool isSHOWMEMBER = false;
        private bool isDOTMatrix = false;

        private int _LENGTHINVOICE = 0;
        private int _LENGTHMEMBERID = 0;
        private int _LENGTHPRODUCTID = 0;

        private string _SALESPERSONNAME = "-";
        private int _ORDERTYPE = 4;

        private bool isPRINTBARCODE = false;

        public string msgTitle = ConfigurationManager.AppSettings["Title"];

        private bool isDISCOUNT = false;

        private bool isSHOWMEMBERPRICE = false;

        private bool isALWAYSSHOWPRODUCTLIST = false;
        private bool SHOWSALESTYPE = false;

        private string _PAPERSIZE = "";
        #endregion

        private string _ORDERID = "-";

        private short _PRINTCOPY = 1;

        private bool isSHOWSALESPERSON = false;
        #region Variables to be retrieve from syesno

        string REGD = "";
        string VersionNo = "0";
        string ImageDir = "";
        string ImagePath = "";

        string LogoDir = "";
        string LogoPath = "";

        private int hSize = 0;
        private int aSize = 0;

        private int gap1 = 0;
        private int gap2 = 0;
        private int gap3 = 0;
        private int gap4 = 0;

        private bool isTouchScreen = false;

        private string HeaderFont1 = "";
        private string HeaderFont2 = "";

        private string PRINTERMODEL = "";
        private string FOOTER3 = "";
        private string FOOTER4 = "";
        private string FOOTER5 = "";
        private string FOOTER6 = "";
        private string FOOTER7 = "";
        private string FOOTER8 = "";
        private string FOOTER9 = "";
        private string FOOTER10 = "";

        private string STATECODE = "";

        private bool isWEIGHTSCALE = false;

        private bool DRAWEROPEN = false;

        public string newFocus = "";

        #endregion

        #region Controls

        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.PanelControl panelItemCode;
        private DevExpress.XtraEditors.ButtonEdit txtItemCode;
        private DevExpress.XtraBars.BarStaticItem staticUserName;
        private DevExpress.XtraBars.SkinBarSubItem skinBar;
        private DevExpress.XtraBars.BarStaticItem staticUser;
        private DevExpress.XtraBars.BarStaticItem staticCompany;
        private DevExpress.XtraBars.BarStaticItem staticCounter;
        private DevExpress.XtraBars.BarStaticItem staticLoggedOn;
        private DevExpress.XtraBars.BarStaticItem barStaticItem6;
        private DevExpress.XtraBars.BarStaticItem staticDate;
        private DevExpress.XtraBars.BarButtonItem btnClose;
        private DevExpress.XtraBars.BarLargeButtonItem btnMinimize;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private DevExpress.XtraEditors.GroupControl groupGST;
        private DevExpress.XtraEditors.LabelControl lblGST;
        private DevExpress.XtraEditors.LabelControl lblGSTSummary;
        private DevExpress.XtraEditors.GroupControl groupSalesperson;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSalesperson;
        private DevExpress.XtraEditors.GroupControl groupDiscount;
        private DevExpress.XtraEditors.SimpleButton btnDiscount;
        private CurrencyBox txtDiscount;
        private DevExpress.XtraEditors.PanelControl panelLogo;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private DevExpress.XtraEditors.PanelControl panelVersion;
        private DevExpress.XtraEditors.PanelControl panelIn;
        private DevExpress.XtraEditors.LabelControl lblVersion;
        private DevExpress.XtraEditors.PictureEdit picQuatetro;
        private DevExpress.XtraEditors.PictureEdit picSword;
        private DevExpress.XtraEditors.GroupControl groupCustomer;
        private DevExpress.XtraEditors.TextEdit txtCustomerName;
        private DevExpress.XtraEditors.ButtonEdit txtCustID;
        private DevExpress.XtraEditors.LabelControl lblCustomer;
        private DevExpress.XtraEditors.LabelControl lblDue;
        private DevExpress.XtraEditors.TileControl tileTotal;
        private DevExpress.XtraEditors.TileGroup tileTotalGroup;
        private DevExpress.XtraEditors.TileItem tileTotalItem;
        private DevExpress.XtraEditors.PanelControl panelProductList;
        private DevExpress.XtraGrid.GridControl gridPriceList;
        public DevExpress.XtraGrid.Views.Grid.GridView gvPriceList;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSales;
        private DevExpress.XtraEditors.ListBoxControl listBoxControl1;
        private DevExpress.XtraEditors.PanelControl panelDone;
        private DevExpress.XtraEditors.LabelControl lblSec;
        private DevExpress.XtraEditors.LabelControl lblMessage;
        private DevExpress.XtraEditors.LabelControl lblPay;
        private DevExpress.XtraEditors.LabelControl lblDue2;
        private DevExpress.XtraEditors.LabelControl lblDue1;
        private DevExpress.XtraEditors.LabelControl lblTotal;
        private DevExpress.XtraEditors.LabelControl lblInvNo;
        private DevExpress.XtraEditors.LabelControl lblDone;
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem itemProductList;
        private DevExpress.XtraLayout.LayoutControlItem itemSalesList;
        private DevExpress.XtraLayout.LayoutControlItem itemBarcode;
        private DevExpress.XtraLayout.LayoutControlItem itemGST;
        private DevExpress.XtraLayout.LayoutControlItem itemTotal;
        private DevExpress.XtraLayout.LayoutControlItem itemDiscount;
        private DevExpress.XtraLayout.LayoutControlItem itemCustomer;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraBars.Navigation.TileBar tileBarButtons;
        private DevExpress.XtraBars.Navigation.TileBarGroup tileBarGroupTables;
        private DevExpress.XtraBars.Navigation.TileBarItem tileVoidSales;
        private DevExpress.XtraBars.Navigation.TileBarItem tileAdd;
        private DevExpress.XtraBars.Navigation.TileBarItem tileDelete;
        private DevExpress.XtraLayout.LayoutControlItem itemButtons;
        private DevExpress.XtraLayout.LayoutControlItem itemLogo;
        private DevExpress.XtraLayout.LayoutControlItem itemSalesperson;
        private DevExpress.XtraLayout.LayoutControlItem itemMessage;
        private DevExpress.XtraBars.Navigation.TileBarItem tileReprint;
        private DevExpress.XtraLayout.EmptySpaceItem itemEmptySpace;
        private DevExpress.XtraGrid.GridControl gridTile;
        private DevExpress.XtraGrid.Views.Tile.TileView gvTile;
        private DevExpress.XtraEditors.ComboBoxEdit cmbOrderType;
        private DevExpress.XtraEditors.PanelControl panelRetail;
        private DevExpress.XtraLayout.LayoutControlItem itemRetail;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit cmbStatus;
        private DevExpress.XtraLayout.LayoutControlItem itemStatus;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.TextEdit txtReason;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraLayout.LayoutControlItem itemReason;
        private DevExpress.XtraEditors.SimpleButton btnClearSalesPerson;

        #endregion

        public frmSalesOrder()
        {
            InitializeComponent();

            // Screen.Bounds covers the whole primary display, including the taskbar area, unlike
            // WorkingArea.
            this.Width = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;
            this.Height = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;
            // The handler is attached after InitializeComponent because timer1 is created there;
            // attaching it earlier would fail on a null field.
            timer1.Tick += new System.EventHandler(timer1_Tick);
        }

        #region Discount

        private void btnDiscount_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            // The caption must match exactly, including the spaces on both sides of the percent
            // sign. Presses of any other button on this edit are ignored.
            if (e.Button.Caption == " % ")
            {
                // With no focused sales row the dialog is not opened.
                // The ?? only covers the PLU lookup itself.
                DataRow focusedRow = gvSales.GetFocusedDataRow();
                if (focusedRow == null)
                    return;
                // A DBNull PLU value is not null, so ?? does not catch it, but its ToString still
                // yields an empty string. A row without a PLU column makes the DataRow indexer
                // throw.
                string ProductIDDisc = ((focusedRow["PLU"]) ?? "").ToString();
                OpenDiscount(ProductIDDisc);
            }
        }

        public void OpenDiscount(string ProductIDDisc)
        {
            // A new dialog is created on every call. It is public, so the discount dialog can be
            // opened for any product code, not only the focused row.
            frmDiscount frmDisc = new frmDiscount();
            frmDisc.passUser = this.passUser;
            frmDisc.passProductID = ProductIDDisc;
            // The handler is attached before ShowDialog. FormClosed fires while the dialog is
            // closing, so discountClosed finishes before ShowDialog returns here.
            frmDisc.FormClosed += new FormClosedEventHandler(discountClosed);
            frmDisc.ShowDialog();
        }

        public void discountClosed(object sender, FormClosedEventArgs e)
        {
            // The result comes from the static frmDiscount.isSucceed, not from the dialog's
            // DialogResult. When it is false, the grid is not reloaded, but focus still moves.
            if (frmDiscount.isSucceed == true)
            {
                try {
                    dr.Open();
                    // Reloads the sales grid so the discount saved by the dialog shows up. A
                    // failure here only shows a message box and does not undo anything.
                    InsertGridSalesLoad();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    // Runs whether the reload succeeded or threw. The null check covers the case
                    // where no connection object exists at this point.
                    if (dr.connection != null)
                    {
                        dr.connection.Dispose();
                    }
                }
            }
            // Sends focus back to the item-code box after every discount dialog, applied or not,
            // so the next scan lands there.
            this.txtItemCode.Focus();
        }
        
        #endregion

        #region Pharmacy Batch

        public void GoBarcodeScanPharmacy()
        {
            // Clears the values left by the previous scan before the lookup. Without this, a
            // failed lookup could reuse the last product's batch flag.
            _BATCHIDSCAN = "-";
            String Print = string.Empty;
            _isExpireCheck = false;

            try
            {
                dr.Open();
                //Load itemcode from database by scan from stored procedure spFindExpProduct
                SqlDataAdapter da = new SqlDataAdapter("spFindExpProduct", dr.connection);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;
                da.SelectCommand.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = this.txtItemCode.Text;

                //create dataset object
                DataSet c = new DataSet();

                //fill data from adapter to dataset
                da.Fill(c, "spFindExpProduct");

                // Only the first returned row is read. Column 0 becomes the argument for OpenBatch
                // and column 1 the expiry flag. For example, a row ("P1", 1) gives Print "P1" and
                // Convert.ToBoolean(1) gives true, so OpenBatch("P1") runs. A DBNull flag makes
                // Convert.ToBoolean throw, and the catch block handles it.
                if (c.Tables[0].Rows.Count > 0)
                {
                    Print = c.Tables[0].Rows[0][0].ToString();
                    _isExpireCheck = Convert.ToBoolean(c.Tables[0].Rows[0][1]);
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The connection is disposed before either branch below runs, so OpenBatch and
                // GoBarcodeScan do not get this connection in a usable state.
                if (dr.connection != null)
                    dr.connection.Dispose();
            }

            // An exception, an empty result or a false flag all leave _isExpireCheck false. The
            // scan then falls back to GoBarcodeScan with the raw text from the box.
            if (_isExpireCheck == true)
                OpenBatch(Print);
            else
                GoBarcodeScan(this.txtItemCode.Text);
        }

        /// <summary>
        /// Precondition: dr.connection must already be open. SqlDataAdapter.Fill opens a closed
        /// connection by itself, but SqlCommand.ExecuteNonQuery throws on a closed one. This method
        /// never disposes the connection, so the caller owns its lifetime.
        /// </summary>
        public void RecalculateQty()
        {                
            //ORDER LIST ORDERID BACK ALL TO CURRENT STOCK
            SqlDataAdapter sale = new SqlDataAdapter("spOrderListDefaultByRecNo", dr.connection);
            sale.SelectCommand.CommandType = CommandType.StoredProcedure;
            sale.SelectCommand.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = _ORDERID;

            DataSet ds=new DataSet();
            // Fill leaves an already open connection open, so the commands in the loop below keep
            // using the same open connection.
            sale.Fill(ds, "spOrderListDefaultByRecNo");
            if (ds.Tables[0].Rows.Count > 0)
            {
                string PRODUCTID = string.Empty;

                // One stock update runs per order-list row. An empty result skips everything, and
                // no stock procedure runs.
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // Column 0 of each order-list row is taken as the product id for the stock
                    // procedures.
                    PRODUCTID = ds.Tables[0].Rows[i][0].ToString();

                    //Load Stock Qty
                    SqlCommand load = new SqlCommand("spCurrentStockQty", dr.connection);
                    load.CommandType = CommandType.StoredProcedure;
                    load.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = PRODUCTID;
                    load.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = this.passUser;
                    // Stock is refreshed one product at a time. For an order with two products
                    // where the first has three batches, this line runs twice, and the batch
                    // procedure runs three times when BUSINESSTYPE is "2".
                    load.ExecuteNonQuery();

                    // The batch-level pass runs only when BUSINESSTYPE equals "2". The batch list
                    // is queried again for each product, filtered by both the order number and
                    // that product.
                    if (BUSINESSTYPE == "2")
                    {
                        //ORDER LIST BATCH
                        SqlDataAdapter saleBatch = new SqlDataAdapter("spOrderListBatchDefaultByRecNo", dr.connection);
                        saleBatch.SelectCommand.CommandType = CommandType.StoredProcedure;
                        saleBatch.SelectCommand.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = _ORDERID;
                        saleBatch.SelectCommand.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = PRODUCTID;

                        DataSet dsB = new DataSet();
                        saleBatch.Fill(dsB, "spOrderListBatchDefaultByRecNo");

                        if (dsB.Tables[0].Rows.Count > 0)
                        {
                            string BATCHID = string.Empty;
                            for (int j = 0; j < dsB.Tables[0].Rows.Count; j++)
                            {
                                // Column 0 of each batch row is taken as the batch id. Each batch
                                // gets its own spCurrentStockQtyBatch call, and it is stamped with
                                // the same @EditBy user as the product-level update.
                                BATCHID = dsB.Tables[0].Rows[j][0].ToString();

                                //Load Stock Qty Batch
                                SqlCommand loadB = new SqlCommand("spCurrentStockQtyBatch", dr.connection);
                                loadB.CommandType = CommandType.StoredProcedure;
                                loadB.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = PRODUCTID;
                                loadB.Parameters.Add("@BatchID", SqlDbType.VarChar).Value = BATCHID;
                                loadB.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = this.passUser;
                                loadB.ExecuteNonQuery();
                            }
                        }
                    }
                }
            }
        }
        #endregion

    }
}
