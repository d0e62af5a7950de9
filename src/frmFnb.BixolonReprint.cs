/*
 * Reprints a stored sale as a receipt on a Bixolon device printer and routes the sales form's
 * keyboard shortcuts. BixolonReprint runs the spSales stored procedure into a DataSet and reads
 * three tables: table 0 gives sale header values, table 1 gives item lines and table 2 gives tax
 * and total figures. It formats the money strings first, then draws the receipt from top to bottom
 * through BXLAPI calls. Each PrintDeviceFont call returns a height, and that height moves a
 * running PosY down for the next line. The shared dr connection is opened at the start and closed
 * in finally. frmFnb_KeyDown picks between two keymaps by whether PanelPayment is visible, and its
 * Ctrl+P branch is what calls BixolonReprint.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Quatetro
{
    public partial class frmFnb : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// PRINTER USING BIXOLON PRINTER RPT300. DECIMAL POINT 2 DIGITS.
        /// </summary>
        public void BixolonReprint(string InvoiceNo)
        {
            // Set to "SST NO:" only inside the MALAYSIA branch; it is later put in front of GSTNO
            // on the registration line.
            string regno = "";
            try
            {
                // The connection must be open before the adapters below use dr.connection. The
                // finally block closes it on every path, and any exception shows as a message box
                // instead of reaching the caller.
                dr.Open();

                // For any other COUNTRY value nothing is queried or printed. The method then only
                // opens and closes the connection.
                if (COUNTRY == "MALAYSIA")
                {
                    regno = "SST NO:";

                    // Row 0 of tables 0 and 2 is read with no row-count check. An invoice number
                    // that returns no rows throws on the first Rows[0] access and ends in the
                    // catch block without printing anything.
                    SqlDataAdapter adapter = new SqlDataAdapter("spSales", dr.connection);
                    adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                    adapter.SelectCommand.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = InvoiceNo;
                    DataSet ds = new DataSet();
                    adapter.Fill(ds, "spSales");

                    // Header columns are read by position, so the printed PAYMENT and CASHIER
                    // values depend on the column order that spSales returns.
                    string PayType = ds.Tables[0].Rows[0][7].ToString().Trim();
                    string cashier = ds.Tables[0].Rows[0][17].ToString().Trim();

                    // Every amount below is rounded to two decimals before it is formatted. The
                    // formatted strings are then padded to fixed widths in the totals block.
                    decimal subexcTax = 0.00M, totalAmt = 0.00M, totalPayment = 0.00M, totalChange = 0, rounding = 0, grandTT = 0;
                    decimal tax = 0.00M;

                    // Table 2 column 3 is printed on the TOTAL line, and it is also the base for
                    // the grand total and the change.
                    totalAmt = Math.Round(Convert.ToDecimal(ds.Tables[2].Rows[0][3]), 2);
                    string amttax = "";
                    amttax = CURRENCY + string.Format("{0:##,#0.00}", totalAmt);

                    // Table 2 column 1 is printed as the SST amount. Its string qtyback has no
                    // CURRENCY prefix, unlike the other totals.
                    tax = Math.Round(Convert.ToDecimal(ds.Tables[2].Rows[0][1]), 2);
                    string qtyback = string.Empty;
                    qtyback = string.Format("{0:##,#0.00}", tax);

                    // Table 2 column 0 is the figure printed on the "TOTAL (Exc.SST)" line, even
                    // though the variable is named subIncTax.
                    subexcTax = Math.Round(Convert.ToDecimal(ds.Tables[2].Rows[0][0]), 2);
                    string subIncTax = "";
                    subIncTax = CURRENCY + string.Format("{0:##,#0.00}", subexcTax);

                    totalPayment = Math.Round(Convert.ToDecimal(ds.Tables[0].Rows[0][8]), 2);
                    string paid = "";
                    paid = CURRENCY + string.Format("{0:##,#0.00}", totalPayment);

                    // The three-part format writes positives as "#,##0.00", negatives with a "- "
                    // prefix and zero as "0.00". For example, -0.02 prints as "- 0.02".
                    rounding = Math.Round(Convert.ToDecimal(ds.Tables[0].Rows[0][9]), 2);
                    string rnd = "";
                    rnd = string.Format("{0:#,##0.00;- #,##0.00;0.00}", rounding);

                    // Example: a totalAmt of 12.48 plus a rounding of 0.02 gives a grandTT of
                    // 12.50, which is printed as GRAND TOTAL.
                    grandTT = totalAmt + rounding;
                    string total = "";
                    total = CURRENCY + string.Format("{0:#,##0.00;- #,##0.00;0.00}", grandTT);

                    // This is the payment minus the grand total. For example, 20.00 - 12.48 - 0.02
                    // gives 7.50. An underpayment gives a negative value, which prints with the "-
                    // " prefix.
                    totalChange = Math.Round(totalPayment - totalAmt - rounding, 2);
                    string change = "";
                    change = CURRENCY + string.Format("{0:#,##0.00;- #,##0.00;0.00}", totalChange);


                    // If the printer at RECEIPTPRINTER cannot be connected, nothing is drawn and
                    // ReprintSales is not called.
                    if (BXLAPI.ConnectPrinter(RECEIPTPRINTER) == true)
                    {
                        // PosY is the running vertical offset. Each line adds the previous
                        // FontHeight plus a gap (usually 5) before it draws, and then stores its
                        // own returned height. So each line's position depends on the line before
                        // it.
                        int PosX = 0;
                        int PosY = 0;
                        int FontHeight = 0;

                        // Start_Doc and Start_Page open the print job that all later drawing goes
                        // into. End_Page and End_Doc close it at the end, in reverse order.
                        if (BXLAPI.Start_Doc("Print Receipt") == true)
                        {
                            BXLAPI.Start_Page();

                            // These single letters are sent with the "FontControl" face rather
                            // than a text face. x is written at the top and before the barcode; w
                            // is written after the title and before the totals block.
                            string w = "w";
                            string x = "x";
                            string line2 = "------------------------------------------";

                            // FontHeight is still 0 here, so the first line is drawn at PosY 5.
                            PosY += FontHeight + 5;
                            FontHeight = BXLAPI.PrintDeviceFont(PosX, PosY, @"FontControl", 9, x);

                            PosY += FontHeight + 5;
                            // COMPANY is printed in HeaderFont1 at size 13. The REGD line below is
                            // printed only when REGD is non-empty.
                            FontHeight = BXLAPI.PrintDeviceFont(PosX, PosY, HeaderFont1, 13, COMPANY);
                            if (REGD != "")
                            {
                                PosY += FontHeight + 5;
                                FontHeight = BXLAPI.PrintDeviceFont(PosX, PosY, HeaderFont2, 13, REGD);
                            }
                            PosY += FontHeight + 5;
                            // This line is shifted 200 units to the right and always printed. An
                            // empty REGDNO still prints "()".
                            FontHeight = BXLAPI.PrintDeviceFont(PosX + 200, PosY, "FontB1x1", 7, "(" + REGDNO + ")");

                            PosY += FontHeight + 5;
                            // Address parts are joined in pairs with no separator, so each part
                            // has to carry its own spacing or punctuation.
                            FontHeight = BXLAPI.PrintDeviceFont(PosX, PosY, "FontA1x1", 9, ADDRESS1 + ADDRESS2);
                            PosY += FontHeight + 5;
                            FontHeight = BXLAPI.PrintDeviceFont(PosX, PosY, "FontA1x1", 9, ADDRESS3 + ADDRESS4);

                            // PosY moves here once for the contact block. The chain then prints at
                            // most one TEL line, chosen in order FAX, then PH2, then PH1, and only
                            // for a value longer than 7 characters. Each branch moves PosY after
                            // it prints, so the email line can print without moving first.
                            PosY += FontHeight + 5;
                            if (FAX != "" && FAX.Length > 7)
                            {
                                FontHeight = BXLAPI.PrintDeviceFont(PosX, PosY, @"FontA1x1", 9, "TEL: " + PH1 + " FAX: " + FAX);
                                PosY += FontHeight + 5;
                            }
                            else if (PH2 != "" && PH2.Length > 7)
                            {
                                FontHeight = BXLAPI.PrintDeviceFont(PosX, PosY, @"FontA1x1", 9, "TEL: " + PH1 + ",  " + PH2); 
                                PosY += FontHeight + 5;
                            }
                            else if (PH1 != "" && PH1.Length > 7)
                            {
                                FontHeight = BXLAPI.PrintDeviceFont(PosX, PosY, @"FontA1x1", 9, "TEL: " + PH1);
                                PosY += FontHeight + 5;
                            }

                            if (EMAIL != "" && EMAIL.Length > 10)
                               FontHeight = BXLAPI.PrintDeviceFont(PosX, PosY, @"FontA1x1", 9, "EMAIL: " + EMAIL);

                            // The registration line prints only for GST-registered setups. It
                            // prints as "SST NO:" followed by GSTNO.
                            if (isGSTREGISTERED)
                            {
                                PosY += FontHeight + 5;
                                FontHeight = BXLAPI.PrintDeviceFont(PosX, PosY, @"FontA1x1", 9, regno + GSTNO);
                            }

                            // A larger gap of 15 separates the shop header from the receipt title.
                            PosY += FontHeight + 15;
                            FontHeight = BXLAPI.PrintDeviceFont(PosX, PosY, @"FontA1x1", 9, ReceiptTitle);
                            PosY += FontHeight + 5;
                            FontHeight = BXLAPI.PrintDeviceFont(PosX, PosY, @"FontControl", 9, w);
                            PosY += FontHeight + 5;
                            FontHeight = BXLAPI.PrintDeviceFont(PosX, PosY, @"FontA1x1", 9, line2);
                            PosY += FontHeight + 5;
                            FontHeight = BXLAPI.PrintDeviceFont(PosX, PosY, @"FontA1x1", 9, "INVOICE NO:   " + InvoiceNo + "   CASHIER:" + cashier.ToUpper());
                            PosY += FontHeight + 5;
                            // Table 0 column 1 is formatted as day, short month name, year, hours
                            // and minutes, and then upper-cased together with the payment type.
                            FontHeight = BXLAPI.PrintDeviceFont(PosX, PosY, @"FontA1x1", 9, "DATE: " + string.Format("{0:dd-MMM-yyyy HH:mm}", ds.Tables[0].Rows[0][1]).ToUpper() + "   PAYMENT:" + PayType.ToUpper());
                            // PRINT CUSTOMER
                            if (ds.Tables[0].Rows[0][3].ToString() != "")
                            {
                                string reg = "0";
                                if (reg == "1")
                                {
                                    PosY += FontHeight + 5;
                                    FontHeight = BXLAPI.PrintDeviceFont(PosX, PosY, @"FontA1x1", 9, "CUSTOMER:     " + ds.Tables[0].Rows[0][3].ToString().ToUpper());
                                }
                                else if (reg == "2") // PRINT CUSTOMER ADDRESS
                                {
                                    string memberID = ds.Tables[0].Rows[0][2].ToString();
                                    if (memberID != "-")
                                    {
                                        SqlDataAdapter ad = new SqlDataAdapter("spSelectAllMember", dr.connection);
                                        ad.SelectCommand.CommandType = CommandType.StoredProcedure;
                                        ad.SelectCommand.Parameters.Add("@MemberID", SqlDbType.VarChar).Value = memberID;
                                        DataSet dsC = new DataSet();
                                        ad.Fill(dsC, "spSelectAllMember");

                                        if (dsC.Tables[0].Rows.Count > 0)
                                        {
                                            string nric, nmr, po, tel1, tel2, email, hp, ln1, ln2, ln3;
                                            nric = dsC.Tables[0].Rows[0][3].ToString();
                                            nmr = dsC.Tables[0].Rows[0][4].ToString();
                                            po = dsC.Tables[0].Rows[0][5].ToString();
                                            tel1 = dsC.Tables[0].Rows[0][6].ToString();
                                            tel2 = dsC.Tables[0].Rows[0][7].ToString();
                                            email = dsC.Tables[0].Rows[0][8].ToString();
                                            hp = dsC.Tables[0].Rows[0][9].ToString();
                                            ln1 = dsC.Tables[0].Rows[0][11].ToString();
                                            ln2 = dsC.Tables[0].Rows[0][12].ToString();
                                            ln3 = dsC.Tables[0].Rows[0][13].ToString();

                                            PosY += FontHeight + 5;
                                            FontHeight = BXLAPI.PrintDeviceFont(PosX, PosY, @"FontA1x1", 9, "CUSTOMER DETAILS:");
                                            PosY += FontHeight + 5;
                                            FontHeight = BXLAPI.PrintDeviceFont(PosX, PosY, @"FontA1x1", 9, ds.Tables[0].Rows[0][3].ToString().ToUpper());
                                            PosY += FontHeight + 5;
                                            FontHeight = BXLAPI.PrintDeviceFont(PosX, PosY, @"FontA1x1", 9, ln1 + " " + ln2);
                                            if (ln3 != string.Empty)
                                            {
                                                PosY += FontHeight + 5;
                                                FontHeight = BXLAPI.PrintDeviceFont(PosX, PosY, @"FontA1x1", 9, ln3);
                                            }
                                            PosY += FontHeight + 5;
                                            FontHeight = BXLAPI.PrintDeviceFont(PosX, PosY, @"FontA1x1", 9, "PH:" + hp);
                                        }
                                    }
                                }
                            }


                            
                            // The column headings sit between two separator lines. The amount
                            // heading carries CURRENCY in brackets.
                            PosY += FontHeight + 5;
                            FontHeight = BXLAPI.PrintDeviceFont(PosX, PosY, @"FontA1x1", 9, line2);
                            PosY += FontHeight + 5;
                            FontHeight = BXLAPI.PrintDeviceFont(PosX, PosY, @"FontA1x1", 9, "       DESCRIPTION         QTY   AMT[" + CURRENCY + "]");
                            PosY += FontHeight + 5;
                            FontHeight = BXLAPI.PrintDeviceFont(PosX, PosY, @"FontA1x1", 9, line2);

                            // Each row in table 1 prints two lines: the description, quantity and
                            // line total, then a unit-price line beneath.
                            for (int i = 0; i < ds.Tables[1].Rows.Count; ++i)
                            {
                                string qty = "", qtyTo = string.Empty, totalTo = string.Empty;
                                string aftercal = string.Empty;
                                // The description is forced to exactly 23 characters, so the
                                // quantity column lines up. A shorter text gets trailing spaces:
                                // "NASI LEMAK" has 10 characters and gets 13 spaces. A longer text
                                // is cut to its first 23 characters.
                                string desc = ds.Tables[1].Rows[i][2].ToString();
                                if (desc.Length < 23)
                                {
                                    int leng = 23 - desc.Length;
                                    for (int j = 0; j < leng; ++j)
                                    {
                                        aftercal = aftercal + " ";
                                    }
                                }
                                else if(desc.Length>23){
                                    desc = desc.Substring(0, 23);
                                }
                                // A quantity with a nonzero fraction keeps two decimals: "1.500"
                                // becomes "1.50". A whole value drops them: "2.000" becomes "2". A
                                // quantity string with no "." is printed as is.
                                string itemQty = ds.Tables[1].Rows[i][7].ToString();

                                if (itemQty.Contains("."))
                                {
                                    string[] split = itemQty.Split('.');
                                    if (Convert.ToInt32(split[1]) > 0)
                                        itemQty = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][7]);
                                    else
                                        itemQty = string.Format("{0:#,##0}", ds.Tables[1].Rows[i][7]);
                                }
                                // The unit price (column 8) and the line total (column 13) are
                                // both formatted with two decimals and thousands separators.
                                string price = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][8]);
                                string LineTotal = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][13]);
                                qty = "";

                                string uom = ds.Tables[1].Rows[i][5].ToString();
                                string priceLine = null;
                                // The second line shows the price of one unit. For example, uom
                                // "pcs" and price 3.50 give "1PCS @" + CURRENCY + "3.50".
                                priceLine = "1" + uom.ToUpper() + " @" + CURRENCY + price;
                                // The quantity is right-aligned in 7 characters and the line total
                                // in 9. "2" gets 6 leading spaces, and "7.00" gets 5. A value that
                                // is already wider gets no padding and pushes the rest of the line
                                // to the right.
                                if (itemQty.Length < 7)
                                {
                                    int leng = 7 - itemQty.Length;
                                    for (int y = 0; y < leng; ++y)
                                    {
                                        qtyTo = qtyTo + " ";
                                    }
                                }
                                if (LineTotal.Length < 9)
                                {
                                    int leng = 9 - LineTotal.Length;
                                    for (int y = 0; y < leng; ++y)
                                    {
                                        totalTo = totalTo + " ";
                                    }
                                }

                                PosY += FontHeight + 5;
                                // The item line is 23 + 7 + 9 characters, then a trailing space.
                                // qty is always empty here, so nothing follows that space.
                                FontHeight = BXLAPI.PrintDeviceFont(PosX, PosY, @"FontA1x1", 9, desc + aftercal + qtyTo + itemQty + totalTo + LineTotal + " " + qty);
                                PosY += FontHeight + 5;
                                FontHeight = BXLAPI.PrintDeviceFont(PosX, PosY, @"FontA1x1", 9, priceLine);
                            }

                            PosY += FontHeight + 5;
                            FontHeight = BXLAPI.PrintDeviceFont(PosX, PosY, @"FontA1x1", 9, line2);

                            // Each total is right-aligned by padding it to 16 characters after its
                            // fixed label. A 7-character amount gets 9 spaces. A value of 16
                            // characters or more gives a zero or negative count, so the loop adds
                            // nothing.
                            string sub = "", sub2 = "", sub3 = "", sub4 = "", sub5 = "", sub6 = "", ttlqq = "";
                            int subtotal = 16 - amttax.Length;
                            for (int j = 0; j < subtotal; ++j)
                                ttlqq = ttlqq + " ";
                            int subtotal2 = 16 - subIncTax.Length;
                            for (int j = 0; j < subtotal2; ++j)
                                sub2 = sub2 + " ";
                            int subtotal4 = 16 - qtyback.Length;
                            for (int j = 0; j < subtotal4; ++j)
                                sub4 = sub4 + " ";
                            int subtotal6 = 16 - rnd.Length;
                            for (int j = 0; j < subtotal6; ++j)
                                sub6 = sub6 + " ";
                            int subtotal3 = 16 - paid.Length;
                            for (int j = 0; j < subtotal3; ++j)
                                sub3 = sub3 + " ";
                            // TOTAL
                            int subtotal1 = 10 - total.Length;
                            for (int j = 0; j < subtotal1; ++j)
                                sub = sub + " ";
                            int subtotal5 = 16 - change.Length;
                            for (int j = 0; j < subtotal5; ++j)
                                sub5 = sub5 + " ";

                            PosY += FontHeight + 5;
                            FontHeight = BXLAPI.PrintDeviceFont(PosX, PosY, @"FontControl", 9, w);

                            // When registered, the main total line is relabelled "TOTAL
                            // (Inc.SST)", and the excluding-tax and SST lines are printed before
                            // it.
                            string tt = "   TOTAL                :";
                            if (isGSTREGISTERED)
                            {
                                tt = "   TOTAL (Inc.SST)      :";
                                FontHeight = BXLAPI.PrintDeviceFont(PosX, PosY, @"FontA1x1", 9, "   TOTAL (Exc.SST)      :" + sub2 + subIncTax);
                                PosY += FontHeight + 5;
                                // "6%" is fixed label text. The amount beside it is the tax value
                                // from table 2 and is not worked out from that rate here.
                                FontHeight = BXLAPI.PrintDeviceFont(PosX, PosY, @"FontA1x1", 9, "   SST @6%              :" + sub4 + qtyback);
                            }
                            PosY += FontHeight + 5;
                            FontHeight = BXLAPI.PrintDeviceFont(PosX, PosY, @"FontA1x1", 9, tt + ttlqq + amttax);
                            
                            PosY += FontHeight + 5;
                            FontHeight = BXLAPI.PrintDeviceFont(PosX, PosY, @"FontA1x1", 9, "   ROUNDING ADJ         :" + sub6 + rnd);
                            PosY += FontHeight + 10;
                            // The grand total has a gap of 10 on each side, which sets it apart
                            // from the smaller lines.
                            FontHeight = BXLAPI.PrintDeviceFont(PosX, PosY, @"FontB2x2", 13, "  GRAND TOTAL   : " + sub + total);
                            PosY += FontHeight + 10;
                            FontHeight = BXLAPI.PrintDeviceFont(PosX, PosY, @"FontA1x1", 9, "   PAID                 :" + sub3 + paid);
                            PosY += FontHeight + 5;
                            FontHeight = BXLAPI.PrintDeviceFont(PosX, PosY, @"FontA1x1", 9, "   CHANGE               :" + sub5 + change);
                            PosY += FontHeight + 5;
                            FontHeight = BXLAPI.PrintDeviceFont(PosX, PosY, @"FontA1x1", 9, line2);

                            PosY += FontHeight + 5;
                            FontHeight = BXLAPI.PrintDeviceFont(PosX, PosY, @"FontControl", 9, x);
                            // The invoice number is printed as a Code128 barcode only when
                            // isPRINTBARCODE is set.
                            if (isPRINTBARCODE)
                            {
                                PosY += FontHeight + 5;
                                FontHeight = BXLAPI.PrintDeviceFont(PosX, PosY, @"Code128", 15, InvoiceNo);
                            }

                            PosY += FontHeight + 5;
                            // FOOTER1 and FOOTER2 are always printed, even when empty. FOOTER3 to
                            // FOOTER10 each print only when non-empty, so unused footer slots take
                            // no space.
                            FontHeight = BXLAPI.PrintDeviceFont(PosX, PosY, @"FontA1x1", 9, FOOTER1);
                            PosY += FontHeight + 5;
                            FontHeight = BXLAPI.PrintDeviceFont(PosX, PosY, @"FontA1x1", 9, FOOTER2);
                            if (FOOTER3 != "")
                            {
                                PosY += FontHeight + 5;
                                FontHeight = BXLAPI.PrintDeviceFont(PosX, PosY, @"FontA1x1", 9, FOOTER3);
                            }
                            if (FOOTER4 != "")
                            {
                                PosY += FontHeight + 5;
                                FontHeight = BXLAPI.PrintDeviceFont(PosX, PosY, @"FontA1x1", 9, FOOTER4);
                            }
                            if (FOOTER5 != "")
                            {
                                PosY += FontHeight + 5;
                                FontHeight = BXLAPI.PrintDeviceFont(PosX, PosY, @"FontA1x1", 9, FOOTER5);
                            }
                            if (FOOTER6 != "")
                            {
                                PosY += FontHeight + 5;
                                FontHeight = BXLAPI.PrintDeviceFont(PosX, PosY, @"FontA1x1", 9, FOOTER6);
                            }
                            if (FOOTER7 != "")
                            {
                                PosY += FontHeight + 5;
                                FontHeight = BXLAPI.PrintDeviceFont(PosX, PosY, @"FontA1x1", 9, FOOTER7);
                            }
                            if (FOOTER8 != "")
                            {
                                PosY += FontHeight + 5;
                                FontHeight = BXLAPI.PrintDeviceFont(PosX, PosY, @"FontA1x1", 9, FOOTER8);
                            }
                            if (FOOTER9 != "")
                            {
                                PosY += FontHeight + 5;
                                FontHeight = BXLAPI.PrintDeviceFont(PosX, PosY, @"FontA1x1", 9, FOOTER9);
                            }
                            if (FOOTER10 != "")
                            {
                                PosY += FontHeight + 5;
                                FontHeight = BXLAPI.PrintDeviceFont(PosX, PosY, @"FontA1x1", 9, FOOTER10);
                            }

                            // The page must be ended before the document so the job is closed in
                            // the order it was opened.
                            BXLAPI.End_Page();
                            BXLAPI.End_Doc();

                            // This call is reached only after the printer connected, the document
                            // started and every line was drawn without an exception. It passes the
                            // invoice number and the current user.
                            dr.ReprintSales(InvoiceNo, passUser);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // This runs on every path, including the non-Malaysia path and error paths, so the
                // shared connection is left closed for the next caller.
                if (dr.connection != null)
                {
                    dr.connection.Close();
                }
            }
        }
        /// <summary>
        /// The form has two keymaps, chosen by PanelPayment.Visible, so one key can do different
        /// things. For example, F1 focuses the item code while the panel is hidden, but saves the
        /// sale without a receipt while it is shown.
        /// </summary>
        private void frmFnb_KeyDown(object sender, KeyEventArgs e)
        {
            if (!PanelPayment.Visible)
            {
                // Subtotal by F3 is allowed only while itemTotal is enabled; otherwise the key
                // falls through to the other branches.
                if (e.KeyCode == Keys.F3 && itemTotal.Enabled == true)
                {
                    SubTotal();
                }
                else if (e.KeyCode == Keys.F1)
                {
                    // ResetTimer is called before focusing the item code box.
                    ResetTimer();
                    txtItemCode.Focus();
                }

                // Void Current Cart 
                else if (e.KeyCode == Keys.F10)
                    VoidSales();

                // OPEN CASH DRAWER
                else if (e.KeyCode == Keys.Escape)
                {
                    // The drawer routine matches PRINTERMODEL: "1" uses the Bixolon routine and
                    // "0" uses OpenDrawer. Any other value makes Escape do nothing.
                    if (PRINTERMODEL == "1")    // USING BIXOLON RPT300 PRINTER
                        BixolonDrawer();
                    else if (PRINTERMODEL == "0")
                    {
                        OpenDrawer();
                    }
                }

                // Refresh grid items
                else if (e.KeyCode == Keys.F5 && e.Control)
                {
                    // Ctrl+F5 reloads the groups on a freshly opened connection and always closes
                    // it again. Focus returns to the item code box even when loading failed.
                    try
                    {
                        dr.Open();
                        GroupList();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        if (dr.connection != null)
                        {
                            dr.connection.Close();
                        }
                    }
                    txtItemCode.Focus();
                }
                // REPRINT
                else if (e.KeyCode == Keys.P && e.Control)
                {
                    // Ctrl+P reprints only when _PAPERSIZE is "0" and the invoice label is longer
                    // than 10 characters. Substring(7) passes everything after the label's first
                    // seven characters, and the length check leaves at least four.
                    if (_PAPERSIZE == "0" && lblInvNo.Text != string.Empty && lblInvNo.Text.Length > 10)
                    {
                        if (PRINTERMODEL == "1")    // USING BIXOLON RPT300 PRINTER
                            BixolonReprint(lblInvNo.Text.Substring(7));
                        else if (PRINTERMODEL == "0") 
                        {
                            Reprint();
                        }
                    }
                }
                // NEW CUSTOMER
                else if (e.KeyCode == Keys.F9 && e.Control)
                {
                    // Ctrl+F9 must be tested before the plain F9 branch below, because that branch
                    // ignores modifiers and would otherwise catch it. The customer form opens
                    // modally, and searchClosed runs when it closes.
                    frmCustomer frm = new frmCustomer();
                    frm.passUser = passUser;
                    frm.passAdmin = passAdmin;
                    frm.passNewCustomer = "0";
                    frm.FormClosed += new FormClosedEventHandler(searchClosed);
                    frm.ShowDialog();
                    txtPaid.Focus();
                }
                // SEARCH NEW CUSTOMER
                else if (e.KeyCode == Keys.F9)
                {
                    // Plain F9 only moves focus to the customer ID box.
                    txtCustID.Focus();
                }
                // INVOICE ON / OFF
                else if (e.KeyCode == Keys.I && e.Control)
                {
                    if (lblInvNo.Text != string.Empty)
                    {
                        if (itemMessage.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                        {
                            itemMessage.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            itemButtons.Visibility = itemTotal.Visibility = itemEmptySpace.Visibility = itemLogo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        }
                        else
                        {
                            itemMessage.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            itemButtons.Visibility = itemTotal.Visibility = itemEmptySpace.Visibility = itemLogo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        }
                    }
                }
                // WALKIN...UPDATE LABEL
                else if (e.KeyCode == Keys.W && e.Control)
                {
                    // Ctrl+W resets the sale to a walk-in customer. It selects the first payment
                    // entry, clears the customer ID, sets _MEMBERID to "-", makes the name box
                    // editable and hides a zeroed due label.
                    if (cmbPayment.SelectedIndex != 0) cmbPayment.SelectedIndex = 0;
                    if (txtCustID.Text != string.Empty) txtCustID.Text = string.Empty;
                    _MEMBERID = "-";
                    txtCustomerName.Text = string.Empty;
                    txtCustomerName.ReadOnly = false;
                    lblDue.Text = "Due: " + CURRENCY + " 0.00";
                    lblDue.Visible = false;
                    txtCustomerName.Focus();
                }
                // LAST RECEIPT
                else if (e.KeyCode == Keys.L && e.Control)
                {
                    // Ctrl+L first restores the normal sales layout if the message item is
                    // showing. That means hiding tileBarPrint and showing the GST item, plus the
                    // salesperson item when enabled. It then opens the receipt list modally.
                    if (itemMessage.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                    {
                        tileBarPrint.Visible = false;
                        itemMessage.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        itemButtons.Visibility = itemTotal.Visibility = itemEmptySpace.Visibility = itemLogo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        itemGST.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        if (isSHOWSALESPERSON) itemSalesperson.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always; 
                    }
                    frmReceiptList frm = new frmReceiptList();
                    frm.passUser = passUser;
                    frm.ShowDialog();
                }
                // INCREASE QTY
                else if (e.KeyCode == Keys.F11)
                {
                    // F11 and F12 change the tile's text, image and colour only when it is in the
                    // other mode. AddItem is called either way.
                    if (tileAdd.Text == "Decrease Qty")
                    {
                        tileAdd.Text = "Increase Qty";
                        tileAdd.Image = Properties.Resources.plusSales;
                        tileAdd.AppearanceItem.Normal.BackColor = System.Drawing.Color.MediumBlue;
                    }
                    AddItem();
                }
                // DECREASE QTY
                else if (e.KeyCode == Keys.F12)
                {
                    if (tileAdd.Text == "Increase Qty")
                    {
                        tileAdd.Text = "Decrease Qty";
                        tileAdd.Image = Properties.Resources.salesMinus;
                        tileAdd.AppearanceItem.Normal.BackColor = System.Drawing.Color.DarkGoldenrod;
                    }
                    AddItem();
                }
                else if (e.KeyCode == Keys.F7)
                {
                    // F7 flips the delete tile between its active and inactive text and colour. F8
                    // calls DeleteItem separately.
                    if (tileDelete.Text == "Delete -Inactive")
                    {
                        tileDelete.Text = "Delete -Active";
                        tileDelete.AppearanceItem.Normal.BackColor = Color.Red;
                    }
                    else
                    {
                        tileDelete.Text = "Delete -Inactive";
                        tileDelete.AppearanceItem.Normal.BackColor = Color.SaddleBrown;
                    }
                }
                else if (e.KeyCode == Keys.F8)
                {
                    DeleteItem();
                }
                else if (e.KeyCode == Keys.H && e.Control)
                {
                    // Ctrl+H calls InsertHold, and Ctrl+R opens the hold window.
                    InsertHold();
                }
                else if (e.KeyCode == Keys.R && e.Control)
                {
                    HoldWindow();
                }
                else if (e.KeyCode == Keys.Q && e.Control)
                {
                    // Ctrl+Q puts the Qty cell of the focused grid row into edit mode, but only
                    // when the grid has rows.
                    if (gvSales.RowCount > 0)
                    {
                        gvSales.Focus();
                        gvSales.SelectRow(gvSales.FocusedRowHandle);
                        gvSales.FocusedColumn = gvSales.Columns["Qty"];
                        gvSales.ShowEditor();

                    }
                }

                
            }
            else // direct payment mode
            {
                // In payment mode, F2 and F1 save straight away with first argument "0". Ctrl+M
                // and Ctrl+N ask for confirmation and then save with "1". The second argument is
                // true for the keys whose prompt mentions printing the receipt.
                if (e.KeyCode == Keys.F2)
                    InsertSales("0", true);
                else if (e.KeyCode == Keys.F1)
                    InsertSales("0", false);
                else if (e.KeyCode == Keys.M && e.Control)
                {
                    DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("Do you want to save your Sales with Print Receipt?", dr.msgTitle,
                                           MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                        InsertSales("1", true);
                }
                else if (e.KeyCode == Keys.N && e.Control)
                {
                    DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("Do you want to save your Sales without Print Receipt?", dr.msgTitle,
                                           MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                        InsertSales("1", false);
                }
                else if (e.KeyCode == Keys.F6)
                {
                    // F6 leaves payment mode. It stops the dual-screen slideshow, ignoring any
                    // exception there, clears the paid amount and hides the panel, which brings
                    // back the cart keymap.
                    if (isDUALSCREEN)
                    {
                        try
                        {
                            dScreen.SlideShow(false);
                        }
                        catch { }
                    }
                    txtPaid.Text = string.Empty;
                    PanelPayment.Visible = false;
                    txtItemCode.Focus();
                }
                else if (e.KeyCode == Keys.F7 && _F7 != string.Empty)
                    cmbPayment.SelectedItem = _F7;
                else if (e.KeyCode == Keys.F8 && _F8 != string.Empty)
                    cmbPayment.SelectedItem = _F8;
                else if (e.KeyCode == Keys.F9 && _F9 != string.Empty)
                    cmbPayment.SelectedItem = _F9;
                else if (e.KeyCode == Keys.F10 && _F10 != string.Empty)
                    cmbPayment.SelectedItem = _F10;
                else if (e.KeyCode == Keys.F11 && _F11 != string.Empty)
                    cmbPayment.SelectedItem = _F11;
                else if (e.KeyCode == Keys.F12 && _F12 != string.Empty)
                    cmbPayment.SelectedItem = _F12;
            }
        }
    }
}
