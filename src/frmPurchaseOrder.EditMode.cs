// These members were written from their callers and from their twins in frmStockEntry and frmPurchaseReturn
// (frmPurchaseOrder_Load from frmStockEntry_Load, the all-products list's handlers from the supplier list's).
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Quatetro
{
    public partial class frmPurchaseOrder
    {
        /// <summary>
        /// Loads the supplier list, the shop settings and the products a purchase may take, and
        /// clears this counter's unsaved order lines, as frmStockEntry_Load does for a purchase.
        /// </summary>
        private void frmPurchaseOrder_Load(object sender, EventArgs e)
        {
            try
            {
                dtDate.DateTime = DateTime.Now;
                dr.Open();
                dr.GroupMember(cmbVendor, "Supplier", "Name");
                DeleteTempTable(); Setup();
                ProductList(true);
                lblTotal.Text = "Total (" + CURRENCY + ")"; tileTotalItem.Elements[1].Text = CURRENCY + " 0.00";
                cmbVendor.Focus();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error On Loading...\n\r " + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (dr.connection != null)
                    dr.connection.Close();
            }
        }

        private void gvPriceList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) GoItem(gvPriceList);
        }

        private void gvPriceList_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            if (e.Clicks == 2) GoItem(gvPriceList);
        }

        /// <summary>
        /// Toggles between a new order and editing a saved one (F8 or "Edit [F8]"). The visibility
        /// of txtEntryNo is the mode flag the other handlers test; every switch clears the order.
        /// </summary>
        public void EditPurchaseActivation()
        {
            isEditing = false;
            if (passAdmin || passEditBills == "1")
            {
                try
                {
                    dr.Open();
                    if (gridPurchaseOrder.DataSource != null)
                        gridPurchaseOrder.DataSource = null;
                    gvPurchaseOrder.Columns.Clear();
                    txtEntryNo.Text = _INVOICE = _GTotal = txtRnd.Text = txtSubTotal.Text = txtRemarks.Text = "";
                    tileTotalItem.Elements[1].Text = CURRENCY + " 0.00";
                    cmbVendor.SelectedIndex = -1;
                    DeleteTempTable();

                    bool edit = !txtEntryNo.Visible;
                    // The captions are the ones txtEntryNo_ButtonPressed and cmbShipTo_SelectedIndexChanged test.
                    groupCustomer.Text = edit ? "Edit Purchase Order" : "Purchase Order";
                    tileTotal.AppearanceItem.Normal.BackColor = edit ? Color.DarkRed : Color.MidnightBlue;
                    tileTotal.AppearanceItem.Normal.BackColor2 = edit ? Color.Red : Color.Blue;
                    // Header button 0 is "Save [F7]" (Tag "1"), shown only while editing.
                    groupPurchase.CustomHeaderButtons[0].Properties.Visible = txtEntryNo.Visible = edit;
                    groupPurchase.CustomHeaderButtons[0].Properties.VisibleIndex = edit ? 0 : -1;
                    if (edit) txtEntryNo.Focus(); else cmbVendor.Focus();
                }
                catch (Exception x)
                {
                    XtraMessageBox.Show("Error On Loading...\r\n" + x.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    if (dr.connection != null)
                        dr.connection.Close();
                }
            }
        }

        /// <summary>
        /// Runs when the "Purchase Order" picker closes: loads the picked order into the temporary
        /// order of this counter. An empty pInvoiceNo means nothing was picked.
        /// </summary>
        public void orderClosed(object sender, FormClosedEventArgs e)
        {
            _INVOICE = frmReference.pInvoiceNo;
            if (_INVOICE != "")
            {
                try
                {
                    dr.Open();
                    DeleteTempTable();
                    GoPurchase();
                    PurchaseItem(0);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("Error On Loading...\n\r " + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    if (dr.connection != null)
                        dr.connection.Close();
                }
            }
        }

        /// <summary>
        /// Runs when the "Shipping Address" picker closes: takes the picked member as the ship-to
        /// ID and shows its address. The picker does not clear its result, so it is cleared here
        /// once taken.
        /// </summary>
        public void shipClosed(object sender, FormClosedEventArgs e)
        {
            if (frmReference.pMemberID != "")
            {
                _SHIPID = frmReference.pMemberID;
                txtShipAddress.Text = frmReference.pAddress;
                frmReference.pMemberID = frmReference.pAddress = "";
            }
        }

        /// <summary>
        /// Qty or Rate typed into an order line: works out its amount, taxes and total as
        /// frmStockEntry does with "Multiple with Qty" (amount = qty x rate, taxes from the
        /// product's rates on the amount less discount). The writes below change other columns, so
        /// they do not come back here.
        /// </summary>
        private void gvPurchaseOrder_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName != "PurchaseQty" && e.Column.FieldName != "UnitPrice") return;
            isEditing = true;
            decimal cgst = 0, sgst = 0;
            try
            {
                dr.Open();
                SqlDataAdapter sda = new SqlDataAdapter("spProductInfoByID", dr.connection);
                sda.SelectCommand.CommandType = CommandType.StoredProcedure;
                sda.SelectCommand.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = gvPurchaseOrder.GetRowCellValue(e.RowHandle, "ProductID").ToString();
                DataSet ds = new DataSet();
                sda.Fill(ds, "spProductInfoByID");
                if (ds.Tables[0].Rows.Count > 0)
                {
                    cgst = Convert.ToDecimal(ds.Tables[0].Rows[0][5]) / 100;
                    sgst = Convert.ToDecimal(ds.Tables[0].Rows[0][6]) / 100;
                }
            }
            catch { }
            finally
            {
                if (dr.connection != null)
                    dr.connection.Close();
            }
            decimal amt = Convert.ToDecimal(gvPurchaseOrder.GetRowCellValue(e.RowHandle, "PurchaseQty")) * Convert.ToDecimal(gvPurchaseOrder.GetRowCellValue(e.RowHandle, "UnitPrice"));
            decimal disc = Convert.ToDecimal(gvPurchaseOrder.GetRowCellValue(e.RowHandle, "Discount"));
            decimal tcgst = Math.Round((amt - disc) * cgst, 2), tsgst = Math.Round((amt - disc) * sgst, 2);
            gvPurchaseOrder.SetRowCellValue(e.RowHandle, gvPurchaseOrder.Columns["Amt"], Math.Round(amt, 2));
            gvPurchaseOrder.SetRowCellValue(e.RowHandle, gvPurchaseOrder.Columns["CGST"], tcgst);
            gvPurchaseOrder.SetRowCellValue(e.RowHandle, gvPurchaseOrder.Columns["SGST"], tsgst);
            gvPurchaseOrder.SetRowCellValue(e.RowHandle, gvPurchaseOrder.Columns["Total"], Math.Round(amt, 2) - disc + tcgst + tsgst);
        }
    }
}
