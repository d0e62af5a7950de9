/*
 * Saves and deletes single purchase-line rows of the gvStock grid through SQL Server stored
 * procedures. UpdatePurchaseItem reads the focused row and compares it with the stored line. It
 * writes the row back and, for stock items outside the warehouse, posts a quantity and price
 * movement to the default product, then reprices each linked sub-product from the totals that
 * movement returns. DeletePurchaseItemFullLatest removes the focused line after a Yes confirmation
 * and resets the totals shown on the form. Both methods act only when exactly one row is selected,
 * call dr.Open() before their database work, and dispose dr.connection in finally, so each call
 * opens and releases its own connection.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using System.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;

namespace Quatetro
{
    public partial class frmStockEntry : DevExpress.XtraEditors.XtraForm
    {
        #region Purchase Item Update

        //Update
        public void UpdatePurchaseItem()
        {
            // Guard: with zero or several selected rows nothing happens, and because this return
            // comes before the try block, dr.Open() is never called and the finally disposal does
            // not run.
            if (gvStock.SelectedRowsCount != 1)
            {
                return;
            }

            // The isEditing field is cleared before any database work, so it stays false even when
            // the update later fails or is refused.
            isEditing = false;

            try
            {
                dr.Open();

                // SQty and SPrice start as the stored quantity and price, and are later
                // overwritten with the signed movement sent to spSetPriceDefault. StockQty and
                // StockPrice receive that procedure's output totals.
                decimal PQty = 0, MRP = 0, UPrice = 0, SQty = 0, SPrice = 0, StockQty = 0, StockPrice = 0;
                decimal cgst = 0, sgst = 0, igst = 0, disc = 0, charges = 0, rnd = 0, total = 0;

                // Keeps the unit price as typed in the grid, because UPrice is overwritten further
                // down with a derived cost.
                decimal orgUPrice = 0;

                bool isQtyChange = false, isPriceChange = false;

                bool isWarehouse = false, isStock = false, isNew = false, wasFOC = false;

                string SProductID = string.Empty;

                string itemNo = string.Empty;

                // RecNo of the focused row is the stored item number, and the text "-" marks a row
                // that has not been saved yet.
                itemNo = gvStock.GetFocusedDataRow()["RecNo"].ToString();

                if (itemNo != "-")
                {
                    SqlDataAdapter Ad = new SqlDataAdapter("spPurchaseItemByID", dr.connection);
                    Ad.SelectCommand.CommandType = CommandType.StoredProcedure;
                    Ad.SelectCommand.Parameters.Add("@ItemNo", SqlDbType.VarChar).Value = itemNo;
                    DataSet Ds = new DataSet();
                    Ad.Fill(Ds, "spPurchaseItemByID");
                    // The first three columns of the result are read by position as stored
                    // quantity, stored price and stored FOC flag. If no row comes back, all three
                    // stay 0/false, the same as for a new row.
                    if (Ds.Tables[0].Rows.Count > 0)
                    {
                        SQty = Convert.ToDecimal(Ds.Tables[0].Rows[0][0]);
                        SPrice = Convert.ToDecimal(Ds.Tables[0].Rows[0][1]);
                        wasFOC = Convert.ToBoolean(Ds.Tables[0].Rows[0][2]);
                    }
                }
                else
                {
                    // A new row has no stored values, so SQty and SPrice stay 0 and any nonzero
                    // quantity or price counts as a change below.
                    isNew = true;
                }

                bool pisFOC = Convert.ToBoolean(gvStock.GetFocusedDataRow()["isFOC"]);
                bool Flag = false;
                // An existing line whose FOC flag differs between the database and the grid is
                // refused outright (message at the end). New rows skip this check because wasFOC
                // was never loaded.
                if (!isNew && wasFOC != pisFOC)
                {
                    Flag = true;
                }

                if (!Flag)
                {
                    string TempNo = gvStock.GetFocusedDataRow()["TempNo"].ToString();
                    string itemcode = gvStock.GetFocusedDataRow()["ProductID"].ToString();
                    string itemname = gvStock.GetFocusedDataRow()["ProductName"].ToString();

                    string BatchID = gvStock.GetFocusedDataRow()["BatchID"].ToString();
                    // An empty BatchID is sent as "-", and the same value is passed as both
                    // @BatchID and @BatchNo.
                    if (string.IsNullOrEmpty(BatchID)) BatchID = "-";

                    PQty = Convert.ToDecimal(gvStock.GetFocusedDataRow()["PurchaseQty"]);
                    MRP = Convert.ToDecimal(gvStock.GetFocusedDataRow()["MRP"]);
                    UPrice = Convert.ToDecimal(gvStock.GetFocusedDataRow()["UnitPrice"]);

                    cgst = Convert.ToDecimal(gvStock.GetFocusedDataRow()["CGST"]);
                    sgst = Convert.ToDecimal(gvStock.GetFocusedDataRow()["SGST"]);
                    igst = Convert.ToDecimal(gvStock.GetFocusedDataRow()["IGST"]);
                    disc = Convert.ToDecimal(gvStock.GetFocusedDataRow()["Discount"]);
                    charges = Convert.ToDecimal(gvStock.GetFocusedDataRow()["OtherCharges"]);
                    rnd = Convert.ToDecimal(gvStock.GetFocusedDataRow()["Rnd"]);
                    total = Convert.ToDecimal(gvStock.GetFocusedDataRow()["Amt"]);

                    isWarehouse = Convert.ToBoolean(gvStock.GetFocusedDataRow()["isWarehouse"]);
                    isStock = Convert.ToBoolean(gvStock.GetFocusedDataRow()["isStock"]);

                    // The line is written before any stock movement is computed, so it is stored
                    // even in paths that later show a "Failed" message.
                    SqlCommand cmd = new SqlCommand("spUpdatePurchaseItem", dr.connection);
                    cmd.CommandType = CommandType.StoredProcedure;
                    // @RecNo carries the form's _INVOICE value, while the row's own item number
                    // goes in @ItemNo. @isNew lets the procedure tell insert from update.
                    cmd.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = _INVOICE;
                    cmd.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = itemcode;
                    cmd.Parameters.Add("@ProductName", SqlDbType.VarChar).Value = itemname;
                    cmd.Parameters.Add("@BatchID", SqlDbType.VarChar).Value = BatchID;
                    cmd.Parameters.Add("@BatchNo", SqlDbType.VarChar).Value = BatchID;
                    cmd.Parameters.Add("@PurchaseQty", SqlDbType.Decimal).Value = PQty;
                    cmd.Parameters.Add("@MRP", SqlDbType.Decimal).Value = MRP;
                    cmd.Parameters.Add("@UnitPrice", SqlDbType.Decimal).Value = UPrice;
                    cmd.Parameters.Add("@CGST", SqlDbType.Decimal).Value = cgst;
                    cmd.Parameters.Add("@SGST", SqlDbType.Decimal).Value = sgst;
                    cmd.Parameters.Add("@IGST", SqlDbType.Decimal).Value = igst;
                    cmd.Parameters.Add("@Discount", SqlDbType.Decimal).Value = disc;
                    cmd.Parameters.Add("@OtherCharges", SqlDbType.Decimal).Value = charges;
                    cmd.Parameters.Add("@Rnd", SqlDbType.Decimal).Value = rnd;
                    cmd.Parameters.Add("@Amt", SqlDbType.Decimal).Value = total;
                    cmd.Parameters.Add("@isWarehouse", SqlDbType.Bit).Value = isWarehouse;
                    cmd.Parameters.Add("@isStock", SqlDbType.Bit).Value = isStock;
                    cmd.Parameters.Add("@isFOC", SqlDbType.Bit).Value = pisFOC;
                    cmd.Parameters.Add("@Life", SqlDbType.Char).Value = "1";
                    cmd.Parameters.Add("@isNew", SqlDbType.Bit).Value = isNew;
                    cmd.Parameters.Add("@ItemNo", SqlDbType.VarChar).Value = itemNo;
                    cmd.Parameters.Add("@TempNo", SqlDbType.VarChar).Value = TempNo;
                    cmd.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
                    cmd.ExecuteNonQuery();

                    // From here on UPrice is a derived cost: total + cgst + sgst - disc - charges.
                    // For example, 100 + 9 + 9 - 5 - 3 = 110. igst and rnd are not part of this
                    // sum.
                    orgUPrice = UPrice;
                    UPrice = total + cgst + sgst - disc - charges;

                    // Despite its name, isQtyChange is also set when only the derived price
                    // differs from the stored price.
                    if (PQty - SQty != 0 || UPrice - SPrice != 0)
                    {
                        isQtyChange = true;
                    }

                    // A stock movement is posted only for a non-warehouse stock item that changed.
                    // The non-short-circuit & gives the same result as && here, since all operands
                    // are plain bools.
                    if (!isWarehouse & isStock & isQtyChange)
                    {
                        bool defaultprice = true;

                        // Quantity changed but price did not: only the difference is posted, with
                        // the price carrying the same sign. For example, stored 10 and new 15 at
                        // 50 gives Qty 5 at 50, while new 8 gives Qty -2 at -50.
                        if (PQty - SQty != 0 && SPrice == UPrice)
                        {
                            defaultprice = false;

                            SQty = PQty - SQty;

                            if (SQty > 0) SPrice = UPrice;
                            else SPrice = -1 * UPrice;
                        }
                        else
                        {
                            // Otherwise the stored entry is reversed first. For example, stored 10
                            // at 50 becomes Qty -10 at -50, and the defaultprice call below then
                            // posts the full new quantity at the new price.
                            SQty = -1 * SQty;
                            SPrice = -1 * SPrice;
                        }

                        // For a new row SQty is 0, so the reversal call is skipped and only the
                        // full posting runs. In the difference branch SQty is nonzero, so at least
                        // one spSetPriceDefault call always runs in this block.
                        if (SQty != 0)
                        {
                            SqlCommand cmd2 = new SqlCommand("spSetPriceDefault", dr.connection);
                            cmd2.CommandType = CommandType.StoredProcedure;
                            cmd2.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = itemcode;
                            cmd2.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = _INVOICE;
                            // The row's batch reaches the price procedure only when BUSINESSTYPE
                            // is "2". For every other business type, the "-" placeholder is sent.
                            if (BUSINESSTYPE == "2") cmd2.Parameters.Add("@BatchID", SqlDbType.VarChar).Value = BatchID;
                            else cmd2.Parameters.Add("@BatchID", SqlDbType.VarChar).Value = "-";
                            cmd2.Parameters.Add("@Category", SqlDbType.Char).Value = "1";
                            cmd2.Parameters.Add("@Mode", SqlDbType.Char).Value = "0";
                            cmd2.Parameters.Add("@MRP", SqlDbType.Decimal).Value = MRP;
                            cmd2.Parameters.Add("@Qty", SqlDbType.Decimal).Value = SQty;
                            cmd2.Parameters.Add("@UnitPrice", SqlDbType.Decimal).Value = SPrice;
                            cmd2.Parameters.Add("@UnitPriceX", SqlDbType.Decimal).Value = orgUPrice;
                            cmd2.Parameters.Add("@isFOC", SqlDbType.Bit).Value = pisFOC;
                            cmd2.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser;
                            // Outputs are the stock product ID (up to 20 characters) and current
                            // quantity and price as decimal(18,3), read back after execution.
                            cmd2.Parameters.Add("@SProductID", SqlDbType.VarChar, 20).Direction = ParameterDirection.Output;
                            SqlParameter cqty = new SqlParameter("@CQty", SqlDbType.Decimal);
                            SqlParameter cprice = new SqlParameter("@CPrice", SqlDbType.Decimal);
                            cqty.Precision = cprice.Precision = 18;
                            cqty.Scale = cprice.Scale = 3;
                            cqty.Direction = cprice.Direction = ParameterDirection.Output;
                            cmd2.Parameters.Add(cqty);
                            cmd2.Parameters.Add(cprice);
                            cmd2.ExecuteNonQuery();

                            SProductID = cmd2.Parameters["@SProductID"].Value.ToString();
                            StockQty = Convert.ToDecimal(cmd2.Parameters["@CQty"].Value);
                            StockPrice = Convert.ToDecimal(cmd2.Parameters["@CPrice"].Value);
                        }

                        // When both calls run, the outputs of this second call overwrite the ones
                        // read from the reversal call, so sub-product repricing uses the totals
                        // after the full posting.
                        if (defaultprice)
                        {
                            SqlCommand cmd1 = new SqlCommand("spSetPriceDefault", dr.connection);
                            cmd1.CommandType = CommandType.StoredProcedure;
                            cmd1.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = itemcode;
                            cmd1.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = _INVOICE;
                            if (BUSINESSTYPE == "2") cmd1.Parameters.Add("@BatchID", SqlDbType.VarChar).Value = BatchID;
                            else cmd1.Parameters.Add("@BatchID", SqlDbType.VarChar).Value = "-";
                            cmd1.Parameters.Add("@Category", SqlDbType.Char).Value = "1";
                            cmd1.Parameters.Add("@Mode", SqlDbType.Char).Value = "0";
                            cmd1.Parameters.Add("@MRP", SqlDbType.Decimal).Value = MRP;
                            // Posts the full grid quantity PQty at the derived UPrice, and passes
                            // the price typed in the grid as @UnitPriceX.
                            cmd1.Parameters.Add("@Qty", SqlDbType.Decimal).Value = PQty;
                            cmd1.Parameters.Add("@UnitPrice", SqlDbType.Decimal).Value = UPrice;
                            cmd1.Parameters.Add("@UnitPriceX", SqlDbType.Decimal).Value = orgUPrice;
                            cmd1.Parameters.Add("@isFOC", SqlDbType.Bit).Value = pisFOC;
                            cmd1.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser;
                            cmd1.Parameters.Add("@SProductID", SqlDbType.VarChar, 20).Direction = ParameterDirection.Output;
                            SqlParameter cqty = new SqlParameter("@CQty", SqlDbType.Decimal);
                            SqlParameter cprice = new SqlParameter("@CPrice", SqlDbType.Decimal);
                            cqty.Precision = cprice.Precision = 18;
                            cqty.Scale = cprice.Scale = 3;
                            cqty.Direction = cprice.Direction = ParameterDirection.Output;
                            cmd1.Parameters.Add(cqty);
                            cmd1.Parameters.Add(cprice);
                            cmd1.ExecuteNonQuery();

                            SProductID = cmd1.Parameters["@SProductID"].Value.ToString();
                            StockQty = Convert.ToDecimal(cmd1.Parameters["@CQty"].Value);
                            StockPrice = Convert.ToDecimal(cmd1.Parameters["@CPrice"].Value);
                        }

                        // Sub-products of the item are loaded before SProductID is checked,
                        // although they are used only when an ID came back.
                        SqlDataAdapter Ad2 = new SqlDataAdapter("spSelectSubProducts", dr.connection);
                        Ad2.SelectCommand.CommandType = CommandType.StoredProcedure;
                        Ad2.SelectCommand.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = itemcode;
                        DataSet Ds2 = new DataSet();
                        Ad2.Fill(Ds2, "spSelectSubProducts");
                        // An empty SProductID from spSetPriceDefault is treated as failure. No
                        // sub-product is repriced, and the "Stock Default Problem" message is
                        // shown instead.
                        if (SProductID != string.Empty)
                        {
                            for (int i = 0; i < Ds2.Tables[0].Rows.Count; i++)
                            {
                                string supscode = Ds2.Tables[0].Rows[i][0].ToString();
                                // Column 0 is the sub-product code. The product that
                                // spSetPriceDefault reported as the stock holder is skipped,
                                // because its price was already set.
                                if (SProductID != supscode)
                                {
                                    SqlCommand cmd12 = new SqlCommand("spSetPriceSub", dr.connection);
                                    cmd12.CommandType = CommandType.StoredProcedure;

                                    cmd12.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = supscode;
                                    cmd12.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = _INVOICE;
                                    cmd12.Parameters.Add("@Category", SqlDbType.Char).Value = "1";
                                    cmd12.Parameters.Add("@Mode", SqlDbType.Char).Value = "0";

                                    cmd12.Parameters.Add("@StockID", SqlDbType.VarChar).Value = SProductID;

                                    // Every sub-product is priced from the same stock totals,
                                    // combined with its own contain quantity and its pricing flags
                                    // and percentages from columns 1 to 10.
                                    cmd12.Parameters.Add("@Qty", SqlDbType.Decimal).Value = StockQty;
                                    cmd12.Parameters.Add("@UnitPrice", SqlDbType.Decimal).Value = StockPrice;

                                    cmd12.Parameters.Add("@ContainQty", SqlDbType.Decimal).Value = Convert.ToDecimal(Ds2.Tables[0].Rows[i][1]);
                                    cmd12.Parameters.Add("@isPurchase", SqlDbType.Bit).Value = Convert.ToBoolean(Ds2.Tables[0].Rows[i][2]);
                                    cmd12.Parameters.Add("@isDefault", SqlDbType.Bit).Value = Convert.ToBoolean(Ds2.Tables[0].Rows[i][3]);
                                    cmd12.Parameters.Add("@isLoose", SqlDbType.Bit).Value = Convert.ToBoolean(Ds2.Tables[0].Rows[i][4]);
                                    cmd12.Parameters.Add("@isFOC", SqlDbType.Bit).Value = pisFOC;

                                    cmd12.Parameters.Add("@ProfitPercent", SqlDbType.Decimal).Value = Convert.ToDecimal(Ds2.Tables[0].Rows[i][5]);
                                    cmd12.Parameters.Add("@MinPricePercent", SqlDbType.Decimal).Value = Convert.ToDecimal(Ds2.Tables[0].Rows[i][6]);
                                    cmd12.Parameters.Add("@WPricePercent", SqlDbType.Decimal).Value = Convert.ToDecimal(Ds2.Tables[0].Rows[i][7]);
                                    cmd12.Parameters.Add("@isAutoPrice", SqlDbType.Bit).Value = Convert.ToBoolean(Ds2.Tables[0].Rows[i][8]);
                                    cmd12.Parameters.Add("@isAutoWPrice", SqlDbType.Bit).Value = Convert.ToBoolean(Ds2.Tables[0].Rows[i][9]);
                                    cmd12.Parameters.Add("@isAutoMinPrice", SqlDbType.Bit).Value = Convert.ToBoolean(Ds2.Tables[0].Rows[i][10]);
                                    cmd12.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser;
                                    cmd12.ExecuteNonQuery();
                                }
                            }

                            // New rows have only a temporary identity in the grid, so the grid is
                            // reloaded through PurchaseItem(0) after a successful save. Existing
                            // rows are not reloaded here.
                            if (isNew) PurchaseItem(0);

                            DevExpress.XtraEditors.XtraMessageBox.Show("Updated Successfully!", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Failed! Stock Default Problem Occured", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    else
                    {
                        // Reached when no stock movement applies, for example for a warehouse item
                        // or an unchanged row, although spUpdatePurchaseItem has already run.
                        DevExpress.XtraEditors.XtraMessageBox.Show("Failed! Not Updated", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else
                {
                    // The message tells the user to delete the line and add it again to change
                    // FOC, because this method refuses any FOC change on a saved line.
                    DevExpress.XtraEditors.XtraMessageBox.Show("Can not Change FOC!\r\nFollow These Steps To Change FOC Product\r\n1.Delete This Product\r\n2.Insert This Product Again\r\n3.Key-in Appropriate Values\r\n4.Save This Product", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception ex)
            {
                // Any exception, whether from conversion of grid values or from a stored
                // procedure, ends the method here. Procedure calls that already completed before
                // it stay executed.
                DevExpress.XtraEditors.XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs on every exit after the try block is entered, including the refused-FOC and
                // failure-message paths.
                if (dr.connection != null) dr.connection.Dispose();
            }
        }

        //Delete
        public void DeletePurchaseItemFullLatest()
        {
            // Same single-selection guard as the update: nothing is confirmed, opened or disposed
            // otherwise.
            if (gvStock.SelectedRowsCount != 1)
            {
                return;
            }

            // Any answer other than Yes leaves the method without touching the database.
            DialogResult result = XtraMessageBox.Show("Do you want to delete selected Product from this Record?", dr.msgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                try
                {
                    dr.Open();

                    // The row is identified to the procedure by both its temporary number and its
                    // stored item number, so an unsaved row with RecNo "-" still sends its TempNo.
                    string TempNo = gvStock.GetFocusedDataRow()["TempNo"].ToString();
                    string itemNo = gvStock.GetFocusedDataRow()["RecNo"].ToString();

                    SqlCommand cmd = new SqlCommand("spDeletePurchaseItemSelectedNew", dr.connection);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@TempNo", SqlDbType.VarChar).Value = TempNo;
                    cmd.Parameters.Add("@ItemNo", SqlDbType.VarChar).Value = itemNo;
                    // The current user is recorded as the editor of the deletion.
                    cmd.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser;
                    cmd.ExecuteNonQuery();

                    // Rebuilds the grid from the database after the delete, so the removed line
                    // disappears.
                    PurchaseItem(0);

                    // Totals are blanked rather than recalculated, and the total tile's second
                    // element is reset to the currency text followed by " 0.00".
                    txtSubTotal.Text = txtGTotal.Text = txtDiscount.Text = txtRnd.Text = txtOtherChrg.Text = "";
                    tileTotalItem.Elements[1].Text = CURRENCY + " 0.00";
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    // The connection is disposed after each delete attempt, whether it succeeded
                    // or threw.
                    if (dr.connection != null) dr.connection.Dispose();
                }
            }
        }
        #endregion

    }
}
