/*
 * Keeps a temporary purchase-item list in the database in step with the gvStock grid, scoped by
 * dr.counter. GoItemFromProductEntry, DeleteItem and DeleteItemSelected each first write grid
 * values back through spUpdatePurchaseItemTemp, keyed by TempNo, so edits typed into the grid
 * reach the database before the list changes. GoItemFromProductEntry then adds one product looked
 * up by ID unless it is already listed, and the two delete methods remove rows by TempNo. Each
 * calls PurchaseItem(0) after its change, and the delete paths also blank the total fields.
 * GoItemFromProductEntry, SupplierFromCustomer and DeleteItem open dr's connection themselves and
 * close it in finally, while DeleteItemSelected needs dr.connection already open.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Popup;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors.Controls;

namespace Quatetro
{
    public partial class frmStockEntry : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Saves every grid row, refuses a ProductID already in the temp list, and otherwise
        /// inserts one new row built from spProductInfoByID. The mode flag goes unchanged to
        /// ProductList. ProductID is overwritten at 105 with the ID the lookup returns, so the
        /// insert uses the database's form of the ID.
        /// </summary>
        public void GoItemFromProductEntry(bool mode, String ProductID)
        {
            try
            {
                // Every command below runs on dr.connection, so it is opened first. The finally
                // block closes it on every exit, including the early return for a duplicate
                // product and any exception.
                dr.Open();
                ProductList(mode);
                // With no rows the write-back is skipped and control goes straight to the
                // duplicate check.
                if (gvStock.RowCount > 0)
                {
                    decimal pQTY = 0;
                    decimal pMRP = 0;
                    decimal pRate = 0;
                    decimal pAmt = 0;
                    decimal pVAT = 0;
                    decimal pSVAT = 0;
                    decimal pPVAT = 0;
                    decimal pDis = 0;
                    decimal pVat1 = 0;
                    bool isSales = false;
                    bool isServices = false;
                    bool isFOC = false;
                    // Rows are read by index 0 to RowCount-1. A DBNull numeric cell makes
                    // Convert.ToDecimal throw InvalidCastException, while a null cell converts to
                    // 0. A throw ends the loop with the earlier rows already updated, and the
                    // catch block reports it.
                    for (int i = 0; i < gvStock.RowCount; i++)
                    {
                        pQTY = System.Convert.ToDecimal(gvStock.GetRowCellValue(i, gvStock.Columns["PurchaseQty"]));
                        pMRP = System.Convert.ToDecimal(gvStock.GetRowCellValue(i, gvStock.Columns["MRP"]));
                        pRate = System.Convert.ToDecimal(gvStock.GetRowCellValue(i, gvStock.Columns["UnitPrice"]));
                        pAmt = System.Convert.ToDecimal(gvStock.GetRowCellValue(i, gvStock.Columns["Amt"]));
                        pVAT = System.Convert.ToDecimal(gvStock.GetRowCellValue(i, gvStock.Columns["CGST"]));
                        pSVAT = System.Convert.ToDecimal(gvStock.GetRowCellValue(i, gvStock.Columns["SGST"]));
                        pPVAT = System.Convert.ToDecimal(gvStock.GetRowCellValue(i, gvStock.Columns["IGST"]));
                        pDis = System.Convert.ToDecimal(gvStock.GetRowCellValue(i, gvStock.Columns["Discount"]));
                        pVat1 = System.Convert.ToDecimal(gvStock.GetRowCellValue(i, gvStock.Columns["Rnd"]));
                        // The local names differ from the columns: isWarehouse is read into
                        // isSales and isStock into isServices. Each value goes back unchanged to
                        // the parameter with the column's name.
                        isSales = System.Convert.ToBoolean(gvStock.GetRowCellValue(i, gvStock.Columns["isWarehouse"]));
                        isServices = System.Convert.ToBoolean(gvStock.GetRowCellValue(i, gvStock.Columns["isStock"]));
                        isFOC = System.Convert.ToBoolean(gvStock.GetRowCellValue(i, gvStock.Columns["isFOC"]));

                        SqlCommand insertCommand = dr.connection.CreateCommand();
                        // The procedure runs through an EXEC text command, so values bind by their
                        // position in this list. The @Name placeholders here must stay in the
                        // procedure's own parameter order.
                        insertCommand.CommandText = "EXEC spUpdatePurchaseItemTemp @TempNo,@ProductID,@BatchID, @BatchNo, @PurchaseQty, @MRP, @UnitPrice, @CGST, @SGST, @IGST, @Discount, @OtherCharges, @Rnd, @Amt, @isWarehouse, @isStock, @isFOC, @Counter";
                        // ToString on a null cell throws NullReferenceException, so TempNo,
                        // ProductID, BatchID and BatchNo must be present on every row.
                        insertCommand.Parameters.Add("@TempNo", System.Data.SqlDbType.VarChar).Value = gvStock.GetRowCellValue(i, gvStock.Columns["TempNo"]).ToString();
                        insertCommand.Parameters.Add("@ProductID", System.Data.SqlDbType.VarChar).Value = gvStock.GetRowCellValue(i, gvStock.Columns["ProductID"]).ToString();
                        insertCommand.Parameters.Add("@BatchID", System.Data.SqlDbType.VarChar).Value = gvStock.GetRowCellValue(i, gvStock.Columns["BatchID"]).ToString();
                        insertCommand.Parameters.Add("@BatchNo", System.Data.SqlDbType.VarChar).Value = gvStock.GetRowCellValue(i, gvStock.Columns["BatchNo"]).ToString();
                        insertCommand.Parameters.Add("@PurchaseQty", System.Data.SqlDbType.Decimal).Value = pQTY;
                        insertCommand.Parameters.Add("@MRP", System.Data.SqlDbType.Decimal).Value = pMRP;
                        insertCommand.Parameters.Add("@UnitPrice", System.Data.SqlDbType.Decimal).Value = pRate;
                        insertCommand.Parameters.Add("@CGST", System.Data.SqlDbType.Decimal).Value = pVAT;
                        insertCommand.Parameters.Add("@SGST", System.Data.SqlDbType.Decimal).Value = pSVAT;
                        insertCommand.Parameters.Add("@IGST", System.Data.SqlDbType.Decimal).Value = pPVAT;
                        insertCommand.Parameters.Add("@Discount", System.Data.SqlDbType.Decimal).Value = pDis;
                        insertCommand.Parameters.Add("@OtherCharges", System.Data.SqlDbType.Decimal).Value = System.Convert.ToDecimal(gvStock.GetRowCellValue(i, gvStock.Columns["OtherCharges"]));
                        insertCommand.Parameters.Add("@Rnd", System.Data.SqlDbType.Decimal).Value = pVat1;
                        insertCommand.Parameters.Add("@Amt", System.Data.SqlDbType.Decimal).Value = pAmt;
                        insertCommand.Parameters.Add("@isWarehouse", System.Data.SqlDbType.Bit).Value = isSales;
                        insertCommand.Parameters.Add("@isStock", System.Data.SqlDbType.Bit).Value = isServices;
                        insertCommand.Parameters.Add("@isFOC", System.Data.SqlDbType.Bit).Value = isFOC;
                        // The same dr.counter value goes to every procedure in this file, so
                        // reads, updates, inserts and deletes all act on one counter's rows.
                        insertCommand.Parameters.Add("@Counter", System.Data.SqlDbType.VarChar).Value = dr.counter;
                        insertCommand.ExecuteNonQuery();
                    }
                }
                //Check YANG SAMA PRODUCT IDNYA
                SqlDataAdapter daExist = new SqlDataAdapter("spTempPurchaseExistProduct", dr.connection);
                // CommandType.StoredProcedure makes the adapter call the procedure by name with
                // named parameters, unlike the EXEC text commands.
                daExist.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
                daExist.SelectCommand.Parameters.Add("@ProductID", System.Data.SqlDbType.VarChar).Value = ProductID;
                daExist.SelectCommand.Parameters.Add("@Counter", System.Data.SqlDbType.VarChar).Value = dr.counter;
                DataSet ds = new DataSet();
                daExist.Fill(ds, "spTempPurchaseExistProduct");
                // The first column of the first row is read as a count. If the procedure returns
                // no rows, Rows[0] throws and the catch block shows the error. Any value above
                // zero counts as a duplicate.
                int exist = System.Convert.ToInt32(ds.Tables[0].Rows[0][0]);
                // This shows a message, starts timer1 and stops before the product lookup and
                // insert below.
                if (exist > 0)
                {
                    dr.Messaging("This Product Already Included ", false, lblMessage, lblDone, panelDone);
                    timer1.Start();
                    // The return still runs finally and closes the connection. It skips the
                    // grid-height reset and PurchaseItem(0), though the write-back above has
                    // already happened.
                    return;
                }
                SqlDataAdapter da = new SqlDataAdapter("spProductInfoByID", dr.connection);
                da.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
                da.SelectCommand.Parameters.Add("@ProductID", System.Data.SqlDbType.VarChar).Value = ProductID;
                DataSet dsdd = new DataSet();
                da.Fill(dsdd, "spProductInfoByID");
                // A product counts as found only when a row exists and its first column, the ID,
                // is not DBNull. Otherwise the not-found message is shown and nothing is inserted.
                if (dsdd.Tables[0].Rows.Count > 0 && dsdd.Tables[0].Rows[0][0] != System.DBNull.Value)
                {
                    string pname = "", pdesc = "";
                    decimal pqty = 0, pcost = 0.00M, pvat = 0, psvat = 0, ppvat = 0, pdiscount = 0, pvatrnd = 0, pmrp = 0, prate = 0;
                    ProductID = dsdd.Tables[0].Rows[0][0].ToString();
                    pname = dsdd.Tables[0].Rows[0][1].ToString();
                    // Quantity (column 2) and MRP (column 8) are converted without a DBNull check,
                    // so a null there throws. Cost, CGST and SGST (columns 4 to 6) keep 0 when
                    // null. Column 7 is not read.
                    pqty = System.Convert.ToDecimal(dsdd.Tables[0].Rows[0][2]);
                    pdesc = dsdd.Tables[0].Rows[0][3].ToString();
                    if (dsdd.Tables[0].Rows[0][4] != System.DBNull.Value) pcost = System.Convert.ToDecimal(dsdd.Tables[0].Rows[0][4]);//STP
                    if (dsdd.Tables[0].Rows[0][5] != System.DBNull.Value) pvat = System.Convert.ToDecimal(dsdd.Tables[0].Rows[0][5]);//CGST
                    if (dsdd.Tables[0].Rows[0][6] != System.DBNull.Value) psvat = System.Convert.ToDecimal(dsdd.Tables[0].Rows[0][6]);//SGST
                    pmrp = System.Convert.ToDecimal(dsdd.Tables[0].Rows[0][8]);//MRP
                    // The unit rate is the product's cost, captured before pvat and psvat are
                    // turned into amounts.
                    prate = pcost;
                    // The CGST and SGST percentages become amounts on one unit's cost. For
                    // example, pcost 200 and pvat 9 give 200 * (9 / 100) = 18, and psvat 9 also
                    // gives 18. Decimal arithmetic keeps 9 / 100 exact as 0.09.
                    pvat = pcost * (pvat / 100);
                    psvat = pcost * (psvat / 100);
                    //Insert Item_Purchase_Temp
                    SqlCommand insertCommand = dr.connection.CreateCommand();
                    // IGST, discount and rounding stay 0, OtherCharges is 0.00, and BatchID and
                    // BatchNo are "-".
                    insertCommand.CommandText = "EXEC spInsertPurchaseItemTemp @ProductID, @BatchID,@BatchNo, @PurchaseQty, @MRP, @UnitPrice, @CGST, @SGST, @IGST, @Discount, @OtherCharges, @Rnd,@Amt, @isWarehouse, @isStock, @isFOC, @Counter";
                    insertCommand.Parameters.Add("@ProductID", System.Data.SqlDbType.VarChar).Value = ProductID;
                    insertCommand.Parameters.Add("@BatchID", System.Data.SqlDbType.VarChar).Value = "-";
                    insertCommand.Parameters.Add("@BatchNo", System.Data.SqlDbType.VarChar).Value = "-";
                    insertCommand.Parameters.Add("@PurchaseQty", System.Data.SqlDbType.Decimal).Value = pqty;
                    insertCommand.Parameters.Add("@MRP", System.Data.SqlDbType.Decimal).Value = pmrp;
                    insertCommand.Parameters.Add("@UnitPrice", System.Data.SqlDbType.Decimal).Value = prate;
                    insertCommand.Parameters.Add("@CGST", System.Data.SqlDbType.Decimal).Value = pvat;
                    insertCommand.Parameters.Add("@SGST", System.Data.SqlDbType.Decimal).Value = psvat;
                    insertCommand.Parameters.Add("@IGST", System.Data.SqlDbType.Decimal).Value = ppvat;
                    insertCommand.Parameters.Add("@Discount", System.Data.SqlDbType.Decimal).Value = pdiscount;
                    insertCommand.Parameters.Add("@OtherCharges", System.Data.SqlDbType.Decimal).Value = 0.00M;
                    insertCommand.Parameters.Add("@Rnd", System.Data.SqlDbType.Decimal).Value = pvatrnd;
                    // Amt is the unit rate, not quantity times rate. For example, pqty 5 and prate
                    // 200 give Amt 200.
                    insertCommand.Parameters.Add("@Amt", System.Data.SqlDbType.Decimal).Value = prate;
                    insertCommand.Parameters.Add("@isWarehouse", System.Data.SqlDbType.Bit).Value = false;
                    // A new row is always inserted with isWarehouse false, isStock true and isFOC
                    // false, whatever the product record holds.
                    insertCommand.Parameters.Add("@isStock", System.Data.SqlDbType.Bit).Value = true;
                    insertCommand.Parameters.Add("@isFOC", System.Data.SqlDbType.Bit).Value = false;
                    insertCommand.Parameters.Add("@Counter", System.Data.SqlDbType.VarChar).Value = dr.counter;
                    insertCommand.ExecuteNonQuery();
                }
                else
                {
                    // The lookup's ID is not reached on this path, so the message shows ProductID
                    // as passed in.
                    dr.Messaging(ProductID + " Not Found", false, lblMessage, lblDone, panelDone);
                    timer1.Start();
                }
                // Product-grid collapse and reload run on both the found and not-found paths.
                if (gridProductAll.Height > 26)
                    gridProductAll.Height = 26;
                PurchaseItem(0);
            }
            catch (Exception ex)
            {
                // A failure leaves earlier write-backs or the insert in place, because none of the
                // commands share a transaction.
                DevExpress.XtraEditors.XtraMessageBox.Show("Error On Loading...\n\r " + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally { if (dr.connection != null) { dr.connection.Close(); } }
        }
        //CUSTOMER TO SUPPLIER
        public void SupplierFromCustomer(String Member)
        {
            try
            {
                // Refills cmbVendor through dr.GroupMember with the "Supplier" and "Name"
                // arguments, then moves focus to it so the user can pick straight away. The
                // connection is opened before the call and closed in finally.
                dr.Open();
                dr.GroupMember(cmbVendor, "Supplier", "Name");
                cmbVendor.Focus();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Error On Loading...\n\r " + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally { if (dr.connection != null) { dr.connection.Close(); } }
        }
        /// <summary>
        /// Deletes all selected grid rows from the temp list after a Yes/No confirmation. Nothing
        /// happens when no row is selected or the user answers No.
        /// </summary>
        public void DeleteItem()
        {
            if (gvStock.SelectedRowsCount > 0)
            {
                DialogResult dlg = DevExpress.XtraEditors.XtraMessageBox.Show("Do you want to delete selected Product from this Record(s)?", dr.msgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dlg == DialogResult.Yes)
                {
                    try
                    {
                        dr.Open();
                        // Every row, not only the selected ones, is written back first, so unsaved
                        // edits on rows that survive the delete are kept when PurchaseItem(0)
                        // reloads the grid.
                        if (gvStock.RowCount > 0)
                        {
                            decimal pQTY = 0;
                            decimal pMRP = 0;
                            decimal pRate = 0;
                            decimal pAmt = 0;
                            decimal pVAT = 0;
                            decimal pSVAT = 0;
                            decimal pPVAT = 0;
                            decimal pDis = 0;
                            decimal pVat1 = 0;
                            bool isSales = false;
                            bool isServices = false;
                            bool isFOC = false;
                            for (int i = 0; i < gvStock.RowCount; i++)
                            {
                                pQTY = System.Convert.ToDecimal(gvStock.GetRowCellValue(i, gvStock.Columns["PurchaseQty"]));
                                pMRP = System.Convert.ToDecimal(gvStock.GetRowCellValue(i, gvStock.Columns["MRP"]));
                                pRate = System.Convert.ToDecimal(gvStock.GetRowCellValue(i, gvStock.Columns["UnitPrice"]));
                                pAmt = System.Convert.ToDecimal(gvStock.GetRowCellValue(i, gvStock.Columns["Amt"]));
                                pVAT = System.Convert.ToDecimal(gvStock.GetRowCellValue(i, gvStock.Columns["CGST"]));
                                pSVAT = System.Convert.ToDecimal(gvStock.GetRowCellValue(i, gvStock.Columns["SGST"]));
                                pPVAT = System.Convert.ToDecimal(gvStock.GetRowCellValue(i, gvStock.Columns["IGST"]));
                                pDis = System.Convert.ToDecimal(gvStock.GetRowCellValue(i, gvStock.Columns["Discount"]));
                                pVat1 = System.Convert.ToDecimal(gvStock.GetRowCellValue(i, gvStock.Columns["Rnd"]));
                                isSales = System.Convert.ToBoolean(gvStock.GetRowCellValue(i, gvStock.Columns["isWarehouse"]));
                                isServices = System.Convert.ToBoolean(gvStock.GetRowCellValue(i, gvStock.Columns["isStock"]));
                                isFOC = System.Convert.ToBoolean(gvStock.GetRowCellValue(i, gvStock.Columns["isFOC"]));

                                SqlCommand insertCommand = dr.connection.CreateCommand();
                                insertCommand.CommandText = "EXEC spUpdatePurchaseItemTemp @TempNo,@ProductID,@BatchID, @BatchNo, @PurchaseQty, @MRP, @UnitPrice, @CGST, @SGST, @IGST, @Discount, @OtherCharges, @Rnd, @Amt, @isWarehouse, @isStock, @isFOC, @Counter";
                                insertCommand.Parameters.Add("@TempNo", System.Data.SqlDbType.VarChar).Value = gvStock.GetRowCellValue(i, gvStock.Columns["TempNo"]).ToString();
                                insertCommand.Parameters.Add("@ProductID", System.Data.SqlDbType.VarChar).Value = gvStock.GetRowCellValue(i, gvStock.Columns["ProductID"]).ToString();
                                insertCommand.Parameters.Add("@BatchID", System.Data.SqlDbType.VarChar).Value = gvStock.GetRowCellValue(i, gvStock.Columns["BatchID"]).ToString();
                                insertCommand.Parameters.Add("@BatchNo", System.Data.SqlDbType.VarChar).Value = gvStock.GetRowCellValue(i, gvStock.Columns["BatchNo"]).ToString();
                                insertCommand.Parameters.Add("@PurchaseQty", System.Data.SqlDbType.Decimal).Value = pQTY;
                                insertCommand.Parameters.Add("@MRP", System.Data.SqlDbType.Decimal).Value = pMRP;
                                insertCommand.Parameters.Add("@UnitPrice", System.Data.SqlDbType.Decimal).Value = pRate;
                                insertCommand.Parameters.Add("@CGST", System.Data.SqlDbType.Decimal).Value = pVAT;
                                insertCommand.Parameters.Add("@SGST", System.Data.SqlDbType.Decimal).Value = pSVAT;
                                insertCommand.Parameters.Add("@IGST", System.Data.SqlDbType.Decimal).Value = pPVAT;
                                insertCommand.Parameters.Add("@Discount", System.Data.SqlDbType.Decimal).Value = pDis;
                                insertCommand.Parameters.Add("@OtherCharges", System.Data.SqlDbType.Decimal).Value = System.Convert.ToDecimal(gvStock.GetRowCellValue(i, gvStock.Columns["OtherCharges"]));
                                insertCommand.Parameters.Add("@Rnd", System.Data.SqlDbType.Decimal).Value = pVat1;
                                insertCommand.Parameters.Add("@Amt", System.Data.SqlDbType.Decimal).Value = pAmt;
                                insertCommand.Parameters.Add("@isWarehouse", System.Data.SqlDbType.Bit).Value = isSales;
                                insertCommand.Parameters.Add("@isStock", System.Data.SqlDbType.Bit).Value = isServices;
                                insertCommand.Parameters.Add("@isFOC", System.Data.SqlDbType.Bit).Value = isFOC;
                                insertCommand.Parameters.Add("@Counter", System.Data.SqlDbType.VarChar).Value = dr.counter;
                                insertCommand.ExecuteNonQuery();
                            }
                        }
                        // GetSelectedRows is called again on each pass. The grid is not reloaded
                        // until after the loop, so the selected handles and their TempNo values
                        // stay the same for every delete.
                        for (int i = 0; i < gvStock.SelectedRowsCount; i++)
                        {
                            //Delete iTEM_PURCHASE_TEMP
                            SqlCommand insertCommand = dr.connection.CreateCommand();
                            insertCommand.CommandText = "EXEC spDeletePurchaseItemTemp @TempNo";
                            // Each selected row is removed by its TempNo alone. The delete command
                            // takes no counter parameter.
                            insertCommand.Parameters.Add("@TempNo", System.Data.SqlDbType.VarChar).Value = gvStock.GetDataRow(gvStock.GetSelectedRows()[i])["TempNo"].ToString();
                            insertCommand.ExecuteNonQuery();
                        }
                        PurchaseItem(0);
                        // The chained assignment blanks five total boxes in one statement. Element
                        // 1 of tileTotalItem is reset to CURRENCY followed by " 0.00", whatever
                        // rows remain.
                        txtSubTotal.Text = txtGTotal.Text = txtDiscount.Text = txtOtherChrg.Text = txtRnd.Text = "";
                        tileTotalItem.Elements[1].Text = CURRENCY + " 0.00";
                    }
                    catch (Exception ex)
                    {
                        // An error part-way through leaves earlier updates and deletes applied,
                        // since no transaction wraps them.
                        DevExpress.XtraEditors.XtraMessageBox.Show("Error On Loading...\n\r " + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally { if (dr.connection != null) { dr.connection.Close(); } }
                }
            }
        }      
        /// <summary>
        /// Writes back and deletes the focused row without asking, and only when exactly one row is
        /// selected. It neither opens nor closes dr.connection, so the caller must have it open. It
        /// has no catch, so exceptions reach the caller.
        /// </summary>
        public void DeleteItemSelected()
        {
            if (gvStock.SelectedRowsCount == 1)
            {
                decimal pQTY = 0;
                decimal pMRP = 0;
                decimal pRate = 0;
                decimal pAmt = 0;
                decimal pVAT = 0;
                decimal pSVAT = 0;
                decimal pPVAT = 0;
                decimal pDis = 0;
                decimal pVat1 = 0;
                bool isSales = false;
                bool isServices = false;
                bool isFOC = false;
                // Every value is read from the focused row through GetFocusedDataRow, not from the
                // selection list. A DBNull in any numeric or flag column makes the conversion
                // throw before any command runs.
                pQTY = System.Convert.ToDecimal(gvStock.GetFocusedDataRow()["PurchaseQty"]);
                pMRP = System.Convert.ToDecimal(gvStock.GetFocusedDataRow()["MRP"]);
                pRate = System.Convert.ToDecimal(gvStock.GetFocusedDataRow()["UnitPrice"]);
                pVAT = System.Convert.ToDecimal(gvStock.GetFocusedDataRow()["CGST"]);
                pSVAT = System.Convert.ToDecimal(gvStock.GetFocusedDataRow()["SGST"]);
                pPVAT = System.Convert.ToDecimal(gvStock.GetFocusedDataRow()["IGST"]);
                pDis = System.Convert.ToDecimal(gvStock.GetFocusedDataRow()["Discount"]);
                pVat1 = System.Convert.ToDecimal(gvStock.GetFocusedDataRow()["Rnd"]);
                pAmt = System.Convert.ToDecimal(gvStock.GetFocusedDataRow()["Amt"]);
                isSales = System.Convert.ToBoolean(gvStock.GetFocusedDataRow()["isWarehouse"]);
                isServices = System.Convert.ToBoolean(gvStock.GetFocusedDataRow()["isStock"]);
                isFOC = System.Convert.ToBoolean(gvStock.GetFocusedDataRow()["isFOC"]);

                // This update uses CommandType.StoredProcedure, so parameters bind by name here
                // and their order does not matter, unlike the EXEC text form used elsewhere.
                SqlCommand insertCommand = new System.Data.SqlClient.SqlCommand("spUpdatePurchaseItemTemp", dr.connection);
                insertCommand.CommandType = System.Data.CommandType.StoredProcedure;
                insertCommand.Parameters.Add("@TempNo", System.Data.SqlDbType.VarChar).Value = gvStock.GetFocusedDataRow()["TempNo"].ToString();
                insertCommand.Parameters.Add("@ProductID", System.Data.SqlDbType.VarChar).Value = gvStock.GetFocusedDataRow()["ProductID"].ToString();
                insertCommand.Parameters.Add("@BatchID", System.Data.SqlDbType.VarChar).Value = gvStock.GetFocusedDataRow()["BatchID"].ToString();
                insertCommand.Parameters.Add("@BatchNo", System.Data.SqlDbType.VarChar).Value = gvStock.GetFocusedDataRow()["BatchNo"].ToString();
                insertCommand.Parameters.Add("@PurchaseQty", System.Data.SqlDbType.Decimal).Value = pQTY;
                insertCommand.Parameters.Add("@MRP", System.Data.SqlDbType.Decimal).Value = pMRP;
                insertCommand.Parameters.Add("@UnitPrice", System.Data.SqlDbType.Decimal).Value = pRate;
                insertCommand.Parameters.Add("@CGST", System.Data.SqlDbType.Decimal).Value = pVAT;
                insertCommand.Parameters.Add("@SGST", System.Data.SqlDbType.Decimal).Value = pSVAT;
                insertCommand.Parameters.Add("@IGST", System.Data.SqlDbType.Decimal).Value = pPVAT;
                insertCommand.Parameters.Add("@Discount", System.Data.SqlDbType.Decimal).Value = pDis;
                insertCommand.Parameters.Add("@OtherCharges", System.Data.SqlDbType.Decimal).Value = System.Convert.ToDecimal(gvStock.GetFocusedDataRow()["OtherCharges"]);
                insertCommand.Parameters.Add("@Rnd", System.Data.SqlDbType.Decimal).Value = pVat1;
                insertCommand.Parameters.Add("@Amt", System.Data.SqlDbType.Decimal).Value = pAmt;
                insertCommand.Parameters.Add("@isWarehouse", System.Data.SqlDbType.Bit).Value = isSales;
                insertCommand.Parameters.Add("@isStock", System.Data.SqlDbType.Bit).Value = isServices;
                insertCommand.Parameters.Add("@isFOC", System.Data.SqlDbType.Bit).Value = isFOC;
                insertCommand.Parameters.Add("@Counter", System.Data.SqlDbType.VarChar).Value = dr.counter;
                // Saving the row just before deleting it matches the other methods' order: write
                // back first, then change the list.
                insertCommand.ExecuteNonQuery();
                //Delete iTEM_PURCHASE_TEMP
                SqlCommand deleteCommand = dr.connection.CreateCommand();
                deleteCommand.CommandText = "EXEC spDeletePurchaseItemTemp @TempNo";
                // The grid has not been reloaded since the update, so the focused row and its
                // TempNo are still the ones just written.
                deleteCommand.Parameters.Add("@TempNo", System.Data.SqlDbType.VarChar).Value = gvStock.GetFocusedDataRow()["TempNo"].ToString();
                deleteCommand.ExecuteNonQuery();
                // The grid is reloaded after the delete, and the totals are blanked just as in
                // DeleteItem.
                PurchaseItem(0);
                txtSubTotal.Text = txtGTotal.Text = txtDiscount.Text = txtOtherChrg.Text = txtRnd.Text = "";
                tileTotalItem.Elements[1].Text = CURRENCY + " 0.00";
            }
        }
    }
}
