/*
 * Edits one line of a purchase return in a maximised DevExpress form, using the row focused in the
 * gvStock grid. Each public update method needs exactly one selected row. It opens a connection
 * through dr, reads the row's values, and calls stored procedures on dr.connection. It then
 * reports the outcome in a message box and disposes the connection in its finally block.
 * UpdatePurchaseItemLatest sends the row to one procedure and acts on a status code.
 * UpdatePurchaseItem compares the row with its stored copy, writes it, and then posts
 * stock-default corrections for the product and each of its sub-products. Both methods rely on
 * _INVOICE, BUSINESSTYPE, passUser and dr.counter already holding the current return's values.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Management;
using System.Windows.Forms;

namespace Quatetro
{
    public partial class frmPurchaseReturn : DevExpress.XtraEditors.XtraForm
    {
        private GroupControl groupCustomer;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gvStock;
        private SimpleButton btnLooseGo;
        private TextEdit txtBillNo;
        private CurrencyBox txtSubTotal;
        private SimpleButton btnDelete;
        private SimpleButton btnUpdate;
        private CurrencyBox txtDiscount;
        private DateEdit dtDate;
        private CheckEdit chbAuto;
        private CheckEdit chbIncGST;
        private PanelControl panelDone;
        private LabelControl lblDone;
        private System.Windows.Forms.Timer timer1;
        private LabelControl lblMessage;
        private DevExpress.XtraGrid.GridControl gridProductAll;
        private ComboBoxEdit cmbPayment;
        private SimpleButton btnBatch;
        private PanelControl panelBatch;
        private LabelControl lblBatch;
        private TextEdit txtBatch;
        private SimpleButton btnBatchOK;
        private DevExpress.XtraGrid.GridControl gridControl4;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBatch;
        private SimpleButton btnCloseBatch;
        private ComboBoxEdit cmbSalesperson;
        private DateEdit dtEXP;
        private DateEdit dtMFG;
        private LabelControl labelControl7;
        private LabelControl labelControl8;
        private PanelControl panelControl1;
        private SimpleButton btnDiscount;
        private TextEdit txtRnd;
        private PanelControl panelControl2;
        private CurrencyBox txtOtherChrg;
        private SimpleButton btnOtherCharge;
        private PanelControl panelControl3;
        private PanelControl panelControl4;
        private LabelControl lblTotal;
        private PanelControl panelLogo;
        private PictureEdit picQuatetro;
        private PictureEdit picSword;
        private PanelControl panelVersion;
        private PanelControl panelIn;
        private LabelControl lblVersion;
        private TileControl tileTotal;
        private TileGroup tileTotalGroup;
        private TileItem tileTotalItem;
        public ComboBoxEdit cmbVendor;
        public DevExpress.XtraGrid.Views.Grid.GridView gvPriceList;
        private PanelControl panelProductList;
        private DevExpress.XtraGrid.GridControl gridProductSupplier;
        public DevExpress.XtraGrid.Views.Grid.GridView gvProductListSupplier;
        private ButtonEdit txtEntryNo;
        private TextEdit txtReason;
        private GroupControl groupPurchase;
        private SimpleButton btnRound;

        public bool passAdmin { get; set; }
        public string passUser { get; set; }
        public string passEditDate { get; set; }
        public string passEditBills { get; set; }

        /// <summary>
        /// The connection used by both update methods comes from this object; each method calls
        /// dr.Open() and disposes dr.connection when done, so the next call must open it again.
        /// </summary>
        Drop dr = new Drop();
        string GTotal = "";
        string availableStock = "Available Stock";
        string COUNTRY = "";
        string CURRENCY = "";
        string _INVOICE = "", BUSINESSTYPE = "";
        bool isWAREHOUSE = false;
        bool isGSTREGISTERED = false;
        /// <summary>
        /// isEditing is reset to false at the start of both update methods, before any database
        /// work, so it stays false even when the update then fails.
        /// </summary>
        bool incGST = false, isAutoFill = false, isLoadSupplier = false, isEdit = false, isEditing = false, isSYNC = false;
        int _LENGTHMEMBERID = 0, tik = 2;
        string showUnit = "0";
        string VersionNo = "0";
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Sizes the form to the full bounds of the primary screen after the designer controls are
        /// built.
        /// </summary>
        public frmPurchaseReturn()
        {
            InitializeComponent();

            // FORM MAXIMIZED
            this.Width = Screen.PrimaryScreen.Bounds.Width;
            this.Height = Screen.PrimaryScreen.Bounds.Height;
        }

        public void UpdatePurchaseItemLatest()
        {
            // With zero or several selected rows the method does nothing and shows no message.
            if (gvStock.SelectedRowsCount == 1)
            {
                isEditing = false;
                try
                {
                    // OPEN DATABASE CONNECTION
                    dr.Open();
                    
                    // The IGST, Charged and Rnd values are read from the row but are not passed
                    // on. The matching parameters are sent as 0.
                    decimal QtyX = 0, Amount = 0, Cost = 0, CGST = 0, SGST = 0, IGST = 0, Discount = 0, Charged = 0, Rnd = 0;
                    // isFOC stays false here and is sent as @isFOC unchanged, whatever the grid
                    // row holds.
                    bool isFOC = false;
                    string ProductID, ProductName, ItemNo, BatchID, o;
                    // The grid's RecNo column holds the item number (@ItemNo), while @RecNo below
                    // carries _INVOICE, the return's own number.
                    ItemNo = gvStock.GetFocusedDataRow()["RecNo"].ToString();
                    string TempNo = gvStock.GetFocusedDataRow()["TempNo"].ToString();
                    ProductID = gvStock.GetFocusedDataRow()["ProductID"].ToString();
                    ProductName = gvStock.GetFocusedDataRow()["ProductName"].ToString();
                    BatchID = gvStock.GetFocusedDataRow()["BatchID"].ToString();
                    // An empty batch is stored as "-", and the same value goes to both @BatchID
                    // and @BatchNo.
                    if (string.IsNullOrEmpty(BatchID))
                        BatchID = "-";

                    // Convert.ToDecimal throws on a DBNull cell, and the catch block turns that
                    // into the "Error On Loading" message before any update is sent.
                    QtyX = Convert.ToDecimal(gvStock.GetFocusedDataRow()["PurchaseQty"]);
                    Cost = Convert.ToDecimal(gvStock.GetFocusedDataRow()["UnitPrice"]);
                    CGST = Convert.ToDecimal(gvStock.GetFocusedDataRow()["CGST"]);
                    SGST = Convert.ToDecimal(gvStock.GetFocusedDataRow()["SGST"]);
                    IGST = Convert.ToDecimal(gvStock.GetFocusedDataRow()["IGST"]);
                    Discount = Convert.ToDecimal(gvStock.GetFocusedDataRow()["Discount"]);
                    Charged = Convert.ToDecimal(gvStock.GetFocusedDataRow()["OtherCharges"]);
                    Rnd = Convert.ToDecimal(gvStock.GetFocusedDataRow()["Rnd"]);
                    Amount = Convert.ToDecimal(gvStock.GetFocusedDataRow()["Amt"]);
                    
                    // STOCK ITEM?
                    bool isSTOCK = Convert.ToBoolean(gvStock.GetFocusedDataRow()["isStock"]);

                    // UPDATE PURCHASE ITEM
                    SqlCommand cmd = new SqlCommand("spUpdatePurchaseItemMemoNew", dr.connection);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = _INVOICE;
                    cmd.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = ProductID;
                    cmd.Parameters.Add("@ProductName", SqlDbType.VarChar).Value = ProductName;
                    cmd.Parameters.Add("@BatchID", SqlDbType.VarChar).Value = BatchID;
                    cmd.Parameters.Add("@BatchNo", SqlDbType.VarChar).Value = BatchID;
                    cmd.Parameters.Add("@Qty", SqlDbType.Decimal).Value = QtyX;
                    cmd.Parameters.Add("@UnitPrice", SqlDbType.Decimal).Value = Cost;
                    cmd.Parameters.Add("@CGST", SqlDbType.Decimal).Value = CGST;
                    cmd.Parameters.Add("@SGST", SqlDbType.Decimal).Value = SGST;
                    cmd.Parameters.Add("@IGST", SqlDbType.Decimal).Value = 0;
                    cmd.Parameters.Add("@Discount", SqlDbType.Decimal).Value = Discount;
                    cmd.Parameters.Add("@OtherCharges", SqlDbType.Decimal).Value = 0;
                    cmd.Parameters.Add("@Rnd", SqlDbType.Decimal).Value = 0;
                    cmd.Parameters.Add("@Amt", SqlDbType.Decimal).Value = Amount;
                    cmd.Parameters.Add("@isStock", SqlDbType.Bit).Value = isSTOCK;
                    cmd.Parameters.Add("@isFOC", SqlDbType.Bit).Value = isFOC;
                    cmd.Parameters.Add("@ItemNo", SqlDbType.VarChar).Value = ItemNo;
                    cmd.Parameters.Add("@TempNo", SqlDbType.VarChar).Value = TempNo;
                    cmd.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
                    cmd.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser;
                    // The status is a one-character output parameter. If the procedure leaves it
                    // NULL, ToString gives an empty string and none of the branches below match.
                    cmd.Parameters.Add("@Status", SqlDbType.Char, 1).Direction = ParameterDirection.Output;
                    cmd.ExecuteNonQuery();
                    o = cmd.Parameters["@Status"].Value.ToString();

                    if (o == "1")
                        XtraMessageBox.Show("Updated Successfully!", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else if (o == "0")
                        XtraMessageBox.Show("Can not Change FOC!\r\nFollow These Steps To Change FOC Product\r\n1.Delete This Product\r\n2.Insert This Product Again\r\n3.Key-in Appropriate Values\r\n4.Save This Product", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    else if(o == "2")
                        XtraMessageBox.Show("Can't Edit Product When Availabe is Zero", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                catch (Exception ex)
                {
                    // Database and conversion errors alike end here. The finally block still
                    // disposes the connection.
                    XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                finally
                {
                    // CLOSE CONNECTION
                    if (dr.connection != null)
                        dr.connection.Dispose();
                }
            
            }

        }

        /// <summary>
        /// Writes the focused row through spUpdatePurchaseItemMemo1 and then corrects stock
        /// defaults when the quantity or real cost has changed. A saved row is first compared with
        /// its stored quantity, cost and FOC flag. An FOC change on a saved row is refused before
        /// anything is written. New rows (RecNo "-") skip the lookup and call PurchaseItem(0) after
        /// a successful sub-product pass.
        /// </summary>
        public void UpdatePurchaseItem()
        {
            // Only a single selected row is processed. Otherwise the method returns silently.
            if (gvStock.SelectedRowsCount == 1)
            {
                isEditing = false;
                try
                {
                    // OPEN DATABASE CONNECTION
                    dr.Open();

                    // oQty and oCost hold the stored quantity and cost. If the lookup finds no
                    // row, they stay 0, and oFOC stays false.
                    decimal QtyX = 0, Amount = 0, MRP = 0, Cost = 0, CGST = 0, SGST = 0, IGST = 0, Discount = 0, Charged = 0, Rnd = 0, oQty = 0, oCost = 0;
                    bool isStock, isWarehouse, isFOC, isNew = false, oFOC = false, isException = false;
                    string ProductID, ProductName, ItemNo, BatchID, TempNo;
                    ItemNo = gvStock.GetFocusedDataRow()["RecNo"].ToString();
                    // "-" in RecNo marks a line not yet saved. Only saved lines are looked up.
                    if (ItemNo != "-")
                    {
                        // CHECK IS IT NEW
                        SqlDataAdapter da = new SqlDataAdapter("spPurchaseItemMemoByID", dr.connection);
                        da.SelectCommand.CommandType = CommandType.StoredProcedure;
                        da.SelectCommand.Parameters.Add("@ItemNo", SqlDbType.VarChar).Value = ItemNo;
                        DataSet ds = new DataSet();
                        // Columns are read by position: 0 is the stored quantity, 1 the stored
                        // cost and 2 the stored FOC flag.
                        da.Fill(ds, "spPurchaseItemMemoByID");
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            oQty = Convert.ToDecimal(ds.Tables[0].Rows[0][0]);
                            oCost = Convert.ToDecimal(ds.Tables[0].Rows[0][1]);
                            oFOC = Convert.ToBoolean(ds.Tables[0].Rows[0][2]);
                        }
                    }
                    else
                        isNew = true;

                    isFOC = Convert.ToBoolean(gvStock.GetFocusedDataRow()["isFOC"]);
                    // Switching FOC on an existing line is blocked, and the user is told to delete
                    // and re-insert the product instead.
                    if ((!isNew) && (oFOC != isFOC))
                        isException = true;

                    if (!isException)
                    {
                        TempNo = gvStock.GetFocusedDataRow()["TempNo"].ToString();
                        ProductID = gvStock.GetFocusedDataRow()["ProductID"].ToString();
                        ProductName = gvStock.GetFocusedDataRow()["ProductName"].ToString();
                        BatchID = gvStock.GetFocusedDataRow()["BatchID"].ToString();
                        if (string.IsNullOrEmpty(BatchID))
                            BatchID = "-";

                        QtyX = Convert.ToDecimal(gvStock.GetFocusedDataRow()["PurchaseQty"]);
                        MRP = Convert.ToDecimal(gvStock.GetFocusedDataRow()["MRP"]);
                        Cost = Convert.ToDecimal(gvStock.GetFocusedDataRow()["UnitPrice"]);
                        CGST = Convert.ToDecimal(gvStock.GetFocusedDataRow()["CGST"]);
                        SGST = Convert.ToDecimal(gvStock.GetFocusedDataRow()["SGST"]);
                        IGST = Convert.ToDecimal(gvStock.GetFocusedDataRow()["IGST"]);
                        Discount = Convert.ToDecimal(gvStock.GetFocusedDataRow()["Discount"]);
                        Charged = Convert.ToDecimal(gvStock.GetFocusedDataRow()["OtherCharges"]);
                        Rnd = Convert.ToDecimal(gvStock.GetFocusedDataRow()["Rnd"]);
                        Amount = Convert.ToDecimal(gvStock.GetFocusedDataRow()["Amt"]);
                        isWarehouse = Convert.ToBoolean(gvStock.GetFocusedDataRow()["isWarehouse"]);
                        isStock = Convert.ToBoolean(gvStock.GetFocusedDataRow()["isStock"]);

                        // UPDATE PURCHASE ITEM
                        SqlCommand cmd = new SqlCommand("spUpdatePurchaseItemMemo1", dr.connection);
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = _INVOICE;
                        cmd.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = ProductID;
                        cmd.Parameters.Add("@ProductName", SqlDbType.VarChar).Value = ProductName;
                        cmd.Parameters.Add("@BatchID", SqlDbType.VarChar).Value = BatchID;
                        cmd.Parameters.Add("@BatchNo", SqlDbType.VarChar).Value = BatchID;
                        cmd.Parameters.Add("@PurchaseQty", SqlDbType.Decimal).Value = QtyX;
                        cmd.Parameters.Add("@MRP", SqlDbType.Decimal).Value = MRP;
                        cmd.Parameters.Add("@UnitPrice", SqlDbType.Decimal).Value = Cost;
                        cmd.Parameters.Add("@CGST", SqlDbType.Decimal).Value = CGST;
                        cmd.Parameters.Add("@SGST", SqlDbType.Decimal).Value = SGST;
                        cmd.Parameters.Add("@IGST", SqlDbType.Decimal).Value = 0;
                        cmd.Parameters.Add("@Discount", SqlDbType.Decimal).Value = Discount;
                        cmd.Parameters.Add("@OtherCharges", SqlDbType.Decimal).Value = 0;
                        cmd.Parameters.Add("@Rnd", SqlDbType.Decimal).Value = 0;
                        cmd.Parameters.Add("@Amt", SqlDbType.Decimal).Value = Amount;
                        cmd.Parameters.Add("@isWarehouse", SqlDbType.Bit).Value = isWarehouse;
                        cmd.Parameters.Add("@isStock", SqlDbType.Bit).Value = isStock;
                        cmd.Parameters.Add("@isFOC", SqlDbType.Bit).Value = isFOC;
                        // @Life is always "1" and @isNew tells the procedure whether the line was
                        // unsaved.
                        cmd.Parameters.Add("@Life", SqlDbType.Char).Value = "1";
                        cmd.Parameters.Add("@isNew", SqlDbType.Bit).Value = isNew;
                        cmd.Parameters.Add("@ItemNo", SqlDbType.VarChar).Value = ItemNo;
                        cmd.Parameters.Add("@TempNo", SqlDbType.VarChar).Value = TempNo;
                        cmd.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
                        cmd.ExecuteNonQuery();

                        // STOCK DEFAULT
                        decimal UnitPriceX = 0;
                        UnitPriceX = Cost;
                        // Example: Amount 100, CGST 9, SGST 9, Discount 5 and Charged 3 give a
                        // real cost of 100 + 9 + 9 - 5 - 3 = 110. This is compared with oCost, the
                        // stored cost.
                        Cost = Amount + CGST + SGST - Discount - Charged; // REAL COST
                        // Stock defaults are touched only when the quantity or the real cost
                        // differs from the stored values. A new line always differs unless its
                        // quantity and cost are both 0.
                        if (((QtyX - oQty) != 0) || ((Cost - oCost) != 0))
                        {
                            // Warehouse lines and non-stock lines get no stock correction, only
                            // the failure message.
                            if (!isWarehouse && isStock)
                            {
                                bool isNotify = true;
                                // Quantity change at an unchanged cost: only the difference is
                                // posted, and the second call is skipped. Example: stored 10 and
                                // new 14 at cost 50 give oQty 4 and oCost 50. A new quantity of 7
                                // gives oQty -3 and oCost -50, so the cost's sign follows the
                                // direction of the change.
                                if (((QtyX - oQty) != 0) && (oCost == Cost))
                                {
                                    isNotify = false;
                                    oQty = (QtyX - oQty);
                                    if (oQty > 0)
                                        oCost = Cost;
                                    else
                                        oCost = -1 * Cost;
                                }
                                else
                                {
                                    // Any cost change reverses the stored entry first, then the
                                    // isNotify call below posts the new one in full. Example:
                                    // stored 10 at 45 and new 10 at 50 post -10 at -45 and then 10
                                    // at 50.
                                    oQty = -1 * oQty;
                                    oCost = -1 * oCost;
                                }

                                string SubProductID = "";
                                decimal cQty = 0, cCost = 0;
                                // The reversal or delta call is skipped when oQty is 0. For a new
                                // line that means only the full posting below runs.
                                if (oQty != 0)
                                {
                                    // SALES RESERVED >> CHECK IS IT FOR PRODUCT OR STOCK ID
                                    SqlCommand cmdDef = new SqlCommand("spSetPriceDefaultReturn", dr.connection);
                                    cmdDef.CommandType = CommandType.StoredProcedure;
                                    cmdDef.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = ProductID;
                                    cmdDef.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = _INVOICE;
                                    // The batch is sent only when BUSINESSTYPE is "2". Otherwise
                                    // "-" is used, so entries are not kept per batch.
                                    cmdDef.Parameters.Add("@BatchID", SqlDbType.VarChar).Value = (BUSINESSTYPE == "2" ? BatchID : "-");
                                    cmdDef.Parameters.Add("@Category", SqlDbType.Char).Value = "3";
                                    cmdDef.Parameters.Add("@Mode", SqlDbType.Char).Value = "0";
                                    cmdDef.Parameters.Add("@Qty", SqlDbType.Decimal).Value = oQty;
                                    cmdDef.Parameters.Add("@UnitPrice", SqlDbType.Decimal).Value = oCost;
                                    cmdDef.Parameters.Add("@UnitPriceX", SqlDbType.Decimal).Value = UnitPriceX;
                                    cmdDef.Parameters.Add("@isFOC", SqlDbType.Bit).Value = isFOC;
                                    cmdDef.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser;
                                    // The procedure returns the stock product ID (up to 20
                                    // characters) that the sub-product updates below are keyed on.
                                    cmdDef.Parameters.Add("@SProductID", SqlDbType.VarChar, 20).Direction = ParameterDirection.Output;

                                    SqlParameter CQty = new SqlParameter("@CQty", SqlDbType.Decimal);
                                    SqlParameter CPrice = new SqlParameter("@CPrice", SqlDbType.Decimal);
                                    // Precision 18 and scale 3 are set on the decimal outputs so
                                    // the returned quantity and price keep three decimal places.
                                    CQty.Precision = CPrice.Precision = 18;
                                    CQty.Scale = CPrice.Scale = 3;
                                    CQty.Direction = CPrice.Direction = ParameterDirection.Output;
                                    cmdDef.Parameters.Add(CQty);
                                    cmdDef.Parameters.Add(CPrice);
                                    cmdDef.ExecuteNonQuery();
                                    // A NULL output becomes an empty SubProductID, which leads to
                                    // the "Stock Default Problem" message. A NULL quantity or
                                    // price makes Convert.ToDecimal throw, which is handled by the
                                    // catch block.
                                    SubProductID = cmdDef.Parameters["@SProductID"].Value.ToString();
                                    cQty = Convert.ToDecimal(cmdDef.Parameters["@CQty"].Value);
                                    cCost = Convert.ToDecimal(cmdDef.Parameters["@CPrice"].Value);
                                }

                                // UPDATE ITEMS
                                if (isNotify)
                                {
                                    // SALES RESERVED >> CHECK IS IT FOR PRODUCT OR STOCK ID
                                    SqlCommand cmdDef = new SqlCommand("spSetPriceDefaultReturn", dr.connection);
                                    cmdDef.CommandType = CommandType.StoredProcedure;
                                    cmdDef.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = ProductID;
                                    cmdDef.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = _INVOICE;
                                    cmdDef.Parameters.Add("@BatchID", SqlDbType.VarChar).Value = (BUSINESSTYPE == "2" ? BatchID : "-");
                                    cmdDef.Parameters.Add("@Category", SqlDbType.Char).Value = "3";
                                    cmdDef.Parameters.Add("@Mode", SqlDbType.Char).Value = "0";
                                    cmdDef.Parameters.Add("@Qty", SqlDbType.Decimal).Value = QtyX;
                                    cmdDef.Parameters.Add("@UnitPrice", SqlDbType.Decimal).Value = Cost;
                                    cmdDef.Parameters.Add("@UnitPriceX", SqlDbType.Decimal).Value = UnitPriceX;
                                    cmdDef.Parameters.Add("@isFOC", SqlDbType.Bit).Value = isFOC;
                                    cmdDef.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser;
                                    cmdDef.Parameters.Add("@SProductID", SqlDbType.VarChar, 20).Direction = ParameterDirection.Output;

                                    SqlParameter CQty = new SqlParameter("@CQty", SqlDbType.Decimal);
                                    SqlParameter CPrice = new SqlParameter("@CPrice", SqlDbType.Decimal);
                                    CQty.Precision = CPrice.Precision = 18;
                                    CQty.Scale = CPrice.Scale = 3;
                                    CQty.Direction = CPrice.Direction = ParameterDirection.Output;
                                    cmdDef.Parameters.Add(CQty);
                                    cmdDef.Parameters.Add(CPrice);
                                    cmdDef.ExecuteNonQuery();
                                    SubProductID = cmdDef.Parameters["@SProductID"].Value.ToString();
                                    cQty = Convert.ToDecimal(cmdDef.Parameters["@CQty"].Value);
                                    cCost = Convert.ToDecimal(cmdDef.Parameters["@CPrice"].Value);

                                }

                                // Lists the product's sub-products. Column 0 is the ID, 1 the
                                // contained quantity, and 2 to 4 are the purchase, default and
                                // loose flags, all read by position.
                                SqlDataAdapter dax = new SqlDataAdapter("spSelectSubProducts", dr.connection);
                                dax.SelectCommand.CommandType = CommandType.StoredProcedure;
                                dax.SelectCommand.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = ProductID;
                                DataSet dsx = new DataSet();
                                dax.Fill(dsx, "spSelectSubProducts");

                                // UPDATE SUB ITEMS
                                if ((SubProductID != String.Empty))
                                {
                                    for (int r = 0; r < dsx.Tables[0].Rows.Count; r++)
                                    {
                                        string SubProductIDX = dsx.Tables[0].Rows[r][0].ToString();
                                        // The row matching the stock ID itself is skipped. Only
                                        // its other sub-products receive the returned quantity and
                                        // cost.
                                        if (SubProductID != SubProductIDX)
                                        {
                                            // SALES RESERVED >> CHECK IS IT FOR PRODUCT OR STOCK ID
                                            SqlCommand cmdDef2 = new SqlCommand("spSetPriceReturn1", dr.connection);
                                            cmdDef2.CommandType = CommandType.StoredProcedure;
                                            cmdDef2.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = SubProductIDX;
                                            cmdDef2.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = _INVOICE;
                                            cmdDef2.Parameters.Add("@Category", SqlDbType.Char).Value = "3";
                                            cmdDef2.Parameters.Add("@Mode", SqlDbType.Char).Value = "0";
                                            cmdDef2.Parameters.Add("@StockID", SqlDbType.VarChar).Value = SubProductID;
                                            cmdDef2.Parameters.Add("@Qty", SqlDbType.Decimal).Value = cQty;
                                            cmdDef2.Parameters.Add("@UnitPrice", SqlDbType.Decimal).Value = cCost;
                                            // Each sub-product gets the same cQty and cCost
                                            // together with its own contained quantity and flags.
                                            // A NULL in any of these columns throws and ends in
                                            // the catch block.
                                            cmdDef2.Parameters.Add("@ContainQty", SqlDbType.Decimal).Value = Convert.ToDecimal(dsx.Tables[0].Rows[r][1]);
                                            cmdDef2.Parameters.Add("@isPurchase", SqlDbType.Bit).Value = Convert.ToBoolean(dsx.Tables[0].Rows[r][2]);
                                            cmdDef2.Parameters.Add("@isDefault", SqlDbType.Bit).Value = Convert.ToBoolean(dsx.Tables[0].Rows[r][3]);
                                            cmdDef2.Parameters.Add("@isLoose", SqlDbType.Bit).Value = Convert.ToBoolean(dsx.Tables[0].Rows[r][4]);
                                            cmdDef2.Parameters.Add("@isFOC", SqlDbType.Bit).Value = isFOC;
                                            cmdDef2.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser;
                                            cmdDef2.ExecuteNonQuery();
                                        }

                                    }
                                    // PurchaseItem(0) runs only for lines that were new, and only
                                    // after the sub-product pass has completed.
                                    if (isNew)
                                        PurchaseItem(0);

                                    
                                    XtraMessageBox.Show("Updated Successfully!", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                else
                                    XtraMessageBox.Show("Failed! Stock Default Problem Occured", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            else
                                XtraMessageBox.Show("Failed! Not Updated", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                            XtraMessageBox.Show("Failed! Not Updated", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                        XtraMessageBox.Show("Can not Change FOC!\r\nFollow These Steps To Change FOC Product\r\n1.Delete This Product\r\n2.Insert This Product Again\r\n3.Key-in Appropriate Values\r\n4.Save This Product", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                catch (Exception ex)
                {
                    // Any failure partway through leaves earlier procedure calls in effect,
                    // because no transaction wraps them here. The connection is disposed in
                    // finally.
                    XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                finally
                {
                    // CLOSE CONNECTION
                    if (dr.connection != null)
                        dr.connection.Dispose();
                }
            }

        }
    }
}
