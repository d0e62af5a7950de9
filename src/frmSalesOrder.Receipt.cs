/*
 * Draws a sales-order slip for the order in _INVOICENO onto a print page, using one of two layouts
 * picked by an exact match on COUNTRY ("MALAYSIA" or "INDIA"); any other value draws nothing. Each
 * layout calls the stored procedure spSalesOrder, whose result sets feed the slip: the first table
 * gives the header row, the second the item lines, the third the totals row and, in the India
 * layout, the fourth a tax breakdown. Drawing runs top-down, with intRunningY as the one vertical
 * cursor that every block moves, so resizing or moving a block shifts everything below it. Shop
 * details such as COMPANY, ADDRESS1–4, CURRENCY, font sizes and isGSTREGISTERED come from members
 * of the form, and a member lookup through spSelectAllMember can add a customer block.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Quatetro
{
    public partial class frmSalesOrder : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Handles one PrintPage event and draws the whole slip in that call. e.HasMorePages is
        /// left at its default, so the document ends after this page. All data is fetched from the
        /// database inside the handler, so every time the event fires the order is queried again.
        /// </summary>
        private void pdoc_PrintPageReceipt(object sender, PrintPageEventArgs e)
        {
            string LogoName = ""; string c = string.Empty; string regLabel = string.Empty;
            // The logo name is fixed, so the only image looked for is Logo.png in the logo folder.
            LogoName = "Logo";

            // The comparison is exact and case-sensitive. A value such as "Malaysia" or one with a
            // trailing space matches neither branch, and the page comes out blank.
            if (COUNTRY == "MALAYSIA")
            {
                c = "SST NO:";
                // s is the 47-dash rule used as a separator throughout the slip. t receives the
                // text printed after CASHIER.
                string s = "-----------------------------------------------", t = "", x = ""; decimal total = 0.00M; decimal totalsst = 0.00M; decimal gtotal = 0.00M;
                decimal totaladj = 0.00M; decimal totalpay = 0.00M; decimal totalch = 0.00M;
                
                // spSalesOrder is called with the order number as @RecNo. Fill puts every result
                // set it returns into one DataSet, in order, as Tables[0], Tables[1], Tables[2]
                // and so on, and the code below depends on that order.
                SqlDataAdapter da = new SqlDataAdapter("spSalesOrder", dr.connection); da.SelectCommand.CommandType = CommandType.StoredProcedure;

                da.SelectCommand.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = _INVOICENO;
                DataSet ds = new DataSet();
                da.Fill(ds, "spSalesOrder");

                // Column 19 of the header row supplies the cashier text. If the first table has no
                // rows, Rows[0] throws and nothing is drawn.
                t = ds.Tables[0].Rows[0][19].ToString().Trim();

                // The totals come from the single row of the third table. Math.Round uses its
                // default banker's rounding, so 2.345 becomes 2.34 and 2.355 becomes 2.36. A
                // DBNull cell makes Convert.ToDecimal throw.
                totaladj = Math.Round(Convert.ToDecimal(ds.Tables[2].Rows[0][3]), 2);
                // This custom format groups thousands and keeps two decimals, so 1234.5 becomes
                // "1,234.50" and 0.5 becomes "0.50".
                x = CURRENCY + string.Format("{0:##,#0.00}", totaladj);
                totalsst = Math.Round(Convert.ToDecimal(ds.Tables[2].Rows[0][1]), 2);
                string stotalsst = string.Format("{0:##,#0.00}", totalsst);

                total = Math.Round(Convert.ToDecimal(ds.Tables[2].Rows[0][0]), 2);
                string stotal = CURRENCY + string.Format("{0:##,#0.00}", total);

                // In this layout the rounding adjustment is read from column 8 of the header row.
                // The three-section format prints positive values plainly, negative values with a
                // leading "- " (−0.02 gives "- 0.02") and zero as "0.00".
                totalch = Math.Round(Convert.ToDecimal(ds.Tables[0].Rows[0][8]), 2);
                string schange = string.Format("{0:#,##0.00;- #,##0.00;0.00}", totalch);
                
                // The grand total is the amount before rounding plus the adjustment. For example,
                // 10.48 + 0.02 = 10.50 and 10.53 + (−0.03) = 10.50.
                gtotal = totaladj + totalch;
                string sgtotal = CURRENCY + string.Format("{0:#,##0.00;- #,##0.00;0.00}", gtotal);

                string nsgtotal = "";
                // nsgtotal is the text on the GRAND TOTAL line. Its format has a single section,
                // so a negative value gets a plain "-" sign and no space.
                nsgtotal = string.Format("{0:#,##0.00}", (totaladj + totalch));

                #region const
                // x1 and y are the left and top origins. Every item is placed at y + intRunningY,
                // and intRunningY is moved after each line, so it acts as the running vertical
                // cursor.
                int x1 = 1;
                int y = 1;
                int intRunningY = 1;

                Font FontRegular = new Font("Courier New", 10);
                // hSize and aSize, members of the form, set the point sizes of the company-name
                // and address fonts. All other fonts have fixed sizes.
                float Fsth = hSize;
                float Fstb = aSize;

                Font FontSST11Bold = new Font("Courier New", Fsth, FontStyle.Bold);
                Font FontSST5Bold = new Font("Courier New", 5, FontStyle.Bold);
                Font FontSST7 = new Font("Courier New", 7);
                Font FontSST11BoldA = new Font("Courier New", Fstb, FontStyle.Bold);
                Font FontSST9 = new Font("Courier New", 9, FontStyle.Regular);
                Font FontSST9A = new Font("Courier New", 9, FontStyle.Regular);
                Font FontNormal = new Font("Cambria", 9, FontStyle.Regular);
                Font FontTotal = new Font("Cambria", 11, FontStyle.Bold);

                // From here on both names refer to the Cambria 9 font. Every body line drawn with
                // FontSST9 or FontSST9A therefore prints in Cambria, not Courier New.
                FontSST9 = FontSST9A = FontNormal;

                float fh = FontRegular.GetHeight();

                Graphics g = e.Graphics;
                SolidBrush grayBrush = new SolidBrush(Color.Silver);
                SolidBrush blackBrush = new SolidBrush(Color.Black);

                StringFormat drawFormatCenter = new StringFormat();
                drawFormatCenter.Alignment = StringAlignment.Center;
                drawFormatCenter.LineAlignment = StringAlignment.Center;

                string logoFile = LogoDir + LogoName + ".png";
                // The logo is drawn only when the file exists. Without it, the header text starts
                // at the left margin instead of beside the image.
                if (File.Exists(logoFile))
                {
                    Image img = Image.FromFile(LogoPath + LogoName + ".png");
                    float gap2 = this.gap2;
                    float gap3 = this.gap3;
                    // The company name starts 60 units right so it sits next to the 60-wide logo.
                    // The address lines use an offset of 65.
                    g.DrawString(COMPANY, FontSST11Bold, blackBrush, x1 + 60, y + intRunningY);
                    // The image is scaled to a fixed 60 by 50 box at the top-left corner, whatever
                    // its pixel size.
                    g.DrawImage(img, x1, y, 60, 50);
                    intRunningY += 20;
                    g.DrawString(ADDRESS1 + ADDRESS2, FontSST11BoldA, blackBrush, x1 + 65, y + intRunningY);
                    intRunningY += 13;
                    g.DrawString(ADDRESS3 + ADDRESS4, FontSST11BoldA, blackBrush, x1 + 65, y + intRunningY);
                    // This header block is 46 units tall (20 + 13 + 13). The text-only branch uses
                    // 50 (20 + 15 + 15), so everything below sits 4 units higher when a logo is
                    // printed.
                    intRunningY += 13;
                }
                else
                {
                    g.DrawString(COMPANY, FontSST11Bold, blackBrush, x1, y + intRunningY);
                    intRunningY += 20;
                    g.DrawString(ADDRESS1 + ADDRESS2, FontSST11BoldA, blackBrush, x1, y + intRunningY);
                    intRunningY += 15;
                    g.DrawString(ADDRESS3 + ADDRESS4, FontSST11BoldA, blackBrush, x1, y + intRunningY);
                    intRunningY += 15;
                }

                intRunningY += 12;

                // The title is centered in a 280-wide box. That width is the printable width that
                // all later columns add up to.
                RectangleF titleText = new RectangleF(x1 - 1, y + intRunningY, 280, 15);
                g.DrawString("ORDER", FontSST9, blackBrush, titleText, drawFormatCenter);

                intRunningY += 17;
                g.DrawString(s, FontSST7, blackBrush, x1 - 1, y + intRunningY);
                intRunningY += 15;
                // Order numbers of up to 11 characters share one line with the cashier, which
                // starts at x 147. Longer numbers would run into it, so the cashier moves to its
                // own line and the cursor moves 15 more. For example, an 11-character number keeps
                // one line and a 12-character one takes two.
                if (_INVOICENO.Length <= 11)
                {
                    g.DrawString("ORDER #", FontSST9A, blackBrush, x1, y + intRunningY);
                    g.DrawString(":" + _INVOICENO, FontSST9A, blackBrush, x1 + 50, y + intRunningY);
                    g.DrawString("CASHIER: " + t.ToUpper(), FontSST9A, blackBrush, x1 + 147, y + intRunningY);
                }
                else
                {
                    g.DrawString("ORDER #", FontSST9A, blackBrush, x1, y + intRunningY);
                    g.DrawString(":" + _INVOICENO, FontSST9A, blackBrush, x1 + 50, y + intRunningY);
                    intRunningY += 15;
                    g.DrawString("CASHIER", FontSST9A, blackBrush, x1, y + intRunningY);
                    g.DrawString(":" + t.ToUpper(), FontSST9A, blackBrush, x1 + 50, y + intRunningY);
                }
                intRunningY += 16;
                // The order date comes from header column 1, formatted as day, abbreviated month,
                // four-digit year and 24-hour time. ToUpper turns the month abbreviation into
                // capitals.
                g.DrawString(string.Format("{0:dd-MMM-yyyy HH:mm}", ds.Tables[0].Rows[0][1]).ToUpper(), FontSST9A, blackBrush, x1, y + intRunningY);

                // Header column 2 is the member id passed to the member lookup.
                string cs = ds.Tables[0].Rows[0][2].ToString();

                SqlDataAdapter da2 = new SqlDataAdapter("spSelectAllMember", dr.connection); da2.SelectCommand.CommandType = CommandType.StoredProcedure;

                da2.SelectCommand.Parameters.Add("@MemberID", SqlDbType.VarChar).Value = cs;
                DataSet ds2 = new DataSet();
                da2.Fill(ds2, "spSelectAllMember");
                // The customer block prints only when the lookup returns at least one row. Only
                // the first row is used, and with no rows the layout goes straight on to the fixed
                // 17-unit gap below.
                if (ds2.Tables[0].Rows.Count > 0)
                {
                    string mlist = ds2.Tables[0].Rows[0][3].ToString();
                    string mhp = ds2.Tables[0].Rows[0][4].ToString();
                    string memail = ds2.Tables[0].Rows[0][5].ToString();
                    string maddr = ds2.Tables[0].Rows[0][6].ToString();
                    string mpost = ds2.Tables[0].Rows[0][7].ToString();
                    string mcity = ds2.Tables[0].Rows[0][8].ToString();
                    string mstate = ds2.Tables[0].Rows[0][9].ToString();
                    string mcountry = ds2.Tables[0].Rows[0][11].ToString();
                    string mbod = ds2.Tables[0].Rows[0][12].ToString();
                    string msex = ds2.Tables[0].Rows[0][13].ToString();
                    intRunningY += 18;
                    g.DrawString("CUSTOMER DETAILS:", FontSST9A, blackBrush, x1, y + intRunningY);
                    intRunningY += 16;
                    // The customer name printed here comes from header column 3 of the order, not
                    // from the member table.
                    g.DrawString(ds.Tables[0].Rows[0][3].ToString().ToUpper(), FontSST9A, blackBrush, x1, y + intRunningY);
                    intRunningY += 16;
                    // This line prints mstate, which is member column 9, after the "H/P:" label.
                    g.DrawString("H/P:" + mstate, FontSST9A, blackBrush, x1, y + intRunningY);
                }
                intRunningY += 17;

                Point p1 = new Point(x1, y + intRunningY);
                Point p2 = new Point(x1 + 280, y + intRunningY);
                g.DrawString(s, FontSST7, blackBrush, x1 - 1, y + intRunningY);
                intRunningY += 10;

                // Three formats are built, all vertically centered in their box: centered for
                // headings and quantities, near (left) for product codes, and far (right) for
                // amounts so their decimal points line up.
                StringFormat drawFormatCenterText = new StringFormat();
                drawFormatCenterText.Alignment = StringAlignment.Center;
                drawFormatCenterText.LineAlignment = StringAlignment.Center;

                StringFormat drawFormatCenterText2 = new StringFormat();
                drawFormatCenterText2.Alignment = StringAlignment.Near;
                drawFormatCenterText2.LineAlignment = StringAlignment.Center;

                StringFormat drawFormatCenterText3 = new StringFormat();
                drawFormatCenterText3.Alignment = StringAlignment.Far;
                drawFormatCenterText3.LineAlignment = StringAlignment.Center;

                RectangleF headingText1 = new RectangleF(x1 - 1, y + intRunningY, 170, 18);
                RectangleF headingText2 = new RectangleF(x1 + 170, y + intRunningY, 30, 18);
                RectangleF headingText3 = new RectangleF(x1 + 200, y + intRunningY, 75, 18);
                RectangleF headingText4 = new RectangleF(x1 + 275, y + intRunningY, 5, 18);

                // These are the widths the headings are drawn with: 190 for description, 35 for
                // quantity and 55 for amount, adding up to the 280-unit slip width.
                headingText1 = new RectangleF(x1 - 1, y + intRunningY, 190, 18);
                headingText2 = new RectangleF(x1 + 190, y + intRunningY, 35, 18);
                headingText3 = new RectangleF(x1 + 225, y + intRunningY, 55, 18);

                g.DrawString("DESCRIPTION", FontSST9A, blackBrush, headingText1, drawFormatCenterText);
                g.DrawString("QTY", FontSST9A, blackBrush, headingText2, drawFormatCenterText);
                // The amount column heading shows the CURRENCY text itself instead of a word.
                g.DrawString(CURRENCY, FontSST9A, blackBrush, headingText3, drawFormatCenterText);

                // Each row of the second result table becomes one line. The cursor moves 20 before
                // each row, so the first item sits 20 below the headings, and an order with no
                // items goes straight to the totals.
                for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                {
                    intRunningY += 20;

                    string prodname = ds.Tables[1].Rows[i][0].ToString();
                    string prodcode = ds.Tables[1].Rows[i][2].ToString();
                    string qty = ds.Tables[1].Rows[i][7].ToString();

                    // The quantity text is reformatted only when it contains a '.'. "2.000" has
                    // fraction digits "000", which parse to 0, so it prints as "2". "2.500" has
                    // 500 > 0, so it prints as "2.50". Text without a '.' prints unchanged.
                    if (qty.Contains("."))
                    {
                        string[] bits = qty.Split('.');
                        if (Convert.ToInt32(bits[1]) > 0) qty = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][7]);
                        else qty = string.Format("{0:#,##0}", ds.Tables[1].Rows[i][7]);
                    }
                    string price = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][9]);
                    string subtot = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][12]);
                    string disc = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][13]);
                    // When registered, the amount column shows item column 20 (line amount
                    // without tax) instead of item column 13.
                    if (isGSTREGISTERED) disc = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][20]);
                    string mod = ds.Tables[1].Rows[i][15].ToString();
                    string pack = ds.Tables[1].Rows[i][5].ToString();

                    string pqty = "1 " + pack.ToUpper() + "@" + CURRENCY + "." + price;

                    RectangleF prodText = new RectangleF(x1 - 1, y + intRunningY, 170, 25);
                    RectangleF qtyText = new RectangleF(x1 + 170, y + intRunningY, 30, 25);
                    RectangleF subText = new RectangleF(x1 + 200, y + intRunningY, 60, 25);
                    RectangleF disText = new RectangleF(x1 + 260, y + intRunningY, 20, 25);

                    // Item rows are drawn in boxes 185, 35 and 60 wide (280 in total) and 24 high,
                    // so a long product code can wrap inside the box.
                    prodText = new RectangleF(x1 - 1, y + intRunningY, 185, 24);
                    qtyText = new RectangleF(x1 + 185, y + intRunningY, 35, 24);
                    subText = new RectangleF(x1 + 220, y + intRunningY, 60, 24);

                    // The item line shows the product code in capitals, left-aligned. Product
                    // names are not printed.
                    g.DrawString(prodcode.ToUpper(), FontSST9A, blackBrush, prodText, drawFormatCenterText2);
                    g.DrawString(qty, FontSST9A, blackBrush, qtyText, drawFormatCenterText);
                    g.DrawString(disc, FontSST9A, blackBrush, subText, drawFormatCenterText3);

                    // A code longer than 24 characters adds 10 units of extra space, so the next
                    // row starts 30 below instead of 20 and does not overlap wrapped text.
                    if (prodcode.Length > 24)
                        intRunningY += 10;
                }

                // There is a 32-unit gap between the last item and the totals.
                intRunningY += 32;
                string tid = "TOTAL";
                int tidd = 0;
                // When registered, two lines (total without tax and the tax amount) are printed
                // above the main total, and the main label becomes "Total (Inc.SST)". Otherwise
                // only "TOTAL" is printed.
                if (isGSTREGISTERED)
                {
                    tidd = 0;
                    tid = "Total (Inc.SST)";

                    // All total lines share one grid: the label at x 61, the colon at x 166, and
                    // the amount right-aligned in a 110-wide box that ends at the slip's right
                    // edge.
                    RectangleF tTextSG = new RectangleF(x1 + 170, y + intRunningY, 110, 15);
                    g.DrawString("TOTAL (Exc.SST)", FontSST9A, blackBrush, x1 + 60, y + intRunningY);
                    g.DrawString(":", FontSST9A, blackBrush, x1 + 165, y + intRunningY);
                    g.DrawString(CURRENCY + " " + string.Format("{0:#,##0.00}", total), FontSST9A, blackBrush, tTextSG, drawFormatCenterText3);

                    intRunningY += 20;
                    RectangleF tTextSGS = new RectangleF(x1 + 170, y + intRunningY, 110, 15);
                    // The "6%" in the label is fixed text. The amount shown is totalsst, read from
                    // column 1 of the totals row, not worked out here.
                    g.DrawString("SST @6%", FontSST9A, blackBrush, x1 + 60, y + intRunningY);
                    g.DrawString(":", FontSST9A, blackBrush, x1 + 165, y + intRunningY);
                    g.DrawString(CURRENCY + " " + string.Format("{0:#,##0.00}", totalsst), FontSST9A, blackBrush, tTextSGS, drawFormatCenterText3);

                    intRunningY += 20;
                }

                RectangleF tText = new RectangleF(x1 + 170, y + intRunningY, 110, 15);
                // tidd is subtracted from the label position. It is 0 on both paths, so the label
                // always starts at x1 + 60.
                g.DrawString(tid, FontSST9A, blackBrush, x1 + 60 - tidd, y + intRunningY);
                g.DrawString(":", FontSST9A, blackBrush, x1 + 165, y + intRunningY);
                // This line prints totaladj, column 3 of the totals row, which is the amount
                // before the rounding adjustment.
                g.DrawString(CURRENCY + " " + string.Format("{0:#,##0.00}", totaladj), FontSST9A, blackBrush, tText, drawFormatCenterText3);

                intRunningY += 20;
                RectangleF cText = new RectangleF(x1 + 170, y + intRunningY, 110, 15);
                g.DrawString("ROUNDING ADJ", FontSST9A, blackBrush, x1 + 60, y + intRunningY);
                g.DrawString(":", FontSST9A, blackBrush, x1 + 165, y + intRunningY);
                // The rounding adjustment prints without the currency prefix, using the
                // three-section format shown above.
                g.DrawString(string.Format("{0:#,##0.00;- #,##0.00;0.00}", totalch), FontSST9A, blackBrush, cText, drawFormatCenterText3);

                intRunningY += 20;
                RectangleF gText = new RectangleF(x1 + 170, y + intRunningY, 110, 20);
                // The grand total uses bold Cambria 11, and its colon sits at x 163 instead of
                // 165.
                g.DrawString("GRAND TOTAL", FontTotal, blackBrush, x1 + 60, y + intRunningY);
                g.DrawString(":", FontTotal, blackBrush, x1 + 163, y + intRunningY);
                g.DrawString(CURRENCY + " " + nsgtotal, FontTotal, blackBrush, gText, drawFormatCenterText3);
                
                intRunningY += 22;
                // A closing rule ends the Malaysia layout. This layout prints no payment or footer
                // lines.
                g.DrawString(s, FontSST7, blackBrush, x1 - 1, y + intRunningY);
                #endregion
            }
            else if (COUNTRY == "INDIA")
            {
                // c and regLabel are the prefixes for the GSTIN and registration number lines in
                // this layout's header.
                c = "GSTIN:"; regLabel = "REG.NO:"; string s = "-----------------------------------------------", t = "", x = ""; 
                decimal total = 0.00M; decimal totalsst = 0.00M; decimal gtotal = 0.00M; 
                decimal totaladj = 0.00M; decimal totalpay = 0.00M; decimal totalch = 0.00M; decimal totalcg = 0.00M;
                string nsgtotal = "";

                SqlDataAdapter da = new SqlDataAdapter("spSalesOrder", dr.connection); da.SelectCommand.CommandType = CommandType.StoredProcedure;

                da.SelectCommand.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = _INVOICENO;
                DataSet ds = new DataSet();
                da.Fill(ds, "spSalesOrder");
                x = ds.Tables[0].Rows[0][7].ToString().Trim();
                // In this layout the cashier text comes from header column 17, not column 19.
                t = ds.Tables[0].Rows[0][17].ToString().Trim();

                totaladj = Math.Round(Convert.ToDecimal(ds.Tables[2].Rows[0][3]), 2);
                x = CURRENCY + string.Format("{0:##,#0.00}", totaladj);
                totalsst = Math.Round(Convert.ToDecimal(ds.Tables[2].Rows[0][1]), 2);
                string stotalsst = string.Format("{0:##,#0.00}", totalsst);
                totalcg = Math.Round(Convert.ToDecimal(ds.Tables[2].Rows[0][2]), 2);
                string stotalcg = string.Format("{0:##,#0.00}", totalcg);

                total = Math.Round(Convert.ToDecimal(ds.Tables[2].Rows[0][0]), 2);
                string stotal = CURRENCY + string.Format("{0:##,#0.00}", total);

                // Here header column 8 is the amount paid and column 9 is the rounding adjustment.
                // The Malaysia layout reads its adjustment from column 8.
                totalpay = Math.Round(Convert.ToDecimal(ds.Tables[0].Rows[0][8]), 2);
                string spay = CURRENCY + string.Format("{0:##,#0.00}", totalpay);
                totalch = Math.Round(Convert.ToDecimal(ds.Tables[0].Rows[0][9]), 2);
                string schange = string.Format("{0:#,##0.00;- #,##0.00;0.00}", totalch);
                gtotal = totaladj + totalch;
                string sgtotal = CURRENCY + string.Format("{0:#,##0.00;- #,##0.00;0.00}", gtotal);

                decimal fch = Math.Round(Convert.ToDecimal(totalpay - totaladj - totalch), 2);
                string sfch = CURRENCY + string.Format("{0:#,##0.00;- #,##0.00;0.00}", fch);

                nsgtotal = "";
                // The TOTAL line prints gtotal, the amount plus the round-off, with the
                // single-section format.
                nsgtotal = string.Format("{0:#,##0.00}", gtotal);


                decimal change = 0.00M;

                #region Print
                int x1 = 1;
                int y = 1;
                int intRunningY = 1;

                Font FontRegular = new Font("Courier New", 10);
                float Fsth = hSize;
                float Fstb = aSize;

                Font FontSST11Bold = new Font("Courier New", Fsth, FontStyle.Bold);
                Font FontSST5Bold = new Font("Courier New", 5, FontStyle.Bold);
                Font FontSST7 = new Font("Courier New", 7);
                Font FontSST11BoldA = new Font("Courier New", Fstb, FontStyle.Bold);
                Font FontSST9 = new Font("Courier New", 9, FontStyle.Regular);
                Font FontSST9A = new Font("Courier New", 9, FontStyle.Regular);
                Font FontNormal = new Font("Cambria", 9, FontStyle.Regular);
                Font FontTotal = new Font("Cambria", 11, FontStyle.Bold);

                FontSST9 = FontSST9A = FontNormal;

                float fh = FontRegular.GetHeight();

                Graphics g = e.Graphics;
                SolidBrush grayBrush = new SolidBrush(Color.Silver);
                SolidBrush blackBrush = new SolidBrush(Color.Black);

                StringFormat drawFormatCenter = new StringFormat();
                drawFormatCenter.Alignment = StringAlignment.Center;
                drawFormatCenter.LineAlignment = StringAlignment.Center;

                string logoFile = LogoDir + LogoName + ".png";
                if (File.Exists(logoFile))
                {
                    Image img = Image.FromFile(LogoPath + LogoName + ".png");
                    float gap2 = this.gap2;
                    float gap3 = this.gap3;
                    g.DrawString(COMPANY, FontSST11Bold, blackBrush, x1 + 60, y + intRunningY);
                    g.DrawImage(img, x1, y, 60, 50);
                    intRunningY += 20;
                    g.DrawString(ADDRESS1 + ADDRESS2, FontSST11BoldA, blackBrush, x1 + 65, y + intRunningY);
                    intRunningY += 13;
                    g.DrawString(ADDRESS3 + ADDRESS4, FontSST11BoldA, blackBrush, x1 + 65, y + intRunningY);
                    intRunningY += 13;
                    // The phone line has three cases. If FAX is longer than 7 characters, it
                    // prints with PH1. Otherwise, if PH2 is longer than 7, both phones print.
                    // Otherwise only PH1 prints. Shorter FAX or PH2 values are ignored.
                    if (FAX != "" && FAX.Length > 7) g.DrawString("TEL:" + PH1 + " FAX:" + FAX, FontSST11BoldA, blackBrush, x1 + 65, y + intRunningY);
                    else if (PH2 != "" && PH2.Length > 7) g.DrawString("TEL:" + PH1 + ",  " + PH2, FontSST11BoldA, blackBrush, x1 + 65, y + intRunningY);
                    else g.DrawString("TEL:" + PH1, FontSST11BoldA, blackBrush, x1 + 65, y + intRunningY);
                    intRunningY += 13;
                    // The email line prints only when EMAIL is longer than 10 characters. Only
                    // then does the cursor move for it.
                    if (EMAIL != "" && EMAIL.Length > 10)
                    {
                        g.DrawString("EMAIL:" + EMAIL, FontSST11BoldA, blackBrush, x1 + 65, y + intRunningY);
                        intRunningY += 15;
                    }
                    // The registration number always prints. The GSTIN line is added only for
                    // registered shops.
                    g.DrawString(regLabel + REGDNO, FontSST11BoldA, blackBrush, x1 + 65, y + intRunningY);
                    intRunningY += 13;
                    if (isGSTREGISTERED)
                    {
                        g.DrawString(c + GSTNO, FontSST11BoldA, blackBrush, x1 + 65, y + intRunningY);
                        intRunningY += 13;
                    }
                }
                else
                {
                    g.DrawString(COMPANY, FontSST11Bold, blackBrush, x1, y + intRunningY);
                    intRunningY += 20;
                    g.DrawString(ADDRESS1 + ADDRESS2, FontSST11BoldA, blackBrush, x1, y + intRunningY);
                    intRunningY += 15;
                    g.DrawString(ADDRESS3 + ADDRESS4, FontSST11BoldA, blackBrush, x1, y + intRunningY);
                    intRunningY += 15;
                    // The text-only branch uses the same phone and email rules, starting at the
                    // left margin with 15-unit steps.
                    if (FAX != "" && FAX.Length > 7) g.DrawString("TEL:" + PH1 + " FAX:" + FAX, FontSST11BoldA, blackBrush, x1, y + intRunningY);
                    else if (PH2 != "" && PH2.Length > 7) g.DrawString("TEL:" + PH1 + ",  " + PH2, FontSST11BoldA, blackBrush, x1, y + intRunningY);
                    else g.DrawString("TEL:" + PH1, FontSST11BoldA, blackBrush, x1, y + intRunningY);
                    intRunningY += 15;
                    if (EMAIL != "" && EMAIL.Length > 10)
                    {
                        g.DrawString("EMAIL:" + EMAIL, FontSST11BoldA, blackBrush, x1, y + intRunningY);
                        intRunningY += 15;
                    }
                    g.DrawString(regLabel + REGDNO, FontSST11BoldA, blackBrush, x1, y + intRunningY);
                    intRunningY += 13;
                    if (isGSTREGISTERED)
                    {
                        g.DrawString(c + GSTNO, FontSST11BoldA, blackBrush, x1, y + intRunningY);
                        intRunningY += 15;
                    }
                }

                intRunningY += 12;

                RectangleF titleText = new RectangleF(x1 - 1, y + intRunningY, 280, 15);
                g.DrawString("ORDER", FontSST9, blackBrush, titleText, drawFormatCenter);

                intRunningY += 17;
                g.DrawString(s, FontSST7, blackBrush, x1 - 1, y + intRunningY);
                intRunningY += 15;

                // In this layout the order number and cashier always share one line, whatever the
                // number's length.
                g.DrawString("ORDER #", FontSST9A, blackBrush, x1, y + intRunningY);
                g.DrawString(":" + _INVOICENO, FontSST9A, blackBrush, x1 + 50, y + intRunningY);
                g.DrawString("CASHIER: " + t.ToUpper(), FontSST9A, blackBrush, x1 + 147, y + intRunningY);
                intRunningY += 16;
                g.DrawString(string.Format("{0:dd-MMM-yyyy HH:mm}", ds.Tables[0].Rows[0][1]).ToUpper(), FontSST9A, blackBrush, x1, y + intRunningY);

                // The customer block is considered only when header column 3 is not empty.
                // custneed picks the style: "1" prints just the name, "2" runs the member lookup,
                // and any other value adds no lines.
                if (ds.Tables[0].Rows[0][3].ToString() != string.Empty)
                {
                    string custneed = "0";
                    if (custneed == "1")
                    {
                        intRunningY += 16;
                        g.DrawString("CUSTOMER:" + ds.Tables[0].Rows[0][3].ToString().ToUpper(), FontSST9A, blackBrush, x1, y + intRunningY);
                    }
                    else if (custneed == "2")
                    {
                        string cs = ds.Tables[0].Rows[0][2].ToString();
                        // A member id of "-" skips the lookup entirely.
                        if (cs != "-")
                        {
                            SqlDataAdapter da2 = new SqlDataAdapter("spSelectAllMember", dr.connection); da2.SelectCommand.CommandType = CommandType.StoredProcedure;

                            da2.SelectCommand.Parameters.Add("@MemberID", SqlDbType.VarChar).Value = cs;
                            DataSet ds2 = new DataSet();
                            da2.Fill(ds2, "spSelectAllMember");
                            if (ds2.Tables[0].Rows.Count > 0)
                            {
                                string mlist = ds2.Tables[0].Rows[0][3].ToString();
                                string mhp = ds2.Tables[0].Rows[0][4].ToString();
                                string memail = ds2.Tables[0].Rows[0][5].ToString();
                                string maddr = ds2.Tables[0].Rows[0][6].ToString();
                                string mpost = ds2.Tables[0].Rows[0][7].ToString();
                                string mcity = ds2.Tables[0].Rows[0][8].ToString();
                                string mstate = ds2.Tables[0].Rows[0][9].ToString();
                                string mcountry = ds2.Tables[0].Rows[0][11].ToString();
                                string mbod = ds2.Tables[0].Rows[0][12].ToString();
                                string msex = ds2.Tables[0].Rows[0][13].ToString();
                                intRunningY += 16;
                                g.DrawString("CUSTOMER DETAILS:", FontSST9A, blackBrush, x1, y + intRunningY);
                                intRunningY += 16;
                                g.DrawString(ds.Tables[0].Rows[0][3].ToString().ToUpper(), FontSST9A, blackBrush, x1, y + intRunningY);
                                intRunningY += 16;
                                // The line prints member columns 11 and 12 separated by a space. A
                                // line with member column 13 follows only when that value is not
                                // empty, and the cursor moves only in that case.
                                g.DrawString(mcountry + " " + mbod, FontSST9A, blackBrush, x1, y + intRunningY);
                                if (msex != string.Empty)
                                {
                                    intRunningY += 16;
                                    g.DrawString(msex, FontSST9A, blackBrush, x1, y + intRunningY);
                                }
                                intRunningY += 16;
                                // The closing line of the customer block prints member column 9
                                // after "PH:".
                                g.DrawString("PH:" + mstate, FontSST9A, blackBrush, x1, y + intRunningY);
                            }
                        }
                    }
                }
                intRunningY += 17;

                Point p1 = new Point(x1, y + intRunningY);
                Point p2 = new Point(x1 + 280, y + intRunningY);
                g.DrawString(s, FontSST7, blackBrush, x1 - 1, y + intRunningY);
                intRunningY += 10;

                StringFormat drawFormatCenterText = new StringFormat();
                drawFormatCenterText.Alignment = StringAlignment.Center;
                drawFormatCenterText.LineAlignment = StringAlignment.Center;

                StringFormat drawFormatCenterText2 = new StringFormat();
                drawFormatCenterText2.Alignment = StringAlignment.Near;
                drawFormatCenterText2.LineAlignment = StringAlignment.Center;

                StringFormat drawFormatCenterText3 = new StringFormat();
                drawFormatCenterText3.Alignment = StringAlignment.Far;
                drawFormatCenterText3.LineAlignment = StringAlignment.Center;

                RectangleF headingText1 = new RectangleF(x1 - 1, y + intRunningY, 170, 18);
                RectangleF headingText2 = new RectangleF(x1 + 170, y + intRunningY, 30, 18);
                RectangleF headingText3 = new RectangleF(x1 + 200, y + intRunningY, 75, 18);
                RectangleF headingText4 = new RectangleF(x1 + 275, y + intRunningY, 5, 18);

                // The headings are drawn in boxes 200, 30 and 50 wide, which add up to the
                // 280-unit width.
                headingText1 = new RectangleF(x1 - 1, y + intRunningY, 200, 18);
                headingText2 = new RectangleF(x1 + 200, y + intRunningY, 30, 18);
                headingText3 = new RectangleF(x1 + 230, y + intRunningY, 50, 18);

                g.DrawString("DESCRIPTION", FontSST9A, blackBrush, headingText1, drawFormatCenterText);
                g.DrawString("QTY", FontSST9A, blackBrush, headingText2, drawFormatCenterText);
                g.DrawString("AMT", FontSST9A, blackBrush, headingText3, drawFormatCenterText);

                // The item loop follows the same cursor, quantity and long-code rules as the
                // Malaysia layout. The amount column always prints item column 13.
                for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                {
                    intRunningY += 20;

                    string prodname = ds.Tables[1].Rows[i][0].ToString();
                    string prodcode = ds.Tables[1].Rows[i][2].ToString();
                    string gst = string.Format("{0:#,##0.##}", ds.Tables[1].Rows[i][6]);
                    string qty = ds.Tables[1].Rows[i][7].ToString();

                    if (qty.Contains("."))
                    {
                        string[] bits = qty.Split('.');
                        if (Convert.ToInt32(bits[1]) > 0) qty = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][7]);
                        else qty = string.Format("{0:#,##0}", ds.Tables[1].Rows[i][7]);
                    }
                    string price = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][9]);
                    string subtot = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][12]);
                    string disc = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][13]);

                    RectangleF prodText = new RectangleF(x1 - 1, y + intRunningY, 170, 25);
                    RectangleF qtyText = new RectangleF(x1 + 170, y + intRunningY, 30, 25);
                    RectangleF subText = new RectangleF(x1 + 200, y + intRunningY, 60, 25);
                    RectangleF disText = new RectangleF(x1 + 260, y + intRunningY, 20, 25);

                    // Item boxes are 195, 30 and 55 wide and 24 high.
                    prodText = new RectangleF(x1 - 1, y + intRunningY, 195, 24);
                    qtyText = new RectangleF(x1 + 195, y + intRunningY, 30, 24);
                    subText = new RectangleF(x1 + 225, y + intRunningY, 55, 24);

                    g.DrawString(prodcode.ToUpper(), FontSST9A, blackBrush, prodText, drawFormatCenterText2);
                    g.DrawString(qty, FontSST9A, blackBrush, qtyText, drawFormatCenterText);
                    g.DrawString(disc, FontSST9A, blackBrush, subText, drawFormatCenterText3);
                    if (prodcode.Length > 24)
                        intRunningY += 10;
                }

                intRunningY += 32;

                RectangleF tTextSG = new RectangleF(x1 + 170, y + intRunningY, 110, 15);
                // The AMOUNT line prints totaladj, the value before the round-off shown on the
                // next line.
                g.DrawString("AMOUNT", FontSST9A, blackBrush, x1 + 60, y + intRunningY);
                g.DrawString(":", FontSST9A, blackBrush, x1 + 165, y + intRunningY);
                g.DrawString(CURRENCY + " " + string.Format("{0:#,##0.00}", totaladj), FontSST9A, blackBrush, tTextSG, drawFormatCenterText3);

                intRunningY += 20;
                RectangleF tTextSGS = new RectangleF(x1 + 170, y + intRunningY, 110, 15);
                g.DrawString("ROUND OFF", FontSST9A, blackBrush, x1 + 60, y + intRunningY);
                g.DrawString(":", FontSST9A, blackBrush, x1 + 165, y + intRunningY);
                g.DrawString(string.Format("{0:#,##0.00;- #,##0.00;0.00}", totalch), FontSST9A, blackBrush, tTextSGS, drawFormatCenterText3);

                intRunningY += 20;
                RectangleF gText = new RectangleF(x1 + 170, y + intRunningY, 110, 20);
                g.DrawString("TOTAL", FontTotal, blackBrush, x1 + 60, y + intRunningY);
                g.DrawString(":", FontTotal, blackBrush, x1 + 163, y + intRunningY);
                g.DrawString(CURRENCY + " " + nsgtotal, FontTotal, blackBrush, gText, drawFormatCenterText3);


                intRunningY += 22;
                RectangleF pText = new RectangleF(x1 + 170, y + intRunningY, 110, 13);
                g.DrawString("PAID", FontSST9A, blackBrush, x1 + 60, y + intRunningY);
                g.DrawString(":", FontSST9A, blackBrush, x1 + 165, y + intRunningY);
                // PAID prints header column 8, formatted to two decimals.
                g.DrawString(CURRENCY + " " + string.Format("{0:#,##0.00}", totalpay), FontSST9A, blackBrush, pText, drawFormatCenterText3);

                intRunningY += 20;
                RectangleF rText = new RectangleF(x1 + 170, y + intRunningY, 110, 13);
                g.DrawString("CHANGE", FontSST9A, blackBrush, x1 + 60, y + intRunningY);
                g.DrawString(":", FontSST9A, blackBrush, x1 + 165, y + intRunningY);
                // Change is the amount paid minus the amount and the round-off, which equals paid
                // minus TOTAL. For example, paid 20.00 with amount 10.48 and round-off 0.02 gives
                // 9.50. An underpayment of 0.50 prints "-0.50".
                change = totalpay - totaladj - totalch;
                g.DrawString(CURRENCY + " " + string.Format("{0:#,##0.00}", Math.Round(Convert.ToDecimal(change), 2)), FontSST9A, blackBrush, rText, drawFormatCenterText3);

                // The tax breakdown table is added only for registered shops. Unregistered slips
                // go straight to the footer.
                if (isGSTREGISTERED)
                {
                    intRunningY += 20;
                    g.DrawString(s, FontSST7, blackBrush, x1 - 1, y + intRunningY);
                    intRunningY += 10;

                    // The tax table uses five 55-wide columns from x 0 to x 275.
                    RectangleF hText4 = new RectangleF(x1 - 1, y + intRunningY, 55, 18);
                    RectangleF hText5 = new RectangleF(x1 + 55, y + intRunningY, 55, 18);
                    RectangleF hText6 = new RectangleF(x1 + 110, y + intRunningY, 55, 18);
                    RectangleF hText7 = new RectangleF(x1 + 165, y + intRunningY, 55, 18);
                    RectangleF hText8 = new RectangleF(x1 + 220, y + intRunningY, 55, 18);
                    g.DrawString("GST %", FontSST9A, blackBrush, hText4, drawFormatCenterText);
                    g.DrawString("PRICE", FontSST9A, blackBrush, hText5, drawFormatCenterText);
                    g.DrawString("CGST", FontSST9A, blackBrush, hText6, drawFormatCenterText);
                    g.DrawString("SGST", FontSST9A, blackBrush, hText7, drawFormatCenterText);
                    g.DrawString("TOTAL", FontSST9A, blackBrush, hText8, drawFormatCenterText);

                    intRunningY += 15;
                    g.DrawString(s, FontSST7, blackBrush, x1 - 1, y + intRunningY);
                    // Each row of the fourth result table becomes one line, 15 below the previous
                    // one. An empty table leaves only the headings and the rules.
                    for (int i = 0; i < ds.Tables[3].Rows.Count; i++)
                    {
                        intRunningY += 15;

                        // The rate from column 0 is printed twice around a dash. The "#,##0.##"
                        // format drops trailing zero decimals, so 9 gives "9%-9%" and 2.5 gives
                        // "2.5%-2.5%".
                        string desc = string.Format("{0:#,##0.##}", ds.Tables[3].Rows[i][0]) + "%-" + string.Format("{0:#,##0.##}", ds.Tables[3].Rows[i][0]) + "%";
                        string price = string.Format("{0:#,##0.00}", ds.Tables[3].Rows[i][1]);
                        string cgst = string.Format("{0:#,##0.00}", ds.Tables[3].Rows[i][2]);
                        string sgst = string.Format("{0:#,##0.00}", ds.Tables[3].Rows[i][3]);
                        string otot = string.Format("{0:#,##0.00}", ds.Tables[3].Rows[i][4]);

                        RectangleF gText1 = new RectangleF(x1 - 1, y + intRunningY, 55, 24);
                        RectangleF gText2 = new RectangleF(x1 + 55, y + intRunningY, 55, 24);
                        RectangleF gText3 = new RectangleF(x1 + 110, y + intRunningY, 55, 24);
                        RectangleF gText4 = new RectangleF(x1 + 165, y + intRunningY, 55, 24);
                        RectangleF gText5 = new RectangleF(x1 + 220, y + intRunningY, 55, 24);
                        g.DrawString(desc, FontSST9A, blackBrush, gText1, drawFormatCenterText);
                        // The rate is centered, while price, the two tax amounts and the row total
                        // are right-aligned in their columns.
                        g.DrawString(price, FontSST9A, blackBrush, gText2, drawFormatCenterText3);
                        g.DrawString(cgst, FontSST9A, blackBrush, gText3, drawFormatCenterText3);
                        g.DrawString(sgst, FontSST9A, blackBrush, gText4, drawFormatCenterText3);
                        g.DrawString(otot, FontSST9A, blackBrush, gText5, drawFormatCenterText3);
                    }
                }

                // A rule separates the footer from whatever block came last, whether the change
                // line or the tax table.
                intRunningY += 20;
                g.DrawString(s, FontSST7, blackBrush, x1 - 1, y + intRunningY);
                intRunningY += 10;

                // FOOTER1 and FOOTER2 are centered in a 276-wide box, 18 units apart. A long
                // footer wraps inside its box.
                RectangleF fText = new RectangleF(x1, y + intRunningY, 276 - 0, 15);
                g.DrawString(FOOTER1, FontSST9A, blackBrush, fText, drawFormatCenterText);
                intRunningY += 18;
                RectangleF f1Text = new RectangleF(x1, y + intRunningY, 276 - 0, 12);
                g.DrawString(FOOTER2, FontSST9A, blackBrush, f1Text, drawFormatCenterText);
                #endregion
            }
        }
    }
}
