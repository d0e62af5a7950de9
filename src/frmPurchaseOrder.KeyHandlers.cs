/*
 * Keyboard, click and grid events of the purchase order form are routed here to the form's
 * helpers, such as InsertPurchase, UpdatePurchase, DeleteItem, GoItem and ProductVisible. A few
 * pieces of form state choose the branch. A visible txtEntryNo marks an existing order being
 * edited, and a hidden one marks a new order. passAdmin or passEditBills equal to "1" gates
 * editing, and groupCustomer's caption also tells new from edit mode. The product panel collapses
 * to a height of 63 and expands to 100 plus the order grid's height, while gridProductAll and
 * gridProductSupplier swap so that one of them fills it. Handlers that read the database open dr
 * first and close dr.connection in a finally block.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
namespace Quatetro
{
    public partial class frmPurchaseOrder : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The form's function-key and Ctrl shortcuts go through a single else-if chain, so at most
        /// one branch runs per key press. Ctrl+F9 is tested before F9, and Ctrl+F12 before F12,
        /// because the bare-key tests ignore modifiers and would otherwise also catch the Ctrl
        /// versions.
        /// </summary>
        private void frmPurchaseOrder_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                // F1 toggles the product panel. At 63 or below it expands and places the cursor in
                // the ProductName filter cell of whichever product grid is visible; above 63 it
                // collapses back to 63. Example: with the order grid 300 high, the expanded panel
                // is 400.
                if (panelProductList.Height <= 63)
                {
                    panelProductList.Height = 100 + gridPurchaseOrder.Height;
                    if (gridProductAll.Visible)
                    {
                        // Focusing AutoFilterRowHandle and then calling ShowEditor opens the
                        // filter cell for typing at once, so keystrokes filter the product list
                        // instead of moving between rows.
                        gvPriceList.FocusedRowHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;
                        gvPriceList.FocusedColumn = gvPriceList.Columns["ProductName"];
                        gvPriceList.ShowEditor();
                    }
                    else
                    {
                        gvProductListSupplier.FocusedRowHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;
                        gvProductListSupplier.FocusedColumn = gvProductListSupplier.Columns["ProductName"];
                        gvProductListSupplier.ShowEditor();
                    }
                }
                else
                    if (panelProductList.Height > 63)
                        panelProductList.Height = 63;
            }
            else
                if (e.KeyCode == Keys.F2)
                {
                    // Unlike F1, F2 only expands and never collapses, so repeated presses keep the
                    // panel open and put the cursor in the Barcode filter cell.
                    if (panelProductList.Height <= 63)
                        panelProductList.Height = 100 + gridPurchaseOrder.Height;
                    if (gridProductAll.Visible)
                    {
                        gvPriceList.FocusedRowHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;
                        gvPriceList.FocusedColumn = gvPriceList.Columns["Barcode"];
                        gvPriceList.ShowEditor();
                    }
                    else
                    {
                        gvProductListSupplier.FocusedRowHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;
                        gvProductListSupplier.FocusedColumn = gvProductListSupplier.Columns["Barcode"];
                        gvProductListSupplier.ShowEditor();
                    }
                }
                else
                    if (e.KeyCode == Keys.F3)
                    {
                        // The RowCount guard keeps row handle 0 from being focused on an empty
                        // order. Otherwise any existing selection is cleared so only the first row
                        // stays selected, and its PurchaseQty cell opens for editing.
                        if (gvPurchaseOrder.RowCount > 0)
                        {
                            DevExpress.XtraGrid.Views.Base.ColumnView vw = (gridPurchaseOrder.FocusedView as DevExpress.XtraGrid.Views.Base.ColumnView);
                            vw.ClearSelection();
                            vw.FocusedRowHandle = 0;
                            vw.SelectRow(0);
                            vw.FocusedColumn = vw.Columns["PurchaseQty"];
                            vw.Focus();
                            vw.ShowEditor();
                        }
                    }
                    else
                        if (e.KeyCode == Keys.F4)
                        {
                            // F4 runs the same two calls as btnRound_Click: ProductVisible first,
                            // then PreparePurchase.
                            ProductVisible();
                            PreparePurchase();
                        }
                        else
                            if (e.KeyCode == Keys.F5)
                            {
                                // A hidden txtEntryNo marks a new order, so F5 inserts it; once
                                // txtEntryNo is visible, the loaded order is updated instead.
                                // tileTotal_ItemClick makes the same choice.
                                if (txtEntryNo.Visible == false)
                                    InsertPurchase();
                                else
                                    UpdatePurchase();
                            }
                            else
                                if (e.KeyCode == Keys.F7)
                                {
                                    // Updating an item needs both edit mode and a non-empty
                                    // _INVOICE; if either is missing, F7 does nothing.
                                    if (txtEntryNo.Visible == true)
                                        if (_INVOICE != string.Empty)
                                            UpdatePurchaseItem();
                                }
                                else
                                    if (e.KeyCode == Keys.F6)
                                    {
                                        // F6 removes a line from a new order through DeleteItem,
                                        // and from an order in edit mode through
                                        // DeletePurchaseItemFull.
                                        if (txtEntryNo.Visible == false)
                                            DeleteItem();
                                        else
                                            DeletePurchaseItemFull();
                                    }
                                    else
                                        if (e.KeyCode == Keys.F8 && (passAdmin == true || passEditBills == "1"))
                                            {
                                                // Without admin rights or passEditBills "1", an F8
                                                // press fails this test and falls through the rest
                                                // of the chain, where no other key test matches, so
                                                // it is ignored.
                                                EditPurchaseActivation();
                                            }
                                            else
                                                if (e.KeyCode == Keys.F9 && e.Control == true)
                                                {
                                                    // Ctrl+F9 swaps the two product grids. Switching to
                                                    // the supplier list needs a selected vendor and at
                                                    // least one supplier product; if these are missing
                                                    // while the full list is shown, nothing changes.
                                                    // Each switch clears the incoming grid's column
                                                    // filters, docks it to fill, hides the other grid
                                                    // and opens its ProductName filter editor. The same
                                                    // logic sits in btnChangeProductList_Click.
                                                    if (gridProductAll.Visible == true && cmbVendor.SelectedIndex != -1 && gvProductListSupplier.RowCount > 0)
                                                    {
                                                        btnChangeProductList.Text = "All Product [Ctrl+F9]";
                                                        gridProductAll.Dock = DockStyle.None;
                                                        gridProductAll.Visible = false;
                                                        gvProductListSupplier.ClearColumnsFilter();
                                                        gridProductSupplier.Dock = DockStyle.Fill;
                                                        gridProductSupplier.Visible = true;
                                                        gvProductListSupplier.FocusedRowHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;
                                                        gvProductListSupplier.FocusedColumn = gvProductListSupplier.Columns["ProductName"];
                                                        gvProductListSupplier.ShowEditor();
                                                    }
                                                    else
                                                        if (gridProductAll.Visible == false)
                                                        {
                                                            btnChangeProductList.Text = "Supplier Product [Ctrl+F9]";
                                                            gvPriceList.ClearColumnsFilter();
                                                            gridProductAll.Dock = DockStyle.Fill;
                                                            gridProductAll.Visible = true;
                                                            gridProductSupplier.Dock = DockStyle.None;
                                                            gridProductSupplier.Visible = false;
                                                            gvPriceList.FocusedRowHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;
                                                            gvPriceList.FocusedColumn = gvPriceList.Columns["ProductName"];
                                                            gvPriceList.ShowEditor();
                                                        }
                                                }
                                                else
                                                    if (e.KeyCode == Keys.F9)
                                                    {
                                                        // Plain F9 opens the purchase order picker under the
                                                        // same permission rule as F8. orderClosed is
                                                        // attached before ShowDialog so it runs as the modal
                                                        // dialog closes, and focus returns to the order grid
                                                        // afterwards.
                                                        if (passAdmin == true || passEditBills == "1")
                                                        {
                                                            ProductVisible();
                                                            frmReference ag = new frmReference();
                                                            ag.passUser = passUser;
                                                            ag.passOrder = "Purchase Order";
                                                            ag.FormClosed += new FormClosedEventHandler(orderClosed);
                                                            ag.ShowDialog();
                                                            gvPurchaseOrder.Focus();
                                                        }
                                                    }
                                                    else
                                                        if (e.KeyCode == Keys.F11)
                                                        {
                                                            // F11 only calls ProductVisible.
                                                            ProductVisible();
                                                        }
                                                        else
                                                            if (e.KeyCode == Keys.F12 && e.Control == true)
                                                            {
                                                                try
                                                                {
                                                                    // Ctrl+F12 reloads the vendor list and the product
                                                                    // list on one open connection. Any exception is
                                                                    // reported in a message box, and the finally block
                                                                    // closes the connection whether or not the load
                                                                    // succeeded, skipping this only when dr.connection
                                                                    // is null.
                                                                    dr.Open();
                                                                    dr.GroupMember(cmbVendor, "Supplier", "Name");
                                                                    ProductList(true);
                                                                    cmbVendor.Focus();
                                                                }
                                                                catch (Exception b)
                                                                {
                                                                    XtraMessageBox.Show("Error On Loading...\n\r " + b.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                                }
                                                                finally
                                                                {
                                                                    if (dr.connection != null)
                                                                    {
                                                                        dr.connection.Close();
                                                                    }
                                                                }
                                                            }
                                                            else
                                                                if (e.KeyCode == Keys.F12)
                                                                {
                                                                    // Plain F12 calls RefreshAllProduct, the same call
                                                                    // made by groupCustomer's "All Product [F12]"
                                                                    // button.
                                                                    RefreshAllProduct();
                                                                }
                                                                else
                                                                    if (e.Modifiers == Keys.Control && e.KeyCode == Keys.M)
                                                                    {
                                                                        // After a Yes answer, Ctrl+M calls InsertPurchase
                                                                        // directly. It does not check the txtEntryNo mode
                                                                        // that F5 uses.
                                                                        DialogResult result = XtraMessageBox.Show("Do you want to save your Purchase Record?", dr.msgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                                                        if (result == DialogResult.Yes) InsertPurchase();
                                                                    }
                                                                    else
                                                                        if (e.KeyCode == Keys.L && e.Control)
                                                                        {
                                                                            // The document viewer, as the sales order screen opens it,
                                                                            // previews the order loaded, or else the latest one saved.
                                                                            frmTaxInvoice f = new frmTaxInvoice();
                                                                            f.passSource = "Purchase Order";
                                                                            f.passInvoice = _INVOICE;
                                                                            f.ShowDialog();
                                                                        }
        }
        /// <summary>
        /// Arrow keys are taken over inside the order grid. Up and Down move the focused row one
        /// step, and Left and Right move one visible column; setting e.Handled stops the grid from
        /// also applying its own arrow handling.
        /// </summary>
        private void gridPurchaseOrder_ProcessGridKey(object sender, KeyEventArgs e)
        {
            DevExpress.XtraGrid.GridControl gc = (sender as DevExpress.XtraGrid.GridControl);
            GridView view = gc.FocusedView as GridView;
            if (e.KeyCode == Keys.Down) { view.MoveNext(); e.Handled = true; }
            if (e.KeyCode == Keys.Up) { view.MovePrev(); e.Handled = true; }
            // Left stops at the first visible column and Right at the last. At an edge e.Handled
            // stays false, so the grid processes the key itself.
            if (e.KeyCode == Keys.Left) { if (view.FocusedColumn.VisibleIndex > 0) { view.FocusedColumn = view.VisibleColumns[view.FocusedColumn.VisibleIndex - 1]; e.Handled = true; } }
            // From PurchaseQty, Right jumps three visible columns instead of one. Example: with
            // PurchaseQty at visible index 2, focus moves to index 5; from any other column at
            // index 2, it moves to index 3.
            if (e.KeyCode == Keys.Right) { if (view.FocusedColumn.VisibleIndex < view.VisibleColumns.Count - 1) { if (view.FocusedColumn == view.Columns["PurchaseQty"]) view.FocusedColumn = view.VisibleColumns[view.FocusedColumn.VisibleIndex + 3]; else view.FocusedColumn = view.VisibleColumns[view.FocusedColumn.VisibleIndex + 1]; e.Handled = true; } }
        }
        /// <summary>
        /// Choosing a vendor shows the product-list switch button, and clearing the choice (index
        /// -1) hides it.
        /// </summary>
        private void cmbVendor_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbVendor.SelectedIndex != -1)
            {
                btnChangeProductList.Visible = true;
                // When isLoadSupplier is false, this handler opens dr around LoadSupplier and
                // closes the connection in finally. When it is true, LoadSupplier runs without
                // this handler opening or closing the connection.
                if (isLoadSupplier == false)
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
                        if (dr.connection != null)
                            dr.connection.Close();
                    }
                }
                else
                    LoadSupplier();
            }
            else
            {
                btnChangeProductList.Visible = false;
            }
        }
        /// <summary>
        /// Empty cells of the auto-filter row show a grey, centred hint naming the search key. Only
        /// the drawn text changes, not the filter value. Columns are matched by caption, so the
        /// hint depends on the captions staying exactly "Barcode" and "Product Name".
        /// </summary>
        private void gvPriceList_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (gvPriceList.IsFilterRow(e.RowHandle) && (e.CellValue == null || e.CellValue == string.Empty))
            {
                if (e.Column.Caption == "Barcode")
                {
                    e.DisplayText = "Press [F2] for Search Barcode";
                    e.Appearance.ForeColor = System.Drawing.Color.Gray;
                    e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                if (e.Column.Caption == "Product Name")
                {
                    e.DisplayText = "Press [F1] for Search Product Name";
                    e.Appearance.ForeColor = System.Drawing.Color.Gray;
                    e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
            }
        }
        /// <summary>
        /// The grand total is the subtotal plus the rounding amount, recalculated whenever the
        /// rounding field changes. Nothing is recalculated while the order grid is empty or the
        /// subtotal is blank.
        /// </summary>
        private void txtRnd_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (gvPurchaseOrder.RowCount > 0 && txtSubTotal.Text != "")
                {
                    decimal rnd, total;
                    total = 0; rnd = 0;
                    // The partial entries "", ".", "0." and ".0" count as zero while the user is
                    // still typing. Example: a subtotal of 1250.00 with rounding -0.25 gives
                    // 1249.75, which is stored in _GTotal as "1,249.75" and shown on tile element
                    // 1 after CURRENCY.
                    if (txtRnd.Text != "" && txtRnd.Text != "." && txtRnd.Text != "0." && txtRnd.Text != ".0") rnd = Convert.ToDecimal(txtRnd.Text);
                    total = Convert.ToDecimal(txtSubTotal.Text) + rnd;
                    _GTotal = string.Format("{0:##,#0.00}", total);
                    tileTotalItem.Elements[1].Text = CURRENCY + " " + string.Format("{0:##,#0.00}", total); ;
                }
            }
            catch
            {
            }

        }
        /// <summary>
        /// Space opens the vendor dropdown when it is closed, so a vendor can be picked without the
        /// mouse.
        /// </summary>
        private void cmbVendor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                ComboBoxEdit cmbd = (sender as ComboBoxEdit);
                if (!cmbd.IsPopupOpen)
                    cmbd.ShowPopup();
            }
        }
        /// <summary>
        /// Clicking the total tile saves in the same way as F5: it inserts a new order or updates a
        /// loaded one.
        /// </summary>
        private void tileTotal_ItemClick(object sender, TileItemEventArgs e)
        {
            if (txtEntryNo.Visible == false)
                InsertPurchase();
            else
                UpdatePurchase();
        }
        /// <summary>
        /// The button repeats the Ctrl+F9 branch of frmPurchaseOrder_KeyDown, including its vendor
        /// and row-count conditions, so a change to one belongs in both.
        /// </summary>
        private void btnChangeProductList_Click(object sender, EventArgs e)
        {
            if (gridProductAll.Visible == true && cmbVendor.SelectedIndex != -1 && gvProductListSupplier.RowCount > 0)
            {
                btnChangeProductList.Text = "All Product [Ctrl+F9]";
                gridProductAll.Dock = DockStyle.None;
                gridProductAll.Visible = false;
                gvProductListSupplier.ClearColumnsFilter();
                gridProductSupplier.Dock = DockStyle.Fill;
                gridProductSupplier.Visible = true;
                gvProductListSupplier.FocusedRowHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;
                gvProductListSupplier.FocusedColumn = gvProductListSupplier.Columns["ProductName"];
                gvProductListSupplier.ShowEditor();
            }
            else
                if (gridProductAll.Visible == false)
                {
                    btnChangeProductList.Text = "Supplier Product[Ctrl+F9]";
                    gvPriceList.ClearColumnsFilter();
                    gridProductAll.Dock = DockStyle.Fill;
                    gridProductAll.Visible = true;
                    gridProductSupplier.Dock = DockStyle.None;
                    gridProductSupplier.Visible = false;
                    gvPriceList.FocusedRowHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;
                    gvPriceList.FocusedColumn = gvPriceList.Columns["ProductName"];
                    gvPriceList.ShowEditor();
                }
        }
        /// <summary>
        /// Enter, or a double-click (RowClick with two clicks), passes the supplier product view to
        /// GoItem.
        /// </summary>
        private void gvProductListSupplier_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) GoItem(gvProductListSupplier);
        }
        private void gvProductListSupplier_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            if (e.Clicks == 2) GoItem(gvProductListSupplier);
        }
        /// <summary>
        /// Typing a filter in either product grid, or clicking the supplier grid, expands a
        /// collapsed panel so the results can be seen. A panel that is already open keeps its
        /// height.
        /// </summary>
        private void gvProductListSupplier_ColumnFilterChanged(object sender, EventArgs e)
        {
            if (panelProductList.Height <= 63)
                panelProductList.Height = 100 + gridPurchaseOrder.Height;
        }
        private void gvPriceList_ColumnFilterChanged(object sender, EventArgs e)
        {
            if (panelProductList.Height <= 63)
                panelProductList.Height = 100 + gridPurchaseOrder.Height;
        }
        private void gridProductSupplier_Click(object sender, EventArgs e)
        {
            if (panelProductList.Height <= 63)
                panelProductList.Height = 100 + gridPurchaseOrder.Height;
        }
        /// <summary>
        /// The filter-row hints are drawn in the same way as in gvPriceList_CustomDrawCell, again
        /// matching columns by caption.
        /// </summary>
        private void gvProductListSupplier_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (gvProductListSupplier.IsFilterRow(e.RowHandle) && (e.CellValue == null || e.CellValue == string.Empty))
            {
                if (e.Column.Caption == "Barcode")
                {
                    e.DisplayText = "Press [F2] for Search Barcode";
                    e.Appearance.ForeColor = System.Drawing.Color.Gray;
                    e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                if (e.Column.Caption == "Product Name")
                {
                    e.DisplayText = "Press [F1] for Search Product Name";
                    e.Appearance.ForeColor = System.Drawing.Color.Gray;
                    e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
            }
        }
        /// <summary>
        /// groupCustomer's buttons are told apart by their caption text, so renaming a caption
        /// disconnects its action.
        /// </summary>
        private void groupCustomer_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            if (e.Button.Properties.Caption == "Refresh")
            {
                try
                {
                    dr.Open();
                    // When a vendor was selected, resetting the index to -1 raises
                    // cmbVendor_SelectedIndexChanged, which hides btnChangeProductList. The vendor
                    // list, Setup and ProductList(true) then run on one connection, which is
                    // closed in finally.
                    cmbVendor.SelectedIndex = -1;
                    dr.GroupMember(cmbVendor, "Supplier", "Name");
                    Setup();
                    ProductList(true);
                    cmbVendor.Focus();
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
            else
                if (e.Button.Properties.Caption == "Edit [F8]")
                {
                    // "Edit [F8]" uses the same permission rule as the F8 key, but it calls
                    // ProductVisible before EditPurchaseActivation.
                    if (passAdmin == true || passEditBills == "1")
                    {
                        ProductVisible();
                        EditPurchaseActivation();
                    }
                }
                else
                    if (e.Button.Properties.Caption == "All Product [F12]")
                    {
                        RefreshAllProduct();
                    }

        }
        /// <summary>
        /// The entry number's button opens the order picker only while groupCustomer's caption
        /// reads "Edit Purchase Order"; otherwise the press does nothing.
        /// </summary>
        private void txtEntryNo_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (groupCustomer.Text == "Edit Purchase Order")
            {
                frmReference frmref = new frmReference();
                frmref.passUser = passUser;
                frmref.passOrder = "Purchase Order";
                frmref.FormClosed += new FormClosedEventHandler(orderClosed);
                frmref.ShowDialog();
                gvPurchaseOrder.Focus();
            }
        }
        /// <summary>
        /// Buttons are told apart by Tag. "0" deletes like F6, and "1" updates the item like F7
        /// under the same conditions.
        /// </summary>
        private void groupPurchase_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            if (e.Button.Properties.Tag.ToString() == "0")
            {
                if (txtEntryNo.Visible == false)
                    DeleteItem();
                else
                    DeletePurchaseItemFull();
            }
            else
                if (e.Button.Properties.Tag.ToString() == "1")
                {
                    if (txtEntryNo.Visible == true)
                        if (_INVOICE != string.Empty)
                            UpdatePurchaseItem();
                }
        }
        /// <summary>
        /// Clicking the entry number, rounding or remarks field calls ProductVisible.
        /// </summary>
        private void txtEntryNo_Click(object sender, EventArgs e)
        {
            ProductVisible();
        }
        private void txtRnd_Click(object sender, EventArgs e)
        {
            ProductVisible();
        }
        private void txtRemarks_Click(object sender, EventArgs e)
        {
            ProductVisible();
        }
        private void btnRound_Click(object sender, EventArgs e)
        {
            ProductVisible();
            PreparePurchase();
        }
        /// <summary>
        /// In edit mode with isEditing set, moving to another row shows the warning once and clears
        /// the flag. The row change itself is not cancelled.
        /// </summary>
        private void gvPurchaseOrder_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (txtEntryNo.Visible == true && isEditing == true)
            {
                XtraMessageBox.Show("Save Previous Record before Editing this row", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                isEditing = false;
            }
        }
        /// <summary>
        /// Every change of ship-to option resets _SHIPID to "-" and clears the address text before
        /// the new option is applied.
        /// </summary>
        private void cmbShipTo_SelectedIndexChanged(object sender, EventArgs e)
        {
            _SHIPID = "-";
            txtShipAddress.Text = string.Empty;
            // Option index 1 shows the address button, and only in new-order mode (caption
            // "Purchase Order") it also opens the shipping address picker at once, with shipClosed
            // running on close. Any other option hides the button.
            if (cmbShipTo.SelectedIndex == 1)
            {
                btnSelectAddress.Visible = true;
                if (groupCustomer.Text == "Purchase Order")
                {
                    frmReference frmref = new frmReference();
                    frmref.passUser = passUser;
                    frmref.passOrder = "Shipping Address";
                    frmref.FormClosed += new FormClosedEventHandler(shipClosed);
                    frmref.ShowDialog();
                    gvPurchaseOrder.Focus();
                }
            }
            else
            {
                btnSelectAddress.Visible = false;
            }
        }
        /// <summary>
        /// Unlike cmbShipTo_SelectedIndexChanged, the address editor's button opens the shipping
        /// address picker whatever the form's mode.
        /// </summary>
        private void txtAddress_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            frmReference frmref = new frmReference();
            frmref.passUser = passUser;
            frmref.passOrder = "Shipping Address";
            frmref.FormClosed += new FormClosedEventHandler(shipClosed);
            frmref.ShowDialog();
            gvPurchaseOrder.Focus();
        }
        private void btnSelectAddress_Click(object sender, EventArgs e)
        {
            frmReference frmref = new frmReference();
            frmref.passUser = passUser;
            frmref.passOrder = "Shipping Address";
            frmref.FormClosed += new FormClosedEventHandler(shipClosed);
            frmref.ShowDialog();
            gvPurchaseOrder.Focus();
        }
        /// <summary>
        /// The components container is disposed only on explicit disposal (disposing true), and the
        /// base class then releases the form's own resources.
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
