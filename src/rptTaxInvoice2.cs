/*
 * Prints a tax invoice for one sales record by filling the designer's header labels and building
 * its item and totals tables in code, all inside the DataSourceDemanded handler. The caller sets
 * the public properties first, at least pInvoice and the text and currency ones, because the
 * handler reads their backing fields when the report's document is created. The handler opens a
 * connection through dr and runs spCompany, spSales and spSelectAllMember. It puts the results
 * into labels and adds three XRTable controls to the PageHeader, Detail and GroupFooter1 bands.
 * The PrintOnPage handlers at the end blank some totals cells on every page but the last, because
 * GroupFooter1 repeats on every page.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraReports.UI;
using System.Data;
using System.Data.SqlClient;
namespace Quatetro
{
    public partial class rptTaxInvoice2 : DevExpress.XtraReports.UI.XtraReport
    {
        private string sInvoice;
        public string pInvoice
        {
            get { return sInvoice; }
            set
            {
                sInvoice = value;
            }
        }

        /// <summary>
        /// Title text. The handler writes it into xrTaxInvoice, replacing the "TAX  INVOICE" text
        /// set in InitializeComponent.
        /// </summary>
        private string sInvoiceName;
        public string pInvoiceName
        {
            get { return sInvoiceName; }
            set
            {
                sInvoiceName = value;
            }
        }

        /// <summary>
        /// When true, the handler gives GroupFooter1 PageBreak.BeforeBand, so the totals footer
        /// starts on a new page. When false, the band keeps the page break setting from
        /// InitializeComponent.
        /// </summary>
        private bool sIsBeforeBand;
        public bool pIsBeforeBand
        {
            get { return sIsBeforeBand; }
            set
            {
                sIsBeforeBand = value;
            }
        }

        /// <summary>
        /// sFooter1 to sFooter4 become the last four rows of the Term table in GroupFooter1, in
        /// that order, each as one 780-wide cell. A null or empty value still adds its row, only
        /// with no text.
        /// </summary>
        private string sFooter1;
        public string pFooter1
        {
            get { return sFooter1; }
            set
            {
                sFooter1 = value;
            }
        }
        private string sFooter2;
        public string pFooter2
        {
            get { return sFooter2; }
            set
            {
                sFooter2 = value;
            }
        }
        private string sFooter3;
        public string pFooter3
        {
            get { return sFooter3; }
            set
            {
                sFooter3 = value;
            }
        }
        private string sFooter4;
        public string pFooter4
        {
            get { return sFooter4; }
            set
            {
                sFooter4 = value;
            }
        }
        /// <summary>
        /// Currency text. It is added in brackets to four column captions, so "$" gives
        /// "U.Price($)", and it is put directly in front of the Balance figure with no space.
        /// </summary>
        private string sCurrency;
        public string pCurrency
        {
            get { return sCurrency; }
            set
            {
                sCurrency = value;
            }
        }
        /// <summary>
        /// Passed to dr.NumberToWord as part of its third argument. With no sen part the argument
        /// is sDollar + " Only", and otherwise it is sDollar + " ", followed by a second call that
        /// uses sSen.
        /// </summary>
        private string sDollar;
        public string pDollar
        {
            get { return sDollar; }
            set
            {
                sDollar = value;
            }
        }
        /// <summary>
        /// Passed to the second dr.NumberToWord call as sSen + " Only". That call is made only when
        /// the two decimal digits of the total are not both zero.
        /// </summary>
        private string sSen;
        public string pSen
        {
            get { return sSen; }
            set
            {
                sSen = value;
            }
        }
        /// <summary>
        /// Passed as the second argument to every dr.NumberToWord call.
        /// </summary>
        private string sCountry;
        public string pCountry
        {
            get { return sCountry; }
            set
            {
                sCountry = value;
            }
        }
        private string sBusinessType;
        public string pBusinessType
        {
            get { return sBusinessType; }
            set
            {
                sBusinessType = value;
            }
        }
        private bool sIsGSTRegd;
        public bool pIsGSTRegd
        {
            get { return sIsGSTRegd; }
            set
            {
                sIsGSTRegd = value;
            }
        }
        private bool sIsIncGST;
        public bool pIsIncGST
        {
            get { return sIsIncGST; }
            set
            {
                sIsIncGST = value;
            }
        }

        /// <summary>
        /// Created with the report and shared by every query in the handler. The handler calls
        /// dr.Open() before any query, every adapter uses dr.connection, and the finally block
        /// closes that connection.
        /// </summary>
        Drop dr = new Drop();
        public rptTaxInvoice2()
        {
            // Builds the designer layout. It also hooks DataSourceDemanded to
            // rptTaxInvoice_DataSourceDemanded, so all data loading waits until the document is
            // created.
            InitializeComponent();
        }

        /// <summary>
        /// Runs when the report asks for its data source. It loads the company, the sale and the
        /// customer data, fills the labels, and adds the header, item and totals tables to their
        /// bands. The tables are created here and are not declared in InitializeComponent.
        /// </summary>
        private void rptTaxInvoice_DataSourceDemanded(object sender, EventArgs e)
        {
            // There is no catch, so any query or indexing exception goes to the caller. The
            // finally block still closes the connection first.
            try
            {
                // Must come before the adapters below, because they all use dr.connection.
                dr.Open();

                //************* Page Break
                if (sIsBeforeBand)
                    GroupFooter1.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
                //************* Page Break

                //************* Company
                {
                    // spCompany takes no parameters, and only the first row of its first table is
                    // read.
                    SqlDataAdapter adp = new SqlDataAdapter("spCompany", dr.connection);
                    adp.SelectCommand.CommandType = CommandType.StoredProcedure;
                    DataSet ds = new DataSet();
                    adp.Fill(ds, "spCompany");

                    // With no company row, the company labels and the signature label keep the
                    // empty text they had from InitializeComponent.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // Joins column 1 and column 3 with brackets. For example, "ABC" and "123"
                        // give "ABC (123)".
                        xrCompany.Text = ds.Tables[0].Rows[0][1].ToString() + " (" + ds.Tables[0].Rows[0][3].ToString() + ")";
                        // Columns 5 and 6, and on the next line columns 7 and 8, are joined with
                        // no separator, so any space between the parts must already be in the
                        // data.
                        xrAddress1.Text = ds.Tables[0].Rows[0][5].ToString() + ds.Tables[0].Rows[0][6].ToString();
                        xrAddress2.Text = ds.Tables[0].Rows[0][7].ToString() + ds.Tables[0].Rows[0][8].ToString();
                        xrGSTNo.Text = ds.Tables[0].Rows[0][4].ToString();
                        // Adds column 14 after a comma only when it is not empty. For example, "A"
                        // and "B" give "A, B", while "A" and "" give "A".
                        if (ds.Tables[0].Rows[0][14].ToString() != "")
                            xrTel.Text = ds.Tables[0].Rows[0][13].ToString() + ", " + ds.Tables[0].Rows[0][14].ToString();
                        else
                            xrTel.Text = ds.Tables[0].Rows[0][13].ToString();
                        // The signature caption uses the same column 1 name as the header, with
                        // "FOR " in front of it.
                        xrSign.Text = "FOR " + ds.Tables[0].Rows[0][1].ToString();
                    }
                }
                //************* Company

                //************* Sales
                SqlDataAdapter adpSales = new SqlDataAdapter("spSales", dr.connection);
                // spSales returns several result sets for the invoice. This method reads table 0
                // (one sale row), table 1 (item rows), table 2 (totals) and table 4 (sales order),
                // each by column index.
                adpSales.SelectCommand.CommandType = CommandType.StoredProcedure;
                adpSales.SelectCommand.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = sInvoice;
                DataSet dsSales = new DataSet();
                adpSales.Fill(dsSales, "spSales");

                #region Declarations

                // Every Rows[0] read assumes spSales returned at least one row in table 0 and in
                // table 2. With none, an exception is thrown, and the finally block still closes
                // the connection. Trim matters because the later checks compare these values with
                // "-" and the empty string.
                String sCustomerID = dsSales.Tables[0].Rows[0][7].ToString().Trim();
                // A membership ID of "-" skips the member lookup, and then sCusMemberID, if not
                // empty, becomes the bill-to name.
                String sCusMembershipID = dsSales.Tables[0].Rows[0][2].ToString().Trim();
                String sCusMemberID = dsSales.Tables[0].Rows[0][3].ToString().Trim();
                String sSalesMemberID = dsSales.Tables[0].Rows[0][4].ToString().Trim();
                String sSalesUserID = dsSales.Tables[0].Rows[0][17].ToString().Trim();
                // Column 3 of the totals table, rounded to 2 decimals. It is printed in the TOTAL
                // row, and it decides whether the amount in words is written at all.
                Decimal TotalDue = Math.Round(Convert.ToDecimal(dsSales.Tables[2].Rows[0][3]), 2);
                // Column 9 of the sale row, rounded to 2 decimals. It is printed in the ROUNDING
                // row and added to TotalDue for the amount due.
                Decimal IncGST = Math.Round(Convert.ToDecimal(dsSales.Tables[0].Rows[0][9]), 2);
                // This three-section format puts a minus and a space before negatives and prints
                // zero as "0.00". For example, -1234.5 gives "- 1,234.50".
                string sIncGST = string.Format("{0:#,##0.00;- #,##0.00;0.00}", IncGST);
                // The amount due. For example, a TotalDue of 100.48 and an IncGST of 0.02 give
                // 100.50. This value is printed as TOTAL AMOUNT DUE and, by the split below,
                // spelled out.
                decimal dSales = TotalDue + IncGST;

                // The amount in words is split at the '.' of the sum written with two decimals.
                // For example, 150.50 gives "150" and "50", so iDollarPart = 150 and iSenPart =
                // 50.
                String sNumberToWord = dSales.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                // Because of InvariantCulture in the line above, the separator is always '.', so
                // the split gives exactly two parts and the second always has two digits. A
                // negative sum keeps its minus in the first part, so "-5.25" gives -5 and 25.
                String[] sNumberWord = sNumberToWord.Split('.');
                int iDollarPart = Convert.ToInt32(sNumberWord[0]);
                int iSenPart = Convert.ToInt32(sNumberWord[1]);

                string sInvAmt;
                decimal dInvAmt;
                string sDollarPart, sAmountInWord, sSenth, sGSTAmt, sSalesAmt, sServiceAmt, sDiscAmt, sRounding, sPreRounding, sTotalDue, sBal;
                sDollarPart = string.Empty;
                sInvAmt = sSenth = sGSTAmt = sSalesAmt = sServiceAmt = sDiscAmt = sRounding = sPreRounding = sTotalDue = sBal = string.Empty;
                dInvAmt = 0;
                #endregion

                #region Calculation

                // The test is on TotalDue, not on the sum. So with a TotalDue of 0 and an IncGST
                // of 0.02, no words are written even though the amount due is 0.02.
                if (TotalDue > 0)
                {
                    // For 150.00 the digits are "0" and "0", so one call is made with sDollar + "
                    // Only". For 150.50, the 150 is passed with sDollar + " " and the 50 with sSen
                    // + " Only", and the two results are joined.
                    if (sNumberWord[1].Substring(0, 1) == "0" && sNumberWord[1].Substring(1, 1) == "0")
                        sDollarPart = dr.NumberToWord(iDollarPart, sCountry, sDollar + " Only");
                    else
                        sDollarPart = dr.NumberToWord(iDollarPart, sCountry, sDollar + " ")
                        + dr.NumberToWord(iSenPart, sCountry, sSen + " Only");
                }
                else
                {
                    // An empty string leaves only the "Amount In" caption in the terms table.
                    sDollarPart = string.Empty;
                }

                // Printed in the TOTAL row. "##,#0.00" groups thousands and keeps two decimals, so
                // 1234.5 gives "1,234.50". Unlike the three-section format, a negative value gets
                // a plain leading minus.
                sServiceAmt = string.Format("{0:##,#0.00}", TotalDue);

                decimal DiscAmt = Math.Round(Convert.ToDecimal(dsSales.Tables[2].Rows[0][1]), 2);
                sDiscAmt = string.Format("{0:##,#0.00}", DiscAmt);

                decimal GSTAmt = Math.Round(Convert.ToDecimal(dsSales.Tables[2].Rows[0][0]), 2);
                sGSTAmt = string.Format("{0:##,#0.00}", GSTAmt);

                // Column 8 of the sale row, rounded to 2 decimals. sAmountInWord, taken from it,
                // is what the Paid row prints, not the amount in words.
                Decimal dAmt = Math.Round(Convert.ToDecimal(dsSales.Tables[0].Rows[0][8]), 2);
                sAmountInWord = string.Format("{0:##,#0.00}", dAmt);

                // Same three-section format as sIncGST. With the 100.50 example it prints "100.50"
                // in the boxed TOTAL AMOUNT DUE row.
                sTotalDue = string.Format("{0:#,##0.00;- #,##0.00;0.00}", dSales);

                // Equal to dAmt minus dSales. For example, 120.00 - 100.48 - 0.02 = 19.50, printed
                // with the currency in front. If the paid amount is 50.00, the result is -50.50,
                // printed as the currency followed by "- 50.50".
                decimal dBal = Math.Round(Convert.ToDecimal((dAmt - TotalDue) - IncGST), 2);
                sBal = sCurrency + string.Format("{0:#,##0.00;- #,##0.00;0.00}", dBal);
                #endregion

                #region Assignment

                xrTaxInvoice.Text = sInvoiceName;
                xrInvNo.Text = sInvoice;
                // Column 1 of the sale row in day-month-year order with a 12-hour clock and AM/PM,
                // for example "05-03-2020 02:15 PM".
                xrDate.Text = string.Format("{0:dd-MM-yyyy hh:mm tt}", dsSales.Tables[0].Rows[0][1]);

                #region Membership Salesperson
                // "-" means the sale has no salesperson member, and then xrSalesperson stays
                // empty. Otherwise column 4 of the first member row is shown, and if no row is
                // found the label is also left empty.
                if (sSalesMemberID != "-")
                {
                    SqlDataAdapter adpc = new SqlDataAdapter("spSelectAllMember", dr.connection);
                    adpc.SelectCommand.CommandType = CommandType.StoredProcedure;
                    adpc.SelectCommand.Parameters.Add("@MemberID", SqlDbType.VarChar).Value = sSalesMemberID;
                    DataSet dsc = new DataSet();
                    adpc.Fill(dsc, "spSelectAllMember");
                    if (dsc.Tables[0].Rows.Count > 0)
                    {
                        xrSalesperson.Text = dsc.Tables[0].Rows[0][4].ToString();
                    }
                }
                #endregion Membership Salesperson

                #region Sales Order
                // The S/O Ref value comes from result set 4 and is printed only if that set has a
                // row. Otherwise the caption and colon print with an empty value.
                if (dsSales.Tables[4].Rows.Count > 0)
                    xrSalesOrder.Text = dsSales.Tables[4].Rows[0][0].ToString();
                #endregion Sales Order

                #region Termination
                // The User label shows column 17 of the sale row, trimmed.
                xrUser.Text = sSalesUserID;
                #endregion Termination

                #region Customer ID
                // The membership ID is shown as it is, so a sale with no member prints "-" here.
                xrCustomerID.Text = sCusMembershipID;
                #endregion Customer ID

                #region Cash Customer
                // There are three cases for the Bill To block. A membership ID other than "-"
                // loads the member's details. Otherwise a non-empty sCusMemberID is printed as the
                // name alone. Otherwise the name is "WALK-IN".
                if (sCusMembershipID != "-")
                {
                    SqlDataAdapter adpssp = new SqlDataAdapter("spSelectAllMember", dr.connection);
                    adpssp.SelectCommand.CommandType = CommandType.StoredProcedure;
                    adpssp.SelectCommand.Parameters.Add("@MemberID", SqlDbType.VarChar).Value = sCusMembershipID;
                    DataSet dsssp = new DataSet();
                    adpssp.Fill(dsssp, "spSelectAllMember");
                    // If the member lookup returns no row, the Bill To lines stay blank but their
                    // captions still print.
                    if (dsssp.Tables[0].Rows.Count > 0)
                    {
                        // When column 3 is filled, it becomes the name and column 4 goes on the
                        // Attn line, which is hidden if column 4 is empty. When column 3 is empty,
                        // column 4 becomes the name and the Attn line stays visible with no value.
                        if (dsssp.Tables[0].Rows[0][3].ToString() != string.Empty)
                        {
                            xrCompany1.Text = dsssp.Tables[0].Rows[0][3].ToString();
                            if (dsssp.Tables[0].Rows[0][4].ToString() != string.Empty)
                                xrAttn.Text = dsssp.Tables[0].Rows[0][4].ToString();
                            else
                                xrAttn.Visible = xrLblAttn.Visible = xrDotAttn.Visible = false;
                        }
                        else
                            xrCompany1.Text = dsssp.Tables[0].Rows[0][4].ToString();

                        xrCusGST.Text = dsssp.Tables[0].Rows[0][8].ToString();
                        // The two address lines each join two columns with one space, so two empty
                        // columns still print a single space.
                        xrCusAdd1.Text = dsssp.Tables[0].Rows[0][11].ToString() + " " + dsssp.Tables[0].Rows[0][12].ToString();
                        xrCusAdd2.Text = dsssp.Tables[0].Rows[0][13].ToString() + " " + dsssp.Tables[0].Rows[0][14].ToString();
                        xrCusPH.Text = dsssp.Tables[0].Rows[0][9].ToString();
                    }
                }
                else if (sCusMemberID != string.Empty)
                {
                    xrCompany1.Text = sCusMemberID;
                    // Blanks the SST and Tel captions and their colons instead of hiding them. The
                    // value labels beside them were never filled, so both lines keep their space
                    // but print empty.
                    xrLblSST.Text = xrLblTel.Text = xrDotSST.Text = xrDotTel.Text = string.Empty;
                    xrAttn.Visible = xrLblAttn.Visible = xrDotAttn.Visible = false;
                }
                else
                {
                    xrCompany1.Text = "WALK-IN";
                    xrLblSST.Text = xrLblTel.Text = xrDotSST.Text = xrDotTel.Text = string.Empty;
                    // Same blanking as the sCusMemberID case, so a walk-in customer shows only the
                    // name line under Bill To.
                    xrAttn.Visible = xrLblAttn.Visible = xrDotAttn.Visible = false;
                }
                #endregion Cash Customer

                #endregion
                //************* Sales

                //************* SalesItem Header
                XRTable SalesItemHeader = new XRTable();
                {
                    // Marks the start of building the table. It must be paired with the EndInit
                    // call before the table is added to its band.
                    SalesItemHeader.BeginInit();

                    #region Table
                    SalesItemHeader.HeightF = 150;
                    // The 780 width equals the sum of the seven cell widths, 40 + 300 + 90 + 95 +
                    // 85 + 80 + 90. The Items and Term tables use the same total, so their columns
                    // line up.
                    SalesItemHeader.WidthF = 780;

                    #region Row1
                    XRTableRow Row1 = new XRTableRow();
                    {
                        // The font, alignment and 2-width black border are set on the row once,
                        // not on each header cell.
                        Row1.Font = new System.Drawing.Font("Times New Roman", 11, FontStyle.Bold);
                        Row1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                        Row1.BorderColor = System.Drawing.Color.Black;
                        Row1.BorderWidth = 2;
                        Row1.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right
                            | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom));

                        #region Cell1
                        // Each header cell width must match the cell at the same position in every
                        // Items row, or the headings will not line up with the values.
                        XRTableCell Row1Cell1 = new XRTableCell();
                        Row1Cell1.WidthF = 40;
                        Row1Cell1.HeightF = 80;
                        {
                            Row1Cell1.Text = "S.No";
                            Row1Cell1.CanShrink = true;
                            Row1Cell1.CanGrow = true;
                        }
                        Row1.Cells.Add(Row1Cell1);
                        #endregion Cell1

                        #region Cell2
                        XRTableCell Row1Cell2 = new XRTableCell();
                        Row1Cell2.WidthF = 300;
                        Row1Cell2.HeightF = 80;
                        {
                            Row1Cell2.Text = "Description";
                            Row1Cell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 5);
                            Row1Cell2.CanShrink = true;
                            Row1Cell2.CanGrow = true;
                        }
                        Row1.Cells.Add(Row1Cell2);
                        #endregion Cell2

                        #region Cell3
                        XRTableCell Row1Cell3 = new XRTableCell();
                        Row1Cell3.WidthF = 90;
                        Row1Cell3.HeightF = 80;
                        {
                            Row1Cell3.Text = "Qty";
                            Row1Cell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 5);
                            Row1Cell3.CanShrink = true;
                            Row1Cell3.CanGrow = true;
                        }
                        Row1.Cells.Add(Row1Cell3);
                        #endregion Cell3

                        #region Cell4
                        XRTableCell Row1Cell4 = new XRTableCell();
                        Row1Cell4.WidthF = 95;
                        Row1Cell4.HeightF = 80;
                        {
                            // With sCurrency set to "$", this caption reads "U.Price($)". The
                            // three captions that follow use the same pattern.
                            Row1Cell4.Text = "U.Price" + "(" + sCurrency + ")";
                            Row1Cell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 5);
                            Row1Cell4.CanShrink = true;
                            Row1Cell4.CanGrow = true;
                        }
                        Row1.Cells.Add(Row1Cell4);
                        #endregion Cell4

                        #region Cell5
                        XRTableCell Row1Cell5 = new XRTableCell();
                        Row1Cell5.WidthF = 85;
                        Row1Cell5.HeightF = 80;
                        {
                            Row1Cell5.Text = "Price" + "(" + sCurrency + ")";
                            Row1Cell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 5);
                            Row1Cell5.CanShrink = true;
                            Row1Cell5.CanGrow = true;
                        }
                        Row1.Cells.Add(Row1Cell5);
                        #endregion Cell5

                        #region Cell6
                        XRTableCell Row1Cell6 = new XRTableCell();
                        Row1Cell6.WidthF = 80;
                        Row1Cell6.HeightF = 80;
                        {
                            Row1Cell6.Text = "SST" + "(" + sCurrency + ")";
                            Row1Cell6.CanShrink = true;
                            Row1Cell6.CanGrow = true;
                        }
                        Row1.Cells.Add(Row1Cell6);
                        #endregion Cell6

                        #region Cell7
                        XRTableCell Row1Cell7 = new XRTableCell();
                        Row1Cell7.WidthF = 90;
                        Row1Cell7.HeightF = 80;
                        {
                            Row1Cell7.Text = "Total" + "(" + sCurrency + ")";
                            Row1Cell7.CanShrink = true;
                            Row1Cell7.CanGrow = true;
                        }
                        Row1.Cells.Add(Row1Cell7);
                        #endregion Cell7
                    }
                    SalesItemHeader.Rows.Add(Row1);
                    #endregion Row1

                    // Placed at y 283.42, below the SST ID line, which ends at 256.29 + 18 =
                    // 274.29. The PageHeader band is 335.31 high, so the table fits inside it.
                    // Because it is in the page header, the column captions print on every page.
                    SalesItemHeader.LocationFloat = new DevExpress.Utils.PointFloat(10.58f, 283.42f);

                    SalesItemHeader.EndInit();
                    // The string must match the Name "PageHeader" set in InitializeComponent. With
                    // any other name the lookup finds no band.
                    this.Bands["PageHeader"].Controls.Add(SalesItemHeader);
                    #endregion
                }
                //************* SalesItem Header

                //************* Items
                XRTable Items = new XRTable();
                {
                    Items.BeginInit();

                    #region Table
                    // Same 780 width as the header, so the item columns sit under their captions.
                    Items.WidthF = 780;
                    Items.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right
                        | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom));
                    Items.LocationFloat = new DevExpress.Utils.PointFloat(10, 0.50f);
                    #region Row
                    // Adds one row per item row in result set 1. With no items the table has no
                    // rows.
                    for (int x = 0; x < dsSales.Tables[1].Rows.Count; x++)
                    {
                        XRTableRow Row = new XRTableRow();

                        Row.HeightF = 80;
                        Row.Borders = DevExpress.XtraPrinting.BorderSide.None;
                        #region Cell1

                        XRTableCell Row1Cell1 = new XRTableCell();
                        Row1Cell1.WidthF = 40;
                        Row1Cell1.HeightF = 80;
                        Row1Cell1.ForeColor = System.Drawing.Color.Black;
                        Row1Cell1.Font = new Font("Times New Roman", 11);
                        {
                            // The S.No column is the zero-based loop index plus one, so the first
                            // item prints "1".
                            Row1Cell1.Text = Convert.ToString(x + 1);
                            Row1Cell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                            Row1Cell1.CanShrink = true;
                            Row1Cell1.CanGrow = true;
                        }
                        Row.Cells.Add(Row1Cell1);

                        #endregion Cell1

                        #region Cell2
                        XRTableCell Row1Cell2 = new XRTableCell();
                        Row1Cell2.WidthF = 300;
                        Row1Cell2.HeightF = 80;
                        Row1Cell2.ForeColor = System.Drawing.Color.Black;
                        Row1Cell2.Font = new Font("Times New Roman", 11);
                        {
                            // The description is column 2 of the item row, left-aligned with a
                            // 10-unit left indent.
                            Row1Cell2.Text = dsSales.Tables[1].Rows[x][2].ToString();
                            Row1Cell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 5, 5);
                            Row1Cell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                            Row1Cell2.CanShrink = true;
                            Row1Cell2.CanGrow = true;
                        }
                        Row.Cells.Add(Row1Cell2);
                        #endregion Cell2

                        #region Cell3
                        XRTableCell Row1Cell3 = new XRTableCell();
                        Row1Cell3.WidthF = 90;
                        Row1Cell3.HeightF = 80;
                        Row1Cell3.ForeColor = System.Drawing.Color.Black;
                        Row1Cell3.Font = new Font("Times New Roman", 11);
                        {
                            // "#,##0.##" drops zero decimals, so 2.50 prints as "2.5" and 3 prints
                            // as "3". Column 5 is then added in upper case, so 2.5 with "pcs"
                            // gives "2.5 PCS".
                            Row1Cell3.Text = string.Format("{0:#,##0.##}", dsSales.Tables[1].Rows[x][7]) + " " + dsSales.Tables[1].Rows[x][5].ToString().ToUpper();
                            Row1Cell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                            Row1Cell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                            Row1Cell3.CanShrink = true;
                            Row1Cell3.CanGrow = true;
                        }
                        Row.Cells.Add(Row1Cell3);
                        #endregion Cell3

                        #region Cell4
                        XRTableCell Row1Cell4 = new XRTableCell();
                        Row1Cell4.WidthF = 95;
                        Row1Cell4.HeightF = 80;
                        Row1Cell4.ForeColor = System.Drawing.Color.Black;
                        Row1Cell4.Font = new Font("Times New Roman", 11);
                        {
                            // Item columns 8, 20, 10 and 13 fill U.Price, Price, SST and Total,
                            // each with two decimals, so 1234.5 gives "1,234.50".
                            Row1Cell4.Text = string.Format("{0:#,##0.00}", dsSales.Tables[1].Rows[x][8]);
                            Row1Cell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                            Row1Cell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                            Row1Cell4.CanShrink = true;
                            Row1Cell4.CanGrow = true;
                        }
                        Row.Cells.Add(Row1Cell4);
                        #endregion Cell4

                        #region Cell5
                        XRTableCell Row1Cell5 = new XRTableCell();
                        Row1Cell5.WidthF = 85;
                        Row1Cell5.HeightF = 80;
                        Row1Cell5.ForeColor = System.Drawing.Color.Black;
                        Row1Cell5.Font = new Font("Times New Roman", 11);
                        {
                            Row1Cell5.Text = string.Format("{0:#,##0.00}", dsSales.Tables[1].Rows[x][20]);
                            Row1Cell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                            Row1Cell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                            Row1Cell5.CanShrink = true;
                            Row1Cell5.CanGrow = true;
                        }
                        Row.Cells.Add(Row1Cell5);
                        #endregion Cell5

                        #region Cell6
                        XRTableCell Row1Cell6 = new XRTableCell();
                        Row1Cell6.WidthF = 80;
                        Row1Cell6.HeightF = 80;
                        Row1Cell6.ForeColor = System.Drawing.Color.Black;
                        Row1Cell6.Font = new Font("Times New Roman", 11);
                        {
                            Row1Cell6.Text = string.Format("{0:#,##0.00}", dsSales.Tables[1].Rows[x][10]);
                            Row1Cell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                            Row1Cell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                            Row1Cell6.CanShrink = true;
                            Row1Cell6.CanGrow = true;
                        }
                        Row.Cells.Add(Row1Cell6);
                        #endregion Cell6

                        #region Cell7
                        XRTableCell Row1Cell7 = new XRTableCell();
                        Row1Cell7.WidthF = 90;
                        Row1Cell7.HeightF = 80;
                        Row1Cell7.ForeColor = System.Drawing.Color.Black;
                        Row1Cell7.Font = new Font("Times New Roman", 11);
                        {
                            Row1Cell7.Text = string.Format("{0:#,##0.00}", dsSales.Tables[1].Rows[x][13]);
                            Row1Cell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                            Row1Cell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                            Row1Cell7.CanShrink = true;
                            Row1Cell7.CanGrow = true;
                        }
                        Row.Cells.Add(Row1Cell7);
                        #endregion Cell7
                        Items.Rows.Add(Row);
                    }
                    #endregion Row
                    Items.EndInit();
                    // The item table goes into the band named "Detail" in InitializeComponent.
                    this.Bands["Detail"].Controls.Add(Items);
                    #endregion Table
                }
                //************* Items

                //************* Total
                {
                    #region Table Total

                    #region Row1
                    // Row2 to Row6 are built here without a table and are only added to the Term
                    // table further down. TOTAL spans 690 so that its value cell of 90 lands under
                    // the item Total column.
                    XRTableRow Row2 = new XRTableRow();
                    {
                        Row2.Font = new System.Drawing.Font("Times New Roman", 11, FontStyle.Bold);
                        Row2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                        Row2.Borders = DevExpress.XtraPrinting.BorderSide.None;

                        #region Cell1

                        XRTableCell Row1Cell1 = new XRTableCell();
                        Row1Cell1.WidthF = 690;
                        Row1Cell1.HeightF = 80;
                        {
                            Row1Cell1.Text = "TOTAL";
                            Row1Cell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                            Row1Cell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                            Row1Cell1.CanShrink = true;
                            Row1Cell1.CanGrow = true;
                        }
                        Row2.Cells.Add(Row1Cell1);
                        #endregion Cell1

                        #region Cell2
                        XRTableCell Row1Cell2 = new XRTableCell();
                        Row1Cell2.WidthF = 90;
                        Row1Cell2.HeightF = 80;
                        {
                            Row1Cell2.Text = sServiceAmt;
                            // The TOTAL value is blanked on every page but the last by
                            // CellA7a_PrintOnPage. This is needed because the footer band holding
                            // it repeats on every page.
                            Row1Cell2.PrintOnPage += new DevExpress.XtraReports.UI.PrintOnPageEventHandler(this.CellA7a_PrintOnPage);
                            Row1Cell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                            Row1Cell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                            Row1Cell2.CanShrink = true;
                            Row1Cell2.CanGrow = true;
                        }
                        Row2.Cells.Add(Row1Cell2);
                        #endregion Cell2
                    }
                    #endregion Row1

                    #region Row2
                    XRTableRow Row3 = new XRTableRow();
                    {
                        Row3.Font = new System.Drawing.Font("Times New Roman", 11, FontStyle.Bold);
                        Row3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                        Row3.Borders = DevExpress.XtraPrinting.BorderSide.None;

                        #region Cell1

                        XRTableCell Row1Cell1 = new XRTableCell();
                        // The blank 525 cell plus the 165 caption cell give the same 690 as the
                        // TOTAL caption, so the value still falls in the last 90-wide column.
                        Row1Cell1.WidthF = 525;
                        Row1Cell1.HeightF = 80;
                        {
                            Row1Cell1.Text = "";
                            Row1Cell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                            Row1Cell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                            Row1Cell1.CanShrink = true;
                            Row1Cell1.CanGrow = true;
                        }
                        Row3.Cells.Add(Row1Cell1);
                        #endregion Cell1

                        #region Cell2
                        XRTableCell Row1Cell2 = new XRTableCell();
                        Row1Cell2.WidthF = 165;
                        Row1Cell2.HeightF = 80;
                        {
                            Row1Cell2.Text = "ROUNDING";
                            Row1Cell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                            Row1Cell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 5, 5);
                            Row1Cell2.CanShrink = true;
                            Row1Cell2.CanGrow = true;
                        }
                        Row3.Cells.Add(Row1Cell2);
                        #endregion Cell2

                        #region Cell3
                        XRTableCell Row1Cell3 = new XRTableCell();
                        Row1Cell3.WidthF = 90;
                        Row1Cell3.HeightF = 80;
                        {
                            // The ROUNDING value is sIncGST, column 9 of the sale row.
                            // CellA6a_PrintOnPage blanks it on every page but the last.
                            Row1Cell3.Text = sIncGST;
                            Row1Cell3.PrintOnPage += new DevExpress.XtraReports.UI.PrintOnPageEventHandler(this.CellA6a_PrintOnPage);
                            Row1Cell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                            Row1Cell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                            Row1Cell3.CanShrink = true;
                            Row1Cell3.CanGrow = true;
                        }
                        Row3.Cells.Add(Row1Cell3);
                        #endregion Cell3
                    }
                    #endregion Row2

                    #region Row3
                    XRTableRow Row4 = new XRTableRow();
                    {
                        Row4.Font = new System.Drawing.Font("Times New Roman", 11, FontStyle.Bold);
                        Row4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                        // This row is taller (85) and fully boxed with a 2-width border to set the
                        // amount due apart. It has no PrintOnPage handler, so it prints on every
                        // page.
                        Row4.HeightF = 85;
                        Row4.BorderWidth = 2;
                        Row4.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right |
                      DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom));

                        #region Cell1

                        XRTableCell Row1Cell1 = new XRTableCell();
                        Row1Cell1.WidthF = 690;
                        Row1Cell1.HeightF = 85;
                        {
                            Row1Cell1.Text = "TOTAL AMOUNT DUE";
                            Row1Cell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                            Row1Cell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                            Row1Cell1.CanShrink = true;
                            Row1Cell1.CanGrow = true;
                        }
                        Row4.Cells.Add(Row1Cell1);
                        #endregion Cell1

                        #region Cell2
                        XRTableCell Row1Cell2 = new XRTableCell();
                        Row1Cell2.WidthF = 90;
                        Row1Cell2.HeightF = 85;
                        {
                            Row1Cell2.Text = sTotalDue;
                            Row1Cell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                            Row1Cell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                            Row1Cell2.CanShrink = true;
                            Row1Cell2.CanGrow = true;
                        }
                        Row4.Cells.Add(Row1Cell2);
                        #endregion Cell2
                    }
                    #endregion Row3

                    #region Row4
                    XRTableRow Row5 = new XRTableRow();
                    {
                        Row5.Font = new System.Drawing.Font("Times New Roman", 11, FontStyle.Bold);
                        Row5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                        // The borders of this row and the Balance row are drawn in white, so they
                        // do not show on a white page. The silver backgrounds mark the Paid and
                        // Balance cells instead.
                        Row5.BorderColor = Color.White;
                        Row5.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right
                            | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom));

                        #region Cell1

                        XRTableCell Row1Cell1 = new XRTableCell();
                        Row1Cell1.WidthF = 525;
                        Row1Cell1.HeightF = 80;
                        {
                            Row1Cell1.Text = "";
                            Row1Cell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                            Row1Cell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                            Row1Cell1.CanShrink = true;
                            Row1Cell1.CanGrow = true;
                        }
                        Row5.Cells.Add(Row1Cell1);
                        #endregion Cell1

                        #region Cell2
                        XRTableCell Row1Cell2 = new XRTableCell();
                        Row1Cell2.WidthF = 165;
                        Row1Cell2.HeightF = 80;
                        {
                            Row1Cell2.Text = "Paid";
                            Row1Cell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                            Row1Cell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 5, 5);
                            Row1Cell2.BackColor = Color.Silver;
                            Row1Cell2.CanShrink = true;
                            Row1Cell2.CanGrow = true;
                        }
                        Row5.Cells.Add(Row1Cell2);
                        #endregion Cell2

                        #region Cell3
                        XRTableCell Row1Cell3 = new XRTableCell();
                        Row1Cell3.WidthF = 90;
                        Row1Cell3.HeightF = 80;
                        {
                            // The Paid value is dAmt, from column 8 of the sale row, not a text in
                            // words.
                            Row1Cell3.Text = sAmountInWord;
                            Row1Cell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                            Row1Cell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                            Row1Cell3.BackColor = Color.Silver;
                            Row1Cell3.CanShrink = true;
                            Row1Cell3.CanGrow = true;
                        }
                        Row5.Cells.Add(Row1Cell3);
                        #endregion Cell3
                    }
                    #endregion Row4

                    #region Row5
                    XRTableRow Row6 = new XRTableRow();
                    {
                        Row6.Font = new System.Drawing.Font("Times New Roman", 11, FontStyle.Bold);
                        Row6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                        Row6.BorderColor = Color.White;
                        Row6.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right
                            | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom));

                        #region Cell1

                        XRTableCell Row1Cell1 = new XRTableCell();
                        Row1Cell1.WidthF = 525;
                        Row1Cell1.HeightF = 80;
                        {
                            Row1Cell1.Text = "";
                            Row1Cell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                            Row1Cell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                            Row1Cell1.CanShrink = true;
                            Row1Cell1.CanGrow = true;
                        }
                        Row6.Cells.Add(Row1Cell1);
                        #endregion Cell1

                        #region Cell2
                        XRTableCell Row1Cell2 = new XRTableCell();
                        Row1Cell2.WidthF = 165;
                        Row1Cell2.HeightF = 80;
                        {
                            Row1Cell2.Text = "Balance";
                            Row1Cell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                            Row1Cell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 5, 5);
                            Row1Cell2.BackColor = Color.Silver;
                            Row1Cell2.CanShrink = true;
                            Row1Cell2.CanGrow = true;
                        }
                        Row6.Cells.Add(Row1Cell2);
                        #endregion Cell2

                        #region Cell3
                        XRTableCell Row1Cell3 = new XRTableCell();
                        Row1Cell3.WidthF = 90;
                        Row1Cell3.HeightF = 80;
                        {
                            // Balance shows sBal, the paid amount minus the amount due, with the
                            // currency in front.
                            Row1Cell3.Text = sBal;
                            Row1Cell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                            Row1Cell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                            Row1Cell3.BackColor = Color.Silver;
                            Row1Cell3.CanShrink = true;
                            Row1Cell3.CanGrow = true;
                        }
                        Row6.Cells.Add(Row1Cell3);
                        #endregion Cell3
                    }
                    #endregion Row5

                    #endregion Table Total

                    #region Table Term
                    // The totals and terms table. It is placed at the top-left of GroupFooter1 and
                    // is 780 wide like the item table.
                    XRTable Term = new XRTable();
                    Term.BeginInit();
                    Term.WidthF = 780;
                    Term.LocationFloat = new DevExpress.Utils.PointFloat(10, 0.50f);
                    #region Table Row1
                    XRTableRow Trow1 = new XRTableRow();
                    Trow1.Font = new System.Drawing.Font("Times New Roman", 11, FontStyle.Bold);

                    XRTableRow Trow2 = new XRTableRow();
                    Trow2.Font = new System.Drawing.Font("Times New Roman", 11, FontStyle.Regular);

                    XRTableRow Trow3 = new XRTableRow();
                    Trow3.Font = new System.Drawing.Font("Times New Roman", 11, FontStyle.Regular);

                    XRTableRow Trow4 = new XRTableRow();
                    Trow4.Font = new System.Drawing.Font("Times New Roman", 11, FontStyle.Regular);

                    XRTableRow Trow5 = new XRTableRow();
                    Trow5.Font = new System.Drawing.Font("Times New Roman", 11, FontStyle.Regular);

                    XRTableRow Trow6 = new XRTableRow();
                    Trow6.Font = new System.Drawing.Font("Times New Roman", 11, FontStyle.Regular);

                    // A chained assignment, so all six term rows are left-aligned and vertically
                    // centred.
                    Trow1.TextAlignment = Trow2.TextAlignment = Trow3.TextAlignment = Trow4.TextAlignment = Trow5.TextAlignment = Trow6.TextAlignment =
                        DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

                    {
                        Trow1.HeightF = 80;
                        #region Cell1
                        XRTableCell Trow1Cell1 = new XRTableCell();
                        Trow1Cell1.WidthF = 780;
                        Trow1Cell1.HeightF = 80;
                        {
                            Trow1Cell1.Text = "Amount In";
                            Trow1Cell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0);
                            Trow1Cell1.CanShrink = true;
                            Trow1Cell1.CanGrow = true;
                        }
                        XRTableCell Trow2Cell1 = new XRTableCell();
                        Trow2Cell1.WidthF = 780;
                        Trow2Cell1.HeightF = 80;
                        {
                            Trow2Cell1.Text = sDollarPart;
                            Trow2Cell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0);
                            // The amount in words is also blanked on every page but the last,
                            // matching the TOTAL and ROUNDING values.
                            Trow2Cell1.PrintOnPage += new DevExpress.XtraReports.UI.PrintOnPageEventHandler(this.CellTerm2_PrintOnPage);
                            Trow2Cell1.CanShrink = true;
                            Trow2Cell1.CanGrow = true;
                        }
                        XRTableCell Trow3Cell1 = new XRTableCell();
                        Trow3Cell1.WidthF = 780;
                        Trow3Cell1.HeightF = 80;
                        {
                            Trow3Cell1.Text = sFooter1;
                            // Only the first footer row has 10 units of top padding, which
                            // separates the footer text from the amount in words above it.
                            Trow3Cell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 10, 0);
                            Trow3Cell1.CanShrink = true;
                            Trow3Cell1.CanGrow = true;
                        }
                        XRTableCell Trow4Cell1 = new XRTableCell();
                        Trow4Cell1.WidthF = 780;
                        Trow4Cell1.HeightF = 80;
                        {
                            Trow4Cell1.Text = sFooter2;
                            Trow4Cell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0);
                            Trow4Cell1.CanShrink = true;
                            Trow4Cell1.CanGrow = true;
                        }
                        XRTableCell Trow5Cell1 = new XRTableCell();
                        Trow5Cell1.WidthF = 780;
                        Trow5Cell1.HeightF = 80;
                        {
                            Trow5Cell1.Text = sFooter3;
                            Trow5Cell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0);
                            Trow5Cell1.CanShrink = true;
                            Trow5Cell1.CanGrow = true;
                        }
                        XRTableCell Trow6Cell1 = new XRTableCell();
                        Trow6Cell1.WidthF = 780;
                        Trow6Cell1.HeightF = 80;
                        {
                            Trow6Cell1.Text = sFooter4;
                            Trow6Cell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0);
                            Trow6Cell1.CanShrink = true;
                            Trow6Cell1.CanGrow = true;
                        }
                        // Each term row holds one full-width 780 cell, so these rows span the
                        // whole table.
                        Trow1.Cells.Add(Trow1Cell1);
                        Trow2.Cells.Add(Trow2Cell1);
                        Trow3.Cells.Add(Trow3Cell1);
                        Trow4.Cells.Add(Trow4Cell1);
                        Trow5.Cells.Add(Trow5Cell1);
                        Trow6.Cells.Add(Trow6Cell1);
                        #endregion
                    }
                    // Term holds the TOTAL, ROUNDING, TOTAL AMOUNT DUE, Paid and Balance rows,
                    // followed by the term rows, as one 780-wide table. The row order here is the
                    // order they print.
                    Term.Rows.Add(Row2);
                    Term.Rows.Add(Row3);
                    Term.Rows.Add(Row4);
                    Term.Rows.Add(Row5);
                    Term.Rows.Add(Row6);
                    Term.Rows.Add(Trow1);
                    Term.Rows.Add(Trow2);
                    Term.Rows.Add(Trow3);
                    Term.Rows.Add(Trow4);
                    Term.Rows.Add(Trow5);
                    Term.Rows.Add(Trow6);
                    #endregion Table Row1
                    // Ends the building started by BeginInit, after all eleven rows have been
                    // added.
                    Term.EndInit();
                    #endregion Table Term

                    // GroupFooter1 has RepeatEveryPage and PrintAtBottom set in
                    // InitializeComponent, so this table prints at the bottom of every page. That
                    // is why the PrintOnPage handlers are needed.
                    this.Bands["GroupFooter1"].Controls.Add(Term);
                }
                //************* Total
            }
            finally
            {
                // Runs even if a query or row lookup above throws, so the connection is not left
                // open.
                dr.connection.Close();
            }
        }
        //************* Private Events

        #region Footer

        void CellTerm2_PrintOnPage(object sender, DevExpress.XtraReports.UI.PrintOnPageEventArgs e)
        {
            // These handlers are attached only to XRTableCell instances, so the cast gives a cell.
            XRTableCell cell = sender as XRTableCell;
            // PageIndex starts at zero. On a 3-page report the indexes are 0, 1 and 2, and only
            // index 2 gives 3 == 2 + 1. So the text is kept on the last page and cleared on the
            // others.
            if (e.PageCount != e.PageIndex + 1)
            {
                cell.Text = string.Empty;
            }
        }

        /// <summary>
        /// Same last-page-only rule, applied to the TOTAL value cell.
        /// </summary>
        void CellA7a_PrintOnPage(object sender, DevExpress.XtraReports.UI.PrintOnPageEventArgs e)
        {
            XRTableCell cell = sender as XRTableCell;
            if (e.PageCount != e.PageIndex + 1)
            {
                cell.Text = string.Empty;
            }
        }

        /// <summary>
        /// Same last-page-only rule, applied to the ROUNDING value cell.
        /// </summary>
        void CellA6a_PrintOnPage(object sender, DevExpress.XtraReports.UI.PrintOnPageEventArgs e)
        {
            XRTableCell cell = sender as XRTableCell;
            if (e.PageCount != e.PageIndex + 1)
            {
                cell.Text = string.Empty;
            }
        }

        void CellA6b_PrintOnPage(object sender, DevExpress.XtraReports.UI.PrintOnPageEventArgs e)
        {
            XRTableCell cell = sender as XRTableCell;
            if (e.PageCount != e.PageIndex + 1)
            {
                cell.Text = string.Empty;
            }
        }
        #endregion Footer
    }
}
