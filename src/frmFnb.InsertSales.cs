/*
 * Records a finished food-and-beverage sale, resets the till screen, and looks up customers.
 * InsertSales checks the payment fields and then writes, inside one SQL transaction, a sale header
 * through spInsertSalesFNB, any multi-pay rows and one row per grid line, expanding hamper
 * products into their components. It then prints or opens the drawer, reports the result through
 * Messaging and clears the grid, totals and customer state. FindCustomer and OrderWithID both
 * resolve a customer through spSrcCustomer and set _MEMBERID, the name box and the due label.
 * InsertSales later reads _MEMBERID to decide whether a credit sale is allowed.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using System.Drawing.Printing;
using DevExpress.XtraEditors.Repository;
using System.Data.SqlClient;
using System.Data;
using Quatetro;
using System.Printing;
using DevExpress.XtraReports.UI;

namespace Quatetro
{
    public partial class frmFnb : DevExpress.XtraEditors.XtraForm
    {

        public void InsertSales(string Mode, bool isPrint)
        {
            // Paid and balance must both be non-empty and the grid must hold at least one line.
            // Otherwise no database work happens and only the "Please Key-in Correct Info" message
            // is shown.
            if (txtPaid.Text != "" && txtBalance.Text != ""  && gvSales.RowCount > 0)
            {
                // Declared outside the try so the catch can roll back. It is set to null right
                // after commit, so a later failure in printing or screen reset does not try to
                // roll back a committed transaction.
                SqlTransaction tran = null;
                try
                {

                    string insertsalesitem = "spInsertSalesItemRest";
                    string insertsalesitemhamper = "spInsertSalesItemHamper";

                    // When VersionNo equals this string, the item and hamper inserts use the "New"
                    // procedures. Both procedure pairs receive the same parameters.
                    if (VersionNo == "24.08")
                    {
                        insertsalesitem = "spInsertSalesItemNew";
                        insertsalesitemhamper = "spInsertSalesItemHamperNew";
                    }
                    
                    // Non-numeric text here throws before the connection is opened, and the catch
                    // shows it as a loading error.
                    decimal GetPaid = Convert.ToDecimal(txtPaid.Text);
                    decimal GetBalance = Convert.ToDecimal(txtBalance.Text);
                    // The sale total is the stored total text plus the rounding amount. For
                    // example, _TOTAL "99.97" with _RND 0.03 gives 100.00.
                    decimal GetTotal = Convert.ToDecimal(_TOTAL) + _RND;

                    bool isTransaction = false, isMULTITransaction = false;
                    decimal isDebit = 0.00M, isCredit = 0.00M;
                    string get_Payment = cmbPayment.SelectedItem.ToString();
                    decimal _DEBIT = isDebit = isCredit = 0;
                    _DEBIT = isDebit = GetTotal;
                    // A credit sale becomes a ledger transaction only if the balance is negative
                    // and a customer is selected, meaning _MEMBERID is not "-". If something was
                    // also paid, it becomes a multi transaction whose credit is the paid amount.
                    // Example: total 100, paid 40, balance -60 gives isTransaction true,
                    // isMULTITransaction true, credit 40 and debit 100.
                    if (get_Payment == "Credit" && GetBalance < 0.00M && _MEMBERID != "-")
                    { 
                        isTransaction = true;
                        if (GetPaid > 0.00M)
                        {
                            isMULTITransaction = true;
                            isCredit = GetPaid;
                        }
                    }

                    // The connection is opened before the total check, so the finally block closes
                    // it on both the success and the "Check Total" paths.
                    dr.Open();
                    // Non-credit payments must cover the total. Paid 100 against total 100 passes,
                    // while paid 99.99 falls to "Check Total". A credit sale passes only when
                    // flagged above, so credit without a member or with a balance of zero or more
                    // is rejected.
                    if (((get_Payment != "Credit") && (GetTotal <= GetPaid)) || isTransaction)
                    {
                        decimal getQty = 0.00M, getMRP = 0.00M, getUnitPrice = 0.00M;
                        decimal getCGST = 0.00M, getSGST = 0.00M;
                        decimal getDisc = 0.00M, getCostPrice = 0.00M, getCP = 0.00M;
                        decimal getFOCCP = 0.00M;

                        string getProdID = string.Empty;
                        string getBatchNo = string.Empty;
                        string getSalespersonID = "-";

                        // The salesperson ID is taken as the last _LENGTHMEMBERID characters of
                        // the trimmed combo text.
                        if (cmbSalesperson.SelectedIndex != -1)
                            getSalespersonID = cmbSalesperson.SelectedItem.ToString().Trim().Substring((cmbSalesperson.SelectedItem.ToString().Trim().Length) - _LENGTHMEMBERID);

                        // Every command from here on sets Transaction to tran. SqlClient refuses
                        // to run a command on a connection with a pending local transaction unless
                        // the command is enlisted in it.
                        tran = dr.connection.BeginTransaction();
                        SqlCommand insertSales = new SqlCommand("spInsertSalesFNB", dr.connection);
                        insertSales.CommandType = CommandType.StoredProcedure;
                        insertSales.Transaction = tran;

                        insertSales.Parameters.Add("@CustomerID", SqlDbType.VarChar).Value = _MEMBERID;
                        insertSales.Parameters.Add("@Customer", SqlDbType.NVarChar).Value = txtCustomerName.Text.ToString();
                        insertSales.Parameters.Add("@SalespersonID", SqlDbType.VarChar).Value = getSalespersonID;
                        insertSales.Parameters.Add("@DoctorID", SqlDbType.VarChar).Value = "-";
                        insertSales.Parameters.Add("@RefID", SqlDbType.VarChar).Value = "-";
                        insertSales.Parameters.Add("@Payment", SqlDbType.VarChar).Value = get_Payment;
                        insertSales.Parameters.Add("@Cheque", SqlDbType.VarChar).Value = txtCheque.Text.ToString();
                        insertSales.Parameters.Add("@Paid", SqlDbType.Decimal).Value = Convert.ToDecimal(txtPaid.Text);
                        insertSales.Parameters.Add("@Rnd", SqlDbType.Decimal).Value = _RND;
                        insertSales.Parameters.Add("@Remark", SqlDbType.NVarChar).Value = string.Empty;
                        insertSales.Parameters.Add("@Printed", SqlDbType.Bit).Value = isPrint;
                        insertSales.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
                        insertSales.Parameters.Add("@OrderNo", SqlDbType.VarChar).Value = _ORDERID;
                        insertSales.Parameters.Add("@AC", SqlDbType.VarChar).Value = "";
                        insertSales.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser;
                        insertSales.Parameters.Add("@Transaction", SqlDbType.Bit).Value = isTransaction;
                        insertSales.Parameters.Add("@MultiTransaction", SqlDbType.Bit).Value = isMULTITransaction;
                        insertSales.Parameters.Add("@Mode", SqlDbType.Char).Value = Mode;
                        insertSales.Parameters.Add("@Reason", SqlDbType.VarChar).Value = "";
                        // Debit is always the full total including rounding. Credit stays 0 unless
                        // this is a multi transaction.
                        insertSales.Parameters.Add("@Debit", SqlDbType.Decimal).Value = _DEBIT;
                        insertSales.Parameters.Add("@Credit", SqlDbType.Decimal).Value = isCredit;
                        insertSales.Parameters.Add("@AC1", SqlDbType.VarChar).Value = "";
                        insertSales.Parameters.Add("@DueDateStatus", SqlDbType.Char).Value = "0";
                        insertSales.Parameters.Add("@DueDate", SqlDbType.DateTime).Value = DBNull.Value;
                        // The three outputs are read after execution. @id becomes InvoiceNumber,
                        // the @RecNo key for every payment and item row. @idx becomes _INVOICEX,
                        // which is sent as each item's @RefNo and shown as the bill number.
                        insertSales.Parameters.Add("@id", SqlDbType.VarChar, 20).Direction = ParameterDirection.Output;
                        insertSales.Parameters.Add("@idx", SqlDbType.VarChar, 20).Direction = ParameterDirection.Output;
                        insertSales.Parameters.Add("@TransNo", SqlDbType.VarChar, 20).Direction = ParameterDirection.Output;

                        insertSales.ExecuteNonQuery();
                        InvoiceNumber = insertSales.Parameters["@id"].Value.ToString();
                        _INVOICEX = insertSales.Parameters["@idx"].Value.ToString();
                        // With Mode "1", every item row is written with "-" as its reference
                        // number.
                        if (Mode == "1")
                            _INVOICEX = "-";

                        // _TRANSNO is refreshed only for multi transactions, which are also the
                        // only case in which it is displayed below.
                        if (isMULTITransaction)
                            _TRANSNO = insertSales.Parameters["@TransNo"].Value.ToString();

                        // Each entry in frmPaymentSales.listMultiPay becomes one spInsertPayment
                        // row under the new invoice, marked as multi-pay. An empty list inserts no
                        // payment rows but still lets the sale continue.
                        if (cmbPayment.SelectedItem.ToString() == "Multi Pay")
                        {
                            string getPayType = string.Empty, getChequeMulti = string.Empty;
                            decimal getVal = 0.00M;
                            List<MultyPayment> list;
                            list = (from c in frmPaymentSales.listMultiPay
                                    select c).ToList();
                            for (int h = 0; h < (from c in list select c).Count(); h++)
                            {
                                getPayType = list[h].Mode;
                                getChequeMulti = list[h].Cheque;
                                getVal = list[h].Amt;

                                SqlCommand cmd = dr.connection.CreateCommand();
                                cmd.Transaction = tran;
                                // This is sent as plain command text with named parameters rather
                                // than as a stored-procedure command type.
                                cmd.CommandText = "EXEC spInsertPayment @RecNo, @Payment, @Cheque, @Amt,@isMultiPay";
                                cmd.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = InvoiceNumber;
                                cmd.Parameters.Add("@Payment", SqlDbType.VarChar).Value = getPayType;
                                cmd.Parameters.Add("@Cheque", SqlDbType.VarChar).Value = getChequeMulti;
                                cmd.Parameters.Add("@Amt", SqlDbType.Decimal).Value = getVal;
                                cmd.Parameters.Add("@isMultiPay", SqlDbType.Bit).Value = true;
                                cmd.ExecuteNonQuery();
                            }
                        }

                        // Items are inserted in grid order inside the same SQL transaction as the
                        // header and payments, so a failure partway rolls back the whole sale.
                        for (int d = 0; d < gvSales.RowCount; d++)
                        {

                            // Cells are read by column name. A null PLU cell throws on ToString
                            // and rolls back the whole sale, while a null numeric cell converts to
                            // 0.
                            getProdID = gvSales.GetRowCellValue(d, gvSales.Columns["PLU"]).ToString();
                            // Batch numbers are not tracked for these sales, so every line sends
                            // "-".
                            getBatchNo = "-";
                            getQty = Convert.ToDecimal(gvSales.GetRowCellValue(d, gvSales.Columns["Qty"]));
                            getMRP = Convert.ToDecimal(gvSales.GetRowCellValue(d, gvSales.Columns["MRP"]));
                            getUnitPrice = Convert.ToDecimal(gvSales.GetRowCellValue(d, gvSales.Columns["Price"]));
                            getCGST = Convert.ToDecimal(gvSales.GetRowCellValue(d, gvSales.Columns["GST1"]));
                            getSGST = Convert.ToDecimal(gvSales.GetRowCellValue(d, gvSales.Columns["GST2"]));
                            getDisc = Convert.ToDecimal(gvSales.GetRowCellValue(d, gvSales.Columns["Disc"]));
                            getCostPrice = Convert.ToDecimal(gvSales.GetRowCellValue(d, gvSales.Columns["CostPrice"]));
                            getCP = Convert.ToDecimal(gvSales.GetRowCellValue(d, gvSales.Columns["CostPriceX"]));
                            getFOCCP = Convert.ToDecimal(gvSales.GetRowCellValue(d, gvSales.Columns["CostPriceFOC"]));
                            // With _SALESPERSONONSALE set to "1", each line carries its own
                            // ServedBy value. Otherwise the header's combo-derived salesperson is
                            // recomputed for every row, or "-" if nothing is selected.
                            if (_SALESPERSONONSALE == "1")
                                getSalespersonID = gvSales.GetRowCellValue(d, gvSales.Columns["ServedBy"]).ToString();
                            else
                            {
                                if (cmbSalesperson.SelectedIndex != -1)
                                    getSalespersonID = cmbSalesperson.SelectedItem.ToString().Trim().Substring((cmbSalesperson.SelectedItem.ToString().Trim().Length) - _LENGTHMEMBERID);
                                else
                                    getSalespersonID = "-";
                            }

                            SqlCommand cmdInsertItem = new SqlCommand(insertsalesitem, dr.connection);
                            cmdInsertItem.CommandType = CommandType.StoredProcedure;
                            cmdInsertItem.Transaction = tran;
                            cmdInsertItem.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = InvoiceNumber;
                            cmdInsertItem.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = getProdID;
                            cmdInsertItem.Parameters.Add("@BatchNo", SqlDbType.VarChar).Value = getBatchNo;
                            cmdInsertItem.Parameters.Add("@ItemQty", SqlDbType.Decimal).Value = getQty;
                            cmdInsertItem.Parameters.Add("@MRP", SqlDbType.Decimal).Value = getMRP;
                            cmdInsertItem.Parameters.Add("@CostPrice", SqlDbType.Decimal).Value = getCostPrice;
                            cmdInsertItem.Parameters.Add("@CostPriceX", SqlDbType.Decimal).Value = getCP;
                            cmdInsertItem.Parameters.Add("@UnitPrice", SqlDbType.Decimal).Value = getUnitPrice;
                            cmdInsertItem.Parameters.Add("@CGST", SqlDbType.Decimal).Value = getCGST;
                            cmdInsertItem.Parameters.Add("@SGST", SqlDbType.Decimal).Value = getSGST;
                            // Only CGST and SGST come from the grid; IGST is always sent as zero.
                            cmdInsertItem.Parameters.Add("@IGST", SqlDbType.Decimal).Value = 0;
                            cmdInsertItem.Parameters.Add("@Discount", SqlDbType.Decimal).Value = getDisc;
                            cmdInsertItem.Parameters.Add("@SalespersonID", SqlDbType.VarChar).Value = getSalespersonID;
                            cmdInsertItem.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser;
                            cmdInsertItem.Parameters.Add("@RefNo", SqlDbType.VarChar).Value = _INVOICEX;
                            cmdInsertItem.Parameters.Add("@OrderNo", SqlDbType.VarChar).Value = _ORDERID;
                            // The procedure reports through this output whether the product just
                            // inserted is a hamper. The value is only meaningful after
                            // ExecuteNonQuery.
                            cmdInsertItem.Parameters.Add("@isHamper", SqlDbType.Bit).Direction = ParameterDirection.Output;
                            cmdInsertItem.ExecuteNonQuery();

                            // for hamper product

                            Boolean getIsHamper = Convert.ToBoolean(cmdInsertItem.Parameters["@isHamper"].Value);
                            // For a hamper, spSelectHamperProducts returns two result sets. In the
                            // first, column 0 is the component quantity and column 1 is the
                            // component product ID. The first cell of the second is the hamper
                            // quantity.
                            if (getIsHamper)
                            {
                                // get hamper product and insert returned hamper product
                                SqlDataAdapter getHamper = new SqlDataAdapter("spSelectHamperProducts", dr.connection);
                                getHamper.SelectCommand.CommandType = CommandType.StoredProcedure;
                                // The adapter's select command must also join the open
                                // transaction, or Fill would fail on this connection.
                                getHamper.SelectCommand.Transaction = tran;
                                getHamper.SelectCommand.Parameters.Add("@HamperID", SqlDbType.VarChar).Value = getProdID;
                                DataSet ds = new DataSet();
                                getHamper.Fill(ds, "spSelectHamperProducts");
                                // If either result set is empty, the hamper line itself stays
                                // inserted but no component rows are written.
                                if (ds.Tables[0].Rows.Count > 0 && ds.Tables[1].Rows.Count > 0)
                                {
                                    decimal getHamperQty = Convert.ToDecimal(ds.Tables[1].Rows[0][0]);
                                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                                    {
                                        SqlCommand cmdInsertItemHamper = new SqlCommand(insertsalesitemhamper, dr.connection);
                                        cmdInsertItemHamper.CommandType = CommandType.StoredProcedure;
                                        cmdInsertItemHamper.Transaction = tran;
                                        cmdInsertItemHamper.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = ds.Tables[0].Rows[i][1].ToString();
                                        // Component quantity is the hamper quantity times the
                                        // quantity sold times the component's own quantity.
                                        // Example: 1 × 2 sold × 3 per hamper gives 6.
                                        cmdInsertItemHamper.Parameters.Add("@ItemQty", SqlDbType.Decimal).Value =  getHamperQty * getQty * Convert.ToDecimal(ds.Tables[0].Rows[i][0]);
                                        cmdInsertItemHamper.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser;
                                        cmdInsertItemHamper.ExecuteNonQuery();
                                    }
                                }
                                // end get hamper
                            }
                        }
                        // Commit happens only after the header, payments, items and hamper
                        // components have all succeeded.
                        tran.Commit();
                        tran = null;
                        

                        // Printing runs only for paper size "0". Printer model "1" prints through
                        // Bixolon, and also prints an order slip when self-service is on. Model
                        // "0" uses print(). Any other model prints nothing.
                        if (isPrint)
                        {
                            if (_PAPERSIZE == "0")
                            {
                                if (PRINTERMODEL == "1")
                                {
                                    Bixolon(InvoiceNumber);

                                    if (_SELFSERVICE == "1")
                                    {
                                        BixolonOrder(InvoiceNumber);
                                    }
                                }
                                else if (PRINTERMODEL == "0")
                                {
                                    print();
                                }
                            }
                        }
                        else if (DRAWEROPEN && !isPrint)
                        {
                            // The drawer opens only for Cash, Multi Pay or Cash+ payments, and
                            // only when drawer opening is enabled and no bill is printed.
                            if ((cmbPayment.SelectedItem.ToString() == "Cash" || cmbPayment.SelectedItem.ToString() == "Multi Pay") || cmbPayment.SelectedItem.ToString() == "Cash+")
                            {
                                if (PRINTERMODEL == "1")
                                    BixolonDrawer();
                                else if (PRINTERMODEL == "0")
                                {
                                    OpenDrawer();
                                }
                            }
                        }

                        string getResult = string.Empty;
                        string getInvoice = _INVOICEX;
                        // The format "##,#0.00" groups thousands and keeps two decimals, so 1234.5
                        // shows as "1,234.50".
                        string getPay = CURRENCY + string.Format("{0:##,#0.00}", GetPaid);

                        // The headline text is the ledger transaction number for multi
                        // transactions and is empty otherwise.
                        if (isMULTITransaction)
                            getResult = "# " + _TRANSNO;
                        if (Mode == "1")
                            getInvoice = "";
                        Messaging(getResult, true, "Bill # " + getInvoice, "Total " + CURRENCY + string.Format("{0:##,#0.00}", GetTotal),
                            "Paid " + getPay, (CURRENCY + txtBalance.Text.ToString()));

                        DeleteSalesTemp();
                        DisplayPaidDue(getPay, (CURRENCY + txtBalance.Text.ToString()));

                        // MultiSelect is switched on only so SelectAll covers every row for
                        // deletion, and is then restored to single selection.
                        gvSales.OptionsSelection.MultiSelect = true;
                        gvSales.SelectAll();
                        gvSales.DeleteSelectedRows();
                        gvSales.OptionsSelection.MultiSelect = false;

                        gvSales.PostEditor();
                        gvSales.UpdateTotalSummary();

                        // Clearing txtPaid means the guard at the top rejects a second submit
                        // until a new payment is keyed in.
                        txtCustID.Text = txtCustomerName.Text = txtCheque.Text = txtPaid.Text = "";
                        lblGST.Text = "0.00";
                        lblDue.Text = "Due: " + CURRENCY + " 0.00";
                        lblDue.Visible = false;
                        _RND = 0.00M;
                        _TOTAL = "0.00";
                        // "-" is the value the credit check reads as "no customer", so the next
                        // sale starts without a member.
                        _ORDERID = _MEMBERID = "-";
                        tileTotalItem.Elements[1].Text = CURRENCY + " 0.00";

                        // The empty tax label format depends on COUNTRY. Other countries keep the
                        // plain "0.00" set just above.
                        if (isGSTREGISTERED)
                        {
                            if (COUNTRY == "INDIA")
                                lblGST.Text = "CGST (" + CURRENCY + ") :0.00 SGST (" + CURRENCY + ") :0.00";
                            else if (COUNTRY == "MALAYSIA")
                                lblGST.Text = "SST (" + CURRENCY + ") :0.00";
                        }

                        tileTotal.Update();

                        // The customer-facing screen is cleared, shown the zero total and has its
                        // slideshow switched off.
                        if (isDUALSCREEN)
                        {
                            dScreen.TotalValue(tileTotalItem.Elements[1].Text);
                            dScreen.ClearSales();
                            dScreen.SlideShow(false);
                        }

                        cmbSalesperson.SelectedIndex = -1;
                        cmbPayment.SelectedIndex = 0;
                        PanelPayment.Visible = false;
                        txtItemCode.Focus();

                        // tik is set before the timer starts. The timer is also started at the end
                        // of the method on every path.
                        tik = 25;
                        timer1.Start();

                    }
                    else
                    {
                        // This message appears in the same panel that Messaging uses, through the
                        // helper's own routine.
                        dr.Messaging("Check Total", false, lblMessage, lblDone, panelDone);
                    }

                }
                catch (Exception es)
                {
                    // Rollback has its own try so a failed rollback, such as on a broken
                    // connection, does not hide the original error message.
                    if (tran != null)
                    {
                        try { tran.Rollback(); } catch (Exception) { }
                    }
                    XtraMessageBox.Show("Error On Loading...\r\n" + es.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    // The connection is closed on every path that reached the try, including the
                    // "Check Total" branch.
                    if (dr.connection != null)
                    {
                        dr.connection.Close();
                    }
                }
            }
            else
                dr.Messaging("Please Key-in Correct Info", false, lblMessage, lblDone, panelDone);
            timer1.Start();
        }

        /// <summary>
        /// Replaces the normal sale layout with the message panel. On success it fills and aligns
        /// the invoice, paid, total and due labels and turns the panel green. On failure it only
        /// sets "Failed !" and a red panel, so the detail labels keep whatever text they held
        /// before.
        /// </summary>
        public void Messaging(string info, bool result, string mInvNo, string mTotal, string mPaid, string mDue)
        {
            lblMessage.Text = info;

            itemEmptySpace.Visibility = itemLogo.Visibility = itemTotal.Visibility = itemButtons.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            itemGST.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            if (isSHOWSALESPERSON)
                itemSalesperson.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            itemMessage.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            if (!lblSec.Visible)
                lblSec.Visible = true;

            if (result)
            {
                lblDone.Text = "Done ! ";
                  
                lblDue2.Text = mDue;

                lblInvNo.Text = mInvNo;
                lblPay.Text = mPaid;
                lblTotal.Text = mTotal;

                // The three detail labels are placed 54 pixels to the right of the due label's
                // width and keep their Y position. For example, a width of 120 puts them at x 174.
                lblInvNo.Location = new System.Drawing.Point(54 + lblDue2.Size.Width, lblInvNo.Location.Y);
                lblPay.Location = new System.Drawing.Point(54 + lblDue2.Size.Width, lblPay.Location.Y);
                lblTotal.Location = new System.Drawing.Point(54 + lblDue2.Size.Width, lblTotal.Location.Y);

                panelDone.Appearance.BackColor = Color.DarkGreen;
                panelDone.Appearance.BackColor2 = Color.LimeGreen;
            }
            else if (!result)
            {
                lblDone.Text = "Failed ! ";
                panelDone.Appearance.BackColor = Color.Red;
                panelDone.Appearance.BackColor2 = Color.FromArgb(255, 192, 192);
            }

            
        }

        /// <summary>
        /// Looks up the typed customer ID, fills the name and due balance on a match, and sets
        /// _MEMBERID for the credit check in InsertSales.
        /// </summary>
        public void FindCustomer()
        {
            if (txtCustID.Text != string.Empty)
            {
                try
                {
                    dr.Open();

                    SqlDataAdapter cmdfind = new SqlDataAdapter("spSrcCustomer", dr.connection);
                    cmdfind.SelectCommand.CommandType = CommandType.StoredProcedure;
                    cmdfind.SelectCommand.Parameters.Add("@CustID", SqlDbType.VarChar).Value = txtCustID.Text;

                    DataSet ds = new DataSet();
                    cmdfind.Fill(ds, "spSrcCustomer");

                    // A match needs a row whose first column is non-null. In that row, column 0 is
                    // the ID, column 3 selects whether the name comes from column 1 or 2, and
                    // column 4 is the amount due.
                    if (ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0][0] != DBNull.Value)
                    {
                        txtCustID.Text = string.Empty;
                        txtCustomerName.ReadOnly = true;
                        _MEMBERID = ds.Tables[0].Rows[0][0].ToString();

                        if (ds.Tables[0].Rows[0][3].ToString() == "Customer")
                            txtCustomerName.Text = ds.Tables[0].Rows[0][1].ToString();
                        else
                            txtCustomerName.Text = ds.Tables[0].Rows[0][2].ToString();

                        lblDue.Visible = true;
                        // The three-part format shows positive values as "1,234.50", negative
                        // values as "- 1,234.50" and zero as "0.00".
                        lblDue.Text = "Due: " + CURRENCY + " " + (string.Format("{0:#,##0.00;- #,##0.00;0.00}", ds.Tables[0].Rows[0][4]));
                    }
                    else
                    {
                        // With no match, _MEMBERID returns to "-" and the name box is unlocked for
                        // a free-typed name, so credit sales are refused.
                        _MEMBERID = "-";
                        txtCustomerName.Text = "";
                        txtCustomerName.ReadOnly = lblDue.Visible = false;
                        lblDue.Text = "Due: " + CURRENCY + " 0.00";
                        XtraMessageBox.Show("No Record Found", msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    tileTotal.Focus();
                }
                catch (Exception es)
                {
                    XtraMessageBox.Show("Error On Loading...\r\n" + es.Message, msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    if (dr.connection != null)
                    {
                        dr.connection.Close();
                    }
                }
            }
            else
            {
                // An empty ID only clears the boxes and leaves _MEMBERID as it was.
                txtCustID.Text = string.Empty;
                txtCustomerName.Text = "";
            }
        }

        /// <summary>
        /// Unlike FindCustomer, this uses the current _MEMBERID as the lookup key, has no try/catch
        /// and does not call dr.Open. SqlDataAdapter.Fill opens a closed connection itself and
        /// closes it again afterwards, and any error goes to the caller.
        /// </summary>
        public void OrderWithID(bool isMember)
        {
            if (isMember)
            {
                SqlDataAdapter cmdfind = new SqlDataAdapter("spSrcCustomer", dr.connection);
                cmdfind.SelectCommand.CommandType = CommandType.StoredProcedure;
                cmdfind.SelectCommand.Parameters.Add("@CustID", SqlDbType.VarChar).Value = _MEMBERID;

                DataSet ds = new DataSet();
                cmdfind.Fill(ds, "spSrcCustomer");

                if (ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0][0] != DBNull.Value)
                {
                    txtCustID.Text = string.Empty;
                    txtCustomerName.ReadOnly = true;
                    _MEMBERID = ds.Tables[0].Rows[0][0].ToString();

                    if (ds.Tables[0].Rows[0][3].ToString() == "Customer")
                        txtCustomerName.Text = ds.Tables[0].Rows[0][1].ToString();
                    else
                        txtCustomerName.Text = ds.Tables[0].Rows[0][2].ToString();

                    lblDue.Visible = true;
                    lblDue.Text = "Due: " + CURRENCY + " " + (string.Format("{0:#,##0.00;- #,##0.00;0.00}", ds.Tables[0].Rows[0][4]));
                }
                else
                {
                    _MEMBERID = "-";
                    txtCustomerName.Text = "";
                    txtCustomerName.ReadOnly = lblDue.Visible = false;
                    lblDue.Text = "Due: " + CURRENCY + " 0.00";
                    XtraMessageBox.Show("No Record Found", msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            // The order list is loaded whether or not a member lookup ran. After that, the
            // salesperson combo is restored when a name was stored.
            GoOrderList();
            if (_SALESPERSONNAME != "-")
                cmbSalesperson.SelectedItem = _SALESPERSONNAME;
            tileTotal.Focus();
        }
    }
}
