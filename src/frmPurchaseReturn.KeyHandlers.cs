/*
 * Routes keyboard, mouse and button events of the purchase return form to its search, save,
 * update, delete, batch and reload routines. The form-level key handler picks its branch from
 * whether panelBatch is visible; after that, function keys and Ctrl shortcuts each call one
 * routine. Several keys have a matching button or tile that calls the same routine. These share
 * one rule: isEdit chooses between insert and update or delete paths, and an exact VersionNo
 * string chooses which variant runs. The discount and other-charge boxes split a typed amount
 * across the selected stock rows in proportion to PurchaseQty. Edits to existing records and
 * opening references in edit mode need passAdmin or passEditBills equal to "1".
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace Quatetro
{
    public partial class frmPurchaseReturn : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Handles the form's shortcuts, which only reach it before the focused control consumes
        /// them. While panelBatch is visible, only F2 (save batch and close) and F3 (close) are
        /// handled, so every other shortcut is blocked until the batch panel closes.
        /// </summary>
        private void frmStockEntry_KeyDown(object sender, KeyEventArgs e)
        {
            if (!panelBatch.Visible)
            {
                if (e.KeyCode == Keys.F1)
                {
                    // A height of 63 or less counts as a collapsed list, so it is grown to 100
                    // pixels more than gridControl2. For example, a 300-pixel gridControl2 gives a
                    // 400-pixel list. A taller list keeps its height.
                    if (panelProductList.Height <= 63) panelProductList.Height = 100 + gridControl2.Height;
                    // The visible grid decides which view gets the search. gridProductAll shows
                    // gvPriceList, and otherwise the supplier product view is used.
                    if (gridProductAll.Visible)
                    {
                        // Focusing the auto-filter row and opening its editor lets the user type a
                        // product-name filter at once.
                        gvPriceList.FocusedRowHandle = GridControl.AutoFilterRowHandle;
                        gvPriceList.FocusedColumn = gvPriceList.Columns["ProductName"];
                        gvPriceList.ShowEditor();
                    }
                    else
                    {
                        gvProductListSupplier.FocusedRowHandle = GridControl.AutoFilterRowHandle;
                        gvProductListSupplier.FocusedColumn = gvProductListSupplier.Columns["ProductName"];
                        gvProductListSupplier.ShowEditor();
                    }
                }
                else if (e.KeyCode == Keys.F2)
                {
                    if (panelProductList.Height <= 63) panelProductList.Height = 100 + gridControl2.Height;

                    if (gridProductAll.Visible)
                    {

                        // Same as F1, but the cursor goes to the Barcode filter cell.
                        gvPriceList.FocusedRowHandle = GridControl.AutoFilterRowHandle;
                        gvPriceList.FocusedColumn = gvPriceList.Columns["Barcode"];
                        gvPriceList.ShowEditor();
                    }
                    else
                    {

                        gvProductListSupplier.FocusedRowHandle = GridControl.AutoFilterRowHandle;
                        gvProductListSupplier.FocusedColumn = gvProductListSupplier.Columns["Barcode"];
                        gvProductListSupplier.ShowEditor();
                    }
                }
                else if (e.KeyCode == Keys.F3)
                {
                    // Runs only when gvStock has rows. It then works on whatever view gridControl2
                    // has focused: it selects row 0 alone and opens its PurchaseQty editor.
                    if (gvStock.RowCount > 0)
                    {
                        ColumnView view = (ColumnView)gridControl2.FocusedView;
                        view.ClearSelection();
                        view.FocusedRowHandle = 0;
                        view.SelectRow(0);
                        view.FocusedColumn = view.Columns["PurchaseQty"];
                        view.Focus();
                        view.ShowEditor();
                    }
                }
                else if (e.KeyCode == Keys.F4) PreparePurchase();
                else if (e.KeyCode == Keys.F5)
                {
                    // F5 runs the same logic as clicking tileTotal. New records are inserted with
                    // "0" and records in edit mode are updated with "0". Only the insert routine
                    // depends on the VersionNo string.
                    if (VersionNo == "24.08")
                    {
                        if (!isEdit) InsertPurchaseLatest("0");
                        else UpdatePurchase("0");
                    }
                    else
                    {
                        if (!isEdit) InsertPurchase("0");
                        else UpdatePurchase("0");
                    }
                }
                else if (e.KeyCode == Keys.D && e.Control) txtDiscount.Focus();
                else if (e.KeyCode == Keys.O && e.Control) txtOtherChrg.Focus();
                else if (e.KeyCode == Keys.F7)
                {
                    // The entry number must be visible and _INVOICE must be non-empty. Otherwise
                    // F7 does nothing.
                    if (txtEntryNo.Visible == true && _INVOICE != string.Empty)
                    {
                        if (VersionNo == "24.08") UpdatePurchaseItemLatest();
                        else UpdatePurchaseItem();
                    }
                }
                else if (e.KeyCode == Keys.F6)
                {
                    // Outside edit mode only the selected line is removed. In edit mode the full
                    // purchase return delete runs, picked by VersionNo.
                    if (!isEdit) DeleteItem();
                    else
                    {
                        if (VersionNo == "24.08") DeletePurchaseReturnItemFullLatest();
                        else DeletePurchaseReturnItemFull();
                    }
                }
                else if (e.KeyCode == Keys.F9)
                {
                    // Opens the reference picker modally. orderClosed is attached to FormClosed
                    // first, so it runs before ShowDialog returns. Focus then goes back to the
                    // stock grid.
                    if (!isEdit)
                    {

                        frmReference bb = new frmReference();
                        bb.passUser = passUser;
                        bb.passOrder = "Purchase";
                        bb.FormClosed += new FormClosedEventHandler(orderClosed);
                        bb.ShowDialog();
                        gvStock.Focus();
                    }
                    else
                    {
                        // In edit mode the picker opens in "Purchase Return" mode, and only for
                        // admins or users with passEditBills "1". For anyone else F9 does nothing.
                        if (passAdmin == true || passEditBills == "1")
                        {
                            frmReference bb = new frmReference();
                            bb.passUser = passUser;
                            bb.passOrder = "Purchase Return";
                            bb.FormClosed += new FormClosedEventHandler(orderClosed);
                            bb.ShowDialog();
                            gvStock.Focus();
                        }
                    }
                }
                else if (e.KeyCode == Keys.F10) OpenBatch();
                else if (e.KeyCode == Keys.F11) txtBillNo.Focus();
                else if (e.KeyCode == Keys.F12)
                {
                    // Reloads the supplier and representative combos and the product list. This is
                    // the Refresh button path without clearing selections or calling Setup.
                    try
                    {
                        dr.Open();
                        dr.GroupMember(cmbVendor, "Supplier", "Name");
                        dr.GroupMember(cmbSalesperson, "Representative", "Name");
                        ProductList(true);
                        txtBillNo.Focus();
                    }
                    catch (Exception ex)
                    {
                        // A failure shows the message and leaves the form as it is. The finally
                        // block closes the connection only when it is not null.
                        XtraMessageBox.Show("Error On Loading...\n\r " + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally { if (dr.connection != null)
                    {
                        dr.connection.Close();
                    }
                    
                    }
                }
                else if (e.Modifiers == Keys.Control && e.KeyCode == Keys.M)
                {
                    // Ctrl+M asks for confirmation and then calls the insert routine with "1",
                    // where F5 uses "0". It inserts even when isEdit is set.
                    DialogResult result = XtraMessageBox.Show("Do you want to save your Purchase Record?", dr.msgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        if (VersionNo == "24.08") InsertPurchaseLatest("1");
                        else InsertPurchase("1");
                    }
                }
            }
            else if (panelBatch.Visible)
            {
                // In the batch panel, F2 does the same as the OK button: it saves the batch, then
                // closes the panel. If InsertBatch throws, CloseBatch is skipped and the panel
                // stays open.
                if (e.KeyCode == Keys.F2)
                {
                    try
                    {
                        dr.Open();
                        InsertBatch();
                        CloseBatch();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally { dr.connection.Close(); }
                }
                else if (e.KeyCode == Keys.F3)
                {
                    CloseBatch();
                }
            }
        }

        /// <summary>
        /// Takes over arrow keys in the stock grid so they move focus directly, not through the
        /// default editor navigation. Setting e.Handled stops the grid from applying its own
        /// movement as well.
        /// </summary>
        private void gridControl2_ProcessGridKey(object sender, KeyEventArgs e)
        {
            GridControl gridControl = sender as GridControl;
            GridView view = gridControl.FocusedView as GridView;
            if (e.KeyCode == Keys.Down)
            {
                view.MoveNext();
                e.Handled = true;
            }

            if (e.KeyCode == Keys.Up)
            {
                view.MovePrev();
                e.Handled = true;
            }
            // At the first visible column, Left is left unhandled, so the grid's default behaviour
            // applies.
            if (e.KeyCode == Keys.Left)
            {
                if (view.FocusedColumn.VisibleIndex > 0)
                {
                    view.FocusedColumn = view.VisibleColumns[view.FocusedColumn.VisibleIndex - 1];
                    e.Handled = true;
                }
            }
            if (e.KeyCode == Keys.Right)
            {
                // Right from PurchaseQty jumps three visible columns, which skips the two columns
                // after it. From any other column it moves one place. On the last visible column
                // the key is left to the grid.
                if (view.FocusedColumn.VisibleIndex < view.VisibleColumns.Count - 1)
                {
                    if (view.FocusedColumn == view.Columns["PurchaseQty"]) view.FocusedColumn = view.VisibleColumns[view.FocusedColumn.VisibleIndex + 3];
                    else view.FocusedColumn = view.VisibleColumns[view.FocusedColumn.VisibleIndex + 1];
                    e.Handled = true;
                }
            }
        }
        private void gvStock_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // Only a click on the column whose string form is "Batch.No" opens the batch panel.
            // Clicks on other cells are ignored.
            if (e.Column.ToString() == "Batch.No") OpenBatch();
        }
        private void btnBatch_Click(object sender, EventArgs e)
        {
            OpenBatch();
        }
        /// <summary>
        /// Saves the batch and then hides the panel, the same as F2 inside the batch panel. The
        /// connection is closed in finally whether or not the save succeeds.
        /// </summary>
        private void btnBatchOK_Click(object sender, EventArgs e)
        {
            try
            {
                dr.Open();
                InsertBatch();
                CloseBatch();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally { dr.connection.Close(); }
        }
        private void btnCloseBatch_Click(object sender, EventArgs e)
        {
            CloseBatch();
        }
        private void gvStock_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Delete removes the line without asking. A double-click asks first.
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.Delete)
                DeleteItem();
        }
        private void gvBatch_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or a double-click in the batch list both call GoBatch.
            if (e.KeyCode == Keys.Return) GoBatch();
        }
        private void gvBatch_RowClick(object sender, RowClickEventArgs e)
        {
            if (e.Clicks == 2) GoBatch();
        }
        private void gvStock_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
        }
        private void gvPriceList_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Draws hint text in an empty auto-filter cell of the price list so users learn the F1
            // and F2 shortcuts. The check uses the column caption, not the field name. Cells that
            // hold a filter value are drawn normally.
            if (gvPriceList.IsFilterRow(e.RowHandle) && (e.CellValue == null || e.CellValue == (object)string.Empty))
            {
                if (e.Column.Caption == "Barcode")
                {
                    e.DisplayText = "Press [F2] for Search Barcode";
                    e.Appearance.ForeColor = Color.Gray;
                    e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                if (e.Column.Caption == "Product Name")
                {
                    e.DisplayText = "Press [F1] for Search Product Name";
                    e.Appearance.ForeColor = Color.Gray;
                    e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
            }
        }
        private void txtPaid_Click(object sender, EventArgs e)
        {
            PreparePurchase();
        }
        private void cmbCreditNotes_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Recomputes the displayed grand total as subtotal plus the rounding amount. It runs only
        /// when the stock grid has lines and the subtotal is not blank.
        /// </summary>
        private void txtRnd_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (gvStock.RowCount > 0 && txtSubTotal.Text != "")
                {
                    decimal rndSign, result;
                    result = rndSign = 0;
                    // Partial inputs such as "", ".", "0." and ".0" count as zero rounding, so
                    // typing does not fail halfway. For example, a subtotal of 1000 with rounding
                    // -0.25 gives "999.75". Any other unparsable text throws and is swallowed,
                    // which leaves GTotal unchanged.
                    if (txtRnd.Text != "" && txtRnd.Text != "." && txtRnd.Text != "0." && txtRnd.Text != ".0")
                        rndSign = Convert.ToDecimal(txtRnd.Text);
                    result = Convert.ToDecimal(txtSubTotal.Text) + rndSign;
                    // The "##,#0.00" pattern adds group separators and two decimals. 1234.5
                    // becomes "1,234.50".
                    GTotal = string.Format("{0:##,#0.00}", result);
                    tileTotalItem.Elements[1].Text = CURRENCY + " " + string.Format("{0:##,#0.00}", result);
                }
            }
            catch { }
        }
        private void cmbVendor_KeyDown(object sender, KeyEventArgs e)
        {
            // The space bar opens the combo's drop-down list if it is closed. The vendor,
            // salesperson and credit-note combos behave the same way.
            if (e.KeyCode == Keys.Space)
            {
                ComboBoxEdit cb = sender as ComboBoxEdit;
                if (!cb.IsPopupOpen)
                    cb.ShowPopup();
            }
        }
        private void cmbSalesperson_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                ComboBoxEdit cb = sender as ComboBoxEdit;
                if (!cb.IsPopupOpen)
                    cb.ShowPopup();
            }
        }
        private void cmbCreditNotes_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                ComboBoxEdit cb = sender as ComboBoxEdit;
                if (!cb.IsPopupOpen)
                    cb.ShowPopup();
            }
        }
        private void gvStock_RowClick(object sender, RowClickEventArgs e)
        {
            if (e.Clicks == 2)
            {
                DialogResult result = XtraMessageBox.Show("Do you want to delete selected Product?", dr.msgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    DeleteItem();
                }
            }
        }
        /// <summary>
        /// Clicking the total tile saves exactly as F5 does.
        /// </summary>
        private void tileTotal_ItemClick(object sender, TileItemEventArgs e)
        {
            if (VersionNo == "24.08")
            {
                if (!isEdit) InsertPurchaseLatest("0");
                else UpdatePurchase("0");
            }
            else
            {
                if (!isEdit) InsertPurchase("0");
                else UpdatePurchase("0");
            }
        }
        /// <summary>
        /// Enter applies the discount box to the selected stock lines, then clears the box and
        /// reopens the Discount editor. Any conversion error, for example non-numeric text, is
        /// swallowed and leaves the grid unchanged.
        /// </summary>
        private void txtDiscount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    if (txtDiscount.Text != string.Empty)
                    {
                        if (gvStock.SelectedRowsCount == 1)
                        {
                            // With one row selected, only percentage input is applied. The number
                            // before "%" is taken as a percent of the focused row's Amt. For
                            // example, Amt 250 and "10%" give 25 and store "25.00". A plain amount
                            // with a single selection changes nothing. A lone "%" is rejected by
                            // the length check.
                            if (txtDiscount.Text.Contains("%") && txtDiscount.Text.Length > 1)
                            {
                                decimal y = Convert.ToDecimal(gvStock.GetFocusedDataRow()["Amt"]);
                                decimal x = y * (Convert.ToDecimal(txtDiscount.Text.Substring(0, txtDiscount.Text.Length - 1)) / 100);
                                txtDiscount.Text = string.Format("{0:##,#0.00}", x);
                                gvStock.SetRowCellValue(gvStock.GetSelectedRows()[0], gvStock.Columns["Discount"], txtDiscount.Text);
                                txtDiscount.Text = string.Empty;
                                gvStock.ClearSelection();
                                gvStock.SelectRow(gvStock.FocusedRowHandle);
                                gvStock.FocusedColumn = gvStock.Columns["Discount"];
                                gvStock.ShowEditor();
                            }
                        }
                        else if (gvStock.SelectedRowsCount > 1)
                        {
                            // With several rows selected, the amount is divided by the total
                            // PurchaseQty of those rows to get a per-unit share. Each row then
                            // gets qty times that share. For example, 30 over quantities 2 and 4
                            // gives 5 per unit, so the rows get "10.00" and "20.00". If the
                            // quantities total zero, the division throws and nothing is written.
                            decimal x = Convert.ToDecimal(txtDiscount.Text);
                            decimal qty;
                            qty = 0;
                            for (int i = 0; i < gvStock.SelectedRowsCount; i++)
                                qty = qty + Convert.ToDecimal(gvStock.GetRowCellValue(gvStock.GetSelectedRows()[i], gvStock.Columns["PurchaseQty"]));
                            x = x / qty;
                            for (int i = 0; i < gvStock.SelectedRowsCount; i++)
                            {
                                qty = Convert.ToDecimal(gvStock.GetRowCellValue(gvStock.GetSelectedRows()[i], gvStock.Columns["PurchaseQty"]));
                                string y = string.Format("{0:##,#0.00}", qty*x);
                                gvStock.SetRowCellValue(gvStock.GetSelectedRows()[i], gvStock.Columns["Discount"], y);
                            }
                            txtDiscount.Text = string.Empty;
                            gvStock.ClearSelection();
                            // After a multi-row spread, selection resets to row 0, not to the row
                            // that had focus.
                            gvStock.FocusedRowHandle = 0;
                            gvStock.SelectRow(0);
                            gvStock.FocusedColumn = gvStock.Columns["Discount"];
                            gvStock.ShowEditor();
                        }
                    }
                }
                catch { }
            }

        }
        private void txtOtherChrg_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    if (txtOtherChrg.Text != string.Empty)
                    {
                        // Unlike the discount, a single selected row takes the typed amount as-is,
                        // formatted to two decimals, with no percentage form.
                        if (gvStock.SelectedRowsCount == 1)
                        {
                            string a = string.Format("{0:##,#0.00}", Convert.ToDecimal(txtOtherChrg.Text));
                            gvStock.SetRowCellValue(gvStock.GetSelectedRows()[0], gvStock.Columns["OtherCharges"], a);
                            txtOtherChrg.Text = string.Empty;
                            gvStock.ClearSelection();
                            gvStock.SelectRow(gvStock.FocusedRowHandle);
                            gvStock.FocusedColumn = gvStock.Columns["OtherCharges"];
                            gvStock.ShowEditor();
                        }
                        else if (gvStock.SelectedRowsCount > 1)
                        {
                            // Several selected rows share the amount in proportion to PurchaseQty,
                            // in the same way as the multi-row discount. For example, 12 over
                            // quantities 1 and 3 gives "3.00" and "9.00".
                            decimal x = Convert.ToDecimal(txtOtherChrg.Text);
                            decimal qty;
                            qty = 0;
                            for (int i = 0; i < gvStock.SelectedRowsCount; i++)
                                qty = qty + Convert.ToDecimal(gvStock.GetRowCellValue(gvStock.GetSelectedRows()[i], gvStock.Columns["PurchaseQty"]));
                            x = x / qty;
                            for (int i = 0; i < gvStock.SelectedRowsCount; i++)
                            {
                                qty = Convert.ToDecimal(gvStock.GetRowCellValue(gvStock.GetSelectedRows()[i], gvStock.Columns["PurchaseQty"]));
                                string a = string.Format("{0:##,#0.00}", qty * x);
                                gvStock.SetRowCellValue(gvStock.GetSelectedRows()[i], gvStock.Columns["OtherCharges"], a);
                            }
                            txtOtherChrg.Text = string.Empty;
                            gvStock.ClearSelection();
                            gvStock.FocusedRowHandle = 0;
                            gvStock.SelectRow(0);
                            gvStock.FocusedColumn = gvStock.Columns["OtherCharges"];
                            gvStock.ShowEditor();
                        }
                    }
                }
                catch { }
            }
        }
        private void gvPriceList_RowCellClick(object sender, RowCellClickEventArgs e)
        {
        }
        private void eployeesTileBarItem_ItemClick(object sender, TileItemEventArgs e)
        {
            MessageBox.Show("OK");
        }
        private void gvPriceList_ColumnFilterChanged(object sender, EventArgs e)
        {
            // Typing a filter in the price list expands a collapsed product panel using the same
            // height rule as F1.
            if (panelProductList.Height <= 63) panelProductList.Height = 100 + gridControl2.Height;
        }
        private void gvProductListSupplier_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or a double-click in the supplier product list adds the focused product
            // through GoItem.
            if (e.KeyCode == Keys.Return)
                GoItem(gvProductListSupplier);
        }
        private void gvProductListSupplier_RowClick(object sender, RowClickEventArgs e)
        {
            if (e.Clicks == 2)
                GoItem(gvProductListSupplier);
        }
        private void gvProductListSupplier_ColumnFilterChanged(object sender, EventArgs e)
        {
            if (panelProductList.Height <= 63) panelProductList.Height = 100 + gridControl2.Height;
        }
        private void gridProductSupplier_Click(object sender, EventArgs e)
        {
            if (panelProductList.Height <= 63) panelProductList.Height = 100 + gridControl2.Height;
        }
        private void gvProductListSupplier_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Shows the same filter-row hints as the price list, for the supplier-specific product
            // view.
            if (gvProductListSupplier.IsFilterRow(e.RowHandle) && (e.CellValue == null || e.CellValue == (object)string.Empty))
            {
                if (e.Column.Caption == "Barcode")
                {
                    e.DisplayText = "Press [F2] for Search Barcode";
                    e.Appearance.ForeColor = Color.Gray;
                    e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                if (e.Column.Caption == "Product Name")
                {
                    e.DisplayText = "Press [F1] for Search Product Name";
                    e.Appearance.ForeColor = Color.Gray;
                    e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
            }
        }

        private void groupCustomer_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // Refresh clears the vendor and salesperson selections before it repopulates them. It
            // then runs Setup and reloads products, which makes it a fuller reset than F12.
            if (e.Button.Properties.Caption == "Refresh")
            {
                try
                {
                    dr.Open();
                    cmbVendor.SelectedIndex = cmbSalesperson.SelectedIndex = -1;
                    dr.GroupMember(cmbVendor, "Supplier", "Name");
                    dr.GroupMember(cmbSalesperson, "Representative", "Name");
                    Setup();
                    ProductList(true);
                    txtBillNo.Focus();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("Error On Loading...\n\r " + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally { if (dr.connection != null)
                {
                    dr.connection.Close();
                }
                
                }
            }
            else if (e.Button.Properties.Caption == "Edit [F8]" && (passAdmin == true || passEditBills == "1"))
            {
                EditPurchaseActivation();
            }
        }

        /// <summary>
        /// The entry-number button opens the same reference picker with the same rules as F9.
        /// </summary>
        private void txtEntryNo_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (!isEdit)
            {

                frmReference bb = new frmReference();
                bb.passUser = passUser;
                bb.passOrder = "Purchase";
                bb.FormClosed += new FormClosedEventHandler(orderClosed);
                bb.ShowDialog();
                gvStock.Focus();
            }
            else
            {
                if (passAdmin == true || passEditBills == "1")
                {
                    frmReference bb = new frmReference();
                    bb.passUser = passUser;
                    bb.passOrder = "Purchase Return";
                    bb.FormClosed += new FormClosedEventHandler(orderClosed);
                    bb.ShowDialog();
                    gvStock.Focus();
                }
            }
        }

        private void groupPurchase_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // The button's Tag picks the action. "0" is the F6 delete path and "1" is the F7
            // update path.
            if (e.Button.Properties.Tag.ToString() == "0")
            {
                if (!isEdit) DeleteItem();
                else
                {
                    if (VersionNo == "24.08") DeletePurchaseReturnItemFullLatest();
                    else DeletePurchaseReturnItemFull();
                }
            }
            else if (e.Button.Properties.Tag.ToString() == "1")
            {
                if (txtEntryNo.Visible == true && _INVOICE != string.Empty)
                {
                    if (VersionNo == "24.08") UpdatePurchaseItemLatest();
                    else UpdatePurchaseItem();
                }
            }
        }
    }
}
