/*
 * Prints a sales receipt for the invoice in InvoiceNumber. It runs the spSales stored procedure,
 * reads its result tables by position, and paints the receipt from top to bottom onto the print
 * Graphics. COUNTRY picks between a Malaysia layout and an India layout. Every row's position
 * comes from the running yPos counter, so each section sits lower when optional lines above it are
 * drawn, such as email, tax number, customer details or wrapped item names. HasMorePages is never
 * set, so the whole receipt has to fit on one page.
 */
using System;
using System.Drawing;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using System.IO;
using System.Data;
using System.Data.OleDb;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using System.Drawing.Imaging;
using System.Linq;
namespace Quatetro {
    public partial class frmSalespot : DevExpress.XtraEditors.XtraForm {

        /// <summary>
        /// Handles a PrintPage event. It does the database read and the drawing in one pass, so it
        /// queries spSales again each time a page is rendered. All text is positioned in the
        /// Graphics' page units. Under the default Display unit for printers that is 1/100 inch, so
        /// the 280-wide rows are about 2.8 inches across.
        /// </summary>
        private void pdoc_PrintPageReceipt(object sender, System.Drawing.Printing.PrintPageEventArgs e) {
            // r is the logo file's base name and s is the dashed rule drawn between sections. c
            // prefixes the tax number. In the India branch g first prefixes REGDNO and is then
            // reused for each item's quantity text.
            string r, s, c, g, p;
            c = g = string.Empty;
            // The match is exact and case-sensitive. A COUNTRY value other than the two handled
            // here leaves the page blank.
            if (COUNTRY == "MALAYSIA")
            {
                r = "Logo";
                s = "-----------------------------------------------";
                c = "SST NO:";
                //end of header

                //Get Sales Information
                decimal handipayamt, roundadjamt, totalincgst, gstamt, subtotal, paidamt, changeamt, slstot;
                decimal gstper, disctot;

                totalincgst = gstamt = subtotal = roundadjamt = paidamt = changeamt = slstot = 0;
                gstper = disctot = 0;
                string cashier, salesType, customerName, entryDateTime, taxCode, payType, strsalesid, items, qty, price, itemdisc, numpax, uom, subtotpergst, prod_sname, gst, mgr, aprvdby, terminal, prod_sKitchNote, editid, orderid, queuenum, waiter, bookid;

                cashier = salesType = customerName = entryDateTime = taxCode = payType = strsalesid = items = qty = price = itemdisc = numpax = uom = subtotpergst = prod_sname = gst = mgr = aprvdby = terminal = prod_sKitchNote = editid = orderid = queuenum = waiter = bookid = string.Empty;

                // Results are read by table index: table 0 holds the sale header row, table 1 the
                // item lines, table 2 one totals row, and table 3 (India only) the tax breakdown.
                // Fill opens the connection if it is closed and restores its state afterwards.
                SqlDataAdapter SqlDA = new SqlDataAdapter("spSales", dr.connection);
                SqlDA.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlDA.SelectCommand.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = InvoiceNumber;

                DataSet ds = new DataSet();
                // Row 0 of tables 0 and 2 is read below without a row-count check. An invoice
                // number that returns no rows throws IndexOutOfRangeException before anything is
                // drawn.
                SqlDA.Fill(ds, "spSales");

                // In the header row, column 7 is the payment mode and column 17 the cashier.
                // Column 1 is the sale timestamp, columns 2 and 3 the member id and customer name,
                // column 8 the paid amount and column 9 the value printed on the rounding line.
                payType = ds.Tables[0].Rows[0][7].ToString().Trim();  //payment mode
                cashier = ds.Tables[0].Rows[0][17].ToString().Trim(); // cashier
                // Math.Round defaults to banker's rounding. So 2.345 becomes 2.34 and 2.355
                // becomes 2.36, and every amount below starts from these two-decimal values.
                roundadjamt = Math.Round(Convert.ToDecimal(ds.Tables[2].Rows[0][3]), 2);
                taxCode = CURRENCY + string.Format("{0:##,#0.00}", roundadjamt);
                gstamt = Math.Round(Convert.ToDecimal(ds.Tables[2].Rows[0][1]), 2);
                gst = string.Format("{0:##,#0.00}", gstamt);
                totalincgst = Math.Round(Convert.ToDecimal(ds.Tables[2].Rows[0][0]), 2);
                customerName = CURRENCY + string.Format("{0:##,#0.00}", totalincgst);
                handipayamt = Math.Round(Convert.ToDecimal(ds.Tables[0].Rows[0][8]), 2);
                items = CURRENCY + string.Format("{0:##,#0.00}", handipayamt);
                // subtotal is the value that goes on the rounding line. It is added to roundadjamt
                // to give the grand total.
                subtotal = Math.Round(Convert.ToDecimal(ds.Tables[0].Rows[0][9]), 2);
                queuenum = String.Format("{0:#,##0.00;- #,##0.00;0.00}", subtotal);
                // For example, roundadjamt 47.97 and subtotal 0.03 give slstot 48.00.
                slstot = roundadjamt + subtotal;
                orderid = CURRENCY + String.Format("{0:#,##0.00;- #,##0.00;0.00}", slstot);
                // Change is paid minus both parts of the grand total. With 50.00 paid and the
                // values above, 50.00 - 47.97 - 0.03 = 2.00.
                changeamt = Math.Round(Convert.ToDecimal(handipayamt - roundadjamt - subtotal), 2);
                bookid = CURRENCY + String.Format("{0:#,##0.00;- #,##0.00;0.00}", changeamt);

                terminal = "";
                // terminal holds the grand-total text drawn in the bold total line, for example
                // "48.00". A negative sum prints with a leading "-".
                terminal = string.Format("{0:#,##0.00}", (roundadjamt + subtotal));
                //Font Setting
                Font underline = new Font("Courier New", 10.0f);

                // hSize and aSize are font sizes held by the form. They scale the company name and
                // the address and contact lines.
                Font headerfont = new Font("Courier New", hSize, FontStyle.Bold);
                Font microFont = new Font("Courier New", 5.0f, FontStyle.Bold);
                Font tinyFont = new Font("Courier New", 7.0f);
                Font smallFont = new Font("Courier New", aSize, FontStyle.Bold);
                Font normalFont = new Font("Courier New", 9.0f, FontStyle.Regular);
                Font normalFont2 = new Font("Courier New", 9.0f, FontStyle.Regular);
                Font normalFont3 = new Font("Cambria", 9.0f, FontStyle.Regular);
                Font totalFont = new Font("Cambria", 11.0f, FontStyle.Bold);
                // From here on normalFont, normalFont2 and normalFont3 all refer to the 9-point
                // Cambria font. This is why ReceiptTitle, drawn with normalFont, comes out in
                // Cambria.
                normalFont = normalFont2 = normalFont3;

                float linesPerPage = 0;
                // yPos is the vertical cursor. Every draw call adds topMargin to it, and each row
                // advances it by its own fixed step.
                int yPos = 1;
                int leftMargin = 1;
                int topMargin = 1;

                linesPerPage = underline.GetHeight(); ;

                Graphics g1 = e.Graphics;
                SolidBrush greyBrush = new SolidBrush(Color.Silver);
                SolidBrush br = new SolidBrush(System.Drawing.Color.Black);
                // strFormat centres text both ways inside its rectangle and is used only for
                // ReceiptTitle.
                StringFormat strFormat = new StringFormat();
                strFormat.Alignment = StringAlignment.Center;
                strFormat.LineAlignment = StringAlignment.Center;

                // Whether Logo.png exists under LogoDir decides the header layout. With a logo,
                // the text block moves right by about 65 units to clear the 60-wide image.
                string logopath = LogoDir + r + ".png";
                if (File.Exists(logopath))
                {
                    Image logoImage = Image.FromFile(LogoPath + r + ".png");

                    float logoGapX = gap2;
                    float logoGapY = gap3;

                    g1.DrawString(COMPANY, headerfont, br, leftMargin + 60, topMargin + yPos);
                    // The image is always stretched to 60 by 50 at the top-left corner, whatever
                    // its own size.
                    g1.DrawImage(logoImage, leftMargin, topMargin, 60, 50);
                    // The registration number sits below the company name. Its position is offset
                    // by gap2 and gap3, plus 47 so that it lands near the 50-high image's bottom
                    // edge.
                    g1.DrawString(REGDNO, microFont, br, leftMargin + logoGapX, topMargin + logoGapY + 47);
                    yPos += 25;
                    g1.DrawString(ADDRESS1 + ADDRESS2, smallFont, br, leftMargin + 65, topMargin + yPos);
                    yPos += 13;
                    g1.DrawString(ADDRESS3 + ADDRESS4, smallFont, br, leftMargin + 65, topMargin + yPos);
                    yPos += 13;

                    // FAX wins when it is longer than 7 characters. Otherwise PH2 is appended when
                    // it is longer than 7 characters. Otherwise only PH1 is shown. In each case
                    // the line advances yPos by 13.
                    if (FAX != "" && FAX.Length > 7)
                        g1.DrawString("TEL:" + PH1 + " FAX:" + FAX, smallFont, br, leftMargin + 65, topMargin + yPos);
                    else if (PH2 != "" && PH2.Length > 7)
                        g1.DrawString("TEL:" + PH1 + ",  " + PH2, smallFont, br, leftMargin + 65, topMargin + yPos);
                    else
                        g1.DrawString("TEL:" + PH1, smallFont, br, leftMargin + 65, topMargin + yPos);

                    yPos += 13;

                    // Email is printed only when it is longer than 10 characters. Only then does
                    // it take 15 units of height.
                    if (EMAIL != "" && EMAIL.Length > 10)
                    {
                        g1.DrawString("EMAIL:" + EMAIL, smallFont, br, leftMargin + 65, topMargin + yPos);
                        yPos += 15;
                    }
                    // The tax number line is c plus GSTNO, so it reads "SST NO:" followed by the
                    // number. It is drawn only for a registered business.
                    if (isGSTREGISTERED)
                    {
                        g1.DrawString(c + GSTNO, smallFont, br, leftMargin + 65, topMargin + yPos);
                        yPos += 13;
                    }
                }
                else
                {
                    // Without a logo everything is left-aligned at the margin, and the address
                    // lines step by 15 instead of 13.
                    g1.DrawString(COMPANY, headerfont, br, leftMargin, topMargin + yPos);
                    float regGap = gap1;
                    // REGDNO is drawn in the 5-point font, gap1 units to the right and 18 units
                    // below the company name's top.
                    g1.DrawString(REGDNO, microFont, br, leftMargin + regGap, (topMargin + yPos + 18));
                    yPos += 25;
                    g1.DrawString(ADDRESS1 + ADDRESS2, smallFont, br, leftMargin, topMargin + yPos);
                    yPos += 15;
                    g1.DrawString(ADDRESS3 + ADDRESS4, smallFont, br, leftMargin, topMargin + yPos);
                    yPos += 15;

                    if (FAX != "" && FAX.Length > 7)
                        g1.DrawString("TEL:" + PH1 + " FAX:" + FAX, smallFont, br, leftMargin, topMargin + yPos);
                    else if (PH2 != "" && PH2.Length > 7)
                        g1.DrawString("TEL:" + PH1 + ",  " + PH2, smallFont, br, leftMargin, topMargin + yPos);
                    else
                        g1.DrawString("TEL:" + PH1, smallFont, br, leftMargin, topMargin + yPos);

                    yPos += 15;
                    if (EMAIL != "" && EMAIL.Length > 10)
                    {
                        g1.DrawString("EMAIL:" + EMAIL, smallFont, br, leftMargin, topMargin + yPos);
                        yPos += 15;
                    }
                    if (isGSTREGISTERED)
                    {
                        g1.DrawString(c + GSTNO, smallFont, br, leftMargin, topMargin + yPos);
                        yPos += 15;
                    }
                    // REGD gets an extra line only in the no-logo layout. An empty value takes no
                    // space.
                    if (REGD != "")
                    {
                        g1.DrawString(REGD, smallFont, br, leftMargin, topMargin + yPos);
                        yPos += 13;
                    }
                }
                //END HEADER
                yPos += 12;// baseline

                // The title is centred across the 280-unit receipt width.
                RectangleF drawRectDate = new RectangleF(leftMargin - 1, (topMargin + yPos), 280, 15);
                g1.DrawString(ReceiptTitle, normalFont, br, drawRectDate, strFormat);

                yPos += 17; // baseline
                g1.DrawString(s, tinyFont, br, leftMargin - 1, topMargin + yPos);

                yPos += 15; // baseline
                // An invoice number of up to 9 characters leaves room for the cashier on the same
                // line at x 148. A longer one pushes the cashier onto its own line with a matching
                // "CASHIER :" label.
                if (InvoiceNumber.Length <= 9)
                {
                    g1.DrawString("INVOICE", normalFont3, br, leftMargin, topMargin + yPos);
                    g1.DrawString(":" + InvoiceNumber, normalFont3, br, leftMargin + 50, topMargin + yPos);
                    g1.DrawString("CASHIER: " + cashier.ToUpper(), normalFont3, br, leftMargin + 147, topMargin + yPos);
                }
                else
                {
                    g1.DrawString("INVOICE", normalFont3, br, leftMargin, topMargin + yPos);
                    g1.DrawString(":" + InvoiceNumber, normalFont3, br, leftMargin + 50, topMargin + yPos);
                    yPos += 15;
                    g1.DrawString("CASHIER", normalFont3, br, leftMargin, topMargin + yPos);
                    g1.DrawString(":" + cashier.ToUpper(), normalFont3, br, leftMargin + 50, topMargin + yPos);
                }

                yPos += 16;
                // The pattern applies only when column 1 holds a DateTime. The month abbreviation
                // follows the current culture and is upper-cased along with the rest.
                g1.DrawString(String.Format("{0:dd-MMM-yyyy HH:mm}", ds.Tables[0].Rows[0][1]).ToUpper(), normalFont3, br, leftMargin, topMargin + yPos); //DATE
                g1.DrawString("PAYMENT", normalFont3, br, leftMargin + 147, topMargin + yPos);
                g1.DrawString(": " + payType.ToUpper(), normalFont3, br, leftMargin + 203, topMargin + yPos);

                // Customer lines appear only when the header's customer name, column 3, is
                // non-empty. PRINTCUSTOMERMODE "1" prints just that name. "2" prints a member
                // block. Any other value prints nothing.
                if (ds.Tables[0].Rows[0][3].ToString() != string.Empty)
                {
                    if (PRINTCUSTOMERMODE == "1")
                    {
                        yPos += 16;
                        g1.DrawString("CUSTOMER:" + ds.Tables[0].Rows[0][3].ToString().ToUpper(), normalFont3, br, leftMargin, topMargin + yPos);
                    }
                    else if (PRINTCUSTOMERMODE == "2")
                    {
                        // Column 2 is the member id passed to the lookup. A value of "-" skips the
                        // lookup.
                        customerName = ds.Tables[0].Rows[0][2].ToString();
                        if (customerName != "-")
                        {
                            // The member row is read by position. If the lookup returns no rows,
                            // nothing is printed and the layout continues at the same height.
                            SqlDataAdapter daMember = new SqlDataAdapter("spSelectAllMember", dr.connection);
                            daMember.SelectCommand.CommandType = CommandType.StoredProcedure;
                            daMember.SelectCommand.Parameters.Add("@MemberID", SqlDbType.VarChar).Value = customerName;
                            DataSet ds1 = new DataSet();
                            daMember.Fill(ds1, "spSelectAllMember");
                            if (ds1.Tables[0].Rows.Count > 0)
                            {
                                string temp1, temp2, temp3, temp4, temp5, temp6, temp7, temp8, temp9, temp10, temp11;
                                temp1 = temp2 = temp3 = temp4 = temp5 = temp6 = temp7 = temp8 = temp9 = temp10 = temp11 = string.Empty;
                                temp1 = ds1.Tables[0].Rows[0][3].ToString();    // memberid
                                temp2 = ds1.Tables[0].Rows[0][4].ToString();    // mempass1
                                temp3 = ds1.Tables[0].Rows[0][5].ToString();    // mempass2
                                temp4 = ds1.Tables[0].Rows[0][6].ToString();    // membername
                                temp5 = ds1.Tables[0].Rows[0][7].ToString();    // memcardid
                                temp6 = ds1.Tables[0].Rows[0][8].ToString();    // memno1
                                temp7 = ds1.Tables[0].Rows[0][9].ToString();    // memno2
                                temp8 = ds1.Tables[0].Rows[0][11].ToString();   // addr1
                                temp9 = ds1.Tables[0].Rows[0][12].ToString();   // addr2
                                temp10 = ds1.Tables[0].Rows[0][13].ToString();  // addr3

                                // The printed block takes the name from the sale header, the
                                // address from member columns 11 to 13 and the phone from member
                                // column 9. It adds 16 units per line: four lines, or five when
                                // the third address line is present.
                                yPos += 16;
                                g1.DrawString("CUSTOMER DETAILS:", normalFont3, br, leftMargin, topMargin + yPos);

                                yPos += 16; // NAME
                                g1.DrawString(ds.Tables[0].Rows[0][3].ToString().ToUpper(), normalFont3, br, leftMargin, topMargin + yPos);

                                yPos += 16; // ADDR1-2
                                g1.DrawString(temp8 + " " + temp9, normalFont3, br, leftMargin, topMargin + yPos);
                                // The third address line takes a row only when it is non-empty.
                                if (temp10 != string.Empty)
                                {
                                    yPos += 16; // ADDR3
                                    g1.DrawString(temp10, normalFont3, br, leftMargin, topMargin + yPos);
                                }
                                yPos += 16; // PHONE
                                g1.DrawString("PH:" + temp7, normalFont3, br, leftMargin, topMargin + yPos);
                            }
                        }
                    }
                }
                yPos += 17;

                Point p1 = new Point(leftMargin, topMargin + yPos);
                Point p2 = new Point(leftMargin + 280, topMargin + yPos);
                // Dashed separator before the item table. It is drawn in the 7-point font so the
                // 47 dashes fit the receipt width.
                g1.DrawString(s, tinyFont, br, leftMargin - 1, topMargin + yPos);

                yPos += 10;
                // All three formats centre vertically. They differ only in horizontal alignment,
                // which is used to centre headings, left-align descriptions and right-align
                // amounts.
                StringFormat CenteredText = new StringFormat();
                CenteredText.Alignment = StringAlignment.Center;
                CenteredText.LineAlignment = StringAlignment.Center;
                StringFormat LeftText = new StringFormat();
                LeftText.Alignment = StringAlignment.Near;
                LeftText.LineAlignment = StringAlignment.Center;
                StringFormat RightText = new StringFormat();
                RightText.Alignment = StringAlignment.Far;
                RightText.LineAlignment = StringAlignment.Center;

                RectangleF rect1 = new RectangleF(leftMargin - 1, topMargin + yPos, 170, 18);
                RectangleF rect2 = new RectangleF(leftMargin + 170, topMargin + yPos, 30, 18);
                RectangleF rect3 = new RectangleF(leftMargin + 200, topMargin + yPos, 75, 18);
                RectangleF rect4 = new RectangleF(leftMargin + 275, topMargin + yPos, 5, 18);

                // These are the column headings: description across 0 to 190, quantity from 191
                // (35 wide), and the currency heading from 226 (55 wide).
                rect1 = new RectangleF(leftMargin - 1, topMargin + yPos, 170 + 20, 18);
                rect2 = new RectangleF(leftMargin + 170 + 20, topMargin + yPos, 35, 18);
                rect3 = new RectangleF(leftMargin + 200 + 25, topMargin + yPos, 55, 18);

                g1.DrawString("DESCRIPTION", normalFont3, br, rect1, CenteredText);
                g1.DrawString("QTY", normalFont3, br, rect2, CenteredText);
                g1.DrawString(CURRENCY, normalFont3, br, rect3, CenteredText);

                // Each item advances 20 units. Item rows use slightly different column edges from
                // the headings above.
                for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                {
                    yPos += 20;
                    items = ds.Tables[1].Rows[i][0].ToString();
                    // Column 2 of the item row is the text drawn as the item's description. It is
                    // held in price.
                    price = ds.Tables[1].Rows[i][2].ToString();
                    qty = ds.Tables[1].Rows[i][7].ToString();
                    // Quantities containing a dot are trimmed: "2.000" gives fraction 0 and prints
                    // "2", while "1.500" gives 500 and prints "1.50". A quantity with no dot
                    // prints as returned.
                    if (qty.Contains("."))
                    {
                        string[] x = qty.Split('.');
                        if (Convert.ToInt32(x[1]) > 0)
                            qty = String.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][7]);
                        else
                            qty = String.Format("{0:#,##0}", ds.Tables[1].Rows[i][7]);
                    }
                    itemdisc = String.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][9]);
                    subtotpergst = String.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][12]);
                    // The amount shown is column 13, or column 9 when the business is registered.
                    // It goes into taxCode, which is reused here as the amount text.
                    taxCode = String.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][13]);
                    if (isGSTREGISTERED)
                        taxCode = String.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][9]);
                    p = ds.Tables[1].Rows[i][15].ToString();
                    string tes = ds.Tables[1].Rows[i][5].ToString();

                    g = "1 " + tes.ToUpper() + "@" + CURRENCY + "." + itemdisc;
                    RectangleF rect11 = new RectangleF(leftMargin - 1, topMargin + yPos, 170, 25);
                    RectangleF rect12 = new RectangleF(leftMargin + 170, topMargin + yPos, 30, 25);
                    RectangleF rect13 = new RectangleF(leftMargin + 200, topMargin + yPos, 60, 25);
                    RectangleF rect14 = new RectangleF(leftMargin + 260, topMargin + yPos, 20, 25);

                    // Description 185 wide, quantity 186 to 220 centred, amount 221 to 280
                    // right-aligned. Each box is 24 high, so a long description can wrap to a
                    // second line.
                    rect11 = new RectangleF(leftMargin - 1, topMargin + yPos, 185, 24);
                    rect12 = new RectangleF(leftMargin + 185, topMargin + yPos, 35, 24);
                    rect13 = new RectangleF(leftMargin + 220, topMargin + yPos, 60, 24);

                    g1.DrawString(price.ToUpper(), normalFont3, br, rect11, LeftText);
                    g1.DrawString(qty, normalFont3, br, rect12, CenteredText);
                    g1.DrawString(taxCode, normalFont3, br, rect13, RightText);

                    // A description longer than 24 characters adds 10 units. The next row then
                    // starts below the wrapped second line instead of overlapping it.
                    if (price.Length > 24)
                        yPos += 10 + 0;
                }
                //end of items
                yPos += 32;
                // taxCode is reused as the label of the first totals line. It stays "TOTAL" unless
                // the registered branch below changes it.
                taxCode = "TOTAL";
                int diff = 0;

                // A registered business gets two extra lines before the main total, from table 2
                // columns 0 and 1. The following line is then relabelled "Total (Inc.SST)".
                if (isGSTREGISTERED)
                {
                    diff = 0;
                    taxCode = "Total (Inc.SST)";
                    RectangleF rect7 = new RectangleF(leftMargin + 170, topMargin + yPos, 110, 15);
                    g1.DrawString("TOTAL (Exc.SST)", normalFont3, br, leftMargin + 60, topMargin + yPos);
                    g1.DrawString(":", normalFont3, br, leftMargin + 165, topMargin + yPos);
                    g1.DrawString(CURRENCY + " " + string.Format("{0:#,##0.00}", totalincgst), normalFont3, br, rect7, RightText);
                    yPos += 20;
                    RectangleF rect8 = new RectangleF(leftMargin + 170, topMargin + yPos, 110, 15);
                    // The "SST @6%" label is fixed text. The amount beside it is gstamt as read
                    // from table 2, not computed from the rate.
                    g1.DrawString("SST @6%", normalFont3, br, leftMargin + 60, topMargin + yPos);
                    g1.DrawString(":", normalFont3, br, leftMargin + 165, topMargin + yPos);
                    g1.DrawString(CURRENCY + " " + string.Format("{0:#,##0.00}", gstamt), normalFont3, br, rect8, RightText);
                    yPos += 20;
                }
                RectangleF rect9 = new RectangleF(leftMargin + 170, topMargin + yPos, 110, 15);
                // diff stays 0, so this label starts at x 61 like the other totals labels. Every
                // totals value is right-aligned in a 110-wide box ending at 281.
                g1.DrawString(taxCode, normalFont3, br, leftMargin + 60 - diff, topMargin + yPos);
                g1.DrawString(":", normalFont3, br, leftMargin + 165, topMargin + yPos);
                // The first total line shows roundadjamt, table 2 column 3.
                g1.DrawString(CURRENCY + " " + string.Format("{0:#,##0.00}", roundadjamt), normalFont3, br, rect9, RightText);
                yPos += 20;
                RectangleF rect10 = new RectangleF(leftMargin + 170, topMargin + yPos, 110, 15);
                g1.DrawString("ROUNDING ADJ", normalFont3, br, leftMargin + 60, topMargin + yPos);
                g1.DrawString(":", normalFont3, br, leftMargin + 165, topMargin + yPos);
                // queuenum is already text, formatted from subtotal earlier. Numeric format
                // sections apply only to numbers, so it prints as it stands, for example "- 0.02"
                // for -0.02.
                g1.DrawString(String.Format("{0:#,##0.00;- #,##0.00;0.00}", queuenum), normalFont3, br, rect10, RightText);
                yPos += 20;
                //total
                RectangleF rect21 = new RectangleF(leftMargin + 170, topMargin + yPos, 110, 20);
                // The grand total uses the 11-point bold font. Its colon sits 2 units further left
                // than on the other lines.
                g1.DrawString("GRAND TOTAL", totalFont, br, leftMargin + 60, topMargin + yPos);
                g1.DrawString(":", totalFont, br, leftMargin + 163, topMargin + yPos);
                g1.DrawString(CURRENCY + " " + terminal, totalFont, br, rect21, RightText);
                yPos += 22;
                RectangleF rect24 = new RectangleF(leftMargin + 170, topMargin + yPos, 110, 13);
                g1.DrawString("PAID", normalFont3, br, leftMargin + 60, topMargin + yPos);
                g1.DrawString(":", normalFont3, br, leftMargin + 165, topMargin + yPos);
                g1.DrawString(CURRENCY + " " + String.Format("{0:#,##0.00}", handipayamt), normalFont3, br, rect24, RightText);
                yPos += 20;
                RectangleF rect25 = new RectangleF(leftMargin + 170, topMargin + yPos, 110, 13);
                g1.DrawString("CHANGE", normalFont3, br, leftMargin + 60, topMargin + yPos);
                g1.DrawString(":", normalFont3, br, leftMargin + 165, topMargin + yPos);
                // Recomputed from the same rounded inputs as earlier, so it matches bookid's
                // value: paid 50.00 minus 47.97 minus 0.03 prints 2.00.
                changeamt = handipayamt - roundadjamt - subtotal;
                g1.DrawString(CURRENCY + " " + string.Format("{0:#,##0.00}", Math.Round(Convert.ToDecimal(changeamt), 2)), normalFont3, br, rect25, RightText);
                yPos += 20;
                g1.DrawString(s, tinyFont, br, leftMargin - 1, topMargin + yPos);
                yPos += 10;

                //footer
                RectangleF drawRectFooter1 = new RectangleF(leftMargin, (topMargin + yPos), 276, 15);
                g1.DrawString(FOOTER1, normalFont3, br, drawRectFooter1, CenteredText);
                yPos += 18;
                RectangleF drawRectFooter2 = new RectangleF(leftMargin, (topMargin + yPos), 276, 12);
                g1.DrawString(FOOTER2, normalFont3, br, drawRectFooter2, CenteredText);
            }
            else if (COUNTRY == "INDIA")
            {
                // India uses "GSTIN:" before the tax number and "REG.NO:" before REGDNO. Unlike
                // the Malaysia header, REGDNO here gets its own labelled line.
                c = "GSTIN:";
                g = "REG.NO:";
                r = "Logo";
                s = "-----------------------------------------------";
                decimal handipayamt, roundadjamt, totalincgst, gstamt, subtotal, sgstamt, changeamt, slstot;
                decimal gstper, disctot;

                totalincgst = gstamt = subtotal = roundadjamt = sgstamt = changeamt = slstot = handipayamt = 0;
                gstper = disctot = 0;
                string cashier, cgst, sgst, cgstper, sgstper, cgstamt, cgstpercent, sgstpercent, gstpercent, fb, tid;
                string salesType, customerName, entryDateTime, taxCode, payType, strsalesid, items, qty, price, itemdisc, numpax, uom, subtotpergst, prod_sname, gst, mgr, aprvdby, terminal, prod_sKitchNote, editid, orderid, queuenum, waiter, bookid;

                cashier = cgst = sgst = cgstper = sgstper = cgstamt = cgstpercent = sgstpercent = gstpercent = fb = tid = string.Empty;

                salesType = customerName = entryDateTime = taxCode = payType = strsalesid = items = qty = price = itemdisc = numpax = uom = subtotpergst = prod_sname = gst = mgr = aprvdby = terminal = prod_sKitchNote = editid = orderid = queuenum = waiter = bookid = string.Empty;

                SqlDataAdapter SqlDA = new SqlDataAdapter("spSales", dr.connection);
                SqlDA.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlDA.SelectCommand.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = InvoiceNumber;

                DataSet ds = new DataSet();
                SqlDA.Fill(ds, "spSales");

                payType = ds.Tables[0].Rows[0][7].ToString().Trim();  //payment mode
                cashier = ds.Tables[0].Rows[0][17].ToString().Trim(); // cashier
                roundadjamt = Math.Round(Convert.ToDecimal(ds.Tables[2].Rows[0][3]), 2);
                taxCode = CURRENCY + string.Format("{0:##,#0.00}", roundadjamt);
                gstamt = Math.Round(Convert.ToDecimal(ds.Tables[2].Rows[0][1]), 2);
                gst = string.Format("{0:##,#0.00}", gstamt);
                // Table 2 column 2 is read only in this branch.
                sgstamt = Math.Round(Convert.ToDecimal(ds.Tables[2].Rows[0][2]), 2);
                sgst = string.Format("{0:##,#0.00}", sgstamt);
                totalincgst = Math.Round(Convert.ToDecimal(ds.Tables[2].Rows[0][0]), 2);
                customerName = CURRENCY + string.Format("{0:##,#0.00}", totalincgst);
                handipayamt = Math.Round(Convert.ToDecimal(ds.Tables[0].Rows[0][8]), 2);
                items = CURRENCY + string.Format("{0:##,#0.00}", handipayamt);
                subtotal = Math.Round(Convert.ToDecimal(ds.Tables[0].Rows[0][9]), 2);
                queuenum = String.Format("{0:#,##0.00;- #,##0.00;0.00}", subtotal);
                slstot = roundadjamt + subtotal;
                orderid = CURRENCY + String.Format("{0:#,##0.00;- #,##0.00;0.00}", slstot);
                changeamt = Math.Round(Convert.ToDecimal(handipayamt - roundadjamt - subtotal), 2);
                bookid = CURRENCY + String.Format("{0:#,##0.00;- #,##0.00;0.00}", changeamt);

                terminal = "";
                terminal = string.Format("{0:#,##0.00}", (roundadjamt + subtotal));
                //Font Setting
                Font underline = new Font("Courier New", 10.0f);

                Font headerfont = new Font("Courier New", hSize, FontStyle.Bold);
                Font microFont = new Font("Courier New", 5.0f, FontStyle.Bold);
                Font tinyFont = new Font("Courier New", 7.0f);
                Font smallFont = new Font("Courier New", aSize, FontStyle.Bold);
                Font normalFont = new Font("Courier New", 9.0f, FontStyle.Regular);
                Font normalFont2 = new Font("Courier New", 9.0f, FontStyle.Regular);
                Font normalFont3 = new Font("Cambria", 9.0f, FontStyle.Regular);
                Font totalFont = new Font("Cambria", 11.0f, FontStyle.Bold);
                normalFont = normalFont2 = normalFont3;

                float linesPerPage = 0;
                int yPos = 1;
                int leftMargin = 1;
                int topMargin = 1;

                linesPerPage = underline.GetHeight(); ;

                Graphics g1 = e.Graphics;
                SolidBrush greyBrush = new SolidBrush(Color.Silver);
                SolidBrush br = new SolidBrush(System.Drawing.Color.Black);
                StringFormat strFormat = new StringFormat();
                strFormat.Alignment = StringAlignment.Center;
                strFormat.LineAlignment = StringAlignment.Center;

                // Same logo test and 60 by 50 image as the Malaysia layout. REGDNO is not drawn
                // under the logo here but on a line in the text block.
                string logopath = LogoDir + r + ".png";
                if (File.Exists(logopath))
                {
                    Image logoImage = Image.FromFile(LogoPath + r + ".png");

                    float logoGapX = gap2;
                    float logoGapY = gap3;

                    g1.DrawString(COMPANY, headerfont, br, leftMargin + 60, topMargin + yPos);
                    g1.DrawImage(logoImage, leftMargin, topMargin, 60, 50);
                    yPos += 25;
                    g1.DrawString(ADDRESS1 + ADDRESS2, smallFont, br, leftMargin + 65, topMargin + yPos);
                    yPos += 13;
                    g1.DrawString(ADDRESS3 + ADDRESS4, smallFont, br, leftMargin + 65, topMargin + yPos);
                    yPos += 13;

                    if (FAX != "" && FAX.Length > 7)
                        g1.DrawString("TEL:" + PH1 + " FAX:" + FAX, smallFont, br, leftMargin + 65, topMargin + yPos);
                    else if (PH2 != "" && PH2.Length > 7)
                        g1.DrawString("TEL:" + PH1 + ",  " + PH2, smallFont, br, leftMargin + 65, topMargin + yPos);
                    else
                        g1.DrawString("TEL:" + PH1, smallFont, br, leftMargin + 65, topMargin + yPos);

                    yPos += 13;
                    if (EMAIL != "" && EMAIL.Length > 10)
                    {
                        g1.DrawString("EMAIL:" + EMAIL, smallFont, br, leftMargin + 65, topMargin + yPos);
                        yPos += 15;
                    }
                    // REGDNO is always printed with its label, even when it is empty.
                    g1.DrawString(g + REGDNO, smallFont, br, leftMargin + 65, topMargin + yPos);
                    yPos += 13;

                    if (isGSTREGISTERED)
                    {
                        g1.DrawString(c + GSTNO, smallFont, br, leftMargin + 65, topMargin + yPos);
                        yPos += 13;
                    }
                }
                else
                {
                    g1.DrawString(COMPANY, headerfont, br, leftMargin, topMargin + yPos);
                    yPos += 25;
                    g1.DrawString(ADDRESS1 + ADDRESS2, smallFont, br, leftMargin, topMargin + yPos);
                    yPos += 15;
                    g1.DrawString(ADDRESS3 + ADDRESS4, smallFont, br, leftMargin, topMargin + yPos);
                    yPos += 15;

                    if (FAX != "" && FAX.Length > 7)
                        g1.DrawString("TEL:" + PH1 + " FAX:" + FAX, smallFont, br, leftMargin, topMargin + yPos);
                    else if (PH2 != "" && PH2.Length > 7)
                        g1.DrawString("TEL:" + PH1 + ",  " + PH2, smallFont, br, leftMargin, topMargin + yPos);
                    else
                        g1.DrawString("TEL:" + PH1, smallFont, br, leftMargin, topMargin + yPos);

                    yPos += 15;
                    if (EMAIL != "" && EMAIL.Length > 10)
                    {
                        g1.DrawString("EMAIL:" + EMAIL, smallFont, br, leftMargin, topMargin + yPos);
                        yPos += 15;
                    }
                    g1.DrawString(g + REGDNO, smallFont, br, leftMargin, topMargin + yPos);
                    yPos += 13;
                    if (isGSTREGISTERED)
                    {
                        g1.DrawString(c + GSTNO, smallFont, br, leftMargin, topMargin + yPos);
                        yPos += 15;
                    }
                }
                //END HEADER
                yPos += 12;// baseline

                RectangleF drawRectDate = new RectangleF(leftMargin - 1, (topMargin + yPos), 280, 15);
                g1.DrawString(ReceiptTitle, normalFont, br, drawRectDate, strFormat);

                yPos += 17; // baseline
                g1.DrawString(s, tinyFont, br, leftMargin - 1, topMargin + yPos);

                yPos += 15; // baseline
                // There is no length check on the invoice number here, so the cashier always
                // shares the invoice line at x 148.
                g1.DrawString("INVOICE", normalFont3, br, leftMargin, topMargin + yPos);
                g1.DrawString(":" + InvoiceNumber, normalFont3, br, leftMargin + 50, topMargin + yPos);
                g1.DrawString("CASHIER: " + cashier.ToUpper(), normalFont3, br, leftMargin + 147, topMargin + yPos);

                yPos += 16;
                g1.DrawString(String.Format("{0:dd-MMM-yyyy HH:mm}", ds.Tables[0].Rows[0][1]).ToUpper(), normalFont3, br, leftMargin, topMargin + yPos); //DATE
                g1.DrawString("PAYMENT", normalFont3, br, leftMargin + 147, topMargin + yPos);
                g1.DrawString(": " + payType.ToUpper(), normalFont3, br, leftMargin + 203, topMargin + yPos);

                if (ds.Tables[0].Rows[0][3].ToString() != string.Empty)
                {
                    string printCustomerMode = "0";

                    if (printCustomerMode == "1")
                    {
                        yPos += 16;
                        g1.DrawString("CUSTOMER:" + ds.Tables[0].Rows[0][3].ToString().ToUpper(), normalFont3, br, leftMargin, topMargin + yPos);
                    }
                    else if (printCustomerMode == "2")
                    {
                        customerName = ds.Tables[0].Rows[0][2].ToString();
                        if (customerName != "-")
                        {
                            SqlDataAdapter daMember = new SqlDataAdapter("spSelectAllMember", dr.connection);
                            daMember.SelectCommand.CommandType = CommandType.StoredProcedure;
                            daMember.SelectCommand.Parameters.Add("@MemberID", SqlDbType.VarChar).Value = customerName;
                            DataSet ds1 = new DataSet();
                            daMember.Fill(ds1, "spSelectAllMember");
                            if (ds1.Tables[0].Rows.Count > 0)
                            {
                                string temp1, temp2, temp3, temp4, temp5, temp6, temp7, temp8, temp9, temp10, temp11;
                                temp1 = temp2 = temp3 = temp4 = temp5 = temp6 = temp7 = temp8 = temp9 = temp10 = temp11 = string.Empty;
                                temp1 = ds1.Tables[0].Rows[0][3].ToString();    // memberid
                                temp2 = ds1.Tables[0].Rows[0][4].ToString();    // mempass1
                                temp3 = ds1.Tables[0].Rows[0][5].ToString();    // mempass2
                                temp4 = ds1.Tables[0].Rows[0][6].ToString();    // membername
                                temp5 = ds1.Tables[0].Rows[0][7].ToString();    // memcardid
                                temp6 = ds1.Tables[0].Rows[0][8].ToString();    // memno1
                                temp7 = ds1.Tables[0].Rows[0][9].ToString();    // memno2
                                temp8 = ds1.Tables[0].Rows[0][11].ToString();   // addr1
                                temp9 = ds1.Tables[0].Rows[0][12].ToString();   // addr2
                                temp10 = ds1.Tables[0].Rows[0][13].ToString();  // addr3

                                yPos += 16;
                                g1.DrawString("CUSTOMER DETAILS:", normalFont3, br, leftMargin, topMargin + yPos);

                                yPos += 16; // NAME
                                g1.DrawString(ds.Tables[0].Rows[0][3].ToString().ToUpper(), normalFont3, br, leftMargin, topMargin + yPos);

                                yPos += 16; // ADDR1-2
                                g1.DrawString(temp8 + " " + temp9, normalFont3, br, leftMargin, topMargin + yPos);
                                if (temp10 != string.Empty)
                                {
                                    yPos += 16; // ADDR3
                                    g1.DrawString(temp10, normalFont3, br, leftMargin, topMargin + yPos);
                                }
                                yPos += 16; // PHONE
                                g1.DrawString("PH:" + temp7, normalFont3, br, leftMargin, topMargin + yPos);
                            }
                        }
                    }
                }
                yPos += 17;
                Point p1 = new Point(leftMargin, topMargin + yPos);
                Point p2 = new Point(leftMargin + 280, topMargin + yPos);
                g1.DrawString(s, tinyFont, br, leftMargin - 1, topMargin + yPos);

                yPos += 10;
                StringFormat CenteredText = new StringFormat();
                CenteredText.Alignment = StringAlignment.Center;
                CenteredText.LineAlignment = StringAlignment.Center;
                StringFormat LeftText = new StringFormat();
                LeftText.Alignment = StringAlignment.Near;
                LeftText.LineAlignment = StringAlignment.Center;
                StringFormat RightText = new StringFormat();
                RightText.Alignment = StringAlignment.Far;
                RightText.LineAlignment = StringAlignment.Center;

                RectangleF rect1 = new RectangleF(leftMargin - 1, topMargin + yPos, 170, 18);
                RectangleF rect2 = new RectangleF(leftMargin + 170, topMargin + yPos, 30, 18);
                RectangleF rect3 = new RectangleF(leftMargin + 200, topMargin + yPos, 75, 18);
                RectangleF rect4 = new RectangleF(leftMargin + 275, topMargin + yPos, 5, 18);

                //text for single invoice
                rect1 = new RectangleF(leftMargin - 1, topMargin + yPos, 200, 18);
                rect2 = new RectangleF(leftMargin + 200, topMargin + yPos, 30, 18);
                rect3 = new RectangleF(leftMargin + 230, topMargin + yPos, 50, 18);

                g1.DrawString("DESCRIPTION", normalFont3, br, rect1, CenteredText);
                g1.DrawString("QTY", normalFont3, br, rect2, CenteredText);
                g1.DrawString("AMT", normalFont3, br, rect3, CenteredText);
                for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                {
                    yPos += 20;
                    items = ds.Tables[1].Rows[i][0].ToString();
                    price = ds.Tables[1].Rows[i][2].ToString();
                    qty = string.Format("{0:#,##0.##}", ds.Tables[1].Rows[i][6]);
                    // Column 7 holds the quantity drawn on each line. It is trimmed the same way
                    // as in the Malaysia layout, so "3.000" prints "3".
                    g = ds.Tables[1].Rows[i][7].ToString();
                    if (g.Contains("."))
                    {
                        string[] x = g.Split('.');
                        if (Convert.ToInt32(x[1]) > 0)
                            g = String.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][7]);
                        else
                            g = String.Format("{0:#,##0}", ds.Tables[1].Rows[i][7]);
                    }
                    itemdisc = String.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][9]);
                    subtotpergst = String.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][12]);
                    // The amount is always column 13, with no switch on registration.
                    taxCode = String.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][13]);
                    //for text
                    RectangleF rect11 = new RectangleF(leftMargin - 1, topMargin + yPos, 170, 25);
                    RectangleF rect12 = new RectangleF(leftMargin + 170, topMargin + yPos, 30, 25);
                    RectangleF rect13 = new RectangleF(leftMargin + 200, topMargin + yPos, 60, 25);
                    RectangleF rect14 = new RectangleF(leftMargin + 260, topMargin + yPos, 20, 25);
                    //text for single invoice
                    rect11 = new RectangleF(leftMargin - 1, topMargin + yPos, 195, 24);
                    rect12 = new RectangleF(leftMargin + 195, topMargin + yPos, 30, 24);
                    rect13 = new RectangleF(leftMargin + 225, topMargin + yPos, 55, 24);

                    g1.DrawString(price.ToUpper(), normalFont3, br, rect11, LeftText);
                    g1.DrawString(g, normalFont3, br, rect12, CenteredText);
                    g1.DrawString(taxCode, normalFont3, br, rect13, RightText);

                    // Descriptions longer than 24 characters push the next row down 10 units to
                    // clear the wrapped line.
                    if (price.Length > 24)
                        yPos += 10 + 0;
                }
                //end of items
                yPos += 32;
                // Same totals as the Malaysia layout under different labels: AMOUNT is
                // roundadjamt, ROUND OFF the subtotal text, and TOTAL their sum.
                RectangleF rect16 = new RectangleF(leftMargin + 170, topMargin + yPos, 110, 15);
                g1.DrawString("AMOUNT", normalFont3, br, leftMargin + 60, topMargin + yPos);
                g1.DrawString(":", normalFont3, br, leftMargin + 165, topMargin + yPos);
                g1.DrawString(CURRENCY + " " + string.Format("{0:#,##0.00}", roundadjamt), normalFont3, br, rect16, RightText);

                yPos += 20;
                RectangleF rect22 = new RectangleF(leftMargin + 170, topMargin + yPos, 110, 15);
                g1.DrawString("ROUND OFF", normalFont3, br, leftMargin + 60, topMargin + yPos);
                g1.DrawString(":", normalFont3, br, leftMargin + 165, topMargin + yPos);
                // queuenum is already-formatted text and prints unchanged.
                g1.DrawString(String.Format("{0:#,##0.00;- #,##0.00;0.00}", queuenum), normalFont3, br, rect22, RightText);


                yPos += 20;
                RectangleF rect23 = new RectangleF(leftMargin + 170, topMargin + yPos, 110, 20);
                g1.DrawString("TOTAL", totalFont, br, leftMargin + 60, topMargin + yPos);
                g1.DrawString(":", totalFont, br, leftMargin + 163, topMargin + yPos);
                g1.DrawString(CURRENCY + " " + terminal, totalFont, br, rect23, RightText);

                yPos += 22;
                RectangleF rect24 = new RectangleF(leftMargin + 170, topMargin + yPos, 110, 13);
                g1.DrawString("PAID", normalFont3, br, leftMargin + 60, topMargin + yPos);
                g1.DrawString(":", normalFont3, br, leftMargin + 165, topMargin + yPos);
                g1.DrawString(CURRENCY + " " + String.Format("{0:#,##0.00}", handipayamt), normalFont3, br, rect24, RightText);

                yPos += 20;
                RectangleF rect25 = new RectangleF(leftMargin + 170, topMargin + yPos, 110, 13);
                g1.DrawString("CHANGE", normalFont3, br, leftMargin + 60, topMargin + yPos);
                g1.DrawString(":", normalFont3, br, leftMargin + 165, topMargin + yPos);
                // Change is paid minus roundadjamt minus subtotal. For example, 100.00 - 98.96 -
                // 0.04 = 1.00.
                changeamt = handipayamt - roundadjamt - subtotal;
                g1.DrawString(CURRENCY + " " + string.Format("{0:#,##0.00}", Math.Round(Convert.ToDecimal(changeamt), 2)), normalFont3, br, rect25, RightText);
                //gst general
                if (isGSTREGISTERED)
                {
                    yPos += 20;
                    g1.DrawString(s, tinyFont, br, leftMargin - 1, topMargin + yPos);
                    yPos += 10;

                    // Five 55-wide columns span 0 to 275 for rate, taxable price, CGST, SGST and
                    // total.
                    RectangleF rect33 = new RectangleF(leftMargin - 1, topMargin + yPos, 55, 18);
                    RectangleF rect34 = new RectangleF(leftMargin + 55, topMargin + yPos, 55, 18);
                    RectangleF rect35 = new RectangleF(leftMargin + 110, topMargin + yPos, 55, 18);
                    RectangleF rect36 = new RectangleF(leftMargin + 165, topMargin + yPos, 55, 18);
                    RectangleF rect37 = new RectangleF(leftMargin + 220, topMargin + yPos, 55, 18);


                    g1.DrawString("GST %", normalFont3, br, rect33, CenteredText);
                    g1.DrawString("PRICE", normalFont3, br, rect34, CenteredText);
                    g1.DrawString("CGST", normalFont3, br, rect35, CenteredText);
                    g1.DrawString("SGST", normalFont3, br, rect36, CenteredText);
                    g1.DrawString("TOTAL", normalFont3, br, rect37, CenteredText);
                    yPos += 15;
                    g1.DrawString(s, tinyFont, br, leftMargin - 1, topMargin + yPos);
                    // Rows step only 15 units although each box is 24 high. A breakdown row that
                    // wraps would overlap the next one.
                    for (int i = 0; i < ds.Tables[3].Rows.Count; i++)
                    {
                        yPos += 15;
                        // The rate is formatted with optional decimals: 9 becomes "9" and 2.5
                        // becomes "2.5".
                        fb = string.Format("{0:#,##0.##}", ds.Tables[3].Rows[i][0]);
                        price = string.Format("{0:#,##0.00}", ds.Tables[3].Rows[i][1]);
                        cgst = string.Format("{0:#,##0.00}", ds.Tables[3].Rows[i][2]);
                        sgst = string.Format("{0:#,##0.00}", ds.Tables[3].Rows[i][3]);
                        tid = string.Format("{0:#,##0.00}", ds.Tables[3].Rows[i][4]);
                        // The same rate appears on both sides, so 9 prints as "9%-9%".
                        gstpercent = fb + "%" + "-" + fb + "%";
                        RectangleF rect38 = new RectangleF(leftMargin - 1, topMargin + yPos, 55, 24);
                        RectangleF rect39 = new RectangleF(leftMargin + 55, topMargin + yPos, 55, 24);
                        RectangleF rect310 = new RectangleF(leftMargin + 110, topMargin + yPos, 55, 24);
                        RectangleF rect311 = new RectangleF(leftMargin + 165, topMargin + yPos, 55, 24);
                        RectangleF rect312 = new RectangleF(leftMargin + 220, topMargin + yPos, 55, 24);

                        // The rate is centred and the four amounts are right-aligned, each
                        // formatted to two decimals.
                        g1.DrawString(gstpercent, normalFont3, br, rect38, CenteredText);
                        g1.DrawString(price, normalFont3, br, rect39, RightText);
                        g1.DrawString(cgst, normalFont3, br, rect310, RightText);
                        g1.DrawString(sgst, normalFont3, br, rect311, RightText);
                        g1.DrawString(tid, normalFont3, br, rect312, RightText);
                    }
                }
                // The closing separator and footer follow the change line, or the tax breakdown
                // when one was drawn.
                yPos += 20;
                g1.DrawString(s, tinyFont, br, leftMargin - 1, topMargin + yPos);
                yPos += 10;

                //footer
                RectangleF drawRectFooter1 = new RectangleF(leftMargin, (topMargin + yPos), 276, 15);
                g1.DrawString(FOOTER1, normalFont3, br, drawRectFooter1, CenteredText);
                yPos += 18;
                RectangleF drawRectFooter2 = new RectangleF(leftMargin, (topMargin + yPos), 276, 12);
                g1.DrawString(FOOTER2, normalFont3, br, drawRectFooter2, CenteredText);
            }
        }
    }
}
