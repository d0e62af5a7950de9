/*
 * Handles the events of a form that builds grouped products on three tabs: main products with
 * their sub-products or hampers, products linked to a supplier company, and discounts. Two
 * selectors drive most branches: cmbGroupProduct picks basic grouping (index 0) or hamper grouping
 * (index 1), and the selected tab page picks which save, insert and delete routines run. Add
 * actions disable the tab control and show a pick list in groupProductList; F9 or a header button
 * closes it again. Database work in the handlers runs after dr.Open and closes dr.connection in a
 * finally block. Shared flags such as isLoad, isLoadHamper, isBuyX and isSYNC change how later
 * handlers act.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010;

namespace Quatetro
{
    public partial class frmGroupProduct : DevExpress.XtraEditors.XtraForm
    {
        #region User Function
        //HAMPER PRODUCT LIST
        public void HamperList()
        {

            // Clearing both data sources and then the columns lets each grid build new columns
            // from the next result set, so columns from an earlier result do not remain.
            if (gridProductList.DataSource != null)
                gridProductList.DataSource = null;
            if (gridGroupProduct.DataSource != null)
                gridGroupProduct.DataSource = null;
            gvProductList.Columns.Clear();
            gvGroupProduct.Columns.Clear();
            // spProductListHamper returns two result sets. Table 0 fills gridGroupProduct and
            // table 1 fills gridProductList, and the code reads both by position.
            SqlDataAdapter adp = new SqlDataAdapter("spProductListHamper", dr.connection);
            adp.SelectCommand.CommandType = CommandType.StoredProcedure;
            DataSet ds = new DataSet();
            adp.Fill(ds, "spProductListHamper");
            if (ds.Tables[0].Rows.Count > 0)
            {
                gridGroupProduct.DataSource = ds.Tables[0].DefaultView;
                // In the chained assignment all four columns get AllowEdit = false. Table 0 must
                // contain the columns PLU, Product Name, Qty Per Pack, Barcode and Main Product,
                // because each is looked up by name.
                gvGroupProduct.Columns["PLU"].OptionsColumn.AllowEdit = gvGroupProduct.Columns["Product Name"].OptionsColumn.AllowEdit = 
                gvGroupProduct.Columns["Qty Per Pack"].OptionsColumn.AllowEdit = gvGroupProduct.Columns["Barcode"].OptionsColumn.AllowEdit = false;

                gvGroupProduct.OptionsBehavior.ReadOnly = true;
                gvGroupProduct.Columns["Qty Per Pack"].DisplayFormat.FormatType = FormatType.Numeric;
                // With this format 1234.5 shows as "1,234.5" and 12 shows as "12", so trailing
                // zero decimals are hidden.
                gvGroupProduct.Columns["Qty Per Pack"].DisplayFormat.FormatString = "#,##0.##";


                // Rows are grouped under their main product and every group is expanded, so each
                // main product heads a list of its members.
                gvGroupProduct.Columns["Main Product"].Group();
                gvGroupProduct.ExpandAllGroups();
                // Columns are best-fitted only when the primary screen is wider than 1024 pixels;
                // on narrower screens the default widths stay.
                if(Screen.PrimaryScreen.Bounds.Width>1024)
                    gvGroupProduct.BestFitColumns();
            }
            // Tables[1] is read even when table 0 had no rows, so the procedure must return the
            // second result set.
            if (ds.Tables[1].Rows.Count > 0)
            {
                gridProductList.DataSource = ds.Tables[1].DefaultView;
                gvProductList.OptionsBehavior.ReadOnly = true;
                if (Screen.PrimaryScreen.Bounds.Width > 1024)
                    gvProductList.BestFitColumns();
            }           

        }

        //GROUP BISIC COMBINE PRODUCT
        public void GroupProduct(string groupType)
        {
            // Clearing the sub-product grid and the main-product combo first keeps rows of the
            // previously chosen group type from showing under the new one.
            if (gridSubProduct.DataSource != null)
                gridSubProduct.DataSource = null;
            gvSubProduct.Columns.Clear();
            cmbMainProduct.Properties.Items.Clear();
            cmbMainProduct.Text = string.Empty;
            // ExecuteReader needs an open connection. Every caller in this form runs this method
            // after dr.Open and inside a block that closes dr.connection.
            SqlCommand cmd = dr.connection.CreateCommand();
            cmd.CommandText = "EXEC spGroupProduct @GroupType";
            // groupType is the group combo index as text, so "0" asks for basic groups and "1" for
            // hampers.
            cmd.Parameters.Add("@GroupType", SqlDbType.Char).Value = groupType;
            subReader = cmd.ExecuteReader();

            if (subReader != null)
            {
                // Each row adds the value of its first column as one main-product item, in the
                // order the procedure returns them.
                while (subReader.Read())
                {
                    cmbMainProduct.Properties.Items.Add(subReader[0]);
                }
            }
            // subReader is a form field, so it is closed here to leave the connection free for the
            // next command.
            if (subReader != null)
            {
                subReader.Close();
            }
        }

        #endregion

        private void tileBar_SelectedItemChanged(object sender, TileItemEventArgs e)
        {

        }

        private void eployeesTileBarItem_ItemClick(object sender, TileItemEventArgs e)
        {
            MessageBox.Show("EMP");
        }

        private void customersTileBarItem_ItemClick(object sender, TileItemEventArgs e)
        {
            MessageBox.Show("CUST");
        }

        /// <summary>
        /// The header button is chosen by its caption text, so renaming a button caption stops its
        /// branch from running. Each click hides the member grid first.
        /// </summary>
        private void groupSubProduct_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            gridMember.Visible = false;
            // Same panel switch as F1 on the first tab: basic grouping picks from gridGroupProduct
            // and hamper grouping picks from gridProductList, each docked to fill the pick panel.
            if (e.Button.Properties.Caption == "Add [F1]")
            {
               
                gridProductListCompany.Dock = DockStyle.None;
                xtraTabControl1.Enabled = gridProductListCompany.Visible = false;
                if (cmbGroupProduct.SelectedIndex == 0)
                {
                    gridProductList.Visible = false;
                    gridProductList.Dock = DockStyle.None;
                    gridGroupProduct.Dock = DockStyle.Fill;
                    gridGroupProduct.Visible = true;
                }
                else
                {
                    gridGroupProduct.Visible = false;
                    gridGroupProduct.Dock = DockStyle.None;
                     gridProductList.Dock = DockStyle.Fill;
                     gridProductList.Visible = true;
                }                
                groupProductList.Visible = true;
            }
            else if (e.Button.Properties.Caption == "Save [F2]")
            {
                // The save routine depends on VersionNo, which frmGroupProduct_Load reads through
                // dr.VersionInfo; only the one exact string compared here uses
                // SaveGroupProductLatest.
                if(VersionNo=="24.08")
                    SaveGroupProductLatest();
                else
                    SaveGroupProduct();                
            }
            else if (e.Button.Properties.Caption == "Delete [Ctrl+Del]")
            {
                // In basic mode the focused sub-product row is removed from the grid only; in
                // hamper mode DeleteHamper does the removal.
                if (cmbGroupProduct.SelectedIndex == 0)
                    gvSubProduct.DeleteRow(gvSubProduct.FocusedRowHandle);
                else
                {
                    DeleteHamper();
                }
            }
            else if (e.Button.Properties.Caption == "New Hamper [F3]")
            {
                // Disabling the tab control while the hamper panel is open keeps the user on this
                // tab until F9 or the panel's header button enables it again.
                groupHamper.Visible = true;
                xtraTabControl1.Enabled = false;
            }

        }

        /// <summary>
        /// Form-wide shortcuts: F1 add, F2 save, F3 new hamper, F9 close panel, F6 save discount
        /// and F5 reload. The branch for each key depends on the selected tab page.
        /// </summary>
        private void frmGroupProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)//ADD
            {
                // On tab 0 the pick grid depends on cmbGroupProduct; tabs 1 and 2 both pick from
                // gridProductListCompany.
                if (xtraTabControl1.SelectedTabPageIndex == 0)
                {
                    gridProductListCompany.Dock = DockStyle.None;
                    xtraTabControl1.Enabled= gridProductListCompany.Visible = false;                  
                        if (cmbGroupProduct.SelectedIndex == 0)
                        {
                            gridProductList.Visible = false;
                            gridProductList.Dock = DockStyle.None;
                            gridGroupProduct.Dock = DockStyle.Fill;
                            gridGroupProduct.Visible = true;
                        }
                        else
                        {
                            gridGroupProduct.Visible = false;
                            gridGroupProduct.Dock = DockStyle.None;
                            gridProductList.Dock = DockStyle.Fill;
                            gridProductList.Visible = true;
                    }
                        groupProductList.Visible = true;                    
                }
                else if (xtraTabControl1.SelectedTabPageIndex == 1)
                {
                    xtraTabControl1.Enabled = gridProductList.Visible = gridGroupProduct.Visible = false;
                    gridGroupProduct.Dock = gridProductList.Dock = DockStyle.None;
                    gridProductListCompany.Dock = DockStyle.Fill;
                    gridProductListCompany.Visible = true;
                    groupProductList.Visible = true;
                }
                else if (xtraTabControl1.SelectedTabPageIndex == 2)
                {
                    xtraTabControl1.Enabled = gridProductList.Visible = gridGroupProduct.Visible = false;
                                       
                    gridGroupProduct.Dock = gridProductList.Dock = DockStyle.None;
                    gridProductListCompany.Dock = DockStyle.Fill;
                    gridProductListCompany.Visible = true;
                    groupProductList.Visible = true;
                }
            }
            else if(e.KeyCode == Keys.F2)//SAVE
            {
                if (xtraTabControl1.SelectedTabPageIndex == 0)
                {
                    // While the hamper panel is open, F2 saves it through AddProduct rather than
                    // saving the product group.
                    if(groupHamper.Visible)
                        AddProduct();
                    else
                    {
                        if (VersionNo == "24.08")
                            SaveGroupProductLatest();
                        else
                            SaveGroupProduct();       
                    }
                }
                else if (xtraTabControl1.SelectedTabPageIndex == 1)
                {
                    SaveSupplierProduct(); 
                }
                else if(xtraTabControl1.SelectedTabPageIndex == 2)
                {
                }
                
            }
            else if (e.KeyCode == Keys.F3)//NEW HAMPER
            {
                // A new hamper is only allowed on the first tab in hamper mode, which is
                // cmbGroupProduct index 1.
                if (xtraTabControl1.SelectedTabPageIndex == 0 && cmbGroupProduct.SelectedIndex==1)
                {
                    groupHamper.Visible = true;
                    xtraTabControl1.Enabled = false;
                }               
            }
            else if (e.KeyCode == Keys.F9)
            {
                // F9 closes the pick list if it is open; otherwise it closes the hamper panel. In
                // both cases it enables the tab control again.
                if (groupProductList.Visible)
                    groupProductList.Visible = false;
                else
                    groupHamper.Visible = false;                
                xtraTabControl1.Enabled = true;
            }
            else if (xtraTabControl1.SelectedTabPageIndex == 2 && e.KeyCode == Keys.F6)//SAVE DISCOUNT
            {
                SaveDiscount();
            }
            else if (e.KeyCode == Keys.F5)//RELOAD
            {
                try
                {
                    // isLoad stays true during the reload so cmbGroupProduct_SelectedIndexChanged
                    // does not run a second query while the lists are rebuilt.
                    isLoad = true;
                    dr.Open();
                    // The chained assignment sets all three combos to -1. Their
                    // SelectedIndexChanged handlers check for -1 and do nothing, so no product
                    // lists load during the reset.
                    cmbCompany.SelectedIndex= cmbCustomer.SelectedIndex = cmbMainProduct.SelectedIndex = -1;
                    // The main-product list is reloaded for the current group type, and the
                    // supplier, group, unit and tax-code lists are filled again.
                    GroupProduct(cmbGroupProduct.SelectedIndex.ToString());
                    dr.GroupMember(cmbCompany, "Supplier", "Name");
                    dr.Group(cmbGroup, "Product");
                    dr.Group(cmbUnit, "Unit");
                    dr.GroupTaxCode(cmbTaxCode1);
                    ProductList();
                    isLoad = false;
                }
                catch (Exception es)
                {
                    XtraMessageBox.Show("Error On Loading...\n\r " + es.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error); 
                }
                finally
                {
                    if (dr.connection != null) { dr.connection.Close(); }
                }
            }
        }

        /// <summary>
        /// Buttons are matched by caption as on the sub-product panel; Add always uses the company
        /// product grid as the pick list.
        /// </summary>
        private void groupSupplier_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            gridMember.Visible = false;
            if (e.Button.Properties.Caption == "Add [F1]")
            {
                xtraTabControl1.Enabled = gridProductList.Visible =  gridGroupProduct.Visible = false;
                gridGroupProduct.Dock = gridProductList.Dock = DockStyle.None;
                gridProductListCompany.Dock = DockStyle.Fill;
                gridProductListCompany.Visible = true;
                groupProductList.Visible = true;
            }
            else if (e.Button.Properties.Caption == "Save [F2]")
            {
                SaveSupplierProduct();
            }
            else if (e.Button.Properties.Caption == "Delete [Ctrl+Del]")
            {
                DeleteSupplierProduct();

            } 
        }

        /// <summary>
        /// Sub-products load only when a main product is chosen. In basic mode they always load
        /// after dr.Open, inside a block that closes the connection.
        /// </summary>
        private void cmbMainProduct_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbMainProduct.SelectedIndex!=-1 && cmbGroupProduct.SelectedIndex==0)
            {
                try
                {
                    dr.Open();
                    SubProductList();
                }
                catch (Exception es)
                {
                    XtraMessageBox.Show("Error On Loading...\n\r " + es.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    if (dr.connection != null) { dr.connection.Close(); }
                }
            }
            else if (cmbMainProduct.SelectedIndex != -1 && cmbGroupProduct.SelectedIndex == 1)
            {
                // When isLoadHamper is set, SubProductList runs without the dr.Open and close
                // wrapper, so it uses dr.connection in whatever state it is already in and leaves
                // it that way.
                if (!isLoadHamper)
                {
                    try
                    {
                        dr.Open();
                        SubProductList();
                    }
                    catch (Exception es)
                    {
                        XtraMessageBox.Show("Error On Loading...\n\r " + es.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        if (dr.connection != null) { dr.connection.Close(); }
                    }
                }
                else
                    SubProductList();
            }
        }

        private void cmbCompany_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A cleared selection (-1), such as the F5 reset, loads nothing.
            if (cmbCompany.SelectedIndex != -1)
            {
                try
                {
                    dr.Open();
                    CompanyProductList();                    
                }
                catch (Exception es)
                {
                    XtraMessageBox.Show("Error On Loading...\n\r " + es.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error); 
                }
                finally
                {
                    if (dr.connection != null) { dr.connection.Close(); }
                }
            }
        }

        private void frmGroupProduct_Load(object sender, EventArgs e)
        {
            
            try
            {
                // isLoad blocks cmbGroupProduct_SelectedIndexChanged from querying while combos
                // are filled during load.
                isLoad = true;
                dr.Open();
                // spSyncModeFilter, given the table name "Product", decides whether this page is
                // editable here. The first cell of table 0 is a flag, and only when that flag is
                // true does the first cell of table 1 decide the final value.
                SqlDataAdapter adpm = new SqlDataAdapter("spSyncModeFilter", dr.connection);
                adpm.SelectCommand.CommandType = CommandType.StoredProcedure;
                adpm.SelectCommand.Parameters.Add("@NameTable", SqlDbType.NVarChar).Value = "Product";
                DataSet dsm = new DataSet();
                adpm.Fill(dsm, "spSyncModeFilter");
                if (dsm.Tables[0].Rows.Count > 0)
                {
                    isSYNC = Convert.ToBoolean(dsm.Tables[0].Rows[0][0]);
                    if (isSYNC)
                    {
                        // If the flag is true but table 1 has no rows, isSYNC becomes false and
                        // the page loads normally.
                        if (dsm.Tables[1].Rows.Count > 0)
                            isSYNC = Convert.ToBoolean(dsm.Tables[1].Rows[0][0]);
                        else
                            isSYNC = false;
                    }                 
                }
                // Only when isSYNC ends up false does the form load any data; otherwise it becomes
                // read only and shows a message.
                if (!isSYNC)
                {
                    DataSet dset = new DataSet();
                    dset = dr.Setting(false);
                    if (dset.Tables[0].Rows.Count > 0)
                    {
                        // The country comes from column 4 of the first settings row, trimmed and
                        // upper-cased, so a stored " india " becomes "INDIA" and matches below.
                        // Column 9 gives _LENGTHMEMBERID.
                        COUNTRY = dset.Tables[0].Rows[0][4].ToString().Trim().ToUpper();
                        _LENGTHMEMBERID = Convert.ToInt32(dset.Tables[0].Rows[0][9]);                   
                    }
                    VersionNo = dr.VersionInfo(); 


                    // GroupProduct is called before dr.GroupMember and the other list loads. All
                    // of them run on the connection opened above.
                    GroupProduct(cmbGroupProduct.SelectedIndex.ToString());
                    dr.GroupMember(cmbCompany, "Supplier", "Name");

                        // India relabels the tax field and shows MRP; Malaysia hides the tax and
                        // MRP fields; for any other country neither branch changes the layout.
                        if (COUNTRY == "INDIA")
                        {
                            lblGST.Text = "GST(%)";
                            txtMRP.Visible = true;
                        }
                        else if (COUNTRY == "MALAYSIA")
                        {
                            lblGST.Visible = txtCGST.Visible = txtSGST.Visible = cmbTaxCode1.Visible = txtMRP.Visible = false;
                        }
                    dr.Group(cmbGroup, "Product");
                    dr.Group(cmbUnit, "Unit");
                    dr.GroupTaxCode(cmbTaxCode1);
                    ProductList();

                    dr.MemberList(gridMember, gvMember, "Company");
                    gvMember.OptionsBehavior.ReadOnly = true;
                    // isLoad is cleared only after every list is filled, so group-type changes
                    // made by the user from now on reload the main products.
                    isLoad = false;
                }
                else
                {
                    // In sync mode the title gains " [Read Only]" and none of the lists are
                    // filled.
                    this.Text = this.Text + " [Read Only]";
                    XtraMessageBox.Show("This Page is Only Accessible On Cloud ", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception es)
            {
                XtraMessageBox.Show("Error On Loading...\n\r " + es.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (dr.connection != null) { dr.connection.Close(); }
            }           
            
        }

        /// <summary>
        /// Any header button on the pick panel closes it and the member grid, and enables the tabs
        /// again.
        /// </summary>
        private void groupProductList_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            groupProductList.Visible = gridMember.Visible = false;
            xtraTabControl1.Enabled = true;
        }

        private void cmbGroupProduct_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isLoad)
            {
                // The first header button on the sub-product panel, which is the hamper button, is
                // shown only in hamper mode; LayoutChanged redraws the header so the shown button
                // appears.
                if (cmbGroupProduct.SelectedIndex == 1)
                {
                    groupSubProduct.CustomHeaderButtons[0].Properties.Visible = true;
                    groupSubProduct.LayoutChanged();
                }
                else
                    groupSubProduct.CustomHeaderButtons[0].Properties.Visible = false;
                // Skipped while isLoad is true; otherwise the main-product list is reloaded for
                // the new group type.
                try
                {
                    dr.Open();
                    GroupProduct(cmbGroupProduct.SelectedIndex.ToString());
                }
                catch (Exception es)
                {
                    XtraMessageBox.Show("Error On Loading...\n\r " + es.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    if (dr.connection != null) { dr.connection.Close(); }
                }
            }
        }

        private void gvGroupProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter on the auto-filter row is ignored, so typing a filter and pressing Enter
                // does not insert a sub-product.
                if (!gvGroupProduct.IsFilterRow(gvGroupProduct.FocusedRowHandle))
                    InsertSubProduct();
            }
        }

        private void gvSubProduct_KeyDown(object sender, KeyEventArgs e)
        {
            // Modifiers must equal Control exactly, so Ctrl+Shift+Del does not delete. Basic mode
            // removes the grid row; hamper mode calls DeleteHamper.
            if (e.KeyCode == Keys.Delete && e.Modifiers == Keys.Control)
            {
                GridView view = sender as GridView;
                if (cmbGroupProduct.SelectedIndex == 0)
                    view.DeleteRow(view.FocusedRowHandle);
                else
                    DeleteHamper();
            }
        }

        private void gvSubProduct_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // The column is matched by its caption "Profit[%]". A positive value entered on a row
            // whose isAutoPrice is false sets that row's ProfitPercent cell to 0.
            if (e.Column.Caption == "Profit[%]")
            {
                if ((e.Value).ToString() != string.Empty)
                {
                    // For example, entering 15 on a row with isAutoPrice false writes 0 to
                    // ProfitPercent; entering 0 or a negative value changes nothing.
                    if (Convert.ToDecimal(e.Value) > 0)
                    {
                        bool y = Convert.ToBoolean(gvSubProduct.GetRowCellValue(e.RowHandle, gvSubProduct.Columns["isAutoPrice"]));
                        if (!y)
                        {
                            decimal prcp = 0;
                            gvSubProduct.SetRowCellValue(e.RowHandle, gvSubProduct.Columns["ProfitPercent"], prcp);
                            // PostEditor commits the active editor's value to the row.
                            gvSubProduct.PostEditor();
                        }
                    }
                }
            }
        }

        private void btnHamper_Click(object sender, EventArgs e)
        {
            AddProduct();
        }

        private void groupHamper_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            groupHamper.Visible = false;
            xtraTabControl1.Enabled = true;
        }

        /// <summary>
        /// Enter on the hamper pick list adds the focused product through InsertHamper, with no
        /// filter-row check.
        /// </summary>
        private void gvProductList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                InsertHamper();
            }            
        }

        private void gvCompanyProduct_ValidateRow(object sender, ValidateRowEventArgs e)
        {
        }

        private void gvProductListCompany_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // On the supplier tab Enter links the focused product to the company. On any other
                // tab it picks the product for a discount.
                if (xtraTabControl1.SelectedTabPageIndex == 1)
                    InsertCompanyProduct();
                else
                {
                    // With no focused data row nothing happens and the pick list stays open.
                    if (((GridView)gvProductListCompany).GetFocusedDataRow() == null)
                        return;
                    // The picked item is shown as ProductName, a dash and PLU; a product "Rice"
                    // with PLU 501 becomes "Rice-501".
                    if (cmbDiscountType.SelectedIndex == 1)
                    {

                        txtItemCode.Text = ((GridView)gvProductListCompany).GetFocusedDataRow()["ProductName"].ToString() + "-" + ((GridView)gvProductListCompany).GetFocusedDataRow()["PLU"].ToString();
                        groupPLU.Text = txtItemCode.Text;
                    }
                    else if (cmbDiscountType.SelectedIndex == 2)
                    {
                        // For discount type 2, isBuyX selects the target field: false fills the
                        // main item code and the groupPLU caption, and true fills txtItemCode1
                        // only.
                        if (!isBuyX)
                        {
                            txtItemCode.Text = ((GridView)gvProductListCompany).GetFocusedDataRow()["ProductName"].ToString() + "-" + ((GridView)gvProductListCompany).GetFocusedDataRow()["PLU"].ToString();
                            groupPLU.Text = txtItemCode.Text;
                        }
                        else
                            txtItemCode1.Text = ((GridView)gvProductListCompany).GetFocusedDataRow()["ProductName"].ToString() + "-" + ((GridView)gvProductListCompany).GetFocusedDataRow()["PLU"].ToString();
                    }
                    // The pick list closes and InsertDiscount runs for every discount type,
                    // including types that set no item code above.
                    groupProductList.Visible = false;
                    xtraTabControl1.Enabled = true;
                    InsertDiscount();
                }
            }
        }

        private void btnProductList_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }

        private void btnSaveDiscount_Click(object sender, EventArgs e)
        {
            SaveDiscount();
        }

        private void btnClearDiscount_Click(object sender, EventArgs e)
        {
           
        }

        private void txtItemCode_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the editor button tagged "2" opens the product pick list.
            if (e.Button.Tag.ToString() == "2")
            {
                if (cmbDiscountType.SelectedIndex == 1 || cmbDiscountType.SelectedIndex == 2)
                {
                    // The chained assignment also sets isBuyX to false, so the next product picked
                    // with Enter fills txtItemCode and not txtItemCode1.
                    isBuyX = xtraTabControl1.Enabled= gridProductList.Visible = gridGroupProduct.Visible = gridMember.Visible = false;
                    gridProductList.Dock = gridMember.Dock = gridGroupProduct.Dock = DockStyle.None;
                    gridProductListCompany.Dock = DockStyle.Fill;
                    gridProductListCompany.Visible = true;
                    groupProductList.Visible = true;
                }
                else
                    XtraMessageBox.Show("Please Change Discount Type to [Specific Product]", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void groupPLU_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            // Only the button captioned "Delete" acts, and it calls DeleteDiscount.
            if (e.Button.Properties.Caption == "Delete")
            {
                DeleteDiscount();
            }
        }

    }
}
