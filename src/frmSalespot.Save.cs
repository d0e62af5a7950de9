/*
 * Saves a point-of-sale bill from the sales grid, shows the outcome panel and looks up the
 * customer for the bill. InsertSales checks the inputs, works out the paid amount from the payment
 * mode, and opens one SQL transaction on dr.connection. In that transaction it writes the sale
 * header through spInsertSales, then any split payments, each grid row, and the component rows of
 * any hamper item. After the commit it prints or opens the drawer, reports through Messaging and
 * resets the form. FindCustomer and OrderWithID set _MEMBERID and the customer name that
 * InsertSales later sends with the header.
 */
using System;
using System.Linq;

using System.IO.Ports;
using System.Data;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Windows.Forms;

using DevExpress;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using DevExpress.Xpo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraTab;
using DevExpress.XtraTabbedMdi;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraCharts.Designer;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraGauges.Core.Base;
using DevExpress.XtraGauges.Core.Drawing;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.XtraGauges.Win.Base;
using DevExpress.XtraGauges.Win.Gauges.Digital;
using DevExpress.XtraGauges.Win.Gauges.Linear;
using DevExpress.XtraGauges.Win.Gauges.Circular;
using DevExpress.XtraGauges.Win.Gauges.State;

using DevExpress.XtraNavBar.ViewInfo;

using DevExpress.Data.Filtering;
using System.Management;
using DevExpress.XtraReports.UI;

using System.Drawing.Printing;

namespace Quatetro
{
    public partial class frmSalespot : DevExpress.XtraEditors.XtraForm
    {
        public void InsertSales(string Mode, bool isPrint)
        {
            // Nothing is saved unless both the paid and balance boxes hold text and the grid has
            // at least one row. Otherwise only the "Please Key-in Correct Info" message is shown.
            if (txtPaid.Text != "" && txtBalance.Text != "" && gvSales.RowCount > 0)
            {
                // The transaction is declared outside the try block so the catch handler can roll
                // it back. It stays null if the failure happens before BeginTransaction.
                SqlTransaction tran = null;
                try
                {
                    // The reference number stays "-" unless the payment is "Cash+". In that case
                    // it takes the credit-note number typed in txtCNNo.
                    string RefNo = "-";

                    string qrySales = "spInsertSalesItem";
                    string qrySalesH = "spInsertSalesItemHamper";

                    string mPay = cmbPayment.SelectedItem.ToString();

                    // When VersionNo equals "24.08", the item and hamper inserts switch to the
                    // stored procedures ending in "New". The header and payment procedures are the
                    // same for every version.
                    if (VersionNo == "24.08")
                    {
                        qrySales = "spInsertSalesItemNew";
                        qrySalesH = "spInsertSalesItemHamperNew";
                    }

                    decimal pAmt;

                    // For "Cash+", the paid amount is the typed cash plus the txtReturn amount.
                    // For example, 60 typed and 40 in txtReturn gives pAmt 100. Every other mode
                    // starts from the typed amount alone.
                    if (mPay != "Cash+")
                    {
                        pAmt = Convert.ToDecimal(txtPaid.Text);
                    }
                    else
                    {
                        pAmt = Convert.ToDecimal(txtPaid.Text) + Convert.ToDecimal(txtReturn.Text);

                        RefNo = txtCNNo.Text;
                    }

                    decimal Balance = Convert.ToDecimal(txtBalance.Text);
                    // The bill total is the stored string total plus the rounding adjustment. For
                    // example, "99.98" plus 0.02 gives 100.00. This is the figure sent as @Debit
                    // and shown as Total in the message.
                    decimal TotalAmount = Convert.ToDecimal(_TOTAL) + (_RND);
                    bool withTransaction = false, multiTransation = false;
                    
                    // Any mode other than Cash, Cash+, Multi Pay or Credit counts as paid in full.
                    // pAmt becomes the total and the balance is forced to zero, both in the
                    // variable and on screen, so the total check below always passes for these
                    // modes.
                    if (mPay != "Cash" && mPay != "Cash+" && mPay != "Multi Pay" && mPay != "Credit")
                    {
                        pAmt = TotalAmount;
                        txtBalance.Text = "0.00";
                        Balance = 0;
                    }

                    // A credit sale is posted as an account transaction only for a known member
                    // with a negative balance. A partial payment on top makes it a
                    // multi-transaction. For example, total 100, paid 40, balance -60 and a member
                    // set gives withTransaction and multiTransation true, debit 100 and credit 40.
                    // With nothing paid, credit stays 0 and only withTransaction is set.
                    decimal debitAmt = TotalAmount, creditAmt = 0;
                    if (mPay == "Credit" && Balance < 0.00M && _MEMBERID != "-")
                    {
                        withTransaction = true;

                        if (pAmt > 0)
                        {
                            multiTransation = true;
                            creditAmt = pAmt;
                        }
                    }

                    // The connection is opened before the total check, so the finally block closes
                    // it whether the sale is saved or refused.
                    dr.Open();
                    // A non-credit sale must be covered: total 100 with 80 paid in cash is refused
                    // with "Check Total". A credit sale passes only when the account-transaction
                    // conditions above held. Otherwise it is refused even with a negative balance,
                    // for example when no member is selected.
                    if ((mPay != "Credit" && TotalAmount <= pAmt) || (withTransaction))
                    {
                        decimal foc, qty, mrp, up, cgst, sgst, disc, cp, cpX, cpFOC;
                        foc = qty = mrp = up = cgst = sgst = disc = cp = cpX = cpFOC = 0.00M;
                        string DocID, ProductName, BatchName, Salesperson;
                        DocID = ProductName = BatchName = Salesperson = string.Empty;

                        string SalespersonID = "-";
                        // The salesperson code is taken as the last _LENGTHMEMBERID characters of
                        // the trimmed combo text. For example, "SALES REP M0001" with a length of
                        // 5 gives "M0001". The code stays "-" when nothing is selected.
                        if (cmbSalesperson.SelectedIndex != -1)
                            SalespersonID = cmbSalesperson.SelectedItem.ToString().Trim().Substring(cmbSalesperson.SelectedItem.ToString().Trim().Length - _LENGTHMEMBERID);


                        SqlCommand cmd = new SqlCommand("spInsertSales", dr.connection);
                        // The header, payments, items and hamper rows all share this transaction.
                        // If any insert fails, the catch block rolls back every row written so
                        // far.
                        tran = dr.connection.BeginTransaction();
                        cmd.Transaction = tran;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.Add("@CustomerID", SqlDbType.VarChar).Value = _MEMBERID;
                        cmd.Parameters.Add("@Customer", SqlDbType.NVarChar).Value = txtCustomerName.Text;
                        cmd.Parameters.Add("@SalespersonID", SqlDbType.VarChar).Value = SalespersonID;
                        cmd.Parameters.Add("@DoctorID", SqlDbType.VarChar).Value = "-";
                        cmd.Parameters.Add("@RefID", SqlDbType.VarChar).Value = RefNo;
                        cmd.Parameters.Add("@Payment", SqlDbType.VarChar).Value = mPay;
                        cmd.Parameters.Add("@Cheque", SqlDbType.VarChar).Value = string.Empty;
                        cmd.Parameters.Add("@Paid", SqlDbType.Decimal).Value = pAmt;
                        cmd.Parameters.Add("@Rnd", SqlDbType.Decimal).Value = _RND;
                        cmd.Parameters.Add("@Remark", SqlDbType.NVarChar).Value = string.Empty;
                        cmd.Parameters.Add("@Printed", SqlDbType.Bit).Value = isPrint;
                        cmd.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
                        
                        // The order number goes on the header only when _ORDERTYPE is 0. Every
                        // item row below still receives _ORDERID whatever the order type.
                        if (_ORDERTYPE == 0)
                            cmd.Parameters.Add("@OrderNo", SqlDbType.VarChar).Value = _ORDERID;
                        else
                            cmd.Parameters.Add("@OrderNo", SqlDbType.VarChar).Value = "-";

                        cmd.Parameters.Add("@AC", SqlDbType.VarChar).Value = "";
                        cmd.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser;

                        cmd.Parameters.Add("@Transaction", SqlDbType.Bit).Value = withTransaction;
                        cmd.Parameters.Add("@MultiTransaction", SqlDbType.Bit).Value = multiTransation;
                        cmd.Parameters.Add("@Mode", SqlDbType.Char).Value = Mode;
                        cmd.Parameters.Add("@Reason", SqlDbType.VarChar).Value = "";

                        cmd.Parameters.Add("@Debit", SqlDbType.Decimal).Value = debitAmt;
                        cmd.Parameters.Add("@Credit", SqlDbType.Decimal).Value = creditAmt;
                        cmd.Parameters.Add("@AC1", SqlDbType.VarChar).Value = "";

                        // A due date is stored only for credit sales with a usable term. The term
                        // is truncated to whole days: "30" gives today plus 30 days and "7.9"
                        // gives 7 days. "0" is not excluded, so it gives status "1" with today as
                        // the due date. An empty term, "." or "0." stores status "0" with a null
                        // date.
                        if (cmbPayment.SelectedItem.ToString() == "Credit")
                        {
                            if (txtTermDay.Text != string.Empty
                                && txtTermDay.Text != "."
                                && txtTermDay.Text != "0.")
                            {
                                cmd.Parameters.Add("@DueDateStatus", SqlDbType.Char).Value = "1";
                                cmd.Parameters.Add("@DueDate", SqlDbType.DateTime).Value = (DateTime.Now.AddDays((int)Convert.ToDecimal(txtTermDay.Text)));
                            }
                            else
                            {
                                cmd.Parameters.Add("@DueDateStatus", SqlDbType.Char).Value = "0";
                                cmd.Parameters.Add("@DueDate", SqlDbType.DateTime).Value = DBNull.Value;
                            }
                        }
                        else
                        {
                            cmd.Parameters.Add("@DueDateStatus", SqlDbType.Char).Value = "0";
                            cmd.Parameters.Add("@DueDate", SqlDbType.DateTime).Value = DBNull.Value;
                        }

                        // The three output parameters are sized at 20 characters and filled by
                        // spInsertSales. They return the invoice number, a second receipt
                        // reference and a transaction number.
                        cmd.Parameters.Add("@id", SqlDbType.VarChar, 20).Direction = ParameterDirection.Output;
                        cmd.Parameters.Add("@idx", SqlDbType.VarChar, 20).Direction = ParameterDirection.Output;
                        cmd.Parameters.Add("@TransNo", SqlDbType.VarChar, 20).Direction = ParameterDirection.Output;
                        cmd.ExecuteNonQuery();

                        // InvoiceNumber must be read here, before any payment or item insert.
                        // Every later command uses it as @RecNo to tie its rows to this header.
                        InvoiceNumber = cmd.Parameters["@id"].Value.ToString();
                        _INVOICEX = cmd.Parameters["@idx"].Value.ToString();

                        // Mode "1" replaces the returned receipt reference with "-". That value is
                        // what each item row receives as @RefNo.
                        if (Mode == "1")
                            _INVOICEX = "-";

                        // The transaction number is kept only for a credit sale with a partial
                        // payment. It is shown with "# " in the outcome message.
                        if (multiTransation)
                            _TRANSNO = cmd.Parameters["@TransNo"].Value.ToString();

                        // For Multi Pay, each entry in frmPaymentSales.listMultiPay becomes one
                        // spInsertPayment row for this invoice, all flagged as multi-pay. An empty
                        // list writes no payment rows and the sale still commits.
                        if (cmbPayment.SelectedItem.ToString() == "Multi Pay")
                        {
                            string pmode, pcheque;
                            pmode = pcheque = string.Empty;
                            decimal pamt = 0;

                            var PayModes = frmPaymentSales.listMultiPay.Select(c => c).ToList();
                            for (int i = 0; i < PayModes.Count(); i++)
                            {
                                pmode = PayModes[i].Mode;
                                pcheque = PayModes[i].Cheque;
                                pamt = PayModes[i].Amt;

                                SqlCommand cmdMP = dr.connection.CreateCommand();
                                cmdMP.CommandText = "EXEC spInsertPayment @RecNo, @Payment, @Cheque, @Amt,@isMultiPay";
                                cmdMP.Transaction = tran;
                                cmdMP.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = InvoiceNumber;
                                cmdMP.Parameters.Add("@Payment", SqlDbType.VarChar).Value = pmode;
                                cmdMP.Parameters.Add("@Cheque", SqlDbType.VarChar).Value = pcheque;
                                cmdMP.Parameters.Add("@Amt", SqlDbType.Decimal).Value = pamt;
                                cmdMP.Parameters.Add("@isMultiPay", SqlDbType.Bit).Value = true;
                                cmdMP.ExecuteNonQuery();
                            }
                        }

                        //Sales Detail
                        for (int i = 0; i < gvSales.RowCount; i++)
                        {
                            // Each grid row is read by column name; a missing column or null PLU
                            // throws and rolls back the sale. ProductName is filled from the
                            // BatchID column and falls back to "-" when that cell is empty. It is
                            // then sent as @BatchNo.
                            DocID = gvSales.GetRowCellValue(i, gvSales.Columns["PLU"]).ToString();
                            ProductName = gvSales.GetRowCellValue(i, gvSales.Columns["BatchID"]).ToString();
                            if (string.IsNullOrEmpty(ProductName))
                                ProductName = "-";
                            qty = Convert.ToDecimal(gvSales.GetRowCellValue(i, gvSales.Columns["Qty"]));
                            mrp = Convert.ToDecimal(gvSales.GetRowCellValue(i, gvSales.Columns["MRP"]));
                            up = Convert.ToDecimal(gvSales.GetRowCellValue(i, gvSales.Columns["Price"]));
                            cgst = Convert.ToDecimal(gvSales.GetRowCellValue(i, gvSales.Columns["GST1"]));
                            sgst = Convert.ToDecimal(gvSales.GetRowCellValue(i, gvSales.Columns["GST2"]));
                            disc = Convert.ToDecimal(gvSales.GetRowCellValue(i, gvSales.Columns["Disc"]));
                            cp = Convert.ToDecimal(gvSales.GetRowCellValue(i, gvSales.Columns["CostPrice"]));
                            cpX = Convert.ToDecimal(gvSales.GetRowCellValue(i, gvSales.Columns["CostPriceX"]));
                            cpFOC = Convert.ToDecimal(gvSales.GetRowCellValue(i, gvSales.Columns["CostPriceFOC"]));


                            // When _SALESPERSONONSALE is "1", each line uses its own ServedBy
                            // value. Otherwise every line gets the header salesperson code, cut
                            // from the combo text the same way as above, or "-".
                            if (_SALESPERSONONSALE == "1")
                                Salesperson = gvSales.GetRowCellValue(i, gvSales.Columns["ServedBy"]).ToString();
                            else
                            {
                                if (cmbSalesperson.SelectedIndex != -1)
                                    Salesperson = cmbSalesperson.SelectedItem.ToString().Trim().Substring(cmbSalesperson.SelectedItem.ToString().Trim().Length - _LENGTHMEMBERID);
                                else
                                    Salesperson = "-";
                            }

                            SqlCommand cmdx = new SqlCommand(qrySales, dr.connection);
                            cmdx.CommandType = CommandType.StoredProcedure;
                            cmdx.Transaction = tran;
                            cmdx.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = InvoiceNumber;
                            cmdx.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = DocID;
                            cmdx.Parameters.Add("@BatchNo", SqlDbType.VarChar).Value = ProductName;
                            cmdx.Parameters.Add("@ItemQty", SqlDbType.Decimal).Value = qty;
                            cmdx.Parameters.Add("@MRP", SqlDbType.Decimal).Value = mrp;
                            cmdx.Parameters.Add("@CostPrice", SqlDbType.Decimal).Value = cp;
                            cmdx.Parameters.Add("@CostPriceX", SqlDbType.Decimal).Value = cpX;
                            cmdx.Parameters.Add("@UnitPrice", SqlDbType.Decimal).Value = up;
                            cmdx.Parameters.Add("@CGST", SqlDbType.Decimal).Value = cgst;
                            cmdx.Parameters.Add("@SGST", SqlDbType.Decimal).Value = sgst;
                            // The @IGST parameter carries the CostPriceFOC column value read
                            // above.
                            cmdx.Parameters.Add("@IGST", SqlDbType.Decimal).Value = cpFOC;
                            cmdx.Parameters.Add("@Discount", SqlDbType.Decimal).Value = disc;
                            cmdx.Parameters.Add("@SalespersonID", SqlDbType.VarChar).Value = Salesperson;
                            cmdx.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser;
                            cmdx.Parameters.Add("@RefNo", SqlDbType.VarChar).Value = _INVOICEX;
                            cmdx.Parameters.Add("@OrderNo", SqlDbType.VarChar).Value = _ORDERID;
                            cmdx.Parameters.Add("@isHamper", SqlDbType.Bit).Direction = ParameterDirection.Output;
                            // The item procedure reports through the @isHamper output whether the
                            // product is a hamper. That flag decides whether component rows
                            // follow.
                            cmdx.ExecuteNonQuery();

                            //INSERT HAMPER
                            bool isHamper = Convert.ToBoolean(cmdx.Parameters["@isHamper"].Value);
                            if (isHamper)
                            {
                                // spSelectHamperProducts runs inside the same transaction. It must
                                // return two result sets: component rows (quantity in column 0,
                                // product ID in column 1) and a hamper quantity in the first cell
                                // of the second table.
                                SqlDataAdapter daHamper = new SqlDataAdapter("spSelectHamperProducts", dr.connection);
                                daHamper.SelectCommand.CommandType = CommandType.StoredProcedure;
                                daHamper.SelectCommand.Transaction = tran;
                                daHamper.SelectCommand.Parameters.Add("@HamperID", SqlDbType.VarChar).Value = DocID;
                                DataSet dsHamper = new DataSet();
                                daHamper.Fill(dsHamper, "spSelectHamperProducts");

                                // Components are written only when both result sets have rows. If
                                // either is empty, the hamper line is saved without component
                                // rows.
                                if (dsHamper.Tables[0].Rows.Count > 0 && dsHamper.Tables[1].Rows.Count > 0) {

                                    decimal HamperQty = Convert.ToDecimal(dsHamper.Tables[1].Rows[0][0]);

                                    for (int x = 0; x < dsHamper.Tables[0].Rows.Count; x ++) {

                                        string ProductID = dsHamper.Tables[0].Rows[x][1].ToString();
                                        // Component quantity is the hamper quantity times the
                                        // quantity sold times the component's quantity. For
                                        // example, 1 × 3 sold × 2 per hamper gives 6.
                                        decimal ProductQty = HamperQty * qty * Convert.ToDecimal(dsHamper.Tables[0].Rows[x][0]);


                                        SqlCommand cmdxHamper = new SqlCommand(qrySalesH, dr.connection);
                                        cmdxHamper.CommandType = CommandType.StoredProcedure;
                                        cmdxHamper.Transaction = tran;
                                        cmdxHamper.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = ProductID;
                                        cmdxHamper.Parameters.Add("@ItemQty", SqlDbType.Decimal).Value = ProductQty;
                                        cmdxHamper.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser;
                                        cmdxHamper.ExecuteNonQuery();

                                    }

                                }

                            }
                        }

                        // The commit comes before any printing or screen changes. A printer or
                        // drawer error after this point is still caught, but the sale stays saved.
                        tran.Commit();

                        //print
                        if (isPrint)
                        {
                            // Paper size "0" uses the standard receipt routines and "1" the 58
                            // routines. Within each, printer model "1" uses the Bixolon routine
                            // with the invoice number and "0" the generic one. Any other size or
                            // model prints nothing.
                            if (_PAPERSIZE == "0")
                            {
                                if (PRINTERMODEL == "1")
                                    Bixolon(InvoiceNumber);
                                else if (PRINTERMODEL == "0")
                                {
                                    print();
                                }
                            }
                            else if (_PAPERSIZE == "1")
                            {
                                if (PRINTERMODEL == "1")
                                    Bixolon58(InvoiceNumber);
                                else if (PRINTERMODEL == "0")
                                {
                                    print58();
                                }
                            }

                        }
                        else
                        {
                            // With no receipt, the drawer opens only when DRAWEROPEN is set and
                            // the payment is Cash, Multi Pay or Cash+. Card-type and Credit sales
                            // leave it shut.
                            if (DRAWEROPEN)
                            {
                                if (!isPrint && (cmbPayment.SelectedItem.ToString() == "Cash" || cmbPayment.SelectedItem.ToString() == "Multi Pay" || cmbPayment.SelectedItem.ToString() == "Cash+"))
                                {
                                    if (PRINTERMODEL == "1")
                                        BixolonDrawer();
                                    else if (PRINTERMODEL == "0")
                                    {
                                        OpenDrawer();
                                    }
                                }
                            }
                        }

                        //msg end of transaction
                        string TransNoX = string.Empty, ReceiptNo = _INVOICEX;
                        // The transaction line of the message is empty unless a credit sale
                        // carried a partial payment.
                        if (multiTransation)
                            TransNoX = "# " + _TRANSNO;

                        if (Mode == "1")
                            ReceiptNo = "";

                        // The format groups thousands and keeps two decimals. For example, 1234.5
                        // becomes "1,234.50" after the currency prefix.
                        string OurPaid = CURRENCY + string.Format("{0:##,#0.00}", pAmt);

                        // The outcome panel is filled before the temporary sales rows are deleted
                        // and before the paid/due display is updated. The balance shown is the
                        // on-screen text, already "0.00" for card-type payments.
                        Messaging(TransNoX, true, "Bill # " + ReceiptNo, "Total " + CURRENCY + string.Format("{0:##,#0.00}", TotalAmount), "Paid " + OurPaid, CURRENCY + txtBalance.Text);
                        DeleteSalesTemp();
                        DisplayPaidDue(OurPaid, CURRENCY + txtBalance.Text);

                        // Multi-select is switched on only long enough to select and delete every
                        // grid row at once. It is then restored to single selection, and the total
                        // summary is recalculated on the empty grid.
                        gvSales.OptionsSelection.MultiSelect = true;
                        gvSales.SelectAll();
                        gvSales.DeleteSelectedRows();
                        gvSales.OptionsSelection.MultiSelect = false;
                        gvSales.PostEditor();

                        gvSales.UpdateTotalSummary();

                        //Clear Sales
                        txtDiscount.Text = txtCustID.Text = txtPaid.Text = txtTermDay.Text = txtCustomerName.Text = "";
                        // The labels, rounding, total and member/order IDs go back to their
                        // empty-sale values. This stops the next sale from reusing this customer,
                        // order or rounding.
                        lblGST.Text = "0.00";
                        lblDue.Text = "Due: " + CURRENCY + " 0.00";
                        lblDue.Visible = false;

                        _RND = 0.00M;
                        _TOTAL = "0.00";
                        _MEMBERID = _ORDERID = "-";

                        tileTotalItem.Elements[1].Text = CURRENCY + " 0.00";

                        // The tax label is reset in the country's own format: CGST/SGST for
                        // "INDIA", SST for "MALAYSIA". For unregistered shops or other countries
                        // it keeps the plain "0.00" set above.
                        if (isGSTREGISTERED)
                        {
                            if (COUNTRY == "INDIA")
                                lblGST.Text = "CGST (" + CURRENCY + ") :0.00 SGST (" + CURRENCY + ") :0.00";
                            else if (COUNTRY == "MALAYSIA")
                                lblGST.Text = "SST (" + CURRENCY + ") :0.00";
                        }

                        tileTotal.Update();

                        // The customer-facing second screen gets the zeroed total and is cleared
                        // only when dual-screen mode is on.
                        if (isDUALSCREEN)
                        {
                            dScreen.TotalValue(tileTotalItem.Elements[1].Text);
                            dScreen.ClearSales();
                        }

                        // The payment combo goes back to its first entry and the payment panel is
                        // hidden. Focus returns to the item code box, ready for the next scan.
                        cmbSalesperson.SelectedIndex = -1;
                        cmbPayment.SelectedIndex = 0;

                        PanelPayment.Visible = false;

                        txtItemCode.Focus();

                        // tik is set to 25 before timer1 starts. timer1 is started again at the
                        // end of the method on every path, including refused and failed sales.
                        tik = 25;
                        timer1.Start();

                    }
                    else
                    {
                        // Refused totals use dr's own messaging routine with the form's labels and
                        // panel, not the Messaging method below.
                        dr.Messaging("Check Total", false, lblMessage, lblDone, panelDone);
                    }
                }
                catch (System.Exception ex)
                {
                    // A failure before the commit rolls back the header, payments and items.
                    if (tran != null && tran.Connection != null)
                    {
                        // Any error from the rollback itself is swallowed, so the user still sees
                        // the original error message.
                        try { tran.Rollback(); }
                        catch (System.Exception) { }
                    }
                    DevExpress.XtraEditors.XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    // The shared connection is closed on success, refusal and failure alike, so
                    // the next dr.Open() starts from a closed state.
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
        /// Shows the outcome panel in place of the totals, buttons and logo. result true fills in
        /// the bill details on a green panel. result false shows "Failed ! " on a red panel and
        /// leaves the earlier bill labels as they were.
        /// </summary>
        public void Messaging(string info, bool result, string mInvNo, string mTotal, string mPaid, string mDue)
        {
            lblMessage.Text = info;

            itemEmptySpace.Visibility = itemTotal.Visibility = itemButtons.Visibility = itemLogo.Visibility = LayoutVisibility.Never;
            itemMessage.Visibility = LayoutVisibility.Always;
            
            if (!lblSec.Visible)
                lblSec.Visible = true;

            if (result)
            {
                lblDone.Text = "Done ! ";

                lblDue2.Text = mDue;
                lblInvNo.Text = mInvNo;
                lblPay.Text = mPaid;
                lblTotal.Text = mTotal;

                // The bill, paid and total labels are shifted right by the due label's width plus
                // 134 pixels, keeping them level as the due amount grows. For example, a 100-pixel
                // due label puts them at x = 234.
                lblInvNo.Location = new System.Drawing.Point(134 + lblDue2.Size.Width, lblInvNo.Location.Y);
                lblPay.Location = new System.Drawing.Point(134 + lblDue2.Size.Width, lblPay.Location.Y);
                lblTotal.Location = new System.Drawing.Point(134 + lblDue2.Size.Width, lblTotal.Location.Y);

                panelDone.Appearance.BackColor = System.Drawing.Color.DarkGreen;
                panelDone.Appearance.BackColor2 = System.Drawing.Color.LimeGreen;
            }
            else if (!result)
            {
                lblDone.Text = "Failed ! ";
                panelDone.Appearance.BackColor = System.Drawing.Color.Red;
                panelDone.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 192, 192);
            }

        }

        /// <summary>
        /// Looks up the customer ID typed in txtCustID through spSrcCustomer. On a match, it sets
        /// _MEMBERID and the read-only name and shows the due amount. On no match, it resets to
        /// walk-in with _MEMBERID "-" and shows an error. An empty ID box only clears the name.
        /// </summary>
        public void FindCustomer()
        {
            if (txtCustID.Text != string.Empty)
            {
                try
                {
                    dr.Open();
                    SqlDataAdapter da = new SqlDataAdapter("spSrcCustomer", dr.connection);
                    da.SelectCommand.CommandType = CommandType.StoredProcedure;
                    da.SelectCommand.Parameters.Add("@CustID", SqlDbType.VarChar).Value = txtCustID.Text;
                    DataSet ds = new DataSet();
                    da.Fill(ds, "spSrcCustomer");

                    // A match needs at least one row with a non-null first column. Column 0 is the
                    // member ID, column 2 the name and column 4 the due amount.
                    if (ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0][0] != DBNull.Value)
                    {
                        // The ID box is emptied on success, so the member is then held only in
                        // _MEMBERID and the name box.
                        txtCustID.Text = string.Empty;
                        txtCustomerName.ReadOnly = true;
                        _MEMBERID = ds.Tables[0].Rows[0][0].ToString();
                        txtCustomerName.Text = ds.Tables[0].Rows[0][2].ToString();

                        lblDue.Visible = true;
                        // The due format puts "- " before negatives and shows zero as "0.00". For
                        // example, -250 shows "- 250.00" and 1500 shows "1,500.00".
                        lblDue.Text = "Due: " + CURRENCY + " " + string.Format("{0:#,##0.00;- #,##0.00;0.00}", ds.Tables[0].Rows[0][4]);
                    }
                    else
                    {
                        _MEMBERID = "-";

                        txtCustomerName.Text = "";
                        // The chained assignment sets both lblDue.Visible and
                        // txtCustomerName.ReadOnly to false. This lets a walk-in name be typed
                        // freely.
                        txtCustomerName.ReadOnly = lblDue.Visible = false;
                        lblDue.Text = "Due: " + CURRENCY + " 0.00";
                        DevExpress.XtraEditors.XtraMessageBox.Show("No Record Found", msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    tileTotal.Focus();


                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    if (dr.connection != null)
                    {
                        // The finally block disposes the connection after the lookup, whether it
                        // succeeded or threw.
                        dr.connection.Dispose();
                    }
                }
            }
            else
            {
                txtCustID.Text = string.Empty;
                txtCustomerName.Text = "";
            }
        }

        /// <summary>
        /// Loads the member already held in _MEMBERID when isMember is true, then opens the order
        /// list and restores the order's salesperson. Unlike FindCustomer, this method has no
        /// try/catch, so lookup errors reach the caller.
        /// </summary>
        public void OrderWithID(bool isMember)
        {

            if (isMember)
            {
                // The lookup uses the current _MEMBERID instead of the ID box. A failed match
                // resets the form to walk-in with _MEMBERID "-".
                SqlDataAdapter da = new SqlDataAdapter("spSrcCustomer", dr.connection);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;
                da.SelectCommand.Parameters.Add("@CustID", SqlDbType.VarChar).Value = _MEMBERID;
                DataSet ds = new DataSet();
                da.Fill(ds, "spSrcCustomer");

                if (ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0][0] != DBNull.Value)
                {
                    txtCustID.Text = string.Empty;
                    txtCustomerName.ReadOnly = true;
                    _MEMBERID = ds.Tables[0].Rows[0][0].ToString();
                    txtCustomerName.Text = ds.Tables[0].Rows[0][2].ToString();

                    lblDue.Visible = true;
                    lblDue.Text = "Due: " + CURRENCY + " " + string.Format("{0:#,##0.00;- #,##0.00;0.00}", ds.Tables[0].Rows[0][4]);
                }
                else
                {
                    _MEMBERID = "-";

                    txtCustomerName.Text = "";
                    txtCustomerName.ReadOnly = lblDue.Visible = false;
                    lblDue.Text = "Due: " + CURRENCY + " 0.00";
                    DevExpress.XtraEditors.XtraMessageBox.Show("No Record Found", msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            
            }

            // GoOrderList runs whether or not the member lookup found a record.
            GoOrderList();

            // The salesperson combo is set by its full display text, and only when the order
            // carries a salesperson name other than "-".
            if (_SALESPERSONNAME != "-")
                cmbSalesperson.SelectedItem = _SALESPERSONNAME;

            tileTotal.Focus();
            
        }
    }
}
