/*
 * Builds a printable sales order at report run time: the DataSourceDemanded handler runs stored
 * procedures for company, order and member data and fills the designer-placed labels from the
 * results. It also builds three tables in code: the column header row in PageHeader, one row per
 * order line in Detail, and the totals, amount-in-words and footer-text rows in GroupFooter1. The
 * handler reads the public p-properties, so callers set them before the report is generated. Two
 * PrintOnPage handlers blank the subtotal and amount-in-words cells on every page except the last,
 * because GroupFooter1 repeats on each page. The connection is closed in a finally block whether
 * or not the handler completes.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace Quatetro
{
    /// <summary>
    /// XtraReport subclass whose layout comes from InitializeComponent and whose content is
    /// produced entirely inside rptSalesOrder_DataSourceDemanded; no DataSource or data bindings
    /// are set in this class.
    /// </summary>
    public class rptSalesOrder : DevExpress.XtraReports.UI.XtraReport
    {
        #region Variables

        private string sInvoice,sCurrency,sDollar,sSen;
        private string sCountry;
        /// <summary>
        /// sIsBeforeBand is read at the start of the data handler; when true, GroupFooter1 begins
        /// on a new page.
        /// </summary>
        private bool sIsBeforeBand, sIsGSTRegd, sIsIncGST;
        private string sBusinessType;
        /// <summary>
        /// Free text placed in the last four rows of the footer table, in order 1 to 4; a null
        /// value prints an empty cell.
        /// </summary>
        private string sFooter1, sFooter2, sFooter3, sFooter4;

        private string sLogoDir,sLogoPath;


        /// <summary>
        /// Plain get/set wrappers over the fields above. Values must be assigned before the report
        /// requests data, because the handler copies them into cells at that moment and nothing
        /// re-reads them later.
        /// </summary>
        public string pLogoDir{get{return sLogoDir;}set{sLogoDir=value;}}
        public string pLogoPath{get{return sLogoPath;}set{sLogoPath=value;}}
        public string pInvoice { get { return sInvoice; } set { sInvoice = value; } }
        public bool pIsBeforeBand { get { return sIsBeforeBand; } set { sIsBeforeBand = value; } }
        public string pFooter1 { get { return sFooter1; } set { sFooter1 = value; } }
        public string pFooter2 { get { return sFooter2; } set { sFooter2 = value; } }
        public string pFooter3 { get { return sFooter3; } set { sFooter3 = value; } }
        public string pFooter4 { get { return sFooter4; } set { sFooter4 = value; } }
        public string pCurrency { get { return sCurrency; } set { sCurrency = value; } }
        public string pDollar { get { return sDollar; } set { sDollar = value; } }
        public string pSen { get { return sSen; } set { sSen = value; } }
        public string pCountry { get { return sCountry; } set { sCountry = value; } }
        public string pBusinessType { get { return sBusinessType; } set { sBusinessType = value; } }
        public bool pIsGSTRegd { get { return sIsGSTRegd; } set { sIsGSTRegd = value; } }
        public bool pIsIncGST { get { return sIsIncGST; } set { sIsIncGST = value; } }

        /// <summary>
        /// Created with the report. The data handler calls dr.Open() first, runs every
        /// SqlDataAdapter on dr.connection, and closes dr.connection in its finally block.
        /// </summary>
        Drop dr = new Drop();

        #endregion

        #region Designer Fields

        /// <summary>
        /// Disposed in Dispose only when non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLabel xrNotes;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRLabel xrCompany;
        private DevExpress.XtraReports.UI.XRLabel xrAddress1;
        private DevExpress.XtraReports.UI.XRLabel xrAddress2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrDotSSTCompany;
        private DevExpress.XtraReports.UI.XRLabel xrTel;
        private DevExpress.XtraReports.UI.XRLabel xrGSTNo;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLblSSTCompany;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLabel xrTaxInvoice;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRLabel xrCompany1;
        private DevExpress.XtraReports.UI.XRLabel xrCusAdd1;
        private DevExpress.XtraReports.UI.XRLabel xrCusAdd2;
        private DevExpress.XtraReports.UI.XRLabel xrDotTel;
        private DevExpress.XtraReports.UI.XRLabel xrCusPH;
        private DevExpress.XtraReports.UI.XRLabel xrDotAttn;
        private DevExpress.XtraReports.UI.XRLabel xrAttn;
        private DevExpress.XtraReports.UI.XRLabel xrDotSST;
        private DevExpress.XtraReports.UI.XRLabel xrCusGST;
        private DevExpress.XtraReports.UI.XRLabel xrLblSST;
        private DevExpress.XtraReports.UI.XRLabel xrLblAttn;
        private DevExpress.XtraReports.UI.XRLabel xrLblTel;
        private DevExpress.XtraReports.UI.XRLabel xrLabel22;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrDotTerm;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRLabel xrLabel21;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRLabel xrLabel25;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel24;
        private DevExpress.XtraReports.UI.XRLabel xrUser;
        private DevExpress.XtraReports.UI.XRLabel xrSalesperson;
        private DevExpress.XtraReports.UI.XRLabel xrTerm;
        private DevExpress.XtraReports.UI.XRLabel xrSalesOrder;
        private DevExpress.XtraReports.UI.XRLabel xrCustomerID;
        private DevExpress.XtraReports.UI.XRLabel xrInvNo;
        private DevExpress.XtraReports.UI.XRLabel xrDate;

        #endregion

        //Constructor
        public rptSalesOrder()
        {
            // Creates the bands and labels and attaches the DataSourceDemanded handler; without
            // this call the label fields stay null and no data is ever loaded.
            InitializeComponent();
        }

        //Event
        private void rptSalesOrder_DataSourceDemanded(object sender, EventArgs e)
        {
            
            // try/finally with no catch: a missing row, a failed conversion or a SQL error
            // propagates to the caller after the connection has been closed.
            try
            {
                // Must come before any Fill, since every adapter below uses dr.connection and the
                // finally block closes it.
                dr.Open();

                // When false, GroupFooter1 keeps the page-break setting from the designer, which
                // sets none.
                if (sIsBeforeBand)
                    GroupFooter1.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;

                // Company Details
                SqlDataAdapter daCompany = new SqlDataAdapter("spCompany", dr.connection);
                // Marks "spCompany" as a procedure name rather than SQL text; the other adapters
                // repeat this step for the same reason.
                daCompany.SelectCommand.CommandType = CommandType.StoredProcedure;
                DataSet dsCompany = new DataSet();
                // Fill opens no connection of its own here because dr.Open() ran earlier; the
                // result is read through Tables[0], not through the "spCompany" table name.
                daCompany.Fill(dsCompany, "spCompany");

                // With no company row the header labels keep their empty designer text and the
                // report still continues.
                if (dsCompany.Tables[0].Rows.Count > 0)
                {
                    // Column 1 becomes the company line; columns 5+6 and 7+8 are joined with no
                    // separator into two address lines, and column 4 fills the label beside the
                    // "SST ID" caption.
                    xrCompany.Text = dsCompany.Tables[0].Rows[0][1].ToString();
                    xrAddress1.Text = dsCompany.Tables[0].Rows[0][5].ToString() + dsCompany.Tables[0].Rows[0][6].ToString();
                    xrAddress2.Text = dsCompany.Tables[0].Rows[0][7].ToString() + dsCompany.Tables[0].Rows[0][8].ToString();
                    xrGSTNo.Text = dsCompany.Tables[0].Rows[0][4].ToString();

                    // A DBNull in column 14 converts to "", so null and empty both take the
                    // single-number path. Column 13 "A" and column 14 "B" print "A, B"; an empty
                    // column 14 prints just "A".
                    if(dsCompany.Tables[0].Rows[0][14].ToString()!="")
                        xrTel.Text = dsCompany.Tables[0].Rows[0][13].ToString() + ", " + dsCompany.Tables[0].Rows[0][14].ToString();
                    else
                        xrTel.Text = dsCompany.Tables[0].Rows[0][13].ToString();
                }

                //Sales
                SqlDataAdapter da1 = new SqlDataAdapter("spSalesOrder", dr.connection);
                // spSalesOrder must return at least three result sets: Tables[0] holds the order
                // header, Tables[1] the lines and Tables[2] the totals. Each is indexed by
                // position below.
                da1.SelectCommand.CommandType = CommandType.StoredProcedure;
                da1.SelectCommand.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = sInvoice;
                DataSet ds1 = new DataSet();
                // Rows[0] of Tables[0] and Tables[2] are read without a count check, so an unknown
                // order number makes the next reads throw IndexOutOfRangeException.
                da1.Fill(ds1, "spSalesOrder");

                string IDCustomer, BillToMachine, IDMember, User, sInWords;
                decimal dTotal, dRounding, dTotalPayable,dBal;

                // Holds 0 here, but it is later reassigned to the payable sum, so after that point
                // it is not zero.
                decimal zero=new Decimal(0.00);

                 // Every total starts at 0 and every text at "" before the database values are
                 // assigned.
                 dBal=dTotalPayable=dRounding=dTotal=zero;
                 sInWords =  BillToMachine = IDCustomer = IDMember = User = "";

                // Columns 2, 3, 4 and 19 of the header row, trimmed. The text "-" in column 2 or
                // column 4 is the sentinel that skips the matching member lookup further down.
                IDCustomer = ds1.Tables[0].Rows[0][2].ToString().Trim();
                BillToMachine = ds1.Tables[0].Rows[0][3].ToString().Trim();
                IDMember = ds1.Tables[0].Rows[0][4].ToString().Trim();
                User = ds1.Tables[0].Rows[0][19].ToString().Trim();

                //Total Amount
                dTotal = System.Math.Round(System.Convert.ToDecimal(ds1.Tables[2].Rows[0][3]), 2);
                // The invariant "0.00" format always gives exactly two decimals and a '.'
                // separator, so Split yields two parts whatever the current culture; a
                // comma-decimal culture would break the split without it.
                String sTotal = dTotal.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                string[] sAmount = sTotal.Split('.');
                // Convert.ToInt32 throws OverflowException for a whole part above 2,147,483,647. A
                // negative total such as -12.30 gives "-12", but that case never reaches the words
                // code.
                int nDollar = System.Convert.ToInt32(sAmount[0]);
                // The total is split on '.' from its two-decimal invariant string, e.g. 1234.50
                // gives "1234" and "50", nDollar 1234 and nSen 50.
                int nSen = System.Convert.ToInt32(sAmount[1]);

                // Only a positive total gets words; 0.00 or a negative total leaves the words cell
                // empty.
                if (dTotal > 0)
                {
                    // Both sen digits being '0' means nSen is 0. For 1234.00 a single call is made
                    // with sDollar + " Only". For 1234.50 the result of the call for 1234 with
                    // sDollar + " " is followed by the result of the call for 50 with sSen + "
                    // Only".
                    if (sAmount[1].Substring(0, 1) == "0" && sAmount[1].Substring(1, 1) == "0")
                        sInWords = dr.NumberToWord(nDollar, sCountry, sDollar + " Only");
                    else
                        sInWords = dr.NumberToWord(nDollar, sCountry, sDollar + " ") + dr.NumberToWord(nSen, sCountry, sSen + " Only");
                }
                else
                    sInWords = string.Empty;

                

                // Display strings for the totals block; only sSubTotal, sRounding and sBal are
                // placed into cells below.
                string sSubTotal, sSST, sRounding, sBal;

                //SubTotal
                sSubTotal = string.Format("{0:##,#0.00}", dTotal);

                //SST
                dRounding = System.Math.Round(System.Convert.ToDecimal(ds1.Tables[2].Rows[0][1]), 2);
                // Tables[2] column 1 is rounded to two places and formatted into sSST, despite the
                // variable's name.
                sSST = string.Format("{0:##,#0.00}", dRounding);

                //Total Not Inc SST
                dTotalPayable = System.Math.Round(System.Convert.ToDecimal(ds1.Tables[2].Rows[0][0]), 2);
                // sTotal is reused: its earlier invariant value has already been split, so
                // overwriting it here does not affect the words.
                sTotal = string.Format("{0:##,#0.00}", dTotalPayable);

                //Rounding
                dBal = System.Math.Round(System.Convert.ToDecimal(ds1.Tables[0].Rows[0][8]), 2);
                // The value printed as Rounding comes from the order header (Tables[0] column 8),
                // not from Tables[2]. The three-section format shows positives as "#,##0.00",
                // negatives as "- " plus the digits (for example -0.02 gives "- 0.02") and zero as
                // "0.00".
                sRounding = string.Format("{0:#,##0.00;- #,##0.00;0.00}", dBal);

                //Payable
                zero = dTotal + dBal;
                // The payable amount is the Tables[2] total plus the header adjustment. With a
                // total of 100.00, an adjustment of -0.02 and sCurrency "X", this gives 99.98 and
                // prints "X99.98".
                sBal = sCurrency + string.Format("{0:#,##0.00;- #,##0.00;0.00}", zero);

                

                // Sales Main 
  
                 xrInvNo.Text = sInvoice;
                // hh is the 12-hour clock and tt the AM/PM marker, so 14:05 prints as "02:05 PM";
                // a DBNull date formats as an empty string.
                xrDate.Text = String.Format("{0:dd-MM-yyyy hh:mm tt}", ds1.Tables[0].Rows[0][1]);

                //Sales Person
                if (IDMember != "-")
                {
                    // The salesperson name is column 4 of the spSelectAllMember result for
                    // IDMember. With no matching row, the label stays empty.
                    SqlDataAdapter daMem = new SqlDataAdapter("spSelectAllMember", dr.connection);
                    daMem.SelectCommand.CommandType = CommandType.StoredProcedure;
                    daMem.SelectCommand.Parameters.Add("@MemberID", SqlDbType.VarChar).Value = IDMember;
                    DataSet dsMem = new DataSet();
                    daMem.Fill(dsMem, "spSelectAllMember");

                    if (dsMem.Tables[0].Rows.Count > 0)
                        xrSalesperson.Text = dsMem.Tables[0].Rows[0][4].ToString();

                }
                // Set whatever the lookups returned; an empty column 2 prints an empty customer
                // ID.
                xrUser.Text = User;
                xrCustomerID.Text = IDCustomer;


                //Customer Details
                if (IDCustomer != "-")
                {
                    // Same procedure as the salesperson lookup, keyed by the customer ID. An empty
                    // ID is not "-", so it also takes this branch and queries with "".
                    SqlDataAdapter da2 = new SqlDataAdapter("spSelectAllMember", dr.connection);
                    da2.SelectCommand.CommandType = CommandType.StoredProcedure;
                    da2.SelectCommand.Parameters.Add("@MemberID", SqlDbType.VarChar).Value = IDCustomer;
                    DataSet ds2 = new DataSet();
                    da2.Fill(ds2, "spSelectAllMember");

                    // With no matching row, every customer label stays empty while the captions
                    // and colons remain visible.
                    if (ds2.Tables[0].Rows.Count > 0)
                    {
                        // A non-empty column 3 goes on the bill-to line and column 4 goes to Attn,
                        // and the Attn caption, colon and value are hidden when column 4 is empty.
                        // When column 3 is empty, column 4 becomes the bill-to line instead and
                        // the Attn row stays visible but blank.
                        if (ds2.Tables[0].Rows[0][3].ToString() != string.Empty)
                        {
                            xrCompany1.Text = ds2.Tables[0].Rows[0][3].ToString();
                            if (ds2.Tables[0].Rows[0][4].ToString() != string.Empty)
                                xrAttn.Text = ds2.Tables[0].Rows[0][4].ToString();
                            else
                            {
                                    xrAttn.Visible = xrLblAttn.Visible = xrDotAttn.Visible = false;
                            }
                        }
                        else
                            xrCompany1.Text = ds2.Tables[0].Rows[0][4].ToString();

                        // Column 8 goes to the SST ID value, columns 11+12 and 13+14 become two
                        // address lines joined with a space, and column 9 goes to Tel.
                        xrCusGST.Text = ds2.Tables[0].Rows[0][8].ToString();
                        xrCusAdd1.Text = ds2.Tables[0].Rows[0][11].ToString() + " " + ds2.Tables[0].Rows[0][12].ToString();
                        xrCusAdd2.Text = ds2.Tables[0].Rows[0][13].ToString() + " " + ds2.Tables[0].Rows[0][14].ToString();
                        xrCusPH.Text = ds2.Tables[0].Rows[0][9].ToString();
                    }

                }
                else if (BillToMachine != string.Empty)
                {
                    // When the customer ID is "-" but column 3 of the header has text, that text
                    // is the bill-to name. The SST and Tel captions and colons are emptied rather
                    // than hidden, so their space stays reserved.
                    xrCompany1.Text = BillToMachine;
                    xrLblSST.Text = xrLblTel.Text = xrDotSST.Text = xrDotTel.Text = string.Empty;

                    xrAttn.Visible = xrLblAttn.Visible = xrDotAttn.Visible = false;
                }
                else
                {
                    // This fixed name is reached only when the customer ID is "-" and column 3 is
                    // empty.
                    xrCompany1.Text = "WALK-IN";
                    xrLblSST.Text = xrLblTel.Text = xrDotSST.Text = xrDotTel.Text = string.Empty;
                    xrAttn.Visible = xrLblAttn.Visible = xrDotAttn.Visible = false;

                }

               

                        // Column header table. Its cell widths 40+300+90+95+85+80+90 add up to
                        // 780, matching WidthF, and the detail and totals tables reuse the same
                        // widths so their columns line up.
                        XRTable table = new XRTable();
                        table.HeightF = 150;
                        table.WidthF = 780;
                        // BeginInit and EndInit bracket the row and cell additions so the table
                        // arranges itself once, after all cells exist.
                        table.BeginInit();
                        table.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0.5F);

                        XRTableRow row = new XRTableRow();
                        // These style settings are on the row, so every header cell takes bold
                        // 11pt, centred text and 2-unit black borders on all sides.
                        row.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
                        row.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                        row.BorderColor = System.Drawing.Color.Black;
                        row.BorderWidth = 2;
                        row.Borders = DevExpress.XtraPrinting.BorderSide.All;

                        XRTableCell cellSNo = new XRTableCell();
                        cellSNo.WidthF = 40;
                        cellSNo.HeightF = 80;
                        cellSNo.Text = "S.No";
                        cellSNo.CanShrink = true;
                        cellSNo.CanGrow = true;
                        row.Cells.Add(cellSNo);

                        XRTableCell cellCode = new XRTableCell();
                        cellCode.WidthF = 300;
                        cellCode.HeightF = 80;
                        cellCode.Text = "Description";
                        cellCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 5);
                        cellCode.CanShrink = true;
                        cellCode.CanGrow = true;
                        row.Cells.Add(cellCode);

                        XRTableCell cellDes = new XRTableCell();
                        cellDes.WidthF = 90;
                        cellDes.HeightF = 80;
                        cellDes.Text = "Qty";
                        cellDes.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 5);
                        cellDes.CanShrink = true;
                        cellDes.CanGrow = true;
                        row.Cells.Add(cellDes);

                        XRTableCell cellBal = new XRTableCell();
                        cellBal.WidthF = 95;
                        cellBal.HeightF = 80;
                        // The currency text is built into the caption, so sCurrency "X" gives
                        // "U.Price(X)"; a null sCurrency gives "U.Price()".
                        cellBal.Text = "U.Price(" + sCurrency + ")";
                        cellBal.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 5);
                        cellBal.CanShrink = true;
                        cellBal.CanGrow = true;
                        row.Cells.Add(cellBal);

                        XRTableCell cellRate = new XRTableCell();
                        cellRate.WidthF = 85;
                        cellRate.HeightF = 80;
                        cellRate.Text = "Price(" + sCurrency + ")";
                        cellRate.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 5);
                        cellRate.CanShrink = true;
                        cellRate.CanGrow = true;
                        row.Cells.Add(cellRate);

                        XRTableCell cellDiscount = new XRTableCell();
                        cellDiscount.WidthF = 80;
                        cellDiscount.HeightF = 80;
                        cellDiscount.Text = "SST(" +sCurrency + ")";
                        cellDiscount.CanShrink = true;
                        cellDiscount.CanGrow = true;
                        row.Cells.Add(cellDiscount);

                        XRTableCell cellNet = new XRTableCell();
                        cellNet.WidthF = 90;
                        cellNet.HeightF = 80;
                        cellNet.Text = "Total(" + sCurrency + ")";
                        cellNet.CanShrink = true;
                        cellNet.CanGrow = true;
                        row.Cells.Add(cellNet);

                        table.Rows.Add(row);
                        // This later assignment decides the position: y 283.42 puts the header row
                        // below the last label row, which ends near y 274.2 inside the 335.3-high
                        // PageHeader.
                        table.LocationFloat = new DevExpress.Utils.PointFloat(10.58F, 283.42F);

                        table.EndInit();
                        // Placing the table in PageHeader makes the column captions print at the
                        // top of each page.
                        this.PageHeader.Controls.Add(table);




                        //Detail
                        XRTable table1 = new XRTable();
                        // Every order line becomes one row of a single table in the Detail band;
                        // columns keep the header widths, so each value sits under its caption.
                        table1.BeginInit();
                        table1.WidthF = 780;
                        table1.Borders = DevExpress.XtraPrinting.BorderSide.All;
                        table1.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0.5F);

                        // With zero line rows the table is added empty and only the header row and
                        // the footer table print.
                        for (int i = 0; i < ds1.Tables[1].Rows.Count; i++)
                        {
                            XRTableRow row1 = new XRTableRow();
                            row1.HeightF = 80;
                            row1.Borders = DevExpress.XtraPrinting.BorderSide.None;

                            XRTableCell cellNo1 = new XRTableCell();
                            cellNo1.WidthF = 40;
                            cellNo1.HeightF = 80;
                            cellNo1.ForeColor = System.Drawing.Color.Black;
                            cellNo1.Font = new System.Drawing.Font("Times New Roman", 11F);
                            // Serial numbers are 1-based and follow the order in which the
                            // procedure returns the rows.
                            cellNo1.Text = Convert.ToString(i + 1) ;
                            cellNo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                            cellNo1.CanShrink = true;
                            cellNo1.CanGrow = true;
                            row1.Cells.Add(cellNo1);

                            XRTableCell cellCode1 = new XRTableCell();
                            cellCode1.WidthF = 300;
                            cellCode1.HeightF = 80;
                            cellCode1.ForeColor = System.Drawing.Color.Black;
                            cellCode1.Font = new System.Drawing.Font("Times New Roman", 11F);
                            // Column 2 of each line is the description, left-aligned with 10 units
                            // of left padding.
                            cellCode1.Text = ds1.Tables[1].Rows[i][2].ToString();
                            cellCode1.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 5, 5);
                            cellCode1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                            cellCode1.CanShrink = true;
                            cellCode1.CanGrow = true;
                            row1.Cells.Add(cellCode1);

                            XRTableCell cellDes1 = new XRTableCell();
                            cellDes1.WidthF = 90;
                            cellDes1.HeightF = 80;
                            cellDes1.ForeColor = System.Drawing.Color.Black;
                            cellDes1.Font = new System.Drawing.Font("Times New Roman", 11F);
                            // "#,##0.##" drops trailing zeros, so 2.50 becomes "2.5" and 3.00
                            // becomes "3". Column 5 is then upper-cased and appended, so 3 with
                            // "ea" prints "3 EA".
                            cellDes1.Text = String.Format("{0:#,##0.##}", ds1.Tables[1].Rows[i][7]) + " " + ds1.Tables[1].Rows[i][5].ToString().ToUpper();
                            cellDes1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                            cellDes1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                            cellDes1.CanShrink = true;
                            cellDes1.CanGrow = true;
                            row1.Cells.Add(cellDes1);

                            XRTableCell cellBal1 = new XRTableCell();
                            cellBal1.WidthF = 95;
                            cellBal1.HeightF = 80;
                            cellBal1.ForeColor = System.Drawing.Color.Black;
                            cellBal1.Font = new System.Drawing.Font("Times New Roman", 11F);
                            // Columns 8, 20, 10 and 13 feed the U.Price, Price, SST and Total
                            // cells in that order, each with two decimals and right-aligned.
                            cellBal1.Text = String.Format("{0:#,##0.00}", ds1.Tables[1].Rows[i][8]);
                            cellBal1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                            cellBal1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                            cellBal1.CanShrink = true;
                            cellBal1.CanGrow = true;
                            row1.Cells.Add(cellBal1);

                            XRTableCell cellRate1 = new XRTableCell();
                            cellRate1.WidthF = 85;
                            cellRate1.HeightF = 80;
                            cellRate1.ForeColor = System.Drawing.Color.Black;
                            cellRate1.Font = new System.Drawing.Font("Times New Roman", 11F);
                            cellRate1.Text = String.Format("{0:#,##0.00}", ds1.Tables[1].Rows[i][20]);
                            cellRate1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                            cellRate1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                            cellRate1.CanShrink = true;
                            cellRate1.CanGrow = true;
                            row1.Cells.Add(cellRate1);

                            XRTableCell cellDiscount1 = new XRTableCell();
                            cellDiscount1.WidthF = 80;
                            cellDiscount1.HeightF = 80;
                            cellDiscount1.ForeColor = System.Drawing.Color.Black;
                            cellDiscount1.Font = new System.Drawing.Font("Times New Roman", 11F);
                            cellDiscount1.Text = String.Format("{0:#,##0.00}", ds1.Tables[1].Rows[i][10]);
                            cellDiscount1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                            cellDiscount1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                            cellDiscount1.CanShrink = true;
                            cellDiscount1.CanGrow = true;
                            row1.Cells.Add(cellDiscount1);

                            XRTableCell cellNet1 = new XRTableCell();
                            cellNet1.WidthF = 90;
                            cellNet1.HeightF = 80;
                            cellNet1.ForeColor = System.Drawing.Color.Black;
                            cellNet1.Font = new System.Drawing.Font("Times New Roman", 11F);
                            cellNet1.Text = String.Format("{0:#,##0.00}", ds1.Tables[1].Rows[i][13]);
                            cellNet1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                            cellNet1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                            cellNet1.CanShrink = true;
                            cellNet1.CanGrow = true;
                            row1.Cells.Add(cellNet1);

                            table1.Rows.Add(row1);
                        }

                        table1.EndInit();
                        // All line rows sit in one control, so the Detail band holds one table
                        // that grows with the number of rows.
                        this.Detail.Controls.Add(table1);




                        //ReportFooter

                        XRTableRow totalrow = new XRTableRow();
                        // Total row of the footer table: a 690-wide caption (40+300+90+95+85+80,
                        // the first six columns) and a 90-wide value, so the figure sits exactly
                        // under the Total column.
                        totalrow.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
                        totalrow.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                        totalrow.HeightF = 85;
                        totalrow.BorderWidth = 2;
                        totalrow.Borders = DevExpress.XtraPrinting.BorderSide.All;

                        XRTableCell cellA6a = new XRTableCell();
                        cellA6a.WidthF = 690;
                        cellA6a.HeightF = 80;
                        cellA6a.Text = "TOTAL AMOUNT";
                        cellA6a.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                        cellA6a.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                        cellA6a.CanShrink = true;
                        cellA6a.CanGrow = true;
                        totalrow.Cells.Add(cellA6a);

                        XRTableCell cellA6b = new XRTableCell();
                        cellA6b.WidthF = 90;
                        cellA6b.HeightF = 80;
                        cellA6b.Text = sSubTotal;
                        // Even though the handler is named after another cell, it is attached to
                        // this subtotal cell, so the amount prints only on the last page.
                        cellA6b.PrintOnPage+=new DevExpress.XtraReports.UI.PrintOnPageEventHandler(this.CellA7a_PrintOnPage);
                        cellA6b.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                        cellA6b.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                        cellA6b.CanShrink = true;
                        cellA6b.CanGrow = true;
                        cellA6b.Borders = DevExpress.XtraPrinting.BorderSide.All;
                        totalrow.Cells.Add(cellA6b);

                         XRTableRow totalrow1 = new XRTableRow();
                        totalrow1.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
                        totalrow1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                        totalrow1.BorderColor = System.Drawing.Color.White;
                        totalrow1.Borders = DevExpress.XtraPrinting.BorderSide.All;

                        XRTableCell cellA7a = new XRTableCell();
                        cellA7a.WidthF = 525;
                        cellA7a.HeightF = 80;
                        cellA7a.Text = "";
                        cellA7a.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                        cellA7a.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                        cellA7a.CanShrink = true;
                        cellA7a.CanGrow = true;
                        totalrow1.Cells.Add(cellA7a);
                        
                        XRTableCell cellA7 = new XRTableCell();
                        cellA7.WidthF = 165;
                        cellA7.HeightF = 80;
                        cellA7.Text = "Rounding";
                        cellA7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                        cellA7.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 5, 5);
                        cellA7.BackColor = System.Drawing.Color.Silver;
                        cellA7.CanShrink = true;
                        cellA7.CanGrow = true;
                        totalrow1.Cells.Add(cellA7);

                        XRTableCell cellA7b = new XRTableCell();
                        cellA7b.WidthF = 90;
                        cellA7b.HeightF = 80;
                        cellA7b.Text = sRounding;
                        cellA7b.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                        cellA7b.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                        cellA7b.BackColor = System.Drawing.Color.Silver;
                        cellA7b.CanShrink = true;
                        cellA7b.CanGrow = true;
                        totalrow1.Cells.Add(cellA7b);

                        XRTableRow totalrow2 = new XRTableRow();
                        totalrow2.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
                        totalrow2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                        totalrow2.BorderColor = System.Drawing.Color.White;
                        totalrow2.Borders = DevExpress.XtraPrinting.BorderSide.All;

                        XRTableCell cellA8a = new XRTableCell();
                        cellA8a.WidthF = 525;
                        cellA8a.HeightF = 80;
                        cellA8a.Text = "";
                        cellA8a.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                        cellA8a.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                        cellA8a.CanShrink = true;
                        cellA8a.CanGrow = true;
                        totalrow2.Cells.Add(cellA8a);

                        XRTableCell cellA8 = new XRTableCell();
                        cellA8.WidthF = 165;
                        cellA8.HeightF = 80;
                        cellA8.Text = "Total Payable Inc.SST";
                        cellA8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                        cellA8.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 5, 5);
                        cellA8.BackColor = System.Drawing.Color.Silver;
                        cellA8.CanShrink = true;
                        cellA8.CanGrow = true;
                        totalrow2.Cells.Add(cellA8);

                        XRTableCell cellA8b = new XRTableCell();
                        cellA8b.WidthF = 90;
                        cellA8b.HeightF = 80;
                        cellA8b.Text = sBal;
                        cellA8b.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                        cellA8b.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                        cellA8b.BackColor = System.Drawing.Color.Silver;
                        cellA8b.CanShrink = true;
                        cellA8b.CanGrow = true;
                        totalrow2.Cells.Add(cellA8b);

                        XRTableRow totalrow3 = new XRTableRow();
                        totalrow3.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
                        totalrow3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                        totalrow3.BorderColor = System.Drawing.Color.White;
                        totalrow3.Borders = DevExpress.XtraPrinting.BorderSide.All;

                        XRTableCell cellA9a = new XRTableCell();
                        cellA9a.WidthF = 525;
                        cellA9a.HeightF = 80;
                        cellA9a.Text = "";
                        cellA9a.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                        cellA9a.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                        cellA9a.CanShrink = true;
                        cellA9a.CanGrow = true;
                        totalrow3.Cells.Add(cellA9a);

                        XRTableCell cellA9 = new XRTableCell();
                        cellA9.WidthF = 165;
                        cellA9.HeightF = 80;
                        cellA9.Text = "Paid";
                        cellA9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                        cellA9.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 5, 5);
                        cellA9.BackColor = System.Drawing.Color.Silver;
                        cellA9.CanShrink = true;
                        cellA9.CanGrow = true;
                        totalrow3.Cells.Add(cellA9);

                        XRTableCell cellA9b = new XRTableCell();
                        cellA9b.WidthF = 90;
                        cellA9b.HeightF = 80;
                        cellA9b.Text = "sPaid";
                        cellA9b.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                        cellA9b.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                        cellA9b.BackColor = System.Drawing.Color.Silver;
                        cellA9b.CanShrink = true;
                        cellA9b.CanGrow = true;
                        totalrow3.Cells.Add(cellA9b);

                        XRTableRow totalrow4 = new XRTableRow();
                        totalrow4.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
                        totalrow4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                        totalrow4.BorderColor = System.Drawing.Color.White;
                        totalrow4.Borders = DevExpress.XtraPrinting.BorderSide.All;

                        XRTableCell cellA10a = new XRTableCell();
                        cellA10a.WidthF = 525;
                        cellA10a.HeightF = 80;
                        cellA10a.Text = "";
                        cellA10a.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                        cellA10a.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                        cellA10a.CanShrink = true;
                        cellA10a.CanGrow = true;
                        totalrow4.Cells.Add(cellA10a);

                        XRTableCell cellA10 = new XRTableCell();
                        cellA10.WidthF = 165;
                        cellA10.HeightF = 80;
                        cellA10.Text = "Balance";
                        cellA10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                        cellA10.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 5, 5);
                        cellA10.BackColor = System.Drawing.Color.Silver;
                        cellA10.CanShrink = true;
                        cellA10.CanGrow = true;
                        totalrow4.Cells.Add(cellA10);

                        XRTableCell cellA10b = new XRTableCell();
                        cellA10b.WidthF = 90;
                        cellA10b.HeightF = 80;
                        cellA10b.Text = "sBalance";
                        cellA10b.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                        cellA10b.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                        cellA10b.BackColor = System.Drawing.Color.Silver;
                        cellA10b.CanShrink = true;
                        cellA10b.CanGrow = true;
                        totalrow4.Cells.Add(cellA10b);

                        // Footer table placed in GroupFooter1. Its rows print top to bottom in the
                        // order they are added below: total, "Amount In" caption, amount in words,
                        // then the four footer texts.
                        XRTable table2 = new XRTable();
                        table2.BeginInit();
                        table2.WidthF = 780;
                        table2.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0.5F);

                        //1
                        XRTableRow row9 = new XRTableRow();
                        // Bold caption row; the next row holds the words text in regular weight.
                        row9.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
                        row9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                        row9.HeightF = 80;

                        XRTableCell cell7 = new XRTableCell();
                        cell7.WidthF = 780;
                        cell7.HeightF = 80;
                        cell7.Text = "Amount In";
                        cell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0);
                        cell7.CanShrink = true;
                        cell7.CanGrow = true;
                        row9.Cells.Add(cell7);

                        //2
                        XRTableRow row10 = new XRTableRow();
                        row10.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Regular);
                        row10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

                        XRTableCell cellTerm2 = new XRTableCell();
                        cellTerm2.WidthF = 780;
                        cellTerm2.HeightF = 80;
                        // An empty sInWords (zero or negative total) leaves this row blank but
                        // still takes its space.
                        cellTerm2.Text = sInWords;
                        cellTerm2.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0);
                        cellTerm2.CanShrink = true;
                        cellTerm2.CanGrow = true;
                        // The amount in words prints only on the last page, for the same reason as
                        // the subtotal.
                        cellTerm2.PrintOnPage+=new DevExpress.XtraReports.UI.PrintOnPageEventHandler(this.CellTerm2_PrintOnPage);
                        row10.Cells.Add(cellTerm2);

                        //3
                        XRTableRow row11 = new XRTableRow();
                        row11.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Regular);
                        row11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

                        XRTableCell cellFoot1 = new XRTableCell();
                        cellFoot1.WidthF = 780;
                        cellFoot1.HeightF = 80;
                        cellFoot1.Text = sFooter1;
                        // The only footer cell with top padding (10), which adds a gap between the
                        // words and the footer texts.
                        cellFoot1.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 10, 0);
                        cellFoot1.CanShrink = true;
                        cellFoot1.CanGrow = true;
                        row11.Cells.Add(cellFoot1);

                        //4
                        XRTableRow row12 = new XRTableRow();
                        row12.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Regular);
                        row12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

                        XRTableCell cellFoot2 = new XRTableCell();
                        cellFoot2.WidthF = 780;
                        cellFoot2.HeightF = 80;
                        cellFoot2.Text = sFooter2;
                        cellFoot2.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0);
                        cellFoot2.CanShrink = true;
                        cellFoot2.CanGrow = true;
                        row12.Cells.Add(cellFoot2);

                        //5
                        XRTableRow row13 = new XRTableRow();
                        row13.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Regular);
                        row13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

                        XRTableCell cellCheckBy = new XRTableCell();
                        cellCheckBy.WidthF = 780;
                        cellCheckBy.HeightF = 80;
                        cellCheckBy.Text = sFooter3;
                        cellCheckBy.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0);
                        cellCheckBy.CanShrink = true;
                        cellCheckBy.CanGrow = true;
                        row13.Cells.Add(cellCheckBy);

                        //6
                        XRTableRow row14 = new XRTableRow();
                        row14.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Regular);
                        row14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

                        XRTableCell cellApp = new XRTableCell();
                        cellApp.WidthF = 780;
                        cellApp.HeightF = 80;
                        cellApp.Text = sFooter4;
                        cellApp.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0);
                        cellApp.CanShrink = true;
                        cellApp.CanGrow = true;
                        row14.Cells.Add(cellApp);


                        // Reordering these calls changes the printed order of the footer rows.
                        table2.Rows.Add(totalrow);
                        table2.Rows.Add(row9);
                        table2.Rows.Add(row10);
                        table2.Rows.Add(row11);
                        table2.Rows.Add(row12);
                        table2.Rows.Add(row13);
                        table2.Rows.Add(row14);


                        table2.EndInit();
                        // GroupFooter1 has RepeatEveryPage and PrintAtBottom set, so this table is
                        // drawn at the bottom of every page. That repetition is why both
                        // PrintOnPage handlers blank the amounts on earlier pages.
                        this.GroupFooter1.Controls.Add(table2);

            }
            finally
            {
                // Runs after success and after any exception thrown above.
                dr.connection.Close();
            }
        }

        //Event
        private void CellTerm2_PrintOnPage(object sender, DevExpress.XtraReports.UI.PrintOnPageEventArgs e)
        { 
        // The cast relies on the handler being attached only to XRTableCell instances, which is
        // the case for both subscriptions in this class.
        XRTableCell cell = sender as XRTableCell;

        // PageIndex is zero-based. In a 3-page report, indexes 0 and 1 do not match PageCount 3
        // and are blanked; index 2 + 1 equals 3, so the last page keeps the text.
        if (e.PageCount != e.PageIndex + 1)
        {
            cell.Text = string.Empty;
        }
        }

        /// <summary>
        /// Same last-page rule as the words cell, applied to the TOTAL AMOUNT value.
        /// </summary>
        private void CellA7a_PrintOnPage(object sender, DevExpress.XtraReports.UI.PrintOnPageEventArgs e)
        {
            XRTableCell cell = sender as XRTableCell;

            if (e.PageCount != e.PageIndex + 1)
            {
                cell.Text = string.Empty;
            }
        }

        /// <summary>
        /// Disposes the container when it is non-null, then lets the base report dispose its bands
        /// and controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Designer layout: creates the bands, places the fixed captions and data labels, adds the
        /// "Page {0} of {1}" info and the computer-generated note to PageFooter, and sets A4 at 827
        /// by 1169 with margins of 10, 5, 5 and 12. The usable width of 827 - 10 - 5 = 812 fits the
        /// 780-wide tables placed near x 10. It also attaches DataSourceDemanded, which is the only
        /// hookup that makes the data handler run.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrCompany = new DevExpress.XtraReports.UI.XRLabel();
            this.xrAddress1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrAddress2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDotSSTCompany = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrGSTNo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblSSTCompany = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrTaxInvoice = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCompany1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCusAdd1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCusAdd2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDotTel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCusPH = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDotAttn = new DevExpress.XtraReports.UI.XRLabel();
            this.xrAttn = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDotSST = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCusGST = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblSST = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblAttn = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblTel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel22 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDotTerm = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel25 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel24 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrUser = new DevExpress.XtraReports.UI.XRLabel();
            this.xrSalesperson = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTerm = new DevExpress.XtraReports.UI.XRLabel();
            this.xrSalesOrder = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCustomerID = new DevExpress.XtraReports.UI.XRLabel();
            this.xrInvNo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDate = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrNotes = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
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
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrCompany,
            this.xrAddress1,
            this.xrAddress2,
            this.xrLabel2,
            this.xrDotSSTCompany,
            this.xrTel,
            this.xrGSTNo,
            this.xrLabel5,
            this.xrLblSSTCompany,
            this.xrLine2,
            this.xrTaxInvoice,
            this.xrLabel14,
            this.xrCompany1,
            this.xrCusAdd1,
            this.xrCusAdd2,
            this.xrDotTel,
            this.xrCusPH,
            this.xrDotAttn,
            this.xrAttn,
            this.xrDotSST,
            this.xrCusGST,
            this.xrLblSST,
            this.xrLblAttn,
            this.xrLblTel,
            this.xrLabel22,
            this.xrLabel1,
            this.xrDotTerm,
            this.xrLabel12,
            this.xrLabel3,
            this.xrLabel20,
            this.xrLabel17,
            this.xrLabel16,
            this.xrLabel21,
            this.xrLabel7,
            this.xrLabel19,
            this.xrLabel25,
            this.xrLabel4,
            this.xrLabel24,
            this.xrUser,
            this.xrSalesperson,
            this.xrTerm,
            this.xrSalesOrder,
            this.xrCustomerID,
            this.xrInvNo,
            this.xrDate});
            this.PageHeader.Dpi = 100F;
            this.PageHeader.HeightF = 335.3056F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrCompany
            // 
            this.xrCompany.Dpi = 100F;
            this.xrCompany.Font = new System.Drawing.Font("Times New Roman", 17F, System.Drawing.FontStyle.Bold);
            this.xrCompany.LocationFloat = new DevExpress.Utils.PointFloat(15.19794F, 13F);
            this.xrCompany.Name = "xrCompany";
            this.xrCompany.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCompany.SizeF = new System.Drawing.SizeF(591.0884F, 28F);
            this.xrCompany.StylePriority.UseFont = false;
            this.xrCompany.StylePriority.UseTextAlignment = false;
            this.xrCompany.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrAddress1
            // 
            this.xrAddress1.Dpi = 100F;
            this.xrAddress1.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrAddress1.LocationFloat = new DevExpress.Utils.PointFloat(15.19794F, 41.375F);
            this.xrAddress1.Name = "xrAddress1";
            this.xrAddress1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAddress1.SizeF = new System.Drawing.SizeF(455.21F, 20F);
            this.xrAddress1.StylePriority.UseFont = false;
            this.xrAddress1.StylePriority.UseTextAlignment = false;
            this.xrAddress1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrAddress2
            // 
            this.xrAddress2.Dpi = 100F;
            this.xrAddress2.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrAddress2.LocationFloat = new DevExpress.Utils.PointFloat(15.19794F, 61.37497F);
            this.xrAddress2.Name = "xrAddress2";
            this.xrAddress2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAddress2.SizeF = new System.Drawing.SizeF(405.21F, 20F);
            this.xrAddress2.StylePriority.UseFont = false;
            this.xrAddress2.StylePriority.UseTextAlignment = false;
            this.xrAddress2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Dpi = 100F;
            this.xrLabel2.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(71.19794F, 82.37497F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(9F, 18F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = ":";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrDotSSTCompany
            // 
            this.xrDotSSTCompany.Dpi = 100F;
            this.xrDotSSTCompany.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrDotSSTCompany.LocationFloat = new DevExpress.Utils.PointFloat(71.19794F, 100.7079F);
            this.xrDotSSTCompany.Name = "xrDotSSTCompany";
            this.xrDotSSTCompany.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDotSSTCompany.SizeF = new System.Drawing.SizeF(9F, 18F);
            this.xrDotSSTCompany.StylePriority.UseFont = false;
            this.xrDotSSTCompany.StylePriority.UseTextAlignment = false;
            this.xrDotSSTCompany.Text = ":";
            this.xrDotSSTCompany.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTel
            // 
            this.xrTel.Dpi = 100F;
            this.xrTel.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrTel.LocationFloat = new DevExpress.Utils.PointFloat(81.02966F, 82.37497F);
            this.xrTel.Name = "xrTel";
            this.xrTel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTel.SizeF = new System.Drawing.SizeF(221.88F, 18F);
            this.xrTel.StylePriority.UseFont = false;
            // 
            // xrGSTNo
            // 
            this.xrGSTNo.Dpi = 100F;
            this.xrGSTNo.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrGSTNo.LocationFloat = new DevExpress.Utils.PointFloat(81.02966F, 100.7079F);
            this.xrGSTNo.Name = "xrGSTNo";
            this.xrGSTNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrGSTNo.SizeF = new System.Drawing.SizeF(221.88F, 18F);
            this.xrGSTNo.StylePriority.UseFont = false;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Dpi = 100F;
            this.xrLabel5.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(15.19794F, 82.37497F);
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
            this.xrLblSSTCompany.LocationFloat = new DevExpress.Utils.PointFloat(15.19794F, 100.7079F);
            this.xrLblSSTCompany.Name = "xrLblSSTCompany";
            this.xrLblSSTCompany.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblSSTCompany.SizeF = new System.Drawing.SizeF(56.00001F, 18F);
            this.xrLblSSTCompany.StylePriority.UseFont = false;
            this.xrLblSSTCompany.StylePriority.UseTextAlignment = false;
            this.xrLblSSTCompany.Text = "SST ID";
            this.xrLblSSTCompany.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLine2
            // 
            this.xrLine2.Dpi = 100F;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(16.80208F, 119.6033F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(780F, 7F);
            // 
            // xrTaxInvoice
            // 
            this.xrTaxInvoice.Dpi = 100F;
            this.xrTaxInvoice.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold);
            this.xrTaxInvoice.ForeColor = System.Drawing.Color.Black;
            this.xrTaxInvoice.LocationFloat = new DevExpress.Utils.PointFloat(319.8854F, 126.7675F);
            this.xrTaxInvoice.Name = "xrTaxInvoice";
            this.xrTaxInvoice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTaxInvoice.SizeF = new System.Drawing.SizeF(175.83F, 24.41792F);
            this.xrTaxInvoice.StylePriority.UseFont = false;
            this.xrTaxInvoice.StylePriority.UseForeColor = false;
            this.xrTaxInvoice.StylePriority.UseTextAlignment = false;
            this.xrTaxInvoice.Text = "SALES ORDER";
            this.xrTaxInvoice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel14
            // 
            this.xrLabel14.Dpi = 100F;
            this.xrLabel14.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(15.20208F, 133.1854F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel14.SizeF = new System.Drawing.SizeF(190.6267F, 17.99998F);
            this.xrLabel14.StylePriority.UseFont = false;
            this.xrLabel14.StylePriority.UseTextAlignment = false;
            this.xrLabel14.Text = "Bill To:";
            this.xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrCompany1
            // 
            this.xrCompany1.Dpi = 100F;
            this.xrCompany1.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.xrCompany1.LocationFloat = new DevExpress.Utils.PointFloat(15.19794F, 153.1875F);
            this.xrCompany1.Name = "xrCompany1";
            this.xrCompany1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCompany1.SizeF = new System.Drawing.SizeF(515F, 18F);
            this.xrCompany1.StylePriority.UseFont = false;
            this.xrCompany1.StylePriority.UseTextAlignment = false;
            this.xrCompany1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrCusAdd1
            // 
            this.xrCusAdd1.Dpi = 100F;
            this.xrCusAdd1.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrCusAdd1.LocationFloat = new DevExpress.Utils.PointFloat(15.20208F, 173.1854F);
            this.xrCusAdd1.Name = "xrCusAdd1";
            this.xrCusAdd1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCusAdd1.SizeF = new System.Drawing.SizeF(515F, 18F);
            this.xrCusAdd1.StylePriority.UseFont = false;
            this.xrCusAdd1.StylePriority.UseTextAlignment = false;
            this.xrCusAdd1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrCusAdd2
            // 
            this.xrCusAdd2.Dpi = 100F;
            this.xrCusAdd2.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrCusAdd2.LocationFloat = new DevExpress.Utils.PointFloat(15.19794F, 193.1875F);
            this.xrCusAdd2.Name = "xrCusAdd2";
            this.xrCusAdd2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCusAdd2.SizeF = new System.Drawing.SizeF(515F, 18F);
            this.xrCusAdd2.StylePriority.UseFont = false;
            this.xrCusAdd2.StylePriority.UseTextAlignment = false;
            this.xrCusAdd2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrDotTel
            // 
            this.xrDotTel.Dpi = 100F;
            this.xrDotTel.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrDotTel.LocationFloat = new DevExpress.Utils.PointFloat(71.19794F, 214.1875F);
            this.xrDotTel.Name = "xrDotTel";
            this.xrDotTel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDotTel.SizeF = new System.Drawing.SizeF(9F, 18F);
            this.xrDotTel.StylePriority.UseFont = false;
            this.xrDotTel.StylePriority.UseTextAlignment = false;
            this.xrDotTel.Text = ":";
            this.xrDotTel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrCusPH
            // 
            this.xrCusPH.Dpi = 100F;
            this.xrCusPH.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrCusPH.LocationFloat = new DevExpress.Utils.PointFloat(81.02966F, 214.1875F);
            this.xrCusPH.Name = "xrCusPH";
            this.xrCusPH.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCusPH.SizeF = new System.Drawing.SizeF(449.1682F, 18F);
            this.xrCusPH.StylePriority.UseFont = false;
            this.xrCusPH.StylePriority.UseTextAlignment = false;
            this.xrCusPH.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrDotAttn
            // 
            this.xrDotAttn.Dpi = 100F;
            this.xrDotAttn.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrDotAttn.LocationFloat = new DevExpress.Utils.PointFloat(71.19791F, 236.1871F);
            this.xrDotAttn.Name = "xrDotAttn";
            this.xrDotAttn.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDotAttn.SizeF = new System.Drawing.SizeF(9F, 18F);
            this.xrDotAttn.StylePriority.UseFont = false;
            this.xrDotAttn.StylePriority.UseTextAlignment = false;
            this.xrDotAttn.Text = ":";
            this.xrDotAttn.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrAttn
            // 
            this.xrAttn.Dpi = 100F;
            this.xrAttn.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrAttn.LocationFloat = new DevExpress.Utils.PointFloat(81.02966F, 236.1871F);
            this.xrAttn.Name = "xrAttn";
            this.xrAttn.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAttn.SizeF = new System.Drawing.SizeF(449.1682F, 18F);
            this.xrAttn.StylePriority.UseFont = false;
            this.xrAttn.StylePriority.UseTextAlignment = false;
            this.xrAttn.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrDotSST
            // 
            this.xrDotSST.Dpi = 100F;
            this.xrDotSST.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrDotSST.LocationFloat = new DevExpress.Utils.PointFloat(71.19794F, 256.1871F);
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
            this.xrCusGST.LocationFloat = new DevExpress.Utils.PointFloat(81.02966F, 256.1871F);
            this.xrCusGST.Name = "xrCusGST";
            this.xrCusGST.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCusGST.SizeF = new System.Drawing.SizeF(221.88F, 18F);
            this.xrCusGST.StylePriority.UseFont = false;
            this.xrCusGST.StylePriority.UseTextAlignment = false;
            this.xrCusGST.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLblSST
            // 
            this.xrLblSST.Dpi = 100F;
            this.xrLblSST.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLblSST.LocationFloat = new DevExpress.Utils.PointFloat(15.19794F, 256.1871F);
            this.xrLblSST.Name = "xrLblSST";
            this.xrLblSST.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblSST.SizeF = new System.Drawing.SizeF(56.00001F, 18F);
            this.xrLblSST.StylePriority.UseFont = false;
            this.xrLblSST.StylePriority.UseTextAlignment = false;
            this.xrLblSST.Text = "SST ID";
            this.xrLblSST.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLblAttn
            // 
            this.xrLblAttn.Dpi = 100F;
            this.xrLblAttn.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLblAttn.LocationFloat = new DevExpress.Utils.PointFloat(15.19794F, 236.1871F);
            this.xrLblAttn.Name = "xrLblAttn";
            this.xrLblAttn.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblAttn.SizeF = new System.Drawing.SizeF(56.00001F, 18F);
            this.xrLblAttn.StylePriority.UseFont = false;
            this.xrLblAttn.StylePriority.UseTextAlignment = false;
            this.xrLblAttn.Text = "Attn";
            this.xrLblAttn.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLblTel
            // 
            this.xrLblTel.Dpi = 100F;
            this.xrLblTel.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLblTel.LocationFloat = new DevExpress.Utils.PointFloat(15.19794F, 214.1875F);
            this.xrLblTel.Name = "xrLblTel";
            this.xrLblTel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblTel.SizeF = new System.Drawing.SizeF(50F, 18F);
            this.xrLblTel.StylePriority.UseFont = false;
            this.xrLblTel.StylePriority.UseTextAlignment = false;
            this.xrLblTel.Text = "Tel";
            this.xrLblTel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel22
            // 
            this.xrLabel22.Dpi = 100F;
            this.xrLabel22.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel22.LocationFloat = new DevExpress.Utils.PointFloat(628.2831F, 256.1871F);
            this.xrLabel22.Name = "xrLabel22";
            this.xrLabel22.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel22.SizeF = new System.Drawing.SizeF(9F, 18F);
            this.xrLabel22.StylePriority.UseFont = false;
            this.xrLabel22.StylePriority.UseTextAlignment = false;
            this.xrLabel22.Text = ":";
            this.xrLabel22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Dpi = 100F;
            this.xrLabel1.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(628.2831F, 236.1871F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(9F, 18F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = ":";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrDotTerm
            // 
            this.xrDotTerm.Dpi = 100F;
            this.xrDotTerm.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrDotTerm.LocationFloat = new DevExpress.Utils.PointFloat(628.2863F, 214.1875F);
            this.xrDotTerm.Name = "xrDotTerm";
            this.xrDotTerm.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDotTerm.SizeF = new System.Drawing.SizeF(9F, 18F);
            this.xrDotTerm.StylePriority.UseFont = false;
            this.xrDotTerm.StylePriority.UseTextAlignment = false;
            this.xrDotTerm.Text = ":";
            this.xrDotTerm.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel12
            // 
            this.xrLabel12.Dpi = 100F;
            this.xrLabel12.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(628.2863F, 193.1875F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(9F, 18F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.StylePriority.UseTextAlignment = false;
            this.xrLabel12.Text = ":";
            this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Dpi = 100F;
            this.xrLabel3.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(628.2863F, 173.1854F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(9F, 18F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = ":";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel20
            // 
            this.xrLabel20.Dpi = 100F;
            this.xrLabel20.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(628.2863F, 153.1875F);
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel20.SizeF = new System.Drawing.SizeF(9F, 18F);
            this.xrLabel20.StylePriority.UseFont = false;
            this.xrLabel20.StylePriority.UseTextAlignment = false;
            this.xrLabel20.Text = ":";
            this.xrLabel20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel17
            // 
            this.xrLabel17.Dpi = 100F;
            this.xrLabel17.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(628.2863F, 133.1854F);
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel17.SizeF = new System.Drawing.SizeF(9F, 18F);
            this.xrLabel17.StylePriority.UseFont = false;
            this.xrLabel17.StylePriority.UseTextAlignment = false;
            this.xrLabel17.Text = ":";
            this.xrLabel17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel16
            // 
            this.xrLabel16.Dpi = 100F;
            this.xrLabel16.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(541.1198F, 133.1854F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(87F, 18F);
            this.xrLabel16.StylePriority.UseFont = false;
            this.xrLabel16.StylePriority.UseTextAlignment = false;
            this.xrLabel16.Text = "Order Date";
            this.xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel21
            // 
            this.xrLabel21.Dpi = 100F;
            this.xrLabel21.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(541.1198F, 153.1875F);
            this.xrLabel21.Name = "xrLabel21";
            this.xrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel21.SizeF = new System.Drawing.SizeF(87F, 18F);
            this.xrLabel21.StylePriority.UseFont = false;
            this.xrLabel21.StylePriority.UseTextAlignment = false;
            this.xrLabel21.Text = "Order No";
            this.xrLabel21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel7
            // 
            this.xrLabel7.Dpi = 100F;
            this.xrLabel7.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(541.1198F, 173.1854F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(87F, 18F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "Customer ID";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel19
            // 
            this.xrLabel19.Dpi = 100F;
            this.xrLabel19.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(541.1198F, 193.1875F);
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel19.SizeF = new System.Drawing.SizeF(87F, 18F);
            this.xrLabel19.StylePriority.UseFont = false;
            this.xrLabel19.StylePriority.UseTextAlignment = false;
            this.xrLabel19.Text = "Quote Ref";
            this.xrLabel19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel25
            // 
            this.xrLabel25.Dpi = 100F;
            this.xrLabel25.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel25.LocationFloat = new DevExpress.Utils.PointFloat(541.1198F, 214.1875F);
            this.xrLabel25.Name = "xrLabel25";
            this.xrLabel25.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel25.SizeF = new System.Drawing.SizeF(87F, 18F);
            this.xrLabel25.StylePriority.UseFont = false;
            this.xrLabel25.StylePriority.UseTextAlignment = false;
            this.xrLabel25.Text = "Term";
            this.xrLabel25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Dpi = 100F;
            this.xrLabel4.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(541.1163F, 236.1871F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(87F, 18F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "Salesperson";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel24
            // 
            this.xrLabel24.Dpi = 100F;
            this.xrLabel24.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel24.LocationFloat = new DevExpress.Utils.PointFloat(541.1163F, 256.1871F);
            this.xrLabel24.Name = "xrLabel24";
            this.xrLabel24.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel24.SizeF = new System.Drawing.SizeF(87F, 18F);
            this.xrLabel24.StylePriority.UseFont = false;
            this.xrLabel24.StylePriority.UseTextAlignment = false;
            this.xrLabel24.Text = "User";
            this.xrLabel24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrUser
            // 
            this.xrUser.Dpi = 100F;
            this.xrUser.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrUser.LocationFloat = new DevExpress.Utils.PointFloat(637.2864F, 256.1871F);
            this.xrUser.Name = "xrUser";
            this.xrUser.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrUser.SizeF = new System.Drawing.SizeF(158.5157F, 18F);
            this.xrUser.StylePriority.UseFont = false;
            this.xrUser.StylePriority.UseTextAlignment = false;
            this.xrUser.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrSalesperson
            // 
            this.xrSalesperson.Dpi = 100F;
            this.xrSalesperson.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrSalesperson.LocationFloat = new DevExpress.Utils.PointFloat(637.2864F, 236.1871F);
            this.xrSalesperson.Name = "xrSalesperson";
            this.xrSalesperson.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrSalesperson.SizeF = new System.Drawing.SizeF(158.5157F, 18F);
            this.xrSalesperson.StylePriority.UseFont = false;
            this.xrSalesperson.StylePriority.UseTextAlignment = false;
            this.xrSalesperson.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTerm
            // 
            this.xrTerm.Dpi = 100F;
            this.xrTerm.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrTerm.LocationFloat = new DevExpress.Utils.PointFloat(637.2864F, 214.1875F);
            this.xrTerm.Name = "xrTerm";
            this.xrTerm.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTerm.SizeF = new System.Drawing.SizeF(158.5157F, 18F);
            this.xrTerm.StylePriority.UseFont = false;
            this.xrTerm.StylePriority.UseTextAlignment = false;
            this.xrTerm.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrSalesOrder
            // 
            this.xrSalesOrder.Dpi = 100F;
            this.xrSalesOrder.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrSalesOrder.LocationFloat = new DevExpress.Utils.PointFloat(637.2864F, 193.1875F);
            this.xrSalesOrder.Name = "xrSalesOrder";
            this.xrSalesOrder.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrSalesOrder.SizeF = new System.Drawing.SizeF(158.5157F, 18F);
            this.xrSalesOrder.StylePriority.UseFont = false;
            this.xrSalesOrder.StylePriority.UseTextAlignment = false;
            this.xrSalesOrder.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrCustomerID
            // 
            this.xrCustomerID.Dpi = 100F;
            this.xrCustomerID.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrCustomerID.LocationFloat = new DevExpress.Utils.PointFloat(637.2864F, 173.1854F);
            this.xrCustomerID.Name = "xrCustomerID";
            this.xrCustomerID.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCustomerID.SizeF = new System.Drawing.SizeF(158.5157F, 18F);
            this.xrCustomerID.StylePriority.UseFont = false;
            this.xrCustomerID.StylePriority.UseTextAlignment = false;
            this.xrCustomerID.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrInvNo
            // 
            this.xrInvNo.Dpi = 100F;
            this.xrInvNo.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.xrInvNo.LocationFloat = new DevExpress.Utils.PointFloat(637.2864F, 153.1875F);
            this.xrInvNo.Name = "xrInvNo";
            this.xrInvNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrInvNo.SizeF = new System.Drawing.SizeF(158.5157F, 18F);
            this.xrInvNo.StylePriority.UseFont = false;
            this.xrInvNo.StylePriority.UseTextAlignment = false;
            this.xrInvNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrDate
            // 
            this.xrDate.Dpi = 100F;
            this.xrDate.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrDate.LocationFloat = new DevExpress.Utils.PointFloat(637.2864F, 133.1854F);
            this.xrDate.Name = "xrDate";
            this.xrDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDate.SizeF = new System.Drawing.SizeF(158.5157F, 18F);
            this.xrDate.StylePriority.UseFont = false;
            this.xrDate.StylePriority.UseTextAlignment = false;
            this.xrDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Dpi = 100F;
            this.ReportFooter.HeightF = 77.24997F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrNotes
            // 
            this.xrNotes.Dpi = 100F;
            this.xrNotes.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrNotes.LocationFloat = new DevExpress.Utils.PointFloat(16.80209F, 10.89999F);
            this.xrNotes.Name = "xrNotes";
            this.xrNotes.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrNotes.SizeF = new System.Drawing.SizeF(382.08F, 22F);
            this.xrNotes.StylePriority.UseFont = false;
            this.xrNotes.StylePriority.UseTextAlignment = false;
            this.xrNotes.Text = "*** This is generated by computer,no signature is required!";
            this.xrNotes.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrNotes,
            this.xrPageInfo1});
            this.PageFooter.Dpi = 100F;
            this.PageFooter.HeightF = 44.79167F;
            this.PageFooter.Name = "PageFooter";
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.BackColor = System.Drawing.Color.Transparent;
            this.xrPageInfo1.Dpi = 100F;
            this.xrPageInfo1.Format = "Page {0} of {1}";
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(509.5104F, 10.89999F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(286.4888F, 23F);
            this.xrPageInfo1.StylePriority.UseBackColor = false;
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Dpi = 100F;
            this.GroupFooter1.HeightF = 100F;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.PrintAtBottom = true;
            this.GroupFooter1.RepeatEveryPage = true;
            // 
            // rptSalesOrder
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.ReportFooter,
            this.PageFooter,
            this.GroupFooter1});
            this.Margins = new System.Drawing.Printing.Margins(10, 5, 5, 12);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.ShowPrintMarginsWarning = false;
            this.Version = "16.2";
            this.DataSourceDemanded += new System.EventHandler<System.EventArgs>(this.rptSalesOrder_DataSourceDemanded);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
