/*
 * Event handlers for the point-of-sale form handle its keyboard, grid and tile-button input.
 * Product tiles load an item into the quantity/price panel on a single click, or add it at once on
 * a double-click. Scanned codes and sales-grid edits go to the lookup routines and to a stored
 * procedure, and the results come back through InsertGridSales and the customer display. A shared
 * layout state, where the message item is visible and the normal totals and buttons are hidden, is
 * switched back by the countdown timer or by several click handlers. Each handler that queries the
 * database opens the shared connection on dr and closes it in finally.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using System.Drawing.Printing;
using DevExpress.XtraPrinting.Drawing;
using System.Net.NetworkInformation;

namespace Quatetro
{
    public partial class frmFnb : XtraForm
    {
         /// <summary>
         /// Counts tik down once per tick and shows the seconds left. For example, tik 3 shows "2
         /// sec". Once tik is 1 or less, the message layout is restored to the normal view, the
         /// welcome text is shown, the timer stops and tik is reset for the next run.
         /// </summary>
         void timer1_Tick(object sender, EventArgs e)
        {
            if (tik > 1)
            {
                tik--;
                lblSec.Text = Convert.ToString(tik) + " sec";
            }
            else
            {
                // The normal items are brought back only when the message is showing, so a timeout
                // outside the message view just clears the label and welcome state.
                if (itemMessage.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                {
                    itemMessage.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    itemLogo.Visibility = itemEmptySpace.Visibility = itemTotal.Visibility = itemButtons.Visibility=DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    itemGST.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
					if (isSHOWSALESPERSON) 
						itemSalesperson.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                lblSec.Text = string.Empty;
                DisplayWelcome();
                timer1.Stop();
                tik = 25;
            }
        }

        private void btnProductList_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        }

        /// <summary>
        /// A single click on a product tile stages it in PanelValue with quantity 1 and the tile's
        /// price, and the user confirms there. A double-click instead adds the item straight away.
        /// </summary>
        private void gvTile_ItemClick(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventArgs e)
        {
            ResetTimer();
            txtQty.Text = txtPrice.Text = string.Empty;
            DevExpress.XtraGrid.Views.Tile.TileView View = sender as DevExpress.XtraGrid.Views.Tile.TileView;
            // The price is formatted with two decimals so that the zero-price check below can
            // compare strings. A price of 0 gives "0.00", and so does any price that rounds to it,
            // such as 0.004.
            string sPrice = string.Format("{0:###0.00}", View.GetRowCellValue(e.Item.RowHandle, View.Columns["Price"]));
            lblPLU.Text = View.GetRowCellValue(e.Item.RowHandle, View.Columns["PLU Code"]).ToString();
            PanelValue.Text = View.GetRowCellValue(e.Item.RowHandle, View.Columns["Product Name"]).ToString();
            // focusText records which entry box has focus: "0" for quantity and "1" for price. It
            // is switched to "1" below when the price must be typed.
            focusText = "0";
            // Clearing isCellClick marks this panel session as a new item picked from a tile, not
            // an edit of an existing sales row.
            isCellClick = false;
            gvTile.LayoutChanged();
            if (!PanelValue.Visible) PanelValue.Visible = true;
            txtQty.Text = "1";
            txtPrice.Text = sPrice;
            // A zero-priced product sends the cursor to the price box so that a price can be
            // entered before confirming. Otherwise quantity is edited first.
            if (sPrice == "0.00")
            {
                focusText = "1";
                txtPrice.Focus();
            }
            else
                txtQty.Focus();
            if (isDUALSCREEN)
            {
                dScreen.RefreshText();
            }
        }

        private void txtItemCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter with an empty code is ignored. When _SHOWORDER is "1", the code goes to the
            // order lookup instead of the normal barcode sale path.
            if (e.KeyCode == Keys.Return && txtItemCode.Text != "")
            {
                if (_SHOWORDER == "1")
                    OrderScan(txtItemCode.Text);
                else
                    GoBarcodeScan(txtItemCode.Text);
            }
        }

        /// <summary>
        /// Pushes an edited sales row to the database and then reloads the grid. Values come from
        /// the focused data row, and the stored procedure runs only for a non-negative price and a
        /// positive quantity. The grid reload and re-focus still happen when those checks fail.
        /// </summary>
        private void gvSales_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                // The shared connection is opened here and is always closed in finally, including
                // when the procedure or the grid reload throws.
                dr.Open();
                int RowHandle = e.RowHandle;
                string _return = "0";
                if (gvSales.GetFocusedDataRow()["UnitPrice"].ToString() != "" && gvSales.GetFocusedDataRow()["Qty"].ToString() != "")
                {
                    decimal quantity, price,discount;
                    quantity = price = discount= 0;
                    quantity = Convert.ToDecimal(gvSales.GetFocusedDataRow()["Qty"]);
                    price = Convert.ToDecimal(gvSales.GetFocusedDataRow()["UnitPrice"]);
                    discount = Convert.ToDecimal(gvSales.GetFocusedDataRow()["Disc"]);
                    if (price >= 0 && quantity > 0)
                    {
                        string PLU = gvSales.GetFocusedDataRow()["PLU"].ToString();
                        string tTemp = gvSales.GetFocusedDataRow()["TempNo"].ToString();
                        string tempName = string.Empty;
                        SqlCommand cmd = new SqlCommand("spSalesCellChanged", dr.connection);
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.Add("@TempNo", SqlDbType.VarChar).Value = tTemp;
                        cmd.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = PLU;
                        cmd.Parameters.Add("@Qty", SqlDbType.Decimal).Value = quantity;
                        cmd.Parameters.Add("@UnitPrice", SqlDbType.Decimal).Value = price;
                        cmd.Parameters.Add("@Discount", SqlDbType.Decimal).Value = discount;
                        cmd.Parameters.Add("@MemberID", SqlDbType.VarChar).Value = _MEMBERID;
						cmd.Parameters.Add("@Counter", SqlDbType.VarChar).Value = counter;
						cmd.Parameters.Add("@isIncGST", SqlDbType.Bit).Value = isINCGST;
						cmd.Parameters.Add("@isNegativeStock", SqlDbType.Bit).Value = isNEGATIVESTOCK;
                        cmd.Parameters.Add("@OrderNo", SqlDbType.VarChar).Value = _ORDERID;
                        // The output parameters return the print name and a status code. Only
                        // @isExist and @PrintName are read after the call.
                        cmd.Parameters.Add("@PrintName", SqlDbType.NVarChar, 50).Direction = ParameterDirection.Output;
                        cmd.Parameters.Add("@isExist", SqlDbType.Char, 1).Direction = ParameterDirection.Output;
                        cmd.Parameters.Add("@isExceed", SqlDbType.Bit).Direction = ParameterDirection.Output;
                        // The decimal output is declared with precision 18 and scale 3 so that up
                        // to three fractional digits come back intact.
                        SqlParameter param = new SqlParameter("@ReservedQty", SqlDbType.Decimal);
                        param.Precision = 18;
                        param.Scale = 3;
                        param.Direction = ParameterDirection.Output;
                        cmd.Parameters.Add(param);
                        cmd.ExecuteNonQuery();
                        _return = cmd.Parameters["@isExist"].Value.ToString();
                        tempName = cmd.Parameters["@PrintName"].Value.ToString();
                        // Shows the changed line in the form "qty x name" with the currency
                        // amount. For example, quantity 2.5 at price 1234.5 shows "2.5x <name>"
                        // and "<CURRENCY>1,234.50". A whole quantity of 3 prints as "3".
                        DisplaySalesItem(string.Format("{0:##,#0.##}", quantity) + "x " + tempName, CURRENCY + string.Format("{0:##,#0.00}", price));
                        if (isDUALSCREEN)
                        {
                            dScreen.InsertGridSalesLoad();
                            dScreen.TotalValue(tileTotalItem.Elements[1].Text);
                        }
                    }
                }
                // A status of "3" from the procedure is reported as a rate below the product's
                // minimum selling price. The grid is still reloaded afterwards.
                if (_return == "3")
                {
                    XtraMessageBox.Show("Rate Should be Greater Than or Equal To Minimum Selling Price of the Product", msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // After the reload the same row handle is re-focused and its Qty editor reopened,
                // so typing can continue on the row that was just edited.
                InsertGridSales(false, e.RowHandle);
                gvSales.ClearSelection();
                gvSales.CloseEditor();
                gvSales.Focus();
                gvSales.FocusedRowHandle = RowHandle;
                gvSales.SelectRow(RowHandle);
                gvSales.FocusedColumn = gvSales.Columns["Qty"];
                gvSales.ShowEditor();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (dr.connection != null)
                {
                    dr.connection.Close();
                }
            }
        }

        private void gvSales_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // The "#" column shows a 1-based position from the row handle, so handle 0 displays
            // "1". Rows whose handle is negative keep their default text.
            if(e.Column.FieldName=="#")
                if(!(gvSales.GetRowHandle(e.ListSourceRowIndex  )  <0) )
            e.DisplayText = (gvSales.GetRowHandle(e.ListSourceRowIndex) + 1).ToString();
        }

        private void gvSales_CustomDrawEmptyForeground(object sender, DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // The centred message is drawn only when the sales grid has no rows.
            if (View.RowCount != 0) return;
            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Center;
            format.LineAlignment = StringAlignment.Center;
            e.Graphics.DrawString("Welcome To QuateTro", new Font("Tahoma", 28, FontStyle.Bold), SystemBrushes.ControlDark,
                new RectangleF(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height), format);
        }

        /// <summary>
        /// Routes a click on a sales row by the delete-mode tile text and by the column caption. In
        /// active delete mode, a double-click on a descriptive column (#, name, image, unit,
        /// expiry) deletes the item. In inactive mode, any click there calls AddItem. A click on
        /// total, rate, qty or disc loads the row into PanelValue for editing.
        /// </summary>
        private void gvSales_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            try
            {
                if (tileDelete.Text == "Delete -Active" && (e.Column.Caption == "#" || e.Column.Caption == "Product Name" || e.Column.Caption == "Img" || e.Column.Caption == "Unit" || e.Column.Caption == "EXP Date") && e.Clicks == 2 && gvSales.RowCount > 0)
                {
                    DeleteItem();
                    if (isDUALSCREEN)
                        dScreen.RefreshText();
                 }
                else if (tileDelete.Text == "Delete -Inactive" && gvSales.RowCount > 0 && (e.Column.Caption == "#" || e.Column.Caption == "Product Name" || e.Column.Caption == "Img" || e.Column.Caption == "Unit" || e.Column.Caption == "EXP Date"))
                {
                    AddItem();
                    if (isDUALSCREEN)
                        dScreen.RefreshText();
                }
                else if (e.Column.Caption == "Total (" + CURRENCY + ")" || e.Column.Caption == "Rate (" + CURRENCY + ")" || e.Column.Caption == "Qty" || e.Column.Caption == "Disc")
                {
                    DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                    lblPLU.Text = View.GetRowCellValue(e.RowHandle, View.Columns["PLU"]).ToString();
                    PanelValue.Text = View.GetRowCellValue(e.RowHandle, View.Columns["ProductName"]).ToString();
                    txtQty.Text = string.Format("{0:##,#0.##}", View.GetRowCellValue(e.RowHandle, View.Columns["Qty"]));
                    txtPrice.Text = string.Format("{0:##,#0.00}", View.GetRowCellValue(e.RowHandle, View.Columns["UnitPrice"]));
                    focusText = "1";
                    // isCellClick set to true marks the panel as editing an existing sales row.
                    // The price box gets focus first, matching focusText "1".
                    PanelValue.Visible = isCellClick = true;
                    txtPrice.Focus();
                }
                    gvSales.OptionsSelection.EnableAppearanceFocusedCell = false;
            }
            catch { }
        }

        private void lblSec_Click(object sender, EventArgs e)
        {
            // Leaves the message view only when it is showing. The salesperson item comes back
            // only when that option is on.
            if (itemMessage.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                itemMessage.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                itemGST.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
				if (isSHOWSALESPERSON) 
						itemSalesperson.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                itemLogo.Visibility = itemEmptySpace.Visibility = itemTotal.Visibility = itemButtons.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            }
        }

        private void tileDrawer_ItemClick(object sender, TileItemEventArgs e)
        {
            // The printer model code chooses the drawer routine. Values other than "1" and "0" do
            // nothing.
            if (PRINTERMODEL == "1")
                BixolonDrawer();
            else if (PRINTERMODEL == "0")
            {
                OpenDrawer();
            }
        }

        private void tileReprint_ItemClick(object sender, TileItemEventArgs e)
        {
            // Reprints only when _PAPERSIZE is "0" and the invoice label is longer than 10
            // characters. Model "1" receives the label text from index 7 onward, and model "0"
            // uses Reprint with no argument.
            if (_PAPERSIZE == "0" && lblInvNo.Text != string.Empty && lblInvNo.Text.Length > 10)
            {
                if (PRINTERMODEL == "1")
                    BixolonReprint(lblInvNo.Text.Substring(7));
                else if (PRINTERMODEL == "0")
                {
                    Reprint();
                }
            }
        } 

        /// <summary>
        /// Toggles the tile between its two labels, and its image and colour change with it. The
        /// tile text is the state that the rest of the form can compare against.
        /// </summary>
        private void tileAdd_ItemClick(object sender, TileItemEventArgs e)
        {
            if (tileAdd.Text == "Increase Qty")
            {
                tileAdd.Text = "Decrease Qty";
                tileAdd.Image = Quatetro.Properties.Resources.salesMinus;
                tileAdd.AppearanceItem.Normal.BackColor = Color.DarkGoldenrod;
            }
            else
            {
                tileAdd.Text = "Increase Qty";
                tileAdd.Image = Quatetro.Properties.Resources.plusSales;
                tileAdd.AppearanceItem.Normal.BackColor = Color.MediumBlue;
            }
        }

        /// <summary>
        /// The tile text is the delete-mode flag that gvSales_RowCellClick compares against, so
        /// these strings must match the ones checked there.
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

        private void tileLastInvoice_ItemClick(object sender, TileItemEventArgs e)
        {
            // Restores the normal layout before opening the receipt list if the message view is
            // up, hiding the print bar as well. The dialog is modal.
            if (itemMessage.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                tileBarPrint.Visible = false;
                itemMessage.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                itemLogo.Visibility = itemEmptySpace.Visibility = itemTotal.Visibility = itemButtons.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                itemGST.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
				if (isSHOWSALESPERSON) 
						itemSalesperson.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            frmReceiptList frm = new frmReceiptList();
            frm.passUser = passUser;
            frm.ShowDialog();
        }

        /// <summary>
        /// Loads the products of the clicked group, using the text of the tile's first element,
        /// while the shared connection is open.
        /// </summary>
        private void gvGroup_ItemClick(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventArgs e)
        {
            try
            {
                dr.Open();
                ProductList(e.Item.Elements[0].Text);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (dr.connection != null)
                {
                    dr.connection.Close();
                }
            }
        }

        private void tileVoidSales1_ItemClick(object sender, TileItemEventArgs e)
        {
            VoidSales();
        }

        private void tileHold1_ItemClick(object sender, TileItemEventArgs e)
        {
            InsertHold();
        }

        private void tileRetrieve1_ItemClick(object sender, TileItemEventArgs e)
        {
            HoldWindow();
        }

        private void tileTotalItem_ItemClick(object sender, TileItemEventArgs e)
        {
            SubTotal();
        }

        private void panelDone_Click(object sender, EventArgs e)
        {
            // Closes the message view and the print bar, and restores the normal items.
            if (itemMessage.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                tileBarPrint.Visible = false;
                itemMessage.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                itemLogo.Visibility = itemEmptySpace.Visibility = itemTotal.Visibility = itemButtons.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                itemGST.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
				if (isSHOWSALESPERSON) 
						itemSalesperson.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }

        /// <summary>
        /// Does nothing while payment is in progress. Otherwise it toggles between the message view
        /// and the normal layout.
        /// </summary>
        private void panelVersion_Click(object sender, EventArgs e)
        {
            if (!PanelPayment.Visible)
            {
                if (itemMessage.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                {
                    tileBarPrint.Visible = false;
                    itemMessage.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    itemLogo.Visibility = itemEmptySpace.Visibility = itemTotal.Visibility = itemButtons.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    itemGST.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
					if (isSHOWSALESPERSON) 
						itemSalesperson.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                }
                else
                {
                    panelDone.Appearance.BackColor = Color.DarkGreen;
                    panelDone.Appearance.BackColor2 = Color.LimeGreen;
                    tileBarPrint.Visible = true;
                    itemMessage.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    // The countdown label is hidden when the view is opened by hand, so no
                    // remaining-seconds text shows.
                    if (lblSec.Visible) lblSec.Visible = false;
                    itemLogo.Visibility = itemEmptySpace.Visibility = itemTotal.Visibility = itemButtons.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    itemGST.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
					if (isSHOWSALESPERSON) 
						itemSalesperson.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
            }
        }

        private void txtCustID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) FindCustomer();
        }

        /// <summary>
        /// Any edit to the customer ID drops the previously found customer: payment goes back to
        /// the first option, the member ID to "-", the name is cleared and unlocked, and the due
        /// amount is reset. The check skips these assignments when they are already in that state.
        /// </summary>
        private void txtCustID_EditValueChanged(object sender, EventArgs e)
        {
            if (cmbPayment.SelectedIndex != 0 || _MEMBERID != "-" || txtCustomerName.Text != "")
            {
                cmbPayment.SelectedIndex = 0;
                _MEMBERID = "-";
                txtCustomerName.Text = "";
                txtCustomerName.ReadOnly = lblDue.Visible = false;
                lblDue.Text = "Due: " + CURRENCY + " 0.00";
            }
        }

        /// <summary>
        /// Adds the product directly with quantity 1 and its tile price, and the staging panel is
        /// hidden.
        /// </summary>
        private void gvTile_ItemDoubleClick(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventArgs e)
        {
            ResetTimer();
            PanelValue.Visible = false;
            DevExpress.XtraGrid.Views.Tile.TileView View = sender as DevExpress.XtraGrid.Views.Tile.TileView;
            string sPLU=string.Empty;
            string sDescription = string.Empty;
            decimal sPrice;
            sPrice = 0;
            sPLU = View.GetRowCellValue(e.Item.RowHandle, View.Columns["PLU Code"]).ToString();
            sPrice = Convert.ToDecimal(View.GetRowCellValue(e.Item.RowHandle, View.Columns["Price"]));
            sDescription = View.GetRowCellValue(e.Item.RowHandle, View.Columns["Product Name"]).ToString();

            if (sPLU != string.Empty)
            {
                // With ZEROSALES "1" only a positive price is accepted, and "0" accepts any price.
                // For any other setting, every double-click shows the error.
                if ((ZEROSALES == "1" && sPrice > 0) || ZEROSALES == "0")
                {
                    GoBarcodeScan1(sPLU, 1, sPrice, sDescription);
                }
                else
                    XtraMessageBox.Show("Unit Price Should be Greater Than Zero", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void PanelPayment_VisibleChanged(object sender, EventArgs e)
        {
            // While the payment panel is visible, customer, salesperson, item entry and the
            // product grids are disabled, and they are re-enabled when it hides.
            groupCustomer.Enabled = groupSalesperson.Enabled = txtItemCode.Enabled = gridGroup.Enabled = gridPriceList.Enabled = gridControl2.Enabled = !PanelPayment.Visible;
        }

        private void txtPaid_EditValueChanged(object sender, EventArgs e)
        {
            // The balance is cleared first, so blank or unparsable input leaves it empty.
            txtBalance.Text = "";
            try
            {
                if (txtPaid.Text != "" && _TOTAL != "")
                {
                    // The change due is paid minus (total plus rounding). For example, paid 50,
                    // total 42.35 and _RND 0.05 give 50 − 42.40 = 7.60, shown as "7.60".
                    // Underpayment shows a negative value.
                    decimal balance = Convert.ToDecimal(txtPaid.Text) - (Convert.ToDecimal(_TOTAL) + _RND);
                    txtBalance.Text = string.Format("{0:##,#0.00}", balance);
                }
            }
            catch
            {
                MessageBox.Show("Error");
            }
        }
    }
}
