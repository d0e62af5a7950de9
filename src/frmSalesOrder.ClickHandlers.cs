/*
 * Event handlers for the sales order screen. A message area (itemMessage) swaps places with the
 * buttons, totals, spacer and logo, and a countdown in timer1 and tik hides it again. The Text of
 * tileAdd and tileDelete serves as a mode flag that flips on each click, and gvSales_RowCellClick
 * reads tileDelete's text to choose between deleting and adding an item. A double-click in the
 * price list first calls ResetTimer, then loads the product for the current order type, and
 * finally moves the cursor into the Qty cell of the sales grid.
 */
#pragma warning disable 1591

using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraNavBar;

namespace Quatetro
{
    partial class frmSalesOrder
    {
        /// <summary>
        /// Counts tik down once per tick and shows the seconds left. When tik is 1 or less, the
        /// message is hidden, the timer stops and tik goes back to 25, ready for the next
        /// countdown. For example, with tik at 3 the label reads "2 sec", then "1 sec", and the
        /// following tick closes the message.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (tik > 1)
            {
                tik--;
                lblSec.Text = Convert.ToString(tik) + " sec";
            }
            else
            {
                if (itemMessage.Visibility == LayoutVisibility.Always)
                {
                    itemMessage.Visibility = LayoutVisibility.Never;
                    itemButtons.Visibility = itemTotal.Visibility = itemEmptySpace.Visibility = LayoutVisibility.Always;
                    // The logo comes back only when the form is wider than 1024 pixels, so
                    // narrower layouts keep the space for the other items.
                    if (Width > 1024) itemLogo.Visibility = LayoutVisibility.Always;
                }
                lblSec.Text = string.Empty;
                timer1.Stop();
                tik = 25;
            }
        }

        /// <summary>
        /// Switches between the message and the normal panels. Showing the message also hides
        /// lblSec and the logo, whatever the form's width.
        /// </summary>
        private void panelVersion_Click(object sender, EventArgs e)
        {
            if (itemMessage.Visibility == LayoutVisibility.Always)
            {
                itemMessage.Visibility = LayoutVisibility.Never;
                itemButtons.Visibility = itemTotal.Visibility = itemEmptySpace.Visibility = LayoutVisibility.Always;
                if (Width > 1024) itemLogo.Visibility = LayoutVisibility.Always;
            }
            else
            {
                itemMessage.Visibility = LayoutVisibility.Always;
                if (lblSec.Visible) lblSec.Visible = false;
                itemButtons.Visibility = itemTotal.Visibility = itemEmptySpace.Visibility = itemLogo.Visibility = LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// PRINTERMODEL selects the drawer routine: "1" calls BixolonDrawer and "0" calls
        /// OpenDrawer. Any other value does nothing.
        /// </summary>
        private void tileDrawer_ItemClick(object sender, TileItemEventArgs e)
        {
            if (PRINTERMODEL == "1") BixolonDrawer();
            else if (PRINTERMODEL == "0") OpenDrawer();
        }

        private void tileReprint_ItemClick(object sender, TileItemEventArgs e)
        {
            // The length test alone already excludes an empty label, so a reprint runs only when
            // the invoice number is longer than 15 characters.
            if (lblInvNo.Text != string.Empty && lblInvNo.Text.Length > 15)
            {
                Reprint();
            }
        }

        private void tileVoidSales_ItemClick(object sender, TileItemEventArgs e)
        {
            VoidSales();
        }

        /// <summary>
        /// The tile's text is its state, so the check and the assignments must use exactly the same
        /// strings. Each click flips the text, image and colour together.
        /// </summary>
        private void tileAdd_ItemClick(object sender, TileItemEventArgs e)
        {
            if (tileAdd.Text == "Increase Qty")
            {
                tileAdd.Text = "Decrease Qty";
                tileAdd.Image = Properties.Resources.salesMinus;
                tileAdd.AppearanceItem.Normal.BackColor = Color.DarkGoldenrod;
            }
            else
            {
                tileAdd.Text = "Increase Qty";
                tileAdd.Image = Properties.Resources.plusSales;
                tileAdd.AppearanceItem.Normal.BackColor = Color.MediumBlue;
            }
        }

        /// <summary>
        /// gvSales_RowCellClick compares against "Delete -Active" and "Delete -Inactive" verbatim,
        /// so changing either string here changes which action a row click takes.
        /// </summary>
        private void tileDelete_ItemClick(object sender, TileItemEventArgs e)
        {
            if (tileDelete.Text == "Delete -Inactive")
            {
                tileDelete.Text = "Delete -Active";
                tileDelete.AppearanceItem.Normal.BackColor = Color.Red;
            }
            else
            {
                tileDelete.Text = "Delete -Inactive";
                tileDelete.AppearanceItem.Normal.BackColor = Color.SaddleBrown;
            }
        }

        private void tileHold_ItemClick(object sender, TileItemEventArgs e)
        {
        }

        private void tileRetrieve_ItemClick(object sender, TileItemEventArgs e)
        {
        }

        /// <summary>
        /// Paints a centred welcome text over the grid's bounds, and only while the grid has no
        /// rows.
        /// </summary>
        private void gvSales_CustomDrawEmptyForeground(object sender, CustomDrawEventArgs e)
        {
            GridView view = sender as GridView;
            if (view.RowCount != 0) return;
            StringFormat format = new StringFormat();
            format.Alignment = format.LineAlignment = StringAlignment.Center;
            e.Graphics.DrawString("Welcome To QuateTro\r\nSales Order",
                new Font("Tahoma", 28f, FontStyle.Bold),
                SystemBrushes.ControlDark,
                new RectangleF(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height),
                format);
        }

        private void navBarControl1_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            MessageBox.Show("OK");
        }

        private void lblSec_Click(object sender, EventArgs e)
        {
            if (itemMessage.Visibility == LayoutVisibility.Always)
            {
                itemMessage.Visibility = LayoutVisibility.Never;
                itemButtons.Visibility = itemTotal.Visibility = itemEmptySpace.Visibility = LayoutVisibility.Always;
                if (Width > 1024) itemLogo.Visibility = LayoutVisibility.Always;
            }
        }

        private void panelDone_Click(object sender, EventArgs e)
        {
            if (itemMessage.Visibility == LayoutVisibility.Always)
            {
                itemMessage.Visibility = LayoutVisibility.Never;
                itemButtons.Visibility = itemTotal.Visibility = itemEmptySpace.Visibility = LayoutVisibility.Always;
                if (Width > 1024) itemLogo.Visibility = LayoutVisibility.Always;
            }
        }

        private void gvTile_ItemClick(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventArgs e)
        {
            MessageBox.Show(e.Item.Elements[0].Text);
        }

        private void tileLastInvoice_ItemClick(object sender, TileItemEventArgs e)
        {
            frmTaxInvoice taxInvoice = new frmTaxInvoice();
            taxInvoice.ShowDialog();
        }

        private void gvSales_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            try
            {
                string caption = e.Column.Caption;
                // Columns that describe the item itself. Clicks on them trigger delete or add,
                // while clicks on other columns only change how the focused cell looks.
                bool isItemColumn = caption == "#" || caption == "Product Name" || caption == "Img" || caption == "Unit" || caption == "EXP Date";

                // In delete mode a row is removed only on a double-click. Outside delete mode, any
                // click on an item column with at least one row calls AddItem, so a double-click
                // does not count as a separate case there.
                if (tileDelete.Text == "Delete -Active" && isItemColumn && e.Clicks == 2 && gvSales.RowCount > 0)
                {
                    DeleteItem();
                }
                else if (tileDelete.Text == "Delete -Inactive" && gvSales.RowCount > 0 && isItemColumn)
                {
                    AddItem();
                }

                // The rate caption includes the currency, so with CURRENCY "USD" the match is
                // against "Rate (USD)". Only rate, quantity and discount cells get the
                // focused-cell highlight.
                if (caption == "Rate (" + CURRENCY + ")" || caption == "Qty" || caption == "Disc")
                    gvSales.OptionsSelection.EnableAppearanceFocusedCell = true;
                else
                    gvSales.OptionsSelection.EnableAppearanceFocusedCell = false;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Does nothing unless the message is showing. The timer is stopped and tik reset to 25
        /// only if the countdown is running, so an idle timer keeps its state.
        /// </summary>
        public void ResetTimer()
        {
            if (itemMessage.Visibility == LayoutVisibility.Always)
            {
                itemMessage.Visibility = LayoutVisibility.Never;
                itemButtons.Visibility = itemTotal.Visibility = itemEmptySpace.Visibility = LayoutVisibility.Always;
                if (Width > 1024) itemLogo.Visibility = LayoutVisibility.Always;
                if (timer1.Enabled)
                {
                    lblSec.Text = string.Empty;
                    timer1.Stop();
                    tik = 25;
                }
            }
        }

        private void gvPriceList_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // Single clicks are ignored, and only a double-click adds a product.
            if (e.Clicks != 2) return;

            ResetTimer();
            try
            {
                // The values below come from the focused row, so an empty selection or a multi-row
                // selection returns without adding anything.
                if (gvPriceList.SelectedRowsCount != 1) return;

                string pluCode = gvPriceList.GetFocusedDataRow()["PLU Code"].ToString();
                bool isExpire = Convert.ToBoolean(gvPriceList.GetFocusedDataRow()["isExpire"]);

                // Any column filter is cleared before the product is added, so the full price list
                // is visible afterwards.
                gvPriceList.ClearColumnsFilter();
                if (isALWAYSSHOWPRODUCTLIST)
                {
                    if (cmbOrderType.SelectedIndex == 0)
                    {
                        // Order type 0 is a sales order. An expiring product with BUSINESSTYPE "2"
                        // goes through batch selection, and every other product is added directly.
                        // The other order type uses the quotation path.
                        if (isExpire && BUSINESSTYPE == "2") OpenBatch(pluCode);
                        else GoProductList(pluCode);
                    }
                    else
                    {
                        GoProductListQuotation(pluCode);
                    }
                    gvPriceList.ClearSelection();
                    gvPriceList.CloseEditor();
                }
                else
                {
                    if (cmbOrderType.SelectedIndex == 0)
                    {
                        if (isExpire && BUSINESSTYPE == "2") OpenBatch(pluCode);
                        else GoProductList(pluCode);
                    }
                    else GoProductListQuotation(pluCode);
                    gvPriceList.ClearSelection();
                    gvPriceList.CloseEditor();
                    // When the product list is not always shown, the navigation pane collapses
                    // after a pick and the list's minimum width is set from _LENGTHNAV. The height
                    // stays as it was.
                    if (navBarControl1.OptionsNavPane.NavPaneState == NavPaneState.Expanded)
                    {
                        navBarControl1.OptionsNavPane.NavPaneState = NavPaneState.Collapsed;
                        itemProductList.MinSize = new Size(Convert.ToInt32(_LENGTHNAV), itemProductList.MinSize.Height);
                    }
                }

                gvSales.ClearSelection();
                if (itemMessage.Visibility == LayoutVisibility.Always)
                {
                    itemMessage.Visibility = LayoutVisibility.Never;
                    itemButtons.Visibility = itemTotal.Visibility = itemEmptySpace.Visibility = LayoutVisibility.Always;
                    if (Width > 1024) itemLogo.Visibility = LayoutVisibility.Always;
                }
                // Focuses the current sales row and opens the Qty editor so the quantity can be
                // typed straight away.
                gvSales.Focus();
                gvSales.SelectRow(gvSales.FocusedRowHandle);
                gvSales.FocusedColumn = gvSales.Columns["Qty"];
                gvSales.ShowEditor();
            }
            catch
            {
            }
        }

        private void txtItemCode_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the button tagged "1" opens the order dialog. orderClosed is attached before
            // ShowDialog so that it runs when the modal dialog closes, and the sales grid gets
            // focus back afterwards.
            if (e.Button.Tag.ToString() == "1")
            {
                frmOrder order = new frmOrder();
                order.passUser = passUser;
                order.FormClosed += new FormClosedEventHandler(orderClosed);
                order.ShowDialog();
                gvSales.Focus();
            }
        }

        private void cmbOrderType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // OrderChange runs before the title changes. Indexes other than 0 and 1 leave the
            // title as it was.
            OrderChange();
            if (cmbOrderType.SelectedIndex == 0) this.Text = "Sales Order";
            else if (cmbOrderType.SelectedIndex == 1) this.Text = "Quotation";
        }

        private void btnClearSalesPerson_Click(object sender, EventArgs e)
        {
            // An index of -1 clears the salesperson selection.
            cmbSalesperson.SelectedIndex = -1;
        }

    }
}

#pragma warning restore 1591
