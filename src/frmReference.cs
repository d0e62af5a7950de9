/*
 * Shows a modal pick list of sales, purchases, returns, purchase orders or shipping addresses,
 * loads it from SQL Server stored procedures into a DevExpress grid, and passes the chosen row
 * back through static fields. The caller sets passOrder, and passMemberID for the member-filtered
 * lists, before the form loads. frmReference_Load opens the Drop connection, picks one list method
 * by matching that string, and closes the connection afterwards. Each list method rebuilds the
 * grid columns from the returned table and attaches a two-button cell editor whose Go and Close
 * buttons raise btnPH_ButtonPressed or btnShip_ButtonPressed. Go and Enter copy values from the
 * focused row into the static fields, which the caller reads once the form has closed; the cancel
 * paths clear some of those fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Management;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
 

namespace Quatetro
{
    /// <summary>
    /// ControlBox is false in InitializeComponent, so the window has no system close box; it is
    /// closed through the Go and Close cell buttons, Enter, F6 or the group's header button, each
    /// of which ends in Close.
    /// </summary>
    public class frmReference : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// These are static so the results outlive this instance, and the caller can read
        /// frmReference.pInvoiceNo after the form closes. Because they are shared, a value left by
        /// an earlier use of the form stays until a handler here overwrites or clears it.
        /// </summary>
        public static string pInvoiceNo = "";
        /// <summary>
        /// Only the shipping list's Go button sets this and pAddress. No handler here clears either
        /// of them, so they keep the last chosen shipping row.
        /// </summary>
        public static string pMemberID = "";
        public static string pAddress = "";
        /// <summary>
        /// Holds the focused row's Total formatted with two decimals, or an empty string when that
        /// cell is empty or null.
        /// </summary>
        public static string pTotal = "";
        /// <summary>
        /// Supplies the connection, the download target names and the message-box title used below.
        /// frmReference_Load opens it, and its finally block closes the connection.
        /// </summary>
        Drop dr = new Drop();
        bool load = true;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl groupOrder;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMemberType;
        private DevExpress.XtraGrid.GridControl gridMemberList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMemberList;

        public string passUser
        {
            get;
            set;
        }

        /// <summary>
        /// Chooses which list frmReference_Load shows, so it must equal one of the exact strings
        /// compared there, such as "Sales List" or "Shipping Address". It also decides whether Go
        /// and Enter read the Invoice column or the InvoiceNo column. Set it before the form loads.
        /// </summary>
        public string passOrder
        {
            get;
            set;
        }

        public string passMemberID
        {
            get;
            set;
        }

        public frmReference()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handles both buttons of the cell editor built by every list method except ShippingList.
        /// Each caption comparison must match the caption passed to EditorButton in the list
        /// methods character for character, padding spaces included. If they differ, neither branch
        /// runs and the press does nothing.
        /// </summary>
        private void btnPH_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Caption == "   Go   ")
            {
                // Purchase-return rows carry their number in an Invoice column, while the other
                // lists use InvoiceNo. The column named must exist in the current table, because
                // the DataRow indexer throws for an unknown name.
                if (passOrder == "Purchase Return") pInvoiceNo = gvMemberList.GetFocusedDataRow()["Invoice"].ToString();
                else
                    pInvoiceNo = gvMemberList.GetFocusedDataRow()["InvoiceNo"].ToString();
                // Resetting first stops a value from an earlier pick from surviving. A DBNull
                // Total converts to an empty string, so a null total leaves pTotal empty.
                // Otherwise the pattern groups thousands and keeps two decimals: under a
                // comma-and-dot culture, 1234.5 becomes "1,234.50" and 0.5 becomes "0.50", because
                // of the 0 before the point.
                pTotal = string.Empty;
                if (gvMemberList.GetFocusedDataRow()["Total"].ToString() != string.Empty)
                    pTotal = string.Format("{0:##,#0.00}", gvMemberList.GetFocusedDataRow()["Total"]);
                // The caller picks up pInvoiceNo and pTotal after this Close.
                this.Close();
            }
            else if (e.Button.Caption == "  Close  ")
            {
                // Cancelling clears both fields, so the caller sees empty strings rather than a
                // selection left from an earlier use.
                pInvoiceNo = pTotal = "";
                this.Close();
            }

        }

        /// <summary>
        /// Handles the buttons of the shipping list only. Its caption matching follows the same
        /// rule as btnPH_ButtonPressed.
        /// </summary>
        private void btnShip_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Caption == "   Go   ")
            {
                // ID and Shipping Address must both be columns of the spListShippingAddress
                // result. ShippingList hides Name and PH1 but leaves these two in place.
                pMemberID = gvMemberList.GetFocusedDataRow()["ID"].ToString();
                pAddress = gvMemberList.GetFocusedDataRow()["Shipping Address"].ToString();
                this.Close();
            }
            else if (e.Button.Caption == "  Close  ")
                this.Close();

        }

        /// <summary>
        /// Lists the sales of the member in passMemberID. Like every list method here, it queries
        /// through the connection that frmReference_Load opens just before calling it.
        /// </summary>
        public void OrderList()
        {
            // Unbinding and clearing the columns before the new fill makes the grid build its
            // columns fresh from the new table's schema.
            if (gridMemberList.DataSource!=null) gridMemberList.DataSource=null;
            gvMemberList.Columns.Clear();

            string memberType = cmbMemberType.SelectedIndex.ToString();
            SqlDataAdapter adMemberList = new SqlDataAdapter("spListSalesByMember", dr.connection);
            adMemberList.SelectCommand.CommandType = CommandType.StoredProcedure;
            // The VarChar parameter has no explicit size and carries passMemberID exactly as the
            // caller set it.
            adMemberList.SelectCommand.Parameters.Add("@MemberID", SqlDbType.VarChar).Value = passMemberID;
            DataSet dsMemberList = new DataSet();
            // Fill opens and closes the connection itself only if it was closed beforehand. The
            // result is Tables[0], named after the procedure.
            adMemberList.Fill(dsMemberList, "spListSalesByMember");

            // With no rows, the grid stays unbound and without columns, no buttons are attached,
            // and Enter does nothing because no row can be selected.
            if (dsMemberList.Tables[0].Rows.Count > 0)
            {
                gridMemberList.DataSource = dsMemberList.Tables[0].DefaultView;
                // A new button editor is built on each call and added to the grid's
                // RepositoryItems collection, so the grid holds it along with the bound column.
                RepositoryItemButtonEdit btnPH = new RepositoryItemButtonEdit();
                SerializableAppearanceObject sAppreance = new SerializableAppearanceObject();
                sAppreance.Font = new Font("Tahoma", 11, FontStyle.Bold);
                sAppreance.FontStyleDelta = FontStyle.Bold;
                sAppreance.Options.UseFont = true;
                // Replaces the editor's default button with Go, bound to F1, and adds Close, bound
                // to F2. These captions are the exact strings the ButtonPressed handlers compare
                // against. The designer's ShowButtonMode of ShowForFocusedRow draws the buttons
                // only in the focused row.
                btnPH.Buttons[0].Assign(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "   Go   ", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, "", new KeyShortcut(Keys.F1), sAppreance, sAppreance, sAppreance, sAppreance, "Press [F1]", (short)1, null, true));
                btnPH.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "  Close  ", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, "", new KeyShortcut(Keys.F2), sAppreance, sAppreance, sAppreance, sAppreance, "Press [F2]", (short)3, null, true));
                btnPH.ButtonPressed += new ButtonPressedEventHandler(btnPH_ButtonPressed);
                gridMemberList.RepositoryItems.Add(btnPH);
                // The column named here must exist in the procedure's result, or this line throws
                // and frmReference_Load reports a loading error.
                gvMemberList.Columns["Paid On"].ColumnEdit = btnPH;

                gvMemberList.OptionsBehavior.ReadOnly = true;
                gvMemberList.Columns["Paid On"].Caption = "Paid On";
                // The custom format applies to display only. The cell value stays numeric, and
                // btnPH_ButtonPressed formats it again with the same pattern.
                gvMemberList.Columns["Total"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                gvMemberList.Columns["Total"].DisplayFormat.FormatString = "##,#0.00";
                
                // BestFitColumns runs last so that the widths reflect the final captions and
                // editors.
                gvMemberList.BestFitColumns();
            }
        }

        /// <summary>
        /// Lists purchase returns with no filter parameter. Its number column is Invoice, not
        /// InvoiceNo, which is why the Go and Enter handlers test passOrder for "Purchase Return".
        /// </summary>
        public void PurchaseReturnList()
        {
            if (gridMemberList.DataSource != null) gridMemberList.DataSource = null;
            gvMemberList.Columns.Clear();
            SqlDataAdapter adMemberList = new SqlDataAdapter("spListPurchaseReturn", dr.connection);
            adMemberList.SelectCommand.CommandType = CommandType.StoredProcedure;
            DataSet dsMemberList = new DataSet();
            adMemberList.Fill(dsMemberList, "spListPurchaseReturn");

            if (dsMemberList.Tables[0].Rows.Count > 0)
            {
                gridMemberList.DataSource = dsMemberList.Tables[0].DefaultView;
                RepositoryItemButtonEdit btnPH = new RepositoryItemButtonEdit();
                SerializableAppearanceObject sAppreance = new SerializableAppearanceObject();
                sAppreance.Font = new Font("Tahoma", 11, FontStyle.Bold);
                sAppreance.FontStyleDelta = FontStyle.Bold;
                sAppreance.Options.UseFont = true;
                btnPH.Buttons[0].Assign(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "   Go   ", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, "", new KeyShortcut(Keys.F1), sAppreance, sAppreance, sAppreance, sAppreance, "Press [F1]", (short)1, null, true));
                btnPH.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "  Close  ", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, "", new KeyShortcut(Keys.F2), sAppreance, sAppreance, sAppreance, sAppreance, "Press [F2]", (short)3, null, true));

                btnPH.ButtonPressed += new ButtonPressedEventHandler(btnPH_ButtonPressed);
                gridMemberList.RepositoryItems.Add(btnPH);
                gvMemberList.Columns["Invoice"].Caption = "Purchase R.No";
                gvMemberList.Columns["Supplier"].ColumnEdit = btnPH;
                gvMemberList.OptionsBehavior.ReadOnly = true;
                gvMemberList.Columns["Supplier"].Caption = "Supplier";
                gvMemberList.Columns["Total"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                gvMemberList.Columns["Total"].DisplayFormat.FormatString = "##,#0.00";
                // Stops editing in the first two columns by position, whatever names they have in
                // the result set.
                gvMemberList.Columns[0].OptionsColumn.AllowEdit = gvMemberList.Columns[1].OptionsColumn.AllowEdit = false;
                gvMemberList.BestFitColumns();
            }
        }

        /// <summary>
        /// Lists all purchases. It differs from PurchaseOrderList only in the procedure it calls
        /// and the caption it gives InvoiceNo.
        /// </summary>
        public void PurchaseList()
        {
            if (gridMemberList.DataSource != null) gridMemberList.DataSource = null;
            gvMemberList.Columns.Clear();
            SqlDataAdapter adMemberList = new SqlDataAdapter("spListPurchase", dr.connection);
            adMemberList.SelectCommand.CommandType = CommandType.StoredProcedure;
            DataSet dsMemberList = new DataSet();
            adMemberList.Fill(dsMemberList, "spListPurchase");

            if (dsMemberList.Tables[0].Rows.Count > 0)
            {
                gridMemberList.DataSource = dsMemberList.Tables[0].DefaultView;
                RepositoryItemButtonEdit btnPH = new RepositoryItemButtonEdit();
                SerializableAppearanceObject sAppreance = new SerializableAppearanceObject();
                sAppreance.Font = new Font("Tahoma", 11, FontStyle.Bold);
                sAppreance.FontStyleDelta = FontStyle.Bold;
                sAppreance.Options.UseFont = true;
                btnPH.Buttons[0].Assign(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "   Go   ", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, "", new KeyShortcut(Keys.F1), sAppreance, sAppreance, sAppreance, sAppreance, "Press [F1]", (short)1, null, true));
                btnPH.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "  Close  ", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, "", new KeyShortcut(Keys.F2), sAppreance, sAppreance, sAppreance, sAppreance, "Press [F2]", (short)3, null, true));

                btnPH.ButtonPressed += new ButtonPressedEventHandler(btnPH_ButtonPressed);
                gridMemberList.RepositoryItems.Add(btnPH);
                gvMemberList.Columns["InvoiceNo"].Caption = "Purchase.No";
                // The Go and Close buttons sit in the Supplier cell of the focused row.
                gvMemberList.Columns["Supplier"].ColumnEdit = btnPH;
                gvMemberList.OptionsBehavior.ReadOnly = true;
                gvMemberList.Columns["Supplier"].Caption = "Supplier";
                gvMemberList.Columns["Total"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                gvMemberList.Columns["Total"].DisplayFormat.FormatString = "##,#0.00";
                gvMemberList.Columns[0].OptionsColumn.AllowEdit = gvMemberList.Columns[1].OptionsColumn.AllowEdit = false;

                gvMemberList.BestFitColumns();
            }
        }

        /// <summary>
        /// Lists shipping addresses. Go here fills pMemberID and pAddress through
        /// btnShip_ButtonPressed instead of filling the invoice fields.
        /// </summary>
        public void ShippingList()
        {
            if (gridMemberList.DataSource != null) gridMemberList.DataSource = null;
            gvMemberList.Columns.Clear();
            SqlDataAdapter adMemberList = new SqlDataAdapter("spListShippingAddress", dr.connection);
            adMemberList.SelectCommand.CommandType = CommandType.StoredProcedure;
            DataSet dsMemberList = new DataSet();
            adMemberList.Fill(dsMemberList, "spListShippingAddress");

            if (dsMemberList.Tables[0].Rows.Count > 0)
            {
                gridMemberList.DataSource = dsMemberList.Tables[0].DefaultView;
                RepositoryItemButtonEdit btnPH = new RepositoryItemButtonEdit();
                SerializableAppearanceObject sAppreance = new SerializableAppearanceObject();
                sAppreance.Font = new Font("Tahoma", 11, FontStyle.Bold);
                sAppreance.FontStyleDelta = FontStyle.Bold;
                sAppreance.Options.UseFont = true;
                btnPH.Buttons[0].Assign(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "   Go   ", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, "", new KeyShortcut(Keys.F1), sAppreance, sAppreance, sAppreance, sAppreance, "Press [F1]", (short)1, null, true));
                btnPH.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "  Close  ", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, "", new KeyShortcut(Keys.F2), sAppreance, sAppreance, sAppreance, sAppreance, "Press [F2]", (short)3, null, true));
                // This is the only list whose editor is wired to btnShip_ButtonPressed.
                btnPH.ButtonPressed += new ButtonPressedEventHandler(btnShip_ButtonPressed);
                gridMemberList.RepositoryItems.Add(btnPH);
                // Name and PH1 stay in the bound table but are hidden from view.
                gvMemberList.Columns["Name"].Visible = gvMemberList.Columns["PH1"].Visible = false;
                gvMemberList.Columns["ID"].ColumnEdit = btnPH;
                // A memo editor shows addresses that span several lines. With RowAutoHeight set in
                // the designer, rows can grow beyond the base RowHeight of 40 to fit them.
                RepositoryItemMemoEdit memoEdit = new RepositoryItemMemoEdit();
                gridMemberList.RepositoryItems.Add(memoEdit);
                gvMemberList.Columns["Shipping Address"].ColumnEdit = memoEdit;
                gvMemberList.Columns["Shipping Address"].AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
                gvMemberList.OptionsBehavior.ReadOnly = true;
                gvMemberList.BestFitColumns();
            }
        }


        /// <summary>
        /// Lists purchase orders and captions the InvoiceNo column PO.No; the buttons go in the
        /// Supplier cell.
        /// </summary>
        public void PurchaseOrderList()
        {
            if (gridMemberList.DataSource != null) gridMemberList.DataSource = null;
            gvMemberList.Columns.Clear();
            SqlDataAdapter adMemberList = new SqlDataAdapter("spListPurchaseOrder", dr.connection);
            adMemberList.SelectCommand.CommandType = CommandType.StoredProcedure;
            DataSet dsMemberList = new DataSet();
            adMemberList.Fill(dsMemberList, "spListPurchaseOrder");

            if (dsMemberList.Tables[0].Rows.Count > 0)
            {
                gridMemberList.DataSource = dsMemberList.Tables[0].DefaultView;
                RepositoryItemButtonEdit btnPH = new RepositoryItemButtonEdit();
                SerializableAppearanceObject sAppreance = new SerializableAppearanceObject();
                sAppreance.Font = new Font("Tahoma", 11, FontStyle.Bold);
                sAppreance.FontStyleDelta = FontStyle.Bold;
                sAppreance.Options.UseFont = true;
                btnPH.Buttons[0].Assign(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "   Go   ", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, "", new KeyShortcut(Keys.F1), sAppreance, sAppreance, sAppreance, sAppreance, "Press [F1]", (short)1, null, true));
                btnPH.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "  Close  ", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, "", new KeyShortcut(Keys.F2), sAppreance, sAppreance, sAppreance, sAppreance, "Press [F2]", (short)3, null, true));

                btnPH.ButtonPressed += new ButtonPressedEventHandler(btnPH_ButtonPressed);
                gridMemberList.RepositoryItems.Add(btnPH);
                gvMemberList.Columns["InvoiceNo"].Caption = "PO.No";
                gvMemberList.Columns["Supplier"].ColumnEdit = btnPH;
                gvMemberList.OptionsBehavior.ReadOnly = true;
                gvMemberList.Columns["Supplier"].Caption = "Supplier";
                gvMemberList.Columns["Total"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                gvMemberList.Columns["Total"].DisplayFormat.FormatString = "##,#0.00";
                gvMemberList.Columns[0].OptionsColumn.AllowEdit = gvMemberList.Columns[1].OptionsColumn.AllowEdit = false;
                gvMemberList.BestFitColumns();
            }
        }

        /// <summary>
        /// Purchases taken from the target that dr names. frmReference_Load calls this method for
        /// "DownloadPurchase" after its message.
        /// </summary>
        public void DownloadPurchaseList()
        {
            if (gridMemberList.DataSource != null) gridMemberList.DataSource = null;
            gvMemberList.Columns.Clear();
            SqlDataAdapter adMemberList = new SqlDataAdapter("spListPurchaseDownload", dr.connection);
            adMemberList.SelectCommand.CommandType = CommandType.StoredProcedure;

            // @Target and @DB take the dbTarget and dBaseTarget values of the Drop instance, and
            // both are sent as VarChar with no explicit size.
            adMemberList.SelectCommand.Parameters.Add("@Target", SqlDbType.VarChar).Value = dr.dbTarget;
            adMemberList.SelectCommand.Parameters.Add("@DB", SqlDbType.VarChar).Value = dr.dBaseTarget;


            DataSet dsMemberList = new DataSet();
            adMemberList.Fill(dsMemberList, "spListPurchaseDownload");

            if (dsMemberList.Tables[0].Rows.Count > 0)
            {
                gridMemberList.DataSource = dsMemberList.Tables[0].DefaultView;
                RepositoryItemButtonEdit btnPH = new RepositoryItemButtonEdit();
                SerializableAppearanceObject sAppreance = new SerializableAppearanceObject();
                sAppreance.Font = new Font("Tahoma", 11, FontStyle.Bold);
                sAppreance.FontStyleDelta = FontStyle.Bold;
                sAppreance.Options.UseFont = true;
                btnPH.Buttons[0].Assign(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "   Go   ", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, "", new KeyShortcut(Keys.F1), sAppreance, sAppreance, sAppreance, sAppreance, "Press [F1]", (short)1, null, true));
                btnPH.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "  Close  ", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, "", new KeyShortcut(Keys.F2), sAppreance, sAppreance, sAppreance, sAppreance, "Press [F2]", (short)3, null, true));

                btnPH.ButtonPressed += new ButtonPressedEventHandler(btnPH_ButtonPressed);
                gridMemberList.RepositoryItems.Add(btnPH);
                gvMemberList.Columns["InvoiceNo"].Caption = "Purchase.No";
                gvMemberList.Columns["Supplier"].ColumnEdit = btnPH;
                gvMemberList.OptionsBehavior.ReadOnly = true;
                gvMemberList.Columns["Supplier"].Caption = "Supplier";
                gvMemberList.Columns["Total"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                gvMemberList.Columns["Total"].DisplayFormat.FormatString = "##,#0.00";
                gvMemberList.Columns[0].OptionsColumn.AllowEdit = gvMemberList.Columns[1].OptionsColumn.AllowEdit = false;
                gvMemberList.BestFitColumns();
            }
        }



        /// <summary>
        /// Lists the purchases of the member in passMemberID and puts the button editor in the Paid
        /// On column, as OrderList does.
        /// </summary>
        public void PurchaseListByMember()
        {
            if (gridMemberList.DataSource != null) gridMemberList.DataSource = null;
            gvMemberList.Columns.Clear();

            string memberType = cmbMemberType.SelectedIndex.ToString();
            SqlDataAdapter adMemberList = new SqlDataAdapter("spListPurchaseByMember", dr.connection);
            adMemberList.SelectCommand.CommandType = CommandType.StoredProcedure;
            adMemberList.SelectCommand.Parameters.Add("@MemberID", SqlDbType.VarChar).Value = passMemberID;
            DataSet dsMemberList = new DataSet();
            adMemberList.Fill(dsMemberList, "spListPurchaseByMember");

            if (dsMemberList.Tables[0].Rows.Count > 0)
            {
                gridMemberList.DataSource = dsMemberList.Tables[0].DefaultView;
                RepositoryItemButtonEdit btnPH = new RepositoryItemButtonEdit();
                SerializableAppearanceObject sAppreance = new SerializableAppearanceObject();
                sAppreance.Font = new Font("Tahoma", 11, FontStyle.Bold);
                sAppreance.FontStyleDelta = FontStyle.Bold;
                sAppreance.Options.UseFont = true;
                btnPH.Buttons[0].Assign(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "   Go   ", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, "", new KeyShortcut(Keys.F1), sAppreance, sAppreance, sAppreance, sAppreance, "Press [F1]", (short)1, null, true));
                btnPH.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "  Close  ", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, "", new KeyShortcut(Keys.F2), sAppreance, sAppreance, sAppreance, sAppreance, "Press [F2]", (short)3, null, true));
                btnPH.ButtonPressed += new ButtonPressedEventHandler(btnPH_ButtonPressed);
                gridMemberList.RepositoryItems.Add(btnPH);
                gvMemberList.Columns["Paid On"].ColumnEdit = btnPH;

                gvMemberList.OptionsBehavior.ReadOnly = true;
                gvMemberList.Columns["Paid On"].Caption = "Paid On";
                gvMemberList.Columns["InvoiceNo"].Caption = "Purchase.No";
                gvMemberList.Columns["Total"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                gvMemberList.Columns["Total"].DisplayFormat.FormatString = "##,#0.00";
                
                gvMemberList.BestFitColumns();
            }
        }

        /// <summary>
        /// Lists all sales with no parameter and puts the buttons in the Customer column.
        /// </summary>
        public void SalesList()
        {
            if (gridMemberList.DataSource != null) gridMemberList.DataSource = null;
            gvMemberList.Columns.Clear();

            string memberType = cmbMemberType.SelectedIndex.ToString();
            SqlDataAdapter adMemberList = new SqlDataAdapter("spListSales", dr.connection);
            adMemberList.SelectCommand.CommandType = CommandType.StoredProcedure;
            DataSet dsMemberList = new DataSet();
            adMemberList.Fill(dsMemberList, "spListSales");

            if (dsMemberList.Tables[0].Rows.Count > 0)
            {
                gridMemberList.DataSource = dsMemberList.Tables[0].DefaultView;
                RepositoryItemButtonEdit btnPH = new RepositoryItemButtonEdit();
                SerializableAppearanceObject sAppreance = new SerializableAppearanceObject();
                sAppreance.Font = new Font("Tahoma", 11, FontStyle.Bold);
                sAppreance.FontStyleDelta = FontStyle.Bold;
                sAppreance.Options.UseFont = true;
                btnPH.Buttons[0].Assign(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "   Go   ", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, "", new KeyShortcut(Keys.F1), sAppreance, sAppreance, sAppreance, sAppreance, "Press [F1]", (short)1, null, true));
                btnPH.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "  Close  ", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, "", new KeyShortcut(Keys.F2), sAppreance, sAppreance, sAppreance, sAppreance, "Press [F2]", (short)3, null, true));
                btnPH.ButtonPressed += new ButtonPressedEventHandler(btnPH_ButtonPressed);
                gridMemberList.RepositoryItems.Add(btnPH);
                gvMemberList.Columns["Customer"].ColumnEdit = btnPH;

                gvMemberList.OptionsBehavior.ReadOnly = true;
                gvMemberList.Columns["Customer"].Caption = "Customer";
                gvMemberList.Columns["Total"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                gvMemberList.Columns["Total"].DisplayFormat.FormatString = "##,#0.00";

                gvMemberList.BestFitColumns();
            }
        }

        /// <summary>
        /// Has the same layout as SalesList but reads spListSalesReturn.
        /// </summary>
        public void SalesReturnList()
        {
            if (gridMemberList.DataSource != null) gridMemberList.DataSource = null;
            gvMemberList.Columns.Clear();

            string memberType = cmbMemberType.SelectedIndex.ToString();
            SqlDataAdapter adMemberList = new SqlDataAdapter("spListSalesReturn", dr.connection);
            adMemberList.SelectCommand.CommandType = CommandType.StoredProcedure;
            DataSet dsMemberList = new DataSet();
            adMemberList.Fill(dsMemberList, "spListSalesReturn");

            if (dsMemberList.Tables[0].Rows.Count > 0)
            {
                gridMemberList.DataSource = dsMemberList.Tables[0].DefaultView;
                RepositoryItemButtonEdit btnPH = new RepositoryItemButtonEdit();
                SerializableAppearanceObject sAppreance = new SerializableAppearanceObject();
                sAppreance.Font = new Font("Tahoma", 11, FontStyle.Bold);
                sAppreance.FontStyleDelta = FontStyle.Bold;
                sAppreance.Options.UseFont = true;
                btnPH.Buttons[0].Assign(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "   Go   ", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, "", new KeyShortcut(Keys.F1), sAppreance, sAppreance, sAppreance, sAppreance, "Press [F1]", (short)1, null, true));
                btnPH.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "  Close  ", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, "", new KeyShortcut(Keys.F2), sAppreance, sAppreance, sAppreance, sAppreance, "Press [F2]", (short)3, null, true));
                btnPH.ButtonPressed += new ButtonPressedEventHandler(btnPH_ButtonPressed);
                gridMemberList.RepositoryItems.Add(btnPH);
                gvMemberList.Columns["Customer"].ColumnEdit = btnPH;

                gvMemberList.OptionsBehavior.ReadOnly = true;
                gvMemberList.Columns["Customer"].Caption = "Customer";
                gvMemberList.Columns["Total"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                gvMemberList.Columns["Total"].DisplayFormat.FormatString = "##,#0.00";

                gvMemberList.BestFitColumns();
            }
        }

        /// <summary>
        /// Runs when the form loads. passOrder must be set before this point, because it alone
        /// picks the caption and the list method.
        /// </summary>
        private void frmReference_Load(object sender, EventArgs e)
        {
            try
            {
                // Opened before any list method runs; the finally block below closes dr.connection
                // whether the list succeeds or throws.
                dr.Open();
                
                // The matches are exact and case-sensitive. An unmatched passOrder runs no list,
                // so the caption stays "Reference" and the grid stays empty.
                if (passOrder == "Sales List")
                {
                    this.Text = passOrder;
                    OrderList();
                }
                else if (passOrder == "Purchase List")
                {
                    this.Text = passOrder;
                    PurchaseListByMember();
                }
                else if (passOrder == "Sales")
                {
                    // The caption is built from passOrder, so "Sales" gives "Sales List".
                    this.Text = passOrder + " List";
                    SalesList();
                }
                else if (passOrder == "Purchase")
                {
                    this.Text = passOrder + " List";
                    PurchaseList();
                }
                else if (passOrder == "DownloadPurchase")
                {
                    this.Text = "Purchase Invoice List From Warehouse";
                    // MessageBox.Show is modal, so the download query starts only after the user
                    // dismisses this box.
                    MessageBox.Show("Processing...");
                    DownloadPurchaseList();
                }
                else if (passOrder == "Sales Return")
                {
                    this.Text = passOrder + " List";
                    SalesReturnList();
                }
                else if (passOrder == "Purchase Return")
                {
                    this.Text = passOrder + " List";
                    PurchaseReturnList();
                }
                else if (passOrder == "Purchase Order")
                {
                    this.Text = passOrder + " List";
                    PurchaseOrderList();
                }
                else if (passOrder == "Shipping Address")
                {
                    this.Text = passOrder + " List";
                    ShippingList();
                }

                load = false;

                // Moves keyboard focus to the grid so that Enter acts on its focused row straight
                // away.
                gvMemberList.Focus();
            }

            catch (Exception aa)
            {
                // A failure in opening, in a query or in a column lookup is shown with the
                // exception text. The form stays open, possibly with an empty grid.
                DevExpress.XtraEditors.XtraMessageBox.Show("Error On Loading...\r\n" + aa.Message, dr.msgTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }

            finally
            {
                // Runs on success and on failure alike; closing a SqlConnection that is already
                // closed has no effect.
                if (dr.connection != null)
                {
                    dr.connection.Close();
                }
            }
        }

        /// <summary>
        /// KeyPreview is set, so F6 reaches the form from any control. It clears pInvoiceNo and
        /// pTotal; pMemberID and pAddress keep their earlier values.
        /// </summary>
        private void frmReference_KeyDown(object sender, KeyEventArgs e)
        {
            // Only F6 is handled here; other keys go on to the focused control.
            if (e.KeyCode == Keys.F6)
            {
                pInvoiceNo = pTotal = "";
                this.Close();
            }
        }

        /// <summary>
        /// Keyboard counterpart of Go. Enter picks the focused row only when exactly one row is
        /// selected, which rules out an empty grid.
        /// </summary>
        private void gvMemberList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && gvMemberList.SelectedRowsCount == 1)
            {
                // Any exception in this block is swallowed before Close runs, so the form simply
                // stays open. One example is the shipping list, which has no InvoiceNo column.
                try
                {
                    // Uses the same column choice and Total formatting as btnPH_ButtonPressed;
                    // keep the two in step when changing either one.
                    if (passOrder == "Purchase Return") pInvoiceNo = gvMemberList.GetFocusedDataRow()["Invoice"].ToString();
                    else
                        pInvoiceNo = gvMemberList.GetFocusedDataRow()["InvoiceNo"].ToString();
                    pTotal = string.Empty;
                    if (gvMemberList.GetFocusedDataRow()["Total"].ToString() != string.Empty)
                        pTotal = string.Format("{0:##,#0.00}", gvMemberList.GetFocusedDataRow()["Total"]);
                    
                    this.Close();
                }

                catch
                {
                }

            }
        }

        /// <summary>
        /// The header Close button. Like F6, it clears pInvoiceNo and pTotal.
        /// </summary>
        private void groupOrder_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // pMemberID and pAddress are left unchanged here.
            pInvoiceNo = pTotal = "";
            this.Close();
        }

        /// <summary>
        /// Disposes the designer's component container, if one was created, before the base class
        /// disposes the form and its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. It turns on KeyPreview so frmReference_KeyDown sees F6, hides
        /// cmbMemberType, and keeps the grid read-only with an always-visible find panel and
        /// auto-filter row. It also wires Load, both KeyDown events and the header button's click
        /// to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReference));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.groupOrder = new DevExpress.XtraEditors.GroupControl();
            this.cmbMemberType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gridMemberList = new DevExpress.XtraGrid.GridControl();
            this.gvMemberList = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.groupOrder)).BeginInit();
            this.groupOrder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMemberType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMemberList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMemberList)).BeginInit();
            this.SuspendLayout();
            // 
            // groupOrder
            // 
            this.groupOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupOrder.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.groupOrder.Appearance.Options.UseFont = true;
            this.groupOrder.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.groupOrder.AppearanceCaption.Options.UseFont = true;
            this.groupOrder.AppearanceCaption.Options.UseTextOptions = true;
            this.groupOrder.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupOrder.AppearanceCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.groupOrder.Controls.Add(this.cmbMemberType);
            this.groupOrder.Controls.Add(this.gridMemberList);
            this.groupOrder.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Close", ((System.Drawing.Image)(resources.GetObject("groupOrder.CustomHeaderButtons"))), false, true, "")});
            this.groupOrder.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.groupOrder.Location = new System.Drawing.Point(12, 8);
            this.groupOrder.LookAndFeel.SkinName = "Office 2010 Black";
            this.groupOrder.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupOrder.Name = "groupOrder";
            this.groupOrder.Size = new System.Drawing.Size(860, 544);
            this.groupOrder.TabIndex = 2;
            this.groupOrder.Text = "Reference List";
            this.groupOrder.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupOrder_CustomButtonClick);
            // 
            // cmbMemberType
            // 
            this.cmbMemberType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbMemberType.EditValue = "Pending";
            this.cmbMemberType.Location = new System.Drawing.Point(703, 32);
            this.cmbMemberType.Name = "cmbMemberType";
            this.cmbMemberType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.cmbMemberType.Properties.Appearance.Options.UseFont = true;
            this.cmbMemberType.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 14F);
            this.cmbMemberType.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbMemberType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMemberType.Properties.Items.AddRange(new object[] {
            "Pending",
            "Succeed",
            "Cancelled"});
            this.cmbMemberType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbMemberType.Size = new System.Drawing.Size(150, 30);
            toolTipTitleItem1.Text = "Payment";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Press [F7]";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.cmbMemberType.SuperTip = superToolTip1;
            this.cmbMemberType.TabIndex = 1;
            this.cmbMemberType.Visible = false;
            // 
            // gridMemberList
            // 
            this.gridMemberList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMemberList.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridMemberList.Location = new System.Drawing.Point(2, 27);
            this.gridMemberList.MainView = this.gvMemberList;
            this.gridMemberList.Name = "gridMemberList";
            this.gridMemberList.Size = new System.Drawing.Size(856, 515);
            this.gridMemberList.TabIndex = 0;
            this.gridMemberList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMemberList});
            // 
            // gvMemberList
            // 
            this.gvMemberList.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold);
            this.gvMemberList.Appearance.HeaderPanel.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gvMemberList.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvMemberList.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 11F);
            this.gvMemberList.Appearance.Row.Options.UseFont = true;
            this.gvMemberList.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvMemberList.GridControl = this.gridMemberList;
            this.gvMemberList.Name = "gvMemberList";
            this.gvMemberList.OptionsBehavior.ReadOnly = true;
            this.gvMemberList.OptionsCustomization.AllowColumnMoving = false;
            this.gvMemberList.OptionsFind.AlwaysVisible = true;
            this.gvMemberList.OptionsFind.SearchInPreview = true;
            this.gvMemberList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvMemberList.OptionsView.EnableAppearanceEvenRow = true;
            this.gvMemberList.OptionsView.RowAutoHeight = true;
            this.gvMemberList.OptionsView.ShowAutoFilterRow = true;
            this.gvMemberList.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.gvMemberList.OptionsView.ShowGroupPanel = false;
            this.gvMemberList.RowHeight = 40;
            this.gvMemberList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvMemberList_KeyDown);
            // 
            // frmReference
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 561);
            this.ControlBox = false;
            this.Controls.Add(this.groupOrder);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Name = "frmReference";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Reference";
            this.Load += new System.EventHandler(this.frmReference_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmReference_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.groupOrder)).EndInit();
            this.groupOrder.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbMemberType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMemberList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMemberList)).EndInit();
            this.ResumeLayout(false);

        }
        
    }

}
