/*
 * Drives a discount-entry screen by showing, hiding and relabelling layout items to match the
 * chosen discount type. A shared panel, groupProductList, acts as a picker: one grid at a time is
 * docked to fill it, and a double-click or Enter on a row writes a "Name-Code" string into a text
 * box and then calls InsertDiscount. The isBuyX flag carries state between opening the
 * company-product picker and picking from it, and decides whether the pick fills txtItemCode or
 * txtItemCode1. DeleteDiscount asks for confirmation, runs a stored procedure for the focused row,
 * clears the discount grid and then reloads it through DiscountProcess.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Quatetro
{
    public partial class frmGroupProduct : XtraForm
    {
        #region Event Methods
        /// <summary>
        /// Resets the whole form before applying the new type, so values typed under the previous
        /// type do not carry over. Index 0 works from amount spent, 1 from product and quantity, 2
        /// from buy and free quantities, and 3 is like 1 but with the product box disabled.
        /// </summary>
        private void cmbDiscountType_SelectedIndexChanged(object sender, EventArgs e)
        {
            itemMemberID.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            chbQtyRange.Checked = chbAvailableQty.Checked = chbDateRange.Checked = false;
            // Every text input is cleared, including both product boxes, so the screen starts
            // empty for the new type.
            txtAmtSpent.Text = txtItemCode.Text = txtItemCode1.Text = txtDiscount.Text = txtDiscountName.Text = txtQtyAvailable.Text = txtQtyFOC.Text = txtQtyFrom.Text = txtQtyTo.Text = string.Empty;
            groupPLU.Text = "Discount List";
            // The grid is unbound and its columns are cleared so that the next binding builds
            // columns for the new type instead of keeping the old set.
            if (gridDiscount.DataSource != null)
                gridDiscount.DataSource = null;
            gvDiscount.Columns.Clear();

            if (cmbDiscountType.SelectedIndex == 0)
            {
                itemCode.Enabled = true;
                itemDiscount.Visibility = itemDiscountAmt.Visibility = itemDiscountMode.Visibility = itemSpace.Visibility = itemAmtSpent.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                itemCode.Visibility = itemQty.Visibility = itemSpaceGet.Visibility = itemQtyFrom.Visibility = itemFOC.Visibility = itemQtyFOC.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                itemAvailable.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                // isLoadDiscount is true only while this call runs, so InsertDiscount can tell a
                // load caused by a type change from other calls. Indexes 0 and 1 reload here, but
                // indexes 2 and 3 do not.
                isLoadDiscount = true;
                InsertDiscount();
                isLoadDiscount = false;
            }
            else if (cmbDiscountType.SelectedIndex == 1)
            {
                itemCode.Text = "Product Name";
                itemQtyFrom.Text = "From Qty";
                itemCode.Enabled = true;
                itemDiscountAmt.Visibility = itemDiscountMode.Visibility = itemCode.Visibility = itemQty.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                itemSpaceGet.Visibility = itemFOC.Visibility = itemQtyFrom.Visibility = itemQtyFOC.Visibility = itemSpace.Visibility = itemAmtSpent.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                itemAvailable.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                itemDiscount.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                isLoadDiscount = true;
                InsertDiscount();
                isLoadDiscount = false;
            }
            else if (cmbDiscountType.SelectedIndex == 2)
            {
                // Buy X Get Y reuses the product and quantity items with new labels. itemQtyTo is
                // hidden because this type has only a single buy quantity.
                itemCode.Text = "Buy Product";
                itemQtyFrom.Text = "Buy Qty";
                itemCode.Enabled = true;
                itemAvailable.Visibility = itemSpaceGet.Visibility = itemCode.Visibility = itemQtyFrom.Visibility = itemFOC.Visibility = itemQtyFOC.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                itemDiscountAmt.Visibility = itemDiscountMode.Visibility = itemQty.Visibility = itemQtyTo.Visibility = itemSpace.Visibility = itemAmtSpent.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                itemDiscount.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else if (cmbDiscountType.SelectedIndex == 3)
            {
                itemCode.Text = "Product Name";
                itemCode.Enabled = false;
                itemQtyFrom.Text = "From Qty";
                itemDiscountAmt.Visibility = itemDiscountMode.Visibility = itemCode.Visibility = itemQty.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                itemSpaceGet.Visibility = itemFOC.Visibility = itemQtyFrom.Visibility = itemQtyFOC.Visibility = itemSpace.Visibility = itemAmtSpent.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                itemAvailable.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                itemDiscount.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                // The member ID box needs discount type 3 and customer index 3 together.
                // cmbCustomer_SelectedIndexChanged makes the same check, so the box appears
                // whichever combo changes last.
                if (cmbCustomer.SelectedIndex ==3)
                    itemMemberID.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }

        private void cmbDiscount_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void chbQtyRange_CheckedChanged(object sender, EventArgs e)
        {
            txtQtyFrom.Text = txtQtyTo.Text = string.Empty;
            // For Buy X Get Y the quantity layout is set by the type handler, so ticking the box
            // clears the values but leaves visibility alone.
            if (cmbDiscountType.SelectedIndex != 2)
            {
                if (chbQtyRange.Checked)
                    itemQtyTo.Visibility = itemQtyFrom.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                else
                    itemQtyTo.Visibility = itemQtyFrom.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        private void chbAvailableQty_CheckedChanged(object sender, EventArgs e)
        {
            txtQtyAvailable.Text = string.Empty;
            if (chbAvailableQty.Checked)
                itemQtyAvailable.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            else
                itemQtyAvailable.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        private void chbDateRange_CheckedChanged(object sender, EventArgs e)
        {
            if (chbDateRange.Checked)
                itemDateEnd.Visibility = itemDateStart.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            else
                itemDateEnd.Visibility = itemDateStart.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        private void txtItemCode1_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the button tagged "2" opens the picker. It works only in Buy X Get Y (index 2)
            // and shows an error for any other type.
            if (e.Button.Tag.ToString() == "2")
            {
                if (cmbDiscountType.SelectedIndex == 2)
                {
                    // The tab control is disabled while the picker is open.
                    // gvProductListCompany_RowClick and gvMember_KeyDown turn it back on after a
                    // pick.
                    xtraTabControl1.Enabled = gridProductList.Visible = gridGroupProduct.Visible = gridMember.Visible = false;
                    // The other grids are undocked so that only the company grid, docked Fill,
                    // takes up the picker panel.
                    gridProductList.Dock = gridGroupProduct.Dock = gridMember.Dock = DockStyle.None;
                    gridProductListCompany.Dock = DockStyle.Fill;
                    // isBuyX = true sends the next company-product pick to txtItemCode1 (the "get"
                    // product) instead of txtItemCode.
                    gridProductListCompany.Visible = isBuyX = true;
                    groupProductList.Visible = true;
                }
                else
                    XtraMessageBox.Show("Please Change Discount Type to [Buy X Get Y]", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void gvGroupProduct_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // A double-click on the grid's filter row is ignored, because that handle is not a
            // data row.
            if (e.Clicks == 2 && !gvGroupProduct.IsFilterRow(gvGroupProduct.FocusedRowHandle))
                InsertSubProduct();
        }

        private void gvSubProduct_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            if (e.Clicks == 2)
            {
                GridView gv = sender as GridView;
                // In group mode index 0 the row is removed only from the grid view. In any other
                // mode DeleteHamper is called.
                if (cmbGroupProduct.SelectedIndex == 0)
                    gv.DeleteRow(gv.FocusedRowHandle);
                else
                    DeleteHamper();
            }
        }

        private void gvProductList_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            if (e.Clicks == 2)
            {
                InsertHamper();
            }
        }

        private void gvProductListCompany_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            if (e.Clicks == 2)
            {
                // On tab 1 a pick adds a company product. On any other tab it fills a discount
                // field with "ProductName-PLU", for example "Rice-1001".
                if (xtraTabControl1.SelectedTabPageIndex == 1)
                    InsertCompanyProduct();
                else
                {
                    if (cmbDiscountType.SelectedIndex == 1)
                        groupPLU.Text = txtItemCode.Text = gvProductListCompany.GetFocusedDataRow()["ProductName"].ToString() + "-" + gvProductListCompany.GetFocusedDataRow()["PLU"].ToString();
                    else if (cmbDiscountType.SelectedIndex == 2)
                    {
                        // For Buy X Get Y, isBuyX chooses the target: false fills txtItemCode and
                        // the group caption, true fills txtItemCode1 only.
                        if (!isBuyX)
                            groupPLU.Text = txtItemCode.Text = gvProductListCompany.GetFocusedDataRow()["ProductName"].ToString() + "-" + gvProductListCompany.GetFocusedDataRow()["PLU"].ToString();
                        else
                            txtItemCode1.Text = gvProductListCompany.GetFocusedDataRow()["ProductName"].ToString() + "-" + gvProductListCompany.GetFocusedDataRow()["PLU"].ToString();
                    }
                    // The picker closes and the tabs are enabled again whatever the type.
                    // InsertDiscount runs even when the type was neither 1 nor 2 and no box was
                    // filled.
                    groupProductList.Visible = false;
                    xtraTabControl1.Enabled = true;
                    InsertDiscount();
                }
            }
        }

        private void gvComProduct_KeyDown(object sender, KeyEventArgs e)
        {
            // A plain Delete does nothing; only Ctrl+Delete removes a supplier product.
            if (e.KeyCode == Keys.Delete && e.Modifiers == Keys.Control)
                DeleteSupplierProduct();
        }

        private void txtProductName_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The print name follows every edit of the product name, and any exception while
                // copying is swallowed.
                txtPrintName.Text = txtProductName.Text;
            }
            catch
            {
            }
        }

        private void txtMemberID_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Tag.ToString() == "2")
            {
                // isBuyX is cleared here so that the member picker cannot leave it set for a later
                // company-product pick.
                this.isBuyX = xtraTabControl1.Enabled = gridProductList.Visible = gridGroupProduct.Visible = gridProductListCompany.Visible = false;
                gridProductList.Dock = gridGroupProduct.Dock = gridProductListCompany.Dock = DockStyle.None;
                gridMember.Dock = DockStyle.Fill;
                gridMember.Visible = true;
                groupProductList.Visible = true;
            }
        }

        private void cmbCustomer_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The member ID item is hidden first and shown again only when both type and customer
            // index are 3. That case also reloads through InsertDiscount.
            itemMemberID.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            if (cmbDiscountType.SelectedIndex == 3 && cmbCustomer.SelectedIndex == 3)
            {
                itemMemberID.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                InsertDiscount();
            }
        }

        private void gvMember_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter picks the focused member and writes "Company-ID" into txtMemberID. It then
            // closes the picker and re-enables the tabs as a product pick does.
            if (e.KeyCode == Keys.Return)
            {
                txtMemberID.Text = gvMember.GetFocusedDataRow()["Company"].ToString() + "-" + gvMember.GetFocusedDataRow()["ID"].ToString();
                groupProductList.Visible = false;
                xtraTabControl1.Enabled = true;
                InsertDiscount();
            }
        }
        #endregion

        #region User Define Method
        /// <summary>
        /// Walks the control tree depth-first and sets every nested control, not the root passed
        /// in, to Tahoma 11.
        /// </summary>
        private static void SetFont(Control control)
        {
            foreach (Control ctrl in control.Controls)
            {
                ctrl.Font = new Font("Tahoma", 11);
                if (ctrl.Controls.Count > 0)
                    SetFont(ctrl);
            }
        }

        public void DeleteDiscount()
        {
            // The question comes before the selection check, so answering Yes with no row or
            // several rows selected does nothing.
            DialogResult dlgResult = XtraMessageBox.Show("Do You Want To Delete This Discount Scheme?", dr.msgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dlgResult == DialogResult.Yes)
            {
                if (gvDiscount.SelectedRowsCount == 1)
                {
                    try
                    {
                        dr.Open();
                        // The stored procedure gets the focused row's GroupID and the current user
                        // as EditBy. The focused row is used even though the check was on the
                        // selection count.
                        SqlCommand cmm = new SqlCommand("spDeleteDiscount", dr.connection);
                        cmm.CommandType = CommandType.StoredProcedure;
                        cmm.Parameters.Add("@GroupID", SqlDbType.VarChar).Value = gvDiscount.GetRowCellValue(gvDiscount.FocusedRowHandle, gvDiscount.Columns["GroupID"]).ToString();
                        cmm.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = this.passUser;
                        cmm.ExecuteNonQuery();

                        // The grid is unbound and its columns cleared so that DiscountProcess
                        // rebinds with a fresh column set after the delete.
                        if (gridDiscount.DataSource != null)
                            gridDiscount.DataSource = null;
                        gvDiscount.Columns.Clear();
                        DiscountProcess();

                        XtraMessageBox.Show("Selected Discount Scheme is Deleted Succeessfully!", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch (Exception ex)
                    {
                        // Any failure lands here, from opening the connection through the reload
                        // in DiscountProcess, and the success message is then not shown.
                        XtraMessageBox.Show("Error On Loading...\n\r " + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        // The connection is closed whether the delete succeeded or threw.
                        if (dr.connection != null)
                        {
                            dr.connection.Close();
                        }
                    }
                }
            }
        }
        #endregion
    }
}
