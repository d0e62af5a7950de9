/*
 * Draws a reprinted "COPY" of a sales receipt onto one printed page, as the PrintPage handler of
 * the sales form. It cuts the invoice number out of a label and runs the spSales stored procedure
 * for it. The results are read by table index: table 0 is the single header row, table 1 the item
 * rows, table 2 the tax and total figures, and table 3, used only by the Indian layout, the GST
 * rate breakdown. COUNTRY picks one of two similar layouts, Malaysian with SST lines or Indian
 * with a CGST/SGST table, and any other value draws nothing. Each layout draws top to bottom,
 * moving a running vertical cursor down by each block's height before the next block is drawn.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using System.Data.SqlClient;
using System.Data;
using System.Printing;
using System.IO;
using System.Drawing;
using System.Management;
using System.Drawing.Printing;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraPrinting;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;

namespace Quatetro
{
    public partial class frmSalespot : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Draws the whole receipt in one call and never sets e.HasMorePages, which stays false, so
        /// every item row goes onto this one page however long the list is. All positions are
        /// relative to e.Graphics in its current page units.
        /// </summary>
        private void pdoc_PrintPageReceiptCopy(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // The try covers dr.Open, the queries, every table and row index and all drawing. A
            // missing row or column, a DBNull in a numeric field, or a short label therefore
            // reaches the single catch below instead of escaping the print event.
            try
            {

                // Drops the first 7 characters of the label text and keeps the rest as the invoice
                // number; a 12-character label gives a 5-character number. A label shorter than 7
                // characters makes Substring throw ArgumentOutOfRangeException, which the catch
                // block reports.
                string InvNo = lblInvNo.Text.Substring(7);
                string sstString = "", gstString = "", logostring = string.Empty;
                // dr.Open comes before either branch builds a SqlDataAdapter on dr.connection, and
                // the finally block disposes that connection on every exit path.
                dr.Open();

                // The test is an exact, case-sensitive string comparison. For a COUNTRY other than
                // "MALAYSIA" or "INDIA" neither branch runs, the page prints blank, and the
                // connection is still disposed in finally.
                if (COUNTRY == "MALAYSIA")
                {
                    string logoname = "Logo";
                    string line1 = "-----------------------------------------------";

                    // In this branch the registration-number prefix is "SST NO:", drawn before
                    // GSTNO only when isGSTREGISTERED is set; sstString stays empty here.
                    gstString = "SST NO:";

                    decimal vTax1 = 0, vTax2 = 0, vTax3 = 0, vTotalTax = 0, vA = 0, vB = 0, vC = 0;
                    string svTax1 = "", svTax2 = "", svTax3 = "", svTotalTax = "", svA = "", svB = "", svC = "", svTot = "", svRound = "", horNo = "", payment = "", user = "";
                    // The procedure is called with @RecNo as VarChar. Fill puts each returned
                    // result set in its own table, named "spSales", "spSales1", "spSales2" and so
                    // on, but the code below reaches them only by index, so the order of the
                    // result sets matters.
                    SqlDataAdapter da = new SqlDataAdapter("spSales", dr.connection);
                    da.SelectCommand.CommandType = CommandType.StoredProcedure;
                    da.SelectCommand.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = InvNo;
                    DataSet ds = new DataSet();
                    da.Fill(ds, "spSales");

                    // Header row columns used here: 7 is drawn as PAYMENT and 17 as CASHIER, both
                    // trimmed. If the invoice returns no header row, Rows[0] throws and nothing
                    // past the company header is drawn.
                    payment = ds.Tables[0].Rows[0][7].ToString().Trim();
                    user = ds.Tables[0].Rows[0][17].ToString().Trim();

                    // Math.Round on a decimal uses banker's rounding by default, so 2.345 becomes
                    // 2.34 and 2.355 becomes 2.36. Convert.ToDecimal throws on a DBNull value, so
                    // a null total stops the receipt at this point.
                    vTax1 = Math.Round(Convert.ToDecimal(ds.Tables[2].Rows[0][3]), 2);
                    svTax1 = CURRENCY + string.Format("{0:##,#0.00}", vTax1);

                    // Table 2, column 1 is the amount printed on the SST line when the shop is
                    // registered. It is formatted without the currency prefix.
                    vTax2 = Math.Round(Convert.ToDecimal(ds.Tables[2].Rows[0][1]), 2);
                    svTax2 = string.Format("{0:##,#0.00}", vTax2);

                    // Table 2, column 0 is the amount printed as TOTAL (Exc.SST); column 3, read
                    // above into vTax1, is the total printed beside the total label.
                    vTax3 = Math.Round(Convert.ToDecimal(ds.Tables[2].Rows[0][0]), 2);
                    svTax3 = CURRENCY + string.Format("{0:##,#0.00}", vTax3);

                    // Header column 8 is printed as PAID and is the starting figure for CHANGE.
                    vTotalTax = Math.Round(Convert.ToDecimal(ds.Tables[0].Rows[0][8]), 2);
                    svTotalTax = CURRENCY + string.Format("{0:##,#0.00}", vTotalTax);

                    // Header column 9 is the rounding adjustment. Its three-section format prints
                    // positives as "0.03", negatives as "- 0.03" with a space after the sign, and
                    // zero as "0.00".
                    vA = Math.Round(Convert.ToDecimal(ds.Tables[0].Rows[0][9]), 2);
                    svA = string.Format("{0:#,##0.00;- #,##0.00;0.00}", vA);

                    // Grand total = total + rounding. For example, vTax1 10.47 and vA 0.03 give
                    // 10.50, and vTax1 10.52 and vA -0.02 also give 10.50.
                    vB = vTax1 + vA;
                    svB = CURRENCY + string.Format("{0:#,##0.00;- #,##0.00;0.00}", vB);

                    // Change = paid − total − rounding. With vTotalTax 20.00, vTax1 10.47 and vA
                    // 0.03 this is 9.50, the same as paid minus the grand total vB.
                    vC = Math.Round(Convert.ToDecimal(vTotalTax - vTax1 - vA), 2);
                    svC = CURRENCY + string.Format("{0:#,##0.00;- #,##0.00;0.00}", vC);

                    string tot = "";
                    // tot is the grand-total text drawn beside GRAND TOTAL, with group separators
                    // and two decimals; 1234.5 becomes "1,234.50".
                    tot = string.Format("{0:#,##0.00}", vB);

                    decimal vRound1 = 0;


                    // hoffset and voffset fix the top-left origin. vcurr is the cursor measured
                    // down from it, and every block below adds its height to vcurr before the next
                    // block is drawn.
                    int hoffset = 1, voffset = 1, vcurr = 1;
                    Font printFont = new Font("Courier New", 10);
                    // The header and address font sizes come from the form's hSize and aSize. The
                    // 5-point bold font is used only for REGDNO, and the 7-point Courier font only
                    // for the dashed separator lines.
                    float headerf = hSize, addressf = aSize;
                    Font hfont = new System.Drawing.Font("Courier New", headerf, System.Drawing.FontStyle.Bold);
                    Font hfontSron = new Font("Courier New", 5f, FontStyle.Bold);
                    Font hfonthor = new System.Drawing.Font("Courier New", 7, System.Drawing.FontStyle.Regular);
                    Font hfont1 = new System.Drawing.Font("Courier New", addressf, System.Drawing.FontStyle.Bold);
                    Font rfont = new System.Drawing.Font("Courier New", 9, System.Drawing.FontStyle.Regular);
                    Font fi1 = new System.Drawing.Font("Courier New", 9, System.Drawing.FontStyle.Regular);
                    Font fi = new System.Drawing.Font("Cambria", 9, System.Drawing.FontStyle.Regular);
                    Font fi2 = new System.Drawing.Font("Cambria", 11, System.Drawing.FontStyle.Bold);
                    // The chained assignment points rfont and fi1 at the Cambria 9 font. The
                    // receipt title is drawn with rfont, so it also appears in Cambria and not in
                    // the Courier New font created for rfont above.
                    rfont = fi1 = fi;
                    float LinesPerPage = printFont.GetHeight();
                    Graphics graph = e.Graphics;
                    SolidBrush greyBrush = new SolidBrush(Color.Silver);
                    SolidBrush blackBrush = new SolidBrush(Color.Black);
                    // Centres both ways inside the rectangle given to DrawString; it is used only
                    // for the receipt title.
                    StringFormat FormatCenter = new StringFormat();
                    FormatCenter.Alignment = StringAlignment.Center;
                    FormatCenter.LineAlignment = StringAlignment.Center;
                    logostring = LogoDir + logoname + ".png";

                    // Whether the logo file exists picks one of two header layouts. With the logo,
                    // the text moves right to make room for the image; without it, the text starts
                    // at the left edge.
                    if (System.IO.File.Exists(logostring))
                    {
                        // The logo file is read from disk every time a page is printed.
                        Image newImage = Image.FromFile(LogoPath + logoname + ".png");
                        float gp1 = gap2;
                        float gp2 = gap3;

                        graph.DrawString(COMPANY, hfont, blackBrush, hoffset + 60, voffset + vcurr);
                        // The image is drawn scaled to 60 by 50 at the page origin, whatever its
                        // own size. That is why the company name starts at x + 60 and the address
                        // lines at x + 65, beside it.
                        graph.DrawImage(newImage, hoffset, voffset, 60, 50);

                        // The registration number goes in the 5-point font at offsets taken from
                        // gap2 and gap3, plus 47 down, which places it under the 50-high logo. It
                        // is drawn before vcurr moves, so it does not push the following lines
                        // down.
                        graph.DrawString(REGDNO, hfontSron, blackBrush, hoffset + gp1, voffset + gp2 + 47);
                        vcurr += 25;
                        graph.DrawString(ADDRESS1 + ADDRESS2, hfont1, blackBrush, hoffset + 65, voffset + vcurr);
                        vcurr += 13;
                        graph.DrawString(ADDRESS3 + ADDRESS4, hfont1, blackBrush, hoffset + 65, voffset + vcurr);
                        vcurr += 13;
                        // Only one phone line is drawn. A FAX longer than 7 characters gives
                        // "TEL:PH1 FAX:FAX". Otherwise a PH2 longer than 7 characters is appended
                        // after a comma. Otherwise only PH1 is shown, so a 5-character FAX or PH2
                        // is left out.
                        if (FAX != "" && FAX.Length > 7)
                            graph.DrawString("TEL:" + PH1 + " FAX:" + FAX, hfont1, blackBrush, hoffset + 65, voffset + vcurr);
                        else if (PH2 != "" && PH2.Length > 7)
                            graph.DrawString("TEL:" + PH1 + ",  " + PH2, hfont1, blackBrush, hoffset + 65, voffset + vcurr);
                        else
                            graph.DrawString("TEL:" + PH1, hfont1, blackBrush, hoffset + 65, voffset + vcurr);


                        vcurr += 13;
                        // An email of 10 characters or fewer is skipped, and then no line height
                        // is added.
                        if (EMAIL != "" && EMAIL.Length > 10)
                        {
                            graph.DrawString("EMAIL:" + EMAIL, hfont1, blackBrush, hoffset + 65, voffset + vcurr);
                            vcurr += 15;
                        }
                        // The registration line uses the "SST NO:" prefix set above and is drawn
                        // only for registered shops.
                        if (isGSTREGISTERED)
                        {
                            graph.DrawString(gstString + GSTNO, hfont1, blackBrush, hoffset + 65, voffset + vcurr);
                            vcurr += 13;
                        }
                    }
                    else
                    {
                        // The no-logo header starts at the left margin. Its address lines step 15
                        // units apart, where the logo layout steps 13.
                        graph.DrawString(COMPANY, hfont, blackBrush, hoffset, voffset + vcurr);
                        float gp1 = gap1;
                        // Without the logo, REGDNO sits gap1 to the right and 18 below the top of
                        // the company name, overlapping the band that the following 25-unit step
                        // skips over.
                        graph.DrawString(REGDNO, hfontSron, blackBrush, hoffset + gp1, voffset + vcurr + 18);

                        vcurr += 25;
                        graph.DrawString(ADDRESS1 + ADDRESS2, hfont1, blackBrush, hoffset, voffset + vcurr);
                        vcurr += 15;
                        graph.DrawString(ADDRESS3 + ADDRESS4, hfont1, blackBrush, hoffset, voffset + vcurr);
                        vcurr += 15;
                        if (FAX != "" && FAX.Length > 7)
                            graph.DrawString("TEL:" + PH1 + " FAX:" + FAX, hfont1, blackBrush, hoffset, voffset + vcurr);
                        else if (PH2 != "" && PH2.Length > 7)
                            graph.DrawString("TEL:" + PH1 + ",  " + PH2, hfont1, blackBrush, hoffset, voffset + vcurr);
                        else
                            graph.DrawString("TEL:" + PH1, hfont1, blackBrush, hoffset, voffset + vcurr);

                        vcurr += 15;
                        if (EMAIL != "" && EMAIL.Length > 10)
                        {
                            graph.DrawString("EMAIL:" + EMAIL, hfont1, blackBrush, hoffset, voffset + vcurr);
                            vcurr += 15;
                        }
                        if (isGSTREGISTERED)
                        {
                            graph.DrawString(gstString + GSTNO, hfont1, blackBrush, hoffset, voffset + vcurr);
                            vcurr += 15;
                        }
                        // REGD is drawn only in the no-logo header, and only when it is not empty.
                        if (REGD != "")
                        {
                            graph.DrawString(REGD, hfont1, blackBrush, hoffset, voffset + vcurr);
                            vcurr += 13;
                        }
                    }


                    // The title is centred in a band 280 wide starting at x − 1, the same width
                    // used by the item and total columns below, and "- COPY" is added to mark the
                    // reprint.
                    vcurr += 12;
                    var rectangle1receipt = new RectangleF(hoffset - 1, voffset + vcurr, 280, 15);
                    graph.DrawString(ReceiptTitle + " - COPY", rfont, blackBrush, rectangle1receipt, FormatCenter);

                    vcurr += 17;
                    // The separator is a fixed run of dashes in the 7-point font; its printed
                    // width depends on the font, not on the 280-wide layout.
                    graph.DrawString(line1, hfonthor, blackBrush, hoffset - 1, voffset + vcurr);


                    vcurr += 15;
                    // An invoice number of up to 9 characters leaves room for CASHIER on the same
                    // line at x + 147. A 10-character or longer number would run into it, so the
                    // cashier moves to its own line, 15 units lower.
                    if (InvNo.Length <= 9)
                    {
                        graph.DrawString("INVOICE", fi, blackBrush, hoffset, voffset + vcurr); ;
                        graph.DrawString(":" + InvNo, fi, blackBrush, hoffset + 50, voffset + vcurr);

                        graph.DrawString("CASHIER: " + user.ToUpper(), fi, blackBrush, hoffset + 147, voffset + vcurr);
                    }
                    else
                    {
                        graph.DrawString("INVOICE", fi, blackBrush, hoffset, voffset + vcurr); ;
                        graph.DrawString(":" + InvNo, fi, blackBrush, hoffset + 50, voffset + vcurr);
                        vcurr += 15;
                        graph.DrawString("CASHIER", fi, blackBrush, hoffset, voffset + vcurr);
                        graph.DrawString(":" + user.ToUpper(), fi, blackBrush, hoffset + 50, voffset + vcurr);
                    }


                    vcurr += 16;
                    // Header column 1 is printed in day-month-year-time form and uppercased, so
                    // the month abbreviation from the current culture comes out in capitals. If
                    // the value is not a DateTime, the format pattern is ignored and the value's
                    // ToString is printed.
                    graph.DrawString(String.Format("{0:dd-MMM-yyyy HH:mm}", ds.Tables[0].Rows[0][1]).ToUpper(), fi, blackBrush, hoffset, voffset + vcurr);
                    graph.DrawString("PAYMENT", fi, blackBrush, hoffset + 147, voffset + vcurr);
                    graph.DrawString(": " + payment.ToUpper(), fi, blackBrush, hoffset + 203, voffset + vcurr);

                    // The customer section is reached only when header column 3, the customer
                    // name, is not empty.
                    if (ds.Tables[0].Rows[0][3].ToString() != string.Empty)
                    {
                        // printCustomerMode is always "0", so neither customer block below ever runs.
                        // The customer name and member details are not printed.
                        string printCustomerMode = "0";
                        if (printCustomerMode == "1")
                        {
                            vcurr += 16;
                            graph.DrawString("CUSTOMER:" + ds.Tables[0].Rows[0][3].ToString().ToUpper(), fi, blackBrush, hoffset, voffset + vcurr);
                        }
                        else if (printCustomerMode == "2")
                        {
                            // Column 2 of the header holds the member id. "-" skips the member
                            // lookup, and any other value is passed to spSelectAllMember as
                            // @MemberID.
                            string mbrid = ds.Tables[0].Rows[0][2].ToString();
                            if (mbrid != "-")
                            {
                                SqlDataAdapter dadt = new SqlDataAdapter("spSelectAllMember", dr.connection);
                                dadt.SelectCommand.CommandType = CommandType.StoredProcedure;
                                dadt.SelectCommand.Parameters.Add("@MemberID", SqlDbType.VarChar).Value = mbrid;

                                DataSet dsdt = new DataSet();
                                dadt.Fill(dsdt, "spSelectAllMember");
                                // An empty member result prints nothing and adds no height.
                                // Otherwise the name from the sales header, the type with
                                // address1, address2 when present, and a PH line filled from
                                // column 9 of the member row are printed.
                                if (dsdt.Tables[0].Rows.Count > 0)
                                {
                                    string n = dsdt.Tables[0].Rows[0][3].ToString();
                                    string cat = dsdt.Tables[0].Rows[0][4].ToString();
                                    string sex = dsdt.Tables[0].Rows[0][5].ToString();
                                    string dob = dsdt.Tables[0].Rows[0][6].ToString();
                                    string jdate = dsdt.Tables[0].Rows[0][7].ToString();
                                    string ph = dsdt.Tables[0].Rows[0][8].ToString();
                                    string exdate = dsdt.Tables[0].Rows[0][9].ToString();
                                    string type = dsdt.Tables[0].Rows[0][11].ToString();
                                    string address1 = dsdt.Tables[0].Rows[0][12].ToString();
                                    string address2 = dsdt.Tables[0].Rows[0][13].ToString();
                                    vcurr += 16;
                                    graph.DrawString("CUSTOMER DETAILS:", fi, blackBrush, hoffset, voffset + vcurr);
                                    vcurr += 16;
                                    graph.DrawString(ds.Tables[0].Rows[0][3].ToString().ToUpper(), fi, blackBrush, hoffset, voffset + vcurr);
                                    vcurr += 16;
                                    graph.DrawString(type + " " + address1, fi, blackBrush, hoffset, voffset + vcurr);
                                    if (address2 != string.Empty)
                                    {
                                        vcurr += 16;
                                        graph.DrawString(address2, fi, blackBrush, hoffset, voffset + vcurr);
                                    }
                                    vcurr += 16;
                                    graph.DrawString("PH:" + exdate, fi, blackBrush, hoffset, voffset + vcurr);
                                }
                            }
                        }
                    }
                    // This separator closes the header block; pt1 and pt2 mark the same 280-wide
                    // span but are not drawn.
                    vcurr += 17;
                    Point pt1 = new Point(hoffset, voffset + vcurr);
                    Point pt2 = new Point(hoffset + 280, voffset + vcurr);
                    graph.DrawString(line1, hfonthor, blackBrush, hoffset - 1, voffset + vcurr);
                    vcurr += 10;

                    // Three formats are used from here on, all vertically centred: drawFormat is
                    // centred for headers and quantities, drawFormatc is left-aligned for
                    // descriptions, and drawFormatr is right-aligned for amounts.
                    StringFormat drawFormat = new System.Drawing.StringFormat();
                    drawFormat.Alignment = StringAlignment.Center;  drawFormat.LineAlignment = StringAlignment.Center;
                    StringFormat drawFormatc = new System.Drawing.StringFormat();
                    drawFormatc.Alignment = StringAlignment.Near;
                    drawFormatc.LineAlignment = StringAlignment.Center;
                    StringFormat drawFormatr = new System.Drawing.StringFormat();
                    drawFormatr.Alignment = StringAlignment.Far;  drawFormatr.LineAlignment = StringAlignment.Center;
                    RectangleF rect1 = new RectangleF(hoffset - 1, voffset + vcurr, 170, 18);
                    RectangleF rect2 = new RectangleF(hoffset + 170, voffset + vcurr, 30, 18);
                    RectangleF rect3 = new RectangleF(hoffset + 200, voffset + vcurr, 75, 18);
                    // The column rectangles are replaced straight away with 190, 35 and 55 wide
                    // columns starting at x − 1, ending at 280 to match the title band; rect4 is
                    // replaced again before it is drawn into.
                    RectangleF rect4 = new RectangleF(hoffset + 275, voffset + vcurr, 5, 18);  rect1 = new RectangleF(hoffset - 1, voffset + vcurr, 190, 18);
                    rect2 = new RectangleF(hoffset + 190, voffset + vcurr, 35, 18);
                    rect3 = new RectangleF(hoffset + 225, voffset + vcurr, 55, 18);
                    // The money column header shows the CURRENCY text, not a fixed word.
                    graph.DrawString("DESCRIPTION", fi, blackBrush, rect1, drawFormat);     graph.DrawString("QTY", fi, blackBrush, rect2, drawFormat); graph.DrawString(CURRENCY, fi, blackBrush, rect3, drawFormat);
                    // One line per item row in table 1, each 20 units below the previous one; with
                    // no rows, the totals follow directly after the column headers.
                    for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                    {
                        vcurr += 20;
                        string st1 = ds.Tables[1].Rows[i][0].ToString();
                        string desc = ds.Tables[1].Rows[i][2].ToString();
                        string qty1 = ds.Tables[1].Rows[i][7].ToString();
                        // Whole quantities lose their decimals and fractional ones keep two.
                        // "2.000" has fraction "000", which is 0, so it prints "2"; "1.500" has
                        // fraction 500, so it prints "1.50". A value with no "." in its text, as
                        // in a culture that uses a comma decimal separator, is printed as-is.
                        if (qty1.Contains("."))
                        {
                            string[] qtyParts = qty1.Split('.');
                            // Convert.ToInt32 parses only the digits after the point. A fraction
                            // too long for Int32 throws OverflowException, and the catch block
                            // reports it.
                            if (Convert.ToInt32(qtyParts[1]) > 0)
                                qty1 = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][7]);
                            else qty1 = string.Format("{0:#,##0}", ds.Tables[1].Rows[i][7]);
                        }
                        string ut1 = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][9]);
                        string amt = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][12]);
                        string disc = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][13]);
                        // The money column normally shows column 13 of the item row. For a
                        // registered shop it shows column 9 instead, the same value used for the
                        // unit price text.
                        if (isGSTREGISTERED)
                            disc = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][9]);


                        string hr = ds.Tables[1].Rows[i][15].ToString();




                        string uni = ds.Tables[1].Rows[i][5].ToString();
                        var qty = 1 + " " + uni.ToUpper() + "@" + CURRENCY + "." + ut1;
                        var rect1line1 = new RectangleF(hoffset - 1, voffset + vcurr, 170, 25);
                        var rect2line1 = new RectangleF(hoffset + 170, voffset + vcurr, 30, 25);
                        var rect3line1 = new RectangleF(hoffset + 200, voffset + vcurr, 60, 25);
                        var rect4line1 = new RectangleF(hoffset + 260, voffset + vcurr, 20, 25);
                        // The item columns are slightly narrower on the left than the header
                        // columns (185, 35 and 60) but still end at x + 280. Each row box is 24
                        // high, so a long description can wrap to a second line inside it.
                        rect1line1 = new RectangleF(hoffset - 1, voffset + vcurr, 185, 24);
                        rect2line1 = new RectangleF(hoffset + 185, voffset + vcurr, 35, 24);
                        rect3line1 = new RectangleF(hoffset + 220, voffset + vcurr, 60, 24);
                        graph.DrawString(desc.ToUpper(), fi, blackBrush, rect1line1, drawFormatc);
                        graph.DrawString(qty1, fi, blackBrush, rect2line1, drawFormat);
                        graph.DrawString(disc, fi, blackBrush, rect3line1, drawFormatr);
                        // Descriptions longer than 24 characters are assumed to have wrapped, so
                        // the next row goes 10 units lower (30 in all) to avoid overlapping the
                        // wrapped text.
                        if (desc.Length > 24)
                            vcurr += 10;

                    }

                    // Leaves a gap of 32 units between the last item line and the totals block.
                    vcurr += 32;

                    string tax = "TOTAL";
                    int add = 0;
                    // For a registered shop, two extra lines come before the total: the pre-tax
                    // amount from table 2 column 0 and the tax amount from column 1. The total
                    // label also changes to "Total (Inc.SST)".
                    if (isGSTREGISTERED)
                    {
                        add = 0; tax = "Total (Inc.SST)";
                        var rect2a = new RectangleF(hoffset + 170, voffset + vcurr, 110, 15);

                        graph.DrawString("TOTAL (Exc.SST)", fi, blackBrush, hoffset + 60, voffset + vcurr);
                        graph.DrawString(":", fi, blackBrush, hoffset + 165, voffset + vcurr);
                        graph.DrawString(CURRENCY + " " + string.Format("{0:#,##0.00}", vTax3), fi, blackBrush, rect2a, drawFormatr);
                        vcurr += 20;
                        var rect2b = new RectangleF(hoffset + 170, voffset + vcurr, 110, 15);

                        // The percentage in this label is fixed text; only the amount beside it
                        // comes from the data.
                        graph.DrawString("SST @6%", fi, blackBrush, hoffset + 60, voffset + vcurr);
                        graph.DrawString(":", fi, blackBrush, hoffset + 165, voffset + vcurr);
                        graph.DrawString(CURRENCY + " " + string.Format("{0:#,##0.00}", vTax2), fi, blackBrush, rect2b, drawFormatr);
                        vcurr += 20;



                    }
                    // Every total value goes in a 110-wide right-aligned box starting at x + 170,
                    // so the amounts line up at x + 280. The labels start at x + 60, and the colon
                    // sits at x + 165.
                    rect2 = new RectangleF(hoffset + 170, voffset + vcurr, 110, 15);

                    // add is 0 on both paths, so the label always starts at x + 60.
                    graph.DrawString(tax, fi, blackBrush, hoffset + 60 - add, voffset + vcurr);

                    graph.DrawString(":", fi, blackBrush, hoffset + 165, voffset + vcurr);
                    // The same vTax1 is shown whether the label reads "TOTAL" or "Total
                    // (Inc.SST)".
                    graph.DrawString(CURRENCY + " " + string.Format("{0:#,##0.00}", vTax1), fi, blackBrush, rect2, drawFormatr);






                    vcurr += 20;
                    rect3 = new RectangleF(hoffset + 170, voffset + vcurr, 110, 15);

                    graph.DrawString("ROUNDING ADJ", fi, blackBrush, hoffset + 60, voffset + vcurr);
                    graph.DrawString(":", fi, blackBrush, hoffset + 165, voffset + vcurr);
                    // The rounding amount is printed without the currency prefix, using the signed
                    // three-section format described where vA is read.
                    graph.DrawString(string.Format("{0:#,##0.00;- #,##0.00;0.00}", vA), fi, blackBrush, rect3, drawFormatr);





                    vcurr += 20;
                    rect4 = new RectangleF(hoffset + 170, voffset + vcurr, 110, 20);

                    // The grand-total line uses the bold 11-point font, and its colon sits at x +
                    // 163, two units left of the others, to allow for the larger glyph.
                    graph.DrawString("GRAND TOTAL", fi2, blackBrush, hoffset + 60, voffset + vcurr);
                    graph.DrawString(":", fi2, blackBrush, hoffset + 163, voffset + vcurr);

                    graph.DrawString(CURRENCY + " " + tot, fi2, blackBrush, rect4, drawFormatr);
                    vcurr += 22;
                    var rect5 = new RectangleF(hoffset + 170, voffset + vcurr, 110, 13);

                    graph.DrawString("PAID", fi, blackBrush, hoffset + 60, voffset + vcurr);
                    graph.DrawString(":", fi, blackBrush, hoffset + 165, voffset + vcurr);
                    // PAID shows header column 8 as read, rounded to two places.
                    graph.DrawString(CURRENCY + " " + string.Format("{0:#,##0.00}", vTotalTax), fi, blackBrush, rect5, drawFormatr);
                    vcurr += 20;
                    var rect6 = new RectangleF(hoffset + 170, voffset + vcurr, 110, 13);
                    graph.DrawString("CHANGE", fi, blackBrush, hoffset + 60, voffset + vcurr);

                    graph.DrawString(":", fi, blackBrush, hoffset + 165, voffset + vcurr);
                    // vC is recomputed here from the rounded inputs and rounded again for display,
                    // so it prints the same figure as the value computed earlier; paid 20.00,
                    // total 10.47 and rounding 0.03 print "9.50".
                    vC = vTotalTax - vTax1 - vA;
                    graph.DrawString(CURRENCY + " " + string.Format("{0:#,##0.00}", Math.Round(Convert.ToDecimal(vC), 2)), fi, blackBrush, rect6, drawFormatr);
                    vcurr += 20;





                    graph.DrawString(line1, hfonthor, blackBrush, hoffset - 1, voffset + vcurr);
                    vcurr += 10;

                    var box = new RectangleF(hoffset, voffset + vcurr, 276, 15);
                    // Each footer is centred in a 276-wide box, 15 and then 12 units high; text
                    // that needs more room is clipped by the box.
                    graph.DrawString(FOOTER1, fi, blackBrush, box, drawFormat);
                    vcurr += 18;
                    var box1 = new RectangleF(hoffset, voffset + vcurr, 276, 12);
                    graph.DrawString(FOOTER2, fi, blackBrush, box1, drawFormat);

                }
                else if (COUNTRY == "INDIA") //-------INDIAN RECIEPT FORMAT
                {
                    // In this branch GSTNO is prefixed with "GSTIN:" and REGDNO with "REG.NO:".
                    // Both prefixes are drawn at address size as ordinary header lines, not in the
                    // small font at gap offsets.
                    gstString = "GSTIN:";
                    sstString = "REG.NO:";

                    string logoname = "Logo";
                    string line1 = "-----------------------------------------------";

                    // The money values are read the same way as in the Malaysian branch, with
                    // table 2 columns 1 and 2 read as CGST and SGST in place of the single tax
                    // amount.
                    decimal vCGST = 0, vSGST = 0, vTax1 = 0, vTax3 = 0, vTotalTax = 0, vA = 0, vB = 0, vC = 0;
                    string svCGST = "", svSGST = "", svTax1 = "", svTax3 = "", svTotalTax = "", svA = "", svB = "", svC = "", horNo = "", payment = "", user = "";
                    SqlDataAdapter da = new SqlDataAdapter("spSales", dr.connection);
                    da.SelectCommand.CommandType = CommandType.StoredProcedure;
                    da.SelectCommand.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = InvNo;
                    DataSet ds = new DataSet();
                    da.Fill(ds, "spSales");

                    payment = ds.Tables[0].Rows[0][7].ToString().Trim();
                    user = ds.Tables[0].Rows[0][17].ToString().Trim();

                    // The rounding and formatting rules match the Malaysian branch: banker's
                    // rounding to two places, and an exception on DBNull.
                    vTax1 = Math.Round(Convert.ToDecimal(ds.Tables[2].Rows[0][3]), 2);
                    svTax1 = CURRENCY + string.Format("{0:##,#0.00}", vTax1);

                    vCGST = Math.Round(Convert.ToDecimal(ds.Tables[2].Rows[0][1]), 2);
                    svCGST = string.Format("{0:##,#0.00}", vCGST);

                    vSGST = Math.Round(Convert.ToDecimal(ds.Tables[2].Rows[0][2]), 2);
                    svSGST = string.Format("{0:##,#0.00}", vSGST);


                    vTax3 = Math.Round(Convert.ToDecimal(ds.Tables[2].Rows[0][0]), 2);
                    svTax3 = CURRENCY + string.Format("{0:##,#0.00}", vTax3);

                    vTotalTax = Math.Round(Convert.ToDecimal(ds.Tables[0].Rows[0][8]), 2);
                    svTotalTax = CURRENCY + string.Format("{0:##,#0.00}", vTotalTax);

                    vA = Math.Round(Convert.ToDecimal(ds.Tables[0].Rows[0][9]), 2);
                    svA = string.Format("{0:#,##0.00;- #,##0.00;0.00}", vA);

                    vB = vTax1 + vA;
                    svB = CURRENCY + string.Format("{0:#,##0.00;- #,##0.00;0.00}", vB);

                    vC = Math.Round(Convert.ToDecimal(vTotalTax - vTax1 - vA), 2);
                    svC = CURRENCY + string.Format("{0:#,##0.00;- #,##0.00;0.00}", vC);

                    string tot = "";
                    tot = string.Format("{0:#,##0.00}", vB);

                    decimal vRound1 = 0;


                    int hoffset = 1, voffset = 1, vcurr = 1;
                    Font printFont = new Font("Courier New", 10);
                    float headerf = hSize, addressf = aSize;
                    Font hfont = new System.Drawing.Font("Courier New", headerf, System.Drawing.FontStyle.Bold);
                    Font hfontSron = new Font("Courier New", 5f, FontStyle.Bold);
                    Font hfonthor = new System.Drawing.Font("Courier New", 7, System.Drawing.FontStyle.Regular);
                    Font hfont1 = new System.Drawing.Font("Courier New", addressf, System.Drawing.FontStyle.Bold);
                    Font rfont = new System.Drawing.Font("Courier New", 9, System.Drawing.FontStyle.Regular);
                    Font fi1 = new System.Drawing.Font("Courier New", 9, System.Drawing.FontStyle.Regular);
                    Font fi = new System.Drawing.Font("Cambria", 9, System.Drawing.FontStyle.Regular);
                    Font fi2 = new System.Drawing.Font("Cambria", 11, System.Drawing.FontStyle.Bold);
                    // As in the other branch, the title font and fi1 end up as the Cambria 9 font.
                    rfont = fi1 = fi;
                    float LinesPerPage = printFont.GetHeight();
                    Graphics graph = e.Graphics;
                    SolidBrush greyBrush = new SolidBrush(Color.Silver);
                    SolidBrush blackBrush = new SolidBrush(Color.Black);
                    StringFormat FormatCenter = new StringFormat();
                    FormatCenter.Alignment = StringAlignment.Center;
                    FormatCenter.LineAlignment = StringAlignment.Center;
                    logostring = LogoDir + logoname + ".png";

                    // The logo header here has no small-font REGDNO line. The registration number
                    // is printed after the email as "REG.NO:" followed by REGDNO, on every receipt
                    // whether or not the shop is registered.
                    if (System.IO.File.Exists(logostring))
                    {
                        Image newImage = Image.FromFile(LogoPath + logoname + ".png");
                        float gp1 = gap2;
                        float gp2 = gap3;

                        graph.DrawString(COMPANY, hfont, blackBrush, hoffset + 60, voffset + vcurr);
                        graph.DrawImage(newImage, hoffset, voffset, 60, 50);

                        vcurr += 25;
                        graph.DrawString(ADDRESS1 + ADDRESS2, hfont1, blackBrush, hoffset + 65, voffset + vcurr);
                        vcurr += 13;
                        graph.DrawString(ADDRESS3 + ADDRESS4, hfont1, blackBrush, hoffset + 65, voffset + vcurr);
                        vcurr += 13;
                        if (FAX != "" && FAX.Length > 7)
                            graph.DrawString("TEL:" + PH1 + " FAX:" + FAX, hfont1, blackBrush, hoffset + 65, voffset + vcurr);
                        else if (PH2 != "" && PH2.Length > 7)
                            graph.DrawString("TEL:" + PH1 + ",  " + PH2, hfont1, blackBrush, hoffset + 65, voffset + vcurr);
                        else
                            graph.DrawString("TEL:" + PH1, hfont1, blackBrush, hoffset + 65, voffset + vcurr);


                        vcurr += 13;
                        if (EMAIL != "" && EMAIL.Length > 10)
                        {
                            graph.DrawString("EMAIL:" + EMAIL, hfont1, blackBrush, hoffset + 65, voffset + vcurr);
                            vcurr += 15;
                        }
                        
                        // This line is drawn even when REGDNO is empty, in which case only the
                        // "REG.NO:" prefix appears.
                        graph.DrawString(sstString + REGDNO, hfont1, blackBrush, hoffset + 65, voffset + vcurr);
                        vcurr += 13;


                        if (isGSTREGISTERED)
                        {
                            graph.DrawString(gstString + GSTNO, hfont1, blackBrush, hoffset + 65, voffset + vcurr);
                            vcurr += 13;
                        }
                    }
                    else
                    {
                        // The no-logo Indian header has no REGD line and no small-font
                        // registration number.
                        graph.DrawString(COMPANY, hfont, blackBrush, hoffset, voffset + vcurr);
                       

                        vcurr += 25;
                        graph.DrawString(ADDRESS1 + ADDRESS2, hfont1, blackBrush, hoffset, voffset + vcurr);
                        vcurr += 15;
                        graph.DrawString(ADDRESS3 + ADDRESS4, hfont1, blackBrush, hoffset, voffset + vcurr);
                        vcurr += 15;
                        if (FAX != "" && FAX.Length > 7)
                            graph.DrawString("TEL:" + PH1 + " FAX:" + FAX, hfont1, blackBrush, hoffset, voffset + vcurr);
                        else if (PH2 != "" && PH2.Length > 7)
                            graph.DrawString("TEL:" + PH1 + ",  " + PH2, hfont1, blackBrush, hoffset, voffset + vcurr);
                        else
                            graph.DrawString("TEL:" + PH1, hfont1, blackBrush, hoffset, voffset + vcurr);

                        vcurr += 15;
                        if (EMAIL != "" && EMAIL.Length > 10)
                        {
                            graph.DrawString("EMAIL:" + EMAIL, hfont1, blackBrush, hoffset, voffset + vcurr);
                            vcurr += 15;
                        }

                        graph.DrawString(sstString + REGDNO, hfont1, blackBrush, hoffset, voffset + vcurr);
                        vcurr += 13;


                        if (isGSTREGISTERED)
                        {
                            graph.DrawString(gstString + GSTNO, hfont1, blackBrush, hoffset, voffset + vcurr);
                            vcurr += 15;
                        }
                    }


                    vcurr += 12;
                    var rectangle1receipt = new RectangleF(hoffset - 1, voffset + vcurr, 280, 15);
                    graph.DrawString(ReceiptTitle+" - COPY", rfont, blackBrush, rectangle1receipt, FormatCenter);

                    vcurr += 17;
                    graph.DrawString(line1, hfonthor, blackBrush, hoffset - 1, voffset + vcurr);


                    // Unlike the Malaysian layout, the invoice number and cashier always share one
                    // line, however long the invoice number is.
                    vcurr += 15;
                    graph.DrawString("INVOICE", fi, blackBrush, hoffset, voffset + vcurr); ;
                    graph.DrawString(":" + InvNo, fi, blackBrush, hoffset + 50, voffset + vcurr);

                    graph.DrawString("CASHIER: " + user.ToUpper(), fi, blackBrush, hoffset + 147, voffset + vcurr);


                    vcurr += 16;
                    graph.DrawString(String.Format("{0:dd-MMM-yyyy HH:mm}", ds.Tables[0].Rows[0][1]).ToUpper(), fi, blackBrush, hoffset, voffset + vcurr);
                    graph.DrawString("PAYMENT", fi, blackBrush, hoffset + 147, voffset + vcurr);
                    graph.DrawString(": " + payment.ToUpper(), fi, blackBrush, hoffset + 203, voffset + vcurr);

                    if (ds.Tables[0].Rows[0][3].ToString() != string.Empty)
                    {
                        // Same mode switch as the Malaysian customer block, fixed at "0" here too,
                        // so neither the customer line nor the member lookup is printed.
                        string printCustomerMode = "0";
                        if (printCustomerMode == "1")
                        {
                            vcurr += 16;
                            graph.DrawString("CUSTOMER:" + ds.Tables[0].Rows[0][3].ToString().ToUpper(), fi, blackBrush, hoffset, voffset + vcurr);
                        }
                        else if (printCustomerMode == "2")
                        {
                            string mbrid = ds.Tables[0].Rows[0][2].ToString();
                            if (mbrid != "-")
                            {
                                SqlDataAdapter dadt = new SqlDataAdapter("spSelectAllMember", dr.connection);
                                dadt.SelectCommand.CommandType = CommandType.StoredProcedure;
                                dadt.SelectCommand.Parameters.Add("@MemberID", SqlDbType.VarChar).Value = mbrid;

                                DataSet dsdt = new DataSet();
                                dadt.Fill(dsdt, "spSelectAllMember");
                                if (dsdt.Tables[0].Rows.Count > 0)
                                {
                                    string n = dsdt.Tables[0].Rows[0][3].ToString();
                                    string cat = dsdt.Tables[0].Rows[0][4].ToString();
                                    string sex = dsdt.Tables[0].Rows[0][5].ToString();
                                    string dob = dsdt.Tables[0].Rows[0][6].ToString();
                                    string jdate = dsdt.Tables[0].Rows[0][7].ToString();
                                    string ph = dsdt.Tables[0].Rows[0][8].ToString();
                                    string exdate = dsdt.Tables[0].Rows[0][9].ToString();
                                    string type = dsdt.Tables[0].Rows[0][11].ToString();
                                    string address1 = dsdt.Tables[0].Rows[0][12].ToString();
                                    string address2 = dsdt.Tables[0].Rows[0][13].ToString();
                                    vcurr += 16;
                                    graph.DrawString("CUSTOMER DETAILS:", fi, blackBrush, hoffset, voffset + vcurr);
                                    vcurr += 16;
                                    graph.DrawString(ds.Tables[0].Rows[0][3].ToString().ToUpper(), fi, blackBrush, hoffset, voffset + vcurr);
                                    vcurr += 16;
                                    graph.DrawString(type + " " + address1, fi, blackBrush, hoffset, voffset + vcurr);
                                    if (address2 != string.Empty)
                                    {
                                        vcurr += 16;
                                        graph.DrawString(address2, fi, blackBrush, hoffset, voffset + vcurr);
                                    }
                                    vcurr += 16;
                                    graph.DrawString("PH:" + exdate, fi, blackBrush, hoffset, voffset + vcurr);
                                }
                            }
                        }
                    }
                    vcurr += 17;
                    Point pt1 = new Point(hoffset, voffset + vcurr);
                    Point pt2 = new Point(hoffset + 280, voffset + vcurr);
                    graph.DrawString(line1, hfonthor, blackBrush, hoffset - 1, voffset + vcurr);
                    vcurr += 10;

                    StringFormat drawFormat = new System.Drawing.StringFormat();
                    drawFormat.Alignment = StringAlignment.Center; drawFormat.LineAlignment = StringAlignment.Center;
                    StringFormat drawFormatc = new System.Drawing.StringFormat();
                    drawFormatc.Alignment = StringAlignment.Near;
                    drawFormatc.LineAlignment = StringAlignment.Center;
                    StringFormat drawFormatr = new System.Drawing.StringFormat();
                    drawFormatr.Alignment = StringAlignment.Far; drawFormatr.LineAlignment = StringAlignment.Center;
                    RectangleF rect1 = new RectangleF(hoffset - 1, voffset + vcurr, 170, 18);
                    RectangleF rect2 = new RectangleF(hoffset + 170, voffset + vcurr, 30, 18);
                    RectangleF rect3 = new RectangleF(hoffset + 200, voffset + vcurr, 75, 18);
                    // The Indian columns are 200, 30 and 50 wide, again ending at x + 280, and the
                    // money column header reads "AMT".
                    RectangleF rect4 = new RectangleF(hoffset + 275, voffset + vcurr, 5, 18); rect1 = new RectangleF(hoffset - 1, voffset + vcurr, 200, 18);
                    rect2 = new RectangleF(hoffset + 200, voffset + vcurr, 30, 18);
                    rect3 = new RectangleF(hoffset + 230, voffset + vcurr, 50, 18);
                    graph.DrawString("DESCRIPTION", fi, blackBrush, rect1, drawFormat); graph.DrawString("QTY", fi, blackBrush, rect2, drawFormat); graph.DrawString("AMT", fi, blackBrush, rect3, drawFormat);
                    for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                    {
                        vcurr += 20;
                        string st1 = ds.Tables[1].Rows[i][0].ToString();
                        string desc = ds.Tables[1].Rows[i][2].ToString();
                        // qty1 formats column 6 with up to two optional decimals, so 2.50 gives
                        // "2.5". It is not what the QTY column draws; that comes from column 7.
                        string qty1 = string.Format("{0:#,##0.##}", ds.Tables[1].Rows[i][6]);
                        string uni = ds.Tables[1].Rows[i][7].ToString();
                        // Column 7 goes through the same whole-or-two-decimals rule as the
                        // Malaysian quantity, so "3.000" prints "3" and "0.750" prints "0.75". A
                        // fraction too long for Int32 throws OverflowException, which the catch
                        // reports.
                        if (uni.Contains("."))
                        {
                            string[] qtyParts = uni.Split('.');
                            if (Convert.ToInt32(qtyParts[1]) > 0)
                                uni = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][7]);
                            else uni = string.Format("{0:#,##0}", ds.Tables[1].Rows[i][7]);
                        }
                        string preUnit = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][9]);
                        string amt = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][12]);
                        // Here the money column always shows column 13, whatever the registration
                        // state.
                        string disc = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][13]);

                        var rect1line1 = new RectangleF(hoffset - 1, voffset + vcurr, 170, 25);
                        var rect2line1 = new RectangleF(hoffset + 170, voffset + vcurr, 30, 25);
                        var rect3line1 = new RectangleF(hoffset + 200, voffset + vcurr, 60, 25);
                        var rect4line1 = new RectangleF(hoffset + 260, voffset + vcurr, 20, 25);
                        rect1line1 = new RectangleF(hoffset - 1, voffset + vcurr, 195, 24);
                        rect2line1 = new RectangleF(hoffset + 195, voffset + vcurr, 30, 24);
                        // The row boxes (195, 30 and 55 wide) are a little offset from the
                        // 200/30/50 header boxes. A description longer than 24 characters again
                        // adds 10 units before the next row.
                        rect3line1 = new RectangleF(hoffset + 225, voffset + vcurr, 55, 24);
                        graph.DrawString(desc.ToUpper(), fi, blackBrush, rect1line1, drawFormatc);
                        graph.DrawString(uni, fi, blackBrush, rect2line1, drawFormat);
                        graph.DrawString(disc, fi, blackBrush, rect3line1, drawFormatr);
                        if (desc.Length > 24)
                            vcurr += 10;

                    }

                    vcurr += 32;

                        // The Indian totals block starts with AMOUNT, which is vTax1 (table 2
                        // column 3), with no separate pre-tax or tax lines.
                        var rect2a = new RectangleF(hoffset + 170, voffset + vcurr, 110, 15);

                        graph.DrawString("AMOUNT", fi, blackBrush, hoffset + 60, voffset + vcurr);
                        graph.DrawString(":", fi, blackBrush, hoffset + 165, voffset + vcurr);
                        graph.DrawString(CURRENCY + " " + string.Format("{0:#,##0.00}", vTax1), fi, blackBrush, rect2a, drawFormatr);
                        vcurr += 20;

                    rect3 = new RectangleF(hoffset + 170, voffset + vcurr, 110, 15);

                    graph.DrawString("ROUND OFF", fi, blackBrush, hoffset + 60, voffset + vcurr);
                    graph.DrawString(":", fi, blackBrush, hoffset + 165, voffset + vcurr);
                    // Negative round-off prints as "- 0.02" and zero as "0.00", with no currency
                    // prefix.
                    graph.DrawString(string.Format("{0:#,##0.00;- #,##0.00;0.00}", vA), fi, blackBrush, rect3, drawFormatr);





                    vcurr += 20;
                    rect4 = new RectangleF(hoffset + 170, voffset + vcurr, 110, 20);

                    graph.DrawString("TOTAL", fi2, blackBrush, hoffset + 60, voffset + vcurr);
                    graph.DrawString(":", fi2, blackBrush, hoffset + 163, voffset + vcurr);

                    // TOTAL here is the same grand total as in the Malaysian layout: vTax1 plus
                    // the round-off.
                    graph.DrawString(CURRENCY + " " + tot, fi2, blackBrush, rect4, drawFormatr);
                    vcurr += 22;
                    var rect5 = new RectangleF(hoffset + 170, voffset + vcurr, 110, 13);

                    graph.DrawString("PAID", fi, blackBrush, hoffset + 60, voffset + vcurr);
                    graph.DrawString(":", fi, blackBrush, hoffset + 165, voffset + vcurr);
                    graph.DrawString(CURRENCY + " " + string.Format("{0:#,##0.00}", vTotalTax), fi, blackBrush, rect5, drawFormatr);
                    vcurr += 20;
                    var rect6 = new RectangleF(hoffset + 170, voffset + vcurr, 110, 13);
                    graph.DrawString("CHANGE", fi, blackBrush, hoffset + 60, voffset + vcurr);

                    graph.DrawString(":", fi, blackBrush, hoffset + 165, voffset + vcurr);
                    // Change is paid minus amount minus round-off; for paid 500.00, amount 449.60
                    // and round-off 0.40 it prints "50.00".
                    vC = vTotalTax - vTax1 - vA;
                    graph.DrawString(CURRENCY + " " + string.Format("{0:#,##0.00}", Math.Round(Convert.ToDecimal(vC), 2)), fi, blackBrush, rect6, drawFormatr);


                    // Registered shops get a tax breakdown between dashed lines, with one row per
                    // row of table 3; otherwise the footer follows straight after CHANGE.
                    if (isGSTREGISTERED)
                    {
                        vcurr += 20;
                        graph.DrawString(line1, hfonthor, blackBrush, hoffset - 1, voffset + vcurr);
                        vcurr += 10;
                        // Five equal 55-wide columns run from x − 1 to x + 274, just inside the
                        // 280 width used above.
                        var rect1t = new RectangleF(hoffset - 1, voffset + vcurr, 55, 18);
                        var rect2t = new RectangleF(hoffset + 55, voffset + vcurr, 55, 18);
                        var rect3t = new RectangleF(hoffset + 110, voffset + vcurr, 55, 18);
                        var rect4t = new RectangleF(hoffset + 165, voffset + vcurr, 55, 18);
                        var rect5t = new RectangleF(hoffset + 220, voffset + vcurr, 55, 18);
                        graph.DrawString("GST %", fi, blackBrush, rect1t, drawFormat);
                        graph.DrawString("PRICE", fi, blackBrush, rect2t, drawFormat);
                        graph.DrawString("CGST", fi, blackBrush, rect3t, drawFormat);
                        graph.DrawString("SGST", fi, blackBrush, rect4t, drawFormat);
                        graph.DrawString("TOTAL", fi, blackBrush, rect5t, drawFormat);
                        vcurr += 15;
                        graph.DrawString(line1, hfonthor, blackBrush, hoffset - 1, voffset + vcurr);
                        // Each breakdown row is only 15 units below the previous one, though its
                        // boxes are 24 high, so the vertically centred text of neighbouring rows
                        // sits close together.
                        for (int i4 = 0; i4 < ds.Tables[3].Rows.Count; i4++)
                        {
                            vcurr += 15;
                            var rect1s = new RectangleF(hoffset - 1, voffset + vcurr, 55, 24);
                            var rect2s = new RectangleF(hoffset + 55, voffset + vcurr, 55, 24);
                            var rect3s = new RectangleF(hoffset + 110, voffset + vcurr, 55, 24);
                            var rect4s = new RectangleF(hoffset + 165, voffset + vcurr, 55, 24);
                            var rect5s = new RectangleF(hoffset + 220, voffset + vcurr, 55, 24);
                            // The rate in column 0 is written twice with the "%-" joiner, and its
                            // format drops trailing zeros: 9.00 gives "9%-9%" and 2.50 gives
                            // "2.5%-2.5%".
                            var total = string.Format("{0:#,##0.##}", ds.Tables[3].Rows[i4][0]) + "%-" + string.Format("{0:#,##0.##}", ds.Tables[3].Rows[i4][0]) + "%";
                            // Columns 1 to 4 are the taxable price, CGST, SGST and row total, each
                            // right-aligned with two decimals.
                            var price = string.Format("{0:#,##0.00}", ds.Tables[3].Rows[i4][1]);
                            var cgst = string.Format("{0:#,##0.00}", ds.Tables[3].Rows[i4][2]);
                            var sgst = string.Format("{0:#,##0.00}", ds.Tables[3].Rows[i4][3]);
                            var tot1 = string.Format("{0:#,##0.00}", ds.Tables[3].Rows[i4][4]);


                            graph.DrawString(total, fi, blackBrush, rect1s, drawFormat);
                            graph.DrawString(price, fi, blackBrush, rect2s, drawFormatr);
                            graph.DrawString(cgst, fi, blackBrush, rect3s, drawFormatr);
                            graph.DrawString(sgst, fi, blackBrush, rect4s, drawFormatr);
                            graph.DrawString(tot1, fi, blackBrush, rect5s, drawFormatr);
                        }
                    }
                    // The closing separator sits 20 units below the last drawn line, whether that
                    // is CHANGE or the last breakdown row.
                    vcurr += 20;
                    graph.DrawString(line1, hfonthor, blackBrush, hoffset - 1, voffset + vcurr);
                    vcurr += 10;

                    var box = new RectangleF(hoffset, voffset + vcurr, 276, 15);
                    graph.DrawString(FOOTER1, fi, blackBrush, box, drawFormat);
                    vcurr += 18;
                    var box1 = new RectangleF(hoffset, voffset + vcurr, 276, 12);
                    graph.DrawString(FOOTER2, fi, blackBrush, box1, drawFormat);


                }
            }
            catch (Exception ex)
            {
                // The error is shown in a modal message box with msgTitle, and the handler then
                // returns normally. Whatever was drawn before the failure stays on the page, and
                // the print job goes on.
                XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            finally
            {
                // This runs after both success and failure, so the connection is disposed at the
                // end of every page; the next call again starts with dr.Open before querying.
                if (dr.connection != null)
                {
                    dr.connection.Dispose(); //release conn
                }
            }


        }

    }
}
