/*
 * Builds an A4 credit note report. When the report asks for data, the DataSourceDemanded handler
 * reads company details from spCompany and the credit note from spSalesReturn, fills the header
 * labels, and builds the item table in code. spSalesReturn is read as three result sets: a header
 * row, one row per item, and a row of totals. The column heading row goes into the page header
 * band. The item rows plus the total, rounding and payable rows go into the detail band, and
 * shared column widths keep the two aligned. Callers must set pInvoice and pCurrency before the
 * report is generated, and the connection is closed in a finally block whether or not building
 * succeeds.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using System.Data.SqlClient;
using System.Data;

namespace Quatetro
{
    /// <summary>
    /// Each property is a plain get/set over its s-prefixed field with no validation. A null
    /// pCurrency is concatenated as empty text, so a heading becomes for example 'U.Price()'.
    /// </summary>
    public class rptCreditNotes : DevExpress.XtraReports.UI.XtraReport
    {
        string sInvoice;
        /// <summary>
        /// Prefixed with no separator to the money column headings and to the payable amount, so
        /// any spacing must be part of the value itself.
        /// </summary>
        string sCurrency;
        string sCountry;
        bool sIsGSTRegd;
        bool sIsIncGST;
        string sBusinessType;

        public string pInvoice
        {
            get { return sInvoice; }
            set { sInvoice = value; }
        }

        public string pCurrency
        {
            get { return sCurrency; }
            set { sCurrency = value; }
        }

        public string pCountry
        {
            get { return sCountry; }
            set { sCountry = value; }
        }

        public string pBusinessType
        {
            get { return sBusinessType; }
            set { sBusinessType = value; }
        }

        public bool pIsGSTRegd
        {
            get { return sIsGSTRegd; }
            set { sIsGSTRegd = value; }
        }

        public bool pIsIncGST
        {
            get { return sIsIncGST; }
            set { sIsIncGST = value; }
        }

        /// <summary>
        /// Supplies, through its connection member, the SqlConnection that both adapters share.
        /// Open is called once before either Fill, and the finally block closes that connection.
        /// </summary>
        Drop dr = new Drop();

        #region Designer
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRLabel xrCompany;
        private DevExpress.XtraReports.UI.XRLabel xrAddress2;
        private DevExpress.XtraReports.UI.XRLabel xrTel;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrAddress1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrGSTNo;
        private DevExpress.XtraReports.UI.XRLabel xrDotSSTCompany;
        private DevExpress.XtraReports.UI.XRLabel xrLblSSTCompany;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrCusAdd1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRLabel xrDotTel;
        private DevExpress.XtraReports.UI.XRLabel xrCompany1;
        private DevExpress.XtraReports.UI.XRLabel xrLblSST;
        private DevExpress.XtraReports.UI.XRLabel xrLblTel;
        private DevExpress.XtraReports.UI.XRLabel xrCusPH;
        private DevExpress.XtraReports.UI.XRLabel xrCusAdd2;
        private DevExpress.XtraReports.UI.XRLabel xrDotSST;
        private DevExpress.XtraReports.UI.XRLabel xrCusGST;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRLabel xrInvNo;
        private DevExpress.XtraReports.UI.XRLabel xrDate;
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        private DevExpress.XtraReports.UI.XRLabel xrLabel21;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrSign;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel23;
        private DevExpress.XtraReports.UI.XRLabel xrZL;
        private DevExpress.XtraReports.UI.XRLabel xrGST;
        private DevExpress.XtraReports.UI.XRLabel xrSR;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrCNNo;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrCustomerID;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xrSalesperson;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRLabel xrLabel22;
        private DevExpress.XtraReports.UI.XRLabel xrAttn;
        private DevExpress.XtraReports.UI.XRLabel xrLabel24;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds only the designer layout. No database work happens until the DataSourceDemanded
        /// event fires, and InitializeComponent wires that event to the handler below.
        /// </summary>
        public rptCreditNotes()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Does all database access and run-time layout. Any exception, such as a missing credit
        /// note row or a null numeric total, leaves the handler after the finally block has closed
        /// the connection.
        /// </summary>
        private void rptTaxInvoice_DataSourceDemanded(object sender, System.EventArgs e)
        {
            try
            {
                //Company Details
                dr.Open();
                // Fill leaves an already open connection open. The connection opened above
                // therefore stays usable for the second adapter and has to be closed explicitly
                // later.
                SqlDataAdapter da = new SqlDataAdapter("spCompany", dr.connection);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;

                DataSet dsC = new DataSet();
                da.Fill(dsC, "spCompany");

                // With no company row, all company labels, xrSign included, keep their empty
                // designer text, and the credit note part still runs.
                if (dsC.Tables[0].Rows.Count > 0)
                {
                    // Columns 1 and 3 form the heading as 'name (col3)'. The address lines join
                    // columns 5+6 and 7+8 with no separator, so any spacing must come from the
                    // stored values.
                    xrCompany.Text = dsC.Tables[0].Rows[0][1].ToString() + " (" + dsC.Tables[0].Rows[0][3].ToString() + ")";
                    xrAddress1.Text = dsC.Tables[0].Rows[0][5].ToString() + dsC.Tables[0].Rows[0][6].ToString();
                    xrAddress2.Text = dsC.Tables[0].Rows[0][7].ToString() + dsC.Tables[0].Rows[0][8].ToString();
                    xrGSTNo.Text = dsC.Tables[0].Rows[0][4].ToString();
                    // DBNull.ToString() yields an empty string, so a null second number takes the
                    // single-number branch. For example, 'A' and 'B' print as 'A, B', while 'A'
                    // and null print as 'A'.
                    if (dsC.Tables[0].Rows[0][14].ToString() != "")
                        xrTel.Text = dsC.Tables[0].Rows[0][13].ToString() + ", " + dsC.Tables[0].Rows[0][14].ToString();
                    else
                        xrTel.Text = dsC.Tables[0].Rows[0][13].ToString();

                    // The signature line repeats the company name from column 1, without the
                    // column 3 suffix.
                    xrSign.Text = dsC.Tables[0].Rows[0][1].ToString();
                    
                }

                //Credit Note Details
                SqlDataAdapter daReturn = new SqlDataAdapter("spSalesReturn", dr.connection);
                daReturn.SelectCommand.CommandType = CommandType.StoredProcedure;
                // pInvoice must be set before generation because its value selects the credit note
                // that is read.
                daReturn.SelectCommand.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = sInvoice;

                DataSet ds1 = new DataSet();
                // Result set 0 is the header, with its first row used; set 1 holds the items; set
                // 2 holds the totals in row 0. Rows[0] is read without a count check, so an
                // unknown number throws IndexOutOfRangeException out of the handler.
                daReturn.Fill(ds1, "spSalesReturn");

                string sPrice, sLine2, sSidd, sPhno, sGSTno, scusad1, ssumtax, ssst, sd, sgst, ssales;
                decimal dSet, ssum, subsst, subdis, sstbill, net;

                // Zero base for net below, which makes net the negated payable amount.
                decimal spdd = Convert.ToDecimal(0.00);

                //Invoice Number
                sSidd = ds1.Tables[0].Rows[0][1].ToString().Trim();
                
                //Phone No
                sPhno = ds1.Tables[0].Rows[0][14].ToString().Trim();
                //GST No
                sGSTno = ds1.Tables[0].Rows[0][7].ToString().Trim();
                //Salesperson
                scusad1 = ds1.Tables[0].Rows[0][11].ToString().Trim();
                //Sales
                ssales = ds1.Tables[0].Rows[0][24].ToString().Trim();



                //Total
                ssum = Math.Round(Convert.ToDecimal((ds1.Tables[2].Rows[0][3])), 2);
                // '##,#0.00' groups thousands and always keeps two decimals and a leading zero.
                // For example, 1234.5 gives '1,234.50' and 0.5 gives '0.50'. Convert.ToDecimal
                // throws on a DBNull total.
                ssumtax = string.Format("{0:##,#0.00}", ssum);

                //SST
                subsst = Math.Round(Convert.ToDecimal((ds1.Tables[2].Rows[0][1])), 2);
                // SST total comes from column 1 of the totals row and is formatted the same way as
                // the overall total.
                ssst = string.Format("{0:##,#0.00}", subsst);

                //Price
                subdis = Math.Round(Convert.ToDecimal((ds1.Tables[2].Rows[0][0])), 2);
                // Price total before SST comes from column 0 of the totals row.
                sPrice = string.Format("{0:##,#0.00}", subdis);

                //Rounding
                sstbill = Math.Round(Convert.ToDecimal((ds1.Tables[0].Rows[0][17])), 2);
                // Rounding adjustment comes from header column 17. The three-section format prints
                // negatives with a '- ' prefix and exact zero as '0.00', so -0.03 gives '- 0.03'.
                // Math.Round on decimal rounds halves to even, so 0.025 becomes 0.02.
                sd = string.Format("{0:#,##0.00;- #,##0.00;0.00}", sstbill);

                //Grant Total
                dSet = ssum + sstbill;
                // Payable is the total plus the rounding: 105.03 + (-0.03) = 105.00, printed as
                // the currency text followed directly by '105.00'.
                sLine2 = sCurrency + string.Format("{0:#,##0.00;- #,##0.00;0.00}", dSet);

                // Because spdd is 0, net = -(ssum + sstbill). With the numbers above that is
                // -105.00, which formats as the currency text followed by '- 105.00'.
                net = Math.Round(Convert.ToDecimal(spdd - ssum - sstbill), 2);
                sgst = sCurrency + string.Format("{0:#,##0.00;- #,##0.00;0.00}", net);



                //Printing Informations
                xrInvNo.Text = sSidd;
                // The C/N number comes from the caller's pInvoice, while xrInvNo above shows
                // column 1 of the header row.
                xrCNNo.Text = sInvoice;
                // Falls back to column 24 only when column 11 trims to exactly '-'. An empty
                // column 11 therefore prints a blank salesperson.
                if (scusad1 != "-") xrSalesperson.Text = scusad1; else xrSalesperson.Text = ssales;
                // 'hh:mm tt' gives a 12-hour clock with the current culture's AM/PM designator.
                xrDate.Text = string.Format("{0:dd-MM-yyyy hh:mm tt}", ds1.Tables[0].Rows[0][2]);

                string scuscode = ds1.Tables[0].Rows[0][3].ToString();
                // Customer code is column 3 of the header row, shown untrimmed.
                xrCustomerID.Text = scuscode;

                string scusname1 = ds1.Tables[0].Rows[0][4].ToString();
                string scuscname = ds1.Tables[0].Rows[0][5].ToString();
                string scuscad1 = ds1.Tables[0].Rows[0][8].ToString();
                string scuscad2 = ds1.Tables[0].Rows[0][9].ToString();
                string scusph = ds1.Tables[0].Rows[0][10].ToString();

                // The bill-to block shows the name from column 4, address lines from columns 8 and
                // 9, and the phone from column 10. The SST ID line gets column 7, which was
                // trimmed earlier.
                xrCompany1.Text = scusname1;
                xrCusAdd1.Text = scuscad1;
                xrCusAdd2.Text = scuscad2;
                xrCusPH.Text = scusph;
                xrCusGST.Text = sGSTno;


                //detail
                //***** TABLE HEADING-----TITLE
                XRTable table = new XRTable();
                // Heading widths 40+300+90+95+85+80+90 add up to the 780 table width. Every item
                // row repeats these widths so headings and values line up.
                table.HeightF = 150f;
                table.WidthF = 780;
                // BeginInit and EndInit bracket the cell additions so the table is laid out once
                // at EndInit.
                table.BeginInit();
                table.LocationFloat = new DevExpress.Utils.PointFloat(10, 0.5f);

                XRTableRow tb1 = new XRTableRow();
                // Heading style is set on the row. White borders on a silver background draw the
                // cell dividers as white lines.
                tb1.Font = new Font("Times New Roman", 11, FontStyle.Bold);
                tb1.TextAlignment = TextAlignment.MiddleCenter;
                tb1.BackColor = Color.Silver;
                tb1.BorderColor = Color.White;
                tb1.Borders = DevExpress.XtraPrinting.BorderSide.All;

                XRTableCell tb1c1 = new XRTableCell();
                tb1c1.WidthF = 40;
                tb1c1.HeightF = 80;
                tb1c1.Text = "S.No";
                tb1c1.CanShrink = true;
                tb1c1.CanGrow = true;
                tb1.Cells.Add(tb1c1);


                tb1c1 = new XRTableCell();
                tb1c1.WidthF = 300;
                tb1c1.HeightF = 80;
                tb1c1.Text = "Description";
                // Padding order is left, right, top, bottom, so this adds 5 above and 5 below the
                // text.
                tb1c1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 5);
                tb1c1.CanShrink = true;
                tb1c1.CanGrow = true;
                tb1.Cells.Add(tb1c1);

                tb1c1 = new XRTableCell();
                tb1c1.WidthF = 90;
                tb1c1.HeightF = 80;
                tb1c1.Text = "Qty";
                tb1c1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 5);
                tb1c1.CanShrink = true;
                tb1c1.CanGrow = true;
                tb1.Cells.Add(tb1c1);

                tb1c1 = new XRTableCell();
                tb1c1.WidthF = 95;
                tb1c1.HeightF = 80;
                // The money headings carry the currency text in parentheses, so wide currency text
                // may wrap within the 95-wide cell, which can grow.
                tb1c1.Text = "U.Price(" + sCurrency + ")";
                tb1c1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 5);
                tb1c1.CanShrink = true;
                tb1c1.CanGrow = true;
                tb1.Cells.Add(tb1c1);

                tb1c1 = new XRTableCell();
                tb1c1.WidthF = 85;
                tb1c1.HeightF = 80;
                tb1c1.Text = "Price(" + sCurrency + ")";
                tb1c1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 5);
                tb1c1.CanShrink = true;
                tb1c1.CanGrow = true;
                tb1.Cells.Add(tb1c1);

                tb1c1 = new XRTableCell();
                tb1c1.WidthF = 80;
                tb1c1.HeightF = 80;
                tb1c1.Text = "SST(" + sCurrency + ")";
                tb1c1.CanShrink = true;
                tb1c1.CanGrow = true;
                tb1.Cells.Add(tb1c1);

                tb1c1 = new XRTableCell();
                tb1c1.WidthF = 90;
                tb1c1.HeightF = 80;
                tb1c1.Text = "Total(" + sCurrency + ")";
                tb1c1.CanShrink = true;
                tb1c1.CanGrow = true;
                tb1.Cells.Add(tb1c1);

                table.Rows.Add(tb1);

                table.EndInit();
                // Placed in the page header band, so the heading row repeats at the top of each
                // printed page above the items.
                PageHeader.Controls.Add(table);
                // END HEADING



                XRTable table1 = new XRTable();
                table1.BeginInit();
                // Same 780 width and x offset of 10 as the heading table, so the columns align
                // across the two bands.
                table1.WidthF = 780;
                table1.Borders = DevExpress.XtraPrinting.BorderSide.All;
                table1.LocationFloat = new DevExpress.Utils.PointFloat(10, 0.5f);

                //Details
                for (int j = 0; j < ds1.Tables[1].Rows.Count; j++)
                {
                    XRTableRow tb1cr = new XRTableRow();
                    tb1cr.HeightF = 80;
                    // Item rows turn their borders off, unlike the heading and summary rows, which
                    // use white borders.
                    tb1cr.Borders = DevExpress.XtraPrinting.BorderSide.None;

                    tb1c1 = new XRTableCell();
                    tb1c1.WidthF = 40;
                    tb1c1.HeightF = 80;
                    tb1c1.ForeColor = Color.Black;
                    tb1c1.Font = new Font("Times New Roman", 11);
                    // tb1cc is the same cell object as tb1c1, so a setting made through either
                    // name applies to one cell.
                    XRTableCell tb1cc = tb1c1;
                    tb1cc.Text = Convert.ToString(j + 1);
                    tb1cc.TextAlignment = TextAlignment.MiddleCenter;
                    tb1cc.CanShrink = true;
                    tb1cc.CanGrow = true;
                    tb1cr.Cells.Add(tb1cc);
                     
                    tb1c1 = new XRTableCell();
                    tb1c1.WidthF = 300;
                    tb1c1.HeightF = 80;
                    tb1c1.ForeColor = Color.Black;
                    tb1c1.Font = new Font("Times New Roman", 11);
                    XRTableCell tb1c = tb1c1;
                    tb1c.Text = (ds1.Tables[1].Rows[j][2].ToString());
                    // Description gets 10 of left padding so its text clears the left edge, while
                    // numbers are right-aligned with right padding.
                    tb1c.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 5, 5);
                    tb1c.TextAlignment = TextAlignment.MiddleLeft;
                    tb1c.CanShrink = true;
                    tb1c.CanGrow = true;
                    tb1cr.Cells.Add(tb1c);

                    tb1c1 = new XRTableCell();
                    tb1c1.WidthF = 90;
                    tb1c1.HeightF = 80;
                    tb1c1.ForeColor = Color.Black;
                    tb1c1.Font = new Font("Times New Roman", 11);
                    tb1c = tb1c1;
                    // Quantity from column 7 uses '#,##0.##', which drops trailing zeros (2.50
                    // gives '2.5', 3 gives '3'). It is followed by a space and the unit from
                    // column 5 in upper case.
                    tb1c.Text = String.Format("{0:#,##0.##}", (ds1.Tables[1].Rows[j][7])) + " " + ds1.Tables[1].Rows[j][5].ToString().ToUpper();
                    tb1c.TextAlignment = TextAlignment.MiddleRight;
                    tb1c.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                    tb1c.CanShrink = true;
                    tb1c.CanGrow = true;
                    tb1cr.Cells.Add(tb1c);

                    tb1c1 = new XRTableCell();
                    tb1c1.WidthF = 95;
                    tb1c1.HeightF = 80;
                    tb1c1.ForeColor = Color.Black;
                    tb1c1.Font = new Font("Times New Roman", 11);
                    tb1c = tb1c1;
                    // Unit price (column 8), line price (column 20), SST (column 10) and line
                    // total (column 13) all use '#,##0.00', so 1234.5 gives '1,234.50'.
                    tb1c.Text = String.Format("{0:#,##0.00}", (ds1.Tables[1].Rows[j][8]));
                    tb1c.TextAlignment = TextAlignment.MiddleRight;
                    tb1c.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                    tb1c.CanShrink = true;
                    tb1c.CanGrow = true;
                    tb1cr.Cells.Add(tb1c);

                    tb1c1 = new XRTableCell();
                    tb1c1.WidthF = 85;
                    tb1c1.HeightF = 80;
                    tb1c1.ForeColor = Color.Black;
                    tb1c1.Font = new Font("Times New Roman", 11);
                    tb1c = tb1c1;
                    tb1c.Text = String.Format("{0:#,##0.00}", (ds1.Tables[1].Rows[j][20]));
                    tb1c.TextAlignment = TextAlignment.MiddleRight;
                    tb1c.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                    tb1c.CanShrink = true;
                    tb1c.CanGrow = true;
                    tb1cr.Cells.Add(tb1c);

                    tb1c1 = new XRTableCell();
                    tb1c1.WidthF = 80;
                    tb1c1.HeightF = 80;
                    tb1c1.ForeColor = Color.Black;
                    tb1c1.Font = new Font("Times New Roman", 11);
                    tb1c = tb1c1;
                    tb1c.Text = String.Format("{0:#,##0.00}", (ds1.Tables[1].Rows[j][10]));
                    tb1c.TextAlignment = TextAlignment.MiddleRight;
                    tb1c.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                    tb1c.CanShrink = true;
                    tb1c.CanGrow = true;
                    tb1cr.Cells.Add(tb1c);

                    tb1c1 = new XRTableCell();
                    tb1c1.WidthF = 90;
                    tb1c1.HeightF = 80;
                    tb1c1.ForeColor = Color.Black;
                    tb1c1.Font = new Font("Times New Roman", 11);
                    tb1c = tb1c1;
                    tb1c.Text = String.Format("{0:#,##0.00}", (ds1.Tables[1].Rows[j][13]));
                    tb1c.TextAlignment = TextAlignment.MiddleRight;
                    tb1c.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                    tb1c.CanShrink = true;
                    tb1c.CanGrow = true;
                    tb1cr.Cells.Add(tb1c);

                    table1.Rows.Add(tb1cr);
                }

                //Total
                XRTableRow totalRow = new XRTableRow();
                totalRow.Font = new Font("Times New Roman", 11, FontStyle.Bold);
                totalRow.TextAlignment = TextAlignment.MiddleCenter;
                totalRow.BorderColor = Color.White;
                totalRow.Borders = DevExpress.XtraPrinting.BorderSide.All;

                tb1c1 = new XRTableCell();
                tb1c1.WidthF = 525;
                tb1c1.HeightF = 80;
                tb1c1.Text = "TOTAL AMOUNT";
                tb1c1.TextAlignment = TextAlignment.MiddleRight;
                tb1c1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 5, 5);
                tb1c1.CanShrink = true;
                tb1c1.CanGrow = true;
                tb1c1.BackColor = Color.Silver;
                totalRow.Cells.Add(tb1c1);

                tb1c1 = new XRTableCell();
                tb1c1.WidthF = 85;
                tb1c1.HeightF = 80;
                // Grand sums come from result set 2, not from adding up the item rows built above.
                tb1c1.Text = sPrice;
                tb1c1.TextAlignment = TextAlignment.MiddleRight;
                tb1c1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                tb1c1.BackColor = Color.Silver;
                tb1c1.CanShrink = true;
                tb1c1.CanGrow = true;
                totalRow.Cells.Add(tb1c1);

                tb1c1 = new XRTableCell();
                tb1c1.WidthF = 80;
                tb1c1.HeightF = 80;
                tb1c1.Text = ssst;
                tb1c1.TextAlignment = TextAlignment.MiddleRight;
                tb1c1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                tb1c1.BackColor = Color.Silver;
                tb1c1.CanShrink = true;
                tb1c1.CanGrow = true;
                totalRow.Cells.Add(tb1c1);

                tb1c1 = new XRTableCell();
                tb1c1.WidthF = 90;
                tb1c1.HeightF = 80;
                tb1c1.Text = ssumtax;
                tb1c1.TextAlignment = TextAlignment.MiddleRight;
                tb1c1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                tb1c1.BackColor = Color.Silver;
                tb1c1.CanShrink = true;
                tb1c1.CanGrow = true;
                totalRow.Cells.Add(tb1c1);

                //Rounding
                XRTableRow roundingRow = new XRTableRow();
                roundingRow.Font = new Font("Times New Roman", 11, FontStyle.Bold);
                roundingRow.TextAlignment = TextAlignment.MiddleCenter;
                roundingRow.BorderColor = Color.White;
                roundingRow.Borders = DevExpress.XtraPrinting.BorderSide.All;

                tb1c1 = new XRTableCell();
                tb1c1.WidthF = 525;
                tb1c1.HeightF = 80;
                // The empty leading cell has no back colour, so only the label and amount cells
                // appear shaded.
                tb1c1.Text = "";
                tb1c1.TextAlignment = TextAlignment.MiddleRight;
                tb1c1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                tb1c1.CanShrink = true;
                tb1c1.CanGrow = true;
                roundingRow.Cells.Add(tb1c1);

                tb1c1 = new XRTableCell();
                tb1c1.WidthF = 165;
                tb1c1.HeightF = 80;
                tb1c1.Text = "Rounding";
                tb1c1.TextAlignment = TextAlignment.MiddleRight;
                tb1c1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 5, 5);
                tb1c1.BackColor = Color.Silver;
                tb1c1.CanShrink = true;
                tb1c1.CanGrow = true;
                roundingRow.Cells.Add(tb1c1);

                tb1c1 = new XRTableCell();
                tb1c1.WidthF = 90;
                tb1c1.HeightF = 80;
                tb1c1.Text = sd;
                tb1c1.TextAlignment = TextAlignment.MiddleRight;
                tb1c1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                tb1c1.BackColor = Color.Silver;
                tb1c1.CanShrink = true;
                tb1c1.CanGrow = true;
                roundingRow.Cells.Add(tb1c1);

                //Grand Total
                XRTableRow tbttT = new XRTableRow();
                tbttT.Font = new Font("Times New Roman", 11, FontStyle.Bold);
                tbttT.TextAlignment = TextAlignment.MiddleCenter;
                tbttT.BorderColor = Color.White;
                tbttT.Borders = DevExpress.XtraPrinting.BorderSide.All;

                tb1c1 = new XRTableCell();
                tb1c1.WidthF = 525;
                tb1c1.HeightF = 80;
                tb1c1.Text = "";
                tb1c1.TextAlignment = TextAlignment.MiddleRight;
                tb1c1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                tb1c1.CanShrink = true;
                tb1c1.CanGrow = true;
                tbttT.Cells.Add(tb1c1);

                tb1c1 = new XRTableCell();
                tb1c1.WidthF = 165;
                tb1c1.HeightF = 80;
                // The payable amount shown next to this label is total plus rounding, prefixed
                // with the currency text.
                tb1c1.Text = "Total Payable Inc.SST";
                tb1c1.TextAlignment = TextAlignment.MiddleRight;
                tb1c1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 5, 5);
                tb1c1.BackColor = Color.Silver;
                tb1c1.CanShrink = true;
                tb1c1.CanGrow = true;
                tbttT.Cells.Add(tb1c1);

                tb1c1 = new XRTableCell();
                tb1c1.WidthF = 90;
                tb1c1.HeightF = 80;
                tb1c1.Text = sLine2;
                tb1c1.TextAlignment = TextAlignment.MiddleRight;
                tb1c1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                tb1c1.BackColor = Color.Silver;
                tb1c1.CanShrink = true;
                tb1c1.CanGrow = true;
                tbttT.Cells.Add(tb1c1);

                //End
                table1.Rows.Add(totalRow);
                table1.Rows.Add(roundingRow);
                table1.Rows.Add(tbttT);
                table1.EndInit();
                // Item and summary rows sit in the detail band, below the page header heading row.
                Detail.Controls.Add(table1);
            }
            finally
            {
                // Runs on success and on any exception above, closing the connection used by both
                // adapters.
                dr.connection.Close();
            }
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null here because InitializeComponent does not assign it, so in
            // this class only base.Dispose does work.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLabel22 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrAttn = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel24 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCustomerID = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrSalesperson = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCNNo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrInvNo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCusAdd1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDotTel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCompany1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblSST = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblTel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCusPH = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCusAdd2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDotSST = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCusGST = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrGSTNo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDotSSTCompany = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCompany = new DevExpress.XtraReports.UI.XRLabel();
            this.xrAddress2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblSSTCompany = new DevExpress.XtraReports.UI.XRLabel();
            this.xrAddress1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrSign = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel23 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrZL = new DevExpress.XtraReports.UI.XRLabel();
            this.xrGST = new DevExpress.XtraReports.UI.XRLabel();
            this.xrSR = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Dpi = 100F;
            this.Detail.HeightF = 44.79167F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.Dpi = 100F;
            this.TopMargin.HeightF = 5F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Dpi = 100F;
            this.BottomMargin.HeightF = 12F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel22,
            this.xrAttn,
            this.xrLabel24,
            this.xrLabel7,
            this.xrLabel8,
            this.xrCustomerID,
            this.xrLabel12,
            this.xrSalesperson,
            this.xrLabel19,
            this.xrLabel3,
            this.xrLabel4,
            this.xrCNNo,
            this.xrDate,
            this.xrLabel20,
            this.xrLabel21,
            this.xrLabel16,
            this.xrLabel17,
            this.xrInvNo,
            this.xrCusAdd1,
            this.xrLabel14,
            this.xrDotTel,
            this.xrCompany1,
            this.xrLblSST,
            this.xrLblTel,
            this.xrCusPH,
            this.xrCusAdd2,
            this.xrDotSST,
            this.xrCusGST,
            this.xrLine2,
            this.xrLabel1,
            this.xrGSTNo,
            this.xrDotSSTCompany,
            this.xrCompany,
            this.xrAddress2,
            this.xrTel,
            this.xrLabel5,
            this.xrLblSSTCompany,
            this.xrAddress1,
            this.xrLabel2});
            this.ReportHeader.Dpi = 100F;
            this.ReportHeader.HeightF = 275.375F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xrLabel22
            // 
            this.xrLabel22.Dpi = 100F;
            this.xrLabel22.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel22.LocationFloat = new DevExpress.Utils.PointFloat(70.4F, 233.29F);
            this.xrLabel22.Name = "xrLabel22";
            this.xrLabel22.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel22.SizeF = new System.Drawing.SizeF(9F, 18F);
            this.xrLabel22.StylePriority.UseFont = false;
            this.xrLabel22.StylePriority.UseTextAlignment = false;
            this.xrLabel22.Text = ":";
            this.xrLabel22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrAttn
            // 
            this.xrAttn.Dpi = 100F;
            this.xrAttn.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrAttn.LocationFloat = new DevExpress.Utils.PointFloat(80.23F, 233.29F);
            this.xrAttn.Name = "xrAttn";
            this.xrAttn.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAttn.SizeF = new System.Drawing.SizeF(449.1682F, 18F);
            this.xrAttn.StylePriority.UseFont = false;
            this.xrAttn.StylePriority.UseTextAlignment = false;
            this.xrAttn.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel24
            // 
            this.xrLabel24.Dpi = 100F;
            this.xrLabel24.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel24.LocationFloat = new DevExpress.Utils.PointFloat(14.39587F, 233.29F);
            this.xrLabel24.Name = "xrLabel24";
            this.xrLabel24.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel24.SizeF = new System.Drawing.SizeF(56.00001F, 18F);
            this.xrLabel24.StylePriority.UseFont = false;
            this.xrLabel24.StylePriority.UseTextAlignment = false;
            this.xrLabel24.Text = "ATTN";
            this.xrLabel24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel7
            // 
            this.xrLabel7.Dpi = 100F;
            this.xrLabel7.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(627.4843F, 190.2921F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(9F, 18F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = ":";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel8
            // 
            this.xrLabel8.Dpi = 100F;
            this.xrLabel8.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(545.3176F, 190.2921F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(82F, 18F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "Customer #";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrCustomerID
            // 
            this.xrCustomerID.Dpi = 100F;
            this.xrCustomerID.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrCustomerID.LocationFloat = new DevExpress.Utils.PointFloat(636.4843F, 190.2921F);
            this.xrCustomerID.Name = "xrCustomerID";
            this.xrCustomerID.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCustomerID.SizeF = new System.Drawing.SizeF(158.5157F, 18F);
            this.xrCustomerID.StylePriority.UseFont = false;
            this.xrCustomerID.StylePriority.UseTextAlignment = false;
            this.xrCustomerID.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel12
            // 
            this.xrLabel12.Dpi = 100F;
            this.xrLabel12.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(627.4843F, 211.2921F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(9F, 18F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.StylePriority.UseTextAlignment = false;
            this.xrLabel12.Text = ":";
            this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrSalesperson
            // 
            this.xrSalesperson.Dpi = 100F;
            this.xrSalesperson.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrSalesperson.LocationFloat = new DevExpress.Utils.PointFloat(636.4843F, 211.2921F);
            this.xrSalesperson.Name = "xrSalesperson";
            this.xrSalesperson.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrSalesperson.SizeF = new System.Drawing.SizeF(158.5157F, 18F);
            this.xrSalesperson.StylePriority.UseFont = false;
            this.xrSalesperson.StylePriority.UseTextAlignment = false;
            this.xrSalesperson.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel19
            // 
            this.xrLabel19.Dpi = 100F;
            this.xrLabel19.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(545.3176F, 211.2921F);
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel19.SizeF = new System.Drawing.SizeF(82F, 18F);
            this.xrLabel19.StylePriority.UseFont = false;
            this.xrLabel19.StylePriority.UseTextAlignment = false;
            this.xrLabel19.Text = "Salesperson";
            this.xrLabel19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Dpi = 100F;
            this.xrLabel3.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(627.4843F, 128.29F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(9F, 18F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = ":";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Dpi = 100F;
            this.xrLabel4.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(545.3176F, 128.29F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(82F, 18F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "C/N No";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrCNNo
            // 
            this.xrCNNo.Dpi = 100F;
            this.xrCNNo.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrCNNo.LocationFloat = new DevExpress.Utils.PointFloat(636.4843F, 128.29F);
            this.xrCNNo.Name = "xrCNNo";
            this.xrCNNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCNNo.SizeF = new System.Drawing.SizeF(158.5124F, 18F);
            this.xrCNNo.StylePriority.UseFont = false;
            this.xrCNNo.StylePriority.UseTextAlignment = false;
            this.xrCNNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrDate
            // 
            this.xrDate.Dpi = 100F;
            this.xrDate.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrDate.LocationFloat = new DevExpress.Utils.PointFloat(636.4843F, 170.2921F);
            this.xrDate.Name = "xrDate";
            this.xrDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDate.SizeF = new System.Drawing.SizeF(158.5157F, 18F);
            this.xrDate.StylePriority.UseFont = false;
            this.xrDate.StylePriority.UseTextAlignment = false;
            this.xrDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel20
            // 
            this.xrLabel20.Dpi = 100F;
            this.xrLabel20.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(627.4843F, 170.2921F);
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel20.SizeF = new System.Drawing.SizeF(9F, 18F);
            this.xrLabel20.StylePriority.UseFont = false;
            this.xrLabel20.StylePriority.UseTextAlignment = false;
            this.xrLabel20.Text = ":";
            this.xrLabel20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel21
            // 
            this.xrLabel21.Dpi = 100F;
            this.xrLabel21.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(545.3176F, 170.2921F);
            this.xrLabel21.Name = "xrLabel21";
            this.xrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel21.SizeF = new System.Drawing.SizeF(82F, 18F);
            this.xrLabel21.StylePriority.UseFont = false;
            this.xrLabel21.StylePriority.UseTextAlignment = false;
            this.xrLabel21.Text = "Date";
            this.xrLabel21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel16
            // 
            this.xrLabel16.Dpi = 100F;
            this.xrLabel16.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(545.3176F, 150.29F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(82F, 18F);
            this.xrLabel16.StylePriority.UseFont = false;
            this.xrLabel16.StylePriority.UseTextAlignment = false;
            this.xrLabel16.Text = "Invoice No";
            this.xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel17
            // 
            this.xrLabel17.Dpi = 100F;
            this.xrLabel17.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(627.4843F, 150.29F);
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel17.SizeF = new System.Drawing.SizeF(9F, 18F);
            this.xrLabel17.StylePriority.UseFont = false;
            this.xrLabel17.StylePriority.UseTextAlignment = false;
            this.xrLabel17.Text = ":";
            this.xrLabel17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrInvNo
            // 
            this.xrInvNo.Dpi = 100F;
            this.xrInvNo.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrInvNo.LocationFloat = new DevExpress.Utils.PointFloat(636.4843F, 150.29F);
            this.xrInvNo.Name = "xrInvNo";
            this.xrInvNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrInvNo.SizeF = new System.Drawing.SizeF(158.5124F, 18F);
            this.xrInvNo.StylePriority.UseFont = false;
            this.xrInvNo.StylePriority.UseTextAlignment = false;
            this.xrInvNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrCusAdd1
            // 
            this.xrCusAdd1.Dpi = 100F;
            this.xrCusAdd1.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrCusAdd1.LocationFloat = new DevExpress.Utils.PointFloat(14.39587F, 170.2921F);
            this.xrCusAdd1.Name = "xrCusAdd1";
            this.xrCusAdd1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCusAdd1.SizeF = new System.Drawing.SizeF(515F, 18F);
            this.xrCusAdd1.StylePriority.UseFont = false;
            this.xrCusAdd1.StylePriority.UseTextAlignment = false;
            this.xrCusAdd1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel14
            // 
            this.xrLabel14.Dpi = 100F;
            this.xrLabel14.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(14.4F, 130.29F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel14.SizeF = new System.Drawing.SizeF(190.6267F, 17.99998F);
            this.xrLabel14.StylePriority.UseFont = false;
            this.xrLabel14.StylePriority.UseTextAlignment = false;
            this.xrLabel14.Text = "Bill To:";
            this.xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrDotTel
            // 
            this.xrDotTel.Dpi = 100F;
            this.xrDotTel.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrDotTel.LocationFloat = new DevExpress.Utils.PointFloat(70.39587F, 211.2921F);
            this.xrDotTel.Name = "xrDotTel";
            this.xrDotTel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDotTel.SizeF = new System.Drawing.SizeF(9F, 18F);
            this.xrDotTel.StylePriority.UseFont = false;
            this.xrDotTel.StylePriority.UseTextAlignment = false;
            this.xrDotTel.Text = ":";
            this.xrDotTel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrCompany1
            // 
            this.xrCompany1.Dpi = 100F;
            this.xrCompany1.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.xrCompany1.LocationFloat = new DevExpress.Utils.PointFloat(14.4F, 150.29F);
            this.xrCompany1.Name = "xrCompany1";
            this.xrCompany1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCompany1.SizeF = new System.Drawing.SizeF(515F, 18F);
            this.xrCompany1.StylePriority.UseFont = false;
            this.xrCompany1.StylePriority.UseTextAlignment = false;
            this.xrCompany1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLblSST
            // 
            this.xrLblSST.Dpi = 100F;
            this.xrLblSST.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLblSST.LocationFloat = new DevExpress.Utils.PointFloat(14.39587F, 253.29F);
            this.xrLblSST.Name = "xrLblSST";
            this.xrLblSST.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblSST.SizeF = new System.Drawing.SizeF(56.00001F, 18F);
            this.xrLblSST.StylePriority.UseFont = false;
            this.xrLblSST.StylePriority.UseTextAlignment = false;
            this.xrLblSST.Text = "SST ID";
            this.xrLblSST.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLblTel
            // 
            this.xrLblTel.Dpi = 100F;
            this.xrLblTel.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLblTel.LocationFloat = new DevExpress.Utils.PointFloat(14.39587F, 211.2921F);
            this.xrLblTel.Name = "xrLblTel";
            this.xrLblTel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblTel.SizeF = new System.Drawing.SizeF(50F, 18F);
            this.xrLblTel.StylePriority.UseFont = false;
            this.xrLblTel.StylePriority.UseTextAlignment = false;
            this.xrLblTel.Text = "TEL";
            this.xrLblTel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrCusPH
            // 
            this.xrCusPH.Dpi = 100F;
            this.xrCusPH.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrCusPH.LocationFloat = new DevExpress.Utils.PointFloat(80.22757F, 211.2921F);
            this.xrCusPH.Name = "xrCusPH";
            this.xrCusPH.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCusPH.SizeF = new System.Drawing.SizeF(449.1682F, 18F);
            this.xrCusPH.StylePriority.UseFont = false;
            this.xrCusPH.StylePriority.UseTextAlignment = false;
            this.xrCusPH.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrCusAdd2
            // 
            this.xrCusAdd2.Dpi = 100F;
            this.xrCusAdd2.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrCusAdd2.LocationFloat = new DevExpress.Utils.PointFloat(14.39587F, 190.2921F);
            this.xrCusAdd2.Name = "xrCusAdd2";
            this.xrCusAdd2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCusAdd2.SizeF = new System.Drawing.SizeF(515F, 18F);
            this.xrCusAdd2.StylePriority.UseFont = false;
            this.xrCusAdd2.StylePriority.UseTextAlignment = false;
            this.xrCusAdd2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrDotSST
            // 
            this.xrDotSST.Dpi = 100F;
            this.xrDotSST.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrDotSST.LocationFloat = new DevExpress.Utils.PointFloat(70.39587F, 253.29F);
            this.xrDotSST.Name = "xrDotSST";
            this.xrDotSST.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDotSST.SizeF = new System.Drawing.SizeF(9F, 18F);
            this.xrDotSST.StylePriority.UseFont = false;
            this.xrDotSST.StylePriority.UseTextAlignment = false;
            this.xrDotSST.Text = ":";
            this.xrDotSST.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrCusGST
            // 
            this.xrCusGST.Dpi = 100F;
            this.xrCusGST.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrCusGST.LocationFloat = new DevExpress.Utils.PointFloat(80.23F, 253.29F);
            this.xrCusGST.Name = "xrCusGST";
            this.xrCusGST.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCusGST.SizeF = new System.Drawing.SizeF(449.1682F, 18F);
            this.xrCusGST.StylePriority.UseFont = false;
            this.xrCusGST.StylePriority.UseTextAlignment = false;
            this.xrCusGST.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLine2
            // 
            this.xrLine2.Dpi = 100F;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(16F, 119.7079F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(780F, 7F);
            // 
            // xrLabel1
            // 
            this.xrLabel1.Dpi = 100F;
            this.xrLabel1.Font = new System.Drawing.Font("Times New Roman", 17F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.ForeColor = System.Drawing.Color.Black;
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(599.58F, 238.375F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(190.42F, 35F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseForeColor = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "CREDIT NOTE";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrGSTNo
            // 
            this.xrGSTNo.Dpi = 100F;
            this.xrGSTNo.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrGSTNo.LocationFloat = new DevExpress.Utils.PointFloat(80.22757F, 100.8125F);
            this.xrGSTNo.Name = "xrGSTNo";
            this.xrGSTNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrGSTNo.SizeF = new System.Drawing.SizeF(221.88F, 18F);
            this.xrGSTNo.StylePriority.UseFont = false;
            // 
            // xrDotSSTCompany
            // 
            this.xrDotSSTCompany.Dpi = 100F;
            this.xrDotSSTCompany.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrDotSSTCompany.LocationFloat = new DevExpress.Utils.PointFloat(70.39587F, 100.8125F);
            this.xrDotSSTCompany.Name = "xrDotSSTCompany";
            this.xrDotSSTCompany.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDotSSTCompany.SizeF = new System.Drawing.SizeF(9F, 18F);
            this.xrDotSSTCompany.StylePriority.UseFont = false;
            this.xrDotSSTCompany.StylePriority.UseTextAlignment = false;
            this.xrDotSSTCompany.Text = ":";
            this.xrDotSSTCompany.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrCompany
            // 
            this.xrCompany.Dpi = 100F;
            this.xrCompany.Font = new System.Drawing.Font("Times New Roman", 17F, System.Drawing.FontStyle.Bold);
            this.xrCompany.LocationFloat = new DevExpress.Utils.PointFloat(14.39587F, 13.10457F);
            this.xrCompany.Name = "xrCompany";
            this.xrCompany.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCompany.SizeF = new System.Drawing.SizeF(591.0884F, 28F);
            this.xrCompany.StylePriority.UseFont = false;
            this.xrCompany.StylePriority.UseTextAlignment = false;
            this.xrCompany.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrAddress2
            // 
            this.xrAddress2.Dpi = 100F;
            this.xrAddress2.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrAddress2.LocationFloat = new DevExpress.Utils.PointFloat(14.39587F, 61.47958F);
            this.xrAddress2.Name = "xrAddress2";
            this.xrAddress2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAddress2.SizeF = new System.Drawing.SizeF(405.21F, 20F);
            this.xrAddress2.StylePriority.UseFont = false;
            this.xrAddress2.StylePriority.UseTextAlignment = false;
            this.xrAddress2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTel
            // 
            this.xrTel.Dpi = 100F;
            this.xrTel.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrTel.LocationFloat = new DevExpress.Utils.PointFloat(80.22757F, 82.47957F);
            this.xrTel.Name = "xrTel";
            this.xrTel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTel.SizeF = new System.Drawing.SizeF(221.88F, 18F);
            this.xrTel.StylePriority.UseFont = false;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Dpi = 100F;
            this.xrLabel5.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(14.39587F, 82.47957F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(50F, 18F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "TEL";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLblSSTCompany
            // 
            this.xrLblSSTCompany.Dpi = 100F;
            this.xrLblSSTCompany.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLblSSTCompany.LocationFloat = new DevExpress.Utils.PointFloat(14.39587F, 100.8125F);
            this.xrLblSSTCompany.Name = "xrLblSSTCompany";
            this.xrLblSSTCompany.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblSSTCompany.SizeF = new System.Drawing.SizeF(56.00001F, 18F);
            this.xrLblSSTCompany.StylePriority.UseFont = false;
            this.xrLblSSTCompany.StylePriority.UseTextAlignment = false;
            this.xrLblSSTCompany.Text = "SST ID";
            this.xrLblSSTCompany.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrAddress1
            // 
            this.xrAddress1.Dpi = 100F;
            this.xrAddress1.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrAddress1.LocationFloat = new DevExpress.Utils.PointFloat(14.39587F, 41.47958F);
            this.xrAddress1.Name = "xrAddress1";
            this.xrAddress1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAddress1.SizeF = new System.Drawing.SizeF(455.21F, 20F);
            this.xrAddress1.StylePriority.UseFont = false;
            this.xrAddress1.StylePriority.UseTextAlignment = false;
            this.xrAddress1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Dpi = 100F;
            this.xrLabel2.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(70.39587F, 82.47957F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(9F, 18F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = ":";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Dpi = 100F;
            this.PageHeader.HeightF = 38.54167F;
            this.PageHeader.Name = "PageHeader";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrSign,
            this.xrLine1,
            this.xrLabel23,
            this.xrZL,
            this.xrGST,
            this.xrSR,
            this.xrLabel15,
            this.xrLabel13,
            this.xrLabel11,
            this.xrLabel9,
            this.xrLabel6});
            this.ReportFooter.Dpi = 100F;
            this.ReportFooter.HeightF = 133.3333F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrSign
            // 
            this.xrSign.Dpi = 100F;
            this.xrSign.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.xrSign.LocationFloat = new DevExpress.Utils.PointFloat(412.9167F, 98.0833F);
            this.xrSign.Name = "xrSign";
            this.xrSign.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrSign.SizeF = new System.Drawing.SizeF(382.08F, 22F);
            this.xrSign.StylePriority.UseFont = false;
            this.xrSign.StylePriority.UseTextAlignment = false;
            this.xrSign.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine1
            // 
            this.xrLine1.Dpi = 100F;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(412.9167F, 83.5833F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(382.0833F, 7F);
            // 
            // xrLabel23
            // 
            this.xrLabel23.Dpi = 100F;
            this.xrLabel23.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel23.LocationFloat = new DevExpress.Utils.PointFloat(294.6042F, 70.00002F);
            this.xrLabel23.Name = "xrLabel23";
            this.xrLabel23.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel23.SizeF = new System.Drawing.SizeF(75.00165F, 20F);
            this.xrLabel23.StylePriority.UseFont = false;
            this.xrLabel23.StylePriority.UseTextAlignment = false;
            this.xrLabel23.Text = "0.00";
            this.xrLabel23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel23.Visible = false;
            // 
            // xrZL
            // 
            this.xrZL.Dpi = 100F;
            this.xrZL.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrZL.LocationFloat = new DevExpress.Utils.PointFloat(186.8977F, 70.00002F);
            this.xrZL.Name = "xrZL";
            this.xrZL.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrZL.SizeF = new System.Drawing.SizeF(75.00165F, 20F);
            this.xrZL.StylePriority.UseFont = false;
            this.xrZL.StylePriority.UseTextAlignment = false;
            this.xrZL.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrZL.Visible = false;
            // 
            // xrGST
            // 
            this.xrGST.Dpi = 100F;
            this.xrGST.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrGST.LocationFloat = new DevExpress.Utils.PointFloat(294.6042F, 40.5F);
            this.xrGST.Name = "xrGST";
            this.xrGST.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrGST.SizeF = new System.Drawing.SizeF(75.00165F, 20F);
            this.xrGST.StylePriority.UseFont = false;
            this.xrGST.StylePriority.UseTextAlignment = false;
            this.xrGST.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrGST.Visible = false;
            // 
            // xrSR
            // 
            this.xrSR.Dpi = 100F;
            this.xrSR.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrSR.LocationFloat = new DevExpress.Utils.PointFloat(186.8977F, 40.5F);
            this.xrSR.Name = "xrSR";
            this.xrSR.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrSR.SizeF = new System.Drawing.SizeF(75.00165F, 20F);
            this.xrSR.StylePriority.UseFont = false;
            this.xrSR.StylePriority.UseTextAlignment = false;
            this.xrSR.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrSR.Visible = false;
            // 
            // xrLabel15
            // 
            this.xrLabel15.Dpi = 100F;
            this.xrLabel15.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(283.1458F, 10F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(86.46002F, 20F);
            this.xrLabel15.StylePriority.UseFont = false;
            this.xrLabel15.StylePriority.UseTextAlignment = false;
            this.xrLabel15.Text = "SST (RM)";
            this.xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel15.Visible = false;
            // 
            // xrLabel13
            // 
            this.xrLabel13.Dpi = 100F;
            this.xrLabel13.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(160.8576F, 10F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(101.0417F, 20F);
            this.xrLabel13.StylePriority.UseFont = false;
            this.xrLabel13.StylePriority.UseTextAlignment = false;
            this.xrLabel13.Text = "Amount (RM)";
            this.xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel13.Visible = false;
            // 
            // xrLabel11
            // 
            this.xrLabel11.Dpi = 100F;
            this.xrLabel11.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(14.39587F, 70.00002F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(75.00165F, 20F);
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.StylePriority.UseTextAlignment = false;
            this.xrLabel11.Text = "ZL @ 0%";
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel11.Visible = false;
            // 
            // xrLabel9
            // 
            this.xrLabel9.Dpi = 100F;
            this.xrLabel9.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(14.39587F, 40.5F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(75.00165F, 20F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "SR @ 0%";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel9.Visible = false;
            // 
            // xrLabel6
            // 
            this.xrLabel6.Dpi = 100F;
            this.xrLabel6.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(14.39587F, 9.999974F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(131.25F, 20F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "GST Summary";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel6.Visible = false;
            // 
            // rptCreditNotes
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.PageHeader,
            this.ReportFooter});
            this.DisplayName = "Credit Notes";
            this.Margins = new System.Drawing.Printing.Margins(10, 5, 5, 12);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.ShowPrintMarginsWarning = false;
            this.Version = "16.2";
            this.DataSourceDemanded += new System.EventHandler<System.EventArgs>(this.rptTaxInvoice_DataSourceDemanded);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
