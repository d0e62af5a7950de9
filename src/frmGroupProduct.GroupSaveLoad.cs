/*
 * Saves group and hamper product definitions and sets up the product and discount grids.
 * SaveGroupProduct reads every row of gvSubProduct and checks the counts of default or hamper
 * rows. It then checks that the chosen PLU equals the last eight characters of cmbMainProduct's
 * item, and writes all rows through stored procedures inside one SqlTransaction on dr.connection.
 * LoadSubProduct and LoadHampProduct set the gvSubProduct columns for the two layouts, hiding flag
 * columns that SaveGroupProduct still reads by name. LoadDiscount rearranges gvDiscount's columns
 * according to cmbDiscountType and, for one case, cmbCustomer.
 */
namespace Quatetro
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;

    public partial class frmGroupProduct : XtraForm
    {
        /// <summary>
        /// To save Group Product
        /// </summary>
        public void SaveGroupProduct()
        {
            //Bin,Hamper Product Saving
            if (cmbGroupProduct.SelectedIndex == 0)
            {
                //Check Purchase, Stock Default
                int countPurchaseDefault = 0;
                // The two counters are matched against the ProductType text of each row. A
                // "Purchase & Stock Default" row raises both counters, so it counts toward both
                // limits.
                int countStockDefault = 0;
                // This holds the PLU of the last purchase-default row seen. The check at 48 allows
                // exactly one such row, so on success it is that row's PLU.
                string purchaseDefaultProduct = System.String.Empty;
                // PostEditor commits any value still open in the grid editor. Without it, the loop
                // below would read the cell's old value for the row being edited.
                gvSubProduct.PostEditor();
                for (int i = 0; i < gvSubProduct.RowCount; ++i)
                {
                    if (gvSubProduct.GetRowCellValue(i, gvSubProduct.Columns["ProductType"]).ToString() == "Purchase Default")
                    {
                        countPurchaseDefault = countPurchaseDefault + 1;
                        // Only the PLU is kept here; the row index is not stored, since every row
                        // is later saved with this same value.
                        purchaseDefaultProduct = gvSubProduct.GetRowCellValue(i, gvSubProduct.Columns["PLU"]).ToString();
                    }
                    if (gvSubProduct.GetRowCellValue(i, gvSubProduct.Columns["ProductType"]).ToString() == "Stock Default")
                        countStockDefault = countStockDefault + 1;
                    // Worked case: a row marked "Purchase & Stock Default" plus another marked
                    // "Stock Default" gives countPurchaseDefault 1 and countStockDefault 2, so the
                    // check at 48 fails and the else branch reports the stock limit.
                    if (gvSubProduct.GetRowCellValue(i, gvSubProduct.Columns["ProductType"]).ToString() == "Purchase & Stock Default")
                    {
                        countPurchaseDefault = countPurchaseDefault + 1;
                        countStockDefault = countStockDefault + 1;
                        purchaseDefaultProduct = gvSubProduct.GetRowCellValue(i, gvSubProduct.Columns["PLU"]).ToString();
                    }
                }

                // Exactly one purchase default is required, while the stock default is optional:
                // zero or one passes.
                if (countPurchaseDefault == 1 && countStockDefault <= 1)
                {
                    // The main-product item's PLU is taken as everything from (trimmed length − 8)
                    // to the end. For an item "Rice Bag RC000123" (17 characters), that start is 9
                    // and the result is "RC000123". With no main product selected, any non-empty
                    // purchase-default PLU is accepted instead.
                    if ((cmbMainProduct.SelectedIndex != -1 && purchaseDefaultProduct == cmbMainProduct.SelectedItem.ToString().Substring(cmbMainProduct.SelectedItem.ToString().Trim().Length - 8)) || (cmbMainProduct.SelectedIndex == -1 && purchaseDefaultProduct != System.String.Empty))
                    {
                        SqlTransaction tran = null;
                        try
                        {

                            // dr.Open() runs before BeginTransaction, which is started on
                            // dr.connection. The finally block closes dr.connection again on both
                            // success and failure.
                            dr.Open();
                            tran = dr.connection.BeginTransaction();
                            // All rows are saved in one transaction. If row 3 fails, rows 1 and 2
                            // are rolled back and only the error message is shown.
                            for (int i = 0; i < gvSubProduct.RowCount; ++i)
                            {
                                // A new command is built for each row, and each one is enlisted in
                                // tran. ExecuteNonQuery on dr.connection would throw if the
                                // transaction were not attached while it is open.
                                SqlCommand cmd5 = new SqlCommand("spUpdateGroupProduct", dr.connection, tran);
                                cmd5.CommandType = CommandType.StoredProcedure;
                                cmd5.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = gvSubProduct.GetRowCellValue(i, gvSubProduct.Columns["PLU"]).ToString();
                                // Convert.ToDecimal throws InvalidCastException on DBNull or
                                // FormatException on non-numeric text. Either exception jumps to
                                // the catch, which rolls back the rows already sent.
                                cmd5.Parameters.Add("@MRP", SqlDbType.Decimal).Value = Convert.ToDecimal(gvSubProduct.GetRowCellValue(i, gvSubProduct.Columns["MRP"]));
                                cmd5.Parameters.Add("@Qty", SqlDbType.Decimal).Value = Convert.ToDecimal(gvSubProduct.GetRowCellValue(i, gvSubProduct.Columns["Qty"]));
                                cmd5.Parameters.Add("@ProfitPercent", SqlDbType.Decimal).Value = Convert.ToDecimal(gvSubProduct.GetRowCellValue(i, gvSubProduct.Columns["ProfitPercent"]));
                                cmd5.Parameters.Add("@Price", SqlDbType.Decimal).Value = Convert.ToDecimal(gvSubProduct.GetRowCellValue(i, gvSubProduct.Columns["Price"]));
                                cmd5.Parameters.Add("@MinPricePercent", SqlDbType.Decimal).Value = Convert.ToDecimal(gvSubProduct.GetRowCellValue(i, gvSubProduct.Columns["MinPricePercent"]));
                                cmd5.Parameters.Add("@MinPrice", SqlDbType.Decimal).Value = Convert.ToDecimal(gvSubProduct.GetRowCellValue(i, gvSubProduct.Columns["MinPrice"]));
                                // isPurchase, isDefault and isLoose are read by column name even
                                // though LoadSubProduct hides these columns; hidden columns still
                                // return their cell values.
                                cmd5.Parameters.Add("@isPurchase", SqlDbType.Bit).Value = Convert.ToBoolean(gvSubProduct.GetRowCellValue(i, gvSubProduct.Columns["isPurchase"]));
                                cmd5.Parameters.Add("@isDefault", SqlDbType.Bit).Value = Convert.ToBoolean(gvSubProduct.GetRowCellValue(i, gvSubProduct.Columns["isDefault"]));
                                cmd5.Parameters.Add("@isLoose", SqlDbType.Bit).Value = Convert.ToBoolean(gvSubProduct.GetRowCellValue(i, gvSubProduct.Columns["isLoose"]));
                                // Every row receives the same @DefaultProduct, namely the single
                                // purchase-default PLU found above, so each sub-product is tied to
                                // that one product.
                                cmd5.Parameters.Add("@DefaultProduct", SqlDbType.VarChar).Value = purchaseDefaultProduct;
                                cmd5.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser;
                                cmd5.ExecuteNonQuery();
                            }
                            // Commit happens only after every row's call has returned. The success
                            // message is therefore shown only when the whole set is stored.
                            tran.Commit();
                            XtraMessageBox.Show("Group Product updated successfully", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        catch (Exception p)
                        {
                            if (tran != null)
                                tran.Rollback();
                            // The message shows the exception text from whichever row or call
                            // failed. No row is identified.
                            XtraMessageBox.Show("Error On Loading...\n\r " + p.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        finally
                        {
                            // Close runs whether the save committed, rolled back or never began a
                            // transaction because dr.Open() threw.
                            if (dr.connection != null)
                                dr.connection.Close();
                        }
                    }
                    else
                        XtraMessageBox.Show("Main Product Should be a Purchase Default ", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    //Purchase Default and Stock Default -Multiple Rows not Allowed
                    string mul = String.Empty;
                    // The purchase and stock messages can be combined, for example when both
                    // counts exceed one.
                    if (countPurchaseDefault > 1)
                        mul = "Multiple Product is not allowed for Purchase Default\r\n";
                    if (countStockDefault > 1)
                        mul = mul + "Multiple Product is not allowed for Stock Default";
                    // When there is no purchase default at all, this assignment replaces any
                    // stock-default message set just above, so only this one text is shown.
                    if (countPurchaseDefault == 0)
                        mul = "Group Product must contain one Purchase Default";


                    XtraMessageBox.Show(mul, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                // The hamper path is taken for any cmbGroupProduct index other than 0. It relies
                // on the isHamper flag per row instead of the ProductType text.
                int countHamper = 0;
                string hamperProduct = String.Empty;
                decimal hamperPrice = 0;
                decimal HamperQty = 0;
                // As in the group path, PostEditor pushes a pending edit into the grid before rows
                // are counted.
                gvSubProduct.PostEditor();
                for (int i = 0; i < gvSubProduct.RowCount; ++i)
                {
                    if (Convert.ToBoolean(gvSubProduct.GetRowCellValue(i, gvSubProduct.Columns["isHamper"])))
                    {
                        countHamper = countHamper + 1;
                        // PLU, Qty and Price of the flagged row are kept for the header call at
                        // 138. If several rows are flagged, the last one wins, but the count check
                        // then rejects the save.
                        hamperProduct = gvSubProduct.GetRowCellValue(i, gvSubProduct.Columns["PLU"]).ToString();
                        HamperQty = Convert.ToDecimal(gvSubProduct.GetRowCellValue(i, gvSubProduct.Columns["Qty"]));
                        hamperPrice = Convert.ToDecimal(gvSubProduct.GetRowCellValue(i, gvSubProduct.Columns["Price"]));
                    }
                }
                // Like the group branch, this branch checks that cmbMainProduct has a selection
                // before reading SelectedItem. The same last-8-characters rule applies here.
                if (countHamper == 1 && cmbMainProduct.SelectedIndex != -1 && hamperProduct == cmbMainProduct.SelectedItem.ToString().Substring(cmbMainProduct.SelectedItem.ToString().Trim().Length - 8))
                {
                    SqlTransaction tran = null;
                    try
                    {
                        // The header call and all sub-product calls share this one transaction on
                        // dr.connection.
                        dr.Open();
                        tran = dr.connection.BeginTransaction();
                        //Add Hamper Main Product
                        SqlCommand cmd5 = new SqlCommand("spUpdateHamper", dr.connection, tran);
                        cmd5.CommandType = CommandType.StoredProcedure;
                        cmd5.Parameters.Add("@HamperID", SqlDbType.VarChar).Value = hamperProduct;
                        cmd5.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = hamperProduct;
                        cmd5.Parameters.Add("@Qty", SqlDbType.Decimal).Value = HamperQty;
                        cmd5.Parameters.Add("@Price", SqlDbType.Decimal).Value = hamperPrice;
                        cmd5.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser;
                        cmd5.Parameters.Add("@Type", SqlDbType.Bit).Value = false;
                        cmd5.ExecuteNonQuery();
                        //Add Hamper Sub Product
                        for (int i = 0; i < gvSubProduct.RowCount; ++i)
                        {

                            string passProductID = gvSubProduct.GetRowCellValue(i, gvSubProduct.Columns["PLU"]).ToString();
                            SqlCommand cmd6 = new SqlCommand("spUpdateHamper", dr.connection, tran);
                            cmd6.CommandType = CommandType.StoredProcedure;
                            cmd6.Parameters.Add("@HamperID", SqlDbType.VarChar).Value = hamperProduct;
                            cmd6.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = passProductID;
                            cmd6.Parameters.Add("@Qty", SqlDbType.Decimal).Value = Convert.ToDecimal(gvSubProduct.GetRowCellValue(i, gvSubProduct.Columns["Qty"]));
                            // Sub-products are always stored with price 0; only the header call
                            // carries hamperPrice.
                            cmd6.Parameters.Add("@Price", SqlDbType.Decimal).Value = 0;
                            cmd6.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser;
                            // @Type true marks these calls as sub-product entries, against false
                            // for the header call at 145.
                            cmd6.Parameters.Add("@Type", SqlDbType.Bit).Value = true;
                            cmd6.ExecuteNonQuery();
                        }
                        // The header and all sub-product rows become visible together only at this
                        // commit.
                        tran.Commit();
                        XtraMessageBox.Show("Hamper Product updated successfully", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch (Exception p)
                    {
                        // The header and sub-product rows are written in one transaction, so a
                        // failure partway through rolls back the rows already written.
                        if (tran != null)
                            tran.Rollback();
                        XtraMessageBox.Show("Error On Loading...\n\r " + p.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        // The connection is closed in every outcome, matching the group path.
                        if (dr.connection != null)
                            dr.connection.Close();
                    }
                }
                else
                {
                    string mul = String.Empty;
                    // With more than one flagged row this message is shown. With none, the message
                    // at 185 applies instead.
                    if (countHamper > 1)
                        mul = "Multiple Product is not allowed for Hamper Default";
                    if (countHamper == 0)
                        mul = "Hamper Product must contain one Hamper Default";

                    XtraMessageBox.Show(mul, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Load Discount Information
        /// </summary>
        public void LoadDiscount()
        {
            // Each call builds a new combo editor and adds it to gridDiscount.RepositoryItems. The
            // text editor is disabled, so only the three listed customer types can be picked.
            RepositoryItemComboBox listitem1 = new RepositoryItemComboBox() { };
            string[] lstproducttype1 = { "All", "Regular", "Walk-In" };
            for (int i = 0; i < lstproducttype1.Length; i++)
                listitem1.Items.Add(lstproducttype1[i]);
            // The attached handler CmbCustType_SelectedIndexChanged has an empty body, so picking
            // a customer type only changes the cell value.
            listitem1.SelectedIndexChanged += new EventHandler(CmbCustType_SelectedIndexChanged);
            listitem1.TextEditStyle = TextEditStyles.DisableTextEditor;
            gridDiscount.RepositoryItems.Add(listitem1);
            gvDiscount.Columns["CustomerType"].ColumnEdit = listitem1;
            // PLU and Rules are hidden first. In DevExpress, setting a non-negative VisibleIndex
            // makes a column visible again, which is why the Product Discount and Privilege
            // branches can show PLU or other columns they reorder.
            gvDiscount.Columns["PLU"].Visible = gvDiscount.Columns["Rules"].Visible = false;
            gvDiscount.Columns["GroupID"].OptionsColumn.ReadOnly = true;
            gvDiscount.Columns["Percentage"].Caption = "%";
            gvDiscount.Columns["CustomerType"].Caption = "Customer";

            // Each discount type hides its own set of columns and then orders the rest by
            // VisibleIndex. Columns not named in a branch keep whatever visibility they already
            // had.
            if (cmbDiscountType.SelectedIndex == 0) //Spend Range
            {
                gvDiscount.Columns["GetProduct"].Visible = gvDiscount.Columns["FromQty"].Visible = gvDiscount.Columns["ToQty"].Visible = gvDiscount.Columns["QtyRange"].Visible = gvDiscount.Columns["AvailableQty"].Visible = gvDiscount.Columns["AvailQty"].Visible = gvDiscount.Columns["CurQty"].Visible = false;
                gvDiscount.Columns["Description"].VisibleIndex = 0;
                gvDiscount.Columns["SpendAmt"].VisibleIndex = 1;
                gvDiscount.Columns["Discount"].VisibleIndex = 2;
                gvDiscount.Columns["Percentage"].VisibleIndex = 3;
                gvDiscount.Columns["StartDate"].VisibleIndex = 4;
                gvDiscount.Columns["EndDate"].VisibleIndex = 5;
                gvDiscount.Columns["DateRange"].VisibleIndex = 6;
                gvDiscount.Columns["CustomerType"].VisibleIndex = 7;
            }
            else if (cmbDiscountType.SelectedIndex == 1) //Product Discount
            {
                // Product rows show PLU and Name read-only, so the product being discounted cannot
                // be retyped in the grid.
                gvDiscount.Columns["SpendAmt"].Visible = gvDiscount.Columns["GetProduct"].Visible = false;
                gvDiscount.Columns["PLU"].OptionsColumn.ReadOnly = gvDiscount.Columns["Name"].OptionsColumn.ReadOnly = true;
                gvDiscount.Columns["PLU"].Caption = "Product ID";
                gvDiscount.Columns["Name"].Caption = "Product Name";
                gvDiscount.Columns["PLU"].VisibleIndex = 0;
                gvDiscount.Columns["Name"].VisibleIndex = 1;
                gvDiscount.Columns["FromQty"].VisibleIndex = 2;
                gvDiscount.Columns["ToQty"].VisibleIndex = 3;
                gvDiscount.Columns["QtyRange"].VisibleIndex = 4;
                gvDiscount.Columns["AvailableQty"].VisibleIndex = 5;
                gvDiscount.Columns["CurQty"].VisibleIndex = 6;
                gvDiscount.Columns["AvailQty"].VisibleIndex = 7;
                gvDiscount.Columns["Discount"].VisibleIndex = 8;
                gvDiscount.Columns["Percentage"].VisibleIndex = 9;
                gvDiscount.Columns["StartDate"].VisibleIndex = 10;
                gvDiscount.Columns["EndDate"].VisibleIndex = 11;
                gvDiscount.Columns["DateRange"].VisibleIndex = 12;
                gvDiscount.Columns["CustomerType"].VisibleIndex = 13;
            }
            else if (cmbDiscountType.SelectedIndex == 2) //Self-Redeem
            {
                // Self-Redeem hides the amount and percentage columns. FromQty and ToQty are
                // relabelled to read as buy and get quantities.
                gvDiscount.Columns["SpendAmt"].Visible = gvDiscount.Columns["QtyRange"].Visible = gvDiscount.Columns["Discount"].Visible = gvDiscount.Columns["Percentage"].Visible = gvDiscount.Columns["Description"].Visible = false;
                gvDiscount.Columns["FromQty"].Caption = "Buy Qty";
                gvDiscount.Columns["ToQty"].Caption = "Get Qty";
                gvDiscount.Columns["FromQty"].VisibleIndex = 0;
                gvDiscount.Columns["ToQty"].VisibleIndex = 1;
                gvDiscount.Columns["GetProduct"].VisibleIndex = 2;
                gvDiscount.Columns["AvailableQty"].VisibleIndex = 3;
                gvDiscount.Columns["CurQty"].VisibleIndex = 4;
                gvDiscount.Columns["AvailQty"].VisibleIndex = 5;
                gvDiscount.Columns["StartDate"].VisibleIndex = 6;
                gvDiscount.Columns["EndDate"].VisibleIndex = 7;
                gvDiscount.Columns["DateRange"].VisibleIndex = 8;
                gvDiscount.Columns["CustomerType"].VisibleIndex = 9;
            }
            else if (cmbDiscountType.SelectedIndex == 3) //Privilige
            {
                if (cmbCustomer.SelectedIndex == 3) //Member
                {
                    gvDiscount.Columns["MemberID"].OptionsColumn.ReadOnly = true;
                    gvDiscount.Columns["GetProduct"].Visible = gvDiscount.Columns["CustomerType"].Visible = false;
                    gvDiscount.Columns["Name"].VisibleIndex = 0;
                    gvDiscount.Columns["Discount"].VisibleIndex = 1;
                    gvDiscount.Columns["Percentage"].VisibleIndex = 2;
                    gvDiscount.Columns["FromQty"].VisibleIndex = 3;
                    gvDiscount.Columns["ToQty"].VisibleIndex = 4;
                    gvDiscount.Columns["AvailableQty"].VisibleIndex = 5;
                    gvDiscount.Columns["CurQty"].VisibleIndex = 6;
                    gvDiscount.Columns["SpendAmt"].VisibleIndex = 7;
                    gvDiscount.Columns["StartDate"].VisibleIndex = 8;
                    gvDiscount.Columns["EndDate"].VisibleIndex = 9;
                    gvDiscount.Columns["QtyRange"].VisibleIndex = 10;
                    gvDiscount.Columns["AvailQty"].VisibleIndex = 11;
                    gvDiscount.Columns["DateRange"].VisibleIndex = 12;
                    gvDiscount.Columns["Description"].VisibleIndex = 13;
                    gvDiscount.Columns["MemberID"].VisibleIndex = 14;
                    gvDiscount.Columns["GroupID"].VisibleIndex = 15;
                    // When txtMemberID has text, MemberID and Name are hidden again after being
                    // positioned above.
                    if (txtMemberID.Text != string.Empty)
                        gvDiscount.Columns["MemberID"].Visible = gvDiscount.Columns["Name"].Visible = false;
                }
            }
            // BestFitColumns runs last, so widths are computed for the final set of visible
            // columns and captions.
            gvDiscount.BestFitColumns();
        }

        /// <summary>
        /// COmboBox SelectedIndexChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CmbCustType_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Load Group Product
        /// </summary>
        public void LoadSubProduct()
        {
            // This editor offers only "Main Product" and "Sub Product" and blocks free text. A new
            // instance is added to gridSubProduct on every call.
            RepositoryItemComboBox listitem2 = new RepositoryItemComboBox() { };
            string[] lstproducttype2 = { "Main Product", "Sub Product" };
            for (int i = 0; i < lstproducttype2.Length; i++)
                listitem2.Items.Add(lstproducttype2[i]);
            listitem2.SelectedIndexChanged += new EventHandler(CmbProductType_SelectedIndexChanged);
            listitem2.TextEditStyle = TextEditStyles.DisableTextEditor;
            gridSubProduct.RepositoryItems.Add(listitem2);
            // The comparison is exact and case-sensitive, so MRP stays visible for any other
            // COUNTRY value.
            if (COUNTRY == "MALAYSIA") // Disable MRP COlumn
                gvSubProduct.Columns["MRP"].Visible = false;
            gvSubProduct.Columns["ProductType"].ColumnEdit = listitem2;
            // These flag columns are hidden but not removed, so SaveGroupProduct can still read
            // isPurchase, isDefault and isLoose from each row.
            gvSubProduct.Columns["isPurchase"].Visible = gvSubProduct.Columns["isDefault"].Visible = gvSubProduct.Columns["isLoose"].Visible = gvSubProduct.Columns["isAutoPrice"].Visible = gvSubProduct.Columns["isAutoMinPrice"].Visible = false;
            gvSubProduct.Columns["SalesDescription"].Caption = "Product Name";
            gvSubProduct.Columns["Qty"].Caption = "Qty Per Pack";
            gvSubProduct.Columns["UnitPrice"].Caption = "Cost Price/Unit";
            gvSubProduct.Columns["ProfitPercent"].Caption = "Profit[%]";
            gvSubProduct.Columns["MinPricePercent"].Caption = "M.Price[%]";
            // Only the cost price, PLU, product name and barcode are locked. Qty, price and
            // percentage columns stay editable and feed the save.
            gvSubProduct.Columns["UnitPrice"].OptionsColumn.AllowEdit = gvSubProduct.Columns["PLU"].OptionsColumn.AllowEdit = gvSubProduct.Columns["SalesDescription"].OptionsColumn.AllowEdit = gvSubProduct.Columns["Barcode"].OptionsColumn.AllowEdit = false;
            gvSubProduct.BestFitColumns();
        }

        /// <summary>
        /// Load Hamper Product
        /// </summary>
        public void LoadHampProduct()
        {
            // isHamper is hidden here, yet the hamper path of SaveGroupProduct still counts rows
            // by this column's value.
            gvSubProduct.Columns["isHamper"].Visible = false;
            if (COUNTRY == "MALAYSIA")// Disable MRP COlumn
                gvSubProduct.Columns["MRP"].Visible = false;
            gvSubProduct.Columns["UnitPrice"].Caption = "Cost Price";
            gvSubProduct.Columns["SalesDescription"].Caption = "Product Name";
            // The same four columns as in LoadSubProduct are locked, leaving Qty and Price
            // editable for the hamper save.
            gvSubProduct.Columns["UnitPrice"].OptionsColumn.AllowEdit = gvSubProduct.Columns["PLU"].OptionsColumn.AllowEdit = gvSubProduct.Columns["SalesDescription"].OptionsColumn.AllowEdit = gvSubProduct.Columns["Barcode"].OptionsColumn.AllowEdit = false;
            gvSubProduct.BestFitColumns();
        }
    }
}
