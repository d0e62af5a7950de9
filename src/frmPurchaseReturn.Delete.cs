/*
 * Removes one line from the purchase return grid gvStock and refreshes the on-screen totals.
 * DeleteItemSelected pushes the focused row's values through spUpdatePurchaseItemMemoTemp, drops
 * its temp row by TempNo, reloads the grid with PurchaseItem(0) and blanks the totals. It never
 * opens the shared dr connection, so its callers must. DeletePurchaseReturnItemFullLatest asks for
 * confirmation and hands the whole removal to one stored procedure. DeletePurchaseReturnItemFull
 * reads the saved quantities, deletes the saved line, reverses stock through
 * spSetPriceDefaultReturn and spSetPriceReturn1 for stocked non-warehouse lines, then calls
 * DeleteItemSelected; both confirmed deletes open dr first and dispose dr.connection at the end,
 * even on error.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;

namespace Quatetro
{
    public partial class frmPurchaseReturn : DevExpress.XtraEditors.XtraForm

    {

        /// <summary>
        /// Works on the grid's focused row and on dr.connection as it stands. It neither opens nor
        /// disposes the connection, so it must run between a caller's dr.Open() and that caller's
        /// cleanup, as DeletePurchaseReturnItemFull does. The update procedure receives the row's
        /// values before the delete procedure removes the row keyed by TempNo, and both run before
        /// the grid is reloaded.
        /// </summary>
        public void DeleteItemSelected()
        {
            // With zero or several selected rows nothing runs, so a caller gets no temp-row
            // removal and no message.
            if (gvStock.SelectedRowsCount == 1)
            {
                decimal Qty, MRP, UnitPrice, CGST, SGST, IGST, Discount, Rnd, Amt;
                Qty = Rnd = Discount = MRP = UnitPrice = CGST = SGST = IGST = Amt = 0;

                bool isWarehouse = false, isStock = false, isFOC = false;

                // Every value comes from GetFocusedDataRow, so the focused row, not the selection,
                // decides which line is sent. Convert.ToDecimal and Convert.ToBoolean throw
                // InvalidCastException on a DBNull cell, so each of these columns must hold a
                // value.
                Qty = Convert.ToDecimal(gvStock.GetFocusedDataRow()["PurchaseQty"]);
                MRP = Convert.ToDecimal(gvStock.GetFocusedDataRow()["MRP"]);
                UnitPrice = Convert.ToDecimal(gvStock.GetFocusedDataRow()["UnitPrice"]);
                CGST = Convert.ToDecimal(gvStock.GetFocusedDataRow()["CGST"]);
                SGST = Convert.ToDecimal(gvStock.GetFocusedDataRow()["SGST"]);
                IGST = Convert.ToDecimal(gvStock.GetFocusedDataRow()["IGST"]);
                Discount = Convert.ToDecimal(gvStock.GetFocusedDataRow()["Discount"]);
                Rnd = Convert.ToDecimal(gvStock.GetFocusedDataRow()["Rnd"]);
                Amt = Convert.ToDecimal(gvStock.GetFocusedDataRow()["Amt"]);

                isWarehouse = Convert.ToBoolean(gvStock.GetFocusedDataRow()["isWarehouse"]);
                isStock = Convert.ToBoolean(gvStock.GetFocusedDataRow()["isStock"]);
                isFOC = Convert.ToBoolean(gvStock.GetFocusedDataRow()["isFOC"]);

                // The stored procedure receives the row's identity (TempNo, ProductID, BatchID and
                // BatchNo), its amounts and its three flags; @OtherCharges is always sent as zero.
                SqlCommand sqlupdate = new SqlCommand("spUpdatePurchaseItemMemoTemp", dr.connection);
                sqlupdate.CommandType = CommandType.StoredProcedure;

                sqlupdate.Parameters.Add("@TempNo", System.Data.SqlDbType.VarChar).Value = gvStock.GetFocusedDataRow()["TempNo"].ToString();
                sqlupdate.Parameters.Add("@ProductID", System.Data.SqlDbType.VarChar).Value = gvStock.GetFocusedDataRow()["ProductID"].ToString();
                sqlupdate.Parameters.Add("@BatchID", System.Data.SqlDbType.VarChar).Value = gvStock.GetFocusedDataRow()["BatchID"].ToString();
                sqlupdate.Parameters.Add("@BatchNo", System.Data.SqlDbType.VarChar).Value = gvStock.GetFocusedDataRow()["BatchNo"].ToString();

                sqlupdate.Parameters.Add("@PurchaseQty", System.Data.SqlDbType.Decimal).Value = Qty;
                sqlupdate.Parameters.Add("@MRP", System.Data.SqlDbType.Decimal).Value = MRP;
                sqlupdate.Parameters.Add("@UnitPrice", System.Data.SqlDbType.Decimal).Value = UnitPrice;
                sqlupdate.Parameters.Add("@CGST", System.Data.SqlDbType.Decimal).Value = CGST;
                sqlupdate.Parameters.Add("@SGST", System.Data.SqlDbType.Decimal).Value = SGST;
                sqlupdate.Parameters.Add("@IGST", System.Data.SqlDbType.Decimal).Value = IGST;
                sqlupdate.Parameters.Add("@Discount", System.Data.SqlDbType.Decimal).Value = Discount;
                sqlupdate.Parameters.Add("@OtherCharges", System.Data.SqlDbType.Decimal).Value = 0.00m;
                sqlupdate.Parameters.Add("@Rnd", System.Data.SqlDbType.Decimal).Value = Rnd;
                sqlupdate.Parameters.Add("@Amt", System.Data.SqlDbType.Decimal).Value = Amt;

                sqlupdate.Parameters.Add("@isWarehouse", System.Data.SqlDbType.Bit).Value = isWarehouse;
                sqlupdate.Parameters.Add("@isStock", System.Data.SqlDbType.Bit).Value = isStock;
                sqlupdate.Parameters.Add("@isFOC", System.Data.SqlDbType.Bit).Value = isFOC;

                sqlupdate.Parameters.Add("@Counter", System.Data.SqlDbType.VarChar).Value = dr.counter;

                // ExecuteNonQuery needs dr.connection to be open already; otherwise it throws, and
                // inside DeletePurchaseReturnItemFull that lands in its catch block.
                sqlupdate.ExecuteNonQuery();

                //Delete one item
                SqlCommand sqldel = dr.connection.CreateCommand();
                // The command text executes the procedure with TempNo bound as a parameter rather
                // than joined into the string. TempNo is read from the focused row again, which
                // still points at the same line because the grid has not been reloaded yet.
                sqldel.CommandText = "EXEC spDeletePurchaseItemMemoTemp @TempNo";
                sqldel.Parameters.Add("@TempNo", System.Data.SqlDbType.VarChar).Value = gvStock.GetFocusedDataRow()["TempNo"].ToString();
                sqldel.ExecuteNonQuery();

                // PurchaseItem(0) reloads the grid only after both database calls; any read of the
                // focused row after this point may see a different line.
                PurchaseItem(0);

                // The chained assignment sets the four text boxes and GTotal to empty strings, and
                // the total tile shows CURRENCY followed by 0.00, so totals look blank until
                // something recomputes them.
                txtSubTotal.Text = txtDiscount.Text = txtRnd.Text = txtOtherChrg.Text = GTotal = "";
                tileTotalItem.Elements[1].Text = CURRENCY + " 0.00";

            }
        }


        /// <summary>
        /// Lets one stored procedure, spDeletePurchaseItemMemoSelectedNew, do the whole removal for
        /// the focused line, then reloads the grid and clears the totals. Unlike
        /// DeletePurchaseReturnItemFull, this method runs no stock reversal calls of its own.
        /// </summary>
        public void DeletePurchaseReturnItemFullLatest()
        {
            if (gvStock.SelectedRowsCount == 1)
            {
                DialogResult q;
                q = DevExpress.XtraEditors.XtraMessageBox.Show("Do you want to delete selected Product from this Record?",
                    dr.msgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (q == DialogResult.Yes)
                {
                    try
                    {
                        // dr.Open() comes before any command because the finally block below
                        // disposes dr.connection at the end of each confirmed delete, so the
                        // connection has to be opened again on every call.
                        dr.Open();

                        string ItemNo, TempNo;

                        // TempNo identifies the temp row and RecNo the saved line. Both are read
                        // with ToString, so a DBNull cell becomes an empty string rather than an
                        // error.
                        TempNo = gvStock.GetFocusedDataRow()["TempNo"].ToString();
                        ItemNo = gvStock.GetFocusedDataRow()["RecNo"].ToString();

                        // RecNo is passed as @ItemNo and passUser as @EditBy; what gets removed
                        // for these keys is decided by the procedure.
                        SqlCommand spsales = new SqlCommand("spDeletePurchaseItemMemoSelectedNew", dr.connection);
                        spsales.CommandType = CommandType.StoredProcedure;
                        spsales.Parameters.Add("@TempNo", SqlDbType.VarChar).Value = TempNo;
                        spsales.Parameters.Add("@ItemNo", SqlDbType.VarChar).Value = ItemNo;
                        spsales.Parameters.Add("@EditBy", System.Data.SqlDbType.VarChar).Value = passUser;
                        spsales.ExecuteNonQuery();

                        PurchaseItem(0);

                        txtSubTotal.Text = txtDiscount.Text = txtRnd.Text = txtOtherChrg.Text = GTotal = "";
                        tileTotalItem.Elements[1].Text = CURRENCY + " 0.00";
                    }
                    catch (Exception ex)
                    {
                        // Any exception from opening, the procedure or the reload is shown here
                        // with its message and not rethrown; after a failure the grid is not
                        // reloaded.
                        DevExpress.XtraEditors.XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message,
                            dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                    finally
                    {
                        // Runs on success and on error, so the connection is disposed before the
                        // method returns either way; the null check only guards against
                        // dr.connection never having been set.
                        if (dr.connection != null)
                            dr.connection.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Removes the focused line after confirmation and, for saved stocked non-warehouse lines,
        /// reverses their quantities. It takes the quantities from the database rather than from
        /// the grid. It decides whether the line is new (RecNo "-") and whether its isFOC flag
        /// differs from the stored one, then deletes the line and posts the reversal. Finally it
        /// removes the temp row through DeleteItemSelected on the same open connection.
        /// </summary>
        public void DeletePurchaseReturnItemFull()
        {
            if (gvStock.SelectedRowsCount == 1)
            {
                DialogResult q;
                q = DevExpress.XtraEditors.XtraMessageBox.Show("Do you want to delete selected Product from this Record?",
                    dr.msgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (q == DialogResult.Yes)
                {
                    try
                    {
                        dr.Open();

                        decimal Qty, FQty, UnitPrice, UnitPriceX;
                        Qty = FQty = UnitPrice = UnitPriceX = 0;

                        bool isWarehouse = false, isStock = false, isFOC = false;
                        bool isFOC1 = false;

                        string ProductID;

                        // RecNo doubles as the saved item number; the value "-" marks a new line,
                        // which is tested below.
                        string ItemNo = gvStock.GetFocusedDataRow()["RecNo"].ToString();
                        // UnitPriceX keeps the grid's UnitPrice and is later passed as @UnitPriceX
                        // to spSetPriceDefaultReturn.
                        UnitPriceX = Convert.ToDecimal(gvStock.GetFocusedDataRow()["UnitPrice"]);

                        //From database
                        SqlDataAdapter _SPPurchase = new SqlDataAdapter("spPurchaseItemMemoByID", dr.connection);
                        // spPurchaseItemMemoByID is queried by ItemNo. Its first result set is
                        // read by position: column 0 as Qty, column 1 as FQty and column 2 as the
                        // stored isFOC1, so that column order must hold.
                        _SPPurchase.SelectCommand.CommandType = CommandType.StoredProcedure;
                        _SPPurchase.SelectCommand.Parameters.Add("@ItemNo", System.Data.SqlDbType.VarChar).Value = ItemNo;

                        DataSet dts = new DataSet();
                        _SPPurchase.Fill(dts, "spPurchaseItemMemoByID");
                        // If no row comes back, Qty and FQty stay 0 and isFOC1 stays false; if
                        // there are several rows, only the first is used.
                        if (dts.Tables[0].Rows.Count > 0)
                        {
                            Qty = Convert.ToDecimal(dts.Tables[0].Rows[0][0]);
                            FQty = Convert.ToDecimal(dts.Tables[0].Rows[0][1]);
                            isFOC1 = Convert.ToBoolean(dts.Tables[0].Rows[0][2]);
                        }

                        ProductID = gvStock.GetFocusedDataRow()["ProductID"].ToString();
                        UnitPrice = Convert.ToDecimal(gvStock.GetFocusedDataRow()["MRP"]);
                        string BatchID = gvStock.GetFocusedDataRow()["BatchID"].ToString();
                        // An empty BatchID becomes "-", the same placeholder sent when the
                        // business type is not "2", so the reversal procedure never receives an
                        // empty batch.
                        if (string.IsNullOrEmpty(BatchID))
                            BatchID = "-";

                        isWarehouse = Convert.ToBoolean(gvStock.GetFocusedDataRow()["isWarehouse"]);
                        isStock = Convert.ToBoolean(gvStock.GetFocusedDataRow()["isStock"]);
                        isFOC = Convert.ToBoolean(gvStock.GetFocusedDataRow()["isFOC"]);

                        bool isNew = false;
                        // isNew is true only for the exact string "-"; an empty RecNo counts as a
                        // saved line.
                        if (ItemNo == "-") 
                            isNew = true;

                        bool isDiff = false;
                        // isDiff is only set for saved lines, by comparing the stored isFOC1 with
                        // the grid's isFOC. For example, stored false and grid true gives isDiff
                        // true, which selects the second reversal branch below.
                        if (isNew == false)
                            if (isFOC1 != isFOC)    //after Edited
                                isDiff = true;

                        //------------------ Delete Memo ------------------------

                        if (isNew == false)
                        {
                            //delete the selected item
                            SqlCommand sqlDel = new SqlCommand("spDeletePurchaseItemMemoSelected", dr.connection);
                            // Saved lines are deleted by ItemNo here. The grid is not reloaded, so
                            // the focused row still carries the line's values when
                            // DeleteItemSelected reads them at the end.
                            sqlDel.CommandType = CommandType.StoredProcedure;
                            sqlDel.Parameters.Add("@ItemNo", System.Data.SqlDbType.VarChar).Value = ItemNo;
                            sqlDel.ExecuteNonQuery();
                        }
                        else
                            DeleteItemSelected();

                        // Stock is reversed only for saved, stocked, non-warehouse lines. Other
                        // saved lines only have their temp row removed, and new lines, already
                        // removed above, reach the message in the else branch.
                        if (isWarehouse == false && isStock == true && isNew == false)
                        {
                            // Negating turns the stored quantities into reversing amounts: a
                            // stored Qty of 5 and FQty of 1 are sent as -5 and -1.
                            Qty = (-1) * Qty;
                            FQty = (-1) * FQty;

                            decimal pcount;
                            string SProductID = "";
                            decimal sQty = 0, sPrice = 0;

                            if (isDiff == false)
                            {
                                // A Qty of zero skips the default return call even when FQty is
                                // nonzero, and this includes the case where no stored row was
                                // found. SProductID then stays "" and sQty and sPrice stay 0, and
                                // the sub-product loop passes these values on.
                                if (Qty != 0)
                                {
                                    SqlCommand sqlprice = new SqlCommand("spSetPriceDefaultReturn", dr.connection);
                                    sqlprice.CommandType = CommandType.StoredProcedure;
                                    sqlprice.Parameters.Add("@ProductID", System.Data.SqlDbType.VarChar).Value = ProductID;
                                    sqlprice.Parameters.Add("@RecNo", System.Data.SqlDbType.VarChar).Value = _INVOICE;

                                    // The batch is passed only when BUSINESSTYPE is "2"; any other
                                    // type sends "-".
                                    if (BUSINESSTYPE == "2")
                                        sqlprice.Parameters.Add("@BatchID", System.Data.SqlDbType.VarChar).Value = BatchID;
                                    else
                                        sqlprice.Parameters.Add("@BatchID", System.Data.SqlDbType.VarChar).Value = "-";

                                    // Category "3" and Mode "1" are fixed values, the same in both
                                    // branches and in every spSetPriceReturn1 call.
                                    sqlprice.Parameters.Add("@Category", System.Data.SqlDbType.Char).Value = "3";
                                    sqlprice.Parameters.Add("@Mode", System.Data.SqlDbType.Char).Value = "1";
                                    sqlprice.Parameters.Add("@Qty", System.Data.SqlDbType.Decimal).Value = Qty;
                                    // The negated free quantity FQty goes in as @UnitPrice, while
                                    // the grid's unit price goes in as @UnitPriceX.
                                    sqlprice.Parameters.Add("@UnitPrice", System.Data.SqlDbType.Decimal).Value = FQty;
                                    sqlprice.Parameters.Add("@UnitPriceX", System.Data.SqlDbType.Decimal).Value = UnitPriceX;
                                    sqlprice.Parameters.Add("@isFOC", System.Data.SqlDbType.Bit).Value = isFOC;
                                    sqlprice.Parameters.Add("@EditBy", System.Data.SqlDbType.VarChar).Value = passUser;

                                    // Output string parameters need a Size, so @SProductID is
                                    // declared with 20 characters.
                                    sqlprice.Parameters.Add("@SProductID", System.Data.SqlDbType.VarChar, 20).Direction = System.Data.ParameterDirection.Output;

                                    SqlParameter qt = new SqlParameter("@CQty", SqlDbType.Decimal);
                                    SqlParameter ut = new SqlParameter("@CPrice", SqlDbType.Decimal);
                                    // Precision 18 and scale 3 on @CQty and @CPrice let the
                                    // returned decimals keep three decimal places; with the
                                    // default scale of 0 the fractional part would be lost.
                                    qt.Precision = ut.Precision = 18;
                                    qt.Scale = ut.Scale = 3;
                                    qt.Direction = ut.Direction = System.Data.ParameterDirection.Output;

                                    sqlprice.Parameters.Add(qt);
                                    sqlprice.Parameters.Add(ut);

                                    sqlprice.ExecuteNonQuery();

                                    // SProductID is compared with each sub-product ID below so
                                    // that a match can be skipped. Convert.ToDecimal throws if
                                    // @CQty or @CPrice comes back as DBNull.
                                    SProductID = sqlprice.Parameters["@SProductID"].Value.ToString();
                                    sQty = Convert.ToDecimal(sqlprice.Parameters["@CQty"].Value);
                                    sPrice = Convert.ToDecimal(sqlprice.Parameters["@CPrice"].Value);
                                }

                                pcount = 1;
                                // spSelectSubProducts must return at least two result sets,
                                // because table 0 lists the sub-products and table 1 is also read.
                                // A missing second table throws and ends in the catch block.
                                SqlDataAdapter dap = new SqlDataAdapter("spSelectSubProducts", dr.connection);
                                dap.SelectCommand.CommandType = CommandType.StoredProcedure;
                                dap.SelectCommand.Parameters.Add("@ProductID", System.Data.SqlDbType.VarChar).Value = ProductID;

                                DataSet ds = new DataSet();
                                dap.Fill(ds, "spSelectSubProducts");

                                if (ds.Tables[1].Rows.Count > 0)
                                    if (ds.Tables[1].Rows[0][0] != DBNull.Value)
                                        pcount = Convert.ToDecimal(ds.Tables[1].Rows[0][0]);
                                if (pcount == 0)
                                    pcount = 1;

                                // Each sub-product row supplies, by position, its ID, its contain
                                // quantity and the isPurchase, isDefault and isLoose flags. A
                                // DBNull ID becomes "", but DBNull in any other column throws.
                                for (int n = 0; n < ds.Tables[0].Rows.Count; n++)
                                {
                                    string SubID = ds.Tables[0].Rows[n][0].ToString();
                                    // A row whose ID equals SProductID is skipped, and
                                    // spSetPriceReturn1 runs for every other sub-product with the
                                    // same sQty and sPrice. When the default call was skipped,
                                    // SProductID is "" and every row with a non-empty ID is sent
                                    // with zero quantity and zero price.
                                    if (SProductID != SubID)
                                    {
                                        SqlCommand sqlprice1 = new SqlCommand("spSetPriceReturn1", dr.connection);
                                        sqlprice1.CommandType = CommandType.StoredProcedure;
                                        sqlprice1.Parameters.Add("@ProductID", System.Data.SqlDbType.VarChar).Value = SubID;
                                        sqlprice1.Parameters.Add("@RecNo", System.Data.SqlDbType.VarChar).Value = _INVOICE;
                                        sqlprice1.Parameters.Add("@Category", System.Data.SqlDbType.Char).Value = "3";
                                        sqlprice1.Parameters.Add("@Mode", System.Data.SqlDbType.Char).Value = "1";
                                        sqlprice1.Parameters.Add("@StockID", System.Data.SqlDbType.VarChar).Value = SProductID;
                                        sqlprice1.Parameters.Add("@Qty", System.Data.SqlDbType.Decimal).Value = sQty;
                                        sqlprice1.Parameters.Add("@UnitPrice", System.Data.SqlDbType.Decimal).Value = sPrice;
                                        sqlprice1.Parameters.Add("@ContainQty", System.Data.SqlDbType.Decimal).Value = Convert.ToDecimal(ds.Tables[0].Rows[n][1]);
                                        sqlprice1.Parameters.Add("@isPurchase", System.Data.SqlDbType.Bit).Value = Convert.ToBoolean(ds.Tables[0].Rows[n][2]);
                                        sqlprice1.Parameters.Add("@isDefault", System.Data.SqlDbType.Bit).Value = Convert.ToBoolean(ds.Tables[0].Rows[n][3]);
                                        sqlprice1.Parameters.Add("@isLoose", System.Data.SqlDbType.Bit).Value = Convert.ToBoolean(ds.Tables[0].Rows[n][4]);
                                        sqlprice1.Parameters.Add("@isFOC", System.Data.SqlDbType.Bit).Value = isFOC;
                                        sqlprice1.Parameters.Add("@EditBy", System.Data.SqlDbType.VarChar).Value = passUser;

                                        sqlprice1.ExecuteNonQuery();
                                    }
                                }
                            }
                            else
                            {
                                // Reached when the stored and edited isFOC flags differ. It
                                // repeats the branch above, except that spSetPriceDefaultReturn is
                                // given the negated flag.
                                decimal pcount1;
                                string SProductID1 = "";
                                decimal sQty1 = 0, sPrice1 = 0;

                                // The same zero-quantity rule applies here: a Qty of 0 skips the
                                // call and leaves SProductID1 empty, with sQty1 and sPrice1 at 0.
                                if (Qty != 0)
                                {
                                    SqlCommand sqlprice1 = new SqlCommand("spSetPriceDefaultReturn", dr.connection);
                                    sqlprice1.CommandType = CommandType.StoredProcedure;
                                    sqlprice1.Parameters.Add("@ProductID", System.Data.SqlDbType.VarChar).Value = ProductID;
                                    sqlprice1.Parameters.Add("@RecNo", System.Data.SqlDbType.VarChar).Value = _INVOICE;

                                    if (BUSINESSTYPE == "2")
                                        sqlprice1.Parameters.Add("@BatchID", System.Data.SqlDbType.VarChar).Value = BatchID;
                                    else
                                        sqlprice1.Parameters.Add("@BatchID", System.Data.SqlDbType.VarChar).Value = "-";

                                    sqlprice1.Parameters.Add("@Category", System.Data.SqlDbType.Char).Value = "3";
                                    sqlprice1.Parameters.Add("@Mode", System.Data.SqlDbType.Char).Value = "1";
                                    sqlprice1.Parameters.Add("@Qty", System.Data.SqlDbType.Decimal).Value = Qty;
                                    sqlprice1.Parameters.Add("@UnitPrice", System.Data.SqlDbType.Decimal).Value = FQty;
                                    sqlprice1.Parameters.Add("@UnitPriceX", System.Data.SqlDbType.Decimal).Value = UnitPriceX;
                                    // Because isDiff means isFOC1 differs from isFOC, !isFOC
                                    // equals the stored flag. With stored true and grid false,
                                    // true is sent here, while the sub-product calls below still
                                    // send the grid's false.
                                    sqlprice1.Parameters.Add("@isFOC", System.Data.SqlDbType.Bit).Value = !isFOC;
                                    sqlprice1.Parameters.Add("@EditBy", System.Data.SqlDbType.VarChar).Value = passUser;

                                    sqlprice1.Parameters.Add("@SProductID", System.Data.SqlDbType.VarChar, 20).Direction = System.Data.ParameterDirection.Output;

                                    SqlParameter qt = new SqlParameter("@CQty", SqlDbType.Decimal);
                                    SqlParameter ut = new SqlParameter("@CPrice", SqlDbType.Decimal);
                                    qt.Precision = ut.Precision = 18;
                                    qt.Scale = ut.Scale = 3;
                                    qt.Direction = ut.Direction = System.Data.ParameterDirection.Output;

                                    sqlprice1.Parameters.Add(qt);
                                    sqlprice1.Parameters.Add(ut);

                                    sqlprice1.ExecuteNonQuery();

                                    SProductID1 = sqlprice1.Parameters["@SProductID"].Value.ToString();
                                    sQty1 = Convert.ToDecimal(sqlprice1.Parameters["@CQty"].Value);
                                    sPrice1 = Convert.ToDecimal(sqlprice1.Parameters["@CPrice"].Value);
                                }

                                pcount1 = 1;
                                SqlDataAdapter dap1 = new SqlDataAdapter("spSelectSubProducts", dr.connection);
                                dap1.SelectCommand.CommandType = CommandType.StoredProcedure;
                                dap1.SelectCommand.Parameters.Add("@ProductID", System.Data.SqlDbType.VarChar).Value = ProductID;

                                DataSet ds1 = new DataSet();
                                dap1.Fill(ds1, "spSelectSubProducts");

                                if (ds1.Tables[1].Rows.Count > 0)
                                    if (ds1.Tables[1].Rows[0][0] != DBNull.Value)
                                        pcount1 = Convert.ToDecimal(ds1.Tables[1].Rows[0][0]);
                                if (pcount1 == 0)
                                    pcount1 = 1;

                                for (int n = 0; n < ds1.Tables[0].Rows.Count; n++)
                                {
                                    string SubID1 = ds1.Tables[0].Rows[n][0].ToString();
                                    if (SProductID1 != SubID1)
                                    {
                                        SqlCommand sqlprice1 = new SqlCommand("spSetPriceReturn1", dr.connection);
                                        sqlprice1.CommandType = CommandType.StoredProcedure;
                                        sqlprice1.Parameters.Add("@ProductID", System.Data.SqlDbType.VarChar).Value = SubID1;
                                        sqlprice1.Parameters.Add("@RecNo", System.Data.SqlDbType.VarChar).Value = _INVOICE;
                                        sqlprice1.Parameters.Add("@Category", System.Data.SqlDbType.Char).Value = "3";
                                        sqlprice1.Parameters.Add("@Mode", System.Data.SqlDbType.Char).Value = "1";
                                        sqlprice1.Parameters.Add("@StockID", System.Data.SqlDbType.VarChar).Value = SProductID1;
                                        sqlprice1.Parameters.Add("@Qty", System.Data.SqlDbType.Decimal).Value = sQty1;
                                        sqlprice1.Parameters.Add("@UnitPrice", System.Data.SqlDbType.Decimal).Value = sPrice1;
                                        sqlprice1.Parameters.Add("@ContainQty", System.Data.SqlDbType.Decimal).Value = Convert.ToDecimal(ds1.Tables[0].Rows[n][1]);
                                        sqlprice1.Parameters.Add("@isPurchase", System.Data.SqlDbType.Bit).Value = Convert.ToBoolean(ds1.Tables[0].Rows[n][2]);
                                        sqlprice1.Parameters.Add("@isDefault", System.Data.SqlDbType.Bit).Value = Convert.ToBoolean(ds1.Tables[0].Rows[n][3]);
                                        sqlprice1.Parameters.Add("@isLoose", System.Data.SqlDbType.Bit).Value = Convert.ToBoolean(ds1.Tables[0].Rows[n][4]);
                                        sqlprice1.Parameters.Add("@isFOC", System.Data.SqlDbType.Bit).Value = isFOC;
                                        sqlprice1.Parameters.Add("@EditBy", System.Data.SqlDbType.VarChar).Value = passUser;

                                        sqlprice1.ExecuteNonQuery();
                                    }
                                }
                            }

                            // After the reversal, this removes the temp row and reloads the grid,
                            // using the connection opened above before the finally block disposes
                            // it.
                            DeleteItemSelected();
                        }
                        else if (isNew == false)
                            DeleteItemSelected();
                        else
                            XtraMessageBox.Show("Failed! Unable to Update Quantity and Cost Price Average",
                                dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }

                    catch (Exception ex)
                    {
                        // Any exception from the steps above is shown here with its message and
                        // not rethrown, including a missing result set or a DBNull conversion.
                        XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message,
                            dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }

                    finally
                    {
                        // dr.connection is disposed after every confirmed delete, whether it
                        // succeeded or failed, so the next delete depends on dr.Open() to get a
                        // usable connection.
                        if (dr.connection != null)
                            dr.connection.Dispose();
                    }
                }
            }
        }

    }
}
