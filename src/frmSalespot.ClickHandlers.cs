/*
 * Handles user input on the point-of-sale form. It draws a welcome message on the empty sales
 * grid, starts payment from tiles through InsertSales, and adds or deletes products by clicking in
 * the price list and sales grids. Lookup dialogs open from editor buttons, and function keys pick
 * payment types. Several handlers share one step: while itemMessage is shown they hide it and
 * bring back the totals, buttons, empty space and, on forms wider than 1024, the logo. Adding a
 * product requires that no sales order is loaded, meaning _ORDERID is "-".
 */
using System;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.UserSkins;
using System.Management;
using System.Security.Cryptography;
using DevExpress.XtraEditors;
using DevExpress.Skins.XtraForm;
using System.Drawing;
using DevExpress.XtraNavBar;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.LookAndFeel.Helpers;

namespace Quatetro
{
    public partial class frmSalespot : DevExpress.XtraEditors.XtraForm
    { 
        /// <summary>
        /// Paints a placeholder over the grid's empty area. The early return leaves grids that have
        /// rows to normal drawing.
        /// </summary>
        void gvSales_CustomDrawEmptyForeground(object sender, DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view.RowCount != 0) return;
            StringFormat f = new StringFormat();
            f.Alignment = f.LineAlignment = StringAlignment.Center;
            // The rectangle spans all of e.Bounds, and the centered StringFormat puts the text in
            // the middle both horizontally and vertically.
            e.Graphics.DrawString("Welcome To QuateTro", new Font("Tahoma", 28, FontStyle.Bold),
                   SystemBrushes.ControlDark, new RectangleF(e.Bounds.X, (e.Bounds.Y), e.Bounds.Width, e.Bounds.Height), f);
        }

        private void navBarControl1_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
        }

        /// <summary>
        /// Both payment tiles call InsertSales with "0"; they differ only in the boolean second
        /// argument.
        /// </summary>
        private void itemPayment1_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            InsertSales("0", false);
        }

        private void itemPayment2_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            InsertSales("0", true);
        }

        /// <summary>
        /// Cancelling payment clears the amount entered, hides the payment panel and puts focus
        /// back on the item code box so entry can continue.
        /// </summary>
        private void itemPaymentCancel_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            txtPaid.Text = string.Empty;
            PanelPayment.Visible = false;
            txtItemCode.Focus();
        }

        /// <summary>
        /// Brings back the normal layout only while the message item is showing. The logo needs
        /// Width &gt; 1024, so a form exactly 1024 wide keeps it hidden.
        /// </summary>
        private void lblSec_Click(object sender, EventArgs e)
        {
            if (itemMessage.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                itemMessage.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                itemTotal.Visibility = itemEmptySpace.Visibility = itemButtons.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                if (Width > 1024) itemLogo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }

        /// <summary>
        /// Same layout restore as lblSec_Click, so the message can be dismissed by clicking either
        /// control.
        /// </summary>
        private void panelDone_Click(object sender, EventArgs e)
        {
            if (itemMessage.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                itemMessage.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                itemTotal.Visibility = itemEmptySpace.Visibility = itemButtons.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                if (Width > 1024) itemLogo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }

        private void gvTile_ItemClick(object sender, TileViewItemClickEventArgs e)
        {
            // Shows the text of the clicked tile's first element, so each tile is expected to have
            // at least one element.
            MessageBox.Show(e.Item.Elements[0].Text);
        }

        private void tileLastInvoice_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            // Unlike the other restores, this one shows the logo at any width and shows the
            // salesperson item when isSHOWSALESPERSON is set.
            if (itemMessage.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                itemMessage.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                itemEmptySpace.Visibility = itemLogo.Visibility = itemTotal.Visibility = itemButtons.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                if (isSHOWSALESPERSON) itemSalesperson.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            // The receipt list opens modally and gets the current user. The sales form waits until
            // it closes.
            frmReceiptList frmReceiptList = new frmReceiptList();
            frmReceiptList.passUser = passUser;
            frmReceiptList.ShowDialog();
        }

        private void gvSales_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            try
            {
                // In delete mode only a double-click (Clicks == 2) on a descriptive column removes
                // the item. In inactive mode any click on those columns calls AddItem, and both
                // need at least one row.
                if (tileDelete.Text == "Delete -Active" && (e.Column.Caption == "#" || e.Column.Caption == "Product Name" || e.Column.Caption == "Img" || e.Column.Caption == "Unit" || e.Column.Caption == "EXP Date") && e.Clicks == 2 && gvSales.RowCount > 0) DeleteItem();
                else if (tileDelete.Text == "Delete -Inactive" && gvSales.RowCount > 0 && (e.Column.Caption == "#" || e.Column.Caption == "Product Name" || e.Column.Caption == "Img" || e.Column.Caption == "Unit" || e.Column.Caption == "EXP Date"))
                {
                    AddItem();
                }

                // The focused-cell highlight shows only on editable columns. The rate caption
                // includes CURRENCY, so with CURRENCY "X" the match is "Rate (X)".
                if (e.Column.Caption == "Rate (" + CURRENCY + ")" || e.Column.Caption == "Qty" || e.Column.Caption == "Disc")
                    gvSales.OptionsSelection.EnableAppearanceFocusedCell = true;
                else gvSales.OptionsSelection.EnableAppearanceFocusedCell = false;
            }
            catch { }
        }

        private void gvPriceList_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // Only double-clicks add from the price list. ResetTimer runs first, even when the add
            // is refused below.
            if (e.Clicks == 2)
            {
                ResetTimer();
                try
                {
                    // No order may be loaded, and the _MEMBERFIRST setting decides the other
                    // requirement: "0" needs nothing, "1" needs a member (_MEMBERID not "-"), and
                    // "2" needs a salesperson chosen. Every failing case, including other
                    // _MEMBERFIRST values, shows the same "Sales Order in use" message.
                    if (_ORDERID == "-" && ((_MEMBERFIRST == "0") || ((_MEMBERFIRST == "1") && _MEMBERID != "-") || (_MEMBERFIRST == "2" && cmbSalesperson.SelectedIndex != -1)))
                    {
                        // Acts only when exactly one price-list row is selected.
                        if (gvPriceList.SelectedRowsCount == 1)
                        {
                            string id = gvPriceList.GetFocusedDataRow()["PLU Code"].ToString();
                            bool expiry = false;
                            // isExpire is converted from the row's cell. A value that cannot
                            // convert throws, the outer catch ends the handler, and nothing is
                            // added.
                            expiry = Convert.ToBoolean(gvPriceList.GetFocusedDataRow()["isExpire"]);
                            if (isALWAYSSHOWPRODUCTLIST)
                            {
                                // Column filters are cleared before the product is added.
                                gvPriceList.ClearColumnsFilter();

                                // Expiring products go through batch selection when BUSINESSTYPE
                                // is "2"; every other product goes straight to GoProductList.
                                if (expiry && BUSINESSTYPE == "2") OpenBatch(id);
                                else GoProductList(id);

                                gvPriceList.ClearSelection();
                                gvPriceList.CloseEditor();
                                gvSales.ClearSelection();
                                if (itemMessage.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                                {
                                    itemMessage.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                    itemButtons.Visibility = itemTotal.Visibility = itemEmptySpace.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                    if (Width > 1024) itemLogo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                }

                                // Focus moves to the new sales row with the Qty editor open, so
                                // the cashier can type a quantity next.
                                gvSales.Focus();
                                gvSales.SelectRow(gvSales.FocusedRowHandle);
                                gvSales.FocusedColumn = gvSales.Columns["Qty"];
                                gvSales.ShowEditor();
                            }
                            else if (!isALWAYSSHOWPRODUCTLIST)
                            {
                                // Same add sequence as the branch above. This branch also
                                // collapses an expanded navigation pane.
                                gvPriceList.ClearColumnsFilter();

                                if (expiry && BUSINESSTYPE == "2") OpenBatch(id);
                                else GoProductList(id);

                                gvPriceList.ClearSelection();
                                gvPriceList.CloseEditor();


                                // After collapsing, the product list's minimum width becomes
                                // _LENGTHNAV and its height is kept, so the list can take the
                                // freed space.
                                if (navBarControl1.OptionsNavPane.NavPaneState == NavPaneState.Expanded)
                                {
                                    navBarControl1.OptionsNavPane.NavPaneState = NavPaneState.Collapsed;
                                    itemProductList.MinSize = new Size(Convert.ToInt32(_LENGTHNAV), itemProductList.MinSize.Height);
                                }

                                gvSales.ClearSelection();
                                if (itemMessage.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                                {
                                    itemMessage.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                    itemButtons.Visibility = itemTotal.Visibility = itemEmptySpace.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                    if (Width > 1024) itemLogo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                }

                                gvSales.Focus();
                                gvSales.SelectRow(gvSales.FocusedRowHandle);
                                gvSales.FocusedColumn = gvSales.Columns["Qty"];
                                gvSales.ShowEditor();
                            }
                        }
                    }
                    else XtraMessageBox.Show("Sales Order in use\r\nCan Not Add Product Here!", msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                catch { }
            }
        }

        private void txtItemCode_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {  
            // Only the editor button tagged "1" opens the order dialog. orderClosed is attached
            // before ShowDialog so it runs when the dialog closes, before focus moves to txtPaid.
            if(e.Button.Tag.ToString() == "1")
            {
                frmOrder frmOrder = new frmOrder();
                frmOrder.passUser = passUser;
                frmOrder.FormClosed += orderClosed;
                frmOrder.ShowDialog();
                txtPaid.Focus(); 
            }
        }

        private void btnClearSalesPerson_Click(object sender, EventArgs e)
        {
            // The salesperson can be cleared only when no order is loaded. Index -1 means no
            // selection, which blocks adding products when _MEMBERFIRST is "2".
            if (_ORDERID == "-") cmbSalesperson.SelectedIndex = -1;
            else XtraMessageBox.Show("Sales Order in use\r\nCan Not Clear Salesperson!", msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        private void lblCheque_Click(object sender, EventArgs e)
        {

        }

        private void txtCNNo_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The button tagged "1" opens the reference dialog in "Sales Return" mode.
            // salesReturnClosed handles its closing, and focus then goes to txtPaid.
            if (e.Button.Tag.ToString() == "1")
            {
                frmReference frmReference = new frmReference();
                frmReference.passUser = passUser;
                frmReference.passOrder = "Sales Return";
                frmReference.FormClosed += salesReturnClosed;
                frmReference.ShowDialog();
                txtPaid.Focus();
            }
        }

        private void txtPaid_KeyDown(object sender, KeyEventArgs e)
        {
            // F8 and F7 pick their preset payment type only when it is set. If _F8 is empty,
            // pressing F8 does nothing, because the later branches test other keys.
            if ((e.KeyCode == Keys.F8) && _F8 != string.Empty)
            {
                cmbPayment.SelectedItem = _F8;
            }
            else if ((e.KeyCode == Keys.F7) && _F7 != string.Empty)
            {
                cmbPayment.SelectedItem = _F7;
            }
            else if (e.KeyCode == Keys.F3) cmbPayment.Focus(); 
        }

        /// <summary>
        /// Disposes the designer's components container only on an explicit dispose, not during
        /// finalization, and then lets the base form release its own resources.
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
