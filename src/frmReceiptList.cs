/*
 * Lists recent sales receipts for this counter as cards and reprints or shows the one a user
 * picks. On load, SalesList fills the card grid and Setup then copies shop, counter and company
 * settings into private fields; every later print reads only those fields. Each card's button
 * column offers Print, which goes through printReceipt either to Bixolon (BXLAPI device fonts) or
 * to printTaxInvoice and pdoc_PrintPageReceipt (a GDI+ page), and View, which fills the side grid
 * through SalesListView. Load More reloads the list with the count flag set and empties the side
 * grid. Queries use dr.connection, which every event handler closes in its finally block.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using System.Configuration;

using System.Printing;
using System.Management;
using System.Drawing.Imaging;
using System.Drawing.Printing;

namespace Quatetro
{
    public partial class frmReceiptList : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Only builds the designer controls; no data is loaded until the Load handler runs.
        /// </summary>
        public frmReceiptList()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Every query in this form goes through dr.connection, and each event handler calls
        /// dr.Open before querying and closes dr.connection in its finally block.
        /// </summary>
        Drop dr = new Drop();
        /// <summary>
        /// Passed to dr.ReprintSales together with the invoice number after each reprint.
        /// </summary>
        public string passUser { get; set; }
        public string counter = System.Configuration.ConfigurationManager.AppSettings["Counter"];

        /// <summary>
        /// Shop-wide settings copied by Setup from row 0 of the first shop-settings table; COUNTRY
        /// and CURRENCY are trimmed and upper-cased, so the country tests elsewhere compare against
        /// upper-case names such as MALAYSIA and INDIA.
        /// </summary>
        private string BUSINESSTYPE = "", DOLLAR = "", CENT = "", COUNTRY = "", CURRENCY = "", LANGUAGE = "";
        /// <summary>
        /// RECEIPTPRINTER is the printer name given to BXLAPI.ConnectPrinter; FOOTER1 and FOOTER2
        /// are printed at the foot of every receipt, even when empty.
        /// </summary>
        private string RECEIPTPRINTER="", FOOTER1 = "", FOOTER2 = "";
        /// <summary>
        /// isGSTREGISTERED adds the tax-number header line and the tax summary lines, and in the
        /// Bixolon and Malaysia layouts it switches each item amount to column 9 of the item table.
        /// </summary>
        private bool isGSTREGISTERED = false , isINCGST = false;
        private int _LENGTHINVOICE = 0, _LENGTHMEMBERID = 0, _LENGTHPRODUCTID = 0;

        /// <summary>
        /// isPRINTBARCODE makes Bixolon print the invoice number in the Code128 device font just
        /// above the footers.
        /// </summary>
        private bool isPRINTPOINTS = false, isPRINTBARCODE = false;
        private string PRINTSALESPERSONMODE = "";
        /// <summary>
        /// PRINTCUSTOMERMODE picks the customer block in the Malaysia page layout: "1" prints the
        /// customer value from the sale, "2" looks up the member and prints details, and any other
        /// value prints none.
        /// </summary>
        private string PRINTCUSTOMERMODE = "";
        private string _PAPERSIZE = "";
        private string REGD = "";
        /// <summary>
        /// ImagePath and LogoPath are the matching Dir values with each backslash replaced by two
        /// forward slashes, e.g. a\b becomes a//b.
        /// </summary>
        private string ImageDir = "", ImagePath = "";
        /// <summary>
        /// The logo file is looked for under LogoDir: Bixolon checks LogoDir + Logo.bmp, and the
        /// page layouts check LogoDir + Logo.png but then load the image from LogoPath.
        /// </summary>
        private string LogoDir = "", LogoPath = "";
        /// <summary>
        /// Point sizes for the company name (hSize) and header lines (aSize) in the page layouts;
        /// they are parsed with Convert.ToInt32 at print time, so only whole numbers are accepted.
        /// </summary>
        private string hSize = "", aSize="";
        /// <summary>
        /// gap1 is the horizontal offset of REGDNO in the Malaysia header without a logo; gap2 and
        /// gap3 are its horizontal and vertical offsets beside the logo.
        /// </summary>
        private string gap1 = "", gap2 = "", gap3 = "", gap4 = "";

        /// <summary>
        /// Replaced by a new PrintDocument on every printTaxInvoice call; its PrintPage event draws
        /// the receipt.
        /// </summary>
        private System.Drawing.Printing.PrintDocument pdoc = null;

        /// <summary>
        /// PRINTERMODEL selects the print path in printReceipt ("1" or "0"); HeaderFont1 and
        /// HeaderFont2 name the BXLAPI device fonts for the company line and the REGD line;
        /// ReceiptTitle is centred above the invoice details.
        /// </summary>
        private string HeaderFont1 = "", HeaderFont2 = "", ReceiptTitle = "", PRINTERMODEL = "";  
        /// <summary>
        /// FOOTER3 to FOOTER10 are printed by Bixolon only when non-empty; the page layouts print
        /// only FOOTER1 and FOOTER2.
        /// </summary>
        private string FOOTER3 = "", FOOTER4 = "", FOOTER5 = "", FOOTER6 = "", FOOTER7 = "", FOOTER8 = "", FOOTER9 = "", FOOTER10 = "";
        private string STATECODE = "", INVOICNAME = "";

        public string newFocus = "";

        /// <summary>
        /// Company details, filled by Setup from the spCompany result, that make up the receipt
        /// header in all layouts.
        /// </summary>
        private string LOGOPRINT = String.Empty;
        private string COMPANY = String.Empty;
        private string COMPANY1 = String.Empty;
        private string ADDRESS1 = String.Empty;
        private string ADDRESS2 = String.Empty;
        private string ADDRESS3 = String.Empty;
        private string ADDRESS4 = String.Empty;
        private string GSTNO = String.Empty;
        private string REGDNO = String.Empty;
        private string PH1 = String.Empty;
        private string PH2 = String.Empty;
        private string FAX = String.Empty;
        private string EMAIL = String.Empty;
        private string WEBSITE = String.Empty;  

        public System.Data.DataSet Setting(Boolean sysCounter)
        {
            if (sysCounter)
            {
                SqlDataAdapter sqlAdapter = new SqlDataAdapter("spSetupCounter", dr.connection);
                sqlAdapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                sqlAdapter.SelectCommand.Parameters.Add("@CounterID", SqlDbType.VarChar).Value = counter;

                DataSet sqlSet = new DataSet();
                sqlAdapter.Fill(sqlSet, "spSetupCounter");

                return sqlSet;

            }
            else
            {
                SqlDataAdapter sqlAdapter = new SqlDataAdapter("spSetup", dr.connection);
                sqlAdapter.SelectCommand.CommandType = CommandType.StoredProcedure;

                DataSet sqlSet = new DataSet();
                sqlAdapter.Fill(sqlSet, "spSetup");

                return sqlSet;
            }

        }
        /// <summary>
        /// Copies settings into the print fields by fixed column position: shop settings from
        /// dr.Setting(false), counter settings from dr.Setting(true) and company details from
        /// spCompany. Each block runs only when its first table has a row, so a missing row leaves
        /// that group at its empty defaults, and then COUNTRY and PRINTERMODEL stay empty and
        /// printReceipt prints nothing. The stored procedures must return columns in the order
        /// these indexes expect; a reordered result shifts every value into the wrong field. Setup
        /// must finish before any print.
        /// </summary>
        public void Setup()
        {
            System.Data.DataSet sqlSet = new DataSet();
            // Both settings sets come through dr, not through this form's Setting method.
            sqlSet = dr.Setting(false);

            System.Data.DataSet sqlCounterSet = new System.Data.DataSet();
            sqlCounterSet = dr.Setting(true);

            // Shop block: BUSINESSTYPE, COUNTRY, CURRENCY and LANGUAGE are trimmed and
            // upper-cased, DOLLAR and CENT only trimmed, and STATECODE is taken as stored.
            if (sqlSet.Tables[0].Rows.Count > 0)
            {
                BUSINESSTYPE = (sqlSet.Tables[0].Rows[0][1]).ToString().Trim().ToUpper();
                DOLLAR = (sqlSet.Tables[0].Rows[0][2]).ToString().Trim();
                CENT = (sqlSet.Tables[0].Rows[0][3]).ToString().Trim();
                COUNTRY = (sqlSet.Tables[0].Rows[0][4]).ToString().Trim().ToUpper();
                CURRENCY = (sqlSet.Tables[0].Rows[0][5]).ToString().Trim().ToUpper();
                LANGUAGE = (sqlSet.Tables[0].Rows[0][6]).ToString().Trim().ToUpper();
                STATECODE = sqlSet.Tables[0].Rows[0][7].ToString();
                // Convert.ToInt32 and Convert.ToBoolean throw on DBNull, so a null in columns 8 to
                // 12 aborts Setup here and skips the counter and company blocks; the Load handler
                // then shows the error.
                _LENGTHINVOICE = System.Convert.ToInt32(sqlSet.Tables[0].Rows[0][8]);
                _LENGTHMEMBERID = System.Convert.ToInt32(sqlSet.Tables[0].Rows[0][9]);
                _LENGTHPRODUCTID = System.Convert.ToInt32(sqlSet.Tables[0].Rows[0][10]);
                isGSTREGISTERED = System.Convert.ToBoolean(sqlSet.Tables[0].Rows[0][11]);
                isINCGST = System.Convert.ToBoolean(sqlSet.Tables[0].Rows[0][12]);            
            }

            // Counter block, read by position from row 0 of the counter table; positions not
            // listed here are not read by this form.
            if (sqlCounterSet.Tables[0].Rows.Count > 0)
            {
                ReceiptTitle = sqlCounterSet.Tables[0].Rows[0][2].ToString();
                INVOICNAME = sqlCounterSet.Tables[0].Rows[0][3].ToString();

                RECEIPTPRINTER = sqlCounterSet.Tables[0].Rows[0][5].ToString();

                PRINTERMODEL = sqlCounterSet.Tables[0].Rows[0][10].ToString();

                HeaderFont1 = sqlCounterSet.Tables[0].Rows[0][11].ToString();
                HeaderFont2 = (sqlCounterSet.Tables[0].Rows[0][12]).ToString();
                hSize = sqlCounterSet.Tables[0].Rows[0][13].ToString();
                aSize = sqlCounterSet.Tables[0].Rows[0][14].ToString();
                gap1 = sqlCounterSet.Tables[0].Rows[0][15].ToString();
                gap2 = sqlCounterSet.Tables[0].Rows[0][16].ToString();
                gap3 = sqlCounterSet.Tables[0].Rows[0][17].ToString();
                gap4 = sqlCounterSet.Tables[0].Rows[0][18].ToString();

                ImageDir = sqlCounterSet.Tables[0].Rows[0][19].ToString();
                // Same directory with each backslash turned into two forward slashes; the page
                // layouts load the logo from this form of the path.
                ImagePath = ImageDir.Replace("\\", "//");

                LogoDir = sqlCounterSet.Tables[0].Rows[0][20].ToString();
                LogoPath = LogoDir.Replace("\\", "//");   

                // Columns 33 and 34 must hold booleans; a DBNull in either throws here and leaves
                // the later counter fields and the company block unread.
                isPRINTPOINTS = System.Convert.ToBoolean(sqlCounterSet.Tables[0].Rows[0][33]);
                isPRINTBARCODE = System.Convert.ToBoolean(sqlCounterSet.Tables[0].Rows[0][34]);

                _PAPERSIZE = System.Convert.ToString(sqlCounterSet.Tables[0].Rows[0][42]);

                PRINTCUSTOMERMODE = sqlCounterSet.Tables[0].Rows[0][46].ToString();
                PRINTSALESPERSONMODE = (sqlCounterSet.Tables[0].Rows[0][48]).ToString();

                // The ten footer lines occupy consecutive counter columns 54 to 63.
                FOOTER1 = (sqlCounterSet.Tables[0].Rows[0][54]).ToString();
                FOOTER2 = (sqlCounterSet.Tables[0].Rows[0][55]).ToString();
                FOOTER3 = (sqlCounterSet.Tables[0].Rows[0][56]).ToString();
                FOOTER4 = (sqlCounterSet.Tables[0].Rows[0][57]).ToString();
                FOOTER5 = (sqlCounterSet.Tables[0].Rows[0][58]).ToString();
                FOOTER6 = (sqlCounterSet.Tables[0].Rows[0][59]).ToString();
                FOOTER7 = (sqlCounterSet.Tables[0].Rows[0][60]).ToString();
                FOOTER8 = (sqlCounterSet.Tables[0].Rows[0][61]).ToString();
                FOOTER9 = (sqlCounterSet.Tables[0].Rows[0][62]).ToString();
                FOOTER10 = (sqlCounterSet.Tables[0].Rows[0][63]).ToString();
            }

            // Company details are queried directly with spCompany rather than through dr.Setting.
            SqlDataAdapter companyAdapter = new SqlDataAdapter("spCompany", dr.connection);
            companyAdapter.SelectCommand.CommandType = CommandType.StoredProcedure;

            DataSet companySet = new DataSet();
            companyAdapter.Fill(companySet, "spCompany");


            // Only the first company row is read; the comments give the meaning of each column
            // position.
            if (companySet.Tables[0].Rows.Count > 0)
            {
                COMPANY = (companySet.Tables[0].Rows[0][1]).ToString();              //COMPANY NAME   

                ADDRESS1 = (companySet.Tables[0].Rows[0][5]).ToString();             //ADDRESS1  
                ADDRESS2 = (companySet.Tables[0].Rows[0][6]).ToString();             //ADDRESS2 
                ADDRESS3 = (companySet.Tables[0].Rows[0][7]).ToString();             //ADDRESS3 
                ADDRESS4 = (companySet.Tables[0].Rows[0][8]).ToString();             //ADDRESS4 

                REGDNO = (companySet.Tables[0].Rows[0][3]).ToString();               //REGD NO
                GSTNO = (companySet.Tables[0].Rows[0][4]).ToString();                //GST NO  

                PH1 = (companySet.Tables[0].Rows[0][13]).ToString();                 //PH1  
                PH2 = (companySet.Tables[0].Rows[0][14]).ToString();                 //PH2  
                FAX = (companySet.Tables[0].Rows[0][15]).ToString();                 //FAX  
                EMAIL = (companySet.Tables[0].Rows[0][16]).ToString();               //EMAIL  
                WEBSITE = (companySet.Tables[0].Rows[0][17]).ToString();             //WEBSITE    
            }
        }

        /// <summary>
        /// Reprints the receipt of the focused card. The invoice number comes from the Invoice.No
        /// column of layoutView1's focused row, then PRINTERMODEL picks the path: "1" prints with
        /// Bixolon, "0" with printTaxInvoice, and any other value prints nothing and skips
        /// dr.ReprintSales. Any exception, including a failure to read the focused row, is shown in
        /// a message box, and dr.connection is closed in every case.
        /// </summary>
        public void printReceipt()
        {
            try
            { 
                // Fails when no card is focused, which lands in the catch block below before
                // anything is printed.
                string invoice = layoutView1.GetFocusedDataRow()["Invoice.No"].ToString();

                dr.Open();

                if (PRINTERMODEL == "1")
                {
                    Bixolon(invoice);
                    // Runs after Bixolon returns whether or not the printer connected, since
                    // Bixolon returns no result.
                    dr.ReprintSales(invoice, passUser);
                }
                else if (PRINTERMODEL == "0")
                {
                    // printTaxInvoice takes no invoice number; the PrintPage handler reads it
                    // again from the focused row.
                    printTaxInvoice();
                    dr.ReprintSales(invoice, passUser);
                }
            }
            catch (Exception ex)
            { DevExpress.XtraEditors.XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error); }
            finally { if (dr.connection != null) { dr.connection.Close(); } }
        }

        /// <summary>
        /// Prints the receipt for InvoiceNo on RECEIPTPRINTER with BXLAPI device fonts, and only
        /// when COUNTRY is MALAYSIA; for any other country it does nothing. It runs spSales for the
        /// invoice, where table 0 supplies sale fields from row 0, table 1 one row per item and
        /// table 2 the totals from row 0, formats all money strings first, then writes the receipt
        /// line by line. Placement is cumulative: each line goes at vpoint = vpoint + newpoint +
        /// gap, newpoint being the value returned by the previous print call, so adding or removing
        /// a line shifts everything below it.
        /// </summary>
        public void Bixolon(string InvoiceNo)
        {
            string tax = string.Empty, regno = string.Empty;
            if (COUNTRY == "MALAYSIA")
            {
                string lg1 = "Logo";
                tax = "SST NO:";
                Decimal rounding = 0, total = 0, grandTotal = 0;
                Decimal tsubtotal = 0, tGST = 0, tgrandTotal = 0, tpayment = 0;
                string sCash = "", sCredit = "", sInvoiceNo = "", sTotal = "", sDiscount = "", sCent = "", sPaid = "", sChange = "", sTax = "";

                SqlDataAdapter adapter = new SqlDataAdapter("spSales", dr.connection);
                adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                adapter.SelectCommand.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = InvoiceNo;

                DataSet set = new DataSet();
                adapter.Fill(set, "spSales");

                // These reads assume at least one row in tables 0 and 2; an unknown invoice makes
                // them throw, which printReceipt catches before anything reaches the printer.
                sCredit = set.Tables[0].Rows[0][7].ToString().Trim();
                sCash = set.Tables[0].Rows[0][17].ToString().Trim();

                // Where each string is printed: sPaid (table 2 column 0) on TOTAL (Exc.SST), sCent
                // (table 2 column 1) on the SST line, sTotal (table 2 column 3) on TOTAL,
                // sDiscount (table 0 column 9) on ROUNDING ADJ, sInvoiceNo on GRAND TOTAL, sChange
                // (table 0 column 8) on PAID and sTax on CHANGE.
                tsubtotal = Math.Round(System.Convert.ToDecimal(set.Tables[2].Rows[0][3]), 2);
                // The ##,#0.00 pattern groups thousands and keeps two decimals, e.g. 1234.5
                // becomes 1,234.50, with CURRENCY prefixed and no space between.
                sTotal = CURRENCY + string.Format("{0:##,#0.00}", tsubtotal);

                tGST = Math.Round(System.Convert.ToDecimal(set.Tables[2].Rows[0][1]), 2);
                sCent = string.Format("{0:##,#0.00}", tGST);

                tpayment = Math.Round(System.Convert.ToDecimal(set.Tables[2].Rows[0][0]), 2);
                sPaid = CURRENCY + string.Format("{0:##,#0.00}", tpayment);

                tgrandTotal = Math.Round(System.Convert.ToDecimal(set.Tables[0].Rows[0][8]), 2);
                sChange = CURRENCY + string.Format("{0:##,#0.00}", tgrandTotal);

                grandTotal = Math.Round(System.Convert.ToDecimal(set.Tables[0].Rows[0][9]), 2);
                // Three-section format: positives as #,##0.00, negatives with a leading "- ", zero
                // as 0.00; e.g. -0.05 prints as "- 0.05".
                sDiscount = string.Format("{0:#,##0.00;- #,##0.00;0.00}", grandTotal);

                // GRAND TOTAL is table 2 column 3 plus table 0 column 9, e.g. 47.85 + 0.05 =
                // 47.90.
                total = tsubtotal + grandTotal;
                sInvoiceNo = CURRENCY + string.Format("{0:#,##0.00;- #,##0.00;0.00}", total);

                // CHANGE is table 0 column 8 minus both parts of the grand total, e.g. 50.00 -
                // 47.85 - 0.05 = 2.10; a negative result prints with the "- " section.
                rounding = Math.Round(System.Convert.ToDecimal(tgrandTotal - tsubtotal - grandTotal), 2);
                sTax = CURRENCY + string.Format("{0:#,##0.00;- #,##0.00;0.00}", rounding);

                // Nothing is printed unless ConnectPrinter and then Start_Doc return true; every
                // print call sits between Start_Page and the End_Page and End_Doc pair at the end.
                if (BXLAPI.ConnectPrinter(RECEIPTPRINTER))
                {
                    // hpoint is the left offset and vpoint the top of the next line; newpoint
                    // holds the value returned by the last print call and is added to vpoint
                    // before the next one.
                    int hpoint = 0, vpoint = 0, newpoint = 0;
                    if (BXLAPI.Start_Doc("Print Receipt"))
                    {
                        BXLAPI.Start_Page();

                        string line = "w", line1 = "x", line4 = "------------------------------------------";

                        // The logo is optional: when LogoDir + Logo.bmp exists it is printed at
                        // hpoint 150 with vpoint 20; otherwise the first text line starts at
                        // vpoint 0 + 0 + 5 = 5.
                        string logoPath = LogoDir + lg1 + ".bmp";

                        if (System.IO.File.Exists(logoPath)) { hpoint = 150; vpoint = vpoint + newpoint + 20; newpoint = BXLAPI.PrintBitmap(hpoint, vpoint, logoPath); }

                        // Back to the left margin after the logo's 150 offset; every later line
                        // except REGDNO starts here.
                        hpoint = 0;
                        //COMPANY
                        vpoint = vpoint + newpoint + 5; newpoint = BXLAPI.PrintDeviceFont(hpoint, vpoint, "FontControl", 9, line1);

                        // Company name in the HeaderFont1 device font at size 13; the REGD line
                        // below it uses HeaderFont2 and appears only when REGD is non-empty.
                        vpoint = vpoint + newpoint + 5; newpoint = BXLAPI.PrintDeviceFont(hpoint, vpoint, HeaderFont1, 13, COMPANY);
                        if (REGD != "")
                        {
                            vpoint = vpoint + newpoint + 5; newpoint = BXLAPI.PrintDeviceFont(hpoint, vpoint, HeaderFont2, 13, REGD);
                        }

                        // REGDNO is printed in parentheses, 200 units in from the left, in the
                        // smaller FontB1x1 at size 7.
                        vpoint = vpoint + newpoint + 5; newpoint = BXLAPI.PrintDeviceFont(hpoint + 200, vpoint, "FontB1x1", 7, "(" + REGDNO + ")");

                        // Each address line joins two fields with no separator, so ADDRESS1 and
                        // ADDRESS2 run straight into each other.
                        vpoint = vpoint + newpoint + 5; newpoint = BXLAPI.PrintDeviceFont(hpoint, vpoint, "FontA1x1", 9, ADDRESS1 + ADDRESS2);

                        vpoint = vpoint + newpoint + 5; newpoint = BXLAPI.PrintDeviceFont(hpoint, vpoint, "FontA1x1", 9, ADDRESS3 + ADDRESS4);
                        vpoint = vpoint + newpoint + 5;
                        // Phone line choice: a FAX longer than 7 characters wins, else a PH2
                        // longer than 7 characters is added after PH1, else PH1 alone; e.g. a
                        // 7-character FAX is not printed. The length tests already exclude empty
                        // strings.
                        if (FAX != "" && FAX.Length > 7)
                            newpoint = BXLAPI.PrintDeviceFont(hpoint, vpoint, "FontA1x1", 9, "TEL: " + PH1 + " FAX: " + FAX);
                        else if (PH2 != "" && PH2.Length > 7)
                            newpoint = BXLAPI.PrintDeviceFont(hpoint, vpoint, "FontA1x1", 9, "TEL: " + PH1 + ",  " + PH2);
                        else
                            newpoint = BXLAPI.PrintDeviceFont(hpoint, vpoint, "FontA1x1", 9, "TEL: " + PH1);

                        vpoint = vpoint + newpoint + 5;

                        // EMAIL is printed only when longer than 10 characters.
                        if (EMAIL != "" && EMAIL.Length > 10)
                            newpoint = BXLAPI.PrintDeviceFont(hpoint, vpoint, "FontA1x1", 9, "EMAIL: " + EMAIL);

                        // tax holds the "SST NO:" label set at the top of this branch, so the line
                        // reads that label followed by GSTNO.
                        if (isGSTREGISTERED)
                        {
                            vpoint = vpoint + newpoint + 5; newpoint = BXLAPI.PrintDeviceFont(hpoint, vpoint, "FontA1x1", 9, tax + GSTNO);
                        }

                        // INVOICE TITLE
                        vpoint = vpoint + newpoint + 15; newpoint = BXLAPI.PrintDeviceFont(hpoint, vpoint, "FontA1x1", 9, ReceiptTitle);

                        // After the title, 15 units below the header, a FontControl line and a
                        // dashed rule open the invoice details.
                        vpoint = vpoint + newpoint + 5; newpoint = BXLAPI.PrintDeviceFont(hpoint, vpoint, "FontControl", 9, line);
                        vpoint = vpoint + newpoint + 5; newpoint = BXLAPI.PrintDeviceFont(hpoint, vpoint, "FontA1x1", 9, line4);

                        // Cashier name comes from table 0 column 17 and payment type from column
                        // 7, both upper-cased.
                        vpoint = vpoint + newpoint + 5; newpoint = BXLAPI.PrintDeviceFont(hpoint, vpoint, "FontA1x1", 9, "INVOICE NO:   " + InvoiceNo + "   CASHIER:" + sCash.ToUpper());
                        // Sale date from table 0 column 1, formatted as day, short month name,
                        // year, then hours and minutes, and upper-cased.
                        vpoint = vpoint + newpoint + 5; newpoint = BXLAPI.PrintDeviceFont(hpoint, vpoint, "FontA1x1", 9, "DATE: " + string.Format("{0:dd-MMM-yyyy HH:mm}", set.Tables[0].Rows[0][1]).ToUpper() + "   PAYMENT:" + sCredit.ToUpper());

                        if (set.Tables[0].Rows[0][3].ToString() != string.Empty)
                        {
                            string cusp = "0";
                            if (cusp == "1")
                            {
                                vpoint = vpoint + newpoint + 5; newpoint = BXLAPI.PrintDeviceFont(hpoint, vpoint, "FontA1x1", 9, "CUSTOMER:     " + set.Tables[0].Rows[0][3].ToString().ToUpper());
                            }
                            else if (cusp == "2")
                            {
                                string AcctNbr = set.Tables[0].Rows[0][2].ToString();

                                if (AcctNbr != "-")
                                {
                                    SqlDataAdapter cadapter = new SqlDataAdapter("spSelectAllMember", dr.connection);
                                    cadapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                                    cadapter.SelectCommand.Parameters.Add("@MemberID", SqlDbType.VarChar).Value = AcctNbr;

                                    DataSet cset = new DataSet();
                                    cadapter.Fill(cset, "spSelectAllMember");

                                    if (cset.Tables[0].Rows.Count > 0)
                                    {
                                        string cName = cset.Tables[0].Rows[0][3].ToString();
                                        string cBirthday = cset.Tables[0].Rows[0][4].ToString();
                                        string cEmail = cset.Tables[0].Rows[0][5].ToString();
                                        string custAddr = cset.Tables[0].Rows[0][6].ToString();
                                        string cAddr2 = cset.Tables[0].Rows[0][7].ToString();
                                        string cAddr3 = cset.Tables[0].Rows[0][8].ToString();
                                        string cAddr4 = cset.Tables[0].Rows[0][9].ToString();
                                        string cPh1 = cset.Tables[0].Rows[0][11].ToString();
                                        string cPh2 = cset.Tables[0].Rows[0][12].ToString();

                                        string cPoint = cset.Tables[0].Rows[0][13].ToString();

                                        vpoint = vpoint + newpoint + 5;
                                        newpoint = BXLAPI.PrintDeviceFont(hpoint, vpoint, "FontA1x1", 9, "CUSTOMER DETAILS:"); vpoint = vpoint + newpoint + 5;
                                        newpoint = BXLAPI.PrintDeviceFont(hpoint, vpoint, "FontA1x1", 9, set.Tables[0].Rows[0][3].ToString().ToUpper()); vpoint = vpoint + newpoint + 5;
                                        newpoint = BXLAPI.PrintDeviceFont(hpoint, vpoint, "FontA1x1", 9, cPh1 + " " + cPh2);
                                        if (cPoint != string.Empty)
                                        {
                                            vpoint = vpoint + newpoint + 5;
                                            newpoint = BXLAPI.PrintDeviceFont(hpoint, vpoint, "FontA1x1", 9, cPoint);
                                        }
                                        vpoint = vpoint + newpoint + 5;
                                        newpoint = BXLAPI.PrintDeviceFont(hpoint, vpoint, "FontA1x1", 9, "PH:" + cAddr4);
                                    }
                                }
                            }
                        }

                        // Dashed rules frame the column heading.
                        vpoint = vpoint + newpoint + 5;
                        newpoint = BXLAPI.PrintDeviceFont(hpoint, vpoint, "FontA1x1", 9, line4);

                        vpoint = vpoint + newpoint + 5;
                        // The heading's spacing matches the item padding below: 23 characters of
                        // description, quantity right-aligned in 7, amount right-aligned in 9.
                        newpoint = BXLAPI.PrintDeviceFont(hpoint, vpoint, "FontA1x1", 9, "       DESCRIPTION         QTY   AMT[" + CURRENCY + "]");

                        vpoint = vpoint + newpoint + 5;
                        newpoint = BXLAPI.PrintDeviceFont(hpoint, vpoint, "FontA1x1", 9, line4);

                        // Each item takes two printed lines: description, quantity and amount,
                        // then a line with 1, the unit and the unit price.
                        for (int i = 0; i < set.Tables[1].Rows.Count; i++)
                        {
                            string SPACE = "", qtySpace = "", subtotalSpace = "";

                            string DESC = set.Tables[1].Rows[i][0].ToString();    //prod code
                            string DESC1 = set.Tables[1].Rows[i][2].ToString();   //prod desc
                            // Pads or cuts the description to exactly 23 characters: a
                            // 10-character description gets 13 spaces, a 30-character one keeps
                            // its first 23, and one of exactly 23 is left alone.
                            if (DESC1.Length < 23)
                            {
                                int diff = 23 - DESC1.Length;
                                for (int s = 0; s < diff; s++)
                                {
                                    SPACE = SPACE + " ";
                                }
                            }
                            else if (DESC1.Length > 23)
                            {
                                DESC1 = DESC1.Substring(0, 23);
                            }
                            // Quantity shown with two decimals only when the digits after the
                            // point are non-zero: "2.500" becomes 2.50 and "3.000" becomes 3; a
                            // string without a '.' is printed as it is.
                            string sqty = set.Tables[1].Rows[i][7].ToString();
                            if (sqty.Contains("."))
                            {
                                string[] parts = sqty.Split(new char[] { '.' });
                                if (System.Convert.ToInt32(parts[1]) > 0)
                                    sqty = string.Format("{0:#,##0.00}", set.Tables[1].Rows[i][7]);
                                else
                                    sqty = string.Format("{0:#,##0}", set.Tables[1].Rows[i][7]);
                            }
                            // SPRICE feeds the unit-price line printed under each item.
                            string SPRICE = string.Format("{0:#,##0.00}", set.Tables[1].Rows[i][8]);
                            string ssubtotal = string.Format("{0:#,##0.00}", set.Tables[1].Rows[i][12]);
                            string sSubTotal = string.Format("{0:#,##0.00}", set.Tables[1].Rows[i][13]);

                            // For GST-registered shops, the amount column shows column 9, the
                            // amount before tax, instead of the line total in column 13.
                            if (isGSTREGISTERED)
                                sSubTotal = string.Format("{0:#,##0.00}", set.Tables[1].Rows[i][9]);

                            string sUnitDisc = set.Tables[1].Rows[i][15].ToString();
                            sUnitDisc = "";

                            string UOM = set.Tables[1].Rows[i][5].ToString();
                            // Unit-price line, e.g. UOM "pcs" and price 3.5 give "1PCS @" followed
                            // by CURRENCY and 3.50.
                            string Addon = "1" + UOM.ToUpper() + " @" + CURRENCY + SPRICE;

                            // Right-aligns the quantity in 7 characters and the amount in 9: "2"
                            // gets 6 spaces and "12.50" gets 4; values at or over the width get no
                            // padding and make the row wider.
                            if (sqty.Length < 7)
                            {
                                int ldiff = 7 - sqty.Length;
                                for (int sV = 0; sV < ldiff; sV++)
                                {
                                    qtySpace = qtySpace + " ";
                                }
                            }
                            if (sSubTotal.Length < 9)
                            {
                                int ldiff = 9 - sSubTotal.Length;
                                for (int sV = 0; sV < ldiff; sV++)
                                {
                                    subtotalSpace = subtotalSpace + " ";
                                }
                            }
                            vpoint = vpoint + newpoint + 5;

                            // Row layout: the 23-character description, the padded quantity, the
                            // padded amount and a trailing space.
                            newpoint = BXLAPI.PrintDeviceFont(hpoint, vpoint, "FontA1x1", 9, DESC1 + SPACE + qtySpace + sqty + subtotalSpace + sSubTotal + " " + sUnitDisc);

                            vpoint = vpoint + newpoint + 5; newpoint = BXLAPI.PrintDeviceFont(hpoint, vpoint, "FontA1x1", 9, Addon);
                        }

                        vpoint = vpoint + newpoint + 5; newpoint = BXLAPI.PrintDeviceFont(hpoint, vpoint, "FontA1x1", 9, line4);

                        // Each total value is right-aligned to 16 characters after its label, e.g.
                        // a 7-character sTotal gets 9 spaces; GRAND TOTAL pads to 10 because it
                        // prints in the larger FontB2x2. A value at or over the width gets no
                        // padding.
                        string lenSpace = "", lenAMT = "", lenSST = "", lenGT = "", lenROTotal = "", lenPaid = "", lenChange = "";

                        //len Space
                        for (int lS = 0; lS < (16 - sTotal.Length); lS++) { lenSpace = lenSpace + " "; }

                        //len AMT
                        for (int lS = 0; lS < (16 - sPaid.Length); lS++) { lenAMT = lenAMT + " "; }

                        //len SST
                        for (int lS = 0; lS < (16 - sCent.Length); lS++) { lenSST = lenSST + " "; }

                        //len ROTotal
                        for (int lS = 0; lS < (16 - sDiscount.Length); lS++) { lenROTotal = lenROTotal + " "; }

                        //len Paid
                        for (int lS = 0; lS < (16 - sChange.Length); lS++) { lenPaid = lenPaid + " "; }

                        //len GT
                        for (int lS = 0; lS < (10 - sInvoiceNo.Length); lS++) { lenGT = lenGT + " "; }

                        //len Change
                        for (int lS = 0; lS < (16 - sTax.Length); lS++) { lenChange = lenChange + " "; }

                        // FontControl line opening the totals, matching the one printed after the
                        // title.
                        vpoint = vpoint + newpoint + 5;
                        newpoint = BXLAPI.PrintDeviceFont(hpoint, vpoint, "FontControl", 9, line);

                        // Unregistered shops get only the TOTAL line here; registered shops first
                        // get the excluding-tax and SST lines, and the label switches to Inc.SST.
                        string totalTitle = "   TOTAL                :";
                        if (isGSTREGISTERED)
                        {
                            totalTitle = "   TOTAL (Inc.SST)      :";

                            newpoint = BXLAPI.PrintDeviceFont(hpoint, vpoint, "FontA1x1", 9, "   TOTAL (Exc.SST)      :" + lenAMT + sPaid);

                            vpoint = vpoint + newpoint + 5;
                            newpoint = BXLAPI.PrintDeviceFont(hpoint, vpoint, "FontA1x1", 9, "   SST @6%              :" + lenSST + sCent);
                        }
                        vpoint = vpoint + newpoint + 5;
                        newpoint = BXLAPI.PrintDeviceFont(hpoint, vpoint, "FontA1x1", 9, totalTitle + lenSpace + sTotal);


                        vpoint = vpoint + newpoint + 5;

                        newpoint = BXLAPI.PrintDeviceFont(hpoint, vpoint, "FontA1x1", 9, "   ROUNDING ADJ         :" + lenROTotal + sDiscount);

                        // GRAND TOTAL gets 10 units of spacing above and below and the larger
                        // FontB2x2 at size 13.
                        vpoint = vpoint + newpoint + 10;
                        newpoint = BXLAPI.PrintDeviceFont(hpoint, vpoint, "FontB2x2", 13, "  GRAND TOTAL   : " + lenGT + sInvoiceNo);

                        vpoint = vpoint + newpoint + 10;
                        newpoint = BXLAPI.PrintDeviceFont(hpoint, vpoint, "FontA1x1", 9, "   PAID                 :" + lenPaid + sChange);

                        vpoint = vpoint + newpoint + 5;
                        newpoint = BXLAPI.PrintDeviceFont(hpoint, vpoint, "FontA1x1", 9, "   CHANGE               :" + lenChange + sTax);

                        vpoint = vpoint + newpoint + 5; newpoint = BXLAPI.PrintDeviceFont(hpoint, vpoint, "FontA1x1", 9, line4);

                        vpoint = vpoint + newpoint + 5; newpoint = BXLAPI.PrintDeviceFont(hpoint, vpoint, "FontControl", 9, line1);

                        // The barcode is the invoice number printed in the Code128 device font at
                        // size 15.
                        if (isPRINTBARCODE)
                        {
                            vpoint = vpoint + newpoint + 5; newpoint = BXLAPI.PrintDeviceFont(hpoint, vpoint, "Code128", 15, InvoiceNo);
                        }

                        // FOOTER1 and FOOTER2 always take a line, even when empty; FOOTER3 to
                        // FOOTER10 are each printed only when non-empty.
                        vpoint = vpoint + newpoint + 5; newpoint = BXLAPI.PrintDeviceFont(hpoint, vpoint, "FontA1x1", 9, FOOTER1);
                        vpoint = vpoint + newpoint + 5; newpoint = BXLAPI.PrintDeviceFont(hpoint, vpoint, "FontA1x1", 9, FOOTER2);
                        if (FOOTER3 != "")
                        {
                            vpoint = vpoint + newpoint + 5; newpoint = BXLAPI.PrintDeviceFont(hpoint, vpoint, "FontA1x1", 9, FOOTER3);
                        }
                        if (FOOTER4 != "")
                        {
                            vpoint = vpoint + newpoint + 5; newpoint = BXLAPI.PrintDeviceFont(hpoint, vpoint, "FontA1x1", 9, FOOTER4);
                        }
                        if (FOOTER5 != "")
                        {
                            vpoint = vpoint + newpoint + 5; newpoint = BXLAPI.PrintDeviceFont(hpoint, vpoint, "FontA1x1", 9, FOOTER5);
                        }
                        if (FOOTER6 != "")
                        {
                            vpoint = vpoint + newpoint + 5; newpoint = BXLAPI.PrintDeviceFont(hpoint, vpoint, "FontA1x1", 9, FOOTER6);
                        }
                        if (FOOTER7 != "")
                        {
                            vpoint = vpoint + newpoint + 5; newpoint = BXLAPI.PrintDeviceFont(hpoint, vpoint, "FontA1x1", 9, FOOTER7);
                        }
                        if (FOOTER8 != "")
                        {
                            vpoint = vpoint + newpoint + 5; newpoint = BXLAPI.PrintDeviceFont(hpoint, vpoint, "FontA1x1", 9, FOOTER8);
                        }
                        if (FOOTER9 != "")
                        {
                            vpoint = vpoint + newpoint + 5; newpoint = BXLAPI.PrintDeviceFont(hpoint, vpoint, "FontA1x1", 9, FOOTER9);
                        }
                        if (FOOTER10 != "")
                        {
                            vpoint = vpoint + newpoint + 5; newpoint = BXLAPI.PrintDeviceFont(hpoint, vpoint, "FontA1x1", 9, FOOTER10);
                        }

                        // Reached only inside the successful Start_Doc branch, so a failed start
                        // leaves no page or document open from this method.
                        BXLAPI.End_Page();
                        BXLAPI.End_Doc();
                    }
                }
            }
        }
        /// <summary>
        /// Prints the receipt on the default printer through a PrintDocument whose PrintPage
        /// handler, pdoc_PrintPageReceipt, draws all of it. The dialog is never shown: once
        /// Document is set its PrinterSettings are pdoc's, and they serve only for the validity
        /// check. The paper is a new PaperSize whose width is set to 700 hundredths of an inch,
        /// with one copy. When the settings are invalid a plain message box is shown and nothing
        /// prints.
        /// </summary>
        public void printTaxInvoice()
        {
            PrintDialog printDialog = new PrintDialog();
            pdoc = new System.Drawing.Printing.PrintDocument();
            PaperSize ps = new PaperSize();

            printDialog.Document = pdoc;
            pdoc.DefaultPageSettings.PaperSize = ps;
            pdoc.DefaultPageSettings.PaperSize.Width = 700;
            pdoc.PrinterSettings.Copies = 1;
            // The handler is attached to a fresh PrintDocument on each call, so it runs for this
            // print only.
            pdoc.PrintPage += new PrintPageEventHandler(pdoc_PrintPageReceipt);

            if (printDialog.PrinterSettings.IsValid)
            {
                // Print raises PrintPage once; the handler never sets HasMorePages, so the whole
                // receipt must fit on one page.
                pdoc.Print();
            }
            else
            {
                MessageBox.Show("Printer is invalid.");
            }
        }

        /// <summary>
        /// Draws the focused card's receipt with GDI+ in one of two layouts, MALAYSIA or INDIA; for
        /// any other COUNTRY the page stays blank. Both runs of spSales give table 0 sale fields
        /// from row 0, table 1 the items and table 2 the totals, with table 3 as a tax breakdown in
        /// the INDIA layout. Drawing goes down from y = 1, adding a fixed step to y after each
        /// line, on a column about 280 units wide: labels at fixed x offsets, amounts right-aligned
        /// in rectangles ending near x 281.
        /// </summary>
        private void pdoc_PrintPageReceipt(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            string tax = string.Empty, regno = string.Empty;

            if (COUNTRY == "MALAYSIA")
            {
                string lg1 = "Logo", line2 = "-----------------------------------------------";
                tax = "SST NO:";

                Decimal rounding = 0, total = 0, grandTotal = 0;
                Decimal tsubtotal = 0, tGST = 0, tgrandTotal = 0, tpayment = 0;
                string sCash = "", sCredit = "";

                // Read again from layoutView1's focused row rather than passed in from
                // printReceipt.
                string invoiceNo = layoutView1.GetFocusedDataRow()["Invoice.No"].ToString();

                SqlDataAdapter adapter = new SqlDataAdapter("spSales", dr.connection);
                adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                adapter.SelectCommand.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = invoiceNo;

                DataSet set = new DataSet();
                adapter.Fill(set, "spSales");

                sCredit = set.Tables[0].Rows[0][7].ToString().Trim();
                sCash = set.Tables[0].Rows[0][17].ToString().Trim();

                // Same values as in Bixolon: TOTAL is table 2 column 3, GRAND TOTAL adds table 0
                // column 9, PAID is table 0 column 8 and CHANGE is PAID minus both parts.
                tsubtotal = Math.Round(System.Convert.ToDecimal(set.Tables[2].Rows[0][3]), 2);
                tGST = Math.Round(System.Convert.ToDecimal(set.Tables[2].Rows[0][1]), 2);
                tpayment = Math.Round(System.Convert.ToDecimal(set.Tables[2].Rows[0][0]), 2);
                tgrandTotal = Math.Round(System.Convert.ToDecimal(set.Tables[0].Rows[0][8]), 2);
                grandTotal = Math.Round(System.Convert.ToDecimal(set.Tables[0].Rows[0][9]), 2);

                total = tsubtotal + grandTotal;
                rounding = Math.Round(System.Convert.ToDecimal(tgrandTotal - tsubtotal - grandTotal), 2);

                string sGrandTotal = string.Format("{0:#,##0.00}", total);

                // Convert.ToInt32 throws when hSize or aSize is empty or not a whole number, and
                // the page is not drawn.
                float _hSize = System.Convert.ToInt32(hSize);
                float _aSize = System.Convert.ToInt32(aSize);

                // hfont and headFont take their sizes from counter settings; the other fonts have
                // fixed sizes.
                Font hfont = new Font("Courier New", _hSize, FontStyle.Bold);
                Font aFont = new Font("Courier New", 5f, FontStyle.Bold);
                Font empLng = new Font("Courier New", 7f);
                Font headFont = new Font("Courier New", _aSize, FontStyle.Bold);
                Font afont2 = new Font("Cambria", 9f, FontStyle.Regular);
                Font afont3 = new Font("Cambria", 11f, FontStyle.Bold);

                Graphics g = e.Graphics;
                SolidBrush blackBrush = new SolidBrush(Color.Black);
                StringFormat strFormat = new StringFormat();
                strFormat.Alignment = StringAlignment.Center;
                strFormat.LineAlignment = StringAlignment.Center;

                StringFormat nearFormat = new StringFormat();
                nearFormat.Alignment = StringAlignment.Near;
                nearFormat.LineAlignment = StringAlignment.Center;

                StringFormat farFormat = new StringFormat();
                farFormat.Alignment = StringAlignment.Far;
                farFormat.LineAlignment = StringAlignment.Center;

                // x and top stay at 1; y is the running offset, and every element is drawn at top
                // + y.
                int x = 1, top = 1, y = 1;

                string logoPath = LogoDir + lg1 + ".png";

                // With a logo the header text moves 60 to 65 units right to clear the 60 by 50
                // image drawn at the top-left corner; without one it starts at x. The test uses
                // LogoDir, but the image is loaded from LogoPath.
                if (System.IO.File.Exists(logoPath))
                {
                    Image BarLogo = Image.FromFile(LogoPath + lg1 + ".png");

                    float hOffset = System.Convert.ToInt32(gap2);
                    float vOffset = System.Convert.ToInt32(gap3);

                    g.DrawString(COMPANY, hfont, blackBrush, x + 60, top + y);
                    g.DrawImage(BarLogo, x, top, 60, 50);
                    // REGDNO is placed at x + gap2 and top + gap3 + 47, e.g. gap2 "80" and gap3
                    // "0" put it at 81, 48.
                    g.DrawString(REGDNO, aFont, blackBrush, x + hOffset, top + vOffset + 47f);
                    y += 25;

                    g.DrawString(ADDRESS1 + ADDRESS2, headFont, blackBrush, x + 65, top + y);
                    y += 15;
                    g.DrawString(ADDRESS3 + ADDRESS4, headFont, blackBrush, x + 65, top + y);
                    y += 15;

                    // Same phone rule as in Bixolon: FAX longer than 7 first, then PH2 longer than
                    // 7, else PH1 alone.
                    if (FAX != "" && FAX.Length > 7)
                        g.DrawString("TEL:" + PH1 + " FAX:" + FAX, headFont, blackBrush, x + 65, top + y);
                    else if (PH2 != "" && PH2.Length > 7)
                        g.DrawString("TEL:" + PH1 + ",  " + PH2, headFont, blackBrush, x + 65, top + y);
                    else
                        g.DrawString("TEL:" + PH1, headFont, blackBrush, x + 65, top + y);

                    y += 15;

                    if (EMAIL != "" && EMAIL.Length > 10)
                    {
                        g.DrawString("EMAIL:" + EMAIL, headFont, blackBrush, x + 65, top + y);
                        y += 15;
                    }

                    if (isGSTREGISTERED)
                    {
                        g.DrawString(tax + GSTNO, headFont, blackBrush, x + 65, top + y);
                        y += 15;
                    }
                }
                else
                {
                    g.DrawString(COMPANY, hfont, blackBrush, x, top + y);

                    // Without a logo, REGDNO sits 18 units below the company name, indented by
                    // gap1.
                    float regOffset = System.Convert.ToInt32(gap1);
                    g.DrawString(REGDNO, aFont, blackBrush, x + regOffset, top + y + 18);
                    y += 25;

                    g.DrawString(ADDRESS1 + ADDRESS2, headFont, blackBrush, x, top + y);
                    y += 15;
                    g.DrawString(ADDRESS3 + ADDRESS4, headFont, blackBrush, x, top + y);
                    y += 15;

                    if (FAX != "" && FAX.Length > 7)
                        g.DrawString("TEL:" + PH1 + " FAX:" + FAX, headFont, blackBrush, x, top + y);
                    else if (PH2 != "" && PH2.Length > 7)
                        g.DrawString("TEL:" + PH1 + ",  " + PH2, headFont, blackBrush, x, top + y);
                    else
                        g.DrawString("TEL:" + PH1, headFont, blackBrush, x, top + y);

                    y += 15;

                    if (EMAIL != "" && EMAIL.Length > 10)
                    {
                        g.DrawString("EMAIL:" + EMAIL, headFont, blackBrush, x, top + y);
                        y += 15;
                    }

                    if (isGSTREGISTERED)
                    {
                        g.DrawString(tax + GSTNO, headFont, blackBrush, x, top + y);
                        y += 15;
                    }

                    if (REGD != "")
                    {
                        g.DrawString(REGD, headFont, blackBrush, x, top + y);
                        y += 13;
                    }
                }

                // The title is centred in a 280-wide, 15-high rectangle 12 units below the header.
                y += 12;
                RectangleF rect = new RectangleF(x - 1, top + y, 280, 15);
                g.DrawString(ReceiptTitle, afont2, blackBrush, rect, strFormat);
                y += 17;

                g.DrawString(line2, empLng, blackBrush, x - 1, top + y);
                y += 15;

                // Invoice numbers up to 9 characters share a line with the cashier at x + 147; a
                // longer number moves the cashier to its own line, so "INV000123" takes one line
                // and "INV0001234" two.
                if (invoiceNo.Length <= 9)
                {
                    g.DrawString("INVOICE", afont2, blackBrush, x, top + y);
                    g.DrawString(":" + invoiceNo, afont2, blackBrush, x + 50, top + y);
                    g.DrawString("CASHIER: " + sCash.ToUpper(), afont2, blackBrush, x + 147, top + y);
                }
                else
                {
                    g.DrawString("INVOICE", afont2, blackBrush, x, top + y);
                    g.DrawString(":" + invoiceNo, afont2, blackBrush, x + 50, top + y);
                    y += 15;
                    g.DrawString("CASHIER", afont2, blackBrush, x, top + y);
                    g.DrawString(":" + sCash.ToUpper(), afont2, blackBrush, x + 50, top + y);
                }

                y += 16;
                // Date on the left and payment type at x + 147 share one line, with its value at x
                // + 203.
                g.DrawString(string.Format("{0:dd-MMM-yyyy HH:mm}", set.Tables[0].Rows[0][1]).ToUpper(), afont2, blackBrush, x, top + y);
                g.DrawString("PAYMENT", afont2, blackBrush, x + 147, top + y);
                g.DrawString(": " + sCredit.ToUpper(), afont2, blackBrush, x + 203, top + y);

                // The customer block runs only when table 0 column 3 is non-empty; mode "2" also
                // skips the member lookup when table 0 column 2 is "-".
                if (set.Tables[0].Rows[0][3].ToString() != string.Empty)
                {
                    if (PRINTCUSTOMERMODE == "1")
                    {
                        y += 16;
                        g.DrawString("CUSTOMER:" + set.Tables[0].Rows[0][3].ToString().ToUpper(), afont2, blackBrush, x, top + y);
                    }
                    else if (PRINTCUSTOMERMODE == "2")
                    {
                        string AcctNbr = set.Tables[0].Rows[0][2].ToString();

                        if (AcctNbr != "-")
                        {
                            // Member lookup: when spSelectAllMember finds a row, the sale's
                            // customer value, phones from columns 11 and 12, column 13 when
                            // non-empty and column 9 after "PH:" are printed; when no row comes
                            // back, nothing is added.
                            SqlDataAdapter cadapter = new SqlDataAdapter("spSelectAllMember", dr.connection);
                            cadapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                            cadapter.SelectCommand.Parameters.Add("@MemberID", SqlDbType.VarChar).Value = AcctNbr;

                            DataSet cset = new DataSet();
                            cadapter.Fill(cset, "spSelectAllMember");

                            if (cset.Tables[0].Rows.Count > 0)
                            {
                                string cName = cset.Tables[0].Rows[0][3].ToString();
                                string cBirthday = cset.Tables[0].Rows[0][4].ToString();
                                string cEmail = cset.Tables[0].Rows[0][5].ToString();
                                string custAddr = cset.Tables[0].Rows[0][6].ToString();
                                string cAddr2 = cset.Tables[0].Rows[0][7].ToString();
                                string cAddr3 = cset.Tables[0].Rows[0][8].ToString();
                                string cAddr4 = cset.Tables[0].Rows[0][9].ToString();
                                string cPh1 = cset.Tables[0].Rows[0][11].ToString();
                                string cPh2 = cset.Tables[0].Rows[0][12].ToString();

                                string cPoint = cset.Tables[0].Rows[0][13].ToString();

                                y += 16;
                                g.DrawString("CUSTOMER DETAILS:", afont2, blackBrush, x, top + y);
                                y += 16;
                                g.DrawString(set.Tables[0].Rows[0][3].ToString().ToUpper(), afont2, blackBrush, x, top + y);
                                y += 16;
                                g.DrawString(cPh1 + " " + cPh2, afont2, blackBrush, x, top + y);
                                if (cPoint != string.Empty)
                                {
                                    y += 16;
                                    g.DrawString(cPoint, afont2, blackBrush, x, top + y);
                                }
                                y += 16;
                                g.DrawString("PH:" + cAddr4, afont2, blackBrush, x, top + y);
                            }
                        }
                    }
                }

                y += 17;
                g.DrawString(line2, empLng, blackBrush, x - 1, top + y);
                y += 10;

                // Heading rectangles are 190, 35 and 55 wide, each centred; the item rows below
                // use 185, 35 and 60, with descriptions left-aligned, quantities centred and
                // amounts right-aligned.
                RectangleF descRect = new RectangleF(x - 1, top + y, 190, 18);
                RectangleF qtyRect = new RectangleF(x + 190, top + y, 35, 18);
                RectangleF amtRect = new RectangleF(x + 225, top + y, 55, 18);

                g.DrawString("DESCRIPTION", afont2, blackBrush, descRect, strFormat);
                g.DrawString("QTY", afont2, blackBrush, qtyRect, strFormat);
                g.DrawString(CURRENCY, afont2, blackBrush, amtRect, strFormat);

                DataTable dt = set.Tables[1];

                // Each item starts 20 below the previous one; a description longer than 24
                // characters adds 10 more so its wrapped second line in the 24-high rectangle has
                // room before the next row.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    y += 20;

                    string desc = dt.Rows[i][0].ToString();   //prod code
                    string desc1 = dt.Rows[i][2].ToString();  //prod desc

                    // Same quantity rule as in Bixolon: "2.500" shows 2.50 and "3.000" shows 3.
                    string sqty = dt.Rows[i][7].ToString();
                    if (sqty.Contains("."))
                    {
                        string[] parts = sqty.Split(new char[] { '.' });
                        if (System.Convert.ToInt32(parts[1]) > 0)
                            sqty = string.Format("{0:#,##0.00}", dt.Rows[i][7]);
                        else
                            sqty = string.Format("{0:#,##0}", dt.Rows[i][7]);
                    }

                    string subTotal = string.Format("{0:#,##0.00}", dt.Rows[i][9]);
                    string ssubtotal = String.Format("{0:#,##0.00}", dt.Rows[i][12]);
                    string sSubTotal = String.Format("{0:#,##0.00}", dt.Rows[i][13]);

                    // Registered shops show column 9 instead of column 13 as the item amount, as
                    // in Bixolon.
                    if (isGSTREGISTERED)
                        sSubTotal = string.Format("{0:#,##0.00}", dt.Rows[i][9]);

                    string sUnitDisc = dt.Rows[i][15].ToString();
                    string UOM = dt.Rows[i][5].ToString();

                    RectangleF itemRect = new RectangleF(x - 1, top + y, 185, 24);
                    RectangleF itemQtyRect = new RectangleF(x + 185, top + y, 35, 24);
                    RectangleF itemAmtRect = new RectangleF(x + 220, top + y, 60, 24);

                    g.DrawString(desc1.ToUpper(), afont2, blackBrush, itemRect, nearFormat);
                    g.DrawString(sqty, afont2, blackBrush, itemQtyRect, strFormat);
                    g.DrawString(sSubTotal, afont2, blackBrush, itemAmtRect, farFormat);

                    if (desc1.Length > 24)
                        y += 10;
                }

                // Totals rows: label at x + 60, colon at x + 165, value right-aligned in a
                // 110-wide rectangle from x + 170.
                y += 32;

                string dtotal = "TOTAL";
                int dis = 0;

                // Registered shops get the excluding-tax line (table 2 column 0) and the SST line
                // (table 2 column 1) first, and the TOTAL label becomes Total (Inc.SST).
                if (isGSTREGISTERED)
                {
                    dis = 0;
                    dtotal = "Total (Inc.SST)";

                    RectangleF trect = new RectangleF(x + 170, top + y, 110, 15);
                    g.DrawString("TOTAL (Exc.SST)", afont2, blackBrush, x + 60, top + y);
                    g.DrawString(":", afont2, blackBrush, x + 165, top + y);
                    g.DrawString(CURRENCY + " " + string.Format("{0:#,##0.00}", tpayment), afont2, blackBrush, trect, farFormat);
                    y += 20;

                    RectangleF srect = new RectangleF(x + 170, top + y, 110, 15);
                    g.DrawString("SST @6%", afont2, blackBrush, x + 60, top + y);
                    g.DrawString(":", afont2, blackBrush, x + 165, top + y);
                    g.DrawString(CURRENCY + " " + string.Format("{0:#,##0.00}", tGST), afont2, blackBrush, srect, farFormat);
                    y += 20;
                }

                RectangleF grect = new RectangleF(x + 170, top + y, 110, 15);
                g.DrawString(dtotal, afont2, blackBrush, x + 60 - dis, top + y);
                g.DrawString(":", afont2, blackBrush, x + 165, top + y);
                g.DrawString(CURRENCY + " " + string.Format("{0:#,##0.00}", tsubtotal), afont2, blackBrush, grect, farFormat);
                y += 20;

                RectangleF hrect = new RectangleF(x + 170, top + y, 110, 15);
                g.DrawString("ROUNDING ADJ", afont2, blackBrush, x + 60, top + y);
                g.DrawString(":", afont2, blackBrush, x + 165, top + y);
                // The rounding line uses the three-section format, e.g. -0.05 shows as "- 0.05",
                // and has no currency prefix.
                g.DrawString(string.Format("{0:#,##0.00;- #,##0.00;0.00}", grandTotal), afont2, blackBrush, hrect, farFormat);
                y += 20;

                RectangleF trect1 = new RectangleF(x + 170, top + y, 110, 20);
                // GRAND TOTAL uses the larger bold afont3, its colon 2 units further left, and 22
                // units of spacing below.
                g.DrawString("GRAND TOTAL", afont3, blackBrush, x + 60, top + y);
                g.DrawString(":", afont3, blackBrush, x + 163, top + y);
                g.DrawString(CURRENCY + " " + sGrandTotal, afont3, blackBrush, trect1, farFormat);
                y += 22;

                RectangleF erect = new RectangleF(x + 170, top + y, 110, 13);
                g.DrawString("PAID", afont2, blackBrush, x + 60, top + y);
                g.DrawString(":", afont2, blackBrush, x + 165, top + y);
                g.DrawString(CURRENCY + " " + string.Format("{0:#,##0.00}", tgrandTotal), afont2, blackBrush, erect, farFormat);
                y += 20;

                RectangleF frect = new RectangleF(x + 170, top + y, 110, 13);
                g.DrawString("CHANGE", afont2, blackBrush, x + 60, top + y);
                g.DrawString(":", afont2, blackBrush, x + 165, top + y);
                g.DrawString(CURRENCY + " " + string.Format("{0:#,##0.00}", rounding), afont2, blackBrush, frect, farFormat);
                y += 20;

                g.DrawString(line2, empLng, blackBrush, x - 1, top + y);

                // Only FOOTER1 and FOOTER2 are printed, each centred in a 276-wide rectangle.
                y += 10;
                RectangleF crect = new RectangleF(x, top + y, 276, 15);
                g.DrawString(FOOTER1, afont2, blackBrush, crect, strFormat);

                y += 18;
                RectangleF drect = new RectangleF(x, top + y, 276, 12);
                g.DrawString(FOOTER2, afont2, blackBrush, drect, strFormat);
            }
            else if (COUNTRY == "INDIA")
            {
                // INDIA layout: GSTIN and REG.NO labels, REGDNO always on its own header line,
                // and, for registered shops, a per-rate tax table after the totals.
                tax = "GSTIN:";
                regno = "REG.NO:";

                string lg1 = "Logo", line2 = "-----------------------------------------------";

                Decimal rounding = 0, total = 0, grandTotal = 0;
                Decimal tsubtotal = 0, tGST = 0, tSGST = 0, tgrandTotal = 0, tpayment = 0;
                string sCash = "", sCredit = "";

                string invoiceNo = layoutView1.GetFocusedDataRow()["Invoice.No"].ToString();

                SqlDataAdapter adapter = new SqlDataAdapter("spSales", dr.connection);
                adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                adapter.SelectCommand.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = invoiceNo;

                DataSet set = new DataSet();
                adapter.Fill(set, "spSales");

                sCredit = set.Tables[0].Rows[0][7].ToString().Trim();
                sCash = set.Tables[0].Rows[0][17].ToString().Trim();

                // AMOUNT shows table 2 column 3, ROUND OFF table 0 column 9, TOTAL their sum, PAID
                // table 0 column 8 and CHANGE the remainder.
                tsubtotal = Math.Round(System.Convert.ToDecimal(set.Tables[2].Rows[0][3]), 2);
                tGST = Math.Round(System.Convert.ToDecimal(set.Tables[2].Rows[0][1]), 2);
                tSGST = Math.Round(System.Convert.ToDecimal(set.Tables[2].Rows[0][2]), 2);
                tpayment = Math.Round(System.Convert.ToDecimal(set.Tables[2].Rows[0][0]), 2);
                tgrandTotal = Math.Round(System.Convert.ToDecimal(set.Tables[0].Rows[0][8]), 2);
                grandTotal = Math.Round(System.Convert.ToDecimal(set.Tables[0].Rows[0][9]), 2);

                total = tsubtotal + grandTotal;
                rounding = Math.Round(System.Convert.ToDecimal(tgrandTotal - tsubtotal - grandTotal), 2);

                string sGrandTotal = string.Format("{0:#,##0.00}", total);

                float _hSize = System.Convert.ToInt32(hSize);
                float _aSize = System.Convert.ToInt32(aSize);

                Font hfont = new Font("Courier New", _hSize, FontStyle.Bold);
                Font empLng = new Font("Courier New", 7f);
                Font headFont = new Font("Courier New", _aSize, FontStyle.Bold);
                Font afont2 = new Font("Cambria", 9f, FontStyle.Regular);
                Font afont3 = new Font("Cambria", 11f, FontStyle.Bold);

                Graphics g = e.Graphics;
                SolidBrush blackBrush = new SolidBrush(Color.Black);
                StringFormat strFormat = new StringFormat();
                strFormat.Alignment = StringAlignment.Center;
                strFormat.LineAlignment = StringAlignment.Center;

                StringFormat nearFormat = new StringFormat();
                nearFormat.Alignment = StringAlignment.Near;
                nearFormat.LineAlignment = StringAlignment.Center;

                StringFormat farFormat = new StringFormat();
                farFormat.Alignment = StringAlignment.Far;
                farFormat.LineAlignment = StringAlignment.Center;

                int x = 1, top = 1, y = 1;

                string logoPath = LogoDir + lg1 + ".png";

                // Logo test and loading follow the Malaysia layout; the header lines here step by
                // 13 rather than 15.
                if (System.IO.File.Exists(logoPath))
                {
                    Image BarLogo = Image.FromFile(LogoPath + lg1 + ".png");

                    float hOffset = System.Convert.ToInt32(gap2);
                    float vOffset = System.Convert.ToInt32(gap3);

                    g.DrawString(COMPANY, hfont, blackBrush, x + 60, top + y);
                    g.DrawImage(BarLogo, x, top, 60, 50);
                    y += 20;

                    g.DrawString(ADDRESS1 + ADDRESS2, headFont, blackBrush, x + 65, top + y);
                    y += 13;
                    g.DrawString(ADDRESS3 + ADDRESS4, headFont, blackBrush, x + 65, top + y);
                    y += 13;

                    if (FAX != "" && FAX.Length > 7)
                        g.DrawString("TEL:" + PH1 + " FAX:" + FAX, headFont, blackBrush, x + 65, top + y);
                    else if (PH2 != "" && PH2.Length > 7)
                        g.DrawString("TEL:" + PH1 + ",  " + PH2, headFont, blackBrush, x + 65, top + y);
                    else
                        g.DrawString("TEL:" + PH1, headFont, blackBrush, x + 65, top + y);

                    y += 13;

                    if (EMAIL != "" && EMAIL.Length > 10)
                    {
                        g.DrawString("EMAIL:" + EMAIL, headFont, blackBrush, x + 65, top + y);
                        y += 15;
                    }

                    // REGDNO is printed after "REG.NO:" on its own line, before the optional GSTIN
                    // line.
                    g.DrawString(regno + REGDNO, headFont, blackBrush, x + 65, top + y);
                    y += 13;

                    if (isGSTREGISTERED)
                    {
                        g.DrawString(tax + GSTNO, headFont, blackBrush, x + 65, top + y);
                        y += 13;
                    }
                }
                else
                {
                    g.DrawString(COMPANY, hfont, blackBrush, x, top + y);
                    y += 20;

                    g.DrawString(ADDRESS1 + ADDRESS2, headFont, blackBrush, x, top + y);
                    y += 15;
                    g.DrawString(ADDRESS3 + ADDRESS4, headFont, blackBrush, x, top + y);
                    y += 15;

                    if (FAX != "" && FAX.Length > 7)
                        g.DrawString("TEL:" + PH1 + " FAX:" + FAX, headFont, blackBrush, x, top + y);
                    else if (PH2 != "" && PH2.Length > 7)
                        g.DrawString("TEL:" + PH1 + ",  " + PH2, headFont, blackBrush, x, top + y);
                    else
                        g.DrawString("TEL:" + PH1, headFont, blackBrush, x, top + y);

                    y += 15;

                    if (EMAIL != "" && EMAIL.Length > 10)
                    {
                        g.DrawString("EMAIL:" + EMAIL, headFont, blackBrush, x, top + y);
                        y += 15;
                    }

                    g.DrawString(regno + REGDNO, headFont, blackBrush, x, top + y);
                    y += 13;

                    if (isGSTREGISTERED)
                    {
                        g.DrawString(tax + GSTNO, headFont, blackBrush, x, top + y);
                        y += 15;
                    }
                }

                y += 12;
                RectangleF rect = new RectangleF(x - 1, top + y, 280, 15);
                g.DrawString(ReceiptTitle, afont2, blackBrush, rect, strFormat);
                y += 17;

                g.DrawString(line2, empLng, blackBrush, x - 1, top + y);
                y += 15;

                // Invoice and cashier always share one line here, whatever the length of the
                // invoice number.
                g.DrawString("INVOICE", afont2, blackBrush, x, top + y);
                g.DrawString(":" + invoiceNo, afont2, blackBrush, x + 50, top + y);
                g.DrawString("CASHIER: " + sCash.ToUpper(), afont2, blackBrush, x + 147, top + y);

                y += 16;
                g.DrawString(string.Format("{0:dd-MMM-yyyy HH:mm}", set.Tables[0].Rows[0][1]).ToUpper(), afont2, blackBrush, x, top + y);
                g.DrawString("PAYMENT", afont2, blackBrush, x + 147, top + y);
                g.DrawString(": " + sCredit.ToUpper(), afont2, blackBrush, x + 203, top + y);

                if (set.Tables[0].Rows[0][3].ToString() != string.Empty)
                {
                    string cp = "0";
                    if (cp == "1")
                    {
                        y += 16;
                        g.DrawString("CUSTOMER:" + set.Tables[0].Rows[0][3].ToString().ToUpper(), afont2, blackBrush, x, top + y);
                    }
                    else if (cp == "2")
                    {
                        string AcctNbr = set.Tables[0].Rows[0][2].ToString();

                        if (AcctNbr != "-")
                        {
                            SqlDataAdapter cadapter = new SqlDataAdapter("spSelectAllMember", dr.connection);
                            cadapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                            cadapter.SelectCommand.Parameters.Add("@MemberID", SqlDbType.VarChar).Value = AcctNbr;

                            DataSet cset = new DataSet();
                            cadapter.Fill(cset, "spSelectAllMember");

                            if (cset.Tables[0].Rows.Count > 0)
                            {
                                string cName = cset.Tables[0].Rows[0][3].ToString();
                                string cBirthday = cset.Tables[0].Rows[0][4].ToString();
                                string cEmail = cset.Tables[0].Rows[0][5].ToString();
                                string custAddr = cset.Tables[0].Rows[0][6].ToString();
                                string cAddr2 = cset.Tables[0].Rows[0][7].ToString();
                                string cAddr3 = cset.Tables[0].Rows[0][8].ToString();
                                string cAddr4 = cset.Tables[0].Rows[0][9].ToString();
                                string cPh1 = cset.Tables[0].Rows[0][11].ToString();
                                string cPh2 = cset.Tables[0].Rows[0][12].ToString();

                                string cPoint = cset.Tables[0].Rows[0][13].ToString();

                                y += 16;
                                g.DrawString("CUSTOMER DETAILS:", afont2, blackBrush, x, top + y);
                                y += 16;
                                g.DrawString(set.Tables[0].Rows[0][3].ToString().ToUpper(), afont2, blackBrush, x, top + y);
                                y += 16;
                                g.DrawString(cPh1 + " " + cPh2, afont2, blackBrush, x, top + y);
                                if (cPoint != string.Empty)
                                {
                                    y += 16;
                                    g.DrawString(cPoint, afont2, blackBrush, x, top + y);
                                }
                                y += 16;
                                g.DrawString("PH:" + cAddr4, afont2, blackBrush, x, top + y);
                            }
                        }
                    }
                }

                y += 17;
                g.DrawString(line2, empLng, blackBrush, x - 1, top + y);
                y += 10;

                // Heading rectangles are 200, 30 and 50 wide and the item rectangles 195, 30 and
                // 55, giving the description more room than in the Malaysia layout.
                RectangleF descRect = new RectangleF(x - 1, top + y, 200, 18);
                RectangleF qtyRect = new RectangleF(x + 200, top + y, 30, 18);
                RectangleF amtRect = new RectangleF(x + 230, top + y, 50, 18);

                g.DrawString("DESCRIPTION", afont2, blackBrush, descRect, strFormat);
                g.DrawString("QTY", afont2, blackBrush, qtyRect, strFormat);
                g.DrawString("AMT", afont2, blackBrush, amtRect, strFormat);

                DataTable dt = set.Tables[1];

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    y += 20;

                    string desc = dt.Rows[i][0].ToString();   //prod code
                    string desc1 = dt.Rows[i][2].ToString();  //prod desc
                    string qty = string.Format("{0:#,##0.##}", dt.Rows[i][6]);

                    string sqty = dt.Rows[i][7].ToString();
                    if (sqty.Contains("."))
                    {
                        string[] parts = sqty.Split(new char[] { '.' });
                        if (System.Convert.ToInt32(parts[1]) > 0)
                            sqty = string.Format("{0:#,##0.00}", dt.Rows[i][7]);
                        else
                            sqty = string.Format("{0:#,##0}", dt.Rows[i][7]);
                    }

                    string subTotal = string.Format("{0:#,##0.00}", dt.Rows[i][9]);
                    string ssubtotal = String.Format("{0:#,##0.00}", dt.Rows[i][12]);
                    string sSubTotal = String.Format("{0:#,##0.00}", dt.Rows[i][13]);

                    // The item amount here is always column 13; this layout has no switch to
                    // column 9 for registered shops.
                    RectangleF itemRect = new RectangleF(x - 1, top + y, 195, 24);
                    RectangleF itemQtyRect = new RectangleF(x + 195, top + y, 30, 24);
                    RectangleF itemAmtRect = new RectangleF(x + 225, top + y, 55, 24);

                    g.DrawString(desc1.ToUpper(), afont2, blackBrush, itemRect, nearFormat);
                    g.DrawString(sqty, afont2, blackBrush, itemQtyRect, strFormat);
                    g.DrawString(sSubTotal, afont2, blackBrush, itemAmtRect, farFormat);

                    if (desc1.Length > 24)
                        y += 10;
                }

                y += 32;

                RectangleF arect = new RectangleF(x + 170, top + y, 110, 15);
                g.DrawString("AMOUNT", afont2, blackBrush, x + 60, top + y);
                g.DrawString(":", afont2, blackBrush, x + 165, top + y);
                // AMOUNT is the first totals line; no tax lines come before it in this layout.
                g.DrawString(CURRENCY + " " + string.Format("{0:#,##0.00}", tsubtotal), afont2, blackBrush, arect, farFormat);
                y += 20;

                RectangleF hrect = new RectangleF(x + 170, top + y, 110, 15);
                g.DrawString("ROUND OFF", afont2, blackBrush, x + 60, top + y);
                g.DrawString(":", afont2, blackBrush, x + 165, top + y);
                g.DrawString(string.Format("{0:#,##0.00;- #,##0.00;0.00}", grandTotal), afont2, blackBrush, hrect, farFormat);
                y += 20;

                RectangleF trect1 = new RectangleF(x + 170, top + y, 110, 20);
                g.DrawString("TOTAL", afont3, blackBrush, x + 60, top + y);
                g.DrawString(":", afont3, blackBrush, x + 163, top + y);
                g.DrawString(CURRENCY + " " + sGrandTotal, afont3, blackBrush, trect1, farFormat);
                y += 22;

                RectangleF erect = new RectangleF(x + 170, top + y, 110, 13);
                g.DrawString("PAID", afont2, blackBrush, x + 60, top + y);
                g.DrawString(":", afont2, blackBrush, x + 165, top + y);
                g.DrawString(CURRENCY + " " + string.Format("{0:#,##0.00}", tgrandTotal), afont2, blackBrush, erect, farFormat);
                y += 20;

                RectangleF frect = new RectangleF(x + 170, top + y, 110, 13);
                g.DrawString("CHANGE", afont2, blackBrush, x + 60, top + y);
                g.DrawString(":", afont2, blackBrush, x + 165, top + y);
                g.DrawString(CURRENCY + " " + string.Format("{0:#,##0.00}", rounding), afont2, blackBrush, frect, farFormat);

                // Registered shops get a five-column tax table after CHANGE, each column 55 units
                // wide from x - 1, between dashed rules.
                if (isGSTREGISTERED)
                {
                    y += 20;
                    g.DrawString(line2, empLng, blackBrush, x - 1, top + y);

                    y += 10;
                    RectangleF ag1rect = new RectangleF(x - 1, top + y, 55, 18);
                    RectangleF ag2rect = new RectangleF(x + 55, top + y, 55, 18);
                    RectangleF ag3rect = new RectangleF(x + 110, top + y, 55, 18);
                    RectangleF ag4rect = new RectangleF(x + 165, top + y, 55, 18);
                    RectangleF ag5rect = new RectangleF(x + 220, top + y, 55, 18);

                    g.DrawString("GST %", afont2, blackBrush, ag1rect, strFormat);
                    g.DrawString("PRICE", afont2, blackBrush, ag2rect, strFormat);
                    g.DrawString("CGST", afont2, blackBrush, ag3rect, strFormat);
                    g.DrawString("SGST", afont2, blackBrush, ag4rect, strFormat);
                    g.DrawString("TOTAL", afont2, blackBrush, ag5rect, strFormat);
                    y += 15;
                    g.DrawString(line2, empLng, blackBrush, x - 1, top + y);

                    DataTable gstTable = set.Tables[3];

                    // One row per entry in table 3: the rate from column 0 appears twice joined by
                    // a dash, e.g. 9 gives "9%-9%" and 2.5 gives "2.5%-2.5%"; columns 1 to 4 fill
                    // PRICE, CGST, SGST and TOTAL, right-aligned.
                    for (int i = 0; i < gstTable.Rows.Count; i++)
                    {
                        y += 15;
                        string gst1 = string.Format("{0:#,##0.##}", gstTable.Rows[i][0]) + "%-" + string.Format("{0:#,##0.##}", gstTable.Rows[i][0]) + "%";
                        string price1 = string.Format("{0:#,##0.00}", gstTable.Rows[i][1]);
                        string cgst1 = string.Format("{0:#,##0.00}", gstTable.Rows[i][2]);
                        string sgst1 = string.Format("{0:#,##0.00}", gstTable.Rows[i][3]);
                        string tgst1 = string.Format("{0:#,##0.00}", gstTable.Rows[i][4]);

                        RectangleF bg1rect = new RectangleF(x - 1, top + y, 55, 24);
                        RectangleF bg2rect = new RectangleF(x + 55, top + y, 55, 24);
                        RectangleF bg3rect = new RectangleF(x + 110, top + y, 55, 24);
                        RectangleF bg4rect = new RectangleF(x + 165, top + y, 55, 24);
                        RectangleF bg5rect = new RectangleF(x + 220, top + y, 55, 24);

                        g.DrawString(gst1, afont2, blackBrush, bg1rect, strFormat);
                        g.DrawString(price1, afont2, blackBrush, bg2rect, farFormat);
                        g.DrawString(cgst1, afont2, blackBrush, bg3rect, farFormat);
                        g.DrawString(sgst1, afont2, blackBrush, bg4rect, farFormat);
                        g.DrawString(tgst1, afont2, blackBrush, bg5rect, farFormat);
                    }
                }

                // Closing rule and the two centred footers, laid out as in the Malaysia layout.
                y += 20;
                g.DrawString(line2, empLng, blackBrush, x - 1, top + y);

                y += 10;
                RectangleF crect = new RectangleF(x, top + y, 276, 15);
                g.DrawString(FOOTER1, afont2, blackBrush, crect, strFormat);

                y += 18;
                RectangleF drect = new RectangleF(x, top + y, 276, 12);
                g.DrawString(FOOTER2, afont2, blackBrush, drect, strFormat);
            }
        }

        /// <summary>
        /// Loads the receipt list first and the print settings second, both inside one try. An
        /// exception in SalesList skips Setup, leaving every print field at its empty default, so a
        /// later Print finds PRINTERMODEL empty and prints nothing. dr.connection is closed
        /// afterwards in either case.
        /// </summary>
        private void frmReceiptList_Load(object sender, EventArgs e)
        {
            try
            {
                dr.Open();
                SalesList(false);

                Setup();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            finally { if (dr.connection != null) { dr.connection.Close(); } }
        }

        /// <summary>
        /// Handles both buttons of the button editor in column A. They are told apart by caption,
        /// so these strings must match the captions set in SalesList exactly, spaces included; View
        /// loads the focused invoice into the side grid.
        /// </summary>
        private void btnGoProduct_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Caption == "      Print      ")
            {
                printReceipt();
            }
            else if (e.Button.Caption == " View ")
            {              
                SalesListView(layoutView1.GetFocusedDataRow()["Invoice.No"].ToString());
            }
        }

        public void SalesListCard()
        {
            if (gridPriceList.DataSource != null)
                gridPriceList.DataSource = null;

            cardView1.Columns.Clear();

            SqlDataAdapter adapter = new SqlDataAdapter("spRecListSalesPrint", dr.connection);
            adapter.SelectCommand.CommandType = CommandType.StoredProcedure;

            DataSet set = new DataSet();
            adapter.Fill(set, "spRecListSalesPrint");

            if (set.Tables[0].Rows.Count > 0)
            {
                gridPriceList.DataSource = set.Tables[0].DefaultView;

                cardView1.OptionsBehavior.AutoPopulateColumns = true;          
                cardView1.OptionsBehavior.FieldAutoHeight = true;                
                cardView1.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;

                DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonViewMode = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
                DevExpress.Utils.SerializableAppearanceObject buttonAppearanceObject = new DevExpress.Utils.SerializableAppearanceObject();

                buttonAppearanceObject.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
                buttonAppearanceObject.FontStyleDelta = System.Drawing.FontStyle.Bold;
                buttonAppearanceObject.Options.UseFont = true;

                repositoryItemButtonViewMode.Buttons[0].Assign(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph,
                                   "      Print      ", -1, true, true, false,
                                   DevExpress.XtraEditors.ImageLocation.MiddleLeft, null,
                                   "", new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F1), buttonAppearanceObject,
                                   buttonAppearanceObject,
                                   buttonAppearanceObject,
                                   buttonAppearanceObject,
                                   "Press [F1]",
                                   (short)1, null, true));

                repositoryItemButtonViewMode.ButtonPressed += btnGoProduct_ButtonPressed;
                gridPriceList.RepositoryItems.Add(repositoryItemButtonViewMode);
                cardView1.Columns["A"].ColumnEdit = repositoryItemButtonViewMode;

                cardView1.OptionsBehavior.ReadOnly = true;

                cardView1.Columns["Total"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                cardView1.Columns["Total"].DisplayFormat.FormatString = "RM #,##0.00";
            }
        }

        public void SalesListView(string invoiceNo)
        {
            try
            {
                if (gridSalesList.DataSource != null)
                    gridSalesList.DataSource = null;

                gvSalesList.Columns.Clear();

                dr.Open();

                SqlDataAdapter adapter = new SqlDataAdapter("spRecListSalesPrintView", dr.connection);
                adapter.SelectCommand.CommandType = CommandType.StoredProcedure;

                adapter.SelectCommand.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = invoiceNo;

                DataSet set = new DataSet();
                adapter.Fill(set, "spRecListSalesPrintView");

                if (set.Tables[0].Rows.Count > 0)
                {
                    gridSalesList.DataSource = set.Tables[0].DefaultView;
                    gvSalesList.OptionsBehavior.ReadOnly = true;

                    // The group caption shows which invoice the side grid holds; Load More resets
                    // it to Info.
                    groupViewSales.Text = "Invoice.No : " + invoiceNo;

                    // Chained assignment gives all four columns the Custom format type in one
                    // statement.
                    gvSalesList.Columns["Qty"].DisplayFormat.FormatType =
                    gvSalesList.Columns["Price"].DisplayFormat.FormatType =
                    gvSalesList.Columns["SST"].DisplayFormat.FormatType =
                    gvSalesList.Columns["Total"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;

                    gvSalesList.Columns["Qty"].DisplayFormat.FormatString = "#,##0.##";
                    gvSalesList.Columns["Price"].DisplayFormat.FormatString = gvSalesList.Columns["SST"].DisplayFormat.FormatString =
                    gvSalesList.Columns["Total"].DisplayFormat.FormatString = "#,##0.00";

                    // Footer sums for the footer row the designer turns on; e.g. quantities 1 and
                    // 2.5 sum to 3.5, shown as "3.5", while the money columns keep two decimals.
                    gvSalesList.Columns["Qty"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gvSalesList.Columns["Price"].SummaryItem.SummaryType =
                    gvSalesList.Columns["SST"].SummaryItem.SummaryType =
                    gvSalesList.Columns["Total"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

                    gvSalesList.Columns["Qty"].SummaryItem.DisplayFormat = "{0:##,#0.##}";
                    gvSalesList.Columns["Price"].SummaryItem.DisplayFormat =
                    gvSalesList.Columns["SST"].SummaryItem.DisplayFormat =
                    gvSalesList.Columns["Total"].SummaryItem.DisplayFormat = "{0:##,#0.00}";

                    // Auto Fit
                    gvSalesList.BestFitColumns();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            finally { if (dr.connection != null) { dr.connection.Close(); } }
        }

        /// <summary>
        /// Loads the counter's receipts from spRecListSalesPrint into layoutView1, passing counter
        /// and isCount (false from the Load handler, true from Load More). The grid is unbound and
        /// its columns cleared first so auto-populated columns follow the new result; with no rows
        /// the grid stays empty. The result must contain columns A, Date, Paid and Total, indexed
        /// without checks. Column A gets a button editor with Print (F1) and View (F2), both routed
        /// to btnGoProduct_ButtonPressed. Opening and closing the connection is left to the caller.
        /// </summary>
        public void SalesList(Boolean isCount)
        {
            if (gridPriceList.DataSource != null)
                gridPriceList.DataSource = null;

            layoutView1.Columns.Clear();
            // Makes layoutView1, not cardView1, the view the grid displays.
            gridPriceList.MainView = layoutView1;

            SqlDataAdapter adapter = new SqlDataAdapter("spRecListSalesPrint", dr.connection);
            adapter.SelectCommand.CommandType = CommandType.StoredProcedure;

            adapter.SelectCommand.Parameters.Add("@Counter", SqlDbType.NVarChar).Value = counter;
            adapter.SelectCommand.Parameters.Add("@isCount", SqlDbType.Bit).Value = isCount;

            DataSet set = new DataSet();
            adapter.Fill(set, "spRecListSalesPrint");

            if (set.Tables[0].Rows.Count > 0)
            {
                gridPriceList.DataSource = set.Tables[0].DefaultView;

                layoutView1.OptionsBehavior.AutoPopulateColumns = true;
                // Editor buttons show only in the focused cell, so Print and View act on the card
                // the user has focused.
                layoutView1.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedCell;

                DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonViewMode = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
                DevExpress.Utils.SerializableAppearanceObject buttonAppearanceObject = new DevExpress.Utils.SerializableAppearanceObject();

                buttonAppearanceObject.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
                buttonAppearanceObject.FontStyleDelta = System.Drawing.FontStyle.Bold;
                buttonAppearanceObject.Options.UseFont = true;

                // Replaces the editor's default first button with Print; View is added afterwards
                // as a second button.
                repositoryItemButtonViewMode.Buttons[0].Assign(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph,
                                   "      Print      ", -1, true, true, false,
                                   DevExpress.XtraEditors.ImageLocation.MiddleLeft, null,
                                   "", new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F1), buttonAppearanceObject,
                                   buttonAppearanceObject,
                                   buttonAppearanceObject,
                                   buttonAppearanceObject,
                                   "Press [F1]",
                                   (short)1, null, true));

                repositoryItemButtonViewMode.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph,
                                  " View ", -1, true, true, false,
                                  DevExpress.XtraEditors.ImageLocation.MiddleLeft, null,
                                  "", new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F2), buttonAppearanceObject,
                                  buttonAppearanceObject,
                                  buttonAppearanceObject,
                                  buttonAppearanceObject,
                                  "Press [F2]",
                                  (short)3, null, true));

                // The same handler serves both buttons and picks the action from the pressed
                // button's caption.
                repositoryItemButtonViewMode.ButtonPressed += btnGoProduct_ButtonPressed;
                gridPriceList.RepositoryItems.Add(repositoryItemButtonViewMode);
                layoutView1.Columns["A"].ColumnEdit = repositoryItemButtonViewMode;

                layoutView1.OptionsBehavior.ReadOnly = true;
                // The button column is left out of filtering and sorting, and its field caption is
                // hidden further below.
                layoutView1.Columns["A"].OptionsFilter.AllowFilter = false;
                layoutView1.Columns["A"].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;

                layoutView1.Columns["Date"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                layoutView1.Columns["Date"].DisplayFormat.FormatString = "dd-MMM-yyyy HH:mm";

                layoutView1.Columns["Paid"].DisplayFormat.FormatType =
                layoutView1.Columns["Total"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                // The RM prefix is literal text in the format string and does not follow CURRENCY.
                layoutView1.Columns["Paid"].DisplayFormat.FormatString =
                layoutView1.Columns["Total"].DisplayFormat.FormatString = "RM #,##0.00";

                layoutView1.Columns["A"].LayoutViewField.TextVisible = false;
            }
        }

        private void layoutView1_DoubleClick(object sender, EventArgs e)
        {
        }

        private void layoutViewCard1_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The outer group has a single header button, Close, so any click on it closes the form.
        /// </summary>
        private void groupBatch_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Side-group header buttons are told apart by their Tag; "0", the Close button, unbinds
        /// the side grid and clears its columns.
        /// </summary>
        private void groupViewSales_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            if (e.Button.Properties.Tag.ToString() == "0")
            {
                if (gridSalesList.DataSource != null)
                    gridSalesList.DataSource = null;
                gvSalesList.Columns.Clear();
            }
            else if (e.Button.Properties.Tag.ToString() == "1")
            {
                MessageBox.Show("Print");
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Escape closes the form, the same as the Close buttons.
        /// </summary>
        private void frmReceiptList_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Escape)
            Close();
        }

        /// <summary>
        /// Reloads the list with isCount true, then empties the side grid and resets its caption to
        /// Info so that no invoice from before the reload stays on display. Errors are shown in a
        /// message box, and dr.connection is closed in finally.
        /// </summary>
        private void btnLoadMore_Click(object sender, EventArgs e)
        {
            try
            {
                dr.Open();
                SalesList(true);

                if (gridSalesList.DataSource != null)
                    gridSalesList.DataSource = null;
                gvSalesList.Columns.Clear();

                groupViewSales.Text = "Info";
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            finally { if (dr.connection != null) { dr.connection.Close(); } }
        }
    }
}
