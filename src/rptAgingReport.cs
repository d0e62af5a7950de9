/*
 * Builds a statement of account when the report asks for data: the DataSourceDemanded handler
 * reads company details from one stored procedure and the member's ledger from another, fills the
 * header labels, and adds three tables built in code. The column-heading table goes into the page
 * header, the opening balance and transaction rows into the detail band, and the closing balance
 * into GroupFooter1 beside the signature line. Callers set the public properties first, because
 * the handler reads their backing fields only when it runs. The handler closes dr.connection in a
 * finally block on every path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Xpo;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using System.Data.SqlClient;
namespace Quatetro
{
    /// <summary>
    /// Layout, label positions and page settings come from InitializeComponent. All content and the
    /// three tables are added at run time by rptTaxInvoice_DataSourceDemanded.
    /// </summary>
    public class rptAgingReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Appended to the Debit, Credit and Balance headings. A null value gives "Debit()", since
        /// string concatenation treats null as empty.
        /// </summary>
        string sCurrency;
        string sCountry;
        bool sIsGSTRegd;
        bool sIsIncGST;
        string sBusinessType;
        /// <summary>
        /// Defaults to false; when true, the handler sets GroupFooter1 to start on a new page
        /// before it prints.
        /// </summary>
        bool sIsBeforeBand = false;
        string sMemberID;
        /// <summary>
        /// Shown in xrType, and also chooses the stored procedure: only the exact, case-sensitive
        /// value "Purchase" selects the supplier variant.
        /// </summary>
        string sType;
        int sMonth;
        int sYear;
        /// <summary>
        /// DateTime.MinValue, the default when a date is never set, is sent to the query as NULL
        /// instead of a date.
        /// </summary>
        DateTime sDate1;
        DateTime sDate2;
        bool sIsDate;

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        /// <summary>
        /// These labels are placed by InitializeComponent; the handler fills the company, member,
        /// type, period and SST ones from query results.
        /// </summary>
        private XRLabel xrCompany;
        private XRLabel xrAddress2;
        private XRLabel xrTel;
        private XRLabel xrLabel5;
        private XRLabel xrAddress1;
        private XRLabel xrLabel2;
        private XRLabel xrGSTNo;
        private XRLabel xrDotSSTCompany;
        private XRLabel xrLblSSTCompany;
        private XRLine xrLine2;
        private XRLabel xrLabel1;
        private XRLabel xrCusAdd1;
        private XRLabel xrDotTel;
        private XRLabel xrCompany1;
        private XRLabel xrLblSST;
        private XRLabel xrLblTel;
        private XRLabel xrCusPH;
        private XRLabel xrCusAdd2;
        private XRLabel xrDotSST;
        private XRLabel xrCusGST;
        private XRLabel xrLabel16;
        private XRLabel xrLabel17;
        private XRLabel xrMemberID;
        private XRLabel xrDate;
        private XRLabel xrSign;
        private XRLine xrLine1;
        private XRLabel xrLabel3;
        private XRLabel xrLabel4;
        private XRLabel xrLabel6;
        private XRLabel xrLabel7;
        private XRLabel xrType;
        private XRLabel xrLabel8;
        private XRLabel xrAttn;
        private XRLabel xrLabel10;
        private PageFooterBand PageFooter;
        private XRLabel xrLabel9;
        private GroupFooterBand GroupFooter1;
        private XRPageInfo xrPageInfo1;

        #region "Properties"
        /// <summary>
        /// Each property below only reads or writes its s-prefixed field, with no checks. Set them
        /// before the report is rendered, since the fields are read only when data is demanded.
        /// </summary>
        public string pMemberID
        {
            get { return sMemberID; }
            set { sMemberID = value; }
        }
        public string pType
        {
            get { return sType; }
            set { sType = value; }
        }
        public bool pIsBeforeBand
        {
            get { return sIsBeforeBand; }
            set { sIsBeforeBand = value; }
        }
        public int pMonth
        {
            get { return sMonth; }
            set { sMonth = value; }
        }
        public int pYear
        {
            get { return sYear; }
            set { sYear = value; }
        }
        public DateTime pDate1
        {
            get { return sDate1; }
            set { sDate1 = value; }
        }
        public DateTime pDate2
        {
            get { return sDate2; }
            set { sDate2 = value; }
        }
        public bool pIsDate
        {
            get { return sIsDate; }
            set { sIsDate = value; }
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
        #endregion

        /// <summary>
        /// The handler calls dr.Open() first and closes dr.connection in its finally block, so both
        /// queries share one connection per run.
        /// </summary>
        Drop dr = new Drop();
        /// <summary>
        /// Disposed in Dispose only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent creates the bands and labels and attaches
        /// rptTaxInvoice_DataSourceDemanded to DataSourceDemanded, so nothing is queried until the
        /// report requests data.
        /// </summary>
        public rptAgingReport()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// Runs both queries on dr.connection, then builds the report content from the results. All
        /// tables are added to bands looked up by name, so the band names set in
        /// InitializeComponent must stay "PageHeader", "Detail" and "GroupFooter1".
        /// </summary>
        private void rptTaxInvoice_DataSourceDemanded(object sender, EventArgs e)
        {
            try
            {
                dr.Open();
                // Only ever switches the page break on; when the flag is false, the designed
                // setting stays as it is.
                if (sIsBeforeBand) GroupFooter1.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
                // The company query takes no parameters. Only the first row is read, and its
                // columns are read by position, so the procedure's column order must not change.
                SqlDataAdapter da = new SqlDataAdapter("spCompany", dr.connection);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;
                DataSet ds = new DataSet();
                da.Fill(ds, "spCompany");
                // With no company row, the header company labels keep their empty designed text.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Column 1 followed by column 3 in parentheses. The address lines join columns
                    // 5+6 and 7+8 with no separator between them.
                    xrCompany.Text = ds.Tables[0].Rows[0][1].ToString() + " (" + ds.Tables[0].Rows[0][3].ToString() + ")";
                    xrAddress1.Text = ds.Tables[0].Rows[0][5].ToString() + ds.Tables[0].Rows[0][6].ToString();
                    xrAddress2.Text = ds.Tables[0].Rows[0][7].ToString() + ds.Tables[0].Rows[0][8].ToString();
                    xrGSTNo.Text = ds.Tables[0].Rows[0][4].ToString();
                    // When column 14 is non-empty, it is joined to column 13 with ", "; otherwise
                    // only column 13 is shown.
                    if (ds.Tables[0].Rows[0][14].ToString() != "") xrTel.Text = ds.Tables[0].Rows[0][13].ToString() + ", " + ds.Tables[0].Rows[0][14].ToString(); else xrTel.Text = ds.Tables[0].Rows[0][13].ToString();
                    // Repeats the company name under the signature line in GroupFooter1.
                    xrSign.Text = ds.Tables[0].Rows[0][1].ToString();
                }

                string sSpName = "spMemberAccountByIDReport";
                // Any other value, including null or "purchase", keeps the default procedure.
                if (sType == "Purchase") sSpName = "spMemberAccountByIDReportSupplier";

                SqlDataAdapter da1 = new SqlDataAdapter(sSpName, dr.connection);
                da1.SelectCommand.CommandType = CommandType.StoredProcedure;
                // The MinValue sentinel is boxed as DBNull, so an unset date reaches the procedure
                // as NULL.
                da1.SelectCommand.Parameters.Add("@Date1", SqlDbType.SmallDateTime).Value = sDate1 == DateTime.MinValue ? (object)DBNull.Value : sDate1;
                da1.SelectCommand.Parameters.Add("@Date2", SqlDbType.SmallDateTime).Value = sDate2 == DateTime.MinValue ? (object)DBNull.Value : sDate2;
                da1.SelectCommand.Parameters.Add("@Year", SqlDbType.Int).Value = sYear;
                da1.SelectCommand.Parameters.Add("@Month", SqlDbType.Int).Value = sMonth;
                da1.SelectCommand.Parameters.Add("@isDate", SqlDbType.Bit).Value = sIsDate;
                da1.SelectCommand.Parameters.Add("@MemberID", SqlDbType.VarChar).Value = sMemberID;

                DataSet ds1 = new DataSet();
                // The procedure must return at least four result sets, because the code reads
                // Tables[0] to Tables[3] by position. Table 0 holds the transaction rows, table 1
                // the opening balance, table 2 the member details and table 3 the closing balance.
                // Fewer result sets throw IndexOutOfRangeException.
                da1.Fill(ds1, sSpName);
                decimal frbal = 0;
                decimal toBal = 0;
                // These "0.00" defaults are printed when the balance result set has no rows.
                string dispFrBal = "0.00";
                string dispToBal = "0.00";

                if (ds1.Tables[1].Rows.Count > 0)
                {
                    // Math.Round on a decimal rounds half to even, so 12.345 becomes 12.34 and
                    // 12.355 becomes 12.36. A NULL value in column 0 makes Convert.ToDecimal
                    // throw, and the whole load aborts.
                    frbal = Math.Round(Convert.ToDecimal(ds1.Tables[1].Rows[0][0]), 2);
                    // The three format sections cover positive, negative and zero values: 1234.5
                    // prints "1,234.50", -1234.5 prints "- 1,234.50" with a spaced minus, and 0
                    // prints "0.00".
                    dispFrBal = String.Format("{0:#,##0.00;- #,##0.00;0.00}", frbal);
                }
                if (ds1.Tables[3].Rows.Count > 0)
                {
                    toBal = Math.Round(Convert.ToDecimal(ds1.Tables[3].Rows[0][0]), 2);
                    dispToBal = String.Format("{0:#,##0.00;- #,##0.00;0.00}", toBal);
                }

                #region "Header"
                xrMemberID.Text = sMemberID;
                xrType.Text = sType;
                // Both dates use dd-MMM-yyyy, so the month appears as an abbreviation in the
                // current culture.
                xrDate.Text = String.Format("{0:dd-MMM-yyyy}", sDate1) + " To " + String.Format("{0:dd-MMM-yyyy}", sDate2);

                // Member details come from the first row of table 2, read by position. With no
                // row, the customer labels keep their designed text and the SST row stays hidden.
                if (ds1.Tables[2].Rows.Count > 0)
                {
                    string sSuffix = string.Empty;
                    // The parenthesised suffix from column 7 is added only when that column is
                    // non-empty.
                    if (ds1.Tables[2].Rows[0][7].ToString() != string.Empty) sSuffix = " (" + ds1.Tables[2].Rows[0][7].ToString() + ")";
                    xrCompany1.Text = ds1.Tables[2].Rows[0][3].ToString() + sSuffix;
                    xrCusAdd1.Text = ds1.Tables[2].Rows[0][11].ToString() + " " + ds1.Tables[2].Rows[0][12].ToString();
                    xrCusAdd2.Text = ds1.Tables[2].Rows[0][13].ToString() + " " + ds1.Tables[2].Rows[0][14].ToString();
                    xrCusPH.Text = ds1.Tables[2].Rows[0][9].ToString();
                    xrAttn.Text = ds1.Tables[2].Rows[0][4].ToString();
                    // A blank name falls back to the attention text from column 4.
                    if (xrCompany1.Text == string.Empty) xrCompany1.Text = xrAttn.Text;
                    // The SST label, colon and value are hidden first, so that only a non-empty
                    // column 8 makes them visible.
                    xrLblSST.Visible = xrDotSST.Visible = xrCusGST.Visible = false;
                    if (ds1.Tables[2].Rows[0][8].ToString() != string.Empty)
                    {
                        xrLblSST.Visible = xrDotSST.Visible = xrCusGST.Visible = true;
                        xrCusGST.Text = ds1.Tables[2].Rows[0][8].ToString();
                    }
                }

                XRTable Customer;
                Customer = new XRTable();
                // The header cells are 90+125+290+90+90+95 = 780 wide, matching the table width.
                // The detail and footer tables reuse these column widths so that their columns
                // line up.
                Customer.HeightF = 150;
                Customer.WidthF = 780;
                Customer.BeginInit();
                Customer.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0.5F);
                XRTableRow DetailRow;
                DetailRow = new XRTableRow { Font = new Font("Times New Roman", 11, FontStyle.Bold), TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter, BackColor = System.Drawing.Color.Silver, BorderColor = System.Drawing.Color.White, Borders = DevExpress.XtraPrinting.BorderSide.All };

                XRTableCell CCDescription;
                CCDescription = new XRTableCell { WidthF = 90, HeightF = 80 };
                CCDescription.Text = "Date";
                CCDescription.CanShrink = true;
                CCDescription.CanGrow = true;
                DetailRow.Cells.Add(CCDescription);

                CCDescription = new XRTableCell { WidthF = 125, HeightF = 80 };
                CCDescription.Text = "Ref.No";
                CCDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 5);
                CCDescription.CanShrink = true;
                CCDescription.CanGrow = true;
                DetailRow.Cells.Add(CCDescription);

                CCDescription = new XRTableCell { WidthF = 290, HeightF = 80 };
                CCDescription.Text = "Description";
                CCDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 5);
                CCDescription.CanGrow = CCDescription.CanShrink = true;
                DetailRow.Cells.Add(CCDescription);

                CCDescription = new XRTableCell { WidthF = 90, HeightF = 80 };
                CCDescription.Text = "Debit("+sCurrency+")";
                CCDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 5);
                CCDescription.CanGrow = CCDescription.CanShrink = true;
                DetailRow.Cells.Add(CCDescription);

                CCDescription = new XRTableCell { WidthF = 90, HeightF = 80 };
                CCDescription.Text = "Credit(" + sCurrency + ")";
                CCDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 5);
                CCDescription.CanGrow = CCDescription.CanShrink = true;
                DetailRow.Cells.Add(CCDescription);

                CCDescription = new XRTableCell { WidthF = 95, HeightF = 80 };
                CCDescription.Text = "Balance(" + sCurrency + ")";
                CCDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 5);
                CCDescription.CanGrow = CCDescription.CanShrink = true;
                DetailRow.Cells.Add(CCDescription);

                Customer.Rows.Add(DetailRow);
                // This overrides the earlier location and places the header row at y 254.29,
                // inside the 300-high page header.
                Customer.LocationFloat = new DevExpress.Utils.PointFloat(10.58F, 254.29F);
                Customer.EndInit();
                Bands["PageHeader"].Controls.Add(Customer);
                #endregion "End"

                #region "Detail"
                //Detail
                XRTable DescRow;
                // A single table holds the "BALANCE B/F" row followed by one row per transaction,
                // and the whole table is added to the Detail band.
                DescRow = new XRTable();
                DescRow.BeginInit();
                DescRow.WidthF = 780;
                DescRow.Borders = DevExpress.XtraPrinting.BorderSide.All;
                DescRow.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0.5F);
                DetailRow = new XRTableRow { Font = new Font("Times New Roman", 11, FontStyle.Bold), TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter, BorderColor = System.Drawing.Color.White, Borders = DevExpress.XtraPrinting.BorderSide.All };

                // The 685 width equals 90+125+290+90+90, so the opening balance in the next cell
                // lines up under the Balance column.
                CCDescription = new XRTableCell { WidthF = 685, HeightF = 80 };
                CCDescription.Text = "BALANCE B/F";
                CCDescription.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                CCDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 5, 5);
                CCDescription.CanShrink = CCDescription.CanGrow = true;
                CCDescription.BackColor = Color.Silver;
                DetailRow.Cells.Add(CCDescription);

                CCDescription = new XRTableCell { WidthF = 95, HeightF = 80 };
                CCDescription.Text = dispFrBal;
                CCDescription.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                CCDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                CCDescription.BackColor = Color.Silver;
                CCDescription.CanShrink = CCDescription.CanGrow = true;
                DetailRow.Cells.Add(CCDescription);
                DescRow.Rows.Add(DetailRow);

                // Each row of table 0 gives six cells, read by position: columns 0 to 5 fill Date,
                // Ref.No, Description, Debit, Credit and Balance. With no rows, only the B/F row
                // prints.
                for (int i = 0; i < ds1.Tables[0].Rows.Count; i++)
                {
                    XRTableRow DetailRow12 = new XRTableRow { HeightF = 80, Borders = DevExpress.XtraPrinting.BorderSide.None };

                    CCDescription = new XRTableCell { WidthF = 90, HeightF = 80, ForeColor = Color.Black, Font = new Font("Times New Roman", 11) };
                    // Plain ToString is used here, so a date column prints in the current
                    // culture's default format, not in the dd-MMM-yyyy format of the period label.
                    CCDescription.Text = ds1.Tables[0].Rows[i][0].ToString();
                    CCDescription.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    CCDescription.CanShrink = true;
                    CCDescription.CanGrow = true;
                    DetailRow12.Cells.Add(CCDescription);

                    CCDescription = new XRTableCell { WidthF = 125, HeightF = 80, ForeColor = Color.Black, Font = new Font("Times New Roman", 11) };
                    CCDescription.Text =  ds1.Tables[0].Rows[i][1].ToString();
                    CCDescription.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                    CCDescription.CanShrink = true;
                    CCDescription.CanGrow = true;
                    DetailRow12.Cells.Add(CCDescription);

                    CCDescription = new XRTableCell { WidthF = 290, HeightF = 80, ForeColor = Color.Black, Font = new Font("Times New Roman", 11) };
                    CCDescription.Text = ds1.Tables[0].Rows[i][2].ToString();
                    CCDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 5, 5);
                    CCDescription.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                    CCDescription.CanShrink = true;
                    CCDescription.CanGrow = true;
                    DetailRow12.Cells.Add(CCDescription);

                    CCDescription = new XRTableCell { WidthF = 90, HeightF = 80, ForeColor = Color.Black, Font = new Font("Times New Roman", 11) };
                    // The debit and credit cells use a single format section, so -5 prints "-5.00"
                    // without a space. A NULL value prints as empty text, because DBNull formats
                    // to an empty string.
                    CCDescription.Text = String.Format("{0:#,##0.00}", ds1.Tables[0].Rows[i][3]);
                    CCDescription.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    CCDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                    CCDescription.CanShrink = true;
                    CCDescription.CanGrow = true;
                    DetailRow12.Cells.Add(CCDescription);

                    CCDescription = new XRTableCell { WidthF = 90, HeightF = 80, ForeColor = Color.Black, Font = new Font("Times New Roman", 11) };
                    CCDescription.Text = String.Format("{0:#,##0.00}", ds1.Tables[0].Rows[i][4]);
                    CCDescription.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    CCDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                    CCDescription.CanShrink = true;
                    CCDescription.CanGrow = true;
                    DetailRow12.Cells.Add(CCDescription);

                    CCDescription = new XRTableCell { WidthF = 95, HeightF = 80, ForeColor = Color.Black, Font = new Font("Times New Roman", 11) };
                    // The balance cell uses the same three-section format as the brought-forward
                    // and closing balances, so negatives show "- " here too.
                    CCDescription.Text = String.Format("{0:#,##0.00;- #,##0.00;0.00}", ds1.Tables[0].Rows[i][5]);
                    CCDescription.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    CCDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                    CCDescription.CanShrink = true;
                    CCDescription.CanGrow = true;
                    DetailRow12.Cells.Add(CCDescription);
                    DescRow.Rows.Add(DetailRow12);
                }
                // EndInit is called only after every row is added, so the table lays itself out
                // once.
                DescRow.EndInit();

                Bands["Detail"].Controls.Add(DescRow);
                #endregion "End"

                #region "Footer"
                //Footer
                //FooterRow
                XRTable itemRowTotal;
                // The closing-balance table mirrors the B/F row: a 685-wide label cell and a
                // 95-wide value cell under the Balance column.
                itemRowTotal = new XRTable();
                itemRowTotal.BeginInit();
                itemRowTotal.WidthF = 780;
                itemRowTotal.Borders = DevExpress.XtraPrinting.BorderSide.All;
                itemRowTotal.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0.5F);
                XRTableRow itemTblDetailsRowTotal;

                itemTblDetailsRowTotal = new XRTableRow { Font = new Font("Times New Roman", 11, FontStyle.Bold), TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter, BorderColor = System.Drawing.Color.White, Borders = DevExpress.XtraPrinting.BorderSide.All };

                #region Footer
                XRTableCell dtltotalDescription;

                dtltotalDescription = new XRTableCell { WidthF = 685, HeightF = 80 };
                dtltotalDescription.Text = "BALANCE";
                dtltotalDescription.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                dtltotalDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 5, 5);
                dtltotalDescription.CanShrink = dtltotalDescription.CanGrow = true;
                dtltotalDescription.BackColor = Color.Silver;
                itemTblDetailsRowTotal.Cells.Add(dtltotalDescription);
                dtltotalDescription = new XRTableCell { WidthF = 95, HeightF = 80 };
                // Shows the rounded table 3 value, or "0.00" when table 3 is empty.
                dtltotalDescription.Text = dispToBal;
                dtltotalDescription.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                dtltotalDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                dtltotalDescription.BackColor = Color.Silver;
                dtltotalDescription.CanShrink = dtltotalDescription.CanGrow = true;
                itemTblDetailsRowTotal.Cells.Add(dtltotalDescription);

                itemRowTotal.Rows.Add(itemTblDetailsRowTotal);

                itemRowTotal.EndInit();
                // GroupFooter1 has PrintAtBottom set, so this total prints at the page bottom
                // together with the signature line and xrSign.
                Bands["GroupFooter1"].Controls.Add(itemRowTotal);
                #endregion
                #endregion
            }
            finally
            {
                // Runs whether or not a query, cast or index throws; any exception still
                // propagates to the caller after the connection is closed.
                dr.connection.Close();
            }
        }
            /// <summary>
            /// Disposes the components container only when called with disposing true, then lets
            /// the base report release its own resources.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrAttn = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrType = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrMemberID = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCusAdd1 = new DevExpress.XtraReports.UI.XRLabel();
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
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrSign = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.Detail.Dpi = 100F;
            this.Detail.HeightF = 44.79167F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.TopMargin.Dpi = 100F;
            this.TopMargin.HeightF = 5F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.BottomMargin.Dpi = 100F;
            this.BottomMargin.HeightF = 12F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel8
            // 
            this.xrLabel8.Dpi = 100F;
            this.xrLabel8.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(70.58F, 211.2921F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(9F, 18F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = ":";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrAttn
            // 
            this.xrAttn.Dpi = 100F;
            this.xrAttn.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrAttn.LocationFloat = new DevExpress.Utils.PointFloat(80.42F, 211.2921F);
            this.xrAttn.Name = "xrAttn";
            this.xrAttn.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAttn.SizeF = new System.Drawing.SizeF(389.3783F, 18F);
            this.xrAttn.StylePriority.UseFont = false;
            this.xrAttn.StylePriority.UseTextAlignment = false;
            this.xrAttn.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel10
            // 
            this.xrLabel10.Dpi = 100F;
            this.xrLabel10.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(14.58F, 211.2921F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(56.00001F, 18F);
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.Text = "ATTN";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel6
            // 
            this.xrLabel6.Dpi = 100F;
            this.xrLabel6.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(577.4735F, 152.2921F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(9F, 18F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = ":";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel7
            // 
            this.xrLabel7.Dpi = 100F;
            this.xrLabel7.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(528.8935F, 152.2921F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(48.41333F, 18F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "Type";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrType
            // 
            this.xrType.Dpi = 100F;
            this.xrType.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrType.LocationFloat = new DevExpress.Utils.PointFloat(586.4735F, 152.2921F);
            this.xrType.Name = "xrType";
            this.xrType.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrType.SizeF = new System.Drawing.SizeF(209.4847F, 18F);
            this.xrType.StylePriority.UseFont = false;
            this.xrType.StylePriority.UseTextAlignment = false;
            this.xrType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Dpi = 100F;
            this.xrLabel3.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(528.8935F, 172.2921F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(48.41333F, 18F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "Period";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Dpi = 100F;
            this.xrLabel4.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(577.4735F, 172.2921F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(9F, 18F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = ":";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrDate
            // 
            this.xrDate.Dpi = 100F;
            this.xrDate.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrDate.LocationFloat = new DevExpress.Utils.PointFloat(586.4735F, 172.2921F);
            this.xrDate.Name = "xrDate";
            this.xrDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDate.SizeF = new System.Drawing.SizeF(209.4847F, 18F);
            this.xrDate.StylePriority.UseFont = false;
            this.xrDate.StylePriority.UseTextAlignment = false;
            this.xrDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel16
            // 
            this.xrLabel16.Dpi = 100F;
            this.xrLabel16.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(528.8935F, 132.2921F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(48.41333F, 18F);
            this.xrLabel16.StylePriority.UseFont = false;
            this.xrLabel16.StylePriority.UseTextAlignment = false;
            this.xrLabel16.Text = "A/C";
            this.xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel17
            // 
            this.xrLabel17.Dpi = 100F;
            this.xrLabel17.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(577.4735F, 132.2921F);
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel17.SizeF = new System.Drawing.SizeF(9F, 18F);
            this.xrLabel17.StylePriority.UseFont = false;
            this.xrLabel17.StylePriority.UseTextAlignment = false;
            this.xrLabel17.Text = ":";
            this.xrLabel17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrMemberID
            // 
            this.xrMemberID.Dpi = 100F;
            this.xrMemberID.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrMemberID.LocationFloat = new DevExpress.Utils.PointFloat(586.4735F, 132.2921F);
            this.xrMemberID.Name = "xrMemberID";
            this.xrMemberID.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrMemberID.SizeF = new System.Drawing.SizeF(209.4847F, 18F);
            this.xrMemberID.StylePriority.UseFont = false;
            this.xrMemberID.StylePriority.UseTextAlignment = false;
            this.xrMemberID.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrCusAdd1
            // 
            this.xrCusAdd1.Dpi = 100F;
            this.xrCusAdd1.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrCusAdd1.LocationFloat = new DevExpress.Utils.PointFloat(14.58F, 152.2921F);
            this.xrCusAdd1.Name = "xrCusAdd1";
            this.xrCusAdd1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCusAdd1.SizeF = new System.Drawing.SizeF(486F, 18F);
            this.xrCusAdd1.StylePriority.UseFont = false;
            this.xrCusAdd1.StylePriority.UseTextAlignment = false;
            this.xrCusAdd1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrDotTel
            // 
            this.xrDotTel.Dpi = 100F;
            this.xrDotTel.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrDotTel.LocationFloat = new DevExpress.Utils.PointFloat(70.58F, 192.2921F);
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
            this.xrCompany1.LocationFloat = new DevExpress.Utils.PointFloat(14.58F, 132.2921F);
            this.xrCompany1.Name = "xrCompany1";
            this.xrCompany1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCompany1.SizeF = new System.Drawing.SizeF(486F, 18F);
            this.xrCompany1.StylePriority.UseFont = false;
            this.xrCompany1.StylePriority.UseTextAlignment = false;
            this.xrCompany1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLblSST
            // 
            this.xrLblSST.Dpi = 100F;
            this.xrLblSST.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLblSST.LocationFloat = new DevExpress.Utils.PointFloat(14.58F, 230.29F);
            this.xrLblSST.Name = "xrLblSST";
            this.xrLblSST.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblSST.SizeF = new System.Drawing.SizeF(56.00001F, 18F);
            this.xrLblSST.StylePriority.UseFont = false;
            this.xrLblSST.StylePriority.UseTextAlignment = false;
            this.xrLblSST.Text = "SST ID";
            this.xrLblSST.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLblSST.Visible = false;
            // 
            // xrLblTel
            // 
            this.xrLblTel.Dpi = 100F;
            this.xrLblTel.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLblTel.LocationFloat = new DevExpress.Utils.PointFloat(14.58F, 192.2921F);
            this.xrLblTel.Name = "xrLblTel";
            this.xrLblTel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblTel.SizeF = new System.Drawing.SizeF(56.00001F, 18F);
            this.xrLblTel.StylePriority.UseFont = false;
            this.xrLblTel.StylePriority.UseTextAlignment = false;
            this.xrLblTel.Text = "TEL";
            this.xrLblTel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrCusPH
            // 
            this.xrCusPH.Dpi = 100F;
            this.xrCusPH.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrCusPH.LocationFloat = new DevExpress.Utils.PointFloat(80.42F, 192.2921F);
            this.xrCusPH.Name = "xrCusPH";
            this.xrCusPH.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCusPH.SizeF = new System.Drawing.SizeF(221.88F, 18F);
            this.xrCusPH.StylePriority.UseFont = false;
            this.xrCusPH.StylePriority.UseTextAlignment = false;
            this.xrCusPH.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrCusAdd2
            // 
            this.xrCusAdd2.Dpi = 100F;
            this.xrCusAdd2.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrCusAdd2.LocationFloat = new DevExpress.Utils.PointFloat(14.58F, 172.2921F);
            this.xrCusAdd2.Name = "xrCusAdd2";
            this.xrCusAdd2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCusAdd2.SizeF = new System.Drawing.SizeF(486F, 18F);
            this.xrCusAdd2.StylePriority.UseFont = false;
            this.xrCusAdd2.StylePriority.UseTextAlignment = false;
            this.xrCusAdd2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrDotSST
            // 
            this.xrDotSST.Dpi = 100F;
            this.xrDotSST.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrDotSST.LocationFloat = new DevExpress.Utils.PointFloat(70.58F, 230.29F);
            this.xrDotSST.Name = "xrDotSST";
            this.xrDotSST.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDotSST.SizeF = new System.Drawing.SizeF(9F, 18F);
            this.xrDotSST.StylePriority.UseFont = false;
            this.xrDotSST.StylePriority.UseTextAlignment = false;
            this.xrDotSST.Text = ":";
            this.xrDotSST.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrDotSST.Visible = false;
            // 
            // xrCusGST
            // 
            this.xrCusGST.Dpi = 100F;
            this.xrCusGST.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrCusGST.LocationFloat = new DevExpress.Utils.PointFloat(80.42F, 230.29F);
            this.xrCusGST.Name = "xrCusGST";
            this.xrCusGST.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCusGST.SizeF = new System.Drawing.SizeF(221.88F, 18F);
            this.xrCusGST.StylePriority.UseFont = false;
            this.xrCusGST.StylePriority.UseTextAlignment = false;
            this.xrCusGST.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrCusGST.Visible = false;
            // 
            // xrLine2
            // 
            this.xrLine2.Dpi = 100F;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(14.58F, 119.7079F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(780F, 7F);
            // 
            // xrLabel1
            // 
            this.xrLabel1.Dpi = 100F;
            this.xrLabel1.Font = new System.Drawing.Font("Times New Roman", 16F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.ForeColor = System.Drawing.Color.Black;
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(493.6852F, 210.2921F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(299.273F, 37.99998F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseForeColor = false;
            this.xrLabel1.StylePriority.UsePadding = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "STATEMENT OF ACCOUNT";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrGSTNo
            // 
            this.xrGSTNo.Dpi = 100F;
            this.xrGSTNo.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrGSTNo.LocationFloat = new DevExpress.Utils.PointFloat(80.42F, 100.8125F);
            this.xrGSTNo.Name = "xrGSTNo";
            this.xrGSTNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrGSTNo.SizeF = new System.Drawing.SizeF(221.88F, 18F);
            this.xrGSTNo.StylePriority.UseFont = false;
            this.xrGSTNo.StylePriority.UseTextAlignment = false;
            this.xrGSTNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrDotSSTCompany
            // 
            this.xrDotSSTCompany.Dpi = 100F;
            this.xrDotSSTCompany.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrDotSSTCompany.LocationFloat = new DevExpress.Utils.PointFloat(70.58F, 100.8125F);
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
            this.xrCompany.LocationFloat = new DevExpress.Utils.PointFloat(14.58F, 13.10455F);
            this.xrCompany.Name = "xrCompany";
            this.xrCompany.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCompany.SizeF = new System.Drawing.SizeF(780.6008F, 28F);
            this.xrCompany.StylePriority.UseFont = false;
            this.xrCompany.StylePriority.UseTextAlignment = false;
            this.xrCompany.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrAddress2
            // 
            this.xrAddress2.Dpi = 100F;
            this.xrAddress2.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrAddress2.LocationFloat = new DevExpress.Utils.PointFloat(14.58F, 61.47957F);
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
            this.xrTel.LocationFloat = new DevExpress.Utils.PointFloat(80.42F, 82.47954F);
            this.xrTel.Name = "xrTel";
            this.xrTel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTel.SizeF = new System.Drawing.SizeF(221.88F, 18F);
            this.xrTel.StylePriority.UseFont = false;
            this.xrTel.StylePriority.UseTextAlignment = false;
            this.xrTel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Dpi = 100F;
            this.xrLabel5.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(14.58F, 82.47954F);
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
            this.xrLblSSTCompany.LocationFloat = new DevExpress.Utils.PointFloat(14.58F, 100.8125F);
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
            this.xrAddress1.LocationFloat = new DevExpress.Utils.PointFloat(14.58F, 41.47956F);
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
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(70.58F, 82.47954F);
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
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel9,
            this.xrLabel8,
            this.xrLabel2,
            this.xrLabel10,
            this.xrLabel6,
            this.xrLabel7,
            this.xrType,
            this.xrLabel3,
            this.xrLabel4,
            this.xrDate,
            this.xrLabel16,
            this.xrLabel17,
            this.xrMemberID,
            this.xrCusAdd1,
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
            this.xrAttn});
            this.PageHeader.Dpi = 100F;
            this.PageHeader.HeightF = 300F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrLabel9
            // 
            this.xrLabel9.Dpi = 100F;
            this.xrLabel9.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(14.58F, 254.29F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(56.00001F, 18F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "SST ID";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel9.Visible = false;
            // 
            // xrSign
            // 
            this.xrSign.Dpi = 100F;
            this.xrSign.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.xrSign.LocationFloat = new DevExpress.Utils.PointFloat(413.8782F, 90.50002F);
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
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(413.8782F, 76.00003F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(382.0833F, 7F);
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo1});
            this.PageFooter.Dpi = 100F;
            this.PageFooter.HeightF = 44.79F;
            this.PageFooter.Name = "PageFooter";
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.BackColor = System.Drawing.Color.Transparent;
            this.xrPageInfo1.Dpi = 100F;
            this.xrPageInfo1.Format = "Page {0} of {1}";
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(16.00006F, 10.895F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(779.9999F, 23F);
            this.xrPageInfo1.StylePriority.UseBackColor = false;
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine1,
            this.xrSign});
            this.GroupFooter1.Dpi = 100F;
            this.GroupFooter1.HeightF = 119.7917F;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.PrintAtBottom = true;
            // 
            // rptAgingReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.PageFooter,
            this.GroupFooter1});
            this.DisplayName = "AgingReport";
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
