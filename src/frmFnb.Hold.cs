/*
 * Saves the current sale as a held order and re-prices a sales line after a cell edit. InsertHold
 * writes a header through spInsertHold inside one transaction and reads back its order number. It
 * then adds one spInsertHoldItem row per grid row under that number, commits, and resets the grid,
 * totals and entry fields for a new sale. CellValueChange sends the focused row's new quantity and
 * price to spSalesCellChanged, then updates the line display and the customer screen and reloads
 * the grid. Both methods close the shared connection in their finally block, whatever the outcome.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Management;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Quatetro
{
    public partial class frmFnb : DevExpress.XtraEditors.XtraForm
    {

        public void InsertHold()
        {
            // When the message panel is showing, the normal sale layout is restored before saving.
            // The print tile is hidden and the logo, total, buttons and GST items are shown; the
            // salesperson item is shown only if isSHOWSALESPERSON is set.
            if (itemMessage.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                tileBarPrint.Visible = false;

                itemMessage.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                itemEmptySpace.Visibility = itemLogo.Visibility = itemTotal.Visibility = itemButtons.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                itemGST.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                if (isSHOWSALESPERSON) itemSalesperson.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            // Declared outside the try so that the catch block can roll back whatever was written
            // before a failure.
            SqlTransaction tran = null;
            try
            {
                string OrderNo = string.Empty;
                string PLU = string.Empty, BatchNo = string.Empty, CustID, SalespersonID;
                SalespersonID = CustID = BatchNo = PLU = "";
                // "-" is the value stored when no salesperson applies.
                string ServedBy = "-";

                // The header and items share one transaction, so an error partway leaves neither
                // the header nor any line in the database.
                dr.Open();
                tran = dr.connection.BeginTransaction();
                SqlCommand cmd = new SqlCommand("spInsertHold", dr.connection);
                cmd.Transaction = tran;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@CounterID", SqlDbType.VarChar).Value = dr.counter;
                cmd.Parameters.Add("@CustomerID", SqlDbType.VarChar).Value = _MEMBERID; 
                cmd.Parameters.Add("@Customer", SqlDbType.NVarChar).Value = txtCustomerName.Text;
                // The procedure returns the new hold number here, up to 20 characters. Each item
                // later passes it as @RecNo to link the line to this header.
                cmd.Parameters.Add("@id", SqlDbType.VarChar, 20).Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                OrderNo = cmd.Parameters["@id"].Value.ToString();

                /* update 05/05/2016 */
                // Locate the Salesperson
                if (cmbSalesperson.SelectedIndex != -1)
                    ServedBy = cmbSalesperson.SelectedItem.ToString().Trim().Substring(cmbSalesperson.SelectedItem.ToString().Trim().Length - _LENGTHMEMBERID);
                /* end update */

                decimal Qty, MRP, Price, Disc, CGST, SGST, CostPrice, CostPriceX, CostPriceFoc;
                // All line values start at zero and are overwritten for each grid row.
                Qty = MRP = Price = CGST = SGST = Disc = CostPrice = CostPriceX = CostPriceFoc = 0M;

                // Rows are read by index up to gvSales.RowCount. If a cell cannot be converted, an
                // exception is thrown and the catch rolls back the header and every earlier item.
                for (int i = 0; i < gvSales.RowCount; i++)
                {
                    PLU = gvSales.GetRowCellValue(i, gvSales.Columns["PLU"]).ToString();
                    BatchNo = gvSales.GetRowCellValue(i, gvSales.Columns["BatchID"]).ToString();
                    // An empty batch is stored as "-".
                    if (string.IsNullOrEmpty(BatchNo))
                        BatchNo = "-";
                    Qty = Convert.ToDecimal(gvSales.GetRowCellValue(i, gvSales.Columns["Qty"]));
                    MRP = Convert.ToDecimal(gvSales.GetRowCellValue(i, gvSales.Columns["MRP"]));
                    Price = Convert.ToDecimal(gvSales.GetRowCellValue(i, gvSales.Columns["Price"]));                        
                    CGST = Convert.ToDecimal(gvSales.GetRowCellValue(i, gvSales.Columns["GST1"]));
                    SGST = Convert.ToDecimal(gvSales.GetRowCellValue(i, gvSales.Columns["GST2"]));
                    Disc = Convert.ToDecimal(gvSales.GetRowCellValue(i, gvSales.Columns["Disc"]));
                    CostPrice = Convert.ToDecimal(gvSales.GetRowCellValue(i, gvSales.Columns["CostPrice"]));
                    CostPriceX = Convert.ToDecimal(gvSales.GetRowCellValue(i, gvSales.Columns["CostPriceX"]));
                    CostPriceFoc = Convert.ToDecimal(gvSales.GetRowCellValue(i, gvSales.Columns["CostPriceFOC"]));
                    /* update 05/05/2016 */
                    if (_SALESPERSONONSALE == "1")                             
                        ServedBy = gvSales.GetRowCellValue(i, gvSales.Columns["ServedBy"]).ToString();
                    // Locate the Salesperson
                    else
                    {
                        // When salespeople are not tracked per line, every item takes the combo's
                        // choice: the last _LENGTHMEMBERID characters of its trimmed text. For
                        // example, "John 00042" with a length of 5 gives "00042". With no
                        // selection the item gets "-".
                        if (cmbSalesperson.SelectedIndex != -1)
                            ServedBy = cmbSalesperson.SelectedItem.ToString().Trim().Substring(cmbSalesperson.SelectedItem.ToString().Trim().Length - _LENGTHMEMBERID);
                        else
                            ServedBy = "-";
                    }
                    /* end update */

                    // Insert hold item
                    SqlCommand cmd2 = new SqlCommand("spInsertHoldItem", dr.connection);
                    // The command must join the pending transaction. SqlClient rejects a command
                    // on a connection that has an open local transaction if the command has none.
                    cmd2.Transaction = tran;
                    cmd2.CommandType = CommandType.StoredProcedure;
                    cmd2.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = OrderNo;
                    cmd2.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = PLU;
                    cmd2.Parameters.Add("@BatchNo", SqlDbType.VarChar).Value = BatchNo;
                    // The current time is sent as @ExpDate; no grid value is used.
                    cmd2.Parameters.Add("@ExpDate", SqlDbType.SmallDateTime).Value = DateTime.Now;
                    cmd2.Parameters.Add("@Qty", SqlDbType.Decimal).Value = Qty;
                    cmd2.Parameters.Add("@MRP", SqlDbType.Decimal).Value = MRP;
                    cmd2.Parameters.Add("@CostPrice", SqlDbType.Decimal).Value = CostPrice;
                    cmd2.Parameters.Add("@CostPriceX", SqlDbType.Decimal).Value = CostPriceX;
                    // The grid price is sent both as @UnitPrice and as @Price.
                    cmd2.Parameters.Add("@UnitPrice", SqlDbType.Decimal).Value = Price;
                    cmd2.Parameters.Add("@Price", SqlDbType.Decimal).Value = Price;
                    cmd2.Parameters.Add("@CGST", SqlDbType.Decimal).Value = CGST;
                    cmd2.Parameters.Add("@SGST", SqlDbType.Decimal).Value = SGST;
                    cmd2.Parameters.Add("@CostPriceFOC", SqlDbType.Decimal).Value = CostPriceFoc;
                    cmd2.Parameters.Add("@Discount", SqlDbType.Decimal).Value = Disc;
                    cmd2.Parameters.Add("@SalespersonID", SqlDbType.VarChar).Value = ServedBy;
                    cmd2.ExecuteNonQuery();
                }
                // The commit happens only after every row has been inserted, so the hold is saved
                // all or nothing.
                tran.Commit();

                // Runs only after a successful commit, so a failed hold leaves the current sale as
                // it was.
                DeleteSalesTemp();

                // MultiSelect is switched on only for as long as it takes SelectAll and
                // DeleteSelectedRows to clear every row, then switched off again.
                gvSales.OptionsSelection.MultiSelect = true;
                gvSales.SelectAll();
                gvSales.DeleteSelectedRows();
                gvSales.OptionsSelection.MultiSelect = false;


                // Pushes any open edit and recalculates the footer totals from the now empty grid.
                gvSales.PostEditor();
                gvSales.UpdateTotalSummary();

                // Clears customer and payment entry. _ORDERID and _MEMBERID go back to "-", so the
                // next sale starts with no order and no member.
                txtCustID.Text = txtPaid.Text = txtCheque.Text = txtCustomerName.Text = "";
                lblGST.Text = "0.00";
                lblDue.Text = "Due: " + CURRENCY + " 0.00";
                lblDue.Visible = false;
                _RND = 0.00M;
                _TOTAL = "0.00";
                _ORDERID = _MEMBERID = "-";
                tileTotalItem.Elements[1].Text = CURRENCY + " 0.00";

                // GST-registered counters show a zero tax label in the country's format. Other
                // countries keep the plain "0.00" set above.
                if (isGSTREGISTERED)
                {
                    if (COUNTRY == "INDIA")
                        lblGST.Text = "CGST (" + CURRENCY + ") :0.00 SGST (" + CURRENCY + ") :0.00";
                    else if (COUNTRY == "MALAYSIA")
                        lblGST.Text = "SST (" + CURRENCY + ") :0.00";
                }

                tileTotal.Update();

                // The customer-facing screen is given the zeroed total as well.
                if (isDUALSCREEN) dScreen.TotalValue(tileTotalItem.Elements[1].Text);

                /* update 05/05/2016 */
                // Locate the Salesperson
                cmbSalesperson.SelectedIndex = -1;
                /* end update */
                cmbPayment.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                // After a commit, SqlTransaction.Connection is null, so a failure during the UI
                // reset does not try to undo the saved hold. Errors during rollback are swallowed
                // so that the original error message is the one shown.
                try { if (tran != null && tran.Connection != null) tran.Rollback(); }
                catch (Exception) { }
                XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                // The connection is closed on every path, and focus returns to the item code box
                // for the next scan.
                if (dr.connection != null)
                {
                    dr.connection.Close();
                }
                txtItemCode.Focus();
            }
        }

        /// <summary>
        /// Sends the focused row's edited quantity and unit price to spSalesCellChanged. The
        /// product ID and TempNo are read from the focused data row. Afterwards the grid is
        /// reloaded at the focused row, even when the edit was not sent to the database.
        /// </summary>
        public void CellValueChange(string PLU, decimal Qty, decimal UnitPrice)
        {
            try
            {
                dr.Open();
                string isExist = "0";
                string PrintName = string.Empty;
                decimal Disc = 0;
                // The procedure runs only for a non-negative price and a positive quantity.
                // Otherwise isExist stays "0" and only the grid reload below happens.
                if (UnitPrice >= 0M && Qty > 0)
                {
                    string ItemID = gvSales.GetFocusedDataRow()["PLU"].ToString();
                    string TempNo = gvSales.GetFocusedDataRow()["TempNo"].ToString();
                    SqlCommand cmd = new SqlCommand("spSalesCellChanged", dr.connection);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@TempNo", SqlDbType.VarChar).Value = TempNo;
                    cmd.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = ItemID;
                    cmd.Parameters.Add("@Qty", SqlDbType.Decimal).Value = Qty;
                    cmd.Parameters.Add("@UnitPrice", SqlDbType.Decimal).Value = UnitPrice;
                    // The discount is always sent as 0 from here.
                    cmd.Parameters.Add("@Discount", SqlDbType.Decimal).Value = Disc;                        
                    cmd.Parameters.Add("@MemberID", SqlDbType.VarChar).Value = _MEMBERID;
                    cmd.Parameters.Add("@Counter", SqlDbType.VarChar).Value = counter;
                    cmd.Parameters.Add("@isIncGST", SqlDbType.Bit).Value = isINCGST;
                    cmd.Parameters.Add("@isNegativeStock", SqlDbType.Bit).Value = isNEGATIVESTOCK;
                    cmd.Parameters.Add("@OrderNo", SqlDbType.VarChar).Value = _ORDERID;
                    cmd.Parameters.Add("@PrintName", SqlDbType.NVarChar, 50).Direction = ParameterDirection.Output;
                    cmd.Parameters.Add("@isExist", SqlDbType.Char, 1).Direction = ParameterDirection.Output;
                    cmd.Parameters.Add("@isExceed", SqlDbType.Bit).Direction = ParameterDirection.Output;
                    // A decimal output parameter needs an explicit precision and scale, here 18
                    // and 3, to carry its value back.
                    SqlParameter par = new SqlParameter("@ReservedQty", SqlDbType.Decimal);
                    par.Precision = 18;
                    par.Scale = 3;
                    par.Direction = ParameterDirection.Output;
                    cmd.Parameters.Add(par);
                    cmd.ExecuteNonQuery();
                    isExist = cmd.Parameters["@isExist"].Value.ToString();
                    PrintName = cmd.Parameters["@PrintName"].Value.ToString();

                    // Builds the line shown on the display. For a quantity of 2.5, a print name of
                    // "Tea" and a price of 1234.5, the text is "2.5x Tea" and CURRENCY followed by
                    // "1,234.50". A whole quantity such as 3 shows as "3x".
                    DisplaySalesItem(String.Format("{0:##,#0.##}", Qty) + "x " + PrintName, CURRENCY + String.Format("{0:##,#0.00}", UnitPrice));

                    if (isDUALSCREEN)
                    {
                        dScreen.InsertGridSalesLoad();
                        dScreen.TotalValue(tileTotalItem.Elements[1].Text);
                    }
                }

                // The procedure returns "3" when the price is below the product's minimum selling
                // price. The user is warned, and the grid is still reloaded below.
                if (isExist == "3")
                {
                    XtraMessageBox.Show("Rate Should be Greater Than or Equal To Minimum Selling Price of the Product", msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }

                // Reloads the sales grid around the focused row so that it shows whatever the
                // procedure stored.
                InsertGridSales(false, gvSales.FocusedRowHandle);
                gvSales.ClearSelection();

                gvSales.CloseEditor();

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                // The connection is closed whether the update succeeded, failed or was skipped.
                if (dr.connection != null)
                {
                    dr.connection.Close();
                }
            }
        }
    }
}
