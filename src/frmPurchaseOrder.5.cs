// These members were written from their callers and from their twins in frmStockEntry and frmPurchaseReturn.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Quatetro
{
    public partial class frmPurchaseOrder
    {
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
    }
}
