/*
 * Prints a sales receipt for one invoice on a receipt printer through BXLAPI, and loads the
 * counter, shop and user settings that some of that printing reads. Bixolon gets an invoice
 * header, an item list and a totals row from one stored procedure. It may send a separate short
 * document first. It then lays out the receipt from top to bottom, adding each printed element's
 * returned height plus a gap to a running vertical position. SetupNew fills form fields such as
 * _DISCOUNTRULES, which the receipt's saved-amount block checks. CashDrawerOpenEmpty prints an
 * empty page through the standard .NET printing classes, and Setting returns either counter setup
 * data or general setup data.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Printing;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using System.Drawing.Printing;
using System.IO;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using System.Management;
using System.Linq;

namespace Quatetro
{
    public partial class frmSalespot : DevExpress.XtraEditors.XtraForm
    {
        #region Bixolon
        /// <summary>
        /// Prints only when COUNTRY is "MALAYSIA" and RECEIPTPRINTER connects; otherwise nothing is
        /// printed and no message appears. Every exception inside, such as a missing result row or
        /// a printer error, ends in the empty catch, so the caller gets no signal. A failure after
        /// Start_Doc also skips End_Page and End_Doc.
        /// </summary>
        public void Bixolon(string InvoiceNo)
        {
            #region Try Catch
            try
            {
                {
                    // Height returned by the most recent print call. Each next element starts at
                    // Up_margin + Printed_height + gap, and this running sum is what keeps lines
                    // from overlapping.
                    int Printed_height = 0;
                    // Running vertical position on the page. It starts at 0 and grows as each
                    // element is placed.
                    int Up_margin = 0;
                    int Left_margin = 0;
                    // Receives the height of the separate short document; the receipt layout never
                    // reads it.
                    int First_width;

                    #region MALAYSIA
                    if (COUNTRY == "MALAYSIA")
                    {
                        // The logo is looked up as LogoDir + "Logo.bmp".
                        string logo = "Logo";
                        string line = "-----------------------------------------------";
                        // Label printed directly before GSTNO, with no space between them.
                        string uentxt = "SST NO:";
                        string payment = string.Empty;
                        string query = string.Empty;
                        string cashtendered = string.Empty;
                        string change = string.Empty;
                        string withOut = string.Empty;
                        string balance = string.Empty;
                        string pround = string.Empty;
                        string youSave = string.Empty;
                        string rounding = string.Empty;
                        string grandTotal = string.Empty;

                        string steper = " ";
                        string cashier = string.Empty;

                        decimal subTProd = 0.00M;
                        decimal saveCurr = 0.00M;
                        decimal includeGST = 0.00M;
                        decimal totalRound = 0.00M;
                        decimal exGST = 0.00M;
                        decimal totalRound1 = 0.00M;
                        decimal gst = 0.00M;

                        #region Fill Dataset
                        // One call returns three result sets. Table 0 is the invoice header and
                        // table 2 the totals; both are read only at row 0. Table 1 holds one row
                        // per sold item. If table 0 or table 2 has no row, the reads below throw
                        // and the empty catch ends the print.
                        SqlDataAdapter dscmd = new SqlDataAdapter("spSales", dr.connection);
                        dscmd.SelectCommand.CommandType = CommandType.StoredProcedure;
                        dscmd.SelectCommand.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = InvoiceNo;
                        DataSet ds = new DataSet();

                        // SqlDataAdapter.Fill opens the connection if it is closed and closes it
                        // again afterwards, so dr.connection may be left closed.
                        dscmd.Fill(ds, "spSales");
                        #endregion

                        // Payment type and cashier name are trimmed because they are printed
                        // inline on the header lines.
                        payment = ds.Tables[0].Rows[0][7].ToString().Trim();
                        cashier = ds.Tables[0].Rows[0][17].ToString().Trim();
                        // Each value here prints under a label that differs from its variable
                        // name. pround (table 2 column 3) prints as TOTAL, and youSave (column 1)
                        // as the SST amount. withOut (column 0) prints as TOTAL (Exc.SST) and
                        // balance (table 0 column 8) as PAID. rounding (table 0 column 9) prints
                        // as ROUNDING ADJ, and cashtendered (table 2 column 4) as YOU SAVED.
                        totalRound = System.Math.Round(System.Convert.ToDecimal(ds.Tables[2].Rows[0][3]), 2);
                        // The format groups thousands and keeps two decimals, so 1234.5 becomes
                        // 1,234.50 in a culture that uses a comma and a dot. CURRENCY is prefixed
                        // with no space.
                        pround = CURRENCY + string.Format("{0:##,#0.00}", totalRound);
                        saveCurr = System.Math.Round(System.Convert.ToDecimal(ds.Tables[2].Rows[0][1]), 2);
                        youSave = string.Format("{0:##,#0.00}", saveCurr);
                        totalRound1 = System.Math.Round(System.Convert.ToDecimal(ds.Tables[2].Rows[0][0]), 2);
                        withOut = CURRENCY + string.Format("{0:##,#0.00}", totalRound1);
                        subTProd = System.Math.Round(System.Convert.ToDecimal(ds.Tables[0].Rows[0][8]), 2);
                        balance = CURRENCY + string.Format("{0:##,#0.00}", subTProd);
                        exGST = System.Math.Round(System.Convert.ToDecimal(ds.Tables[0].Rows[0][9]), 2);
                        // The three-section format prints a negative value with a leading "- " and
                        // a zero as 0.00, so -0.02 becomes "- 0.02". The rounding line has no
                        // CURRENCY prefix.
                        rounding = string.Format("{0:#,##0.00;- #,##0.00;0.00}", exGST);
                        // The grand total is TOTAL plus the rounding adjustment, e.g. 12.52 +
                        // (-0.02) = 12.50.
                        includeGST = totalRound + exGST;
                        grandTotal = CURRENCY + string.Format("{0:#,##0.00;- #,##0.00;0.00}", includeGST);
                        // CHANGE is derived, not read: amount paid minus TOTAL minus rounding,
                        // e.g. 20.00 - 12.52 - (-0.02) = 7.50. This equals paid minus grand total,
                        // and a negative result prints with the "- " prefix.
                        gst = System.Math.Round(System.Convert.ToDecimal(subTProd - totalRound - exGST), 2);
                        change = CURRENCY + string.Format("{0:#,##0.00;- #,##0.00;0.00}", gst);
                        // totalRound1 is reused from here on and holds table 2 column 4. This is
                        // the same value printed as YOU SAVED, and it also decides whether that
                        // block appears near the end of the receipt.
                        totalRound1 = System.Math.Round(System.Convert.ToDecimal(ds.Tables[2].Rows[0][4]), 2);
                        cashtendered = CURRENCY + string.Format("{0:#,##0.00;- #,##0.00;0.00}", totalRound1);

                        string strTota2 = "";
                        strTota2 = string.Format("{0:#,##0.00}", (totalRound + exGST));

                        // ConnectPrinter is called for every receipt; when it returns false the
                        // whole receipt is skipped without a message.
                        if (BXLAPI.ConnectPrinter(RECEIPTPRINTER))
                        {
                            #region Cash Opener
                            // This separate document is sent before the receipt only when all of
                            // these hold: DRAWEROPEN is set, the paid box is enabled, and the
                            // payment combo shows Cash, Multi Pay or Cash+. It holds a single
                            // one-character string printed through FontControl.
                            if (DRAWEROPEN)
                            {
                                #region
                                if (txtPaid.Enabled == true)
                                {
                                    // SelectedItem must not be null here; otherwise ToString
                                    // throws, and the empty catch drops the receipt as well.
                                    if (cmbPayment.SelectedItem.ToString() == "Cash" || cmbPayment.SelectedItem.ToString() == "Multi Pay" || cmbPayment.SelectedItem.ToString() == "Cash+")
                                        if (BXLAPI.Start_Doc("Print Receipt1") == true) // start print process
                                        {
                                            BXLAPI.Start_Page();              // start page
                                            string Display_text = "F";

                                            First_width = BXLAPI.PrintDeviceFont(0, 0, "FontControl", FontSize: 9, Data: Display_text);
                                            BXLAPI.End_Page();             // end page
                                            BXLAPI.End_Doc();              // end print process
                                        }
                                }
                                #endregion
                            }
                            #endregion

                            // The receipt is one document with one page. Every element below is
                            // placed on it at an explicit (Left_margin, Up_margin) position.
                            if (BXLAPI.Start_Doc("Print Receipt") == true) // start print process
                            {
                                BXLAPI.Start_Page();              // start page

                                // These one-character strings are only printed through
                                // FontControl; the inline comments on those calls say which
                                // alignment each one selects.
                                string Align_Center = "w";
                                string Align_Left = "x";
                                string Splitter = "------------------------------------------";

                                // First advance: 0 + 0 + 5 puts the first element at position 5.
                                Up_margin += Printed_height + 5;
                                Printed_height = BXLAPI.PrintDeviceFont(Left_margin, Up_margin, "FontControl", FontSize: 9, Data: Align_Left); // Set alignment to Left

                                string path = LogoDir + logo + ".bmp";

                                // A missing logo file is not an error: the header starts without
                                // it, and no height is added.
                                if (File.Exists(path))
                                {
                                    Up_margin += Printed_height + 5;
                                    Printed_height = BXLAPI.PrintBitmap(Left_margin, Up_margin, path);
                                }

                                // The company name is printed as text only when LOGOPRINT is
                                // empty, in HeaderFont1 at size 13. The logo bitmap above is
                                // printed whenever the file exists, whatever this setting is.
                                if (LOGOPRINT == string.Empty)
                                {
                                    Up_margin += Printed_height + 5;
                                    Printed_height = BXLAPI.PrintDeviceFont(Left_margin, Up_margin, HeaderFont1, 13, COMPANY);
                                }

                                if (COMPANY1 != "")
                                {
                                    Up_margin += Printed_height + 5;
                                    Printed_height = BXLAPI.PrintDeviceFont(Left_margin, Up_margin, "FontA1x1", 9, COMPANY1);
                                }
                                Up_margin += Printed_height + 5;
                                // The registration number is shifted 200 units right of the margin
                                // and set in FontB1x1 at size 7, inside parentheses. It is printed
                                // even when REGDNO is empty, which gives "()".
                                Printed_height = BXLAPI.PrintDeviceFont(Left_margin + 200, Up_margin, "FontB1x1", FontSize: 7, Data: "(" + REGDNO + ")");

                                Up_margin += Printed_height + 5;
                                // The address parts are joined in pairs with no separator, so
                                // ADDRESS1 and ADDRESS3 must carry any space or comma themselves.
                                Printed_height = BXLAPI.PrintDeviceFont(Left_margin, Up_margin, "FontA1x1", FontSize: 9, Data: ADDRESS1 + ADDRESS2);

                                Up_margin += Printed_height + 5;
                                Printed_height = BXLAPI.PrintDeviceFont(Left_margin, Up_margin, "FontA1x1", FontSize: 9, Data: ADDRESS3 + ADDRESS4);

                                // At most one phone line is printed, chosen in order. If FAX is
                                // longer than 7 characters, PH1 and FAX are printed. Otherwise, if
                                // PH2 is longer than 7, PH1 and PH2 are printed. Otherwise PH1 is
                                // printed alone when longer than 7. In the first two cases PH1 is
                                // printed without its own length check.
                                if (FAX != "" && FAX.Length > 7)
                                {
                                    Up_margin += Printed_height + 5;
                                    Printed_height = BXLAPI.PrintDeviceFont(Left_margin, Up_margin, "FontA1x1", FontSize: 9, Data: "TEL: " + PH1 + " FAX: " + FAX);
                                }
                                else if (PH2 != "" && PH2.Length > 7)
                                {
                                    Up_margin += Printed_height + 5;
                                    Printed_height = BXLAPI.PrintDeviceFont(Left_margin, Up_margin, "FontA1x1", FontSize: 9, Data: "TEL: " + PH1 + ",  " + PH2);
                                }
                                else if (PH1 != "" && PH1.Length > 7)
                                {
                                    Up_margin += Printed_height + 5;
                                    Printed_height = BXLAPI.PrintDeviceFont(Left_margin, Up_margin, "FontA1x1", FontSize: 9, Data: "TEL: " + PH1);
                                }

                                // An email address is printed only when it is longer than 10
                                // characters.
                                if (EMAIL != "" && EMAIL.Length > 10)
                                {
                                    Up_margin += Printed_height + 5;
                                    Printed_height = BXLAPI.PrintDeviceFont(Left_margin, Up_margin, "FontA1x1", FontSize: 9, Data: "EMAIL: " + EMAIL);
                                }

                                // The SST number line appears only for registered shops.
                                if (isGSTREGISTERED)
                                {
                                    Up_margin += Printed_height + 5;
                                    Printed_height = BXLAPI.PrintDeviceFont(Left_margin, Up_margin, "FontA1x1", FontSize: 9, Data: uentxt + GSTNO);
                                }

                                // A larger gap of 15 separates the shop header from ReceiptTitle.
                                Up_margin += Printed_height + 15;
                                Printed_height = BXLAPI.PrintDeviceFont(Left_margin, Up_margin, "FontA1x1", FontSize: 9, Data: ReceiptTitle);

                                Up_margin += Printed_height + 5;
                                Printed_height = BXLAPI.PrintDeviceFont(Left_margin, Up_margin, "FontControl", FontSize: 9, Data: Align_Center); // Set alignment to Center

                                Up_margin += Printed_height + 5;
                                Printed_height = BXLAPI.PrintDeviceFont(Left_margin, Up_margin, "FontA1x1", FontSize: 9, Data: Splitter);

                                Up_margin += Printed_height + 5;
                                Printed_height = BXLAPI.PrintDeviceFont(Left_margin, Up_margin, "FontA1x1", FontSize: 9, Data: "INVOICE NO:   " + InvoiceNo + "   CASHIER:" + cashier.ToUpper());

                                Up_margin += Printed_height + 5;
                                // The sale date (table 0 column 1) is formatted dd-MMM-yyyy HH:mm
                                // and upper-cased, so the month abbreviation prints in capitals.
                                // If the column holds a string rather than a date, the format
                                // pattern has no effect and the text prints as it is.
                                Printed_height = BXLAPI.PrintDeviceFont(Left_margin, Up_margin, "FontA1x1", FontSize: 9, Data: "DATE: " + String.Format("{0:dd-MMM-yyyy HH:mm}", ds.Tables[0].Rows[0][1]).ToUpper() + "   PAYMENT:" + payment.ToUpper());

                                #region Customer
                                // The customer block is skipped when table 0 column 3 is empty.
                                // Mode "1" prints the name. Mode "2" prints a details block for a
                                // member ID (column 2) other than "-", and the plain name line
                                // when the ID is "-". Any other mode prints nothing here.
                                string customer = ds.Tables[0].Rows[0][3].ToString();
                                if (customer != string.Empty)
                                {
                                    if (PRINTCUSTOMERMODE == "1")
                                    {
                                        Up_margin += Printed_height + 15;
                                        Printed_height = BXLAPI.PrintDeviceFont(Left_margin, Up_margin, "FontA1x1", FontSize: 9, Data: "CUSTOMER: " + customer.ToUpper());
                                    }
                                    else if (PRINTCUSTOMERMODE == "2")
                                    {
                                        string cust = ds.Tables[0].Rows[0][2].ToString();
                                        if (cust != "-")
                                        {
                                            // A second query, run only in mode 2, looks the member
                                            // up by ID. If no row comes back, no customer lines
                                            // are printed at all.
                                            SqlDataAdapter dscust = new SqlDataAdapter("spSelectAllMember", dr.connection);
                                            dscust.SelectCommand.CommandType = CommandType.StoredProcedure;
                                            dscust.SelectCommand.Parameters.Add("@MemberID", SqlDbType.VarChar).Value = cust;
                                            DataSet dscustomerP = new DataSet();

                                            dscust.Fill(dscustomerP, "spSelectAllMember");

                                            string sql = string.Empty;
                                            if (dscustomerP.Tables[0].Rows.Count > 0)
                                            {
                                                // From this row only the IC number, email, gender
                                                // and handphone are printed. The name comes from the
                                                // invoice header, not from the member row.
                                                sql = dscustomerP.Tables[0].Rows[0][3].ToString();
                                                string fname = dscustomerP.Tables[0].Rows[0][4].ToString();
                                                string faddress = dscustomerP.Tables[0].Rows[0][5].ToString();
                                                string fpostcode = dscustomerP.Tables[0].Rows[0][6].ToString();
                                                string fpostcode1 = dscustomerP.Tables[0].Rows[0][7].ToString();
                                                string fPhone = dscustomerP.Tables[0].Rows[0][8].ToString();
                                                string fHandphone = dscustomerP.Tables[0].Rows[0][9].ToString();
                                                string fICNO = dscustomerP.Tables[0].Rows[0][11].ToString();
                                                string femail = dscustomerP.Tables[0].Rows[0][12].ToString();
                                                string fGender = dscustomerP.Tables[0].Rows[0][13].ToString();

                                                Up_margin += Printed_height + 15;
                                                Printed_height = BXLAPI.PrintDeviceFont(Left_margin, Up_margin, "FontA1x1", FontSize: 9, Data: "CUSTOMER DETAILS:");

                                                Up_margin += Printed_height + 5;
                                                Printed_height = BXLAPI.PrintDeviceFont(Left_margin, Up_margin, "FontA1x1", FontSize: 9, Data: ds.Tables[0].Rows[0][3].ToString().ToUpper());

                                                Up_margin += Printed_height + 5;
                                                // IC number and email share one line, joined by a
                                                // space. The line is printed even when both are
                                                // empty.
                                                Printed_height = BXLAPI.PrintDeviceFont(Left_margin, Up_margin, "FontA1x1", FontSize: 9, Data: fICNO + " " + femail);

                                                // The gender line is left out when empty, which
                                                // keeps the gap from growing.
                                                if (fGender != string.Empty)
                                                {
                                                    Up_margin += Printed_height + 5;
                                                    Printed_height = BXLAPI.PrintDeviceFont(Left_margin, Up_margin, "FontA1x1", FontSize: 9, Data: fGender);
                                                }

                                                Up_margin += Printed_height + 5;
                                                Printed_height = BXLAPI.PrintDeviceFont(Left_margin, Up_margin, "FontA1x1", FontSize: 9, Data: "PH:" + fHandphone);
                                            }
                                        }
                                        else
                                        {
                                            if (customer != string.Empty)
                                            {
                                                Up_margin += Printed_height + 15;
                                                Printed_height = BXLAPI.PrintDeviceFont(Left_margin, Up_margin, "FontA1x1", FontSize: 9, Data: "CUSTOMER: " + customer.ToUpper());
                                            }
                                        }
                                    }
                                }
                                #endregion
                                Up_margin += Printed_height + 5;
                                Printed_height = BXLAPI.PrintDeviceFont(Left_margin, Up_margin, "FontA1x1", FontSize: 9, Data: Splitter);

                                Up_margin += Printed_height + 5;
                                // Column headings for the fixed-width item layout below.
                                Printed_height = BXLAPI.PrintDeviceFont(Left_margin, Up_margin, "FontA1x1", FontSize: 9, Data: "       DESCRIPTION         QTY   AMT[" + CURRENCY + "]");

                                Up_margin += Printed_height + 5;
                                Printed_height = BXLAPI.PrintDeviceFont(Left_margin, Up_margin, "FontA1x1", FontSize: 9, Data: Splitter);

                                // Each item takes two lines. The first holds the description,
                                // quantity and amount in fixed-width columns. The second holds the
                                // unit price, or [FOC], plus any discount.
                                for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                                {
                                    string strSpacer = "";
                                    string strSpacer2 = "";
                                    string strSpacer3 = "";

                                    string caption = ds.Tables[1].Rows[i][0].ToString();
                                    string description = ds.Tables[1].Rows[i][2].ToString();
                                    // The description is forced to exactly 23 characters: shorter
                                    // text is padded with spaces and longer text is cut. For
                                    // example, "MILO 1KG" (8 characters) gets 15 spaces.
                                    if (description.Length < 23)
                                    {

                                        int ctr = 23 - description.Length;
                                        for (int spc = 0; spc < ctr; spc++)
                                        {
                                            strSpacer += " ";
                                        }

                                    }
                                    else if (description.Length > 23)
                                    {
                                        description = description.Substring(0, 23);
                                    }

                                    // When the quantity text contains a dot, a zero fraction is
                                    // dropped ("2.000" becomes "2") and a non-zero one is kept to
                                    // two places ("1.500" becomes "1.50"). A quantity without a
                                    // dot prints as it is.
                                    string pqt = ds.Tables[1].Rows[i][7].ToString();
                                    if (pqt.Contains("."))
                                    {
                                        string []spq = pqt.Split('.');
                                        if (Convert.ToInt32(spq[1]) > 0)
                                            pqt = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][7]);
                                        else
                                            pqt = string.Format("{0:#,##0}", ds.Tables[1].Rows[i][7]);
                                    }
                                    string prate = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][8]);
                                    string pamt = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][9]);
                                    string discount = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][12]);
                                    // A discount of 0.00 prints nothing. Otherwise whole
                                    // percentages lose their decimals, so 10.00 becomes "
                                    // [10%OFF]" while 12.50 stays " [12.50%OFF]". The split needs
                                    // a '.' in the formatted text; without one, sq[1] is out of
                                    // range and the empty catch ends the print.
                                    if (discount != "0.00")
                                    {
                                        string[] sq = discount.Split('.');
                                        if (Convert.ToInt32(sq[1]) == 0)
                                            discount = string.Format("{0:#,##0}", ds.Tables[1].Rows[i][12]);

                                        discount = " [" + discount + "%OFF]";
                                    }
                                    else
                                        discount = string.Empty;
                                    // The amount column comes from table 1 column 13, or from
                                    // column 9 for SST-registered shops.
                                    string pamt1 = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][13]);

                                    if (isGSTREGISTERED)
                                        pamt1 = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][9]);

                                    // Column 15 is overwritten at once, so the remark added to the
                                    // item line is always empty and the line ends in a single
                                    // space.
                                    string remark = ds.Tables[1].Rows[i][15].ToString();
                                    remark = "";
                                    string upc = ds.Tables[1].Rows[i][5].ToString();

                                    string qtys;
                                    // A unit price of 0.00 marks a free item and prints "[FOC] ".
                                    // Otherwise the line is "1", then the upper-cased unit from
                                    // column 5, then " @", CURRENCY and the price, e.g. "1PCS @" +
                                    // CURRENCY + "3.50".
                                    if (prate != "0.00")
                                        qtys = "1" + upc.ToUpper() + " @" + CURRENCY + prate;
                                    else
                                        qtys = "[FOC] ";

                                    // The quantity is right-aligned in a 7-character field, so "2"
                                    // gets 6 leading spaces. A quantity of 7 or more characters
                                    // gets no padding and pushes the amount to the right.
                                    if (pqt.Length < 7)
                                    {
                                        int ctr = 7 - pqt.Length;

                                        for (int spc = 0; spc < ctr; spc++)
                                        {
                                            strSpacer2 += " ";
                                        }
                                    }

                                    // The amount is right-aligned in a 9-character field, so
                                    // "12.50" gets 4 spaces. That gives 23 + 7 + 9 = 39 characters
                                    // before the trailing space.
                                    if (pamt1.Length < 9)
                                    {
                                        var sv = 9 - pamt1.Length;

                                        for (int spc = 0; spc < sv; spc++)
                                        {
                                            strSpacer3 += " ";
                                        }
                                    }

                                    // Item lines use a gap of 7 instead of 5, which separates them
                                    // a little more.
                                    Up_margin += Printed_height + 7;
                                    Printed_height = BXLAPI.PrintDeviceFont(Left_margin, Up_margin, "FontA1x1", FontSize: 9, Data: description + strSpacer + strSpacer2 + pqt + strSpacer3 + pamt1 + " " + remark);

                                    Up_margin += Printed_height + 5;
                                    Printed_height = BXLAPI.PrintDeviceFont(Left_margin, Up_margin, "FontA1x1", FontSize: 9, Data: qtys + discount);

                                }

                                Up_margin += Printed_height + 5;
                                Printed_height = BXLAPI.PrintDeviceFont(Left_margin, Up_margin, "FontA1x1", FontSize: 9, Data: Splitter);
                                #region
                                // Padding for the totals block: each value is right-aligned by the
                                // spaces placed between its label and the value.
                                string st = "";
                                string st1 = "";
                                string st2 = "";
                                string st3 = "";
                                string st4 = "";
                                string st5 = "";
                                string st6 = "";


                                #region Seconds
                                // Most total values are padded to a 16-character field. For
                                // example, a currency-prefixed amount of 7 characters gets 9
                                // spaces. A value of 16 or more characters gets none, because the
                                // loop count is then zero or negative.
                                int cou7 = 16 - withOut.Length;
                                for (int i = 0; i < cou7; i++)
                                {
                                    st6 += " ";
                                }
                                #endregion
                                #region fourts
                                int cou6 = 16 - balance.Length;
                                for (int i = 0; i < cou6; i++)
                                {
                                    st2 += " ";
                                }
                                #endregion

                                #region Sixths
                                int cou5 = 16 - youSave.Length;
                                for (int i = 0; i < cou5; i++)
                                {
                                    st1 += " ";
                                }
                                #endregion

                                #region Fifths
                                int cou4 = 16 - pround.Length;
                                for (int i = 0; i < cou4; i++)
                                {
                                    st4 += " ";
                                }
                                #endregion

                                #region Ninths
                                int cou3 = 16 - change.Length;
                                for (int i = 0; i < cou3; i++)
                                {
                                    st5 += " ";
                                }
                                #endregion

                                #region Nineths
                                // The grand total pads to a 10-character field and prints in
                                // FontB2x2 at size 13, unlike the 16-character fields on the other
                                // lines.
                                int cou2 = 10 - grandTotal.Length;
                                for (int i = 0; i < cou2; i++)
                                {
                                    st3 += " ";
                                }
                                #endregion

                                #region Tenths
                                int cou1 = 16 - rounding.Length;
                                for (int i = 0; i < cou1; i++)
                                {
                                    st += " ";
                                }
                                #endregion

                                #endregion

                                Up_margin += Printed_height + 5;
                                Printed_height = BXLAPI.PrintDeviceFont(Left_margin, Up_margin, "FontControl", FontSize: 9, Data: Align_Center); // Set alignment to Center


                                // The label becomes "Inc.SST" for registered shops, and only then
                                // are the excluding-SST total and SST lines printed before it.
                                string totalT = "   TOTAL                :";
                                if (isGSTREGISTERED)
                                {
                                    totalT = "   TOTAL (Inc.SST)      :";
                                    // Printed at the current Up_margin with no gap added, so it
                                    // shares the position of the alignment control printed just
                                    // before.
                                    Printed_height = BXLAPI.PrintDeviceFont(Left_margin, Up_margin, "FontA1x1", FontSize: 9, Data: "   TOTAL (Exc.SST)      :" + st6 + withOut);
                                    Up_margin += Printed_height + 13;
                                    // The 6% in the label is fixed text. The amount beside it is
                                    // table 2 column 1, not a value computed from the rate.
                                    Printed_height = BXLAPI.PrintDeviceFont(Left_margin, Up_margin, "FontA1x1", FontSize: 9, Data: "   SST @6%              :" + st1 + youSave);

                                }

                                Up_margin += Printed_height + 5;
                                Printed_height = BXLAPI.PrintDeviceFont(Left_margin, Up_margin, "FontA1x1", FontSize: 9, Data: totalT + st4 + pround);

                                Up_margin += Printed_height + 5;
                                Printed_height = BXLAPI.PrintDeviceFont(Left_margin, Up_margin, "FontA1x1", FontSize: 9, Data: "   ROUNDING ADJ         :" + st + rounding);

                                Up_margin += Printed_height + 10;
                                Printed_height = BXLAPI.PrintDeviceFont(Left_margin, Up_margin, "FontB2x2", FontSize: 13, Data: "  GRAND TOTAL   : " + st3 + grandTotal);

                                Up_margin += Printed_height + 10;
                                Printed_height = BXLAPI.PrintDeviceFont(Left_margin, Up_margin, "FontA1x1", FontSize: 9, Data: "   PAID                 :" + st2 + balance);

                                Up_margin += Printed_height + 5;
                                Printed_height = BXLAPI.PrintDeviceFont(Left_margin, Up_margin, "FontA1x1", FontSize: 9, Data: "   CHANGE               :" + st5 + change);

                                Up_margin += Printed_height + 5;
                                Printed_height = BXLAPI.PrintDeviceFont(Left_margin, Up_margin, "FontA1x1", FontSize: 9, Data: Splitter);
           
                                // The saved-amount block appears only when _DISCOUNTRULES is "1"
                                // and table 2 column 4 exceeds 0.10. It uses the form fields gap2,
                                // aSize, hSize, HeaderFont1 and HeaderFont2 instead of the fixed
                                // gaps and fonts used elsewhere.
                                if (_DISCOUNTRULES == "1" && totalRound1 > 0.1M)
                                {
                                    // Drawn at the current Up_margin without a gap, on the same
                                    // position as the splitter above.
                                    Printed_height = BXLAPI.PrintDeviceFont(Left_margin, Up_margin, "FontControl", aSize, Data: Align_Left); // Set alignment to left

                                    Up_margin += Printed_height + gap2;
                                    // The heading is printed two sizes larger than the other text
                                    // in this block: hSize + 3.
                                    Printed_height = BXLAPI.PrintDeviceFont(Left_margin, Up_margin, HeaderFont1, hSize+3, "   YOU SAVED : " + cashtendered);
                                    
                                    Up_margin += Printed_height + gap2;
                                    Printed_height = BXLAPI.PrintDeviceFont(Left_margin, Up_margin, HeaderFont2, aSize, Splitter);

                                }
                                Up_margin += Printed_height + 5;
                                Printed_height = BXLAPI.PrintDeviceFont(Left_margin, Up_margin, "FontControl", FontSize: 9, Data: Align_Left); // Set alignment to left

                                
                                // The Code128 barcode of InvoiceNo is drawn at the same position
                                // as the alignment control before it. When barcodes are off, that
                                // control's height alone decides the next advance.
                                if (isPRINTBARCODE)
                                {
                                    Printed_height = BXLAPI.PrintDeviceFont(Left_margin, Up_margin, "Code128", FontSize: 15, Data: InvoiceNo);
                                }
                                Up_margin += Printed_height + 5;
                                // FOOTER1 and FOOTER2 are always printed, even when empty. FOOTER3
                                // to FOOTER10 are printed only when non-empty, so blank ones take
                                // no space.
                                Printed_height = BXLAPI.PrintDeviceFont(Left_margin, Up_margin, "FontA1x1", FontSize: 9, Data: FOOTER1);

                                Up_margin += Printed_height + 5;
                                Printed_height = BXLAPI.PrintDeviceFont(Left_margin, Up_margin, "FontA1x1", FontSize: 9, Data: FOOTER2);
                                
                                if (FOOTER3 != "")
                                {
                                    Up_margin += Printed_height + 5;
                                    Printed_height = BXLAPI.PrintDeviceFont(Left_margin, Up_margin, "FontA1x1", FontSize: 9, Data: FOOTER3);
                                }

                                if (FOOTER4 != "")
                                {
                                    Up_margin += Printed_height + 5;
                                    Printed_height = BXLAPI.PrintDeviceFont(Left_margin, Up_margin, "FontA1x1", FontSize: 9, Data: FOOTER4);

                                }

                                if (FOOTER5 != "")
                                {
                                    Up_margin += Printed_height + 5;
                                    Printed_height = BXLAPI.PrintDeviceFont(Left_margin, Up_margin, "FontA1x1", FontSize: 9, Data: FOOTER5);
                                }

                                if (FOOTER6 != "")
                                {
                                    Up_margin += Printed_height + 5;
                                    Printed_height = BXLAPI.PrintDeviceFont(Left_margin, Up_margin, "FontA1x1", FontSize: 9, Data: FOOTER6);
                                }

                                if (FOOTER7 != "")
                                {
                                    Up_margin += Printed_height + 5;
                                    Printed_height = BXLAPI.PrintDeviceFont(Left_margin, Up_margin, "FontA1x1", FontSize: 9, Data: FOOTER7);
                                }

                                if (FOOTER8 != "")
                                {
                                    Up_margin += Printed_height + 5;
                                    Printed_height = BXLAPI.PrintDeviceFont(Left_margin, Up_margin, "FontA1x1", FontSize: 9, Data: FOOTER8);
                                }

                                if (FOOTER9 != "")
                                {
                                    Up_margin += Printed_height + 5;
                                    Printed_height = BXLAPI.PrintDeviceFont(Left_margin, Up_margin, "FontA1x1", FontSize: 9, Data: FOOTER9);
                                }

                                if (FOOTER10 != "")
                                {
                                    Up_margin += Printed_height + 5;
                                    Printed_height = BXLAPI.PrintDeviceFont(Left_margin, Up_margin, "FontA1x1", FontSize: 9, Data: FOOTER10);
                                }

                                // The page must be ended before the document; both are reached
                                // only when every step above succeeded.
                                BXLAPI.End_Page();             // end page
                                BXLAPI.End_Doc();              // end print process
                            }
                        }
                    }
                    #endregion
                }
            #endregion
            }

            catch
            {
            }
        }
        #endregion
        
        #region Cash Drawer Open Setting

        /// <summary>
        /// The handler draws nothing, so a print job that uses it outputs an empty page.
        /// </summary>
        private void pdoc_CashDrawerOpenEmpty(object sender, PrintPageEventArgs e)
        {
        }

        /// <summary>
        /// Sends an empty page to a printer through System.Drawing.Printing instead of BXLAPI. The
        /// PrintDialog is never shown; it only serves to reach the document's printer settings.
        /// Each call replaces the pdoc field with a new PrintDocument and attaches the empty
        /// handler.
        /// </summary>
        public void CashDrawerOpenEmpty()
        {
            PrintDialog pd = new PrintDialog();
            this.pdoc = new PrintDocument();
            PrinterSettings ps = new PrinterSettings();
            Font printFont = new Font("Courier New", 15);
            PaperSize ukuran = new PaperSize();

            // The same custom PaperSize object is given to a separate PrinterSettings and to the
            // document's page settings.
            ps.DefaultPageSettings.PaperSize = ukuran; pd.Document = pdoc;
            ukuran.RawKind = 66;
            pd.Document.DefaultPageSettings.PaperSize = ukuran; pd.Document.DefaultPageSettings.PrinterSettings.PrintRange = System.Drawing.Printing.PrintRange.AllPages;
            // PaperSize dimensions are in hundredths of an inch, so this sets 21.2 by 7 inches.
            pdoc.DefaultPageSettings.PaperSize.Height = 2120;
            pdoc.DefaultPageSettings.PaperSize.Width = 700;
            pdoc.PrintPage += new PrintPageEventHandler(pdoc_CashDrawerOpenEmpty);
            // With a Document assigned, the dialog's PrinterSettings are the document's, which
            // name the default printer. If that printer is invalid, a message box appears and
            // nothing is printed.
            if (pd.PrinterSettings.IsValid)
            {
                pdoc.Print();
            }
            else
            {
                MessageBox.Show("Printer is invalid.");

            }
        }
        #endregion

        #region Setting

        /// <summary>
        /// Returns counter-specific setup (spSetupCounter, keyed by the counter field) when
        /// sysCounter is true, or general setup (spSetup, no parameters) otherwise. Each call
        /// builds a new DataSet, and database errors are not caught here, so they reach the caller.
        /// </summary>
        public DataSet Setting(bool sysCounter)
        {
            //Setting counter
            if (sysCounter == true)
            {
                SqlDataAdapter dscmd = new SqlDataAdapter("spSetupCounter", dr.connection);
                dscmd.SelectCommand.CommandType = CommandType.StoredProcedure;
                dscmd.SelectCommand.Parameters.Add("@CounterID", SqlDbType.VarChar).Value = counter;
                DataSet ds = new DataSet();

                dscmd.Fill(ds, "spSetupCounter");
                return ds;
            }
            else
            {
                SqlDataAdapter dscmd = new SqlDataAdapter("spSetup", dr.connection);
                dscmd.SelectCommand.CommandType = CommandType.StoredProcedure;
                DataSet ds = new DataSet();

                dscmd.Fill(ds, "spSetup");
                return ds;
            }
        }

        /// <summary>
        /// Runs four queries in order: counter setup, general setup, the sync filter for the Sales
        /// table, and user setup for passUser. Only after all four does it copy selected columns
        /// into form fields. Each field is set only when its query returned a row, so an empty
        /// result leaves the earlier value. Exceptions from any query reach the caller before any
        /// field is set.
        /// </summary>
        public void SetupNew()
        {         
            SqlDataAdapter dscmd = new SqlDataAdapter("spSetupCounterNew", dr.connection);
            dscmd.SelectCommand.CommandType = CommandType.StoredProcedure;
            dscmd.SelectCommand.Parameters.Add("@CounterID", SqlDbType.VarChar).Value = counter;
            DataSet ds = new DataSet();

            dscmd.Fill(ds, "spSetupCounterNew");

            SqlDataAdapter dscmd1 = new SqlDataAdapter("spSetupNew", dr.connection);
            dscmd1.SelectCommand.CommandType = CommandType.StoredProcedure;
            DataSet ds1 = new DataSet();

            dscmd1.Fill(ds1, "spSetupNew");

            SqlDataAdapter dscmd5 = new SqlDataAdapter("spSyncModeFilter", dr.connection);
            dscmd5.SelectCommand.CommandType = CommandType.StoredProcedure;
            dscmd5.SelectCommand.Parameters.Add("@NameTable", SqlDbType.NVarChar).Value = "Sales";
            DataSet dsSync = new DataSet();
            dscmd5.Fill(dsSync, "spSyncModeFilter");

            SqlDataAdapter dscmd6 = new SqlDataAdapter("spUserSetup", dr.connection);
            dscmd6.SelectCommand.CommandType = CommandType.StoredProcedure;
            dscmd6.SelectCommand.Parameters.Add("@UserID", SqlDbType.VarChar).Value = passUser;
            DataSet ds6 = new DataSet();

            dscmd6.Fill(ds6, "spUserSetup");

            if (ds.Tables[0].Rows.Count > 0)
            {

                isSHOWCOSTPRICE = Convert.ToBoolean(ds.Tables[0].Rows[0][87]);
                // Column 65 goes through Int16 and back to text, so a stored 1 becomes "1",
                // matching the string comparison in Bixolon's saved-amount check.
                _DISCOUNTRULES = System.Convert.ToString(System.Convert.ToInt16(ds.Tables[0].Rows[0][65]));

            }

            if (ds1.Tables[0].Rows.Count > 0)
            {
                _FLAG = ds1.Tables[0].Rows[0][45].ToString().Trim();

            }

            // isSYNC ends true only when both the first and the second result sets carry a true
            // flag. A true first flag with an empty second table gives false. When the first table
            // is empty, isSYNC keeps its earlier value.
            if (dsSync.Tables[0].Rows.Count > 0)
            {
                isSYNC = Convert.ToBoolean(dsSync.Tables[0].Rows[0][0]);
                if (isSYNC && dsSync.Tables[1].Rows.Count > 0)
                    isSYNC = Convert.ToBoolean(dsSync.Tables[1].Rows[0][0]);
                else
                    isSYNC = false;
            }

            if (ds6.Tables[0].Rows.Count > 0)
            {
                // Column 6 is converted through Int16, so any non-zero value means true. An admin
                // user (passAdmin) always gets true, but only when the user row exists; with no
                // row, the field keeps its earlier value.
                isOPENDRAWER = Convert.ToBoolean(Convert.ToInt16(ds6.Tables[0].Rows[0][6]));
                if (passAdmin)
                    isOPENDRAWER = true;
            }
        }

        #endregion
    }
}
