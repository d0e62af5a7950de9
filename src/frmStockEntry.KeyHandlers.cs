/*
 * Keyboard and mouse handlers for the stock-entry form, where function keys drive searching
 * products, editing purchase rows, saving, updating, deleting and the batch panel.
 * panelProductList acts as a two-state panel: at a height of 63 or less it counts as collapsed and
 * is grown to 100 plus gridControl2's height, and above 63 it is shrunk back to 63. Two checks
 * choose the path of most actions: a visible txtEntryNo picks the update routines over the insert
 * ones, and VersionNo equal to "24.08" picks the Latest variants. While panelBatch is visible, the
 * form key map switches to the batch panel's own F2 and F3. Handlers that use the database open dr
 * and close its connection in a finally block.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Views.Base;
using System.Windows.Forms;

namespace Quatetro
{
    public partial class frmStockEntry : XtraForm
    {
        /// <summary>
        /// Counts tik down by one per tick. With tik at 2 the ticks go 2 to 1, then 1 to 0, and the
        /// third tick hides panelDone. It then stops the timer and resets tik to 2 for the next
        /// start.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (tik > 0)
            {
                tik -= 1;
            }
            else
            {
                if (panelDone.Visible) panelDone.Visible = false;
                timer1.Stop();
                tik = 2;
            }
        }

        /// <summary>
        /// Clicking gridControl1 expands the product panel only when it is collapsed. Clicking
        /// gridControl2 does the opposite.
        /// </summary>
        private void gridControl1_Click(object sender, EventArgs e)
        {
            if (panelProductList.Height <= 63)
                panelProductList.Height = 100 + gridControl2.Height;
        }

        private void gridControl2_Click(object sender, EventArgs e)
        {
            if (panelProductList.Height > 63) panelProductList.Height = 63; 
        }

        /// <summary>
        /// A double-click (Clicks == 2) adds the row through GoItem, and a single click only moves
        /// focus. The KeyDown handler gives Enter the same action.
        /// </summary>
        private void gvPriceList_RowClick(object sender, RowClickEventArgs e)
        {
            if (e.Clicks == 2)
            {
                GoItem(gvPriceList);
            }
        }

        private void gvPriceList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                GoItem(gvPriceList);
            }
        }

        /// <summary>
        /// The whole key map depends on panelBatch. While it is hidden the purchase keys apply, and
        /// while it is shown only F2 (save batch) and F3 (close batch) do anything.
        /// </summary>
        private void frmStockEntry_KeyDown(object sender, KeyEventArgs e)
        {
            if (!panelBatch.Visible)
            {
                // F1 toggles the panel. When expanding, it puts the cursor in the auto-filter
                // row's ProductName cell of whichever product grid is shown: gvPriceList if
                // gridProductAll is visible, else gvProductListSupplier. Collapsing does not move
                // focus.
                if (e.KeyCode == Keys.F1)
                {
                    if (panelProductList.Height <= 63)
                    {
                        panelProductList.Height = 100 + gridControl2.Height;
                        
                        if (gridProductAll.Visible)
                        {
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
                    else if (panelProductList.Height > 63) panelProductList.Height = 63;
                }
                else if (e.KeyCode == Keys.F2)
                {
                    // Unlike F1, F2 never collapses. It expands if needed and always opens the
                    // Barcode filter editor.
                    if (panelProductList.Height <= 63) panelProductList.Height = 100 + gridControl2.Height;
                    if (gridProductAll.Visible)
                    {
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
                    // F3 jumps into quantity entry. It clears the selection, focuses and selects
                    // the first row (handle 0), and opens the PurchaseQty editor in gridControl2's
                    // focused view. The RowCount guard stops this from running on an empty grid.
                    if (gvStock.RowCount > 0)
                    {
                        ColumnView Cv = (ColumnView)gridControl2.FocusedView;

                        Cv.ClearSelection();
                        Cv.FocusedRowHandle = 0;
                        Cv.SelectRow(0);

                        Cv.FocusedColumn = Cv.Columns["PurchaseQty"];
                        Cv.Focus();
                        Cv.ShowEditor();
                    }
                }
                else if (e.KeyCode == Keys.F4)
                {
                    ProductVisible();
                    PreparePurchase();
                }
                else if (e.KeyCode == Keys.F5)
                {
                    // Saving needs isExpireProduct to pass; otherwise the user gets a batch-number
                    // error and nothing is saved. tileTotal_ItemClick repeats this same decision
                    // tree, so a change to one should be mirrored in the other.
                    if (isExpireProduct())
                    {
                        if (VersionNo == "24.08")
                        {
                            if (!isFOCProduct())
                            {
                                if (!txtEntryNo.Visible) InsertPurchaseLatest("0");
                                else UpdatePurchase("0");
                            }
                            else
                            {
                                // When isFOCProduct is true, the user must confirm with Yes before
                                // the save runs. Choosing No leaves the purchase unsaved.
                                DialogResult dlg = XtraMessageBox.Show("FOC Product Warning!\r\nCost Price may be Affected\r\nDo you want to continue?", dr.msgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                                if (dlg == DialogResult.Yes)
                                {
                                    if (!txtEntryNo.Visible) InsertPurchaseLatest("0");
                                    else UpdatePurchase("0");
                                }
                            }
                        }
                        else
                        {
                            // Here VersionNo is not "24.08", so new entries go through
                            // InsertPurchase rather than InsertPurchaseLatest. Updates use
                            // UpdatePurchase on both paths.
                            if (!txtEntryNo.Visible) InsertPurchase("0");
                            else UpdatePurchase("0");
                        }
                    }
                    else XtraMessageBox.Show("Please Key-in Batch No For Expiry Product", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (e.KeyCode == Keys.D && e.Control) txtDiscount.Focus();
                else if (e.KeyCode == Keys.O && e.Control) txtOtherChrg.Focus();
                else if (e.KeyCode == Keys.F7)
                {
                    // F7 runs only when an existing entry is open (txtEntryNo visible) and
                    // _INVOICE is non-empty.
                    if (txtEntryNo.Visible && _INVOICE != string.Empty)
                    {
                        if (VersionNo == "24.08")
                            UpdatePurchaseItemLatest();
                        else UpdatePurchaseItem();
                    }
                }
                else if (e.KeyCode == Keys.F6)
                {
                    // With no entry open, F6 removes the row locally through DeleteItem. With an
                    // entry open, it calls one of the full purchase-item delete routines, chosen
                    // by VersionNo.
                    if (!txtEntryNo.Visible) DeleteItem();
                    else
                    {
                        if (VersionNo == "24.08") DeletePurchaseItemFullLatest();
                        else DeletePurchaseItemFull();
                    }
                }
                else if (e.KeyCode == Keys.F8)
                {
                    // F8 and F9 need passAdmin, or passEditBills equal to "1".
                    if (passAdmin || passEditBills == "1")
                        EditPurchaseActivation();
                }
                else if (e.KeyCode == Keys.F9)
                {
                    if (passAdmin || passEditBills == "1")
                    {
                        ProductVisible();
                        frmReference order = new frmReference();
                        order.passUser = this.passUser;
                        order.passOrder = "Purchase";
                        // The close handler is attached before ShowDialog because ShowDialog
                        // blocks until the form closes. Focus returns to gvStock afterwards.
                        order.FormClosed += new FormClosedEventHandler(orderClosed);
                        order.ShowDialog();
                        gvStock.Focus();
                    }
                }
                else if (e.KeyCode == Keys.F10) OpenBatch();
                else if (e.KeyCode == Keys.F11)
                {
                    ProductVisible();
                    txtBillNo.Focus();
                }
                else if (e.KeyCode == Keys.F12 && e.Control)
                {
                    // This Ctrl+F12 branch has to sit before the plain F12 branch. In this else-if
                    // chain a plain F12 test would also catch Ctrl+F12. It reloads the vendor and
                    // salesperson combos and the product list inside a single open of dr.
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
                        XtraMessageBox.Show("Error On Loading...\n\r " + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        if (dr.connection != null)
                        {
                            dr.connection.Close();
                        }
                    }
                }
                else if (e.KeyCode == Keys.F12) RefreshAllProduct();
                else if (e.Modifiers == Keys.Control && e.KeyCode == Keys.M)
                {
                    // Ctrl+M is matched on Modifiers == Keys.Control, so Ctrl+Shift+M does not
                    // trigger it. After a Yes it calls InsertPurchase with "1" instead of the "0"
                    // used everywhere else.
                    DialogResult dlgResult = XtraMessageBox.Show("Do you want to save your Purchase Record?", dr.msgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dlgResult == DialogResult.Yes) InsertPurchase("1");
                }
            }
            else if (panelBatch.Visible)
            {
                if (e.KeyCode == Keys.F2)
                {
                    try
                    {
                        // Both InsertBatch and CloseBatch run inside the open connection. An
                        // exception in InsertBatch skips CloseBatch, so the panel stays open
                        // beside the error message.
                        dr.Open();
                        InsertBatch();
                        CloseBatch();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        dr.connection.Close();
                    }
                }
                else if (e.KeyCode == Keys.F3)
                {
                    CloseBatch();
                }
            }
        }

        private void gridControl2_ProcessGridKey(object sender, KeyEventArgs e)
        {
            // Takes over arrow keys in gridControl2's focused view. Setting Handled stops the
            // grid's default navigation from also running.
            GridControl grid = sender as GridControl;
            GridView view = grid.FocusedView as GridView;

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

            if (e.KeyCode == Keys.Left)
            {
                // At the first visible column Left is not handled, so the grid's default
                // processing receives it.
                if (view.FocusedColumn.VisibleIndex > 0)
                {
                    view.FocusedColumn = view.VisibleColumns[view.FocusedColumn.VisibleIndex - 1]; 
                    e.Handled = true;
                }
            }

            if (e.KeyCode == Keys.Right)
            {
                if (view.FocusedColumn.VisibleIndex < view.VisibleColumns.Count - 1)
                {
                    // From PurchaseQty, Right jumps three visible columns instead of one. For
                    // example, PurchaseQty at visible index 4 moves focus to index 7. The outer
                    // check only guarantees that at least one column exists to the right.
                    if (view.FocusedColumn == view.Columns["PurchaseQty"])
                        view.FocusedColumn = view.VisibleColumns[view.FocusedColumn.VisibleIndex + 3];
                    else view.FocusedColumn = view.VisibleColumns[view.FocusedColumn.VisibleIndex + 1]; 
                    e.Handled = true;
                }
            }
        }

        private void btnDiscountAll_Click(object sender, EventArgs e)
        {
            gvStock.SetFocusedRowCellValue("BatchNo", txtDiscountAll.Text);
        }

        private void gvStock_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // Compares the column's string form with "Batch.No", so this depends on that exact
            // text and not on the field name.
            if (e.Column.ToString() == "Batch.No") OpenBatch();
        }

        private void btnBatch_Click(object sender, EventArgs e)
        {
            OpenBatch();
        }

        private void btnBatchOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Same sequence as the F2 key in batch mode: insert the batch, then close the
                // panel, with the connection closed in finally.
                dr.Open();
                InsertBatch();
                CloseBatch();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                dr.connection.Close();
            }
        }

        private void btnCloseBatch_Click(object sender, EventArgs e)
        {
            CloseBatch();
        }

        private void cmbVendor_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Does nothing when no vendor is selected (index -1). When isLoadSupplier is set,
            // LoadSupplier runs without this handler opening or closing dr.
            if (cmbVendor.SelectedIndex != -1)
            {
                if (!isLoadSupplier)
                {
                    try
                    {
                        dr.Open();
                        LoadSupplier();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        if (dr.connection != null) dr.connection.Close();
                    }
                }
                else LoadSupplier();
            }
        }

        private void gvStock_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void gvBatch_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or a double-click picks the focused batch through GoBatch and closes the
            // panel. When chbEditBatch is checked, both gestures are ignored and the panel stays
            // open.
            if (e.KeyCode == Keys.Return && !chbEditBatch.Checked)
            {
                GoBatch();
                CloseBatch();
            }
        }

        private void gvBatch_RowClick(object sender, RowClickEventArgs e)
        {
            if (e.Clicks == 2 && !chbEditBatch.Checked)
            {
                GoBatch();
                CloseBatch();
            }
        }

        private void gvStock_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
        }

        private void gvPriceList_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Draws hint text in empty auto-filter cells of the Barcode and Product Name columns.
            // They are matched by caption, so renaming a caption turns its hint off. Only the
            // display text and appearance change; the filter value stays empty.
            if (gvPriceList.IsFilterRow(e.RowHandle) && (e.CellValue == null || e.CellValue == (object)String.Empty))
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

        private void btnSave_Click(object sender, EventArgs e)
        {
            InsertPurchase("0");
        }

        private void txtPaid_Click(object sender, EventArgs e)
        {
            PreparePurchase();
        }

        private void cmbCreditNotes_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Recomputes the grand total as subtotal plus the rounding amount whenever txtRnd changes.
        /// Half-typed input such as "." or "0." counts as zero instead of failing to parse. For
        /// example, subtotal 1234.50 with rounding 0.05 gives "1,234.55" in txtGTotal and in the
        /// tile with the CURRENCY prefix. Any parse error is swallowed and leaves the totals as
        /// they were.
        /// </summary>
        private void txtRnd_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (gvStock.RowCount > 0 && txtSubTotal.Text != "")
                {
                    decimal TotalAmt, RndAmt;
                    TotalAmt = RndAmt = 0;

                    if (txtRnd.Text != "" && txtRnd.Text != "." && txtRnd.Text != "0." && txtRnd.Text != ".0") RndAmt = Convert.ToDecimal(txtRnd.Text);

                    TotalAmt = Convert.ToDecimal(txtSubTotal.Text) + RndAmt;
                    txtGTotal.Text = string.Format("{0:##,#0.00}", TotalAmt);
                    tileTotalItem.Elements[1].Text = CURRENCY + " " + string.Format("{0:##,#0.00}", TotalAmt);
                }
            }
            catch { }
        }

        private void cmbVendor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                // Space opens the combo's dropdown if it is closed. The salesperson and
                // credit-note combos use identical handlers.
                DevExpress.XtraEditors.ComboBoxEdit comboBox = sender as DevExpress.XtraEditors.ComboBoxEdit;
                if (!comboBox.IsPopupOpen) comboBox.ShowPopup();
            }
        }

        private void cmbSalesperson_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                DevExpress.XtraEditors.ComboBoxEdit comboBox = sender as DevExpress.XtraEditors.ComboBoxEdit;
                if (!comboBox.IsPopupOpen) comboBox.ShowPopup();
            }
        }

        private void cmbCreditNotes_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                DevExpress.XtraEditors.ComboBoxEdit comboBox = sender as DevExpress.XtraEditors.ComboBoxEdit;
                if (!comboBox.IsPopupOpen) comboBox.ShowPopup();
            }
        }

        private void gvStock_RowClick(object sender, RowClickEventArgs e)
        {
        }

        /// <summary>
        /// Same save logic as the F5 key: it checks expiry batch numbers, asks for confirmation
        /// when isFOCProduct is true, and chooses insert or update and the Latest variant in the
        /// same way.
        /// </summary>
        private void tileTotal_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            if (isExpireProduct())
            {
                if (VersionNo == "24.08")
                {
                    if (!isFOCProduct())
                    {
                        if (!txtEntryNo.Visible)
                            InsertPurchaseLatest("0");
                        else UpdatePurchase("0");
                    }
                    else
                    {
                        DialogResult dlg = XtraMessageBox.Show("FOC Product Warning!\r\nCost Price may be Affected\r\nDo you want to continue?", dr.msgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (dlg == DialogResult.Yes)
                        {
                            if (!txtEntryNo.Visible)
                                InsertPurchaseLatest("0");
                            else UpdatePurchase("0");
                        }
                    }
                }
                else
                {
                    if (!txtEntryNo.Visible)
                        InsertPurchase("0");
                    else UpdatePurchase("0");
                }
            }
            else XtraMessageBox.Show("Please Key-in Batch No For Expiry Product", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void txtDiscount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    if (txtDiscount.Text != string.Empty)
                    {
                        // With one row selected, only a percentage is handled: the number before
                        // "%" is taken as a share of the row's Amt. For example, Amt 200 with
                        // "10%" gives 200 * 10 / 100 = "20.00" in Discount. Plain amounts with a
                        // single selected row do nothing here.
                        if (gvStock.SelectedRowsCount == 1)
                        {
                            if (txtDiscount.Text.Contains("%") && txtDiscount.Text.Length > 1)
                            {
                                decimal amt = Convert.ToDecimal(gvStock.GetFocusedDataRow()["Amt"]);
                                decimal discount = amt * (Convert.ToDecimal(txtDiscount.Text.Substring(0, txtDiscount.Text.Length - 1)) / 100);
                                txtDiscount.Text = string.Format("{0:##,#0.00}", discount);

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
                            // With several rows selected, the amount is spread by quantity. The
                            // amount is divided by the total PurchaseQty, and each row gets its
                            // quantity times that per-unit share. For example, 30 over quantities
                            // 2 and 4 gives 5 per unit, so the rows get "10.00" and "20.00". Each
                            // row is rounded to two places, so 10 over three rows of quantity 1
                            // gives 3.33 each, totalling 9.99.
                            decimal discount = Convert.ToDecimal(txtDiscount.Text);
                            decimal ttqty = 0;
                            for (int i = 0; i < gvStock.SelectedRowsCount; i++)
                            {
                                ttqty = ttqty + Convert.ToDecimal(gvStock.GetRowCellValue(gvStock.GetSelectedRows()[i], gvStock.Columns["PurchaseQty"]));
                            }
                            // A total quantity of zero throws a divide error here. The empty catch
                            // then swallows it and no row changes.
                            discount = discount / ttqty;
                            for (int i = 0; i < gvStock.SelectedRowsCount; i++)
                            {
                                ttqty = Convert.ToDecimal(gvStock.GetRowCellValue(gvStock.GetSelectedRows()[i], gvStock.Columns["PurchaseQty"]));

                                string sResult = string.Format("{0:##,#0.00}", ttqty * discount);
                                gvStock.SetRowCellValue(gvStock.GetSelectedRows()[i], gvStock.Columns["Discount"], sResult);
                            }
                            txtDiscount.Text = string.Empty;

                            // After spreading, focus goes back to row 0 and the Discount editor
                            // opens, so the user can check the values.
                            gvStock.ClearSelection();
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
                        // For one selected row the typed amount is written as-is, formatted to two
                        // decimals, with no percentage handling. Non-numeric text throws and is
                        // swallowed by the catch.
                        if (gvStock.SelectedRowsCount == 1)
                        {
                            string sResult = string.Format("{0:##,#0.00}", Convert.ToDecimal(txtOtherChrg.Text));
                            gvStock.SetRowCellValue(gvStock.GetSelectedRows()[0], gvStock.Columns["OtherCharges"], sResult);

                            txtOtherChrg.Text = string.Empty;
                            gvStock.ClearSelection();
                            gvStock.SelectRow(gvStock.FocusedRowHandle);
                            gvStock.FocusedColumn = gvStock.Columns["OtherCharges"];
                            gvStock.ShowEditor();
                        }
                        else if (gvStock.SelectedRowsCount > 1)
                        {
                            // Spreads the charge across the selected rows by PurchaseQty, the same
                            // way the discount is spread. Charge 12 over quantities 1 and 3 gives
                            // 3 per unit, so the rows get "3.00" and "9.00".
                            decimal discount = Convert.ToDecimal(txtOtherChrg.Text);
                            decimal ttqty = 0;
                            for (int i = 0; i < gvStock.SelectedRowsCount; i++)
                            {
                                ttqty = ttqty + Convert.ToDecimal(gvStock.GetRowCellValue(gvStock.GetSelectedRows()[i], gvStock.Columns["PurchaseQty"]));
                            }
                            discount = discount / ttqty;

                            for (int i = 0; i < gvStock.SelectedRowsCount; i++)
                            {
                                ttqty = Convert.ToDecimal(gvStock.GetRowCellValue(gvStock.GetSelectedRows()[i], gvStock.Columns["PurchaseQty"]));
                                string sResult = string.Format("{0:##,#0.00}", ttqty * discount);
                                gvStock.SetRowCellValue(gvStock.GetSelectedRows()[i], gvStock.Columns["OtherCharges"], sResult);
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

        private void eployeesTileBarItem_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            MessageBox.Show("OK");
        }

        private void gvPriceList_ColumnFilterChanged(object sender, EventArgs e)
        {
            // Typing into a filter expands a collapsed product panel, using the same height rule
            // as F1 and clicking gridControl1.
            if (panelProductList.Height <= 63)
                panelProductList.Height = 100 + gridControl2.Height;
        }
    }
}
