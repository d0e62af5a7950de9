/*
 * Draws a sales receipt for one invoice onto a print page, using a Malaysia layout or an India
 * layout depending on COUNTRY. The handler runs the spSales stored procedure with InvoiceNumber.
 * It reads the sale header from the first result table, the item lines from the second, the totals
 * from the third and, for the India tax breakdown, rows from the fourth. Drawing moves down the
 * page with a running yPos offset: shop header (with or without a logo image), receipt title,
 * invoice and cashier details, an optional customer block, the item table, the totals rows and two
 * footer lines. Shop details, font sizes, offsets, currency and print options come from members
 * outside this method, so they must be set before printing starts.
 */
using System;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Quatetro
{
    public partial class frmFnb : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// PrintPage handler that lays out the whole receipt in one call. It never sets
        /// e.HasMorePages, so every item goes on a single page. Each coordinate is leftmargin or
        /// topmargin plus a fixed x offset or the running yPos. The spSales query runs inside the
        /// handler, so each print or preview re-reads the invoice from the database through
        /// dr.connection.
        /// </summary>
        private void pdoc_PrintPageReceipt(object sender, PrintPageEventArgs e)
        {
            string vAddress;
            string vCarNo;
            string vCashier;
            string vChange;
            string vCity;
            string vEmail;
            string vFax;
            // vGST and vRegno get their label text in each country branch. In the Malaysia branch
            // vRegno may later hold a member's column 9 value instead.
            string vGST = string.Empty;
            string vLogo, vLine;
            string vPaid;
            string vPaymentMode;
            string vRegno = string.Empty;
            string vTel;
            string vTotal;
            string vTranNo;
            string vGstVal;
            string crdno;
            string sllamt;
            string bonusRecd = " ";
            string bonusUsed = " ";
            string vNRIC;
            decimal CalServChg;
            decimal CalTaxable;
            decimal CalGSTAmt;
            decimal CalTotalvat;
            decimal CalSubtotalvat;
            decimal CalOtherChg;
            decimal CalTendered;
            decimal SubTotal;
            decimal PaidTotal;
            decimal GrandTotal;
            decimal RoundingAdj;
            int row;
            int leftmargin;
            int topmargin;
            Font font1;
            float headerfontsize;
            float addressfontsize;
            Font hfont;
            Font afont;
            Font regfont;
            Font totalfont;
            Font recfont;
            Font footerfont;
            Font bfont;
            Font boldfont;
            float lineheight;
            Graphics g;
            SolidBrush backGroundBrush;
            SolidBrush blackBrush;
            StringFormat fmtCenter;
            string imageFilePath;
            RectangleF rectCenter;
            Point PtTop;
            Point PtBottom;
            StringFormat fmtLeft;
            StringFormat rightformat;
            RectangleF rectAmt1;
            RectangleF rectAmt;
            RectangleF rectAmt2;
            RectangleF amtline;
            string totalLabel;
            int cutWidth;
            RectangleF rectAmt3;
            RectangleF rectAddress;
            RectangleF rectPaid;
            RectangleF rectGrandTotal;
            RectangleF rectChange;
            RectangleF rectRounding;
            RectangleF rectTotal1;
            RectangleF rectSubTotal;
            Image logo;
            float logofontsize_w;
            float logofontsize_h;
            string customerID;
            string customerMode;
            SqlDataAdapter dax;
            DataSet dsx;
            SqlDataAdapter daxMember;
            DataSet dsxMember;
            string vRegCode;
            string vRegName;
            string vMobile;
            string vRegAdd1;
            string vRegAdd2;
            string vRegAdd3;
            int yPos;
            string tenderedStr;
            decimal GST_6;
            string GST_6str;
            string BALstr;
            decimal BALval;
            string TOTALstr;
            decimal TOTALval;
            string totalpayable;

            // Only the exact upper-case values "MALAYSIA" and "INDIA" produce output; any other
            // COUNTRY value leaves the page blank. The two branches repeat the same query and
            // header steps. They differ in labels, column widths, whether a second company line
            // and the REGD line appear, where the registration number goes and how totals and tax
            // are shown.
            if (COUNTRY == "MALAYSIA")
            {
                vLogo = "Logo";
                vLine = "-----------------------------------------------";
                // Malaysia prints its tax number after the SST label. The number itself is GSTNO,
                // and it is drawn only when isGSTREGISTERED is true.
                vGST = "SST NO:";
                vGstVal = "";
                CalServChg = 0.00M;
                CalTaxable = 0.00M;
                cutWidth = 2;
                CalGSTAmt = 0.00M;
                CalTotalvat = 0.00M;
                CalSubtotalvat = 0.00M;
                CalOtherChg = 0.00M;
                CalTendered = 0.00M;
                customerID = "";
                bonusRecd = "";
                bonusUsed = "";
                crdno = "";
                sllamt = "";
                vRegno = "";
                vTel = "";
                vFax = "";
                vAddress = "";
                vTranNo = "";
                vCity = "";
                vNRIC = "";
                vCarNo = "";
                vCashier = "";
                vPaymentMode = "";
                vTotal = "";
                vPaid = "";
                vChange = "";
                vEmail = "";
                // spSales runs as a stored procedure with InvoiceNumber as @RecNo, and Fill loads
                // its result sets into dsx as Tables[0], [1], [2] in order. The code reads them by
                // position: table 0 row 0 is the sale header, table 1 holds the item lines and
                // table 2 row 0 holds the totals. An empty table 0 or table 2 makes Rows[0] throw,
                // and a DBNull amount makes Convert.ToDecimal throw, so the page is not drawn in
                // either case.
                dax = new System.Data.SqlClient.SqlDataAdapter("spSales", dr.connection);
                dax.SelectCommand.Parameters.Add("@RecNo", System.Data.SqlDbType.VarChar).Value = InvoiceNumber;

                dax.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
                dsx = new System.Data.DataSet();
                dax.Fill(dsx, "spSales");
                // Header columns read from table 0 are: 1 sale date, 2 customer ID, 3 customer
                // name, 7 payment mode, 8 the amount printed beside PAID, 9 the rounding
                // adjustment and 17 the cashier.
                vPaymentMode = dsx.Tables[0].Rows[0][7].ToString().Trim(); //Payment Mode
                vCashier = dsx.Tables[0].Rows[0][17].ToString().Trim(); //CASAHIER
                //SubTotal
                SubTotal = System.Math.Round(Convert.ToDecimal(dsx.Tables[2].Rows[0][3]), 2);
                // SubTotal comes from column 3 of the totals table, rounded to two places. The
                // format groups thousands, so 1234.5 becomes "1,234.50" after the CURRENCY prefix.
                vTotal = CURRENCY + String.Format("{0:##,#0.00}", SubTotal);

                // Column 1 of the totals table. In this branch it is the figure printed beside the
                // "SST @6%" label.
                PaidTotal = System.Math.Round(Convert.ToDecimal(dsx.Tables[2].Rows[0][1]), 2);
                tenderedStr = String.Format("{0:##,#0.00}", PaidTotal);

                // Column 0 of the totals table. In this branch it is printed beside "TOTAL
                // (Exc.SST)".
                GrandTotal = System.Math.Round(Convert.ToDecimal(dsx.Tables[2].Rows[0][0]), 2);
                vPaid = CURRENCY + String.Format("{0:##,#0.00}", GrandTotal);

                // GST_6 holds column 8 of the header row. The receipt prints it beside PAID and
                // subtracts the total from it to get the change.
                GST_6 = System.Math.Round(Convert.ToDecimal(dsx.Tables[0].Rows[0][8]), 2);
                GST_6str = CURRENCY + String.Format("{0:##,#0.00}", GST_6);

                RoundingAdj = System.Math.Round(Convert.ToDecimal(dsx.Tables[0].Rows[0][9]), 2);
                // The three-section format prints positives plainly, negatives with a spaced
                // leading minus and zero as 0.00. For example, -0.02 gives "- 0.02" and 0.03 gives
                // "0.03".
                vChange = System.String.Format("{0:#,##0.00;- #,##0.00;0.00}", RoundingAdj);

                // TOTALval is the amount due after rounding: a SubTotal of 42.37 with a
                // RoundingAdj of -0.02 gives 42.35.
                TOTALval = SubTotal + RoundingAdj;
                TOTALstr = CURRENCY + System.String.Format("{0:#,##0.00;- #,##0.00;0.00}", TOTALval);

                // Change owed is the PAID amount minus SubTotal minus RoundingAdj. With PAID
                // 50.00, SubTotal 42.37 and RoundingAdj -0.02: 50.00 - 42.37 + 0.02 = 7.65. The
                // same formula is computed again where CHANGE is drawn.
                BALval = System.Math.Round(Convert.ToDecimal(GST_6 - SubTotal - RoundingAdj), 2);
                BALstr = CURRENCY + System.String.Format("{0:#,##0.00;- #,##0.00;0.00}", BALval);
                totalpayable = "";
                // totalpayable is the grand-total text without the currency prefix. This branch
                // builds it straight from SubTotal + RoundingAdj; the India branch uses TOTALval,
                // which is the same sum.
                totalpayable = String.Format("{0:#,##0.00}", SubTotal + RoundingAdj);
                // yPos is the running vertical offset in pixels from the top of the page. Each row
                // adds its own height to it before drawing.
                yPos = 1;
                // Both margins are 1, so every position below is a fixed offset from the page
                // origin plus one unit. Changing these two values shifts the whole receipt.
                leftmargin = 1;
                topmargin = 1;

                //Load Font
                font1 = new Font("Courier New", 10);
                // hSize and aSize are converted to whole numbers, so the header and address fonts
                // always get an integer point size. A value that cannot be converted throws here,
                // before anything is drawn.
                headerfontsize = System.Convert.ToInt32(hSize);
                addressfontsize = System.Convert.ToInt32(aSize);
                hfont = new Font("Courier New", headerfontsize, FontStyle.Bold);
                regfont = new Font("Courier New", 5, FontStyle.Bold);
                recfont = new Font("Courier New", 7);
                footerfont = new Font("Courier New", addressfontsize, FontStyle.Bold);
                boldfont = new Font("Courier New", 9, FontStyle.Regular);
                bfont = new Font("Courier New", 9, FontStyle.Regular);
                afont = new Font("Cambria", 9, FontStyle.Regular);
                totalfont = new Font("Cambria", 11, FontStyle.Bold);
                // This chained assignment makes boldfont and bfont refer to the same Cambria 9
                // regular font as afont. The receipt title and all body text below therefore use
                // that one font, and the Courier 9 fonts created just above are replaced.
                boldfont = bfont = afont;
                lineheight = font1.GetHeight();

                //Create graphic object
                g = e.Graphics;

                //BackGround Brush
                backGroundBrush = new SolidBrush(Color.Silver);
                // All text on the receipt is drawn with this black brush. fmtCenter centres text
                // inside whatever rectangle it is given.
                blackBrush = new SolidBrush(Color.Black);
                fmtCenter = new StringFormat();
                fmtCenter.Alignment = StringAlignment.Center; //horizontal alignement
                fmtCenter.LineAlignment = StringAlignment.Center; //vertical alignement
                // The logo layout is chosen when LogoDir + "Logo.png" exists, but the image is
                // then loaded from LogoPath + "Logo.png", so that second location must hold the
                // file too. File.Exists returns false rather than throwing for a missing folder,
                // so that case falls back to the text-only header.
                imageFilePath = LogoDir + vLogo + ".png";

                if (System.IO.File.Exists(imageFilePath) == true)
                {
                    // The logo is drawn scaled to 60 by 50 at the top-left corner. In this layout
                    // the company name therefore starts at x+60 and the address lines at x+65,
                    // beside the image.
                    logo = System.Drawing.Image.FromFile(LogoPath + vLogo + ".png");
                    // gap2 and gap3 place the REGDNO line under the logo at x = leftmargin + gap2
                    // and y = topmargin + gap3 + 47. That puts it near the bottom of the
                    // 50-unit-tall image, which starts at topmargin.
                    logofontsize_w = System.Convert.ToInt32(gap2);
                    logofontsize_h = System.Convert.ToInt32(gap3);
                    g.DrawString(COMPANY, hfont, blackBrush, leftmargin + 60, topmargin + yPos);
                    // A non-empty second company line pushes everything below it down by 18 units.
                    if (COMPANY1 != string.Empty)
                    {
                        yPos = yPos + 18;
                        g.DrawString(COMPANY1, hfont, blackBrush, leftmargin + 60, topmargin + yPos);
                    }
                    
                    g.DrawImage(logo, leftmargin, topmargin, 60, 50);
                    // REGDNO is positioned from the logo rather than from yPos, so it stays put
                    // when COMPANY1 adds a line.
                    g.DrawString(REGDNO, regfont, blackBrush, leftmargin + logofontsize_w, topmargin + logofontsize_h + 47);
                    
                    yPos = yPos + 20;
                    g.DrawString(ADDRESS1 + ADDRESS2, footerfont, blackBrush, leftmargin + 65, topmargin + yPos);
                    yPos = yPos + 13;
                    g.DrawString(ADDRESS3 + ADDRESS4, footerfont, blackBrush, leftmargin + 65, topmargin + yPos);
                    yPos = yPos + 13;
                    // The phone line has three forms. If FAX is longer than 7 characters it shows
                    // TEL and FAX. Otherwise, if PH2 is longer than 7 characters, it shows both
                    // phones. Otherwise it shows PH1 alone, so a FAX of 7 characters or fewer
                    // counts as absent.
                    if (FAX != "" && FAX.Length > 7) g.DrawString("TEL:" + PH1 + " FAX:" + FAX, footerfont, blackBrush, leftmargin + 65, topmargin + yPos); else if (PH2 != "" && PH2.Length > 7) g.DrawString("TEL:" + PH1 + ",  " + PH2, footerfont, blackBrush, leftmargin + 65, topmargin + yPos); else g.DrawString("TEL:" + PH1, footerfont, blackBrush, leftmargin + 65, topmargin + yPos);
                    yPos = yPos + 13;
                    //Email
                    if (EMAIL != "" && EMAIL.Length > 10)
                    {
                        // The email line is printed, and the cursor moved down, only when EMAIL is
                        // longer than 10 characters, so a short or empty value leaves no gap.
                        g.DrawString("EMAIL:" + EMAIL, footerfont, blackBrush, leftmargin + 65, topmargin + yPos);
                        yPos = yPos + 15;
                    }
                    if (isGSTREGISTERED)
                    {
                        // Unregistered shops skip this tax number line and its 13-unit step.
                        g.DrawString(vGST + GSTNO, footerfont, blackBrush, leftmargin + 65, topmargin + yPos);
                        yPos = yPos + 13;
                    }
                }
                else
                {
                    g.DrawString(COMPANY, hfont, blackBrush, leftmargin, topmargin + yPos);
                    if (COMPANY1 != string.Empty)
                    {
                        yPos = yPos + 18;
                        g.DrawString(COMPANY1, hfont, blackBrush, leftmargin, topmargin + yPos);
                    }
                    // Without a logo the header starts at the left edge. REGDNO is placed gap1
                    // units in from the left and 18 units below the current line.
                    logofontsize_w = System.Convert.ToInt32(gap1);
                    g.DrawString(REGDNO, regfont, blackBrush, leftmargin + logofontsize_w, topmargin + yPos + 18);
                    // The 25-unit step clears both the company line and the REGDNO text drawn 18
                    // units below it.
                    yPos = yPos + 25;
                    g.DrawString(ADDRESS1 + ADDRESS2, footerfont, blackBrush, leftmargin, topmargin + yPos);
                    yPos = yPos + 15;
                    g.DrawString(ADDRESS3 + ADDRESS4, footerfont, blackBrush, leftmargin, topmargin + yPos);
                    yPos = yPos + 15;
                    if (FAX != "" && FAX.Length > 7) g.DrawString("TEL:" + PH1 + " FAX:" + FAX, footerfont, blackBrush, leftmargin, topmargin + yPos); else if (PH2 != "" && PH2.Length > 7) g.DrawString("TEL:" + PH1 + ",  " + PH2, footerfont, blackBrush, leftmargin, topmargin + yPos); else g.DrawString("TEL:" + PH1, footerfont, blackBrush, leftmargin, topmargin + yPos);
                    yPos = yPos + 15;
                    //Email
                    if (EMAIL != "" && EMAIL.Length > 10)
                    {
                        g.DrawString("EMAIL:" + EMAIL, footerfont, blackBrush, leftmargin, topmargin + yPos);
                        yPos = yPos + 15;
                    }
                    if (isGSTREGISTERED)
                    {
                        g.DrawString(vGST + GSTNO, footerfont, blackBrush, leftmargin, topmargin + yPos);
                        yPos += 15;
                    }
                    if (REGD != "")
                    {
                        // REGD is an extra registration line that appears only in the Malaysia
                        // no-logo layout, and only when it is non-empty.
                        g.DrawString(REGD, footerfont, blackBrush, leftmargin, topmargin + yPos);
                        yPos += 13;
                    }
                }

                yPos += 12;
                // ReceiptTitle is centred across a 280-unit band. That is the full width the
                // receipt uses throughout; the item and totals columns below also end at
                // leftmargin + 280.
                rectCenter = new RectangleF(leftmargin - 1, topmargin + yPos, 280, 15);
                g.DrawString(ReceiptTitle, boldfont, blackBrush, rectCenter, fmtCenter);

                yPos = yPos + 17;
                // Dashed separators use the smaller 7-point Courier font and start one unit left
                // of the margin, like the title band.
                g.DrawString(vLine, recfont, blackBrush, leftmargin - 1, topmargin + yPos);
                yPos = yPos + 15;

                if (InvoiceNumber.Length <= 9)
                {
                    g.DrawString("INVOICE", afont, blackBrush, leftmargin, topmargin + yPos);
                    g.DrawString(":" + InvoiceNumber, afont, blackBrush, leftmargin + 50, topmargin + yPos);
                    g.DrawString("CASHIER: " + vCashier.ToUpper(), afont, blackBrush, leftmargin + 147, topmargin + yPos);
                }
                else
                {
                    g.DrawString("INVOICE", afont, blackBrush, leftmargin, topmargin + yPos);
                    g.DrawString(":" + InvoiceNumber, afont, blackBrush, leftmargin + 50, topmargin + yPos);
                    yPos = yPos + 15;
                    g.DrawString("CASHIER", afont, blackBrush, leftmargin, topmargin + yPos);
                    g.DrawString(":" + vCashier.ToUpper(), afont, blackBrush, leftmargin + 50, topmargin + yPos);
                }

                yPos = yPos + 16;
                 // The sale date from header column 1 is formatted as day, month abbreviation,
                 // year and 24-hour time, then upper-cased so the month is in capitals. Payment
                 // mode sits on the same line, with the label at x = 147 and the value at x = 203.
                 g.DrawString(String.Format("{0:dd-MMM-yyyy HH:mm}", dsx.Tables[0].Rows[0][1]).ToUpper(), afont, blackBrush, leftmargin, topmargin + yPos);
                 g.DrawString("PAYMENT", afont, blackBrush, leftmargin + 147, topmargin + yPos);
                 g.DrawString(": " + vPaymentMode.ToUpper(), afont, blackBrush, leftmargin + 203, topmargin + yPos);

                // The customer block is considered only when header column 3, the customer name,
                // is non-empty. PRINTCUSTOMERMODE "1" prints just the name, "2" looks up the
                // member, and any other value prints nothing more.
                if (dsx.Tables[0].Rows[0][3].ToString() != string.Empty)
                {
                    if (PRINTCUSTOMERMODE == "1")
                    {
                        yPos = yPos + 16;
                        g.DrawString("CUSTOMER:" + dsx.Tables[0].Rows[0][3].ToString().ToUpper(), afont, blackBrush, leftmargin, topmargin + yPos);
                    }
                    else if (PRINTCUSTOMERMODE == "2")
                    {
                        customerID = dsx.Tables[0].Rows[0][2].ToString();
                        // A customer ID of "-" skips the member lookup, so such sales print no
                        // customer details even in mode 2.
                        if (customerID != "-")
                        {
                            // spSelectAllMember is called with the ID from header column 2. When
                            // it returns no rows, the block is skipped and takes no space.
                            daxMember = new System.Data.SqlClient.SqlDataAdapter("spSelectAllMember", dr.connection);
                            daxMember.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
                            daxMember.SelectCommand.Parameters.Add("@MemberID", System.Data.SqlDbType.VarChar).Value = customerID;
                            dsxMember = new System.Data.DataSet();
                            // Fill puts the member result set into dsxMember.Tables[0], which the
                            // row count below then checks.
                            daxMember.Fill(dsxMember, "spSelectAllMember");
                            if (dsxMember.Tables[0].Rows.Count > 0)
                            {
                                // Member columns are read by position. The printed block uses the
                                // sale header's customer name, member address columns 11 to 13,
                                // and column 9 after the "PH:" label.
                                vRegCode = dsxMember.Tables[0].Rows[0][3].ToString();
                                vRegName = dsxMember.Tables[0].Rows[0][4].ToString();
                                vCity = dsxMember.Tables[0].Rows[0][5].ToString();
                                vAddress = dsxMember.Tables[0].Rows[0][6].ToString();
                                vEmail = dsxMember.Tables[0].Rows[0][7].ToString();
                                vMobile = dsxMember.Tables[0].Rows[0][8].ToString();
                                vRegno = dsxMember.Tables[0].Rows[0][9].ToString();
                                vRegAdd1 = dsxMember.Tables[0].Rows[0][11].ToString();
                                vRegAdd2 = dsxMember.Tables[0].Rows[0][12].ToString();
                                vRegAdd3 = dsxMember.Tables[0].Rows[0][13].ToString();
                                yPos = yPos + 16;
                                g.DrawString("CUSTOMER DETAILS:", afont, blackBrush, leftmargin, topmargin + yPos);
                                yPos = yPos + 16;
                                g.DrawString(dsx.Tables[0].Rows[0][3].ToString().ToUpper(), afont, blackBrush, leftmargin, topmargin + yPos);
                                yPos = yPos + 16;
                                g.DrawString(vRegAdd1 + " " + vRegAdd2, afont, blackBrush, leftmargin, topmargin + yPos);
                                // A third address line gets its own 16-unit row only when it is
                                // non-empty.
                                if (vRegAdd3 != string.Empty)
                                {
                                    yPos = yPos + 16;
                                    g.DrawString(vRegAdd3, afont, blackBrush, leftmargin, topmargin + yPos);
                                }
                                yPos = yPos + 16;
                                g.DrawString("PH:" + vRegno, afont, blackBrush, leftmargin, topmargin + yPos);
                            }
                        }
                    }
                }

                yPos = yPos + 17;

                PtTop = new Point(leftmargin, topmargin + yPos);
                PtBottom = new Point(leftmargin + 280, topmargin + yPos);

                // This dashed line separates the header from the item table. The column headings
                // start 10 units below it.
                g.DrawString(vLine, recfont, blackBrush, leftmargin - 1, topmargin + yPos);
                yPos = yPos + 10;

                fmtCenter = new StringFormat();
                fmtCenter.Alignment = StringAlignment.Center; //horizontal alignement
                fmtCenter.LineAlignment = StringAlignment.Center; //vertical alignement
                // fmtLeft and rightformat keep vertical centring but align text to the left or
                // right edge of its rectangle. Right alignment lines up amounts that share the
                // same two-decimal format.
                fmtLeft = new StringFormat();
                fmtLeft.Alignment = StringAlignment.Near; //horizontal alignement
                fmtLeft.LineAlignment = StringAlignment.Center; //vertical alignement
                rightformat = new StringFormat();
                rightformat.Alignment = StringAlignment.Far; //horizontal alignement 
                rightformat.LineAlignment = StringAlignment.Center; //vertical alignement
                rectAmt1 = new RectangleF(leftmargin - 1, topmargin + yPos, 170, 18);
                rectAmt = new RectangleF(leftmargin + 170, topmargin + yPos, 30, 18);
                rectAmt2 = new RectangleF(leftmargin + 200, topmargin + yPos, 75, 18);
                amtline = new RectangleF(leftmargin + 275, topmargin + yPos, 5, 18);
                // The headings use the last rectangles assigned: description from leftmargin - 1
                // for 190 units, quantity for 35 and the amount column for 55, ending at
                // leftmargin + 280. The amount column is headed with the CURRENCY text.
                rectAmt1 = new RectangleF(leftmargin - 1, topmargin + yPos, 190, 18);
                rectAmt = new RectangleF(leftmargin + 190, topmargin + yPos, 35, 18);
                rectAmt2 = new RectangleF(leftmargin + 225, topmargin + yPos, 55, 18);
                g.DrawString("DESCRIPTION", afont, blackBrush, rectAmt1, fmtCenter);
                g.DrawString("QTY", afont, blackBrush, rectAmt, fmtCenter);
                g.DrawString(CURRENCY, afont, blackBrush, rectAmt2, fmtCenter);

                row = 0;
                // Each item in table 1 becomes one row, 20 units below the previous one, in the
                // order the procedure returns them. An empty item table draws only the headings.
                for (; row < dsx.Tables[1].Rows.Count; row++)
                {
                    yPos = yPos + 20;
                    string crdid = dsx.Tables[1].Rows[row][0].ToString();
                    string arno = dsx.Tables[1].Rows[row][2].ToString();
                    string qty = dsx.Tables[1].Rows[row][7].ToString();
                    // Quantity cleanup: when the text of column 7 contains a decimal point, a
                    // non-zero fractional part keeps two decimals and a zero part is dropped. So
                    // "2.000" prints as "2" and "1.500" as "1.50". Text without a '.' is printed
                    // as it is.
                    if (qty.Contains("."))
                    {
                        var arrqty = qty.Split('.');
                        if (Convert.ToInt32(arrqty[1]) > 0)
                            qty = String.Format("{0:#,##0.00}", dsx.Tables[1].Rows[row][7]);
                        else
                            qty = String.Format("{0:#,##0}", dsx.Tables[1].Rows[row][7]);
                    }
                    string rpsal = String.Format("{0:#,##0.00}", dsx.Tables[1].Rows[row][9]);
                    string disc = String.Format("{0:#,##0.00}", dsx.Tables[1].Rows[row][12]);
                    string GSTAMT = String.Format("{0:#,##0.00}", dsx.Tables[1].Rows[row][13]);
                    // For a registered shop the printed line amount switches from column 13 to
                    // column 9.
                    if (isGSTREGISTERED) GSTAMT = String.Format("{0:#,##0.00}", dsx.Tables[1].Rows[row][9]);
                    string subamt = dsx.Tables[1].Rows[row][15].ToString();
                    string unit = dsx.Tables[1].Rows[row][5].ToString();
                    string calrpsal = "1 " + unit.ToUpper() + "@" + CURRENCY + "." + rpsal;
                    rectAmt1 = new RectangleF(leftmargin - 1, topmargin + yPos, 170, 25);
                    rectAmt = new RectangleF(leftmargin + 170, topmargin + yPos, 30, 25);
                    rectAmt2 = new RectangleF(leftmargin + 200, topmargin + yPos, 60, 25);
                    rectAmt3 = new RectangleF(leftmargin + 260, topmargin + yPos, 20, 25);
                    // Item rows use the last rectangles assigned, each 24 units tall. The
                    // description is 185 wide and left-aligned, the quantity 35 wide and centred,
                    // and the amount 60 wide and right-aligned, ending at leftmargin + 280. A long
                    // description wraps inside its 185-unit box.
                    rectAmt1 = new RectangleF(leftmargin - 1, topmargin + yPos, 185, 24);
                    rectAmt = new RectangleF(leftmargin + 185, topmargin + yPos, 35, 24);
                    rectAmt2 = new RectangleF(leftmargin + 220, topmargin + yPos, 60, 24);
                    g.DrawString(arno.ToUpper(), afont, blackBrush, rectAmt1, fmtLeft);
                    g.DrawString(qty, afont, blackBrush, rectAmt, fmtCenter);
                    g.DrawString(GSTAMT, afont, blackBrush, rectAmt2, rightformat);
                    // A description over 24 characters is taken to wrap onto a second line, so the
                    // next row moves down 10 extra units (30 in all) instead of overlapping it.
                    if (arno.Length > 24)
                        yPos = yPos + 10;
                }
                // There is a 32-unit gap after the last item, or after the headings when there are
                // no items. In the totals rows, labels start at x+60, colons at x+165, and amounts
                // are right-aligned in a 110-wide box ending at x+280.
                yPos = yPos + 32;
                totalLabel = "TOTAL";
                cutWidth = 0;
                // Registered shops get two extra 20-unit rows before the total. The TOTAL
                // (Exc.SST) row shows GrandTotal (totals column 0), the SST @6% row shows
                // PaidTotal (totals column 1), and the total label becomes Total (Inc.SST).
                if (isGSTREGISTERED)
                {
                    cutWidth = 0;
                    totalLabel = "Total (Inc.SST)";
                    // rectTotal1 is assigned again later for the GRAND TOTAL row. Each assignment
                    // is a new rectangle at the current yPos, and text already drawn is
                    // unaffected.
                    rectTotal1 = new RectangleF(leftmargin + 170, topmargin + yPos, 110, 15);
                    g.DrawString("TOTAL (Exc.SST)", afont, blackBrush, leftmargin + 60, topmargin + yPos );
                    g.DrawString(":", afont, blackBrush, leftmargin + 165, topmargin + yPos);
                    g.DrawString(CURRENCY + " " + String.Format("{0:#,##0.00}", GrandTotal), afont, blackBrush, rectTotal1, rightformat);
                    yPos += 20;
                    rectGrandTotal = new RectangleF(leftmargin + 170, topmargin + yPos, 110, 15);
                    g.DrawString("SST @6%", afont, blackBrush, leftmargin + 60, topmargin + yPos);
                    g.DrawString(":", afont, blackBrush, leftmargin + 165, topmargin + yPos);
                    g.DrawString(CURRENCY + " " + String.Format("{0:#,##0.00}", PaidTotal), afont, blackBrush, rectGrandTotal, rightformat);
                    yPos += 20;
                }

                // The rectangle names in this block are reused for whichever row is being drawn.
                // Each is 110 wide and placed at the current yPos.
                rectChange = new RectangleF(leftmargin + 170, topmargin + yPos, 110, 15);
                // cutWidth is 0 here, so the total label lines up with the other labels.
                g.DrawString(totalLabel, afont, blackBrush, leftmargin + 60 - cutWidth, topmargin + yPos);
                g.DrawString(":", afont, blackBrush, leftmargin + 165, topmargin + yPos);
                // The total row shows SubTotal, totals column 3, before rounding. The rounding row
                // and the larger GRAND TOTAL row follow.
                g.DrawString(CURRENCY + " " + String.Format("{0:#,##0.00}", SubTotal), afont, blackBrush, rectChange, rightformat);
                yPos = yPos + 20;

                rectRounding = new RectangleF(leftmargin + 170, topmargin + yPos, 110, 15);
                g.DrawString("ROUNDING ADJ", afont, blackBrush, leftmargin + 60, topmargin + yPos);
                g.DrawString(":", afont, blackBrush, leftmargin + 165, topmargin + yPos);
                // Rounding uses the three-section format with no currency prefix, so a negative
                // adjustment prints as "- 0.02".
                g.DrawString(String.Format("{0:#,##0.00;- #,##0.00;0.00}", RoundingAdj), afont, blackBrush, rectRounding, rightformat);

                yPos = yPos + 20;
                rectTotal1 = new RectangleF(leftmargin + 170, topmargin + yPos, 110, 20);
                // GRAND TOTAL uses the bold 11-point Cambria font and a 20-unit-tall box. Its
                // colon sits at 163 instead of 165, and the next step is 22 units to leave room
                // for the larger text.
                g.DrawString("GRAND TOTAL", totalfont, blackBrush, leftmargin + 60, topmargin + yPos);
                g.DrawString(":", totalfont, blackBrush, leftmargin + 163, topmargin + yPos);
                g.DrawString(CURRENCY + " " + totalpayable, totalfont, blackBrush, rectTotal1, rightformat);

                yPos = yPos + 22;
                rectPaid = new RectangleF(leftmargin + 170, topmargin + yPos, 110, 13);
                g.DrawString("PAID", afont, blackBrush, leftmargin + 60, topmargin + yPos);
                g.DrawString(":", afont, blackBrush, leftmargin + 165, topmargin + yPos);
                // PAID shows GST_6, which is header column 8.
                g.DrawString(CURRENCY + " " + String.Format("{0:#,##0.00}", GST_6), afont, blackBrush, rectPaid, rightformat);
                yPos = yPos + 20;
                rectAddress = new RectangleF(leftmargin + 170, topmargin + yPos, 110, 13);
                g.DrawString("CHANGE", afont, blackBrush, leftmargin + 60, topmargin + yPos);
                g.DrawString(":", afont, blackBrush, leftmargin + 165, topmargin + yPos);
                // BALval is computed again from the same three values and rounded to two places:
                // 50.00 - 42.37 - (-0.02) = 7.65. If PAID is below the total the result is
                // negative and prints with a plain minus, such as "-1.23".
                BALval = GST_6 - SubTotal - RoundingAdj;
                g.DrawString(CURRENCY + " " + String.Format("{0:#,##0.00}", System.Math.Round(Convert.ToDecimal(BALval), 2)), afont, blackBrush, rectAddress, rightformat);

                yPos += 20;
                // A closing dashed line comes next. FOOTER1 and FOOTER2 follow, centred in
                // 276-unit-wide boxes placed 18 units apart.
                g.DrawString(vLine, recfont, blackBrush, leftmargin - 1, topmargin + yPos);
                yPos += 10;

                amtline = new RectangleF(leftmargin, topmargin + yPos, 276, 15);
                g.DrawString(FOOTER1, afont, blackBrush, amtline, fmtCenter);
                yPos = yPos + 18;
                rectSubTotal = new RectangleF(leftmargin, topmargin + yPos, 276, 12);
                g.DrawString(FOOTER2, afont, blackBrush, rectSubTotal, fmtCenter);
            }
            else if (COUNTRY == "INDIA")
            {
                // India labels prefix the tax number with GSTIN: and the registration number with
                // REG.NO:. The registration line is always printed in this header.
                vGST = "GSTIN:";
                vRegno = "REG.NO:";
                vLogo = "Logo";
                vLine = "-----------------------------------------------";
                CalServChg = 0.00M;
                CalTaxable = 0.00M;
                cutWidth = 2;
                CalGSTAmt = 0.00M;
                CalTotalvat = 0.00M;
                CalSubtotalvat = 0.00M;
                CalOtherChg = 0.00M;
                CalTendered = 0.00M;
                customerID = "";
                bonusRecd = "";
                bonusUsed = "";
                crdno = "";
                sllamt = "";
                vTel = "";
                vFax = "";
                vAddress = "";
                vTranNo = "";
                vNRIC = "";
                vCarNo = "";
                vCashier = "";
                vPaymentMode = "";
                vTotal = "";
                vPaid = "";
                vChange = "";
                vEmail = "";
                // This uses the same query and column positions as the Malaysia branch. This
                // branch also reads totals column 2 into CalTaxable and formats it into vGstVal.
                dax = new System.Data.SqlClient.SqlDataAdapter("spSales", dr.connection);
                dax.SelectCommand.Parameters.Add("@RecNo", System.Data.SqlDbType.VarChar).Value = InvoiceNumber;

                dax.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
                dsx = new System.Data.DataSet();
                dax.Fill(dsx, "spSales");
                vPaymentMode = dsx.Tables[0].Rows[0][7].ToString().Trim(); //Payment Mode
                vCashier = dsx.Tables[0].Rows[0][17].ToString().Trim(); //CASAHIER
                //SubTotal
                SubTotal = System.Math.Round(Convert.ToDecimal(dsx.Tables[2].Rows[0][3]), 2);
                vTotal = CURRENCY + String.Format("{0:##,#0.00}", SubTotal);

                CalTaxable = System.Math.Round(Convert.ToDecimal(dsx.Tables[2].Rows[0][2]), 2);
                vGstVal = String.Format("{0:##,#0.00}", CalTaxable);

                PaidTotal = System.Math.Round(Convert.ToDecimal(dsx.Tables[2].Rows[0][1]), 2);
                tenderedStr = String.Format("{0:##,#0.00}", PaidTotal);

                GrandTotal = System.Math.Round(Convert.ToDecimal(dsx.Tables[2].Rows[0][0]), 2);
                vPaid = CURRENCY + String.Format("{0:##,#0.00}", GrandTotal);

                GST_6 = System.Math.Round(Convert.ToDecimal(dsx.Tables[0].Rows[0][8]), 2);
                GST_6str = CURRENCY + String.Format("{0:##,#0.00}", GST_6);

                RoundingAdj = System.Math.Round(Convert.ToDecimal(dsx.Tables[0].Rows[0][9]), 2);
                vChange = System.String.Format("{0:#,##0.00;- #,##0.00;0.00}", RoundingAdj);

                TOTALval = SubTotal + RoundingAdj;
                TOTALstr = CURRENCY + System.String.Format("{0:#,##0.00;- #,##0.00;0.00}", TOTALval);

                BALval = System.Math.Round(Convert.ToDecimal(GST_6 - SubTotal - RoundingAdj), 2);
                BALstr = CURRENCY + System.String.Format("{0:#,##0.00;- #,##0.00;0.00}", BALval);
                totalpayable = "";
                // Here the grand-total text comes from TOTALval, which equals SubTotal +
                // RoundingAdj as in the Malaysia branch.
                totalpayable = String.Format("{0:#,##0.00}", TOTALval);
                yPos = 1;
                leftmargin = 1;
                topmargin = 1;

                //Load Font
                font1 = new Font("Courier New", 10);
                headerfontsize = System.Convert.ToInt32(hSize);
                addressfontsize = System.Convert.ToInt32(aSize);
                hfont = new Font("Courier New", headerfontsize, FontStyle.Bold);
                regfont = new Font("Courier New", 5, FontStyle.Bold);
                recfont = new Font("Courier New", 7);
                footerfont = new Font("Courier New", addressfontsize, FontStyle.Bold);
                boldfont = new Font("Courier New", 9, FontStyle.Regular);
                bfont = new Font("Courier New", 9, FontStyle.Regular);
                afont = new Font("Cambria", 9, FontStyle.Regular);
                totalfont = new Font("Cambria", 11, FontStyle.Bold);
                boldfont = bfont = afont;
                lineheight = font1.GetHeight();

                //Create graphic object
                g = e.Graphics;

                //BackGround Brush
                backGroundBrush = new SolidBrush(Color.Silver);
                blackBrush = new SolidBrush(Color.Black);
                fmtCenter = new StringFormat();
                fmtCenter.Alignment = StringAlignment.Center; //horizontal alignement
                fmtCenter.LineAlignment = StringAlignment.Center; //vertical alignement
                imageFilePath = LogoDir + vLogo + ".png";

                if (System.IO.File.Exists(imageFilePath) == true)
                {
                    // The India logo layout has no second company line and no REGDNO under the
                    // image. The registration number goes into the address block instead.
                    logo = System.Drawing.Image.FromFile(LogoPath + vLogo + ".png");
                    logofontsize_w = System.Convert.ToInt32(gap2);
                    logofontsize_h = System.Convert.ToInt32(gap3);
                    g.DrawString(COMPANY, hfont, blackBrush, leftmargin + 60, topmargin + yPos);
                    g.DrawImage(logo, leftmargin, topmargin, 60, 50);
                    yPos = yPos + 20;
                    g.DrawString(ADDRESS1 + ADDRESS2, footerfont, blackBrush, leftmargin + 65, topmargin + yPos);
                    yPos = yPos + 13;
                    g.DrawString(ADDRESS3 + ADDRESS4, footerfont, blackBrush, leftmargin + 65, topmargin + yPos);
                    yPos = yPos + 13;
                    if (FAX != "" && FAX.Length > 7) g.DrawString("TEL:" + PH1 + " FAX:" + FAX, footerfont, blackBrush, leftmargin + 65, topmargin + yPos); else if (PH2 != "" && PH2.Length > 7) g.DrawString("TEL:" + PH1 + ",  " + PH2, footerfont, blackBrush, leftmargin + 65, topmargin + yPos); else g.DrawString("TEL:" + PH1, footerfont, blackBrush, leftmargin + 65, topmargin + yPos);
                    yPos = yPos + 13;
                    //Email
                    if (EMAIL != "" && EMAIL.Length > 10)
                    {
                        g.DrawString("EMAIL:" + EMAIL, footerfont, blackBrush, leftmargin + 65, topmargin + yPos);
                        yPos = yPos + 15;
                    }
                    // The registration line is always drawn: an empty REGDNO still prints the
                    // REG.NO: label and takes its 13 units.
                    g.DrawString(vRegno + REGDNO, footerfont, blackBrush, leftmargin + 65, topmargin + yPos);
                    yPos = yPos + 13;
                    if (isGSTREGISTERED)
                    {
                        g.DrawString(vGST + GSTNO, footerfont, blackBrush, leftmargin + 65, topmargin + yPos);
                        yPos = yPos + 13;
                    }
                }
                else
                {
                    // Without a logo the India header is left-aligned and has no REGD line.
                    g.DrawString(COMPANY, hfont, blackBrush, leftmargin, topmargin + yPos);
                    yPos = yPos + 20;
                    g.DrawString(ADDRESS1 + ADDRESS2, footerfont, blackBrush, leftmargin, topmargin + yPos);
                    yPos = yPos + 15;
                    g.DrawString(ADDRESS3 + ADDRESS4, footerfont, blackBrush, leftmargin, topmargin + yPos);
                    yPos = yPos + 15;
                    if (FAX != "" && FAX.Length > 7) g.DrawString("TEL:" + PH1 + " FAX:" + FAX, footerfont, blackBrush, leftmargin, topmargin + yPos); else if (PH2 != "" && PH2.Length > 7) g.DrawString("TEL:" + PH1 + ",  " + PH2, footerfont, blackBrush, leftmargin, topmargin + yPos); else g.DrawString("TEL:" + PH1, footerfont, blackBrush, leftmargin, topmargin + yPos);
                    yPos = yPos + 15;
                    //Email
                    if (EMAIL != "" && EMAIL.Length > 10)
                    {
                        g.DrawString("EMAIL:" + EMAIL, footerfont, blackBrush, leftmargin, topmargin + yPos);
                        yPos = yPos + 15;
                    }
                    g.DrawString(vRegno + REGDNO, footerfont, blackBrush, leftmargin, topmargin + yPos);
                    yPos = yPos + 13;
                    if (isGSTREGISTERED)
                    {
                        g.DrawString(vGST + GSTNO, footerfont, blackBrush, leftmargin, topmargin + yPos);
                        yPos = yPos + 15;
                    }
                }

                yPos += 12;
                rectCenter = new RectangleF(leftmargin - 1, topmargin + yPos, 280, 15);
                g.DrawString(ReceiptTitle, boldfont, blackBrush, rectCenter, fmtCenter);

                yPos = yPos + 17;
                g.DrawString(vLine, recfont, blackBrush, leftmargin - 1, topmargin + yPos);
                yPos = yPos + 15;

                // India always prints the invoice number and cashier on one line, whatever the
                // invoice number's length.
                g.DrawString("INVOICE", afont, blackBrush, leftmargin, topmargin + yPos);
                g.DrawString(":" + InvoiceNumber, afont, blackBrush, leftmargin + 50, topmargin + yPos);
                g.DrawString("CASHIER: " + vCashier.ToUpper(), afont, blackBrush, leftmargin + 147, topmargin + yPos);

                yPos = yPos + 16;
                // The date and payment line uses the same positions and formatting as the Malaysia
                // layout.
                g.DrawString(String.Format("{0:dd-MMM-yyyy HH:mm}", dsx.Tables[0].Rows[0][1]).ToUpper(), afont, blackBrush, leftmargin, topmargin + yPos);
                g.DrawString("PAYMENT", afont, blackBrush, leftmargin + 147, topmargin + yPos);
                g.DrawString(": " + vPaymentMode.ToUpper(), afont, blackBrush, leftmargin + 203, topmargin + yPos);

                if (dsx.Tables[0].Rows[0][3].ToString() != string.Empty)
                {
                    customerMode = "0";
                    if (customerMode == "1")
                    {
                        yPos = yPos + 16;
                        g.DrawString("CUSTOMER:" + dsx.Tables[0].Rows[0][3].ToString().ToUpper(), afont, blackBrush, leftmargin, topmargin + yPos);
                    }
                    else if (customerMode == "2")
                    {
                        customerID = dsx.Tables[0].Rows[0][2].ToString();
                        if (customerID != "-")
                        {
                            daxMember = new System.Data.SqlClient.SqlDataAdapter("spSelectAllMember", dr.connection);
                            daxMember.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
                            daxMember.SelectCommand.Parameters.Add("@MemberID", System.Data.SqlDbType.VarChar).Value = customerID;
                            dsxMember = new System.Data.DataSet();
                            daxMember.Fill(dsxMember, "spSelectAllMember");
                            if (dsxMember.Tables[0].Rows.Count > 0)
                            {
                                vRegCode = dsxMember.Tables[0].Rows[0][3].ToString();
                                vRegName = dsxMember.Tables[0].Rows[0][4].ToString();
                                vCity = dsxMember.Tables[0].Rows[0][5].ToString();
                                vAddress = dsxMember.Tables[0].Rows[0][6].ToString();
                                vEmail = dsxMember.Tables[0].Rows[0][7].ToString();
                                vMobile = dsxMember.Tables[0].Rows[0][8].ToString();
                                vRegno = dsxMember.Tables[0].Rows[0][9].ToString();
                                vRegAdd1 = dsxMember.Tables[0].Rows[0][11].ToString();
                                vRegAdd2 = dsxMember.Tables[0].Rows[0][12].ToString();
                                vRegAdd3 = dsxMember.Tables[0].Rows[0][13].ToString();
                                yPos = yPos + 16;
                                g.DrawString("CUSTOMER DETAILS:", afont, blackBrush, leftmargin, topmargin + yPos);
                                yPos = yPos + 16;
                                g.DrawString(dsx.Tables[0].Rows[0][3].ToString().ToUpper(), afont, blackBrush, leftmargin, topmargin + yPos);
                                yPos = yPos + 16;
                                g.DrawString(vRegAdd1 + " " + vRegAdd2, afont, blackBrush, leftmargin, topmargin + yPos);
                                if (vRegAdd3 != string.Empty)
                                {
                                    yPos = yPos + 16;
                                    g.DrawString(vRegAdd3, afont, blackBrush, leftmargin, topmargin + yPos);
                                }
                                yPos = yPos + 16;
                                g.DrawString("PH:" + vRegno, afont, blackBrush, leftmargin, topmargin + yPos);
                            }
                        }
                    }
                }

                yPos = yPos + 17;
                PtTop = new Point(leftmargin, topmargin + yPos);
                PtBottom = new Point(leftmargin + 280, topmargin + yPos);

                // This separator and the headings below follow the Malaysia branch, but the last
                // column is headed AMT instead of the currency.
                g.DrawString(vLine, recfont, blackBrush, leftmargin - 1, topmargin + yPos);
                yPos = yPos + 10;

                fmtCenter = new StringFormat();
                fmtCenter.Alignment = StringAlignment.Center; //horizontal alignement
                fmtCenter.LineAlignment = StringAlignment.Center; //vertical alignement
                fmtLeft = new StringFormat();
                fmtLeft.Alignment = StringAlignment.Near; //horizontal alignement
                fmtLeft.LineAlignment = StringAlignment.Center; //vertical alignement
                rightformat = new StringFormat();
                rightformat.Alignment = StringAlignment.Far; //horizontal alignement 
                rightformat.LineAlignment = StringAlignment.Center; //vertical alignement
                rectAmt1 = new RectangleF(leftmargin - 1, topmargin + yPos, 170, 18);
                rectAmt = new RectangleF(leftmargin + 170, topmargin + yPos, 30, 18);
                rectAmt2 = new RectangleF(leftmargin + 200, topmargin + yPos, 75, 18);
                amtline = new RectangleF(leftmargin + 275, topmargin + yPos, 5, 18);
                // The headings' final widths here are 200, 30 and 50, ending at leftmargin + 280.
                // The item rows below use 195, 30 and 55, so the item columns sit slightly left of
                // their headings.
                rectAmt1 = new RectangleF(leftmargin - 1, topmargin + yPos, 200, 18);
                rectAmt = new RectangleF(leftmargin + 200, topmargin + yPos, 30, 18);
                rectAmt2 = new RectangleF(leftmargin + 230, topmargin + yPos, 50, 18);
                g.DrawString("DESCRIPTION", afont, blackBrush, rectAmt1, fmtCenter);
                g.DrawString("QTY", afont, blackBrush, rectAmt, fmtCenter);
                g.DrawString("AMT", afont, blackBrush, rectAmt2, fmtCenter);

                row = 0;
                // Item rows follow the Malaysia rules, except that the amount is always column 13,
                // whether or not the shop is registered.
                for (; row < dsx.Tables[1].Rows.Count; row++)
                {
                    yPos = yPos + 20;
                    string crdid = dsx.Tables[1].Rows[row][0].ToString();
                    string arno = dsx.Tables[1].Rows[row][2].ToString();
                    string qty = String.Format("{0:#,##0.##}", dsx.Tables[1].Rows[row][6]);
                    // The quantity drawn is column 7, cleaned the same way as in the Malaysia
                    // branch: "3.000" prints as "3" and "0.250" as "0.25".
                    var valqty = dsx.Tables[1].Rows[row][7].ToString();
                    if (valqty.Contains("."))
                    {
                        var arrqty = valqty.Split('.');
                        if (Convert.ToInt32(arrqty[1]) > 0)
                            valqty = String.Format("{0:#,##0.00}", dsx.Tables[1].Rows[row][7]);
                        else
                            valqty = String.Format("{0:#,##0}", dsx.Tables[1].Rows[row][7]);
                    }
                    string rpsal = String.Format("{0:#,##0.00}", dsx.Tables[1].Rows[row][9]);
                    string disc = String.Format("{0:#,##0.00}", dsx.Tables[1].Rows[row][12]);
                    string GSTAMT = String.Format("{0:#,##0.00}", dsx.Tables[1].Rows[row][13]);
                    rectAmt1 = new RectangleF(leftmargin - 1, topmargin + yPos, 170, 25);
                    rectAmt = new RectangleF(leftmargin + 170, topmargin + yPos, 30, 25);
                    rectAmt2 = new RectangleF(leftmargin + 200, topmargin + yPos, 60, 25);
                    rectAmt3 = new RectangleF(leftmargin + 260, topmargin + yPos, 20, 25);
                    rectAmt1 = new RectangleF(leftmargin - 1, topmargin + yPos, 195, 24);
                    rectAmt = new RectangleF(leftmargin + 195, topmargin + yPos, 30, 24);
                    rectAmt2 = new RectangleF(leftmargin + 225, topmargin + yPos, 55, 24);
                    g.DrawString(arno.ToUpper(), afont, blackBrush, rectAmt1, fmtLeft);
                    g.DrawString(valqty, afont, blackBrush, rectAmt, fmtCenter);
                    g.DrawString(GSTAMT, afont, blackBrush, rectAmt2, rightformat);
                    if (arno.Length > 24)
                        yPos = yPos + 10;
                }
                // India totals: AMOUNT is SubTotal, ROUND OFF is the rounding adjustment and TOTAL
                // is their sum in the larger font. PAID (header column 8) and CHANGE follow. Rows
                // are 20 units apart, except 22 after TOTAL.
                yPos = yPos + 32;
                rectSubTotal = new RectangleF(leftmargin + 170, topmargin + yPos, 110, 15);
                g.DrawString("AMOUNT", afont, blackBrush, leftmargin + 60, topmargin + yPos);
                g.DrawString(":", afont, blackBrush, leftmargin + 165, topmargin + yPos);
                g.DrawString(CURRENCY + " " + String.Format("{0:#,##0.00}", SubTotal), afont, blackBrush, rectSubTotal, rightformat);
                yPos = yPos + 20;
                rectTotal1 = new RectangleF(leftmargin + 170, topmargin + yPos, 110, 15);
                g.DrawString("ROUND OFF", afont, blackBrush, leftmargin + 60, topmargin + yPos);
                g.DrawString(":", afont, blackBrush, leftmargin + 165, topmargin + yPos);
                g.DrawString(String.Format("{0:#,##0.00;- #,##0.00;0.00}", RoundingAdj), afont, blackBrush, rectTotal1, rightformat);
                yPos = yPos + 20;
                rectGrandTotal = new RectangleF(leftmargin + 170, topmargin + yPos, 110, 20);
                g.DrawString("TOTAL", totalfont, blackBrush, leftmargin + 60, topmargin + yPos);
                g.DrawString(":", totalfont, blackBrush, leftmargin + 163, topmargin + yPos);
                g.DrawString(CURRENCY + " " + totalpayable, totalfont, blackBrush, rectGrandTotal, rightformat);
                yPos = yPos + 22;
                rectPaid = new RectangleF(leftmargin + 170, topmargin + yPos, 110, 13);
                g.DrawString("PAID", afont, blackBrush, leftmargin + 60, topmargin + yPos);
                g.DrawString(":", afont, blackBrush, leftmargin + 165, topmargin + yPos);
                g.DrawString(CURRENCY + " " + String.Format("{0:#,##0.00}", GST_6), afont, blackBrush, rectPaid, rightformat);
                yPos = yPos + 20;
                rectChange = new RectangleF(leftmargin + 170, topmargin + yPos, 110, 13);
                g.DrawString("CHANGE", afont, blackBrush, leftmargin + 60, topmargin + yPos);
                g.DrawString(":", afont, blackBrush, leftmargin + 165, topmargin + yPos);
                // This is the same change formula as the Malaysia branch. With PAID 100.00,
                // SubTotal 87.64 and RoundingAdj -0.04: 100.00 - 87.64 + 0.04 = 12.40.
                BALval = GST_6 - SubTotal - RoundingAdj;
                g.DrawString(CURRENCY + " " + String.Format("{0:#,##0.00}", System.Math.Round(Convert.ToDecimal(BALval), 2)), afont, blackBrush, rectChange, rightformat);
                // Registered shops get a tax breakdown table after the totals, built from the
                // fourth result set of spSales. If the procedure returns no fourth set, Tables[3]
                // throws.
                if (isGSTREGISTERED)
                {
                    //GST DETAIL STARTS
                    yPos += 20;
                    g.DrawString(vLine, recfont, blackBrush, leftmargin - 1, topmargin + yPos);
                    yPos += 10;
                    // The breakdown uses five equal 55-unit columns from leftmargin - 1: rate,
                    // price, CGST, SGST and total.
                    var GstRectAmt1 = new RectangleF(leftmargin - 1, topmargin + yPos, 55, 18);
                    var GstRectAmt = new RectangleF(leftmargin + 55, topmargin + yPos, 55, 18);
                    var GstRectAmt8 = new RectangleF(leftmargin + 110, topmargin + yPos, 55, 18);
                    var GstRectAmt2 = new RectangleF(leftmargin + 165, topmargin + yPos, 55, 18);
                    var GstRectAmt3 = new RectangleF(leftmargin + 220, topmargin + yPos, 55, 18);
                    g.DrawString("GST %", afont, blackBrush, GstRectAmt1, fmtCenter);
                    g.DrawString("PRICE", afont, blackBrush, GstRectAmt, fmtCenter);
                    g.DrawString("CGST", afont, blackBrush, GstRectAmt8, fmtCenter);
                    g.DrawString("SGST", afont, blackBrush, GstRectAmt2, fmtCenter);
                    g.DrawString("TOTAL", afont, blackBrush, GstRectAmt3, fmtCenter);
                    yPos += 15;
                    g.DrawString(vLine, recfont, blackBrush, leftmargin - 1, topmargin + yPos);
                    // Each breakdown row sits 15 units below the previous one. The row counter
                    // from the item loop is reset and reused here.
                    for (row = 0; row < dsx.Tables[3].Rows.Count; row++)
                    {
                        yPos = yPos + 15;
                        // The rate text repeats column 0 on both sides of the dash. The #,##0.##
                        // format drops trailing zeros, so 2.50 prints "2.5%-2.5%" and 9.00 prints
                        // "9%-9%".
                        var gstper = String.Format("{0:#,##0.##}", dsx.Tables[3].Rows[row][0]) + "%-" + String.Format("{0:#,##0.##}", dsx.Tables[3].Rows[row][0]) + "%";
                        // Columns 1 to 4 fill the price, CGST, SGST and total cells, each
                        // right-aligned with two decimals.
                        var gstprice = String.Format("{0:#,##0.00}", dsx.Tables[3].Rows[row][1]);
                        var gstVAL = String.Format("{0:#,##0.00}", dsx.Tables[3].Rows[row][2]);
                        var gstAMT = String.Format("{0:#,##0.00}", dsx.Tables[3].Rows[row][3]);
                        var gstTOT = String.Format("{0:#,##0.00}", dsx.Tables[3].Rows[row][4]);
                        var GstrectAmt1 = new RectangleF(leftmargin - 1, topmargin + yPos, 55, 24);
                        var Gstrect = new RectangleF(leftmargin + 55, topmargin + yPos, 55, 24);
                        var GstrectAmt = new RectangleF(leftmargin + 110, topmargin + yPos, 55, 24);
                        var Gstrect1 = new RectangleF(leftmargin + 165, topmargin + yPos, 55, 24);
                        var Gstrect2 = new RectangleF(leftmargin + 220, topmargin + yPos, 55, 24);
                        g.DrawString(gstper, afont, blackBrush, GstrectAmt1, fmtCenter);
                        g.DrawString(gstprice, afont, blackBrush, Gstrect, rightformat);
                        g.DrawString(gstVAL, afont, blackBrush, GstrectAmt, rightformat);
                        g.DrawString(gstAMT, afont, blackBrush, Gstrect1, rightformat);
                        g.DrawString(gstTOT, afont, blackBrush, Gstrect2, rightformat);
                    }
                    //GST DETAIL ENDS
                }
                // When the breakdown is printed, this 20-unit step follows its last row; otherwise
                // it follows CHANGE. The footer then repeats the Malaysia layout.
                yPos = yPos + 20;
                g.DrawString(vLine, recfont, blackBrush, leftmargin - 1, topmargin + yPos);
                yPos = yPos + 10;

                amtline = new RectangleF(leftmargin, topmargin + yPos, 276, 15);
                g.DrawString(FOOTER1, afont, blackBrush, amtline, fmtCenter);
                yPos = yPos + 18;
                rectSubTotal = new RectangleF(leftmargin, topmargin + yPos, 276, 12);
                g.DrawString(FOOTER2, afont, blackBrush, rectSubTotal, fmtCenter);
            }
        }

    }
}
