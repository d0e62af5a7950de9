/*
 * Runs a full-screen point-of-sale form. It sizes itself to the primary screen. A scanned item
 * code goes either to a batch choice or to a direct scan, and the current sale can be parked as a
 * hold. Settings read from the application config and many flag fields decide which paths run:
 * isNEGATIVESTOCK gates both hold methods, and _SALESPERSONONSALE picks where each line's
 * salesperson ID comes from. GoBarcodeScanPharmacy and InsertHold call dr.Open, run stored
 * procedures on dr.connection and release it in a finally block, while RecalculateQty uses that
 * connection without opening it. InsertHold saves the grid as one transaction, then resets the
 * screen and sale state for the next customer.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Management;
using System.Configuration;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports;
namespace Quatetro
{
    public partial class frmSalespot : DevExpress.XtraEditors.XtraForm
    {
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
        private System.Windows.Forms.LinkLabel linkQuatetro;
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
        private DevExpress.XtraEditors.GroupControl PanelPayment;
        private DevExpress.XtraEditors.SimpleButton xbtnEasyKey1;
        private DevExpress.XtraEditors.ListBoxControl listBoxControl1;
        private DevExpress.XtraEditors.PanelControl panelPrice;
        public DevExpress.XtraEditors.ButtonEdit txtPrice;
        private DevExpress.XtraEditors.LabelControl lblCheque;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPayment;
        private DevExpress.XtraEditors.LabelControl lblPayment;
        private DevExpress.XtraEditors.LabelControl lblPaid;
        private DevExpress.XtraEditors.TextEdit txtBalance;
        private DevExpress.XtraEditors.LabelControl lblBalance;
        private DevExpress.XtraEditors.TextEdit txtPaid;
        private DevExpress.XtraEditors.PanelControl panelDone;
        private DevExpress.XtraEditors.LabelControl lblSec;
        private DevExpress.XtraEditors.LabelControl lblMessage;
        private DevExpress.XtraEditors.LabelControl lblPay;
        private DevExpress.XtraEditors.LabelControl lblDue2;
        private DevExpress.XtraEditors.LabelControl lblDue1;
        private DevExpress.XtraEditors.LabelControl lblTotal;
        private DevExpress.XtraEditors.LabelControl lblInvNo;
        private DevExpress.XtraEditors.LabelControl lblDone;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.LabelControl lblPayable;
        private DevExpress.XtraEditors.LabelControl labelControl3;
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
        private DevExpress.XtraBars.Navigation.TileBarItem tileDrawer;
        private DevExpress.XtraBars.Navigation.TileBarItem tileVoidSales;
        private DevExpress.XtraBars.Navigation.TileBarItem tileAdd;
        private DevExpress.XtraBars.Navigation.TileBarItem tileDelete;
        private DevExpress.XtraBars.Navigation.TileBarItem tileHold;
        private DevExpress.XtraBars.Navigation.TileBarItem tileRetrieve;
        private DevExpress.XtraLayout.LayoutControlItem itemButtons;
        private DevExpress.XtraLayout.LayoutControlItem itemLogo;
        private DevExpress.XtraLayout.LayoutControlItem itemSalesperson;
        private DevExpress.XtraLayout.LayoutControlItem itemMessage;
        private DevExpress.XtraBars.Navigation.TileBarItem tileReprint;
        private DevExpress.XtraLayout.EmptySpaceItem itemEmptySpace;
        private DevExpress.XtraBars.Navigation.TileBar tileBarPayment;
        private DevExpress.XtraBars.Navigation.TileBarGroup tileBarGroup1;
        private DevExpress.XtraBars.Navigation.TileBarItem itemPayment1;
        private DevExpress.XtraBars.Navigation.TileBarItem itemPaymentCancel;
        private DevExpress.XtraBars.Navigation.TileBarItem itemPayment2;
        private DevExpress.XtraGrid.GridControl gridTile;
        private DevExpress.XtraGrid.Views.Tile.TileView gvTile;
        private DevExpress.XtraBars.Navigation.TileBar tileBarPrint;
        private DevExpress.XtraBars.Navigation.TileBarGroup tileBarGroup2;
        private DevExpress.XtraBars.Navigation.TileBarItem tileLastInvoice;
        private DevExpress.XtraEditors.ComboBoxEdit cmbRetailer;
        private DevExpress.XtraEditors.PanelControl panelRetail;
        private DevExpress.XtraLayout.LayoutControlItem itemRetail;
        private DevExpress.XtraEditors.SimpleButton btnClearSalesPerson;
        private DevExpress.XtraEditors.TextEdit txtReturn;
        private DevExpress.XtraEditors.LabelControl lblReturn;
        private DevExpress.XtraEditors.ButtonEdit txtCNNo;
        private CurrencyBox txtTermDay;
        private System.ComponentModel.IContainer components = null;

        public string passUser { get; set; }
        public string passAddCustomer { get; set; }
        public string passProductID { get; set; }
        public string passProductIDBatch { get; set; }
        public string passPrice { get; set; }
        public string passSalesOrder { get; set; }
        public Boolean passAdmin { get; set; }
        public string passEditDate { get; set; }
        public string passHoldNo { get; set; }
        public Boolean passRetrieve { get; set; }
        public string receiptno;

        /// <summary>
        /// GoBarcodeScanPharmacy and InsertHold call Open on this instance and then work through
        /// its connection. GoBarcodeScanPharmacy disposes that connection afterwards, while
        /// InsertHold only closes it. RecalculateQty uses the same connection without opening it.
        /// </summary>
        Drop dr = new Drop();
        /// <summary>
        /// Created together with the form. InsertHold pushes the reset total to it only when
        /// isDUALSCREEN is set.
        /// </summary>
        frmDualSales dScreen = new frmDualSales();
        
        /// <summary>
        /// These initializers run before the constructor body. ConfigurationManager returns null
        /// for a missing key, so an absent ShowSalesperson setting fails the == "1" test in
        /// InsertHold. Those lines then take the salesperson from the combo instead of the grid.
        /// </summary>
        public string _LENGTHNAV = ConfigurationManager.AppSettings["Navigation"];
        public string _SALESPERSONONSALE = ConfigurationManager.AppSettings["ShowSalesperson"];
        public string _DISCOUNTRULES = ConfigurationManager.AppSettings["DiscountRules"];
        public string _MEMBERFIRST = ConfigurationManager.AppSettings["PreferCustomer"];

        public int rc = 0;
        private SqlDataReader subReader = null;
        private string focus = string.Empty;

        private PrintDocument pdoc = null;

        private string _MEMBERID = "-";
        private string _SALESPERSONNAME = "-";

        /// <summary>
        /// Reset to "-" at the start of every pharmacy scan, so a batch ID from an earlier scan
        /// does not carry over.
        /// </summary>
        private string _BATCHIDSCAN = "-";
        private string _BATCHNO = "-";
        private DateTime _BATCHDATE = System.DateTime.Now;
        /// <summary>
        /// Set by GoBarcodeScanPharmacy from the second column of spFindExpProduct. It decides
        /// whether the scan opens a batch choice or goes straight to GoBarcodeScan. It starts each
        /// scan as false, so a failed lookup falls back to the direct scan.
        /// </summary>
        private Boolean _isExpireCheck = false;

        private int _ORDERTYPE = 4;
        private string InvoiceNumber = "";
        private string _INVOICEX = "";

        private int tik = 1;
        private string _TRANSNO = "0.00";
        /// <summary>
        /// Kept as text and set back to "0.00" when a sale is parked, together with _RND.
        /// </summary>
        private string _TOTAL="0.00";
        private decimal _RND=0.00M;
        private string _ORDERID = "-";


        private string BUSINESSTYPE = "";
        private string COUNTRY = "";
        private string CURRENCY = "";
        private string LANGUAGE = "";
        private string RECEIPTPRINTER = "";
        private string _DEFAULTPAYMODE = "";

        private string FOOTER1 = "";
        private string FOOTER2 = "";
        private string DISPLAYMSG1 = "";
        private string DISPLAYMSG2 = "";
        /// <summary>
        /// Together with COUNTRY, this picks the tax label text that InsertHold restores. If the
        /// flag is set but COUNTRY matches neither branch, the label keeps the plain "0.00" written
        /// just before.
        /// </summary>
        private Boolean isGSTREGISTERED = false;
        private string PORT = "";
        private Boolean isPORT = false;
        private Boolean isShift = false;
        private Boolean isINCGST = false;
        private Boolean isALWAYSSHOWPRODUCTLIST = false;
        private Boolean isSHOWSTOCK = false;
        private Boolean isSHOWCOSTPRICE = false;
        private Boolean isMEMBERPOINTS = false;
        /// <summary>
        /// Starts as true. While it stays true, HoldWindow and InsertHold can run; when false,
        /// HoldWindow does nothing and InsertHold only shows a warning.
        /// </summary>
        private Boolean isNEGATIVESTOCK = true;
        private string PRINTCUSTOMERMODE = "0";
        private string PRINTSALESPERSONMODE = "0";
        private Boolean isSHOWMEMBER = false;
        private Boolean isDOTMatrix = false;
        private int _LENGTHINVOICE = 0;
        /// <summary>
        /// Number of trailing characters taken from a salesperson combo item as its ID in
        /// InsertHold. It must not exceed the trimmed item text length, or Substring throws and the
        /// hold is rolled back.
        /// </summary>
        private int _LENGTHMEMBERID = 0;
        private int _LENGTHPRODUCTID = 0;
        private Boolean isPRINTPOINTS = false;
        private Boolean isPRINTBARCODE = false;
        private Boolean isDISCOUNT = false;
        private Boolean isDUALSCREEN = false;
        private Boolean isSHOWMEMBERPRICE = false;
        private Boolean SHOWSALESTYPE=false;
        private string _PAPERSIZE = "";
        private Int16 _PRINTCOPY = 1;
        private Boolean isSHOWSALESPERSON = false;
        private string REGD = "";

        private string ImageDir = "";
        private string ImagePath = "";
        private string LogoDir = "";
        private string LogoPath = "";
        private int hSize = 0;
        private int aSize = 0;
        private int gap1 = 0;
        private int gap2 = 0;
        private int gap3 = 0;
        private int gap4 = 0;
        private Boolean isTouchScreen = false;
        private Boolean isSYNC = false;
        private string HeaderFont1 = "";
        private string HeaderFont2 = "";
        private string ReceiptTitle = "";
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
        private string _FLAG = "";

        private Boolean isWEIGHTSCALE = false;

        private Boolean DRAWEROPEN = false;

        public string newFocus=""; 

        private string LOGOPRINT = string.Empty;
        private string COMPANY = string.Empty;
        private string COMPANY1 = string.Empty;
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
        private string _F7 = string.Empty;
        private string _F8 = string.Empty;
        private string _F9 = string.Empty;
        private string _F10 = string.Empty;
        private string _F11 = string.Empty;
        private string _F12 = string.Empty;

        private string VersionNo = "0";
        private decimal _SUBTOTAL = 0.00M;
        private Boolean isOPENDRAWER = false;

        /// <summary>
        /// Caption for this form's own error box in GoBarcodeScanPharmacy. InsertHold uses
        /// dr.msgTitle instead.
        /// </summary>
        public string msgTitle = ConfigurationManager.AppSettings["Title"];
        public string counter = ConfigurationManager.AppSettings["Counter"];

        /// <summary>
        /// Fits the form to the primary screen before placing the payment panel, because that
        /// placement is computed from the final Width and Height.
        /// </summary>
        public frmSalespot()
        {
            InitializeComponent();
            this.Width = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;
            this.Height = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;

            // Centers the panel horizontally, taking half of 538 off the middle, and puts its top
            // 280 pixels above the middle. On a 1920x1080 screen: x = 960 - 269 = 691 and y = 540
            // - 280 = 260.
            PanelPayment.Location = new Point((this.Width / 2) - (538 / 2), (this.Height / 2) - 280);
            // On screens 1024 pixels wide or less, the logo layout item is hidden for good
            // (LayoutVisibility.Never) to leave room for the rest of the layout.
            if (this.Width <= 1024)
                itemLogo.Visibility = LayoutVisibility.Never;
            // Hooked here, after InitializeComponent, so timer1_Tick runs on each tick once the
            // timer is started.
            timer1.Tick +=new EventHandler(timer1_Tick);
        }
        /// <summary>
        /// Checks whether the code in txtItemCode needs expiry tracking. Only the first result row
        /// counts: column 0 gives the product ID and column 1 the expiry flag.
        /// </summary>
        public void GoBarcodeScanPharmacy()
        {
            _BATCHIDSCAN = "-";
            string productID = string.Empty;
            _isExpireCheck = false;
            try
            {
                dr.Open();
                SqlDataAdapter da = new SqlDataAdapter("spFindExpProduct", dr.connection);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;
                da.SelectCommand.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = txtItemCode.Text;

                DataSet ds = new DataSet();
                da.Fill(ds, "spFindExpProduct");
                // When no row comes back, productID stays empty and _isExpireCheck stays false, so
                // control goes to the plain scan path.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    productID = ds.Tables[0].Rows[0][0].ToString();
                    // Convert.ToBoolean throws on a DBNull flag. The catch below then shows the
                    // error, and the scan continues as a plain scan.
                    _isExpireCheck = Convert.ToBoolean(ds.Tables[0].Rows[0][1]);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message + "", msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Disposing here means the next database method has to call dr.Open again before
                // it uses dr.connection.
                if (dr.connection != null)
                    dr.connection.Dispose();
            }
     
            // Runs after the finally block, so it runs even when the lookup failed. The batch path
            // gets the resolved product ID, while the plain path gets the raw text typed or
            // scanned.
            if (_isExpireCheck)
                OpenBatch(productID);
            else
                GoBarcodeScan(txtItemCode.Text);

        }
        /// <summary>
        /// For each line of the order in _ORDERID, calls spCurrentStockQty with that line's product
        /// ID and passUser. A product that appears on several lines is sent once per line. There is
        /// no try/catch, so database errors reach the caller.
        /// </summary>
        public void RecalculateQty()
        {
            // Expects dr.connection to be open already. Fill would open and close a closed
            // connection by itself, but the ExecuteNonQuery calls below throw on a closed one.
            SqlDataAdapter da = new SqlDataAdapter("spOrderListDefaultByRecNo", dr.connection);
            da.SelectCommand.CommandType = CommandType.StoredProcedure;
            da.SelectCommand.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = _ORDERID; ;

            DataSet ds = new DataSet();
            da.Fill(ds, "spOrderListByRecNo");

            // An empty result skips the loop, so nothing is recalculated and no call is made.
            if (ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i <= ds.Tables[0].Rows.Count - 1; i++)
                {
                    // Only column 0 of each order row is read, as the product ID. Each call sits
                    // in no transaction, so a failure partway leaves the earlier products already
                    // updated.
                    SqlCommand cmd = new SqlCommand("spCurrentStockQty", dr.connection);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = ds.Tables[0].Rows[i][0].ToString();
                    cmd.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser;
                    cmd.ExecuteNonQuery();
                }
            }
        }
        /// <summary>
        /// Opens the hold list only when the current sale is empty and holds are allowed. Otherwise
        /// it returns with no message. holdClosed is attached before the modal ShowDialog, so it
        /// runs when the dialog closes and before focus returns to the item code box.
        /// </summary>
        public void HoldWindow()
        {
            if (gvSales.RowCount == 0 && isNEGATIVESTOCK)
            {
                frmHold frm = new frmHold();
                frm.FormClosed+=new FormClosedEventHandler(holdClosed);
                frm.ShowDialog();
                txtItemCode.Focus();

            }
        }
        public void InsertHold()
        {
            if (isNEGATIVESTOCK)
            {
                SqlTransaction tran = null;
                try
                {
                    string HoldNo = string.Empty;
                    string BatchNo = string.Empty;
                    string PLU = string.Empty;
                    string ServedBy = "-";

                    dr.Open();
                    // The header and all items are enlisted in this transaction, so a failure on
                    // any row leaves no partial hold behind.
                    tran = dr.connection.BeginTransaction();
                    SqlCommand cmd = new SqlCommand("spInsertHold", dr.connection, tran);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@CounterID", SqlDbType.VarChar).Value = dr.counter;
                    cmd.Parameters.Add("@CustomerID", SqlDbType.VarChar).Value = _MEMBERID;
                    cmd.Parameters.Add("@Customer", SqlDbType.NVarChar).Value = txtCustomerName.Text;
                    // An output parameter needs an explicit size; 20 characters bounds the hold
                    // number that the procedure can return.
                    cmd.Parameters.Add("@id", SqlDbType.VarChar, 20).Direction = ParameterDirection.Output;

                    cmd.ExecuteNonQuery();
                    HoldNo = cmd.Parameters["@id"].Value.ToString();

                    // The ID is the last _LENGTHMEMBERID characters of the trimmed combo text. For
                    // example, "SALES 00012" with a length of 5 gives Substring(6) = "00012".
                    if (cmbSalesperson.SelectedIndex != -1)
                        ServedBy = cmbSalesperson.SelectedItem.ToString().Trim().Substring(cmbSalesperson.SelectedItem.ToString().Trim().Length - _LENGTHMEMBERID);
                    else
                        ServedBy = "-";

                    // All amounts are zeroed here and then overwritten from every row before use,
                    // so no value carries over between rows.
                    decimal Qty,MRP, Price, CGST, SGST, Disc, CostPrice, CostPriceX, CostPriceFoc;
                        CostPriceFoc = CostPriceX = CostPrice = Disc = SGST = CGST = Price = MRP = Qty = 0.00M;

                    // With an empty grid, only the header is inserted and committed.
                    for (int i = 0; i <= gvSales.RowCount - 1; i++)
                    {
                        PLU = gvSales.GetRowCellValue(i, gvSales.Columns["PLU"]).ToString();

                        BatchNo = gvSales.GetRowCellValue(i, gvSales.Columns["BatchID"]).ToString();

                        // A blank batch is stored as "-", the same marker used elsewhere for
                        // "none".
                        if (string.IsNullOrEmpty(BatchNo))
                            BatchNo = "-";

                        // Convert.ToDecimal turns a null cell into 0 but throws on DBNull. Such a
                        // row ends up in the catch, and the whole hold is rolled back.
                        Qty = Convert.ToDecimal(gvSales.GetRowCellValue(i, gvSales.Columns["Qty"]));
                        MRP = Convert.ToDecimal(gvSales.GetRowCellValue(i, gvSales.Columns["MRP"]));
                        Price = Convert.ToDecimal(gvSales.GetRowCellValue(i, gvSales.Columns["Price"]));
                        CGST = Convert.ToDecimal(gvSales.GetRowCellValue(i, gvSales.Columns["GST1"]));
                        SGST = Convert.ToDecimal(gvSales.GetRowCellValue(i, gvSales.Columns["GST2"]));
                        Disc = Convert.ToDecimal(gvSales.GetRowCellValue(i, gvSales.Columns["Disc"]));
                        CostPrice = Convert.ToDecimal(gvSales.GetRowCellValue(i, gvSales.Columns["CostPrice"]));
                        CostPriceX = Convert.ToDecimal(gvSales.GetRowCellValue(i, gvSales.Columns["CostPriceX"]));
                        CostPriceFoc = Convert.ToDecimal(gvSales.GetRowCellValue(i, gvSales.Columns["CostPriceFOC"]));

                        // With the setting "1", each line keeps the salesperson stored on that
                        // grid row. Otherwise every line gets the one person picked in the combo,
                        // or "-" when none is picked.
                        if (_SALESPERSONONSALE == "1")
                            ServedBy = gvSales.GetRowCellValue(i, gvSales.Columns["ServedBy"]).ToString();
                        else
                        {
                            if (cmbSalesperson.SelectedIndex != -1)
                                ServedBy = cmbSalesperson.SelectedItem.ToString().Trim().Substring(cmbSalesperson.SelectedItem.ToString().Trim().Length - _LENGTHMEMBERID);
                            else
                                ServedBy = "-";

                        }
                        SqlCommand cmd2 = new SqlCommand("spInsertHoldItem", dr.connection, tran);
                        cmd2.CommandType = CommandType.StoredProcedure;
                        cmd2.Parameters.Add("@RecNo", System.Data.SqlDbType.VarChar).Value =HoldNo;
                        cmd2.Parameters.Add("@ProductID", System.Data.SqlDbType.VarChar).Value = PLU;
                        cmd2.Parameters.Add("@BatchNo", System.Data.SqlDbType.VarChar).Value = BatchNo;
                        // The expiry date is always stamped with the current time, whatever batch
                        // the row holds.
                        cmd2.Parameters.Add("@ExpDate", System.Data.SqlDbType.SmallDateTime).Value = System.DateTime.Now;
                        cmd2.Parameters.Add("@Qty", System.Data.SqlDbType.Decimal).Value = Qty;
                        cmd2.Parameters.Add("@MRP", System.Data.SqlDbType.Decimal).Value = MRP;
                        cmd2.Parameters.Add("@CostPrice", System.Data.SqlDbType.Decimal).Value = CostPrice;
                        cmd2.Parameters.Add("@CostPriceX", System.Data.SqlDbType.Decimal).Value = CostPriceX;
                        cmd2.Parameters.Add("@UnitPrice", System.Data.SqlDbType.Decimal).Value = Price;
                        // The unit price and the price both receive the same grid Price value.
                        cmd2.Parameters.Add("@Price", System.Data.SqlDbType.Decimal).Value = Price;
                        cmd2.Parameters.Add("@CGST", System.Data.SqlDbType.Decimal).Value = CGST;
                        cmd2.Parameters.Add("@SGST", System.Data.SqlDbType.Decimal).Value = SGST;
                        cmd2.Parameters.Add("@CostPriceFOC", System.Data.SqlDbType.Decimal).Value = CostPriceFoc;
                        cmd2.Parameters.Add("@Discount", System.Data.SqlDbType.Decimal).Value = Disc;
                        cmd2.Parameters.Add("@SalespersonID", System.Data.SqlDbType.VarChar).Value = ServedBy;

                        // The header and lines share one transaction. If one fails, neither stays
                        // in the database and the screen is not cleared, because the reset below
                        // is skipped by the exception.
                        cmd2.ExecuteNonQuery();
                    }
                    // After Commit, the transaction's Connection is null. If anything below
                    // throws, the catch skips Rollback and the hold stays stored, even though the
                    // screen may be only partly reset.
                    tran.Commit();

                    // Called only after the commit succeeds, so the temporary sale rows are
                    // removed only once the hold is safely saved.
                    DeleteSalesTemp();

                    // SelectAll needs multi-select, so it is switched on just long enough to
                    // delete every row and then turned off again. PostEditor and
                    // UpdateTotalSummary then bring the footer totals back to zero.
                    gvSales.OptionsSelection.MultiSelect = true;
                    gvSales.SelectAll();
                    gvSales.DeleteSelectedRows();
                    gvSales.OptionsSelection.MultiSelect = false;
                    gvSales.PostEditor();
                    gvSales.UpdateTotalSummary();

                    // Clears the customer, discount, payment and term inputs, so the next sale
                    // starts with no member or payment left from the parked one.
                    txtDiscount.Text = txtCustID.Text = txtPaid.Text = txtTermDay.Text = txtCustomerName.Text="";
                    lblGST.Text = "0.00";
                    lblDue.Text = "Due: " + CURRENCY + " 0.00";
                    lblDue.Visible = false;

                    _RND = 0.00M;
                    _TOTAL = "0.00";
                    // Both go back to the "-" marker, so the next sale starts with no member and
                    // no order number.
                    _MEMBERID = this._ORDERID = "-";
                    tileTotalItem.Elements[1].Text = CURRENCY + " 0.00";

                    // The zero tax line is rebuilt per country: two taxes for INDIA and one for
                    // MALAYSIA, each with the currency prefix.
                    if (isGSTREGISTERED)
                    {
                        if (COUNTRY == "INDIA")
                            lblGST.Text = "CGST (" + CURRENCY + ") :0.00 SGST (" + CURRENCY + ") :0.00";
                        else if (COUNTRY == "MALAYSIA")
                            lblGST.Text = "SST (" + CURRENCY + ") :0.00";
                    }
                    tileTotal.Update();

                    // Keeps the second display in step with the zeroed total on this screen.
                    if (isDUALSCREEN)
                        dScreen.TotalValue(tileTotalItem.Elements[1].Text);

                    DisplayWelcome();

                    // No salesperson stays selected, and payment goes back to the first mode in
                    // the list.
                    cmbSalesperson.SelectedIndex = -1;
                    cmbPayment.SelectedIndex = 0;
                }
                catch (Exception ex)
                {
                    // Rolls back only while the transaction is still open. After a commit or an
                    // earlier rollback its Connection is null, so a second Rollback call is
                    // avoided.
                    if (tran != null && tran.Connection != null)
                        tran.Rollback();
                    XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message + "", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    // Closing happens on both success and failure, so the next method that uses
                    // the connection has to open it again.
                    if (dr.connection != null)
                    {
                        dr.connection.Close();
                    }
                    // Focus always goes back to the item code box, so scanning can carry on
                    // whether the hold was stored or not.
                    txtItemCode.Focus();
                }
            }
            else
                XtraMessageBox.Show("Can't be Hold Item When Not Appplying Negative Stock", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);

        }
    }
}
