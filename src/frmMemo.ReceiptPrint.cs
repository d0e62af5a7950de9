/*
 * Draws one receipt page for the document number _CNNo straight onto the printer's Graphics from a
 * PrintPage event. It has one layout for COUNTRY "MALAYSIA" and another for "INDIA", and any other
 * value draws nothing. Each branch runs a stored procedure with @RecNo set to _CNNo, then reads
 * header fields from table 0, item lines from table 1 and totals from table 2 of the returned
 * DataSet; the India branch also reads a tax breakdown from table 3. Company details, font sizes,
 * logo location and footers come from form members set elsewhere. Layout is by fixed position: a
 * running offset top2 is advanced before each printed line, so the order of drawing steps is the
 * order of lines on paper.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;

using System.Drawing.Printing;
using System.Drawing.Text;
using System.IO;


namespace Quatetro
{
    public partial class frmMemo : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Everything goes on a single page. e.HasMorePages is never set, so it keeps its default
        /// of false and printing ends after this call, however many item rows are drawn.
        /// </summary>
        private void pdoc_PrintPageReceipt(object sender, PrintPageEventArgs e)
        {
            // Sst and line hold label prefixes chosen per country and later joined to GSTNO and
            // REGDNO in the header; they stay empty for countries with no branch.
            string Sst = "";
            string line = "";
            if (COUNTRY == "MALAYSIA")
            {
                string logo = "Logo";
                // Separator row of dashes, always drawn in the 7pt Courier font at x 0, so it
                // spans roughly the same 280-unit band as the rest of the receipt.
                string dives = "-----------------------------------------------";
                Sst = "SST NO:";
                decimal stotal = 0;
                decimal sSst = 0;
                decimal rounding = 0;
                decimal pAmount = 0;
                decimal pCash = 0;
                decimal pChange = 0;
                decimal pTendered = 0.00m;
                string strPaid = "";
                string Invoice = "";
                string strPaymentType11 = ""; string CashierName = ""; string strPaymentType =""; string strPaymentType2 =""; string strPaymentType3 =""; string strPaymentType4 =""; string strPaymentType5 =""; string strPaymentType6 = ""; string strPaymentType7 =""; string strPaymentType8 =""; string strPaymentType9 = ""; string PaymentType12 = ""; string docDate =""; string amount =""; string strRounding = ""; string grandTotal = "";
                // spSalesReturn is called with the credit note number. The code below reads
                // Rows[0] of tables 0 and 2 with no row check, so a result with no header or
                // totals row throws before anything is drawn. Tables are read by position, not by
                // the names Fill gives them.
                SqlDataAdapter adap = new SqlDataAdapter("spSalesReturn", dr.connection);
                adap.SelectCommand.CommandType = CommandType.StoredProcedure;
                adap.SelectCommand.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = _CNNo;
                DataSet ds = new DataSet();
                adap.Fill(ds, "spSalesReturn");

                // Header fields are read by column ordinal (1 invoice number, 14 payment type, 24
                // cashier), so the column order of the procedure's first result set must stay as
                // this code expects.
                Invoice = ds.Tables[0].Rows[0][1].ToString().Trim();
                PaymentType12 = ds.Tables[0].Rows[0][14].ToString().Trim();
                strPaymentType11 = ds.Tables[0].Rows[0][15].ToString().Trim();
                CashierName = ds.Tables[0].Rows[0][24].ToString().Trim();

                // From the totals row of table 2: column 3 is printed as TOTAL, column 1 as the
                // SST amount and column 0 as the total before SST. Math.Round with no mode uses
                // banker's rounding, so 2.345 becomes 2.34 and 2.355 becomes 2.36.
                stotal = Math.Round(Convert.ToDecimal(ds.Tables[2].Rows[0][3]), 2);
                // "##,#0.00" groups thousands and always shows two decimals, so 1234.5 gives
                // "1,234.50" and 0 gives "0.00".
                amount = CURRENCY + string.Format("{0:##,#0.00}", stotal);
                sSst = Math.Round(Convert.ToDecimal(ds.Tables[2].Rows[0][1]), 2);
                strPaymentType2 = string.Format("{0:##,#0.00}", sSst);
                rounding = Math.Round(Convert.ToDecimal(ds.Tables[2].Rows[0][0]), 2);
                strPaid = CURRENCY + string.Format("{0:##,#0.00}", rounding);
                
                // pAmount is the rounding adjustment from header column 17. The three-section
                // format prints positives plainly, negatives with a "- " prefix and zero as
                // "0.00", so -0.02 gives "- 0.02".
                pAmount = Math.Round(Convert.ToDecimal(ds.Tables[0].Rows[0][17]), 2);
                strRounding = string.Format("{0:#,##0.00;- #,##0.00;0.00}", pAmount);

                // The grand total is the total plus the rounding adjustment; for example, a total
                // of 10.02 with an adjustment of -0.02 gives 10.00.
                pCash = stotal + pAmount;
                grandTotal = CURRENCY + string.Format("{0:#,##0.00;- #,##0.00;0.00}", pCash);
                pChange = Math.Round(Convert.ToDecimal(pTendered - stotal - pAmount), 2);
                strPaymentType8 = CURRENCY + string.Format("{0:#,##0.00;- #,##0.00;0.00}", pChange);

                docDate = "";
                // Despite its name, docDate holds the grand total text that is printed on the
                // GRAND TOTAL line. This format has no negative section, so a negative sum prints
                // as "-10.00" with no space.
                docDate = string.Format("{0:#,##0.00}", (stotal + pAmount));
                
                float height = 0;
                float height2 = 0;

                int left = 1;
                int top = 1;
                int top2 = 1;

                // The company name and address fonts take their point sizes from hSize and aSize,
                // converted with Convert.ToInt32, so these sizes are whole points. The other
                // header fonts have fixed sizes.
                Font SmallFont = new Font("Courier New", 10);
                float hfactor = System.Convert.ToInt32(hSize);
                float afactor = System.Convert.ToInt32(aSize);

                Font HeaderFont1 = new Font("Courier New", hfactor, FontStyle.Bold);
                Font HeaderFont2 = new Font("Courier New", 5, FontStyle.Bold);
                Font HeaderFont3 = new Font("Courier New", 7);
                Font AddressFont = new Font("Courier New", afactor, FontStyle.Bold);

                Font fontStream = new Font("Courier New", 9, FontStyle.Regular);
                Font fontItem = new Font("Courier New", 9, FontStyle.Regular);
                Font fontInfo = new Font("Cambria", 9, FontStyle.Regular);
                Font fontInfo1 = new Font("Cambria", 11, FontStyle.Bold);

                // After this chained assignment, fontStream and fontItem refer to the same 9pt
                // Cambria font object as fontInfo. All body text below is drawn with fontInfo, and
                // the totals are drawn with the bold 11pt fontInfo1.
                fontStream = fontItem = fontInfo;

                height = SmallFont.GetHeight();
                System.Drawing.Graphics g = e.Graphics;
                SolidBrush LiteBrush = new SolidBrush(Color.Silver);
                SolidBrush DrawBrush = new SolidBrush(Color.Black);
                // strFormat centres text both across and down its layout box. It is used only for
                // the document title in its 280-wide band.
                StringFormat strFormat = new StringFormat();
                strFormat.Alignment = StringAlignment.Center;
                strFormat.LineAlignment = StringAlignment.Center;
                // The header layout depends on whether the logo file is found. When it is found,
                // the picture is drawn at the top-left and the company text moves right so it sits
                // beside the picture instead of under it.
                string logoName = LogoDir + logo + ".png";
                if (File.Exists(logoName))
                {
                    Image logoPic = Image.FromFile(LogoPath + logo + ".png");
                    // gap2 and gap3 set the x and y offsets of the small registration-number text
                    // in this layout. The extra 47 on y puts it near the bottom edge of the
                    // 50-high logo.
                    float wwidth = System.Convert.ToInt32(gap2);
                    float hwidth = System.Convert.ToInt32(gap3);

                    g.DrawString(COMPANY, HeaderFont1, DrawBrush, left + 60, (top + top2));

                    // The logo is scaled into a 60×50 box at (1,1). The company name starts at x
                    // 61 and the address lines start at x 66, so they clear the picture.
                    g.DrawImage(logoPic, left, top, 60, 50);
                    g.DrawString(REGDNO, HeaderFont2, DrawBrush, left + wwidth, (top + hwidth + 47));
                    
                    // top2 starts at 1, so the company name is drawn at y 2 and the first address
                    // line at y 22 (top 1 + top2 21). Address lines in this layout are 13 apart.
                    top2 += 20;
                    g.DrawString(ADDRESS1 + ADDRESS2, AddressFont, DrawBrush, left + 65, (top + top2));

                    top2 = top2 + 13;
                    g.DrawString(ADDRESS3 + ADDRESS4, AddressFont, DrawBrush, left + 65, (top + top2));

                    top2 = top2 + 13;
                    // The contact line has three forms. If the fax is longer than 7 characters, it
                    // prints the phone and the fax; otherwise, if the second phone is longer than
                    // 7, it prints both phones; otherwise it prints only the first phone. Shorter
                    // values are treated as absent.
                    if (FAX != "" && FAX.Length > 7)
                        g.DrawString("TEL:" + PH1 + " FAX:" + FAX, AddressFont, DrawBrush, left + 65, (top + top2));
                    else if (PH2 != "" && PH2.Length > 7)
                        g.DrawString("TEL:" + PH1 + ",  " + PH2, AddressFont, DrawBrush, left + 65, (top + top2));
                    else
                        g.DrawString("TEL:" + PH1, AddressFont, DrawBrush, left + 65, (top + top2));

                    // top2 advances before the email check. The email line is printed only when
                    // the address is longer than 10 characters, and only then does it push top2
                    // on. Otherwise the tax number takes the email's slot.
                    top2 = top2 + 13;
                    if (EMAIL != "" && EMAIL.Length > 10)
                    {
                        g.DrawString("EMAIL:" + EMAIL, AddressFont, DrawBrush, left + 65, (top + top2));
                        top2 = top2 + 15;
                    }

                    // The tax-number line appears only for registered businesses, with the "SST
                    // NO:" prefix held in Sst.
                    if (isGSTREGISTERED) // add tax no. to header
                    {
                        g.DrawString(Sst + GSTNO, AddressFont, DrawBrush, left + 65, (top + top2));
                        top2 = top2 + 13;
                    }
                }
                else
                {
                    // With no logo, every header line starts at x 1. The registration number is
                    // offset across by gap1 and sits 18 below the company name, and lines are 15
                    // apart instead of 13.
                    g.DrawString(COMPANY, HeaderFont1, DrawBrush, left, (top + top2));

                    float wwidth = System.Convert.ToInt32(gap1);
                    g.DrawString(REGDNO, HeaderFont2, DrawBrush, left + wwidth, (top + top2 + 18));

                    top2 += 20;
                    g.DrawString(ADDRESS1 + ADDRESS2, AddressFont, DrawBrush, left, (top + top2));

                    top2 = top2 + 15;
                    g.DrawString(ADDRESS3 + ADDRESS4, AddressFont, DrawBrush, left, (top + top2));

                    top2 = top2 + 15;
                    if (FAX != "" && FAX.Length > 7)
                        g.DrawString("TEL:" + PH1 + " FAX:" + FAX, AddressFont, DrawBrush, left, (top + top2));
                    else if (PH2 != "" && PH2.Length > 7)
                        g.DrawString("TEL:" + PH1 + ",  " + PH2, AddressFont, DrawBrush, left, (top + top2));
                    else
                        g.DrawString("TEL:" + PH1, AddressFont, DrawBrush, left, (top + top2));

                    top2 = top2 + 15;
                    if (EMAIL != "" && EMAIL.Length > 10)
                    {
                        g.DrawString("EMAIL:" + EMAIL, AddressFont, DrawBrush, left, (top + top2));
                        top2 = top2 + 15;
                    }

                    if (isGSTREGISTERED) // add tax no. to header
                    {
                        g.DrawString(Sst + GSTNO, AddressFont, DrawBrush, left, (top + top2));
                        top2 = top2 + 15;
                    }

                    // Only this no-logo layout prints REGD, and only when it is not empty.
                    if (REGD != "")
                    {
                        g.DrawString(REGD, AddressFont, DrawBrush, left, (top + top2));
                        top2 = top2 + 13;
                    }

                }

                // "CREDIT NOTE" is centred in a band 280 wide starting at x 0. That width is the
                // receipt width the columns and total rows below are built to fit.
                top2 = top2 + 12;
                RectangleF layoutRectangleheader = new RectangleF(left - 1, top + top2, 280, 15);
                g.DrawString("CREDIT NOTE", fontInfo, DrawBrush, layoutRectangleheader, strFormat);
                top2 = top2 + 17;
                g.DrawString(dives, HeaderFont3, DrawBrush, left - 1, (top + top2));

                top2 = top2 + 16;
                // The customer block uses header-table columns: 4 address, 8 and 9 extra address
                // lines, 10 phone, 5 attention.
                g.DrawString("CUSTOMER DETAILS:", (fontInfo), DrawBrush, left, top + top2);
                string name = ds.Tables[0].Rows[0][3].ToString();
                string address = ds.Tables[0].Rows[0][4].ToString();
                string attn = ds.Tables[0].Rows[0][5].ToString();
                string address2 = ds.Tables[0].Rows[0][8].ToString();
                string address3 = ds.Tables[0].Rows[0][9].ToString();
                string TelNo = ds.Tables[0].Rows[0][10].ToString();

                top2 = top2 + 17;
                g.DrawString(address, fontInfo, DrawBrush, left, top + top2);

                // Each optional line advances top2 only when it is drawn, so an empty address or
                // phone leaves no blank gap. DBNull.ToString() returns an empty string, so NULL
                // columns are skipped the same way.
                if (address2 != string.Empty)
                {
                    top2 = top2 + 15;
                    g.DrawString(address2, fontInfo, DrawBrush, left, top + top2);
                }

                if (address3 != string.Empty)
                {
                    top2 = top2 + 15;
                    g.DrawString(address3, fontInfo, DrawBrush, left, top + top2);
                }


                if (TelNo != string.Empty)
                {
                    top2 = top2 + 15;
                    g.DrawString("H/P: " + TelNo, fontInfo, DrawBrush, left, top + top2);
                }

                top2 = top2 + 15;
                // The ATTN line is always printed, even when the attention value is empty, and
                // then "ATTN : " appears with nothing after it.
                g.DrawString("ATTN : " + attn, fontInfo, DrawBrush, left, top + top2);

                top2 = top2 + 16;
                g.DrawString(dives, HeaderFont3, DrawBrush, left - 1, (top + top2));

                top2 = top2 + 15;

                // Labels sit at x 1 and values at x 51. Each value starts with ":", so the colons
                // line up in a column under each other.
                g.DrawString("C/N #", fontInfo, DrawBrush, left, top + top2);
                g.DrawString(":" + _CNNo, fontInfo, DrawBrush, left + 50, (top + top2));
                top2 = top2 + 15;

                // When _CNNo has at most nine characters, the cashier shares the invoice line,
                // starting at x 148. For longer numbers the cashier gets its own line with the
                // same label and colon layout, which adds 15 to top2.
                if (_CNNo.Length <= 9)
                {
                    g.DrawString("INVOICE", fontInfo, DrawBrush, left, top + top2);
                    g.DrawString(":" + Invoice, fontInfo, DrawBrush, left + 50, (top + top2));
                    g.DrawString("CASHIER: " + CashierName.ToUpper(), fontInfo, DrawBrush, left + 147, (top + top2));
                }
                else
                {
                    g.DrawString("INVOICE", fontInfo, DrawBrush, left, top + top2);
                    g.DrawString(":" + Invoice, fontInfo, DrawBrush, left + 50, (top + top2));
                    top2 = top2 + 15;
                    g.DrawString("CASHIER", fontInfo, DrawBrush, left, top + top2);
                    g.DrawString(":" + CashierName.ToUpper(), fontInfo, DrawBrush, left + 50, (top + top2));
                }

                top2 = top2 + 16;
                // Header column 2 is formatted as day, abbreviated month, four-digit year, then
                // 24-hour time, and upper-cased so the month is in capitals. If the value is not a
                // DateTime, the format is ignored and the plain text is printed.
                g.DrawString((string.Format("{0:dd-MMM-yyyy HH:mm}", ds.Tables[0].Rows[0][2]).ToUpper()), fontInfo, DrawBrush, left, (top + top2));
                g.DrawString("PAYMENT", fontInfo, DrawBrush, left + 147, (top + top2));
                g.DrawString(": " + PaymentType12.ToUpper(), fontInfo, DrawBrush, left + 203, (top + top2));

                top2 = top2 + 17;
                Point pt1 = new Point(left, top + top2);
                Point pt2 = new Point(left + 280, top + top2);

                g.DrawString(dives, HeaderFont3, DrawBrush, left - 1, (top + top2));

                top2 = top2 + 10;

                #region Draw Column

                // Three shared formats (centred, left and right), each centred vertically. They
                // are reused for the column headings, the item cells and the right-aligned values
                // in the total rows.
                StringFormat stringFormat = new StringFormat();
                stringFormat.Alignment = StringAlignment.Center;
                stringFormat.LineAlignment = StringAlignment.Center;

                StringFormat stringFormatLeft = new StringFormat();
                stringFormatLeft.Alignment = StringAlignment.Near;
                stringFormatLeft.LineAlignment = StringAlignment.Center;

                StringFormat stringFormatRight = new StringFormat();
                stringFormatRight.Alignment = StringAlignment.Far;
                stringFormatRight.LineAlignment = StringAlignment.Center;

                RectangleF rect = new RectangleF(left - 1, top + top2, 170, 18);
                RectangleF rect2 = new RectangleF(left + 170, top + top2, 30, 18);
                RectangleF rect3 = new RectangleF(left + 200, top + top2, 75, 18);
                RectangleF rect4 = new RectangleF(left + 275, top + top2, 5, 18);

                // These boxes replace the ones just built. The headings are 190, 35 and 55 wide,
                // spanning x 0 to 280 so they fill the title band exactly.
                rect = new RectangleF(left - 1, top + top2, 190, 18);
                rect2 = new RectangleF(left + 190, top + top2, 35, 18);
                rect3 = new RectangleF(left + 225, top + top2, 55, 18);

                g.DrawString("DESCRIPTION", fontInfo, DrawBrush, rect, stringFormat);
                g.DrawString("QTY", fontInfo, DrawBrush, rect2, stringFormat);
                // The amount column heading is the currency text itself, not a word such as AMT.
                g.DrawString(CURRENCY, fontInfo, DrawBrush, rect3, stringFormat);

                #endregion

                // Items are drawn in the order of table 1, each 20 below the previous one.
                // DrawString wraps a long description inside its box and clips whatever does not
                // fit in the 24-unit height.
                for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                {
                    top2 += 20;
                    // Item columns are read by ordinal: 2 description, 7 quantity, 9 price and 13
                    // line amount.
                    string sCode = ds.Tables[1].Rows[i][0].ToString();
                    string desc = ds.Tables[1].Rows[i][2].ToString();
                    string qty = ds.Tables[1].Rows[i][7].ToString();
                    // Only a quantity whose text contains "." is reformatted. A nonzero fractional
                    // part keeps two decimals ("1.500" gives "1.50"); a zero part prints whole
                    // ("2.000" gives "2"). A quantity without a dot prints as is, with no
                    // grouping.
                    if (qty.Contains("."))
                    {
                        string[] wholeQ = qty.Split('.');
                        if (Convert.ToInt32(wholeQ[1]) > 0)
                            qty = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][7]);// format with comma
                        else
                            qty = string.Format("{0:#,##0}", ds.Tables[1].Rows[i][7]);// format with comma
                    }
                    string price = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][9]);// format with comma
                    string sstAmount = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][12]);// format with comma
                    string allAmount = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][13]);// format with comma
                    // For a registered business, the amount column shows item column 9, the same
                    // value formatted as price above, instead of column 13.
                    if (isGSTREGISTERED)
                        allAmount = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][9]);
                    string a = ds.Tables[1].Rows[i][15].ToString();
                    string unit = ds.Tables[1].Rows[i][5].ToString();
                    string strmode = "1 " + unit.ToUpper() + "@" + CURRENCY + "." + price;

                    RectangleF layoutRectangle = new RectangleF(left - 1, top + top2, 170, 25);
                    RectangleF layoutRectangle2 = new RectangleF(left + 170, top + top2, 30, 25);
                    RectangleF layoutRectangle3 = new RectangleF(left + 200, top + top2, 60, 25);
                    RectangleF layoutRectangle4 = new RectangleF(left + 260, top + top2, 20, 25);

                    // These three new StringFormat objects are immediately replaced by references
                    // to the shared formats, so the cells use the same alignment objects as the
                    // column headings.
                    StringFormat alignLeft = new StringFormat();
                    StringFormat alignMiddle = new StringFormat();
                    StringFormat alignRight = new StringFormat();

                    alignLeft = stringFormatLeft;
                    alignMiddle = stringFormat;
                    alignRight = stringFormatRight;

                    // These are the final cell boxes: description 185, quantity 35 and amount 60
                    // wide, ending at x 280. They are 5 narrower and 5 wider than the headings,
                    // but they still fall under them.
                    layoutRectangle = new RectangleF(left - 1, top + top2, 185, 24);
                    layoutRectangle2 = new RectangleF(left + 185, top + top2, 35, 24);
                    layoutRectangle3 = new RectangleF(left + 220, top + top2, 60, 24);

                    g.DrawString(desc.ToUpper(), fontInfo, DrawBrush, layoutRectangle, alignLeft);
                    g.DrawString(qty, fontInfo, DrawBrush, layoutRectangle2, alignMiddle);// qty displayed in comma format
                    g.DrawString(allAmount, fontInfo, DrawBrush, layoutRectangle3, alignRight);
                }


                // A 32-unit gap follows the last item row (or the headings when table 1 is empty)
                // before the total rows begin.
                top2 = top2 + 32;
                string tt = "TOTAL";
                int ss = 0;
                // For a registered business, two extra rows come before the total: the pre-tax
                // amount from totals column 0 and the SST from column 1. The total label then
                // changes to "Total (Inc.SST)". For example, 100.00 plus 6.00 SST would show
                // 106.00 beside it, if the totals row holds those values.
                if (isGSTREGISTERED)
                {
                    ss = 0;
                    tt = "Total (Inc.SST)";
                    RectangleF RectangleHelSL27 = new RectangleF(left + 170, top + top2, 110, 15);
                    g.DrawString("TOTAL (Exc.SST)", fontInfo, DrawBrush, left + 60, top + top2);
                    g.DrawString(":", fontInfo, DrawBrush, left + 165, top + top2);
                    g.DrawString((CURRENCY + " " + string.Format("{0:#,##0.00}", rounding)), fontInfo, DrawBrush, RectangleHelSL27, stringFormatRight);

                    top2 = top2 + 20;
                    RectangleF RectangleHelSL28 = new RectangleF(left + 170, top + top2, 110, 15);
                    // The rate in "SST @6%" is literal text. The amount printed beside it comes
                    // from the data, not from a calculation here.
                    g.DrawString("SST @6%", fontInfo, DrawBrush, left + 60, top + top2);
                    g.DrawString(":", fontInfo, DrawBrush, left + 165, top + top2);
                    g.DrawString((CURRENCY + " " + string.Format("{0:#,##0.00}", sSst)), fontInfo, DrawBrush, RectangleHelSL28, stringFormatRight);

                    top2 = top2 + 20;
                }

                // Every total row uses the same grid: label at x 61 (less ss, which is 0 here),
                // colon at x 166, and the value right-aligned in a 110-wide box that ends at x
                // 281.
                RectangleF RectangleHelSL3 = new RectangleF(left + 170, top + top2, 110, 15);
                g.DrawString(tt, fontInfo, DrawBrush, left + 60 - ss, top + top2);
                g.DrawString(":", fontInfo, DrawBrush, left + 165, top + top2);
                g.DrawString((CURRENCY + " " + string.Format("{0:#,##0.00}", stotal)), fontInfo, DrawBrush, RectangleHelSL3, stringFormatRight);

                top2 = top2 + 20;
                RectangleF RectangleHelSL26 = new RectangleF(left + 170, top + top2, 110, 15);
                g.DrawString("ROUNDING ADJ", fontInfo, DrawBrush, left + 60, top + top2);
                g.DrawString(":", fontInfo, DrawBrush, left + 165, top + top2);
                // The rounding adjustment is printed without the currency prefix, using the signed
                // three-section format, so -0.02 shows as "- 0.02".
                g.DrawString(string.Format("{0:#,##0.00;- #,##0.00;0.00}", pAmount), fontInfo, DrawBrush, RectangleHelSL26, stringFormatRight);

                top2 = top2 + 20;
                RectangleF RectangleHelSL4 = new RectangleF(left + 170, top + top2, 110, 20);
                // The grand total uses the bold 11pt font. Its colon sits at x 164, two units left
                // of the other colons, and its box is 20 high instead of 15.
                g.DrawString("GRAND TOTAL", fontInfo1, DrawBrush, left + 60, top + top2);
                g.DrawString(":", fontInfo1, DrawBrush, left + 163, top + top2);
                g.DrawString((CURRENCY + " " + docDate), fontInfo1, DrawBrush, RectangleHelSL4, stringFormatRight);

                top2 = top2 + 22;
                g.DrawString(dives, HeaderFont3, DrawBrush, left - 1, (top + top2));

                #region footer

                // The two footer texts are centred in 276-wide boxes, 18 apart, below a final
                // dashed separator. Text too long for a box wraps and is clipped to the box
                // height.
                top2 = top2 + 10;
                RectangleF rectHF = new RectangleF(left, (top + top2), 276, 15);
                g.DrawString(FOOTER1, fontInfo, DrawBrush, rectHF, stringFormat);
                top2 = top2 + 18;

                RectangleF rectHF1 = new RectangleF(left, (top + top2), 276, 12);
                g.DrawString(FOOTER2, fontInfo, DrawBrush, rectHF1, stringFormat);
                #endregion

            }
            else if (COUNTRY == "INDIA")
            {
                // The India layout labels the tax number "GSTIN:" and always prints a "REG.NO:"
                // line in the header.
                Sst = "GSTIN:";
                line = "REG.NO:";
                string logo = "Logo";
                string dives = "-----------------------------------------------";
                decimal stotal = 0;
                decimal sSst = 0;
                decimal rounding = 0;
                decimal pAmount = 0;
                decimal pCash = 0;
                decimal pChange = 0;
                string strPaid = ""; string Cashier = "";
                string Invoice = "";
                string strPaymentType11 = ""; string strPaymentType =""; string strPaymentType2 =""; string strPaymentType3 =""; string strPaymentType4 =""; string strPaymentType5 =""; string strPaymentType6 ="";
                string strPaymentType7 =""; string strPaymentType8 =""; string strPaymentType9 ="";string PaymentType12 =""; string docDate =""; string amount =""; string strRounding =""; string grandTotal ="";
                // spSales is called with the same @RecNo parameter. Its header columns are laid
                // out differently from the credit note's: 1 date, 2 member id, 3 customer name, 7
                // payment type, 8 amount paid, 9 rounding adjustment, 17 cashier.
                SqlDataAdapter adap = new SqlDataAdapter("spSales", dr.connection);
                adap.SelectCommand.CommandType = CommandType.StoredProcedure;
                adap.SelectCommand.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = _CNNo;
                DataSet ds = new DataSet();
                adap.Fill(ds, "spSales");

                PaymentType12 = ds.Tables[0].Rows[0][7].ToString().Trim();
                Cashier = ds.Tables[0].Rows[0][17].ToString().Trim();

                // The totals row is read from the same table 2 positions as in the credit note
                // layout: column 3 total, column 1 tax, column 0 pre-tax amount.
                stotal = Math.Round(Convert.ToDecimal(ds.Tables[2].Rows[0][3]), 2);
                amount = CURRENCY + string.Format("{0:##,#0.00}", stotal);
                sSst = Math.Round(Convert.ToDecimal(ds.Tables[2].Rows[0][1]), 2);
                strPaymentType2 = string.Format("{0:##,#0.00}", sSst);

                strPaymentType3 = string.Format("{0:##,#0.00}", Math.Round(Convert.ToDecimal(ds.Tables[2].Rows[0][2]), 2));

                rounding = Math.Round(Convert.ToDecimal(ds.Tables[2].Rows[0][0]), 2);
                strPaid = CURRENCY + string.Format("{0:##,#0.00}", rounding);
                // pCash is the amount paid, from header column 8, and pAmount is the rounding
                // adjustment, from column 9, both rounded to two places.
                pCash = Math.Round(Convert.ToDecimal(ds.Tables[0].Rows[0][8]), 2);
                strPaymentType5 = CURRENCY + string.Format("{0:##,#0.00}", pCash);
                pAmount = Math.Round(Convert.ToDecimal(ds.Tables[0].Rows[0][9]), 2);
                strRounding = string.Format("{0:#,##0.00;- #,##0.00;0.00}", pAmount);
               
                grandTotal = CURRENCY + string.Format("{0:#,##0.00;- #,##0.00;0.00}", (stotal + pAmount));
                
                // Change is paid minus total minus adjustment. For example, paid 100.00, total
                // 87.53 and adjustment -0.03 give 100.00 - 87.53 + 0.03 = 12.50, against a total
                // due of 87.50.
                pChange = Math.Round(Convert.ToDecimal(pCash - stotal - pAmount), 2);
                strPaymentType8 = CURRENCY + string.Format("{0:#,##0.00;- #,##0.00;0.00}", pChange);
                
                docDate = "";
                docDate = string.Format("{0:#,##0.00}", (stotal + pAmount));
               
                float height = 0;
                float height2 = 0;

                int left = 1;
                int top = 1;
                int top2 = 1;

                Font SmallFont = new Font("Courier New", 10);
                float hfactor = System.Convert.ToInt32(hSize);
                float afactor = System.Convert.ToInt32(aSize);

                Font HeaderFont1 = new Font("Courier New", hfactor, FontStyle.Bold);
                Font HeaderFont2 = new Font("Courier New", 5, FontStyle.Bold);
                Font HeaderFont3 = new Font("Courier New", 7);
                Font AddressFont = new Font("Courier New", afactor, FontStyle.Bold);

                Font fontStream = new Font("Courier New", 9, FontStyle.Regular);
                Font fontItem = new Font("Courier New", 9, FontStyle.Regular);
                Font fontInfo = new Font("Cambria", 9, FontStyle.Regular);
                Font fontInfo1 = new Font("Cambria", 11, FontStyle.Bold);

                fontStream = fontItem = fontInfo;

                height = SmallFont.GetHeight();
                System.Drawing.Graphics g = e.Graphics;
                SolidBrush LiteBrush = new SolidBrush(Color.Silver);
                SolidBrush DrawBrush = new SolidBrush(Color.Black);
                StringFormat strFormat = new StringFormat();
                strFormat.Alignment = StringAlignment.Center;
                strFormat.LineAlignment = StringAlignment.Center;
                string logoName = LogoDir + logo + ".png";
                // The logo layout here draws the picture and company name as in the credit note.
                // The registration number is printed in the text column with its "REG.NO:" prefix,
                // not under the logo.
                if (File.Exists(logoName))
                {
                    Image logoPic = Image.FromFile(LogoPath + logo + ".png");
                    float wwidth = System.Convert.ToInt32(gap2);
                    float hwidth = System.Convert.ToInt32(gap3);

                    g.DrawString(COMPANY, HeaderFont1, DrawBrush, left + 60, (top + top2));
                    g.DrawImage(logoPic, left, top, 60, 50);

                    top2 += 20;
                    g.DrawString(ADDRESS1 + ADDRESS2, AddressFont, DrawBrush, left + 65, (top + top2));

                    top2 = top2 + 13;
                    g.DrawString(ADDRESS3 + ADDRESS4, AddressFont, DrawBrush, left + 65, (top + top2));

                    top2 = top2 + 13;
                    if (FAX != "" && FAX.Length > 7)
                        g.DrawString("TEL:" + PH1 + " FAX:" + FAX, AddressFont, DrawBrush, left + 65, (top + top2));
                    else if (PH2 != "" && PH2.Length > 7)
                        g.DrawString("TEL:" + PH1 + ",  " + PH2, AddressFont, DrawBrush, left + 65, (top + top2));
                    else
                        g.DrawString("TEL:" + PH1, AddressFont, DrawBrush, left + 65, (top + top2));

                    top2 = top2 + 13;
                    if (EMAIL != "" && EMAIL.Length > 10)
                    {
                        g.DrawString("EMAIL:" + EMAIL, AddressFont, DrawBrush, left + 65, (top + top2));
                        top2 = top2 + 15;
                    }

                    // This line is always drawn, even when REGDNO is empty, and it always advances
                    // top2 by 13.
                    g.DrawString(line + REGDNO, AddressFont, DrawBrush, left + 65, (top + top2)); // add REG.NO to header
                    top2 = top2 + 13;
                    if (isGSTREGISTERED)
                    {
                        g.DrawString(Sst + GSTNO, AddressFont, DrawBrush, left + 65, (top + top2));
                        top2 = top2 + 13;
                    }
                }
                else
                {
                    // Without a logo, the header starts at x 1. This layout has no separate REGD
                    // line and does not use gap1.
                    g.DrawString(COMPANY, HeaderFont1, DrawBrush, left, (top + top2));
             
                    top2 += 20;
                    g.DrawString(ADDRESS1 + ADDRESS2, AddressFont, DrawBrush, left, (top + top2));
                    
                    top2 = top2 + 15;
                    g.DrawString(ADDRESS3 + ADDRESS4, AddressFont, DrawBrush, left, (top + top2));

                    top2 = top2 + 15;
                    if (FAX != "" && FAX.Length > 7)
                        g.DrawString("TEL:" + PH1 + " FAX:" + FAX, AddressFont, DrawBrush, left, (top + top2));
                    else if (PH2 != "" && PH2.Length > 7)
                        g.DrawString("TEL:" + PH1 + ",  " + PH2, AddressFont, DrawBrush, left, (top + top2));
                    else
                        g.DrawString("TEL:" + PH1, AddressFont, DrawBrush, left, (top + top2));

                    top2 = top2 + 15;
                    if (EMAIL != "" && EMAIL.Length > 10)
                    {
                        g.DrawString("EMAIL:" + EMAIL, AddressFont, DrawBrush, left, (top + top2));
                        top2 = top2 + 15;
                    }

                    g.DrawString(line + REGDNO, AddressFont, DrawBrush, left, (top + top2)); // add REG.NO to header
                    top2 = top2 + 13;
                    if (isGSTREGISTERED)
                    {
                        g.DrawString(Sst + GSTNO, AddressFont, DrawBrush, left, (top + top2));
                        top2 = top2 + 15;
                    }
                }

                top2 = top2 + 12;
                RectangleF layoutRectangleheader = new RectangleF(left - 1, top + top2, 280, 15);
                // The title comes from ReceiptTitle instead of fixed text, centred in the same
                // 280-wide band.
                g.DrawString(ReceiptTitle, fontInfo, DrawBrush, layoutRectangleheader, strFormat);
                top2 = top2 + 17;
                g.DrawString(dives, HeaderFont3, DrawBrush, left - 1, (top + top2));

                top2 = top2 + 15;
                // The invoice line always carries the cashier at x 148, whatever the length of the
                // number. The number printed is _CNNo itself.
                g.DrawString(("INVOICE"), (fontInfo), DrawBrush, left, top + top2);
                g.DrawString(":" + _CNNo, fontInfo, DrawBrush, left + 50, (top + top2));
                g.DrawString(("CASHIER: " + Cashier.ToUpper()), (fontInfo), DrawBrush, left + 147, top + top2);

                top2 = top2 + 16;
                g.DrawString((string.Format("{0:dd-MMM-yyyy HH:mm}", ds.Tables[0].Rows[0][1]).ToUpper()), (fontInfo), DrawBrush, left, (top + top2));
                g.DrawString(("PAYMENT"), (fontInfo), DrawBrush, left + 147, top + top2);
                g.DrawString((": " + PaymentType12.ToUpper()), (fontInfo), DrawBrush, left + 203, top + top2);

                // The customer block is considered only when header column 3 (the name) is not
                // empty. customerNamePrintSelect then picks the form: "1" prints the name on one
                // line, "2" looks up member details, and any other value prints nothing.
                if (ds.Tables[0].Rows[0][3].ToString() != string.Empty)
                {
                    string customerNamePrintSelect = "0";
                    if (customerNamePrintSelect == "1")
                    {
                        top2 = top2 + 16;
                        g.DrawString(("CUSTOMER:" + ds.Tables[0].Rows[0][3].ToString().ToUpper()), (fontInfo), DrawBrush, left, (top + top2));
                    }
                    else if (customerNamePrintSelect == "2")
                    {
                        // A member id of "-" means there is no member, so no lookup is made.
                        // Otherwise spSelectAllMember is queried by that id.
                        string aa = ds.Tables[0].Rows[0][2].ToString();
                        if (aa != "-")
                        {
                            SqlDataAdapter adap1 = new SqlDataAdapter("spSelectAllMember", dr.connection);
                            adap1.SelectCommand.CommandType = CommandType.StoredProcedure;
                            adap1.SelectCommand.Parameters.Add("@MemberID", SqlDbType.VarChar).Value = aa;
                            DataSet ds1 = new DataSet();
                            adap1.Fill(ds1, "spSelectAllMember");

                            // Details print only when the member is found. The sales name comes
                            // first, then member columns 11 and 12 joined by a space, then column
                            // 13 if it is not empty, then the phone from column 9, each 16 apart.
                            if (ds1.Tables[0].Rows.Count > 0)
                            {
                                string mName = ds1.Tables[0].Rows[0][3].ToString();
                                string mNo = ds1.Tables[0].Rows[0][4].ToString();
                                string mAdd = ds1.Tables[0].Rows[0][5].ToString();
                                string mEmail = ds1.Tables[0].Rows[0][6].ToString();
                                string mPoints = ds1.Tables[0].Rows[0][7].ToString();
                                string mNric = ds1.Tables[0].Rows[0][8].ToString();
                                string mPhone = ds1.Tables[0].Rows[0][9].ToString();
                                string mAdd1 = ds1.Tables[0].Rows[0][11].ToString();
                                string mAdd2 = ds1.Tables[0].Rows[0][12].ToString();
                                string mAdd3 = ds1.Tables[0].Rows[0][13].ToString();

                                top2 = top2 + 16;
                                g.DrawString(("CUSTOMER DETAILS:"), (fontInfo), DrawBrush, left, (top + top2));
                                top2 = top2 + 16;
                                g.DrawString((ds.Tables[0].Rows[0][3].ToString().ToUpper()), (fontInfo), DrawBrush, left, (top + top2));
                                top2 = top2 + 16;
                                g.DrawString((mAdd1 + " " + mAdd2), (fontInfo), DrawBrush, left, (top + top2));
                                if (mAdd3 != string.Empty)
                                {
                                    top2 = top2 + 16;
                                    g.DrawString((mAdd3), (fontInfo), DrawBrush, left, (top + top2));
                                }
                                top2 = top2 + 16;
                                g.DrawString(("PH:" + mPhone), (fontInfo), DrawBrush, left, (top + top2));
                            }
                        }
                    }
                }

                top2 = top2 + 17;
                Point pt1 = new Point(left, top + top2);
                Point pt2 = new Point(left + 280, top + top2);

                g.DrawString(dives, HeaderFont3, DrawBrush, left - 1, (top + top2));

                top2 = top2 + 10;

                #region Draw Column

                StringFormat stringFormat = new StringFormat();
                stringFormat.Alignment = StringAlignment.Center;
                stringFormat.LineAlignment = StringAlignment.Center;

                StringFormat stringFormatLeft = new StringFormat();
                stringFormatLeft.Alignment = StringAlignment.Near;
                stringFormatLeft.LineAlignment = StringAlignment.Center;

                StringFormat stringFormatRight = new StringFormat();
                stringFormatRight.Alignment = StringAlignment.Far;
                stringFormatRight.LineAlignment = StringAlignment.Center;

                RectangleF rect = new RectangleF(left - 1, top + top2, 170, 18);
                RectangleF rect2 = new RectangleF(left + 170, top + top2, 30, 18);
                RectangleF rect3 = new RectangleF(left + 200, top + top2, 75, 18);
                RectangleF rect4 = new RectangleF(left + 275, top + top2, 5, 18);

                // These boxes replace the ones just built. The headings are 200, 30 and 50 wide,
                // filling x 0 to 280.
                rect = new RectangleF(left - 1, top + top2, 200, 18);
                rect2 = new RectangleF(left + 200, top + top2, 30, 18);
                rect3 = new RectangleF(left + 230, top + top2, 50, 18);

                g.DrawString("DESCRIPTION", fontInfo, DrawBrush, rect, stringFormat);
                g.DrawString("QTY", fontInfo, DrawBrush, rect2, stringFormat);
                g.DrawString("AMT", fontInfo, DrawBrush, rect3, stringFormat);

                #endregion

                for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                {
                    top2 += 20;
                    string sCode = ds.Tables[1].Rows[i][0].ToString();
                    string desc = ds.Tables[1].Rows[i][2].ToString();
                    // The item rows read the same column ordinals as the credit note layout.
                    // Quantity formatting is identical, and the amount column always shows column
                    // 13, even for registered businesses.
                    string gst = string.Format("{0:#,##0.##}", ds.Tables[1].Rows[i][6]);
                    string qty = ds.Tables[1].Rows[i][7].ToString();
                    if (qty.Contains("."))
                    {
                        string[] wholeQ = qty.Split('.');
                        if (Convert.ToInt32(wholeQ[1]) > 0)
                            qty = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][7]);// format with comma
                        else
                            qty = string.Format("{0:#,##0}", ds.Tables[1].Rows[i][7]);// format with comma
                    }
                    string price = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][9]);// format with comma
                    string sstAmount = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][12]);// format with comma
                    string allAmount = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][13]);// format with comma

                    RectangleF layoutRectangle = new RectangleF(left - 1, top + top2, 170, 25);
                    RectangleF layoutRectangle2 = new RectangleF(left + 170, top + top2, 30, 25);
                    RectangleF layoutRectangle3 = new RectangleF(left + 200, top + top2, 60, 25);
                    RectangleF layoutRectangle4 = new RectangleF(left + 260, top + top2, 20, 25);


                    StringFormat alignLeft = new StringFormat();
                    StringFormat alignMiddle = new StringFormat();
                    StringFormat alignRight = new StringFormat();

                    alignLeft = stringFormatLeft;
                    alignMiddle = stringFormat;
                    alignRight = stringFormatRight;

                    // These are the final cell boxes: 195, 30 and 55 wide, ending at x 280.
                    layoutRectangle = new RectangleF(left - 1, top + top2, 195, 24);
                    layoutRectangle2 = new RectangleF(left + 195, top + top2, 30, 24);
                    layoutRectangle3 = new RectangleF(left + 225, top + top2, 55, 24);


                    g.DrawString(desc.ToUpper(), fontInfo, DrawBrush, layoutRectangle, alignLeft);
                    g.DrawString(qty, fontInfo, DrawBrush, layoutRectangle2, alignMiddle);// qty displayed in comma format
                    g.DrawString(allAmount, fontInfo, DrawBrush, layoutRectangle3, alignRight);
                }

                // Five total rows follow on the same label, colon and value grid. TOTAL uses the
                // bold font, and PAID and CHANGE come after it.
                top2 = top2 + 32;
                RectangleF RectangleHelSL3 = new RectangleF(left + 170, top + top2, 110, 15);
                g.DrawString("AMOUNT", fontInfo, DrawBrush, left + 60, top + top2);
                g.DrawString(":", fontInfo, DrawBrush, left + 165, top + top2);
                g.DrawString((CURRENCY + " " + string.Format("{0:#,##0.00}", stotal)), fontInfo, DrawBrush, RectangleHelSL3, stringFormatRight);

                top2 = top2 + 20;
                RectangleF RectangleHelSL26 = new RectangleF(left + 170, top + top2, 110, 15);
                g.DrawString("ROUND OFF", fontInfo, DrawBrush, left + 60, top + top2);
                g.DrawString(":", fontInfo, DrawBrush, left + 165, top + top2);
                g.DrawString(string.Format("{0:#,##0.00;- #,##0.00;0.00}", pAmount), fontInfo, DrawBrush, RectangleHelSL26, stringFormatRight);

                top2 = top2 + 20;
                RectangleF RectangleHelSL4 = new RectangleF(left + 170, top + top2, 110, 20);
                g.DrawString("TOTAL", fontInfo1, DrawBrush, left + 60, top + top2);
                g.DrawString(":", fontInfo1, DrawBrush, left + 163, top + top2);
                g.DrawString((CURRENCY + " " + docDate), fontInfo1, DrawBrush, RectangleHelSL4, stringFormatRight);

                top2 = top2 + 22;
                RectangleF RectangleHelSL13 = new RectangleF(left + 170, top + top2, 110, 13);
                g.DrawString("PAID", fontInfo, DrawBrush, left + 60, top + top2);
                g.DrawString(":", fontInfo, DrawBrush, left + 165, top + top2);
                g.DrawString((CURRENCY + " " + string.Format("{0:#,##0.00}", pCash)), fontInfo, DrawBrush, RectangleHelSL13, stringFormatRight);

                top2 = top2 + 20;
                RectangleF RectangleHelSL5 = new RectangleF(left + 170, top + top2, 110, 13);
                g.DrawString("CHANGE", fontInfo, DrawBrush, left + 60, top + top2);
                g.DrawString(":", fontInfo, DrawBrush, left + 165, top + top2);
                // Change is recomputed from the already rounded inputs and rounded again for
                // display, so it matches the value computed before drawing. A payment smaller than
                // the total prints a negative amount with a plain "-".
                pChange = pCash - stotal - pAmount;
                g.DrawString((CURRENCY + " " + string.Format("{0:#,##0.00}", Math.Round(Convert.ToDecimal(pChange), 2))), fontInfo, DrawBrush, RectangleHelSL5, stringFormatRight);

                // For a registered business, a tax breakdown table follows the change row, framed
                // by separators above and below its headings.
                if (isGSTREGISTERED)
                {
                    top2 = top2 + 20;
                    g.DrawString(dives, HeaderFont3, DrawBrush, left - 1, (top + top2));

                    top2 = top2 + 10;
                    // Five equal 55-wide columns run from x 0 to 275, for rate, price, central
                    // tax, state tax and total.
                    RectangleF RectangleHSL23 = new RectangleF(left - 1, top + top2, 55, 18);
                    RectangleF RectangleHSL24 = new RectangleF(left + 55, top + top2, 55, 18);
                    RectangleF RectangleHSL25 = new RectangleF(left + 110, top + top2, 55, 18);
                    RectangleF RectangleHSL26 = new RectangleF(left + 165, top + top2, 55, 18);
                    RectangleF RectangleHSL27 = new RectangleF(left + 220, top + top2, 55, 18);

                    g.DrawString("GST %", fontInfo, DrawBrush, RectangleHSL23, stringFormat);
                    g.DrawString("PRICE", fontInfo, DrawBrush, RectangleHSL24, stringFormat);
                    g.DrawString("CGST", fontInfo, DrawBrush, RectangleHSL25, stringFormat);
                    g.DrawString("SGST", fontInfo, DrawBrush, RectangleHSL26, stringFormat);
                    g.DrawString("TOTAL", fontInfo, DrawBrush, RectangleHSL27, stringFormat);

                    top2 = top2 + 15;
                    g.DrawString(dives, HeaderFont3, DrawBrush, left - 1, (top + top2));

                    // Each row of table 3 adds 15 to top2. Column 0 is the rate, and columns 1 to
                    // 4 are the price, the two tax amounts and the total.
                    for (int i = 0; i < ds.Tables[3].Rows.Count; i++)
                    {
                        top2 = top2 + 15;
                        // The same rate value is printed twice, once for each tax. The "#,##0.##"
                        // format drops trailing zeros, so 9 gives "9%-9%" and 2.5 gives
                        // "2.5%-2.5%".
                        string cGST = string.Format("{0:#,##0.##}", ds.Tables[3].Rows[i][0]) + "%-" + string.Format("{0:#,##0.##}", ds.Tables[3].Rows[i][0]) + "%"; // show CGST and SGST rates both
                        string cPrice = string.Format("{0:#,##0.00}", ds.Tables[3].Rows[i][1]);
                        string cCgst = string.Format("{0:#,##0.00}", ds.Tables[3].Rows[i][2]);
                        string cSgst = string.Format("{0:#,##0.00}", ds.Tables[3].Rows[i][3]);
                        string cTotal = string.Format("{0:#,##0.00}", ds.Tables[3].Rows[i][4]);

                        RectangleF RectangleHSL1 = new RectangleF(left - 1, top + top2, 55, 24);
                        RectangleF RectangleHSL2 = new RectangleF(left + 55, top + top2, 55, 24);
                        RectangleF RectangleHSL7 = new RectangleF(left + 110, top + top2, 55, 24);
                        RectangleF RectangleHSL8 = new RectangleF(left + 165, top + top2, 55, 24);
                        RectangleF RectangleHSL9 = new RectangleF(left + 220, top + top2, 55, 24);

                        g.DrawString(cGST, fontInfo, DrawBrush, RectangleHSL1, stringFormat);
                        // The rate is centred, while the money values are right-aligned so their
                        // decimal points line up down each column.
                        g.DrawString(cPrice, fontInfo, DrawBrush, RectangleHSL2, stringFormatRight);
                        g.DrawString(cCgst, fontInfo, DrawBrush, RectangleHSL7, stringFormatRight);
                        g.DrawString(cSgst, fontInfo, DrawBrush, RectangleHSL8, stringFormatRight);
                        g.DrawString(cTotal, fontInfo, DrawBrush, RectangleHSL9, stringFormatRight);
                    }
                }

                // When there is no tax table, this separator sits 20 below the CHANGE row;
                // otherwise it sits 20 below the last tax row. The footer follows it as in the
                // credit note layout.
                top2 = top2 + 20;
                g.DrawString(dives, HeaderFont3, DrawBrush, left - 1, (top + top2));

                #region footer

                top2 = top2 + 10;
                RectangleF rectHF = new RectangleF(left, (top + top2), 276, 15);
                g.DrawString(FOOTER1, fontInfo, DrawBrush, rectHF, stringFormat);
                top2 = top2 + 18;

                RectangleF rectHF1 = new RectangleF(left, (top + top2), 276, 12);
                g.DrawString(FOOTER2, fontInfo, DrawBrush, rectHF1, stringFormat);
                #endregion

            }
        }
    }
}
