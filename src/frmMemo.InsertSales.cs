/*
 * Saves a memo for the items in gvSalesItem, resets the form afterwards, and loads the settings
 * that saving, printing and display read. InsertSales checks the paid amount and payment type. It
 * then writes, inside one SQL transaction, the header through spInsertSalesMemo, any multi-pay
 * splits, one detail row per grid row and, for hamper items, negative-quantity rows for each child
 * product, before it commits and optionally prints. print drives a PrintDocument whose page
 * handler pdoc_PrintPageReceipt draws the output. Setup fills CURRENCY, PRINTERMODEL, _PAPERSIZE,
 * _PRINTCOPY and VersionNo from the setup, counter and company procedures, so it must run before a
 * save or print relies on them. ClearAll resets fields after a payment form closes and reports its
 * Result.
 */
using System;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraCharts;
using System.Drawing.Printing;
using System.Data.SqlClient;

namespace Quatetro
{
    public partial class frmMemo : XtraForm
    {
        #region Print


        /// <summary>
        /// Prints straight to the printer held in the document's settings, without showing the
        /// dialog. Each page is drawn by pdoc_PrintPageReceipt, and the copy count comes from
        /// Setup.
        /// </summary>
        public void print()
        {
            PrintDialog printdlg = new PrintDialog();
            // pdoc is replaced on every call, so the PrintPage handler attached below goes onto a
            // fresh document and earlier subscriptions do not pile up on a reused one.
            pdoc = new PrintDocument();

            System.Drawing.Printing.PaperSize psize = new System.Drawing.Printing.PaperSize();

            printdlg.Document = pdoc;

            // A new PaperSize is assigned and then only its width is set. PaperSize measures in
            // hundredths of an inch, so 700 is a page 7 inches wide, and the height keeps the new
            // object's default.
            pdoc.DefaultPageSettings.PaperSize = psize;

            pdoc.DefaultPageSettings.PaperSize.Width = 700;

            // _PRINTCOPY is read by Setup from counter column 43 through Convert.ToInt16, so a
            // copy count above 32767 would already have failed there.
            pdoc.PrinterSettings.Copies = _PRINTCOPY;

            pdoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pdoc_PrintPageReceipt);

            // Assigning Document makes the dialog use the document's PrinterSettings, so this
            // checks the printer those settings name. When it is not valid, nothing is printed and
            // only the message appears.
            if (printdlg.PrinterSettings.IsValid)
            {
                pdoc.Print();
            }
            else
            {
                MessageBox.Show("Printer is invalid.");
            }
        }
        #endregion


        public void InsertSales(string Mode, bool isPrint)
        {

            if (txtPaid.Text != "" && gvSalesItem.RowCount > 0)
            {
                // tran is declared outside the try block so that the catch can roll back whatever
                // the header, payment and detail commands have already written.
                SqlTransaction tran = null;
                try
                {
                    string spinsertSales = "spInsertSalesItemMemo";
                    string spinsertSales1 = "spInsertSalesItemHamper";

                    // VersionNo comes from company column 22 in Setup. Only the exact string
                    // "24.08" switches the detail and hamper procedures to their New variants; any
                    // other value keeps the default names.
                    if (VersionNo == "24.08")
                    {
                        spinsertSales = "spInsertSalesItemMemoNew";
                        spinsertSales1 = "spInsertSalesItemHamperNew";
                    }
                        
                    // Non-numeric paid text makes Convert.ToDecimal throw here, before any
                    // transaction exists. The catch then only shows the error, and the finally
                    // still closes dr.connection.
                    decimal Paid = Convert.ToDecimal(txtPaid.Text);

                    decimal cashreturn = 0.00m;

                    // The amount to cover is the grid total string plus the rounding adjustment,
                    // for example _TOTAL "99.97" and _RND 0.03 give a Total of 100.00.
                    decimal Total = Convert.ToDecimal(_TOTAL) + _RND;
                    
                    bool Transaction = false;
                    bool MultiTransaction = false;


                    string Payment = cmbPayment.SelectedItem.ToString();
                    string address1 = "-";

                    if (txtAddress1.Text != string.Empty)
                        address1 = txtAddress1.Text;

                    decimal debit = 0;
                    decimal credit = 0;

                    decimal balance = Total;

                    // A Credit payment counts as a transaction only when a member is set
                    // (_MEMBERID is not the "-" placeholder the form resets to) and Paid is not
                    // zero. A positive Paid goes to credit and a negative one to debit as its
                    // absolute value, so Paid -50 gives debit 50 and credit 0.
                    if (Payment == "Credit" && Paid != 0.00m && _MEMBERID != "-")
                    {
                        Transaction = true;
                        if (Paid > 0.00m)
                        {
                            credit = Paid;
                        }
                        else
                        {
                            debit = Paid * -1;
                        }
                    }





                    // The open happens before the acceptance check, so the finally closes
                    // dr.connection on the refused branch too, not only after a save.
                    dr.Open();

                    // A save is accepted when a non-Credit payment covers Total, or when the
                    // Credit rule above set Transaction. With Total 100.00, Paid 100 passes and
                    // Paid 99.99 is refused. A Credit payment with no member or with zero paid
                    // always falls through to "Check Total".
                    if (((Payment != "Credit") && (Total <= Paid)) || Transaction == true)
                    {

                        decimal salesNo = 0;
                        decimal productprice = 0;
                        decimal productQty = 0;
                        decimal productMRP = 0;
                        decimal productCGST = 0;
                        decimal productSGST = 0;
                        decimal productDisc = 0;
                        decimal productcostPrice = 0;
                        decimal productcostPriceX = 0;
                        
                        string productId = string.Empty;
                        string BatchNo = string.Empty;
                        string ReturnLevel = string.Empty;
                        string TransNo = string.Empty;

                        string Cheque = string.Empty;
                        string Mode_ = string.Empty;

                        // Main sales information
                        tran = dr.connection.BeginTransaction();
                        // The header command joins the transaction begun above. Every later
                        // command and adapter select on dr.connection must also carry tran,
                        // because SqlClient refuses to run a command without it while a local
                        // transaction is pending on the connection.
                        SqlCommand CmdInsertSales = new SqlCommand("spInsertSalesMemo", dr.connection, tran);
                        CmdInsertSales.CommandType = CommandType.StoredProcedure;

                        CmdInsertSales.Parameters.Add("@InvoiceNo", SqlDbType.VarChar).Value = _INVOICE;
                        CmdInsertSales.Parameters.Add("@CustomerID", SqlDbType.VarChar).Value = _MEMBERID;
                        CmdInsertSales.Parameters.Add("@CustomerName", SqlDbType.NVarChar).Value = txtName.Text;
                        CmdInsertSales.Parameters.Add("@AttenderName", SqlDbType.NVarChar).Value = txtReceiver.Text;
                        CmdInsertSales.Parameters.Add("@RegNo", SqlDbType.VarChar).Value = txtRegNo.Text;
                        CmdInsertSales.Parameters.Add("@GSTNo", SqlDbType.VarChar).Value = txtGSTNo.Text;
                        CmdInsertSales.Parameters.Add("@Address1", SqlDbType.NVarChar).Value = address1;
                        CmdInsertSales.Parameters.Add("@Address2", SqlDbType.NVarChar).Value = txtAddress2.Text;
                        CmdInsertSales.Parameters.Add("@PH", SqlDbType.VarChar).Value = txtPH.Text;
                        CmdInsertSales.Parameters.Add("@SalespersonID", SqlDbType.VarChar).Value = _SALESPERSONID;
                        CmdInsertSales.Parameters.Add("@DoctorID", SqlDbType.VarChar).Value = "-";
                        CmdInsertSales.Parameters.Add("@RefID", SqlDbType.VarChar).Value = "-";
                        CmdInsertSales.Parameters.Add("@Payment", SqlDbType.VarChar).Value = Payment;
                        CmdInsertSales.Parameters.Add("@Cheque", SqlDbType.VarChar).Value = txtCheque.Text;
                        CmdInsertSales.Parameters.Add("@Reason", SqlDbType.NVarChar).Value = cmbReason.Text;
                        // @Paid parses txtPaid again rather than reusing Paid. The text has not
                        // changed since, so both hold the same value.
                        CmdInsertSales.Parameters.Add("@Paid", SqlDbType.Decimal).Value = Convert.ToDecimal(txtPaid.Text);
                        CmdInsertSales.Parameters.Add("@Rnd", SqlDbType.Decimal).Value = _RND;
                        CmdInsertSales.Parameters.Add("@Printed", SqlDbType.Bit).Value = isPrint;
                        CmdInsertSales.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
                        CmdInsertSales.Parameters.Add("@AC", SqlDbType.VarChar).Value = "";
                        CmdInsertSales.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser;
                        CmdInsertSales.Parameters.Add("@Transaction", SqlDbType.Bit).Value = Transaction;
                        CmdInsertSales.Parameters.Add("@MultiTransaction", SqlDbType.Bit).Value = MultiTransaction;
                        CmdInsertSales.Parameters.Add("@Mode", SqlDbType.Char).Value = Mode;
                        CmdInsertSales.Parameters.Add("@Debit", SqlDbType.Decimal).Value = debit;
                        CmdInsertSales.Parameters.Add("@Credit", SqlDbType.Decimal).Value = credit;
                        CmdInsertSales.Parameters.Add("@AC1", SqlDbType.VarChar).Value = "";
                        // @Memo receives cmbCN's selected index as text, so it is "-1" when
                        // nothing is selected and "0", "1" and so on otherwise.
                        CmdInsertSales.Parameters.Add("@Memo", SqlDbType.Char).Value = cmbCN.SelectedIndex.ToString();
                        // The three output parameters are given a size of 20. A variable-length
                        // string parameter used for output needs a size, otherwise SqlClient
                        // rejects it when the command runs.
                        CmdInsertSales.Parameters.Add("@id", SqlDbType.VarChar, 20).Direction = ParameterDirection.Output;
                        CmdInsertSales.Parameters.Add("@idx", SqlDbType.VarChar, 20).Direction = ParameterDirection.Output;
                        CmdInsertSales.Parameters.Add("@TransNo", SqlDbType.VarChar, 20).Direction = ParameterDirection.Output;

                        CmdInsertSales.ExecuteNonQuery();

                        // _CNNo becomes @RecNo for every payment and detail row and is also passed
                        // to Bixolon. _CNNoX becomes @RefNo on the detail rows. Both are read only
                        // after ExecuteNonQuery, when output values are available.
                        _CNNo = CmdInsertSales.Parameters["@id"].Value.ToString();
                        _CNNoX = CmdInsertSales.Parameters["@idx"].Value.ToString();

                        // When Mode is "1", the reference from @idx is replaced by "-", so the
                        // detail rows below store "-" as their RefNo.
                        if (Mode == "1")
                            _CNNoX = "-";

                        if (MultiTransaction == true)
                            _TRANSNO = CmdInsertSales.Parameters["@TransNo"].Value.ToString();


                        //Multipay Region
                        if (cmbPayment.SelectedItem.ToString() == "Multi Pay")
                        {
                            Cheque = Mode_ = string.Empty;
                            decimal Amt = 0.00m;

                            // The entries of frmPaymentSales.listMultiPay are copied into a new
                            // list, and one spInsertPayment call runs per entry under the same
                            // _CNNo with @isMultiPay true. An empty list writes no payment rows
                            // but does not stop the save.
                            var listMultiPay = frmPaymentSales.listMultiPay.Select(c => c).ToList();

                            for (int i = 0; i < listMultiPay.Count(); i++)
                            {
                                Mode_ = listMultiPay[i].Mode;
                                Cheque = listMultiPay[i].Cheque;
                                Amt = listMultiPay[i].Amt;

                                SqlCommand CmdInsertPayment = dr.connection.CreateCommand();
                                CmdInsertPayment.Transaction = tran;
                                // This command is plain text that runs EXEC with named parameters
                                // rather than a StoredProcedure command, but it is still tied to
                                // tran so a later failure undoes these rows as well.
                                CmdInsertPayment.CommandText = "EXEC spInsertPayment @RecNo, @Payment, @Cheque, @Amt,@isMultiPay";
                                CmdInsertPayment.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = _CNNo;
                                CmdInsertPayment.Parameters.Add("@Payment", SqlDbType.VarChar).Value = Mode_;
                                CmdInsertPayment.Parameters.Add("@Cheque", SqlDbType.VarChar).Value = Cheque;
                                CmdInsertPayment.Parameters.Add("@Amt", SqlDbType.Decimal).Value = Amt;
                                CmdInsertPayment.Parameters.Add("@isMultiPay", SqlDbType.Bit).Value = true;
                                CmdInsertPayment.ExecuteNonQuery();
                            }
                        }



                        //Sales detail
                        #region Sales
                        int so = 0;
                        // Rows are addressed by handle 0 to RowCount-1, so one detail row is
                        // written for each row the view holds. A failure on any row rolls back the
                        // header and every earlier row.
                        for (int i = 0; i < gvSalesItem.RowCount; i++)
                        {
                            productId = gvSalesItem.GetRowCellValue(i, gvSalesItem.Columns["PLU"]).ToString();
                            // A DBNull cell turns into an empty string through ToString and is
                            // then stored as "-". A missing column would instead leave
                            // Columns["BatchID"] null.
                            BatchNo = gvSalesItem.GetRowCellValue(i, gvSalesItem.Columns["BatchID"]).ToString();
                            if (string.IsNullOrEmpty(BatchNo))
                                BatchNo = "-";
                            
                            // Convert.ToDecimal throws on a DBNull cell, so an empty quantity,
                            // price, tax, discount or cost cell aborts and rolls back the whole
                            // save.
                            productQty = Convert.ToDecimal(gvSalesItem.GetRowCellValue(i, gvSalesItem.Columns["RetQty"]));
                            productMRP = Convert.ToDecimal(gvSalesItem.GetRowCellValue(i, gvSalesItem.Columns["MRP"]));
                            productprice = Convert.ToDecimal(gvSalesItem.GetRowCellValue(i, gvSalesItem.Columns["Price"]));
                            productCGST = Convert.ToDecimal(gvSalesItem.GetRowCellValue(i, gvSalesItem.Columns["GST1"]));
                            productSGST = Convert.ToDecimal(gvSalesItem.GetRowCellValue(i, gvSalesItem.Columns["GST2"]));
                            productDisc = Convert.ToDecimal(gvSalesItem.GetRowCellValue(i, gvSalesItem.Columns["Disc"]));
                            productcostPrice = Convert.ToDecimal(gvSalesItem.GetRowCellValue(i, gvSalesItem.Columns["CostPrice"]));
                            productcostPriceX = Convert.ToDecimal(gvSalesItem.GetRowCellValue(i, gvSalesItem.Columns["CostPriceX"]));

                            // The return level text is mapped to a code: "Qty" becomes "0" and
                            // "Price" becomes "1". Any other value, including an empty cell or
                            // different casing, becomes "2".
                            ReturnLevel = gvSalesItem.GetRowCellValue(i, gvSalesItem.Columns["ReturnLevel"]).ToString();
                            if (ReturnLevel == "Qty")
                                ReturnLevel = "0";
                            else if (ReturnLevel == "Price")
                                ReturnLevel = "1";
                            else
                                ReturnLevel = "2";



                            // The procedure name is spinsertSales, chosen earlier by VersionNo.
                            // The command runs inside tran like the header.
                            SqlCommand cmdInsertSales = new SqlCommand(spinsertSales, dr.connection, tran);
                            cmdInsertSales.CommandType = CommandType.StoredProcedure;

                            cmdInsertSales.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = _CNNo;
                            cmdInsertSales.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = productId;
                            cmdInsertSales.Parameters.Add("@BatchNo", SqlDbType.VarChar).Value = BatchNo;
                            cmdInsertSales.Parameters.Add("@ItemQty", SqlDbType.Decimal).Value = productQty;
                            cmdInsertSales.Parameters.Add("@MRP", SqlDbType.Decimal).Value = productMRP;
                            cmdInsertSales.Parameters.Add("@CostPrice", SqlDbType.Decimal).Value = productcostPrice;
                            cmdInsertSales.Parameters.Add("@CostPriceX", SqlDbType.Decimal).Value = productcostPriceX;
                            cmdInsertSales.Parameters.Add("@UnitPrice", SqlDbType.Decimal).Value = productprice;
                            cmdInsertSales.Parameters.Add("@CGST", SqlDbType.Decimal).Value = productCGST;
                            cmdInsertSales.Parameters.Add("@SGST", SqlDbType.Decimal).Value = productSGST;
                            cmdInsertSales.Parameters.Add("@Discount", SqlDbType.Decimal).Value = productDisc;
                            cmdInsertSales.Parameters.Add("@SalespersonID", SqlDbType.VarChar).Value = _SALESPERSONID;
                            cmdInsertSales.Parameters.Add("@ReturnLevel", SqlDbType.Char).Value = ReturnLevel;
                            cmdInsertSales.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser;
                            cmdInsertSales.Parameters.Add("@RefNo", SqlDbType.VarChar).Value = _CNNoX;
                            // @isHamper is output only. The procedure must set it, because a
                            // DBNull left in it makes the Convert.ToBoolean below throw and roll
                            // back the save.
                            cmdInsertSales.Parameters.Add("@isHamper", SqlDbType.Bit).Direction = ParameterDirection.Output;


                            cmdInsertSales.ExecuteNonQuery();

                            //deduct stock if hamper
                            bool isHamper = Convert.ToBoolean(cmdInsertSales.Parameters["@isHamper"].Value);

                            // A hamper row also writes stock rows for its child products, using
                            // spSelectHamperProducts read inside the same transaction.
                            if (isHamper) //deduct all child products from inventory
                            {
                                //execute procedure to fill datasetHamper
                                SqlDataAdapter adapter = new SqlDataAdapter("spSelectHamperProducts", dr.connection);
                                // The adapter's select command needs tran as well, since it shares
                                // dr.connection with the pending transaction. Fill leaves an
                                // already open connection open, so the transaction stays usable.
                                adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                                adapter.SelectCommand.Transaction = tran;
                                adapter.SelectCommand.Parameters.Add("@HamperID", SqlDbType.VarChar).Value = productId;
                                DataSet HamperDataset = new DataSet();
                                adapter.Fill(HamperDataset, "spSelectHamperProducts");


                                // The procedure must return two result sets: Tables[0] with one
                                // row per child product, where column 0 is its quantity and column
                                // 1 its product ID, and Tables[1], whose first cell is a hamper
                                // quantity. If either is empty, no child rows are written, and if
                                // the second set is missing, Tables[1] throws.
                                if (HamperDataset.Tables[0].Rows.Count > 0 && HamperDataset.Tables[1].Rows.Count > 0)
                                {
                                    decimal hamperQty = Convert.ToDecimal(HamperDataset.Tables[1].Rows[0][0]);

                                    for (int y = 0; y < HamperDataset.Tables[0].Rows.Count; y++)
                                    {
                                        SqlCommand cmdInsertHamper = new SqlCommand(spinsertSales1, dr.connection, tran);
                                        cmdInsertHamper.CommandType = CommandType.StoredProcedure;
                                        cmdInsertHamper.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = HamperDataset.Tables[0].Rows[y][1].ToString();
                                        // The child quantity is written negative, as the hamper
                                        // quantity times the row's quantity times the child's
                                        // per-hamper quantity. For example 1 × 2 × 3 gives -6.
                                        cmdInsertHamper.Parameters.Add("@ItemQty", SqlDbType.Decimal).Value = -1 * hamperQty * productQty * Convert.ToDecimal(HamperDataset.Tables[0].Rows[y][0]);
                                        cmdInsertHamper.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser;
                                        cmdInsertHamper.ExecuteNonQuery();


                                    }
                                }
                            }
                        }
                        #endregion




                        // The commit happens only after the header, payments, details and hamper
                        // rows are all written. Any exception before this point goes to the catch
                        // and rolls everything back.
                        tran.Commit();

                        // Printing runs only after the commit, and only when _PAPERSIZE is "0".
                        // PRINTERMODEL "1" calls Bixolon with the new _CNNo, "0" uses print, and
                        // any other model prints nothing.
                        if (isPrint && _PAPERSIZE == "0")
                        {
                            if (PRINTERMODEL == "1")
                            {
                                Bixolon(_CNNo);
                            }
                            else if (PRINTERMODEL == "0")
                            {
                                print();
                            }


                        }




                        // Provide information to user
                        string message = "";
                        string message1 = _CNNoX;

                        if (MultiTransaction == true)
                            message = "# " + _TRANSNO;

                        if (Mode == "1")
                            message1 = "";

                        // Reaching this point means the memo is committed. An exception from
                        // printing or from the reset below is still caught, but the catch cannot
                        // roll back a committed transaction, so it only shows the error and the
                        // form is left uncleared.
                        dr.Messaging("Successful", true, lblMessage, lblDone, panelDone);


                        DeleteTable();


                        // DeleteSelectedRows removes only selected rows, so MultiSelect is
                        // switched on just long enough for SelectAll to select every row and then
                        // switched back off.
                        gvSalesItem.OptionsSelection.MultiSelect = true;
                        gvSalesItem.SelectAll();

                        gvSalesItem.DeleteSelectedRows();

                        gvSalesItem.OptionsSelection.MultiSelect = false;



                        // Posting the editor and updating the total summary make the footer totals
                        // reflect the now empty grid.
                        gvSalesItem.PostEditor();
                        gvSalesItem.UpdateTotalSummary();

                        // A chained assignment clears every customer, payment and invoice field in
                        // one statement, ready for the next memo.
                        txtPaid.Text =
                        txtCheque.Text =
                        txtAddress1.Text =
                        txtAddress2.Text =
                        txtCustomerID.Text =
                        txtGSTNo.Text =
                        txtInvoiceNo.Text =
                        txtName.Text =
                        txtPH.Text =
                        txtReceiver.Text =
                        txtRegNo.Text =
                        gridControl1.Text =
                        tileControlTotal.Text = string.Empty;

                        lblDue.Text = "Due: " + CURRENCY + " 0.00";
                        lblDue.Visible = false;

                        // These reset values feed the next save. _TOTAL "0.00" and _RND 0 give a
                        // Total of 0, and _MEMBERID "-" makes the Credit rule treat the next memo
                        // as having no member until one is chosen.
                        _RND = 0.00m;
                        _TOTAL = "0.00";
                        _MEMBERID = "-";

                        tileTotal.Elements[1].Text = CURRENCY + " 0.00";



                        tileControlTotal.Update();

                        cmbReason.SelectedIndex = -1;
                        cmbReason.Text = string.Empty;

                        // The payment choice returns to the first item, which need not be the
                        // default that Setup selected from counter column 44.
                        cmbPayment.SelectedIndex = 0;

                        PanelPayment.Visible = false;
                        
                        txtInvoiceNo.Focus();

                        tik = 25;
                        timer1.Start();
                    }
                    else
                    {
                        // Nothing has been written at this point, because the transaction is only
                        // begun inside the accepted branch. The finally still closes
                        // dr.connection.
                        dr.Messaging("Check Total", false, lblMessage, lblDone, panelDone);
                    }
                }
                catch (Exception ex)
                {
                    // Rollback runs only when a transaction was started and is still pending.
                    // SqlTransaction.Connection is null after Commit or Rollback, so a failure
                    // after the commit is only reported.
                    if (tran != null && tran.Connection != null)
                        tran.Rollback();
                    // The message shows only ex.Message. Any failure from parsing, SQL or printing
                    // ends up here.
                    XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    // The connection opened for this save is always closed, whether the save
                    // succeeded, was refused or failed. The inserts run in one transaction, so
                    // rows written before a failure are rolled back.
                    if (dr.connection != null)
                    {
                        dr.connection.Close();
                    }
                }
            }
            else
                dr.Messaging("Please Key-in Correct Info", false, lblMessage, lblDone, panelDone);
            // timer1 is started on every path, including the rejected-input branch. After a
            // successful save it was already started, and starting a running timer again has no
            // further effect.
            timer1.Start();


        }

        /// <summary>
        /// The signature fits a FormClosed handler, and neither sender nor e is used. It clears the
        /// customer fields and the grid, then mirrors frmPayment's result fields and message when
        /// Result is not empty.
        /// </summary>
        public void ClearAll(object sender, FormClosedEventArgs e)
        {
        
            lblInvDate.Text =
            txtAddress1.Text =
            txtAddress2.Text =
            txtCustomerID.Text =
            txtName.Text =
            txtPH.Text =
            txtReceiver.Text =
            txtRegNo.Text =
            txtGSTNo.Text = "";


            tileTotal.Elements[1].Text = CURRENCY + " 0.00";

            cmbReason.SelectedIndex = -1;

            lblCNNo.Text = "CN / DN No";
            
            if (gridControl1.DataSource != null)
                gridControl1.DataSource = null;
               
            // The columns are removed as well as the data source. InsertSales looks up columns
            // such as PLU, RetQty and BatchID by name, so they must exist again before the next
            // save.
            gvSalesItem.Columns.Clear();

            // Any non-empty Result shows the balance panel from frmPayment's invoice, total, paid
            // and balance strings. An empty Result leaves the panel as it was.
            if (frmPayment.Result != "")
            {
                lblinvoiceNo.Text = frmPayment.pInvoiceNo;
                lblTotal.Text = frmPayment.pTotal;
                lblPaid.Text = frmPayment.pPaid;
                lblDue.Text = "Due:RM" + frmPayment.pBalance;
                panelBalance.Visible = true;
            }


            // Only "Done" and "AC" produce a message and start timer1. Any other non-empty Result
            // only fills the balance panel.
            if (frmPayment.Result == "Done")
            {
                dr.Messaging("Memo Performed successfully", true, lblMessage, lblDone, panelDone);
                timer1.Start();
            }
            else if (frmPayment.Result == "AC")
            {
                dr.Messaging("Balance is transferred to Customer A/C", true, lblMessage, lblDone, panelDone);
                timer1.Start();
            }
        }

        /// <summary>
        /// Runs spSetupCounter for dr.counter when sysCounter is true, or spSetup otherwise.
        /// Callers read the results by index. Fill opens and closes dr.connection itself when it is
        /// closed.
        /// </summary>
        public DataSet Setting(Boolean sysCounter)
        {
            if (sysCounter)
            {
                SqlDataAdapter adapter = new SqlDataAdapter("spSetupCounter", dr.connection);
                adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                adapter.SelectCommand.Parameters.Add("@CounterID", SqlDbType.VarChar).Value = dr.counter;
                DataSet resultset = new DataSet();
                adapter.Fill(resultset, "spSetupCounter");

                return resultset;
            }
            else
            {
                SqlDataAdapter adapter = new SqlDataAdapter("spSetup", dr.connection);
                adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                DataSet resultset = new DataSet();
                adapter.Fill(resultset, "spSetup");
                return resultset;
            }
        }
        /// <summary>
        /// Loads settings in order from spSetup, spSetupCounter, spSyncModeFilter and spCompany
        /// into the form's fields. Each section is copied only when its first table has a row, so
        /// otherwise the earlier values stay.
        /// </summary>
        public void Setup()
        {
       
            DataSet resultset = new DataSet();
            resultset = Setting(false);

            DataSet resultsetCounter = new DataSet();
            resultsetCounter = Setting(true);

            //checks
            SqlDataAdapter adapterSync = new SqlDataAdapter("spSyncModeFilter", dr.connection);
            adapterSync.SelectCommand.CommandType = CommandType.StoredProcedure;
            adapterSync.SelectCommand.Parameters.Add("@NameTable", SqlDbType.NVarChar).Value = "SalesMemo";
            DataSet resultsetSync = new DataSet();
            adapterSync.Fill(resultsetSync, "spSyncModeFilter");

            // isSYNC becomes true only when the first cell of table 0 is true and table 1 has a
            // row whose first cell is also true. An empty table 0 leaves isSYNC unchanged.
            if (resultsetSync.Tables[0].Rows.Count > 0)
            {
                isSYNC = Convert.ToBoolean(resultsetSync.Tables[0].Rows[0][0]);
                if (isSYNC)
                {
                    if (resultsetSync.Tables[1].Rows.Count > 0)
                        isSYNC = Convert.ToBoolean(resultsetSync.Tables[1].Rows[0][0]);
                    else
                        isSYNC = false;
                }
                else
                    isSYNC = false;
            }


            // Values are read by column position, so these assignments depend on spSetup keeping
            // its column order. The gaps (2, 3, 14 to 16) are columns this form does not use.
            if (resultset.Tables[0].Rows.Count > 0)
            {
                BUSINESSTYPE = resultset.Tables[0].Rows[0][1].ToString().Trim().ToUpper(); //1
                COUNTRY = resultset.Tables[0].Rows[0][4].ToString().Trim().ToUpper();//4
                CURRENCY = resultset.Tables[0].Rows[0][5].ToString().Trim().ToUpper();//5
                LANGUAGE = resultset.Tables[0].Rows[0][6].ToString().Trim().ToUpper();//6
                STATECODE = resultset.Tables[0].Rows[0][7].ToString();//7

                _LENGTHINVOICE = Convert.ToInt32(resultset.Tables[0].Rows[0][8]);//8
                _LENGTHMEMBERID = Convert.ToInt32(resultset.Tables[0].Rows[0][9]); //9
                _LENGTHPRODUCTID = Convert.ToInt32(resultset.Tables[0].Rows[0][10]);//10
                isGSTREGISTERED = Convert.ToBoolean(resultset.Tables[0].Rows[0][11]);//11
                isINCGST = Convert.ToBoolean(resultset.Tables[0].Rows[0][12]);//12
                isMEMBERPOINTS = Convert.ToBoolean(resultset.Tables[0].Rows[0][13]);//13

                isDISCOUNT = Convert.ToBoolean(resultset.Tables[0].Rows[0][17]);//17
            }
            #region Local On Register
            // Same positional reading for the counter row. PRINTERMODEL, _PAPERSIZE and _PRINTCOPY
            // set here decide later whether and how InsertSales prints.
            if (resultsetCounter.Tables[0].Rows.Count > 0)
            {
                ReceiptTitle = resultsetCounter.Tables[0].Rows[0][2].ToString();//2
                RECEIPTPRINTER = resultsetCounter.Tables[0].Rows[0][5].ToString();//5
                PORT = resultsetCounter.Tables[0].Rows[0][9].ToString();//9
                PRINTERMODEL = resultsetCounter.Tables[0].Rows[0][10].ToString();//10
                HeaderFont1 = resultsetCounter.Tables[0].Rows[0][11].ToString();//11
                HeaderFont2 = resultsetCounter.Tables[0].Rows[0][12].ToString();//12
                hSize = resultsetCounter.Tables[0].Rows[0][13].ToString();//13
                aSize = resultsetCounter.Tables[0].Rows[0][14].ToString();//14
                gap1 = resultsetCounter.Tables[0].Rows[0][15].ToString();//15
                gap2 = resultsetCounter.Tables[0].Rows[0][16].ToString();//16
                gap3 = resultsetCounter.Tables[0].Rows[0][17].ToString();//17
                gap4 = resultsetCounter.Tables[0].Rows[0][18].ToString();//18

                ImageDir = resultsetCounter.Tables[0].Rows[0][19].ToString();//19
                ImagePath = ImageDir.Replace("\\", "//");
                LogoDir = resultsetCounter.Tables[0].Rows[0][20].ToString();//20
                LogoPath = LogoDir.Replace("\\", "//");

                isTouchScreen = Convert.ToBoolean(resultsetCounter.Tables[0].Rows[0][25]);//25
                DRAWEROPEN = Convert.ToBoolean(resultsetCounter.Tables[0].Rows[0][26]);//26
                isWEIGHTSCALE = Convert.ToBoolean(resultsetCounter.Tables[0].Rows[0][27]);//27

                isPORT = Convert.ToBoolean(resultsetCounter.Tables[0].Rows[0][29]);//29
                isDOTMatrix = Convert.ToBoolean(resultsetCounter.Tables[0].Rows[0][30]);//30
                isPRINTPOINTS = Convert.ToBoolean(resultsetCounter.Tables[0].Rows[0][33]);//33
                isPRINTBARCODE = Convert.ToBoolean(resultsetCounter.Tables[0].Rows[0][34]);//34
                isSHOWSALESPERSON = Convert.ToBoolean(resultsetCounter.Tables[0].Rows[0][35]);//35
                isSHOWMEMBER = Convert.ToBoolean(resultsetCounter.Tables[0].Rows[0][36]);//36
                isSHOWMEMBERPRICE = Convert.ToBoolean(resultsetCounter.Tables[0].Rows[0][37]);//37

                SHOWSALESTYPE = Convert.ToBoolean(resultsetCounter.Tables[0].Rows[0][38]);//38
                isNEGATIVESTOCK = Convert.ToBoolean(resultsetCounter.Tables[0].Rows[0][40]);//40
                _PAPERSIZE = resultsetCounter.Tables[0].Rows[0][42].ToString();//42
                // Convert.ToInt16 makes this copy count throw during Setup if the stored value is
                // null or out of range, rather than when printing.
                _PRINTCOPY = Convert.ToInt16(resultsetCounter.Tables[0].Rows[0][43]);//43
                // Sets the payment choice shown at start from counter column 44. After each
                // successful save InsertSales resets the selection to index 0 instead.
                cmbPayment.SelectedItem = resultsetCounter.Tables[0].Rows[0][44].ToString();//44

                PRINTCUSTOMERMODE = resultsetCounter.Tables[0].Rows[0][46].ToString();
                PRINTSALESPERSONMODE = resultsetCounter.Tables[0].Rows[0][48].ToString();//48

                DISPLAYMSG1 = resultsetCounter.Tables[0].Rows[0][52].ToString();
                DISPLAYMSG2 = resultsetCounter.Tables[0].Rows[0][53].ToString();

                FOOTER1 = resultsetCounter.Tables[0].Rows[0][54].ToString();//54
                FOOTER2 = resultsetCounter.Tables[0].Rows[0][55].ToString();//55
                FOOTER3 = resultsetCounter.Tables[0].Rows[0][56].ToString();//56
                FOOTER4 = resultsetCounter.Tables[0].Rows[0][57].ToString();//57
                FOOTER5 = resultsetCounter.Tables[0].Rows[0][58].ToString();//58
                FOOTER6 = resultsetCounter.Tables[0].Rows[0][59].ToString();//59
                FOOTER7 = resultsetCounter.Tables[0].Rows[0][60].ToString();//60
                FOOTER8 = resultsetCounter.Tables[0].Rows[0][61].ToString();//61
                FOOTER9 = resultsetCounter.Tables[0].Rows[0][62].ToString();//62
                FOOTER10 = resultsetCounter.Tables[0].Rows[0][63].ToString();//63
            }
            #endregion



            SqlDataAdapter adapterCompany = new SqlDataAdapter("spCompany", dr.connection);
            adapterCompany.SelectCommand.CommandType = CommandType.StoredProcedure;
            DataSet resultsetCompany = new DataSet();
            adapterCompany.Fill(resultsetCompany, "spCompany");

            // Company identity and contact fields are copied only when spCompany returns a row,
            // using the same positional reading.
            if (resultsetCompany.Tables[0].Rows.Count > 0)
            {
                COMPANY = resultsetCompany.Tables[0].Rows[0][1].ToString();
                ADDRESS1 = resultsetCompany.Tables[0].Rows[0][5].ToString();
                ADDRESS2 = resultsetCompany.Tables[0].Rows[0][6].ToString();
                ADDRESS3 = resultsetCompany.Tables[0].Rows[0][7].ToString();
                ADDRESS4 = resultsetCompany.Tables[0].Rows[0][8].ToString();
                REGDNO = resultsetCompany.Tables[0].Rows[0][3].ToString();
                GSTNO = resultsetCompany.Tables[0].Rows[0][4].ToString();
                PH1 = resultsetCompany.Tables[0].Rows[0][13].ToString();
                PH2 = resultsetCompany.Tables[0].Rows[0][14].ToString();
                FAX = resultsetCompany.Tables[0].Rows[0][15].ToString(); ;
                EMAIL = resultsetCompany.Tables[0].Rows[0][16].ToString();
                WEBSITE = resultsetCompany.Tables[0].Rows[0][17].ToString();

                if(resultsetCompany.Tables[0].Rows.Count>0)
                {
                    // VersionNo is overwritten only when column 22 holds a value. A DBNull keeps
                    // the previous value, which decides the detail and hamper procedure names in
                    // InsertSales.
                    if(resultsetCompany.Tables[0].Rows[0][22]!=DBNull.Value)
                        VersionNo = resultsetCompany.Tables[0].Rows[0][22].ToString();
                }

            }
        }
    }
}
