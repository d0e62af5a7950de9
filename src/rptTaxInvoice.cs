/*
 * Builds a printable A4 tax invoice with DevExpress XtraReports. The designer method lays out
 * fixed header and footer labels, and the DataSourceDemanded handler fills them and builds the
 * line-item tables when the report asks for data. Callers set the public properties, at least
 * pInvoice, pInvoiceName and pCurrency, before that moment, because the handler reads their
 * backing fields directly. The handler fills from spCompany for the issuer block, from spSales for
 * the invoice header, items and totals, and, for a member, from spSelectAllMember. It then adds a
 * column-header table to PageHeader and an items-plus-summary table to Detail, both 780 wide and
 * placed at x 10 so their columns line up; dr.connection is closed in a finally block whatever
 * happens in between.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;

namespace Quatetro
{
    /// <summary>
    /// Report type whose bands and labels come from InitializeComponent; all per-invoice text and
    /// both tables are produced in rptTaxInvoice_DataSourceDemanded.
    /// </summary>
    public class rptTaxInvoice : DevExpress.XtraReports.UI.XtraReport
    {
        private Drop dr = new Drop();
        /// <summary>
        /// Disposed in Dispose only when non-null; InitializeComponent does not assign it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private string sInvoice;
        /// <summary>
        /// Title text copied into xrInvoiceName at data time, replacing the designer default "TAX
        /// INVOICE".
        /// </summary>
        private string sInvoiceName;
        /// <summary>
        /// Currency text placed inside column captions, e.g. "Price(RM)" for "RM", and joined with
        /// no space in front of the Total Payable and Balance figures; a null value concatenates as
        /// nothing.
        /// </summary>
        private string sCurrency;
        private string sCountry;
        private bool sIsGSTRegd;
        private bool sIsIncGST;
        private string sBusinessType;
        private string sFooter1;
        private string sFooter2;
        private string sFooter3;
        private string sFooter4;

        /// <summary>
        /// PageHeader and Detail have no controls in the designer; they receive the two XRTable
        /// objects built in the DataSourceDemanded handler.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        /// <summary>
        /// Issuer labels are filled from spCompany row 0 (xrCompany, xrAddress1, xrAddress2, xrTel,
        /// xrGSTNo), and xrSign in the footer repeats the company name column.
        /// </summary>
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
        private DevExpress.XtraReports.UI.XRLabel xrInvoiceName;
        /// <summary>
        /// Bill-to labels (xrCompany1, xrCusAdd1, xrCusAdd2, xrCusPH, xrCusGST) are filled from
        /// spSelectAllMember or from spSales depending on the customer case chosen in the handler.
        /// </summary>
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
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrAttn;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrDotTerm;
        private DevExpress.XtraReports.UI.XRLabel xrTerm;
        private DevExpress.XtraReports.UI.XRLabel xrLabel25;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xrSalesperson;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrCustomerID;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;

        /// <summary>
        /// Only builds the designer layout; no data is read until DataSourceDemanded fires, so the
        /// properties may be set any time after construction and before preview or print.
        /// </summary>
        public rptTaxInvoice()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Plain wrapper over sInvoice with no checks; an empty or unmatched number reaches spSales
        /// unchanged.
        /// </summary>
        public string pInvoice
        {
            get { return sInvoice; }
            set { sInvoice = value; }

        }

        public string pInvoiceName
        {
            get { return sInvoiceName; }
            set { sInvoiceName = value; }

        }

        public string pFooter1
        {
            get { return sFooter1; }
            set { sFooter1 = value; }

        }

        public string pFooter2
        {
            get { return sFooter2; }
            set { sFooter2 = value; }

        }

        public string pFooter3
        {
            get { return sFooter3; }
            set { sFooter3 = value; }

        }

        public string pFooter4
        {
            get { return sFooter4; }
            set { sFooter4 = value; }

        }

        /// <summary>
        /// Read only by the handler, for captions and the two currency-prefixed summary values.
        /// </summary>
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
        /// Does all data loading and layout for one invoice: fills labels first, then computes the
        /// five summary strings, then builds both tables using those strings. Exceptions from the
        /// queries or from row indexing are not caught here; they leave the method after the
        /// finally block closes the connection.
        /// </summary>
        private void rptTaxInvoice_DataSourceDemanded(object sender, EventArgs e)
        {
            try
            {
                // dr.Open() is called before any Fill; a SqlDataAdapter leaves an already open
                // connection open after Fill, so the later fills reuse dr.connection until the
                // finally block closes it.
                dr.Open();

                SqlDataAdapter daCompany = new SqlDataAdapter("spCompany", dr.connection);
                daCompany.SelectCommand.CommandType = CommandType.StoredProcedure;

                DataSet dsCompany = new DataSet();
                daCompany.Fill(dsCompany, "spCompany");

                // The issuer block is filled only when spCompany returns a row; with none, these
                // labels and xrSign keep their empty designer text.
                if (dsCompany.Tables[0].Rows.Count > 0)
                {
                    // Default form is column 1 with column 3 in brackets; when column 2 is
                    // non-empty the next statement replaces it with column 1, a space and column
                    // 2. E.g. columns 1, 2, 3 = "A", "", "X" give "A (X)"; with column 2 = "B" the
                    // result is "A B" and column 3 is dropped.
                    xrCompany.Text = dsCompany.Tables[0].Rows[0][1].ToString() + " (" + dsCompany.Tables[0].Rows[0][3].ToString() + ")";
                    if (dsCompany.Tables[0].Rows[0][2].ToString() != string.Empty)
                    {
                        xrCompany.Text = dsCompany.Tables[0].Rows[0][1].ToString() + " " + dsCompany.Tables[0].Rows[0][2].ToString();
                    }
                    // Each address line joins two columns with no separator (5+6, then 7+8), so
                    // any spacing or comma must already be in the stored values.
                    xrAddress1.Text = dsCompany.Tables[0].Rows[0][5].ToString() + dsCompany.Tables[0].Rows[0][6].ToString();
                    xrAddress2.Text = dsCompany.Tables[0].Rows[0][7].ToString() + dsCompany.Tables[0].Rows[0][8].ToString();
                    xrGSTNo.Text = dsCompany.Tables[0].Rows[0][4].ToString();

                    // The second phone column is appended after a comma only when non-empty: "111"
                    // and "222" give "111, 222"; "111" and "" give "111".
                    if (dsCompany.Tables[0].Rows[0][14].ToString() != "")
                        xrTel.Text = dsCompany.Tables[0].Rows[0][13].ToString() + ", " + dsCompany.Tables[0].Rows[0][14].ToString();
                    else
                        xrTel.Text = dsCompany.Tables[0].Rows[0][13].ToString();

                    xrSign.Text = dsCompany.Tables[0].Rows[0][1].ToString();
                }
                DataSet dsConfig = new DataSet();
                dsConfig = dr.Setting(true);

                // spSales is read as three result tables: table 0 is the invoice header row, table
                // 1 holds one row per item, table 2 holds one totals row. Tables 0 and 2 are
                // indexed at row 0 without a count check, so an invoice number with no rows throws
                // at the first read.
                SqlDataAdapter da = new SqlDataAdapter("spSales", dr.connection);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;
                da.SelectCommand.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = sInvoice;

                DataSet ds = new DataSet();
                da.Fill(ds, "spSales");

                string sMemberID, sCompany, sSalesPerson, sEmp, sTotalAmt, sHSTAmount, sServiceAmount, sRoundingAdj, sLevy, sTotalPayable, sBalance;
                decimal dTotalAmt = 0.00M, dHSTAmount = 0.00M, dServiceAmount = 0.00M, dLevy = 0.00M, dRounding = 0.00M, dBalance = 0.00M;

                sMemberID = ""; sCompany = ""; sSalesPerson = ""; sEmp = ""; sTotalAmt = ""; sHSTAmount = ""; sServiceAmount = "";
                    sLevy = ""; sRoundingAdj = ""; sTotalPayable = ""; sBalance = "";

                // Values are trimmed so that a padded "-" still matches the "-" tests below.
                sMemberID = ds.Tables[0].Rows[0][2].ToString().Trim();
                sCompany = ds.Tables[0].Rows[0][3].ToString().Trim();
                sSalesPerson = ds.Tables[0].Rows[0][4].ToString().Trim();
                sEmp = ds.Tables[0].Rows[0][17].ToString().Trim();

                // Each amount is rounded to 2 places with Math.Round's default banker's rounding
                // before formatting: 2.345 gives 2.34, 2.355 gives 2.36. Convert.ToDecimal throws
                // on a DBNull column.
                dLevy = Math.Round(Convert.ToDecimal(ds.Tables[2].Rows[0][3]), 2);
                // "##,#0.00" groups thousands and keeps at least one integer digit: 1234.5 gives
                // "1,234.50", 0 gives "0.00", -5 gives "-5.00".
                sLevy = string.Format("{0:##,#0.00}", dLevy);

                dServiceAmount = Math.Round(Convert.ToDecimal(ds.Tables[2].Rows[0][1]), 2);
                sServiceAmount = string.Format("{0:##,#0.00}", dServiceAmount);

                dHSTAmount = Math.Round(Convert.ToDecimal(ds.Tables[2].Rows[0][0]), 2);
                sHSTAmount = string.Format("{0:##,#0.00}", dHSTAmount);

                dTotalAmt = Math.Round(Convert.ToDecimal(ds.Tables[0].Rows[0][8]), 2);
                sTotalAmt = string.Format("{0:##,#0.00}", dTotalAmt);

                dRounding = Math.Round(Convert.ToDecimal(ds.Tables[0].Rows[0][9]), 2);
                // Three-section format: positive as "#,##0.00", negative with a leading "- " in
                // place of the usual sign, zero as "0.00". -0.02 prints "- 0.02" and 0.03 prints
                // "0.03".
                sRoundingAdj = string.Format("{0:#,##0.00;- #,##0.00;0.00}", dRounding);

                // Total Payable is levy plus rounding, not the total column: levy 100.00 and
                // rounding -0.02 with currency "RM" give "RM99.98".
                sTotalPayable = sCurrency + string.Format("{0:#,##0.00;- #,##0.00;0.00}", (dLevy + dRounding));

                // Balance is the total column minus levy minus rounding: 100.00 - 100.00 - (-0.02)
                // = 0.02, printed "RM0.02". A shortfall uses the negative section, e.g. "RM-
                // 5.00".
                dBalance = Math.Round(dTotalAmt - dLevy - dRounding, 2);
                sBalance = sCurrency + string.Format("{0:#,##0.00;- #,##0.00;0.00}", dBalance);

                xrInvoiceName.Text = sInvoiceName;
                xrInvNo.Text = sInvoice;
                // Column 1 of the header row is printed as day-month-year with a 12-hour clock and
                // AM/PM designator, in the current culture.
                xrDate.Text = string.Format("{0:dd-MM-yyyy hh:mm tt}", ds.Tables[0].Rows[0][1]);
                // When the trimmed salesperson column is exactly "-", column 17 of the header row
                // is printed instead.
                if (sSalesPerson != "-")
                    xrSalesperson.Text = sSalesPerson;
                else
                    xrSalesperson.Text = sEmp;

                // Printed as stored, including a "-" value.
                xrCustomerID.Text = sMemberID;

                // Three customer cases. A member number other than "-" loads the member record;
                // otherwise a non-empty company text from spSales is shown; otherwise "WALK-IN".
                // Only the member case keeps the TEL and SST ID captions and their colons; the
                // other two blank them so no bare captions print.
                if (sMemberID != "-")
                {
                    SqlDataAdapter daMember = new SqlDataAdapter("spSelectAllMember", dr.connection);
                    daMember.SelectCommand.CommandType = CommandType.StoredProcedure;
                    daMember.SelectCommand.Parameters.Add("@MemberID", SqlDbType.VarChar).Value = sMemberID;

                    DataSet dsMember = new DataSet();
                    daMember.Fill(dsMember, "spSelectAllMember");

                    // Row 0 is read without a count check, so a member number that
                    // spSelectAllMember does not return throws here.
                    DataTable table = dsMember.Tables[0];

                    // Column 3 is preferred for the bill-to name, and column 4 is the fallback
                    // when it is empty.
                    if (table.Rows[0][3].ToString() != string.Empty)
                        xrCompany1.Text = table.Rows[0][3].ToString();
                    else
                        xrCompany1.Text = table.Rows[0][4].ToString();

                    xrCusGST.Text = table.Rows[0][8].ToString();
                    // Address pairs 11+12 and 13+14 are joined with one space, so an empty second
                    // part leaves only a trailing space.
                    xrCusAdd1.Text = table.Rows[0][11].ToString() + " " + table.Rows[0][12].ToString();
                    xrCusAdd2.Text = table.Rows[0][13].ToString() + " " + table.Rows[0][14].ToString();
                    xrCusPH.Text = table.Rows[0][9].ToString();
                }
                else if (sCompany != string.Empty)
                {
                    xrCompany1.Text = sCompany;

                    // Chained assignment blanks all four caption labels at once; xrCusPH, xrCusGST
                    // and the address labels are not set on this path and keep their empty
                    // designer text.
                    xrLblSST.Text = xrLblTel.Text = xrDotSST.Text = xrDotTel.Text = string.Empty;
                }
                else
                {
                    xrCompany1.Text = "WALK-IN";

                    xrLblSST.Text = xrLblTel.Text = xrDotSST.Text = xrDotTel.Text = string.Empty;
                }

                // Column-header table placed in PageHeader, so it prints at the top of each page.
                // Cell widths 40+300+90+95+85+80+90 sum to 780, the table width; the Detail table
                // uses the same widths and the same x offset of 10.
                DevExpress.XtraReports.UI.XRTable tPageHeader = new DevExpress.XtraReports.UI.XRTable();
                tPageHeader.HeightF = 150;
                tPageHeader.WidthF = 780;
                tPageHeader.BeginInit();
                tPageHeader.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0.5F);
                DevExpress.XtraReports.UI.XRTableRow HeaderRow3 = new DevExpress.XtraReports.UI.XRTableRow();
                // Font, alignment, silver fill and white borders are set on the row, so every
                // header cell inherits them without setting its own.
                HeaderRow3.Font = new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Bold);
                HeaderRow3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                HeaderRow3.BackColor = System.Drawing.Color.Silver;
                HeaderRow3.BorderColor = System.Drawing.Color.White;
                HeaderRow3.Borders = DevExpress.XtraPrinting.BorderSide.All;

                // Local names do not follow the captions: thQty holds "Description", thDescription
                // holds "Qty", thPrice holds "U.Price", thUPrice holds "Price" and thDisc holds
                // "SST"; only the add order below decides column positions.
                DevExpress.XtraReports.UI.XRTableCell thPCode = new DevExpress.XtraReports.UI.XRTableCell();
                thPCode.WidthF = 40;
                thPCode.HeightF = 80;
                thPCode.Text = "S.No";
                thPCode.CanShrink = true;
                thPCode.CanGrow = true;

                DevExpress.XtraReports.UI.XRTableCell thQty = new DevExpress.XtraReports.UI.XRTableCell();
                thQty.WidthF = 300;
                thQty.HeightF = 80;
                thQty.Text = "Description";
                thQty.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 5);
                thQty.CanShrink = true;
                thQty.CanGrow = true;

                DevExpress.XtraReports.UI.XRTableCell thDescription = new DevExpress.XtraReports.UI.XRTableCell();
                thDescription.WidthF = 90;
                thDescription.HeightF = 80;
                thDescription.Text = "Qty";
                thDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 5);
                thDescription.CanShrink = true;
                thDescription.CanGrow = true;

                DevExpress.XtraReports.UI.XRTableCell thPrice = new DevExpress.XtraReports.UI.XRTableCell();
                thPrice.WidthF = 95;
                thPrice.HeightF = 80;
                // Currency sits inside the caption brackets, e.g. "U.Price(RM)"; the same pattern
                // applies to Price, SST and Total.
                thPrice.Text = "U.Price(" + sCurrency + ")";
                thPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 5);
                thPrice.CanShrink = true;
                thPrice.CanGrow = true;

                DevExpress.XtraReports.UI.XRTableCell thUPrice = new DevExpress.XtraReports.UI.XRTableCell();
                thUPrice.WidthF = 85;
                thUPrice.HeightF = 80;
                thUPrice.Text = "Price(" + sCurrency + ")";
                thUPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 5);
                thUPrice.CanShrink = true;
                thUPrice.CanGrow = true;

                

                DevExpress.XtraReports.UI.XRTableCell thDisc = new DevExpress.XtraReports.UI.XRTableCell();
                thDisc.WidthF = 80;
                thDisc.HeightF = 80;
                thDisc.Text = "SST(" + sCurrency + ")";
                thDisc.CanShrink = true;
                thDisc.CanGrow = true;

                DevExpress.XtraReports.UI.XRTableCell thTotal = new DevExpress.XtraReports.UI.XRTableCell();
                thTotal.WidthF = 90;
                thTotal.HeightF = 80;
                thTotal.Text = "Total(" + sCurrency + ")";
                thTotal.CanShrink = true;
                thTotal.CanGrow = true;

               

                // Add order fixes the columns from left to right: S.No, Description, Qty, U.Price,
                // Price, SST, Total.
                HeaderRow3.Cells.Add(thPCode);
                HeaderRow3.Cells.Add(thQty);
                HeaderRow3.Cells.Add(thDescription);
                HeaderRow3.Cells.Add(thPrice);
                HeaderRow3.Cells.Add(thUPrice);
                HeaderRow3.Cells.Add(thDisc);
                HeaderRow3.Cells.Add(thTotal);


                tPageHeader.Rows.Add(HeaderRow3);

                tPageHeader.EndInit();

                PageHeader.Controls.Add(tPageHeader);


                // Body table for Detail. It holds every item row and then the five summary rows,
                // so the totals print straight after the last item.
                DevExpress.XtraReports.UI.XRTable tbody = new DevExpress.XtraReports.UI.XRTable();
                tbody.BeginInit();
                tbody.WidthF = 780;
                tbody.Borders = DevExpress.XtraPrinting.BorderSide.All;
                tbody.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0.5F);
                // One table row per row of spSales table 1; with no items the loop adds nothing
                // and only the summary rows print.
                for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                {
                    DevExpress.XtraReports.UI.XRTableRow row1 = new DevExpress.XtraReports.UI.XRTableRow();
                    row1.HeightF = 80;
                    row1.Borders = DevExpress.XtraPrinting.BorderSide.None;

                    DevExpress.XtraReports.UI.XRTableCell cICode = new DevExpress.XtraReports.UI.XRTableCell();
                    cICode.WidthF = 40;
                    cICode.HeightF = 80;
                    cICode.ForeColor = System.Drawing.Color.Black;
                    cICode.Font = new System.Drawing.Font("Times New Roman", 11);
                    // The serial number is the 1-based loop position, not a value from the data.
                    cICode.Text = Convert.ToString(i + 1);
                    cICode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    cICode.CanShrink = true;
                    cICode.CanGrow = true;

                    DevExpress.XtraReports.UI.XRTableCell cItem = new DevExpress.XtraReports.UI.XRTableCell();
                    cItem.WidthF = 300;
                    cItem.HeightF = 80;
                    cItem.ForeColor = System.Drawing.Color.Black;
                    cItem.Font = new System.Drawing.Font("Times New Roman", 11);
                    cItem.Text = ds.Tables[1].Rows[i][2].ToString();
                    // Left padding of 10 keeps the description off the cell edge; the numeric
                    // cells below instead use right padding of 10 because they are right-aligned.
                    cItem.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 5, 5);
                    cItem.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                    cItem.CanShrink = true;
                    cItem.CanGrow = true;

                    DevExpress.XtraReports.UI.XRTableCell cQty = new DevExpress.XtraReports.UI.XRTableCell();
                    cQty.WidthF = 90;
                    cQty.HeightF = 80;
                    cQty.ForeColor = System.Drawing.Color.Black;
                    cQty.Font = new System.Drawing.Font("Times New Roman", 11);
                    // Quantity from column 7 drops trailing zeros: "#,##0.##" turns 3 into "3",
                    // 2.5 into "2.5" and 1234.567 into "1,234.57". The unit from column 5 follows
                    // in upper case, e.g. "3 PCS".
                    cQty.Text = string.Format("{0:#,##0.##}", ds.Tables[1].Rows[i][7]) + " " + ds.Tables[1].Rows[i][5].ToString().ToUpper();
                    cQty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    cQty.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                    cQty.CanShrink = true;
                    cQty.CanGrow = true;


                    DevExpress.XtraReports.UI.XRTableCell cUnitPrice = new DevExpress.XtraReports.UI.XRTableCell();
                    cUnitPrice.WidthF = 95;
                    cUnitPrice.HeightF = 80;
                    cUnitPrice.ForeColor = System.Drawing.Color.Black;
                    cUnitPrice.Font = new System.Drawing.Font("Times New Roman", 11);
                    // Item columns 8, 20, 10 and 13 feed U.Price, Price, SST and Total in turn,
                    // each with thousands grouping and two decimals.
                    cUnitPrice.Text = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][8]);
                    cUnitPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    cUnitPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                    cUnitPrice.CanShrink = true;
                    cUnitPrice.CanGrow = true;

                    DevExpress.XtraReports.UI.XRTableCell cPrice = new DevExpress.XtraReports.UI.XRTableCell();
                    cPrice.WidthF = 85;
                    cPrice.HeightF = 80;
                    cPrice.ForeColor = System.Drawing.Color.Black;
                    cPrice.Font = new System.Drawing.Font("Times New Roman", 11);
                    cPrice.Text = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][20]);
                    cPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    cPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                    cPrice.CanShrink = true;
                    cPrice.CanGrow = true;

                    DevExpress.XtraReports.UI.XRTableCell cDisc = new DevExpress.XtraReports.UI.XRTableCell();
                    cDisc.WidthF = 80;
                    cDisc.HeightF = 80;
                    cDisc.ForeColor = System.Drawing.Color.Black;
                    cDisc.Font = new System.Drawing.Font("Times New Roman", 11);
                    cDisc.Text = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][10]);
                    cDisc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    cDisc.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                    cDisc.CanShrink = true;
                    cDisc.CanGrow = true;

                    DevExpress.XtraReports.UI.XRTableCell cTotal = new DevExpress.XtraReports.UI.XRTableCell();
                    cTotal.WidthF = 90;
                    cTotal.HeightF = 80;
                    cTotal.ForeColor = System.Drawing.Color.Black;
                    cTotal.Font = new System.Drawing.Font("Times New Roman", 11);
                    cTotal.Text = string.Format("{0:#,##0.00}", ds.Tables[1].Rows[i][13]);
                    cTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    cTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                    cTotal.CanShrink = true;
                    cTotal.CanGrow = true;



                    // Must match the header add order, or values would sit under the wrong
                    // captions.
                    row1.Cells.Add(cICode);
                    row1.Cells.Add(cItem);
                    row1.Cells.Add(cQty);
                    row1.Cells.Add(cUnitPrice);
                    row1.Cells.Add(cPrice);
                    row1.Cells.Add(cDisc);
                    row1.Cells.Add(cTotal);

                    tbody.Rows.Add(row1);
                }

                // HeaderRow3 is reused for each summary row; the previous row is already in the
                // header table or tbody, so reassigning the variable does not remove it. This
                // row's first cell is 525 = 40+300+90+95 wide, so its three figures fall exactly
                // under Price (85), SST (80) and Total (90).
                HeaderRow3 = new DevExpress.XtraReports.UI.XRTableRow();
                HeaderRow3.Font = new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Bold);
                HeaderRow3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                HeaderRow3.BorderColor = System.Drawing.Color.White;
                HeaderRow3.Borders = DevExpress.XtraPrinting.BorderSide.All;

                thPCode = new DevExpress.XtraReports.UI.XRTableCell();
                thPCode.WidthF = 525;
                thPCode.HeightF = 80;
                thPCode.Text = "TOTAL AMOUNT DUE";
                thPCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

                thPCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 5, 5);

                thPCode.CanShrink = true;
                thPCode.CanGrow = true;
                thPCode.BackColor = System.Drawing.Color.Silver;

                thQty = new DevExpress.XtraReports.UI.XRTableCell();
                thQty.WidthF = 85;
                thQty.HeightF = 80;
                // Totals table column 0 goes under Price, column 1 under SST and column 3 under
                // Total.
                thQty.Text = sHSTAmount;
                thQty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                thQty.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                thQty.BackColor = System.Drawing.Color.Silver;
                thQty.CanShrink = true;
                thQty.CanGrow = true;

                thDescription = new DevExpress.XtraReports.UI.XRTableCell();
                thDescription.WidthF = 80;
                thDescription.HeightF = 80;
                thDescription.Text = sServiceAmount;
                thDescription.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                thDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                thDescription.BackColor = System.Drawing.Color.Silver;
                thDescription.CanShrink = true;
                thDescription.CanGrow = true;

                thTotal = new DevExpress.XtraReports.UI.XRTableCell();
                thTotal.WidthF = 90;
                thTotal.HeightF = 80;
                thTotal.Text = sLevy;
                thTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                thTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                thTotal.BackColor = System.Drawing.Color.Silver;
                thTotal.CanShrink = true;
                thTotal.CanGrow = true;

                HeaderRow3.Cells.Add(thPCode);
                HeaderRow3.Cells.Add(thQty);
                HeaderRow3.Cells.Add(thDescription);
                HeaderRow3.Cells.Add(thTotal);

                tbody.Rows.Add(HeaderRow3);

                // This row and the three after it share one shape: a blank 525-wide cell, a
                // 165-wide caption spanning Price and SST (85+80), and a 90-wide value under
                // Total, again 780 in all.
                HeaderRow3 = new DevExpress.XtraReports.UI.XRTableRow();
                HeaderRow3.Font = new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Bold);
                HeaderRow3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                HeaderRow3.BorderColor = System.Drawing.Color.White;
                HeaderRow3.Borders = DevExpress.XtraPrinting.BorderSide.All;

                thPCode = new DevExpress.XtraReports.UI.XRTableCell();
                thPCode.WidthF = 525;
                thPCode.HeightF = 80;
                // The blank cell gets no silver fill, so only the caption and value are shaded in
                // these rows.
                thPCode.Text = "";
                thPCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

                thPCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);

                thPCode.CanShrink = true;
                thPCode.CanGrow = true;

                thQty = new DevExpress.XtraReports.UI.XRTableCell();
                thQty.WidthF = 165;
                thQty.HeightF = 80;
                thQty.Text = "Rounding";
                thQty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                thQty.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 5, 5);
                thQty.BackColor = System.Drawing.Color.Silver;
                thQty.CanShrink = true;
                thQty.CanGrow = true;

                thDescription = new DevExpress.XtraReports.UI.XRTableCell();
                thDescription.WidthF = 90;
                thDescription.HeightF = 80;
                thDescription.Text = sRoundingAdj;
                thDescription.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                thDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                thDescription.BackColor = System.Drawing.Color.Silver;
                thDescription.CanShrink = true;
                thDescription.CanGrow = true;


                HeaderRow3.Cells.Add(thPCode);
                HeaderRow3.Cells.Add(thQty);
                HeaderRow3.Cells.Add(thDescription);

                tbody.Rows.Add(HeaderRow3);

                HeaderRow3 = new DevExpress.XtraReports.UI.XRTableRow();
                HeaderRow3.Font = new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Bold);
                HeaderRow3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                HeaderRow3.BorderColor = System.Drawing.Color.White;
                HeaderRow3.Borders = DevExpress.XtraPrinting.BorderSide.All;

                thPCode = new DevExpress.XtraReports.UI.XRTableCell();
                thPCode.WidthF = 525;
                thPCode.HeightF = 80;
                thPCode.Text = "";
                thPCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

                thPCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);

                thPCode.CanShrink = true;
                thPCode.CanGrow = true;

                thQty = new DevExpress.XtraReports.UI.XRTableCell();
                thQty.WidthF = 165;
                thQty.HeightF = 80;
                thQty.Text = "Total Payable Inc.SST";
                thQty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                thQty.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 5, 5);
                thQty.BackColor = System.Drawing.Color.Silver;
                thQty.CanShrink = true;
                thQty.CanGrow = true;

                thDescription = new DevExpress.XtraReports.UI.XRTableCell();
                thDescription.WidthF = 90;
                thDescription.HeightF = 80;
                // Levy plus rounding, with the currency prefix.
                thDescription.Text = sTotalPayable;
                thDescription.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                thDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                thDescription.BackColor = System.Drawing.Color.Silver;
                thDescription.CanShrink = true;
                thDescription.CanGrow = true;


                HeaderRow3.Cells.Add(thPCode);
                HeaderRow3.Cells.Add(thQty);
                HeaderRow3.Cells.Add(thDescription);

                tbody.Rows.Add(HeaderRow3);

                HeaderRow3 = new DevExpress.XtraReports.UI.XRTableRow();
                HeaderRow3.Font = new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Bold);
                HeaderRow3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                HeaderRow3.BorderColor = System.Drawing.Color.White;
                HeaderRow3.Borders = DevExpress.XtraPrinting.BorderSide.All;

                thPCode = new DevExpress.XtraReports.UI.XRTableCell();
                thPCode.WidthF = 525;
                thPCode.HeightF = 80;
                thPCode.Text = "";
                thPCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

                thPCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);

                thPCode.CanShrink = true;
                thPCode.CanGrow = true;

                thQty = new DevExpress.XtraReports.UI.XRTableCell();
                thQty.WidthF = 165;
                thQty.HeightF = 80;
                thQty.Text = "Paid";
                thQty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                thQty.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 5, 5);
                thQty.BackColor = System.Drawing.Color.Silver;
                thQty.CanShrink = true;
                thQty.CanGrow = true;

                thDescription = new DevExpress.XtraReports.UI.XRTableCell();
                thDescription.WidthF = 90;
                thDescription.HeightF = 80;
                // The header-row total column, printed without the currency prefix.
                thDescription.Text = sTotalAmt;
                thDescription.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                thDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                thDescription.BackColor = System.Drawing.Color.Silver;
                thDescription.CanShrink = true;
                thDescription.CanGrow = true;


                HeaderRow3.Cells.Add(thPCode);
                HeaderRow3.Cells.Add(thQty);
                HeaderRow3.Cells.Add(thDescription);

                tbody.Rows.Add(HeaderRow3);

                HeaderRow3 = new DevExpress.XtraReports.UI.XRTableRow();
                HeaderRow3.Font = new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Bold);
                HeaderRow3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                HeaderRow3.BorderColor = System.Drawing.Color.White;
                HeaderRow3.Borders = DevExpress.XtraPrinting.BorderSide.All;

                thPCode = new DevExpress.XtraReports.UI.XRTableCell();
                thPCode.WidthF = 525;
                thPCode.HeightF = 80;
                thPCode.Text = "";
                thPCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

                thPCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);

                thPCode.CanShrink = true;
                thPCode.CanGrow = true;

                thQty = new DevExpress.XtraReports.UI.XRTableCell();
                thQty.WidthF = 165;
                thQty.HeightF = 80;
                thQty.Text = "Balance";
                thQty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                thQty.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 5, 5);
                thQty.BackColor = System.Drawing.Color.Silver;
                thQty.CanShrink = true;
                thQty.CanGrow = true;

                thDescription = new DevExpress.XtraReports.UI.XRTableCell();
                thDescription.WidthF = 90;
                thDescription.HeightF = 80;
                // Total column minus Total Payable, with the currency prefix.
                thDescription.Text = sBalance;
                thDescription.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                thDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                thDescription.BackColor = System.Drawing.Color.Silver;
                thDescription.CanShrink = true;
                thDescription.CanGrow = true;


                HeaderRow3.Cells.Add(thPCode);
                HeaderRow3.Cells.Add(thQty);
                HeaderRow3.Cells.Add(thDescription);


                tbody.Rows.Add(HeaderRow3);

                // Closes the BeginInit opened before the rows were added; the table is complete
                // before it is attached.
                tbody.EndInit();

                // Positioned at x 10 like the header table. Cells set CanGrow, so a long
                // description can make its row taller.
                Detail.Controls.Add(tbody);
            }

            finally
            {
                // Runs after success and after any exception above, so dr.connection is closed
                // even when a row lookup throws; the exception still leaves the handler.
                dr.connection.Close();
            }
        }

        /// <summary>
        /// Disposes components only when disposing is true and it is non-null, then calls the base
        /// implementation.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout at 100 dpi, so positions and sizes are in hundredths of an inch. A4 is
        /// 827 by 1169, and the margins are 10 left, 5 right, 5 top and 12 bottom, leaving 812
        /// across for the 780-wide tables placed at x 10. ReportHeader holds the issuer block (y 13
        /// to 119), a rule, and the bill-to and invoice-detail blocks; ReportFooter holds the
        /// signature line and a GST summary whose labels start hidden, as do the Term labels. The
        /// last step subscribes rptTaxInvoice_DataSourceDemanded.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrDotTerm = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTerm = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel25 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrSalesperson = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCustomerID = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrAttn = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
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
            this.xrInvoiceName = new DevExpress.XtraReports.UI.XRLabel();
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

            this.Detail.Dpi = 100F;
            this.Detail.HeightF = 44.79167F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            this.TopMargin.Dpi = 100F;
            this.TopMargin.HeightF = 5.000003F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            this.BottomMargin.Dpi = 100F;
            this.BottomMargin.HeightF = 12F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrDotTerm,
            this.xrTerm,
            this.xrLabel25,
            this.xrLabel12,
            this.xrSalesperson,
            this.xrLabel19,
            this.xrLabel3,
            this.xrCustomerID,
            this.xrLabel7,
            this.xrLabel8,
            this.xrAttn,
            this.xrLabel10,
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
            this.xrInvoiceName,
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
            this.ReportHeader.HeightF = 273.2917F;
            this.ReportHeader.Name = "ReportHeader";

            this.xrDotTerm.Dpi = 100F;
            this.xrDotTerm.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrDotTerm.LocationFloat = new DevExpress.Utils.PointFloat(627.4843F, 211.2921F);
            this.xrDotTerm.Name = "xrDotTerm";
            this.xrDotTerm.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDotTerm.SizeF = new System.Drawing.SizeF(9F, 18F);
            this.xrDotTerm.StylePriority.UseFont = false;
            this.xrDotTerm.StylePriority.UseTextAlignment = false;
            this.xrDotTerm.Text = ":";
            this.xrDotTerm.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrDotTerm.Visible = false;

            this.xrTerm.Dpi = 100F;
            this.xrTerm.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrTerm.LocationFloat = new DevExpress.Utils.PointFloat(636.4843F, 211.2921F);
            this.xrTerm.Name = "xrTerm";
            this.xrTerm.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTerm.SizeF = new System.Drawing.SizeF(158.5157F, 18F);
            this.xrTerm.StylePriority.UseFont = false;
            this.xrTerm.StylePriority.UseTextAlignment = false;
            this.xrTerm.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTerm.Visible = false;

            this.xrLabel25.Dpi = 100F;
            this.xrLabel25.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel25.LocationFloat = new DevExpress.Utils.PointFloat(545.3176F, 211.2921F);
            this.xrLabel25.Name = "xrLabel25";
            this.xrLabel25.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel25.SizeF = new System.Drawing.SizeF(82F, 18F);
            this.xrLabel25.StylePriority.UseFont = false;
            this.xrLabel25.StylePriority.UseTextAlignment = false;
            this.xrLabel25.Text = "Term";
            this.xrLabel25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel25.Visible = false;

            this.xrLabel12.Dpi = 100F;
            this.xrLabel12.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(627.4843F, 190.2921F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(9F, 18F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.StylePriority.UseTextAlignment = false;
            this.xrLabel12.Text = ":";
            this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.xrSalesperson.Dpi = 100F;
            this.xrSalesperson.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrSalesperson.LocationFloat = new DevExpress.Utils.PointFloat(636.4843F, 190.2921F);
            this.xrSalesperson.Name = "xrSalesperson";
            this.xrSalesperson.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrSalesperson.SizeF = new System.Drawing.SizeF(158.5157F, 18F);
            this.xrSalesperson.StylePriority.UseFont = false;
            this.xrSalesperson.StylePriority.UseTextAlignment = false;
            this.xrSalesperson.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.xrLabel19.Dpi = 100F;
            this.xrLabel19.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(545.3176F, 190.2921F);
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel19.SizeF = new System.Drawing.SizeF(82F, 18F);
            this.xrLabel19.StylePriority.UseFont = false;
            this.xrLabel19.StylePriority.UseTextAlignment = false;
            this.xrLabel19.Text = "Salesperson";
            this.xrLabel19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.xrLabel3.Dpi = 100F;
            this.xrLabel3.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(627.4843F, 170.29F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(9F, 18F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = ":";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.xrCustomerID.Dpi = 100F;
            this.xrCustomerID.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrCustomerID.LocationFloat = new DevExpress.Utils.PointFloat(636.4843F, 170.29F);
            this.xrCustomerID.Name = "xrCustomerID";
            this.xrCustomerID.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCustomerID.SizeF = new System.Drawing.SizeF(158.5157F, 18F);
            this.xrCustomerID.StylePriority.UseFont = false;
            this.xrCustomerID.StylePriority.UseTextAlignment = false;
            this.xrCustomerID.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.xrLabel7.Dpi = 100F;
            this.xrLabel7.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(545.3176F, 170.29F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(82F, 18F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "Customer #";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.xrLabel8.Dpi = 100F;
            this.xrLabel8.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(70.39586F, 233.2917F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(9F, 18F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = ":";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.xrAttn.Dpi = 100F;
            this.xrAttn.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrAttn.LocationFloat = new DevExpress.Utils.PointFloat(80.22761F, 233.2917F);
            this.xrAttn.Name = "xrAttn";
            this.xrAttn.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAttn.SizeF = new System.Drawing.SizeF(449.1682F, 18F);
            this.xrAttn.StylePriority.UseFont = false;
            this.xrAttn.StylePriority.UseTextAlignment = false;
            this.xrAttn.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.xrLabel10.Dpi = 100F;
            this.xrLabel10.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(14.39587F, 233.2917F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(56.00001F, 18F);
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.Text = "ATTN";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.xrDate.Dpi = 100F;
            this.xrDate.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrDate.LocationFloat = new DevExpress.Utils.PointFloat(636.4843F, 150.2921F);
            this.xrDate.Name = "xrDate";
            this.xrDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDate.SizeF = new System.Drawing.SizeF(158.5157F, 18F);
            this.xrDate.StylePriority.UseFont = false;
            this.xrDate.StylePriority.UseTextAlignment = false;
            this.xrDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.xrLabel20.Dpi = 100F;
            this.xrLabel20.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(627.4843F, 150.2921F);
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel20.SizeF = new System.Drawing.SizeF(9F, 18F);
            this.xrLabel20.StylePriority.UseFont = false;
            this.xrLabel20.StylePriority.UseTextAlignment = false;
            this.xrLabel20.Text = ":";
            this.xrLabel20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.xrLabel21.Dpi = 100F;
            this.xrLabel21.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(545.3176F, 150.2921F);
            this.xrLabel21.Name = "xrLabel21";
            this.xrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel21.SizeF = new System.Drawing.SizeF(82F, 18F);
            this.xrLabel21.StylePriority.UseFont = false;
            this.xrLabel21.StylePriority.UseTextAlignment = false;
            this.xrLabel21.Text = "Date";
            this.xrLabel21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.xrLabel16.Dpi = 100F;
            this.xrLabel16.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(545.3176F, 130.29F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(82F, 18F);
            this.xrLabel16.StylePriority.UseFont = false;
            this.xrLabel16.StylePriority.UseTextAlignment = false;
            this.xrLabel16.Text = "Invoice No";
            this.xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.xrLabel17.Dpi = 100F;
            this.xrLabel17.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(627.4843F, 130.29F);
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel17.SizeF = new System.Drawing.SizeF(9F, 18F);
            this.xrLabel17.StylePriority.UseFont = false;
            this.xrLabel17.StylePriority.UseTextAlignment = false;
            this.xrLabel17.Text = ":";
            this.xrLabel17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.xrInvNo.Dpi = 100F;
            this.xrInvNo.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrInvNo.LocationFloat = new DevExpress.Utils.PointFloat(636.4843F, 130.29F);
            this.xrInvNo.Name = "xrInvNo";
            this.xrInvNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrInvNo.SizeF = new System.Drawing.SizeF(158.5124F, 18F);
            this.xrInvNo.StylePriority.UseFont = false;
            this.xrInvNo.StylePriority.UseTextAlignment = false;
            this.xrInvNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.xrCusAdd1.Dpi = 100F;
            this.xrCusAdd1.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrCusAdd1.LocationFloat = new DevExpress.Utils.PointFloat(14.4F, 170.29F);
            this.xrCusAdd1.Name = "xrCusAdd1";
            this.xrCusAdd1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCusAdd1.SizeF = new System.Drawing.SizeF(515F, 18F);
            this.xrCusAdd1.StylePriority.UseFont = false;
            this.xrCusAdd1.StylePriority.UseTextAlignment = false;
            this.xrCusAdd1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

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

            this.xrCompany1.Dpi = 100F;
            this.xrCompany1.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.xrCompany1.LocationFloat = new DevExpress.Utils.PointFloat(14.39587F, 150.2921F);
            this.xrCompany1.Name = "xrCompany1";
            this.xrCompany1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCompany1.SizeF = new System.Drawing.SizeF(515F, 18F);
            this.xrCompany1.StylePriority.UseFont = false;
            this.xrCompany1.StylePriority.UseTextAlignment = false;
            this.xrCompany1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.xrLblSST.Dpi = 100F;
            this.xrLblSST.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLblSST.LocationFloat = new DevExpress.Utils.PointFloat(14.39587F, 253.2917F);
            this.xrLblSST.Name = "xrLblSST";
            this.xrLblSST.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblSST.SizeF = new System.Drawing.SizeF(56.00001F, 18F);
            this.xrLblSST.StylePriority.UseFont = false;
            this.xrLblSST.StylePriority.UseTextAlignment = false;
            this.xrLblSST.Text = "SST ID";
            this.xrLblSST.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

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

            this.xrCusPH.Dpi = 100F;
            this.xrCusPH.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrCusPH.LocationFloat = new DevExpress.Utils.PointFloat(80.22758F, 211.2921F);
            this.xrCusPH.Name = "xrCusPH";
            this.xrCusPH.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCusPH.SizeF = new System.Drawing.SizeF(449.1682F, 18F);
            this.xrCusPH.StylePriority.UseFont = false;
            this.xrCusPH.StylePriority.UseTextAlignment = false;
            this.xrCusPH.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.xrCusAdd2.Dpi = 100F;
            this.xrCusAdd2.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrCusAdd2.LocationFloat = new DevExpress.Utils.PointFloat(14.39587F, 190.2921F);
            this.xrCusAdd2.Name = "xrCusAdd2";
            this.xrCusAdd2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCusAdd2.SizeF = new System.Drawing.SizeF(515F, 18F);
            this.xrCusAdd2.StylePriority.UseFont = false;
            this.xrCusAdd2.StylePriority.UseTextAlignment = false;
            this.xrCusAdd2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.xrDotSST.Dpi = 100F;
            this.xrDotSST.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrDotSST.LocationFloat = new DevExpress.Utils.PointFloat(70.39587F, 253.2917F);
            this.xrDotSST.Name = "xrDotSST";
            this.xrDotSST.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDotSST.SizeF = new System.Drawing.SizeF(9F, 18F);
            this.xrDotSST.StylePriority.UseFont = false;
            this.xrDotSST.StylePriority.UseTextAlignment = false;
            this.xrDotSST.Text = ":";
            this.xrDotSST.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.xrCusGST.Dpi = 100F;
            this.xrCusGST.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrCusGST.LocationFloat = new DevExpress.Utils.PointFloat(80.22757F, 253.2917F);
            this.xrCusGST.Name = "xrCusGST";
            this.xrCusGST.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCusGST.SizeF = new System.Drawing.SizeF(221.88F, 18F);
            this.xrCusGST.StylePriority.UseFont = false;
            this.xrCusGST.StylePriority.UseTextAlignment = false;
            this.xrCusGST.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.xrLine2.Dpi = 100F;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(16F, 119.7079F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(780F, 7F);

            this.xrInvoiceName.Dpi = 100F;
            this.xrInvoiceName.Font = new System.Drawing.Font("Times New Roman", 17F, System.Drawing.FontStyle.Bold);
            this.xrInvoiceName.ForeColor = System.Drawing.Color.Black;
            this.xrInvoiceName.LocationFloat = new DevExpress.Utils.PointFloat(545.3176F, 236.2917F);
            this.xrInvoiceName.Name = "xrInvoiceName";
            this.xrInvoiceName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrInvoiceName.SizeF = new System.Drawing.SizeF(244.679F, 34.99998F);
            this.xrInvoiceName.StylePriority.UseFont = false;
            this.xrInvoiceName.StylePriority.UseForeColor = false;
            this.xrInvoiceName.StylePriority.UseTextAlignment = false;
            this.xrInvoiceName.Text = "TAX  INVOICE";
            this.xrInvoiceName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;

            this.xrGSTNo.Dpi = 100F;
            this.xrGSTNo.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrGSTNo.LocationFloat = new DevExpress.Utils.PointFloat(80.22757F, 100.8125F);
            this.xrGSTNo.Name = "xrGSTNo";
            this.xrGSTNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrGSTNo.SizeF = new System.Drawing.SizeF(221.88F, 18F);
            this.xrGSTNo.StylePriority.UseFont = false;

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

            this.xrCompany.Dpi = 100F;
            this.xrCompany.Font = new System.Drawing.Font("Times New Roman", 17F, System.Drawing.FontStyle.Bold);
            this.xrCompany.LocationFloat = new DevExpress.Utils.PointFloat(14.39587F, 13.10457F);
            this.xrCompany.Name = "xrCompany";
            this.xrCompany.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCompany.SizeF = new System.Drawing.SizeF(591.0884F, 28F);
            this.xrCompany.StylePriority.UseFont = false;
            this.xrCompany.StylePriority.UseTextAlignment = false;
            this.xrCompany.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.xrAddress2.Dpi = 100F;
            this.xrAddress2.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrAddress2.LocationFloat = new DevExpress.Utils.PointFloat(14.39587F, 61.47958F);
            this.xrAddress2.Name = "xrAddress2";
            this.xrAddress2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAddress2.SizeF = new System.Drawing.SizeF(405.21F, 20F);
            this.xrAddress2.StylePriority.UseFont = false;
            this.xrAddress2.StylePriority.UseTextAlignment = false;
            this.xrAddress2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.xrTel.Dpi = 100F;
            this.xrTel.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrTel.LocationFloat = new DevExpress.Utils.PointFloat(80.22757F, 82.47957F);
            this.xrTel.Name = "xrTel";
            this.xrTel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTel.SizeF = new System.Drawing.SizeF(221.88F, 18F);
            this.xrTel.StylePriority.UseFont = false;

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

            this.xrAddress1.Dpi = 100F;
            this.xrAddress1.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrAddress1.LocationFloat = new DevExpress.Utils.PointFloat(14.39587F, 41.47958F);
            this.xrAddress1.Name = "xrAddress1";
            this.xrAddress1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAddress1.SizeF = new System.Drawing.SizeF(455.21F, 20F);
            this.xrAddress1.StylePriority.UseFont = false;
            this.xrAddress1.StylePriority.UseTextAlignment = false;
            this.xrAddress1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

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

            this.PageHeader.Dpi = 100F;
            this.PageHeader.HeightF = 38.54167F;
            this.PageHeader.Name = "PageHeader";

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

            this.xrSign.Dpi = 100F;
            this.xrSign.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.xrSign.LocationFloat = new DevExpress.Utils.PointFloat(412.9167F, 98.0833F);
            this.xrSign.Name = "xrSign";
            this.xrSign.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrSign.SizeF = new System.Drawing.SizeF(382.08F, 22F);
            this.xrSign.StylePriority.UseFont = false;
            this.xrSign.StylePriority.UseTextAlignment = false;
            this.xrSign.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.xrLine1.Dpi = 100F;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(412.9167F, 83.5833F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(382.0833F, 7F);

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

            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.PageHeader,
            this.ReportFooter});
            this.DisplayName = "TaxInvoice";
            this.Margins = new System.Drawing.Printing.Margins(10, 5, 5, 12);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.ShowPrintMarginsWarning = false;
            this.Version = "16.2";
            this.DataSourceDemanded += new System.EventHandler<System.EventArgs>(this.rptTaxInvoice_DataSourceDemanded);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
