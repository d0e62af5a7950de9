/*
 * Handles the per-counter pending sale for a point-of-sale form, together with small helpers for a
 * serial customer display and a status banner. The form code calls Open() on the shared connection
 * and then runs stored procedures. These procedures read, change, park (hold) or delete the
 * temporary sale lines, which are keyed by the counter field. The lines are then reloaded into the
 * sales grid through SalesItem, and the total tile is rewritten. Each grid-level method closes the
 * connection in its finally block, so the lower-level command helpers rely on the caller having
 * opened it first. RoundingAdjust is pure arithmetic and touches neither the database nor the UI.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Data.SqlClient;
using System.Data;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid;
using DevExpress.Data.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting.Preview;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraNavBar;
namespace Quatetro
{
    partial class Drop
    {
        public void DisplaySalesItem(string productName, double Rate, string sPort)
        {
            try
            {
                // Opens the port fresh for every call and releases it at the end, so no handle
                // stays held between items. The link is 9600 baud, 8 data bits, no parity and one
                // stop bit.
                SerialPort com3 = new SerialPort();
                com3.PortName = sPort;
                com3.BaudRate = 9600;
                com3.Parity = Parity.None;
                com3.DataBits = 8;
                com3.StopBits = StopBits.One;
                com3.Open();
                string SubString = "";
                // Names of 20 or more characters are cut to their first 19, so a 24-character name
                // shows 19 characters. A 19-character name is sent whole.
                if (productName.Length >= 20) { SubString = productName.Substring(0, 19); }
                else { SubString = productName; }
                // Each control character is written as a one-character string ahead of its text.
                // The price line gets thousands separators and two decimals, so 1234.5 is sent as
                // "RM 1,234.50".
                com3.Write("" + (char)(12));
                com3.Write("" + (char)(11) + SubString);
                com3.Write("" + (char)(11) + "" + (char)(10) + "RM " + string.Format("{0:#,##0.00}", Rate));
                // Any failure from Open or Write goes to the empty catch and is ignored, so a
                // missing or busy port never interrupts the sale.
                com3.Close();
                com3.Dispose();
                com3 = null;
            }
            catch
            {
            }
        }

        public void Messaging(string info, bool result, LabelControl lMessage, LabelControl lDone, PanelControl pDone)
        {
            // The message text is always set and the panel always shown. Only the caption and the
            // two-colour gradient depend on the result: green for success, red to pale pink for
            // failure.
            lMessage.Text = info;
            pDone.Visible = true;
            if (result)
            {
                lDone.Text = "Done ! ";
                pDone.Appearance.BackColor = Color.DarkGreen;
                pDone.Appearance.BackColor2 = Color.LimeGreen;
            }
            else if (!result)
            {
                lDone.Text = "Failed ! ";
                pDone.Appearance.BackColor = Color.Red;
                pDone.Appearance.BackColor2 = Color.FromArgb(255, 192, 192);
            }
        }

        public DataTable ProductActive(string productID)
        {
            // SqlDataAdapter.Fill opens a closed connection itself and closes it again afterwards.
            // This lookup therefore works whether or not Open() was called first.
            SqlDataAdapter MyCommand = new SqlDataAdapter("spProductActive", connection);
            MyCommand.SelectCommand.CommandType = CommandType.StoredProcedure;
            MyCommand.SelectCommand.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = productID;
            DataSet myDataSet = new DataSet();
            // The procedure's first result set is returned. An unknown ID gives an empty table
            // rather than null.
            MyCommand.Fill(myDataSet, "spProductActive");
            return myDataSet.Tables[0];
        }

        public DataTable FindProductID(string productID)
        {
            SqlDataAdapter MyCommand = new SqlDataAdapter("spFindProductID", connection);
            MyCommand.SelectCommand.CommandType = CommandType.StoredProcedure;
            // The value passed in productID is bound to the procedure's @Barcode parameter, so
            // callers can search by scanned code with this method.
            MyCommand.SelectCommand.Parameters.Add("@Barcode", SqlDbType.VarChar).Value = productID;
            DataSet myDataSet = new DataSet();
            MyCommand.Fill(myDataSet, "spFindProductID");
            return myDataSet.Tables[0];
        }

        public DataTable TempSalesByID(string TempNo, string productID)
        {
            SqlDataAdapter MyCommand = new SqlDataAdapter("spTempSalesByID", connection);
            MyCommand.SelectCommand.CommandType = CommandType.StoredProcedure;
            MyCommand.SelectCommand.Parameters.Add("@TempNo", SqlDbType.VarChar).Value = TempNo;
            MyCommand.SelectCommand.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = productID;
            // The counter field scopes the lookup to this till's pending lines, so the same TempNo
            // and product on another counter are not matched.
            MyCommand.SelectCommand.Parameters.Add("@Counter", SqlDbType.VarChar).Value = counter;
            DataSet myDataSet = new DataSet();
            MyCommand.Fill(myDataSet, "spTempSalesByID");
            return myDataSet.Tables[0];
        }

        public DataTable SalesItemTemp()
        {
            SqlDataAdapter MyCommand = new SqlDataAdapter("spTempSalesItem", connection);
            MyCommand.SelectCommand.CommandType = CommandType.StoredProcedure;
            // Returns every pending line for this counter. The hold methods read its columns by
            // position (1 to 6), so the procedure's column order must stay fixed.
            MyCommand.SelectCommand.Parameters.Add("@Counter", SqlDbType.VarChar).Value = counter;
            DataSet myDataSet = new DataSet();
            MyCommand.Fill(myDataSet, "spTempSalesItem");
            return myDataSet.Tables[0];
        }

        public double RoundingAdjust(double amt)
        {
            // Works on the second decimal digit of the amount after rounding to cents, and returns
            // the adjustment that moves the amount to the nearest 0.05. For example, 12.37 gives
            // -0.02 (12.35), 12.33 gives +0.02 (12.35), 12.34 gives +0.01 and 12.38 gives +0.02
            // (12.40).
            double dTempTotal = Math.Round(amt, 2);
            double dTotal = 0;
            // The string split relies on '.' as the decimal separator. A whole number such as 12
            // gives one part, and 12.3 gives a one-digit fraction, so Substring(1) is empty. Both
            // cases fall through to an adjustment of 0.
            string[] amtRound = Convert.ToString(dTempTotal).Split('.');
            string add = "";
            if (amtRound.Length == 2) add = amtRound[1].Substring(1);
            // Digits 0 and 5 are already on a 0.05 step and need no change, so only the other
            // eight digits pick an adjustment below.
            if (add != "" & add != "5" & add != "0" & add.Length == 1)
            {
                if (Convert.ToInt32(add) == 1 || Convert.ToInt32(add) == 6) dTotal = -0.01;
                else if (Convert.ToInt32(add) == 2 || Convert.ToInt32(add) == 7) dTotal = -0.02;
                else if (Convert.ToInt32(add) == 3 || Convert.ToInt32(add) == 8) dTotal = 0.02;
                else if (Convert.ToInt32(add) == 4 || Convert.ToInt32(add) == 9) dTotal = 0.01;
            }
            return dTotal;
        }
        public double ItemQtyTemp(string productID)
        {
            SqlDataAdapter MyCommand = new SqlDataAdapter("spTempItemQty", connection);
            MyCommand.SelectCommand.CommandType = CommandType.StoredProcedure;
            MyCommand.SelectCommand.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = productID;
            MyCommand.SelectCommand.Parameters.Add("@Counter", SqlDbType.VarChar).Value = counter;
            DataSet myDataSet = new DataSet();
            MyCommand.Fill(myDataSet, "spTempItemQty");
            DataTable dt = myDataSet.Tables[0];
            // Returns the summed or stored quantity from the first cell. It gives 0 both when the
            // procedure returns no row and when that cell is NULL, so callers can test "> 0" for
            // "line exists".
            if (dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value)
            { return Convert.ToDouble(dt.Rows[0][0]); }
            return 0;
        }

        public void UpdateTempSales(string productID, double ItemQty, double UnitPrice, double Discount)
        {
            // ExecuteNonQuery needs an already-open connection, so callers must call Open() first.
            // The EXEC text passes arguments by position, so their order must match the
            // procedure's parameter list.
            SqlCommand cmd = connection.CreateCommand();
            cmd.CommandText = "EXEC spUpdateTempSales @Counter,@ProductID,@ItemQty,@UnitPrice,@Discount";
            cmd.Parameters.Add("@Counter", SqlDbType.VarChar).Value = counter;
            cmd.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = productID;
            // Quantity, price and discount are sent as SQL real, a single-precision float, so they
            // carry less precision than the double arguments.
            cmd.Parameters.Add("@ItemQty", SqlDbType.Real).Value = ItemQty;
            cmd.Parameters.Add("@UnitPrice", SqlDbType.Real).Value = UnitPrice;
            cmd.Parameters.Add("@Discount", SqlDbType.Real).Value = Discount;
            cmd.ExecuteNonQuery();
        }

        public void UpdateTempSalesPrice(string productID, double ItemQty, double UnitPrice, double Discount, string TempNo)
        {
            SqlCommand cmd = connection.CreateCommand();
            // Same as UpdateTempSales, but the extra TempNo limits the update to one specific
            // pending line rather than every line of the product.
            cmd.CommandText = "EXEC spUpdateTempSalesPrice @Counter,@ProductID,@ItemQty,@UnitPrice,@Discount,@TempNo";
            cmd.Parameters.Add("@Counter", SqlDbType.VarChar).Value = counter;
            cmd.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = productID;
            cmd.Parameters.Add("@ItemQty", SqlDbType.Real).Value = ItemQty;
            cmd.Parameters.Add("@UnitPrice", SqlDbType.Real).Value = UnitPrice;
            cmd.Parameters.Add("@Discount", SqlDbType.Real).Value = Discount;
            cmd.Parameters.Add("@TempNo", SqlDbType.VarChar).Value = TempNo;
            cmd.ExecuteNonQuery();
        }

        public void UpdateTempSalesFOC(string productID, double ItemQty)
        {
            SqlCommand cmd = connection.CreateCommand();
            // The argument order here (product, quantity, counter) differs from the other update
            // procedures and must follow spUpdateTempSalesFOC's own parameter order.
            cmd.CommandText = "EXEC spUpdateTempSalesFOC @ProductID,@ItemQty,@Counter";
            cmd.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = productID;
            cmd.Parameters.Add("@ItemQty", SqlDbType.Real).Value = ItemQty;
            cmd.Parameters.Add("@Counter", SqlDbType.VarChar).Value = counter;
            cmd.ExecuteNonQuery();
        }
        public void InsertHoldItem(string HoldNo, string productID, double ItemQty, string PriceLevel, double UnitPrice, double GST, double Discount)
        {
            SqlCommand cmd = connection.CreateCommand();
            // Copies one pending line into a hold under HoldNo. The price level is sent as Char
            // and GST travels with the line, so the hold can be restored without recomputing it.
            cmd.CommandText = "EXEC spInsertHoldItem @HoldNo,@ProductID,@ItemQty,@PriceLevel,@UnitPrice,@GST,@Discount";
            cmd.Parameters.Add("@HoldNo", SqlDbType.VarChar).Value = HoldNo;
            cmd.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = productID;
            cmd.Parameters.Add("@ItemQty", SqlDbType.Real).Value = ItemQty;
            cmd.Parameters.Add("@PriceLevel", SqlDbType.Char).Value = PriceLevel;
            cmd.Parameters.Add("@UnitPrice", SqlDbType.Real).Value = UnitPrice;
            cmd.Parameters.Add("@GST", SqlDbType.Real).Value = GST;
            cmd.Parameters.Add("@Discount", SqlDbType.Real).Value = Discount;
            cmd.ExecuteNonQuery();
        }

        // An empty HoldNo makes the procedure number the hold; the number it used is returned.
        public string InsertHold(string HoldNo)
        {
            // Unlike the EXEC-text helpers, this one uses CommandType.StoredProcedure, so
            // parameters bind by name. That binding is needed to read the @id output back.
            SqlCommand cmd = new SqlCommand("spInsertHold", connection);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add("@HoldNo", SqlDbType.VarChar).Value = HoldNo;
            cmd.Parameters.Add("@Counter", SqlDbType.VarChar).Value = counter;
            // The output must be declared with a size (20 characters here), otherwise the returned
            // number would not fit in the VarChar output parameter.
            cmd.Parameters.Add("@id", SqlDbType.VarChar, 20).Direction = ParameterDirection.Output;
            cmd.ExecuteNonQuery();
            return cmd.Parameters["@id"].Value.ToString();
        }

        public void HoldInActive(string HoldNo)
        {
            SqlCommand cmd = connection.CreateCommand();
            // Despite the method name, the procedure it runs is spDeleteHoldInActive, which
            // receives only the hold number.
            cmd.CommandText = "EXEC spDeleteHoldInActive @HoldNo";
            cmd.Parameters.Add("@HoldNo", SqlDbType.VarChar).Value = HoldNo;
            cmd.ExecuteNonQuery();
        }
        //#########################################################################[ FnB ]
        public void HoldingItemFnB(GridControl gControl, GridView gvSales, DevExpress.XtraEditors.TileItem tTotal, DevExpress.XtraEditors.TextEdit tItemCode, DevExpress.XtraEditors.SearchLookUpEdit searcItem, string SoldBy)
        {
            try
            {
                // The connection is opened here because InsertHold, InsertHoldItem and
                // DeleteSalesTemp execute commands that need it. The finally block closes it on
                // every path.
                Open();
                // An empty grid skips everything, so no empty hold header is created.
                if (gvSales.RowCount > 0)
                {
                    DataTable dtbl = SalesItemTemp();
                    // The hold header is written first, because its number keys the items.
                    String HoldNo = InsertHold(string.Empty);
                    // Loop index i is used both as the row of the pending-line table and as the
                    // visible grid position. Positions whose handle is not a data row (for example
                    // group rows) are skipped, which assumes the grid shows the lines in the
                    // table's order.
                    for (int i = 0; i < dtbl.Rows.Count; i++)
                    {
                        int j = gvSales.GetVisibleRowHandle(i);
                        if (gvSales.IsDataRow(j))
                        {
                            // Columns 1 to 6 of spTempSalesItem are read by position as product,
                            // quantity, price level, unit price, GST and discount, in that order.
                            String productID = dtbl.Rows[i][1].ToString();
                            double ItemQty = Convert.ToDouble(dtbl.Rows[i][2].ToString());
                            String PriceLevel = dtbl.Rows[i][3].ToString();
                            double UnitPrice = Convert.ToDouble(dtbl.Rows[i][4]);
                            double GST = Convert.ToDouble(dtbl.Rows[i][5]);
                            double Discount = Convert.ToDouble(dtbl.Rows[i][6]);
                            InsertHoldItem(HoldNo, productID, ItemQty, PriceLevel, UnitPrice, GST, Discount);
                        }
                    }
                    // The pending sale is deleted last, so a failure part-way through leaves it in
                    // place.
                    DeleteSalesTemp();
                    // Reloading with "0" and row 0 refreshes the now-empty grid. The total tile is
                    // reset directly instead of being re-summed.
                    SalesItem(gControl, gvSales, SoldBy, "0", 0);
                    tTotal.Elements[1].Text = "RM 0.00";
                    // Focus returns to whichever item entry control is visible, so the cashier can
                    // scan the next sale at once.
                    if (searcItem.Visible == true) searcItem.Focus();
                    else tItemCode.Focus();
                }
            }
            catch (Exception ex)
            {
                // Any failure, including one after some hold items were written, is reported in a
                // message box and not rethrown.
                XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (connection != null)
                {
                    connection.Close();
                }
            }
        }
        //#########################################################################
        public void HoldingItem(GridControl gControl, GridView gvSales, DevExpress.XtraEditors.CheckButton btnXChange, DevExpress.XtraEditors.TileItem tTotal, DevExpress.XtraEditors.TextEdit tItemCode, DevExpress.XtraEditors.SearchLookUpEdit searcItem, string SoldBy)
        {
            try
            {
                Open();
                // Same as HoldingItemFnB, but nothing is held while the exchange button is
                // checked, so an exchange in progress cannot be parked.
                if ((gvSales.RowCount > 0) && btnXChange.Checked == false)
                {
                    DataTable dtbl = SalesItemTemp();
                    // The header is written before the items, and the pending sale is deleted only
                    // after all items are copied. This gives the same ordering guarantees as the
                    // FnB variant.
                    String HoldNo = InsertHold(string.Empty);
                    for (int i = 0; i < dtbl.Rows.Count; i++)
                    {
                        int j = gvSales.GetVisibleRowHandle(i);
                        if (gvSales.IsDataRow(j))
                        {
                            String productID = dtbl.Rows[i][1].ToString();
                            double ItemQty = Convert.ToDouble(dtbl.Rows[i][2].ToString());
                            String PriceLevel = dtbl.Rows[i][3].ToString();
                            double UnitPrice = Convert.ToDouble(dtbl.Rows[i][4]);
                            double GST = Convert.ToDouble(dtbl.Rows[i][5]);
                            double Discount = Convert.ToDouble(dtbl.Rows[i][6]);
                            InsertHoldItem(HoldNo, productID, ItemQty, PriceLevel, UnitPrice, GST, Discount);
                        }
                    }
                    // Clears this counter's pending lines once they are all stored under the hold
                    // number.
                    DeleteSalesTemp();
                    SalesItem(gControl, gvSales, SoldBy, "0", 0);
                    tTotal.Elements[1].Text = "RM 0.00";
                    if (searcItem.Visible == true) searcItem.Focus();
                    else tItemCode.Focus();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (connection != null)
                {
                    connection.Close();
                }
            }
        }
        //#########################################################################
        public void DeleteCellItem(GridControl gControl, GridView gvSales, DevExpress.XtraEditors.CheckButton btnClearChk, DevExpress.XtraEditors.TileItem tilTotal, DevExpress.XtraEditors.TextEdit tItemCode, string SoldBy)
        {
            try
            {
                Open();
                double dProductTotal, dDiscount = 0, dItemQty, dUnitPrice, dCostPrice = 0;
                dItemQty = dUnitPrice = dCostPrice = dDiscount = dProductTotal = 0;
                // Looks up the focused line by its TempNo and product for this counter. The first
                // cell of the result is kept as dCostPrice.
                DataTable dt = TempSalesByID(gvSales.GetFocusedDataRow()["TempNo"].ToString(), gvSales.GetFocusedDataRow()["ProductID"].ToString());
                if (dt.Rows[0][0] != DBNull.Value && dt.Rows.Count > 0) dCostPrice = Convert.ToDouble(dt.Rows[0][0]);

                // spProduct is read by column position. Column 15 is a quantity step, 32 is the
                // minimum selling price, 1 is a description, 18 is a linked free product ID and 31
                // is a stock unit.
                SqlDataAdapter MyCommand = new SqlDataAdapter("spProduct", connection);
                MyCommand.SelectCommand.CommandType = CommandType.StoredProcedure;
                MyCommand.SelectCommand.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = gvSales.GetFocusedDataRow()["ProductID"].ToString();
                DataSet myDataSet = new DataSet();
                MyCommand.Fill(myDataSet, "spProduct");
                DataTable dtbl = myDataSet.Tables[0];
                int iC = 0;
                string dFOCPrd, dWebDescp, dStockBy;
                dStockBy = dWebDescp = dFOCPrd = "";
                // When the product is not found, the defaults stay in place: an empty free-product
                // ID and zeros.
                if (dtbl.Rows.Count > 0 && dtbl.Rows[0][0] != DBNull.Value)
                {
                    iC = Convert.ToInt32(dtbl.Rows[0][15]);
                    dProductTotal = Convert.ToDouble(dtbl.Rows[0][32]);
                    dWebDescp = dtbl.Rows[0][1].ToString();
                    dFOCPrd = dtbl.Rows[0][18].ToString();
                    dStockBy = dtbl.Rows[0][31].ToString();
                }
                // Deletion happens only in clear mode (btnClearChk checked). Otherwise the method
                // just reads data and closes the connection.
                if (btnClearChk.Checked)
                {
                    if (gvSales.RowCount > 0)
                    {
                        // The focused line is removed first. If the product has a linked free
                        // item, that item's line under the same TempNo is removed too, so no
                        // orphaned free item stays in the sale.
                        DeleteTempByID(gvSales.GetFocusedDataRow()["TempNo"].ToString(), gvSales.GetFocusedDataRow()["ProductID"].ToString());
                        if (dFOCPrd != "") DeleteTempByID(gvSales.GetFocusedDataRow()["TempNo"].ToString(), dFOCPrd);

                        // The total is re-summed from column 3 of TempSalesSum after the deletes.
                        // A missing row or NULL value shows 0.00.
                        DataTable dtbls = TempSalesSum();
                        double dTempTotal = 0;
                        if (dtbls.Rows.Count > 0 && dtbls.Rows[0][3] != DBNull.Value) dTempTotal = Convert.ToDouble(dtbls.Rows[0][3]);
                        tilTotal.Elements[1].Text = "RM " + string.Format("{0:#,##0.00}", dTempTotal);
                        // Reloads the grid with the remaining lines, focusing row 0.
                        SalesItem(gControl, gvSales, SoldBy, "0", 0);
                    }
                    else if (gvSales.RowCount == 0)
                    {
                        // An empty grid in clear mode just resets the item code and total, with no
                        // database change.
                        tItemCode.Text = "";
                        tilTotal.Elements[1].Text = "RM 0.00";
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (connection != null)
                {
                    connection.Close();
                }
            }
        }
        //#########################################################################[ FnB ]
        public void AddCellItemFnB(GridControl gControl, GridView gvSales, DevExpress.XtraEditors.CheckButton btnClearChk, DevExpress.XtraEditors.CheckButton btnChkAdd, DevExpress.XtraEditors.TileItem tilTotal, DevExpress.XtraEditors.TextEdit tItemCode, string SoldBy)
        {
            try
            {
                Open();
                double dProductTotal, dDiscount = 0, dItemQty, dUnitPrice, dCostPrice = 0;
                dItemQty = dUnitPrice = dCostPrice = dDiscount = dProductTotal = 0;
                // Reads the same focused-line and product data as DeleteCellItem. dProductTotal
                // (column 32) then serves as the minimum selling price for the guard below.
                DataTable dt = TempSalesByID(gvSales.GetFocusedDataRow()["TempNo"].ToString(), gvSales.GetFocusedDataRow()["ProductID"].ToString());
                if (dt.Rows[0][0] != DBNull.Value && dt.Rows.Count > 0) dCostPrice = Convert.ToDouble(dt.Rows[0][0]);

                SqlDataAdapter MyCommand = new SqlDataAdapter("spProduct", connection);
                MyCommand.SelectCommand.CommandType = CommandType.StoredProcedure;
                MyCommand.SelectCommand.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = gvSales.GetFocusedDataRow()["ProductID"].ToString();
                DataSet myDataSet = new DataSet();
                MyCommand.Fill(myDataSet, "spProduct");
                DataTable dtbl = myDataSet.Tables[0];
                int iC = 0;
                string dFOCPrd, dWebDescp, dStockBy;
                dStockBy = dWebDescp = dFOCPrd = "";
                if (dtbl.Rows.Count > 0 && dtbl.Rows[0][0] != DBNull.Value)
                {
                    iC = Convert.ToInt32(dtbl.Rows[0][15]);
                    dProductTotal = Convert.ToDouble(dtbl.Rows[0][32]);
                    dWebDescp = dtbl.Rows[0][1].ToString();
                    dFOCPrd = dtbl.Rows[0][18].ToString();
                    dStockBy = dtbl.Rows[0][31].ToString();
                }
                // Quantity changes are allowed only when clear mode is off and the grid has rows.
                // btnChkAdd chooses the direction: unchecked adds one, checked removes one.
                if (btnClearChk.Checked == false && gvSales.RowCount > 0)
                {
                    // The focused handle is saved so the same row can be refocused after the grid
                    // is reloaded.
                    int iFocusedRow = gvSales.FocusedRowHandle;
                    if (btnChkAdd.Checked == false)
                    {
                        // Lines whose TempSalesByID first value rounds to 0.00 are left unchanged,
                        // so free items inserted at zero price cannot be stepped up or down here.
                        if (Math.Round(dCostPrice, 2) > 0)
                        {
                            dItemQty = Convert.ToDouble(gvSales.GetFocusedDataRow()["ItemQty"]) + 1;
                            // A line holding -1 would step to 0 and is set to 1 instead, so a
                            // quantity of zero is never written.
                            if (dItemQty == 0) dItemQty = 1;
                            dUnitPrice = Convert.ToDouble(gvSales.GetFocusedDataRow()["UnitPrice"]);
                            dDiscount = Convert.ToDouble(gvSales.GetFocusedDataRow()["Discount"]);
                            // Add guard compares the price against the minimum selling price read
                            // from spProduct column 32, using the discount as a percentage (1 -
                            // dDiscount / 100), the same way as the decrease branch.
                            if (dUnitPrice * (1 - dDiscount / 100) >= dProductTotal)
                            {
                                UpdateTempSalesPrice(gvSales.GetFocusedDataRow()["ProductID"].ToString(), dItemQty, dUnitPrice, dDiscount, gvSales.GetFocusedDataRow()["TempNo"].ToString());

                                if (dFOCPrd != "")
                                {
                                    int iQty = 0; ;
                                    // The number of free items is the product's current pending
                                    // quantity divided by the step in column 15, using integer
                                    // division. For example, 7 bought with a step of 3 gives 2
                                    // free. A step of 0 throws DivideByZeroException, which the
                                    // catch reports.
                                    iQty = Convert.ToInt32(ItemQtyTemp(gvSales.GetFocusedDataRow()["ProductID"].ToString())) / iC;
                                    if (iQty > 0)
                                    {
                                        // An existing free line has its quantity set to the new
                                        // count. Otherwise a new line is inserted with a fresh
                                        // TempID at price, GST and discount 0.00.
                                        if (ItemQtyTemp(dFOCPrd) > 0)
                                            UpdateTempSalesFOC(dFOCPrd, iQty);
                                        else
                                            InsertTempSales(TempID(), dFOCPrd, iQty, "0", 0.00, 0.00, 0.00);
                                    }
                                }
                                // The total is re-summed only after a successful update, so a
                                // rejected price leaves the tile as it was.
                                DataTable dtbls = TempSalesSum();
                                if (dtbls.Rows[0][3] != DBNull.Value && dtbls.Rows.Count > 0)
                                    tilTotal.Elements[1].Text = "RM " + string.Format("{0:#,##0.00}", Convert.ToDouble(dtbls.Rows[0][3]));
                                else
                                    tilTotal.Elements[1].Text = "RM 0.00";
                            }
                            else XtraMessageBox.Show("Unit Price Should be Greater Than or Equal To Minimum Selling Price of the Product", msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else if (btnChkAdd.Checked == true)
                    {
                        // Decrease only from quantities above 1, so a line cannot be stepped to
                        // zero or below here. Removing a line is left to DeleteCellItem.
                        if (Convert.ToDouble(gvSales.GetFocusedDataRow()["ItemQty"]) > 1 && Math.Round(dCostPrice, 2) > 0)
                        {
                            dItemQty = Convert.ToDouble(gvSales.GetFocusedDataRow()["ItemQty"]) - 1;
                            if (dItemQty == 0) dItemQty = -1;
                            dUnitPrice = Convert.ToDouble(gvSales.GetFocusedDataRow()["UnitPrice"]);
                            dDiscount = Convert.ToDouble(gvSales.GetFocusedDataRow()["Discount"]);
                            if (dUnitPrice * (1 - dDiscount / 100) >= dProductTotal)
                            {
                                // Decreasing does not recompute the linked free-item quantity.
                                // Only the increase branch adjusts it.
                                UpdateTempSalesPrice(gvSales.GetFocusedDataRow()["ProductID"].ToString(), dItemQty, dUnitPrice, dDiscount, gvSales.GetFocusedDataRow()["TempNo"].ToString());
                                DataTable dtbls = TempSalesSum();
                                if (dtbls.Rows[0][3] != DBNull.Value && dtbls.Rows.Count > 0)
                                    tilTotal.Elements[1].Text = "RM " + string.Format("{0:#,##0.00}", Convert.ToDouble(dtbls.Rows[0][3]));
                                else
                                    tilTotal.Elements[1].Text = "RM 0.00";
                            }
                            else XtraMessageBox.Show("Unit Price Should be Greater Than or Equal To Minimum Selling Price of the Product", msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    gvSales.FocusedRowHandle = iFocusedRow;
                    // "1" together with the saved handle asks SalesItem to keep the edited row
                    // focused after the reload.
                    SalesItem(gControl, gvSales, SoldBy, "1", iFocusedRow);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (connection != null)
                {
                    connection.Close();
                }
            }
        }
        //#########################################################################[ FnB ]
        public void ClearAllItemFnB(DevExpress.XtraEditors.GroupControl Numer, GridControl gControl, GridView gvSales, DevExpress.XtraEditors.TextEdit tItemCode, DevExpress.XtraEditors.TileItem tilTotal, string text1, string text2, string sPort)
        {
            // The numeric keypad group is hidden first, so it does not cover the confirmation
            // dialog.
            if (Numer.Visible) Numer.Visible = false;
            if (gvSales.RowCount > 0)
            {
                // The global default font is enlarged only while the dialog is open and is
                // restored straight after, so later message boxes keep their normal size.
                System.Drawing.Font font = AppearanceObject.DefaultFont;
                AppearanceObject.DefaultFont = new System.Drawing.Font("Tahoma", 28F, FontStyle.Regular);
                DialogResult result = XtraMessageBox.Show("Do you want to clear all items ?", msgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                AppearanceObject.DefaultFont = font;

                if (result == DialogResult.Yes)
                {
                    // The grid is unbound and its columns removed before the database delete. A
                    // later reload then rebuilds the columns from the fresh data source.
                    if (gControl.DataSource != null) gControl.DataSource = null;
                    gvSales.Columns.Clear();
                    // cleared becomes true only if DeleteSalesTemp succeeds. A failed delete
                    // therefore leaves the item code, total and pole display unchanged.
                    bool cleared = false;
                    try
                    {
                        Open();
                        DeleteSalesTemp();
                        cleared = true;
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        // The connection is closed without a null check, unlike the other methods,
                        // so it must already exist when this runs.
                        connection.Close();
                    }
                    if (cleared)
                    {
                        tItemCode.Text = "";
                        tilTotal.Elements[1].Text = "RM 0.00";
                        // Resets the customer display on the given serial port to the welcome
                        // lines once the sale is gone.
                        DisplayWelcome(text1, text2, sPort);
                    }
                }
                // Focus returns to the item code box whether the cashier answered Yes or No.
                tItemCode.Focus();
            }
        }

    }
}
