/*
 * Builds a printable tax invoice at run time on top of the designer-made header and footer bands.
 * A caller sets pInvoice and pCurrency through the properties before the report creates its
 * document. When the report then raises DataSourceDemanded, the handler opens dr and runs the
 * spCompany, spSales and, for members, spSelectAllMember stored procedures on dr.connection. It
 * writes the results into the header labels and the footer signature label, then creates an
 * XRTable in code with one row per sales line plus five summary rows and adds it to the band named
 * "Detail". A finally block closes the connection whether or not a step throws, and any exception
 * still reaches the caller.
 */
using System;
using System.Data;
using DevExpress.XtraReports.UI;
using System.Data.SqlClient;

namespace Quatetro
{
    public partial class rptDotMatrix1 : DevExpress.XtraReports.UI.XtraReport
    {
        private string sInvoice;
        /// <summary>
        /// Currency text placed inside the column captions, for example "Price(" + sCurrency + ")",
        /// and in front of the payable and balance amounts. When it is null, string concatenation
        /// treats it as empty, so the captions read "Price()" and the amounts show only the number,
        /// such as "106.00".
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

        //Properties
        public string pInvoice
        {
            get { return sInvoice; }
            set { sInvoice = value; }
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
        /// Field shared by the constructor, which reads dr.topMarginX, and by the data handler,
        /// which calls dr.Open() and dr.Setting(true), passes dr.connection to every adapter and
        /// closes that connection at the end.
        /// </summary>
        Drop dr = new Drop();
        public rptDotMatrix1()
        {
            InitializeComponent();
            // This runs after InitializeComponent because that method sets TopMargin.HeightF to 5;
            // an assignment made before the call would be overwritten. Convert.ToSingle turns the
            // stored value into the float the band needs and throws if the value cannot be
            // converted, which stops construction of the report.
            TopMargin.HeightF = Convert.ToSingle(dr.topMarginX);
        }
        /// <summary>
        /// Handler for DataSourceDemanded, wired in InitializeComponent. The report raises it when
        /// it needs its data, before the document is built, so the label text and the table set
        /// here appear in that document. Every result set is read by fixed column index, so
        /// changing the column order of spCompany, spSales or spSelectAllMember changes what prints
        /// here without any error.
        /// </summary>
        private void rptTaxInvoice_DataSourceDemanded(object sender, EventArgs e)
        {
            try
            {
                // Called before the first Fill. Every query below runs on dr.connection, and the
                // finally block closes it once all queries are done or one of them throws.
                dr.Open();
                SqlDataAdapter da = new SqlDataAdapter("spCompany", dr.connection);
                da.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
                DataSet ds = new DataSet();
                da.Fill(ds, "spCompany");
                // Only the first row of spCompany is used, and only its second column (index 1),
                // which becomes the text under the signature line in the footer. If the procedure
                // returns no rows, xrSign keeps the empty text it has from the designer.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    xrSign.Text = ds.Tables[0].Rows[0][1].ToString();
                }
                DataSet dsSetting = new DataSet();
                dsSetting = dr.Setting(true);
                if (dsSetting.Tables[0].Rows.Count > 0)
                {
                }

                SqlDataAdapter daSales = new SqlDataAdapter("spSales", dr.connection);
                daSales.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
                // spSales is read below as three result sets: Tables[0] with one header row for
                // the sale, Tables[1] with one row per line item, and Tables[2] with one row of
                // totals. A missing set makes the matching Tables[n] access throw.
                daSales.SelectCommand.Parameters.Add("@RecNo", System.Data.SqlDbType.VarChar).Value = sInvoice;
                DataSet dsSales = new DataSet();
                daSales.Fill(dsSales, "spSales");

                string sRemark = "", sMemberID = "", sMemberName = "";
                string sSalespersonID = "", sSalesperson = "",
                    sDiscD = "";
                string sRounding = "";
                decimal dAmt = 00, decDisc = 0.00m, decGrandTotal = 0.00m, dSST = 0.00m;
                string sSST = "";
                string sTotal = "", sCRAmount = "", sCRBalance = "";
                decimal dCRAmount = 0.00m, dCRBalance = 0.00m;

                // Tables[0].Rows[0] is read without a row-count check, so an invoice number that
                // spSales does not find throws IndexOutOfRangeException here. The finally block
                // still closes the connection, and no label or table is filled.
                sRemark = dsSales.Tables[0].Rows[0][7].ToString().Trim();
                sMemberID = dsSales.Tables[0].Rows[0][2].ToString().Trim();
                sMemberName = dsSales.Tables[0].Rows[0][3].ToString().Trim();
                sSalespersonID = dsSales.Tables[0].Rows[0][4].ToString().Trim();
                // The salesperson name in column 17 is printed only when the salesperson ID is the
                // "-" placeholder; see the choice below.
                sSalesperson = dsSales.Tables[0].Rows[0][17].ToString().Trim();

                // Column 3 of the totals row is the amount shown in the Total column of the TOTAL
                // AMOUNT DUE row and is also used for the payable and balance figures.
                // Convert.ToDecimal throws InvalidCastException on DBNull, so a null in any of
                // these totals stops the report.
                dCRAmount = Math.Round(System.Convert.ToDecimal(dsSales.Tables[2].Rows[0][3]), 2);
                // "##,#0.00" gives group separators and exactly two decimals: under a culture with
                // comma grouping, 1234.5 prints as "1,234.50" and 0 as "0.00". A negative value
                // keeps a plain leading minus, such as "-4.00".
                sCRAmount = String.Format("{0:##,#0.00}", dCRAmount);

                dSST = Math.Round(System.Convert.ToDecimal(dsSales.Tables[2].Rows[0][1]), 2);
                sSST = String.Format("{0:##,#0.00}", dSST);

                // Column 0 of the totals row is printed in the cell under the Price column of the
                // TOTAL AMOUNT DUE row.
                decDisc = Math.Round(System.Convert.ToDecimal(dsSales.Tables[2].Rows[0][0]), 2);
                sDiscD = String.Format("{0:##,#0.00}", decDisc);

                // Header column 8 is printed as sTotal in the summary row captioned "Paid" and is
                // the starting figure of the balance below.
                decGrandTotal = Math.Round(System.Convert.ToDecimal(dsSales.Tables[0].Rows[0][8]), 2);
                sTotal = String.Format("{0:##,#0.00}", decGrandTotal);

                dAmt = Math.Round(System.Convert.ToDecimal(dsSales.Tables[0].Rows[0][9]), 2);
                // The three-section pattern formats positive, negative and zero values separately.
                // 0.03 prints as "0.03", -0.02 as "- 0.02" with a space after the sign, and zero
                // as "0.00". Because Math.Round runs first, a stored -0.004 becomes 0 and uses the
                // zero section rather than printing "- 0.00".
                sRounding = String.Format("{0:#,##0.00;- #,##0.00;0.00}", dAmt);

                decimal dPaidAmt = 0.00m;
                // The payable figure is the credit amount plus rounding. For example, 105.97 +
                // 0.03 = 106.00, printed with the currency text in front, such as "RM106.00" when
                // sCurrency is "RM".
                dPaidAmt = Math.Round(dCRAmount + dAmt, 2);
                string sPaidAmt = sCurrency + String.Format("{0:#,##0.00;- #,##0.00;0.00}", dPaidAmt);
                // The balance is the grand total minus the credit amount minus rounding. For
                // example, 110.00 − 105.97 − 0.03 = 4.00, while a total smaller than the other two
                // gives a negative balance shown as, say, "- 1.50".
                dCRBalance = Math.Round(System.Convert.ToDecimal(decGrandTotal - dCRAmount - dAmt), 2);
                sCRBalance = sCurrency + String.Format("{0:#,##0.00;- #,##0.00;0.00}", dCRBalance);

                //Set Sales Details
                xrInvNo.Text = sInvoice;
                // The hh:mm tt pattern uses a 12-hour clock followed by the AM/PM designator. It
                // applies only when column 1 holds a DateTime; a string value is printed
                // unchanged.
                xrDate.Text = String.Format("{0:dd-MM-yyyy hh:mm tt}", dsSales.Tables[0].Rows[0][1]);

                // "-" marks a sale without a salesperson ID. In that case the name from column 17
                // is shown instead of the ID.
                if (sSalespersonID != "-") xrSalesperson.Text = sSalespersonID;
                else xrSalesperson.Text = sSalesperson;
                // The ID is printed as stored, so sales without a member show "-" here.
                xrCustomerID.Text = sMemberID;


                //set Billing Details
                if (sMemberID != "-")
                {
                    // This lookup runs only for a real member ID, meaning anything other than the
                    // "-" placeholder. It passes the ID as @MemberID and fills one table of member
                    // data.
                    SqlDataAdapter daMember = new SqlDataAdapter("spSelectAllMember", dr.connection);
                    daMember.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
                    daMember.SelectCommand.Parameters.Add("@MemberID", System.Data.SqlDbType.VarChar).Value = sMemberID;
                    DataSet dsMember = new DataSet();
                    daMember.Fill(dsMember, "spSelectAllMember");
                    // Rows[0] of this table is read without a count check, so a member ID that
                    // spSelectAllMember does not return throws IndexOutOfRangeException. The name
                    // shown is column 3 when that column is not empty, and column 4 otherwise.
                    DataTable dtItems = dsMember.Tables[0];

                    //Set Member Details
                    if (dtItems.Rows[0][3].ToString() != string.Empty) xrCompany1.Text = dtItems.Rows[0][3].ToString();
                    else xrCompany1.Text = dtItems.Rows[0][4].ToString();
                    // Column 8 fills the value next to the "SST ID" caption, and column 9 (below)
                    // fills the value next to "TEL".
                    xrCusGST.Text = dtItems.Rows[0][8].ToString();
                    // Each address line joins two columns with a single space: columns 11 and 12
                    // for the first line and 13 and 14 for the second. If both columns are empty,
                    // the label holds just one space.
                    xrCusAdd1.Text = dtItems.Rows[0][11].ToString() + " " + dtItems.Rows[0][12].ToString();
                    xrCusAdd2.Text = dtItems.Rows[0][13].ToString() + " " + dtItems.Rows[0][14].ToString();
                    xrCusPH.Text = dtItems.Rows[0][9].ToString();
                }
                else if (sMemberName != string.Empty)
                {
                    // For a named customer who is not a member, the name comes from spSales column
                    // 3.
                    xrCompany1.Text = sMemberName;
                    // The chained assignment sets all four captions and colons to empty so no bare
                    // "TEL :" or "SST ID :" prints. The value labels xrCusPH and xrCusGST are not
                    // set on this path and keep their empty designer text.
                    xrLblSST.Text = xrLblTel.Text = xrDotSST.Text = xrDotTel.Text = string.Empty;

                }
                else
                {
                    // With neither a member ID nor a name, the literal "WALK-IN" is shown, and the
                    // same captions are blanked.
                    xrCompany1.Text = "WALK-IN";
                    xrLblSST.Text = xrLblTel.Text = xrDotSST.Text = xrDotTel.Text = string.Empty;
                }



                // Set Sales Details 
                XRTable tableHeader = new XRTable();
                // The seven caption widths below, 40 + 300 + 90 + 95 + 85 + 80 + 90, add up to
                // 780, the table width. They match the detail cell widths column by column.
                tableHeader.HeightF = 150;
                tableHeader.WidthF = 780;
                tableHeader.BeginInit();
                tableHeader.LocationFloat = new DevExpress.Utils.PointFloat(10, (float)0.50);

                XRTableRow rowHeader = new XRTableRow();
                rowHeader.Font = new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Bold);
                rowHeader.TextAlignment = (DevExpress.XtraPrinting.TextAlignment.MiddleCenter);
                rowHeader.BackColor = System.Drawing.Color.Silver;
                rowHeader.BorderColor = System.Drawing.Color.White;
                rowHeader.Borders = DevExpress.XtraPrinting.BorderSide.All;

                XRTableCell cellHeader1 = new XRTableCell();
                cellHeader1.WidthF = 40;
                cellHeader1.HeightF = 80;

                cellHeader1.Text = ("S.No");
                cellHeader1.CanShrink = true;
                cellHeader1.CanGrow = true;
                rowHeader.Cells.Add(cellHeader1);

                cellHeader1 = new XRTableCell();
                cellHeader1.WidthF = 300;
                cellHeader1.HeightF = 80;

                cellHeader1.Text = ("Description");
                cellHeader1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 5);
                cellHeader1.CanShrink = true;
                cellHeader1.CanGrow = true;
                rowHeader.Cells.Add(cellHeader1);

                cellHeader1 = new XRTableCell();
                cellHeader1.WidthF = 90;
                cellHeader1.HeightF = 80;

                cellHeader1.Text = ("Qty");
                cellHeader1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 5);
                cellHeader1.CanShrink = true;
                cellHeader1.CanGrow = true;
                rowHeader.Cells.Add(cellHeader1);

                cellHeader1 = new XRTableCell();
                cellHeader1.WidthF = 95;
                cellHeader1.HeightF = 80;

                // The currency text is inserted into the price, SST and total captions, so an
                // empty sCurrency yields captions like "U.Price()".
                cellHeader1.Text = ("U.Price(" + sCurrency + ")");
                cellHeader1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 5);
                cellHeader1.CanShrink = true;
                cellHeader1.CanGrow = true;
                rowHeader.Cells.Add(cellHeader1);

                cellHeader1 = new XRTableCell();
                cellHeader1.WidthF = 85;
                cellHeader1.HeightF = 80;

                cellHeader1.Text = ("Price(" + sCurrency + ")");
                cellHeader1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 5);
                cellHeader1.CanShrink = true;
                cellHeader1.CanGrow = true;
                rowHeader.Cells.Add(cellHeader1);

                cellHeader1 = new XRTableCell();
                cellHeader1.WidthF = 80;
                cellHeader1.HeightF = 80;

                cellHeader1.Text = ("SST(" + sCurrency + ")");
                cellHeader1.CanShrink = true;
                cellHeader1.CanGrow = true;
                rowHeader.Cells.Add(cellHeader1);

                cellHeader1 = new XRTableCell();
                cellHeader1.WidthF = 90;
                cellHeader1.HeightF = 80;

                cellHeader1.Text = ("Total(" + sCurrency + ")");

                cellHeader1.CanShrink = true;
                cellHeader1.CanGrow = true;
                rowHeader.Cells.Add(cellHeader1);




                tableHeader.Rows.Add(rowHeader);

                tableHeader.EndInit();



                // The detail table is 780 wide and placed at x = 10, y = 0.5 in the Detail band.
                // It holds every item row followed by the five summary rows, so the summary always
                // prints after the last item.
                XRTable tableDetail = new XRTable();
                // BeginInit here and EndInit before the band insert bracket every row and cell
                // addition to the table.
                tableDetail.BeginInit();
                tableDetail.WidthF = 780;
                tableDetail.Borders = DevExpress.XtraPrinting.BorderSide.All;
                tableDetail.LocationFloat = new DevExpress.Utils.PointFloat(10, (float)0.50);

                // The loop adds one row per Tables[1] row. When the sale has no lines, the table
                // holds only the summary rows.
                for (int j = 0; j < dsSales.Tables[1].Rows.Count; j++)
                {
                    XRTableRow rowsDetail = new XRTableRow();
                    rowsDetail.HeightF = 80;
                    rowsDetail.Borders = DevExpress.XtraPrinting.BorderSide.None;
                    XRTableCell cellDetail = new XRTableCell();

                    cellDetail.WidthF = 40;
                    cellDetail.HeightF = 80;
                    cellDetail.ForeColor = System.Drawing.Color.Black;
                    cellDetail.Font = new System.Drawing.Font("Times New Roman", 11);
                    // Numbering uses j + 1, so the first line shows 1.
                    cellDetail.Text = Convert.ToString(j + 1);
                    cellDetail.TextAlignment = (DevExpress.XtraPrinting.TextAlignment.MiddleCenter);
                    cellDetail.CanShrink = true;
                    cellDetail.CanGrow = true;
                    rowsDetail.Cells.Add(cellDetail);

                    cellDetail = new XRTableCell();
                    cellDetail.WidthF = 300;
                    cellDetail.HeightF = 80;
                    cellDetail.ForeColor = System.Drawing.Color.Black;
                    cellDetail.Font = new System.Drawing.Font("Times New Roman", 11);
                    // Column 2 is the item description, left aligned with 10 units of left
                    // padding.
                    cellDetail.Text = dsSales.Tables[1].Rows[j][2].ToString();
                    cellDetail.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 5, 5);
                    cellDetail.TextAlignment = (DevExpress.XtraPrinting.TextAlignment.MiddleLeft);
                    cellDetail.CanShrink = true;
                    cellDetail.CanGrow = true;
                    rowsDetail.Cells.Add(cellDetail);

                    cellDetail = new XRTableCell();
                    cellDetail.WidthF = 90;
                    cellDetail.HeightF = 80;
                    cellDetail.ForeColor = System.Drawing.Color.Black;
                    cellDetail.Font = new System.Drawing.Font("Times New Roman", 11);
                    // "#,##0.##" drops trailing zeros, so 2.50 prints as "2.5", 3.00 as "3" and
                    // 1200 as "1,200". The unit from column 5 follows after a space in upper case,
                    // giving for example "3 PCS".
                    cellDetail.Text = String.Format("{0:#,##0.##}", dsSales.Tables[1].Rows[j][7]) + " " + dsSales.Tables[1].Rows[j][5].ToString().ToUpper();
                    cellDetail.TextAlignment = (DevExpress.XtraPrinting.TextAlignment.MiddleRight);
                    cellDetail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                    cellDetail.CanShrink = true;
                    cellDetail.CanGrow = true;
                    rowsDetail.Cells.Add(cellDetail);

                    cellDetail = new XRTableCell();
                    cellDetail.WidthF = 95;
                    cellDetail.HeightF = 80;
                    cellDetail.ForeColor = System.Drawing.Color.Black;
                    cellDetail.Font = new System.Drawing.Font("Times New Roman", 11);
                    // The four money cells read columns 8, 20, 10 and 13 of the line row in that
                    // order. Each uses exactly two decimals, so 12.5 prints as "12.50"; these
                    // cells carry no currency text.
                    cellDetail.Text = String.Format("{0:#,##0.00}", dsSales.Tables[1].Rows[j][8]);
                    cellDetail.TextAlignment = (DevExpress.XtraPrinting.TextAlignment.MiddleRight);
                    cellDetail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                    cellDetail.CanShrink = true;
                    cellDetail.CanGrow = true;
                    rowsDetail.Cells.Add(cellDetail);

                    cellDetail = new XRTableCell();
                    cellDetail.WidthF = 85;
                    cellDetail.HeightF = 80;
                    cellDetail.ForeColor = System.Drawing.Color.Black;
                    cellDetail.Font = new System.Drawing.Font("Times New Roman", 11);
                    cellDetail.Text = String.Format("{0:#,##0.00}", dsSales.Tables[1].Rows[j][20]);
                    cellDetail.TextAlignment = (DevExpress.XtraPrinting.TextAlignment.MiddleRight);
                    cellDetail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                    cellDetail.CanShrink = true;
                    cellDetail.CanGrow = true;
                    rowsDetail.Cells.Add(cellDetail);

                    cellDetail = new XRTableCell();
                    cellDetail.WidthF = 80;
                    cellDetail.HeightF = 80;
                    cellDetail.ForeColor = System.Drawing.Color.Black;
                    cellDetail.Font = new System.Drawing.Font("Times New Roman", 11);
                    cellDetail.Text = String.Format("{0:#,##0.00}", dsSales.Tables[1].Rows[j][10]);
                    cellDetail.TextAlignment = (DevExpress.XtraPrinting.TextAlignment.MiddleRight);
                    cellDetail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                    cellDetail.CanShrink = true;
                    cellDetail.CanGrow = true;
                    rowsDetail.Cells.Add(cellDetail);

                    cellDetail = new XRTableCell();
                    cellDetail.WidthF = 90;
                    cellDetail.HeightF = 80;
                    cellDetail.ForeColor = System.Drawing.Color.Black;
                    cellDetail.Font = new System.Drawing.Font("Times New Roman", 11);
                    cellDetail.Text = String.Format("{0:#,##0.00}", dsSales.Tables[1].Rows[j][13]);
                    cellDetail.TextAlignment = (DevExpress.XtraPrinting.TextAlignment.MiddleRight);
                    cellDetail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                    cellDetail.CanShrink = true;
                    cellDetail.CanGrow = true;
                    rowsDetail.Cells.Add(cellDetail);

                    tableDetail.Rows.Add(rowsDetail);
                }


                //Sales Total
                XRTableRow rowTotal = new XRTableRow();
                rowTotal.Font = new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Bold);
                rowTotal.TextAlignment = (DevExpress.XtraPrinting.TextAlignment.MiddleCenter);
                rowTotal.BorderColor = System.Drawing.Color.White;
                rowTotal.Borders = DevExpress.XtraPrinting.BorderSide.All;

                XRTableCell cellTotal = new XRTableCell();
                // 525 equals 40 + 300 + 90 + 95, so this caption spans S.No through U.Price. The
                // next three cells, 85, 80 and 90 wide, then line up under the Price, SST and
                // Total columns.
                cellTotal.WidthF = 525;
                cellTotal.HeightF = 80;
                cellTotal.Text = "TOTAL AMOUNT DUE";
                cellTotal.TextAlignment = (DevExpress.XtraPrinting.TextAlignment.MiddleRight);
                cellTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 5, 5);
                cellTotal.CanShrink = true;
                cellTotal.CanGrow = true;
                cellTotal.BackColor = System.Drawing.Color.Silver;
                rowTotal.Cells.Add(cellTotal);

                cellTotal = new XRTableCell();
                cellTotal.WidthF = 85;
                cellTotal.HeightF = 80;

                // The three amounts in this row are plain numbers without the currency prefix,
                // unlike the payable and balance values below.
                cellTotal.Text = sDiscD;
                cellTotal.TextAlignment = (DevExpress.XtraPrinting.TextAlignment.MiddleRight);
                cellTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                cellTotal.BackColor = System.Drawing.Color.Silver;
                cellTotal.CanShrink = true;
                cellTotal.CanGrow = true;
                rowTotal.Cells.Add(cellTotal);

                cellTotal = new XRTableCell();
                cellTotal.WidthF = 80;
                cellTotal.HeightF = 80;

                cellTotal.Text = sSST;
                cellTotal.TextAlignment = (DevExpress.XtraPrinting.TextAlignment.MiddleRight);
                cellTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                cellTotal.BackColor = System.Drawing.Color.Silver;
                cellTotal.CanShrink = true;
                cellTotal.CanGrow = true;
                rowTotal.Cells.Add(cellTotal);

                cellTotal = new XRTableCell();
                cellTotal.WidthF = 90;
                cellTotal.HeightF = 80;

                cellTotal.Text = sCRAmount;
                cellTotal.TextAlignment = (DevExpress.XtraPrinting.TextAlignment.MiddleRight);
                cellTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                cellTotal.BackColor = System.Drawing.Color.Silver;
                cellTotal.CanShrink = true;
                cellTotal.CanGrow = true;
                rowTotal.Cells.Add(cellTotal);

                //Rounding
                XRTableRow rowTotalRound = new XRTableRow();
                rowTotalRound.Font = new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Bold);
                rowTotalRound.TextAlignment = (DevExpress.XtraPrinting.TextAlignment.MiddleCenter);
                rowTotalRound.BorderColor = System.Drawing.Color.White;
                rowTotalRound.Borders = DevExpress.XtraPrinting.BorderSide.All;

                XRTableCell cellTotalRound = new XRTableCell();
                // This row and the three after it share one layout: a blank, unshaded 525 cell, a
                // 165 label that spans the Price and SST columns (85 + 80), and a 90 value under
                // Total, adding up to 780.
                cellTotalRound.WidthF = 525;
                cellTotalRound.HeightF = 80;
                cellTotalRound.Text = "";
                cellTotalRound.TextAlignment = (DevExpress.XtraPrinting.TextAlignment.MiddleRight);
                cellTotalRound.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                cellTotalRound.CanShrink = true;
                cellTotalRound.CanGrow = true;
                rowTotalRound.Cells.Add(cellTotalRound);

                cellTotalRound = new XRTableCell();
                cellTotalRound.WidthF = 165;
                cellTotalRound.HeightF = 80;
                cellTotalRound.Text = "Rounding";
                cellTotalRound.TextAlignment = (DevExpress.XtraPrinting.TextAlignment.MiddleRight);
                cellTotalRound.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 5, 5);
                cellTotalRound.BackColor = System.Drawing.Color.Silver;
                cellTotalRound.CanShrink = true;
                cellTotalRound.CanGrow = true;
                rowTotalRound.Cells.Add(cellTotalRound);

                cellTotalRound = new XRTableCell();
                cellTotalRound.WidthF = 90;
                cellTotalRound.HeightF = 80;
                // The rounding value is printed without the currency text, in the three-section
                // format prepared above.
                cellTotalRound.Text = sRounding;
                cellTotalRound.TextAlignment = (DevExpress.XtraPrinting.TextAlignment.MiddleRight);
                cellTotalRound.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                cellTotalRound.BackColor = System.Drawing.Color.Silver;
                cellTotalRound.CanShrink = true;
                cellTotalRound.CanGrow = true;
                rowTotalRound.Cells.Add(cellTotalRound);



                //Credit Total
                XRTableRow rowTot = new XRTableRow();
                rowTot.Font = new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Bold);
                rowTot.TextAlignment = (DevExpress.XtraPrinting.TextAlignment.MiddleCenter);
                rowTot.BorderColor = System.Drawing.Color.White;
                rowTot.Borders = DevExpress.XtraPrinting.BorderSide.All;

                XRTableCell cellTot = new XRTableCell();
                cellTot.WidthF = 525;
                cellTot.HeightF = 80;
                cellTot.Text = "";
                cellTot.TextAlignment = (DevExpress.XtraPrinting.TextAlignment.MiddleRight);
                cellTot.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                cellTot.CanShrink = true;
                cellTot.CanGrow = true;
                rowTot.Cells.Add(cellTot);

                cellTot = new XRTableCell();
                cellTot.WidthF = 165;
                cellTot.HeightF = 80;
                cellTot.Text = "Total Payable Inc.SST";
                cellTot.TextAlignment = (DevExpress.XtraPrinting.TextAlignment.MiddleRight);
                cellTot.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 5, 5);
                cellTot.BackColor = System.Drawing.Color.Silver;
                cellTot.CanShrink = true;
                cellTot.CanGrow = true;
                rowTot.Cells.Add(cellTot);

                cellTot = new XRTableCell();
                cellTot.WidthF = 90;
                cellTot.HeightF = 80;
                // The row captioned "Total Payable Inc.SST" shows the credit amount plus rounding,
                // with the currency text in front.
                cellTot.Text = sPaidAmt;
                cellTot.TextAlignment = (DevExpress.XtraPrinting.TextAlignment.MiddleRight);
                cellTot.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                cellTot.BackColor = System.Drawing.Color.Silver;
                cellTot.CanShrink = true;
                cellTot.CanGrow = true;
                rowTot.Cells.Add(cellTot);

                //Paid
                XRTableRow rowPaid = new XRTableRow();
                rowPaid.Font = new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Bold);
                rowPaid.TextAlignment = (DevExpress.XtraPrinting.TextAlignment.MiddleCenter);
                rowPaid.BorderColor = System.Drawing.Color.White;
                rowPaid.Borders = DevExpress.XtraPrinting.BorderSide.All;

                XRTableCell cellPaid = new XRTableCell();
                cellPaid.WidthF = 525;
                cellPaid.HeightF = 80;
                cellPaid.Text = "";
                cellPaid.TextAlignment = (DevExpress.XtraPrinting.TextAlignment.MiddleRight);
                cellPaid.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                cellPaid.CanShrink = true;
                cellPaid.CanGrow = true;
                rowPaid.Cells.Add(cellPaid);

                cellPaid = new XRTableCell();
                cellPaid.WidthF = 165;
                cellPaid.HeightF = 80;
                cellPaid.Text = "Paid";
                cellPaid.TextAlignment = (DevExpress.XtraPrinting.TextAlignment.MiddleRight);
                cellPaid.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 5, 5);
                cellPaid.BackColor = System.Drawing.Color.Silver;
                cellPaid.CanShrink = true;
                cellPaid.CanGrow = true;
                rowPaid.Cells.Add(cellPaid);

                cellPaid = new XRTableCell();
                cellPaid.WidthF = 90;
                cellPaid.HeightF = 80;
                // The row captioned "Paid" shows header column 8, formatted without the currency
                // text.
                cellPaid.Text = sTotal;
                cellPaid.TextAlignment = (DevExpress.XtraPrinting.TextAlignment.MiddleRight);
                cellPaid.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                cellPaid.BackColor = System.Drawing.Color.Silver;
                cellPaid.CanShrink = true;
                cellPaid.CanGrow = true;
                rowPaid.Cells.Add(cellPaid);

                //Balance
                XRTableRow rowCRBalance = new XRTableRow();
                rowCRBalance.Font = new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Bold);
                rowCRBalance.TextAlignment = (DevExpress.XtraPrinting.TextAlignment.MiddleCenter);
                rowCRBalance.BorderColor = System.Drawing.Color.White;
                rowCRBalance.Borders = DevExpress.XtraPrinting.BorderSide.All;

                XRTableCell cellCRBalance = new XRTableCell();
                cellCRBalance.WidthF = 525;
                cellCRBalance.HeightF = 80;
                cellCRBalance.Text = "";
                cellCRBalance.TextAlignment = (DevExpress.XtraPrinting.TextAlignment.MiddleRight);
                cellCRBalance.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                cellCRBalance.CanShrink = true;
                cellCRBalance.CanGrow = true;
                rowCRBalance.Cells.Add(cellCRBalance);

                cellCRBalance = new XRTableCell();
                cellCRBalance.WidthF = 165;
                cellCRBalance.HeightF = 80;
                cellCRBalance.Text = "Balance";
                cellCRBalance.TextAlignment = (DevExpress.XtraPrinting.TextAlignment.MiddleRight);
                cellCRBalance.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 5, 5);
                cellCRBalance.BackColor = System.Drawing.Color.Silver;
                cellCRBalance.CanShrink = true;
                cellCRBalance.CanGrow = true;
                rowCRBalance.Cells.Add(cellCRBalance);

                cellCRBalance = new XRTableCell();
                cellCRBalance.WidthF = 90;
                cellCRBalance.HeightF = 80;
                // The balance computed earlier, with the currency text in front.
                cellCRBalance.Text = sCRBalance;
                cellCRBalance.TextAlignment = (DevExpress.XtraPrinting.TextAlignment.MiddleRight);
                cellCRBalance.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                cellCRBalance.BackColor = System.Drawing.Color.Silver;
                cellCRBalance.CanShrink = true;
                cellCRBalance.CanGrow = true;
                rowCRBalance.Cells.Add(cellCRBalance);



                // The order of these Rows.Add calls sets the print order: total due, rounding,
                // payable, paid and balance, all after the item rows added in the loop.
                tableDetail.Rows.Add(rowTotal);
                tableDetail.Rows.Add(rowTotalRound);
                tableDetail.Rows.Add(rowTot);
                tableDetail.Rows.Add(rowPaid);
                tableDetail.Rows.Add(rowCRBalance);

                tableDetail.EndInit();
                // The table is added by looking up the band's name "Detail", set in
                // InitializeComponent, so this lookup depends on that name staying unchanged. The
                // table is added only after EndInit, once all of its rows are in place.
                this.Bands["Detail"].Controls.Add(tableDetail);

            }
            finally
            {
                // The connection is closed both after success and when any step above throws. With
                // no catch block, the exception still propagates to whatever asked the report for
                // its data.
                dr.connection.Close();
            }
        }
    }
}
