/*
 * Prints a copy of a sales order receipt as a PrintPage handler. It takes the order number from
 * the invoice label, loads the order through the spSalesOrder stored procedure, and draws the
 * receipt with GDI+ text calls on the page's Graphics. The layout depends on the COUNTRY field:
 * MALAYSIA and INDIA each have their own complete branch, and any other value draws nothing. Both
 * branches move down the page with a running skip offset added to y, so each line's position
 * depends on every increment made before it. The result sets are read by position: table 0 is the
 * order header, table 1 the item lines, table 2 the totals, and, in the INDIA branch, table 3 the
 * tax breakdown.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using System.IO.Ports;
using System.Data.SqlClient;
using System.IO;
using System.Printing;
using System.Management;

namespace Quatetro
{
    public partial class frmSalesOrder : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Handles one PrintPage event and queries the database on every call. It reads form state
        /// such as lblInvNo, COUNTRY, CURRENCY, the company fields, font sizes and isGSTREGISTERED.
        /// The whole receipt is drawn on one page, because e.HasMorePages is left at its default of
        /// false.
        /// </summary>
        private void pdoc_PrintPageReceiptCopy(object sender, PrintPageEventArgs e)
        {
            string rec = string.Empty;
            // Both labels start empty. The INDIA branch sets them and puts them in front of REGDNO
            // and GSTNO in the header.
            string taxNoLabel = rec, regNoLabel = rec;
            // The characters from index 8 of the label text become the @RecNo value. A label
            // shorter than 8 characters makes Substring throw, and one of exactly 8 gives an empty
            // order number.
            string caption = lblInvNo.Text.Substring(8);

            // The comparison is exact and case-sensitive, so a COUNTRY other than MALAYSIA or
            // INDIA leaves the page blank.
            if (COUNTRY == "MALAYSIA")
            {
                string s, t;
                s = "Logo";
                t = "-----------------------------------------------";
                taxNoLabel = "SST NO:";
                decimal t1Amt, t2Amt, t3Amt, t4Amt, RoundAdd;
                String MGST = "", CGST = "", NET = "", RCash = "", AMOUNT = "", Cashier = "", T_TOTAL = "";
                // spSalesOrder fills ds with several result sets. Later code reads them by table
                // index and column ordinal, so any change to the procedure's column order shifts
                // what each field prints.
                SqlDataAdapter cmd = new SqlDataAdapter("spSalesOrder", dr.connection);
                cmd.SelectCommand.CommandType = CommandType.StoredProcedure;
                cmd.SelectCommand.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = caption;
                DataSet ds = new DataSet();
                cmd.Fill(ds, "spSalesOrder");

                // Row 0 of table 0 and of table 2 must exist, or the row indexer throws
                // IndexOutOfRangeException. A DBNull amount makes Convert.ToDecimal throw
                // InvalidCastException.
                Cashier = ds.Tables[0].Rows[0][19].ToString().Trim();
                // Math.Round to two places uses banker's rounding by default, so 2.345 becomes
                // 2.34 and 2.355 becomes 2.36.
                t1Amt = Math.Round(Convert.ToDecimal(ds.Tables[2].Rows[0][3]), 2);
                MGST = CURRENCY + string.Format("{0:##,#0.00}", t1Amt);
                t3Amt = Math.Round(Convert.ToDecimal(ds.Tables[2].Rows[0][1]), 2);
                CGST = string.Format("{0:##,#0.00}", t3Amt);
                t2Amt = Math.Round(Convert.ToDecimal(ds.Tables[2].Rows[0][0]), 2);
                NET = CURRENCY + string.Format("{0:##,#0.00}", t2Amt);
                // In this branch, header column 8 is the rounding adjustment. The INDIA branch
                // reads the rounding from column 9 and the paid amount from column 8.
                RoundAdd = Math.Round(Convert.ToDecimal(ds.Tables[0].Rows[0][8]), 2);
                // This three-section format prints negatives with a leading "- " and zero as
                // "0.00". For example, -0.02 shows as "- 0.02" and 1234.5 as "1,234.50".
                RCash = string.Format("{0:#,##0.00;- #,##0.00;0.00}", RoundAdd);
                // The grand total is the table 2 amount plus the rounding adjustment, for example
                // 100.03 + (-0.03) = 100.00. AMOUNT holds this value without the currency prefix.
                t4Amt = t1Amt + RoundAdd;
                T_TOTAL = CURRENCY + string.Format("{0:#,##0.00;- #,##0.00;0.00}", t4Amt);

                AMOUNT = "";
                AMOUNT = string.Format("{0:#,##0.00}", t4Amt);

                // x and y are the fixed left and top origin, and skip is the running vertical
                // offset. Every DrawString below uses y + skip, so each section starts where the
                // previous increments left off.
                int x = 1, y = 1, skip = 1;

                Font eFont = new Font("Courier New", 10, FontStyle.Regular);
                // hSize and aSize are form fields that set the sizes of the company-name and
                // address fonts.
                Font hFont = new Font("Courier New", hSize, FontStyle.Bold);
                Font fFont = new Font("Courier New", 5, FontStyle.Bold);
                Font eeFont = new Font("Courier New", 7, FontStyle.Regular);
                Font hhFont = new Font("Courier New", aSize, FontStyle.Bold);
                Font iFont = new Font("Courier New", 9, FontStyle.Regular);
                Font lFont = new Font("Courier New", 9, FontStyle.Regular);
                Font aFont = new Font("Cambria", 9, FontStyle.Regular);
                Font bFont = new Font("Cambria", 11, FontStyle.Bold);
                // After this assignment, iFont and lFont are the same Cambria 9 font as aFont. The
                // ORDER title drawn with lFont therefore appears in Cambria, not Courier New.
                iFont = lFont = aFont;
                float lineCount = eFont.GetHeight();

                Graphics printGraph = e.Graphics;
                SolidBrush offBrush = new SolidBrush(Color.Silver);
                SolidBrush solidBrush = new SolidBrush(Color.Black);
                // Centres text both horizontally and vertically inside a rectangle; it is used for
                // the ORDER title.
                StringFormat drawFormatCenter = new StringFormat();

                drawFormatCenter.Alignment = StringAlignment.Center;
                drawFormatCenter.LineAlignment = StringAlignment.Center;

                string s1 = LogoDir + s + ".png";

                // When Logo.png is found, the header text moves right to sit beside a 60 by 50
                // logo drawn at the top-left corner. Otherwise the text starts at the left margin.
                if (File.Exists(s1))
                {
                    System.Drawing.Image newImage = System.Drawing.Image.FromFile((LogoPath + s + ".png"));
                    // The company name starts at x + 60, just right of the 60-wide logo, and the
                    // address lines start at x + 65 with 13-unit steps.
                    printGraph.DrawString(COMPANY, hFont, solidBrush, x + 60, y + skip);
                    printGraph.DrawImage(newImage, x, y, 60, 50);
                    skip += 20;

                    printGraph.DrawString(ADDRESS1 + ADDRESS2, hhFont, solidBrush, x + 65, y + skip);
                    skip += 13;
                    printGraph.DrawString(ADDRESS3 + ADDRESS4, hhFont, solidBrush, x + 65, y + skip);
                    skip += 13;
                }
                else
                {

                    // Without a logo, the same lines start at x, and the address lines use 15-unit
                    // steps instead of 13.
                    printGraph.DrawString(COMPANY, hFont, solidBrush, x, y + skip);
                    skip += 20;

                    printGraph.DrawString(ADDRESS1 + ADDRESS2, hhFont, solidBrush, x, y + skip);
                    skip += 15;
                    printGraph.DrawString(ADDRESS3 + ADDRESS4, hhFont, solidBrush, x, y + skip);
                    skip += 15;
                }
                // Adds a gap between the company block and the ORDER title.
                skip += 12;

                RectangleF drawRectCPN;
                // The 280-unit width from x - 1 is the receipt width used throughout, and the
                // title is centred across it.
                drawRectCPN = new RectangleF(x - 1, y + skip, 280, 15);
                printGraph.DrawString("ORDER", lFont, solidBrush, drawRectCPN, drawFormatCenter);
                skip += 17;

                // The dashed string t, drawn in the small eeFont, serves as the horizontal rule
                // between sections.
                printGraph.DrawString(t, eeFont, solidBrush, x - 1, y + skip);
                skip += 15;
                // An order number of up to 11 characters leaves room for the cashier on the same
                // line at x + 147. A longer one pushes the cashier onto its own line, which adds
                // 15 to skip.
                if (caption.Length <= 11)
                {

                    printGraph.DrawString("ORDER #", aFont, solidBrush, x, y + skip);
                    printGraph.DrawString(":" + caption, aFont, solidBrush, x + 50, y + skip);

                    printGraph.DrawString("CASHIER: " + Cashier.ToUpper(), aFont, solidBrush, x + 147, y + skip);
                }
                else
                {
                    printGraph.DrawString("ORDER #", aFont, solidBrush, x, y + skip);
                    printGraph.DrawString(":" + caption, aFont, solidBrush, x + 50, y + skip);
                    skip += 15;

                    printGraph.DrawString("CASHIER", aFont, solidBrush, x, y + skip);
                    printGraph.DrawString(":" + Cashier.ToUpper(), aFont, solidBrush, x + 50, y + skip);
                }
                skip += 16;
                // Header column 1 is printed as day, abbreviated month, year, hours and minutes,
                // upper-cased so the month is in capitals.
                printGraph.DrawString(string.Format("{0:dd-MMM-yyyy HH:mm}", ds.Tables[0].Rows[0][1]).ToUpper(), aFont, solidBrush, x, y + skip);
                // Header column 2 is the member ID used to look up the customer.
                string M = ds.Tables[0].Rows[0][2].ToString();

                // The member lookup uses the same connection as the order query.
                SqlDataAdapter cmds = new SqlDataAdapter("spSelectAllMember", dr.connection);
                cmds.SelectCommand.CommandType = CommandType.StoredProcedure;
                cmds.SelectCommand.Parameters.Add("@MemberID", SqlDbType.VarChar).Value = M;
                DataSet dss = new DataSet();
                cmds.Fill(dss, "spSelectAllMember");
                // With no member row, the customer section is skipped and skip does not advance by
                // its 50 units (18 + 16 + 16).
                if (dss.Tables[0].Rows.Count > 0)
                {
                    string MemberCode = dss.Tables[0].Rows[0][3].ToString();
                    string MemberName = dss.Tables[0].Rows[0][4].ToString();
                    string MemberIC = dss.Tables[0].Rows[0][5].ToString();
                    string Address1 = dss.Tables[0].Rows[0][6].ToString();
                    string Address2 = dss.Tables[0].Rows[0][7].ToString();
                    string Address3 = dss.Tables[0].Rows[0][8].ToString();
                    string Phone1 = dss.Tables[0].Rows[0][9].ToString();
                    string SRate1 = dss.Tables[0].Rows[0][11].ToString();
                    string Discount = dss.Tables[0].Rows[0][12].ToString();
                    string Email = dss.Tables[0].Rows[0][13].ToString();
                    skip += 18;
                    printGraph.DrawString("CUSTOMER DETAILS:", aFont, solidBrush, x, y + skip);
                    skip += 16;
                    // The customer name comes from header column 3 of the order, not from the
                    // member row; only the phone comes from member column 9.
                    printGraph.DrawString(ds.Tables[0].Rows[0][3].ToString().ToUpper(), aFont, solidBrush, x, y + skip);

                    skip += 16;
                    printGraph.DrawString("H/P:" + Phone1, aFont, solidBrush, x, y + skip);
                }

                skip += 17;
                Point p = new Point(x, y + skip);
                Point p1 = new Point(x + 280, y + skip);
                // This rule closes the header details, and skip then moves down 10 to the column
                // headings.
                printGraph.DrawString(t, eeFont, solidBrush, x - 1, y + skip);
                skip += 10;

                // drawFormat1 centres, drawFormat2 left-aligns and drawFormat3 right-aligns, each
                // centred vertically. Item names use Near, quantities Center and amounts Far, so
                // figures line up on the right edge.
                StringFormat drawFormat1 = new StringFormat();
                drawFormat1.Alignment = StringAlignment.Center;
                drawFormat1.LineAlignment = StringAlignment.Center;

                StringFormat drawFormat2 = new StringFormat();
                drawFormat2.Alignment = StringAlignment.Near;
                drawFormat2.LineAlignment = StringAlignment.Center;

                StringFormat drawFormat3 = new StringFormat();
                drawFormat3.Alignment = StringAlignment.Far;
                drawFormat3.LineAlignment = StringAlignment.Center;

                RectangleF drawRect1,
                    drawRect2,
                    drawRect3,
                    drawRect4;

                drawRect1 = new RectangleF(x - 1, y + skip, 170, 18);
                drawRect2 = new RectangleF(x + 170, y + skip, 30, 18);
                drawRect3 = new RectangleF(x + 200, y + skip, 75, 18);
                drawRect4 = new RectangleF(x + 275, y + skip, 5, 18);


                // These are the heading cells that get drawn: description 190, quantity 35 and
                // amount 55, together filling the 280 width from x - 1.
                drawRect1 = new RectangleF(x - 1, y + skip, 190, 18);
                drawRect2 = new RectangleF(x + 190, y + skip, 35, 18);
                drawRect3 = new RectangleF(x + 225, y + skip, 55, 18);


                printGraph.DrawString("DESCRIPTION", aFont, solidBrush, drawRect1, drawFormat1);
                printGraph.DrawString("QTY", aFont, solidBrush, drawRect2, drawFormat1);
                // The amount column heading is the CURRENCY text itself.
                printGraph.DrawString(CURRENCY, aFont, solidBrush, drawRect3, drawFormat1);

                // Each item row in table 1 moves skip down 20 before drawing. An order with no
                // items prints only the headings, then the totals.
                for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                {
                    skip += 20;
                    string ITMNAME = ds.Tables[1].Rows[i][0].ToString();
                    string ITMNAMEN = ds.Tables[1].Rows[i][2].ToString();
                    string ITMQTY = ds.Tables[1].Rows[i][7].ToString();
                    // Quantity text that contains a period is reformatted. "2.000" splits to
                    // "000", which is 0, so it prints as "2". "1.500" gives 500, so it prints as
                    // "1.50". Text without a period prints unchanged.
                    if (ITMQTY.Contains("."))
                    {
                        string[] vv = ITMQTY.Split(new char[] { '.' });
                        if (Convert.ToInt32(vv[1]) > 0)
                            ITMQTY = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][7]);
                        else
                            ITMQTY = string.Format("{0:#,##0}", ds.Tables[1].Rows[i][7]);
                    }
                    string ITMPRICE = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][9]);
                    string Mtax = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][12]);
                    string DiscAmt = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][13]);
                    // For tax-registered shops, the amount column shows item column 20, the line
                    // amount without tax. Otherwise it shows column 13.
                    if (isGSTREGISTERED)
                        DiscAmt = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][20]);

                    string TotAmts = ds.Tables[1].Rows[i][15].ToString();

                    string Class = ds.Tables[1].Rows[i][5].ToString();
                    string cl = "1 " + Class.ToUpper() + "@" + CURRENCY + "." + ITMPRICE;

                    RectangleF drawRecta = new RectangleF(x - 1, y + skip, 170, 25);
                    RectangleF drawRect1a = new RectangleF(x + 170, y + skip, 30, 25);
                    RectangleF drawRect2a = new RectangleF(x + 200, y + skip, 60, 25);
                    RectangleF drawRect3a = new RectangleF(x + 260, y + skip, 20, 25);

                    // The drawn item cells are 24 high, with widths 185, 35 and 60, so the amount
                    // column ends at x + 280 and the name wraps inside its 185 width.
                    RectangleF drawRecta1a = new RectangleF(x - 1, y + skip, 185, 24);
                    RectangleF drawRect1a1a = new RectangleF(x + 185, y + skip, 35, 24);
                    RectangleF drawRect2a1a = new RectangleF(x + 220, y + skip, 60, 24);

                    printGraph.DrawString(ITMNAMEN.ToUpper(), aFont, solidBrush, drawRecta1a, drawFormat2);
                    printGraph.DrawString(ITMQTY, aFont, solidBrush, drawRect1a1a, drawFormat1);
                    printGraph.DrawString(DiscAmt, aFont, solidBrush, drawRect2a1a, drawFormat3);
                    // A name longer than 24 characters adds 10 units before the next row, making
                    // room for a wrapped second line.
                    if (ITMNAMEN.Length > 24)
                        skip += 10;

                }
                // Adds a gap between the last item row and the totals block.
                skip += 32;
                string TOTExGST = "TOTAL";
                // cutWidth is subtracted from the total label's x position. It is 0 on both paths,
                // so the label sits at x + 60 like the others.
                int cutWidth = 0;
                // For tax-registered shops, two extra lines come before the total: the pre-tax
                // amount from table 2 column 0 and the tax from column 1. The total's label then
                // changes to say tax is included.
                if (isGSTREGISTERED)
                {
                    cutWidth = 0;
                    TOTExGST = "Total (Inc.SST)";
                    RectangleF drawRect1Exgst;

                    // Value cells are 110 wide starting at x + 170, so right-aligned amounts end
                    // at x + 280. Labels start at x + 60 and the colon sits at x + 165.
                    drawRect1Exgst = new RectangleF(x + 170, y + skip, 110, 15);
                    printGraph.DrawString("TOTAL (Exc.SST)", aFont, solidBrush, x + 60, y + skip);


                    printGraph.DrawString(":", aFont, solidBrush, x + 165, y + skip);
                    printGraph.DrawString(CURRENCY + " " + string.Format("{0:#,##0.00}", t2Amt), aFont, solidBrush, drawRect1Exgst, drawFormat3);
                    skip += 20;
                    RectangleF drawRect1GST;
                    drawRect1GST = new RectangleF(x + 170, y + skip, 110, 15);
                    // The rate in this label is fixed text. The amount beside it is the stored tax
                    // from table 2 and is not computed here.
                    printGraph.DrawString("SST @6%", aFont, solidBrush, x + 60, y + skip);

                    printGraph.DrawString(":", aFont, solidBrush, x + 165, y + skip);
                    printGraph.DrawString(CURRENCY + " " + string.Format("{0:#,##0.00}", t3Amt), aFont, solidBrush, drawRect1GST, drawFormat3);
                    skip += 20;

                }

                RectangleF drawRect1d;


                drawRect1d = new RectangleF(x + 170, y + skip, 110, 15);
                // This line shows t1Amt, the table 2 column 3 amount, before rounding.
                printGraph.DrawString(TOTExGST, aFont, solidBrush, x + 60 - cutWidth, y + skip);

                printGraph.DrawString(":", aFont, solidBrush, x + 165, y + skip);
                printGraph.DrawString(CURRENCY + " " + string.Format("{0:#,##0.00}", t1Amt), aFont, solidBrush, drawRect1d, drawFormat3);
                skip += 20;

                RectangleF drawRect1z;

                drawRect1z = new RectangleF(x + 170, y + skip, 110, 15);
                printGraph.DrawString("ROUNDING ADJ", aFont, solidBrush, x + 60, y + skip);
                printGraph.DrawString(":", aFont, solidBrush, x + 165, y + skip);
                // The rounding line uses the same signed format as RCash, so an adjustment of
                // -0.03 shows as "- 0.03".
                printGraph.DrawString(string.Format("{0:#,##0.00;- #,##0.00;0.00}", RoundAdd), aFont, solidBrush, drawRect1z, drawFormat3);
                skip += 20;
                RectangleF drawRect;

                drawRect = new RectangleF(x + 170, y + skip, 110, 20);
                // GRAND TOTAL, in the 11-point bold font, prints AMOUNT, which is t1Amt plus the
                // rounding. Its colon sits at x + 163 instead of x + 165.
                printGraph.DrawString("GRAND TOTAL", bFont, solidBrush, x + 60, y + skip);
                printGraph.DrawString(":", bFont, solidBrush, x + 163, y + skip);
                printGraph.DrawString(CURRENCY + " " + AMOUNT, bFont, solidBrush, drawRect, drawFormat3);
                skip += 22;

                // This final rule ends the MALAYSIA layout; no footer text is drawn in this
                // branch.
                printGraph.DrawString(t, eeFont, solidBrush, x - 1, y + skip);
            }
            else if (COUNTRY == "INDIA")
            {
                // In the INDIA branch, these labels prefix the registration and tax numbers in the
                // header.
                taxNoLabel = "GSTIN:";
                regNoLabel = "REG.NO:";
                string s, t;
                s = "Logo";
                t = "-----------------------------------------------";
                decimal PaidAmt, ChangeAmt, t1Amt, t2Amt, RoundAdd, CgstAmt, SgstAmt, t4Amt;
                String MGST = "", NET = "", RCash = "", T_TOTAL = "", PAID = "", CGST = "", SGST = "", T_CHANGE = "", AMOUNT = "", Cashier = "";
                SqlDataAdapter cmd = new SqlDataAdapter("spSalesOrder", dr.connection);
                cmd.SelectCommand.CommandType = CommandType.StoredProcedure;
                cmd.SelectCommand.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = caption;
                DataSet ds = new DataSet();
                cmd.Fill(ds, "spSalesOrder");

                // Column ordinals differ from the MALAYSIA branch: the cashier is header column
                // 17, the paid amount column 8 and the rounding column 9.
                Cashier = ds.Tables[0].Rows[0][17].ToString().Trim();
                t1Amt = Math.Round(Convert.ToDecimal(ds.Tables[2].Rows[0][3]), 2);
                MGST = CURRENCY + string.Format("{0:##,#0.00}", t1Amt);
                // Table 2 splits the tax into two parts, held in column 1 and column 2.
                CgstAmt = Math.Round(Convert.ToDecimal(ds.Tables[2].Rows[0][1]), 2);
                CGST = string.Format("{0:##,#0.00}", CgstAmt);
                SgstAmt = Math.Round(Convert.ToDecimal(ds.Tables[2].Rows[0][2]), 2);
                SGST = string.Format("{0:##,#0.00}", SgstAmt);
                t2Amt = Math.Round(Convert.ToDecimal(ds.Tables[2].Rows[0][0]), 2);
                NET = CURRENCY + string.Format("{0:##,#0.00}", t2Amt);
                PaidAmt = Math.Round(Convert.ToDecimal(ds.Tables[0].Rows[0][8]), 2);
                PAID = CURRENCY + string.Format("{0:##,#0.00}", PaidAmt);
                RoundAdd = Math.Round(Convert.ToDecimal(ds.Tables[0].Rows[0][9]), 2);
                RCash = string.Format("{0:#,##0.00;- #,##0.00;0.00}", RoundAdd);
                // The total is again the unrounded amount plus the rounding, for example 99.97 +
                // 0.03 = 100.00.
                t4Amt = t1Amt + RoundAdd;
                T_TOTAL = CURRENCY + string.Format("{0:#,##0.00;- #,##0.00;0.00}", t4Amt);
                // Change is paid minus the unrounded total minus the rounding. For example, paid
                // 200.00 with t1Amt 99.97 and rounding 0.03 gives 100.00. A short payment gives a
                // negative value.
                ChangeAmt = Math.Round(Convert.ToDecimal(PaidAmt - t1Amt - RoundAdd), 2);
                T_CHANGE = CURRENCY + string.Format("{0:#,##0.00;- #,##0.00;0.00}", ChangeAmt);

                AMOUNT = "";
                AMOUNT = string.Format("{0:#,##0.00}", t4Amt);

                int x = 1, y = 1, skip = 1;

                Font eFont = new Font("Courier New", 10, FontStyle.Regular);
                Font hFont = new Font("Courier New", hSize, FontStyle.Bold);
                Font fFont = new Font("Courier New", 5, FontStyle.Bold);
                Font eeFont = new Font("Courier New", 7, FontStyle.Regular);
                Font hhFont = new Font("Courier New", aSize, FontStyle.Bold);
                Font iFont = new Font("Courier New", 9, FontStyle.Regular);
                Font lFont = new Font("Courier New", 9, FontStyle.Regular);
                Font aFont = new Font("Cambria", 9, FontStyle.Regular);
                Font bFont = new Font("Cambria", 11, FontStyle.Bold);
                iFont = lFont = aFont;
                float lineCount = eFont.GetHeight();

                Graphics printGraph = e.Graphics;
                SolidBrush offBrush = new SolidBrush(Color.Silver);
                SolidBrush solidBrush = new SolidBrush(Color.Black);
                StringFormat drawFormatCenter = new StringFormat();

                drawFormatCenter.Alignment = StringAlignment.Center;
                drawFormatCenter.LineAlignment = StringAlignment.Center;

                string s1 = LogoDir + s + ".png";

                if (File.Exists(s1))
                {
                    System.Drawing.Image newImage = System.Drawing.Image.FromFile((LogoPath + s + ".png"));
                    printGraph.DrawString(COMPANY, hFont, solidBrush, x + 60, y + skip);
                    printGraph.DrawImage(newImage, x, y, 60, 50);
                    skip += 20;

                    printGraph.DrawString(ADDRESS1 + ADDRESS2, hhFont, solidBrush, x + 65, y + skip);
                    skip += 13;
                    printGraph.DrawString(ADDRESS3 + ADDRESS4, hhFont, solidBrush, x + 65, y + skip);
                    skip += 13;
                    // Only one phone line prints. It shows PH1 with FAX when FAX is longer than 7
                    // characters, else PH1 with PH2 when PH2 is longer than 7, else PH1 alone.
                    if (FAX != "" && FAX.Length > 7)
                        printGraph.DrawString("TEL:" + PH1 + " FAX:" + FAX, hhFont, solidBrush, x + 65, y + skip);
                    else if (PH2 != "" && PH2.Length > 7)
                        printGraph.DrawString("TEL:" + PH1 + ",  " + PH2, hhFont, solidBrush, x + 65, y + skip);
                    else
                        printGraph.DrawString("TEL:" + PH1, hhFont, solidBrush, x + 65, y + skip);
                    skip += 13;
                    // The email line appears only for addresses longer than 10 characters, and
                    // then it takes 15 units.
                    if (EMAIL != "" && EMAIL.Length > 10)
                    {
                        printGraph.DrawString("EMAIL:" + EMAIL, hhFont, solidBrush, x + 65, y + skip);
                        skip += 15;
                    }
                    // The registration number line is printed on every receipt, while the tax
                    // number line is printed only for registered shops.
                    printGraph.DrawString(regNoLabel + REGDNO, hhFont, solidBrush, x + 65, y + skip);
                    skip += 13;
                    if (isGSTREGISTERED)
                    {
                        printGraph.DrawString(taxNoLabel + GSTNO, hhFont, solidBrush, x + 65, y + skip);
                        skip += 13;
                    }
                }
                else
                {
                    // Without a logo, the same header lines start at x, with 15-unit steps after
                    // the address and phone lines.
                    printGraph.DrawString(COMPANY, hFont, solidBrush, x, y + skip);
                    skip += 20;

                    printGraph.DrawString(ADDRESS1 + ADDRESS2, hhFont, solidBrush, x, y + skip);
                    skip += 15;
                    printGraph.DrawString(ADDRESS3 + ADDRESS4, hhFont, solidBrush, x, y + skip);
                    skip += 15;
                    if (FAX != "" && FAX.Length > 7)
                        printGraph.DrawString("TEL:" + PH1 + " FAX:" + FAX, hhFont, solidBrush, x, y + skip);
                    else if (PH2 != "" && PH2.Length > 7)
                        printGraph.DrawString("TEL:" + PH1 + ",  " + PH2, hhFont, solidBrush, x, y + skip);
                    else
                        printGraph.DrawString("TEL:" + PH1, hhFont, solidBrush, x, y + skip);
                    skip += 15;
                    if (EMAIL != "" && EMAIL.Length > 10)
                    {
                        printGraph.DrawString("EMAIL:" + EMAIL, hhFont, solidBrush, x, y + skip);
                        skip += 15;
                    }
                    printGraph.DrawString(regNoLabel + REGDNO, hhFont, solidBrush, x, y + skip);
                    skip += 13;
                    if (isGSTREGISTERED)
                    {
                        printGraph.DrawString(taxNoLabel + GSTNO, hhFont, solidBrush, x, y + skip);
                        skip += 15;
                    }
                }
                skip += 12;

                RectangleF drawRectCPN;
                drawRectCPN = new RectangleF(x - 1, y + skip, 280, 15);
                printGraph.DrawString("ORDER", lFont, solidBrush, drawRectCPN, drawFormatCenter);
                skip += 17;

                printGraph.DrawString(t, eeFont, solidBrush, x - 1, y + skip);
                skip += 15;

                // Here the order number and cashier always share one line, whatever the length of
                // the order number.
                printGraph.DrawString("ORDER #", aFont, solidBrush, x, y + skip);
                printGraph.DrawString(":" + caption, aFont, solidBrush, x + 50, y + skip);
                printGraph.DrawString("CASHIER: " + Cashier.ToUpper(), aFont, solidBrush, x + 147, y + skip);
                skip += 16;
                printGraph.DrawString(string.Format("{0:dd-MMM-yyyy HH:mm}", ds.Tables[0].Rows[0][1]).ToUpper(), aFont, solidBrush, x, y + skip);

                skip += 17;
                Point p = new Point(x, y + skip);
                Point p1 = new Point(x + 280, y + skip);
                printGraph.DrawString(t, eeFont, solidBrush, x - 1, y + skip);
                skip += 10;

                StringFormat drawFormat1 = new StringFormat();
                drawFormat1.Alignment = StringAlignment.Center;
                drawFormat1.LineAlignment = StringAlignment.Center;

                StringFormat drawFormat2 = new StringFormat();
                drawFormat2.Alignment = StringAlignment.Near;
                drawFormat2.LineAlignment = StringAlignment.Center;

                StringFormat drawFormat3 = new StringFormat();
                drawFormat3.Alignment = StringAlignment.Far;
                drawFormat3.LineAlignment = StringAlignment.Center;

                RectangleF drawRect1,
                    drawRect2,
                    drawRect3;

                // The headings use columns of 200, 30 and 50, and the item rows below use 195, 30
                // and 55; both sets end at x + 280.
                drawRect1 = new RectangleF(x - 1, y + skip, 200, 18);
                drawRect2 = new RectangleF(x + 200, y + skip, 30, 18);
                drawRect3 = new RectangleF(x + 230, y + skip, 50, 18);

                printGraph.DrawString("DESCRIPTION", aFont, solidBrush, drawRect1, drawFormat1);
                printGraph.DrawString("QTY", aFont, solidBrush, drawRect2, drawFormat1);
                printGraph.DrawString("AMT", aFont, solidBrush, drawRect3, drawFormat1);

                for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                {
                    skip += 20;
                    string ITMNAME = ds.Tables[1].Rows[i][0].ToString();
                    string ITMNAMEN = ds.Tables[1].Rows[i][2].ToString();
                    string ITMQTY = ds.Tables[1].Rows[i][7].ToString();
                    if (ITMQTY.Contains("."))
                    {
                        string[] vv = ITMQTY.Split(new char[] { '.' });
                        if (Convert.ToInt32(vv[1]) > 0)
                            ITMQTY = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][7]);
                        else
                            ITMQTY = string.Format("{0:#,##0}", ds.Tables[1].Rows[i][7]);
                    }
                    string ITMPRICE = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][9]);
                    string Mtax = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][12]);
                    // The amount column shows item column 13. Unlike the MALAYSIA branch, tax
                    // registration does not switch it to column 20.
                    string DiscAmt = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][13]);

                    RectangleF drawRecta1a = new RectangleF(x - 1, y + skip, 195, 24);
                    RectangleF drawRect1a1a = new RectangleF(x + 195, y + skip, 30, 24);
                    RectangleF drawRect2a1a = new RectangleF(x + 225, y + skip, 55, 24);

                    printGraph.DrawString(ITMNAMEN.ToUpper(), aFont, solidBrush, drawRecta1a, drawFormat2);
                    printGraph.DrawString(ITMQTY, aFont, solidBrush, drawRect1a1a, drawFormat1);
                    printGraph.DrawString(DiscAmt, aFont, solidBrush, drawRect2a1a, drawFormat3);
                    if (ITMNAMEN.Length > 24)
                        skip += 10;
                }
                // Adds a gap between the last item row and the totals block.
                skip += 32;

                RectangleF drawRect1d;
                drawRect1d = new RectangleF(x + 170, y + skip, 110, 15);
                printGraph.DrawString("AMOUNT", aFont, solidBrush, x + 60, y + skip);
                printGraph.DrawString(":", aFont, solidBrush, x + 165, y + skip);
                printGraph.DrawString(CURRENCY + " " + string.Format("{0:#,##0.00}", t1Amt), aFont, solidBrush, drawRect1d, drawFormat3);
                skip += 20;

                RectangleF drawRect1z;
                drawRect1z = new RectangleF(x + 170, y + skip, 110, 15);
                printGraph.DrawString("ROUND OFF", aFont, solidBrush, x + 60, y + skip);
                printGraph.DrawString(":", aFont, solidBrush, x + 165, y + skip);
                printGraph.DrawString(string.Format("{0:#,##0.00;- #,##0.00;0.00}", RoundAdd), aFont, solidBrush, drawRect1z, drawFormat3);
                skip += 20;

                RectangleF drawRect;
                drawRect = new RectangleF(x + 170, y + skip, 110, 20);
                // The bold TOTAL line prints AMOUNT, which is t1Amt plus the rounding adjustment.
                printGraph.DrawString("TOTAL", bFont, solidBrush, x + 60, y + skip);
                printGraph.DrawString(":", bFont, solidBrush, x + 163, y + skip);
                printGraph.DrawString(CURRENCY + " " + AMOUNT, bFont, solidBrush, drawRect, drawFormat3);
                skip += 22;

                RectangleF drawRectPaid;
                drawRectPaid = new RectangleF(x + 170, y + skip, 110, 13);
                printGraph.DrawString("PAID", aFont, solidBrush, x + 60, y + skip);
                printGraph.DrawString(":", aFont, solidBrush, x + 165, y + skip);
                printGraph.DrawString(CURRENCY + " " + string.Format("{0:#,##0.00}", PaidAmt), aFont, solidBrush, drawRectPaid, drawFormat3);
                skip += 20;

                RectangleF drawRectChange;
                drawRectChange = new RectangleF(x + 170, y + skip, 110, 13);
                printGraph.DrawString("CHANGE", aFont, solidBrush, x + 60, y + skip);
                printGraph.DrawString(":", aFont, solidBrush, x + 165, y + skip);
                ChangeAmt = PaidAmt - t1Amt - RoundAdd;
                // The printed change is rounded to two places with the plain format, so a short
                // payment shows a leading minus, such as -5.00.
                printGraph.DrawString(CURRENCY + " " + string.Format("{0:#,##0.00}", Math.Round(Convert.ToDecimal(ChangeAmt), 2)), aFont, solidBrush, drawRectChange, drawFormat3);

                // Tax-registered shops get a rate breakdown table below a rule. It has five
                // columns, each 55 wide, starting at x - 1, 55, 110, 165 and 220.
                if (isGSTREGISTERED)
                {
                    skip += 20;
                    printGraph.DrawString(t, eeFont, solidBrush, x - 1, y + skip);
                    skip += 10;
                    RectangleF drawRectRateH = new RectangleF(x - 1, y + skip, 55, 18);
                    RectangleF drawRectPriceH = new RectangleF(x + 55, y + skip, 55, 18);
                    RectangleF drawRectCgstH = new RectangleF(x + 110, y + skip, 55, 18);
                    RectangleF drawRectSgstH = new RectangleF(x + 165, y + skip, 55, 18);
                    RectangleF drawRectTotalH = new RectangleF(x + 220, y + skip, 55, 18);
                    printGraph.DrawString("GST %", aFont, solidBrush, drawRectRateH, drawFormat1);
                    printGraph.DrawString("PRICE", aFont, solidBrush, drawRectPriceH, drawFormat1);
                    printGraph.DrawString("CGST", aFont, solidBrush, drawRectCgstH, drawFormat1);
                    printGraph.DrawString("SGST", aFont, solidBrush, drawRectSgstH, drawFormat1);
                    printGraph.DrawString("TOTAL", aFont, solidBrush, drawRectTotalH, drawFormat1);
                    skip += 15;
                    printGraph.DrawString(t, eeFont, solidBrush, x - 1, y + skip);

                    // Each row of table 3 adds 15 before drawing. The rate cell prints table 3
                    // column 0 twice, joined by "%-", with up to two decimals, so a rate of 9
                    // prints as "9%-9%".
                    for (int j = 0; j < ds.Tables[3].Rows.Count; j++)
                    {
                        skip += 15;
                        string GstRate = string.Format("{0:#,##0.##}", ds.Tables[3].Rows[j][0]) + "%-" + string.Format("{0:#,##0.##}", ds.Tables[3].Rows[j][0]) + "%";
                        // The price, the two tax parts and the row total come from columns 1 to 4
                        // and are right-aligned, while the rate is centred.
                        string GstPrice = string.Format("{0:#,##0.00}", ds.Tables[3].Rows[j][1]);
                        string GstCgst = string.Format("{0:#,##0.00}", ds.Tables[3].Rows[j][2]);
                        string GstSgst = string.Format("{0:#,##0.00}", ds.Tables[3].Rows[j][3]);
                        string GstTotal = string.Format("{0:#,##0.00}", ds.Tables[3].Rows[j][4]);
                        RectangleF drawRectRate = new RectangleF(x - 1, y + skip, 55, 24);
                        RectangleF drawRectPrice = new RectangleF(x + 55, y + skip, 55, 24);
                        RectangleF drawRectCgst = new RectangleF(x + 110, y + skip, 55, 24);
                        RectangleF drawRectSgst = new RectangleF(x + 165, y + skip, 55, 24);
                        RectangleF drawRectTotal = new RectangleF(x + 220, y + skip, 55, 24);
                        printGraph.DrawString(GstRate, aFont, solidBrush, drawRectRate, drawFormat1);
                        printGraph.DrawString(GstPrice, aFont, solidBrush, drawRectPrice, drawFormat3);
                        printGraph.DrawString(GstCgst, aFont, solidBrush, drawRectCgst, drawFormat3);
                        printGraph.DrawString(GstSgst, aFont, solidBrush, drawRectSgst, drawFormat3);
                        printGraph.DrawString(GstTotal, aFont, solidBrush, drawRectTotal, drawFormat3);
                    }
                }
                // The footer is a rule followed by FOOTER1 and FOOTER2, each centred in a 276-wide
                // box. It is drawn whether or not the tax table was printed.
                skip += 20;
                printGraph.DrawString(t, eeFont, solidBrush, x - 1, y + skip);
                skip += 10;
                RectangleF drawRectFooter1 = new RectangleF(x, y + skip, 276, 15);
                printGraph.DrawString(FOOTER1, aFont, solidBrush, drawRectFooter1, drawFormat1);
                skip += 18;
                RectangleF drawRectFooter2 = new RectangleF(x, y + skip, 276, 12);
                printGraph.DrawString(FOOTER2, aFont, solidBrush, drawRectFooter2, drawFormat1);
            }
        }
    }
}
