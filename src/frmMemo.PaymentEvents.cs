/*
 * Event handlers for the memo form: a placeholder painted on the empty sales grid, the payment
 * panel's tiles and cancel action, keyboard shortcuts and disposal. The payment panel acts as a
 * mode. Its visibility decides what F1, F2 and F6 do, and its VisibleChanged handler locks or
 * unlocks the grid and the entry fields whenever it is shown or hidden.
 */
using DevExpress.Utils;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Designer;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Quatetro
{
    public partial class frmMemo : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Draws the placeholder only when the view has no rows; with any row present it returns
        /// and the grid draws as usual.
        /// </summary>
        private void gvSalesItem_CustomDrawEmptyForeground(object sender, DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view.RowCount != 0)
                return;

            StringFormat f = new StringFormat();
            // Centres the text both horizontally and vertically within the empty area's bounds.
            f.Alignment = f.LineAlignment = StringAlignment.Center;

            e.Graphics.DrawString("Welcome To QuateTro\r\nSales Return", new Font("Tahoma", 28, FontStyle.Bold), SystemBrushes.ControlDark,
                new RectangleF(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height), f);
        }

        private void btnGo_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
        }

        /// <summary>
        /// Tile equivalent of F1 while the payment panel is open; it passes false to InsertSales,
        /// where itemPayment2 and F2 pass true.
        /// </summary>
        private void itemPayment1_ItemClick(object sender, TileItemEventArgs e)
        {
            InsertSales("0",false);
        }

        /// <summary>
        /// Same steps as F6 in payment mode: clear the paid amount, hide the panel (which
        /// re-enables the inputs through PanelPayment_VisibleChanged) and return focus to the
        /// invoice number.
        /// </summary>
        private void itemPaymentCancel_ItemClick(object sender, TileItemEventArgs e)
        {
            txtPaid.Text = string.Empty;
            PanelPayment.Visible = false;
            txtInvoiceNo.Focus();
        }

        private void itemPayment2_ItemClick(object sender, TileItemEventArgs e)
        {
            InsertSales("0",true);
        }

        private void PanelPayment_VisibleChanged(object sender, EventArgs e)
        {
            // Runs on both show and hide, so any code that sets PanelPayment.Visible also switches
            // the grid, totals tile and customer fields.
            gridControl1.Enabled= tileControlTotal.Enabled = !PanelPayment.Visible;
            txtRegNo.Enabled= txtReceiver.Enabled= txtPH.Enabled = txtName.Enabled =
            txtInvoiceNo.Enabled= txtGSTNo.Enabled= txtCustomerID.Enabled = txtAddress2.Enabled =
            txtAddress1.Enabled= !PanelPayment.Visible;
        }

        /// <summary>
        /// For example, F2 opens the reference dialog when the panel is hidden, but calls
        /// InsertSales("0", true) when it is visible.
        /// </summary>
        private void frmMemo_KeyDown(object sender, KeyEventArgs e)
        {
            if (!PanelPayment.Visible)
            {
                if (e.KeyCode == Keys.F2)
                {
                    frmReference reference = new frmReference();
                    reference.passUser = passUser;
                    reference.passOrder = "Sales";
                    // Subscribing before ShowDialog lets orderClosed run when the dialog closes,
                    // before focus moves to txtReceiver.
                    reference.FormClosed += orderClosed;
                    reference.ShowDialog();
                    txtReceiver.Focus();
                }
                else if (e.KeyCode == Keys.F3)
                {
                    SubTotal();
                }
                else if (e.KeyCode == Keys.F1)
                {
                    txtInvoiceNo.Focus();
                }
                else if (e.KeyCode == Keys.F6)
                {
                    DeleteNotReturn();
                }
                else if (e.KeyCode == Keys.L && e.Control)
                {
                    frmTaxInvoice invoice = new frmTaxInvoice();
                    invoice.ShowDialog();
                }
            }
            else
            {
                if (e.KeyCode == Keys.F2)
                {
                    InsertSales("0",true);
                }
                else if (e.KeyCode == Keys.F1)
                {
                    InsertSales("0",false);
                }
                else if (e.KeyCode == Keys.F6)
                {
                    txtPaid.Text = string.Empty;
                    PanelPayment.Visible = false;
                    txtInvoiceNo.Focus();
                }
            }
        }

        private void cmbPayment_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void groupMemo_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // Only the custom button tagged "1" acts, running the same delete as F6 in normal
            // mode.
            if (e.Button.Properties.Tag.ToString() == "1")
            {
                DeleteNotReturn();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The form's components container is disposed only on explicit disposal, before the
            // base form cleans up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
