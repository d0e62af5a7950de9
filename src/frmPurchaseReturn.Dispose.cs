/*
 * Adds three pieces to the purchase-return form: a warning when the grid row changes during an
 * edit, a button that reruns PreparePurchase, and disposal of the component container.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.LookAndFeel;
using DevExpress.XtraGrid.Views.Grid;
using System.Data.SqlClient;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;

namespace Quatetro
{
    public partial class frmPurchaseReturn : DevExpress.XtraEditors.XtraForm
    {
        private void gvStock_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // The warning fires only while both flags are set; clearing isEditing means later row
            // changes pass silently. The focus still moves, since nothing cancels it.
            if (isEdit && isEditing)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Save Previous Record before Editing this row", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                isEditing = false;
            }
        }

        private void btnRound_Click(object sender, EventArgs e)
        {
            // Rounding is not done here; the button only reruns PreparePurchase.
            PreparePurchase();
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is released only on explicit disposal and only if it
            // exists. Base disposal runs in every case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
