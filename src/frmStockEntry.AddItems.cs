/*
 * Adds the products picked in a product grid to a temporary purchase list kept in the database
 * under dr.counter. Both methods open dr's connection and first write every gvStock row back
 * through spUpdatePurchaseItemTemp, so grid edits are stored before new products are added.
 * GoItem1 checks each row selected in gvPriceList against the temp list, looks it up with
 * spProductInfoByID and inserts a line with prices and tax amounts it works out itself. GoItem
 * passes the name, unit and two form flags of each row selected in any given grid to
 * spInsertPurchaseItemTemp and reads the outcome from three output flags. Each ends by capping a
 * panel or grid height and calling PurchaseItem(0), and closes the connection in finally; an
 * exception stops the rest of the pass and shows one error box.
 */
#region NameSpaces
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System.Data;
using System.Data.SqlClient;
#endregion

namespace Quatetro
{
    public partial class frmStockEntry : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Does nothing unless gvPriceList has a selected row. All steps share the one connection
        /// opened by dr.Open, and no transaction is opened here, so a failure part way keeps the
        /// updates and inserts that already ran.
        /// </summary>
        public void GoItem1()
        {
            if (gvPriceList.SelectedRowsCount > 0)
            {
                try
                {
                    // Stock Update
                    dr.Open();
                    // Scratch values are overwritten on every pass, so nothing carries from one
                    // gvStock row to the next.
                    decimal qty = new decimal(), mrp = new decimal(), unitprice = new decimal(), amt = new decimal(), cgst = new decimal(), sgst = new decimal(), igst = new decimal(), dis = new decimal(), rnd = new decimal();
                    bool isWh = false, isStk = false, isFoc = false;
                    // The write-back sends every gvStock row, changed or not, to
                    // spUpdatePurchaseItemTemp keyed by its TempNo, so grid edits reach the temp
                    // table before new products are added.
                    if (gvStock.RowCount > 0)
                    {
                        SqlCommand updtCmd;
                        for (int i = 0; i < gvStock.RowCount; i++)
                        {
                            // Convert.ToDecimal turns a null cell into 0 but throws on DBNull or
                            // text that is not a number, which sends control to the catch and
                            // stops the rest of the method.
                            qty = Convert.ToDecimal(gvStock.GetRowCellValue(i, gvStock.Columns["PurchaseQty"]));
                            mrp = Convert.ToDecimal(gvStock.GetRowCellValue(i, gvStock.Columns["MRP"]));
                            unitprice = Convert.ToDecimal(gvStock.GetRowCellValue(i, gvStock.Columns["UnitPrice"]));
                            amt = Convert.ToDecimal(gvStock.GetRowCellValue(i, gvStock.Columns["Amt"]));
                            cgst = Convert.ToDecimal(gvStock.GetRowCellValue(i, gvStock.Columns["CGST"]));
                            sgst = Convert.ToDecimal(gvStock.GetRowCellValue(i, gvStock.Columns["SGST"]));
                            igst = Convert.ToDecimal(gvStock.GetRowCellValue(i, gvStock.Columns["IGST"]));
                            dis = Convert.ToDecimal(gvStock.GetRowCellValue(i, gvStock.Columns["Discount"]));
                            rnd = Convert.ToDecimal(gvStock.GetRowCellValue(i, gvStock.Columns["Rnd"]));
                            // Convert.ToBoolean gives false for a null cell.
                            isWh = Convert.ToBoolean(gvStock.GetRowCellValue(i, gvStock.Columns["isWarehouse"]));
                            isStk = Convert.ToBoolean(gvStock.GetRowCellValue(i, gvStock.Columns["isStock"]));
                            isFoc = Convert.ToBoolean(gvStock.GetRowCellValue(i, gvStock.Columns["isFOC"]));
                            // A new command is made per row because parameters are added on every
                            // pass; reusing one command would add @TempNo and the rest a second
                            // time.
                            updtCmd = dr.connection.CreateCommand();
                            // The EXEC text passes arguments to the procedure by position, so the
                            // order of names here must match the procedure's parameter list; the
                            // order of the Add calls below does not matter.
                            updtCmd.CommandText = "EXEC spUpdatePurchaseItemTemp @TempNo,@ProductID,@BatchID, @BatchNo, @PurchaseQty, @MRP, @UnitPrice, @CGST, @SGST, @IGST, @Discount, @OtherCharges, @Rnd, @Amt, @isWarehouse, @isStock, @isFOC, @Counter";
                            // ToString on a null cell throws, so TempNo, ProductID, BatchID and
                            // BatchNo must be present in every gvStock row.
                            updtCmd.Parameters.Add("@TempNo", SqlDbType.VarChar).Value = gvStock.GetRowCellValue(i, gvStock.Columns["TempNo"]).ToString();
                            updtCmd.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = gvStock.GetRowCellValue(i, gvStock.Columns["ProductID"]).ToString();
                            updtCmd.Parameters.Add("@BatchID", SqlDbType.VarChar).Value = gvStock.GetRowCellValue(i, gvStock.Columns["BatchID"]).ToString();
                            updtCmd.Parameters.Add("@BatchNo", SqlDbType.VarChar).Value = gvStock.GetRowCellValue(i, gvStock.Columns["BatchNo"]).ToString();
                            updtCmd.Parameters.Add("@PurchaseQty", SqlDbType.Decimal).Value = qty;
                            updtCmd.Parameters.Add("@MRP", SqlDbType.Decimal).Value = mrp;
                            updtCmd.Parameters.Add("@UnitPrice", SqlDbType.Decimal).Value = unitprice;
                            updtCmd.Parameters.Add("@CGST", SqlDbType.Decimal).Value = cgst;
                            updtCmd.Parameters.Add("@SGST", SqlDbType.Decimal).Value = sgst;
                            updtCmd.Parameters.Add("@IGST", SqlDbType.Decimal).Value = igst;
                            updtCmd.Parameters.Add("@Discount", SqlDbType.Decimal).Value = dis;
                            updtCmd.Parameters.Add("@OtherCharges", SqlDbType.Decimal).Value = Convert.ToDecimal(gvStock.GetRowCellValue(i, gvStock.Columns["OtherCharges"]));
                            updtCmd.Parameters.Add("@Rnd", SqlDbType.Decimal).Value = rnd;
                            updtCmd.Parameters.Add("@Amt", SqlDbType.Decimal).Value = amt;
                            updtCmd.Parameters.Add("@isWarehouse", SqlDbType.Bit).Value = isWh;
                            updtCmd.Parameters.Add("@isStock", SqlDbType.Bit).Value = isStk;
                            updtCmd.Parameters.Add("@isFOC", SqlDbType.Bit).Value = isFoc;
                            // dr.counter keys the temp list; the exist check, the update and the
                            // insert all pass it.
                            updtCmd.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
                            updtCmd.ExecuteNonQuery();
                        }
                    }
                    // Batch Based Stock Entry Start [Code Add New List]
                    for (int i = 0; i < gvPriceList.SelectedRowsCount; i++)
                    {

                        string prodID = "";
                        // The ID comes from the data row behind the i-th selected row handle; a
                        // missing ProductID column throws.
                        prodID = gvPriceList.GetDataRow(gvPriceList.GetSelectedRows()[i])["ProductID"].ToString();
                        // Check Exist and Insert New
                        SqlDataAdapter ad = new SqlDataAdapter("spTempPurchaseExistProduct", dr.connection);
                        // The existence check runs before the product lookup, so only products not
                        // already on this counter's temp list go further.
                        ad.SelectCommand.CommandType = CommandType.StoredProcedure;
                        ad.SelectCommand.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = prodID;
                        ad.SelectCommand.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
                        DataSet ds = new DataSet();
                        ad.Fill(ds, "spTempPurchaseExistProduct");
                        // The first cell of the result is read as a count. If the procedure
                        // returns no row, Rows[0] throws, the catch shows the error, and products
                        // later in the selection are not added.
                        int isExist = Convert.ToInt32(ds.Tables[0].Rows[0][0]);
                        // This check warns and skips the product, so a selected duplicate gets no
                        // other row.
                        if (isExist > 0)
                        {

                            // The message goes to lblMessage, lblDone and panelDone, and timer1 is
                            // started after it, as on the not-found path below.
                            dr.Messaging("This Product Already Included ", false, lblMessage, lblDone, panelDone);
                            timer1.Start();
                            continue;
                        }

                        // The lookup's columns are read by position, not name, so their order
                        // matters: 0 ID, 1 code, 2 packing size, 3 purchase rate, 4 vat, 5 and 6
                        // tax percentages, 7 MRP.
                        SqlDataAdapter prodInfo = new SqlDataAdapter("spProductInfoByID", dr.connection);
                        prodInfo.SelectCommand.CommandType = CommandType.StoredProcedure;
                        prodInfo.SelectCommand.Parameters.Add("@ProductID", System.Data.SqlDbType.VarChar).Value = prodID;
                        DataSet prd = new DataSet();
                        prodInfo.Fill(prd, "spProductInfoByID");
                        // A row whose first column is DBNull counts as not found, the same as an
                        // empty result.
                        if ((prd.Tables[0].Rows.Count > 0) && (prd.Tables[0].Rows[0][0] != System.DBNull.Value))
                        {
                            string purchaserate = string.Empty, code = string.Empty;
                            decimal packingsize = 0.00m, mrpprice = 0.00m, vat = 0.00m;
                            decimal unitPrice = 0.00m, _rnd = 0.00m, discount = 0.00m;
                            decimal cgstper = 0.00m, sgstper = 0.00m;
                            decimal cgstAmt = 0.00m, sgstAmt = 0.00m, igstAmt = 0.00m;

                            // The ID written to the temp list is the one the lookup returned, not
                            // the grid's value.
                            prodID = prd.Tables[0].Rows[0][0].ToString();
                            code = prd.Tables[0].Rows[0][1].ToString();
                            // Packing size has no DBNull guard, unlike columns 4 to 7, so a DBNull
                            // there throws and ends the method through the catch.
                            packingsize = Convert.ToDecimal(prd.Tables[0].Rows[0][2]);
                            purchaserate = prd.Tables[0].Rows[0][3].ToString();
                            // Columns 4 to 7 fall back to 0 when DBNull; with vat at 0 the unit
                            // price, both tax amounts and Amt all come out 0.
                            if (!(prd.Tables[0].Rows[0][4] == System.DBNull.Value)) vat = Convert.ToDecimal(prd.Tables[0].Rows[0][4]);
                            if (!(prd.Tables[0].Rows[0][5] == System.DBNull.Value)) cgstper = Convert.ToDecimal(prd.Tables[0].Rows[0][5]);
                            if (!(prd.Tables[0].Rows[0][6] == System.DBNull.Value)) sgstper = Convert.ToDecimal(prd.Tables[0].Rows[0][6]);
                            if (!(prd.Tables[0].Rows[0][7] == System.DBNull.Value)) mrpprice = Convert.ToDecimal(prd.Tables[0].Rows[0][7]);


                            // The unit price is taken from the vat column. Each tax amount is the
                            // line amount (packing size times that price) times its percentage.
                            // For example, 2 x 100 with 9% CGST and 9% SGST gives 18 and 18.
                            unitPrice = vat;
                            cgstAmt = packingsize * vat * (cgstper / 100);
                            sgstAmt = packingsize * vat * (sgstper / 100);


                            SqlCommand cmd1 = dr.connection.CreateCommand();
                            // No TempNo is passed on insert, unlike the update; the values again
                            // bind by their position in this EXEC list.
                            cmd1.CommandText = "EXEC spInsertPurchaseItemTemp @ProductID, @BatchID,@BatchNo, @PurchaseQty, @MRP, @UnitPrice, @CGST, @SGST, @IGST, @Discount, @OtherCharges, @Rnd,@Amt, @isWarehouse, @isStock, @isFOC, @Counter";

                            cmd1.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = prodID;
                            // BatchID and BatchNo both get the fixed text "-", as no batch is
                            // chosen on this path.
                            cmd1.Parameters.Add("@BatchID", SqlDbType.VarChar).Value = "-";
                            cmd1.Parameters.Add("@BatchNo", SqlDbType.VarChar).Value = "-";
                            // The packing size is the starting quantity. For example, packing size
                            // 12 at a price of 5 gives Amt 60 and, at 9% CGST, a CGST amount of
                            // 5.4.
                            cmd1.Parameters.Add("@PurchaseQty", SqlDbType.Decimal).Value = packingsize;
                            cmd1.Parameters.Add("@MRP", SqlDbType.Decimal).Value = mrpprice;
                            cmd1.Parameters.Add("@UnitPrice", SqlDbType.Decimal).Value = unitPrice;
                            cmd1.Parameters.Add("@CGST", SqlDbType.Decimal).Value = cgstAmt;
                            cmd1.Parameters.Add("@SGST", SqlDbType.Decimal).Value = sgstAmt;
                            // IGST, discount and round-off stay at their 0 starting values;
                            // OtherCharges is passed as 0 directly.
                            cmd1.Parameters.Add("@IGST", SqlDbType.Decimal).Value = igstAmt;
                            cmd1.Parameters.Add("@Discount", SqlDbType.Decimal).Value = discount;
                            cmd1.Parameters.Add("@OtherCharges", SqlDbType.Decimal).Value = 0.00m;
                            cmd1.Parameters.Add("@Rnd", SqlDbType.Decimal).Value = _rnd;
                            // Amt is the quantity times the unit price, before tax, as the grid
                            // works it out when the quantity is edited.
                            cmd1.Parameters.Add("@Amt", SqlDbType.Decimal).Value = packingsize * unitPrice;
                            // New lines go in with isStock true and isWarehouse and isFOC false.
                            cmd1.Parameters.Add("@isWarehouse", SqlDbType.Bit).Value = false;
                            cmd1.Parameters.Add("@isStock", SqlDbType.Bit).Value = true;
                            cmd1.Parameters.Add("@isFOC", SqlDbType.Bit).Value = false;
                            cmd1.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
                            cmd1.ExecuteNonQuery();
                        }
                        else
                        {
                            // prodID here still holds the grid's value, since it is only replaced
                            // on the found path.
                            dr.Messaging(prodID + " Not Found", false, lblMessage, lblDone, panelDone);
                            timer1.Start();
                        }
                    }
                    // Caps gridProductAll at 26 pixels high; a shorter grid is left as it is.
                    if (gridProductAll.Height > 26) gridProductAll.Height = 26;
                    // Runs only when nothing threw, after all selected products have been handled.
                    PurchaseItem(0);
                }
                catch (Exception ex)
                {
                    // Only ex.Message is shown; rows written before the failure stay in the temp
                    // table.
                    XtraMessageBox.Show("Error On Loading...\n\r " + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    // Closes dr.connection on both the success and the error path.
                    if (dr.connection != null)
                    {
                        dr.connection.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Works on any GridView passed in and lets spInsertPurchaseItemTemp do the existence check
        /// and the insert in one call, reporting back through output parameters rather than a
        /// result set.
        /// </summary>
        public void GoItem(GridView gProduct)
        {
            // Nothing happens, not even clearing txtRnd, unless gProduct has a selected row.
            if (gProduct.SelectedRowsCount > 0)
            {
                try
                {
                    // txtRnd is cleared before the connection opens, so it stays empty even if the
                    // method then fails.
                    txtRnd.Text = string.Empty;
                    dr.Open();
                    // Stock Update
                    decimal qty = new decimal(), mrp = new decimal(), unitprice = new decimal(), amt = new decimal(), cgst = new decimal(), sgst = new decimal(), igst = new decimal(), dis = new decimal(), rnd = new decimal();
                    bool isWh = false, isStk = false, isFoc = false;
                    // The same write-back as in GoItem1; a change to the procedure's argument
                    // order must be made in both copies.
                    if (gvStock.RowCount > 0)
                    {
                        SqlCommand updtCmd;
                        for (int i = 0; i < gvStock.RowCount; i++)
                        {
                            qty = Convert.ToDecimal(gvStock.GetRowCellValue(i, gvStock.Columns["PurchaseQty"]));
                            mrp = Convert.ToDecimal(gvStock.GetRowCellValue(i, gvStock.Columns["MRP"]));
                            unitprice = Convert.ToDecimal(gvStock.GetRowCellValue(i, gvStock.Columns["UnitPrice"]));
                            amt = Convert.ToDecimal(gvStock.GetRowCellValue(i, gvStock.Columns["Amt"]));
                            cgst = Convert.ToDecimal(gvStock.GetRowCellValue(i, gvStock.Columns["CGST"]));
                            sgst = Convert.ToDecimal(gvStock.GetRowCellValue(i, gvStock.Columns["SGST"]));
                            igst = Convert.ToDecimal(gvStock.GetRowCellValue(i, gvStock.Columns["IGST"]));
                            dis = Convert.ToDecimal(gvStock.GetRowCellValue(i, gvStock.Columns["Discount"]));
                            rnd = Convert.ToDecimal(gvStock.GetRowCellValue(i, gvStock.Columns["Rnd"]));
                            isWh = Convert.ToBoolean(gvStock.GetRowCellValue(i, gvStock.Columns["isWarehouse"]));
                            isStk = Convert.ToBoolean(gvStock.GetRowCellValue(i, gvStock.Columns["isStock"]));
                            isFoc = Convert.ToBoolean(gvStock.GetRowCellValue(i, gvStock.Columns["isFOC"]));
                            updtCmd = dr.connection.CreateCommand();
                            updtCmd.CommandText = "EXEC spUpdatePurchaseItemTemp @TempNo,@ProductID,@BatchID, @BatchNo, @PurchaseQty, @MRP, @UnitPrice, @CGST, @SGST, @IGST, @Discount, @OtherCharges, @Rnd, @Amt, @isWarehouse, @isStock, @isFOC, @Counter";
                            updtCmd.Parameters.Add("@TempNo", SqlDbType.VarChar).Value = gvStock.GetRowCellValue(i, gvStock.Columns["TempNo"]).ToString();
                            updtCmd.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = gvStock.GetRowCellValue(i, gvStock.Columns["ProductID"]).ToString();
                            updtCmd.Parameters.Add("@BatchID", SqlDbType.VarChar).Value = gvStock.GetRowCellValue(i, gvStock.Columns["BatchID"]).ToString();
                            updtCmd.Parameters.Add("@BatchNo", SqlDbType.VarChar).Value = gvStock.GetRowCellValue(i, gvStock.Columns["BatchNo"]).ToString();
                            updtCmd.Parameters.Add("@PurchaseQty", SqlDbType.Decimal).Value = qty;
                            updtCmd.Parameters.Add("@MRP", SqlDbType.Decimal).Value = mrp;
                            updtCmd.Parameters.Add("@UnitPrice", SqlDbType.Decimal).Value = unitprice;
                            updtCmd.Parameters.Add("@CGST", SqlDbType.Decimal).Value = cgst;
                            updtCmd.Parameters.Add("@SGST", SqlDbType.Decimal).Value = sgst;
                            updtCmd.Parameters.Add("@IGST", SqlDbType.Decimal).Value = igst;
                            updtCmd.Parameters.Add("@Discount", SqlDbType.Decimal).Value = dis;
                            updtCmd.Parameters.Add("@OtherCharges", SqlDbType.Decimal).Value = Convert.ToDecimal(gvStock.GetRowCellValue(i, gvStock.Columns["OtherCharges"]));
                            updtCmd.Parameters.Add("@Rnd", SqlDbType.Decimal).Value = rnd;
                            updtCmd.Parameters.Add("@Amt", SqlDbType.Decimal).Value = amt;
                            updtCmd.Parameters.Add("@isWarehouse", SqlDbType.Bit).Value = isWh;
                            updtCmd.Parameters.Add("@isStock", SqlDbType.Bit).Value = isStk;
                            updtCmd.Parameters.Add("@isFOC", SqlDbType.Bit).Value = isFoc;
                            updtCmd.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
                            updtCmd.ExecuteNonQuery();
                        }
                    }
                    
                    
                    // Batch Based Stock Entry Start [Code Add New List]
                    for (int ss = 0; ss < gProduct.SelectedRowsCount; ss++)
                    {
                        string productId = "", productName = "", productUnit = "";
                        // Each of the three reads fetches the data row again by selected handle; a
                        // missing ProductID, ProductName or Unit column throws into the catch.
                        productId = gProduct.GetDataRow(gProduct.GetSelectedRows()[ss])["ProductID"].ToString();
                        productName = gProduct.GetDataRow(gProduct.GetSelectedRows()[ss])["ProductName"].ToString();
                        productUnit = gProduct.GetDataRow(gProduct.GetSelectedRows()[ss])["Unit"].ToString();
                        // CommandType.StoredProcedure binds parameters by name, so this call
                        // passes name, unit and two flags instead of the price and tax values that
                        // GoItem1 sends under the same procedure name.
                        SqlCommand cmd1 = new SqlCommand("spInsertPurchaseItemTemp", dr.connection);
                        cmd1.CommandType = CommandType.StoredProcedure;
                        cmd1.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = productId;
                        cmd1.Parameters.Add("@ProductName", SqlDbType.NVarChar).Value = productName;
                        cmd1.Parameters.Add("@Unit", SqlDbType.NVarChar).Value = productUnit;
                        // isNEGATIVESTOCK and isWAREHOUSE are form fields passed unchanged for
                        // every selected product.
                        cmd1.Parameters.Add("@isNegativeStock", SqlDbType.Bit).Value = isNEGATIVESTOCK;
                        cmd1.Parameters.Add("@isWarehouse", SqlDbType.Bit).Value = isWAREHOUSE;
                        cmd1.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
                        // The three bit outputs are read after ExecuteNonQuery; if the procedure
                        // leaves one unset its value is DBNull and Convert.ToBoolean throws into
                        // the catch.
                        cmd1.Parameters.Add("@isSuccess", SqlDbType.Bit).Direction = ParameterDirection.Output;
                        cmd1.Parameters.Add("@isExist", SqlDbType.Bit).Direction = ParameterDirection.Output;
                        cmd1.Parameters.Add("@isPurchase", SqlDbType.Bit).Direction = ParameterDirection.Output;
                        cmd1.ExecuteNonQuery();
                        bool isSuccess = Convert.ToBoolean(cmd1.Parameters["@isSuccess"].Value);
                        bool isExist = Convert.ToBoolean(cmd1.Parameters["@isExist"].Value);
                        bool isPurchase = Convert.ToBoolean(cmd1.Parameters["@isPurchase"].Value);
                        // Check Exist and Insert New

                        if (isExist && isPurchase)
                        {
                            // Shown when the product is both already listed and flagged as a
                            // purchase. There is no continue, so the isSuccess check still runs:
                            // with isExist, isPurchase true and isSuccess false, this alert and
                            // then the not-found box both appear.
                            Messaging("This Product Already Included ", "Alert ! ", false, lblMessage, lblDone, panelDone);
                            timer1.Start();
                        }

                        if (!isSuccess)
                        {
                            // With isSuccess false, isPurchase false asks for default stock or
                            // negative stock to be allowed, and isPurchase true reports the
                            // product ID as not found.
                            if (!isPurchase)
                                XtraMessageBox.Show("Please Add Stock Default To This Product\r\n[Or]\r\nAllow Negaitve Stock Qty To Sales", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            else
                                XtraMessageBox.Show(productId + " Not Found", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }

                    }
                    // Runs once after the loop, when every selected row has already been read.
                    gProduct.ClearColumnsFilter();
                    // Caps panelProductList at 63 pixels; like PurchaseItem(0), reached only when
                    // nothing threw.
                    if (panelProductList.Height > 63) panelProductList.Height = 63;
                    PurchaseItem(0);

                }
                catch (Exception ex)
                {
                    // Rows already inserted or updated before the exception stay in the temp
                    // table.
                    XtraMessageBox.Show("Error On Loading...\n\r " + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    // Closes dr.connection on both the success and the error path, as in GoItem1.
                    if (dr.connection != null)
                    {
                        dr.connection.Close();
                    }
                }
            }
        }

    }
}
