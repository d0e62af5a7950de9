/*
 * Loads product, group, supplier and discount lists into DevExpress grids on the group-product
 * form, and adds one product at a time as a sub-product row. Each loader first unbinds its grid
 * and clears its columns, so the grid builds fresh columns from the new data. It then fills a
 * DataSet from a stored procedure through the shared dr.connection and binds one result table,
 * chosen by position. spProductListGrouping returns several tables: 0 feeds the group grid, 1 and
 * 3 the product list, and 2 the supplier list. InsertDiscount and InsertSubProduct open dr
 * themselves and close the connection in finally, while the list loaders rely on
 * SqlDataAdapter.Fill to open a closed connection and close it again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using System.ComponentModel;
using DevExpress.XtraReports.UI;

namespace Quatetro
{
    public partial class frmGroupProduct : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Builds the discount grid from spDiscountByProduct, using the discount type chosen in
        /// cmbDiscountType. It expects dr to be open already, as InsertDiscount arranges. When no
        /// rows come back, gridDiscount stays unbound.
        /// </summary>
        public void DiscountProcess()
        {
             // ProductIDX and ProductIDY hold the trailing eight characters of the item-code
             // boxes. XYInfo carries the member ID sent as @MemberID.
             string ProductIDX, ProductIDY,
                   MemberID, DiscountListType;
            string XYInfo = string.Empty;

            // Find is the @DiscountList code, and Find1 decides whether the query runs at all.
            // With these defaults, a type index of 0 or -1 matches no branch below, so the
            // procedure still runs with empty IDs and code "0".
            string Find = "0";
            bool Find1 = true;

            ProductIDX = ProductIDY = string.Empty;
            // The combo's selected index, turned into a string, picks the branch below; for
            // example, index 2 becomes "2".
            DiscountListType = Convert.ToString(cmbDiscountType.SelectedIndex);

            #region Fill

            // Type 1 sends code "1" with only the first item code. If the box is empty,
            // @ProductIDX goes out as an empty string.
            if (DiscountListType == "1")
            {
                Find = DiscountListType;
                Find1 = true;
                XYInfo = string.Empty;
                // Only the last eight characters are kept, so "PRD0012345678" becomes "12345678".
                // Text shorter than eight characters makes Substring throw, and InsertDiscount's
                // catch reports that error.
                if (txtItemCode.Text != string.Empty)
                    ProductIDX = txtItemCode.Text.Substring(txtItemCode.Text.Length - 8);

            }
            else if (DiscountListType == "2")
            {
                // Type 2 runs the query only when both item codes are filled in, and then it sends
                // code "0".
                XYInfo = string.Empty;
                Find1 = false;
                if (txtItemCode.Text != string.Empty)
                    ProductIDX = txtItemCode.Text.Substring(txtItemCode.Text.Length - 8);
                if (txtItemCode1.Text != string.Empty)
                    ProductIDY = txtItemCode1.Text.Substring(txtItemCode1.Text.Length - 8);
                // If either code is missing, Find1 stays false and the grid is left unbound.
                if (ProductIDX != string.Empty && ProductIDY != string.Empty)
                {
                    Find1 = true;
                    Find = "0";
                }
            }
            else if (DiscountListType == "3")
            {
                // Type 3 runs only when the fourth customer option (index 3) is selected. In every
                // other case nothing is queried.
                Find1 = false;
                if (cmbCustomer.SelectedIndex == 3)
                {
                    Find = "3";
                    Find1 = true;
                    if (txtMemberID.Text != string.Empty)
                    {
                        // The member ID is cut to its last _LENGTHMEMBERID characters. An empty
                        // box sends an empty @MemberID with code "3".
                        XYInfo = txtMemberID.Text.Substring(txtMemberID.Text.Length - _LENGTHMEMBERID);
                    }
                }
            }
            #endregion
            if (Find1)
            {
                // The adapter uses dr.connection as it is; opening and closing it is the caller's
                // job.
                SqlDataAdapter da = new SqlDataAdapter("spDiscountByProduct", dr.connection);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;

                da.SelectCommand.Parameters.Add("@ProductIDX", SqlDbType.VarChar).Value = ProductIDX;
                da.SelectCommand.Parameters.Add("@ProductIDY", SqlDbType.VarChar).Value = ProductIDY;
                da.SelectCommand.Parameters.Add("@MemberID", SqlDbType.VarChar).Value = XYInfo; ;
                da.SelectCommand.Parameters.Add("@DiscountList", SqlDbType.Char).Value = Find;

                DataSet ds = new DataSet();
                da.Fill(ds, "spDiscountByProduct");

                #region Show List

                // Result columns are read by position: 0, 1 and 3 through 18 for every type,
                // column 2 for type 1 only, and column 24 for the name.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    string ProductID, Barcode,
                         Customer, MPType, CustomerTypeID;
                    decimal Price1, Price2, Price3, Price4, Price5, Price6;
                    DateTime DateFrom, DateTo;
                    bool AllDay, Mon, Tue, Wed;

                    BindingList<DiscountList> bl = new BindingList<DiscountList>();

                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        ProductID = ds.Tables[0].Rows[i][0].ToString();
                        Barcode = ds.Tables[0].Rows[i][1].ToString();
                        // ProductIDY is overwritten from column 3 on each row, so the input value
                        // is only used for the query.
                        ProductIDY = ds.Tables[0].Rows[i][3].ToString();

                             Price1 = Convert.ToDecimal(ds.Tables[0].Rows[i][4]);
                             Price2 = Convert.ToDecimal(ds.Tables[0].Rows[i][5]);
                             Price3 = Convert.ToDecimal(ds.Tables[0].Rows[i][6]);
                             Price4 = Convert.ToDecimal(ds.Tables[0].Rows[i][7]);
                             Price5 = Convert.ToDecimal(ds.Tables[0].Rows[i][8]);
                             Price6 = Convert.ToDecimal(ds.Tables[0].Rows[i][9]);

                             // Column 11 is read only when column 10 holds a value. A null start
                             // date sets both dates to the current time.
                             if(ds.Tables[0].Rows[i][10] != DBNull.Value)
                             {
                                DateFrom = Convert.ToDateTime(ds.Tables[0].Rows[i][10]);
                                DateTo = Convert.ToDateTime(ds.Tables[0].Rows[i][11]);
                             }
                             else 
                                DateFrom = DateTo = DateTime.Now;

                             Customer = ds.Tables[0].Rows[i][12].ToString();
                             AllDay = Convert.ToBoolean(ds.Tables[0].Rows[i][13]);
                             Mon = Convert.ToBoolean(ds.Tables[0].Rows[i][14]);
                             Tue = Convert.ToBoolean(ds.Tables[0].Rows[i][15]);
                             Wed = Convert.ToBoolean(ds.Tables[0].Rows[i][16]);
                             MPType = ds.Tables[0].Rows[i][17].ToString();
                             CustomerTypeID = ds.Tables[0].Rows[i][18].ToString();

                             // The name from column 24 is used for type 3 with customer index 3
                             // and no member ID, and for type 1. For every other case an empty
                             // string is used. It is stored in the form's own Name property, which
                             // each row overwrites, before it is passed to DiscountList.
                             if (DiscountListType == "3" && cmbCustomer.SelectedIndex == 3 && txtMemberID.Text == string.Empty)
                                this.Name = ds.Tables[0].Rows[i][24].ToString();
                            else if (DiscountListType == "1")
                            {
                                this.Name = ds.Tables[0].Rows[i][24].ToString();
                                // For type 1 each row supplies its own ProductIDX from column 2.
                                // For the other types, the value taken from the text box is reused
                                // on every row.
                                ProductIDX = ds.Tables[0].Rows[i][2].ToString();
                            }
                            else this.Name = string.Empty;

                             // Turns the stored code into a label: "0" becomes "All", "1" becomes
                             // "Regular" and "2" becomes "Walk-In". Any other code stays as it is.
                             if (MPType == "0")
                                 MPType = "All";
                             else if (MPType == "1")
                                 MPType = "Regular";
                             else if (MPType == "2")
                               MPType =   "Walk-In";

                                 // These permission flags are set again on each pass; they are the
                                 // same every time.
                                 bl.AllowEdit = bl.AllowRemove = bl.AllowNew = true;

                            bl.Add(new DiscountList(ProductID,
                                         Barcode, ProductIDX, ProductIDY, Price1, Price2, Price3,
                                         Price4, Price5, Price6, DateFrom, DateTo, Customer,
                                         AllDay, Mon, Tue, Wed, MPType, CustomerTypeID, this.Name));
                    }
                    // The binding list is attached only after every row has been added.
                    // LoadDiscount then runs against the bound grid.
                    gridDiscount.DataSource = bl;

                    LoadDiscount();
                    gvDiscount.FocusedRowHandle = 0;
                    gvDiscount.ClearColumnsFilter();
                    // Auto-fitting columns only happens on primary screens wider than 1024 pixels,
                    // so a 1024-pixel-wide display keeps the default widths.
                    if (Screen.PrimaryScreen.Bounds.Width > 1024)
                        gvDiscount.BestFitColumns();

                }

                #endregion

            }
               
        }

        /// <summary>
        /// Reloads the discount grid. It unbinds the grid and drops its columns, opens dr, runs
        /// DiscountProcess, and closes the connection whatever the outcome.
        /// </summary>
        public void InsertDiscount()
        {
            if (gridDiscount.DataSource != null)
                gridDiscount.DataSource = null;

            // Clearing the columns lets the new BindingList<DiscountList> bind its own columns.
            gvDiscount.Columns.Clear();
            try
            {
                dr.Open();
                DiscountProcess();
            }
            catch (Exception err)
            {
                // Any exception from DiscountProcess, such as a bad Substring or a failed
                // conversion, is shown in a message box and not rethrown.
                DevExpress.XtraEditors.XtraMessageBox.Show("Error On Loading...\n\r " + err.Message, dr.msgTitle,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The connection is closed here even when DiscountProcess throws partway through.
                if (dr.connection != null)
                {
                    dr.connection.Close();
                }
            }      
        }

        /// <summary>
        /// Adds the product focused in gvGroupProduct to the sub-product grid. It rejects a PLU
        /// that is already in the list, and a product for which spProductAddSub reports "No".
        /// </summary>
        public void InsertSubProduct() 
        {
            // The PLU comes from the focused row of the group grid, read before any database work
            // starts.
            string PLU = gvGroupProduct.GetFocusedDataRow()["PLU"].ToString();
            int Count = 0;
            // The duplicate check only applies once gridSubProduct is bound to a
            // BindingList<SubProduct>. Before that, Count stays 0 and the product is always looked
            // up.
            if (gridSubProduct.DataSource != null)
            {
                BindingList<SubProduct> bl = gridSubProduct.DataSource as BindingList<SubProduct>;
                Count = bl.Where(c => c.PLU == PLU).Count();
            }

            if (Count == 0)
            {
               try
               {
                    dr.Open(); 
            
                    /*
                     Load Selected Data
                     */
                    SqlDataAdapter da = new SqlDataAdapter("spProductAddSub",dr.connection);
                    da.SelectCommand.CommandType = CommandType.StoredProcedure;

                    da.SelectCommand.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = PLU;
                    // @GroupType is always sent as false from this method.
                    da.SelectCommand.Parameters.Add("@GroupType", SqlDbType.Bit).Value = false;

                    DataSet ds = new DataSet();
                    da.Fill(ds,"spProductAddSub");

                    #region Data Available

                    // When the procedure returns no rows, nothing is added and no message is
                    // shown.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // A first cell of "No" marks a product that cannot be added as a
                        // sub-product, and the user sees an error instead.
                        if (ds.Tables[0].Rows[0][0].ToString() != "No")
                        {
                            string ProductID, Barcode, SalesDescription, ProductType;

                            decimal MRP, QtyPerPack, UnitPrice, 
                                    ProfitPercent, Price, MinPricePercent, MinPrice;

                            bool isPurchase, isDefault, isLoose, isAutoPrice, isAutoMinPrice;
                    
                            // Only the first result row is used. Its sixteen columns are read by
                            // position, from 0 to 15.
                            ProductID = ds.Tables[0].Rows[0][0].ToString();
                            Barcode = ds.Tables[0].Rows[0][1].ToString();
                            SalesDescription = ds.Tables[0].Rows[0][2].ToString();

                            MRP = Convert.ToDecimal(ds.Tables[0].Rows[0][3]);
                            QtyPerPack = Convert.ToDecimal(ds.Tables[0].Rows[0][4]);
                            UnitPrice = Convert.ToDecimal(ds.Tables[0].Rows[0][5]);
                            ProfitPercent = Convert.ToDecimal(ds.Tables[0].Rows[0][6]);
                            Price = Convert.ToDecimal(ds.Tables[0].Rows[0][7]);
                            MinPricePercent = Convert.ToDecimal(ds.Tables[0].Rows[0][8]);
                            MinPrice = Convert.ToDecimal(ds.Tables[0].Rows[0][9]);

                            isPurchase = Convert.ToBoolean(ds.Tables[0].Rows[0][10]);
                            isDefault = Convert.ToBoolean(ds.Tables[0].Rows[0][11]);
                            isLoose = Convert.ToBoolean(ds.Tables[0].Rows[0][12]);
                            isAutoPrice = Convert.ToBoolean(ds.Tables[0].Rows[0][13]);
                            isAutoMinPrice = Convert.ToBoolean(ds.Tables[0].Rows[0][14]);
                            ProductType = ds.Tables[0].Rows[0][15].ToString();
                        
                            // With no main product chosen and an empty sub grid, a new list is
                            // built and bound, and LoadSubProduct is called. Otherwise the product
                            // is appended to the grid that is already bound.
                            if (cmbMainProduct.SelectedIndex == -1 && gvSubProduct.RowCount == 0)
                            {
                                {
                                    BindingList<SubProduct> bl = new BindingList<SubProduct>();
                                    // Editing, removing and adding are allowed so that later
                                    // products can be added through the grid's new-item row.
                                    bl.AllowEdit = bl.AllowRemove = bl.AllowNew = true;
                                    bl.Add(new SubProduct(ProductID, Barcode, SalesDescription, MRP, QtyPerPack, UnitPrice, 
                                                    ProfitPercent,Price, MinPricePercent,MinPrice,isPurchase,isDefault, 
                                                    isLoose,isAutoPrice,isAutoMinPrice,ProductType));
                                    gridSubProduct.DataSource = bl;
                                }
                                LoadSubProduct();
                            }
                            else
                            {
                                // AddNewRow opens the new-item row, and each SetRowCellValue fills
                                // one column by its field name. Those columns must already exist
                                // in gvSubProduct.
                                gvSubProduct.AddNewRow();

                                gvSubProduct.SetRowCellValue(GridControl.NewItemRowHandle, gvSubProduct.Columns["PLU"], ProductID);
                                gvSubProduct.SetRowCellValue(GridControl.NewItemRowHandle, gvSubProduct.Columns["Barcode"], Barcode);
                                gvSubProduct.SetRowCellValue(GridControl.NewItemRowHandle, gvSubProduct.Columns["SalesDescription"], SalesDescription);
                                gvSubProduct.SetRowCellValue(GridControl.NewItemRowHandle, gvSubProduct.Columns["MRP"], MRP);
                                gvSubProduct.SetRowCellValue(GridControl.NewItemRowHandle, gvSubProduct.Columns["Qty"], QtyPerPack);
                                gvSubProduct.SetRowCellValue(GridControl.NewItemRowHandle, gvSubProduct.Columns["UnitPrice"], UnitPrice);
                                gvSubProduct.SetRowCellValue(GridControl.NewItemRowHandle, gvSubProduct.Columns["ProfitPercent"], ProfitPercent);
                                gvSubProduct.SetRowCellValue(GridControl.NewItemRowHandle, gvSubProduct.Columns["Price"], Price);
                                gvSubProduct.SetRowCellValue(GridControl.NewItemRowHandle, gvSubProduct.Columns["MinPricePercent"], MinPricePercent);
                                gvSubProduct.SetRowCellValue(GridControl.NewItemRowHandle, gvSubProduct.Columns["MinPrice"], MinPrice);
                                gvSubProduct.SetRowCellValue(GridControl.NewItemRowHandle, gvSubProduct.Columns["isPurchase"], isPurchase);
                                gvSubProduct.SetRowCellValue(GridControl.NewItemRowHandle, gvSubProduct.Columns["isDefault"], isDefault);
                                gvSubProduct.SetRowCellValue(GridControl.NewItemRowHandle, gvSubProduct.Columns["isLoose"], isLoose);
                                gvSubProduct.SetRowCellValue(GridControl.NewItemRowHandle, gvSubProduct.Columns["isAutoPrice"], isAutoPrice);
                                gvSubProduct.SetRowCellValue(GridControl.NewItemRowHandle, gvSubProduct.Columns["isAutoMinPrice"], isAutoMinPrice);
                                gvSubProduct.SetRowCellValue(GridControl.NewItemRowHandle, gvSubProduct.Columns["ProductType"], ProductType);
                            }

                            // After a successful add, the product picker is hidden and the tab
                            // control is enabled.
                            groupProductList.Visible = false;
                            xtraTabControl1.Enabled = true;
                            gvSubProduct.FocusedRowHandle = 0;
                            gvSubProduct.ClearColumnsFilter();

                            // On wide screens the column fit is applied to gvGroupProduct, not to
                            // the sub-product view.
                            if (Screen.PrimaryScreen.Bounds.Width > 1024)
                                 gvGroupProduct.BestFitColumns();
                        }
                        else DevExpress.XtraEditors.XtraMessageBox.Show("Selected Product should not has Sub Product(s)",
                            dr.msgTitle,
                            MessageBoxButtons.OK, MessageBoxIcon.Error);

                    }

                }
               catch (Exception err)
               {
                   // Errors from the query or the value conversions are shown to the user. The
                   // connection is still closed by finally.
                   DevExpress.XtraEditors.XtraMessageBox.Show("Error On Loading...\n\r " + err.Message, dr.msgTitle,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
               finally
               {
                   if (dr.connection != null)
                   {
                       dr.connection.Close();
                   }
               }
              #endregion  
            }
            else DevExpress.XtraEditors.XtraMessageBox.Show("Selected Product Already included in this Group", dr.msgTitle,
                     MessageBoxButtons.OK, MessageBoxIcon.Error);

        }

        /// <summary>
        /// Binds result table 3 of spProductListGrouping to the product list as a read-only grid.
        /// </summary>
        public void ProductList1()
        {
            if (gridProductList.DataSource != null)
                gridProductList.DataSource = null;

             // Dropping the old columns lets the DataView create new ones from the table's column
             // names, which the lines below look up by name.
             gvProductList.Columns.Clear();
             SqlDataAdapter da = new SqlDataAdapter("spProductListGrouping",dr.connection);
             da.SelectCommand.CommandType = CommandType.StoredProcedure;

            DataSet ds = new DataSet();
            da.Fill(ds,"spProductListGrouping");

            #region Data Available

            // An empty table 3 leaves the grid unbound and without columns, because both were
            // cleared above.
            if (ds.Tables[3].Rows.Count > 0)
            {
                      
                gridProductList.DataSource = ds.Tables[3].DefaultView;

                gvProductList.Columns["PLU"].OptionsColumn.AllowEdit 
                    = gvProductList.Columns["Product Name"].OptionsColumn.AllowEdit
                    = gvProductList.Columns["Qty Per Pack"].OptionsColumn.AllowEdit
                    = gvProductList.Columns["Barcode"].OptionsColumn.AllowEdit
                    = gvProductList.Columns["isHamper"].OptionsColumn.AllowEdit = false;

                // isHamper stays in the data, so ProductListMode can still filter on it, but it is
                // hidden from view.
                gvProductList.Columns["isHamper"].Visible = false;

                gvProductList.OptionsBehavior.ReadOnly = true;

                // Format for Grid Show
                gvProductList.Columns["Qty Per Pack"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                // The format shows up to two decimals with thousands separators, so 1234.5 appears
                // as "1,234.5" and 12 as "12".
                gvProductList.Columns["Qty Per Pack"].DisplayFormat.FormatString = "#,##0.##";

               
            }

                #endregion
        }

        /// <summary>
        /// Changes the product-list view to suit the caller. "SubProduct" filters on isHamper and
        /// groups the rows, "Hamper" clears the filter, and "Supplier" filters and ungroups. Any
        /// other value only re-fits the columns.
        /// </summary>
        public void ProductListMode(string mode)
        {
            if (mode == "SubProduct")
            {
                // Keeps only rows whose isHamper box is unchecked. The view must already hold a
                // "Main Product" column from the currently bound table.
                gvProductList.ActiveFilterString = "\"[isHamper] = 'Unchecked' \"";
                gvProductList.Columns["Main Product"].Group();
                gvProductList.ExpandAllGroups();
            }
            else if (mode == "Hamper")
            {
                // Removing the filter shows hamper rows again. The "Main Product" and "Qty Per
                // Pack" columns are also hidden.
                gvProductList.ClearColumnsFilter();
                gvProductList.Columns["Main Product"].UnGroup();
                gvProductList.Columns["Main Product"].Visible = gvProductList.Columns["Qty Per Pack"].Visible = false;
            }
            else if (mode == "Supplier")
            {
                // Uses the same isHamper filter as "SubProduct" but leaves the rows ungrouped and
                // hides two columns.
                gvProductList.ActiveFilterString = "\"[isHamper] = 'Unchecked' \"";
                gvProductList.Columns["Main Product"].UnGroup();
                gvProductList.Columns["Main Product"].Visible = gvProductList.Columns["Qty Per Pack"].Visible = false;
            }

            if (Screen.PrimaryScreen.Bounds.Width > 1024)
                gvProductList.BestFitColumns();
        }

        /// <summary>
        /// Reloads only the group grid from result table 0, then applies the current
        /// cmbGroupProduct choice through GroupProduct.
        /// </summary>
        public void ProductListGroup()
        {
            if (gridGroupProduct.DataSource != null)
                gridGroupProduct.DataSource = null;

            // Clearing the columns makes the grid rebuild them from table 0, so the lookups by
            // name below find new column objects.
            gvGroupProduct.Columns.Clear();
          
                    SqlDataAdapter da = new SqlDataAdapter("spProductListGrouping", dr.connection);
                    da.SelectCommand.CommandType = CommandType.StoredProcedure;
                    DataSet ds = new DataSet();
                    da.Fill(ds, "spProductListGrouping");

                    #region Data Available

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        gridGroupProduct.DataSource = ds.Tables[0].DefaultView;
                        
                        gvGroupProduct.Columns["PLU"].OptionsColumn.AllowEdit = 
                            gvGroupProduct.Columns["Product Name"].OptionsColumn.AllowEdit = 
                            gvGroupProduct.Columns["Qty Per Pack"].OptionsColumn.AllowEdit = 
                            gvGroupProduct.Columns["Barcode"].OptionsColumn.AllowEdit = false;

                        gvGroupProduct.OptionsBehavior.ReadOnly = true;

                        gvGroupProduct.Columns["Qty Per Pack"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        gvGroupProduct.Columns["Qty Per Pack"].DisplayFormat.FormatString = "#,##0.##";

                        // Rows are grouped by "Main Product" and all groups are expanded, so every
                        // row is visible straight away.
                        gvGroupProduct.Columns["Main Product"].Group();
                        gvGroupProduct.ExpandAllGroups();

                        if (Screen.PrimaryScreen.Bounds.Width > 1024)
                            gvGroupProduct.BestFitColumns();
                    }

                    #endregion

                    // GroupProduct runs even when table 0 is empty. It receives the selected index
                    // as a string, so no selection becomes "-1".
                    GroupProduct(cmbGroupProduct.SelectedIndex.ToString());
        }

        /// <summary>
        /// Reloads only the supplier grid from result table 2 and makes it read-only.
        /// </summary>
        public void ProductListSupplier()
        {
             if (gridProductListCompany.DataSource != null)
                gridProductListCompany.DataSource = null;

             gvProductListCompany.Columns.Clear();

            SqlDataAdapter da = new SqlDataAdapter("spProductListGrouping", dr.connection);
            da.SelectCommand.CommandType = CommandType.StoredProcedure;
            

            DataSet ds = new DataSet();
            da.Fill(ds, "spProductListGrouping");

            #region Data Available

            if (ds.Tables[2].Rows.Count > 0)
            {
                gridProductListCompany.DataSource = ds.Tables[2].DefaultView;
                
                gvProductListCompany.OptionsBehavior.ReadOnly = true;

                // This table names its column "ProductName" without a space, unlike the other
                // tables.
                gvProductListCompany.Columns["PLU"].OptionsColumn.AllowEdit 
                    = gvProductListCompany.Columns["ProductName"].OptionsColumn.AllowEdit 
                    = gvProductListCompany.Columns["Barcode"].OptionsColumn.AllowEdit = false;

                if (Screen.PrimaryScreen.Bounds.Width > 1024)
                    gvProductListCompany.BestFitColumns();

            }

     #endregion

        }


        /// <summary>
        /// Refreshes all three grids from a single call to spProductListGrouping. Table 0 fills the
        /// group grid, table 1 the product list and table 2 the supplier grid.
        /// </summary>
        public void ProductList()
        {

            if (gridProductList.DataSource != null)
                gridProductList.DataSource = null;

            if (gridGroupProduct.DataSource != null)
                gridGroupProduct.DataSource = null;

            if (gridProductListCompany.DataSource != null)
                gridProductListCompany.DataSource = null;

             // All three grids are unbound and cleared first, so a grid whose table comes back
             // empty is left blank instead of showing old rows.
             gvProductList.Columns.Clear();
             gvGroupProduct.Columns.Clear();
             gvProductListCompany.Columns.Clear();
            
             SqlDataAdapter da = new SqlDataAdapter("spProductListGrouping",dr.connection);
             da.SelectCommand.CommandType = CommandType.StoredProcedure;

            DataSet ds = new DataSet();
            da.Fill(ds,"spProductListGrouping");

            #region Data Available

            if (ds.Tables[0].Rows.Count > 0)
            {
                // Gets the same column setup and grouping as ProductListGroup, but GroupProduct is
                // not called here.
                gridGroupProduct.DataSource = ds.Tables[0].DefaultView;
                
                gvGroupProduct.Columns["PLU"].OptionsColumn.AllowEdit = 
                    gvGroupProduct.Columns["Product Name"].OptionsColumn.AllowEdit = 
                    gvGroupProduct.Columns["Qty Per Pack"].OptionsColumn.AllowEdit = 
                    gvGroupProduct.Columns["Barcode"].OptionsColumn.AllowEdit = false;

                gvGroupProduct.OptionsBehavior.ReadOnly = true;

                gvGroupProduct.Columns["Qty Per Pack"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                gvGroupProduct.Columns["Qty Per Pack"].DisplayFormat.FormatString = "#,##0.##";

                gvGroupProduct.Columns["Main Product"].Group();
                gvGroupProduct.ExpandAllGroups();

                if (Screen.PrimaryScreen.Bounds.Width > 1024)
                    gvGroupProduct.BestFitColumns();
            }

            if (ds.Tables[1].Rows.Count > 0)
            {
                // The product list gets table 1 here, while ProductList1 uses table 3. The column
                // setup differs between the two: here only PLU, Product Name and Barcode are
                // locked.
                gridProductList.DataSource = ds.Tables[1].DefaultView;

                gvProductList.OptionsBehavior.ReadOnly = true;
                gvProductList.Columns["PLU"].OptionsColumn.AllowEdit = 
                    gvProductList.Columns["Product Name"].OptionsColumn.AllowEdit = 
                    gvProductList.Columns["Barcode"].OptionsColumn.AllowEdit = false;

                if (Screen.PrimaryScreen.Bounds.Width > 1024)
                    gvProductList.BestFitColumns();
            }

            // The supplier grid is set up the same way as in ProductListSupplier.
            if (ds.Tables[2].Rows.Count > 0)
            {
                gridProductListCompany.DataSource = ds.Tables[2].DefaultView;
                
                gvProductListCompany.OptionsBehavior.ReadOnly = true;

                gvProductListCompany.Columns["PLU"].OptionsColumn.AllowEdit 
                    = gvProductListCompany.Columns["ProductName"].OptionsColumn.AllowEdit 
                    = gvProductListCompany.Columns["Barcode"].OptionsColumn.AllowEdit = false;

                if (Screen.PrimaryScreen.Bounds.Width > 1024)
                    gvProductListCompany.BestFitColumns();

            }

     #endregion
              

        }
    }
}
