/*
 * Loads sale lines into the server-side sales temp table through stored procedures and then
 * refreshes the on-screen grid. RetrieveHold restores a held sale, GoBatchList and GoOrderList
 * copy the lines of the order in _ORDERID, and GoProductList and GoProductListPharmacy add one
 * scanned product. Every add path writes to the database first and only then calls
 * InsertGridSales(false, 0), so the grid is rebuilt from stored rows rather than from local state.
 * All of them share the dr connection holder, the _MEMBERID and _ORDERID fields, the isINCGST and
 * isNEGATIVESTOCK flags, and the customer-facing dScreen form. frmSalespot_Load prepares the form,
 * tax labels, shift check and second monitor before any item can be added.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Data;

namespace Quatetro
{
    public partial class frmSalespot : DevExpress.XtraEditors.XtraForm
    {       
        /// <summary>
        /// Rebuilds a held sale identified by passHoldNo. spHoldItem returns two result sets: the
        /// first holds the header, with the salesperson name in column 0 and the member ID in
        /// column 1, and the second holds one row per held line. Nothing is restored if the header
        /// set is empty.
        /// </summary>
        public void RetrieveHold()
        {
            try
            {
                // The connection is opened here because the SqlCommand calls in the loop below
                // need an open connection, while Fill alone would not.
                dr.Open();

                SqlDataAdapter daHold = new SqlDataAdapter("spHoldItem", dr.connection);
                daHold.SelectCommand.CommandType = CommandType.StoredProcedure;
                daHold.SelectCommand.Parameters.Add("@HoldNo", SqlDbType.VarChar).Value = this.passHoldNo;

                DataSet dsl = new DataSet();
                daHold.Fill(dsl, "spHoldItem");
                if (dsl.Tables[0].Rows.Count > 0)
                {
                    _SALESPERSONNAME = dsl.Tables[0].Rows[0][0].ToString();
                    _MEMBERID = dsl.Tables[0].Rows[0][1].ToString();

                    // "-" marks "no salesperson" in the hold header. It clears the combo
                    // selection, so later adds send "-" as @SalespersonID.
                    if (_SALESPERSONNAME != "-")
                        cmbSalesperson.SelectedItem = _SALESPERSONNAME;
                    else
                        cmbSalesperson.SelectedIndex = -1;

                    // When the member ID is "-" the customer box and due label keep whatever they
                    // showed before; only a real ID triggers the customer lookup.
                    if (_MEMBERID != "-")
                    {
                        SqlDataAdapter daCustomer = new SqlDataAdapter("spSrcCustomer", dr.connection);
                        daCustomer.SelectCommand.CommandType = CommandType.StoredProcedure;
                        daCustomer.SelectCommand.Parameters.Add("@CustID", SqlDbType.VarChar).Value = _MEMBERID;

                        DataSet dsc = new DataSet();
                        daCustomer.Fill(dsc, "spSrcCustomer");
                        // A customer counts as found only if a row came back and its first column
                        // is not DBNull. Otherwise the member is reset to "-" and the due label is
                        // hidden.
                        if ((dsc.Tables[0].Rows.Count > 0) && (dsc.Tables[0].Rows[0][0] != DBNull.Value))
                        {
                            txtCustID.Text = string.Empty;

                            txtCustomerName.ReadOnly = true;
                            // _MEMBERID is overwritten with the ID returned by spSrcCustomer, so
                            // later procedure calls use the value from the customer table.
                            _MEMBERID = dsc.Tables[0].Rows[0][0].ToString();
                            txtCustomerName.Text = dsc.Tables[0].Rows[0][2].ToString();
                            lblDue.Visible = true;
                            // Column 4 is formatted with a three-part pattern
                            // (positive;negative;zero): 1234.5 shows as "1,234.50", -12 as "-
                            // 12.00" and 0 as "0.00".
                            lblDue.Text = "Due: " + CURRENCY + " " + String.Format("{0:#,##0.00;- #,##0.00;0.00}", dsc.Tables[0].Rows[0][4]);
                        }
                        else
                        {
                            _MEMBERID = "-";
                            txtCustomerName.Text = "";

                            // The chained assignment sets both ReadOnly and Visible to false,
                            // leaving the customer name editable again.
                            txtCustomerName.ReadOnly = lblDue.Visible = false;
                            lblDue.Text = "Due: " + CURRENCY + " 0.00";
                        }
                    }

                    // Each held line is inserted one at a time, and the grid is refreshed after
                    // every insert. A hold with 10 lines causes 10 procedure calls and 10 grid
                    // reloads.
                    for (int i = 0; i < dsl.Tables[1].Rows.Count; i++)
                    {
                        SqlCommand cmd = new SqlCommand("spInsertSalesItemTempByHoldList", dr.connection);
                        cmd.CommandType = CommandType.StoredProcedure;

                        cmd.Parameters.Add("@HoldNo", SqlDbType.VarChar).Value = this.passHoldNo;
                        // Columns 0, 2, 3 and 5 of the line set supply the record number, product,
                        // batch and quantity; the other columns are not read here.
                        cmd.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = dsl.Tables[1].Rows[i][0].ToString();
                        cmd.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = dsl.Tables[1].Rows[i][2].ToString();
                        cmd.Parameters.Add("@BatchID", SqlDbType.VarChar).Value = dsl.Tables[1].Rows[i][3].ToString();
                        // The expiry date sent for restored lines is always the current time, not
                        // a value from the hold.
                        cmd.Parameters.Add("@EXPDate", SqlDbType.SmallDateTime).Value = DateTime.Now;
                        // Convert.ToDecimal throws if the quantity column is DBNull or not
                        // numeric. The catch below then stops the restore, and lines already
                        // inserted stay in the temp table.
                        cmd.Parameters.Add("@Qty", SqlDbType.Decimal).Value = Convert.ToDecimal(dsl.Tables[1].Rows[i][5]);
                        cmd.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
                        cmd.Parameters.Add("@isIncGST", SqlDbType.Bit).Value = isINCGST;
                        cmd.Parameters.Add("@isNegativeStock", SqlDbType.Bit).Value = isNEGATIVESTOCK;

                        cmd.ExecuteNonQuery();

                        InsertGridSales(false, 0);

                        txtItemCode.Text = string.Empty;
                        txtItemCode.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a missing result set, is reported to the user instead of
                // being rethrown.
                XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The connection is closed here rather than disposed, and the focus returns to the
                // item code box whether the restore worked or not.
                if (dr.connection != null)
                {
                    dr.connection.Close();
                }
                txtItemCode.Focus();
            }
        }

        /// <summary>
        /// Copies every line of the order in _ORDERID into the sales temp table; the three
        /// parameters are not read by the body. No dr.Open call is made here, so the caller must
        /// leave dr.connection open for ExecuteNonQuery to work.
        /// </summary>
        public void GoBatchList(String ProductID, String BatchID,String curQty)
        {
            // Accumulates one description per out-of-stock line, each ending in CRLF, so all of
            // them can be shown in a single message after the loop.
            String sex = String.Empty;
            string _strUid = string.Empty;
            string _MP = "0";
            Boolean isExist, isExceed;

            Boolean inOut = false;

            isExceed = isExist = false;
            decimal sReservedQty = 0;

            SqlDataAdapter da2 = new SqlDataAdapter("spOrderListByRecNo", dr.connection);
            da2.SelectCommand.CommandType = CommandType.StoredProcedure;
            da2.SelectCommand.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = _ORDERID;

            DataSet ds2 = new DataSet();
            // Columns used from spOrderListByRecNo are 0 = product, 1 = quantity, 2 = item number
            // and 3 = batch.
            da2.Fill(ds2, "spOrderListByRecNo");

            for (int i = 0; i < ds2.Tables[0].Rows.Count; i++)
            {
                SqlCommand cmd2 = new SqlCommand("spInsertSalesItemTempByOrderList", dr.connection);
                cmd2.CommandType = CommandType.StoredProcedure;

                cmd2.Parameters.Add("@OrderID", SqlDbType.VarChar).Value = _ORDERID;
                cmd2.Parameters.Add("@ItemNo", SqlDbType.VarChar).Value = ds2.Tables[0].Rows[i][2].ToString();
                cmd2.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = ds2.Tables[0].Rows[i][0].ToString();
                cmd2.Parameters.Add("@BatchID", SqlDbType.VarChar).Value = ds2.Tables[0].Rows[i][3].ToString();
                cmd2.Parameters.Add("@Qty", SqlDbType.Decimal).Value = Convert.ToDecimal(ds2.Tables[0].Rows[i][1]);
                cmd2.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
                cmd2.Parameters.Add("@isIncGST", SqlDbType.Bit).Value = isINCGST;
                cmd2.Parameters.Add("@isNegativeStock", SqlDbType.Bit).Value = isNEGATIVESTOCK;

                // Four output parameters report the outcome: whether the product exists, whether
                // the quantity exceeds stock, the reserved quantity, and a description used in the
                // out-of-stock list.
                cmd2.Parameters.Add("@isExist", SqlDbType.Bit).Direction = ParameterDirection.Output;
                cmd2.Parameters.Add("@isExceed", SqlDbType.Bit).Direction = ParameterDirection.Output;
                // Precision 18 and Scale 3 must be set on decimal outputs; otherwise the returned
                // value can be rounded to a whole number.
                SqlParameter _outResQty = new SqlParameter("@ReservedQty", SqlDbType.Decimal) { Precision = 18, Scale = 3, Direction = ParameterDirection.Output };
                cmd2.Parameters.Add(_outResQty);
                cmd2.Parameters.Add("@SalesDescription", SqlDbType.NVarChar, 100).Direction = ParameterDirection.Output;
                cmd2.ExecuteNonQuery();

                isExist = Convert.ToBoolean(cmd2.Parameters["@isExist"].Value);
                isExceed = Convert.ToBoolean(cmd2.Parameters["@isExceed"].Value);
                sReservedQty = Convert.ToDecimal(cmd2.Parameters["@ReservedQty"].Value);
                _strUid = Convert.ToString(cmd2.Parameters["@SalesDescription"].Value);
                // "{0:##,#0.##}" drops trailing zeros and keeps grouping: 2.500 becomes "2.5",
                // 1500 becomes "1,500", and 0 becomes "0".
                _MP = String.Format("{0:##,#0.##}", sReservedQty);

                // Three outcomes per line: it exists and fits, so the grid is refreshed; it exists
                // but exceeds stock, so it is listed; or it is not found, so a modal box appears
                // for that line at once.
                if (isExist)
                {
                    if (!isExceed)
                    {
                        // update the grid
                        InsertGridSales(false, 0);

                        txtItemCode.Text = string.Empty;
                    }
                    else
                    {
                        inOut = true;
                        // For example, two lines over stock leave sex as "A\r\nB\r\n" for the
                        // summary message.
                        sex = sex + _strUid + "\r\n";
                    }
                }
                else
                {
                    frmMessageBox msg = new frmMessageBox();
                    msg.ShowDialog();
                }
            }

            // The summary appears once after the whole order is processed, and only if at least
            // one line exceeded stock.
            if (inOut)
                XtraMessageBox.Show("Sorry,Below Products are Out of Stock Right Now\r\n" + sex, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }


        /// <summary>
        /// Runs the same order-copy steps as GoBatchList, taking no parameters. It likewise expects
        /// dr.connection to be open already, and reports not-found lines one by one and over-stock
        /// lines together at the end.
        /// </summary>
        public void GoOrderList()
        {
            String sex = String.Empty;
            string _strUid = string.Empty;
            string _MP = "0";

            Boolean isExist, isExceed;

            Boolean inOut = false;

            isExceed = isExist = false;
            decimal sReservedQty = 0;

            SqlDataAdapter da2 = new SqlDataAdapter("spOrderListByRecNo", dr.connection);
            da2.SelectCommand.CommandType = CommandType.StoredProcedure;
            da2.SelectCommand.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = _ORDERID;

            DataSet ds2 = new DataSet();
            da2.Fill(ds2, "spOrderListByRecNo");

            // One stored-procedure call per order line. A line that fails to convert throws out of
            // this method, because no try/catch is present here.
            for (int i = 0; i < ds2.Tables[0].Rows.Count; i++)
            {
                SqlCommand cmd2 = new SqlCommand("spInsertSalesItemTempByOrderList", dr.connection);
                cmd2.CommandType = CommandType.StoredProcedure;

                cmd2.Parameters.Add("@OrderID", SqlDbType.VarChar).Value = _ORDERID;
                cmd2.Parameters.Add("@ItemNo", SqlDbType.VarChar).Value = ds2.Tables[0].Rows[i][2].ToString();
                cmd2.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = ds2.Tables[0].Rows[i][0].ToString();
                cmd2.Parameters.Add("@BatchID", SqlDbType.VarChar).Value = ds2.Tables[0].Rows[i][3].ToString();
                cmd2.Parameters.Add("@Qty", SqlDbType.Decimal).Value = Convert.ToDecimal(ds2.Tables[0].Rows[i][1]);
                cmd2.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
                cmd2.Parameters.Add("@isIncGST", SqlDbType.Bit).Value = isINCGST;
                cmd2.Parameters.Add("@isNegativeStock", SqlDbType.Bit).Value = isNEGATIVESTOCK;

                cmd2.Parameters.Add("@isExist", SqlDbType.Bit).Direction = ParameterDirection.Output;
                cmd2.Parameters.Add("@isExceed", SqlDbType.Bit).Direction = ParameterDirection.Output;
                SqlParameter _outResQty = new SqlParameter("@ReservedQty", SqlDbType.Decimal) { Precision = 18, Scale = 3, Direction = ParameterDirection.Output };
                cmd2.Parameters.Add(_outResQty);
                cmd2.Parameters.Add("@SalesDescription", SqlDbType.NVarChar, 100).Direction = ParameterDirection.Output;
                cmd2.ExecuteNonQuery();

                isExist = Convert.ToBoolean(cmd2.Parameters["@isExist"].Value);
                isExceed = Convert.ToBoolean(cmd2.Parameters["@isExceed"].Value);
                sReservedQty = Convert.ToDecimal(cmd2.Parameters["@ReservedQty"].Value);
                _strUid = Convert.ToString(cmd2.Parameters["@SalesDescription"].Value);
                _MP = String.Format("{0:##,#0.##}", sReservedQty);

                // A line is added to the grid only when it exists and does not exceed stock; the
                // over-stock descriptions are collected for one combined message.
                if (isExist)
                {
                    if (!isExceed)
                    {
                        // update the grid
                        InsertGridSales(false, 0);

                        txtItemCode.Text = string.Empty;
                    }
                    else
                    {
                        inOut = true;
                        sex = sex + _strUid + "\r\n";
                    }
                }
                else
                {
                    frmMessageBox msg = new frmMessageBox();
                    msg.ShowDialog();
                }
            }

            if (inOut)
                XtraMessageBox.Show("Sorry,Below Products are Out of Stock Right Now\r\n" + sex, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Adds one unit of a scanned product without a batch. The server decides existence, stock
        /// and prices, and the form only reacts to the output flags. Wholesale or retail pricing,
        /// salesperson, member and order number all come from the current form state.
        /// </summary>
        public void GoProductList(string ProductID)
        {
            try
            {
                    string barcode = ProductID;
                    string name = string.Empty;
                    string SPrice = "0.00";
                    string WPrice = "0.00";
                    String _MP = "0";
                    Boolean isExist, isExceed;

                    isExceed = isExist = false;

                    decimal sReservedQty = 0;

                    dr.Open();

                    SqlCommand cmdth = new SqlCommand("spInsertSalesItemTempList", dr.connection);
                    cmdth.CommandType = CommandType.StoredProcedure;

                    cmdth.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = barcode;
                    // An empty batch ID and the current time as expiry tell the procedure that no
                    // specific batch was chosen.
                    cmdth.Parameters.Add("@BatchID", SqlDbType.VarChar).Value = string.Empty;
                    cmdth.Parameters.Add("@EXPDate", SqlDbType.SmallDateTime).Value = DateTime.Now;
                    // The salesperson ID is the last _LENGTHMEMBERID characters of the trimmed
                    // combo text; with a length of 5, "ABC 00012" gives "00012". A shorter text
                    // makes Substring throw, which the catch reports.
                    if (cmbSalesperson.SelectedIndex != -1) cmdth.Parameters.Add("@SalespersonID", SqlDbType.VarChar).Value = cmbSalesperson.SelectedItem.ToString().Trim().Substring(cmbSalesperson.SelectedItem.ToString().Trim().Length - _LENGTHMEMBERID); else cmdth.Parameters.Add("@SalespersonID", SqlDbType.VarChar).Value = "-";
                    cmdth.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
                    cmdth.Parameters.Add("@isIncGST", SqlDbType.Bit).Value = isINCGST;
                    // Index 0 of cmbRetailer ("Wholesale") maps to wholesale (true) and index 1
                    // ("Retail") to retail (false).
                    cmdth.Parameters.Add("@isWholeSale", SqlDbType.Bit).Value = cmbRetailer.SelectedIndex == 0;
                    cmdth.Parameters.Add("@isNegativeStock", SqlDbType.Bit).Value = isNEGATIVESTOCK;
                    // _ORDERID and _MEMBERID are passed as they stand; RetrieveHold and the
                    // customer lookup set _MEMBERID to "-" when there is no member.
                    cmdth.Parameters.Add("@OrderNo", SqlDbType.VarChar).Value = _ORDERID;
                    cmdth.Parameters.Add("@MemberID", SqlDbType.VarChar).Value = _MEMBERID;

                    cmdth.Parameters.Add("@PrintName", SqlDbType.NVarChar, 50).Direction = ParameterDirection.Output;
                    cmdth.Parameters.Add("@isExist", SqlDbType.Bit).Direction = ParameterDirection.Output;
                    cmdth.Parameters.Add("@isExceed", SqlDbType.Bit).Direction = ParameterDirection.Output;

                    SqlParameter _outResQty = new SqlParameter("@ReservedQty", SqlDbType.Decimal) { Precision = 18, Scale = 3, Direction = ParameterDirection.Output };
                    cmdth.Parameters.Add(_outResQty);
                    // Both display prices use scale 3 so fractional prices are returned intact
                    // before being formatted to two places.
                    SqlParameter _outDisPrice = new SqlParameter("@DisplayPrice", SqlDbType.Decimal) { Precision = 18, Scale = 3, Direction = ParameterDirection.Output };
                    cmdth.Parameters.Add(_outDisPrice);
                    SqlParameter _outDisWPrice = new SqlParameter("@DisplayWholePrice", SqlDbType.Decimal) { Precision = 18, Scale = 3, Direction = ParameterDirection.Output };
                    cmdth.Parameters.Add(_outDisWPrice);

                    cmdth.ExecuteNonQuery();

                    isExist = Convert.ToBoolean(cmdth.Parameters["@isExist"].Value);
                    isExceed = Convert.ToBoolean(cmdth.Parameters["@isExceed"].Value);
                    sReservedQty = Convert.ToDecimal(cmdth.Parameters["@ReservedQty"].Value);
                    _MP = String.Format("{0:##,#0.##}", sReservedQty);

                    // Prices and print name are read only when isPORT is set. Otherwise
                    // DisplaySalesItem receives "1x " and "0.00", the defaults set above.
                    if (isPORT)
                    {
                        // "{0:##,#0.00}" always keeps two decimals: 12.5 becomes "12.50" and 1234
                        // becomes "1,234.00".
                        SPrice = String.Format("{0:##,#0.00}", Convert.ToDecimal(cmdth.Parameters["@DisplayPrice"].Value));
                        WPrice = String.Format("{0:##,#0.00}", Convert.ToDecimal(cmdth.Parameters["@DisplayWholePrice"].Value));
                        name = Convert.ToString(cmdth.Parameters["@PrintName"].Value);
                    }

                    #region New
                        if (isExist)
                        {
                            if (!isExceed)
                            {
                                InsertGridSales(false, 0);
                                // The line "1x " plus the name is shown with the selling price;
                                // the wholesale price WPrice is computed but not passed on.
                                DisplaySalesItem("1x " + name, SPrice);

                                txtItemCode.Text = string.Empty;
                            }
                            else
                            {
                                string a = string.Empty;

                                // The reserved-quantity note is added only when a positive amount
                                // is reserved, for example "Note: Reserved Qty : 3.5".
                                if (sReservedQty > 0)
                                    a = "\r\n\nNote: Reserved Qty : " + _MP;

                                XtraMessageBox.Show("Sorry,That Product is Out of Stock Right Now" + a, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            // A product the procedure does not find opens frmMessageBox modally,
                            // and the item code text is kept.
                            frmMessageBox msg = new frmMessageBox();
                            msg.ShowDialog();
                        }
                    #endregion
                    // The customer screen is refreshed whatever the outcome, including after an
                    // out-of-stock message.
                    if (isDUALSCREEN)
                        dScreen.RefreshText();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The connection is disposed, not just closed, so the next add path calls dr.Open
                // again before using it.
                if (dr.connection != null)
                    dr.connection.Dispose();
            }
        }

        /// <summary>
        /// Opens the batch picker as a modal dialog for the given product. batchClosed is attached
        /// before ShowDialog so it fires when the dialog closes, and the call blocks until then.
        /// </summary>
        public void OpenBatch(string ProductIDBat)
        {
            frmBatchSales ofrm = new frmBatchSales();
            ofrm.passUser = passUser;
            ofrm.passPIDBatch = ProductIDBat;
            ofrm.FormClosed +=new FormClosedEventHandler(batchClosed);
            ofrm.ShowDialog();
        }

        /// <summary>
        /// Opens the discount dialog modally for one product, and discountClosed runs when it
        /// closes.
        /// </summary>
        public void OpenDiscount(string ProductIDDisc)
        {
            frmDiscount ofrm = new frmDiscount();            
            ofrm.passUser = passUser;
            ofrm.passProductID = ProductIDDisc;
            ofrm.FormClosed += new FormClosedEventHandler(discountClosed);
            ofrm.ShowDialog();
        }

        /// <summary>
        /// Adds a product for a specific batch and expiry date. It runs the same flow as
        /// GoProductList, except that there is no wholesale flag and the customer screen reloads
        /// its grid instead of refreshing its text.
        /// </summary>
        public void GoProductListPharmacy(string ProductID, string BatchID, DateTime sExpDate)
        {
            try
            {
                String barcode = ProductID;
                string name = string.Empty;
                string SPrice = "0.00";
                string WPrice = "0.00";
                String _MP = "0";
                Boolean isExist, isExceed;

                isExceed = isExist = false;

                decimal sReservedQty = 0;

                dr.Open();

                string spProcNo = "spInsertSalesItemTempListPharmacy";

                // A batch of "-" or empty falls back to the non-batch procedure, so the pharmacy
                // procedure runs only when a real batch ID is given.
                if (BatchID == "-" || BatchID == string.Empty) spProcNo = "spInsertSalesItemTempList";

                SqlCommand cmdth = new SqlCommand(spProcNo, dr.connection);
                cmdth.CommandType = CommandType.StoredProcedure;

                cmdth.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = barcode;
                cmdth.Parameters.Add("@BatchID", SqlDbType.VarChar).Value = BatchID;
                // The caller's expiry date is passed unchanged, unlike GoProductList, which sends
                // the current time.
                cmdth.Parameters.Add("@EXPDate", SqlDbType.SmallDateTime).Value = sExpDate;
                if (cmbSalesperson.SelectedIndex != -1) cmdth.Parameters.Add("@SalespersonID", SqlDbType.VarChar).Value = cmbSalesperson.SelectedItem.ToString().Trim().Substring(cmbSalesperson.SelectedItem.ToString().Trim().Length - _LENGTHMEMBERID); else cmdth.Parameters.Add("@SalespersonID", SqlDbType.VarChar).Value = "-";
                cmdth.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
                cmdth.Parameters.Add("@isIncGST", SqlDbType.Bit).Value = isINCGST;
                cmdth.Parameters.Add("@isNegativeStock", SqlDbType.Bit).Value = isNEGATIVESTOCK;
                cmdth.Parameters.Add("@OrderNo", SqlDbType.VarChar).Value = _ORDERID;
                cmdth.Parameters.Add("@MemberID", SqlDbType.VarChar).Value = _MEMBERID;

                cmdth.Parameters.Add("@PrintName", SqlDbType.NVarChar, 50).Direction = ParameterDirection.Output;
                cmdth.Parameters.Add("@isExist", SqlDbType.Bit).Direction = ParameterDirection.Output;
                cmdth.Parameters.Add("@isExceed", SqlDbType.Bit).Direction = ParameterDirection.Output;

                SqlParameter _outResQty = new SqlParameter("@ReservedQty", SqlDbType.Decimal) { Precision = 18, Scale = 3, Direction = ParameterDirection.Output };
                cmdth.Parameters.Add(_outResQty);
                SqlParameter _outDisPrice = new SqlParameter("@DisplayPrice", SqlDbType.Decimal) { Precision = 18, Scale = 3, Direction = ParameterDirection.Output };
                cmdth.Parameters.Add(_outDisPrice);
                SqlParameter _outDisWPrice = new SqlParameter("@DisplayWholePrice", SqlDbType.Decimal) { Precision = 18, Scale = 3, Direction = ParameterDirection.Output };
                cmdth.Parameters.Add(_outDisWPrice);

                cmdth.ExecuteNonQuery();

                isExist = Convert.ToBoolean(cmdth.Parameters["@isExist"].Value);
                isExceed = Convert.ToBoolean(cmdth.Parameters["@isExceed"].Value);
                sReservedQty = Convert.ToDecimal(cmdth.Parameters["@ReservedQty"].Value);
                _MP = String.Format("{0:##,#0.##}", sReservedQty);

                // As in GoProductList, display prices and name are read only when isPORT is set.
                if (isPORT)
                {
                    SPrice = String.Format("{0:##,#0.00}", Convert.ToDecimal(cmdth.Parameters["@DisplayPrice"].Value));
                    WPrice = String.Format("{0:##,#0.00}", Convert.ToDecimal(cmdth.Parameters["@DisplayWholePrice"].Value));
                    name = Convert.ToString(cmdth.Parameters["@PrintName"].Value);
                }

                #region New
                if (isExist)
                {
                    if (!isExceed)
                    {
                        InsertGridSales(false, 0);
                        DisplaySalesItem("1x " + name, SPrice);

                        txtItemCode.Text = string.Empty;
                    }
                    else
                    {
                        string a = string.Empty;

                        if (sReservedQty > 0)
                            a = "\r\n\nNote: Reserved Qty : " + _MP;

                        XtraMessageBox.Show("Sorry,That Product is Out of Stock Right Now" + a, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    frmMessageBox msg = new frmMessageBox();
                    msg.ShowDialog();
                }
                #endregion
                // The second screen reloads its whole grid after each add.
                if (isDUALSCREEN)
                    dScreen.InsertGridSalesLoad();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The connection is disposed, so any later database work must call dr.Open first.
                if (dr.connection != null)
                    dr.connection.Dispose();
            }
        }

        /// <summary>
        /// Moves dScreen onto the second monitor, 100 pixels above that monitor's top edge, and
        /// shows it. With only one screen, sc[1] throws and the empty catch leaves dScreen hidden
        /// without any message.
        /// </summary>
        void SecondMonitor()
        {
            try
            {
                Screen[] sc;
                sc = Screen.AllScreens;

                Rectangle bounds = sc[1].Bounds;
                dScreen.SetBounds(bounds.X, bounds.Y - 100, bounds.Width, bounds.Height);
                dScreen.Show();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Positions dScreen like SecondMonitor, but has no try/catch, so with a single monitor the
        /// index error reaches the caller.
        /// </summary>
        void SecondMonitor1()
        {
            Screen[] sc;
            sc = Screen.AllScreens;

            Rectangle bounds = sc[1].Bounds;
            dScreen.SetBounds(bounds.X, bounds.Y - 100, bounds.Width, bounds.Height);
            // StartPosition is set after SetBounds; a Show that honours CenterScreen may place the
            // form other than at the bounds set above.
            dScreen.StartPosition = FormStartPosition.CenterScreen;

            dScreen.Show();
        }

        /// <summary>
        /// Prepares the sales screen: settings, product list, payment types, temp-table clearing,
        /// grid load, salesperson list, tax labels, and the open-shift check. At the end it either
        /// enables selling or locks the item panels.
        /// </summary>
        private void frmSalespot_Load(object sender, EventArgs e)
        {
            string username = string.Empty;
            try
            {
                // The second item-code button appears only when the user is an admin or is allowed
                // sales orders ("1"), and the connection settings also enable orders.
                if ((passAdmin || passSalesOrder == "1") && dr.showOrder == "1")
                    txtItemCode.Properties.Buttons[1].Visible = true;

                dr.Open();
                Setup();

                // SetupNew runs in addition to Setup, and only when VersionNo matches this exact
                // string.
                if (VersionNo == "24.08")
                    SetupNew();
                


                if (isSYNC)
                    this.Text = this.Text + " [Read Only]";

                ProductList();

                dr.Group(cmbPayment, "Sales Pay");

                cmbPayment.SelectedItem = "Cash";

                // The three deletes run before InsertGridSalesLoadNew, so the grid is loaded only
                // after they finish.
                DeleteSalesTemp();
                DeleteHoldItem();
                DeleteHold();

                InsertGridSalesLoadNew();

                if (isSHOWSALESPERSON)
                {
                    GroupMember(cmbSalesperson, "Representative", "Name");
                    groupSalesperson.Visible = true;
                }


                // Indian GST registration switches to split CGST and SGST labels with zero
                // amounts.
                if (isGSTREGISTERED)
                {
                    if (COUNTRY == "INDIA")
                    {
                        lblGSTSummary.Text = "GST Summary";
                        lblGST.Text = "CGST (" + CURRENCY + ") :0.00 SGST (" + CURRENCY + ") :0.00";
                    }
                }

                // This check runs after the GST block and does not depend on isGSTREGISTERED, so
                // for Malaysia it always sets the SST labels.
                if (COUNTRY == "MALAYSIA")
                {
                    lblGSTSummary.Text = "SST Summary";
                    lblGST.Text = "SST (" + CURRENCY + ") :0.00";
                }

                tileTotalItem.Elements[1].Text = CURRENCY + " " + _TOTAL;

                // When shifts are in use, spInsertShift reports through @isOpenShift whether
                // another user's shift is still open, and @AnotherUser gives that user's name.
                // isShift is overwritten with that answer.
                if (isShift)
                {
                    SqlCommand cmdsf = new SqlCommand("spInsertShift", dr.connection);
                    cmdsf.CommandType = CommandType.StoredProcedure;

                    cmdsf.Parameters.Add("@UserID", SqlDbType.VarChar).Value = passUser;
                    cmdsf.Parameters.Add("@CounterID", SqlDbType.VarChar).Value = dr.counter;

                    cmdsf.Parameters.Add("@AnotherUser", SqlDbType.VarChar, 50).Direction = ParameterDirection.Output;
                    cmdsf.Parameters.Add("@isOpenShift", SqlDbType.Bit).Direction = ParameterDirection.Output;

                    cmdsf.ExecuteNonQuery();

                    // ToString on the output value gives the name used in the lockout message
                    // below.
                    username = cmdsf.Parameters["@AnotherUser"].Value.ToString();

                    isShift = Convert.ToBoolean(cmdsf.Parameters["@isOpenShift"].Value);
                }

                // The welcome display appears when shifts are off or when no other shift is open.
                if (!isShift)
                    DisplayWelcome();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (dr.connection != null)
                {
                    dr.connection.Dispose();
                }
            }

            // This check runs after the finally block. If an exception was raised before the shift
            // call, isShift keeps its earlier value.
            if (!isShift)
            {
                if (isDUALSCREEN)
                {
                    SecondMonitor();

                }


                txtItemCode.Focus();
            }
            else
            {
                // While another user's shift is open, the user's name is shown in upper case and
                // the item panels are disabled, so no sale can be entered.
                XtraMessageBox.Show(username.ToUpper() + " is not Closing The Sales Yet!", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                itemButtons.Enabled = itemTotal.Enabled = itemBarcode.Enabled = itemBarcode.Enabled= false;
            }
        }        

        private void btnProductList_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {

        }        
    }
}
