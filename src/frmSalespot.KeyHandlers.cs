/*
 * Keyboard handling for the sales screen, routing keys from the item code box, the form itself and
 * the product list grid to the sale actions defined elsewhere in the form. The form-level handler
 * has two modes, chosen by whether PanelPayment is visible: without it, keys drive item entry,
 * search, holds and customer work, and with it, keys choose a payment type or save the sale. Item
 * code entry and grid selection both end in the scan or product-list methods, then return focus to
 * the quantity editor or to the search filter row. These handlers share the layout state of
 * itemMessage, itemTotal, itemButtons and itemLogo, which several keys swap between a message view
 * and a totals view.
 */
using System;

using System.ComponentModel;
using System.Drawing;

using System.Windows.Forms;
using System.Printing;


using System.Data.SqlClient;


using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;

using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;


using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using System.Xml.XPath;
using System.Management;
using System.Security.Cryptography;
using DevExpress.XtraEditors.ViewInfo;
namespace Quatetro
{
    public partial class frmSalespot : DevExpress.XtraEditors.XtraForm
    {        
        private void txtItemCode_KeyDown(object sender, KeyEventArgs e)
        {
            #region ENTER
            // Only Enter with some text starts a scan, and BUSINESSTYPE "2" takes the pharmacy
            // scan instead of passing the text to GoBarcodeScan. The SHOW and EXPIRE blocks below
            // run on every key, not just Enter.
            if (e.KeyCode == Keys.Enter)
            {
                if (txtItemCode.Text != "")
                {
                    if (BUSINESSTYPE != "2")
                    {
                        GoBarcodeScan(txtItemCode.Text);
                    }
                    else
                    {
                        GoBarcodeScanPharmacy();
                    }
                }
            }
            #endregion

            #region SHOW
            // Any key typed here hides the message view and brings back the totals, empty space
            // and buttons. The logo comes back only on forms wider than 1024 pixels, so narrow
            // screens keep the space.
            if (itemMessage.Visibility == LayoutVisibility.Always)
            {
                itemMessage.Visibility = LayoutVisibility.Never;
                itemTotal.Visibility = itemEmptySpace.Visibility = itemButtons.Visibility = LayoutVisibility.Always;
                if (this.Width > 1024)
                    itemLogo.Visibility = LayoutVisibility.Always;
            }
            #endregion

            #region EXPIRE
            // _isExpireCheck is a one-shot flag set elsewhere. It is cleared here so that only the
            // next key press in the item code box moves focus into the Qty editor of the focused
            // sales row.
            if (_isExpireCheck)
            {
                _isExpireCheck = false;
                gvSales.Focus();
                gvSales.SelectRow(gvSales.FocusedRowHandle);
                gvSales.FocusedColumn = gvSales.Columns["Qty"];
                gvSales.ShowEditor();
            }
            #endregion
        }

        private void frmSalespot_KeyDown(object sender, KeyEventArgs e)
        {
            // While PanelPayment is visible the same keys mean payment actions (else branch), so
            // F1, F2, F3 and F6 to F12 each do two different things depending on this flag.
            if (!PanelPayment.Visible) 
            {
                #region KEYDOWN
                #region F1 - SALESPOT
                // F3 totals the sale only while the total item is enabled; with it disabled F3
                // falls through the chain and does nothing, because no later branch tests F3.
                if (e.KeyCode == Keys.F3 && itemTotal.Enabled == true)
                {
                    SubTotal();
                }
                else if (e.KeyCode == Keys.F1)
                {
                    ResetTimer();
                    txtItemCode.Focus();
                }
                #endregion

                #region F2 - POPUP FOR PRODUCT SEARCH
                else if (e.KeyCode == Keys.F2)
                {
                    try
                    {
                        // F2 toggles the product list pane: collapsed goes to expanded at a fixed
                        // 400 pixels width, and expanded goes back to collapsed unless the list is
                        // set to always show.
                        if (navBarControl1.OptionsNavPane.NavPaneState == DevExpress.XtraNavBar.NavPaneState.Collapsed)
                        {
                            #region FALSE
                            // Custom constraints with equal MinSize and MaxSize lock the layout
                            // item to 400 pixels wide, keeping its current height.
                            itemProductList.SizeConstraintsType = SizeConstraintsType.Custom;
                            itemProductList.MinSize = new System.Drawing.Size(400, this.itemProductList.Height);
                            itemProductList.MaxSize = new System.Drawing.Size(400, this.itemProductList.Height);
                            this.itemProductList.Size = new System.Drawing.Size(400, this.itemProductList.Height);
                            navBarControl1.OptionsNavPane.NavPaneState = DevExpress.XtraNavBar.NavPaneState.Expanded;
                            gvPriceList.ClearSelection();
                            gvPriceList.CloseEditor();//close editor;
                            // Focusing the auto-filter row on the Product Name column and opening
                            // its editor lets the user type a search at once.
                            gvPriceList.FocusedRowHandle = GridControl.AutoFilterRowHandle;
                            gvPriceList.FocusedColumn = gvPriceList.Columns["Product Name"];
                            gvPriceList.ShowEditor();
                            #endregion
                        }
                        else if (navBarControl1.OptionsNavPane.NavPaneState == DevExpress.XtraNavBar.NavPaneState.Expanded)
                        {
                            #region TRUE
                            if (isALWAYSSHOWPRODUCTLIST == false)
                            {
                                // Collapsing restores the default constraints and the _LENGTHNAV
                                // width, then hands focus back to the item code box for scanning.
                                navBarControl1.OptionsNavPane.NavPaneState = DevExpress.XtraNavBar.NavPaneState.Collapsed;
                                itemProductList.SizeConstraintsType = SizeConstraintsType.Default;
                                itemProductList.MinSize = new System.Drawing.Size(Convert.ToInt32(_LENGTHNAV), this.itemProductList.Height);
                                itemProductList.MaxSize = new System.Drawing.Size(Convert.ToInt32(_LENGTHNAV), this.itemProductList.Height);
                                this.itemProductList.Size = new System.Drawing.Size(Convert.ToInt32(_LENGTHNAV), this.itemProductList.Height);
                                txtItemCode.Focus();
                            }
                            else
                            {
                                // When the list always stays shown, F2 never collapses it and only
                                // moves the cursor back into the search cell.
                                gvPriceList.ClearSelection();
                                gvPriceList.CloseEditor();//close editor;
                                gvPriceList.FocusedRowHandle = GridControl.AutoFilterRowHandle;
                                gvPriceList.FocusedColumn = gvPriceList.Columns["Product Name"];
                                gvPriceList.ShowEditor();
                            }
                            #endregion
                        }
                    }
                    catch
                    {
                    }
                }
                #endregion

                #region F10 - VOID
                else if (e.KeyCode == Keys.F10)
                    VoidSales();
                #endregion

                #region ESC - OPEN DRAWER
                else if (e.KeyCode == Keys.Escape)
                {
                    // The drawer opens only when isOPENDRAWER is set, and PRINTERMODEL picks which
                    // drawer routine runs; any value other than "1" or "0" does nothing.
                    if (isOPENDRAWER)
                    {
                        if (PRINTERMODEL == "1") BixolonDrawer();
                        else if (PRINTERMODEL == "0") OpenDrawer();
                    }
                }
                #endregion

                #region CTRL+F5 - UPDATE PRODUCT LIST
                else if (e.KeyCode == Keys.F5 && e.Control)
                {
                    // Ctrl+F5 must be tested before plain F5, or the plain F5 branch below would
                    // take it. The data connection is opened before ProductList reloads the grid
                    // and is disposed in finally even if loading fails.
                    try
                    {                        
                        dr.Open();
                        ProductList();
                        gvPriceList.BestFitColumns();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        if (dr.connection != null)
                        {
                            dr.connection.Dispose();
                        }
                    }

                    // Focus goes back to the item code box whether or not the reload succeeded.
                    txtItemCode.Focus();
                }
                #endregion

                #region F5 - SALES ORDER
                else if (e.KeyCode == Keys.F5)
                {
                    // The order window needs either admin rights or the sales order permission
                    // "1", and dr.showOrder must also be "1".
                    if ((passAdmin || passSalesOrder == "1") && dr.showOrder == "1")
                    {
                        frmOrder frm = new frmOrder();
                        frm.passUser = this.passUser;
                        // orderClosed is attached before ShowDialog, so it runs as the modal
                        // window closes and before focus moves to txtPaid.
                        frm.FormClosed += new FormClosedEventHandler(orderClosed);
                        frm.ShowDialog();
                        txtPaid.Focus();
                    }
                }
                #endregion

                #region F6 - CHANGE SALES TYPE
                else if (e.KeyCode == Keys.F6 && SHOWSALESTYPE)
                {
                    // Flips the sales type between the first two entries; any index other than 0
                    // becomes 0.
                    if (cmbRetailer.SelectedIndex == 0)
                        cmbRetailer.SelectedIndex = 1;
                    else
                        cmbRetailer.SelectedIndex = 0;
                }
                #endregion

                #region CTRL P - REPRINT
                else if (e.Control && e.KeyCode == Keys.P)
                {
                    // Reprint needs _PAPERSIZE "0" and an invoice label longer than 10 characters.
                    // Substring(7) then always has text left: a label of 11 characters passes its
                    // last 4 to the reprint routine.
                    if (_PAPERSIZE == "0" && lblInvNo.Text != string.Empty && lblInvNo.Text.Length > 10)
                    {
                        if (PRINTERMODEL == "1") BixolonReprint(lblInvNo.Text.Substring(7));
                        else if (PRINTERMODEL == "0") Reprint();
                    }
                }
                #endregion

                #region F9 - NEW CUSTOMER
                else if (e.KeyCode == Keys.F9 && e.Control)
                {
                    // Ctrl+F9 is tested before plain F9 for the same reason as Ctrl+F5. The
                    // customer window gets the user and permission flags, and searchClosed runs
                    // when it closes.
                    frmCustomer frm = new frmCustomer();
                    frm.passUser = passUser;
                    frm.passAdmin = passAdmin;
                    frm.passNewCustomer = passAddCustomer;
                    frm.FormClosed += new FormClosedEventHandler(searchClosed);
                    frm.ShowDialog();
                    txtItemCode.Focus();
                }
                else if (e.KeyCode == Keys.F9)
                {
                    txtCustID.Focus();
                }
                #endregion

                #region COMBINE
                else
                {
                    #region CTRL+I - INVOICE NUMBER
                    if (e.KeyCode == Keys.I && e.Control)
                    {
                        if (lblInvNo.Text != string.Empty)
                        {
                            #region TRUE
                            if (itemMessage.Visibility == LayoutVisibility.Always)
                            {
                                itemMessage.Visibility = LayoutVisibility.Never;
                                itemTotal.Visibility = itemEmptySpace.Visibility = itemButtons.Visibility = LayoutVisibility.Always;
                                if (this.Width > 1024)
                                    itemLogo.Visibility = LayoutVisibility.Always;
                            }
                            #endregion

                            #region FALSE
                            else
                            {
                                // Showing the message hides the logo as well, on any form width.
                                itemMessage.Visibility = LayoutVisibility.Always;
                                itemButtons.Visibility = itemTotal.Visibility = itemEmptySpace.Visibility = itemLogo.Visibility = LayoutVisibility.Never;
                            }
                            #endregion
                        }
                    }
                    #endregion

                    #region CTRL+W - ADD NEW CUSTOMER
                    else if (e.KeyCode == Keys.W && e.Control)
                    {
                        // Ctrl+W resets the customer: first payment type, empty customer ID,
                        // member "-", blank and editable name, and a hidden zero due. With
                        // _MEMBERFIRST "1", "-" is the value gvPriceList_KeyDown treats as no
                        // member, so adding from the list is blocked until a member is chosen
                        // again.
                        if (cmbPayment.SelectedIndex != 0) cmbPayment.SelectedIndex = 0;
                        if (txtCustID.Text != string.Empty) txtCustID.Text = string.Empty;
                        _MEMBERID = "-";
                        txtCustomerName.Text = "";
                        txtCustomerName.ReadOnly = false;
                        lblDue.Text = "Due: " + CURRENCY + " 0.00";
                        lblDue.Visible = false;
                        txtCustomerName.Focus();
                    }
                    #endregion

                    #region CTRL+L - USER RECEIPT LIST
                    else if (e.Control && e.KeyCode == Keys.L)
                    {
                        // Before the receipt list opens, the totals view is restored, with the
                        // logo on any width. The salesperson item is shown too when
                        // isSHOWSALESPERSON is set.
                        if (itemMessage.Visibility == LayoutVisibility.Always)
                        {
                            itemMessage.Visibility = LayoutVisibility.Never;
                            itemButtons.Visibility = itemTotal.Visibility = itemEmptySpace.Visibility = itemLogo.Visibility = LayoutVisibility.Always;

                            if (isSHOWSALESPERSON)
                                itemSalesperson.Visibility = LayoutVisibility.Always;
                        }

                        frmReceiptList frm = new frmReceiptList();
                        frm.passUser = passUser;
                        frm.ShowDialog();

                    }
                    #endregion

                    #region F11 - INCREASE
                    else if (e.KeyCode == Keys.F11)
                    {
                        // The tile text holds the add mode. F11 switches it to "Increase Qty" with
                        // its image and colour before AddItem runs, and leaves it as is if already
                        // increasing.
                        if (tileAdd.Text == "Decrease Qty")
                        {
                            tileAdd.Text = "Increase Qty";
                            tileAdd.Image = Quatetro.Properties.Resources.plusSales;
                            tileAdd.AppearanceItem.Normal.BackColor = Color.MediumBlue;
                        }

                        AddItem();
                    }
                    #endregion

                    #region F12 - DECREASE
                    else if (e.KeyCode == Keys.F12)
                    {
                        // F12 mirrors F11, switching the tile to "Decrease Qty" before AddItem
                        // runs.
                        if (tileAdd.Text == "Increase Qty")
                        {
                            tileAdd.Text = "Decrease Qty";
                            tileAdd.Image = Quatetro.Properties.Resources.salesMinus;
                            tileAdd.AppearanceItem.Normal.BackColor = Color.DarkGoldenrod;
                        }

                        AddItem();
                    }
                    #endregion

                    #region F7 -DELETE - ACTIVE
                    else if (e.KeyCode == Keys.F7)
                    {
                        // F7 only toggles the delete tile's text and colour. Any text other than
                        // "Delete -Inactive" turns it to "Delete -Inactive".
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
                    #endregion

                    #region F8 - DELETE - ITEM
                    else if (e.KeyCode == Keys.F8)
                    {
                        DeleteItem();
                    }
                    #endregion

                    #region CTRL+H - HOLD SALES
                    else if (e.Control && e.KeyCode == Keys.H) 
                    {
                        InsertHold();
                    }
                    #endregion

                    #region CTRL+R - GET HOLD
                    else if (e.Control && e.KeyCode == Keys.R)
                    {
                        HoldWindow();
                    }
                    #endregion

                    #region CTRL+Q - EDIT QTY
                    else if (e.Control && e.KeyCode == Keys.Q)
                    {
                        // The Qty editor opens only when the sales grid has rows, on the focused
                        // row.
                        if (gvSales.RowCount > 0)
                        {
                            gvSales.Focus();
                            gvSales.SelectRow(gvSales.FocusedRowHandle);
                            gvSales.FocusedColumn = gvSales.Columns["Qty"];
                            gvSales.ShowEditor();
                        }
                    }
                    #endregion
                }
                #endregion

                #endregion
            }
            else
            {
                #region KEYDOWN
                //CASH
                if (e.KeyCode == Keys.F2) InsertSales("0", true);

                //CREDIT
                else if (e.KeyCode == Keys.F1) InsertSales("0", false);

                //FOR CASH PRINT RECEIPT
                else if (e.KeyCode == Keys.M && e.Control)
                {
                    // After a Yes answer, both Ctrl+M and Ctrl+N call InsertSales with "1". They
                    // differ in the second argument, true for Ctrl+M and false for Ctrl+N.
                    DialogResult drslt = XtraMessageBox.Show("Do you want to save your Sales with Print Receipt?", dr.msgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (drslt == DialogResult.Yes)
                        InsertSales("1", true);
                }

                //FOR CASH NO RECEIPT
                else if (e.KeyCode == Keys.N && e.Control)
                {
                    DialogResult drslt = XtraMessageBox.Show("Do you want to save your Sales without Print Receipt?", dr.msgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (drslt == DialogResult.Yes)
                        InsertSales("1", false);
                }

                //F6 - CANCEL
                else if (e.KeyCode == Keys.F6)
                {
                    // Hiding PanelPayment cancels payment and sends later keys back to the item
                    // entry branch of this handler.
                    txtPaid.Text = string.Empty;
                    PanelPayment.Visible = false;
                    txtItemCode.Focus();
                }
                //F3 - CHOOSE PAYMENT TYPE
                else if (e.KeyCode == Keys.F3)
                {
                    cmbPayment.Focus();
                }

                else if (e.KeyCode == Keys.F7 && cmbPayment.SelectedItem.ToString() == "Cash+" && e.Control)
                {
                    // Ctrl+F7 with "Cash+" selected must come before the plain F7 branch below. It
                    // opens the reference window in "Sales Return" mode, and salesReturnClosed
                    // runs on close.
                    frmReference frm = new frmReference();
                    frm.passUser = this.passUser;
                    frm.passOrder = "Sales Return";
                    frm.FormClosed += new FormClosedEventHandler(salesReturnClosed);
                    frm.ShowDialog();
                    txtPaid.Focus();
                }
                else if (e.KeyCode == Keys.F7 && _F7 != string.Empty)
                {
                    // F7 to F12 pick the payment type set up for that key; an empty setting leaves
                    // the key without effect.
                    cmbPayment.SelectedItem = _F7;
                }
                else if (e.KeyCode == Keys.F8 && _F8 != string.Empty)
                {
                    cmbPayment.SelectedItem = _F8;
                }
                else if (e.KeyCode == Keys.F9 && _F9 != string.Empty)
                {
                    cmbPayment.SelectedItem = _F9;
                }
                else if (e.KeyCode == Keys.F10 && _F10 != string.Empty)
                {
                    cmbPayment.SelectedItem = _F10;
                }
                else if (e.KeyCode == Keys.F11 && _F11 != string.Empty)
                {
                    cmbPayment.SelectedItem = _F11;
                }
                else if (e.KeyCode == Keys.F12 && _F12 != string.Empty)
                {
                    cmbPayment.SelectedItem = _F12;
                }
                #endregion
            }
        }

        private void btnClearAll_Click(object sender, EventArgs e)
        {

        }

        private void gvPriceList_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                ResetTimer();
                // Products can be added only when no order is loaded (_ORDERID "-") and the
                // _MEMBERFIRST rule is met. "0" always passes, "1" needs a member other than "-",
                // and "2" needs a salesperson picked; any other value blocks.
                if (_ORDERID == "-" &&
                    (((_MEMBERFIRST == "0") || (_MEMBERFIRST == "1" && _MEMBERID != "-") || (_MEMBERFIRST == "2" && cmbSalesperson.SelectedIndex != -1))))
                {
                    // Only one selected row is acted on. Its PLU code and isExpire flag are read
                    // before the key is checked.
                    if (gvPriceList.SelectedRowsCount == 1)
                    {
                        string _pluCode = gvPriceList.GetFocusedDataRow()["PLU Code"].ToString();
                        bool _isExp = false;
                        _isExp = Convert.ToBoolean(gvPriceList.GetFocusedDataRow()["isExpire"]);
                        #region INSERT
                        // Insert adds the product and keeps the current filter, then puts the
                        // cursor back in the Product Name search cell for the next item. With
                        // BUSINESSTYPE "2", an expiring product goes through OpenBatch instead of
                        // GoProductList.
                        if (e.KeyCode == Keys.Insert)
                        {
                            if (_isExp && BUSINESSTYPE == "2")
                                OpenBatch(_pluCode);
                            else
                                GoProductList(_pluCode);
                            
                            gvPriceList.ClearSelection();
                            if (itemMessage.Visibility == LayoutVisibility.Always)
                            {
                                itemMessage.Visibility = LayoutVisibility.Never;
                                itemTotal.Visibility = itemEmptySpace.Visibility = itemButtons.Visibility = LayoutVisibility.Always;
                                if (this.Width > 1024)
                                    itemLogo.Visibility = LayoutVisibility.Always;
                            }

                            gvPriceList.CloseEditor();//close editor;
                            gvPriceList.FocusedRowHandle = GridControl.AutoFilterRowHandle;
                            gvPriceList.FocusedColumn = gvPriceList.Columns["Product Name"];
                            gvPriceList.ShowEditor();
                        }
                        #endregion

                        #region ENTER
                        // Enter clears the column filters, adds the product the same way as
                        // Insert, then moves focus into the Qty editor of the sales grid instead
                        // of back to the search.
                        if (e.KeyCode == Keys.Return && this.isALWAYSSHOWPRODUCTLIST)
                        {
                            gvPriceList.ClearColumnsFilter();
                            if (_isExp && BUSINESSTYPE == "2")
                                OpenBatch(_pluCode);
                            else
                                GoProductList(_pluCode);
                            gvPriceList.ClearSelection();
                            gvPriceList.CloseEditor();
                            
                            //FOCUS TO SALES GRID
                            gvSales.ClearSelection();
                            if (itemMessage.Visibility == LayoutVisibility.Always)
                            {
                                itemMessage.Visibility = LayoutVisibility.Never;
                                itemTotal.Visibility = itemEmptySpace.Visibility = itemButtons.Visibility = LayoutVisibility.Always;
                                if (this.Width > 1024)
                                    itemLogo.Visibility = LayoutVisibility.Always;
                            }

                            gvSales.Focus();
                            gvSales.SelectRow(gvSales.FocusedRowHandle);
                            gvSales.FocusedColumn = gvSales.Columns["Qty"];
                            gvSales.ShowEditor();
                        }
                        else if (e.KeyCode == Keys.Return && isALWAYSSHOWPRODUCTLIST == false)
                        {
                            // With the list not always shown, Enter also collapses an expanded
                            // pane. Only MinSize is set back to _LENGTHNAV here, while F2 also
                            // resets MaxSize and Size.
                            gvPriceList.ClearColumnsFilter();
                            if (_isExp && BUSINESSTYPE == "2")
                                OpenBatch(_pluCode);
                            else
                                GoProductList(_pluCode);

                            gvPriceList.ClearSelection();
                            gvPriceList.CloseEditor();
                            //CLOSE THE NAVBAR
                            if (navBarControl1.OptionsNavPane.NavPaneState == DevExpress.XtraNavBar.NavPaneState.Expanded)
                            {
                                navBarControl1.OptionsNavPane.NavPaneState = DevExpress.XtraNavBar.NavPaneState.Collapsed;
                                this.itemProductList.MinSize = new System.Drawing.Size(Convert.ToInt32(_LENGTHNAV), this.itemProductList.MinSize.Height);
                            }

                            //FOCUS TO SALES GRID
                            gvSales.ClearSelection();
                            if (itemMessage.Visibility == LayoutVisibility.Always)
                            {
                                itemMessage.Visibility = LayoutVisibility.Never;
                                itemTotal.Visibility = itemEmptySpace.Visibility = itemButtons.Visibility = LayoutVisibility.Always;
                                if (this.Width > 1024)
                                    itemLogo.Visibility = LayoutVisibility.Always;
                            }

                            gvSales.Focus();
                            gvSales.SelectRow(gvSales.FocusedRowHandle);
                            gvSales.FocusedColumn = gvSales.Columns["Qty"];
                            gvSales.ShowEditor();
                        }
                        #endregion
                    }
                }
                else
                {
                    // When the guard fails, any key pressed in the grid clears the item code box
                    // and shows this message, navigation keys included.
                    txtItemCode.Text = string.Empty;
                    XtraMessageBox.Show("Sales Order in use\r\nCan Not Add Product Here!\n(or)\r\nPlease Choose Member or Salesperson, Before Add Products", msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch
            {
            }
        }

        private void gvPriceList_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Only the empty cell of the filter row in the Product Name column is drawn with the
            // F2 hint. The text is display only, so the filter value stays empty.
            if (gvPriceList.IsFilterRow(e.RowHandle) && (e.CellValue == null || e.CellValue == string.Empty))
            {
                if (e.Column.Caption == "Product Name")
                {
                    e.DisplayText = "Press [F2] for Search Product Name";

                    e.Appearance.ForeColor = Color.Black;
                    e.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                }
            }
        }
    }
}
