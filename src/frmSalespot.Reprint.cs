/*
 * Prints sale receipts and a no-sale slip by two routes. Reprint, print58, print and OpenDrawer
 * each build a new PrintDocument in the shared pdoc field, set a 700-wide paper size and a copy
 * count, attach a page handler, and print only if the printer settings are valid. BixolonDrawer
 * and BixolonReprint instead write device-font lines to the RECEIPTPRINTER printer through BXLAPI,
 * between Start_Doc/Start_Page and End_Page/End_Doc. BixolonReprint loads one sale through spSales
 * on the dr connection. It formats the totals and items as fixed-width text, stacks the lines down
 * the page with a running y offset, and disposes the connection afterwards.
 */
using System;
using System.IO.Ports;
using System.Drawing;
using System.Drawing.Printing;
using System.IO.Compression;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Management;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;

namespace Quatetro
{
    public partial class frmSalespot : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Prints one copy through pdoc_PrintPageReceiptCopy. Unlike print and print58, the whole
        /// setup sits in a try block whose catch discards any exception, so a failure to build or
        /// print the document shows no message.
        /// </summary>
        public void Reprint()
        {
            try
            {
                // The dialog is never shown. It only holds the printer settings that are validated
                // below.
                PrintDialog pd = new PrintDialog();
                pdoc = new PrintDocument();
                PaperSize ps = new PaperSize();
                // Assigning the document makes the dialog use pdoc's PrinterSettings, so the
                // IsValid check tests the printer that pdoc will actually print to.
                pd.Document = pdoc;
                pdoc.DefaultPageSettings.PaperSize = ps;
                // PaperSize widths are in hundredths of an inch, so 700 makes the page 7 inches
                // wide. The height is not set here.
                pdoc.DefaultPageSettings.PaperSize.Width = 700;
                pdoc.PrinterSettings.Copies = 1;
                pdoc.PrintPage += new PrintPageEventHandler(pdoc_PrintPageReceiptCopy);

                // When the settings do not name a valid printer, nothing is printed and only a
                // message box is shown.
                if (pd.PrinterSettings.IsValid)
                {
                    pdoc.Print();
                }
                else
                {
                    MessageBox.Show("Printer is invalid.");
                }
            }
            catch{}
        }

        /// <summary>
        /// Uses the same setup as Reprint, but prints _PRINTCOPY copies through
        /// pdoc_PrintPageReceipt58. There is no try block, so exceptions from printing reach the
        /// caller.
        /// </summary>
        public void print58()
        {
            PrintDialog pd = new PrintDialog();
            pdoc = new PrintDocument();
            PaperSize ps = new PaperSize();
            pd.Document = pdoc;
            pdoc.DefaultPageSettings.PaperSize = ps;
            pdoc.DefaultPageSettings.PaperSize.Width = 700;
            pdoc.PrinterSettings.Copies = _PRINTCOPY;
            pdoc.PrintPage += new PrintPageEventHandler(pdoc_PrintPageReceipt58);

            if (pd.PrinterSettings.IsValid)
            {
                pdoc.Print();
            }
            else
            {
                MessageBox.Show("Printer is invalid.");
            }
        }
        
        /// <summary>
        /// Identical to print58 except that the page handler is pdoc_PrintPageReceipt. Both methods
        /// take the copy count from _PRINTCOPY.
        /// </summary>
        public void print()
        {
            PrintDialog pd = new PrintDialog();
            pdoc = new PrintDocument();
            PaperSize ps = new PaperSize();
            pd.Document = pdoc;
            pdoc.DefaultPageSettings.PaperSize = ps;
            pdoc.DefaultPageSettings.PaperSize.Width = 700;
            pdoc.PrinterSettings.Copies = _PRINTCOPY;
            pdoc.PrintPage += new PrintPageEventHandler(pdoc_PrintPageReceipt);

            if (pd.PrinterSettings.IsValid)
            {
                pdoc.Print();
            }
            else
            {
                MessageBox.Show("Printer is invalid.");
            }
        }

        /// <summary>
        /// Page handler for OpenDrawer. The page holds one line, "NO SALES - " followed by
        /// passUser, drawn at 1,1 in a 6-point font. HasMorePages is never set, so the document
        /// ends after this page.
        /// </summary>
        private void pdoc_PrintPageOpenDrawer(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            int width = 1; //left And right margin 
            int height = 1;
            Graphics g = e.Graphics;
            g.DrawString("NO SALES - " + passUser, new Font("Adobe Gothic Std B", 6), new SolidBrush(Color.Black),width, height);
        }

        /// <summary>
        /// Prints the slip drawn by pdoc_PrintPageOpenDrawer, using the same paper and validity
        /// setup as the receipt methods.
        /// </summary>
        public void OpenDrawer()
        {
            PrintDialog pd = new PrintDialog();
            pdoc = new PrintDocument();
            PaperSize ps = new PaperSize();
            pd.Document = pdoc;
            pdoc.DefaultPageSettings.PaperSize = ps;
            pdoc.DefaultPageSettings.PaperSize.Width = 700;
            // Fixed at one copy regardless of _PRINTCOPY.
            pdoc.PrinterSettings.Copies = 1;
            pdoc.PrintPage += new PrintPageEventHandler(pdoc_PrintPageOpenDrawer);

            if (pd.PrinterSettings.IsValid)
            {
                pdoc.Print();
            }
            else
            {
                MessageBox.Show("Printer is invalid.");
            }
        }

        /// <summary>
        /// Sends the single text "F" in the FontControl device font to the RECEIPTPRINTER printer.
        /// If ConnectPrinter or Start_Doc returns false, nothing is sent and no message appears.
        /// </summary>
        public void BixolonDrawer()
        {
            if (BXLAPI.ConnectPrinter(RECEIPTPRINTER))
            {
                int x = 0;
                int y = 0, lineHeight = 0;
                if (BXLAPI.Start_Doc("Print Receipt"))
                {
                    BXLAPI.Start_Page();
                    string s5 = @"F";
                    // The returned value is stored in lineHeight, as BixolonReprint does, but
                    // nothing here reads it.
                    lineHeight = BXLAPI.PrintDeviceFont(x, y, "FontControl", 9, s5);
                    BXLAPI.End_Page();
                    BXLAPI.End_Doc();
                }
            }
        }

        /// <summary>
        /// Reprints the sale with receipt number InvoiceNo on the BXLAPI printer. It opens dr and
        /// loads the sale, then builds every total string before touching the printer. It writes
        /// the header, details, items, totals and footers, and finally passes InvoiceNo and
        /// passUser to dr.ReprintSales. Any exception, including one from an invoice that returns
        /// no rows, is shown in an error box, and dr.connection is disposed in every case.
        /// </summary>
        public void BixolonReprint(string InvoiceNo)
        {
            try 
            {
                string mygst, sst, md;
                mygst = sst = md = string.Empty;
                // The connection opened here is released by the finally block on every path, so
                // each call opens it afresh.
                dr.Open();
                // Only a COUNTRY of exactly "MALAYSIA" produces output. For any other value the
                // method opens and disposes the connection and prints nothing.
                if (COUNTRY == "MALAYSIA")
                {
                    sst = "Logo";
                    md =  "-----------------------------------------------";
                    mygst = "SST NO:";

                    String paid = string.Empty;
                    String change = string.Empty;
                    String subtotal = string.Empty;
                    String paytype = string.Empty;
                    String cashiername = string.Empty;
                    String total = string.Empty;
                    String totalAD = string.Empty;
                    String totalTAX = string.Empty;
                    String disc = string.Empty;
                    String rounding = string.Empty;
                    Decimal totalTAXAMOUNT = new decimal(0.00);
                    Decimal totalAMNT = new decimal(0.00);
                    Decimal amnt = new decimal(0.00);
                    Decimal chg = new decimal(0.00);
                    Decimal amnt0 = new decimal(0.00);
                    Decimal totalDISAMT = new decimal(0.00);
                    Decimal totalSUBTOTAL = new decimal(0.00);
                    Decimal totalAMT = new decimal(0.00);

                    // The code reads three result sets for @RecNo: table 0 is the sale header row,
                    // table 1 holds the item rows and table 2 a totals row. Fields are read by
                    // column position, so a change in the procedure's column order shifts every
                    // printed field.
                    SqlDataAdapter da = new SqlDataAdapter("spSales", dr.connection);
                    da.SelectCommand.CommandType = CommandType.StoredProcedure;
                    da.SelectCommand.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = InvoiceNo;
                    DataSet ds = new DataSet();
                    da.Fill(ds, "spSales");
                    // Rows[0] on an empty result throws, and the catch turns that into the error
                    // box before anything is printed.
                    paytype = ds.Tables[0].Rows[0][7].ToString().Trim();
                    cashiername = ds.Tables[0].Rows[0][17].ToString().Trim();
                    // Table 2 column 0 becomes paid, which the footer prints on the TOTAL
                    // (Exc.SST) line. Column 1 is the tax amount, and column 3 is the amount
                    // printed on the TOTAL line.
                    amnt = System.Math.Round(System.Convert.ToDecimal(ds.Tables[2].Rows[0][0]), 2);
                    paid = CURRENCY + string.Format("{0:##,#0.00}", amnt);
                    totalTAXAMOUNT = System.Math.Round(System.Convert.ToDecimal(ds.Tables[2].Rows[0][1]), 2);
                    totalTAX = string.Format("{0:##,#0.00}", totalTAXAMOUNT);
                    totalAMNT = System.Math.Round(System.Convert.ToDecimal(ds.Tables[2].Rows[0][3]), 2);
                    totalAD = CURRENCY + string.Format("{0:##,#0.00}", totalAMNT);
                    // Table 0 column 8 feeds subtotal, which the footer prints on the PAID line.
                    // Column 9 feeds totalDISAMT, which is printed as the rounding adjustment.
                    totalAMT = System.Math.Round(System.Convert.ToDecimal(ds.Tables[0].Rows[0][8]), 2);
                    subtotal = CURRENCY + string.Format("{0:##,#0.00}", totalAMT);
                    totalDISAMT = System.Math.Round(System.Convert.ToDecimal(ds.Tables[0].Rows[0][9]), 2);
                    // The three-part format prints negatives with a leading "- " and zero as 0.00,
                    // so a rounding of -0.02 appears as "- 0.02".
                    rounding = string.Format("{0:#,##0.00;- #,##0.00;0.00}", totalDISAMT);
                    // The grand total is the TOTAL amount plus the rounding. For example,
                    // totalAMNT 10.47 and totalDISAMT 0.03 give 10.50.
                    totalSUBTOTAL = totalAMNT + totalDISAMT;
                    total = CURRENCY + string.Format("{0:#,##0.00;- #,##0.00;0.00}", totalSUBTOTAL);
                    // Change is the tendered amount minus the total minus the rounding. With 20.00
                    // paid and the figures above, 20.00 - 10.47 - 0.03 = 9.50. A tender smaller
                    // than the grand total gives a negative value printed with "- ".
                    chg = System.Math.Round(System.Convert.ToDecimal(totalAMT - totalAMNT - totalDISAMT), 2);
                    change = CURRENCY + string.Format("{0:#,##0.00;- #,##0.00;0.00}", chg);

                    // Table 2 column 4 is the discount amount shown on the YOU SAVED line when
                    // that line is enabled.
                    amnt0 = System.Math.Round(System.Convert.ToDecimal(ds.Tables[2].Rows[0][4]), 2);
                    disc = CURRENCY + string.Format("{0:#,##0.00;- #,##0.00;0.00}", amnt0);

                    string tt = "";
                    tt = string.Format("{0:#,##0.00}", totalAMNT + totalDISAMT);

                    decimal tot_SAVED = new decimal(0.00);

                    // The printer is contacted only after all totals are computed, so a bad
                    // invoice number fails before any output. If ConnectPrinter or Start_Doc
                    // returns false, the method ends quietly and ReprintSales is not called.
                    if (BXLAPI.ConnectPrinter(RECEIPTPRINTER))
                    {
                        int x = 0;
                        int y = 0, lineHeight = 0;
                        if (BXLAPI.Start_Doc("Print Receipt"))
                        {
                            BXLAPI.Start_Page();
                            //HEADER
                            string ws = @"w";
                            String xx = "x";
                            String xx2 = "------------------------------------------";
                            // Layout rule used throughout: each line's y is the previous y plus
                            // the height returned for the previous line plus a gap (5 here, 10 or
                            // 15 at section breaks). The first line therefore lands at 0 + 0 + 5 =
                            // 5.
                            y = y + lineHeight + 5;
                            lineHeight = BXLAPI.PrintDeviceFont(x, y, "FontControl", 9, xx);
                            y = y + lineHeight + 5;
                            lineHeight = BXLAPI.PrintDeviceFont(x, y, HeaderFont1, 13, COMPANY);
                            y = y + lineHeight + 5;
                            // The registration number is indented 200 units from the left edge, in
                            // the smaller FontB1x1 face.
                            lineHeight = BXLAPI.PrintDeviceFont(x + 200, y, "FontB1x1", 7, "(" + REGDNO + ")");
                            y = y + lineHeight + 5;
                            lineHeight = BXLAPI.PrintDeviceFont(x, y, "FontA1x1", 9, ADDRESS1 + ADDRESS2);
                            y = y + lineHeight + 5;
                            lineHeight = BXLAPI.PrintDeviceFont(x, y, "FontA1x1", 9, ADDRESS3 + ADDRESS4);
                            y = y + lineHeight + 5;
                            // The contact line shows the fax when FAX is longer than 7 characters.
                            // Otherwise it shows a second phone when PH2 is longer than 7, and
                            // otherwise PH1 alone. Shorter values are treated as absent.
                            if (FAX != "" && FAX.Length > 7)
                                lineHeight = BXLAPI.PrintDeviceFont(x, y, "FontA1x1", 9, "TEL: " + PH1 + " FAX: " + FAX);
                            else if (PH2 != "" && PH2.Length > 7)
                                lineHeight = BXLAPI.PrintDeviceFont(x, y, "FontA1x1", 9, "TEL: " + PH1 + ",  " + PH2);
                            else
                                lineHeight = BXLAPI.PrintDeviceFont(x, y, "FontA1x1", 9, "TEL: " + PH1);

                            y = y + lineHeight + 5;
                            // The email line appears only when EMAIL is longer than 10 characters.
                            if (EMAIL != "" && EMAIL.Length > 10)
                                lineHeight = BXLAPI.PrintDeviceFont(x, y, "FontA1x1", 9, "EMAIL: " + EMAIL);

                            // Registered businesses get an extra line with the "SST NO:" label
                            // from mygst followed by GSTNO.
                            if (isGSTREGISTERED == true)
                            {
                                y = y + lineHeight + 5;
                                lineHeight = BXLAPI.PrintDeviceFont(x, y, "FontA1x1", 9, mygst + GSTNO);
                            }
                            //HEADER

                            //TITLE
                            y = y + lineHeight + 15;
                            // A 15-unit gap separates the title from the shop header.
                            lineHeight = BXLAPI.PrintDeviceFont(x, y, "FontA1x1", 9, ReceiptTitle);
                            y = y + lineHeight + 5;
                            lineHeight = BXLAPI.PrintDeviceFont(x, y, "FontControl", 9, ws);
                            y = y + lineHeight + 5;
                            lineHeight = BXLAPI.PrintDeviceFont(x, y, "FontA1x1", 9, xx2);
                            //TITLE

                            //RECEIPT DETAILS
                            y = y + lineHeight + 5;
                            lineHeight = BXLAPI.PrintDeviceFont(x, y, "FontA1x1", 9,
                                "INVOICE NO:   " + InvoiceNo + "   CASHIER:" + cashiername.ToUpper());
                            y = y + lineHeight + 5;
                            // The sale time from table 0 column 1 is formatted as day, abbreviated
                            // month, year and 24-hour time. It is then upper-cased, so the month
                            // abbreviation prints in capitals.
                            lineHeight = BXLAPI.PrintDeviceFont(x, y, "FontA1x1", 9,
                                "DATE: " + string.Format("{0:dd-MMM-yyyy HH:mm}", ds.Tables[0].Rows[0][1]).ToUpper() + "   PAYMENT:" + paytype.ToUpper());

                            if (ds.Tables[0].Rows[0][3].ToString() != string.Empty)
                            {
                                string prtmember = "0";
                                if (prtmember == "1")
                                {
                                    y = y + lineHeight + 5;
                                    lineHeight = BXLAPI.PrintDeviceFont(x, y, "FontA1x1", 9, "CUSTOMER:     " + ds.Tables[0].Rows[0][3].ToString().ToUpper());
                                }
                                else if (prtmember == "2") //SHOW DETAILS OF MEMBER
                                {
                                    string memID = ds.Tables[0].Rows[0][2].ToString();
                                    if (memID != "-")
                                    {
                                        SqlDataAdapter adaptMEM = new SqlDataAdapter("spSelectAllMember", dr.connection);
                                        adaptMEM.SelectCommand.CommandType = CommandType.StoredProcedure;
                                        adaptMEM.SelectCommand.Parameters.Add("@MemberID", SqlDbType.VarChar).Value = memID;

                                        DataSet dsMEM = new DataSet();
                                        adaptMEM.Fill(dsMEM, "spSelectAllMember");

                                        if (dsMEM.Tables[0].Rows.Count > 0)
                                        {
                                            String nric, dob, gend, hp, mail, crddate, exp, add1, add2, add3;
                                            nric = dsMEM.Tables[0].Rows[0][3].ToString();
                                            dob = dsMEM.Tables[0].Rows[0][4].ToString();
                                            gend = dsMEM.Tables[0].Rows[0][5].ToString();
                                            hp = dsMEM.Tables[0].Rows[0][9].ToString();
                                            mail = dsMEM.Tables[0].Rows[0][7].ToString();
                                            crddate = dsMEM.Tables[0].Rows[0][8].ToString();
                                            exp = dsMEM.Tables[0].Rows[0][6].ToString();
                                            add1 = dsMEM.Tables[0].Rows[0][11].ToString();
                                            add2 = dsMEM.Tables[0].Rows[0][12].ToString();
                                            add3 = dsMEM.Tables[0].Rows[0][13].ToString();

                                            y = y + lineHeight + 5;
                                            lineHeight = BXLAPI.PrintDeviceFont(x, y, "FontA1x1", 9, "CUSTOMER DETAILS:");
                                            y = y + lineHeight + 5;
                                            lineHeight = BXLAPI.PrintDeviceFont(x, y, "FontA1x1", 9, ds.Tables[0].Rows[0][3].ToString().ToUpper());
                                            y = y + lineHeight + 5;
                                            lineHeight = BXLAPI.PrintDeviceFont(x, y, "FontA1x1", 9, add1 + " " + add2);
                                            if (add3 != string.Empty)
                                            {
                                                y = y + lineHeight + 5;
                                                lineHeight = BXLAPI.PrintDeviceFont(x, y, "FontA1x1", 9, add3);
                                            }
                                            y = y + lineHeight + 5;
                                            lineHeight = BXLAPI.PrintDeviceFont(x, y, "FontA1x1", 9, "PH:" + hp);
                                        }
                                    }
                                }
                            }
                            y = y + lineHeight + 5;
                            lineHeight = BXLAPI.PrintDeviceFont(x, y, "FontA1x1", 9, xx2);
                            //RECEIPT DETAILS

                            //RECEIPT ITEMS
                            y = y + lineHeight + 5;
                            // The column heading matches the item line widths below: 23 characters
                            // of description, a 7-character quantity column and a 9-character
                            // amount column.
                            lineHeight = BXLAPI.PrintDeviceFont(x, y, "FontA1x1", 9,
                                "       DESCRIPTION         QTY   AMT[" + CURRENCY + "]");

                            y = y + lineHeight + 5;
                            lineHeight = BXLAPI.PrintDeviceFont(x, y, "FontA1x1", 9, xx2);

                            // Each item becomes two printed lines. The first is a fixed-width line
                            // of description, quantity and amount; the second shows the unit and
                            // unit price, or a free-of-charge marker.
                            for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                            {
                                string white = "";

                                white = string.Empty;
                                String s8, s9;
                                String white1, white2;
                                white1 = white2 = white;

                                String d1 = ds.Tables[1].Rows[i][0].ToString();
                                String d3 = ds.Tables[1].Rows[i][2].ToString();
                                // Descriptions are padded with spaces or cut to exactly 23
                                // characters. "MILO" gets 19 trailing spaces, and a 30-character
                                // name loses its last 7.
                                if (d3.Length < 23)
                                {
                                    Int32 val = 23 - d3.Length;
                                    for (int n = 0; n < val; n++)
                                    {
                                        white = white + " ";
                                    }
                                }
                                else if (d3.Length > 23)
                                {
                                    d3 = d3.Substring(0, 23);
                                }
                                String d8 = ds.Tables[1].Rows[i][7].ToString();
                                // Quantities with a fractional part keep two decimals, and whole
                                // ones drop them. "2.000" splits to "000", which is 0, so it
                                // prints as "2", while "1.500" prints as "1.50". A quantity text
                                // without a dot is printed as it came.
                                if (d8.Contains("."))
                                {
                                    string[] sp = d8.Split('.');
                                    if (Convert.ToInt32(sp[1]) > 0)
                                        d8 = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][7]);
                                    else
                                        d8 = string.Format("{0:#,##0}", ds.Tables[1].Rows[i][7]);
                                }
                                s8 = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][8]);
                                s9 = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][9]);
                                String d10 = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][12]);
                                if (d10 != "0.00")
                                {
                                    string[] sp = d10.Split('.');
                                    if (Convert.ToInt32(sp[1]) == 0)
                                        d10 = string.Format("{0:#,##0}", ds.Tables[1].Rows[i][12]);
                                    d10 = " [" + d10 + "%OFF]";
                                }
                                else
                                    d10 = string.Empty;
                                String d11 = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][13]);
                                // The amount column normally comes from item column 13. For
                                // SST-registered businesses, column 9 is printed instead.
                                if (isGSTREGISTERED == true)
                                    d11 = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][9]);
                                String d13 = ds.Tables[1].Rows[i][15].ToString();
                                d13 = "";
                                String d19 = ds.Tables[1].Rows[i][5].ToString();
                                // A unit price that formats to 0.00 marks the item as free of
                                // charge with "[FOC] ". Otherwise the line reads "1", the
                                // upper-cased unit from column 5, " @", CURRENCY and the price.
                                // For example, unit "pcs" at 3.50 gives 1PCS @ followed by
                                // CURRENCY and 3.50.
                                if (s8 != "0.00")
                                    d19 = "1" + d19.ToUpper() + " @" + CURRENCY + s8; 
                                else
                                    d19 = "[FOC] ";
                                // The quantity is right-aligned in 7 columns by prefixing spaces.
                                // A value of 7 or more characters gets no padding and widens the
                                // line.
                                if (d8.Length < 7)
                                {
                                    int val = 7 - d8.Length;
                                    for (int n = 0; n < val; n++)
                                    {
                                        white1 = white1 + " ";
                                    }
                                }
                                // The amount is right-aligned in 9 columns the same way; for
                                // example, "7.00" gets 5 leading spaces.
                                if (d11.Length < 9)
                                {
                                    int val = 9 - d11.Length;
                                    for (int n = 0; n < val; n++)
                                    {
                                        white2 = white2 + " ";
                                    }
                                }

                                y = y + lineHeight + 5;
                                // Each padding string is placed just before its value:
                                // description, spaces, quantity, spaces, amount.
                                lineHeight = BXLAPI.PrintDeviceFont(x, y, "FontA1x1", 9, d3 + white + white1 + d8 + white2 + d11 + " " + d13);
                                y = y + lineHeight + 5;
                                lineHeight = BXLAPI.PrintDeviceFont(x, y, "FontA1x1", 9, d19);
                            }
                            //RECEIPT ITEMS

                            y = y + lineHeight + 5;
                            lineHeight = BXLAPI.PrintDeviceFont(x, y, "FontA1x1", 9, xx2);

                            //RECEIPT FOOTER
                            string whitetot1 = "";
                            string whitetot2 = "";
                            string whitetot3 = "";
                            string whitetot4 = "";
                            String tot8, tot9, tot10;

                            tot10 = whitetot4 = whitetot3 = whitetot2 = whitetot1 = tot9 = tot8 = "";

                            // Each footer value is right-aligned in a 16-character field after its
                            // fixed-width label by prefixing spaces. A value of 16 characters or
                            // more makes the count zero or negative, so the loop does not run and
                            // the value prints unpadded.
                            Int32 ws1 = 16 - totalAD.Length; //total
                            for (int w = 0; w < ws1; w++)
                            {
                                tot8 = tot8 + " ";
                            }

                            Int32 ws2 = 16 - paid.Length; //total exc. tax
                            for (int w = 0; w < ws2; w++)
                            {
                                whitetot1 = whitetot1 + " ";
                            }

                            Int32 ws3 = 16 - totalTAX.Length; //tax
                            for (int w = 0; w < ws3; w++)
                            {
                                whitetot2 = whitetot2 + " ";
                            }

                            Int32 ws4 = 16 - rounding.Length; //rounding

                            for (int w = 0; w < ws4; w++)
                            {
                                tot10 = tot10 + " ";
                            }

                            Int32 ws5 = 16 - subtotal.Length; //paid
                            for (int w = 0; w < ws5; w++)
                            {
                                tot9 = tot9 + " ";
                            }

                            // The grand total uses a 10-character field because it is printed in
                            // the larger FontB2x2 face at size 13.
                            Int32 ws6 = 10 - total.Length; //grand total
                            for (int w = 0; w < ws6; w++)
                            {
                                whitetot3 = whitetot3 + " ";
                            }

                            Int32 ws7 = 16 - change.Length; //chg
                            for (int w = 0; w < ws7; w++)
                            {
                                whitetot4 = whitetot4 + " ";
                            }

                            y = y + lineHeight + 5;
                            lineHeight = BXLAPI.PrintDeviceFont(x, y, "FontControl", 9, ws);
                            string tol = "   TOTAL                :";
                            // Registered businesses get two extra lines before TOTAL, and the
                            // TOTAL label switches to the Inc.SST wording. Unregistered ones print
                            // only the plain TOTAL line.
                            if (isGSTREGISTERED == true)
                            {
                                tol = "   TOTAL (Inc.SST)      :";
                                lineHeight = BXLAPI.PrintDeviceFont(x, y, "FontA1x1", 9, "   TOTAL (Exc.SST)      :" + whitetot1 + paid);
                                y = y + lineHeight + 5;
                                // The 6% in this label is fixed text. The amount beside it is the
                                // tax figure read from table 2, not computed from that rate.
                                lineHeight = BXLAPI.PrintDeviceFont(x, y, "FontA1x1", 9, "   SST @6%              :" + whitetot2 + totalTAX);
                            }
                            y = y + lineHeight + 5;
                            lineHeight = BXLAPI.PrintDeviceFont(x, y, "FontA1x1", 9, tol + tot8 + totalAD);
                            y = y + lineHeight + 5;
                            lineHeight = BXLAPI.PrintDeviceFont(x, y, "FontA1x1", 9, "   ROUNDING ADJ         :" + tot10 + rounding);
                            y = y + lineHeight + 10;
                            // The grand total is printed with 10-unit gaps above and below it.
                            lineHeight = BXLAPI.PrintDeviceFont(x, y, "FontB2x2", 13, "  GRAND TOTAL   : " + whitetot3 + total);
                            y = y + lineHeight + 10;
                            lineHeight = BXLAPI.PrintDeviceFont(x, y, "FontA1x1", 9, "   PAID                 :" + tot9 + subtotal);
                            y = y + lineHeight + 5;
                            lineHeight = BXLAPI.PrintDeviceFont(x, y, "FontA1x1", 9, "   CHANGE               :" + whitetot4 + change);
                            y = y + lineHeight + 5;
                            lineHeight = BXLAPI.PrintDeviceFont(x, y, "FontA1x1", 9, xx2);

                            // The savings block prints only when _DISCOUNTRULES is "1" and the
                            // discount from table 2 column 4 exceeds 0.10. Its sizes and gaps come
                            // from the aSize, hSize and gap2 fields rather than the fixed values
                            // used elsewhere.
                            if (_DISCOUNTRULES == "1" && amnt0 > 0.1m)
                            {
                                lineHeight = BXLAPI.PrintDeviceFont(x, y, "FontControl", aSize, xx);
                                y = y + lineHeight + gap2;
                                lineHeight = BXLAPI.PrintDeviceFont(x, y, HeaderFont1, hSize + 3, "   YOU SAVED : " + disc);
                                y = y + lineHeight + gap2;
                                lineHeight = BXLAPI.PrintDeviceFont(x, y, HeaderFont2, aSize, xx2);
                            }

                            y = y + lineHeight + 5;
                            lineHeight = BXLAPI.PrintDeviceFont(x, y, "FontControl", 9, xx);
                            // When isPRINTBARCODE is set, the invoice number is printed through
                            // the Code128 device font.
                            if (isPRINTBARCODE == true)
                            {
                                y = y + lineHeight + 5;
                                lineHeight = BXLAPI.PrintDeviceFont(x, y, "Code128", 15, InvoiceNo);
                            }
                            y = y + lineHeight + 5;
                            // FOOTER1 and FOOTER2 always print, even when empty. FOOTER3 to
                            // FOOTER10 print only when not empty, so blank ones take no space.
                            lineHeight = BXLAPI.PrintDeviceFont(x, y, "FontA1x1", 9, FOOTER1);
                            y = y + lineHeight + 5;
                            lineHeight = BXLAPI.PrintDeviceFont(x, y, "FontA1x1", 9, FOOTER2);

                            if (FOOTER3 != "")
                            {
                                y = y + lineHeight + 5;
                                lineHeight = BXLAPI.PrintDeviceFont(x, y, "FontA1x1", 9, FOOTER3);
                            }
                            if (FOOTER4 != "")
                            {
                                y = y + lineHeight + 5;
                                lineHeight = BXLAPI.PrintDeviceFont(x, y, "FontA1x1", 9, FOOTER4);
                            }
                            if (FOOTER5 != "")
                            {
                                y = y + lineHeight + 5;
                                lineHeight = BXLAPI.PrintDeviceFont(x, y, "FontA1x1", 9, FOOTER5);
                            }
                            if (FOOTER6 != "")
                            {
                                y = y + lineHeight + 5;
                                lineHeight = BXLAPI.PrintDeviceFont(x, y, "FontA1x1", 9, FOOTER6);
                            }
                            if (FOOTER7 != "")
                            {
                                y = y + lineHeight + 5;
                                lineHeight = BXLAPI.PrintDeviceFont(x, y, "FontA1x1", 9, FOOTER7);
                            }
                            if (FOOTER8 != "")
                            {
                                y = y + lineHeight + 5;
                                lineHeight = BXLAPI.PrintDeviceFont(x, y, "FontA1x1", 9, FOOTER8);
                            }
                            if (FOOTER9 != "")
                            {
                                y = y + lineHeight + 5;
                                lineHeight = BXLAPI.PrintDeviceFont(x, y, "FontA1x1", 9, FOOTER9);
                            }
                            if (FOOTER10 != "")
                            {
                                y = y + lineHeight + 5;
                                lineHeight = BXLAPI.PrintDeviceFont(x, y, "FontA1x1", 9, FOOTER10);
                            }

                            //RECEIPT FOOTER
                            BXLAPI.End_Page();
                            BXLAPI.End_Doc();

                            // Reached only after the page and document are closed. It receives the
                            // invoice number and the current user from passUser, and it is skipped
                            // when the printer could not be reached.
                            dr.ReprintSales(InvoiceNo, passUser);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures in the query, the column conversions or printing all end up here, with
                // the exception message shown in an error box titled msgTitle.
                XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs on the success, error and non-Malaysia paths alike, so the connection
                // opened by dr.Open is released every time.
                if (dr.connection != null)
                {
                    dr.connection.Dispose();
                }
            }
        }
    }
}
