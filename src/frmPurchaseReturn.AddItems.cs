/*
 * Moves products the user has selected into a temporary purchase item table in the database, with
 * the rows scoped by dr.counter. Both methods open the shared dr connection and first write every
 * row of gvStock back through spUpdatePurchaseItemMemoTemp. They then insert each selected
 * product, warn about products already in the list, and call PurchaseItem(0) before the finally
 * block closes the connection. GoItem1 reads product details through spProductInfoByID and works
 * out the prices in the form itself. GoItem sends only the ID, name and warehouse flag, and the
 * procedure reports the outcome through two output bits.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using System.Data;
using DevExpress.Utils;
using DevExpress.LookAndFeel;
namespace Quatetro
{
    public partial class frmPurchaseReturn : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Works from the rows selected in gvPriceList. With no row selected the method does
        /// nothing and never opens the connection.
        /// </summary>
        public void GoItem1()
        {
            if (gvPriceList.SelectedRowsCount > 0)
            {
                try
                {
                    // Every command below runs on dr.connection, which this call opens. The
                    // finally block closes it on success and on failure, so a caller does not have
                    // to.
                    dr.Open();
                    // These are declared once and reused on each pass. rUnitPrice, rCGST and rSGST
                    // are later overwritten with the values worked out for each new product.
                    Decimal rQty = 0, rMrp = 0, rUnitPrice = 0, rTaxable = 0, rCGST = 0, rSGST = 0, rIGST = 0, rDiscount = 0, rRnd = 0;
                    Boolean isWH = false, isStock = false, isFOC = false;

                    // Saves every current gvStock row, edits made in the grid included, before any
                    // selected product is added.
                    if (gvStock.RowCount > 0)
                    {
                        for (int j = 0; j < gvStock.RowCount; j++)
                        {
                            // Convert.ToDecimal throws on a DBNull cell. An empty numeric cell
                            // therefore ends the whole method in the catch block, and later grid
                            // rows are not saved.
                            rQty = Convert.ToDecimal(gvStock.GetRowCellValue(j, gvStock.Columns["PurchaseQty"]));
                            rMrp = Convert.ToDecimal(gvStock.GetRowCellValue(j, gvStock.Columns["MRP"]));
                            rUnitPrice = Convert.ToDecimal(gvStock.GetRowCellValue(j, gvStock.Columns["UnitPrice"]));
                            rTaxable = Convert.ToDecimal(gvStock.GetRowCellValue(j, gvStock.Columns["Amt"]));
                            rCGST = Convert.ToDecimal(gvStock.GetRowCellValue(j, gvStock.Columns["CGST"]));
                            rSGST = Convert.ToDecimal(gvStock.GetRowCellValue(j, gvStock.Columns["SGST"]));
                            rIGST = Convert.ToDecimal(gvStock.GetRowCellValue(j, gvStock.Columns["IGST"]));
                            rDiscount = Convert.ToDecimal(gvStock.GetRowCellValue(j, gvStock.Columns["Discount"]));
                            rRnd = Convert.ToDecimal(gvStock.GetRowCellValue(j, gvStock.Columns["Rnd"]));
                            // Convert.ToBoolean throws on an empty flag cell in the same way, so
                            // each of the three flag columns must hold a value.
                            isWH = Convert.ToBoolean(gvStock.GetRowCellValue(j, gvStock.Columns["isWarehouse"]));
                            isStock = Convert.ToBoolean(gvStock.GetRowCellValue(j, gvStock.Columns["isStock"]));
                            isFOC = Convert.ToBoolean(gvStock.GetRowCellValue(j, gvStock.Columns["isFOC"]));

                            // A new command is built for each row. The named parameters are bound
                            // into the EXEC text, so their order in that text must match the
                            // procedure's parameter order.
                            SqlCommand Cmd = dr.connection.CreateCommand();
                            Cmd.CommandText = "EXEC spUpdatePurchaseItemMemoTemp @TempNo,@ProductID,@BatchID, @BatchNo, @PurchaseQty, @MRP, @UnitPrice, @CGST, @SGST, @IGST, @Discount, @OtherCharges, @Rnd, @Amt, @isWarehouse, @isStock, @isFOC, @Counter";

                            // TempNo picks out the stored temp row to update. A null cell value
                            // makes ToString throw before the command runs.
                            Cmd.Parameters.Add("@TempNo", System.Data.SqlDbType.VarChar).Value = gvStock.GetRowCellValue(j, gvStock.Columns["TempNo"]).ToString();
                            Cmd.Parameters.Add("@ProductID", System.Data.SqlDbType.VarChar).Value = gvStock.GetRowCellValue(j, gvStock.Columns["ProductID"]).ToString();
                            Cmd.Parameters.Add("@BatchID", System.Data.SqlDbType.VarChar).Value = gvStock.GetRowCellValue(j, gvStock.Columns["BatchID"]).ToString();
                            Cmd.Parameters.Add("@BatchNo", System.Data.SqlDbType.VarChar).Value = gvStock.GetRowCellValue(j, gvStock.Columns["BatchNo"]).ToString();
                            Cmd.Parameters.Add("@PurchaseQty", System.Data.SqlDbType.Decimal).Value = rQty;
                            Cmd.Parameters.Add("@MRP", System.Data.SqlDbType.Decimal).Value = rMrp;
                            Cmd.Parameters.Add("@UnitPrice", System.Data.SqlDbType.Decimal).Value = rUnitPrice;
                            Cmd.Parameters.Add("@CGST", System.Data.SqlDbType.Decimal).Value = rCGST;
                            Cmd.Parameters.Add("@SGST", System.Data.SqlDbType.Decimal).Value = rSGST;
                            Cmd.Parameters.Add("@IGST", System.Data.SqlDbType.Decimal).Value = rIGST;
                            Cmd.Parameters.Add("@Discount", System.Data.SqlDbType.Decimal).Value = rDiscount;
                            // Other charges are always sent as zero from this form, whatever the
                            // grid holds.
                            Cmd.Parameters.Add("@OtherCharges", System.Data.SqlDbType.Decimal).Value = 0.00M;
                            Cmd.Parameters.Add("@Rnd", System.Data.SqlDbType.Decimal).Value = rRnd;
                            Cmd.Parameters.Add("@Amt", System.Data.SqlDbType.Decimal).Value = rTaxable;
                            Cmd.Parameters.Add("@isWarehouse", System.Data.SqlDbType.Bit).Value = isWH;
                            Cmd.Parameters.Add("@isStock", System.Data.SqlDbType.Bit).Value = isStock;
                            Cmd.Parameters.Add("@isFOC", System.Data.SqlDbType.Bit).Value = isFOC;
                            // dr.counter keeps these temp rows apart from rows written under other
                            // counter values.
                            Cmd.Parameters.Add("@Counter", System.Data.SqlDbType.VarChar).Value = dr.counter;
                            Cmd.ExecuteNonQuery();

                        }
                    }

                    // GetSelectedRows returns row handles, and i indexes into that array on each
                    // pass, so the selection must not change while the loop runs.
                    for (int i = 0; i < gvPriceList.SelectedRowsCount; i++)
                    {
                        string pd = "";
                        pd = gvPriceList.GetDataRow(gvPriceList.GetSelectedRows()[i])["ProductID"].ToString();

                        // The first cell of the first result set is read as a count of matching
                        // temp rows for this product and counter. An empty result makes Rows[0]
                        // throw, which lands in the catch block.
                        SqlDataAdapter da0 = new SqlDataAdapter("spTempPurchaseExistProduct", dr.connection);
                        da0.SelectCommand.CommandType = CommandType.StoredProcedure;
                        da0.SelectCommand.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = pd;
                        da0.SelectCommand.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;

                        DataSet dsEx = new DataSet();
                        da0.Fill(dsEx, "spTempPurchaseExistProduct");
                        int ex = Convert.ToInt32(dsEx.Tables[0].Rows[0][0]);

                        // A duplicate raises a warning and is skipped; the next selected product
                        // is looked up and inserted.
                        if (ex > 0)
                        {
                            // Shows a non-success message through the form's labels and panel, and
                            // starts timer1.
                            dr.Messaging("This Product Already Included ", false, lblMessage, lblDone, panelDone);
                            timer1.Start();
                            // Skips the info lookup and the insert for this product, so a
                            // duplicate is never written twice.
                            continue;
                        }

                        // Looks up the product's details. Columns are read by position below, so
                        // the procedure's column order is a fixed contract.
                        SqlDataAdapter da = new SqlDataAdapter("spProductInfoByID", dr.connection);
                        da.SelectCommand.CommandType = CommandType.StoredProcedure;
                        da.SelectCommand.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = pd;

                        DataSet ds = new DataSet();
                        da.Fill(ds, "spProductInfoByID");

                        // A product counts as found only if a row comes back and its first column
                        // is not null. Otherwise the else branch reports it by the selected ID.
                        if (ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0][0] != DBNull.Value)
                        {
                            decimal sqty = 0, MRP = 0, SalesMRP = 0, pprofit = 0, vat = 0, IGST = 0, Discount = 0, Rnd = 0;
                            string ProID = string.Empty, ProName = string.Empty;
                            // From here on pd holds the ID returned by the procedure, and that
                            // value is the one inserted.
                            pd = ds.Tables[0].Rows[0][0].ToString();
                            ProName = ds.Tables[0].Rows[0][1].ToString();
                            // Unlike the columns below, the quantity has no DBNull check, so a
                            // null quantity throws.
                            sqty = Convert.ToDecimal(ds.Tables[0].Rows[0][2]);
                            ProID = ds.Tables[0].Rows[0][3].ToString();
                            // A null price or rate column leaves the value at zero, and the
                            // amounts worked out from it become zero as well.
                            if (ds.Tables[0].Rows[0][4] != DBNull.Value) MRP = Convert.ToDecimal(ds.Tables[0].Rows[0][4]);
                            if (ds.Tables[0].Rows[0][5] != DBNull.Value) pprofit = Convert.ToDecimal(ds.Tables[0].Rows[0][5]);
                            if (ds.Tables[0].Rows[0][6] != DBNull.Value) vat = Convert.ToDecimal(ds.Tables[0].Rows[0][6]);
                            if (ds.Tables[0].Rows[0][7] != DBNull.Value) SalesMRP = Convert.ToDecimal(ds.Tables[0].Rows[0][7]);
                            // Column 4 becomes the unit price, while the @MRP parameter gets
                            // column 7. For example, a price of 200 with rates of 5 and 12 gives
                            // CGST 200 × 0.05 = 10 and SGST 200 × 0.12 = 24.
                            rUnitPrice = MRP;
                            rCGST = MRP * (pprofit / 100);
                            rSGST = MRP * (vat / 100);

                            // The EXEC text passes every value by position, so the parameters must
                            // stay in the procedure's declared order.
                            SqlCommand Cmd = dr.connection.CreateCommand();
                            Cmd.CommandText = "EXEC spInsertPurchaseItemTemp @ProductID, @BatchID,@BatchNo, @PurchaseQty, @MRP, @UnitPrice, @CGST, @SGST, @IGST, @Discount, @OtherCharges, @Rnd,@Amt, @isWarehouse, @isStock, @isFOC, @Counter";
                            Cmd.Parameters.Add("@ProductID", System.Data.SqlDbType.VarChar).Value = pd;
                            // New rows get a dash for both batch fields, because no batch is
                            // chosen at this point.
                            Cmd.Parameters.Add("@BatchID", System.Data.SqlDbType.VarChar).Value = "-";
                            Cmd.Parameters.Add("@BatchNo", System.Data.SqlDbType.VarChar).Value = "-";
                            Cmd.Parameters.Add("@PurchaseQty", System.Data.SqlDbType.Decimal).Value = sqty;
                            // @MRP takes the sales price from column 7, not the purchase price
                            // used for @UnitPrice.
                            Cmd.Parameters.Add("@MRP", System.Data.SqlDbType.Decimal).Value = SalesMRP;
                            Cmd.Parameters.Add("@UnitPrice", System.Data.SqlDbType.Decimal).Value = rUnitPrice;
                            Cmd.Parameters.Add("@CGST", System.Data.SqlDbType.Decimal).Value = rCGST;
                            Cmd.Parameters.Add("@SGST", System.Data.SqlDbType.Decimal).Value = rSGST;
                            // IGST, Discount and Rnd are still at their initial zero, so a new row
                            // starts with none of them.
                            Cmd.Parameters.Add("@IGST", System.Data.SqlDbType.Decimal).Value = IGST;
                            Cmd.Parameters.Add("@Discount", System.Data.SqlDbType.Decimal).Value = Discount;
                            Cmd.Parameters.Add("@OtherCharges", System.Data.SqlDbType.Decimal).Value = 0.00M;
                            Cmd.Parameters.Add("@Rnd", System.Data.SqlDbType.Decimal).Value = Rnd;
                            // Amt is set to the unit price alone, not multiplied by the quantity.
                            Cmd.Parameters.Add("@Amt", System.Data.SqlDbType.Decimal).Value = rUnitPrice;
                            // New rows are flagged as stock, not warehouse and not FOC, whatever
                            // the isWAREHOUSE field holds.
                            Cmd.Parameters.Add("@isWarehouse", System.Data.SqlDbType.Bit).Value = false;
                            Cmd.Parameters.Add("@isStock", System.Data.SqlDbType.Bit).Value = true;
                            Cmd.Parameters.Add("@isFOC", System.Data.SqlDbType.Bit).Value = false;
                            Cmd.Parameters.Add("@Counter", System.Data.SqlDbType.VarChar).Value = dr.counter;
                            Cmd.ExecuteNonQuery();
                        }
                        else
                        {
                            // pd still holds the selected ID here, since it is replaced only in
                            // the found branch.
                            dr.Messaging(pd + " Not Found", false, lblMessage, lblDone, panelDone);
                            timer1.Start();
                        }
                    }

                    // Shrinks the product grid to at most 26 pixels and leaves smaller heights
                    // unchanged.
                    if (gridProductAll.Height > 26) gridProductAll.Height = 26;
                    // Runs after every selected product is handled, while the connection is still
                    // open inside the try.
                    PurchaseItem(0);
                }
                catch (System.Exception ex)
                {
                    // Any exception stops the remaining rows and products. No transaction wraps
                    // the commands, so rows updated or inserted before the failure stay in the
                    // temp table.
                    XtraMessageBox.Show("Error On Loading...\n\r " + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);

                }
                finally
                {
                    // Closes the connection whether the work finished, was cut short by an
                    // exception, or was never reached past dr.Open.
                    if (dr.connection != null) { dr.connection.Close(); }
                }
            }
        }

        /// <summary>
        /// Does the same as GoItem1 for any grid view passed in. Here spInsertPurchaseItemTemp
        /// itself checks for duplicates and looks up the product.
        /// </summary>
        public void GoItem(DevExpress.XtraGrid.Views.Grid.GridView gProduct)
        {
            if (gProduct.SelectedRowsCount > 0)
            {
                try
                {
                    dr.Open();
                    Decimal rQty = 0, rMrp = 0, rUnitPrice = 0, rTaxable = 0, rCGST = 0, rSGST = 0, rIGST = 0, rDiscount = 0, rRnd = 0;
                    Boolean isWH = false, isStock = false, isFOC = false;

                    // The same write-back as in GoItem1. An empty cell throws here too and skips
                    // the whole insert stage.
                    if (gvStock.RowCount > 0)
                    {
                        for (int j = 0; j < gvStock.RowCount; j++)
                        {
                            rQty = Convert.ToDecimal(gvStock.GetRowCellValue(j, gvStock.Columns["PurchaseQty"]));
                            rMrp = Convert.ToDecimal(gvStock.GetRowCellValue(j, gvStock.Columns["MRP"]));
                            rUnitPrice = Convert.ToDecimal(gvStock.GetRowCellValue(j, gvStock.Columns["UnitPrice"]));
                            rTaxable = Convert.ToDecimal(gvStock.GetRowCellValue(j, gvStock.Columns["Amt"]));
                            rCGST = Convert.ToDecimal(gvStock.GetRowCellValue(j, gvStock.Columns["CGST"]));
                            rSGST = Convert.ToDecimal(gvStock.GetRowCellValue(j, gvStock.Columns["SGST"]));
                            rIGST = Convert.ToDecimal(gvStock.GetRowCellValue(j, gvStock.Columns["IGST"]));
                            rDiscount = Convert.ToDecimal(gvStock.GetRowCellValue(j, gvStock.Columns["Discount"]));
                            rRnd = Convert.ToDecimal(gvStock.GetRowCellValue(j, gvStock.Columns["Rnd"]));
                            isWH = Convert.ToBoolean(gvStock.GetRowCellValue(j, gvStock.Columns["isWarehouse"]));
                            isStock = Convert.ToBoolean(gvStock.GetRowCellValue(j, gvStock.Columns["isStock"]));
                            isFOC = Convert.ToBoolean(gvStock.GetRowCellValue(j, gvStock.Columns["isFOC"]));

                            SqlCommand Cmd = dr.connection.CreateCommand();
                            Cmd.CommandText = "EXEC spUpdatePurchaseItemMemoTemp @TempNo,@ProductID,@BatchID, @BatchNo, @PurchaseQty, @MRP, @UnitPrice, @CGST, @SGST, @IGST, @Discount, @OtherCharges, @Rnd, @Amt, @isWarehouse, @isStock, @isFOC, @Counter";

                            // A missing TempNo, ProductID, BatchID or BatchNo value makes ToString
                            // throw and stops the method.
                            Cmd.Parameters.Add("@TempNo", System.Data.SqlDbType.VarChar).Value = gvStock.GetRowCellValue(j, gvStock.Columns["TempNo"]).ToString();
                            Cmd.Parameters.Add("@ProductID", System.Data.SqlDbType.VarChar).Value = gvStock.GetRowCellValue(j, gvStock.Columns["ProductID"]).ToString();
                            Cmd.Parameters.Add("@BatchID", System.Data.SqlDbType.VarChar).Value = gvStock.GetRowCellValue(j, gvStock.Columns["BatchID"]).ToString();
                            Cmd.Parameters.Add("@BatchNo", System.Data.SqlDbType.VarChar).Value = gvStock.GetRowCellValue(j, gvStock.Columns["BatchNo"]).ToString();
                            Cmd.Parameters.Add("@PurchaseQty", System.Data.SqlDbType.Decimal).Value = rQty;
                            Cmd.Parameters.Add("@MRP", System.Data.SqlDbType.Decimal).Value = rMrp;
                            Cmd.Parameters.Add("@UnitPrice", System.Data.SqlDbType.Decimal).Value = rUnitPrice;
                            Cmd.Parameters.Add("@CGST", System.Data.SqlDbType.Decimal).Value = rCGST;
                            Cmd.Parameters.Add("@SGST", System.Data.SqlDbType.Decimal).Value = rSGST;
                            Cmd.Parameters.Add("@IGST", System.Data.SqlDbType.Decimal).Value = rIGST;
                            Cmd.Parameters.Add("@Discount", System.Data.SqlDbType.Decimal).Value = rDiscount;
                            Cmd.Parameters.Add("@OtherCharges", System.Data.SqlDbType.Decimal).Value = 0.00M;
                            Cmd.Parameters.Add("@Rnd", System.Data.SqlDbType.Decimal).Value = rRnd;
                            Cmd.Parameters.Add("@Amt", System.Data.SqlDbType.Decimal).Value = rTaxable;
                            Cmd.Parameters.Add("@isWarehouse", System.Data.SqlDbType.Bit).Value = isWH;
                            Cmd.Parameters.Add("@isStock", System.Data.SqlDbType.Bit).Value = isStock;
                            Cmd.Parameters.Add("@isFOC", System.Data.SqlDbType.Bit).Value = isFOC;
                            Cmd.Parameters.Add("@Counter", System.Data.SqlDbType.VarChar).Value = dr.counter;
                            Cmd.ExecuteNonQuery();

                        }
                    }
                    // Each selected row gives its product ID and name. The procedure call replaces
                    // the separate existence check and info lookup used in GoItem1.
                    for (int i = 0; i < gProduct.SelectedRowsCount; i++)
                    {
                        string ProID, ProName;
                        ProID = ProName = "";
                        bool Exists = false;
                        bool Success = false;

                        ProID = gProduct.GetDataRow(gProduct.GetSelectedRows()[i])["ProductID"].ToString();
                        ProName = gProduct.GetDataRow(gProduct.GetSelectedRows()[i])["ProductName"].ToString();

                        // Called as a stored procedure with named parameters, so the order of the
                        // Add calls does not matter.
                        SqlCommand Cmd = new SqlCommand("spInsertPurchaseItemTemp", dr.connection);
                        Cmd.CommandType = CommandType.StoredProcedure;
                        Cmd.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = ProID;
                        Cmd.Parameters.Add("@ProductName", SqlDbType.NVarChar).Value = ProName;
                        // The warehouse flag comes from the form's isWAREHOUSE field and not from
                        // a grid row.
                        Cmd.Parameters.Add("@isWarehouse", SqlDbType.Bit).Value = isWAREHOUSE;
                        Cmd.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
                        // The two output bits are read back after ExecuteNonQuery. If the
                        // procedure leaves one unset, its value is DBNull and Convert.ToBoolean
                        // throws.
                        Cmd.Parameters.Add("@isSuccess", SqlDbType.Bit).Direction = ParameterDirection.Output;
                        Cmd.Parameters.Add("@isExist", SqlDbType.Bit).Direction = ParameterDirection.Output;
                        Cmd.ExecuteNonQuery();
                        Success = Convert.ToBoolean(Cmd.Parameters["@isSuccess"].Value);
                        Exists = Convert.ToBoolean(Cmd.Parameters["@isExist"].Value);
                        // Exists and Success are checked separately, so one product can raise both
                        // the duplicate message and the not-found box.
                        if (Exists)
                        {
                            dr.Messaging("This Product Already Included ", false, lblMessage, lblDone, panelDone);
                            timer1.Start();
                        }
                        if (!Success)
                        {
                            // A modal box is shown here, unlike the label message GoItem1 shows
                            // for a product it cannot find, and the loop goes on after it closes.
                            XtraMessageBox.Show(ProID + " Not Found", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }

                    // Clears the column filters on the passed view once all selected products are
                    // handled.
                    gProduct.ClearColumnsFilter();
                    // Shrinks the product panel to at most 63 pixels, then PurchaseItem(0) runs on
                    // the still-open connection.
                    if (panelProductList.Height > 63) panelProductList.Height = 63;
                    PurchaseItem(0);
                }
                catch (System.Exception ex)
                {
                    // As in GoItem1, products inserted before the exception stay in the temp
                    // table.
                    XtraMessageBox.Show("Error On Loading...\n\r " + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);

                }
                finally
                {
                    if (dr.connection != null) { dr.connection.Close(); }
                }
            }
        }
    }
}
