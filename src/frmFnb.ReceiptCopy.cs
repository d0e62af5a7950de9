/*
 * Draws a reprinted receipt, marked " - COPY", for the invoice shown on the form, as a PrintPage
 * handler for a System.Drawing.Printing document. It takes the receipt number from lblInvNo, loads
 * the sale through the spSales stored procedure, and paints the shop header, item lines, totals
 * and footers onto the page graphics. A running Y offset moves down after each drawn line. The
 * layout depends on COUNTRY: a Malaysian layout with SST totals, an Indian layout with a GST
 * breakdown table, and no output for any other value. Shop details, font sizes, gaps, currency
 * text and footers are read from form members such as COMPANY, ADDRESS1 to ADDRESS4, hSize, gap1
 * to gap3 and FOOTER1/FOOTER2.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using System.Drawing.Printing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraCharts;
using DevExpress.XtraGauges;
using DevExpress.XtraTab;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraTabbedMdi;

namespace Quatetro
{
    public partial class frmFnb : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Renders the whole receipt in one call and never sets e.HasMorePages, so the print job
        /// ends after this single page. Coordinates are in the printer graphics' default unit,
        /// which is hundredths of an inch, so the 280-unit receipt width is about 2.8 inches.
        /// </summary>
        private void pdoc_PrintPageReceiptCopy(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            DataSet ds;
            SqlDataAdapter da;

            // Drops the first seven characters of the label text and keeps the rest as the receipt
            // number passed to spSales. For example, a label text of "ABCDEFG1234" gives "1234". A
            // text shorter than seven characters throws ArgumentOutOfRangeException, and exactly
            // seven gives an empty number.
            string lRecNo = lblInvNo.Text.Substring(7);
            // Label prefixes printed before GSTNO and REGDNO. The Malaysian branch sets only the
            // tax prefix, and the Indian branch sets both.
            string lSSTNO = String.Empty, lREGNO = String.Empty;
            // Only the exact, case-sensitive values MALAYSIA and INDIA produce output. For any
            // other COUNTRY the handler draws nothing, and the printed page comes out blank.
            if (COUNTRY == "MALAYSIA")
            {
                string lLogo = "Logo";
                // Separator of 47 dashes, drawn in the 7-point monospaced Courier New font so that
                // its width does not depend on its content.
                string lLIne = "-----------------------------------------------";
                lSSTNO = "SST NO:";
                string cashierName;
                string lPayMethod = "";
                decimal paid = 0.00M, change = 0.00M, lInvAmt = 0.00M, lGross = 0.00M, lRound = 0.00M, lSST = 0.00M, lNetAmt = 0.00M;
                string tot, lInvAmtText, lSSTText, lGrossText, lPaidText, lRoundText, lNetAmtText, lChangeText;
                ds = new DataSet();
                string LsSql = "spSales";
                // The adapter runs on dr.connection. The command type is StoredProcedure, so
                // spSales is executed by name with @RecNo as a varchar parameter.
                da = new SqlDataAdapter(LsSql, dr.connection);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;
                da.SelectCommand.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = lRecNo;
                // Fill leaves the connection open or closed as it found it. It loads several
                // result sets that the code reads only by position: table 0 is the sale header
                // row, table 1 has one row per item, and table 2 holds the totals. Every later
                // Rows[0] access assumes the header and totals sets have a row; if they are empty,
                // the indexing throws before anything is drawn.
                da.Fill(ds, LsSql);
                // Header row columns are read by position: column 7 as the payment method and
                // column 17 as the cashier name. Both are trimmed of surrounding spaces before
                // they are printed after fixed labels.
                lPayMethod = ds.Tables[0].Rows[0][7].ToString().Trim();
                cashierName = ds.Tables[0].Rows[0][17].ToString().Trim();
                // Totals row columns: 3 is the invoice amount, 1 is the SST amount and 0 is the
                // amount before tax; the last two are printed only when isGSTREGISTERED. Each is
                // rounded to two places with Math.Round's default to-even rule, so 2.345 becomes
                // 2.34 and 2.355 becomes 2.36.
                lInvAmt = Math.Round(Convert.ToDecimal(ds.Tables[2].Rows[0][3]), 2);
                lInvAmtText = CURRENCY + string.Format("{0:##,#0.00}", lInvAmt);
                lSST = Math.Round(Convert.ToDecimal(ds.Tables[2].Rows[0][1]), 2);
                lSSTText = string.Format("{0:##,#0.00}", lSST);
                lGross = Math.Round(Convert.ToDecimal(ds.Tables[2].Rows[0][0]), 2);
                lGrossText = CURRENCY + string.Format("{0:##,#0.00}", lGross);
                paid = Math.Round(Convert.ToDecimal(ds.Tables[0].Rows[0][8]), 2);
                lPaidText = CURRENCY + string.Format("{0:##,#0.00}", paid);
                // Column 9 of the header row is the rounding adjustment, which may be negative. It
                // is added to the invoice amount to give the grand total, and it is subtracted
                // again when working out the change.
                lRound = Math.Round(Convert.ToDecimal(ds.Tables[0].Rows[0][9]), 2);
                lRoundText = string.Format("{0:#,##0.00;- #,##0.00;0.00}", lRound);
                lNetAmt = lInvAmt + lRound;
                lNetAmtText = CURRENCY + string.Format("{0:#,##0.00;- #,##0.00;0.00}", lNetAmt);
                change = Math.Round(Convert.ToDecimal(paid - lInvAmt - lRound), 2);
                lChangeText = CURRENCY + string.Format("{0:#,##0.00;- #,##0.00;0.00}", change);
                tot = "";
                // Grand total text is the invoice amount plus rounding, so 10.47 + 0.03 prints as
                // 10.50. Values of 1000 or more get a thousands separator from the current
                // culture.
                tot = string.Format("{0:#,##0.00}", lInvAmt + lRound);
                decimal gstAmt = 0.00M, lGstAmt = 0.00M;

                // X, startX and startY stay at 1. Y is the running vertical offset: each line is
                // drawn at startY + Y, and Y then moves down by a step chosen for that line.
                int X = 1;
                int Y = 1;
                int startX = 1;
                int startY = 1;
                Font printFont = new Font("Courier New", 10);
                float fHeight = printFont.GetHeight();
                // hSize and aSize become the title and address font sizes through Convert.ToInt32,
                // so they must hold values that method accepts, and the resulting point size is a
                // whole number.
                float sz1 = Convert.ToInt32(hSize);
                float sz2 = Convert.ToInt32(aSize);
                Font fontTitle = new Font("Courier New", sz1, FontStyle.Bold);
                // The 5-point bold font is used only for the REGDNO line under the company name in
                // the Malaysian header.
                Font fontReg = new Font("Courier New", 5, FontStyle.Bold);
                Font fontReg2 = new Font("Courier New", 7);
                Font fontHead = new Font("Courier New", sz2, FontStyle.Bold);
                Font fontDetails = new Font("Courier New", 9, FontStyle.Regular);
                Font fontHeadChk = new Font("Courier New", 9, FontStyle.Regular);
                Font fontBody = new Font("Cambria", 9, FontStyle.Regular);
                Font fontBold = new Font("Cambria", 11, FontStyle.Bold);
                // The chained assignment replaces both 9-point Courier New fonts with the Cambria
                // body font, so the receipt title drawn with fontDetails comes out in Cambria 9.
                fontDetails = fontHeadChk = fontBody;
                Graphics g = e.Graphics;
                SolidBrush brush = new SolidBrush(Color.Silver);
                SolidBrush solidBrush = new SolidBrush(Color.Black);
                StringFormat format = new StringFormat();
                // Centring in both directions is used only for the receipt title inside its 280 by
                // 15 box.
                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Center;

                // Whether the logo file exists decides between two header layouts. With the logo,
                // the header text shifts right to x 66 to clear the image; without it, the text
                // starts at the left edge.
                string str = LogoDir + lLogo + ".png";
                // File.Exists returns false rather than throwing for a missing file or a malformed
                // path, so any such case falls back to the text-only header.
                if (File.Exists(str))
                {
                    Image img = Image.FromFile(LogoPath + lLogo + ".png");
                    // gap2 and gap3 are the horizontal and vertical offsets of the small
                    // registration-number line under the logo. It lands at y = 1 + gap3 + 47, so a
                    // gap3 of 3 puts it at y 51, the bottom edge of the 50-high image.
                    float fg = Convert.ToInt32(gap2);
                    float fh = Convert.ToInt32(gap3);
                    g.DrawString(COMPANY, fontTitle, solidBrush, startX + 60, startY + Y);
                    // Scales the logo into a 60 by 50 box at (1, 1) whatever its pixel size. The
                    // company name drawn just before it sits at x 61, beside the image.
                    g.DrawImage(img, X, startX, 60, 50);
                    g.DrawString(REGDNO, fontReg, solidBrush, X + fg, startY + fh + 47);
                    // The step is 25 units after the title and 15 after each address, phone, email
                    // and tax line. Optional lines advance Y only when they are printed, so the
                    // following text closes up.
                    Y = Y + 25;
                    g.DrawString(ADDRESS1 + ADDRESS2, fontHead, solidBrush, startX + 65, startY + Y);
                    Y = Y + 15;
                    g.DrawString(ADDRESS3 + ADDRESS4, fontHead, solidBrush, startX + 65, startY + Y);
                    Y = Y + 15;
                    // The phone line shows the fax when FAX is longer than 7 characters, otherwise
                    // a second phone when PH2 is longer than 7, otherwise PH1 alone; shorter
                    // values count as absent. For example, a 7-character FAX with a 10-character
                    // PH2 prints "TEL:" + PH1 + ",  " + PH2.
                    if (FAX != "" && FAX.Length > 7) g.DrawString("TEL:" + PH1 + " FAX:" + FAX, fontHead, solidBrush, startX + 65, startY + Y);
                    else if (PH2 != "" && PH2.Length > 7) g.DrawString("TEL:" + PH1 + ",  " + PH2, fontHead, solidBrush, startX + 65, startY + Y);
                    else g.DrawString("TEL:" + PH1, fontHead, solidBrush, startX + 65, startY + Y);
                    Y = Y + 15;
                    // EMAIL is printed only when it is longer than 10 characters; shorter values
                    // are treated as absent and take no vertical space.
                    if (EMAIL != "" && EMAIL.Length > 10)
                    {
                        g.DrawString("EMAIL:" + EMAIL, fontHead, solidBrush, startX + 65, startY + Y);
                        Y = Y + 15;
                    }
                    // The tax number line, prefixed "SST NO:", prints only for a registered
                    // business. The same flag later switches the totals block to show the pre-tax
                    // amount and the SST.
                    if (isGSTREGISTERED)
                    {
                        g.DrawString(lSSTNO + GSTNO, fontHead, solidBrush, startX + 65, startY + Y);
                        Y = Y + 15;
                    }
                }
                else
                {
                    // Without a logo, the company name starts at the left edge. The registration
                    // number goes gap1 units to the right and 18 units lower, in the 5-point font.
                    g.DrawString(COMPANY, fontTitle, solidBrush, startX, startY + Y);
                    float fg = Convert.ToInt32(gap1);
                    g.DrawString(REGDNO, fontReg, solidBrush, X + fg, startY + Y + 18);
                    Y = Y + 25;
                    g.DrawString(ADDRESS1 + ADDRESS2, fontHead, solidBrush, startX, startY + Y);
                    Y = Y + 15;
                    g.DrawString(ADDRESS3 + ADDRESS4, fontHead, solidBrush, startX, startY + Y);
                    Y = Y + 15;
                    if (FAX != "" && FAX.Length > 7) g.DrawString("TEL:" + PH1 + " FAX:" + FAX, fontHead, solidBrush, startX, startY + Y);
                    else if (PH2 != "" && PH2.Length > 7) g.DrawString("TEL:" + PH1 + ",  " + PH2, fontHead, solidBrush, startX, startY + Y);
                    else g.DrawString("TEL:" + PH1, fontHead, solidBrush, startX, startY + Y);
                    Y = Y + 15;
                    if (EMAIL != "" && EMAIL.Length > 10)
                    {
                        g.DrawString("EMAIL:" + EMAIL, fontHead, solidBrush, startX, startY + Y);
                        Y = Y + 15;
                    }
                    if (isGSTREGISTERED)
                    {
                        g.DrawString(lSSTNO + GSTNO, fontHead, solidBrush, startX, startY + Y);
                        Y = Y + 15;
                    }
                    // REGD is printed only in the layout without a logo, and only when it is
                    // non-empty.
                    if (REGD != "")
                    {
                        g.DrawString(REGD, fontHead, solidBrush, startX, startY + Y);
                        Y = Y + 13;
                    }
                }
                // Both header layouts join here. Y now depends on how many optional lines were
                // printed, so everything below shifts with it.
                Y = Y + 12;
                RectangleF header = new RectangleF(startX - 1, startY + Y, 280, 15);
                // Appends " - COPY" to ReceiptTitle to mark the printout as a copy, centred in a
                // 280 by 15 box.
                g.DrawString(ReceiptTitle + " - COPY", fontDetails, solidBrush, header, format);
                Y = Y + 17;
                g.DrawString(lLIne, fontReg2, solidBrush, startX - 1, startY + Y);
                Y = Y + 15;
                // Receipt numbers of up to 9 characters leave room for the cashier on the same
                // line at x 148. Longer numbers push the cashier onto a line of its own, which
                // adds 15 to Y.
                if (lRecNo.Length <= 9)
                {
                    g.DrawString("INVOICE", fontBody, solidBrush, startX, startY + Y);
                    g.DrawString(":" + lRecNo, fontBody, solidBrush, startX + 50, startY + Y);
                    g.DrawString("CASHIER: " + cashierName.ToUpper(), fontBody, solidBrush, startX + 147, startY + Y);
                }
                else
                {
                    g.DrawString("INVOICE", fontBody, solidBrush, startX, startY + Y);
                    g.DrawString(":" + lRecNo, fontBody, solidBrush, startX + 50, startY + Y);
                    Y = Y + 15;
                    g.DrawString("CASHIER", fontBody, solidBrush, startX, startY + Y);
                    g.DrawString(":" + cashierName.ToUpper(), fontBody, solidBrush, startX + 50, startY + Y);
                }
                Y = Y + 16;
                // Column 1 of the header row is shown as day, three-letter month, four-digit year
                // and 24-hour time, then uppercased. If the value is not a date type the pattern
                // does not apply, and its plain text is printed.
                g.DrawString(string.Format("{0:dd-MMM-yyyy HH:mm}", ds.Tables[0].Rows[0][1]).ToUpper(), fontBody, solidBrush, startX, startY + Y);
                g.DrawString("PAYMENT", fontBody, solidBrush, startX + 147, startY + Y);
                // The payment method value starts at x 204, 56 units to the right of its PAYMENT
                // label.
                g.DrawString(": " + lPayMethod.ToUpper(), fontBody, solidBrush, startX + 203, startY + Y);
                //0 none;1 printcustomer; 2print memeber
                if (ds.Tables[0].Rows[0][3].ToString() != string.Empty)
                {
                    string customerPrint = "0";
                    if (customerPrint == "1")
                    {
                        Y = Y + 16;
                        g.DrawString("CUSTOMER:" + ds.Tables[0].Rows[0][3].ToString().ToUpper(), fontBody, solidBrush, startX, startY + Y);
                    }
                    else if (customerPrint == "2")
                    {
                        string memID = ds.Tables[0].Rows[0][2].ToString();
                        if (memID != "-")
                        {
                            DataSet dsMem;
                            SqlDataAdapter daMem;
                            dsMem = new DataSet();
                            string LsSqlMem = "spSelectAllMember";
                            daMem = new SqlDataAdapter(LsSqlMem, dr.connection);
                            daMem.SelectCommand.CommandType = CommandType.StoredProcedure;
                            daMem.SelectCommand.Parameters.Add("@MemberID", SqlDbType.VarChar).Value = memID;
                            daMem.Fill(dsMem, LsSqlMem);
                            if (dsMem.Tables[0].Rows.Count > 0)
                            {
                                string memNo, memName, phNo1, phNo2, email1, mailing1, add2, add3, add4, bday;
                                memName = dsMem.Tables[0].Rows[0][3].ToString();
                                add2 = dsMem.Tables[0].Rows[0][4].ToString();
                                add3 = dsMem.Tables[0].Rows[0][5].ToString();
                                phNo2 = dsMem.Tables[0].Rows[0][6].ToString();
                                mailing1 = dsMem.Tables[0].Rows[0][7].ToString();
                                email1 = dsMem.Tables[0].Rows[0][8].ToString();
                                phNo1 = dsMem.Tables[0].Rows[0][9].ToString();
                                bday = dsMem.Tables[0].Rows[0][11].ToString();
                                memNo = dsMem.Tables[0].Rows[0][12].ToString();
                                add4 = dsMem.Tables[0].Rows[0][13].ToString();
                                Y = Y + 16;
                                g.DrawString("CUSTOMER DETAILS:", fontBody, solidBrush, startX, startY + Y);
                                Y = Y + 16;
                                g.DrawString(ds.Tables[0].Rows[0][3].ToString().ToUpper(), fontBody, solidBrush, startX, startY + Y);
                                Y = Y + 16;
                                g.DrawString(bday + " " + memNo, fontBody, solidBrush, startX, startY + Y);
                                if (add4 != string.Empty)
                                {
                                    Y = Y + 16;
                                    g.DrawString(add4, fontBody, solidBrush, startX, startY + Y);
                                }
                                Y = Y + 16;
                                g.DrawString("PH:" + phNo1, fontBody, solidBrush, startX, startY + Y);
                            }
                        }
                    }
                }
                // Y moves down 17 after the date and payment line, or after any customer lines,
                // before the second separator and the item headings.
                Y = Y + 17;
                Point pt1 = new Point(startX, startY + Y);
                Point pt2 = new Point(startX + 280, startY + Y);

                g.DrawString(lLIne, fontReg2, solidBrush, startX - 1, startY + Y);
                Y = Y + 10;
                // Three alignments are reused for every cell: format1 centres (headings,
                // quantities, footers), format2 left-aligns (descriptions) and format3
                // right-aligns (amounts). All three centre the text vertically in its rectangle.
                StringFormat format1 = new StringFormat();
                format1.Alignment = StringAlignment.Center;
                format1.LineAlignment = StringAlignment.Center;
                StringFormat format2 = new StringFormat();
                format2.Alignment = StringAlignment.Near;
                format2.LineAlignment = StringAlignment.Center;
                StringFormat format3 = new StringFormat();
                format3.Alignment = StringAlignment.Far;
                format3.LineAlignment = StringAlignment.Center;
                RectangleF lHdrPro = new RectangleF(startX - 1, startY + Y, 170, 18);
                RectangleF lHdrQty = new RectangleF(startX + 170, startY + Y, 30, 18);
                RectangleF lHDrAmt = new RectangleF(startX + 200, startY + Y, 75, 18);
                RectangleF lHDrBlank = new RectangleF(startX + 275, startY + Y, 5, 18);
                // The heading cells used are 190, 35 and 55 wide, running from x 0 to about 281
                // for description, quantity and amount.
                lHdrPro = new RectangleF(startX - 1, startY + Y, 190, 18);
                lHdrQty = new RectangleF(startX + 190, startY + Y, 35, 18);
                lHDrAmt = new RectangleF(startX + 225, startY + Y, 55, 18);
                g.DrawString("DESCRIPTION", fontBody, solidBrush, lHdrPro, format1);
                g.DrawString("QTY", fontBody, solidBrush, lHdrQty, format1);
                // The amount column heading is the CURRENCY text itself rather than a word.
                g.DrawString(CURRENCY, fontBody, solidBrush, lHDrAmt, format1);
                // One row per item in table 1, each starting 20 units below the previous one. An
                // empty table prints only the headings.
                for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                {
                    Y = Y + 20;
                    string productCode = ds.Tables[1].Rows[i][0].ToString();
                    string productDesc = ds.Tables[1].Rows[i][2].ToString();
                    // The quantity is column 7's text. If it contains a '.', the part after it is
                    // parsed: a nonzero part keeps two decimals and a zero part drops them, so
                    // "1.500" prints 1.50, "2.000" prints 2, and "3" prints unchanged. Under a
                    // culture whose decimal separator is not '.', no split happens and the text is
                    // printed as is.
                    string qty = ds.Tables[1].Rows[i][7].ToString();
                    if (qty.Contains("."))
                    {
                        string[] qtyx = qty.Split('.');
                        if (Convert.ToInt32(qtyx[1]) > 0)
                            qty = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][7]);
                        else
                            qty = string.Format("{0:#,##0}", ds.Tables[1].Rows[i][7]);
                    }
                    string amount = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][9]);
                    string gross = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][12]);
                    // The printed line amount is column 13, or column 9 when isGSTREGISTERED. Both
                    // are shown with thousands separators and two decimals.
                    string amt = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][13]);
                    if (isGSTREGISTERED) amt = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][9]);
                    string uomCode = ds.Tables[1].Rows[i][15].ToString();
                    string uomDesc = ds.Tables[1].Rows[i][5].ToString();
                    string lLine = "1 " + uomDesc.ToUpper() + "@" + CURRENCY + "." + amount;
                    RectangleF lRecPro = new RectangleF(startX - 1, startY + Y, 170, 25);
                    RectangleF lRecQty = new RectangleF(startX + 170, startY + Y, 30, 25);
                    RectangleF lRecAmt = new RectangleF(startX + 200, startY + Y, 60, 25);
                    RectangleF lRecBlank = new RectangleF(startX + 260, startY + Y, 20, 25);
                    // Item cells are 185, 35 and 60 wide and 24 high, so a long description wraps
                    // to a second line inside its cell instead of running into the quantity
                    // column.
                    lRecPro = new RectangleF(startX - 1, startY + Y, 185, 24);
                    lRecQty = new RectangleF(startX + 185, startY + Y, 35, 24);
                    lRecAmt = new RectangleF(startX + 220, startY + Y, 60, 24);
                    g.DrawString(productDesc.ToUpper(), fontBody, solidBrush, lRecPro, format2);
                    g.DrawString(qty, fontBody, solidBrush, lRecQty, format1);
                    g.DrawString(amt, fontBody, solidBrush, lRecAmt, format3);
                    // Descriptions over 24 characters add 10 units, so the next row starts 30
                    // rather than 20 below and clears the wrapped second line. A 30-character name
                    // therefore advances Y by 30 in total.
                    if (productDesc.Length > 24) Y = Y + 10;
                }
                // A 32-unit gap separates the last item from the totals. Labels start at x 61,
                // colons sit at x 166, and values are right-aligned in a 110-wide box ending at x
                // 281.
                Y = Y + 32;
                string lbl = "TOTAL";
                int padding = 0;
                // Registered businesses get two extra lines first: the amount before tax (lGross)
                // and the SST amount. The main total's label then says it includes SST. padding
                // stays 0 in both cases, so every label starts at the same x.
                if (isGSTREGISTERED)
                {
                    padding = 0;
                    lbl = "Total (Inc.SST)";
                    g.DrawString("TOTAL (Exc.SST)", fontBody, solidBrush, startX + 60, startY + Y);
                    g.DrawString(":", fontBody, solidBrush, startX + 165, startY + Y);
                    RectangleF lRec4 = new RectangleF(startX + 170, startY + Y, 110, 15);
                    g.DrawString(CURRENCY + " " + string.Format("{0:#,##0.00}", lGross), fontBody, solidBrush, lRec4, format3);
                    Y = Y + 20;
                    // The rate in this label is fixed text. The amount beside it is read from
                    // totals column 1, not computed from that rate.
                    g.DrawString("SST @6%", fontBody, solidBrush, startX + 60, startY + Y);
                    g.DrawString(":", fontBody, solidBrush, startX + 165, startY + Y);
                    RectangleF lRec3 = new RectangleF(startX + 170, startY + Y, 110, 15);
                    g.DrawString(CURRENCY + " " + string.Format("{0:#,##0.00}", lSST), fontBody, solidBrush, lRec3, format3);
                    Y = Y + 20;
                }
                RectangleF lRec1 = new RectangleF(startX + 170, startY + Y, 110, 15);
                g.DrawString(lbl, fontBody, solidBrush, startX + 60 - padding, startY + Y);
                g.DrawString(":", fontBody, solidBrush, startX + 165, startY + Y);
                // The main total line shows lInvAmt, the invoice amount before the rounding
                // adjustment is applied.
                g.DrawString(CURRENCY + " " + string.Format("{0:#,##0.00}", lInvAmt), fontBody, solidBrush, lRec1, format3);
                Y = Y + 20;
                RectangleF lRec2 = new RectangleF(startX + 170, startY + Y, 110, 15);
                g.DrawString("ROUNDING ADJ", fontBody, solidBrush, startX + 60, startY + Y);
                g.DrawString(":", fontBody, solidBrush, startX + 165, startY + Y);
                // Rounding is printed without a currency, using the three-section format: positive
                // values plain, negative values with a "- " prefix, and zero as 0.00. For example,
                // -0.02 prints "- 0.02".
                g.DrawString(string.Format("{0:#,##0.00;- #,##0.00;0.00}", lRound), fontBody, solidBrush, lRec2, format3);
                Y = Y + 20;
                RectangleF lRec5 = new RectangleF(startX + 170, startY + Y, 110, 20);
                // The grand total uses the 11-point bold font. Its colon sits 2 units further
                // left, at x 164, and Y then advances 22 instead of 20 to fit the taller text.
                g.DrawString("GRAND TOTAL", fontBold, solidBrush, startX + 60, startY + Y);
                g.DrawString(":", fontBold, solidBrush, startX + 163, startY + Y);
                g.DrawString(CURRENCY + " " + tot, fontBold, solidBrush, lRec5, format3);
                Y = Y + 22;
                RectangleF lRec6 = new RectangleF(startX + 170, startY + Y, 110, 13);
                g.DrawString("PAID", fontBody, solidBrush, startX + 60, startY + Y);
                g.DrawString(":", fontBody, solidBrush, startX + 165, startY + Y);
                g.DrawString(CURRENCY + " " + string.Format("{0:#,##0.00}", paid), fontBody, solidBrush, lRec6, format3);
                Y = Y + 20;
                RectangleF lRec7 = new RectangleF(startX + 170, startY + Y, 110, 13);
                g.DrawString("CHANGE", fontBody, solidBrush, startX + 60, startY + Y);
                g.DrawString(":", fontBody, solidBrush, startX + 165, startY + Y);
                // Change is recomputed from the rounded values read earlier: paid minus invoice
                // amount minus rounding. An invoice of 10.47 with rounding of 0.03 and 20.00 paid
                // gives 9.50; a shortfall prints with a leading minus sign.
                change = paid - lInvAmt - lRound;
                g.DrawString(CURRENCY + " " + string.Format("{0:#,##0.00}", Math.Round(Convert.ToDecimal(change), 2)), fontBody, solidBrush, lRec7, format3);
                Y = Y + 20;
                g.DrawString(lLIne, fontReg2, solidBrush, startX - 1, startY + Y);
                Y = Y + 10;
                // FOOTER1 and FOOTER2 are centred in 276-wide boxes under the last separator, 18
                // units apart.
                RectangleF lReceFoot1 = new RectangleF(startX, startY + Y, 276, 15);
                g.DrawString(FOOTER1, fontBody, solidBrush, lReceFoot1, format1);
                Y = Y + 18;
                RectangleF lReceFoot2 = new RectangleF(startX, startY + Y, 276, 12);
                g.DrawString(FOOTER2, fontBody, solidBrush, lReceFoot2, format1);
            }
            //INDIA
            else if (COUNTRY == "INDIA")
            {
                // Indian layout: the tax number is labelled "GSTIN:" and the registration number
                // gets its own "REG.NO:" line, instead of the tiny unlabelled line used in the
                // Malaysian header.
                lSSTNO = "GSTIN:";
                lREGNO = "REG.NO:";
                string lLogo = "Logo";
                string lLIne = "-----------------------------------------------";
                string cashierName;
                string lPayMethod = "";
                decimal paid = 0.00M, change = 0.00M, lInvAmt = 0.00M, lGross = 0.00M, lRound = 0.00M, lSST6 = 0.00M, lAmt6 = 0.00M, lNetAmt = 0.00M;
                string tot, lInvAmtText, lsstTot, lAmtText, lGrossText, lPaidText, lRoundText, lNetAmtText, lChangeText;
                ds = new DataSet();
                string LsSql = "spSales";
                da = new SqlDataAdapter(LsSql, dr.connection);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;
                da.SelectCommand.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = lRecNo;
                // Same spSales call as the Malaysian layout. Here a fourth result set, table 3, is
                // also read when isGSTREGISTERED, to build the tax breakdown table.
                da.Fill(ds, LsSql);
                lPayMethod = ds.Tables[0].Rows[0][7].ToString().Trim();
                cashierName = ds.Tables[0].Rows[0][17].ToString().Trim();
                lInvAmt = Math.Round(Convert.ToDecimal(ds.Tables[2].Rows[0][3]), 2);
                lInvAmtText = CURRENCY + string.Format("{0:##,#0.00}", lInvAmt);
                lSST6 = Math.Round(Convert.ToDecimal(ds.Tables[2].Rows[0][1]), 2);
                lsstTot = string.Format("{0:##,#0.00}", lSST6);
                lAmt6 = Math.Round(Convert.ToDecimal(ds.Tables[2].Rows[0][2]), 2);
                lAmtText = string.Format("{0:##,#0.00}", lAmt6);
                lGross = Math.Round(Convert.ToDecimal(ds.Tables[2].Rows[0][0]), 2);
                lGrossText = CURRENCY + string.Format("{0:##,#0.00}", lGross);
                paid = Math.Round(Convert.ToDecimal(ds.Tables[0].Rows[0][8]), 2);
                lPaidText = CURRENCY + string.Format("{0:##,#0.00}", paid);
                lRound = Math.Round(Convert.ToDecimal(ds.Tables[0].Rows[0][9]), 2);
                lRoundText = string.Format("{0:#,##0.00;- #,##0.00;0.00}", lRound);
                lNetAmt = lInvAmt + lRound;
                lNetAmtText = CURRENCY + string.Format("{0:#,##0.00;- #,##0.00;0.00}", lNetAmt);
                change = Math.Round(Convert.ToDecimal(paid - lInvAmt - lRound), 2);
                lChangeText = CURRENCY + string.Format("{0:#,##0.00;- #,##0.00;0.00}", change);
                tot = "";
                // tot is lNetAmt, the invoice amount plus rounding, so it equals the Malaysian
                // grand total for the same values.
                tot = string.Format("{0:#,##0.00}", lNetAmt);
                decimal gstAmt = 0.00M, lGstAmt = 0.00M;
                int X = 1;
                int Y = 1;
                int startX = 1;
                int startY = 1;
                Font printFont = new Font("Courier New", 10);
                float fHeight = printFont.GetHeight();
                float sz1 = Convert.ToInt32(hSize);
                float sz2 = Convert.ToInt32(aSize);
                Font fontTitle = new Font("Courier New", sz1, FontStyle.Bold);
                Font fontReg = new Font("Courier New", 5, FontStyle.Bold);
                Font fontReg2 = new Font("Courier New", 7);
                Font fontHead = new Font("Courier New", sz2, FontStyle.Bold);
                Font fontDetails = new Font("Courier New", 9, FontStyle.Regular);
                Font fontHeadChk = new Font("Courier New", 9, FontStyle.Regular);
                Font fontBody = new Font("Cambria", 9, FontStyle.Regular);
                Font fontBold = new Font("Cambria", 11, FontStyle.Bold);
                fontDetails = fontHeadChk = fontBody;
                Graphics g = e.Graphics;
                SolidBrush brush = new SolidBrush(Color.Silver);
                SolidBrush solidBrush = new SolidBrush(Color.Black);
                StringFormat format = new StringFormat();
                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Center;
                string str = LogoDir + lLogo + ".png";
                if (File.Exists(str))
                {
                    Image img = Image.FromFile(LogoPath + lLogo + ".png");
                    float fg = Convert.ToInt32(gap2);
                    float fh = Convert.ToInt32(gap3);
                    g.DrawString(COMPANY, fontTitle, solidBrush, startX + 60, startY + Y);
                    g.DrawImage(img, X, startX, 60, 50);
                    // With the logo, the Indian header steps 20 units after the title and 13 after
                    // most lines, which is tighter than the 15-unit steps of the layout without a
                    // logo.
                    Y = Y + 20;
                    g.DrawString(ADDRESS1 + ADDRESS2, fontHead, solidBrush, startX + 65, startY + Y);
                    Y = Y + 13;
                    g.DrawString(ADDRESS3 + ADDRESS4, fontHead, solidBrush, startX + 65, startY + Y);
                    Y = Y + 13;
                    if (FAX != "" && FAX.Length > 7) g.DrawString("TEL:" + PH1 + " FAX:" + FAX, fontHead, solidBrush, startX + 65, startY + Y);
                    else if (PH2 != "" && PH2.Length > 7) g.DrawString("TEL:" + PH1 + ",  " + PH2, fontHead, solidBrush, startX + 65, startY + Y);
                    else g.DrawString("TEL:" + PH1, fontHead, solidBrush, startX + 65, startY + Y);
                    Y = Y + 13;
                    if (EMAIL != "" && EMAIL.Length > 10)
                    {
                        g.DrawString("EMAIL:" + EMAIL, fontHead, solidBrush, startX + 65, startY + Y);
                        Y = Y + 15;
                    }
                    // The REG.NO line is printed in both Indian header layouts whatever REGDNO
                    // holds; an empty value leaves only the label.
                    g.DrawString(lREGNO + REGDNO, fontHead, solidBrush, startX + 65, startY + Y);
                    Y = Y + 13;
                    if (isGSTREGISTERED)
                    {
                        g.DrawString(lSSTNO + GSTNO, fontHead, solidBrush, startX + 65, startY + Y);
                        Y = Y + 13;
                    }
                }
                else
                {
                    // Without the logo, the Indian header starts at the left edge and has no small
                    // registration line under the company name.
                    g.DrawString(COMPANY, fontTitle, solidBrush, startX, startY + Y);
                    Y = Y + 20;
                    g.DrawString(ADDRESS1 + ADDRESS2, fontHead, solidBrush, startX, startY + Y);
                    Y = Y + 15;
                    g.DrawString(ADDRESS3 + ADDRESS4, fontHead, solidBrush, startX, startY + Y);
                    Y = Y + 15;
                    if (FAX != "" && FAX.Length > 7) g.DrawString("TEL:" + PH1 + " FAX:" + FAX, fontHead, solidBrush, startX, startY + Y);
                    else if (PH2 != "" && PH2.Length > 7) g.DrawString("TEL:" + PH1 + ",  " + PH2, fontHead, solidBrush, startX, startY + Y);
                    else g.DrawString("TEL:" + PH1, fontHead, solidBrush, startX, startY + Y);
                    Y = Y + 15;
                    if (EMAIL != "" && EMAIL.Length > 10)
                    {
                        g.DrawString("EMAIL:" + EMAIL, fontHead, solidBrush, startX, startY + Y);
                        Y = Y + 15;
                    }

                    g.DrawString(lREGNO + REGDNO, fontHead, solidBrush, startX, startY + Y);
                    Y = Y + 13;
                    if (isGSTREGISTERED)
                    {
                        g.DrawString(lSSTNO + GSTNO, fontHead, solidBrush, startX, startY + Y);
                        Y = Y + 15;
                    }
                }
                Y = Y + 12;
                RectangleF header = new RectangleF(startX - 1, startY + Y, 280, 15);
                g.DrawString(ReceiptTitle + " - COPY", fontDetails, solidBrush, header, format);
                Y = Y + 17;
                g.DrawString(lLIne, fontReg2, solidBrush, startX - 1, startY + Y);
                Y = Y + 15;
                // Invoice number and cashier always share one line here, whatever the length of
                // the receipt number.
                g.DrawString("INVOICE", fontBody, solidBrush, startX, startY + Y);
                g.DrawString(":" + lRecNo, fontBody, solidBrush, startX + 50, startY + Y);
                g.DrawString("CASHIER: " + cashierName.ToUpper(), fontBody, solidBrush, startX + 147, startY + Y);
                Y = Y + 16;
                g.DrawString(string.Format("{0:dd-MMM-yyyy HH:mm}", ds.Tables[0].Rows[0][1]).ToUpper(), fontBody, solidBrush, startX, startY + Y);
                g.DrawString("PAYMENT", fontBody, solidBrush, startX + 147, startY + Y);
                g.DrawString(": " + lPayMethod.ToUpper(), fontBody, solidBrush, startX + 203, startY + Y);
                //0 none;1 printcustomer; 2print memeber
                if (ds.Tables[0].Rows[0][3].ToString() != string.Empty)
                {
                    string customerPrint = "0";
                    if (customerPrint == "1")
                    {
                        Y = Y + 16;
                        g.DrawString("CUSTOMER:" + ds.Tables[0].Rows[0][3].ToString().ToUpper(), fontBody, solidBrush, startX, startY + Y);
                    }
                    else if (customerPrint == "2")
                    {
                        string memID = ds.Tables[0].Rows[0][2].ToString();
                        if (memID != "-")
                        {
                            DataSet dsMem;
                            SqlDataAdapter daMem;
                            dsMem = new DataSet();
                            string LsSqlMem = "spSelectAllMember";
                            daMem = new SqlDataAdapter(LsSqlMem, dr.connection);
                            daMem.SelectCommand.CommandType = CommandType.StoredProcedure;
                            daMem.SelectCommand.Parameters.Add("@MemberID", SqlDbType.VarChar).Value = memID;
                            daMem.Fill(dsMem, LsSqlMem);
                            if (dsMem.Tables[0].Rows.Count > 0)
                            {
                                string memNo, memName, phNo1, phNo2, email1, mailing1, add2, add3, add4, bday;
                                memName = dsMem.Tables[0].Rows[0][3].ToString();
                                add2 = dsMem.Tables[0].Rows[0][4].ToString();
                                add3 = dsMem.Tables[0].Rows[0][5].ToString();
                                phNo2 = dsMem.Tables[0].Rows[0][6].ToString();
                                mailing1 = dsMem.Tables[0].Rows[0][7].ToString();
                                email1 = dsMem.Tables[0].Rows[0][8].ToString();
                                phNo1 = dsMem.Tables[0].Rows[0][9].ToString();
                                bday = dsMem.Tables[0].Rows[0][11].ToString();
                                memNo = dsMem.Tables[0].Rows[0][12].ToString();
                                add4 = dsMem.Tables[0].Rows[0][13].ToString();
                                Y = Y + 16;
                                g.DrawString("CUSTOMER DETAILS:", fontBody, solidBrush, startX, startY + Y);
                                Y = Y + 16;
                                g.DrawString(ds.Tables[0].Rows[0][3].ToString().ToUpper(), fontBody, solidBrush, startX, startY + Y);
                                Y = Y + 16;
                                g.DrawString(bday + " " + memNo, fontBody, solidBrush, startX, startY + Y);
                                if (add4 != string.Empty)
                                {
                                    Y = Y + 16;
                                    g.DrawString(add4, fontBody, solidBrush, startX, startY + Y);
                                }
                                Y = Y + 16;
                                g.DrawString("PH:" + phNo1, fontBody, solidBrush, startX, startY + Y);
                            }
                        }
                    }
                }
                Y = Y + 17;
                Point pt1 = new Point(startX, startY + Y);
                Point pt2 = new Point(startX + 280, startY + Y);
                g.DrawString(lLIne, fontReg2, solidBrush, startX - 1, startY + Y);
                Y = Y + 10;
                StringFormat format1 = new StringFormat();
                format1.Alignment = StringAlignment.Center;
                format1.LineAlignment = StringAlignment.Center;
                StringFormat format2 = new StringFormat();
                format2.Alignment = StringAlignment.Near;
                format2.LineAlignment = StringAlignment.Center;
                StringFormat format3 = new StringFormat();
                format3.Alignment = StringAlignment.Far;
                format3.LineAlignment = StringAlignment.Center;
                RectangleF lHdrPro = new RectangleF(startX - 1, startY + Y, 170, 18);
                RectangleF lHdrQty = new RectangleF(startX + 170, startY + Y, 30, 18);
                RectangleF lHDrAmt = new RectangleF(startX + 200, startY + Y, 75, 18);
                RectangleF lHDrBlank = new RectangleF(startX + 275, startY + Y, 5, 18);
                // The heading widths used are 200, 30 and 50, and the amount heading reads AMT
                // instead of the currency text.
                lHdrPro = new RectangleF(startX - 1, startY + Y, 200, 18);
                lHdrQty = new RectangleF(startX + 200, startY + Y, 30, 18);
                lHDrAmt = new RectangleF(startX + 230, startY + Y, 50, 18);
                g.DrawString("DESCRIPTION", fontBody, solidBrush, lHdrPro, format1);
                g.DrawString("QTY", fontBody, solidBrush, lHdrQty, format1);
                g.DrawString("AMT", fontBody, solidBrush, lHDrAmt, format1);
                for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                {
                    Y = Y + 20;
                    string productCode = ds.Tables[1].Rows[i][0].ToString();
                    string productDesc = ds.Tables[1].Rows[i][2].ToString();
                    string qty = string.Format("{0:#,##0.##}", ds.Tables[1].Rows[i][6]);
                    // As in the Malaysian layout, column 7 supplies the printed quantity, with two
                    // decimals shown only when its fractional part is nonzero.
                    string qty1 = ds.Tables[1].Rows[i][7].ToString();
                    if (qty1.Contains("."))
                    {
                        string[] qtyx = qty1.Split('.');
                        if (Convert.ToInt32(qtyx[1]) > 0)
                            qty1 = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][7]);
                        else
                            qty1 = string.Format("{0:#,##0}", ds.Tables[1].Rows[i][7]);
                    }
                    string amount = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][9]);
                    string gross = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][12]);
                    // The line amount is always column 13 here; isGSTREGISTERED does not switch it
                    // to column 9.
                    string amt = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][13]);
                    RectangleF lRecPro = new RectangleF(startX - 1, startY + Y, 170, 25);
                    RectangleF lRecQty = new RectangleF(startX + 170, startY + Y, 30, 25);
                    RectangleF lRecAmt = new RectangleF(startX + 200, startY + Y, 60, 25);
                    RectangleF lRecBlank = new RectangleF(startX + 260, startY + Y, 20, 25);
                    // Item cells are 195, 30 and 55 wide, matching the headings above, with a
                    // narrower amount column than the Malaysian layout.
                    lRecPro = new RectangleF(startX - 1, startY + Y, 195, 24);
                    lRecQty = new RectangleF(startX + 195, startY + Y, 30, 24);
                    lRecAmt = new RectangleF(startX + 225, startY + Y, 55, 24);
                    g.DrawString(productDesc.ToUpper(), fontBody, solidBrush, lRecPro, format2);
                    g.DrawString(qty1, fontBody, solidBrush, lRecQty, format1);
                    g.DrawString(amt, fontBody, solidBrush, lRecAmt, format3);
                    if (productDesc.Length > 24) Y = Y + 10;
                }
                // The Indian totals have no tax lines: AMOUNT (the invoice amount), ROUND OFF and
                // a bold TOTAL, then PAID and CHANGE, at the same x positions as the Malaysian
                // block.
                Y = Y + 32;
                RectangleF lRec11 = new RectangleF(startX + 170, startY + Y, 110, 15);
                g.DrawString("AMOUNT", fontBody, solidBrush, startX + 60, startY + Y);
                g.DrawString(":", fontBody, solidBrush, startX + 165, startY + Y);
                g.DrawString(CURRENCY + " " + string.Format("{0:#,##0.00}", lInvAmt), fontBody, solidBrush, lRec11, format3);
                Y = Y + 20;
                RectangleF lRec12 = new RectangleF(startX + 170, startY + Y, 110, 15);
                g.DrawString("ROUND OFF", fontBody, solidBrush, startX + 60, startY + Y);
                g.DrawString(":", fontBody, solidBrush, startX + 165, startY + Y);
                g.DrawString(string.Format("{0:#,##0.00;- #,##0.00;0.00}", lRound), fontBody, solidBrush, lRec12, format3);
                Y = Y + 20;
                RectangleF lRec13 = new RectangleF(startX + 170, startY + Y, 110, 20);
                g.DrawString("TOTAL", fontBold, solidBrush, startX + 60, startY + Y);
                g.DrawString(":", fontBold, solidBrush, startX + 163, startY + Y);
                g.DrawString(CURRENCY + " " + tot, fontBold, solidBrush, lRec13, format3);
                Y = Y + 22;
                RectangleF lRec14 = new RectangleF(startX + 170, startY + Y, 110, 13);
                g.DrawString("PAID", fontBody, solidBrush, startX + 60, startY + Y);
                g.DrawString(":", fontBody, solidBrush, startX + 165, startY + Y);
                g.DrawString(CURRENCY + " " + string.Format("{0:#,##0.00}", paid), fontBody, solidBrush, lRec14, format3);
                Y = Y + 20;
                RectangleF lRec15 = new RectangleF(startX + 170, startY + Y, 110, 13);
                g.DrawString("CHANGE", fontBody, solidBrush, startX + 60, startY + Y);
                g.DrawString(":", fontBody, solidBrush, startX + 165, startY + Y);
                change = paid - lInvAmt - lRound;
                g.DrawString(CURRENCY + " " + string.Format("{0:#,##0.00}", Math.Round(Convert.ToDecimal(change), 2)), fontBody, solidBrush, lRec15, format3);
                // Registered businesses get a tax breakdown table after the change line, with five
                // 55-wide centred headings from x 0 to 275 between two separators.
                if (isGSTREGISTERED)
                {
                    Y = Y + 20;
                    g.DrawString(lLIne, fontReg2, solidBrush, startX - 1, startY + Y);
                    Y = Y + 10;
                    RectangleF lRecHD1 = new RectangleF(startX - 1, startY + Y, 55, 18);
                    RectangleF lRecHD2 = new RectangleF(startX + 55, startY + Y, 55, 18);
                    RectangleF lRecHD3 = new RectangleF(startX + 110, startY + Y, 55, 18);
                    RectangleF lRecHD4 = new RectangleF(startX + 165, startY + Y, 55, 18);
                    RectangleF lRecHD5 = new RectangleF(startX + 220, startY + Y, 55, 18);
                    g.DrawString("GST %", fontBody, solidBrush, lRecHD1, format1);
                    g.DrawString("PRICE", fontBody, solidBrush, lRecHD2, format1);
                    g.DrawString("CGST", fontBody, solidBrush, lRecHD3, format1);
                    g.DrawString("SGST", fontBody, solidBrush, lRecHD4, format1);
                    g.DrawString("TOTAL", fontBody, solidBrush, lRecHD5, format1);
                    Y = Y + 15;
                    g.DrawString(lLIne, fontReg2, solidBrush, startX - 1, startY + Y);
                    // One row per entry in table 3, each 15 units below the previous one. An empty
                    // table leaves just the headings and separators.
                    for (int i = 0; i < ds.Tables[3].Rows.Count; i++)
                    {
                        Y = Y + 15;

                        // Column 0 is printed twice as "r%-r%", with trailing zeros dropped by the
                        // #.## pattern, so 2.5 gives "2.5%-2.5%" and 9.00 gives "9%-9%". Columns 1
                        // to 4 fill the PRICE, CGST, SGST and TOTAL cells, right-aligned.
                        string lDsc = string.Format("{0:#,##0.##}", ds.Tables[3].Rows[i][0]) + "%-" + string.Format("{0:#,##0.##}", ds.Tables[3].Rows[i][0]) + "%";
                        string lSt = string.Format("{0:#,##0.00}", ds.Tables[3].Rows[i][1]);
                        string lGstBln = string.Format("{0:#,##0.00}", ds.Tables[3].Rows[i][2]);
                        string lGst = string.Format("{0:#,##0.00}", ds.Tables[3].Rows[i][3]);
                        string lTot = string.Format("{0:#,##0.00}", ds.Tables[3].Rows[i][4]);
                        RectangleF lRec21 = new RectangleF(startX - 1, startY + Y, 55, 24);
                        RectangleF lRec22 = new RectangleF(startX + 55, startY + Y, 55, 24);
                        RectangleF lRec23 = new RectangleF(startX + 110, startY + Y, 55, 24);
                        RectangleF lRec24 = new RectangleF(startX + 165, startY + Y, 55, 24);
                        RectangleF lRec25 = new RectangleF(startX + 220, startY + Y, 55, 24);
                        g.DrawString(lDsc, fontBody, solidBrush, lRec21, format1);
                        g.DrawString(lSt, fontBody, solidBrush, lRec22, format3);
                        g.DrawString(lGstBln, fontBody, solidBrush, lRec23, format3);
                        g.DrawString(lGst, fontBody, solidBrush, lRec24, format3);
                        g.DrawString(lTot, fontBody, solidBrush, lRec25, format3);
                    }
                }
                // The closing separator and the two centred footers follow the same spacing as the
                // Malaysian receipt, starting 20 units below the last drawn line.
                Y = Y + 20;
                g.DrawString(lLIne, fontReg2, solidBrush, startX - 1, startY + Y);
                Y = Y + 10;
                RectangleF lReceFoot1 = new RectangleF(startX, startY + Y, 276, 15);
                g.DrawString(FOOTER1, fontBody, solidBrush, lReceFoot1, format1);
                Y = Y + 18;
                RectangleF lReceFoot2 = new RectangleF(startX, startY + Y, 276, 12);
                g.DrawString(FOOTER2, fontBody, solidBrush, lReceFoot2, format1);

            }
        }
    }
}
