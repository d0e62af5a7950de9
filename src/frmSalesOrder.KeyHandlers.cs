/*
 * Keyboard shortcuts, grid events and customer-ID controls drive the sales order screen, and most
 * of them hand off to helpers on the same form such as InsertSales, AddItem, DeleteItem,
 * GoProductList and FindCustomer. The form-level KeyDown handler maps function keys and Ctrl
 * combinations to actions: it toggles the product-list pane, switches tile modes and opens child
 * dialogs whose FormClosed handlers feed results back. A product picked in the price-list grid is
 * routed by order type and batch tracking, then focus moves to the sales grid's Qty cell. Editing
 * a sales line sends quantity, price and discount to a stored procedure. Each handler that calls
 * dr.Open() disposes dr.connection in its finally block.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using System.Data.SqlClient;
using DevExpress.XtraNavBar;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using Quatetro;

namespace Quatetro
{
    public partial class frmSalesOrder : DevExpress.XtraEditors.XtraForm
    {
        #region "Sales"
        /// <summary>
        /// Branch order matters: the Ctrl+F5 and Ctrl+F9 tests come before the plain F5 and F9
        /// tests, because those later tests ignore modifiers and would otherwise catch the Ctrl
        /// combinations as well.
        /// </summary>
        private void frmSalespot_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                InsertSales("0", false);
            }
            else if (e.KeyCode == Keys.F6)
                InsertSales("0", true);
            else if (e.KeyCode == Keys.F1)
                txtItemCode.Focus();
            else if (e.Control && e.KeyCode == Keys.P)
            {
                // Reprint is reached only when the invoice label holds more than 15 characters; an
                // empty or shorter label makes Ctrl+P do nothing.
                if (lblInvNo.Text != string.Empty && lblInvNo.Text.Length > 15)
                { Reprint(); }
            }
            else if (e.KeyCode == Keys.F2)
            {
                try
                {
                    // F2 toggles the product-list pane. Collapsed, it expands to a fixed 400 px
                    // width and puts the cursor in the filter row. Expanded, it collapses unless
                    // the list is pinned open. Any exception in either path is swallowed.
                    if (navBarControl1.OptionsNavPane.NavPaneState == DevExpress.XtraNavBar.NavPaneState.Collapsed)
                    {
                        // Setting MinSize and MaxSize to the same 400 px value, under custom
                        // constraints, locks the layout item to exactly that width while it is
                        // expanded.
                        itemProductList.SizeConstraintsType = SizeConstraintsType.Custom;
                        itemProductList.MinSize = new System.Drawing.Size(400, itemProductList.Height);
                        itemProductList.MaxSize = new System.Drawing.Size(400, itemProductList.Height);
                        itemProductList.Size = new System.Drawing.Size(400, itemProductList.Height);
                        navBarControl1.OptionsNavPane.NavPaneState = DevExpress.XtraNavBar.NavPaneState.Expanded;
                        gvPriceList.ClearSelection();
                        gvPriceList.CloseEditor();
                        // Focusing the auto-filter row's Product Name cell and opening its editor
                        // lets the user type a search straight away.
                        gvPriceList.FocusedRowHandle = GridControl.AutoFilterRowHandle;
                        gvPriceList.FocusedColumn = gvPriceList.Columns["Product Name"];
                        gvPriceList.ShowEditor();
                    }
                    else if (navBarControl1.OptionsNavPane.NavPaneState == DevExpress.XtraNavBar.NavPaneState.Expanded)
                    {
                        // When isALWAYSSHOWPRODUCTLIST is true the pane is never collapsed from
                        // here, and F2 only moves the cursor back to the filter cell.
                        if (isALWAYSSHOWPRODUCTLIST == false)
                        {
                            navBarControl1.OptionsNavPane.NavPaneState = DevExpress.XtraNavBar.NavPaneState.Collapsed;
                            itemProductList.SizeConstraintsType = SizeConstraintsType.Default;
                            // _LENGTHNAV is passed through Convert.ToInt32, so it must hold a
                            // value convertible to an integer; otherwise the exception is
                            // swallowed by the empty catch.
                            itemProductList.MinSize = new System.Drawing.Size(Convert.ToInt32(_LENGTHNAV), itemProductList.Height);
                            itemProductList.MaxSize = new System.Drawing.Size(Convert.ToInt32(_LENGTHNAV), itemProductList.Height);
                            itemProductList.Size = new System.Drawing.Size(Convert.ToInt32(_LENGTHNAV), itemProductList.Height);
                            txtItemCode.Focus();
                        }
                        else
                        {
                            gvPriceList.ClearSelection();
                            gvPriceList.CloseEditor();
                            gvPriceList.FocusedRowHandle = GridControl.AutoFilterRowHandle;
                            gvPriceList.FocusedColumn = gvPriceList.Columns["Product Name"];
                            gvPriceList.ShowEditor();
                        }
                    }
                }
                catch { }
            }
            else if (e.KeyCode == Keys.F10)
                VoidSales();
            else if (e.KeyCode == Keys.F5 && e.Control)
            {
                try
                {
                    // Ctrl+F5 reloads the product list and best-fits its columns. A failure is
                    // shown to the user, the connection is disposed either way, and focus always
                    // returns to the item-code box.
                    dr.Open();
                    this.ProductList();
                    gvPriceList.BestFitColumns();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally { if (dr.connection != null) { dr.connection.Dispose(); } }
                txtItemCode.Focus();
            }
            else if (e.KeyCode == Keys.F5)
            {
                // F5 opens the order dialog modally. orderClosed is subscribed before ShowDialog,
                // which blocks until the dialog closes, so the handler runs before focus moves to
                // the sales grid.
                frmOrder f = new frmOrder();
                f.passUser = passUser;
                f.FormClosed += new FormClosedEventHandler(orderClosed);
                f.ShowDialog();
                gvSales.Focus();
            }
            else if (e.KeyCode == Keys.F9 && e.Control)
            {
                // Ctrl+F9 opens the customer search modally. On close, searchClosed copies the
                // chosen ID into txtCustID and looks the customer up.
                frmCustomer f = new frmCustomer();
                f.passUser = passUser;
                f.FormClosed += new FormClosedEventHandler(searchClosed);
                f.ShowDialog();
            }
            else if ((e.KeyCode == Keys.F9))
            {
                txtCustID.Focus();
            }
            else if (e.KeyCode == Keys.I && e.Control)
            {
                if (lblInvNo.Text != string.Empty)
                {
                    if (itemMessage.Visibility == LayoutVisibility.Always)
                    {
                        itemMessage.Visibility = LayoutVisibility.Never;
                        itemEmptySpace.Visibility = itemTotal.Visibility = itemButtons.Visibility = LayoutVisibility.Always;
                        // The logo is restored only on forms wider than 1024 px, while hiding it
                        // happens at any width.
                        if (this.Width > 1024)
                            itemLogo.Visibility = LayoutVisibility.Always;
                    }
                    else
                    {
                        itemMessage.Visibility = LayoutVisibility.Always;
                        itemEmptySpace.Visibility = itemLogo.Visibility = itemTotal.Visibility = itemButtons.Visibility = LayoutVisibility.Never;
                    }
                }
            }
            else if (e.KeyCode == Keys.W && e.Control)
            {
                // Ctrl+W detaches the customer. It resets _MEMBERID to "-", clears and unlocks the
                // name box, zeroes and hides the due label, and puts focus on the name. The "5"
                // button on txtCustID does the same steps.
                if (txtCustID.Text != string.Empty)
                    txtCustID.Text = string.Empty;
                _MEMBERID = "-";
                txtCustomerName.Text = "";
                txtCustomerName.ReadOnly = false;
                lblDue.Text = "Due: " + CURRENCY + " 0.00"; lblDue.Visible = false;
                txtCustomerName.Focus();
            }
            else if (e.KeyCode == Keys.L && e.Control)
            {
                frmTaxInvoice f = new frmTaxInvoice();
                f.ShowDialog();
            }
            else if (e.KeyCode == Keys.F11)
            {
                // F11 puts the add tile into Increase Qty mode with its icon and blue colour, if
                // it is not already there, and then calls AddItem either way.
                if (tileAdd.Text == "Decrease Qty")
                {
                    tileAdd.Text = "Increase Qty";
                    tileAdd.Image = global::Quatetro.Properties.Resources.plusSales;
                    tileAdd.AppearanceItem.Normal.BackColor = Color.MediumBlue;
                }
                AddItem();
            }
            else if (e.KeyCode == Keys.F12)
            {
                // F12 mirrors F11: the tile is switched to Decrease Qty with the minus icon and
                // goldenrod colour, and then AddItem is called.
                if (tileAdd.Text == "Increase Qty")
                {
                    tileAdd.Text = "Decrease Qty";
                    tileAdd.Image = global::Quatetro.Properties.Resources.salesMinus;
                    tileAdd.AppearanceItem.Normal.BackColor = Color.DarkGoldenrod;
                }
                AddItem();
            }
            else if (e.KeyCode == Keys.F7)
            {
                // F7 only flips the delete tile between its Active (red) and Inactive (brown)
                // labels; F8 is the key that calls DeleteItem.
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
            else if (e.KeyCode == Keys.F8)
            {
                DeleteItem();
            }
            else if (e.Control && e.KeyCode == Keys.Q)
            {
                // Ctrl+Q opens the Qty editor on the focused sales row, and does nothing when the
                // grid has no rows.
                if (gvSales.RowCount > 0)
                {
                    gvSales.Focus();
                    gvSales.SelectRow(gvSales.FocusedRowHandle);
                    gvSales.FocusedColumn = gvSales.Columns["Qty"];
                    gvSales.ShowEditor();
                }
            }
        }
        private void btnClearAll_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Acts only when exactly one price-list row is selected. Insert adds the item and keeps
        /// the cursor in the search filter. Enter clears the filters, adds the item and jumps to
        /// the new line's Qty cell. Any exception is swallowed.
        /// </summary>
        private void gvPriceList_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (gvPriceList.SelectedRowsCount == 1)
                {
                    // Both values come from the focused row. A null isExpire makes
                    // Convert.ToBoolean throw, and the empty catch then drops the key press.
                    string _ITEMCODE = gvPriceList.GetFocusedDataRow()["PLU Code"].ToString();
                    bool _isExpire = false;
                    _isExpire = Convert.ToBoolean(gvPriceList.GetFocusedDataRow()["isExpire"]);
                    if (e.KeyCode == Keys.Insert)
                    {
                        // Routing by order type. Index 0 sends an expiring item to OpenBatch when
                        // BUSINESSTYPE is "2", and sends every other item to GoProductList. Any
                        // other index uses GoProductListQuotation. The same routing is repeated in
                        // both Enter branches.
                        if (cmbOrderType.SelectedIndex == 0)
                        {
                            if (_isExpire == true && BUSINESSTYPE == "2")
                                OpenBatch(_ITEMCODE);
                            else GoProductList(_ITEMCODE);
                        }
                        else
                            GoProductListQuotation(_ITEMCODE);
                        gvPriceList.ClearSelection();
                        if (itemMessage.Visibility == LayoutVisibility.Always)
                        {
                            itemMessage.Visibility = LayoutVisibility.Never;
                            itemEmptySpace.Visibility = itemTotal.Visibility = itemButtons.Visibility = LayoutVisibility.Always;
                            if (this.Width > 1024)
                                itemLogo.Visibility = LayoutVisibility.Always;
                        }
                        // After Insert the cursor goes back to the Product Name filter cell, so
                        // several products can be added without leaving the list.
                        gvPriceList.CloseEditor();
                        gvPriceList.FocusedRowHandle = GridControl.AutoFilterRowHandle;
                        gvPriceList.FocusedColumn = gvPriceList.Columns["Product Name"];
                        gvPriceList.ShowEditor();
                    }
                    // This test is a separate if rather than an else, but a single key press
                    // cannot match both Insert and Enter, so only one block runs.
                    if (e.KeyCode == Keys.Enter && isALWAYSSHOWPRODUCTLIST == true)
                    {
                        gvPriceList.ClearColumnsFilter();
                        if (cmbOrderType.SelectedIndex == 0)
                        {
                            if (_isExpire == true && BUSINESSTYPE == "2")
                                OpenBatch(_ITEMCODE);
                            else GoProductList(_ITEMCODE);
                        }
                        else
                            GoProductListQuotation(_ITEMCODE);
                        gvPriceList.ClearSelection();
                        gvPriceList.CloseEditor();

                        gvSales.ClearSelection();
                        if (itemMessage.Visibility == LayoutVisibility.Always)
                        {
                            itemMessage.Visibility = LayoutVisibility.Never;
                            itemEmptySpace.Visibility = itemTotal.Visibility = itemButtons.Visibility = LayoutVisibility.Always;
                            if (this.Width > 1024)
                                itemLogo.Visibility = LayoutVisibility.Always;
                        }
                        // Moves focus to the sales grid's focused row and opens its Qty editor, so
                        // the quantity for the item just added can be typed straight away.
                        gvSales.Focus();
                        gvSales.SelectRow(gvSales.FocusedRowHandle);
                        gvSales.FocusedColumn = gvSales.Columns["Qty"];
                        gvSales.ShowEditor();
                    }
                    else if (e.KeyCode == Keys.Enter && isALWAYSSHOWPRODUCTLIST == false)
                    {
                        gvPriceList.ClearColumnsFilter();
                        if (cmbOrderType.SelectedIndex == 0)
                        {
                            if (_isExpire == true && BUSINESSTYPE == "2")
                                OpenBatch(_ITEMCODE);
                            else GoProductList(_ITEMCODE);
                        }
                        else
                            GoProductListQuotation(_ITEMCODE);
                        gvPriceList.ClearSelection();
                        gvPriceList.CloseEditor();
                        // Unlike the pinned branch, this one collapses the pane after a pick. Only
                        // MinSize is reset to _LENGTHNAV here, and SizeConstraintsType, MaxSize
                        // and Size are left unchanged.
                        if (navBarControl1.OptionsNavPane.NavPaneState == DevExpress.XtraNavBar.NavPaneState.Expanded)
                        {
                            navBarControl1.OptionsNavPane.NavPaneState = DevExpress.XtraNavBar.NavPaneState.Collapsed;
                            itemProductList.MinSize = new System.Drawing.Size(Convert.ToInt32(_LENGTHNAV), itemProductList.MinSize.Height);
                        }
                        gvSales.ClearSelection();
                        if (itemMessage.Visibility == LayoutVisibility.Always)
                        {
                            itemMessage.Visibility = LayoutVisibility.Never;
                            itemEmptySpace.Visibility = itemTotal.Visibility = itemButtons.Visibility = LayoutVisibility.Always;
                            if (this.Width > 1024)
                                itemLogo.Visibility = LayoutVisibility.Always;
                        }
                        gvSales.Focus();
                        gvSales.SelectRow(gvSales.FocusedRowHandle);
                        gvSales.FocusedColumn = gvSales.Columns["Qty"];
                        gvSales.ShowEditor();
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Draws a hint in the empty filter-row cell of the column captioned "Product Name". Other
        /// columns and filter cells that already hold text keep their normal drawing.
        /// </summary>
        private void gvPriceList_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (gvPriceList.IsFilterRow(e.RowHandle) && (e.CellValue == null || (object)e.CellValue == string.Empty))
            {
                if (e.Column.Caption == "Product Name")
                {
                    e.DisplayText = "Press [F2] for Search Product Name";
                    e.Appearance.ForeColor = Color.Black;
                    e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
            }
        }
        /// <summary>
        /// Sends an edited sales line to a stored procedure, reports stock or minimum-price
        /// problems, calls InsertGridSales, and puts the cursor back on the edited row's Qty cell.
        /// Errors are shown in a message box, and the connection is disposed in finally.
        /// </summary>
        private void gvSales_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                dr.Open();
                // The row handle is captured up front so focus can be restored to the same row
                // after InsertGridSales and ClearSelection run.
                int rowHandle = e.RowHandle;
                string isExist = "0"; decimal reservedQty = 0; string reservedQtyStr = "0"; bool isOutStock = false;
                // The procedure runs only when UnitPrice and Qty are non-empty, the price is zero
                // or more and the quantity is positive. A line with Qty 0 skips the call but still
                // reaches InsertGridSales. An empty Disc makes Convert.ToDecimal throw, and the
                // error box is shown.
                if (gvSales.GetFocusedDataRow()["UnitPrice"].ToString() != "" && gvSales.GetFocusedDataRow()["Qty"].ToString() != "")
                {
                    decimal _QTY = 0, _UNITPRICE = 0, _DISCOUNT = 0;
                    _QTY = Convert.ToDecimal(gvSales.GetFocusedDataRow()["Qty"]);
                    _UNITPRICE = Convert.ToDecimal(gvSales.GetFocusedDataRow()["UnitPrice"]);
                    _DISCOUNT = Convert.ToDecimal(gvSales.GetFocusedDataRow()["Disc"]);
                    if (_UNITPRICE >= 0 && _QTY > 0)
                    {
                        string _spCommand = "spSalesOrderCellChanged";
                        string _TEMPNO, _ITEMCODE, _BATCHID;
                        _ITEMCODE = gvSales.GetFocusedDataRow()["PLU"].ToString();
                        _TEMPNO = gvSales.GetFocusedDataRow()["TempNo"].ToString();
                        _BATCHID = gvSales.GetFocusedDataRow()["BatchID"].ToString();
                        // Under business type 2 the pharmacy procedure is called only when the line
                        // has a real batch, not the "-" placeholder or an empty value.
                        if (BUSINESSTYPE == "2" && (_BATCHID != "-" && _BATCHID != string.Empty))
                            _spCommand = "spSalesOrderCellChangedPharmacy";
                        // Order type index 0 passes stock settings and the order number, and reads
                        // back isExist, isExceed and the reserved quantity. Index 1 calls
                        // spSalesOrderCellChanged1 and reads only isExist. Any other index calls
                        // nothing and leaves isExist at "0".
                        if (cmbOrderType.SelectedIndex == 0)
                        {
                            SqlCommand Cmd = new SqlCommand(_spCommand, dr.connection);
                            Cmd.CommandType = CommandType.StoredProcedure;
                            Cmd.Parameters.Add("@TempNo", SqlDbType.VarChar).Value = _TEMPNO;
                            Cmd.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = _ITEMCODE;
                            // @BatchID is added only for the pharmacy procedure, which is chosen
                            // just for business type "2" lines with a real batch.
                            if (_spCommand == "spSalesOrderCellChangedPharmacy")
                                Cmd.Parameters.Add("@BatchID", SqlDbType.VarChar).Value = _BATCHID;
                            Cmd.Parameters.Add("@Qty", SqlDbType.Decimal).Value = _QTY;
                            Cmd.Parameters.Add("@UnitPrice", SqlDbType.Decimal).Value = _UNITPRICE;
                            Cmd.Parameters.Add("@Discount", SqlDbType.Decimal).Value = _DISCOUNT;
                            Cmd.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;

                            Cmd.Parameters.Add("@isIncGST", SqlDbType.Bit).Value = isINCGST;
                            Cmd.Parameters.Add("@isNegativeStock", SqlDbType.Bit).Value = isNEGATIVESTOCK;
                            Cmd.Parameters.Add("@OrderNo", SqlDbType.VarChar).Value = _ORDERID;

                            Cmd.Parameters.Add("@isExist", SqlDbType.Char, 1).Direction = ParameterDirection.Output;
                            Cmd.Parameters.Add("@isExceed", SqlDbType.Bit).Direction = ParameterDirection.Output;
                            // The reserved-quantity output is declared as decimal(18,3) so the
                            // returned value keeps three decimal places.
                            SqlParameter ReservedQty = new SqlParameter("@ReservedQty", SqlDbType.Decimal);
                            ReservedQty.Precision = 18; ReservedQty.Scale = 3;
                            ReservedQty.Direction = ParameterDirection.Output;
                            Cmd.Parameters.Add(ReservedQty);
                            Cmd.ExecuteNonQuery();

                            isOutStock = Convert.ToBoolean(Cmd.Parameters["@isExceed"].Value);
                            reservedQty = Convert.ToDecimal(Cmd.Parameters["@ReservedQty"].Value);
                            // Formats with a thousands separator and at most two decimals. For
                            // example, 1234.5 gives "1,234.5" and 12 gives "12".
                            reservedQtyStr = string.Format("{0:##,#0.##}", reservedQty);
                            isExist = Cmd.Parameters["@isExist"].Value.ToString();
                        }
                        else if (cmbOrderType.SelectedIndex == 1)
                        {
                            SqlCommand Cmd = new SqlCommand("spSalesOrderCellChanged1", dr.connection);
                            Cmd.CommandType = CommandType.StoredProcedure;
                            Cmd.Parameters.Add("@TempNo", SqlDbType.VarChar).Value = _TEMPNO;
                            Cmd.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = _ITEMCODE;
                            Cmd.Parameters.Add("@Qty", SqlDbType.Decimal).Value = _QTY;
                            Cmd.Parameters.Add("@UnitPrice", SqlDbType.Decimal).Value = _UNITPRICE;
                            Cmd.Parameters.Add("@Discount", SqlDbType.Decimal).Value = _DISCOUNT;
                            Cmd.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
                            Cmd.Parameters.Add("@isIncGST", SqlDbType.Bit).Value = isINCGST;
                            Cmd.Parameters.Add("@isExist", SqlDbType.Char, 1).Direction = ParameterDirection.Output;
                            Cmd.ExecuteNonQuery();
                            isExist = Cmd.Parameters["@isExist"].Value.ToString();
                        }
                    }
                }
                // isOutStock can only be true after the index-0 call, so this message never
                // appears for the other order type. The reserved-quantity note is added only when
                // that quantity is above zero.
                if (isOutStock==true && cmbOrderType.SelectedIndex == 0)
                {
                    string strReserved = string.Empty;
                    if (reservedQty > 0)
                        strReserved = "\r\n\nNote: Reserved Qty : " + reservedQtyStr;
                    XtraMessageBox.Show("Sorry,That Product is Out of Stock Right Now" + strReserved, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // isExist "3" is the only output code handled here, and it shows the
                // minimum-selling-price error. The grid is still refreshed afterwards.
                if (isExist == "3")
                {
                    XtraMessageBox.Show("Rate Should be Greater Than or Equal To Minimum Selling Price of the Product", msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                InsertGridSales(false, e.RowHandle);
                gvSales.ClearSelection();
                gvSales.CloseEditor();
                gvSales.Focus();
                gvSales.FocusedRowHandle = rowHandle;
                gvSales.SelectRow(rowHandle);
                gvSales.FocusedColumn = gvSales.Columns["Qty"];
                gvSales.ShowEditor();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally{ if (dr.connection != null) { dr.connection.Dispose();} }
        }
        /// <summary>
        /// Fills the "#" column with the 1-based position of each data row. For example, row handle
        /// 0 shows "1" and handle 4 shows "5". Negative handles are left unchanged.
        /// </summary>
        private void gvSales_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "#")
                if (gvSales.GetRowHandle(e.ListSourceRowIndex) >= 0)
                    e.DisplayText = (gvSales.GetRowHandle(e.ListSourceRowIndex) + 1).ToString();
        }
        #endregion
        #region Payment
        /// <summary>
        /// Clicking the total tile has the same effect as pressing F3.
        /// </summary>
        private void tileTotalItem_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            InsertSales("0", false);
        }
        #endregion

        private void btnGo_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
        }

        private void gridControl2_ProcessGridKey(object sender, KeyEventArgs e)
        {
          

        }

        /// <summary>
        /// Enter in the customer-ID box runs FindCustomer; other keys are left to the editor.
        /// </summary>
        private void txtCustID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                FindCustomer();
        }

        /// <summary>
        /// Any edit to the ID drops the previously loaded customer, but only when one is loaded,
        /// meaning _MEMBERID is not "-" or a name is shown. The chained assignment sets both the
        /// name's ReadOnly and the due label's Visible to false.
        /// </summary>
        private void txtCustID_EditValueChanged(object sender, EventArgs e)
        {
            if (_MEMBERID != "-" || txtCustomerName.Text != "")
            {
                _MEMBERID = "-";
                txtCustomerName.Text = "";
                txtCustomerName.ReadOnly = lblDue.Visible = false;
                lblDue.Text = "Due: " + CURRENCY + " 0.00";
            }
        }
        /// <summary>
        /// frmCustomer.pID is read through the class rather than the dialog instance, so it holds
        /// whatever value it had when the search dialog closed.
        /// </summary>
        public void searchClosed(object sender, FormClosedEventArgs e)
        {
            txtCustID.Text = frmCustomer.pID;
            FindCustomer();
        }
        /// <summary>
        /// The button's Tag selects the action: "1" looks up the typed ID, "2" opens the customer
        /// search dialog, and "5" detaches the customer in the same way as Ctrl+W. Other tags do
        /// nothing.
        /// </summary>
        private void txtCustID_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Tag.ToString() == "1")
                FindCustomer();

            else if (e.Button.Tag.ToString() == "2")
            {
                frmCustomer f = new frmCustomer();
                f.passUser = passUser;
                f.FormClosed += new FormClosedEventHandler(searchClosed);
                f.ShowDialog();
            }
            else if (e.Button.Tag.ToString() == "5")
            {
                if (txtCustID.Text != string.Empty)
                    txtCustID.Text = string.Empty;
                _MEMBERID = "-";
                txtCustomerName.Text = "";
                txtCustomerName.ReadOnly = false;
                lblDue.Text = "Due: " + CURRENCY + " 0.00"; lblDue.Visible = false;
                txtCustomerName.Focus();
            }
        }

        private void btnPayment2_Click(object sender, EventArgs e)
        {
        }
        private void btnPayment1_Click(object sender, EventArgs e)
        {
        }
        private void btnPaymentCancel_Click(object sender, EventArgs e)
        {
           
           
        }
    }
}
