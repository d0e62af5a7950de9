/*
 * Prints a sales receipt for one invoice to a receipt printer through the BXLAPI calls, and only
 * when COUNTRY is "MALAYSIA". The spSales procedure returns three tables that drive the receipt.
 * The first row of table 0 gives header fields such as date, payment mode, cashier, paid amount
 * and rounding. Table 1 gives one row per item, and the first row of table 2 gives the totals.
 * After connecting to RECEIPTPRINTER it may send a short separate document for the cash drawer,
 * then lays out the receipt from top to bottom. Each line moves a y coordinate down by the height
 * the previous call returned plus one of the form's gap values, and fonts, header and footer text
 * come from form fields.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Drawing.Printing;
using System.Management;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Columns;
using System.Security.Cryptography;

namespace Quatetro
{
public partial class frmSalespot : DevExpress.XtraEditors.XtraForm
{
    public void Bixolon58(string InvoiceNo)
    {
        // The empty catch means any exception, such as a query that returns no rows, a failed
        // conversion or a printer error, ends the method without a message.
        try
        {
            string sst = string.Empty, sstno = string.Empty, itemcode;
            if(COUNTRY=="MALAYSIA")
            {
            string Logo = "Logo", line = "-----------------------------------------------";
            // sst is the label printed in front of GSTNO, and only when isGSTREGISTERED is true.
            sst = "SST NO:";
            
                decimal gtotal = 0, tax = 0, paid = 0, rnd = 0, save = 0, nettotal = 0, change = 0, saved = 0;
                    string cashier = "", paymode = "", amt5 = "", memberid = "", sprice = "", sst5 = "", tsst5 = "", bal = "", stotal = "", schange = "", ssaved = "";
                    
                      // spSales runs once and its columns are read by position, so a change to the
                      // procedure's column order changes what is printed. Row 0 of table 0 must
                      // exist, or the first read throws and the catch ends the method.
                      SqlDataAdapter dsCommand = new SqlDataAdapter("spSales", dr.connection);
                         dsCommand.SelectCommand.CommandType = CommandType.StoredProcedure;
                         dsCommand.SelectCommand.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = InvoiceNo;
                         DataSet ds = new DataSet();
                         dsCommand.Fill(ds, "spSales");
                         paymode = ds.Tables[0].Rows[0][7].ToString().Trim();
                         cashier = ds.Tables[0].Rows[0][17].ToString().Trim();
                         // save, from column 3 of the totals row, is printed as TOTAL and is the
                         // base for both the grand total and the change.
                         save = Math.Round(Convert.ToDecimal(ds.Tables[2].Rows[0][3]), 2);
                         amt5 =  CURRENCY + string.Format("{0:##,#0.00}", save);

                         // tax from column 1 and gtotal from column 0 appear only in the SST and
                         // TOTAL (Exc.SST) lines, which print only when isGSTREGISTERED is true.
                         tax = Math.Round(Convert.ToDecimal(ds.Tables[2].Rows[0][1]), 2);
                         tsst5 = string.Format("{0:##,#0.00}", tax);

                         gtotal = Math.Round(Convert.ToDecimal(ds.Tables[2].Rows[0][0]), 2);
                         sprice = CURRENCY + string.Format("{0:##,#0.00}", gtotal);

                         // bal holds the paid amount from column 8 of the header row, with
                         // CURRENCY in front.
                         paid= Math.Round(Convert.ToDecimal(ds.Tables[0].Rows[0][8]), 2);
                         bal = CURRENCY + string.Format("{0:##,#0.00}", paid);

                         rnd = Math.Round(Convert.ToDecimal(ds.Tables[0].Rows[0][9]), 2);
                         // The three-section format prints positives as 1,234.50, negatives with a
                         // "- " prefix (-0.02 gives "- 0.02") and zero as 0.00. Unlike the other
                         // totals, no CURRENCY prefix is added here.
                         sst5 = string.Format("{0:#,##0.00;- #,##0.00;0.00}", rnd);

                         // The grand total is save plus rounding: save 10.47 with rnd 0.03 gives
                         // 10.50.
                         nettotal = save + rnd;
                         stotal = CURRENCY + string.Format("{0:#,##0.00;- #,##0.00;0.00}", nettotal);

                         // Change subtracts both save and rounding, so paid 20.00 with the figures
                         // above gives 9.50. A payment below the grand total prints as a negative
                         // with the "- " prefix.
                         change = Math.Round(Convert.ToDecimal((paid - save) - rnd), 2);
                         schange = CURRENCY + string.Format("{0:#,##0.00;- #,##0.00;0.00}", change);

                         // saved, from column 4 of the totals row, appears only in the YOU SAVED
                         // block.
                         saved = Math.Round(Convert.ToDecimal(ds.Tables[2].Rows[0][4]), 2);
                         ssaved = CURRENCY + string.Format("{0:#,##0.00;- #,##0.00;0.00}", saved);

                         string savemsg = "";

                         savemsg = string.Format("{0:#,##0.00}", save + rnd);
                                               
                        // If the connection fails, nothing prints. Both documents below go through
                        // this connection.
                        if (BXLAPI.ConnectPrinter(RECEIPTPRINTER))
                        {
                            // y is the running vertical position and x holds the height returned
                            // by the latest PrintDeviceFont call. Each advance adds x plus a gap,
                            // so the print calls have to stay in their current order.
                            int x = 0, y = 0, r = 0, e = 0;
                           
                            //CASH DRAWER OPEN
                           
                            if (DRAWEROPEN == true)
                                if (txtPaid.Enabled && (paymode == "Cash" || paymode == "Multi Pay" || paymode == "Cash+") && BXLAPI.Start_Doc("Print Receipt1"))
                            {
                                // The drawer document is separate from the receipt. It runs only
                                // when DRAWEROPEN is set, txtPaid is enabled and the payment mode
                                // is Cash, Multi Pay or Cash+, and it sends one string in the
                                // "FontControl" font at the origin.
                                BXLAPI.Start_Page();
                                string bcode1 = "F";
                                e = BXLAPI.PrintDeviceFont(0, 0, "FontControl", aSize, bcode1);
                                // The page is closed before the document, the reverse of the order
                                // they were opened in. The receipt below uses the same bracket.
                                BXLAPI.End_Page();
                                BXLAPI.End_Doc();
                            }
                            
                            if (BXLAPI.Start_Doc("Print Receipt"))
                            {
                                BXLAPI.Start_Page();
                                string cmd4 = "w";
                               string cmd5 = "x";
                                // cmd6 is the dashed divider printed between sections. cmd4 and
                                // cmd5 are sent in the "FontControl" font rather than as visible
                                // receipt lines.
                                string cmd6 = "----------------------------------------";
                                // Printing starts at y 0 with a control string, so the height that
                                // call returns also counts toward the first advance.
                                x = BXLAPI.PrintDeviceFont(0, y, "FontControl", aSize, cmd5);
                                y = y + x+gap4;
                                x = BXLAPI.PrintDeviceFont(0, y, HeaderFont1, hSize, COMPANY);
                                // REGD gets a line only when it is non-empty, while the REGDNO
                                // line always prints, offset 200 to the right.
                                if (REGD != "")
                                {
                                    y = y + x+gap4;
                                    x = BXLAPI.PrintDeviceFont(0, y, HeaderFont2, hSize, REGD);
                                }
                                y = y + x + gap4;
                                x = BXLAPI.PrintDeviceFont(200, y, HeaderFont2, aSize, "(" + REGDNO + ")");
                                y = y + x + gap4;
                                x = BXLAPI.PrintDeviceFont(0, y, HeaderFont2, aSize, ADDRESS1 + ADDRESS2);
                                y = y + x + gap4;
                                x = BXLAPI.PrintDeviceFont(0, y, HeaderFont2, aSize, ADDRESS3 + ADDRESS4 );
                                y = y + x + gap4;
                                // Only one contact line prints. FAX is used when it is non-empty
                                // and longer than 7 characters, otherwise PH2 under the same test,
                                // otherwise PH1 alone.
                                if( FAX != "" && FAX.Length>7)
                                    x = BXLAPI.PrintDeviceFont(0, y, HeaderFont2, aSize, "TEL: " + PH1 + " FAX: " + FAX);
                                else if (PH2 != "" && PH2.Length>7)
                                    x = BXLAPI.PrintDeviceFont(0, y, HeaderFont2, aSize, "TEL: " + PH1 + ",  " + PH2);
                                else
                                    x = BXLAPI.PrintDeviceFont(0, y, HeaderFont2, aSize, "TEL: " + PH1);
                                y = y + x + gap4;
                                // EMAIL prints only when it is longer than 10 characters.
                                if (EMAIL != "" && EMAIL.Length>10)
                                    x = BXLAPI.PrintDeviceFont(0, y, HeaderFont2, aSize, "EMAIL: " + EMAIL);
                                if (isGSTREGISTERED == true)
                                {
                                    y = y + x + gap4;
                                    x = BXLAPI.PrintDeviceFont(0, y, HeaderFont2, aSize, sst + GSTNO);
                                }
                                // gap1 separates the header block from the receipt title.
                                y = y + x+gap1;
                                // The title and the cmd4 control string share one y, so the next
                                // advance uses the height returned for cmd4.
                                x = BXLAPI.PrintDeviceFont(0, y, HeaderFont2, aSize, ReceiptTitle);
                                x = BXLAPI.PrintDeviceFont(0, y, "FontControl", aSize, cmd4);
                                y = y + x + gap4;
                                x = BXLAPI.PrintDeviceFont(0, y, HeaderFont2, aSize, cmd6);
                                y = y + x + gap4;
                                x = BXLAPI.PrintDeviceFont(0, y, HeaderFont2, aSize, "INVOICE NO:   " + InvoiceNo + " CASHIER:" + cashier.ToUpper());
                                y = y + x + gap4;
                                // Column 1 of the header row is formatted as day, abbreviated
                                // month and year with 24-hour time, then upper-cased.
                                x = BXLAPI.PrintDeviceFont(0, y, HeaderFont2, aSize, "DATE: " + string.Format("{0:dd-MMM-yyyy HH:mm}", ds.Tables[0].Rows[0][1]).ToUpper() + " PAYMENT:" + paymode.ToUpper());
                                // Customer lines need a non-empty column 3. PRINTCUSTOMERMODE "1"
                                // prints the name, "2" tries a member lookup, and any other value
                                // prints nothing.
                                string cust = ds.Tables[0].Rows[0][3].ToString();
                                if (cust != string.Empty)
                                {
                                    if (PRINTCUSTOMERMODE == "1")
                                    {
                                        y = y +x+gap1;
                                        x = BXLAPI.PrintDeviceFont(0, y, HeaderFont2, aSize, "CUSTOMER: " + cust.ToUpper());
                                    }
                                    else if (PRINTCUSTOMERMODE == "2")
                                    {
                                        // A member id of "-" skips the lookup and falls back to
                                        // the plain name line.
                                        memberid = ds.Tables[0].Rows[0][2].ToString();
                                        if (memberid != "-")
                                        {
                                            SqlDataAdapter dsCommandm = new SqlDataAdapter("spSelectAllMember", dr.connection);
                                            dsCommandm.SelectCommand.CommandType = CommandType.StoredProcedure;
                                            dsCommandm.SelectCommand.Parameters.Add("@MemberID", SqlDbType.VarChar).Value = memberid;
                                            DataSet dsm = new DataSet();
                                            dsCommandm.Fill(dsm, "spSelectAllMember");
                                            // If the member isn't found, no customer lines print.
                                            // The name printed comes from the sales row, while the
                                            // postcode, address, optional second address and phone
                                            // come from the member row.
                                            if (dsm.Tables[0].Rows.Count > 0)
                                            {
                                                string custname = dsm.Tables[0].Rows[0][3].ToString();
                                                string icno = dsm.Tables[0].Rows[0][4].ToString();
                                                string dob = dsm.Tables[0].Rows[0][5].ToString();
                                                string gen = dsm.Tables[0].Rows[0][6].ToString();
                                                string race = dsm.Tables[0].Rows[0][7].ToString();
                                                string email = dsm.Tables[0].Rows[0][8].ToString();
                                                string phone = dsm.Tables[0].Rows[0][9].ToString();
                                                string pcode = dsm.Tables[0].Rows[0][11].ToString();
                                                string address = dsm.Tables[0].Rows[0][12].ToString();
                                                string address2 = dsm.Tables[0].Rows[0][13].ToString();
                                                y = y + x + gap1;
                                                x = BXLAPI.PrintDeviceFont(0, y, HeaderFont2, aSize, "CUSTOMER DETAILS:");
                                                y = y + x + gap4;
                                                x = BXLAPI.PrintDeviceFont(0, y, HeaderFont2, aSize, ds.Tables[0].Rows[0][3].ToString().ToUpper());
                                                y = y + x + gap4;
                                                x = BXLAPI.PrintDeviceFont(0, y, HeaderFont2, aSize, pcode + " " + address);
                                                if(address2!=string.Empty)
                                                {
                                                y = y + x + gap4;
                                                x = BXLAPI.PrintDeviceFont(0, y, HeaderFont2, aSize, address2);
                                                }
                                                y = y + x + gap4;
                                                x = BXLAPI.PrintDeviceFont(0, y, HeaderFont2, aSize, "PH:" + phone);
                                            }
                                        }
                                        else if (cust != string.Empty)
                                        {
                                            y = y +x+gap1;
                                            x = BXLAPI.PrintDeviceFont(0, y, HeaderFont2, aSize, "CUSTOMER: " + cust.ToUpper());
                                        }

                                    }
                                   
                                }

                                y = y + x + gap4;
                                x = BXLAPI.PrintDeviceFont(0, y, HeaderFont2, aSize, cmd6);
                                y = y + x + gap4;
                                x = BXLAPI.PrintDeviceFont(0, y, HeaderFont2, aSize, "       DESCRIPTION         QTY   AMT[" + CURRENCY + "]");
                                y = y + x + gap4;
                                x = BXLAPI.PrintDeviceFont(0, y, HeaderFont2, aSize, cmd6);
                                // Each item takes two lines: a fixed-width row of description,
                                // quantity and amount, then a unit-price line with any percent
                                // tag.
                                for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                                {
                                    string qty = "", unp = "", disc = "", amt = "", pqty = "", desc = "", code = "", disp = "",con="",cost="", apad = "";
                                    int l;
                                    itemcode = ds.Tables[1].Rows[i][0].ToString();
                                    desc = ds.Tables[1].Rows[i][2].ToString();
                                    // The description is forced to 23 characters: shorter ones get
                                    // space padding in disp and longer ones are cut. For example,
                                    // "MILK" gets 19 spaces.
                                    if (desc.Length < 23)
                                    {
                                        l = 23 - desc.Length;
                                        for (int j = 0; j < l; j++)
                                        {
                                            disp = disp + " ";
                                        }
                                    }
                                    else if (desc.Length > 23)
                                    {
                                        desc = desc.Substring(0, 23);
                                    }
                                    pqty = ds.Tables[1].Rows[i][7].ToString();
                                    // Whole quantities lose their decimals. "2.000" splits to
                                    // "000", which converts to 0, so it prints as "2", while
                                    // "1.500" prints as "1.50". A quantity string with no point
                                    // prints as stored.
                                    if (pqty.Contains("."))
                                    {
                                        string[] tt = pqty.Split('.');
                                        if (Convert.ToInt32(tt[1]) > 0)
                                            pqty = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][7]);
                                        else
                                            pqty = string.Format("{0:#,##0}", ds.Tables[1].Rows[i][7]);
                                    }
                                    unp = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][8]);
                                    disc = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][9]);
                                    cost = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][12]);
                                    // Column 12 becomes a percent tag, with whole values losing
                                    // their decimals: 10.00 gives " [10%OFF]". A value that
                                    // formats as 0.00 gives no tag.
                                    if (cost != "0.00")
                                    {
                                        string[] rr = cost.Split('.');
                                        if (Convert.ToInt32(rr[1])== 0)
                                            cost = string.Format("{0:#,##0}", ds.Tables[1].Rows[i][12]);
                                        cost = " [" + cost + "%OFF]";
                                    }
                                    else
                                        cost = string.Empty;
                                    // The line amount comes from column 13, or from column 9 when
                                    // isGSTREGISTERED is true.
                                    amt = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][13]);
                                    if (isGSTREGISTERED == true)
                                    amt = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][9]);

                                    con = ds.Tables[1].Rows[i][15].ToString();
                                    con = "";
                                    string uom = ds.Tables[1].Rows[i][5].ToString();
                                    // A unit price that formats as 0.00 marks the item as free.
                                    // Otherwise the line reads 1, the upper-cased unit, then @
                                    // followed by CURRENCY and the price.
                                    if (unp != "0.00")
                                        qty = "1"+uom.ToUpper() +" @"+ CURRENCY + unp;
                                    else
                                        qty = "[FOC] ";
                                    // disp already holds the description padding, so the quantity
                                    // padding is appended to it, which right-aligns the quantity
                                    // in 7 characters. With "MILK" and a quantity of "2", disp
                                    // ends up holding 25 spaces.
                                    if (pqty.Length < 7)
                                    {
                                        int k = 7 - pqty.Length;
                                        for (int j = 0; j < k; j++)
                                        {
                                            disp = disp + " ";
                                        }
                                    }
                                    // apad right-aligns the amount in 9 characters: "12.50" gets 4
                                    // spaces. The row's three columns then total 39 characters
                                    // before the trailing space and con.
                                    if (amt.Length < 9)
                                    {
                                        int k = 9 - amt.Length;
                                        for (int j = 0; j < k; j++)
                                        {
                                            apad = apad + " ";
                                        }
                                    }
                                    // gap3 separates one item from the next, while gap4 separates
                                    // an item's two lines.
                                    y = y + x+gap3;
                                    x =BXLAPI.PrintDeviceFont( 0, y, HeaderFont2, aSize,  desc + disp + pqty + apad + amt + " " + con);
                                    y = y + x + gap4;
                                    x = BXLAPI.PrintDeviceFont(0, y, HeaderFont2, aSize, qty + cost);
                                }
                                y = y + x + gap4;
                                x = BXLAPI.PrintDeviceFont(0, y, HeaderFont2, aSize, cmd6);
                                // Each total is right-aligned by padding it to 16 characters after
                                // its label, or 14 for the grand total. amt5, sprice, bal, stotal,
                                // schange and ssaved include CURRENCY, so its length counts. A
                                // value longer than its width gets no padding, because the loop
                                // doesn't run for a negative count.
                                int l2 = 16 - amt5.Length, l3 = 16 - sprice.Length, l4 = 16 - tsst5.Length, l5 = 16 - sst5.Length, l6 = 16 - bal.Length, l7 = 14 - stotal.Length, l8 = 16 - schange.Length;
                                string lp2 = "", lp4 = "", lp5 = "", lp6 = "", lp7 = "", lp8 = "", lp3 = "";
                                for (int j = 0; j < l2; j++)
                                {
                                    lp2 = lp2 + " ";
                                }
                                for (int j = 0; j < l3; j++)
                                {
                                    lp3 = lp3 + " ";
                                }
                                for (int j = 0; j < l4; j++)
                                {
                                    lp4 = lp4 + " ";
                                }
                                for (int j = 0; j < l5; j++)
                                {
                                    lp5 = lp5 + " ";
                                }
                                for (int j = 0; j < l6; j++)
                                {
                                    lp6 = lp6 + " ";
                                }
                                for (int j = 0; j < l7; j++)
                                {
                                    lp7 = lp7 + " ";
                                }
                                for (int j = 0; j < l8; j++)
                                {
                                    lp8 = lp8 + " ";
                                }

                                x = BXLAPI.PrintDeviceFont(0, y, "FontControl", aSize, cmd4);
                                // When registered, the TOTAL label switches to Inc.SST and two
                                // extra lines show the pre-tax figure and the tax.
                                string t = "   TOTAL               :";
                                if (isGSTREGISTERED == true)
                                {
                                    t = "   TOTAL (Inc.SST)      :";
                                    y = y + x + gap4;
                                    x = BXLAPI.PrintDeviceFont(0, y, HeaderFont2, aSize, "   TOTAL (Exc.SST)      :" + lp3 + sprice);
                                    // This advance uses a fixed 13 instead of a gap field.
                                    y = y + x + 13;
                                    x = BXLAPI.PrintDeviceFont(0, y, HeaderFont2, aSize, "   SST @6%              :" + lp4 + tsst5);
                                }
                                y = y + x + gap4;
                                x = BXLAPI.PrintDeviceFont(0, y, HeaderFont2, aSize, t + lp2 + amt5);
                                y =y+ x+gap4;
                                x = BXLAPI.PrintDeviceFont(0, y, HeaderFont2, aSize, "   ROUNDING ADJ        :" + lp5 + sst5);
                                y = y + x + gap2;
                                // GRAND TOTAL uses HeaderFont1 at hSize, and gap2 spaces the lines
                                // above and below it.
                                x = BXLAPI.PrintDeviceFont(0, y, HeaderFont1, hSize, "  GRAND TOTAL   : " + lp7 + stotal);
                                y = y + x + gap2;
                                x = BXLAPI.PrintDeviceFont(0, y, HeaderFont2, aSize, "   PAID                :" + lp6 + bal);
                                y =y+x+gap4;
                                x = BXLAPI.PrintDeviceFont(0, y, HeaderFont2, aSize, "   CHANGE              :" + lp8 + schange);
                                // The savings block prints only when _DISCOUNTRULES is "1" and
                                // saved is greater than 0.10.
                                if (_DISCOUNTRULES == "1" && saved > 0.1m)
                                {
                                    y = y + x + gap4;
                                    x = BXLAPI.PrintDeviceFont(0, y, HeaderFont2, aSize, cmd6);
                                    // The divider and cmd5 share one y, so the next advance uses
                                    // the height returned for cmd5.
                                    x = BXLAPI.PrintDeviceFont(0, y, "FontControl", aSize, cmd5);
                                    y = y + x + gap2;
                                    x = BXLAPI.PrintDeviceFont(0, y, HeaderFont1, hSize, "   YOU SAVED : " + ssaved);
                                }
                                y = y + x + gap4;
                                x = BXLAPI.PrintDeviceFont(0, y, HeaderFont2, aSize, cmd6);
                                x = BXLAPI.PrintDeviceFont(0, y, "FontControl", aSize, cmd5);
                                // The barcode is sent at the same y as the divider and cmd5. When
                                // it prints, its returned height decides where FOOTER1 goes.
                                if (isPRINTBARCODE == true)
                                {
                                   x = BXLAPI.PrintDeviceFont(0, y, "Code128", 15, InvoiceNo);
                                }
                                y = y + x + gap4;
                                // FOOTER1 and FOOTER2 always print, while FOOTER3 through FOOTER10
                                // print only when non-empty, each below the previous printed line.
                                x = BXLAPI.PrintDeviceFont(0, y, HeaderFont2, aSize, FOOTER1);
                                y = y + x + gap4;
                                x = BXLAPI.PrintDeviceFont(0, y, HeaderFont2, aSize, FOOTER2);
                                if (FOOTER3 != "")
                                {
                                    y = y + x + gap4;
                                    x = BXLAPI.PrintDeviceFont(0, y, HeaderFont2, aSize, FOOTER3);
                                }
                                if (FOOTER4 != "")
                                {
                                    y = y + x + gap4;
                                    x = BXLAPI.PrintDeviceFont(0, y, HeaderFont2, aSize, FOOTER4);
                                }
                                if (FOOTER5 != "")
                                {
                                    y = y + x + gap4;
                                    x = BXLAPI.PrintDeviceFont(0, y, HeaderFont2, aSize, FOOTER5);
                                }
                                if (FOOTER6 != "")
                                {
                                    y = y + x + gap4;
                                    x = BXLAPI.PrintDeviceFont(0, y, HeaderFont2, aSize, FOOTER6);
                                }
                                if (FOOTER7 != "")
                                {
                                    y = y + x + gap4;
                                    x = BXLAPI.PrintDeviceFont(0, y, HeaderFont2, aSize, FOOTER7);
                                }
                                if (FOOTER8 != "")
                                {
                                    y = y + x + gap4;
                                    x = BXLAPI.PrintDeviceFont(0, y, HeaderFont2, aSize, FOOTER8);
                                }
                                if (FOOTER9 != "")
                                {
                                    y = y + x + gap4;
                                    x = BXLAPI.PrintDeviceFont(0, y, HeaderFont2, aSize, FOOTER9);
                                }
                                if (FOOTER10 != "")
                                {
                                    y = y + x + gap4;
                                    x = BXLAPI.PrintDeviceFont(0, y, HeaderFont2, aSize, FOOTER10);
                                }
                                // Closing the page and then the document ends the receipt job that
                                // Start_Doc opened.
                                BXLAPI.End_Page();
                                BXLAPI.End_Doc();
                            }
                        }
            }
            
        }
        catch
        {

        }
    }
  }
}
