/*
 * Prints receipts, order tickets and cash-drawer jobs for this form, and loads counter settings
 * from SQL Server. There are two print paths. The System.Drawing.Printing methods build a
 * PrintDocument in the shared pdoc field, hook a PrintPage handler and print to the default
 * printer. The BXLAPI methods connect to a named printer and send Start_Doc, Start_Page, a run of
 * PrintDeviceFont calls, then End_Page and End_Doc. Bixolon and BixolonOrder read their content
 * from stored procedures keyed by the invoice number, and stack lines by adding each call's return
 * value plus a gap to a running vertical position.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Management;
using System.Printing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Quatetro;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;

namespace Quatetro
{
    public partial class frmFnb : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Prints one copy of the receipt through pdoc_PrintPageReceiptCopy. The PrintDialog is
        /// never displayed; assigning pdoc to it only lets the validity check below read the
        /// document's printer settings. Any exception in this method is caught and discarded, so
        /// nothing reaches the caller and no message is shown.
        /// </summary>
        public void Reprint()
        {
            try
            {
                PrintDialog dialog = new PrintDialog();
                pdoc = new PrintDocument();
                PaperSize papersize = new PaperSize();
                dialog.Document = pdoc;

                pdoc.DefaultPageSettings.PaperSize = papersize;
                // PaperSize units are hundredths of an inch, so 700 asks for a 7-inch-wide page;
                // the height is not set here.
                pdoc.DefaultPageSettings.PaperSize.Width = 700;
                pdoc.PrinterSettings.Copies = 1;
                // pdoc is replaced by a new PrintDocument on every call, so this handler is
                // attached to a fresh instance and handlers do not pile up across calls.
                pdoc.PrintPage += new PrintPageEventHandler(pdoc_PrintPageReceiptCopy);
                // No printer name is set, so IsValid checks the system default printer; when it is
                // false a message box is shown and nothing prints.
                if (dialog.PrinterSettings.IsValid)
                {
                    pdoc.Print();
                }
                else
                {
                    MessageBox.Show("Printer is invalid.");
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same setup as Reprint, but it prints _PRINTCOPY copies through pdoc_PrintPageReceipt and
        /// has no try/catch, so exceptions from Print propagate to the caller.
        /// </summary>
        public void print()
        {
            PrintDialog dialog = new PrintDialog();
            pdoc = new PrintDocument();
            PaperSize papersize = new PaperSize();
            dialog.Document = pdoc;

            pdoc.DefaultPageSettings.PaperSize = papersize;
            pdoc.DefaultPageSettings.PaperSize.Width = 700;
            pdoc.PrinterSettings.Copies = _PRINTCOPY;
            pdoc.PrintPage += new PrintPageEventHandler(pdoc_PrintPageReceipt);
            if (dialog.PrinterSettings.IsValid)
            {
                pdoc.Print();
            }
            else
            {
                MessageBox.Show("Printer is invalid.");
            }
        }

        /// <summary>
        /// Draws a single "NO SALES" line with passUser at the top-left corner; HasMorePages is
        /// left false, so the job is one page.
        /// </summary>
        private void pdoc_PrintPageOpenDrawer(object sender, PrintPageEventArgs e)
        {
            int X = 1;
            int Y = 1;
            Graphics g = e.Graphics;
            Font SmallReceipt = new Font("Adobe Gothic Std B", 6);

            g.DrawString("NO SALES - " + passUser, SmallReceipt, new SolidBrush(Color.Black), X, Y);
        }

        /// <summary>
        /// Sends that one-page NO SALES job to the default printer, with the same paper width and
        /// validity check as print and a single copy.
        /// </summary>
        public void OpenDrawer()
        {
            PrintDialog dialog = new PrintDialog();
            pdoc = new PrintDocument();
            PaperSize papersize = new PaperSize();
            dialog.Document = pdoc;

            pdoc.DefaultPageSettings.PaperSize = papersize;
            pdoc.DefaultPageSettings.PaperSize.Width = 700;
            pdoc.PrinterSettings.Copies = 1;
            pdoc.PrintPage += new PrintPageEventHandler(pdoc_PrintPageOpenDrawer);
            if (dialog.PrinterSettings.IsValid)
            {
                pdoc.Print();
            }
            else
            {
                MessageBox.Show("Printer is invalid.");
            }
        }

        /// <summary>
        /// Sends a one-line BXLAPI document to RECEIPTPRINTER: the string "F" in the FontControl
        /// device font at the origin. If ConnectPrinter or Start_Doc fails, nothing is sent and no
        /// message is shown. Bixolon sends the same content as a separate document before a
        /// receipt, under its own conditions.
        /// </summary>
        public void BixolonDrawer()
        {
            if (BXLAPI.ConnectPrinter(RECEIPTPRINTER))
            {
                int x = 0, startPoint = 0, pResult = 0;
                if (BXLAPI.Start_Doc("Print Receipt"))
                {
                    BXLAPI.Start_Page();

                    String DeviceFontPath = "F";                                               
                    pResult = BXLAPI.PrintDeviceFont(x, startPoint, "FontControl", 9, DeviceFontPath);

                    BXLAPI.End_Page();
                    BXLAPI.End_Doc();
                }
            }
        }

        /// <summary>
        /// Prints the full receipt for InvoiceNo on RECEIPTPRINTER, but only when COUNTRY is
        /// "MALAYSIA". It loads spSales, formats the money strings, optionally sends the drawer
        /// document, then sends the receipt as one document. Any exception, such as missing rows or
        /// a printer error, is caught and discarded without a message, and printing stops at the
        /// failing call.
        /// </summary>
        public void Bixolon(string InvoiceNo)
        {
            try
            {
                if (COUNTRY != "MALAYSIA") return;
                // c is the label printed before GSTNO when isGSTREGISTERED is set.
                string c = "SST NO:";

                // FontControl and CutPaper are strings sent in the "FontControl" device font at
                // fixed points in the layout; line is the divider printed in FontA1x1.
                string FontControl = "w";
                string CutPaper = "x";
                string line = "------------------------------------------";

                string PayType = string.Empty, Cashier = string.Empty,
                     IDNo = string.Empty, Total = string.Empty,
                    SST = string.Empty, Paid = string.Empty,
                    Rounding = string.Empty, GTotal = string.Empty,
                    Cash = string.Empty;
                               

                decimal aTotalAmt = 0;
                decimal aPaid = 0;
                decimal aSST = 0;
                decimal aGtotal = 0;
                decimal aRound = 0;
                decimal aCash = 0;

                // The code below needs spSales to return three result sets: Tables[0] row 0 holds
                // the sale header, Tables[1] the item lines and Tables[2] row 0 the totals. If any
                // of these is empty, indexing throws and the catch ends the method before anything
                // prints.
                SqlDataAdapter adapter = new SqlDataAdapter("spSales", dr.connection);
                adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                adapter.SelectCommand.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = InvoiceNo;

                DataSet dt = new DataSet();
                adapter.Fill(dt, "spSales");

                #region 1. Master & Paychecker
                // Header columns are read by position: 7 is the payment type, 17 the cashier, 1
                // the sale date, and 8 and 9 feed GTotal and Rounding. Reordering the procedure's
                // columns changes what prints.
                PayType = dt.Tables[0].Rows[0][7].ToString().Trim();

                Cashier = dt.Tables[0].Rows[0][17].ToString().Trim();

                // Amounts are rounded to two places before formatting; "##,#0.00" groups thousands
                // and keeps at least one integer digit, so 1234.5 becomes "1,234.50".
                aPaid = Math.Round(Convert.ToDecimal(dt.Tables[2].Rows[0][3]), 2);
                Paid = CURRENCY + string.Format("{0:##,#0.00}", aPaid);

                aSST = Math.Round(Convert.ToDecimal(dt.Tables[2].Rows[0][1]), 2);
                SST = string.Format("{0:##,#0.00}", aSST);

                aTotalAmt = Math.Round(Convert.ToDecimal(dt.Tables[2].Rows[0][0]), 2);
                Total = CURRENCY + string.Format("{0:##,#0.00}", aTotalAmt);

                decimal pGtotal = Math.Round(Convert.ToDecimal(dt.Tables[0].Rows[0][8]), 2);
                GTotal = CURRENCY + string.Format("{0:##,#0.00}", (pGtotal));

                aRound = Math.Round(Convert.ToDecimal(dt.Tables[0].Rows[0][9]), 2);
                // The three-section format prints negatives as "- " followed by the magnitude, and
                // zero as "0.00". A rounding of -0.02 therefore prints as "- 0.02".
                Rounding = string.Format("{0:#,##0.00;- #,##0.00;0.00}", aRound);

                // aGtotal is the Tables[2] paid amount plus rounding and is printed as GRAND
                // TOTAL, while GTotal from the header is printed as PAID. Example: aPaid 10.47 and
                // aRound 0.03 give IDNo 10.50.
                aGtotal = (aPaid + aRound);
                IDNo = CURRENCY + string.Format("{0:#,##0.00;- #,##0.00;0.00}", (aGtotal));

                // Change is the header amount minus paid minus rounding: pGtotal 20.00, aPaid
                // 10.47 and aRound 0.03 give aCash 9.50. A header amount below the total yields a
                // negative change, printed with "- ".
                aCash = Math.Round(Convert.ToDecimal(pGtotal - aPaid - aRound), 2);
                Cash = CURRENCY + string.Format("{0:#,##0.00;- #,##0.00;0.00}", aCash);
                #endregion

                #region 2. Print Out
                // When ConnectPrinter fails, the method ends without printing or showing a
                // message.
                if (BXLAPI.ConnectPrinter(RECEIPTPRINTER))
                {                    
                    #region Variable initialization.
                    int x = 0; int TopPos = 0; int pResult = 0; int drawer = 0;
                    #endregion

                    // The drawer document is sent as its own job before the receipt, and only when
                    // every condition holds. Because && short-circuits and Start_Doc comes last, it
                    // runs only for a cash-drawer payment with DRAWEROPEN on and txtPaid enabled.
                    if (DRAWEROPEN == true && txtPaid.Enabled == true && (PayType == "Cash" || PayType == "Multi Pay" || PayType == "Cash+") && BXLAPI.Start_Doc("Print Receipt1"))
                    {
                        BXLAPI.Start_Page();
                        String DeviceFontPath = "F";
                        drawer = BXLAPI.PrintDeviceFont(0, 0, "FontControl", 9, DeviceFontPath);
                        BXLAPI.End_Page();
                        BXLAPI.End_Doc();
                    }

                    #region Normal Printing
                    // Every line below follows one pattern: TopPos is advanced by the previous
                    // call's return value plus a gap (usually 5, sometimes 10 or 15), then
                    // PrintDeviceFont prints at TopPos. Without the advance, the next line prints
                    // at the previous line's position. The first advance moves TopPos from 0 to 5
                    // because pResult starts at 0.
                    if (BXLAPI.Start_Doc("Print Receipt"))
                    {
                        BXLAPI.Start_Page();
                        // Company Detail
                        TopPos = TopPos + pResult + 5;
                        pResult = BXLAPI.PrintDeviceFont(x, TopPos, "FontControl", 9, CutPaper);
                        TopPos = TopPos + pResult + 5;

                        pResult = BXLAPI.PrintDeviceFont(x, TopPos, HeaderFont1, 13, COMPANY);
                        // The optional header lines COMPANY1 and REGD are printed, and TopPos
                        // advanced, only when they are not empty.
                        if (COMPANY1 != string.Empty) 
                        {
                            TopPos = TopPos + pResult + 5;
                            pResult = BXLAPI.PrintDeviceFont(x, TopPos, HeaderFont1, 13, COMPANY1);
                        }

                        //Regdom
                        if (REGD != "")
                        {
                            TopPos = TopPos + pResult + 5;
                            pResult = BXLAPI.PrintDeviceFont(x, TopPos, HeaderFont2, 13, REGD);
                        }

                        // Registration No
                        TopPos = TopPos + pResult + 5;
                        // The registration number is shifted 200 units right of the other lines
                        // and printed in FontB1x1 at size 7.
                        pResult = BXLAPI.PrintDeviceFont(x + 200, TopPos, "FontB1x1", 7, "(" + REGDNO + ")");

                        // Address 1
                        TopPos = TopPos + pResult + 5;
                        pResult = BXLAPI.PrintDeviceFont(x, TopPos, "FontA1x1", 9, ADDRESS1 + ADDRESS2);

                        //Address 2
                        TopPos = TopPos + pResult + 5;
                        pResult = BXLAPI.PrintDeviceFont(x, TopPos, "FontA1x1", 9, ADDRESS3 + ADDRESS4);

                        //Phone Fax
                        TopPos = TopPos + pResult + 5;
                        // At most one phone line prints. FAX with PH1 is used when FAX is longer
                        // than 7 characters, else PH1 with PH2 when PH2 is longer than 7, else PH1
                        // alone when PH1 is longer than 7, else nothing. Each branch advances
                        // TopPos after printing, and the EMAIL line that follows (only when longer
                        // than 10 characters) prints at TopPos without a further advance.
                        if (FAX != "" && FAX.Length > 7)
                        {
                            pResult = BXLAPI.PrintDeviceFont(x, TopPos, "FontA1x1", 9, @"TEL: " + PH1 + " FAX: " + FAX);
                            TopPos = TopPos + pResult + 5;
                        }
                        else
                        {
                            if (PH2 != "" && PH2.Length > 7)
                            {
                                pResult = BXLAPI.PrintDeviceFont(x, TopPos, "FontA1x1", 9, @"TEL: " + PH1 + ",  " + PH2);
                                TopPos = TopPos + pResult + 5;
                            }
                            else
                                if (PH1 != "" && PH1.Length > 7)
                                {
                                    pResult = BXLAPI.PrintDeviceFont(x, TopPos, "FontA1x1", 9, @"TEL: " + PH1);
                                    TopPos = TopPos + pResult + 5;
                                }

                        }

                        //Email 
                        if (EMAIL != "" && EMAIL.Length > 10)
                            pResult = BXLAPI.PrintDeviceFont(x, TopPos, "FontA1x1", 9, "EMAIL: " + EMAIL);


                        //GST Tax No
                        if (isGSTREGISTERED == true)
                        {
                            // This advance uses whichever call ran last, so pResult may hold the
                            // return value of the email, phone or address line.
                            TopPos = TopPos + pResult + 5;
                            pResult = BXLAPI.PrintDeviceFont(x, TopPos, "FontA1x1", 9, c + GSTNO);
                        }

                        //Receipt Title
                        TopPos = TopPos + pResult + 15;
                        pResult = BXLAPI.PrintDeviceFont(x, TopPos, "FontA1x1", 9, @ReceiptTitle);

                        // self service counter
                        if (_SELFSERVICE == "1")
                        {
                            TopPos = TopPos + pResult + 10;
                            // Self-service receipts print characters 7 to 9 of InvoiceNo in
                            // FontA2x2. An InvoiceNo shorter than 9 characters throws here, and
                            // the catch ends the receipt.
                            pResult = BXLAPI.PrintDeviceFont(x, TopPos, "FontA2x2", 13, InvoiceNo.Substring(6,3));
                        }

                        //script
                        TopPos = TopPos + pResult + 5;
                        // FontControl is sent here before the column section, and again before the
                        // totals.
                        pResult = BXLAPI.PrintDeviceFont(x, TopPos, "FontControl", 9, FontControl);

                        TopPos = TopPos + pResult + 5; //space
                        pResult = BXLAPI.PrintDeviceFont(x, TopPos, "FontA1x1", 9, line);

                        // Invoice No & Cashier
                        TopPos = TopPos + pResult + 5;
                        // The invoice number and the upper-cased cashier share one line; neither
                        // is truncated.
                        pResult = BXLAPI.PrintDeviceFont(x, TopPos, "FontA1x1", 9, "INVOICE NO:   " + InvoiceNo + "   CASHIER:" + Cashier.ToUpper());

                        // Date & Payment
                        TopPos = TopPos + pResult + 5;
                        // The sale date from header column 1 is shown as day, abbreviated month
                        // name, four-digit year and 24-hour time, upper-cased together with the
                        // payment type.
                        pResult = BXLAPI.PrintDeviceFont(x, TopPos, "FontA1x1", 9, "DATE: " + @String.Format("{0:dd-MMM-yyyy HH:mm}", dt.Tables[0].Rows[0][1]).ToUpper() + "   PAYMENT:" + PayType.ToUpper());

                        // Divider
                        TopPos = TopPos + pResult + 5;
                        pResult = BXLAPI.PrintDeviceFont(x, TopPos, "FontA1x1", 9, line);

                        // Column Header
                        TopPos = TopPos + pResult + 5;
                        // Column header for the item rows below, which use a 23-character
                        // description, a 7-character quantity and a 9-character amount field.
                        pResult = BXLAPI.PrintDeviceFont(x, TopPos, "FontA1x1", 9, "       DESCRIPTION         QTY   AMT[" + CURRENCY + "]");

                        //Divider
                        TopPos = TopPos + pResult + 5;
                        pResult = BXLAPI.PrintDeviceFont(x, TopPos, "FontA1x1", 9, line);

                        //Item List
                        for (int i = 0; i < dt.Tables[1].Rows.Count; i++)
                        {
                            // 2nd Line - Description & Quantity
                            string Description = dt.Tables[1].Rows[i][2].ToString();
                            // The description from column 2 is padded with spaces to exactly 23
                            // characters, or cut to its first 23, so the quantity column starts at
                            // the same place on every row.
                            string spaceDesc = "";

                            if (Description.Length < 23)
                            {
                                int leng = 23 - Description.Length;
                                for (int a = 0; a < leng; a++)
                                {
                                    spaceDesc += " ";
                                }
                            }
                            else
                            {
                                if (Description.Length > 23)
                                    Description = Description.Substring(0, 23);
                            }

                                // The quantity from column 7 keeps its ToString form unless it
                                // contains a '.'. In that case a non-zero fraction keeps two
                                // places ("1.500" becomes "1.50") and a zero fraction is dropped
                                // ("2.000" becomes "2").
                                string Qty = dt.Tables[1].Rows[i][7].ToString();

                                if (Qty.Contains('.'))
                                {
                                    string[] consplit1 = Qty.Split('.');
                                    // Convert.ToInt32 parses the digits after the point; only
                                    // whether they are above zero matters.
                                    if (Convert.ToInt32(consplit1[1]) > 0)
                                        Qty = string.Format("{0:#,##0.00}", dt.Tables[1].Rows[i][7]);
                                    else
                                        Qty = string.Format("{0:#,##0}", dt.Tables[1].Rows[i][7]);
                                }

                                // Column 8 is the unit price used in the second row; column 13 is
                                // the amount printed at the right of the first row.
                                string Price = string.Format("{0:#,##0.00}", dt.Tables[1].Rows[i][8]);

                                string Membership = string.Format("{0:#,##0.00}", dt.Tables[1].Rows[i][13]);

                                // SN is empty, so the first row ends with a single trailing space.
                                string SN = "";

                                // The second row is "1", then the upper-cased column 5 text, " @",
                                // CURRENCY and the unit price.
                                string Desc = dt.Tables[1].Rows[i][5].ToString();
                                // 3rd Line Qty & Price
                                string Row3 = "1" + Desc.ToUpper() + " @" + CURRENCY + Price;

                                string spQty = "";
                                string spSubt = "";
                                #region spacing
                                // The quantity is right-aligned in 7 characters and the amount in
                                // 9; longer values get no padding and make the row wider. With a
                                // 23-character description, a full first row is 23 + 7 + 9 + 1 =
                                // 40 characters.
                                if (Qty.Length < 7)
                                {
                                    int lengQty = 7 - Qty.Length;
                                    for (int b = 0; b < lengQty; b++)
                                    {
                                        spQty += " ";
                                    }
                                }

                                if (Membership.Length < 9)
                                {
                                    int lengSubt = 9 - Membership.Length;
                                    for (int d = 0; d < lengSubt; d++)
                                    {
                                        spSubt += " ";
                                    }
                                }
                                #endregion
                                #region Print 1st,2nd, 3rd Row
                                TopPos = TopPos + pResult + 5;
                                // Each item takes two printed rows, and each row is advanced by
                                // the previous return value plus 5.
                                pResult = BXLAPI.PrintDeviceFont(x, TopPos, "FontA1x1", 9, Description + spaceDesc + spQty + Qty + spSubt + Membership + " " + SN);

                                TopPos = TopPos + pResult + 5;
                                pResult = BXLAPI.PrintDeviceFont(x, TopPos, "FontA1x1", 9, Row3);
                                #endregion
                        }

                        // Divider
                        TopPos = TopPos + pResult + 5;
                        pResult = BXLAPI.PrintDeviceFont(x, TopPos, "FontA1x1", 9, line);

                        // Total
                        //Left Space Calculation
                        string spGTotal = "";
                        string spROund = "";
                        string spIDNo = "";
                        string spChange = "";
                        string spPaid = "";
                        string spSST; string spTotal;
                        spSST = spTotal = "";
                        // Each total string is right-aligned in a 16-character field by prefixing
                        // (16 minus its length) spaces; a string of 16 or more characters gets
                        // none. For example, an 8-character Paid gets 8 spaces.
                        int SpaceLengthPaid = 16 - Paid.Length;
                        for (int a = 0; a < SpaceLengthPaid; a++)
                        {
                            spPaid += " ";
                        }
                        int SpaceLength = 16 - Total.Length;
                        for (int a = 0; a < SpaceLength; a++)
                        {
                            spTotal += " ";
                        }
                        int SpaceLengthSST = 16 - SST.Length;
                        for (int a = 0; a < SpaceLengthSST; a++)
                        {
                            spSST += " ";
                        }
                        int SpaceLengthrounding = 16 - Rounding.Length;
                        for (int a = 0; a < SpaceLengthrounding; a++)
                        {
                            spROund += " ";
                        }
                        int SpaceGTotal = 16 - GTotal.Length;
                        for (int a = 0; a < SpaceGTotal; a++)
                        {
                            spGTotal += " ";
                        }
                        // IDNo is padded to 10 rather than 16 because it goes on the GRAND TOTAL
                        // line, which has its own label and uses FontB2x2.
                        int SpaceLengthIDNo = 10 - IDNo.Length;
                        for (int a = 0; a < SpaceLengthIDNo; a++)
                        {
                            spIDNo += " ";
                        }
                        int SpaceLengthCash = 16 - Cash.Length;
                        for (int a = 0; a < SpaceLengthCash; a++)
                        {
                            spChange += " ";
                        }

                        TopPos = TopPos + pResult + 5;
                        pResult = BXLAPI.PrintDeviceFont(x, TopPos, "FontControl", 9, FontControl);
                        // tsst is the label for the Paid amount; registered sellers get
                        // "(Inc.SST)" in it, plus two extra lines above.
                        string tsst = "   TOTAL                :";

                      
                        // When isGSTREGISTERED is set, the amount before tax (Total) and the SST
                        // amount print first, and tsst is relabelled.
                        if (isGSTREGISTERED == true)
                        {
                            //SST
                            tsst = "   TOTAL (Inc.SST)      :";
                            pResult = BXLAPI.PrintDeviceFont(x, TopPos, "FontA1x1", 9, "   TOTAL (Exc.SST)      :" + spTotal + Total);
                            TopPos = TopPos + pResult + 5;
                            // SST carries no CURRENCY prefix, unlike the other totals, and the
                            // rate in the label is fixed text rather than a computed value.
                            pResult = BXLAPI.PrintDeviceFont(x, TopPos, "FontA1x1", 9, "   SST @6%              :" + spSST + SST);                                
                        }

                        // Subtotal
                        TopPos = TopPos + pResult + 5;
                        pResult = BXLAPI.PrintDeviceFont(x, TopPos, "FontA1x1", 9, tsst + spPaid + Paid);

                        // Rounding
                        TopPos = TopPos + pResult + 5;
                        pResult = BXLAPI.PrintDeviceFont(x, TopPos, "FontA1x1", 9, "   ROUNDING ADJ         :" + spROund + Rounding);

                        // GTotal
                        TopPos = TopPos + pResult + 10;
                        // GRAND TOTAL prints IDNo (paid plus rounding), with a 10-unit gap above
                        // and below.
                        pResult = BXLAPI.PrintDeviceFont(x, TopPos, "FontB2x2", 13, "  GRAND TOTAL   : " + spIDNo + IDNo);

                        // Paid 
                        TopPos = TopPos + pResult + 10;
                        // The PAID line prints GTotal, the header amount from column 8, which is
                        // also the amount the change is derived from.
                        pResult = BXLAPI.PrintDeviceFont(x, TopPos, "FontA1x1", 9, "   PAID                 :" + spGTotal + GTotal);

                        // Change 
                        TopPos = TopPos + pResult + 5;
                        pResult = BXLAPI.PrintDeviceFont(x, TopPos, "FontA1x1", 9, "   CHANGE               :" + spChange + Cash);

                        // Divider
                        TopPos = TopPos + pResult + 5;
                        pResult = BXLAPI.PrintDeviceFont(x, TopPos, "FontA1x1", 9, line);

                        TopPos = TopPos + pResult + 5;
                        // CutPaper is sent again after the totals divider, before the barcode and
                        // footers; the first copy precedes the company header.
                        pResult = BXLAPI.PrintDeviceFont(x, TopPos, "FontControl", 9, CutPaper);

                        // Barcode
                        if (isPRINTBARCODE == true)
                        {
                            TopPos = TopPos + pResult + 5;
                            // The barcode encodes InvoiceNo using the Code128 device font at size
                            // 15.
                            pResult = BXLAPI.PrintDeviceFont(x, TopPos, "Code128", 15, InvoiceNo);
                        }
                        
                        // Footer 1
                        TopPos = TopPos + pResult + 5;
                        // FOOTER1 and FOOTER2 always print, even when empty; FOOTER3 to FOOTER10
                        // print only when they differ from "".
                        pResult = BXLAPI.PrintDeviceFont(x, TopPos, "FontA1x1", 9, FOOTER1);

                        // Footer 2
                        TopPos = TopPos + pResult + 5;
                        pResult = BXLAPI.PrintDeviceFont(x, TopPos, "FontA1x1", 9, FOOTER2);

                        // Footer 3
                        if (FOOTER3 != "")
                        {
                            TopPos = TopPos + pResult + 5;
                            pResult = BXLAPI.PrintDeviceFont(x, TopPos, "FontA1x1", 9, FOOTER3);
                        }

                        // Footer 4
                        if (FOOTER4 != "")
                        {
                            TopPos = TopPos + pResult + 5;
                            pResult = BXLAPI.PrintDeviceFont(x, TopPos, "FontA1x1", 9, FOOTER4);
                        }

                        // Footer 5
                        if (FOOTER5 != "")
                        {
                            TopPos = TopPos + pResult + 5;
                            pResult = BXLAPI.PrintDeviceFont(x, TopPos, "FontA1x1", 9, FOOTER5);
                        }

                        // Footer 6
                        if (FOOTER6 != "")
                        {
                            TopPos = TopPos + pResult + 5;
                            pResult = BXLAPI.PrintDeviceFont(x, TopPos, "FontA1x1", 9, FOOTER6);
                        }

                        // Footer 7
                        if (FOOTER7 != "")
                        {
                            TopPos = TopPos + pResult + 5;
                            pResult = BXLAPI.PrintDeviceFont(x, TopPos, "FontA1x1", 9, FOOTER7);
                        }

                        // Footer 8
                        if (FOOTER8 != "")
                        {
                            TopPos = TopPos + pResult + 5;
                            pResult = BXLAPI.PrintDeviceFont(x, TopPos, "FontA1x1", 9, FOOTER8);
                        }

                        // Footer 9
                        if (FOOTER9 != "")
                        {
                            TopPos = TopPos + pResult + 5;
                            pResult = BXLAPI.PrintDeviceFont(x, TopPos, "FontA1x1", 9, FOOTER9);
                        }

                        // Footer 10
                        if (FOOTER10 != "")
                        {
                            TopPos = TopPos + pResult + 5;
                            pResult = BXLAPI.PrintDeviceFont(x, TopPos, "FontA1x1", 9, FOOTER10);
                        }
                        // End_Page and End_Doc close the receipt document; they are reached only
                        // when every call above returns without throwing.
                        BXLAPI.End_Page();
                        BXLAPI.End_Doc();
                    }
                    #endregion
                }
                #endregion
            }
            catch
            {
            }
        }

        /// <summary>
        /// Prints one order ticket per row that fspSalesPrint returns for InvoiceNo, each as its
        /// own BXLAPI document on the printer named in that row. Unlike Bixolon, there is no
        /// country check. The try/catch covers only each row's printing, so a failure shows a
        /// message and the loop moves on to the next row, while errors from the query propagate to
        /// the caller.
        /// </summary>
        public void BixolonOrder(string InvoiceNo)
        {
            SqlDataAdapter adapter = new SqlDataAdapter("fspSalesPrint", dr.connection);
            adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
            adapter.SelectCommand.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = InvoiceNo;

            DataSet dt = new DataSet();
            adapter.Fill(dt, "fspSalesPrint");

            // When no rows come back, nothing prints and no message is shown.
            if (dt.Tables[0].Rows.Count > 0)
            {
                string InvNo;
                string Description;
                string IDNo = "0";
                // i holds the row's column 2 value rounded to two places; IDNo is its formatted
                // text, printed before "x ".
                decimal i;
                i = new decimal();
                string Time;
                string Printer;
                string MOrderID;

                InvNo = Description = Printer = MOrderID = Time = string.Empty;
                for (int a = 0; a < dt.Tables[0].Rows.Count; a++)
                {
                    InvNo = dt.Tables[0].Rows[a][0].ToString();
                    Description = dt.Tables[0].Rows[a][1].ToString().Trim();
                    i = Math.Round(Convert.ToDecimal(dt.Tables[0].Rows[a][2]), 2);
                    IDNo = string.Format("{0:#,##0.00;- #,##0.00;0.00}", (i));
                    // Time is always read from row 0, so every ticket for the invoice shows the
                    // first row's time: day, abbreviated month and 12-hour time with AM/PM.
                    Time = string.Format("{0:dd-MMM hh:mm tt}", dt.Tables[0].Rows[0][3]).ToUpper();

                    // The printer name comes from column 4, falling back to column 5 when column 4
                    // is a database null; an empty string in column 4 is used as is.
                    if (dt.Tables[0].Rows[a][4] != DBNull.Value)
                        Printer = dt.Tables[0].Rows[a][4].ToString();
                    else
                        Printer = dt.Tables[0].Rows[a][5].ToString();


                    MOrderID = dt.Tables[0].Rows[a][6].ToString();

                    // Descriptions longer than 23 characters are cut; shorter ones are not padded
                    // because nothing follows them on the line.
                    if (Description.Length > 23)
                        Description = Description.Substring(0, 23);

                    // Whole quantities drop their decimals, so 2.00 prints as "2x ..." while 1.50
                    // stays "1.50x ...". A negative such as -2.00, first formatted as "- 2.00",
                    // becomes "-2".
                    if (IDNo.Contains('.'))
                    {
                        string[] consplit1 = IDNo.Split('.');
                        if (Convert.ToInt32(consplit1[1]) > 0)
                            IDNo = string.Format("{0:#,##0.00}", (i));
                        else
                            IDNo = string.Format("{0:#,##0}", (i));
                    }

                    try
                    {
                        PrintQueue defaultQ;
                        // GetPrintQueue throws when no local queue has that name; the catch shows
                        // the error and the next row still prints. When the queue is in error, the
                        // ticket is skipped without a message.
                        defaultQ = (new LocalPrintServer().GetPrintQueue(Printer));
                        if (!defaultQ.IsInError)
                        {
                            if (BXLAPI.ConnectPrinter(Printer))
                            {
                                #region
                                int x = 0, TopPos = 0, pResult = 0;

                                if (BXLAPI.Start_Doc("Print ReceiptOrder"))
                                {
                                    BXLAPI.Start_Page();
                                    String FontControl = "w";
                                    String CutPaper = "x";
                                    string line = "------------------------------------------";
                                    string linedot = "----------";

                                    // CutPaper and "ORDER" are both sent at TopPos 0; the
                                    // following advance uses only the return value of the "ORDER"
                                    // call.
                                    pResult = BXLAPI.PrintDeviceFont(x, TopPos, "FontControl", 9, CutPaper);
                                    pResult = BXLAPI.PrintDeviceFont(x, TopPos, "FontA2x2", 13, "ORDER");

                                    TopPos = TopPos + pResult + 5;
                                    pResult = BXLAPI.PrintDeviceFont(x, TopPos, "FontA1x1", 9, linedot);

                                    TopPos = TopPos + pResult + 5;
                                    pResult = BXLAPI.PrintDeviceFont(x, TopPos, "FontA2x2", 13, InvNo);

                                    TopPos = TopPos + pResult + 5;
                                    pResult = BXLAPI.PrintDeviceFont(x, TopPos, "FontControl", 9, FontControl);
                                    TopPos = TopPos + pResult + 5;
                                    pResult = BXLAPI.PrintDeviceFont(x, TopPos, "FontA1x1", 9, line);
                                    TopPos = TopPos + pResult + 5;
                                    // The quantity and description print in FontC2x1 at size 13,
                                    // with a FontControl call and a divider line before and after.
                                    pResult = BXLAPI.PrintDeviceFont(x, TopPos, "FontC2x1", 13, IDNo + "x " + Description);

                                    TopPos = TopPos + pResult + 5;
                                    pResult = BXLAPI.PrintDeviceFont(x, TopPos, "FontControl", 9, FontControl);

                                    TopPos = TopPos + pResult + 5;
                                    pResult = BXLAPI.PrintDeviceFont(x, TopPos, "FontA1x1", 9, line);

                                    TopPos = TopPos + pResult + 5;
                                    pResult = BXLAPI.PrintDeviceFont(x, TopPos, "FontA1x1", 9, "OrderID: " + MOrderID + "     " + Time);
                                    TopPos = TopPos + pResult + 5;
                                    // A second CutPaper precedes COMPANY, which is placed 13 units
                                    // lower instead of the usual 5.
                                    pResult = BXLAPI.PrintDeviceFont(x, TopPos, "FontControl", 9, CutPaper);

                                    TopPos = TopPos + pResult + 13;
                                    pResult = BXLAPI.PrintDeviceFont(x, TopPos, "FontA1x1", 9, COMPANY);

                                    BXLAPI.End_Page();
                                    BXLAPI.End_Doc();
                                }
                                #endregion
                            }
                        }
                    }
                    catch(Exception ex)
                    {
                         
                        // The message adds the exception text and uses dr.msgTitle as the caption.
                        XtraMessageBox.Show("Error On Printing...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                }
            }
        }

        /// <summary>
        /// Draws nothing, so the job sent by CashDrawerOpenEmpty consists of a single blank page.
        /// </summary>
        private void pdoc_CashDrawerOpenEmpty(object sender, PrintPageEventArgs e)
        {
        }

        /// <summary>
        /// Sends a blank-page job to the default printer through the empty handler. The paper is
        /// given RawKind A2, then height 2120 and width 700 (hundredths of an inch) are set on the
        /// document's default paper size. Unlike the other GDI methods, it sets PrintRange and
        /// leaves Copies at its default.
        /// </summary>
        public void CashDrawerOpenEmpty()
        {
            PrintDialog dialog = new PrintDialog();
            pdoc = new PrintDocument();
            PrinterSettings settings = new PrinterSettings();
            PaperSize customPaperSize = new PaperSize();
            settings.DefaultPageSettings.PaperSize = customPaperSize;
            dialog.Document = pdoc;
            // RawKind is set after customPaperSize has been assigned to settings; because
            // PaperSize is a class, the assignment below passes the same instance, which already
            // carries this kind.
            customPaperSize.RawKind = (int)PaperKind.A2;

            dialog.Document.DefaultPageSettings.PaperSize = customPaperSize;
            dialog.Document.DefaultPageSettings.PrinterSettings.PrintRange = PrintRange.AllPages;
            pdoc.DefaultPageSettings.PaperSize.Height = 2120;
            pdoc.DefaultPageSettings.PaperSize.Width = 700;
            pdoc.PrintPage += new PrintPageEventHandler(pdoc_CashDrawerOpenEmpty);
            if (dialog.PrinterSettings.IsValid)
            {
                pdoc.Print();
            }
            else
            {
                MessageBox.Show("Printer is invalid.");
            }
        }

        /// <summary>
        /// Reads isSELFORDER and isADDON from columns 92 and 93 of the first row that
        /// spSetupCounterNew returns for counter. With no rows, both fields keep their current
        /// values. A database null in either column makes Convert.ToBoolean throw, and nothing here
        /// catches it.
        /// </summary>
        public void SetupNew()
        {
            SqlDataAdapter adapter = new SqlDataAdapter("spSetupCounterNew", dr.connection);
            adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
            adapter.SelectCommand.Parameters.Add("@CounterID", SqlDbType.VarChar).Value = counter;

            DataSet dt = new DataSet();
            adapter.Fill(dt, "spSetupCounterNew");

            if (dt.Tables[0].Rows.Count > 0)
            {
                isSELFORDER = Convert.ToBoolean(dt.Tables[0].Rows[0][92]);
                isADDON = Convert.ToBoolean(dt.Tables[0].Rows[0][93]);
            }
        }

        /// <summary>
        /// Returns the filled DataSet for the caller to read: spSetupCounter filtered by counter
        /// when sysCounter is true, otherwise spSetup with no parameters. The first result table is
        /// named after the procedure, and any further result sets get the same name with 1, 2 and
        /// so on appended.
        /// </summary>
        public DataSet Setting(bool sysCounter)
        {
            if (sysCounter == true)
            {
                SqlDataAdapter adapter = new SqlDataAdapter("spSetupCounter", dr.connection);
                adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                adapter.SelectCommand.Parameters.Add("@CounterID", SqlDbType.VarChar).Value = counter;

                DataSet dt = new DataSet();
                adapter.Fill(dt, "spSetupCounter");
                return dt;
            }
            else
            {
                SqlDataAdapter adapter2 = new SqlDataAdapter("spSetup", dr.connection);
                adapter2.SelectCommand.CommandType = CommandType.StoredProcedure;

                DataSet dt2 = new DataSet();
                adapter2.Fill(dt2, "spSetup");
                return dt2;
            }
        }
    }

}
