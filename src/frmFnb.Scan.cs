/*
 * Handles what the point-of-sale form does when an item is scanned, an order code is entered, a
 * held sale is recalled or the form loads. Each path calls stored procedures that write rows into
 * a per-counter temporary sales table keyed by dr.counter, then calls InsertGridSales to redraw
 * the on-screen list. The shared dr object supplies one connection: public entry points open it
 * and close it in finally, while GroupList and GoOrderList run on whatever state the caller left
 * it in. Fields such as _ORDERID, _MEMBERID and isShift carry state between these methods and the
 * rest of the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Tile;

namespace Quatetro
{
    public partial class frmFnb : DevExpress.XtraEditors.XtraForm
    {

        #region Variable


        #endregion

        #region Barcode Scan

        /// <summary>
        /// Adds one unit of the scanned product to the current sale by calling
        /// spInsertSalesItemTemp. The procedure reports back through output flags, and those flags
        /// choose between three outcomes: the line is added, a zero-price error is shown, or
        /// frmMessageBox appears when the product is unknown. A price below cost still adds the
        /// line, but a warning is shown afterwards. Any exception is shown in a message box and not
        /// rethrown, and the connection is closed in every case.
        /// </summary>
        public void GoBarcodeScan(string ProductID)
        {
            try
            {
                // The timer is restarted before any database work, so it restarts even when the
                // scan later fails.
                ResetTimer();
                bool pExist = false, pZero = false, pProfit = false;

                string nPRINTNAME = String.Empty;

                string xPRICE = "0.00";
                string xWHOLEPRICE = "0.00";

                // Every scan adds exactly one unit, and the customer display text below is
                // hard-wired to "1x" to match it.
                decimal qty = 1;

                dr.Open();

                SqlCommand scmd = new SqlCommand("spInsertSalesItemTemp", dr.connection);

                scmd.CommandType = CommandType.StoredProcedure;

                scmd.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = ProductID;
                scmd.Parameters.Add("@BatchID", SqlDbType.VarChar).Value = String.Empty;
                scmd.Parameters.Add("@EXPDate", SqlDbType.SmallDateTime).Value = DateTime.Now;
                scmd.Parameters.Add("@Qty", SqlDbType.Decimal).Value = qty;
                // The salesperson ID is the last _LENGTHMEMBERID characters of the selected combo
                // text. For example, with "Sales Rep R0012" and a length of 5 this sends "R0012".
                // If the text is shorter than that length, Substring throws and the catch block
                // reports the error. When nothing is selected, "-" stands for no salesperson.
                if (cmbSalesperson.SelectedIndex != -1)
                    scmd.Parameters.Add("@SalespersonID", SqlDbType.VarChar).Value
                        = cmbSalesperson.SelectedItem.ToString().Trim().Substring(cmbSalesperson.SelectedItem.ToString().Trim().Length - _LENGTHMEMBERID);
                else
                    scmd.Parameters.Add("@SalespersonID", SqlDbType.VarChar).Value = "-";
                scmd.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
                scmd.Parameters.Add("@isIncGST", SqlDbType.Bit).Value = isINCGST;
                // The wholesale flag is always sent as true from this path, whatever the form's
                // settings are.
                scmd.Parameters.Add("@isWholeSale", SqlDbType.Bit).Value = true;
                scmd.Parameters.Add("@isNegativeStock", SqlDbType.Bit).Value = isNEGATIVESTOCK;
                scmd.Parameters.Add("@OrderNo", SqlDbType.VarChar).Value = _ORDERID;
                scmd.Parameters.Add("@MemberID", SqlDbType.VarChar).Value = _MEMBERID;

                // The output parameter sizes have to match the procedure: 50 characters for the
                // print name, and 18,3 for the decimals so that returned quantities and prices
                // keep three fractional digits.
                scmd.Parameters.Add("@PrintName", SqlDbType.NVarChar, 50).Direction = ParameterDirection.Output;
                scmd.Parameters.Add("@isExist", SqlDbType.Bit).Direction = ParameterDirection.Output;
                scmd.Parameters.Add("@isExceed", SqlDbType.Bit).Direction = ParameterDirection.Output;
                scmd.Parameters.Add("@isZero", SqlDbType.Bit).Direction = ParameterDirection.Output;
                scmd.Parameters.Add("@isProfit", SqlDbType.Bit).Direction = ParameterDirection.Output;
                SqlParameter parReserved = new SqlParameter("@ReservedQty", SqlDbType.Decimal);
                parReserved.Precision = 18;
                parReserved.Scale = 3;
                parReserved.Direction = System.Data.ParameterDirection.Output;
                scmd.Parameters.Add(parReserved);
                SqlParameter parPrice = new SqlParameter("@DisplayPrice", SqlDbType.Decimal);
                parPrice.Precision = 18;
                parPrice.Scale = 3;
                parPrice.Direction = System.Data.ParameterDirection.Output;
                scmd.Parameters.Add(parPrice);
                SqlParameter parWholePrice = new SqlParameter("@DisplayWholePrice", SqlDbType.Decimal);
                parWholePrice.Precision = 18;
                parWholePrice.Scale = 3;
                parWholePrice.Direction = System.Data.ParameterDirection.Output;
                scmd.Parameters.Add(parWholePrice);

                scmd.ExecuteNonQuery();

                // @isExceed and @ReservedQty are declared so the procedure can fill them, but this
                // method reads only these three flags.
                pExist = Convert.ToBoolean(scmd.Parameters["@isExist"].Value);
                pZero = Convert.ToBoolean(scmd.Parameters["@isZero"].Value);
                pProfit = Convert.ToBoolean(scmd.Parameters["@isProfit"].Value);

                // The price and print name are read only for the customer-facing port display.
                // Without it they keep "0.00" and an empty name, which is harmless because
                // DisplaySalesItem is the only place that uses them.
                if (isPORT)
                {
                    // With "{0:##,#0.00}", a value of 1234.5 becomes "1,234.50" and 0 becomes
                    // "0.00".
                    xPRICE = String.Format("{0:##,#0.00}", Convert.ToDecimal(scmd.Parameters["@DisplayPrice"].Value));
                    xWHOLEPRICE = String.Format("{0:##,#0.00}", Convert.ToDecimal(scmd.Parameters["@DisplayWholePrice"].Value));
                    nPRINTNAME = Convert.ToString(scmd.Parameters["@PrintName"].Value);
                }

                if (pExist == true)
                {
                    if (pZero == false)
                    {
                        // The grid is redrawn only after the procedure has stored the new line, so
                        // the redraw includes it.
                        InsertGridSales(false, 0);

                        DisplaySalesItem("1x " + nPRINTNAME, xPRICE);

                        if (isDUALSCREEN)
                        {
                            // The second screen mirrors the main grid and copies the total from
                            // the second element of the total tile. That element must already hold
                            // the updated total, so this runs after InsertGridSales.
                            dScreen.InsertGridSalesLoad();
                            dScreen.TotalValue(tileTotalItem.Elements[1].Text);
                        }

                        txtItemCode.Text = String.Empty;

                        // The below-cost warning is advisory: the line has already been inserted
                        // and is not removed.
                        if (pProfit == true)
                            DevExpress.XtraEditors.XtraMessageBox.Show("Unit Price Should be Greater Than Cost Price\r\n(Or)\r\nChange Cost Avg", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        txtItemCode.Focus();
                    }
                    else
                    {
                        // When the price is zero, the item box is not cleared, so the code stays
                        // there to be rescanned or edited.
                        DevExpress.XtraEditors.XtraMessageBox.Show("Unit Price Should be Greater Than Zero", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtItemCode.Focus();
                    }
                }
                else
                {
                    // An unknown product opens frmMessageBox modally. Scanning is blocked until
                    // the dialog is closed.
                    frmMessageBox msg = new frmMessageBox();
                    msg.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (dr.connection != null)
                {
                    dr.connection.Close();
                }
            }
            // Focus returns to the item box on every exit path, including after an error, so the
            // next scan can follow at once.
            txtItemCode.Focus();
        }


        #endregion

        #region Order Scan

        /// <summary>
        /// Loads a stored order into the sale from its scanned code. fspOrderScan1 finds the order
        /// header. fspOrderScan2 then returns its item rows, and each row is copied into the
        /// temporary sales table with fspInsertSalesItemTempByOrderFNB. The grid is redrawn once
        /// after the whole copy.
        /// </summary>
        public void OrderScan(string smartID)
        {
            try
            {
                dr.Open();

                SqlDataAdapter sda = new SqlDataAdapter("fspOrderScan1", dr.connection);

                sda.SelectCommand.CommandType = CommandType.StoredProcedure;

                sda.SelectCommand.Parameters.Add("@SmartID1", SqlDbType.VarChar).Value = smartID;

                DataSet ds = new DataSet();

                // Only the first row of the first result table is used as the order header. The
                // columns are read by position, so the procedure's column order is part of the
                // contract.
                sda.Fill(ds, "fspOrderScan1");

                if (ds.Tables[0].Rows.Count > 0)
                {
                    // The current sale list is voided only once the order is found, and before
                    // _ORDERID is set below, since VoidSalesList resets it. An unknown code leaves
                    // the sale as it was.
                    VoidSalesList();

                    #region Header

                    string memberID = String.Empty;
                    string memberName = String.Empty;
                    string memberPhone = String.Empty;
                    string salespersonID = String.Empty;
                    string salespersonName = String.Empty;
                    string paymentType = String.Empty;
                    bool isVoid;

                    // _ORDERID is taken from column 0 and then used as @RecNo for the detail
                    // lookup. It also remains on the form as the current order for later calls
                    // such as GoOrderList.
                    _ORDERID = ds.Tables[0].Rows[0][0].ToString();

                    memberID = ds.Tables[0].Rows[0][1].ToString();
                    memberName = ds.Tables[0].Rows[0][2].ToString();
                    memberPhone = ds.Tables[0].Rows[0][3].ToString();
                    salespersonID = ds.Tables[0].Rows[0][4].ToString();
                    salespersonName = ds.Tables[0].Rows[0][5].ToString();
                    paymentType = ds.Tables[0].Rows[0][6].ToString();
                    paymentType = ds.Tables[0].Rows[0][7].ToString();
                    // A NULL in column 8 makes Convert.ToBoolean return false.
                    isVoid = Convert.ToBoolean(ds.Tables[0].Rows[0][8]);

                    #endregion

                    #region Detail

                    SqlDataAdapter sdaDetail = new SqlDataAdapter("fspOrderScan2", dr.connection);

                    sdaDetail.SelectCommand.CommandType = CommandType.StoredProcedure;

                    sdaDetail.SelectCommand.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = _ORDERID;

                    DataSet dsDetail = new DataSet();

                    // Table 0 of the detail result holds the item rows, and column 0 of each row
                    // is the item number. Table 1 is read further down for the order total.
                    sdaDetail.Fill(dsDetail, "fspOrderScan2");

                    if (dsDetail.Tables[0].Rows.Count > 0)
                    {
                        string xPRICE = String.Empty;

                        // Each item is inserted with its own procedure call on the open
                        // connection. There is no transaction around the loop, so an exception
                        // partway through leaves the earlier items in the temporary table.
                        for (int i = 0; i < dsDetail.Tables[0].Rows.Count; i++)
                        {
                            SqlCommand cmd = new SqlCommand("fspInsertSalesItemTempByOrderFNB", dr.connection);

                            cmd.CommandType = CommandType.StoredProcedure;

                            cmd.Parameters.Add("@ItemNo", SqlDbType.VarChar).Value = dsDetail.Tables[0].Rows[i][0].ToString();
                            cmd.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;

                            cmd.ExecuteNonQuery();
                        }

                        // Redrawing once after the loop avoids refreshing the grid for every item.
                        InsertGridSales(false, 0);

                        txtItemCode.Text = String.Empty;

                        #region Show Port

                        // With the port display active, the order total from the first cell of
                        // table 1 is shown there. Only the else branch refreshes the second
                        // screen, so when the port shows the total, this method does not update
                        // the dual screen.
                        if (isPORT && dsDetail.Tables[1].Rows.Count > 0)
                        {
                            xPRICE = String.Format("{0:##,#0.00}", Convert.ToDecimal(dsDetail.Tables[1].Rows[0][0]));

                            DisplayOrderTotal(xPRICE);
                        }
                        else
                        {
                            if (isDUALSCREEN)
                            {
                                dScreen.InsertGridSalesLoad();
                                dScreen.TotalValue(tileTotalItem.Elements[1].Text);
                            }
                        }

                        #endregion
                    }

                    #endregion

                }
                else
                {
                    // An unknown code leaves the current sale untouched and only clears the input.
                    txtItemCode.Text = String.Empty;

                    XtraMessageBoxArgs args = new XtraMessageBoxArgs();

                    args.Caption = dr.msgTitle;
                    args.Text = "No Item Found";

                    args.Buttons = new DialogResult[] { DialogResult.OK };

                    // args1_Showing is attached so it can adjust the box before it appears. Focus
                    // returns to the item box only when the box closes with OK.
                    args.Showing += new EventHandler<XtraMessageShowingArgs>(args1_Showing);

                    DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(args);

                    if (result == DialogResult.OK)
                    {
                        txtItemCode.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (dr.connection != null)
                {
                    dr.connection.Close();
                }
            }
            txtItemCode.Focus();
        }


        #endregion

        #region Retrieve Hold Item

        /// <summary>
        /// Restores a held sale identified by passHoldNo. spHoldItem returns the header in table 0
        /// (salesperson name and member ID, where "-" means none) and the held lines in table 1.
        /// The salesperson and customer controls are restored first, and then each line is copied
        /// back into the temporary sales table. If no header row comes back, nothing changes and no
        /// message is shown.
        /// </summary>
        public void RetrieveHold()
        {
            try
            {
                dr.Open();

                SqlDataAdapter sda = new SqlDataAdapter("spHoldItem", dr.connection);
                sda.SelectCommand.CommandType = CommandType.StoredProcedure;
                sda.SelectCommand.Parameters.Add("@HoldNo", System.Data.SqlDbType.VarChar).Value = passHoldNo;

                DataSet ds = new DataSet();

                sda.Fill(ds, "spHoldItem");

                if (ds.Tables[0].Rows.Count > 0)
                {
                    _SALESPERSONNAME = ds.Tables[0].Rows[0][0].ToString();
                    _MEMBERID = ds.Tables[0].Rows[0][1].ToString();

                    // Setting SelectedItem to the stored name selects it only if the combo holds
                    // an equal item.
                    if (_SALESPERSONNAME != "-")
                        cmbSalesperson.SelectedItem = _SALESPERSONNAME;
                    else
                        cmbSalesperson.SelectedIndex = -1;

                    #region Customer Search

                    // A "-" member ID skips the customer lookup entirely, so the customer controls
                    // keep whatever they showed before.
                    if (_MEMBERID != "-")
                    {
                        SqlDataAdapter sdaCust = new SqlDataAdapter("spSrcCustomer", dr.connection);

                        sdaCust.SelectCommand.CommandType = CommandType.StoredProcedure;

                        sdaCust.SelectCommand.Parameters.Add("@CustID", System.Data.SqlDbType.VarChar).Value = _MEMBERID;

                        DataSet dsCust = new DataSet();

                        sdaCust.Fill(dsCust, "spSrcCustomer");

                        if (dsCust.Tables[0].Rows.Count > 0)
                        {
                            // A NULL first column is handled the same way as no row: the sale
                            // reverts to a walk-in customer with "-", an editable name box and a
                            // hidden, zeroed due label.
                            if (dsCust.Tables[0].Rows[0][0] != DBNull.Value)
                            {
                                txtCustID.Text = string.Empty;
                                txtCustomerName.ReadOnly = true;

                                _MEMBERID = dsCust.Tables[0].Rows[0][0].ToString();

                                // Column 3 chooses which name to show. The literal "Customer"
                                // selects column 1, and any other value selects column 2.
                                if (dsCust.Tables[0].Rows[0][3].ToString() == "Customer")
                                    txtCustomerName.Text = dsCust.Tables[0].Rows[0][1].ToString();
                                else
                                    txtCustomerName.Text = dsCust.Tables[0].Rows[0][2].ToString();

                                lblDue.Visible = true;
                                // The due format has three sections for positive, negative and
                                // zero. For example, 1500 shows "1,500.00", -25.5 shows "- 25.50"
                                // and 0 shows "0.00".
                                lblDue.Text = "Due: " + CURRENCY + " " + String.Format("{0:#,##0.00;- #,##0.00;0.00}", dsCust.Tables[0].Rows[0][4]);
                            }
                            else
                            {
                                _MEMBERID = "-";
                                txtCustomerName.Text = "";
                                txtCustomerName.ReadOnly = false;
                                lblDue.Visible = false;
                                lblDue.Text = "Due: " + CURRENCY + " 0.00";
                            }
                        }
                        else
                        {
                            _MEMBERID = "-";
                            txtCustomerName.Text = "";
                            txtCustomerName.ReadOnly = false;
                            lblDue.Visible = false;
                            lblDue.Text = "Due: " + CURRENCY + " 0.00";
                        }
                    }

                    #endregion

                    #region Item List

                    // Table 1 columns are read by position: 0 is the record number, 2 is the
                    // product ID and 5 is the quantity. Column 5 must convert to decimal, or the
                    // loop stops at that row and the catch reports it, keeping the rows already
                    // inserted.
                    for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                    {
                        SqlCommand cmd = new SqlCommand("spInsertSalesItemTempByHoldList", dr.connection);

                        cmd.CommandType = CommandType.StoredProcedure;

                        cmd.Parameters.Add("@HoldNo", System.Data.SqlDbType.VarChar).Value = passHoldNo;
                        cmd.Parameters.Add("@RecNo", System.Data.SqlDbType.VarChar).Value = ds.Tables[1].Rows[i][0].ToString();
                        cmd.Parameters.Add("@ProductID", System.Data.SqlDbType.VarChar).Value = ds.Tables[1].Rows[i][2].ToString();
                        cmd.Parameters.Add("@EXPDate", SqlDbType.SmallDateTime).Value = DateTime.Now;
                        cmd.Parameters.Add("@Qty", System.Data.SqlDbType.Decimal).Value = Convert.ToDecimal(ds.Tables[1].Rows[i][5]);
                        cmd.Parameters.Add("@Counter", System.Data.SqlDbType.VarChar).Value = dr.counter;
                        cmd.Parameters.Add("@isIncGST", System.Data.SqlDbType.Bit).Value = isINCGST;
                        cmd.Parameters.Add("@isNegativeStock", System.Data.SqlDbType.Bit).Value = isNEGATIVESTOCK;

                        cmd.ExecuteNonQuery();

                        // The grid is redrawn after every line rather than once after the loop, so
                        // the list grows as each held item is restored.
                        InsertGridSales(false, 0);

                        txtItemCode.Text = string.Empty;
                        txtItemCode.Focus();
                    }

                    #endregion
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (dr.connection != null)
                {
                    dr.connection.Close();
                }

                txtItemCode.Focus();
            }
        }

        #endregion

        #region Go Order List

        /// <summary>
        /// Copies every line of the order in _ORDERID into the temporary sales table with
        /// spInsertSalesItemTempByOrderList. Lines the procedure marks as over stock are skipped
        /// and collected into one message shown at the end. This method neither opens nor closes
        /// the connection. Fill opens a closed connection and closes it again, but ExecuteNonQuery
        /// needs it open, so the caller must call dr.Open() first.
        /// </summary>
        public void GoOrderList()
        {
            string nPRINTNAME = String.Empty;
            string itemList = String.Empty;
            string foundNo = "0";
            bool pExist, pExceed, itemFound = false;
            decimal reserved;

            SqlDataAdapter sda1 = new SqlDataAdapter("spOrderListByRecNo", dr.connection);
            sda1.SelectCommand.CommandType = CommandType.StoredProcedure;
            sda1.SelectCommand.Parameters.Add("@RecNo", System.Data.SqlDbType.VarChar).Value = _ORDERID;

            DataSet ds1 = new DataSet();

            sda1.Fill(ds1, "spOrderListByRecNo");

            for (int i = 0; i < ds1.Tables[0].Rows.Count; i++)
            {
                SqlCommand cmd = new SqlCommand("spInsertSalesItemTempByOrderList", dr.connection);

                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.Add("@OrderID", System.Data.SqlDbType.VarChar).Value = _ORDERID;
                // Order rows are read by position: 0 is the product ID, 1 is the quantity, 2 is
                // the item number and 3 is the batch ID.
                cmd.Parameters.Add("@ItemNo", System.Data.SqlDbType.VarChar).Value = ds1.Tables[0].Rows[i][2].ToString();
                cmd.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = ds1.Tables[0].Rows[i][0].ToString();
                cmd.Parameters.Add("@BatchID", SqlDbType.VarChar).Value = ds1.Tables[0].Rows[i][3].ToString();
                cmd.Parameters.Add("@EXPDate", SqlDbType.SmallDateTime).Value = DateTime.Now;
                cmd.Parameters.Add("@Qty", System.Data.SqlDbType.Decimal).Value = Convert.ToDecimal(ds1.Tables[0].Rows[i][1]);
                cmd.Parameters.Add("@Counter", System.Data.SqlDbType.VarChar).Value = dr.counter;
                cmd.Parameters.Add("@isIncGST", System.Data.SqlDbType.Bit).Value = isINCGST;
                cmd.Parameters.Add("@isNegativeStock", System.Data.SqlDbType.Bit).Value = isNEGATIVESTOCK;

                cmd.Parameters.Add("@isExist", SqlDbType.Bit).Direction = ParameterDirection.Output;
                cmd.Parameters.Add("@isExceed", SqlDbType.Bit).Direction = ParameterDirection.Output;
                // As in the barcode path, precision 18 and scale 3 keep the reserved quantity's
                // fractional digits.
                SqlParameter parReserved = new SqlParameter("@ReservedQty", SqlDbType.Decimal);
                parReserved.Precision = 18;
                parReserved.Scale = 3;
                parReserved.Direction = System.Data.ParameterDirection.Output;
                cmd.Parameters.Add(parReserved);
                cmd.Parameters.Add("@SalesDescription", SqlDbType.NVarChar, 100).Direction = ParameterDirection.Output;

                cmd.ExecuteNonQuery();

                pExist = Convert.ToBoolean(cmd.Parameters["@isExist"].Value);
                pExceed = Convert.ToBoolean(cmd.Parameters["@isExceed"].Value);
                reserved = Convert.ToDecimal(cmd.Parameters["@ReservedQty"].Value);
                nPRINTNAME = Convert.ToString(cmd.Parameters["@SalesDescription"].Value);
                foundNo = String.Format("{0:##,#0.##}", reserved);

                if (pExist == true)
                {
                    // A line that fits within stock is added and the grid is redrawn at once.
                    // Out-of-stock lines are not inserted; only their description is recorded.
                    if (pExceed == false)
                    {
                        InsertGridSales(false, 0);

                        txtItemCode.Text = String.Empty;
                    }
                    else
                    {
                        itemFound = true;

                        // The descriptions are joined with line breaks. For example, two short
                        // lines give "Tea\r\nCake\r\n" in the final message.
                        itemList += nPRINTNAME + "\r\n";
                    }
                }
                else
                {
                    // An unknown product shows the modal box for that row and then the loop goes
                    // on to the next one.
                    frmMessageBox msg = new frmMessageBox();
                    msg.ShowDialog();
                }

            }

            // A single summary is shown after the loop rather than one box per item.
            if (itemFound == true)
                DevExpress.XtraEditors.XtraMessageBox.Show("Sorry,Below Products are Out of Stock Right Now\r\n" + itemList, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        #endregion

        #region Second Monitor

        /// <summary>
        /// Moves the customer display form to the second monitor. With only one screen, screens[1]
        /// throws, and the empty catch means no customer display appears and no error is shown.
        /// </summary>
        void SecondMonitor()
        {
            try
            {
                System.Windows.Forms.Screen[] screens = System.Windows.Forms.Screen.AllScreens;
                System.Drawing.Rectangle bounds = screens[1].Bounds;

                // The window is placed 100 pixels above the top edge of the second screen and
                // takes that screen's full width and height.
                dScreen.SetBounds(bounds.X, bounds.Y - 100, bounds.Width, bounds.Height);
                dScreen.Show();
            }
            catch
            {
            }

        }

        #endregion

        #region Group List

        /// <summary>
        /// Fills the group tile view from spListGroupProduct, showing one centred tile per group
        /// name. It runs on dr.connection as the caller leaves it, and the form load calls it after
        /// opening the connection.
        /// </summary>
        public void GroupList()
        {
            if (gridGroup.DataSource != null)
                gridGroup.DataSource = null;

            // Clearing the columns before binding lets the view rebuild them from the new table,
            // so the lookup of "GroupName" below depends on the binding coming first.
            gvGroup.Columns.Clear();

            SqlDataAdapter sda = new SqlDataAdapter("spListGroupProduct", dr.connection);

            sda.SelectCommand.CommandType = CommandType.StoredProcedure;

            DataSet ds = new DataSet();

            sda.Fill(ds, "spListGroupProduct");

            // When the list is empty, the grid stays unbound and no tile element is added.
            if (ds.Tables[0].Rows.Count > 0)
            {
                gridGroup.DataSource = ds.Tables[0].DefaultView;

                TileItemElementCollection collection = gvGroup.TileTemplate;

                TileViewItemElement element;
                element = new TileViewItemElement();

                element.Column = gvGroup.Columns["GroupName"];
                element.TextAlignment = TileItemContentAlignment.MiddleCenter;
                collection.Add(element);
            }
        }

        #endregion

        #region Form Load

        /// <summary>
        /// Prepares the form: sets the tile layout, loads reference data and settings, clears the
        /// leftover temporary, hold and hold-item data, and checks for an open shift. The order
        /// matters. Setup must run before any of the flags it may set are read, such as
        /// isSHOWSALESPERSON, isGSTREGISTERED and isShift. If another user still has a shift open
        /// on this counter, scanning, buttons and totals are disabled.
        /// </summary>
        private void frmFnb_Load(object sender, EventArgs e)
        {
            if (gridPriceList.DataSource != null)
                gridPriceList.DataSource = null;

            gvTile.Columns.Clear();
            gvTile.TileTemplate.Clear();

            string gotUserName = string.Empty;

            try
            {
                // The column count depends on the form width. Widths from 1630 give 7 columns,
                // widths from 1330 to 1629 give 5, and narrower forms keep the designer's count.
                if (this.Width >= 1630)
                    gvTile.OptionsTiles.ColumnCount = 7;
                else if (this.Width >= 1330)
                    gvTile.OptionsTiles.ColumnCount = 5;

                dr.Open();

                GroupList();

                Setup();

                // SetupNew runs only when VersionNo exactly equals this literal.
                if (VersionNo == "24.08")
                    SetupNew();

                ZEROSALES = dr.KeyValue("ZeroSales", false);

                dr.Group(cmbPayment, "Sales Pay");
                cmbPayment.SelectedItem = "Cash";

                // The temporary sales table and hold data are emptied before the grid is loaded,
                // so a new form starts with an empty sale.
                DeleteSalesTemp();
                DeleteHoldItem();
                DeleteHold();

                InsertGridSalesLoadNew();

                if (isSHOWSALESPERSON)
                {
                    GroupMember(cmbSalesperson, "Representative", "Name");
                    groupSalesperson.Visible = true;
                }

                if (isGSTREGISTERED)
                {
                    // The GST label is changed only when GST is registered and the country is
                    // INDIA. In that case it splits into CGST and SGST, and other countries keep
                    // the designer text.
                    if (COUNTRY == "INDIA")
                    {
                        lblGSTSummary.Text = "GST Summary";
                        lblGST.Text = "CGST (" + CURRENCY + ") :0.00 SGST (" + CURRENCY + ") :0.00";
                    }
                }

                // The MALAYSIA relabel does not depend on the GST-registered flag.
                if (COUNTRY == "MALAYSIA")
                {
                    lblGSTSummary.Text = "SST Summary";
                    lblGST.Text = "SST (" + CURRENCY + ") :0.00";
                }

                tileTotalItem.Elements[1].Text = CURRENCY + " " + _TOTAL;

                // isShift is both an input and an output. When it is true, spInsertShift is asked
                // about this user and counter, and the flag is replaced with whether a shift is
                // still open, along with the name of the user holding it. When it is false, the
                // check is skipped.
                if (isShift)
                {
                    SqlCommand cmdShift = new SqlCommand("spInsertShift", dr.connection);

                    cmdShift.CommandType = CommandType.StoredProcedure;

                    cmdShift.Parameters.Add("@UserID", SqlDbType.VarChar).Value = passUser;
                    cmdShift.Parameters.Add("@CounterID", SqlDbType.VarChar).Value = dr.counter;
                    cmdShift.Parameters.Add("@AnotherUser", SqlDbType.VarChar, 50).Direction = ParameterDirection.Output;
                    cmdShift.Parameters.Add("@isOpenShift", SqlDbType.Bit).Direction = ParameterDirection.Output;

                    cmdShift.ExecuteNonQuery();

                    gotUserName = cmdShift.Parameters["@AnotherUser"].Value.ToString();
                    isShift = Convert.ToBoolean(cmdShift.Parameters["@isOpenShift"].Value);
                }

                // The welcome display is shown only when no shift blocks the counter.
                if (isShift == false)
                    DisplayWelcome();

                txtItemCode.Focus();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (dr.connection != null)
                {
                    dr.connection.Close();
                }
            }

            // This runs after the connection has been closed. If an exception came earlier,
            // isShift keeps its value from before the check.
            if (isShift == false)
            {
                if (isDUALSCREEN)
                {
                    SecondMonitor();
                }

                txtItemCode.Focus();
            }
            else
            {
                // The warning names the user from @AnotherUser. Disabling the three items stops
                // sales until that shift is closed.
                DevExpress.XtraEditors.XtraMessageBox.Show(gotUserName.ToUpper() + " is not Closing The Sales Yet!", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                itemBarcode.Enabled = itemButtons.Enabled = itemTotal.Enabled = false;
            }
        }

        #endregion

    }

}
