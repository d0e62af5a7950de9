/*
 * Handles the header and side-panel interactions of the stock entry form. It swaps between the
 * all-product grid and the supplier product grid, reacts to keys and clicks in the supplier list,
 * and routes the customer and purchase group buttons to refresh, edit, receive, delete and update
 * routines. Many small click handlers on header fields call ProductVisible before the user works
 * in them. The batch grid's edit form gets a Click handler on its Update button that writes the
 * edited batch through a stored procedure. Handlers that open dr's shared connection close it
 * again in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
namespace Quatetro
{
    public partial class frmStockEntry : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Swaps which product grid fills the panel. Going to the supplier grid needs the
        /// all-product grid showing, a vendor selected and at least one supplier row. Otherwise, if
        /// the all-product grid is hidden, it comes back. If the all-product grid is visible but
        /// there is no vendor or no rows, nothing changes. After a swap, the shown grid's filters
        /// are cleared and its ProductName filter cell is focused with the editor open, so typing
        /// filters at once.
        /// </summary>
        private void btnChangeProductList_Click(object sender, EventArgs e)
        {
            if (gridProductAll.Visible == true && cmbVendor.SelectedIndex != -1 && gvProductListSupplier.RowCount > 0)
            {
                gridProductAll.Dock = DockStyle.None;
                gridProductAll.Visible = false;
                gvProductListSupplier.ClearColumnsFilter();
                gridProductSupplier.Dock = DockStyle.Fill;
                gridProductSupplier.Visible = true;
                gvProductListSupplier.FocusedRowHandle = GridControl.AutoFilterRowHandle;
                gvProductListSupplier.FocusedColumn = gvProductListSupplier.Columns["ProductName"];
                gvProductListSupplier.ShowEditor();
            }
            else if (gridProductAll.Visible == false)
            {
                gvPriceList.ClearColumnsFilter();
                gridProductAll.Dock = DockStyle.Fill;
                gridProductAll.Visible = true;
                gridProductSupplier.Dock = DockStyle.None;
                gridProductSupplier.Visible = false;
                gvPriceList.FocusedRowHandle = GridControl.AutoFilterRowHandle;
                gvPriceList.FocusedColumn = gvPriceList.Columns["ProductName"];
                gvPriceList.ShowEditor();
            }
        }
        /// <summary>
        /// Enter hands the supplier grid to GoItem, the same call a double click makes below.
        /// </summary>
        private void gvProductListSupplier_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) GoItem(gvProductListSupplier);
        }
        private void gvProductListSupplier_RowClick(object sender, RowClickEventArgs e)
        {
            if (e.Clicks == 2) GoItem(gvProductListSupplier);
        }
        private void gvProductListSupplier_ColumnFilterChanged(object sender, EventArgs e)
        {
            // When the panel is collapsed to 63 pixels or less, filtering or clicking the supplier
            // grid expands it to gridControl2's height plus 100. For example, a 200-pixel
            // gridControl2 gives 300.
            if (panelProductList.Height <= 63)
                panelProductList.Height = 100 + gridControl2.Height;
        }
        private void gridProductSupplier_Click(object sender, EventArgs e)
        {
            if (panelProductList.Height <= 63)
                panelProductList.Height = 100 + gridControl2.Height;
        }
        /// <summary>
        /// Draws grey, centred hint text in empty filter-row cells. Matching is on the column
        /// caption, so changing a caption drops its hint.
        /// </summary>
        private void gvProductListSupplier_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (gvProductListSupplier.IsFilterRow(e.RowHandle) && (e.CellValue == null || e.CellValue == (object)string.Empty))
            {
                if (e.Column.Caption == "Barcode")
                {
                    e.DisplayText = "Press [F2] for Search Barcode";
                    e.Appearance.ForeColor = System.Drawing.Color.Gray;
                    e.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                }
                if (e.Column.Caption == "Product Name")
                {
                    e.DisplayText = "Press [F1] for Search Product Name";
                    e.Appearance.ForeColor = System.Drawing.Color.Gray;
                    e.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                }
            }
        }
        /// <summary>
        /// Dispatches on the button caption, so these strings must match the captions on the
        /// group's buttons exactly.
        /// </summary>
        private void groupCustomer_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            if (e.Button.Properties.Caption == "Refresh")
            {
                try
                {
                    // Refresh reopens the connection, clears both combo selections and reloads the
                    // supplier and representative lists. It then reruns Setup and
                    // ProductList(true) and focuses the bill number. Any exception is shown as a
                    // message, and the finally closes the connection.
                    dr.Open();
                    cmbVendor.SelectedIndex = cmbSalesperson.SelectedIndex = -1;
                    dr.GroupMember(cmbVendor, "Supplier", "Name");
                    dr.GroupMember(cmbSalesperson, "Representative", "Name");
                    Setup();
                    ProductList(true);
                    txtBillNo.Focus();
                }
                catch (Exception err) { XtraMessageBox.Show("Error On Loading...\n\r " + err.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error); }
                finally { if (dr.connection != null) { dr.connection.Close(); } }
            }
            else if (e.Button.Properties.Caption == "Edit [F8]")
            {
                // Edit runs only for admins or users whose passEditBills flag is "1". Others get
                // no response.
                if (passAdmin || passEditBills == "1")
                {
                    ProductVisible();
                    EditPurchaseActivation();
                }
            }
            else if (e.Button.Properties.Caption == "Receive")
            {
                // Receive takes the same first step as Edit but has no permission check.
                ProductVisible();
                DownloadPurchaseActivation();
            }
            else if (e.Button.Properties.Caption == "All Product [F12]")
            {
                RefreshAllProduct();
            }
        }
        /// <summary>
        /// Opens frmReference modally. passOrder is "Purchase" when the group is titled Edit
        /// Purchase and "DownloadPurchase" otherwise. orderClosed is attached before ShowDialog so
        /// it runs when the dialog closes, before focus returns to gvStock.
        /// </summary>
        private void txtEntryNo_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            if (groupCustomer.Text == "Edit Purchase")
            {
                frmReference frm = new frmReference();
                frm.passUser = passUser;
                frm.passOrder = "Purchase";
                frm.FormClosed += new FormClosedEventHandler(orderClosed);
                frm.ShowDialog();
                gvStock.Focus();
            }
            else
            {
                frmReference frm = new frmReference();
                frm.passUser = passUser;
                frm.passOrder = "DownloadPurchase";
                frm.FormClosed += new FormClosedEventHandler(orderClosed);
                frm.ShowDialog();
                gvStock.Focus();
            }
        }
        /// <summary>
        /// Tag "0" deletes and Tag "1" updates. With the entry number hidden, DeleteItem is used.
        /// With it visible, the routine is chosen by VersionNo, and "24.08" takes the Latest
        /// variant.
        /// </summary>
        private void groupPurchase_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            if (e.Button.Properties.Tag.ToString() == "0")
            {
                if (txtEntryNo.Visible == false) DeleteItem();
                else
                {
                    if (VersionNo == "24.08") DeletePurchaseItemFullLatest();
                    else DeletePurchaseItemFull();
                }
            }
            else if (e.Button.Properties.Tag.ToString() == "1")
            {
                // An update runs only while an existing entry is open and _INVOICE is not empty.
                if (txtEntryNo.Visible == true && _INVOICE != string.Empty)
                {
                    if (VersionNo == "24.08") UpdatePurchaseItemLatest();
                    else UpdatePurchaseItem();
                }
            }
        }
        /// <summary>
        /// Each of these header-field clicks calls ProductVisible, the first step the Edit and
        /// Receive buttons also take.
        /// </summary>
        private void txtBillNo_Click(object sender, EventArgs e)
        {
            ProductVisible();
        }
        private void txtEntryNo_Click(object sender, EventArgs e)
        {
            ProductVisible();
        }
        private void cmbPayment_Click(object sender, EventArgs e)
        {
            ProductVisible();
        }
        private void txtRnd_Click(object sender, EventArgs e)
        {
            ProductVisible();
        }
        private void txtOtherChrg_Click(object sender, EventArgs e)
        {
            ProductVisible();
        }
        private void txtDiscount_Click(object sender, EventArgs e)
        {
            ProductVisible();
        }
        private void btnOtherCharge_Click(object sender, EventArgs e)
        {
            ProductVisible();
        }
        private void btnDiscount_Click(object sender, EventArgs e)
        {
            ProductVisible();
        }
        private void dtDate_Click(object sender, EventArgs e)
        {
            ProductVisible();
        }
        private void btnRound_Click(object sender, EventArgs e)
        {
            ProductVisible();
            // Round also calls PreparePurchase after ProductVisible.
            PreparePurchase();
        }
        private void gvStock_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // While an existing entry is open, moving rows with an edit pending warns once and
            // clears isEditing. The row change itself is not blocked, and the next change passes
            // silently.
            if (txtEntryNo.Visible == true && isEditing == true)
            {
                XtraMessageBox.Show("Save Previous Record before Editing this row", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                isEditing = false;
            }
        }
        private void lblDueDate_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the label toggles whether the due date can be changed.
            if (dtDueDate.Enabled == false) dtDueDate.Enabled = true;
            else
            {
                dtDueDate.Enabled = false;
            }
        }
        private void gvBatch_ShowingPopupEditForm(object sender, ShowingPopupEditFormEventArgs e)
        {
            // Applies SetFont to each top-level control of the popup edit form before it is shown.
            foreach (Control ctrl in e.EditForm.Controls) SetFont(ctrl);
        }
        private void gvBatch_EditFormPrepared(object sender, EditFormPreparedEventArgs e)
        {
            // Looks up the edit form's Update button inside its first PanelControl by comparing
            // button text with the grid localizer's Update caption.
            var updateButton = (from c in e.Panel.Controls.OfType<PanelControl>().FirstOrDefault().Controls.OfType<SimpleButton>()
                                select c.Text == GridLocalizer.Active.GetLocalizedString(GridStringId.EditFormUpdateButton) ? c : null)
                                .FirstOrDefault();

            // The delegate is declared as null first so the lambda can refer to itself and
            // unsubscribe on its first click. A single Update click then runs the save once.
            EventHandler UpdateButton_Click = null;
            UpdateButton_Click = (s, ea) =>
            {
                updateButton.Click -= UpdateButton_Click;

                // Collects each bound editor's value, keyed by its binding field name, for example
                // "BatchNo", "MFG Date", "EXP Date" and "ID". A missing key throws and is reported
                // by the catch.
                Dictionary<string, object> DataItem = new Dictionary<string, object>();
                foreach (BaseEdit item in e.BindableControls)
                {
                    DataItem[item.DataBindings[0].BindingMemberInfo.BindingField] = item.EditValue;
                }
                try
                {
                    dr.Open();
                    // Writes only when manufacture date, expiry date and batch number are all
                    // non-empty. Otherwise nothing is saved and no message appears.
                    if (DataItem["MFG Date"].ToString() != string.Empty && DataItem["EXP Date"].ToString() != string.Empty && DataItem["BatchNo"].ToString() != string.Empty)
                    {
                        // Calls spUpdateBatch with Mode "1". It passes the batch ID, batch number,
                        // both dates and the editing user, and sends product, vendor, salesman and
                        // notes as empty strings.
                        SqlCommand sql = new SqlCommand("spUpdateBatch", dr.connection);
                        sql.CommandType = CommandType.StoredProcedure;
                        sql.Parameters.Add("@BatchID", SqlDbType.VarChar).Value = DataItem["ID"].ToString();
                        sql.Parameters.Add("@BatchNo", SqlDbType.VarChar).Value = DataItem["BatchNo"].ToString();
                        sql.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = string.Empty;
                        sql.Parameters.Add("@VendorID", SqlDbType.VarChar).Value = string.Empty;
                        sql.Parameters.Add("@SalesmanID", SqlDbType.VarChar).Value = string.Empty;
                        // Convert.ToDateTime throws on text that is not a date, which lands in the
                        // catch.
                        sql.Parameters.Add("@MfgDate", SqlDbType.Date).Value = Convert.ToDateTime(DataItem["MFG Date"]);
                        sql.Parameters.Add("@ExpDate", SqlDbType.Date).Value = Convert.ToDateTime(DataItem["EXP Date"]);
                        sql.Parameters.Add("@Notes", SqlDbType.VarChar).Value = string.Empty;
                        sql.Parameters.Add("@Mode", SqlDbType.Char).Value = "1";
                        sql.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser;
                        sql.ExecuteNonQuery();
                    }
                }
                catch (Exception err) { XtraMessageBox.Show("Error On Loading...\n\r " + err.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error); }
                finally { if (dr.connection != null) { dr.connection.Close(); } }
            };
            updateButton.Click += UpdateButton_Click;
        }
        private void chbEditBatch_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box switches the batch grid to an in-place edit form that hides the
            // current row, which raises the edit form events above. Unchecking restores default
            // editing.
            if (chbEditBatch.Checked) gvBatch.OptionsBehavior.EditingMode = GridEditingMode.EditFormInplaceHideCurrentRow;
            else gvBatch.OptionsBehavior.EditingMode = GridEditingMode.Default;
        }
        private void txtBillNo_KeyDown(object sender, KeyEventArgs e)
        {
            // On Enter, for a new entry with a vendor chosen, the last _LENGTHMEMBERID characters
            // of the vendor text are used as its id to check the bill number. For example, "Acme
            // 00012" with a length of 5 gives "00012".
            if (e.KeyCode == Keys.Return && txtEntryNo.Visible == false && cmbVendor.SelectedIndex != -1)
                if (isExistBillNo(cmbVendor.SelectedItem.ToString().Substring(cmbVendor.SelectedItem.ToString().Trim().Length - _LENGTHMEMBERID)))
                    XtraMessageBox.Show("Bill No Already Exists", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        /// <summary>
        /// Frees the designer's components only when disposing is true, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
