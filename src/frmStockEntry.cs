/*
 * A DevExpress Windows Forms screen for entering and editing purchase stock lines, with the lines
 * shown in the gvStock grid and product pick-lists in other grids. Each database operation opens
 * the shared Drop connection, does its work and closes or disposes that connection in a finally
 * block, so the connection does not stay open between calls. RefreshAllProduct reloads products
 * and switches the all-product grid into view. The Save and Delete button presses route, by
 * caption and VersionNo, to an update or delete routine; UpdatePurchaseItemLatest sends the
 * focused purchase line to a stored procedure and reports the returned status.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using System.Drawing;
using DevExpress.XtraReports.UI;
using DevExpress.Utils;
using System.Printing;
using DevExpress.XtraGrid.Views.Grid;

namespace Quatetro
{
    public partial class frmStockEntry : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.GroupControl groupCustomer;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gvStock;
        private DevExpress.XtraEditors.SimpleButton btnLooseGo;
        private DevExpress.XtraEditors.TextEdit txtBillNo;
        private DevExpress.XtraEditors.MemoEdit txtRemarks;
        private CurrencyBox txtGTotal;
        private CurrencyBox txtSubTotal;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.SimpleButton btnItemList;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnUpdate;
        private CurrencyBox txtDiscount;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.DateEdit dtDate;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.CheckEdit chbAuto;
        private DevExpress.XtraEditors.CheckEdit chbIncGST;
        private DevExpress.XtraEditors.PanelControl panelDone;
        private DevExpress.XtraEditors.LabelControl lblDone;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraEditors.LabelControl lblMessage;
        private DevExpress.XtraGrid.GridControl gridProductAll;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPayment;
        private DevExpress.XtraEditors.LabelControl lblDiscount;
        private DevExpress.XtraEditors.TextEdit txtDiscountAll;
        private DevExpress.XtraEditors.SimpleButton btnBatch;
        private DevExpress.XtraEditors.SimpleButton btnDiscountAll;
        private DevExpress.XtraEditors.PanelControl panelBatch;
        private DevExpress.XtraEditors.LabelControl lblBatch;
        private DevExpress.XtraEditors.TextEdit txtBatch;
        private DevExpress.XtraEditors.SimpleButton btnBatchOK;
        private DevExpress.XtraGrid.GridControl gridControl4;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBatch;
        private DevExpress.XtraEditors.SimpleButton btnCloseBatch;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSalesperson;
        private DevExpress.XtraEditors.DateEdit dtEXP;
        private DevExpress.XtraEditors.DateEdit dtMFG;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnDiscount;
        private DevExpress.XtraEditors.TextEdit txtRnd;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private CurrencyBox txtOtherChrg;
        private DevExpress.XtraEditors.SimpleButton btnOtherCharge;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.LabelControl lblTotal;
        private DevExpress.XtraEditors.PanelControl panelLogo;
        private DevExpress.XtraEditors.PictureEdit picQuatetro;
        private DevExpress.XtraEditors.PictureEdit picSword;
        private DevExpress.XtraEditors.PanelControl panelVersion;
        private DevExpress.XtraEditors.PanelControl panelIn;
        private DevExpress.XtraEditors.LabelControl lblVersion;
        private DevExpress.XtraEditors.TileControl tileTotal;
        private DevExpress.XtraEditors.TileGroup tileTotalGroup;
        private DevExpress.XtraEditors.TileItem tileTotalItem;
        public DevExpress.XtraEditors.ComboBoxEdit cmbVendor;
        public DevExpress.XtraGrid.Views.Grid.GridView gvPriceList;
        private DevExpress.XtraEditors.PanelControl panelProductList;
        private DevExpress.XtraGrid.GridControl gridProductSupplier;
        public DevExpress.XtraGrid.Views.Grid.GridView gvProductListSupplier;
        private DevExpress.XtraEditors.ButtonEdit txtEntryNo;
        private DevExpress.XtraEditors.GroupControl groupPurchase;
        private DevExpress.XtraEditors.SimpleButton btnRound;
        private DevExpress.XtraEditors.LabelControl lblDueDate;
        private DevExpress.XtraEditors.DateEdit dtDueDate;
        private DevExpress.XtraEditors.CheckEdit chbEditBatch;

        public bool passAdmin { get; set; }
        public string passUser { get; set; }
        public string passEditDate { get; set; }
        public string passEditBills { get; set; }

        /// <summary>
        /// One Drop instance is shared by every method on the form; its connection, msgTitle and
        /// counter are read by the update and refresh code.
        /// </summary>
        Drop dr = new Drop();

        string availableStock = "Available Stock";
        string COUNTRY = "";
        string CURRENCY = "";
        string _INVOICE = "";
        string BUSINESSTYPE = "";

        int HND_ROWVALUE = -1;
        bool isWAREHOUSE = false;
        /// <summary>
        /// Compared against the exact string "24.08" in btnSaveDelete_ButtonPressed: only that
        /// value selects the Latest routines, so with the default "0" the older update and delete
        /// routines run.
        /// </summary>
        string VersionNo = "0";
        bool isLoadSupplier = false;
        bool isEditing = false;
        bool isSYNC = false;
        int _LENGTHMEMBERID = 0;
        bool isNEGATIVESTOCK = true;
        int tik = 2;

        string showUnit = "0";

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Runs InitializeComponent first and then sets Width and Height to the primary screen's
        /// bounds; in the reverse order the designer sizes would overwrite the full-screen size.
        /// </summary>
        public frmStockEntry()
        {
            InitializeComponent();

            this.Width = Screen.PrimaryScreen.Bounds.Width;
            this.Height = Screen.PrimaryScreen.Bounds.Height;
        }

        /// <summary>
        /// Walks the child tree recursively and gives every descendant a new Tahoma 12 font; the
        /// control passed in keeps its own font, only its children change.
        /// </summary>
        private static void SetFont(Control control)
        {
            foreach (Control control1 in control.Controls)
            {
                control1.Font = new Font("Tahoma", 12F);
                if (control1.Controls.Count > 0)
                    SetFont(control1);
            }
        }
        /// <summary>
        /// Same recursive Tahoma 12 assignment as SetFont, applied to all descendants of the given
        /// control but not to the control itself.
        /// </summary>
        private static void SetFont1(Control control)
        {
            foreach (Control control2 in control.Controls)
            {
                control2.Font = new Font("Tahoma", 12F);
                if (control2.Controls.Count > 0)
                    SetFont1(control2);
            }
        }

        /// <summary>
        /// Caps the product-list panel at 63 pixels high; a panel already 63 or shorter is left as
        /// it is, so this never enlarges it.
        /// </summary>
        public void ProductVisible()
        {
            if (panelProductList.Height > 63)
                panelProductList.Height = 63;
        }
        public void RefreshAllProduct()
        {
            try
            {
                // The connection is opened before ProductList runs, and the finally block closes
                // it afterwards whether loading succeeds or fails.
                dr.Open();
                ProductList(false);
                // Filters are cleared so the reloaded price list is not hidden by a filter typed
                // earlier.
                gvPriceList.ClearColumnsFilter();
                // The two product grids are swapped: the all-product grid fills the area and the
                // supplier grid is undocked and hidden.
                gridProductAll.Dock = System.Windows.Forms.DockStyle.Fill;
                gridProductAll.Visible = true;
                gridProductSupplier.Dock = DockStyle.None;
                gridProductSupplier.Visible = false;
                // Focus is put on the auto-filter row's ProductName cell and its editor opened,
                // then keyboard focus moves to the bill number box.
                gvPriceList.FocusedRowHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;
                gvPriceList.FocusedColumn = gvPriceList.Columns["ProductName"];
                gvPriceList.ShowEditor();
                txtBillNo.Focus();
            }
            catch (Exception ex)
            {
                // Any error while loading or switching grids is shown in a message box titled with
                // dr.msgTitle; no exception leaves the method.
                DevExpress.XtraEditors.XtraMessageBox.Show("Error On Loading...\n\r " + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (dr.connection != null)
                {
                    dr.connection.Close();
                }
            }            
        }

        /// <summary>
        /// Compares the pressed button's caption exactly, including its leading and trailing
        /// spaces; a caption other than " Save " or " Delete " does nothing.
        /// </summary>
        private void btnSaveDelete_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Caption == " Save ")
            {
                if (VersionNo == "24.08")
                    UpdatePurchaseItemLatest();
                else
                    UpdatePurchaseItem();
            }
            else if (e.Button.Caption == " Delete ")
            {
                if (VersionNo == "24.08")
                    DeletePurchaseItemFullLatest();
                else
                    DeletePurchaseItemFull();
            }
        }

        /// <summary>
        /// Does nothing, with no message, unless exactly one row is selected in gvStock; the values
        /// then come from the focused row, not from the selection.
        /// </summary>
        public void UpdatePurchaseItemLatest()
        {
            if (gvStock.SelectedRowsCount == 1)
            {
                // Clears the editing flag before the update is attempted, so it stays cleared even
                // when the update fails.
                isEditing = false;
                try
                {
                    dr.Open();

                    decimal Qty, MRP, UnitPrice, CGST, SGST, IGST, Discount, OtherCharges, Rnd, Amt, free = 0;

                    // Every numeric local starts at zero; MRP and UnitPrice are not reset here but
                    // are assigned from the row before any use.
                    Qty = free = CGST = SGST = IGST = Discount = OtherCharges = Rnd = Amt = 0;

                    bool isStock;

                    // isFOC is fixed to false here and always sent as @isFOC, whatever the row
                    // holds.
                    bool isFOC = false;
                    string
                        ItemNo, pname, pcode, batch, tmp;

                    string status = "0";

                    // Columns are read by name from the focused DataRow; a missing column or a
                    // DBNull in a numeric or bool column throws (Convert.ToDecimal on DBNull gives
                    // InvalidCastException), which the catch below turns into an error message.
                    ItemNo = gvStock.GetFocusedDataRow()["RecNo"].ToString();
                    tmp = gvStock.GetFocusedDataRow()["TempNo"].ToString();

                    pcode = gvStock.GetFocusedDataRow()["ProductID"].ToString();
                    pname = gvStock.GetFocusedDataRow()["ProductName"].ToString();
                    batch = gvStock.GetFocusedDataRow()["BatchID"].ToString();

                    // An empty or null batch becomes "-", so both @BatchID and @BatchNo receive
                    // "-" rather than an empty string.
                    if (string.IsNullOrEmpty(batch))
                        batch = "-";

                    Qty = Convert.ToDecimal(gvStock.GetFocusedDataRow()["PurchaseQty"]);

                    MRP = Convert.ToDecimal(gvStock.GetFocusedDataRow()["MRP"]);
                    UnitPrice = Convert.ToDecimal(gvStock.GetFocusedDataRow()["UnitPrice"]);

                    CGST = Convert.ToDecimal(gvStock.GetFocusedDataRow()["CGST"]);
                    SGST = Convert.ToDecimal(gvStock.GetFocusedDataRow()["SGST"]);
                    IGST = Convert.ToDecimal(gvStock.GetFocusedDataRow()["IGST"]);

                    Discount = Convert.ToDecimal(gvStock.GetFocusedDataRow()["Discount"]);
                    OtherCharges = Convert.ToDecimal(gvStock.GetFocusedDataRow()["OtherCharges"]);
                    Rnd = Convert.ToDecimal(gvStock.GetFocusedDataRow()["Rnd"]);

                    Amt = Convert.ToDecimal(gvStock.GetFocusedDataRow()["Amt"]);
                    isStock = Convert.ToBoolean(gvStock.GetFocusedDataRow()["isStock"]);

                    // Uses the connection opened above; the command must run before that
                    // connection is disposed in finally.
                    SqlCommand sqlCmd = new SqlCommand("spUpdatePurchaseItemNew", dr.connection);
                    sqlCmd.CommandType = CommandType.StoredProcedure;

                    // The form-level _INVOICE goes in as @RecNo, while the row's own RecNo column
                    // is sent later as @ItemNo.
                    sqlCmd.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = _INVOICE;
                    sqlCmd.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = pcode;
                    sqlCmd.Parameters.Add("@ProductName", SqlDbType.VarChar).Value = pname;
                    sqlCmd.Parameters.Add("@BatchID", SqlDbType.VarChar).Value = batch;
                    sqlCmd.Parameters.Add("@BatchNo", SqlDbType.VarChar).Value = batch;
                    sqlCmd.Parameters.Add("@Qty", SqlDbType.Decimal).Value = Qty;

                    sqlCmd.Parameters.Add("@MRP", SqlDbType.Decimal).Value = MRP;
                    sqlCmd.Parameters.Add("@UnitPrice", SqlDbType.Decimal).Value = UnitPrice;
                    sqlCmd.Parameters.Add("@CGST", SqlDbType.Decimal).Value = CGST;
                    sqlCmd.Parameters.Add("@SGST", SqlDbType.Decimal).Value = SGST;
                    sqlCmd.Parameters.Add("@IGST", SqlDbType.Decimal).Value = IGST;
                    sqlCmd.Parameters.Add("@Discount", SqlDbType.Decimal).Value = Discount;
                    sqlCmd.Parameters.Add("@OtherCharges", SqlDbType.Decimal).Value = OtherCharges;
                    sqlCmd.Parameters.Add("@Rnd", SqlDbType.Decimal).Value = Rnd;
                    sqlCmd.Parameters.Add("@Amt", SqlDbType.Decimal).Value = Amt;
                    sqlCmd.Parameters.Add("@isStock", SqlDbType.Bit).Value = isStock;
                    sqlCmd.Parameters.Add("@isFOC", SqlDbType.Bit).Value = isFOC;
                    sqlCmd.Parameters.Add("@ItemNo", SqlDbType.VarChar).Value = ItemNo;
                    sqlCmd.Parameters.Add("@TempNo", SqlDbType.VarChar).Value = tmp;
                    // The counter value from the shared Drop instance is passed as @Counter.
                    sqlCmd.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
                    sqlCmd.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser;
                    // Single-character output parameter the procedure sets to report the outcome;
                    // it is read after ExecuteNonQuery returns.
                    sqlCmd.Parameters.Add("@Status", SqlDbType.Char, 1).Direction = ParameterDirection.Output;

                    sqlCmd.ExecuteNonQuery();

                    // Value.ToString() turns a DBNull output into an empty string, which matches
                    // none of the branches below and so shows no message.
                    status = sqlCmd.Parameters["@Status"].Value.ToString();

                    // Status "1" means success; "0" shows the FOC change warning with the
                    // delete-and-reinsert steps; "2" warns that an item with zero available stock
                    // cannot be edited; any other value is silent.
                    if (status == "1")
                        DevExpress.XtraEditors.XtraMessageBox.Show("Updated Successfully!", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else if (status == "0")
                        DevExpress.XtraEditors.XtraMessageBox.Show("Can not Change FOC!\r\nFollow These Steps To Change FOC Product\r\n1.Delete This Product\r\n2.Insert This Product Again\r\n3.Key-in Appropriate Values\r\n4.Save This Product", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    else if (status == "2")
                        DevExpress.XtraEditors.XtraMessageBox.Show("Can't Edit Product When Availabe is Zero",dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                catch (Exception ex)
                {
                    // SQL or conversion errors end up here and are shown with the exception text;
                    // the grid row is not changed by this method.
                    DevExpress.XtraEditors.XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally { if (dr.connection != null) dr.connection.Dispose(); }
            }
        }
    }
}
