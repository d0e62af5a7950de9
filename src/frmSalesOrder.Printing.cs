/*
 * Prints sales receipts and opens the cash drawer, and loads the shop, counter and company
 * settings that the printing code reads. Two print paths exist: the PrintDocument methods draw
 * through GDI+ page handlers on the printer chosen by the system, and the BXLAPI methods send
 * device-font lines straight to RECEIPTPRINTER. Setup fills the shared fields that both paths
 * read, such as COUNTRY, CURRENCY, isGSTREGISTERED, RECEIPTPRINTER, _PRINTCOPY, DRAWEROPEN, the
 * footers and the company header. Setup must therefore run before any print method, or these
 * fields keep their defaults. Every PrintDocument method replaces the shared pdoc field before
 * printing.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace Quatetro
{
    public partial class frmSalesOrder : DevExpress.XtraEditors.XtraForm
    {              
        #region Print       
        /// <summary>
        /// Prints one copy of a receipt through pdoc_PrintPageReceiptCopy, with the same page setup
        /// as print but a fixed copy count of 1.
        /// </summary>
        public void Reprint()
        {            
            // The dialog is never shown. It exists only so that pd.PrinterSettings, which then
            // points at the document's settings, can be checked with IsValid.
            PrintDialog pd = new PrintDialog();
            // A fresh document on each call means the PrintPage subscription below is the only one
            // on it, so repeated calls never draw a page twice.
            pdoc = new PrintDocument();         
            PaperSize ps = new PaperSize();
            pd.Document = pdoc;

            pdoc.DefaultPageSettings.PaperSize = ps;
            // PaperSize widths are in hundredths of an inch, so 700 is a page 7 inches wide.
            pdoc.DefaultPageSettings.PaperSize.Width = 700;
            pdoc.PrinterSettings.Copies = 1;        
            pdoc.PrintPage += pdoc_PrintPageReceiptCopy;
            
            if (pd.PrinterSettings.IsValid)
                this.pdoc.Print();
            else
                MessageBox.Show("Printer is invalid.");        
        }
        /// <summary>
        /// Prints the normal receipt through pdoc_PrintPageReceipt, with as many copies as the
        /// counter settings ask for.
        /// </summary>
        public void print()
        {
            PrintDialog pd = new PrintDialog();
            pdoc = new PrintDocument();
            PaperSize ps = new PaperSize();
            pd.Document = pdoc;
            
            pdoc.DefaultPageSettings.PaperSize = ps;
            pdoc.DefaultPageSettings.PaperSize.Width = 700;
            // _PRINTCOPY comes from column 43 of the counter settings in Setup. If Setup has not
            // run, the field's default is used.
            pdoc.PrinterSettings.Copies = _PRINTCOPY;          
            pdoc.PrintPage += pdoc_PrintPageReceipt;
          
            // On an invalid printer nothing is printed, and the user only sees a message box.
            if (pd.PrinterSettings.IsValid)
                this.pdoc.Print();
            else
                MessageBox.Show("Printer is invalid.");
        }

        /// <summary>
        /// Draws a single line at the top-left corner (1,1) in a 6-point font. With passUser
        /// "ADMIN" the line reads "NO SALES - ADMIN". HasMorePages is left false, so the job has
        /// one page.
        /// </summary>
        private void pdoc_PrintPageOpenDrawer(object sender, PrintPageEventArgs e)
        {
            int x = 1;
            int y = 1;           
            Graphics g = e.Graphics;
            g.DrawString("NO SALES - " + passUser, new System.Drawing.Font("Adobe Gothic Std B", 6), new SolidBrush(Color.Black), x, y);
        }
        /// <summary>
        /// Prints the "NO SALES" slip through the GDI+ path. It uses one copy and the same 700-wide
        /// page as the receipts.
        /// </summary>
        public void OpenDrawer()
        {
            PrintDialog pd = new PrintDialog();
            pdoc = new PrintDocument();
            PaperSize ps = new PaperSize();
            pd.Document = pdoc;

            pdoc.DefaultPageSettings.PaperSize = ps;
            pdoc.DefaultPageSettings.PaperSize.Width = 700;
            pdoc.PrinterSettings.Copies = 1;
            pdoc.PrintPage += pdoc_PrintPageOpenDrawer;

            if (pd.PrinterSettings.IsValid)
                this.pdoc.Print();
            else
                MessageBox.Show("Printer is invalid.");
        }
        /// <summary>
        /// Sends one control string in the "FontControl" device font as its own one-page document
        /// to RECEIPTPRINTER. If the connection or Start_Doc fails, the method returns without
        /// printing and without a message.
        /// </summary>
        public void BixolonDrawer()
        {
            if (BXLAPI.ConnectPrinter(RECEIPTPRINTER))
            {
                int size = 0;
                int print = 0;
                int result = -1;

                if (BXLAPI.Start_Doc("Print Receipt"))
                {
                    BXLAPI.Start_Page();
                    string fontCode = "F";
                    // The returned value goes into result. The other receipt code treats this
                    // value as a line height.
                    result = BXLAPI.PrintDeviceFont(size, print, "FontControl", 9, fontCode);

                    BXLAPI.End_Page();
                    BXLAPI.End_Doc();
                }
            }
        }

        /// <summary>
        /// Builds the whole receipt for one invoice as BXLAPI device-font lines, but only when
        /// COUNTRY is "MALAYSIA". Otherwise the method does nothing. Data is read first and the
        /// printer is connected afterwards, so a database error stops the method before anything
        /// reaches the printer.
        /// </summary>
        public void Bixolon(string InvoiceNo)
        {
            string taxTitle, custDetails;
            taxTitle = custDetails = string.Empty;
            // This is an exact comparison. Setup trims and upper-cases COUNTRY, which lets a
            // stored "Malaysia" match.
            if (COUNTRY == "MALAYSIA")
            {
                string logo = "Logo";
                string bl1 = "-----------------------------------------------";
                // This prefix goes in front of GSTNO on the header line that is printed only for a
                // GST-registered shop.
                taxTitle = "SST NO:";
                
                string cashier = ""; string payType = ""; string sumQty = "";
                string exclGSTText = ""; string subTotalText = ""; string taxText = ""; string sumText = "";
                string adjustText = ""; string grandTotalText = ""; string incGSTText = "";
                decimal subTotal, exclGST, incGST, tax, sum;
                decimal adjustValue = 0.00M;
                //////------------------DATA 0 SALES,1 -SALES DETAILS------------------
                SqlDataAdapter dataAdapter = new SqlDataAdapter("spSales", dr.connection);
                // spSales is expected to return three tables: the sale header (table 0), the item
                // lines (table 1) and the tax totals (table 2).
                dataAdapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                dataAdapter.SelectCommand.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = InvoiceNo; //varchar
                DataSet ds = new DataSet();
                dataAdapter.Fill(ds, "spSales");
                // Rows[0] assumes that tables 0 and 2 each have a row. An invoice number with no
                // sale makes these reads throw before anything is printed.
                payType = ds.Tables[0].Rows[0][7].ToString().Trim();
                cashier = ds.Tables[0].Rows[0][17].ToString().Trim();

                // The values from table 2 are rounded to 2 decimals. Column 3 is printed as the
                // TOTAL value, column 0 is printed after the "TOTAL (Exc.SST)" label, and column 1
                // after the "SST @6%" label.
                exclGST = Math.Round(Convert.ToDecimal(ds.Tables[2].Rows[0][3]), 2);
                // "{0:##,#0.00}" groups thousands and keeps two decimals. With CURRENCY "RM",
                // 1234.5 becomes "RM1,234.50".
                exclGSTText = CURRENCY + string.Format("{0:##,#0.00}", exclGST);
                subTotal = Math.Round(Convert.ToDecimal(ds.Tables[2].Rows[0][1]), 2);
                subTotalText = string.Format("{0:##,#0.00}", subTotal);
                tax = Math.Round(Convert.ToDecimal(ds.Tables[2].Rows[0][0]), 2);
                taxText = CURRENCY + string.Format("{0:##,#0.00}", tax);
                
                // Column 8 of the header is printed as the PAID amount, and column 9 is the
                // rounding adjustment.
                sum = Math.Round(Convert.ToDecimal(ds.Tables[0].Rows[0][8]), 2);
                sumText = CURRENCY + string.Format("{0:##,#0.00}", sum);
                adjustValue = Math.Round(Convert.ToDecimal(ds.Tables[0].Rows[0][9]), 2);
                // The three-section format gives negatives a "- " prefix and shows zero as "0.00",
                // so -0.02 prints as "- 0.02".
                adjustText = string.Format("{0:#,##0.00;- #,##0.00;0.00}", adjustValue);
                // The grand total is exclGST plus the adjustment. For example, 10.47 plus 0.03
                // prints as "RM10.50".
                grandTotalText = CURRENCY + string.Format("{0:#,##0.00;- #,##0.00;0.00}", exclGST + adjustValue);
                sumQty = string.Format("{0:#,##0.00}", exclGST + adjustValue);
                // The CHANGE line shows the paid amount minus exclGST minus the adjustment. With
                // 20.00 paid, 10.47 and 0.03, the result is 9.50.
                incGST = Math.Round(Convert.ToDecimal(sum - exclGST - adjustValue), 2);
                incGSTText = CURRENCY + string.Format("{0:#,##0.00;- #,##0.00;0.00}", incGST);

                // If the printer cannot be connected, the receipt is silently skipped.
                if (BXLAPI.ConnectPrinter(RECEIPTPRINTER))
                {
                    int logoX = 0, logoHeight = 0;
                    int logoY = 0, drawerHeight = 0;
                  
                    // When the counter has DRAWEROPEN set, the control string goes out as a
                    // separate document before the receipt document.
                    if (DRAWEROPEN == true)
                    {
                        if (BXLAPI.Start_Doc("Print Receipt1"))
                        {
                            BXLAPI.Start_Page();
                            string fontCode = "F";
                            drawerHeight = BXLAPI.PrintDeviceFont(0, 0, "FontControl", 9, fontCode);
                            BXLAPI.End_Page();
                            BXLAPI.End_Doc();
                        }
                    }

                    // Every line below follows the same layout pattern. logoY moves down by the
                    // previous line's height, taken from the PrintDeviceFont return value, plus a
                    // gap, normally 5. The next line is then printed at the new logoY.
                    if (BXLAPI.Start_Doc("Print Receipt"))
                    {
                        BXLAPI.Start_Page();                       

                        string custTitle = "w";
                        string color = "x";
                        string bl2 = "------------------------------------------";
                        // Both values start at zero, so the first line lands at y = 5.
                        logoY = logoY + logoHeight + 5;
                        logoHeight = BXLAPI.PrintDeviceFont(logoX, logoY, "FontControl", 9, color);
                        logoY = logoY + logoHeight + 5;
                        // The company name uses HeaderFont1 and REGD uses HeaderFont2. Both font
                        // names come from the counter settings in Setup.
                        logoHeight = BXLAPI.PrintDeviceFont(logoX, logoY, HeaderFont1, 13, COMPANY);
                        // The REGD line is left out when the value is empty, and no space is
                        // reserved for it.
                        if (REGD!="")
                        {
                            logoY = logoY + logoHeight + 5;
                            logoHeight = BXLAPI.PrintDeviceFont(logoX, logoY, HeaderFont2, 13, REGD);
                        }
                        logoY = logoY + logoHeight + 5;
                        // The registration number is set 200 units to the right and printed in a
                        // smaller 7-point font.
                        logoHeight = BXLAPI.PrintDeviceFont(logoX + 200, logoY, "FontB1x1", 7, "(" + REGDNO + ")");
                        logoY = logoY + logoHeight + 5;
                        logoHeight = BXLAPI.PrintDeviceFont(logoX, logoY, "FontA1x1", 9, ADDRESS1 + " " + ADDRESS2);
                        logoY = logoY + logoHeight + 5;
                        logoHeight = BXLAPI.PrintDeviceFont(logoX, logoY, "FontA1x1", 9, ADDRESS3 + " " + ADDRESS4);

                        logoY = logoY + logoHeight + 5;
                        // Picks one phone line. If FAX is longer than 7 characters, the line is
                        // "TEL: PH1 FAX: FAX". Otherwise, if PH2 is longer than 7 characters, it
                        // is "TEL: PH1,  PH2". Otherwise it is "TEL: PH1" alone.
                        if (FAX != "" && FAX.Length > 7)
                            logoHeight = BXLAPI.PrintDeviceFont(logoX, logoY, "FontA1x1", 9, "TEL: " + PH1 + " FAX: " + FAX);
                        else if (PH2 != "" && PH2.Length > 7)
                            logoHeight = BXLAPI.PrintDeviceFont(logoX, logoY, "FontA1x1", 9, "TEL: " + PH1 + ",  " + PH2);
                        else
                            logoHeight = BXLAPI.PrintDeviceFont(logoX, logoY, "FontA1x1", 9, "TEL: " + PH1);

                        // logoY moves down even when the email line is skipped. In that case
                        // logoHeight still holds the phone line's height, so a blank gap of that
                        // size is left.
                        logoY = logoY + logoHeight + 5;
                        // The email is printed only when it is longer than 10 characters.
                        if (EMAIL != "" && EMAIL.Length > 10)
                            logoHeight = BXLAPI.PrintDeviceFont(logoX, logoY, "FontA1x1", 9, "EMAIL: " + EMAIL);
                        if (isGSTREGISTERED)
                        {
                            logoY = logoY + logoHeight + 5;
                            logoHeight = BXLAPI.PrintDeviceFont(logoX, logoY, "FontA1x1", 9, taxTitle + GSTNO);
                        }
                        // A 15-unit gap here, instead of 5, separates the company block from the
                        // order block.
                        logoY = logoY + logoHeight + 15;
                        logoHeight = BXLAPI.PrintDeviceFont(logoX, logoY, "FontA1x1", 9, "ORDER");
                        logoY = logoY + logoHeight + 5;
                        logoHeight = BXLAPI.PrintDeviceFont(logoX, logoY, "FontControl", 9, custTitle);
                        logoY = logoY + logoHeight + 5;
                        logoHeight = BXLAPI.PrintDeviceFont(logoX, logoY, "FontA1x1", 9, bl2);
                        logoY = logoY + logoHeight + 5;
                        logoHeight = BXLAPI.PrintDeviceFont(logoX, logoY, "FontA1x1", 9, "INVOICE NO:   " + InvoiceNo + "   CASHIER:" + cashier.Trim().ToUpper());
                        logoY = logoY + logoHeight + 5;
                        // The sale date comes from column 1 of the header. It is formatted as day,
                        // abbreviated month, four-digit year, hours and minutes, then upper-cased
                        // together with the payment type.
                        logoHeight = BXLAPI.PrintDeviceFont(logoX, logoY, "FontA1x1", 9, "DATE: " + String.Format("{0:dd-MMM-yyyy HH:mm}", ds.Tables[0].Rows[0][1]).ToUpper() + "   PAYMENT:" + payType.Trim().ToUpper());

                        # region Customer 
                        // The customer section is considered only when the header's customer name
                        // column (3) is not empty.
                        if (ds.Tables[0].Rows[0][3].ToString() != string.Empty)
                        {
                            string sw = "0";//0-no customer ,1-customer,2-customer details
                            if (sw == "1")
                            {
                                logoY = logoY + logoHeight + 5;
                                logoHeight = BXLAPI.PrintDeviceFont(logoX, logoY, "FontA1x1", 9, "CUSTOMER:     " + ds.Tables[0].Rows[0][3].ToString().ToUpper());
                            }
                            else if (sw == "2")
                            {
                                string custcode = ds.Tables[0].Rows[0][2].ToString();
                                // A customer code of "-" skips the member lookup.
                                if (custcode != "-")
                                {
                                    SqlDataAdapter dataAdapter2 = new SqlDataAdapter("spSelectAllMember", dr.connection);
                                    dataAdapter2.SelectCommand.CommandType = CommandType.StoredProcedure;
                                    dataAdapter2.SelectCommand.Parameters.Add("@MemberID", SqlDbType.VarChar).Value = custcode;
                                    DataSet ds2 = new DataSet();
                                    dataAdapter2.Fill(ds2, "spSelectAllMember");

                                    // The detail lines are printed only when spSelectAllMember
                                    // finds the member. Otherwise the section adds nothing.
                                    if (ds2.Tables[0].Rows.Count > 0)
                                    {
                                        string custaddress1 =ds2.Tables[0].Rows[0][3].ToString();
                                        string custaddress2 = ds2.Tables[0].Rows[0][4].ToString();
                                        string custaddress3 = ds2.Tables[0].Rows[0][5].ToString();
                                        string custaddress4 = ds2.Tables[0].Rows[0][6].ToString();
                                        string custcity = ds2.Tables[0].Rows[0][7].ToString();
                                        string custpostcode = ds2.Tables[0].Rows[0][8].ToString();
                                        string custcountry = ds2.Tables[0].Rows[0][9].ToString();
                                        string custTel = ds2.Tables[0].Rows[0][11].ToString();
                                        string custemail = ds2.Tables[0].Rows[0][12].ToString();
                                        string custZipCode = ds2.Tables[0].Rows[0][13].ToString();
                                        logoY = logoY + logoHeight + 5;
                                        logoHeight = BXLAPI.PrintDeviceFont(logoX, logoY, "FontA1x1", 9, "CUSTOMER DETAILS:");
                                        logoY = logoY + logoHeight + 5;
                                        logoHeight = BXLAPI.PrintDeviceFont(logoX, logoY, "FontA1x1", 9, ds.Tables[0].Rows[0][3].ToString().ToUpper());
                                        logoY = logoY + logoHeight + 5;
                                        logoHeight = BXLAPI.PrintDeviceFont(logoX, logoY, "FontA1x1", 9, custTel + " " + custemail);
                                       
                                        // The zip code line is added only when the member has one.
                                        if (custZipCode != string.Empty)
                                        {
                                            logoY = logoY + logoHeight + 5;
                                            logoHeight = BXLAPI.PrintDeviceFont(logoX, logoY, "FontA1x1", 9, custZipCode);
                                        }
                                        logoY = logoY + logoHeight + 5; logoHeight = BXLAPI.PrintDeviceFont(logoX, logoY, "FontA1x1", 9, "PH:" + custcountry);
                                    }
                                }
                            }
                        }
                        #endregion

                        logoY = logoY + logoHeight + 5;
                        logoHeight = BXLAPI.PrintDeviceFont(logoX, logoY, "FontA1x1", 9, bl2);
                        logoY = logoY + logoHeight + 5;
                        // The column heading matches the widths used below: 23 characters of
                        // description, a quantity right-aligned in 7, and an amount right-aligned
                        // in 9.
                        logoHeight = BXLAPI.PrintDeviceFont(logoX, logoY, "FontA1x1", 9, "       DESCRIPTION         QTY   AMT[" + CURRENCY + "]");
                        logoY = logoY + logoHeight + 5;
                        logoHeight = BXLAPI.PrintDeviceFont(logoX, logoY, "FontA1x1", 9, bl2);
                        #region details
                        // Prints one line for each row of table 1. An empty table leaves only the
                        // two separator lines around an empty body.
                        for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                        {
                            string elevenSpaces = "", fiveSpaces = "", valueSpaces = "";
                            string item = ds.Tables[1].Rows[i][0].ToString();
                            string itemName = ds.Tables[1].Rows[i][2].ToString();
                            // Pads the item name to exactly 23 characters, or cuts it to 23.
                            // "Milk" (4 characters) gets 19 spaces, and a 30-character name keeps
                            // only its first 23.
                            if (itemName.Length < 23)
                            {
                                int count = 23 - itemName.Length;
                                for (int s = 0; s < count; s++)
                                {
                                    elevenSpaces = elevenSpaces + " ";
                                }
                            }
                            else if (itemName.Length > 23)
                            {
                                itemName = itemName.Substring(0, 23);
                            }
                            string qty = ds.Tables[1].Rows[i][7].ToString();
                            // Drops zero decimals from the quantity. If the decimal part after the
                            // point is greater than zero, the quantity gets two decimals, so
                            // "1.500" becomes "1.50". Otherwise it becomes a whole number, so
                            // "2.000" becomes "2". A quantity with no point is printed as stored.
                            if (qty.Contains("."))
                            {
                                string[] eqty = qty.Split('.');
                                if (Convert.ToInt32(eqty[1]) > 0)
                                    qty = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][7]);
                                else
                                    qty = string.Format("{0:#,##0}", ds.Tables[1].Rows[i][7]);
                            }
                            string unitPrice = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][9]);
                            string gvalue = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][12]);
                            string nvalue = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][13]);
                            // For a GST-registered shop, the amount column shows column 9, the
                            // same value used for unitPrice, instead of column 13.
                            if (isGSTREGISTERED)
                                nvalue = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][9]);
                            string gstTaxCode = ds.Tables[1].Rows[i][15].ToString();
                            gstTaxCode = "";
                            string UOMCode = ds.Tables[1].Rows[i][5].ToString();
                            string freeType = "1 " + UOMCode.ToUpper() + "@" + CURRENCY + "." + unitPrice;
                            // Right-aligns the quantity in 7 characters, so "2" gets 6 leading
                            // spaces. A quantity of 7 or more characters gets no padding.
                            if (qty.Length < 7)
                            {
                                int count = 7 - qty.Length;
                                for (int s = 0; s < count; s++)
                                {
                                    fiveSpaces = fiveSpaces + " ";
                                }
                            }

                            // Right-aligns the amount in 9 characters, so "12.50" gets 4 leading
                            // spaces. Longer amounts push the line wider.
                            if (nvalue.Length < 9)
                            {
                                int count = 9 - nvalue.Length;
                                for (int s = 0; s < count; s++)
                                {
                                    valueSpaces = valueSpaces + " ";
                                }
                            }

                            logoY = logoY + logoHeight + 5;
                            // The line is name (23) + quantity (7) + amount (9) + a space + the
                            // tax code, for example "Milk" + 19 spaces + "      2" + "    12.50" +
                            // " ".
                            logoHeight = BXLAPI.PrintDeviceFont(logoX, logoY, "FontA1x1", 9, itemName + elevenSpaces + fiveSpaces + qty + valueSpaces + nvalue + " " + gstTaxCode);
                        }
                        logoY = logoY + logoHeight + 5;
                        logoHeight = BXLAPI.PrintDeviceFont(logoX, logoY, "FontA1x1", 9, bl2);
                        #endregion

                        string columnSpaces = "", taxValueSpaces = "", grandTotalSpaces = "", paidSpaces = "",
                             changeSpaces = "", subTotalSpaces = "", roundingAdjustSpaces = "";

                        #region number align
                        // Each total value is right-aligned so that it ends at column 16 after its
                        // label. Values of 16 or more characters get no padding, because the loop
                        // then runs zero times.
                        int columnResult = 16 - exclGSTText.Length;
                        for (int r = 0; r < columnResult; r++)
                        {
                            columnSpaces = columnSpaces + " ";
                        }
                        int taxValueSpaceResult = 16 - taxText.Length;
                        for (int r = 0; r < taxValueSpaceResult; r++)
                        {
                            taxValueSpaces = taxValueSpaces + " ";
                        }
                        int subTotalSpaceResult = 16 - subTotalText.Length;
                        for (int r = 0; r < subTotalSpaceResult; r++)
                        {
                            subTotalSpaces = subTotalSpaces + " ";
                        }
                        int roundingAdjustSpaceResult = 16 - adjustText.Length;
                        for (int r = 0; r < roundingAdjustSpaceResult; r++)
                        {
                            roundingAdjustSpaces = roundingAdjustSpaces + " ";
                        }                      
                        int paidSpaceResult = 16 - sumText.Length;
                        for (int r = 0; r < paidSpaceResult; r++)
                        {
                            paidSpaces = paidSpaces + " ";
                        }
                        // The grand total aligns to 10 characters instead of 16, because it is
                        // printed in the larger FontB2x2 font at size 13.
                        int grandTotalSpaceResult = 10 - grandTotalText.Length;
                        for (int r = 0; r < grandTotalSpaceResult; r++)
                        {
                            grandTotalSpaces = grandTotalSpaces + " ";
                        }
                        int changeSpaceResult = 16 - incGSTText.Length;
                        for (int r = 0; r < changeSpaceResult; r++)
                        {
                            changeSpaces = changeSpaces + " ";
                        }                      
                        #endregion

                        logoY = logoY + logoHeight + 5;
                        logoHeight = BXLAPI.PrintDeviceFont(logoX, logoY, "FontControl", 9, custTitle);
                        string x1 = "   TOTAL                :";
                        // A GST-registered shop gets two extra lines, "TOTAL (Exc.SST)" and "SST
                        // @6%", and the TOTAL label changes to "Inc.SST". Unregistered shops print
                        // only the plain TOTAL line.
                        if (isGSTREGISTERED)
                        {
                            x1 = "   TOTAL (Inc.SST)      :";
                            logoHeight = BXLAPI.PrintDeviceFont(logoX, logoY, "FontA1x1", 9, "   TOTAL (Exc.SST)      :" + taxValueSpaces + taxText);
                            logoY = logoY + logoHeight + 5;
                            logoHeight = BXLAPI.PrintDeviceFont(logoX, logoY, "FontA1x1", 9, "   SST @6%              :" + subTotalSpaces + subTotalText);
                        }
                        logoY = logoY + logoHeight + 5;
                        logoHeight = BXLAPI.PrintDeviceFont(logoX, logoY, "FontA1x1", 9, x1 + columnSpaces + exclGSTText);
                        logoY = logoY + logoHeight + 5;
                        logoHeight = BXLAPI.PrintDeviceFont(logoX, logoY, "FontA1x1", 9, "   ROUNDING ADJ         :" + roundingAdjustSpaces + adjustText);
                        logoY = logoY + logoHeight + 10;
                        // The gaps around the grand total are 10 units instead of 5, to make room
                        // for its larger font.
                        logoHeight = BXLAPI.PrintDeviceFont(logoX, logoY, "FontB2x2", 13, "  GRAND TOTAL   : " + grandTotalSpaces + grandTotalText);
                        logoY = logoY + logoHeight + 10;
                        logoHeight = BXLAPI.PrintDeviceFont(logoX, logoY, "FontA1x1", 9, "   PAID                 :" + paidSpaces + sumText);
                        logoY = logoY + logoHeight + 5;
                        logoHeight = BXLAPI.PrintDeviceFont(logoX, logoY, "FontA1x1", 9, "   CHANGE               :" + changeSpaces + incGSTText);
                        logoY = logoY + logoHeight + 5;
                        logoHeight = BXLAPI.PrintDeviceFont(logoX, logoY, "FontA1x1", 9, bl2);                        
                        logoY = logoY + logoHeight + 5;
                        logoHeight = BXLAPI.PrintDeviceFont(logoX, logoY, "FontControl", 9, color);

                        #region barcode
                        // When isPRINTBARCODE is set, the invoice number is printed in the
                        // "Code128" device font at size 15.
                        if (isPRINTBARCODE)
                        {
                            logoY = logoY + logoHeight + 5;
                            logoHeight = BXLAPI.PrintDeviceFont(logoX, logoY, "Code128", 15, InvoiceNo);
                        }
                        #endregion

                        #region footer
                        // FOOTER1 and FOOTER2 are always printed, even when empty. FOOTER3 to
                        // FOOTER10 are printed only when they are not empty.
                        logoY = logoY + logoHeight + 5;
                        logoHeight = BXLAPI.PrintDeviceFont(logoX, logoY, "FontA1x1", 9, FOOTER1);
                        logoY = logoY + logoHeight + 5;
                        logoHeight = BXLAPI.PrintDeviceFont(logoX, logoY, "FontA1x1", 9, FOOTER2);
                        if (FOOTER3 != "")
                        {
                            logoY = logoY + logoHeight + 5;
                            logoHeight = BXLAPI.PrintDeviceFont(logoX, logoY, "FontA1x1", 9, FOOTER3);
                        }
                        if (FOOTER4 != "")
                        {
                            logoY = logoY + logoHeight + 5;
                            logoHeight = BXLAPI.PrintDeviceFont(logoX, logoY, "FontA1x1", 9, FOOTER4);
                        }
                        if (FOOTER5 != "")
                        {
                            logoY = logoY + logoHeight + 5;
                            logoHeight = BXLAPI.PrintDeviceFont(logoX, logoY, "FontA1x1", 9, FOOTER5);
                        }
                        if (FOOTER6 != "")
                        {
                            logoY = logoY + logoHeight + 5;
                            logoHeight = BXLAPI.PrintDeviceFont(logoX, logoY, "FontA1x1", 9, FOOTER6);
                        }
                        if (FOOTER7 != "")
                        {
                            logoY = logoY + logoHeight + 5;
                            logoHeight = BXLAPI.PrintDeviceFont(logoX, logoY, "FontA1x1", 9, FOOTER7);
                        }
                        if (FOOTER8 != "")
                        {
                            logoY = logoY + logoHeight + 5;
                            logoHeight = BXLAPI.PrintDeviceFont(logoX, logoY, "FontA1x1", 9, FOOTER8);
                        }
                        if (FOOTER9 != "")
                        {
                            logoY = logoY + logoHeight + 5;
                            logoHeight = BXLAPI.PrintDeviceFont(logoX, logoY, "FontA1x1", 9, FOOTER9);
                        }
                        if (FOOTER10 != "")
                        {
                            logoY = logoY + logoHeight + 5;
                            logoHeight = BXLAPI.PrintDeviceFont(logoX, logoY, "FontA1x1", 9, FOOTER10);
                        }
                        #endregion

                        // Ends the page and then the document. Both calls are inside the
                        // successful Start_Doc branch, so they run only after the document was
                        // started.
                        BXLAPI.End_Page();
                        BXLAPI.End_Doc();
                    }
                }
            }
        }

        /// <summary>
        /// Draws nothing, so the job it serves prints an empty page.
        /// </summary>
        private void pdoc_CashDrawerOpenEmpty(object sender, PrintPageEventArgs e)
        {
        }
        /// <summary>
        /// Sends an empty print job to the default printer, using a page 700 wide and 2120 high (7
        /// by 21.2 inches in hundredths of an inch).
        /// </summary>
        public void CashDrawerOpenEmpty()
        {
            PrintDialog pd = new PrintDialog();
            pdoc = new PrintDocument();
            PrinterSettings ppp = new PrinterSettings();
            System.Drawing.Font printFont = new System.Drawing.Font("Courier New", 15);
            PaperSize paperSize = new PaperSize();
            ppp.DefaultPageSettings.PaperSize = paperSize;
            pd.Document = pdoc;
            paperSize.RawKind = ((int)PaperKind.A2);
            pd.Document.DefaultPageSettings.PaperSize = paperSize;
            pd.Document.DefaultPageSettings.PrinterSettings.PrintRange = PrintRange.AllPages;
            // These settings replace the A2 size set just above with custom dimensions.
            pdoc.DefaultPageSettings.PaperSize.Height = 2120;
            pdoc.DefaultPageSettings.PaperSize.Width = 700;

            pdoc.PrintPage += pdoc_CashDrawerOpenEmpty;
            if (pd.PrinterSettings.IsValid)
                this.pdoc.Print();
            else
                MessageBox.Show("Printer is invalid.");
        }

        /// <summary>
        /// Returns the raw setup DataSet. When sysCounter is true, it calls spSetupCounter for the
        /// counter in dr.counter. When it is false, it calls spSetup for the whole shop. The caller
        /// reads the result by column index.
        /// </summary>
        public DataSet Setting(bool sysCounter)
        {
            if (sysCounter)
            {
                SqlDataAdapter dataAdapter = new SqlDataAdapter("spSetupCounter", dr.connection);
                dataAdapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                dataAdapter.SelectCommand.Parameters.Add("@CounterID", SqlDbType.VarChar).Value = dr.counter;
                DataSet ds = new DataSet();
                dataAdapter.Fill(ds, "spSetupCounter");
                return ds;
            }
            else
            {
                SqlDataAdapter dataAdapter = new SqlDataAdapter("spSetup", dr.connection);
                dataAdapter.SelectCommand.CommandType = CommandType.StoredProcedure;                
                DataSet ds = new DataSet();
                dataAdapter.Fill(ds, "spSetup");
                return ds;
            }
        }
        /// <summary>
        /// Loads every setting in a fixed order: shop setup, counter setup, the sync flag for
        /// "SalesOrder", and then company details. Each part is applied only when its first table
        /// has a row, so a missing row leaves that group of fields unchanged.
        /// </summary>
        public void Setup()
        {
            DataSet ds = new DataSet();
            ds = Setting(false);
            DataSet dds = new DataSet();
            dds = Setting(true);
            SqlDataAdapter dataAdapter3 = new SqlDataAdapter("spSyncModeFilter", dr.connection);
            dataAdapter3.SelectCommand.CommandType = CommandType.StoredProcedure;
            dataAdapter3.SelectCommand.Parameters.Add("@NameTable", SqlDbType.NVarChar).Value ="SalesOrder";
            DataSet ds3 = new DataSet();
            dataAdapter3.Fill(ds3, "spSyncModeFilter");
            // isSYNC becomes true only when the first table's flag is true and a second table has
            // a row whose flag is also true. If the first table is empty, isSYNC is left as it
            // was.
            if (ds3.Tables[0].Rows.Count > 0)
            {
                this.isSYNC = Convert.ToBoolean(ds3.Tables[0].Rows[0][0]);
                if (isSYNC && ds3.Tables[1].Rows.Count > 0)
                    isSYNC = Convert.ToBoolean(ds3.Tables[1].Rows[0][0]);
                else
                    isSYNC = false;
            }
            if (ds.Tables[0].Rows.Count > 0)
            {
                // BUSINESSTYPE, COUNTRY, CURRENCY and LANGUAGE are trimmed and upper-cased, so the
                // string comparisons on them elsewhere (such as COUNTRY == "MALAYSIA") do not
                // depend on how they are stored.
                BUSINESSTYPE = ds.Tables[0].Rows[0][1].ToString().Trim().ToUpper();
                COUNTRY = ds.Tables[0].Rows[0][4].ToString().Trim().ToUpper();
                CURRENCY = ds.Tables[0].Rows[0][5].ToString().Trim().ToUpper();
                LANGUAGE = ds.Tables[0].Rows[0][6].ToString().Trim().ToUpper();
                STATECODE = ds.Tables[0].Rows[0][7].ToString();
                // Convert.ToInt32 and Convert.ToBoolean throw on DBNull, so these columns must
                // hold values.
                _LENGTHINVOICE = Convert.ToInt32(ds.Tables[0].Rows[0][8]);
                _LENGTHMEMBERID = Convert.ToInt32(ds.Tables[0].Rows[0][9]);
                _LENGTHPRODUCTID = Convert.ToInt32(ds.Tables[0].Rows[0][10]);
                this.isGSTREGISTERED = Convert.ToBoolean(ds.Tables[0].Rows[0][11]);
                this.isINCGST = Convert.ToBoolean(ds.Tables[0].Rows[0][12]);
                this.isMEMBERPOINTS = Convert.ToBoolean(ds.Tables[0].Rows[0][13]);                
                isDISCOUNT = Convert.ToBoolean(ds.Tables[0].Rows[0][17]);
            }            
            // This counter row sets the receipt printer, the fonts, the print options and the
            // footers used by Bixolon and print.
            if (dds.Tables[0].Rows.Count > 0)
            {
                RECEIPTPRINTER = dds.Tables[0].Rows[0][5].ToString();
                PORT = dds.Tables[0].Rows[0][9].ToString();
                PRINTERMODEL =dds.Tables[0].Rows[0][10].ToString();               
                HeaderFont1= dds.Tables[0].Rows[0][11].ToString();               
                HeaderFont2= dds.Tables[0].Rows[0][12].ToString();
                hSize =Convert.ToInt32(dds.Tables[0].Rows[0][13]);
                aSize = Convert.ToInt32(dds.Tables[0].Rows[0][14]);
                gap1 = Convert.ToInt32(dds.Tables[0].Rows[0][15]);
                gap2 = Convert.ToInt32(dds.Tables[0].Rows[0][16]);
                gap3 = Convert.ToInt32(dds.Tables[0].Rows[0][17]);
                gap4 = Convert.ToInt32(dds.Tables[0].Rows[0][18]);
                ImageDir = dds.Tables[0].Rows[0][19].ToString();
                ImagePath = ImageDir.Replace(@"\", @"//");
                LogoDir = dds.Tables[0].Rows[0][20].ToString();
                LogoPath = LogoDir.Replace(@"\", @"//");
                isTouchScreen = Convert.ToBoolean(dds.Tables[0].Rows[0][25]);
                DRAWEROPEN = Convert.ToBoolean(dds.Tables[0].Rows[0][26]);
                isWEIGHTSCALE = Convert.ToBoolean(dds.Tables[0].Rows[0][27]);
                isPORT = Convert.ToBoolean(dds.Tables[0].Rows[0][29]);
                isDOTMatrix = Convert.ToBoolean(dds.Tables[0].Rows[0][30]);
                isPRINTPOINTS = Convert.ToBoolean(dds.Tables[0].Rows[0][33]);
                isPRINTBARCODE = Convert.ToBoolean(dds.Tables[0].Rows[0][34]);
                isSHOWSALESPERSON = Convert.ToBoolean(dds.Tables[0].Rows[0][35]);
                isSHOWMEMBER = Convert.ToBoolean(dds.Tables[0].Rows[0][36]);
                isSHOWMEMBERPRICE = Convert.ToBoolean(dds.Tables[0].Rows[0][37]);
                SHOWSALESTYPE = Convert.ToBoolean(dds.Tables[0].Rows[0][38]);
                // The stored index selects the starting order type in cmbOrderType.
                cmbOrderType.SelectedIndex=Convert.ToInt32(dds.Tables[0].Rows[0][39]);
                isNEGATIVESTOCK= Convert.ToBoolean(dds.Tables[0].Rows[0][40]);
                _PAPERSIZE = dds.Tables[0].Rows[0][42].ToString();
                // The copy count is read as Int16 and used as pdoc.PrinterSettings.Copies in
                // print().
                _PRINTCOPY = Convert.ToInt16(dds.Tables[0].Rows[0][43]);
                 PRINTCUSTOMERMODE = dds.Tables[0].Rows[0][46].ToString();
                  PRINTSALESPERSONMODE= dds.Tables[0].Rows[0][48].ToString();
                  DISPLAYMSG1 = dds.Tables[0].Rows[0][52].ToString();
                  DISPLAYMSG2= dds.Tables[0].Rows[0][53].ToString();
                FOOTER1 = dds.Tables[0].Rows[0][54].ToString();
                FOOTER2 = dds.Tables[0].Rows[0][55].ToString();
                FOOTER3 = dds.Tables[0].Rows[0][56].ToString();
                FOOTER4 = dds.Tables[0].Rows[0][57].ToString();
                FOOTER5 = dds.Tables[0].Rows[0][58].ToString();
                FOOTER6 = dds.Tables[0].Rows[0][59].ToString();
                FOOTER7 = dds.Tables[0].Rows[0][60].ToString();
                FOOTER8 = dds.Tables[0].Rows[0][61].ToString();
                FOOTER9 = dds.Tables[0].Rows[0][62].ToString();
                FOOTER10 = dds.Tables[0].Rows[0][63].ToString();
                isALWAYSSHOWPRODUCTLIST = Convert.ToBoolean(dds.Tables[0].Rows[0][64]);
                isSHOWSTOCK= Convert.ToBoolean(dds.Tables[0].Rows[0][65]);

                // The salesperson, customer and GST layout items are shown or hidden to match the
                // counter and shop flags loaded above.
                if (isSHOWSALESPERSON)
                    itemSalesperson.Visibility =  DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                else
                    itemSalesperson.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                if (isSHOWMEMBER)
                    itemCustomer.Visibility =  DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                else
                    itemCustomer.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                if (isGSTREGISTERED)
                    itemGST.Visibility =  DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                else
                    itemGST.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;                
            }          
            // The company details read here fill the receipt header: name, registration number,
            // addresses, tax number, phones, fax and email.
            SqlDataAdapter dataAdapter2 = new SqlDataAdapter("spCompany", dr.connection);
            dataAdapter2.SelectCommand.CommandType = CommandType.StoredProcedure;            
            DataSet ds2 = new DataSet();
            dataAdapter2.Fill(ds2, "spCompany");
            if (ds2.Tables[0].Rows.Count > 0)
            {
                COMPANY = ds2.Tables[0].Rows[0][1].ToString();
                ADDRESS1 = ds2.Tables[0].Rows[0][5].ToString();
                ADDRESS2 = ds2.Tables[0].Rows[0][6].ToString();
                ADDRESS3 = ds2.Tables[0].Rows[0][7].ToString();
                ADDRESS4 = ds2.Tables[0].Rows[0][8].ToString();
                REGDNO = ds2.Tables[0].Rows[0][3].ToString();
                GSTNO = ds2.Tables[0].Rows[0][4].ToString();
                PH1 = ds2.Tables[0].Rows[0][13].ToString();
                PH2 = ds2.Tables[0].Rows[0][14].ToString();
                FAX = ds2.Tables[0].Rows[0][15].ToString();
                EMAIL =ds2.Tables[0].Rows[0][16].ToString();
                WEBSITE = ds2.Tables[0].Rows[0][17].ToString();
                // VersionNo is set only when column 22 holds a value. A null leaves the previous
                // value.
                if (ds2.Tables[0].Rows.Count > 0 && ds2.Tables[0].Rows[0][22] != DBNull.Value)
                    VersionNo = ds2.Tables[0].Rows[0][22].ToString();
            }
        }
        #endregion
    }
}
