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

        private void pdoc_PrintPageReceipt(object sender, PrintPageEventArgs e)
        {
            string vAddress;
            string vCarNo;
            string vCashier;
            string vChange;
            string vCity;
            string vEmail;
            string vFax;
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
            int height;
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
            SolidBrush redBrush;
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
            string dx;
            int TWO;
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
            int pageno;
            string tenderedStr;
            decimal GST_6;
            string GST_6str;
            string BALstr;
            decimal BALval;
            string TOTALstr;
            decimal TOTALval;
            string totalpayable;

            // The two branches each query the invoice and draw the whole receipt on their own; a
            // COUNTRY other than these two leaves the page blank.
            if (COUNTRY == "MALAYSIA")
            {
                vLogo = "Logo";
                vLine = "-----------------------------------------------";
                vGST = "SST NO:";
                vGstVal = "";
                CalServChg = 0.00M;
                CalTaxable = 0.00M;
                TWO = 2;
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
                // spSales must return at least three tables, each with a first row: table 0 is the
                // invoice header, table 1 the item lines and table 2 the totals. An invoice number
                // with no header or totals row throws when row 0 is read below.
                dax = new System.Data.SqlClient.SqlDataAdapter("spSales", dr.connection);
                dax.SelectCommand.Parameters.Add("@RecNo", System.Data.SqlDbType.VarChar).Value = InvoiceNumber;

                dax.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
                dsx = new System.Data.DataSet();
                dax.Fill(dsx, "spSales");
                // Columns are read by position, so the order of the columns spSales returns must
                // stay fixed.
                vPaymentMode = dsx.Tables[0].Rows[0][7].ToString().Trim(); //Payment Mode
                vCashier = dsx.Tables[0].Rows[0][17].ToString().Trim(); //CASAHIER
                //SubTotal
                SubTotal = System.Math.Round(Convert.ToDecimal(dsx.Tables[2].Rows[0][3]), 2);
                vTotal = CURRENCY + String.Format("{0:##,#0.00}", SubTotal);

                PaidTotal = System.Math.Round(Convert.ToDecimal(dsx.Tables[2].Rows[0][1]), 2);
                tenderedStr = String.Format("{0:##,#0.00}", PaidTotal);

                GrandTotal = System.Math.Round(Convert.ToDecimal(dsx.Tables[2].Rows[0][0]), 2);
                vPaid = CURRENCY + String.Format("{0:##,#0.00}", GrandTotal);

                // GST_6 holds header column 8, which is printed as the PAID amount and used to
                // work out the change.
                GST_6 = System.Math.Round(Convert.ToDecimal(dsx.Tables[0].Rows[0][8]), 2);
                GST_6str = CURRENCY + String.Format("{0:##,#0.00}", GST_6);

                RoundingAdj = System.Math.Round(Convert.ToDecimal(dsx.Tables[0].Rows[0][9]), 2);
                // In this format the first section is for positive values, the second puts "- "
                // before negative ones and the third prints zero as "0.00". For example -0.02
                // prints as "- 0.02".
                vChange = System.String.Format("{0:#,##0.00;- #,##0.00;0.00}", RoundingAdj);

                // Payable total is the subtotal plus the rounding adjustment. For example 47.47 +
                // 0.03 = 47.50.
                TOTALval = SubTotal + RoundingAdj;
                TOTALstr = CURRENCY + System.String.Format("{0:#,##0.00;- #,##0.00;0.00}", TOTALval);

                // Change is the amount paid less the subtotal and the rounding. For example 50.00
                // - 47.47 - 0.03 = 2.50.
                BALval = System.Math.Round(Convert.ToDecimal(GST_6 - SubTotal - RoundingAdj), 2);
                BALstr = CURRENCY + System.String.Format("{0:#,##0.00;- #,##0.00;0.00}", BALval);
                totalpayable = "";
                totalpayable = String.Format("{0:#,##0.00}", SubTotal + RoundingAdj);
                // pageno is the running vertical offset in pixels from the top of the page, not a
                // page count. Each row adds its own height to it before drawing.
                pageno = 1;
                leftmargin = 1;
                topmargin = 1;

                //Load Font
                font1 = new Font("Courier New", 10);
                // hSize and aSize are stored as text, so header and address font sizes can be set
                // per store. A value that is not a whole number throws here.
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
                // From here on boldfont and bfont both point to afont, so every body text uses
                // Cambria 9.
                boldfont = bfont = afont;
                // Line height comes from a Courier New 10 font.
                lineheight = font1.GetHeight();

                //Create graphic object
                g = e.Graphics;

                //BackGround Brush
                backGroundBrush = new SolidBrush(Color.Silver);
                redBrush = new SolidBrush(Color.Black);
                fmtCenter = new StringFormat();
                fmtCenter.Alignment = StringAlignment.Center; //horizontal alignement
                fmtCenter.LineAlignment = StringAlignment.Center; //vertical alignement
                // Store details are printed in one of two ways. With a logo file they are indented
                // 65 px to the right of a 60 x 50 logo; without one they start at the left margin.
                imageFilePath = LogoDir + vLogo + ".png";

                if (System.IO.File.Exists(imageFilePath) == true)
                {
                    logo = System.Drawing.Image.FromFile(LogoPath + vLogo + ".png");
                    // gap2 and gap3 set the position of the registration number under the logo, so
                    // it can be lined up for each store.
                    logofontsize_w = System.Convert.ToInt32(gap2);
                    logofontsize_h = System.Convert.ToInt32(gap3);
                    g.DrawString(COMPANY, hfont, redBrush, leftmargin + 60, topmargin + pageno);
                    if (COMPANY1 != string.Empty)
                    {
                        // A second company line moves everything below it down 18 px.
                        pageno = pageno + 18;
                        g.DrawString(COMPANY1, hfont, redBrush, leftmargin + 60, topmargin + pageno);
                    }
                    
                    // The logo is scaled to 60 x 50 no matter its real size, which is why the text
                    // starts 60 to 65 px to the right.
                    g.DrawImage(logo, leftmargin, topmargin, 60, 50);
                    g.DrawString(REGDNO, regfont, redBrush, leftmargin + logofontsize_w, topmargin + logofontsize_h + 47);
                    
                    pageno = pageno + 20;
                    g.DrawString(ADDRESS1 + ADDRESS2, footerfont, redBrush, leftmargin + 65, topmargin + pageno);
                    pageno = pageno + 13;
                    g.DrawString(ADDRESS3 + ADDRESS4, footerfont, redBrush, leftmargin + 65, topmargin + pageno);
                    pageno = pageno + 13;
                    // Fax takes priority over the second phone. A value of 7 characters or fewer
                    // counts as not set, so short values are never printed.
                    if (FAX != "" && FAX.Length > 7) g.DrawString("TEL:" + PH1 + " FAX:" + FAX, footerfont, redBrush, leftmargin + 65, topmargin + pageno); else if (PH2 != "" && PH2.Length > 7) g.DrawString("TEL:" + PH1 + ",  " + PH2, footerfont, redBrush, leftmargin + 65, topmargin + pageno); else g.DrawString("TEL:" + PH1, footerfont, redBrush, leftmargin + 65, topmargin + pageno);
                    pageno = pageno + 13;
                    //Email
                    if (EMAIL != "" && EMAIL.Length > 10)
                    {
                        g.DrawString("EMAIL:" + EMAIL, footerfont, redBrush, leftmargin + 65, topmargin + pageno);
                        pageno = pageno + 15;
                    }
                    // The tax number row is only printed for a tax-registered store, and only then
                    // does it take up vertical space.
                    if (isGSTREGISTERED)
                    {
                        g.DrawString(vGST + GSTNO, footerfont, redBrush, leftmargin + 65, topmargin + pageno);
                        pageno = pageno + 13;
                    }
                }
                else
                {
                    g.DrawString(COMPANY, hfont, redBrush, leftmargin, topmargin + pageno);
                    if (COMPANY1 != string.Empty)
                    {
                        pageno = pageno + 18;
                        g.DrawString(COMPANY1, hfont, redBrush, leftmargin, topmargin + pageno);
                    }
                    // With no logo, gap1 is the horizontal offset for the registration number
                    // line.
                    logofontsize_w = System.Convert.ToInt32(gap1);
                    g.DrawString(REGDNO, regfont, redBrush, leftmargin + logofontsize_w, topmargin + pageno + 18);
                    pageno = pageno + 25;
                    g.DrawString(ADDRESS1 + ADDRESS2, footerfont, redBrush, leftmargin, topmargin + pageno);
                    pageno = pageno + 15;
                    g.DrawString(ADDRESS3 + ADDRESS4, footerfont, redBrush, leftmargin, topmargin + pageno);
                    pageno = pageno + 15;
                    if (FAX != "" && FAX.Length > 7) g.DrawString("TEL:" + PH1 + " FAX:" + FAX, footerfont, redBrush, leftmargin, topmargin + pageno); else if (PH2 != "" && PH2.Length > 7) g.DrawString("TEL:" + PH1 + ",  " + PH2, footerfont, redBrush, leftmargin, topmargin + pageno); else g.DrawString("TEL:" + PH1, footerfont, redBrush, leftmargin, topmargin + pageno);
                    pageno = pageno + 15;
                    //Email
                    if (EMAIL != "" && EMAIL.Length > 10)
                    {
                        g.DrawString("EMAIL:" + EMAIL, footerfont, redBrush, leftmargin, topmargin + pageno);
                        pageno = pageno + 15;
                    }
                    if (isGSTREGISTERED)
                    {
                        g.DrawString(vGST + GSTNO, footerfont, redBrush, leftmargin, topmargin + pageno);
                        pageno += 15;
                    }
                    if (REGD != "")
                    {
                        g.DrawString(REGD, footerfont, redBrush, leftmargin, topmargin + pageno);
                        pageno += 13;
                    }
                }

                // The title box is 280 px wide, the width of the paper roll. Every centred and
                // right-aligned column below fits within it.
                pageno += 12;
                rectCenter = new RectangleF(leftmargin - 1, topmargin + pageno, 280, 15);
                g.DrawString(ReceiptTitle, boldfont, redBrush, rectCenter, fmtCenter);

                pageno = pageno + 17;
                g.DrawString(vLine, recfont, redBrush, leftmargin - 1, topmargin + pageno);
                pageno = pageno + 15;

                // An invoice number of up to 9 characters leaves room for the cashier on the same
                // row at x 148. A longer one moves the cashier to its own row so the two don't
                // overlap.
                if (InvoiceNumber.Length <= 9)
                {
                    g.DrawString("INVOICE", afont, redBrush, leftmargin, topmargin + pageno);
                    g.DrawString(":" + InvoiceNumber, afont, redBrush, leftmargin + 50, topmargin + pageno);
                    g.DrawString("CASHIER: " + vCashier.ToUpper(), afont, redBrush, leftmargin + 147, topmargin + pageno);
                }
                else
                {
                    g.DrawString("INVOICE", afont, redBrush, leftmargin, topmargin + pageno);
                    g.DrawString(":" + InvoiceNumber, afont, redBrush, leftmargin + 50, topmargin + pageno);
                    pageno = pageno + 15;
                    g.DrawString("CASHIER", afont, redBrush, leftmargin, topmargin + pageno);
                    g.DrawString(":" + vCashier.ToUpper(), afont, redBrush, leftmargin + 50, topmargin + pageno);
                }

                pageno = pageno + 16;
                 // The date comes from header column 1 and is shown in upper case, for example
                 // 05-MAR-2024 14:30.
                 g.DrawString(String.Format("{0:dd-MMM-yyyy HH:mm}", dsx.Tables[0].Rows[0][1]).ToUpper(), afont, redBrush, leftmargin, topmargin + pageno);
                 g.DrawString("PAYMENT", afont, redBrush, leftmargin + 147, topmargin + pageno);
                 g.DrawString(": " + vPaymentMode.ToUpper(), afont, redBrush, leftmargin + 203, topmargin + pageno);

                // Customer details are only printed when the invoice has a customer name (header
                // column 3).
                if (dsx.Tables[0].Rows[0][3].ToString() != string.Empty)
                {
                    // Mode "1" prints the name only. Mode "2" looks up the member record and
                    // prints name, address and phone.
                    if (PRINTCUSTOMERMODE == "1")
                    {
                        pageno = pageno + 16;
                        g.DrawString("CUSTOMER:" + dsx.Tables[0].Rows[0][3].ToString().ToUpper(), afont, redBrush, leftmargin, topmargin + pageno);
                    }
                    else if (PRINTCUSTOMERMODE == "2")
                    {
                        customerID = dsx.Tables[0].Rows[0][2].ToString();
                        // A customer ID of "-" stands for a walk-in sale with no member record, so
                        // no lookup is made.
                        if (customerID != "-")
                        {
                            daxMember = new System.Data.SqlClient.SqlDataAdapter("spSelectAllMember", dr.connection);
                            daxMember.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
                            daxMember.SelectCommand.Parameters.Add("@MemberID", System.Data.SqlDbType.VarChar).Value = customerID;
                            dsxMember = new System.Data.DataSet();
                            daxMember.Fill(dsxMember, "spSelectAllMember");
                            // If no member row is found, nothing is printed and the layout goes on
                            // without the block.
                            if (dsxMember.Tables[0].Rows.Count > 0)
                            {
                                // Member columns are read by position from spSelectAllMember, so
                                // their order must stay fixed.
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
                                pageno = pageno + 16;
                                g.DrawString("CUSTOMER DETAILS:", afont, redBrush, leftmargin, topmargin + pageno);
                                pageno = pageno + 16;
                                g.DrawString(dsx.Tables[0].Rows[0][3].ToString().ToUpper(), afont, redBrush, leftmargin, topmargin + pageno);
                                pageno = pageno + 16;
                                g.DrawString(vRegAdd1 + " " + vRegAdd2, afont, redBrush, leftmargin, topmargin + pageno);
                                // The third address line only takes a row when it is not empty.
                                if (vRegAdd3 != string.Empty)
                                {
                                    pageno = pageno + 16;
                                    g.DrawString(vRegAdd3, afont, redBrush, leftmargin, topmargin + pageno);
                                }
                                pageno = pageno + 16;
                                // The value printed after "PH:" is member column 9.
                                g.DrawString("PH:" + vRegno, afont, redBrush, leftmargin, topmargin + pageno);
                            }
                        }
                    }
                }

                pageno = pageno + 17;

                PtTop = new Point(leftmargin, topmargin + pageno);
                PtBottom = new Point(leftmargin + 280, topmargin + pageno);

                g.DrawString(vLine, recfont, redBrush, leftmargin - 1, topmargin + pageno);
                pageno = pageno + 10;

                fmtCenter = new StringFormat();
                fmtCenter.Alignment = StringAlignment.Center; //horizontal alignement
                fmtCenter.LineAlignment = StringAlignment.Center; //vertical alignement
                fmtLeft = new StringFormat();
                fmtLeft.Alignment = StringAlignment.Near; //horizontal alignement
                fmtLeft.LineAlignment = StringAlignment.Center; //vertical alignement
                rightformat = new StringFormat();
                rightformat.Alignment = StringAlignment.Far; //horizontal alignement 
                rightformat.LineAlignment = StringAlignment.Center; //vertical alignement
                // The earlier column rectangles are replaced straight away. Only the second set,
                // 190 + 35 + 55 = 280 px wide, is used for the heading.
                rectAmt1 = new RectangleF(leftmargin - 1, topmargin + pageno, 170, 18);
                rectAmt = new RectangleF(leftmargin + 170, topmargin + pageno, 30, 18);
                rectAmt2 = new RectangleF(leftmargin + 200, topmargin + pageno, 75, 18);
                amtline = new RectangleF(leftmargin + 275, topmargin + pageno, 5, 18);
                rectAmt1 = new RectangleF(leftmargin - 1, topmargin + pageno, 190, 18);
                rectAmt = new RectangleF(leftmargin + 190, topmargin + pageno, 35, 18);
                rectAmt2 = new RectangleF(leftmargin + 225, topmargin + pageno, 55, 18);
                g.DrawString("DESCRIPTION", afont, redBrush, rectAmt1, fmtCenter);
                g.DrawString("QTY", afont, redBrush, rectAmt, fmtCenter);
                g.DrawString(CURRENCY, afont, redBrush, rectAmt2, fmtCenter);

                height = 0;
                // Each item takes a 20 px row, and the 24 px rectangle lets a long description
                // wrap onto a second line.
                for (height = height; height < dsx.Tables[1].Rows.Count; height++)
                {
                    pageno = pageno + 20;
                    string crdid = dsx.Tables[1].Rows[height][0].ToString();
                    string arno = dsx.Tables[1].Rows[height][2].ToString();
                    string qty = dsx.Tables[1].Rows[height][7].ToString();
                    // Whole quantities are shown with no decimals and fractional ones with two.
                    // For example "2.000" prints as "2" and "1.500" prints as "1.50".
                    if (qty.Contains("."))
                    {
                        var arrqty = qty.Split('.');
                        if (Convert.ToInt32(arrqty[1]) > 0)
                            qty = String.Format("{0:#,##0.00}", dsx.Tables[1].Rows[height][7]);
                        else
                            qty = String.Format("{0:#,##0}", dsx.Tables[1].Rows[height][7]);
                    }
                    string rpsal = String.Format("{0:#,##0.00}", dsx.Tables[1].Rows[height][9]);
                    string disc = String.Format("{0:#,##0.00}", dsx.Tables[1].Rows[height][12]);
                    string GSTAMT = String.Format("{0:#,##0.00}", dsx.Tables[1].Rows[height][13]);
                    // For a tax-registered store the amount column shows item column 9 instead of
                    // column 13.
                    if (isGSTREGISTERED) GSTAMT = String.Format("{0:#,##0.00}", dsx.Tables[1].Rows[height][9]);
                    string subamt = dsx.Tables[1].Rows[height][15].ToString();
                    string unit = dsx.Tables[1].Rows[height][5].ToString();
                    // calrpsal, disc and subamt are worked out but not drawn in this layout.
                    string calrpsal = "1 " + unit.ToUpper() + "@" + CURRENCY + "." + rpsal;
                    rectAmt1 = new RectangleF(leftmargin - 1, topmargin + pageno, 170, 25);
                    rectAmt = new RectangleF(leftmargin + 170, topmargin + pageno, 30, 25);
                    rectAmt2 = new RectangleF(leftmargin + 200, topmargin + pageno, 60, 25);
                    rectAmt3 = new RectangleF(leftmargin + 260, topmargin + pageno, 20, 25);
                    // As with the heading, only this second set of rectangles (185 / 35 / 60) is
                    // drawn with.
                    rectAmt1 = new RectangleF(leftmargin - 1, topmargin + pageno, 185, 24);
                    rectAmt = new RectangleF(leftmargin + 185, topmargin + pageno, 35, 24);
                    rectAmt2 = new RectangleF(leftmargin + 220, topmargin + pageno, 60, 24);
                    g.DrawString(arno.ToUpper(), afont, redBrush, rectAmt1, fmtLeft);
                    g.DrawString(qty, afont, redBrush, rectAmt, fmtCenter);
                    g.DrawString(GSTAMT, afont, redBrush, rectAmt2, rightformat);
                    // A description longer than 24 characters is expected to wrap, so 10 px are
                    // added to keep the next item clear of it.
                    if (arno.Length > 24)
                        pageno = pageno + 10;
                }
                // There is a 32 px gap between the last item and the totals. The labels start at x
                // 61, the colons are at x 166 and the amounts sit right-aligned in a 110 px box
                // ending at the 280 px edge.
                pageno = pageno + 32;
                dx = "TOTAL";
                TWO = 0;
                // A tax-registered store gets two extra rows before the total, and the total label
                // changes to show that it includes tax.
                if (isGSTREGISTERED)
                {
                    TWO = 0;
                    dx = "Total (Inc.SST)";
                    rectTotal1 = new RectangleF(leftmargin + 170, topmargin + pageno, 110, 15);
                    g.DrawString("TOTAL (Exc.SST)", afont, redBrush, leftmargin + 60, topmargin + pageno );
                    g.DrawString(":", afont, redBrush, leftmargin + 165, topmargin + pageno);
                    // The amount before tax comes from totals column 0.
                    g.DrawString(CURRENCY + " " + String.Format("{0:#,##0.00}", GrandTotal), afont, redBrush, rectTotal1, rightformat);
                    pageno += 20;
                    rectGrandTotal = new RectangleF(leftmargin + 170, topmargin + pageno, 110, 15);
                    g.DrawString("SST @6%", afont, redBrush, leftmargin + 60, topmargin + pageno);
                    g.DrawString(":", afont, redBrush, leftmargin + 165, topmargin + pageno);
                    // The tax row shows totals column 1.
                    g.DrawString(CURRENCY + " " + String.Format("{0:#,##0.00}", PaidTotal), afont, redBrush, rectGrandTotal, rightformat);
                    pageno += 20;
                }

                rectChange = new RectangleF(leftmargin + 170, topmargin + pageno, 110, 15);
                // TWO is 0 here, so the total label lines up with the other labels.
                g.DrawString(dx, afont, redBrush, leftmargin + 60 - TWO, topmargin + pageno);
                g.DrawString(":", afont, redBrush, leftmargin + 165, topmargin + pageno);
                g.DrawString(CURRENCY + " " + String.Format("{0:#,##0.00}", SubTotal), afont, redBrush, rectChange, rightformat);
                pageno = pageno + 20;

                rectRounding = new RectangleF(leftmargin + 170, topmargin + pageno, 110, 15);
                g.DrawString("ROUNDING ADJ", afont, redBrush, leftmargin + 60, topmargin + pageno);
                g.DrawString(":", afont, redBrush, leftmargin + 165, topmargin + pageno);
                g.DrawString(String.Format("{0:#,##0.00;- #,##0.00;0.00}", RoundingAdj), afont, redBrush, rectRounding, rightformat);

                pageno = pageno + 20;
                rectTotal1 = new RectangleF(leftmargin + 170, topmargin + pageno, 110, 20);
                g.DrawString("GRAND TOTAL", totalfont, redBrush, leftmargin + 60, topmargin + pageno);
                // Grand total uses an 11 pt bold font. Its colon is at x 164 instead of 166 to
                // make up for the wider glyphs.
                g.DrawString(":", totalfont, redBrush, leftmargin + 163, topmargin + pageno);
                g.DrawString(CURRENCY + " " + totalpayable, totalfont, redBrush, rectTotal1, rightformat);

                pageno = pageno + 22;
                rectPaid = new RectangleF(leftmargin + 170, topmargin + pageno, 110, 13);
                g.DrawString("PAID", afont, redBrush, leftmargin + 60, topmargin + pageno);
                g.DrawString(":", afont, redBrush, leftmargin + 165, topmargin + pageno);
                g.DrawString(CURRENCY + " " + String.Format("{0:#,##0.00}", GST_6), afont, redBrush, rectPaid, rightformat);
                pageno = pageno + 20;
                rectAddress = new RectangleF(leftmargin + 170, topmargin + pageno, 110, 13);
                g.DrawString("CHANGE", afont, redBrush, leftmargin + 60, topmargin + pageno);
                g.DrawString(":", afont, redBrush, leftmargin + 165, topmargin + pageno);
                // Change is worked out again from the rounded values; it gives the same result as
                // BALval above. For example 50.00 - 47.47 - 0.03 = 2.50.
                BALval = GST_6 - SubTotal - RoundingAdj;
                g.DrawString(CURRENCY + " " + String.Format("{0:#,##0.00}", System.Math.Round(Convert.ToDecimal(BALval), 2)), afont, redBrush, rectAddress, rightformat);

                pageno += 20;
                g.DrawString(vLine, recfont, redBrush, leftmargin - 1, topmargin + pageno);
                pageno += 10;

                // The footer boxes are 276 px wide and centred.
                amtline = new RectangleF(leftmargin, topmargin + pageno, 276, 15);
                g.DrawString(FOOTER1, afont, redBrush, amtline, fmtCenter);
                pageno = pageno + 18;
                rectSubTotal = new RectangleF(leftmargin, topmargin + pageno, 276, 12);
                g.DrawString(FOOTER2, afont, redBrush, rectSubTotal, fmtCenter);
            }
            else if (COUNTRY == "INDIA")
            {
                vGST = "GSTIN:";
                // On Indian receipts the registration number has a label in front and is printed
                // as a normal row, instead of the small text under the logo.
                vRegno = "REG.NO:";
                vLogo = "Logo";
                vLine = "-----------------------------------------------";
                CalServChg = 0.00M;
                CalTaxable = 0.00M;
                TWO = 2;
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

                // Taxable amount from totals column 2 is read here, but this layout does not print
                // it.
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
                // Same value as SubTotal + RoundingAdj. For example 47.47 + 0.03 = 47.50.
                totalpayable = String.Format("{0:#,##0.00}", TOTALval);
                pageno = 1;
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
                redBrush = new SolidBrush(Color.Black);
                fmtCenter = new StringFormat();
                fmtCenter.Alignment = StringAlignment.Center; //horizontal alignement
                fmtCenter.LineAlignment = StringAlignment.Center; //vertical alignement
                imageFilePath = LogoDir + vLogo + ".png";

                if (System.IO.File.Exists(imageFilePath) == true)
                {
                    logo = System.Drawing.Image.FromFile(LogoPath + vLogo + ".png");
                    logofontsize_w = System.Convert.ToInt32(gap2);
                    logofontsize_h = System.Convert.ToInt32(gap3);
                    g.DrawString(COMPANY, hfont, redBrush, leftmargin + 60, topmargin + pageno);
                    // The logo is scaled to 60 x 50 no matter its real size, so the text starts 65
                    // px from the left.
                    g.DrawImage(logo, leftmargin, topmargin, 60, 50);
                    pageno = pageno + 20;
                    g.DrawString(ADDRESS1 + ADDRESS2, footerfont, redBrush, leftmargin + 65, topmargin + pageno);
                    pageno = pageno + 13;
                    g.DrawString(ADDRESS3 + ADDRESS4, footerfont, redBrush, leftmargin + 65, topmargin + pageno);
                    pageno = pageno + 13;
                    if (FAX != "" && FAX.Length > 7) g.DrawString("TEL:" + PH1 + " FAX:" + FAX, footerfont, redBrush, leftmargin + 65, topmargin + pageno); else if (PH2 != "" && PH2.Length > 7) g.DrawString("TEL:" + PH1 + ",  " + PH2, footerfont, redBrush, leftmargin + 65, topmargin + pageno); else g.DrawString("TEL:" + PH1, footerfont, redBrush, leftmargin + 65, topmargin + pageno);
                    pageno = pageno + 13;
                    //Email
                    if (EMAIL != "" && EMAIL.Length > 10)
                    {
                        g.DrawString("EMAIL:" + EMAIL, footerfont, redBrush, leftmargin + 65, topmargin + pageno);
                        pageno = pageno + 15;
                    }
                    // The registration row is printed whether or not the store is tax-registered.
                    g.DrawString(vRegno + REGDNO, footerfont, redBrush, leftmargin + 65, topmargin + pageno);
                    pageno = pageno + 13;
                    if (isGSTREGISTERED)
                    {
                        g.DrawString(vGST + GSTNO, footerfont, redBrush, leftmargin + 65, topmargin + pageno);
                        pageno = pageno + 13;
                    }
                }
                else
                {
                    g.DrawString(COMPANY, hfont, redBrush, leftmargin, topmargin + pageno);
                    pageno = pageno + 20;
                    g.DrawString(ADDRESS1 + ADDRESS2, footerfont, redBrush, leftmargin, topmargin + pageno);
                    pageno = pageno + 15;
                    g.DrawString(ADDRESS3 + ADDRESS4, footerfont, redBrush, leftmargin, topmargin + pageno);
                    pageno = pageno + 15;
                    if (FAX != "" && FAX.Length > 7) g.DrawString("TEL:" + PH1 + " FAX:" + FAX, footerfont, redBrush, leftmargin, topmargin + pageno); else if (PH2 != "" && PH2.Length > 7) g.DrawString("TEL:" + PH1 + ",  " + PH2, footerfont, redBrush, leftmargin, topmargin + pageno); else g.DrawString("TEL:" + PH1, footerfont, redBrush, leftmargin, topmargin + pageno);
                    pageno = pageno + 15;
                    //Email
                    if (EMAIL != "" && EMAIL.Length > 10)
                    {
                        g.DrawString("EMAIL:" + EMAIL, footerfont, redBrush, leftmargin, topmargin + pageno);
                        pageno = pageno + 15;
                    }
                    g.DrawString(vRegno + REGDNO, footerfont, redBrush, leftmargin, topmargin + pageno);
                    pageno = pageno + 13;
                    if (isGSTREGISTERED)
                    {
                        g.DrawString(vGST + GSTNO, footerfont, redBrush, leftmargin, topmargin + pageno);
                        pageno = pageno + 15;
                    }
                }

                pageno += 12;
                rectCenter = new RectangleF(leftmargin - 1, topmargin + pageno, 280, 15);
                g.DrawString(ReceiptTitle, boldfont, redBrush, rectCenter, fmtCenter);

                pageno = pageno + 17;
                g.DrawString(vLine, recfont, redBrush, leftmargin - 1, topmargin + pageno);
                pageno = pageno + 15;

                // Invoice and cashier always share one row here, whatever the length of the
                // invoice number.
                g.DrawString("INVOICE", afont, redBrush, leftmargin, topmargin + pageno);
                g.DrawString(":" + InvoiceNumber, afont, redBrush, leftmargin + 50, topmargin + pageno);
                g.DrawString("CASHIER: " + vCashier.ToUpper(), afont, redBrush, leftmargin + 147, topmargin + pageno);

                pageno = pageno + 16;
                g.DrawString(String.Format("{0:dd-MMM-yyyy HH:mm}", dsx.Tables[0].Rows[0][1]).ToUpper(), afont, redBrush, leftmargin, topmargin + pageno);
                g.DrawString("PAYMENT", afont, redBrush, leftmargin + 147, topmargin + pageno);
                g.DrawString(": " + vPaymentMode.ToUpper(), afont, redBrush, leftmargin + 203, topmargin + pageno);

                if (dsx.Tables[0].Rows[0][3].ToString() != string.Empty)
                {
                    customerMode = "0";
                    if (customerMode == "1")
                    {
                        pageno = pageno + 16;
                        g.DrawString("CUSTOMER:" + dsx.Tables[0].Rows[0][3].ToString().ToUpper(), afont, redBrush, leftmargin, topmargin + pageno);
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
                                pageno = pageno + 16;
                                g.DrawString("CUSTOMER DETAILS:", afont, redBrush, leftmargin, topmargin + pageno);
                                pageno = pageno + 16;
                                g.DrawString(dsx.Tables[0].Rows[0][3].ToString().ToUpper(), afont, redBrush, leftmargin, topmargin + pageno);
                                pageno = pageno + 16;
                                g.DrawString(vRegAdd1 + " " + vRegAdd2, afont, redBrush, leftmargin, topmargin + pageno);
                                if (vRegAdd3 != string.Empty)
                                {
                                    pageno = pageno + 16;
                                    g.DrawString(vRegAdd3, afont, redBrush, leftmargin, topmargin + pageno);
                                }
                                pageno = pageno + 16;
                                g.DrawString("PH:" + vRegno, afont, redBrush, leftmargin, topmargin + pageno);
                            }
                        }
                    }
                }

                pageno = pageno + 17;
                PtTop = new Point(leftmargin, topmargin + pageno);
                PtBottom = new Point(leftmargin + 280, topmargin + pageno);

                g.DrawString(vLine, recfont, redBrush, leftmargin - 1, topmargin + pageno);
                pageno = pageno + 10;

                fmtCenter = new StringFormat();
                fmtCenter.Alignment = StringAlignment.Center; //horizontal alignement
                fmtCenter.LineAlignment = StringAlignment.Center; //vertical alignement
                fmtLeft = new StringFormat();
                fmtLeft.Alignment = StringAlignment.Near; //horizontal alignement
                fmtLeft.LineAlignment = StringAlignment.Center; //vertical alignement
                rightformat = new StringFormat();
                rightformat.Alignment = StringAlignment.Far; //horizontal alignement 
                rightformat.LineAlignment = StringAlignment.Center; //vertical alignement
                rectAmt1 = new RectangleF(leftmargin - 1, topmargin + pageno, 170, 18);
                rectAmt = new RectangleF(leftmargin + 170, topmargin + pageno, 30, 18);
                rectAmt2 = new RectangleF(leftmargin + 200, topmargin + pageno, 75, 18);
                amtline = new RectangleF(leftmargin + 275, topmargin + pageno, 5, 18);
                // Only this second set of heading rectangles (200 / 30 / 50) is used.
                rectAmt1 = new RectangleF(leftmargin - 1, topmargin + pageno, 200, 18);
                rectAmt = new RectangleF(leftmargin + 200, topmargin + pageno, 30, 18);
                rectAmt2 = new RectangleF(leftmargin + 230, topmargin + pageno, 50, 18);
                g.DrawString("DESCRIPTION", afont, redBrush, rectAmt1, fmtCenter);
                g.DrawString("QTY", afont, redBrush, rectAmt, fmtCenter);
                g.DrawString("AMT", afont, redBrush, rectAmt2, fmtCenter);

                height = 0;
                for (height = height; height < dsx.Tables[1].Rows.Count; height++)
                {
                    pageno = pageno + 20;
                    string crdid = dsx.Tables[1].Rows[height][0].ToString();
                    string arno = dsx.Tables[1].Rows[height][2].ToString();
                    // qty formats item column 6 but is not drawn. The quantity shown comes from
                    // column 7.
                    string qty = String.Format("{0:#,##0.##}", dsx.Tables[1].Rows[height][6]);
                    var valqty = dsx.Tables[1].Rows[height][7].ToString();
                    // Whole quantities are shown with no decimals and fractional ones with two.
                    // For example "3.000" prints as "3".
                    if (valqty.Contains("."))
                    {
                        var arrqty = valqty.Split('.');
                        if (Convert.ToInt32(arrqty[1]) > 0)
                            valqty = String.Format("{0:#,##0.00}", dsx.Tables[1].Rows[height][7]);
                        else
                            valqty = String.Format("{0:#,##0}", dsx.Tables[1].Rows[height][7]);
                    }
                    string rpsal = String.Format("{0:#,##0.00}", dsx.Tables[1].Rows[height][9]);
                    string disc = String.Format("{0:#,##0.00}", dsx.Tables[1].Rows[height][12]);
                    string GSTAMT = String.Format("{0:#,##0.00}", dsx.Tables[1].Rows[height][13]);
                    rectAmt1 = new RectangleF(leftmargin - 1, topmargin + pageno, 170, 25);
                    rectAmt = new RectangleF(leftmargin + 170, topmargin + pageno, 30, 25);
                    rectAmt2 = new RectangleF(leftmargin + 200, topmargin + pageno, 60, 25);
                    rectAmt3 = new RectangleF(leftmargin + 260, topmargin + pageno, 20, 25);
                    // Item rows use 195 / 30 / 55 px columns, so the amounts line up with the
                    // heading.
                    rectAmt1 = new RectangleF(leftmargin - 1, topmargin + pageno, 195, 24);
                    rectAmt = new RectangleF(leftmargin + 195, topmargin + pageno, 30, 24);
                    rectAmt2 = new RectangleF(leftmargin + 225, topmargin + pageno, 55, 24);
                    g.DrawString(arno.ToUpper(), afont, redBrush, rectAmt1, fmtLeft);
                    g.DrawString(valqty, afont, redBrush, rectAmt, fmtCenter);
                    g.DrawString(GSTAMT, afont, redBrush, rectAmt2, rightformat);
                    // A description longer than 24 characters is expected to wrap, so 10 px are
                    // added.
                    if (arno.Length > 24)
                        pageno = pageno + 10;
                }
                pageno = pageno + 32;
                // Labels start at x 61, colons are at x 166 and amounts sit right-aligned in a 110
                // px box ending at the 280 px edge.
                rectSubTotal = new RectangleF(leftmargin + 170, topmargin + pageno, 110, 15);
                g.DrawString("AMOUNT", afont, redBrush, leftmargin + 60, topmargin + pageno);
                g.DrawString(":", afont, redBrush, leftmargin + 165, topmargin + pageno);
                g.DrawString(CURRENCY + " " + String.Format("{0:#,##0.00}", SubTotal), afont, redBrush, rectSubTotal, rightformat);
                pageno = pageno + 20;
                rectTotal1 = new RectangleF(leftmargin + 170, topmargin + pageno, 110, 15);
                g.DrawString("ROUND OFF", afont, redBrush, leftmargin + 60, topmargin + pageno);
                g.DrawString(":", afont, redBrush, leftmargin + 165, topmargin + pageno);
                // A negative round-off prints as "- 0.02" and zero prints as "0.00".
                g.DrawString(String.Format("{0:#,##0.00;- #,##0.00;0.00}", RoundingAdj), afont, redBrush, rectTotal1, rightformat);
                pageno = pageno + 20;
                rectGrandTotal = new RectangleF(leftmargin + 170, topmargin + pageno, 110, 20);
                g.DrawString("TOTAL", totalfont, redBrush, leftmargin + 60, topmargin + pageno);
                g.DrawString(":", totalfont, redBrush, leftmargin + 163, topmargin + pageno);
                g.DrawString(CURRENCY + " " + totalpayable, totalfont, redBrush, rectGrandTotal, rightformat);
                pageno = pageno + 22;
                rectPaid = new RectangleF(leftmargin + 170, topmargin + pageno, 110, 13);
                g.DrawString("PAID", afont, redBrush, leftmargin + 60, topmargin + pageno);
                g.DrawString(":", afont, redBrush, leftmargin + 165, topmargin + pageno);
                g.DrawString(CURRENCY + " " + String.Format("{0:#,##0.00}", GST_6), afont, redBrush, rectPaid, rightformat);
                pageno = pageno + 20;
                rectChange = new RectangleF(leftmargin + 170, topmargin + pageno, 110, 13);
                g.DrawString("CHANGE", afont, redBrush, leftmargin + 60, topmargin + pageno);
                g.DrawString(":", afont, redBrush, leftmargin + 165, topmargin + pageno);
                // Change is the amount paid less the amount and the round-off. For example 100.00
                // - 97.60 + 0.40 would need a round-off of -0.40 and gives 2.80.
                BALval = GST_6 - SubTotal - RoundingAdj;
                g.DrawString(CURRENCY + " " + String.Format("{0:#,##0.00}", System.Math.Round(Convert.ToDecimal(BALval), 2)), afont, redBrush, rectChange, rightformat);
                // The GST breakdown comes from a fourth table from spSales, with one row per rate,
                // and is only printed for a tax-registered store.
                if (isGSTREGISTERED)
                {
                    //GST DETAIL STARTS
                    pageno += 20;
                    g.DrawString(vLine, recfont, redBrush, leftmargin - 1, topmargin + pageno);
                    pageno += 10;
                    // Five 55 px columns, 275 px in all, fit inside the 280 px width.
                    var GstRectAmt1 = new RectangleF(leftmargin - 1, topmargin + pageno, 55, 18);
                    var GstRectAmt = new RectangleF(leftmargin + 55, topmargin + pageno, 55, 18);
                    var GstRectAmt8 = new RectangleF(leftmargin + 110, topmargin + pageno, 55, 18);
                    var GstRectAmt2 = new RectangleF(leftmargin + 165, topmargin + pageno, 55, 18);
                    var GstRectAmt3 = new RectangleF(leftmargin + 220, topmargin + pageno, 55, 18);
                    g.DrawString("GST %", afont, redBrush, GstRectAmt1, fmtCenter);
                    g.DrawString("PRICE", afont, redBrush, GstRectAmt, fmtCenter);
                    g.DrawString("CGST", afont, redBrush, GstRectAmt8, fmtCenter);
                    g.DrawString("SGST", afont, redBrush, GstRectAmt2, fmtCenter);
                    g.DrawString("TOTAL", afont, redBrush, GstRectAmt3, fmtCenter);
                    pageno += 15;
                    g.DrawString(vLine, recfont, redBrush, leftmargin - 1, topmargin + pageno);
                    for (height = 0; height < dsx.Tables[3].Rows.Count; height++)
                    {
                        pageno = pageno + 15;
                        // The rate in column 0 is shown twice, once for each half of the tax. For
                        // example 9 becomes "9%-9%".
                        var gstper = String.Format("{0:#,##0.##}", dsx.Tables[3].Rows[height][0]) + "%-" + String.Format("{0:#,##0.##}", dsx.Tables[3].Rows[height][0]) + "%";
                        // Columns 1 to 4 are price, the first tax part, the second tax part and
                        // the line total, each right-aligned.
                        var gstprice = String.Format("{0:#,##0.00}", dsx.Tables[3].Rows[height][1]);
                        var gstVAL = String.Format("{0:#,##0.00}", dsx.Tables[3].Rows[height][2]);
                        var gstAMT = String.Format("{0:#,##0.00}", dsx.Tables[3].Rows[height][3]);
                        var gstTOT = String.Format("{0:#,##0.00}", dsx.Tables[3].Rows[height][4]);
                        var GstrectAmt1 = new RectangleF(leftmargin - 1, topmargin + pageno, 55, 24);
                        var Gstrect = new RectangleF(leftmargin + 55, topmargin + pageno, 55, 24);
                        var GstrectAmt = new RectangleF(leftmargin + 110, topmargin + pageno, 55, 24);
                        var Gstrect1 = new RectangleF(leftmargin + 165, topmargin + pageno, 55, 24);
                        var Gstrect2 = new RectangleF(leftmargin + 220, topmargin + pageno, 55, 24);
                        g.DrawString(gstper, afont, redBrush, GstrectAmt1, fmtCenter);
                        g.DrawString(gstprice, afont, redBrush, Gstrect, rightformat);
                        g.DrawString(gstVAL, afont, redBrush, GstrectAmt, rightformat);
                        g.DrawString(gstAMT, afont, redBrush, Gstrect1, rightformat);
                        g.DrawString(gstTOT, afont, redBrush, Gstrect2, rightformat);
                    }
                    //GST DETAIL ENDS
                }
                // The footer follows the last totals or tax row after a 20 px gap.
                pageno = pageno + 20;
                g.DrawString(vLine, recfont, redBrush, leftmargin - 1, topmargin + pageno);
                pageno = pageno + 10;

                amtline = new RectangleF(leftmargin, topmargin + pageno, 276, 15);
                g.DrawString(FOOTER1, afont, redBrush, amtline, fmtCenter);
                pageno = pageno + 18;
                rectSubTotal = new RectangleF(leftmargin, topmargin + pageno, 276, 12);
                g.DrawString(FOOTER2, afont, redBrush, rectSubTotal, fmtCenter);
            }
        }

    }
}
