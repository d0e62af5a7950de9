/*
 * Loads and extends two DevExpress grids on a product-grouping form using SQL Server stored
 * procedures: one grid lists a supplier company's items and the other lists the products mapped
 * under a chosen main product. Each list method clears its grid and takes an ID from the end of
 * the selected combo text. It then fills a DataSet, copies every row into a BindingList of typed
 * objects, binds that list and calls a layout method that depends on the columns generated from
 * it. The insert methods fetch one product by PLU and refuse it if the bound list already holds
 * that PLU; otherwise they bind a fresh list or append through the grid's new-item row. A
 * product-type combo handler rewrites the isPurchase, isDefault and isLoose flags of the focused
 * sub-product row.
 */
using System;
using System.Data;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;
using DevExpress.Utils;

namespace Quatetro
{
    public partial class frmGroupProduct : XtraForm
    {
        #region For Manual Supplier Item ----

        /// <summary>
        /// Lays out gvComProduct after a BindingList&lt;CompanyProduct&gt; has been bound. It looks
        /// up the PLU, Barcode, ProductName, Unit, ItemCode and Description columns by name, so it
        /// must run after binding, when the grid has generated them; both callers bind first and
        /// then call it.
        /// </summary>
        public void LoadCompanyProduct()
        {
            // A multi-line memo editor lets long descriptions wrap inside the 70-pixel rows set in
            // CompanyProductList. It is registered in the grid's RepositoryItems before being
            // assigned as the column editor.
            RepositoryItemMemoEdit memoDescrption = new RepositoryItemMemoEdit();
            this.gridComProduct.RepositoryItems.Add(memoDescrption);
            this.gvComProduct.Columns["Description"].ColumnEdit = memoDescrption;
            this.gvComProduct.Columns["Description"].AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            // The chained assignment sets AllowEdit to false on all three columns at once, so PLU,
            // Description and Barcode are read-only while ProductName and Unit stay editable.
            this.gvComProduct.Columns["PLU"].OptionsColumn.AllowEdit = this.gvComProduct.Columns["Description"].OptionsColumn.AllowEdit = this.gvComProduct.Columns["Barcode"].OptionsColumn.AllowEdit = false;
            // Fixes the display order to PLU, Barcode, ProductName, Unit, Description; ItemCode is
            // hidden from view but its values stay in the bound objects.
            this.gvComProduct.Columns["PLU"].VisibleIndex = 0;
            this.gvComProduct.Columns["Barcode"].VisibleIndex = 1;
            this.gvComProduct.Columns["ProductName"].VisibleIndex = 2;

            this.gvComProduct.Columns["Unit"].VisibleIndex = 3;
            this.gvComProduct.Columns["ItemCode"].Visible = false;
            this.gvComProduct.Columns["Description"].VisibleIndex = 4;
            // Column widths are fitted only after the editors, visibility and order are final, so
            // the hidden ItemCode column takes no space.
            this.gvComProduct.BestFitColumns();
            
        }

        /// <summary>
        /// Rebinds gvComProduct to the items of the company selected in cmbCompany, as returned by
        /// spSupplierItem. When the procedure returns no rows, the grid is left unbound with no
        /// columns, and LoadCompanyProduct is not called.
        /// </summary>
        public void CompanyProductList()
        {
            // Unbinding and clearing the columns first lets the next binding regenerate the
            // columns from CompanyProduct instead of keeping those of an earlier list.
            if (gridComProduct.DataSource != null)
                this.gridComProduct.DataSource = null;

            this.gvComProduct.Columns.Clear();
            this.gvComProduct.RowHeight = 70;
            // The member ID is the tail of the combo text, taken from the trimmed length minus
            // _LENGTHMEMBERID. For example, with "Acme Traders 000123" and a length of 6, the
            // start is 19 - 6 = 13, giving "000123". Text shorter than that length makes Substring
            // throw.
            String ID = this.cmbCompany.SelectedItem.ToString().Substring(this.cmbCompany.SelectedItem.ToString().Trim().Length - _LENGTHMEMBERID);
            // SqlDataAdapter.Fill opens the connection itself if it is closed and closes it again
            // afterwards, so this method does not call dr.Open.
            SqlDataAdapter Data = new SqlDataAdapter("spSupplierItem", dr.connection);
            Data.SelectCommand.CommandType = CommandType.StoredProcedure;
            Data.SelectCommand.Parameters.Add("@MemberID", SqlDbType.VarChar).Value = ID;
            DataSet myDataSet = new DataSet();
            Data.Fill(myDataSet, "spSupplierItem");
            if (myDataSet.Tables[0].Rows.Count > 0)
            {
                BindingList<CompanyProduct> ProductList = new BindingList<CompanyProduct>();
                foreach (DataRow myDataRow in myDataSet.Tables[0].Rows)
                {

                    // DataRow values go through ToString, so a DBNull column becomes an empty
                    // string rather than failing.
                    ProductList.Add(new CompanyProduct(myDataRow["PLU"].ToString(), myDataRow["Barcode"].ToString(),
                                                        myDataRow["ProductName"].ToString(), myDataRow["Description"].ToString(),
                                                        myDataRow["Unit"].ToString(), myDataRow["ItemCode"].ToString()));
                }

                // ProductLists is the same object as ProductList, so all three Allow flags are set
                // on the single list that gets bound.
                var ProductLists = ProductList;
                ProductList.AllowEdit = ProductList.AllowRemove = ProductLists.AllowNew = true;
                this.gridComProduct.DataSource = ProductList;
                this.LoadCompanyProduct();
            }
        }
        #endregion

        #region For Subproduct Mapping

        /// <summary>
        /// Rebinds gvSubProduct to the products grouped under the main product chosen in
        /// cmbMainProduct. cmbGroupProduct index 0 builds SubProduct rows with pricing and flag
        /// columns and lays them out with LoadSubProduct; any other index builds HampProduct rows
        /// and uses LoadHampProduct.
        /// </summary>
        public void SubProductList()
        {
            if (gridSubProduct.DataSource != null)
                this.gridSubProduct.DataSource = null;

            this.gvSubProduct.Columns.Clear();
            string proc = "spGroupProductListNew";
            // Only a VersionNo equal to exactly "24.08" uses spGroupProductListNew; any other
            // value, including null, falls back to spGroupProductList.
            if(VersionNo!="24.08")
            {
                proc = "spGroupProductList";
            }
            SqlDataAdapter Data = new SqlDataAdapter(proc, dr.connection);
            Data.SelectCommand.CommandType = CommandType.StoredProcedure;
            // The product ID is the last 8 characters of the combo text; for "Sugar 1kg P0000042"
            // the start is 18 - 8 = 10, giving "P0000042".
            Data.SelectCommand.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = this.cmbMainProduct.SelectedItem.ToString().Substring(this.cmbMainProduct.SelectedItem.ToString().Trim().Length - 8);
            // Convert.ToBoolean maps index 0 to false and any other index to true, so @GroupType
            // matches the branch chosen below.
            Data.SelectCommand.Parameters.Add("@GroupType", SqlDbType.Bit).Value = Convert.ToBoolean(this.cmbGroupProduct.SelectedIndex);
            DataSet myDataSet = new DataSet();
            Data.Fill(myDataSet, proc);
            if (myDataSet.Tables[0].Rows.Count > 0)
            {
                if (this.cmbGroupProduct.SelectedIndex == 0)
                {
                    BindingList<SubProduct> SubProductDetails = new BindingList<SubProduct>();
                    foreach (DataRow myDataRow in myDataSet.Tables[0].Rows)
                    {

                        // Convert.ToDecimal and Convert.ToBoolean throw on DBNull, so every
                        // numeric and flag column must come back non-null for the list to load.
                        SubProductDetails.Add(new SubProduct(myDataRow["ProductID"].ToString(), myDataRow["Barcode"].ToString(),
                                                            myDataRow["SalesDescription"].ToString(), Convert.ToDecimal(myDataRow["MRP"]),
                                                            Convert.ToDecimal(myDataRow["Qty"]), Convert.ToDecimal(myDataRow["UnitPrice"]),
                                                            Convert.ToDecimal(myDataRow["ProfitPercent"]), Convert.ToDecimal(myDataRow["Price"]),
                                                            Convert.ToDecimal(myDataRow["MinPricePercent"]), Convert.ToDecimal(myDataRow["MinPrice"]),
                                                            Convert.ToBoolean(myDataRow["isPurchase"]), Convert.ToBoolean(myDataRow["isDefault"]),
                                                            Convert.ToBoolean(myDataRow["isLoose"]), Convert.ToBoolean(myDataRow["isAutoPrice"]),
                                                            Convert.ToBoolean(myDataRow["isAutoMinPrice"]), myDataRow["ProductType"].ToString()));
                    }
                    var SubProductDetailss = SubProductDetails;
                    SubProductDetails.AllowEdit = SubProductDetails.AllowRemove = SubProductDetailss.AllowNew = true;

                    this.gridSubProduct.DataSource = SubProductDetails;
                    this.LoadSubProduct();
                }
                else
                {
                    // The HampProduct rows carry the same identity and price columns but only an
                    // isHamper flag, with no profit, minimum-price or product-type columns.
                    BindingList<HampProduct> HampProductDetails = new BindingList<HampProduct>();
                    foreach (DataRow myDataRow in myDataSet.Tables[0].Rows)
                    {

                        HampProductDetails.Add(new HampProduct(
                                                            myDataRow["ProductID"].ToString(), myDataRow["Barcode"].ToString(),
                                                            myDataRow["SalesDescription"].ToString(), Convert.ToDecimal(myDataRow["MRP"]),
                                                            Convert.ToDecimal(myDataRow["Qty"]), Convert.ToDecimal(myDataRow["UnitPrice"]),
                                                            Convert.ToDecimal(myDataRow["Price"]),Convert.ToBoolean(myDataRow["isHamper"])));
                    }
                    var HampProductDetailss = HampProductDetails;
                    HampProductDetails.AllowEdit = HampProductDetails.AllowRemove = HampProductDetailss.AllowNew = true;
                    this.gridSubProduct.DataSource = HampProductDetails;
                    this.LoadHampProduct();
                }
            }
        }

        #endregion

        #region Product Type

        /// <summary>
        /// Translates the chosen product type into flags on the focused sub-product row: Main
        /// Product and Purchase &amp; Stock Default set isPurchase and isDefault; Sub Product and
        /// Loose Sales set only isLoose; Purchase Default sets only isPurchase; Stock Default sets
        /// only isDefault; Purchase with Sub sets isPurchase and isLoose. Any other text changes
        /// nothing.
        /// </summary>
        private void CmbProductType_SelectedIndexChanged(object sender, EventArgs e)
        {
            var cmb = sender as ComboBoxEdit;
            // A focused handle of -1 means no row is focused, so there is no row to write flags
            // to.
            if (gvSubProduct.FocusedRowHandle == -1)
                return;
            string ProductType = cmb.SelectedItem.ToString();

            // The comparisons are exact and case-sensitive. The first if/else pair and the later
            // chain are separate statements, but each text matches at most one branch, so one set
            // of three flags is written.
            if (ProductType == "Main Product")
            {
                this.gvSubProduct.SetRowCellValue(this.gvSubProduct.FocusedRowHandle, this.gvSubProduct.Columns["isPurchase"], true);
                this.gvSubProduct.SetRowCellValue(this.gvSubProduct.FocusedRowHandle, this.gvSubProduct.Columns["isDefault"], true);
                this.gvSubProduct.SetRowCellValue(this.gvSubProduct.FocusedRowHandle, this.gvSubProduct.Columns["isLoose"], false);
            }
            else if (ProductType == "Sub Product")
            {
                this.gvSubProduct.SetRowCellValue(this.gvSubProduct.FocusedRowHandle, this.gvSubProduct.Columns["isPurchase"], false);
                this.gvSubProduct.SetRowCellValue(this.gvSubProduct.FocusedRowHandle, this.gvSubProduct.Columns["isDefault"], false);
                this.gvSubProduct.SetRowCellValue(this.gvSubProduct.FocusedRowHandle, this.gvSubProduct.Columns["isLoose"], true);
            }
            if (ProductType == "Purchase Default")
            {
                this.gvSubProduct.SetRowCellValue(this.gvSubProduct.FocusedRowHandle, this.gvSubProduct.Columns["isPurchase"], true);
                this.gvSubProduct.SetRowCellValue(this.gvSubProduct.FocusedRowHandle, this.gvSubProduct.Columns["isDefault"], false);
                this.gvSubProduct.SetRowCellValue(this.gvSubProduct.FocusedRowHandle, this.gvSubProduct.Columns["isLoose"], false);
            }
            else if (ProductType == "Stock Default")
            {
                this.gvSubProduct.SetRowCellValue(this.gvSubProduct.FocusedRowHandle, this.gvSubProduct.Columns["isPurchase"], false);
                this.gvSubProduct.SetRowCellValue(this.gvSubProduct.FocusedRowHandle, this.gvSubProduct.Columns["isDefault"], true);
                this.gvSubProduct.SetRowCellValue(this.gvSubProduct.FocusedRowHandle, this.gvSubProduct.Columns["isLoose"], false);
            }
            else if (ProductType == "Loose Sales")
            {
                this.gvSubProduct.SetRowCellValue(this.gvSubProduct.FocusedRowHandle, this.gvSubProduct.Columns["isPurchase"], false);
                this.gvSubProduct.SetRowCellValue(this.gvSubProduct.FocusedRowHandle, this.gvSubProduct.Columns["isDefault"], false);
                this.gvSubProduct.SetRowCellValue(this.gvSubProduct.FocusedRowHandle, this.gvSubProduct.Columns["isLoose"], true);
            }
            else if (ProductType == "Purchase & Stock Default")
            {
                this.gvSubProduct.SetRowCellValue(this.gvSubProduct.FocusedRowHandle, this.gvSubProduct.Columns["isPurchase"], true);
                this.gvSubProduct.SetRowCellValue(this.gvSubProduct.FocusedRowHandle, this.gvSubProduct.Columns["isDefault"], true);
                this.gvSubProduct.SetRowCellValue(this.gvSubProduct.FocusedRowHandle, this.gvSubProduct.Columns["isLoose"], false);
            }
            else if (ProductType == "Purchase with Sub")
            {
                this.gvSubProduct.SetRowCellValue(this.gvSubProduct.FocusedRowHandle, this.gvSubProduct.Columns["isPurchase"], true);
                this.gvSubProduct.SetRowCellValue(this.gvSubProduct.FocusedRowHandle, this.gvSubProduct.Columns["isDefault"], false);
                this.gvSubProduct.SetRowCellValue(this.gvSubProduct.FocusedRowHandle, this.gvSubProduct.Columns["isLoose"], true);
            }
        }

        #endregion

        #region DBInsertion

        #region For Manual Supplier Item ----

        /// <summary>
        /// Adds the product focused in gvProductListCompany to the company item grid. It runs only
        /// when a company is chosen and at least one row is selected, and it rejects a PLU already
        /// in the bound list with a message.
        /// </summary>
        public void InsertCompanyProduct()
        {
            if (this.cmbCompany.SelectedIndex != -1 && gvProductListCompany.SelectedRowsCount > 0)
            {
                // The PLU comes from the focused data row, which is not necessarily one of the
                // selected rows checked above.
                string PLU = gvProductListCompany.GetFocusedDataRow()["PLU"].ToString();
                int FilterInvoice = 0;
                if (gridComProduct.DataSource != null)
                {
                    // Counting matches in the bound BindingList<CompanyProduct> catches duplicates
                    // even when grid filters hide them; with no data source the count stays 0 and
                    // the insert goes ahead.
                    var getDataSet = gridComProduct.DataSource as BindingList<CompanyProduct>;
                    // Check Rows Count
                    FilterInvoice = getDataSet.Where(c => c.PLU == PLU).Count();
                }
                if (FilterInvoice == 0)
                {
                    try
                    {
                        // The connection is opened explicitly, and the finally block closes it
                        // whether the fill succeeds or throws.
                        dr.Open();
                        SqlDataAdapter Data = new SqlDataAdapter("spProductAddSupplier", dr.connection);
                        Data.SelectCommand.CommandType = CommandType.StoredProcedure;
                        Data.SelectCommand.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = PLU;
                        DataSet myDataSet = new DataSet();
                        Data.Fill(myDataSet, "spProductAddSupplier");
                        if (myDataSet.Tables[0].Rows.Count > 0)
                        {
                            // The first result row is read by position: ID, barcode, name and unit
                            // in columns 0 to 3.
                            string ProductID = myDataSet.Tables[0].Rows[0][0].ToString();
                            string BarcodeID = myDataSet.Tables[0].Rows[0][1].ToString();
                            string ProductName = myDataSet.Tables[0].Rows[0][2].ToString();
                            string Unit = myDataSet.Tables[0].Rows[0][3].ToString();
                            // A new supplier item starts with a placeholder description and an
                            // ItemCode of "-", since spProductAddSupplier supplies neither.
                            string Description = "Not Updated Yet";
                            string ItemCode = "-";
                            // With no rows shown there may be no bound list to append to, so a new
                            // editable list is built with this one item, bound, and laid out
                            // through LoadCompanyProduct.
                            if (gvComProduct.RowCount == 0)
                            {
                                BindingList<CompanyProduct> ComProductDetails = new BindingList<CompanyProduct>();
                                var ComProductDetailss = ComProductDetails;
                                ComProductDetails.AllowEdit = ComProductDetails.AllowRemove = ComProductDetailss.AllowNew = true;
                                ComProductDetails.Add(new CompanyProduct(ProductID, BarcodeID, ProductName, Description, Unit, ItemCode));
                                this.gridComProduct.DataSource = ComProductDetails;
                                this.LoadCompanyProduct();
                            }
                            else
                            {
                                // Otherwise the values are written into the grid's new-item row,
                                // which adds them to the existing bound list.
                                this.gvComProduct.AddNewRow();
                                this.gvComProduct.SetRowCellValue(GridControl.NewItemRowHandle, this.gvComProduct.Columns["PLU"], ProductID);
                                this.gvComProduct.SetRowCellValue(GridControl.NewItemRowHandle, this.gvComProduct.Columns["Barcode"], BarcodeID);
                                this.gvComProduct.SetRowCellValue(GridControl.NewItemRowHandle, this.gvComProduct.Columns["ProductName"], ProductName);
                                this.gvComProduct.SetRowCellValue(GridControl.NewItemRowHandle, this.gvComProduct.Columns["Description"], Description);
                                this.gvComProduct.SetRowCellValue(GridControl.NewItemRowHandle, this.gvComProduct.Columns["Unit"], Unit);
                                this.gvComProduct.SetRowCellValue(GridControl.NewItemRowHandle, this.gvComProduct.Columns["ItemCode"], ItemCode);
                                
                            }
                            // After a successful add, the product picker is hidden, the tab
                            // control is re-enabled, and filters are cleared so the added row is
                            // not hidden.
                            this.groupProductList.Visible = false;
                            this.xtraTabControl1.Enabled = true;
                            this.gvComProduct.FocusedRowHandle = 0;
                            this.gvComProduct.ClearColumnsFilter();
                            // Columns are re-fitted only on primary screens wider than 1024
                            // pixels.
                            if(Screen.PrimaryScreen.Bounds.Width>1024)
                                this.gvComProduct.BestFitColumns();
                        }
                    }
                    catch (Exception Ex)
                    {
                        // Any failure from opening, filling or writing to the grid is shown in a
                        // message box instead of propagating.
                        XtraMessageBox.Show("Error On Loading...\n\r " + Ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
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
                    XtraMessageBox.Show("Selected Product Already included in this Group", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region For SubProduct Mapping

        /// <summary>
        /// Adds the product focused in gvProductList to the sub-product grid as a hamper item. It
        /// runs only when a main product is chosen and gvSubProduct already shows at least one row;
        /// unlike InsertCompanyProduct, it has no branch that binds a new list for an empty grid.
        /// </summary>
        public void InsertHamper()
        {
            if (this.cmbMainProduct.SelectedIndex != -1 && this.gvSubProduct.RowCount >0)
            {
                string PLU = gvProductList.GetFocusedDataRow()["PLU"].ToString();
                int FilterInvoice = 0;
                if (gridSubProduct.DataSource != null)
                {
                    // The duplicate check treats the bound list as BindingList<HampProduct> and
                    // compares PLUs the same way as InsertCompanyProduct.
                    var getDataSet = gridSubProduct.DataSource as BindingList<HampProduct>;
                    // Check Rows Count
                    FilterInvoice = getDataSet.Where(c => c.PLU == PLU).Count();
                }
                if (FilterInvoice == 0)
                {
                    try
                    {
                        dr.Open();
                        SqlDataAdapter Data = new SqlDataAdapter("spProductAddSub", dr.connection);
                        Data.SelectCommand.CommandType = CommandType.StoredProcedure;
                        Data.SelectCommand.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = PLU;
                        // @GroupType is always true here, the value SubProductList sends for any
                        // non-zero group type.
                        Data.SelectCommand.Parameters.Add("@GroupType", SqlDbType.Bit).Value =true;
                        DataSet myDataSet = new DataSet();
                        Data.Fill(myDataSet, "spProductAddSub");
                        if (myDataSet.Tables[0].Rows.Count > 0)
                        {
                            string ProductID = myDataSet.Tables[0].Rows[0][0].ToString();
                            string BarcodeID = myDataSet.Tables[0].Rows[0][1].ToString();
                            string SalesDesc = myDataSet.Tables[0].Rows[0][2].ToString();
                            decimal MRP = Convert.ToDecimal(myDataSet.Tables[0].Rows[0][3]);
                            decimal Qty = Convert.ToDecimal(myDataSet.Tables[0].Rows[0][4]);
                      
                            // In this result, Price is at position 5 and UnitPrice at 6, the
                            // reverse of the order in which they are written to the grid below.
                            decimal Price = Convert.ToDecimal(myDataSet.Tables[0].Rows[0][5]);
                            decimal UnitPrice = Convert.ToDecimal(myDataSet.Tables[0].Rows[0][6]);
                            bool isAutoMinPrice = Convert.ToBoolean(myDataSet.Tables[0].Rows[0][7]);
                            // Fills the new-item row column by column; columns not written here
                            // keep their default values.
                            this.gvSubProduct.AddNewRow();
                            this.gvSubProduct.SetRowCellValue(GridControl.NewItemRowHandle, this.gvSubProduct.Columns["PLU"], ProductID);
                            this.gvSubProduct.SetRowCellValue(GridControl.NewItemRowHandle, this.gvSubProduct.Columns["Barcode"], BarcodeID);
                            this.gvSubProduct.SetRowCellValue(GridControl.NewItemRowHandle, this.gvSubProduct.Columns["SalesDescription"], SalesDesc);
                            this.gvSubProduct.SetRowCellValue(GridControl.NewItemRowHandle, this.gvSubProduct.Columns["MRP"], MRP);
                            this.gvSubProduct.SetRowCellValue(GridControl.NewItemRowHandle, this.gvSubProduct.Columns["Qty"], Qty);
                            this.gvSubProduct.SetRowCellValue(GridControl.NewItemRowHandle, this.gvSubProduct.Columns["UnitPrice"], UnitPrice);
                            this.gvSubProduct.SetRowCellValue(GridControl.NewItemRowHandle, this.gvSubProduct.Columns["Price"], Price);
                            this.gvSubProduct.SetRowCellValue(GridControl.NewItemRowHandle, this.gvSubProduct.Columns["isAutoMinPrice"], isAutoMinPrice);
                            this.groupProductList.Visible = false;
                            this.xtraTabControl1.Enabled = true;
                            this.gvSubProduct.FocusedRowHandle = 0;
                            this.gvSubProduct.ClearColumnsFilter();
                            // On wide screens the fit is applied to gvGroupProduct rather than to
                            // gvSubProduct.
                            if (Screen.PrimaryScreen.Bounds.Width > 1024)
                                this.gvGroupProduct.BestFitColumns();
                        }
                    }
                    catch (Exception Ex)
                    {
                        XtraMessageBox.Show("Error On Loading...\n\r " + Ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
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
                    XtraMessageBox.Show("Selected Product Already included in this Group", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion 

        #endregion
    }
}
