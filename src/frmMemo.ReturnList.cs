/*
 * Loads the items of the invoice held in _INVOICE into a temporary table kept per counter, lets
 * the user pick return quantities, and keeps the grid and the total tile in step with that table.
 * Sales fills the customer fields from the invoice header and copies each invoice line into the
 * temporary table with a stored procedure, then shows the summed total. DeleteNotReturn removes
 * every temporary row whose grid return quantity is zero, then refreshes the grid and tile through
 * SalesItem. All SQL runs on the shared dr.connection and is keyed by dr.counter; the helpers that
 * call ExecuteNonQuery expect that connection to be open already. RoundingValue, a separate
 * helper, rounds an amount by the COUNTRY setting.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using System.Data;
using System.Management;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraEditors.Controls;

namespace Quatetro
{
    public partial class frmMemo : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Returns { rounded amount, adjustment applied }. When COUNTRY is neither INDIA nor
        /// MALAYSIA, the amount comes back with a 0 adjustment. For MALAYSIA with no change
        /// needed, the adjustment is 0 and the amount is returned as is.
        /// </summary>
        public decimal[] RoundingValue(decimal amt)
        {
            // by_add stays 0 unless a country branch changes the amount, so the second returned
            // element is always the exact adjustment applied.
            decimal rnd, by_add = 0;
            rnd = 0;
            // Rounding first caps the scale at two decimals, so the string split below sees at
            // most two fractional digits.
            decimal newamt = Math.Round(amt, 2);
            rnd = newamt;
            decimal audit = 0.00M;
            // The amount's text is split on '.', so va[1] holds the fractional digits when there
            // are any; a whole amount gives one element, and audit and vb keep their defaults.
            string[] va = System.Convert.ToString(newamt).Split('.');
            string vb = "";

            if (va.Length == 2)
            {
                // vb is the second fractional digit, or empty when only one is present: 12.5 gives
                // va[1] "5" and vb "".
                vb = va[1].Substring(1);
                // audit is the cents as a whole number; padding makes a single digit count as
                // tens, so "5" becomes 50, not 5.
                audit = Convert.ToDecimal(va[1].PadRight(2, '0'));
            }

            if (COUNTRY == "INDIA")
            {
                // INDIA rounds to the nearest whole unit: 12.34 gives audit 34, by_add -0.34 and
                // 12.00, while 12.75 gives by_add 0.25 and 13.00; exactly 50 cents rounds up.
                if (audit < 50)
                {
                    by_add = (-audit) * 0.01M;
                    newamt += by_add;
                    rnd = Math.Round(newamt, 2);
                }
                else if (audit >= 50)
                {
                    by_add = (100 - audit) * 0.01M;
                    newamt += by_add;
                    rnd = Math.Round(newamt, 2);
                }
            }
            else if (COUNTRY == "MALAYSIA")
            {
                // MALAYSIA rounds to the nearest 0.05 using only the second fractional digit; 0
                // and 5 are already on a step, and an empty vb means one fractional digit, which
                // also sits on a step.
                if (vb != "" && vb != "5" && vb != "0" && vb.Length == 1)
                {
                    // For example, 10.21 and 10.26 drop 0.01 to 10.20 and 10.25, 10.23 gains 0.02
                    // to reach 10.25, and 10.29 gains 0.01 to reach 10.30.
                    if (Convert.ToInt32(vb) == 1 || Convert.ToInt32(vb) == 6)
                    {
                        by_add = -0.01M;
                        newamt -= 0.01M;
                        rnd = Math.Round(newamt, 2);
                    }
                    else if (Convert.ToInt32(vb) == 2 || Convert.ToInt32(vb) == 7)
                    {
                        by_add = -0.02M;
                        newamt -= 0.02M;
                        rnd = Math.Round(newamt, 2);
                    }
                    else if (Convert.ToInt32(vb) == 3 || Convert.ToInt32(vb) == 8)
                    {
                        by_add = 0.02M;
                        newamt += 0.02M;
                        rnd = Math.Round(newamt, 2);
                    }
                    else if (Convert.ToInt32(vb) == 4 || Convert.ToInt32(vb) == 9)
                    {
                        by_add = 0.01M;
                        newamt += 0.01M;
                        rnd = Math.Round(newamt, 2);
                    }
                }
                else
                    rnd = newamt;
            }

            // Any other country reaches this line with rnd as the two-decimal amount and an
            // adjustment of 0.
            return new decimal[] { rnd, by_add };
        }

        //Removing
        public void DeleteTable()
        {
            // Clears this counter's temporary memo rows; ExecuteNonQuery needs dr.connection open,
            // and this method neither opens nor closes it.
            SqlCommand SQLcmd = dr.connection.CreateCommand();
            SQLcmd.CommandText = "EXEC spDeleteTempMemo @Counter";
            SQLcmd.Parameters.Add("@Counter", System.Data.SqlDbType.VarChar).Value = dr.counter;
            SQLcmd.ExecuteNonQuery();
        }
        public DataSet TempSumMemo()
        {
            // Callers in this class read column 4 of the first row as the grand total;
            // SqlDataAdapter.Fill opens and closes the connection itself when it is closed.
            SqlDataAdapter da = new SqlDataAdapter("spTempSalesSumMemo", dr.connection);
            da.SelectCommand.CommandType = CommandType.StoredProcedure;
            da.SelectCommand.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
            DataSet ds = new DataSet();
            da.Fill(ds, "spTempSalesSumMemo");
            return ds;
        }

        public void DeleteNotReturn()
        {
            // Nothing is opened or queried when the grid is empty.
            if (gvSalesItem.RowCount > 0)
            {
                try
                {
                    // Opened here because DeleteTempByID uses ExecuteNonQuery, which fails on a
                    // closed connection; the finally block closes it again.
                    dr.Open();

                    string level = string.Empty;
                    string PLU = level;
                    string tempID = level;
                    decimal returnQty = 0;
                    // The loop deletes only database rows, not grid rows, so the row indexes stay
                    // valid for the whole loop.
                    for (int RetQty = 0; RetQty < gvSalesItem.RowCount; RetQty++)
                    {
                        PLU = gvSalesItem.GetRowCellValue(RetQty, gvSalesItem.Columns["PLU"]).ToString();
                        tempID = gvSalesItem.GetRowCellValue(RetQty, gvSalesItem.Columns["TempNo"]).ToString();

                        // An empty return-quantity cell counts as 0, so a row that was never
                        // edited is removed as well.
                        returnQty = Convert.IsDBNull(gvSalesItem.GetRowCellValue(RetQty, gvSalesItem.Columns["RetQty"])) ? 0 : Convert.ToDecimal(gvSalesItem.GetRowCellValue(RetQty, gvSalesItem.Columns["RetQty"]));
                        level = gvSalesItem.GetRowCellValue(RetQty, gvSalesItem.Columns["ReturnLevel"]).ToString();

                        // The ReturnLevel text maps to a code: Qty becomes "0", Price becomes "1"
                        // and anything else becomes "2".
                        if (level == "Qty")
                            level = "0";
                        else if (level == "Price")
                            level = "1";
                        else
                            level = "2";

                        if (returnQty == 0)
                            DeleteTempByID(tempID, PLU);
                    }

                    // Refreshes the grid and tile after the deletions; the stored-procedure total
                    // read below then replaces the tile text.
                    SalesItem(false, 0);
                    SqlDataAdapter da = new SqlDataAdapter("spTempSalesSumMemo", dr.connection);
                    da.SelectCommand.CommandType = CommandType.StoredProcedure;
                    da.SelectCommand.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
                    DataSet ds = new DataSet();
                    da.Fill(ds, "spTempSalesSumMemo");

                    decimal total = 0.00M;
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // Column 4 of the first summary row is the total; a missing row or a null
                        // value leaves the tile at 0.00.
                        if (ds.Tables[0].Rows[0][4] != DBNull.Value)
                            total = Convert.ToDecimal(ds.Tables[0].Rows[0][4]);
                    }

                    tileTotal.Elements[1].Text = CURRENCY + " " + String.Format("{0:#,##0.00}", total);

                    if (panelDone.Visible)
                        panelDone.Visible = false;
                }
                catch (Exception ex)
                {
                    // Any failure is shown in a message box and the rest of the refresh is
                    // skipped; finally still closes the connection.
                    XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    if (dr.connection != null)
                    {
                        dr.connection.Close();
                    }
                }
            }
        }

        public void DeleteTempByID(string TempNo, string ProductID)
        {
            SqlCommand SQLcmd = dr.connection.CreateCommand();
            // Removes one temporary row, found by temp number, product and counter; an open
            // connection is needed.
            SQLcmd.CommandText = "EXEC spDeleteTempMemoByID @TempNo,@ProductID,@Counter";
            SQLcmd.Parameters.Add("@TempNo", System.Data.SqlDbType.VarChar).Value = TempNo;
            SQLcmd.Parameters.Add("@ProductID", System.Data.SqlDbType.VarChar).Value = ProductID;
            SQLcmd.Parameters.Add("@Counter", System.Data.SqlDbType.VarChar).Value = dr.counter;
            SQLcmd.ExecuteNonQuery();
        }

        public void UpdateTempItem(string TempNo, string ProductID, decimal returnQty, decimal returnPrice, string returnLevel)
        {
            SqlCommand SQLcmd = dr.connection.CreateCommand();
            // Writes the return quantity, price and level onto one temporary row of this counter;
            // like the other command helpers, it expects dr.connection to be open.
            SQLcmd.CommandText = "EXEC spUpdateTempSalesMemo @Counter,@TempNo,@ProductID,@RetQty,@Price,@ReturnLevel";
            SQLcmd.Parameters.Add("@Counter", System.Data.SqlDbType.VarChar).Value = dr.counter;
            SQLcmd.Parameters.Add("@TempNo", System.Data.SqlDbType.VarChar).Value = TempNo;
            SQLcmd.Parameters.Add("@ProductID", System.Data.SqlDbType.VarChar).Value = ProductID;
            SQLcmd.Parameters.Add("@RetQty", System.Data.SqlDbType.Decimal).Value = returnQty;
            SQLcmd.Parameters.Add("@Price", System.Data.SqlDbType.Decimal).Value = returnPrice;
            SQLcmd.Parameters.Add("@ReturnLevel", System.Data.SqlDbType.VarChar).Value = returnLevel;
            SQLcmd.ExecuteNonQuery();
        }

        public void Sales1()
        {
            bool isMulti = false;
            string id = string.Empty;
            // Reads the same invoice result sets as Sales but only shows the first cell of result
            // sets 0 and 2 in message boxes; it leaves the grid and the temporary table untouched.
            SqlDataAdapter dA = new SqlDataAdapter("spSalesMemoInitial", dr.connection);
            dA.SelectCommand.CommandType = CommandType.StoredProcedure;
            dA.SelectCommand.Parameters.Add("@RecNo", System.Data.SqlDbType.VarChar).Value = _INVOICE;
            dA.SelectCommand.Parameters.Add("@Counter", System.Data.SqlDbType.VarChar).Value = dr.counter;

            DataSet dS = new DataSet();
            dA.Fill(dS, "spSalesMemoInitial");

            _MEMBERID = "-";

            if (dS.Tables[0].Rows.Count > 0)
            {
                id = dS.Tables[0].Rows[0][0].ToString();
                MessageBox.Show(id);
            }

            // Tables[2] must exist, so the procedure has to return at least three result sets or
            // this indexing throws.
            if (dS.Tables[2].Rows.Count > 0)
            {
                id = dS.Tables[2].Rows[0][0].ToString();
                MessageBox.Show(id);
            }
        }
        public void Sales()
        {
            bool isMulti = false;
            // The result sets used below are: 0, the invoice header; 1, the item lines; 2, a
            // single flag read into isMulti; and 3, the member record.
            SqlDataAdapter dA = new SqlDataAdapter("spSalesMemoInitial", dr.connection);
            dA.SelectCommand.CommandType = CommandType.StoredProcedure;
            dA.SelectCommand.Parameters.Add("@RecNo", System.Data.SqlDbType.VarChar).Value = _INVOICE;
            dA.SelectCommand.Parameters.Add("@Counter", System.Data.SqlDbType.VarChar).Value = dr.counter;
    
            DataSet dS = new DataSet();
            dA.Fill(dS, "spSalesMemoInitial");

            // Reset before the header is read; if the header set is empty it stays "-" and the
            // read-only state of the fields is left as it was.
            _MEMBERID = "-";

            if (dS.Tables[0].Rows.Count > 0)
            {
                _MEMBERID = dS.Tables[0].Rows[0][2].ToString();
                txtName.Text = dS.Tables[0].Rows[0][3].ToString();
                _SALESPERSONID = dS.Tables[0].Rows[0][4].ToString();
                lblInvDate.Text = String.Format("{0:dd/MMM/yyyy}", dS.Tables[0].Rows[0][1]);

                // "-" means no member, so the customer fields stay editable for typing; any other
                // non-empty id locks them and fills them from result set 3, and an empty id
                // matches neither branch.
                if (_MEMBERID == "-")
                {
                    txtName.ReadOnly = txtRegNo.ReadOnly = txtGSTNo.ReadOnly = txtPH.ReadOnly = txtAddress1.ReadOnly = txtAddress2.ReadOnly = false;
                }
                else if (_MEMBERID != "-" && _MEMBERID != string.Empty)
                {
                    txtName.ReadOnly = txtRegNo.ReadOnly = txtGSTNo.ReadOnly = txtPH.ReadOnly = txtAddress1.ReadOnly = txtAddress2.ReadOnly = true;

                    if (dS.Tables[3].Rows.Count > 0)
                    {
                        // Column 2 decides which name and registration columns apply: Customer
                        // rows take columns 4 and 5, and any other value takes columns 3 and 7.
                        if (dS.Tables[3].Rows[0][2].ToString() == "Customer")
                        {
                            txtName.Text = dS.Tables[3].Rows[0][4].ToString();
                            txtRegNo.Text = dS.Tables[3].Rows[0][5].ToString();
                        }
                        else
                        {
                            txtName.Text = dS.Tables[3].Rows[0][3].ToString();
                            txtRegNo.Text = dS.Tables[3].Rows[0][7].ToString();
                        }
                        
                        txtGSTNo.Text = dS.Tables[3].Rows[0][8].ToString();
                        txtPH.Text = dS.Tables[3].Rows[0][9].ToString();
                        txtAddress1.Text = dS.Tables[3].Rows[0][11].ToString() + " " + dS.Tables[3].Rows[0][12].ToString();
                        txtAddress2.Text = dS.Tables[3].Rows[0][13].ToString();
                    }
                }
            }

            // Only the first cell is read; with no row, isMulti stays false and every inserted
            // line gets false.
            if (dS.Tables[2].Rows.Count > 0)
                isMulti = Convert.ToBoolean(dS.Tables[2].Rows[0][0]);

            // Each invoice line is copied into the temporary table for this counter; the
            // ExecuteNonQuery below needs dr.connection open before Sales is called.
            for (int row = 0; row < dS.Tables[1].Rows.Count; row++)
            {
                string product_id, batch_no, sales_person, uom;
                decimal _mrp, _price, _qty, _cost, _costX, _unitprice, _cgst, _sgst, _discount;
                DateTime _expdate = new DateTime();

                _discount = _cgst = _sgst = _mrp = _qty = _cost = _costX = _price = _unitprice = 0.00M;
                    
                product_id = dS.Tables[1].Rows[row][0].ToString();
                batch_no = dS.Tables[1].Rows[row][3].ToString();
                    
                // A null expiry date becomes the current time, so the SmallDateTime parameter
                // always gets a value.
                if (dS.Tables[1].Rows[row][4] != DBNull.Value)
                   _expdate = Convert.ToDateTime(dS.Tables[1].Rows[row][4]);				
				else
                   _expdate = DateTime.Now;
				
                uom = dS.Tables[1].Rows[row][5].ToString();
                // Convert.ToDecimal throws on DBNull, so columns 6 to 14 of every line must be
                // non-null.
                _mrp = Convert.ToDecimal(dS.Tables[1].Rows[row][6]);
                _qty = Convert.ToDecimal(dS.Tables[1].Rows[row][7]);
                _cost = Convert.ToDecimal(dS.Tables[1].Rows[row][8]);
                _costX = Convert.ToDecimal(dS.Tables[1].Rows[row][9]);
                _unitprice = Convert.ToDecimal(dS.Tables[1].Rows[row][10]);
                _price = Convert.ToDecimal(dS.Tables[1].Rows[row][11]);
                _cgst = Convert.ToDecimal(dS.Tables[1].Rows[row][12]);
                _sgst = Convert.ToDecimal(dS.Tables[1].Rows[row][13]);
                _discount = Convert.ToDecimal(dS.Tables[1].Rows[row][14]);
                sales_person = dS.Tables[1].Rows[row][18].ToString();

                SqlCommand SQLcmd = new SqlCommand("spInsertSalesItemMemoTempInit", dr.connection);
                SQLcmd.CommandType = CommandType.StoredProcedure;
                SQLcmd.Parameters.Add("@InvoiceNo", System.Data.SqlDbType.VarChar).Value = _INVOICE;
                SQLcmd.Parameters.Add("@ProductID", System.Data.SqlDbType.VarChar).Value = product_id;
                SQLcmd.Parameters.Add("@BatchNo", System.Data.SqlDbType.VarChar).Value = batch_no;
                SQLcmd.Parameters.Add("@ExpDate", System.Data.SqlDbType.SmallDateTime).Value = _expdate;
                SQLcmd.Parameters.Add("@MRP", System.Data.SqlDbType.Decimal).Value = _mrp;
                SQLcmd.Parameters.Add("@Qty", System.Data.SqlDbType.Decimal).Value = _qty;
                SQLcmd.Parameters.Add("@CostPrice", System.Data.SqlDbType.Decimal).Value = _cost;
                SQLcmd.Parameters.Add("@CostPriceX", System.Data.SqlDbType.Decimal).Value = _costX;
                SQLcmd.Parameters.Add("@UnitPrice", System.Data.SqlDbType.Decimal).Value = _unitprice;
                SQLcmd.Parameters.Add("@Price", System.Data.SqlDbType.Decimal).Value = _price;
                SQLcmd.Parameters.Add("@CGST", System.Data.SqlDbType.Decimal).Value = _cgst;
                SQLcmd.Parameters.Add("@SGST", System.Data.SqlDbType.Decimal).Value = _sgst;
                SQLcmd.Parameters.Add("@Discount", System.Data.SqlDbType.Decimal).Value = _discount;
                SQLcmd.Parameters.Add("@SalespersonID", System.Data.SqlDbType.VarChar).Value = sales_person;
                SQLcmd.Parameters.Add("@Counter", System.Data.SqlDbType.VarChar).Value = dr.counter;                
                SQLcmd.Parameters.Add("@isMulti", System.Data.SqlDbType.Bit).Value = isMulti;
                SQLcmd.ExecuteNonQuery();
            }

            // The summed total is read again after all inserts, so the tile reflects the rows just
            // copied.
            SqlDataAdapter da = new SqlDataAdapter("spTempSalesSumMemo", dr.connection);
            da.SelectCommand.CommandType = CommandType.StoredProcedure;
            da.SelectCommand.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
            DataSet ds = new DataSet();
            da.Fill(ds, "spTempSalesSumMemo");

            // A missing row or a null total shows 0.00 instead.
            if (ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0][4] != DBNull.Value)
                tileTotal.Elements[1].Text = CURRENCY + " " + String.Format("{0:#,##0.00}", ds.Tables[0].Rows[0][4]);
            else
                tileTotal.Elements[1].Text = CURRENCY + " 0.00";
        }
        
        public void SalesItem(bool isFocus, int RowHandle)
        {
            // PostEditor commits any open cell edit, so the recomputed summaries include it.
            InsertGridSalesLoad();
            gvSalesItem.PostEditor();
            gvSalesItem.UpdateTotalSummary();
            string _CGST, _SGST;
            _CGST = _SGST = "0.00";
            if (gvSalesItem.RowCount > 0)
            {
                // The values come from the grid's column summaries; "##,#0.00" groups thousands,
                // so 1234.5 shows as 1,234.50.
                _TOTAL = String.Format("{0:##,#0.00}", gvSalesItem.Columns["Total"].SummaryItem.SummaryValue);
                _CGST = String.Format("{0:##,#0.00}", gvSalesItem.Columns["CGSTValue"].SummaryItem.SummaryValue);
                _SGST = String.Format("{0:##,#0.00}", gvSalesItem.Columns["SGSTValue"].SummaryItem.SummaryValue);
            }
            else
            {
                // With no rows, _RND is reset to 0 along with the total text.
                _RND = 0.00M;
                _TOTAL = "0.00";
            }
            tileTotal.Elements[1].Text = CURRENCY + " " + _TOTAL;
            // Update forces an immediate repaint of the tile control so the new total shows at
            // once.
            tileControlTotal.Update();

            // When asked, the given row and its RetQty column receive focus, ready for the next
            // return quantity to be typed.
            if (isFocus)
            {
                gvSalesItem.FocusedRowHandle = RowHandle;
                gvSalesItem.FocusedColumn = gvSalesItem.Columns["RetQty"];

                return;
            }
        }
    }
}
