/*
 * Draws a sales receipt for the invoice in InvoiceNumber onto a printed page, laid out one way
 * when COUNTRY is "MALAYSIA" and another when it is "INDIA". Both layouts run the spSales stored
 * procedure once and read the sale header from its first table, the item lines from the second and
 * the summary amounts from the third; the India layout also reads a per-rate tax breakdown from a
 * fourth table. Every line is placed by adding a fixed step to the running vertical offset covery,
 * so where each later block lands depends on which optional lines (logo, fax, email, tax number,
 * customer details, savings) were printed above it. Nothing is drawn when COUNTRY matches neither
 * value.
 */
using System;
using System.Data;
using DevExpress.XtraPrinting;
using System.Drawing;
using System.Drawing.Printing;
using System.Data.SqlClient;
using DevExpress.XtraPrintingLinks;

namespace Quatetro
{
    public partial class frmSalespot
    {
        /// <summary>
        /// PrintPage handler that draws the whole receipt in one call; e.HasMorePages is never set,
        /// so it keeps its default of false and the print job ends after this page, which means
        /// every item line has to fit on it.
        /// </summary>
        private void pdoc_PrintPageReceipt58(object sender, PrintPageEventArgs e)
        {
            // COUNTRY is compared case-sensitively against exact strings, so a value such as
            // "Malaysia" falls through both branches and an empty page is printed.
            if (COUNTRY == "MALAYSIA")
            {
                #region MALAYSIA

                String SLine = "--------------------------------";
                String LogoName = "Logo";
                String TaxName = "SST NO:";
                String RegdName = "";
                // Amounts used by this layout: P1 is the total, P3 the total before SST, GST2 the
                // SST amount, P4 the rounding adjustment, P2 the savings figure, TL the amount
                // paid, GST1 the grand total and P5 the change.
                decimal GST1 = 0, GST2 = 0, P4 = 0, P2 = 0, P3 = 0, P1 = 0, TL = 0, P5 = 0;
                String phones = "", sas = "", cashier = "", faxs = "", adds = "", emails = "", eeb = "", payType = "", gsts = "";

                // One stored-procedure call supplies every figure on the receipt; tables 0 and 2
                // are indexed at row 0 below, so an invoice number with no rows throws an index
                // error before anything is drawn.
                SqlDataAdapter da9 = new SqlDataAdapter("spSales", dr.connection);
                da9.SelectCommand.CommandType = CommandType.StoredProcedure;
                da9.SelectCommand.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = InvoiceNumber;
                DataSet ds9 = new DataSet();
                da9.Fill(ds9, "spSales");

                // Columns are read by position, so the order of columns returned by spSales must
                // stay as it is: column 7 of the header row holds the payment type and column 17
                // the cashier name.
                payType = ds9.Tables[0].Rows[0][7].ToString().Trim();
                cashier = ds9.Tables[0].Rows[0][17].ToString().Trim();

                // Math.Round with two places uses the default to-even rule for midpoints, so a
                // stored 2.345 becomes 2.34 and 2.355 becomes 2.36; a NULL in any of these columns
                // makes Convert.ToDecimal throw.
                P1 = Math.Round(Convert.ToDecimal(ds9.Tables[2].Rows[0][3]), 2);
                phones = CURRENCY + string.Format("{0:##,#0.00}", P1);

                // GST2 is printed on the SST line and P3 on the line for the total before SST;
                // both lines appear only for a GST-registered shop.
                GST2 = Math.Round(Convert.ToDecimal(ds9.Tables[2].Rows[0][1]), 2);
                gsts = string.Format("{0:##,#0.00}", GST2);
                P3 = Math.Round(Convert.ToDecimal(ds9.Tables[2].Rows[0][0]), 2);
                faxs = CURRENCY + string.Format("{0:##,#0.00}", P3);

                // TL is the amount the customer paid, taken from the header row rather than from
                // the summary table.
                TL = Math.Round(Convert.ToDecimal(ds9.Tables[0].Rows[0][8]), 2);
                emails = CURRENCY + string.Format("{0:##,#0.00}", TL);

                // P4 is the rounding adjustment from the header row and may be negative; P2 comes
                // from column 4 of the summary row and drives the optional savings line near the
                // end.
                P4 = Math.Round(Convert.ToDecimal(ds9.Tables[0].Rows[0][9]), 2);
                P2 = Math.Round(Convert.ToDecimal(ds9.Tables[2].Rows[0][4]), 2);
                // The three-section format prints positives normally, negatives with a "- " prefix
                // and zero as "0.00", so -0.02 becomes "- 0.02" instead of "-0.02".
                eeb = string.Format("{0:#,##0.00;- #,##0.00;0.00}", P4);
                sas = string.Format("{0:#,##0.00;- #,##0.00;0.00}", P2);

                // Grand total is the total plus the rounding adjustment; for example P1 = 10.02
                // and P4 = -0.02 give 10.00.
                GST1 = P1 + P4;
                adds = CURRENCY + string.Format("{0:#,##0.00;- #,##0.00;0.00}", GST1);
                // Change is paid minus total minus adjustment: with TL = 20.00, P1 = 10.02 and P4
                // = -0.02 this is 20.00 - 10.02 + 0.02 = 10.00.
                P5 = Math.Round(Convert.ToDecimal(TL - P1 - P4), 2);
                RegdName = CURRENCY + string.Format("{0:#,##0.00;- #,##0.00;0.00}", P5);

                String sgtT = "";
                // sgtT is the grand-total text drawn on the GRAND TOTAL line, without the currency
                // prefix, which is added when drawing.
                sgtT = string.Format("{0:#,##0.00}", GST1);

                decimal TotalItemDiscount = 0;
                // covery is the vertical position of the next line relative to y; each block adds
                // its own line height so that nothing overlaps, and reordering blocks means moving
                // their increments with them.
                int y = 1, x0 = 1, covery = 1;
                Font drawFont1 = new Font("Courier New", 10);
                // Header and body font sizes come from hSize and aSize, so the heights added to
                // covery after each header line are fixed while the text size is not; large sizes
                // can make header lines overlap.
                float headerfsize = hSize;
                float allfsize = aSize;
                Font drawFontHEADER = new Font("Courier New", headerfsize, FontStyle.Bold);
                Font drawFontSMALL = new Font("Courier New", 5, FontStyle.Bold);
                Font drawFontSMALLx = new Font("Courier New", 7);
                Font drawFontALL = new Font("Courier New", allfsize, FontStyle.Bold);
                Font drawFontFOOTER1 = new Font("Courier New", 8, FontStyle.Bold);
                Font drawFontFOOTER = new Font("Courier New", 9, FontStyle.Bold);
                Font drawFontTOTAL = new Font("Cambria", 8, FontStyle.Bold);
                Font drawFontACTUAL = new Font("Cambria", 7, FontStyle.Bold);
                Font drawFontGRANDTOTAL = new Font("Cambria", 10, FontStyle.Bold);
                // Both footer fonts are pointed at the 8 pt bold Cambria total font, so every
                // later draw that uses a footer font name actually renders in Cambria, not Courier
                // New.
                drawFontFOOTER1 = drawFontFOOTER = drawFontTOTAL;
                float fontHeight1 = drawFont1.GetHeight();
                Graphics k7 = e.Graphics;
                SolidBrush greyBrush = new SolidBrush(Color.Silver);
                SolidBrush L1 = new SolidBrush(Color.Black);
                // Centered in both directions; used for the receipt title inside its fixed-width
                // rectangle.
                StringFormat yy0 = new StringFormat();
                yy0.Alignment = StringAlignment.Center;
                yy0.LineAlignment = StringAlignment.Center;

                // Whether this file exists decides the header layout: with a logo the text block
                // starts 65 units right of the edge to clear the 60x50 image, without one it
                // starts at the left edge.
                String logopath = LogoDir + LogoName + ".png";
                if (System.IO.File.Exists(logopath))
                {
                    Image pic1 = Image.FromFile(LogoPath + LogoName + ".png");
                    float gp2 = gap2;
                    float gp3 = gap3;

                    // The company name is drawn 60 units to the right at the top line, beside the
                    // image, which is scaled to 60 by 50 regardless of its own size.
                    k7.DrawString(COMPANY, drawFontHEADER, L1, x0 + 60, y + covery);
                    k7.DrawImage(pic1, x0, y, 60, 50);
                    // The registration number sits under the logo at offsets gap2 and gap3 in the
                    // small 5 pt font; the extra 47 puts it just below the 50-unit-high image.
                    k7.DrawString(REGDNO, drawFontSMALL, L1, (float)(x0 + gp2), (float)(y + gp3 + 47));
                    covery += 25;

                    k7.DrawString(ADDRESS1 + ADDRESS2, drawFontALL, L1, x0 + 65, y + covery);
                    covery += 13;
                    k7.DrawString(ADDRESS3 + ADDRESS4, drawFontALL, L1, x0 + 65, y + covery);
                    covery += 13;

                    // Only one phone line is printed: a fax longer than 7 characters wins,
                    // otherwise a second phone longer than 7 characters is appended after PH1,
                    // otherwise PH1 appears alone; shorter values are treated as absent.
                    if (FAX != "" && FAX.Length > 7)
                        k7.DrawString("TEL:" + PH1 + " FAX:" + FAX, drawFontALL, L1, x0 + 65, y + covery);
                    else if (PH2 != "" && PH2.Length > 7)
                        k7.DrawString("TEL:" + PH1 + ",  " + PH2, drawFontALL, L1, x0 + 65, y + covery);
                    else
                        k7.DrawString("TEL:" + PH1, drawFontALL, L1, x0 + 65, y + covery);

                    covery += 13;
                    // An email of 10 characters or fewer is skipped with no space left for it;
                    // when printed it takes 15 units here, two more than in the layout without a
                    // logo.
                    if (EMAIL != "" && EMAIL.Length > 10)
                    {
                        k7.DrawString("EMAIL:" + EMAIL, drawFontALL, L1, x0 + 65, y + covery);
                        covery += 15;
                    }
                    // The tax line joins the "SST NO:" label with GSTNO and is printed only for a
                    // GST-registered shop.
                    if (isGSTREGISTERED == true)
                    {
                        k7.DrawString(TaxName + GSTNO, drawFontALL, L1, x0 + 65, y + covery);
                        covery += 13;
                    }
                }
                else
                {
                    // Without a logo everything starts at x0, and the registration number is
                    // placed 13 units below the company name at horizontal offset gap1.
                    k7.DrawString(COMPANY, drawFontHEADER, L1, x0, y + covery);
                    float gp1 = gap1;
                    k7.DrawString(REGDNO, drawFontSMALL, L1, (float)(x0 + gp1), (float)(y + covery + 13));
                    covery += 25;

                    k7.DrawString(ADDRESS1 + ADDRESS2, drawFontALL, L1, x0, y + covery);
                    covery += 13;
                    k7.DrawString(ADDRESS3 + ADDRESS4, drawFontALL, L1, x0, y + covery);
                    covery += 13;

                    if (FAX != "" && FAX.Length > 7)
                        k7.DrawString("TEL:" + PH1 + " FAX:" + FAX, drawFontALL, L1, x0, y + covery);
                    else if (PH2 != "" && PH2.Length > 7)
                        k7.DrawString("TEL:" + PH1 + ",  " + PH2, drawFontALL, L1, x0, y + covery);
                    else
                        k7.DrawString("TEL:" + PH1, drawFontALL, L1, x0, y + covery);

                    covery += 13;
                    if (EMAIL != "" && EMAIL.Length > 10)
                    {
                        k7.DrawString("EMAIL:" + EMAIL, drawFontALL, L1, x0, y + covery);
                        covery += 13;
                    }
                    if (isGSTREGISTERED == true)
                    {
                        k7.DrawString(TaxName + GSTNO, drawFontALL, L1, x0, y + covery);
                        covery += 13;
                    }
                    // REGD is an extra registration line printed only in the layout without a
                    // logo, and only when it is non-empty.
                    if (REGD != "")
                    {
                        k7.DrawString(REGD, drawFontALL, L1, x0, y + covery);
                        covery += 13;
                    }
                }
                // Adds a fixed gap between the company header and the receipt title whatever the
                // header height was.
                covery += 9;

                // Title
                RectangleF rectf0 = new RectangleF(x0 - 1, y + covery, 200, 15);
                // The title is centered across 200 units, the width this layout uses for
                // full-width text.
                k7.DrawString(ReceiptTitle, drawFontFOOTER, L1, rectf0, yy0);
                covery += 17;
                k7.DrawString(SLine, drawFontSMALLx, L1, x0 - 1, y + covery);
                covery += 15;

                // Invoice numbers of up to 9 characters leave room for the cashier on the same
                // line at x0 + 102; longer ones move the cashier onto its own line, which adds 15
                // units to the header.
                if (InvoiceNumber.Length <= 9)
                {
                    k7.DrawString("INVOICE", drawFontACTUAL, L1, x0, y + covery);
                    k7.DrawString(": " + InvoiceNumber, drawFontACTUAL, L1, x0 + 43, y + covery);
                    k7.DrawString("CASHIER: " + cashier.ToUpper(), drawFontACTUAL, L1, x0 + 102, y + covery);
                }
                else
                {
                    k7.DrawString("INVOICE", drawFontACTUAL, L1, x0, y + covery);
                    k7.DrawString(":" + InvoiceNumber, drawFontACTUAL, L1, x0 + 50, y + covery);
                    covery += 15;
                    k7.DrawString("CASHIER", drawFontACTUAL, L1, x0, y + covery);
                    k7.DrawString(":" + cashier.ToUpper(), drawFontACTUAL, L1, x0 + 50, y + covery);
                }
                covery += 16;
                // The sale date from header column 1 is printed as day, upper-case month
                // abbreviation, four-digit year and 24-hour time; if the column is not a date the
                // format string is ignored and its plain text is shown.
                k7.DrawString(string.Format("{0:dd-MMM-yyyy HH:mm}", ds9.Tables[0].Rows[0][1]).ToUpper(), drawFontACTUAL, L1, x0, y + covery);
                k7.DrawString("PAYMENT", drawFontACTUAL, L1, x0 + 102, y + covery);
                k7.DrawString(":" + payType.ToUpper(), drawFontACTUAL, L1, x0 + 145, y + covery);

                // Customer details print only when the header row has a customer name in column 3;
                // PRINTCUSTOMERMODE "1" prints just the name, "2" looks up the member record, and
                // any other value prints nothing.
                if (ds9.Tables[0].Rows[0][3].ToString() != string.Empty)
                {
                    if (PRINTCUSTOMERMODE == "1")
                    {
                        covery += 16;
                        k7.DrawString("CUSTOMER:" + ds9.Tables[0].Rows[0][3].ToString().ToUpper(), drawFontFOOTER, L1, x0, y + covery);
                    }
                    else if (PRINTCUSTOMERMODE == "2")
                    {
                        String memberID = ds9.Tables[0].Rows[0][2].ToString();
                        // A member ID of "-" means no member record is linked, so the lookup is
                        // skipped and no customer lines are added.
                        if (memberID != "-")
                        {
                            SqlDataAdapter daMember = new SqlDataAdapter("spSelectAllMember", dr.connection);
                            daMember.SelectCommand.CommandType = CommandType.StoredProcedure;
                            daMember.SelectCommand.Parameters.Add("@MemberID", SqlDbType.VarChar).Value = memberID;
                            DataSet ds5 = new DataSet();
                            daMember.Fill(ds5, "spSelectAllMember");
                            // If the member is not found, no customer lines are drawn and covery
                            // does not move.
                            if (ds5.Tables[0].Rows.Count > 0)
                            {
                                String cphone = ds5.Tables[0].Rows[0][3].ToString();
                                String cfax = ds5.Tables[0].Rows[0][4].ToString();
                                String ctelno = ds5.Tables[0].Rows[0][5].ToString();
                                String cmobile = ds5.Tables[0].Rows[0][6].ToString();
                                String cemail = ds5.Tables[0].Rows[0][7].ToString();
                                String caddress1 = ds5.Tables[0].Rows[0][8].ToString();
                                String caddress2 = ds5.Tables[0].Rows[0][9].ToString();
                                String caddress3 = ds5.Tables[0].Rows[0][11].ToString();
                                String caddress4 = ds5.Tables[0].Rows[0][12].ToString();
                                String cpostcode = ds5.Tables[0].Rows[0][13].ToString();
                                covery += 16;
                                k7.DrawString("CUSTOMER DETAILS:", drawFontFOOTER, L1, x0, y + covery);
                                covery += 16;
                                k7.DrawString(ds9.Tables[0].Rows[0][3].ToString().ToUpper(), drawFontFOOTER, L1, x0, y + covery);
                                covery += 16;
                                // The address line joins member columns 11 and 12, and the
                                // postcode line is added only when column 13 is not empty; the
                                // last line shows column 9 after "PH:".
                                k7.DrawString(caddress3 + " " + caddress4, drawFontFOOTER, L1, x0, y + covery);
                                if (cpostcode != string.Empty)
                                {
                                    covery += 16;
                                    k7.DrawString(cpostcode, drawFontFOOTER, L1, x0, y + covery);
                                }
                                covery += 16;
                                k7.DrawString("PH:" + caddress2, drawFontFOOTER, L1, x0, y + covery);
                            }
                        }
                    }
                }

                // Separator between the header and the item list.
                covery += 17;
                Point p1 = new Point(x0, y + covery), p2 = new Point(x0 + 200, y + covery);
                k7.DrawString(SLine, drawFontSMALLx, L1, x0 - 1, y + covery);
                covery += 10;

                // Three alignments used for the item columns: yy00 centers, yy01 left-aligns and
                // yy02 right-aligns, all vertically centered in their rectangle.
                StringFormat yy00 = new StringFormat();
                yy00.Alignment = StringAlignment.Center;
                yy00.LineAlignment = StringAlignment.Center;
                StringFormat yy01 = new StringFormat();
                yy01.Alignment = StringAlignment.Near;
                yy01.LineAlignment = StringAlignment.Center;
                StringFormat yy02 = new StringFormat();
                yy02.Alignment = StringAlignment.Far;
                yy02.LineAlignment = StringAlignment.Center;

                RectangleF rectf1 = new RectangleF(x0 - 1, y + covery, 170, 18);
                RectangleF rectf2 = new RectangleF(x0 + 120, y + covery, 30, 18);
                RectangleF rectf3 = new RectangleF(x0 + 200, y + covery, 75, 18);
                RectangleF rectf4 = new RectangleF(x0 + 275, y + covery, 5, 18);

                // Column headings span 0-110 for the description, 110-140 for quantity and 140-180
                // for the currency heading, in line with the item columns below.
                rectf1 = new RectangleF(x0 - 1, y + covery, 110, 18);
                rectf2 = new RectangleF(x0 + 110, y + covery, 30, 18);
                rectf3 = new RectangleF(x0 + 140, y + covery, 40, 18);

                k7.DrawString("DESCRIPTION", drawFontFOOTER, L1, rectf1, yy00);
                k7.DrawString("QTY", drawFontFOOTER, L1, rectf2, yy00);
                k7.DrawString(CURRENCY, drawFontFOOTER, L1, rectf3, yy00);

                // Each item takes two printed rows: the description across the full width, then
                // the unit price and discount on the left with quantity and amount on the right.
                for (int i = 0; i < ds9.Tables[1].Rows.Count; i++)
                {
                    covery += 10;
                    string ItemID = ds9.Tables[1].Rows[i][0].ToString();
                    string ItemDescript = ds9.Tables[1].Rows[i][2].ToString();
                    string Pqty2 = ds9.Tables[1].Rows[i][7].ToString();
                    // Whole quantities drop their decimals and fractional ones keep two places:
                    // "2.000" prints as "2" and "1.500" as "1.50"; a value with no "." (for
                    // example under a culture using a comma separator) is printed unchanged.
                    if (Pqty2.Contains("."))
                    {
                        string[] qtyParts = Pqty2.Split('.');
                        if (Convert.ToInt32(qtyParts[1]) > 0)
                            Pqty2 = string.Format("{0:#,##0.00}", ds9.Tables[1].Rows[i][7]);
                        else
                            Pqty2 = string.Format("{0:#,##0}", ds9.Tables[1].Rows[i][7]);
                    }

                    // Column 8 is the unit price, column 9 the line total, column 12 the discount
                    // percentage and column 13 the net line amount.
                    string PNT = string.Format("{0:#,##0.00}", ds9.Tables[1].Rows[i][8]);
                    string PT = string.Format("{0:#,##0.00}", ds9.Tables[1].Rows[i][9]);
                    string discamount = string.Format("{0:#,##0.00}", ds9.Tables[1].Rows[i][12]);
                    string finalN = string.Format("{0:#,##0.00}", ds9.Tables[1].Rows[i][13]);

                    // A GST-registered shop prints the column 9 line total instead of the column
                    // 13 amount.
                    if (isGSTREGISTERED == true)
                        finalN = string.Format("{0:#,##0.00}", ds9.Tables[1].Rows[i][9]);

                    string gstper = ds9.Tables[1].Rows[i][15].ToString();
                    string fd1 = ds9.Tables[1].Rows[i][5].ToString();

                    string ppy;
                    // A unit price that formats to "0.00" is shown as free of charge instead of a
                    // price.
                    if (PNT != "0.00") ppy = "@" + CURRENCY + PNT;
                    else ppy = "[FOC] ";

                    rectf1 = new RectangleF(x0 - 1, y + covery, 170, 25);
                    rectf2 = new RectangleF(x0 + 150, y + covery, 30, 25);
                    rectf3 = new RectangleF(x0 + 180, y + covery, 60, 25);
                    rectf4 = new RectangleF(x0 + 240, y + covery, 20, 25);

                    // The description rectangle is 200 wide and 24 tall so longer names can wrap
                    // to a second line before the price row, which starts 15 units lower.
                    rectf1 = new RectangleF(x0 - 1, y + covery, 200, 24);
                    covery += 15;
                    RectangleF rectf5 = new RectangleF(x0 - 1, y + covery, 110, 24);
                    rectf2 = new RectangleF(x0 + 110, y + covery, 25, 24);
                    rectf3 = new RectangleF(x0 + 135, y + covery, 50, 24);

                    k7.DrawString(ItemDescript.ToUpper(), drawFontTOTAL, L1, rectf1, yy01);
                    // A non-zero discount is shown as a percentage tag with trailing zeros removed
                    // when whole: 10.00 becomes " [10%OFF]" and 12.50 stays " [12.50%OFF]"; a zero
                    // discount adds nothing.
                    if (discamount != "0.00")
                    {
                        string[] dats = discamount.Split('.');
                        if (Convert.ToInt32(dats[1]) == 0) discamount = string.Format("{0:#,##0}", ds9.Tables[1].Rows[i][12]);
                        discamount = " [" + discamount + "%OFF]";
                    }
                    else discamount = string.Empty;

                    k7.DrawString(ppy + discamount, drawFontACTUAL, L1, rectf5, yy01);
                    k7.DrawString(Pqty2, drawFontTOTAL, L1, rectf2, yy00);
                    k7.DrawString(finalN, drawFontTOTAL, L1, rectf3, yy02);
                    // With the 10 added at the top of the loop, each item advances covery by 40
                    // units in total.
                    covery += 15;
                }

                covery += 32;
                string tt = "TOTAL";
                int cutWidth = 0;

                // A GST-registered shop gets the before-tax total and the SST amount above the
                // main total, and the main total is relabelled as including SST.
                if (isGSTREGISTERED == true)
                {
                    cutWidth = 0;
                    tt = "Total (Inc.SST)";
                    RectangleF rectf5 = new RectangleF(x0 + 17, y + covery, 165, 15);
                    k7.DrawString("TOTAL (Exc.SST)", drawFontTOTAL, L1, x0 + 5, y + covery);
                    k7.DrawString(":", drawFontTOTAL, L1, x0 + 95, y + covery);
                    k7.DrawString(CURRENCY + " " + string.Format("{0:#,##0.00}", P3), drawFontTOTAL, L1, rectf5, yy02);
                    covery += 20;
                    // The 6% in this label is fixed text; the amount beside it is GST2 from
                    // spSales, not a value calculated here.
                    k7.DrawString("SST @6%", drawFontTOTAL, L1, x0 + 5, y + covery);
                    k7.DrawString(":", drawFontTOTAL, L1, x0 + 95, y + covery);
                    rectf5 = new RectangleF(x0 + 17, y + covery, 165, 15);
                    k7.DrawString(CURRENCY + " " + string.Format("{0:#,##0.00}", GST2), drawFontTOTAL, L1, rectf5, yy02);
                    covery += 20;
                }

                // Totals share one layout: label at x0 + 5, colon at x0 + 95, and amount
                // right-aligned in a 165-wide rectangle ending at x0 + 182.
                rectf1 = new RectangleF(x0 + 17, y + covery, 165, 15);
                k7.DrawString(tt, drawFontTOTAL, L1, x0 + 5, y + covery);
                k7.DrawString(":", drawFontTOTAL, L1, x0 + 95, y + covery);
                k7.DrawString(CURRENCY + " " + string.Format("{0:#,##0.00}", P1), drawFontTOTAL, L1, rectf1, yy02);
                covery += 20;

                rectf2 = new RectangleF(x0 + 17, y + covery, 165, 15);
                k7.DrawString("ROUNDING ADJ", drawFontTOTAL, L1, x0 + 5, y + covery);
                k7.DrawString(":", drawFontTOTAL, L1, x0 + 95, y + covery);
                // The rounding adjustment is printed without a currency prefix and uses the same
                // signed format as above, so a negative adjustment shows as "- 0.02".
                k7.DrawString(string.Format("{0:#,##0.00;- #,##0.00;0.00}", P4), drawFontTOTAL, L1, rectf2, yy02);
                covery += 20;

                rectf3 = new RectangleF(x0 + 17, y + covery, 165, 20);
                k7.DrawString("GRAND TOTAL", drawFontGRANDTOTAL, L1, x0 + 2, y + covery);
                k7.DrawString(":", drawFontGRANDTOTAL, L1, x0 + 97, y + covery);
                // Grand total is the larger Cambria font and reads from sgtT, which already
                // includes the rounding adjustment.
                k7.DrawString(CURRENCY + " " + sgtT, drawFontGRANDTOTAL, L1, rectf3, yy02);
                covery += 22;

                rectf4 = new RectangleF(x0 + 17, y + covery, 165, 13);
                k7.DrawString("PAID", drawFontTOTAL, L1, x0 + 5, y + covery);
                k7.DrawString(":", drawFontTOTAL, L1, x0 + 95, y + covery);
                k7.DrawString(CURRENCY + " " + string.Format("{0:#,##0.00}", TL), drawFontTOTAL, L1, rectf4, yy02);
                covery += 20;

                RectangleF rectf6 = new RectangleF(x0 + 17, y + covery, 165, 13);
                k7.DrawString("CHANGE", drawFontTOTAL, L1, x0 + 5, y + covery);
                k7.DrawString(":", drawFontTOTAL, L1, x0 + 95, y + covery);
                // Change is worked out again from the rounded amounts, giving the same figure as
                // P5 above.
                P5 = TL - P1 - P4;
                k7.DrawString(CURRENCY + " " + string.Format("{0:#,##0.00}", Math.Round(Convert.ToDecimal(P5), 2)), drawFontTOTAL, L1, rectf6, yy02);

                // The savings line needs discount rules set to "1" and savings above 0.10; a
                // savings figure of exactly 0.10 or less is not printed.
                if (_DISCOUNTRULES == "1" && P2 > Convert.ToDecimal(0.1))
                {
                    covery += 20;
                    k7.DrawString(SLine, drawFontSMALLx, L1, x0 - 1, y + covery);
                    covery += 15;
                    RectangleF rectf11 = new RectangleF(x0 + 17, y + covery, 165, 20);
                    k7.DrawString("YOU SAVED", drawFontGRANDTOTAL, L1, x0 + 5, y + covery);
                    k7.DrawString(":", drawFontGRANDTOTAL, L1, x0 + 95, y + covery);
                    k7.DrawString(CURRENCY + " " + sas, drawFontGRANDTOTAL, L1, rectf11, yy02);
                }

                covery += 20;
                k7.DrawString(SLine, drawFontSMALLx, L1, x0 - 1, y + covery);
                covery += 10;

                // The two footer lines are centered across 200 units, with 18 units between them.
                RectangleF rect2 = new RectangleF(x0, y + covery, 200, 15);
                k7.DrawString(FOOTER1, drawFontTOTAL, L1, rect2, yy00);
                covery += 18;
                RectangleF rect3 = new RectangleF(x0, y + covery, 200, 12);
                k7.DrawString(FOOTER2, drawFontTOTAL, L1, rect3, yy00);

                #endregion
            }
            else if (COUNTRY == "INDIA")
            {
                #region INDIA

                // India layout: 47-dash separators and 280-unit widths, GSTIN and registration
                // labels, a single-row item list and an optional per-rate CGST/SGST table after
                // the totals.
                String TaxName1 = "GSTIN:";
                String TaxName2 = "REG.NO:";
                String SLine = "-----------------------------------------------";
                String LogoName = "Logo";
                String TaxName = "GSTIN:";
                String RegdName = "REG.NO:";
                decimal GST1 = 0, GST2 = 0, P4 = 0, P2 = 0, P3 = 0, P1 = 0, TL = 0, P5 = 0;
                String phones = "", sas = "", cashier = "", faxs = "", adds = "", emails = "", eeb = "", payType = "", chgs = "";

                // Same stored procedure and parameter as the Malaysia layout, so the column
                // positions read below must agree with what it returns.
                SqlDataAdapter da9 = new SqlDataAdapter("spSales", dr.connection);
                da9.SelectCommand.CommandType = CommandType.StoredProcedure;
                da9.SelectCommand.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = InvoiceNumber;
                DataSet ds9 = new DataSet();
                da9.Fill(ds9, "spSales");

                payType = ds9.Tables[0].Rows[0][7].ToString().Trim();
                cashier = ds9.Tables[0].Rows[0][17].ToString().Trim();

                // P1 is the amount before rounding, printed on the AMOUNT line; it comes from the
                // same summary column as the Malaysia total.
                P1 = Math.Round(Convert.ToDecimal(ds9.Tables[2].Rows[0][3]), 2);
                phones = CURRENCY + string.Format("{0:##,#0.00}", P1);

                GST2 = Math.Round(Convert.ToDecimal(ds9.Tables[2].Rows[0][1]), 2);
                faxs = string.Format("{0:##,#0.00}", GST2);
                P3 = Math.Round(Convert.ToDecimal(ds9.Tables[2].Rows[0][2]), 2);
                adds = string.Format("{0:##,#0.00}", P3);

                GST1 = Math.Round(Convert.ToDecimal(ds9.Tables[2].Rows[0][0]), 2);
                sas = CURRENCY + string.Format("{0:##,#0.00}", GST1);

                TL = Math.Round(Convert.ToDecimal(ds9.Tables[0].Rows[0][8]), 2);
                emails = CURRENCY + string.Format("{0:##,#0.00}", TL);

                P4 = Math.Round(Convert.ToDecimal(ds9.Tables[0].Rows[0][9]), 2);
                TaxName = string.Format("{0:#,##0.00;- #,##0.00;0.00}", P4);

                // P2 here is the final total, amount plus round-off: 100.40 with a round-off of
                // -0.40 gives 100.00.
                P2 = P1 + P4;
                TaxName2 = CURRENCY + string.Format("{0:#,##0.00;- #,##0.00;0.00}", P2);

                // Change is paid minus amount minus round-off, e.g. 200.00 - 100.40 + 0.40 =
                // 100.00.
                P5 = Math.Round(Convert.ToDecimal(TL - P1 - P4), 2);
                chgs = CURRENCY + string.Format("{0:#,##0.00;- #,##0.00;0.00}", P5);

                String total = "";
                total = string.Format("{0:#,##0.00}", P2);

                decimal TotalItemDiscount = 0;
                int y = 1, x0 = 1, covery = 1;
                Font drawFont1 = new Font("Courier New", 10);
                float headerfsize = hSize;
                float allfsize = aSize;
                Font drawFontHEADER = new Font("Courier New", headerfsize, FontStyle.Bold);
                Font drawFontSMALL = new Font("Courier New", 5, FontStyle.Bold);
                Font drawFontSMALLx = new Font("Courier New", 7);
                Font drawFontALL = new Font("Courier New", allfsize, FontStyle.Bold);
                Font drawFontFOOTER = new Font("Courier New", 9, FontStyle.Regular);
                Font drawFontFOOTER1 = new Font("Courier New", 9, FontStyle.Regular);
                Font drawFontTOTAL = new Font("Cambria", 9, FontStyle.Regular);
                Font drawFontGRANDTOTAL = new Font("Cambria", 11, FontStyle.Bold);
                // Both footer fonts are made to point at the 9 pt regular Cambria font, so the
                // footers below render in Cambria.
                drawFontFOOTER = drawFontFOOTER1 = drawFontTOTAL;
                float fontHeight1 = drawFont1.GetHeight();
                Graphics k7 = e.Graphics;
                SolidBrush greyBrush = new SolidBrush(Color.Silver);
                SolidBrush L1 = new SolidBrush(Color.Black);
                StringFormat yy0 = new StringFormat();
                yy0.Alignment = StringAlignment.Center;
                yy0.LineAlignment = StringAlignment.Center;

                String logopath = LogoDir + LogoName + ".png";
                // A logo moves the header text 65 units right, as in the Malaysia layout; here the
                // registration number is not drawn under the logo but as its own labelled line.
                if (System.IO.File.Exists(logopath))
                {
                    Image pic1 = Image.FromFile(LogoPath + LogoName + ".png");
                    float gp2 = gap2;
                    float gp3 = gap3;
                    k7.DrawString(COMPANY, drawFontHEADER, L1, x0 + 60, y + covery);
                    k7.DrawImage(pic1, x0, y, 60, 50);
                    covery += 25;
                    k7.DrawString(ADDRESS1 + ADDRESS2, drawFontALL, L1, x0 + 65, y + covery);
                    covery += 13;
                    k7.DrawString(ADDRESS3 + ADDRESS4, drawFontALL, L1, x0 + 65, y + covery);
                    covery += 13;

                    if (FAX != "" && FAX.Length > 7)
                        k7.DrawString("TEL:" + PH1 + " FAX:" + FAX, drawFontALL, L1, x0 + 65, y + covery);
                    else if (PH2 != "" && PH2.Length > 7)
                        k7.DrawString("TEL:" + PH1 + ",  " + PH2, drawFontALL, L1, x0 + 65, y + covery);
                    else
                        k7.DrawString("TEL:" + PH1, drawFontALL, L1, x0 + 65, y + covery);
                    covery += 13;
                    if (EMAIL != "" && EMAIL.Length > 10)
                    {
                        k7.DrawString("EMAIL:" + EMAIL, drawFontALL, L1, x0 + 65, y + covery);
                        covery += 15;
                    }

                    // The registration line is always printed, even when REGDNO is empty, followed
                    // by the GSTIN line only for a GST-registered shop.
                    k7.DrawString(RegdName + REGDNO, drawFontALL, L1, x0 + 65, y + covery);
                    covery += 13;
                    if (isGSTREGISTERED)
                    {
                        k7.DrawString(TaxName1 + GSTNO, drawFontALL, L1, x0 + 65, y + covery);
                        covery += 13;
                    }
                }
                else
                {
                    // Without a logo, address, phone and email lines use 15-unit steps instead of
                    // 13.
                    k7.DrawString(COMPANY, drawFontHEADER, L1, x0, y + covery);
                    covery += 25;
                    k7.DrawString(ADDRESS1 + ADDRESS2, drawFontALL, L1, x0, y + covery);
                    covery += 15;
                    k7.DrawString(ADDRESS3 + ADDRESS4, drawFontALL, L1, x0, y + covery);
                    covery += 15;

                    if (FAX != "" && FAX.Length > 7)
                        k7.DrawString("TEL:" + PH1 + " FAX:" + FAX, drawFontALL, L1, x0, y + covery);
                    else if (PH2 != "" && PH2.Length > 7)
                        k7.DrawString("TEL:" + PH1 + ",  " + PH2, drawFontALL, L1, x0, y + covery);
                    else
                        k7.DrawString("TEL:" + PH1, drawFontALL, L1, x0, y + covery);

                    covery += 15;
                    if (EMAIL != "" && EMAIL.Length > 10)
                    {
                        k7.DrawString("EMAIL:" + EMAIL, drawFontALL, L1, x0, y + covery);
                        covery += 15;
                    }

                    k7.DrawString(RegdName + REGDNO, drawFontALL, L1, x0, y + covery);
                    covery += 13;

                    if (isGSTREGISTERED == true)
                    {
                        k7.DrawString(TaxName1 + GSTNO, drawFontALL, L1, x0, y + covery);
                        covery += 15;
                    }
                }

                // The title is centered across 280 units, the full width of this layout.
                covery += 12;
                RectangleF rectf0 = new RectangleF(x0 - 1, y + covery, 280, 15);
                k7.DrawString(ReceiptTitle, drawFontFOOTER, L1, rectf0, yy0);
                covery += 17;
                k7.DrawString(SLine, drawFontSMALLx, L1, x0 - 1, y + covery);
                covery += 15;

                // Invoice and cashier always share one line here, whatever the invoice number
                // length; the cashier starts at x0 + 147.
                k7.DrawString("INVOICE", drawFontTOTAL, L1, x0, y + covery);
                k7.DrawString(":" + InvoiceNumber, drawFontTOTAL, L1, x0 + 50, y + covery);
                k7.DrawString("CASHIER: " + cashier.ToUpper(), drawFontTOTAL, L1, x0 + 147, y + covery);

                covery += 16;
                k7.DrawString(string.Format("{0:dd-MMM-yyyy HH:mm}", ds9.Tables[0].Rows[0][1]).ToUpper(), drawFontTOTAL, L1, x0, y + covery);
                k7.DrawString("PAYMENT", drawFontTOTAL, L1, x0 + 147, y + covery);
                k7.DrawString(": " + payType.ToUpper(), drawFontTOTAL, L1, x0 + 203, y + covery);

                // Customer details depend on the local printCustomerMode set just below, not on
                // PRINTCUSTOMERMODE.
                if (ds9.Tables[0].Rows[0][3].ToString() != string.Empty)
                {
                    string printCustomerMode = "0";
                    if (printCustomerMode == "1")
                    {
                        covery += 16;
                        k7.DrawString("CUSTOMER:" + ds9.Tables[0].Rows[0][3].ToString().ToUpper(), drawFontTOTAL, L1, x0, y + covery);
                    }
                    else if (printCustomerMode == "2")
                    {
                        String memberID = ds9.Tables[0].Rows[0][2].ToString();
                        if (memberID != "-")
                        {
                            SqlDataAdapter daMember = new SqlDataAdapter("spSelectAllMember", dr.connection);
                            daMember.SelectCommand.CommandType = CommandType.StoredProcedure;
                            daMember.SelectCommand.Parameters.Add("@MemberID", SqlDbType.VarChar).Value = memberID;
                            DataSet ds5 = new DataSet();
                            daMember.Fill(ds5, "spSelectAllMember");
                            if (ds5.Tables[0].Rows.Count > 0)
                            {
                                String cphone = ds5.Tables[0].Rows[0][3].ToString();
                                String cfax = ds5.Tables[0].Rows[0][4].ToString();
                                String ctelno = ds5.Tables[0].Rows[0][5].ToString();
                                String cmobile = ds5.Tables[0].Rows[0][6].ToString();
                                String cemail = ds5.Tables[0].Rows[0][7].ToString();
                                String caddress1 = ds5.Tables[0].Rows[0][8].ToString();
                                String caddress2 = ds5.Tables[0].Rows[0][9].ToString();
                                String caddress3 = ds5.Tables[0].Rows[0][11].ToString();
                                String caddress4 = ds5.Tables[0].Rows[0][12].ToString();
                                String cpostcode = ds5.Tables[0].Rows[0][13].ToString();
                                covery += 16;
                                k7.DrawString("CUSTOMER DETAILS:", drawFontTOTAL, L1, x0, y + covery);
                                covery += 16;
                                k7.DrawString(ds9.Tables[0].Rows[0][3].ToString().ToUpper(), drawFontTOTAL, L1, x0, y + covery);
                                covery += 16;
                                k7.DrawString(caddress3 + " " + caddress4, drawFontTOTAL, L1, x0, y + covery);
                                if (cpostcode != string.Empty)
                                {
                                    covery += 16;
                                    k7.DrawString(cpostcode, drawFontTOTAL, L1, x0, y + covery);
                                }
                                covery += 16;
                                k7.DrawString("PH:" + caddress2, drawFontTOTAL, L1, x0, y + covery);
                            }
                        }
                    }
                }

                // Separator between the header and the item list.
                covery += 17;
                Point p1 = new Point(x0, y + covery), p2 = new Point(x0 + 280, y + covery);
                k7.DrawString(SLine, drawFontSMALLx, L1, x0 - 1, y + covery);
                covery += 10;

                StringFormat yy00 = new StringFormat();
                yy00.Alignment = StringAlignment.Center;
                yy00.LineAlignment = StringAlignment.Center;
                StringFormat yy01 = new StringFormat();
                yy01.Alignment = StringAlignment.Near;
                yy01.LineAlignment = StringAlignment.Center;
                StringFormat yy02 = new StringFormat();
                yy02.Alignment = StringAlignment.Far;
                yy02.LineAlignment = StringAlignment.Center;

                RectangleF rectf1 = new RectangleF(x0 - 1, y + covery, 170, 18);
                RectangleF rectf2 = new RectangleF(x0 + 170, y + covery, 30, 18);
                RectangleF rectf3 = new RectangleF(x0 + 200, y + covery, 75, 18);
                RectangleF rectf4 = new RectangleF(x0 + 275, y + covery, 5, 18);
                // Headings span 0-200 for the description, 200-230 for quantity and 230-280 for
                // the amount.
                rectf1 = new RectangleF(x0 - 1, y + covery, 200, 18);
                rectf2 = new RectangleF(x0 + 200, y + covery, 30, 18);
                rectf3 = new RectangleF(x0 + 230, y + covery, 50, 18);

                k7.DrawString("DESCRIPTION", drawFontTOTAL, L1, rectf1, yy00);
                k7.DrawString("QTY", drawFontTOTAL, L1, rectf2, yy00);
                k7.DrawString("AMT", drawFontTOTAL, L1, rectf3, yy00);

                // Each item takes one row 20 units below the previous one, with description,
                // quantity and the column 13 amount side by side.
                for (int i = 0; i < ds9.Tables[1].Rows.Count; i++)
                {
                    covery += 20;
                    string ItemID = ds9.Tables[1].Rows[i][0].ToString();
                    string ItemDescript = ds9.Tables[1].Rows[i][2].ToString();
                    string Pqty = string.Format("{0:#,##0.##}", ds9.Tables[1].Rows[i][6]);
                    string Pqty2 = ds9.Tables[1].Rows[i][7].ToString();
                    // Same quantity rule as in the Malaysia layout: "3.000" prints as "3", "0.250"
                    // as "0.25".
                    if (Pqty2.Contains("."))
                    {
                        string[] qtyParts = Pqty2.Split('.');
                        if (Convert.ToInt32(qtyParts[1]) > 0)
                            Pqty2 = string.Format("{0:#,##0.00}", ds9.Tables[1].Rows[i][7]);
                        else
                            Pqty2 = string.Format("{0:#,##0}", ds9.Tables[1].Rows[i][7]);
                    }

                    string PNT = string.Format("{0:#,##0.00}", ds9.Tables[1].Rows[i][9]);
                    string discamount = string.Format("{0:#,##0.00}", ds9.Tables[1].Rows[i][12]);
                    string finalN = string.Format("{0:#,##0.00}", ds9.Tables[1].Rows[i][13]);

                    rectf1 = new RectangleF(x0 - 1, y + covery, 170, 25);
                    rectf2 = new RectangleF(x0 + 170, y + covery, 30, 25);
                    rectf3 = new RectangleF(x0 + 200, y + covery, 60, 25);
                    rectf4 = new RectangleF(x0 + 260, y + covery, 20, 25);

                    // Item columns span 0-194 for the description, 195-225 for quantity and
                    // 225-280 for the amount.
                    rectf1 = new RectangleF(x0 - 1, y + covery, 195, 24);
                    rectf2 = new RectangleF(x0 + 195, y + covery, 30, 24);
                    rectf3 = new RectangleF(x0 + 225, y + covery, 55, 24);

                    k7.DrawString(ItemDescript.ToUpper(), drawFontTOTAL, L1, rectf1, yy01);
                    k7.DrawString(Pqty2, drawFontTOTAL, L1, rectf2, yy00);
                    k7.DrawString(finalN, drawFontTOTAL, L1, rectf3, yy02);

                    // Descriptions longer than 24 characters are expected to wrap inside the
                    // 24-tall rectangle, so an extra 10 units are added to keep the next item from
                    // overlapping.
                    if (ItemDescript.Length > 24) covery += 10;
                }

                // Totals use a label at x0 + 60, a colon at x0 + 165 and an amount right-aligned
                // to x0 + 280.
                covery += 32;

                RectangleF rectf5 = new RectangleF(x0 + 170, y + covery, 110, 15);
                k7.DrawString("AMOUNT", drawFontTOTAL, L1, x0 + 60, y + covery);
                k7.DrawString(":", drawFontTOTAL, L1, x0 + 165, y + covery);
                k7.DrawString(CURRENCY + " " + string.Format("{0:#,##0.00}", P1), drawFontTOTAL, L1, rectf5, yy02);

                covery += 20;
                rectf5 = new RectangleF(x0 + 170, y + covery, 110, 15);
                k7.DrawString("ROUND OFF", drawFontTOTAL, L1, x0 + 60, y + covery);
                k7.DrawString(":", drawFontTOTAL, L1, x0 + 165, y + covery);
                // Round-off is printed without a currency prefix using the signed format, so a
                // negative value shows as "- 0.40".
                k7.DrawString(string.Format("{0:#,##0.00;- #,##0.00;0.00}", P4), drawFontTOTAL, L1, rectf5, yy02);

                covery += 20;
                rectf5 = new RectangleF(x0 + 170, y + covery, 110, 20);
                k7.DrawString("TOTAL", drawFontGRANDTOTAL, L1, x0 + 60, y + covery);
                k7.DrawString(":", drawFontGRANDTOTAL, L1, x0 + 163, y + covery);
                // The TOTAL line prints P2, amount plus round-off, in the larger bold font.
                k7.DrawString(CURRENCY + " " + total, drawFontGRANDTOTAL, L1, rectf5, yy02);

                covery += 22;
                RectangleF rectf6 = new RectangleF(x0 + 170, y + covery, 110, 13);
                k7.DrawString("PAID", drawFontTOTAL, L1, x0 + 60, y + covery);
                k7.DrawString(":", drawFontTOTAL, L1, x0 + 165, y + covery);
                k7.DrawString(CURRENCY + " " + string.Format("{0:#,##0.00}", TL), drawFontTOTAL, L1, rectf6, yy02);

                covery += 20;
                RectangleF rectf11 = new RectangleF(x0 + 170, y + covery, 110, 13);
                k7.DrawString("CHANGE", drawFontTOTAL, L1, x0 + 60, y + covery);
                k7.DrawString(":", drawFontTOTAL, L1, x0 + 165, y + covery);
                // Change recomputed from the rounded amounts; matches P5 above.
                P5 = TL - P1 - P4;
                k7.DrawString(CURRENCY + " " + string.Format("{0:#,##0.00}", Math.Round(Convert.ToDecimal(P5), 2)), drawFontTOTAL, L1, rectf11, yy02);

                // Only a GST-registered shop gets the tax table, one row per row of the fourth
                // result table.
                if (isGSTREGISTERED)
                {
                    covery += 20;
                    k7.DrawString(SLine, drawFontSMALLx, L1, x0 - 1, y + covery);
                    covery += 10;

                    // Five equal 55-unit columns from x0 - 1 to x0 + 274 hold rate, price, CGST,
                    // SGST and total.
                    RectangleF rotf1 = new RectangleF(x0 - 1, y + covery, 55, 18);
                    RectangleF rotf2 = new RectangleF(x0 + 55, y + covery, 55, 18);
                    RectangleF rotf3 = new RectangleF(x0 + 110, y + covery, 55, 18);
                    RectangleF rotf4 = new RectangleF(x0 + 165, y + covery, 55, 18);
                    RectangleF rotf5 = new RectangleF(x0 + 220, y + covery, 55, 18);

                    k7.DrawString("GST %", drawFontTOTAL, L1, rotf1, yy00);
                    k7.DrawString("PRICE", drawFontTOTAL, L1, rotf2, yy00);
                    k7.DrawString("CGST", drawFontTOTAL, L1, rotf3, yy00);
                    k7.DrawString("SGST", drawFontTOTAL, L1, rotf4, yy00);
                    k7.DrawString("TOTAL", drawFontTOTAL, L1, rotf5, yy00);

                    covery += 15;
                    k7.DrawString(SLine, drawFontSMALLx, L1, x0 - 1, y + covery);

                    // Each tax row is 15 units below the last; long values may overflow their
                    // 55-unit column, since the rectangles are not widened.
                    for (int i = 0; i < ds9.Tables[3].Rows.Count; i++)
                    {
                        covery += 15;
                        // The rate in column 0 is written twice around a dash with trailing zeros
                        // dropped: 9 gives "9%-9%" and 2.5 gives "2.5%-2.5%".
                        string _gstper = string.Format("{0:#,##0.##}", ds9.Tables[3].Rows[i][0]) + "%-" + string.Format("{0:#,##0.##}", ds9.Tables[3].Rows[i][0]) + "%";
                        string _gst9p = string.Format("{0:#,##0.00}", ds9.Tables[3].Rows[i][1]);
                        string _gstCGSTp = string.Format("{0:#,##0.00}", ds9.Tables[3].Rows[i][2]);
                        string _gstSGSTp = string.Format("{0:#,##0.00}", ds9.Tables[3].Rows[i][3]);
                        string _gstTotalp = string.Format("{0:#,##0.00}", ds9.Tables[3].Rows[i][4]);

                        RectangleF rotf6 = new RectangleF(x0 - 1, y + covery, 55, 24);
                        RectangleF rotf7 = new RectangleF(x0 + 55, y + covery, 55, 24);
                        RectangleF rotf8 = new RectangleF(x0 + 110, y + covery, 55, 24);
                        RectangleF rotf9 = new RectangleF(x0 + 165, y + covery, 55, 24);
                        RectangleF rotf10 = new RectangleF(x0 + 220, y + covery, 55, 24);

                        k7.DrawString(_gstper, drawFontTOTAL, L1, rotf6, yy00);
                        k7.DrawString(_gst9p, drawFontTOTAL, L1, rotf7, yy02);
                        k7.DrawString(_gstCGSTp, drawFontTOTAL, L1, rotf8, yy02);
                        k7.DrawString(_gstSGSTp, drawFontTOTAL, L1, rotf9, yy02);
                        k7.DrawString(_gstTotalp, drawFontTOTAL, L1, rotf10, yy02);
                    }
                }

                // Footers are centered across 276 units with the same 18-unit spacing as in the
                // Malaysia layout.
                covery += 20;
                k7.DrawString(SLine, drawFontSMALLx, L1, x0 - 1, y + covery);
                covery += 10;

                RectangleF rect2 = new RectangleF(x0, y + covery, 276, 15);
                k7.DrawString(FOOTER1, drawFontFOOTER, L1, rect2, yy00);
                covery += 18;
                RectangleF rect3 = new RectangleF(x0, y + covery, 276, 12);
                k7.DrawString(FOOTER2, drawFontFOOTER1, L1, rect3, yy00);

                #endregion
            }
        }
    }
}
