/*
 * Collects the amount tendered for a credit or debit note, records the note in the database and
 * can print a receipt for it. The caller fills the pass* properties, the keypad and quick-amount
 * buttons build the tendered text in txtPaid, and each edit recomputes txtBalance as tendered
 * minus the total shown on btnEasyKey1. The receipt button runs Payment, which copies the
 * counter's temporary item rows under a new note number, writes the note header, posts to the
 * member account for account payments, then prints and closes the form. The outcome goes back
 * through the static Result and p* fields, and pdoc_PrintPage reads pInvoiceNo, so Payment must
 * set those fields before it prints. Load runs Setup first, so the printer, footer, layout and GST
 * settings exist when the receipt is drawn.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Data.SqlClient;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.IO;

namespace Quatetro
{
    public partial class frmPayment : DevExpress.XtraEditors.XtraForm
    {
        Drop dr = new Drop();
        /// <summary>
        /// Holds the PrintDocument built by the latest print or print1 call; each call replaces it
        /// with a new instance.
        /// </summary>
        PrintDocument pdoc = null;

        /// <summary>
        /// Set by the caller before the form is shown; Payment forwards most of them into the note
        /// header, and the receipt prints passInvoiceDate directly on its INV Date line.
        /// </summary>
        public string passInvoice { get; set; }
        public string passInvoiceDate { get; set; }
        public string passCustomerType { get; set; }
        public string passCustomerID { get; set; }
        public string passCNType { get; set; }
        public string passReason { get; set; }
        public string passRemark { get; set; }
        public string passName { get; set; }
        public string passReceiver { get; set; }
        public string passRegNo { get; set; }
        public string passGSTNo { get; set; }
        public string passAddress1 { get; set; }
        public string passAddress2 { get; set; }
        public string passPH { get; set; }
        /// <summary>
        /// Total as display text; Load copies it onto btnEasyKey1, whose text is the figure
        /// txtPaid_EditValueChanged subtracts from, and Payment stores it in pTotal.
        /// </summary>
        public string passTotal { get; set; }
        public double passDTotal { get; set; }
        public double passRnd { get; set; }
        /// <summary>
        /// btnPayment1_Click passes this as both the Sign and the SoldBy arguments of Payment.
        /// </summary>
        public string passUser { get; set; }

        Hashtable Images = new Hashtable();

        /// <summary>
        /// Static, so the calling code can read the outcome after this form closes: "Done" for a
        /// normal note, "AC" when the note was posted to a member account. It is left unchanged
        /// when validation rejects the payment or an exception is caught.
        /// </summary>
        public static string Result = "";
        /// <summary>
        /// pInvoiceNo holds the note number just issued and is the key pdoc_PrintPage uses for
        /// every receipt query; pTotal, pPaid and pBalance keep the display texts of that payment.
        /// </summary>
        public static string pInvoiceNo = "";
        public static string pTotal = "";
        public static string pPaid = "";
        public static string pBalance = "";
        /// <summary>
        /// Counter settings filled by Setup from the first setup row; they stay empty strings when
        /// that row is missing or its first column is null.
        /// </summary>
        string receiptPrinter = "";
        string foot1 = "";
        string foot2 = "";
        string msg1 = "";
        string msg2 = "";
        /// <summary>
        /// "1" selects the GST receipt layout with a tax column and a GST summary, and "0" selects
        /// the plain layout. Any other value prints no column headings, no item rows and a blank
        /// total caption.
        /// </summary>
        string gstMode = "";
        string port = "";

        string iGST = "";
        string points = "";
        /// <summary>
        /// "1" prints the cashier under "Served By" and hides the ZL row of the GST summary; any
        /// other value prints the sales rep under "Sales Rep".
        /// </summary>
        string servedBy = "";

        string Regd = "";

        /// <summary>
        /// The Dir forms keep backslashes, and the Path forms replace each backslash with "//".
        /// pdoc_PrintPage checks that the logo exists through LogoDir but loads it through
        /// LogoPath.
        /// </summary>
        string ImageDir = "";
        string ImagePath = "";
        string LogoDir = "";
        string LogoPath = "";

        /// <summary>
        /// Layout numbers kept as text and converted with Convert.ToInt32 at print time. hSize is
        /// the heading font size, gap1 is the registration number's x offset when there is no logo,
        /// and gap2 and gap3 are its x and y offsets beside a logo. An empty value makes
        /// Convert.ToInt32 throw a FormatException, which stops the page.
        /// </summary>
        string hSize = "";
        string aSize = "";
        string gap1 = "";
        string gap2 = "";
        string gap3 = "";
        string gap4 = "";

        public frmPayment()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the first table from spTempSalesItemMemo for this counter. Payment reads columns
        /// 1 to 6 of each row as product id, quantity, unit price, GST, discount and return level.
        /// </summary>
        public System.Data.DataTable SalesItemTemp()
        {
            SqlDataAdapter da = new SqlDataAdapter("spTempSalesItemMemo", dr.connection);
            da.SelectCommand.CommandType = CommandType.StoredProcedure;

            da.SelectCommand.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;

            DataSet ds = new DataSet();
            da.Fill(ds, "spTempSalesItemMemo");
            DataTable dt = ds.Tables[0];

            return dt;
        }

        /// <summary>
        /// Returns the counter's summary from spTempSalesSumMemo. Payment reads columns 0 to 3 of
        /// its first row, so an empty result makes Payment fail with an index exception, which its
        /// catch reports.
        /// </summary>
        public System.Data.DataTable TempSumMemo()
        {
            SqlDataAdapter da = new SqlDataAdapter("spTempSalesSumMemo", dr.connection);
            da.SelectCommand.CommandType = CommandType.StoredProcedure;

            da.SelectCommand.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;

            DataSet ds = new DataSet();
            da.Fill(ds, "spTempSalesSumMemo");
            DataTable dt = ds.Tables[0];

            return dt;
        }

        /// <summary>
        /// Copies the counter settings into fields by column position, so these indices must follow
        /// the column order of the setup result.
        /// </summary>
        public void Setup()
        {
            DataTable dSetup = dr.SetupCounter();

            // Column 0 is the receipt printer. A null there skips the whole block and leaves every
            // setting empty.
            if (dSetup.Rows.Count > 0 && dSetup.Rows[0][0] != DBNull.Value)
            {
                string strLg = "";
                receiptPrinter = dSetup.Rows[0][0].ToString();
                foot1 = dSetup.Rows[0][2].ToString();
                foot2 = dSetup.Rows[0][3].ToString();
                msg1 = dSetup.Rows[0][4].ToString();
                msg2 = dSetup.Rows[0][5].ToString();
                gstMode = dSetup.Rows[0][7].ToString();
                port = dSetup.Rows[0][8].ToString();
                strLg = dSetup.Rows[0][10].ToString();
                iGST = dSetup.Rows[0][13].ToString();
                points = dSetup.Rows[0][14].ToString();
                servedBy = dSetup.Rows[0][15].ToString();

                ImageDir = dSetup.Rows[0][18].ToString();
                ImagePath = ImageDir.Replace("\\", "//");
                LogoDir = dSetup.Rows[0][19].ToString();
                LogoPath = LogoDir.Replace("\\", "//");

                Regd = dSetup.Rows[0][22].ToString();

                hSize = dSetup.Rows[0][25].ToString();
                aSize = dSetup.Rows[0][26].ToString();
                gap1 = dSetup.Rows[0][27].ToString();
                gap2 = dSetup.Rows[0][28].ToString();
                gap3 = dSetup.Rows[0][29].ToString();
                gap4 = dSetup.Rows[0][30].ToString();
            }
        }

        /// <summary>
        /// Draws one credit note receipt for pInvoiceNo, querying company details, the note header,
        /// item lines, totals and tax-code sums on every call. The running y position top grows
        /// after each printed line, and widths are laid out on a 280-unit strip; at the default
        /// printing unit of a hundredth of an inch that strip is 2.8 inches wide. HasMorePages is
        /// never set, so the whole receipt goes on one page.
        /// </summary>
        void pdoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            string RecNo = pInvoiceNo;
            string logoNo = "Logo";

            // Dashed separator printed across the width before and after the GST summary.
            string stick = "-------------------------------------------------------------------------------------";

            string str = "";
            string strCompanyName = str, strAddress1 = str, strAddress2 = str, strAddress3 = str, strAddress4 = str, strRegNo = str,
                strGSTID = str, strPH = str, strPH2 = str, strFax = str, strEmail = str, strWeb = str;
            // Company details come from row 0 only. With no row, every field stays empty and the
            // header prints blank text.
            SqlDataAdapter dac = new SqlDataAdapter("spCompanySetup", dr.connection);
            dac.SelectCommand.CommandType = CommandType.StoredProcedure;
            DataSet dsc = new DataSet();
            dac.Fill(dsc, "spCompanySetup");
            DataTable dtc = dsc.Tables[0];
            if (dtc.Rows.Count > 0)
            {
                strCompanyName = dtc.Rows[0][0].ToString();
                strAddress1 = dtc.Rows[0][1].ToString();
                strAddress2 = dtc.Rows[0][2].ToString();
                strAddress3 = dtc.Rows[0][3].ToString();
                strAddress4 = dtc.Rows[0][4].ToString();
                strRegNo = dtc.Rows[0][5].ToString();
                strGSTID = dtc.Rows[0][6].ToString();
                strPH = dtc.Rows[0][7].ToString();
                strPH2 = dtc.Rows[0][8].ToString();
                strFax = dtc.Rows[0][9].ToString();
                strEmail = dtc.Rows[0][10].ToString();
                strWeb = dtc.Rows[0][11].ToString();
            }

            SqlDataAdapter daSum = new SqlDataAdapter("spSalesItemMemoSum", dr.connection);
            daSum.SelectCommand.CommandType = CommandType.StoredProcedure;
            daSum.SelectCommand.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = RecNo;
            DataSet dsSum = new DataSet();
            daSum.Fill(dsSum, "spSalesItemMemoSum");
            DataTable dtSum = dsSum.Tables[0];

            SqlDataAdapter daMaster = new SqlDataAdapter("spSalesItemMemo", dr.connection);
            daMaster.SelectCommand.CommandType = CommandType.StoredProcedure;
            daMaster.SelectCommand.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = RecNo;
            DataSet dsMaster = new DataSet();
            daMaster.Fill(dsMaster, "spSalesItemMemo");
            DataTable dtMaster = dsMaster.Tables[0];

            // fTotal and gst come from the item sum and tRnd from the note header, each rounded to
            // two decimals.
            double gst = 0, fTotal = 0, tGST = 0, tRnd = 0;

            string strGST = "", strReceiver = "", strGSTNo = "",
            strName = "", addr1 = "", addr2 = "", fPayment = "", fRecNo = "", fInvoice = "", strInvoiceDate = "", strSold = "",
            strTransNo = "", strSoldBy = "", strCashier = "", strCustType = "";

            SqlDataAdapter damemo = new SqlDataAdapter("spSalesMemo", dr.connection);
            damemo.SelectCommand.CommandType = CommandType.StoredProcedure;
            damemo.SelectCommand.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = RecNo;
            DataSet dsmemo = new DataSet();
            damemo.Fill(dsmemo, "spSalesMemo");
            DataTable dtmemo = dsmemo.Tables[0];

            // Assumes spSalesMemo returned a row for this note; with none, Rows[0] throws and
            // printing stops. Column 15 fills fRecNo, which is printed later on the Reason line.
            fInvoice = dtmemo.Rows[0][1].ToString().Trim();
            strInvoiceDate = string.Format("{0:dd/MMM/yyyy HH:mm}", dtmemo.Rows[0][2]);
            strCustType = dtmemo.Rows[0][3].ToString().Trim();
            strName = dtmemo.Rows[0][4].ToString().Trim();
            addr1 = dtmemo.Rows[0][5].ToString().Trim();
            addr2 = dtmemo.Rows[0][6].ToString().Trim();
            strGSTNo = dtmemo.Rows[0][8].ToString().Trim();
            strTransNo = dtmemo.Rows[0][9].ToString().Trim();
            strSold = dtmemo.Rows[0][10].ToString().Trim();
            fRecNo = dtmemo.Rows[0][15].ToString().Trim();
            fPayment = dtmemo.Rows[0][12].ToString().Trim();
            strReceiver = dtmemo.Rows[0][13].ToString().Trim();
            strSoldBy = dtmemo.Rows[0][19].ToString().Trim();
            strCashier = dtmemo.Rows[0][20].ToString().Trim();

            fTotal = Math.Round(Convert.ToDouble(dtSum.Rows[0][0]), 2);
            gst = Math.Round(Convert.ToDouble(dtSum.Rows[0][1]), 2);
            tGST = Math.Round(Convert.ToDouble(dtmemo.Rows[0][16]), 2);
            tRnd = Math.Round(Convert.ToDouble(dtmemo.Rows[0][17]), 2);

            string strTotal = "";
            // Grand total is the item total plus rounding. For example, fTotal 87.33 with tRnd
            // 0.02 gives "87.35". The format adds thousands separators, so 1234.5 shows as
            // "1,234.50".
            strTotal = string.Format("{0:#,##0.00}", fTotal + tRnd);

            // Maps the stored payment code to the label printed after "Payment". The codes follow
            // cmbPayment's item order, and any other code prints an empty label.
            if (fPayment == "0")
                strGST = "Cash";
            else if (fPayment == "1")
                strGST = "Cheque";
            else if (fPayment == "2")
                strGST = "Account";

            string finalSales;

            // Picks the name printed next to the "Served By" or "Sales Rep" caption, using the
            // same servedBy test as strCNType below.
            if (servedBy == "1")
                finalSales = strCashier;
            else
                finalSales = strSoldBy;

            // Sales amounts per tax code for the GST summary. Each stays 0 when its query returns
            // no row or a null sum.
            double rateSR, rateZL;
            rateSR = rateZL = 0;

            SqlDataAdapter daSR = new SqlDataAdapter("spSalesMemoSumByTaxCode", dr.connection);
            daSR.SelectCommand.CommandType = CommandType.StoredProcedure;
            daSR.SelectCommand.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = RecNo;
            daSR.SelectCommand.Parameters.Add("@TaxCode", SqlDbType.VarChar).Value = "SR";
            DataSet dsSR = new DataSet();
            daSR.Fill(dsSR, "spSalesMemoSumByTaxCode");
            DataTable dtSR = dsSR.Tables[0];

            if (dtSR.Rows.Count > 0 && dtSR.Rows[0][0] != DBNull.Value)
                rateSR = Convert.ToDouble(dtSR.Rows[0][0]);

            SqlDataAdapter daZL = new SqlDataAdapter("spSalesMemoSumByTaxCode", dr.connection);
            daZL.SelectCommand.CommandType = CommandType.StoredProcedure;
            daZL.SelectCommand.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = RecNo;
            daZL.SelectCommand.Parameters.Add("@TaxCode", SqlDbType.VarChar).Value = "ZL";
            DataSet dsZL = new DataSet();
            daZL.Fill(dsZL, "spSalesMemoSumByTaxCode");
            DataTable dtZL = dsZL.Tables[0];

            if (dtZL.Rows.Count > 0 && dtZL.Rows[0][0] != DBNull.Value)
                rateZL = Convert.ToDouble(dtZL.Rows[0][0]);

            int hline = 1, vline = 1, top = 1;
            Font drawFont11 = new Font("Digital-7", 9);
            Font drawFont9 = new Font("Adobe Gothic Std B", 7);
            Font drawFont9B = new Font("Adobe Gothic Std B", 7, FontStyle.Bold);
            Font drawFont10 = new Font("Courier New", 10);
            // Heading font size comes from the hSize setting, so a non-numeric setting throws
            // here, before anything is drawn.
            float hs = Convert.ToInt32(hSize);
            float ars = Convert.ToInt32(aSize);
            Font drawFont8 = new Font("Fixedsys", hs, FontStyle.Bold);
            Font drawFont4 = new Font("Times New Roman", 4);
            Font drawFont = new Font("Courier New", 7);
            Font drawFont12 = new Font("Adobe Gothic Std B", 8);

            Font drawFont14 = drawFont9;
            Font drawFont13 = new Font("Adobe Gothic Std B", 9, FontStyle.Bold);

            // From here the title, column headings and body text all use drawFont9, so the earlier
            // fonts assigned to drawFont11 and drawFont9B only apply above this line.
            drawFont11 = drawFont9B = drawFont14;

            float lineHeight = drawFont10.GetHeight();
            Graphics graph = e.Graphics;
            SolidBrush grayBrush = new SolidBrush(Color.Silver); ;
            SolidBrush drawBrush = new SolidBrush(Color.Black);
            StringFormat drawFormat = new StringFormat();
            drawFormat.Alignment = StringAlignment.Center;
            drawFormat.LineAlignment = StringAlignment.Center;

            // The logo file name is always "Logo.png" in the configured folder. When that file
            // exists, the header text moves about 60 to 65 units right to sit beside a 60 by 50
            // image.
            string pathString = LogoDir + logoNo + ".png";

            RectangleF drawRect;
            Point p1, p2;

            string strCNType;
            Point pl1, pl2;
            StringFormat drawFormat1, drawFormat2, drawFormat3;
            RectangleF drawRect2, drawRect3, drawRect4, drawRect5;

            if (System.IO.File.Exists(pathString))
            {
                // Loads through LogoPath, the "//" form of the folder, after the existence test
                // passed on LogoDir.
                Image img = Image.FromFile(LogoPath + logoNo + ".png");
                float GapLogo1 = Convert.ToInt32(gap2);
                float GapLogo2 = Convert.ToInt32(gap3);
                graph.DrawString(strCompanyName, drawFont8, drawBrush, hline + 60, vline + top);
                graph.DrawImage(img, hline, vline, 60, 50);
                graph.DrawString(strRegNo, drawFont4, drawBrush, hline + GapLogo1, vline + GapLogo2 + 47);

                top = top + 20;
                graph.DrawString(strAddress1 + " " + strAddress2, drawFont12, drawBrush, hline + 65, vline + top);
                top = top + 13;
                graph.DrawString(strAddress3 + " " + strAddress4, drawFont12, drawBrush, hline + 65, vline + top);

                top = top + 13;
                // The fax is printed only when it is longer than 7 characters. Otherwise a second
                // phone longer than 7 characters is appended, and otherwise only the main phone is
                // printed.
                if (strFax != "" && strFax.Length > 7)
                    graph.DrawString("TEL:" + strPH + " FAX:" + strFax, drawFont12, drawBrush, hline + 65, vline + top);
                else if (strPH2 != "" && strPH2.Length > 7)
                    graph.DrawString("TEL:" + strPH + ",  " + strPH2, drawFont12, drawBrush, hline + 65, vline + top);
                else
                    graph.DrawString("TEL:" + strPH, drawFont12, drawBrush, hline + 65, vline + top);

                top = top + 13;
                // The email line appears only when the address is longer than 10 characters; in
                // this logo branch it moves top down 15 rather than 13.
                if (strEmail != "" && strEmail.Length > 10)
                {
                    graph.DrawString("EMAIL:" + strEmail, drawFont12, drawBrush, hline + 65, vline + top);
                    top = top + 15;
                }

                // The company GST ID line appears only in GST mode.
                if (gstMode == "1")
                {
                    graph.DrawString("GST ID:" + strGSTID, drawFont12, drawBrush, hline + 65, vline + top);
                    top = top + 13;
                }
            }
            else
            {
                graph.DrawString(strCompanyName, drawFont8, drawBrush, hline, vline + top);
                // gap1 places the small registration number under the company name when no logo is
                // drawn.
                float gapLogo1 = Convert.ToInt32(gap1);
                graph.DrawString(strRegNo, drawFont4, drawBrush, hline + gapLogo1, vline + top + 18);

                top = top + 20;
                graph.DrawString(strAddress1 + " " + strAddress2, drawFont12, drawBrush, hline, vline + top);
                top = top + 13;
                graph.DrawString(strAddress3 + " " + strAddress4, drawFont12, drawBrush, hline, vline + top);

                top = top + 13;
                if (strFax != "" && strFax.Length > 7)
                    graph.DrawString("TEL : " + strPH + " FAX : " + strFax, drawFont12, drawBrush, hline, vline + top);
                else if (strPH2 != "" && strPH2.Length > 7)
                    graph.DrawString("TEL : " + strPH + ",  " + strPH2, drawFont12, drawBrush, hline, vline + top);
                else
                    graph.DrawString("TEL : " + strPH, drawFont12, drawBrush, hline, vline + top);

                top = top + 13;
                if (strEmail != "" && strEmail.Length > 10)
                {
                    graph.DrawString("EMAIL:" + strEmail, drawFont12, drawBrush, hline, vline + top);
                    top = top + 13;
                }

                if (gstMode == "1")
                {
                    graph.DrawString("GST ID : " + strGSTID, drawFont12, drawBrush, hline, vline + top);
                    top = top + 13;
                }
            }

            // The title is centred in a 280-wide, 15-high box.
            top = top + 12;
            drawRect = new RectangleF(hline - 1, vline + top, 280, 15);
            graph.DrawString("CREDIT NOTES (CASH SALES)", drawFont11, drawBrush, drawRect, drawFormat);

            top = top + 20;
            // The line's points take the current top, and top then moves 5 down so the next text
            // sits just below the drawn rule.
            p1 = new Point(hline, vline + top);
            p2 = new Point(hline + 280, vline + top);
            top = top + 5;
            graph.DrawLine(new Pen(Color.Black, 1), p1, p2);

            graph.DrawString("CN No", drawFont14, drawBrush, hline, vline + top);
            graph.DrawString(":  " + RecNo, drawFont14, drawBrush, hline + 50, vline + top);

            if (servedBy == "1")
                strCNType = "Served By";
            else
                strCNType = "Sales Rep";

            // The caption matches the servedBy choice made for finalSales above.
            graph.DrawString(strCNType, drawFont14, drawBrush, hline + 170, vline + top);
            graph.DrawString(":  " + finalSales, drawFont14, drawBrush, hline + 220, vline + top);// sold by

            top = top + 13;
            graph.DrawString("CN Date", drawFont9, drawBrush, hline, vline + top);
            graph.DrawString(":  " + strInvoiceDate, drawFont9, drawBrush, hline + 50, vline + top);

            graph.DrawString("Payment", drawFont14, drawBrush, hline + 170, vline + top);
            graph.DrawString(":  " + strGST, drawFont14, drawBrush, hline + 220, vline + top);

            top = top + 13;
            graph.DrawString("Reason", drawFont9, drawBrush, hline, vline + top);
            graph.DrawString(":  " + fRecNo, drawFont9, drawBrush, hline + 50, vline + top);
            top = top + 20;
            graph.DrawString("INV No", drawFont14, drawBrush, hline, vline + top);
            graph.DrawString(":  " + fInvoice, drawFont14, drawBrush, hline + 50, vline + top);
            graph.DrawString("INV Date", drawFont9, drawBrush, hline + 170, vline + top);
            // Prints the caller's passInvoiceDate rather than a value read from the database.
            graph.DrawString(":  " + passInvoiceDate, drawFont9, drawBrush, hline + 220, vline + top);

            top = top + 20;
            graph.DrawString(strName, drawFont14, drawBrush, hline, vline + top);
            top = top + 13;
            graph.DrawString(addr1, drawFont14, drawBrush, hline, vline + top);
            top = top + 13;
            graph.DrawString(strTransNo, drawFont14, drawBrush, hline, vline + top);

            // The sold line and the customer's GST ID below are printed only when present, and
            // each adds 13 to top.
            if (strSold != "")
            {
                top = top + 13;
                graph.DrawString(strSold, drawFont14, drawBrush, hline, vline + top);
            }

            // The customer's GST ID is printed only when the customer type is "2" and a GST number
            // is stored.
            if (strCustType == "2" && strGSTNo != "")
            {
                top = top + 13;
                graph.DrawString("GST ID", drawFont14, drawBrush, hline, vline + top);
                graph.DrawString(":  " + strGSTNo, drawFont14, drawBrush, hline + 50, vline + top);
            }

            top = top + 15;
            pl1 = new Point(hline, vline + top);
            pl2 = new Point(hline + 280, vline + top);
            graph.DrawLine(new Pen(Color.Black, 1), pl1, pl2);
            top = top + 8;

            // Three formats reused below: centred, left-aligned and right-aligned, all centred
            // vertically.
            drawFormat1 = new StringFormat();
            drawFormat1.Alignment = StringAlignment.Center;
            drawFormat1.LineAlignment = StringAlignment.Center;

            drawFormat2 = new StringFormat();
            drawFormat2.Alignment = StringAlignment.Near;
            drawFormat2.LineAlignment = StringAlignment.Center;

            drawFormat3 = new StringFormat();
            drawFormat3.Alignment = StringAlignment.Far;
            drawFormat3.LineAlignment = StringAlignment.Center;

            // The GST layout splits the 280-unit width as 195 description, 30 quantity, 35 amount
            // and 20 tax code. The plain layout below widens the description to 215 and drops the
            // tax column (215 + 30 + 35 = 280).
            drawRect2 = new RectangleF(hline - 1, vline + top, 195, 15);
            drawRect3 = new RectangleF(hline + 195, vline + top, 30, 15);
            drawRect4 = new RectangleF(hline + 225, vline + top, 35, 15);
            drawRect5 = new RectangleF(hline + 260, vline + top, 20, 15);

            if (gstMode == "1")
            {
                graph.DrawString("Description", drawFont9B, drawBrush, drawRect2, drawFormat1);
                graph.DrawString("Qty", drawFont9B, drawBrush, drawRect3, drawFormat1);
                graph.DrawString("RM", drawFont9B, drawBrush, drawRect4, drawFormat1);
                graph.DrawString("Tax", drawFont9B, drawBrush, drawRect5, drawFormat1);
            }
            else if (gstMode == "0")
            {
                drawRect2 = new RectangleF(hline - 1, vline + top, 215, 15);
                drawRect3 = new RectangleF(hline + 215, vline + top, 30, 15);
                drawRect4 = new RectangleF(hline + 245, vline + top, 35, 15);

                graph.DrawString("Description", drawFont9B, drawBrush, drawRect2, drawFormat1);
                graph.DrawString("Qty", drawFont9B, drawBrush, drawRect3, drawFormat1);
                graph.DrawString("RM", drawFont9B, drawBrush, drawRect4, drawFormat1);
            }

            // Each item moves top down 15 and draws into 18-high boxes. It uses column 1 for the
            // description, column 2 for the quantity, column 4 for the amount and column 6 for the
            // tax code; the plain layout upper-cases the description.
            for (int i = 0; i < dtMaster.Rows.Count; i++)
            {
                top = top + 15;
                string barcode = dtMaster.Rows[i][0].ToString();
                string strDesc = dtMaster.Rows[i][1].ToString();
                string Item = dtMaster.Rows[i][2].ToString();
                string PriceUnit = string.Format("{0:#,##0.00}", dtMaster.Rows[i][3]);
                string Amt = string.Format("{0:#,##0.00}", dtMaster.Rows[i][4]);
                string GST = string.Format("{0:#,##0.00}", dtMaster.Rows[i][5]);
                string TaxCode = dtMaster.Rows[i][6].ToString();

                RectangleF drawRect11 = new RectangleF(hline - 1, vline + top, 195, 18);
                RectangleF drawRect12 = new RectangleF(hline + 195, vline + top, 30, 18);
                RectangleF drawRect13 = new RectangleF(hline + 225, vline + top, 35, 18);
                RectangleF drawRect14 = new RectangleF(hline + 260, vline + top, 20, 18);

                if (gstMode == "1")
                {
                    graph.DrawString(strDesc, drawFont14, drawBrush, drawRect11, drawFormat2);
                    graph.DrawString(Item, drawFont14, drawBrush, drawRect12, drawFormat1);
                    // The amount column shows column 4 of the item row, Amt.
                    // PriceUnit and GST are formatted but never printed.
                    graph.DrawString(Amt, drawFont14, drawBrush, drawRect13, drawFormat3);
                    graph.DrawString(TaxCode, drawFont14, drawBrush, drawRect14, drawFormat1);
                }
                else if (gstMode == "0")
                {
                    drawRect11 = new RectangleF(hline - 1, vline + top, 215, 18);
                    drawRect12 = new RectangleF(hline + 215, vline + top, 30, 18);
                    drawRect13 = new RectangleF(hline + 245, vline + top, 35, 18);

                    graph.DrawString(strDesc.ToUpper(), drawFont14, drawBrush, drawRect11, drawFormat2);
                    graph.DrawString(Item, drawFont14, drawBrush, drawRect12, drawFormat1);
                    graph.DrawString(Amt, drawFont14, drawBrush, drawRect13, drawFormat3);
                }
            }

            // The totals block prints Total (fTotal without rounding), Rounding (tRnd) and Grand
            // Total (strTotal). The amounts are right-aligned in a 75-wide box that starts at x
            // 175.
            top = top + 25;
            RectangleF drawRect15 = new RectangleF(hline + 175, vline + top, 75, 15);
            string tTotal = "";
            // With a gstMode other than "0" or "1", the caption stays empty but the colon and the
            // amount are still drawn.
            if (gstMode == "1")
                tTotal = "Total Amt Inc.GST @ 0%";
            else if (gstMode == "0")
                tTotal = "Total";

            graph.DrawString(tTotal, drawFont14, drawBrush, hline + 65, vline + top);
            graph.DrawString(":", drawFont14, drawBrush, hline + 175, vline + top);
            graph.DrawString("RM " + string.Format("{0:#,##0.00}", fTotal), new Font("Digital-7", 10, FontStyle.Bold), drawBrush, drawRect15, drawFormat3);
            top = top + 20;
            RectangleF drawRect16 = new RectangleF(hline + 175, vline + top, 75, 15);
            graph.DrawString("Rounding", drawFont14, drawBrush, hline + 65, vline + top);
            graph.DrawString(":", drawFont14, drawBrush, hline + 175, vline + top);
            // Three-section format: positive values print as usual, negative values print with a
            // leading "- ", and zero prints as "0.00". For example, -0.02 prints "- 0.02".
            graph.DrawString(String.Format("{0:#,##0.00;- #,##0.00;0.00}", tRnd), new Font("Digital-7", 9, FontStyle.Bold), drawBrush, drawRect16, drawFormat3);
            top = top + 20;
            RectangleF drawRect17 = new RectangleF(hline + 175, vline + top, 75, 15);
            graph.DrawString("Grand Total", drawFont13, drawBrush, hline + 65, vline + top);
            graph.DrawString(":", drawFont13, drawBrush, hline + 175, vline + top);
            graph.DrawString("RM " + strTotal, new Font("Digital-7", 12, FontStyle.Bold), drawBrush, drawRect17, drawFormat3);

            top = top + 22;
            // The GST summary shows the SR row with rateSR and the gst sum from
            // spSalesItemMemoSum. The ZL row prints a fixed "0.00" tax and is added only when
            // servedBy is not "1".
            if (gstMode == "1")
            {
                graph.DrawString(stick, drawFont9, drawBrush, hline - 1, vline + top);
                top = top + 15;
                RectangleF drawRect18 = new RectangleF(hline - 1, vline + top, 140, 15);
                RectangleF drawRect19 = new RectangleF(hline + 140, vline + top, 70, 15);
                RectangleF drawRect20 = new RectangleF(hline + 210, vline + top, 70, 15);
                graph.DrawString("GST Summary", drawFont9, drawBrush, drawRect18, drawFormat2);
                graph.DrawString("Amount(RM)", drawFont9, drawBrush, drawRect19, drawFormat3);
                graph.DrawString("Tax(RM)", drawFont9, drawBrush, drawRect20, drawFormat3);

                top = top + 20;
                RectangleF drawRect21 = new RectangleF(hline - 1, vline + top, 140, 15);
                RectangleF drawRect22 = new RectangleF(hline + 140, vline + top, 70, 15);
                RectangleF drawRect23 = new RectangleF(hline + 210, vline + top, 70, 15);
                graph.DrawString("SR = 0%", drawFont9, drawBrush, drawRect21, drawFormat2);
                graph.DrawString(String.Format("{0:#,##0.00}", Math.Round(rateSR, 2)), drawFont9, drawBrush, drawRect22, drawFormat3);
                graph.DrawString(String.Format("{0:#,##0.00}", gst), drawFont9, drawBrush, drawRect23, drawFormat3);

                top = top + 20;
                if (servedBy != "1")
                {
                    RectangleF drawRect24 = new RectangleF(hline - 1, vline + top, 140, 15);
                    RectangleF drawRect25 = new RectangleF(hline + 140, vline + top, 70, 15);
                    RectangleF drawRect26 = new RectangleF(hline + 210, vline + top, 70, 15);
                    graph.DrawString("ZL = 0%", drawFont9, drawBrush, drawRect24, drawFormat2);
                    graph.DrawString(String.Format("{0:#,##0.00}", Math.Round(rateZL, 2)), drawFont9, drawBrush, drawRect25, drawFormat3);
                    graph.DrawString("0.00", drawFont9, drawBrush, drawRect26, drawFormat3);
                    top = top + 15;
                }
            }

            // Closing separator, followed by the two footer lines from Setup, each centred in a
            // 276-wide box.
            graph.DrawString(stick, drawFont9, drawBrush, hline - 1, vline + top);

            top = top + 13;
            RectangleF drawRect27 = new RectangleF(hline, vline + top, 276, 15);
            graph.DrawString(foot1, drawFont9, drawBrush, drawRect27, drawFormat1);

            top = top + 18;
            RectangleF drawRect28 = new RectangleF(hline, vline + top, 276, 12);
            graph.DrawString(foot2, drawFont9, drawBrush, drawRect28, drawFormat1);
        }

        void pdoc_PrintPage1(object sender, PrintPageEventArgs e)
        {
        }

        /// <summary>
        /// Builds a PrintDocument and prints the receipt through pdoc_PrintPage. The PrintDialog is
        /// never shown: assigning pdoc to PD.Document makes PD.PrinterSettings refer to pdoc's
        /// settings, so the IsValid test checks the printer pdoc will use.
        /// </summary>
        public void print()
        {
            PrintDialog PD = new PrintDialog();
            pdoc = new PrintDocument();
            PaperSize ps = new PaperSize();
            PD.Document = pdoc;
            pdoc.DefaultPageSettings.PaperSize = ps;
            // PaperSize dimensions are in hundredths of an inch, so 700 sets the width to 7
            // inches.
            pdoc.DefaultPageSettings.PaperSize.Width = (700);
            pdoc.PrinterSettings.Copies = 1;

            SqlDataAdapter daSetup = new SqlDataAdapter("spSetup", dr.connection);
            daSetup.SelectCommand.CommandType = CommandType.StoredProcedure;
            daSetup.SelectCommand.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
            DataSet dsSetup = new DataSet();
            daSetup.Fill(dsSetup, "spSetup");
            DataTable dtSetup = dsSetup.Tables[0];

            // The handler is attached just before Print. Print raises PrintPage on this thread
            // before it returns, so an exception from the drawing code reaches Payment's catch.
            pdoc.PrintPage += new PrintPageEventHandler(pdoc_PrintPage);
            if (PD.PrinterSettings.IsValid)
            {
                pdoc.Print();
            }
            else
            {
                MessageBox.Show("Printer is invalid.");
            }
        }

        /// <summary>
        /// Used when Payment's Print argument is "0". It runs the same validity check, but its page
        /// handler pdoc_PrintPage1 has an empty body, so nothing is drawn on the page it sends.
        /// </summary>
        public void print1()
        {
            PrintDialog PD = new PrintDialog();
            pdoc = new PrintDocument();
            PrinterSettings ps = new PrinterSettings();
            Font printFont = new Font("Courier New", 15);
            PaperSize paperSize = new PaperSize();

            PD.Document = pdoc;
            PD.Document.DefaultPageSettings.PaperSize = paperSize;
            pdoc.PrintPage += new PrintPageEventHandler(pdoc_PrintPage1);

            if (PD.PrinterSettings.IsValid)
            {
                pdoc.Print();
            }
            else
            {
                MessageBox.Show("Printer is invalid.");
            }
        }

        /// <summary>
        /// Records a credit or debit note. It validates the form, decides whether the balance goes
        /// to a member account, inserts the item lines and header under a new number, adjusts stock
        /// for returns, posts the account entry, then prints and sets Result. Once the first guard
        /// passes, the finally block closes the connection and the form whatever happened.
        /// </summary>
        public void Payment(string InvoiceNo, string CNType, string CustomerType, string CustomerID, string CustomerName,
                        string ReceiverName, string RegNo, string GSTNo, string Address1, string Address2, string PH,
                        string Payment, string Cheque, string Reason, double Paid, double Balance, string Sign,
                        string SoldBy, string Print)
        {
            // txtBalance is empty whenever txtPaid_EditValueChanged could not compute a balance,
            // so this guard also blocks payment until txtPaid holds a number. Failing it only
            // shows a message and keeps the form open.
            if (txtPaid.Text != "" && txtBalance.Text != "" && InvoiceNo != "" && CustomerID != "")
            {
                try
                {
                    dr.Open();

                    string RecNo = "";
                    string TransNo, fMemberType;

                    // Any value other than "N" later routes the note to the member account and
                    // makes Result "AC". Customer "WA0001" always gets "N", so it never gets an
                    // account posting.
                    if (CustomerID != "WA0001" && Payment == "2" && Math.Round(Convert.ToDouble(Balance), 2) < 0)
                        fMemberType = "dr.MemberTransNo";
                    else
                        fMemberType = "N";

                    // && binds tighter than ||, so two cases pass. Cash or cheque with balance
                    // 12.65 passes. Account with balance -37.35 passes, and for "WA0001" it passes
                    // without an account posting. Cash with -5.00 and account with 0 or more are
                    // rejected.
                    if (Payment != "2" && fMemberType == "N" && Math.Round(Convert.ToDouble(Balance), 2) >= 0 ||
                        Payment == "2" && Math.Round(Convert.ToDouble(Balance), 2) < 0)
                    {
                        DataTable dtInvoice = SalesItemTemp();

                        System.DateTime dDate;
                        dDate = new DateTime();
                        dDate = DateTime.Now;

                        // One number is issued per note and shared by every item row, the header,
                        // the account entry and the printed receipt.
                        RecNo = dr.CNNo(CNType);

                        for (int i = 0; i < dtInvoice.Rows.Count; ++i)
                        {
                            string barcode = dtInvoice.Rows[i][1].ToString();
                            double Qty = Convert.ToDouble(dtInvoice.Rows[i][2]);
                            double fRetail = Convert.ToDouble(dtInvoice.Rows[i][3]);
                            double GST = Convert.ToDouble(dtInvoice.Rows[i][4]);
                            double Discount = Convert.ToDouble(dtInvoice.Rows[i][5]);
                            string retLevel = dtInvoice.Rows[i][6].ToString();

                            SqlCommand InsertMaster = dr.connection.CreateCommand();
                            InsertMaster.CommandText = "EXEC spInsertSalesItemMemo @RecNo,@ProductID," +
                                "@ItemQty,@UnitPrice,@GST,@Discount,@ReturnLevel";
                            InsertMaster.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = RecNo;
                            InsertMaster.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = barcode;
                            InsertMaster.Parameters.Add("@ItemQty", SqlDbType.Real).Value = Qty;
                            InsertMaster.Parameters.Add("@UnitPrice", SqlDbType.Real).Value = fRetail;
                            InsertMaster.Parameters.Add("@GST", SqlDbType.Real).Value = GST;
                            InsertMaster.Parameters.Add("@Discount", SqlDbType.Real).Value = Discount;
                            InsertMaster.Parameters.Add("@ReturnLevel", SqlDbType.Char).Value = retLevel;
                            InsertMaster.ExecuteNonQuery();

                            // Stock moves back only for notes of type "1", and only for items
                            // whose return level is not "1"; Sign is passed through to the stock
                            // procedure.
                            if (retLevel != "1" && CNType == "1")
                            {
                                double qtyInSupplierPkt = 1;
                                SqlDataAdapter daProd = new SqlDataAdapter("spProduct", dr.connection);
                                daProd.SelectCommand.CommandType = CommandType.StoredProcedure;
                                daProd.SelectCommand.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = barcode;
                                DataSet dsProd = new DataSet();
                                daProd.Fill(dsProd, "spProduct");
                                DataTable dtProd = dsProd.Tables[0];

                                // When product column 45 holds a value, the stock update goes to
                                // that product id instead of the returned one, and column 5
                                // supplies the pack size.
                                if (dtProd.Rows.Count > 0 && dtProd.Rows[0][45] != DBNull.Value)
                                {
                                    barcode = dtProd.Rows[0][45].ToString();
                                    qtyInSupplierPkt = Convert.ToDouble(dtProd.Rows[0][5].ToString());
                                }

                                SqlCommand UpdateProduct = dr.connection.CreateCommand();
                                UpdateProduct.CommandText = "EXEC spUpdateCurQtyPlus @ProductID,@Qty,@Sign";
                                UpdateProduct.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = barcode;
                                // qtyInSupplierPkt stays 1 when column 45 is null or the product
                                // is not found, so the stock update then sends the returned quantity.
                                // With a pack size of 12, returning 2 sends 24.
                                UpdateProduct.Parameters.Add("@Qty", SqlDbType.Real).Value = Qty * qtyInSupplierPkt;
                                UpdateProduct.Parameters.Add("@Sign", SqlDbType.VarChar).Value = Sign;
                                UpdateProduct.ExecuteNonQuery();
                            }
                        }

                        // The header's rounding below comes from passRnd, not from this summary
                        // row.
                        DataTable dtSum = TempSumMemo();

                        double RndAdj = Convert.ToDouble(dtSum.Rows[0][0]);
                        double Discount1 = Convert.ToDouble(dtSum.Rows[0][1]);
                        double Total = Convert.ToDouble(dtSum.Rows[0][2]);
                        double GST1 = Convert.ToDouble(dtSum.Rows[0][3]);

                        SqlCommand Insert = dr.connection.CreateCommand();
                        Insert.CommandText = "EXECUTE spInsertSalesMemo @RecNo,@InvoiceNo,@CustomerType,@CustomerID," +
        "@CustomerName,@AttendorName,@RegNo,@GSTNo,@Address1,@Address2,@PH,@Payment,@Cheque," +
        "@TransNo,@Reason,@Paid,@Rnd,@Sign,@SoldBy,@AC,@Counter,@Memo,@Updated,@Printed";
                        Insert.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = RecNo;
                        Insert.Parameters.Add("@InvoiceNo", SqlDbType.VarChar).Value = InvoiceNo;
                        Insert.Parameters.Add("@CustomerType", SqlDbType.Char).Value = CustomerType;
                        Insert.Parameters.Add("@CustomerID", SqlDbType.VarChar).Value = CustomerID;
                        Insert.Parameters.Add("@CustomerName", SqlDbType.VarChar).Value = CustomerName;
                        Insert.Parameters.Add("@AttendorName", SqlDbType.VarChar).Value = ReceiverName;
                        Insert.Parameters.Add("@RegNo", SqlDbType.VarChar).Value = RegNo;
                        Insert.Parameters.Add("@GSTNo", SqlDbType.VarChar).Value = GSTNo;
                        Insert.Parameters.Add("@Address1", SqlDbType.VarChar).Value = Address1;
                        Insert.Parameters.Add("@Address2", SqlDbType.VarChar).Value = Address2;
                        Insert.Parameters.Add("@PH", SqlDbType.VarChar).Value = PH;
                        Insert.Parameters.Add("@Payment", SqlDbType.Char).Value = Payment;
                        Insert.Parameters.Add("@Cheque", SqlDbType.VarChar).Value = Cheque;
                        // @TransNo receives fMemberType, so non-account notes store "N" here.
                        Insert.Parameters.Add("@TransNo", SqlDbType.VarChar).Value = fMemberType;
                        Insert.Parameters.Add("@Reason", SqlDbType.VarChar).Value = Reason;
                        Insert.Parameters.Add("@Paid", SqlDbType.Real).Value = Paid;
                        Insert.Parameters.Add("@Rnd", SqlDbType.Real).Value = passRnd;
                        Insert.Parameters.Add("@Sign", SqlDbType.VarChar).Value = Sign;
                        Insert.Parameters.Add("@SoldBy", SqlDbType.VarChar).Value = SoldBy;
                        Insert.Parameters.Add("@AC", SqlDbType.VarChar).Value = "";
                        Insert.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
                        Insert.Parameters.Add("@Memo", SqlDbType.Char).Value = CNType;
                        Insert.Parameters.Add("@Updated", SqlDbType.Char).Value = "0";
                        Insert.Parameters.Add("@Printed", SqlDbType.Char).Value = Print;
                        Insert.ExecuteNonQuery();

                        // Account posting: the negative balance is turned into a positive amount.
                        // For a credit note, a balance of -37.35 credits 37.35. For a debit note
                        // (CNType "0"), the credit is zeroed and 37.35 is debited instead, and the
                        // description changes to match.
                        if (fMemberType != "N")
                        {
                            double Selling_Price, Debit_Amt;
                            Selling_Price = Debit_Amt = 0;
                            Selling_Price = -1 * Convert.ToDouble(Balance);
                            string strinvno = "Credit Notes No " + RecNo;

                            if (CNType == "0")
                            {
                                strinvno = "Debit Notes No " + RecNo;
                                Selling_Price = 0;
                                Debit_Amt = -1 * Convert.ToDouble(Balance);
                            }

                            SqlCommand InsertAcc = dr.connection.CreateCommand();
                            InsertAcc.CommandText = "EXEC spInsertMemberAccount @TransNo,@MemberID,@MemberType,@Date" +
                                ",@RecNo,@Description,@Cheque,@Reason,@Debit,@Credit,@Sign,@AC,@Counter,@Updated,@Payment";
                            InsertAcc.Parameters.Add("@TransNo", SqlDbType.VarChar).Value = fMemberType;
                            InsertAcc.Parameters.Add("@MemberID", SqlDbType.VarChar).Value = CustomerID;
                            InsertAcc.Parameters.Add("@MemberType", SqlDbType.Char).Value = "1";
                            InsertAcc.Parameters.Add("@Date", SqlDbType.DateTime).Value = dDate;
                            InsertAcc.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = RecNo;
                            InsertAcc.Parameters.Add("@Description", SqlDbType.VarChar).Value = strinvno;
                            InsertAcc.Parameters.Add("@Cheque", SqlDbType.VarChar).Value = "";
                            InsertAcc.Parameters.Add("@Reason", SqlDbType.VarChar).Value = "";
                            InsertAcc.Parameters.Add("@Debit", SqlDbType.Real).Value = Debit_Amt;
                            InsertAcc.Parameters.Add("@Credit", SqlDbType.Real).Value = Selling_Price;
                            InsertAcc.Parameters.Add("@Sign", SqlDbType.VarChar).Value = Sign;
                            InsertAcc.Parameters.Add("@AC", SqlDbType.VarChar).Value = "";
                            InsertAcc.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
                            InsertAcc.Parameters.Add("@Updated", SqlDbType.Char).Value = "0";
                            InsertAcc.Parameters.Add("@Payment", SqlDbType.Char).Value = "0";
                            InsertAcc.ExecuteNonQuery();
                        }

                        // These must be set before print(), because pdoc_PrintPage takes its note
                        // number from pInvoiceNo.
                        pInvoiceNo = RecNo;
                        pTotal = passTotal;
                        pPaid = txtPaid.Text;
                        pBalance = txtBalance.Text;


                        // "1" is the receipt path used by btnPayment1_Click and "0" goes to
                        // print1; any other value prints nothing.
                        if (Print == "1")
                            print();
                        else if (Print == "0")
                            print1();

                        if (fMemberType != "N")
                        {
                            Result = "AC";
                        }
                        else
                        {
                            Result = "Done";
                        }

                        string strStart;
                        // Assignments run right to left, so txtPaid is cleared first; that fires
                        // EditValueChanged, which also empties txtBalance.
                        txtBalance.Text = txtCheque.Text = txtPaid.Text = strStart = "";
                        // Index 0 resets the payment type to Cash.
                        cmbPayment.SelectedIndex = 0;
                    }
                    else
                        XtraMessageBox.Show("Balance is mistakable", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }

                catch (Exception ex)
                {
                    // Any database or printing error ends here, and Result keeps whatever value it
                    // held before.
                    XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }

                finally
                {
                    // The finally runs after success, rejection and error alike, so the form
                    // closes in every case once the first guard has passed.
                    if (dr.connection != null)
                    {
                        dr.connection.Close();
                    }

                    this.Close();
                }
            }
            else
                XtraMessageBox.Show("Please Add Item(s) into Item List " +
                    "\r\n\n(or)\r\n\nPlease Fill Everything Correctly", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
        }

        /// <summary>
        /// Load opens the connection around Setup, then shows the total on the first easy key,
        /// which makes that text the figure every balance calculation uses.
        /// </summary>
        private void frmPayment_Load(object sender, EventArgs e)
        {
            dr.Open();
            Setup();

            btnEasyKey1.Text = passTotal;
            txtPaid.Focus();

            dr.connection.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Hides rather than closes, so the form instance stays usable; Result is not changed
            // here.
            this.Hide();
        }

        private void btnPayment1_Click(object sender, EventArgs e)
        {
            dr.Open();
            // SelectedIndex becomes the payment code: 0 Cash, 1 Cheque, 2 Account. Empty amounts
            // become 0, and the balance is rounded to two decimals. Print "1" asks for the
            // receipt.
            Payment(passInvoice, passCNType, passCustomerType, passCustomerID, passName, passReceiver, passRegNo,
                   passGSTNo, passAddress1, passAddress2, passPH, cmbPayment.SelectedIndex.ToString().Trim(),
                   txtCheque.Text, passReason, txtPaid.Text == "" ? 0 : Convert.ToDouble(txtPaid.Text),
                   txtBalance.Text == "" ? 0 : Math.Round(Convert.ToDouble(txtBalance.Text), 2), passUser, passUser, "1");

            // Payment's finally has already closed the connection by now; this closes it again.
            dr.connection.Close();
        }

        private void btnPayment_Click(object sender, EventArgs e)
        {
        }

        private void btnM0_Click(object sender, EventArgs e)
        {
            // Appends "0" except when the text is exactly "0", so the amount cannot start with
            // "00". For example, "" becomes "0", "0" stays "0", "5" becomes "50" and "0." becomes
            // "0.0".
            if ((txtPaid.Text.Length == 0 || (txtPaid.Text.Length == 1 && txtPaid.Text.Substring(0, 1) != "0")) || txtPaid.Text.Length > 1)
                txtPaid.Text = txtPaid.Text + "0";
        }

        private void btnM00_Click(object sender, EventArgs e)
        {
            // Needs a first character other than "0". For example, "5" becomes "500", while an
            // empty text or "0.5" stays unchanged.
            if (txtPaid.Text.Length > 0 && (txtPaid.Text.Substring(0, 1) != "0"))
                txtPaid.Text = txtPaid.Text + "00";
        }

        private void btnM000_Click(object sender, EventArgs e)
        {
            // Same rule with three zeros. For example, "12" becomes "12000".
            if (txtPaid.Text.Length > 0 && txtPaid.Text.Substring(0, 1) != "0")
                txtPaid.Text = txtPaid.Text + "000";
        }

        private void btnMCE_Click(object sender, EventArgs e)
        {
            // Clearing fires EditValueChanged, which empties the balance too, so Payment's guard
            // then rejects the form.
            txtPaid.Text = "";
        }

        /// <summary>
        /// Digit keys append without checks; each change recomputes the balance through
        /// EditValueChanged.
        /// </summary>
        private void btnM2_Click(object sender, EventArgs e)
        {
            txtPaid.Text = txtPaid.Text + "2";
        }

        private void btnM3_Click(object sender, EventArgs e)
        {
            txtPaid.Text = txtPaid.Text + "3";
        }

        private void btnM4_Click(object sender, EventArgs e)
        {
            txtPaid.Text = txtPaid.Text + "4";
        }

        private void btnM5_Click(object sender, EventArgs e)
        {
            txtPaid.Text = txtPaid.Text + "5";
        }

        private void btnM6_Click(object sender, EventArgs e)
        {
            txtPaid.Text = txtPaid.Text + "6";
        }

        private void btnM7_Click(object sender, EventArgs e)
        {
            txtPaid.Text = txtPaid.Text + "7";
        }

        private void btnM8_Click(object sender, EventArgs e)
        {
            txtPaid.Text = txtPaid.Text + "8";
        }

        private void btnM9_Click(object sender, EventArgs e)
        {
            txtPaid.Text = txtPaid.Text + "9";
        }

        private void btnMDot_Click(object sender, EventArgs e)
        {
            // Allows at most one decimal point, and never as the first character. For example, ""
            // stays empty, "12" becomes "12." and "12.5" stays unchanged.
            if (txtPaid.Text.Length > 0 && txtPaid.Text.IndexOf(".") < 0)
                txtPaid.Text = txtPaid.Text + ".";
        }

        private void btnM1_Click(object sender, EventArgs e)
        {
            txtPaid.Text = txtPaid.Text + "1";
        }

        /// <summary>
        /// Quick amounts replace the current entry rather than adding to it.
        /// </summary>
        private void btnEasyKey5_Click(object sender, EventArgs e)
        {
            txtPaid.Text = "100";
        }

        private void btnEasyKey2_Click(object sender, EventArgs e)
        {
            txtPaid.Text = "10";
        }

        private void btnEasyKey3_Click(object sender, EventArgs e)
        {
            txtPaid.Text = "20";
        }

        private void btnEasyKey4_Click(object sender, EventArgs e)
        {
            txtPaid.Text = "50";
        }

        private void btnEasyKey1_Click(object sender, EventArgs e)
        {
            // Fills in the exact total, so the balance comes out as 0.00.
            txtPaid.Text = btnEasyKey1.Text;
        }

        /// <summary>
        /// Recomputes the balance as tendered minus the total on btnEasyKey1.
        /// </summary>
        private void txtPaid_EditValueChanged(object sender, EventArgs e)
        {
            txtBalance.Text = "";

            try
            {
                if (txtPaid.Text != "" && btnEasyKey1.Text != "")
                {
                    double Balance = Convert.ToDouble(txtPaid.Text) - Convert.ToDouble(btnEasyKey1.Text);
                    // "##,#0.00" keeps two decimals and groups thousands. For example, tendering
                    // 100 against 87.35 shows "12.65", 50 shows "-37.35", and 1500 against 250
                    // shows "1,250.00".
                    txtBalance.Text = string.Format("{0:##,#0.00}", (Balance));
                }
            }
            catch { }
        }
    }
}
