/*
 * Shows orders in a grid filtered by status and hands the chosen order back through public static
 * fields. On load and on each status change, OrderList runs the spListOrder stored procedure over
 * dr's connection with the combo's index and rebinds the grid, putting Go and Close buttons into
 * the CustomerName column. Choosing a row with Go, F1 or Enter copies its order number, customer
 * and salesperson into the static fields and closes the form. Close, F2, F6 or the header button
 * close it with pID set to "-".
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;

namespace Quatetro
{
    public partial class frmOrder : DevExpress.XtraEditors.XtraForm
    {
        #region " Declaration     "

        Drop dr = new Drop();
        /// <summary>
        /// Stays true until the first OrderList in Load succeeds, so the combo's
        /// SelectedIndexChanged does no query while the form is still loading. If that first load
        /// throws, it stays true and later status changes never reload.
        /// </summary>
        bool load = true;

        #endregion
        #region " Property        "

        /// <summary>
        /// Static, so the chosen order is still readable once the form has closed. pID "-" means
        /// nothing was chosen.
        /// </summary>
        public static string pID = "-";
        public static bool   ispEDIT = false;
        public static string pMemberName = "";
        public static string pMemberID = "-";
        public static string pSalesperson = "-";
        public static int pOrderType = 1;
        public string passUser { get; set; }

        #endregion
        #region " Enhansment      "

        public frmOrder()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Both buttons share this handler and are told apart only by caption, so these strings
        /// must match the captions set in OrderList exactly, padding included.
        /// </summary>
        private void btnPH_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Caption == "   Go   ") {
                pID = gvMemberList.GetFocusedDataRow()["OrderNo"].ToString();
                pMemberName = gvMemberList.GetFocusedDataRow()["CustomerName"].ToString();
                pMemberID = gvMemberList.GetFocusedDataRow()["CustomerID"].ToString();
                pSalesperson = gvMemberList.GetFocusedDataRow()["Salesperson"].ToString();
                // The status index: 0 Pending, 1 Succeed, 2 Cancelled, in the combo's item order.
                pOrderType = cmbMemberType.SelectedIndex;
                ispEDIT = false;
                // Only pending orders are returned as editable.
                if (cmbMemberType.SelectedIndex==0) ispEDIT = true;
                this.Close();
            }
            else if (e.Button.Caption == "  Close  ") {
                pID = "-";
                this.Close();
            }
        }

        /// <summary>
        /// Rebuilds the grid for the selected status. It expects dr's connection to be open
        /// already, so callers run dr.Open() first.
        /// </summary>
        public void OrderList()
        {
            // Unbinding and clearing columns lets the grid create columns afresh from the new
            // result set.
            if (gridMemberList.DataSource != null) gridMemberList.DataSource = null;
            gvMemberList.Columns.Clear();

            // The index is sent as text, so choosing "Cancelled" sends "2" as @StatusLevel.
            String OrderType = cmbMemberType.SelectedIndex.ToString();

            SqlDataAdapter da = new SqlDataAdapter("spListOrder", dr.connection);
            da.SelectCommand.CommandType = CommandType.StoredProcedure;
            da.SelectCommand.Parameters.Add("@StatusLevel", SqlDbType.Char).Value = OrderType;
            DataSet ds = new DataSet();
            da.Fill(ds, "spListOrder");

            // With no rows the grid stays unbound and has no columns, and no buttons are attached.
            if (ds.Tables[0].Rows.Count > 0) {
                gridMemberList.DataSource = ds.Tables[0].DefaultView;

                RepositoryItemButtonEdit btnPH = new RepositoryItemButtonEdit();
                SerializableAppearanceObject appObj = new SerializableAppearanceObject();
                appObj.Font = new System.Drawing.Font("Tahoma", 11.0F, System.Drawing.FontStyle.Bold);
                appObj.FontStyleDelta = System.Drawing.FontStyle.Bold;
                appObj.Options.UseFont = true;
                // Replaces the editor's default button with Go on F1 rather than adding a third
                // button.
                btnPH.Buttons[0].Assign(new DevExpress.XtraEditors.Controls.EditorButton(
                    ButtonPredefines.Glyph, "   Go   ", -1, true, true, false,
                    DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, "", new KeyShortcut(Keys.F1),
                    appObj, appObj, appObj, appObj,
                    "Press [F1]", (short)1, (SuperToolTip)null, true));
                btnPH.Buttons.Add(
                    new DevExpress.XtraEditors.Controls.EditorButton(
                    ButtonPredefines.Glyph, "  Close  ", -1, true, true, false,
                    DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, "", new KeyShortcut(Keys.F2),
                    appObj, appObj, appObj, appObj,
                    "Press [F2]", (short)3, (SuperToolTip)null, true));
                btnPH.ButtonPressed += new ButtonPressedEventHandler(btnPH_ButtonPressed);
                gridMemberList.RepositoryItems.Add(btnPH);
                // The result set must have a CustomerName column, and the buttons are drawn in its
                // cells.
                gvMemberList.Columns["CustomerName"].ColumnEdit = btnPH;

                this.gvMemberList.OptionsBehavior.ReadOnly = true;
                // Assumes the result set has at least four columns.
                gvMemberList.Columns[0].OptionsColumn.AllowEdit = gvMemberList.Columns[1].OptionsColumn.AllowEdit = gvMemberList.Columns[2].OptionsColumn.AllowEdit = gvMemberList.Columns[3].OptionsColumn.AllowEdit = false;
                this.gvMemberList.Columns["CustomerName"].Caption = "Customer Name";
                gvMemberList.BestFitColumns();
            }
        }

        /// <summary>
        /// Runs the first query. load is cleared only after it succeeds, which turns on reloading
        /// from the combo.
        /// </summary>
        private void frmCustomer_Load(object sender, EventArgs e)
        {
            try {
                dr.Open();
                OrderList();
                load = false;
                this.gvMemberList.Focus();
            }
            catch (Exception ex) {
                DevExpress.XtraEditors.XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally {
                if (dr.connection != null) dr.connection.Dispose();
            }
        }
        /// <summary>
        /// Because KeyPreview is on, F6 reaches this handler whichever control has focus, and
        /// closes the form without a selection.
        /// </summary>
        private void frmCustomer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F6) {
                pID = "-";
                this.Close();
            }
        }

        private void gvMemberList_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {

        }
        /// <summary>
        /// Reloads the grid for the new status, but only once the form has finished loading.
        /// </summary>
        private void cmbMemberType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!load) {
                try {
                    dr.Open();
                    OrderList();
                }
                catch (Exception ex) {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Error On Loading...\n\r " + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally {
                    if (dr.connection != null) {
                        dr.connection.Close();
                    }
                }
            }
        }
        /// <summary>
        /// Draws grey hint text in empty filter-row cells whose caption matches the current status
        /// name or "Contact No".
        /// </summary>
        private void gvMemberList_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (gvMemberList.IsFilterRow(e.RowHandle) && (e.CellValue == null || e.CellValue == string.Empty)) {
                // With "Pending" selected this matches a column captioned "Name Of The Pending".
                string MemberType = "Name Of The " + cmbMemberType.SelectedItem.ToString();
                if (e.Column.Caption == MemberType) {
                    e.DisplayText = "Press [F3] for Search Here";
                    e.Appearance.ForeColor = System.Drawing.Color.Gray;
                    e.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                }
                if (e.Column.Caption == "Contact No") {
                    e.DisplayText = "Press [F4] for Search Here";
                    e.Appearance.ForeColor = System.Drawing.Color.Gray;
                    e.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                }
            }
        }

        #endregion

        /// <summary>
        /// Enter returns the focused row only when exactly one row is selected, giving the same
        /// results as the Go button.
        /// </summary>
        private void gvMemberList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (gvMemberList.SelectedRowsCount == 1)
                {
                    // pID is set to "-" first, so if reading the row throws, the error is
                    // swallowed, the form stays open and pID still reads as no selection.
                    pID = "-";
                    try
                    {
                        pID = gvMemberList.GetFocusedDataRow()["OrderNo"].ToString();
                        pMemberName = gvMemberList.GetFocusedDataRow()["CustomerName"].ToString();
                        pMemberID = gvMemberList.GetFocusedDataRow()["CustomerID"].ToString();
                        pSalesperson = gvMemberList.GetFocusedDataRow()["Salesperson"].ToString();
                        pOrderType = cmbMemberType.SelectedIndex;
                        ispEDIT = false;
                        if (cmbMemberType.SelectedIndex == 0) ispEDIT = true;
                        this.Close();
                    }
                    catch {
                    }
                }
            }
        }

        /// <summary>
        /// Every header button, here only "Close", closes the form without a selection.
        /// </summary>
        private void groupOrder_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            pID = "-";
            this.Close();
        }
    }
}
