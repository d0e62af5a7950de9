/*
 * Builds a printed sales invoice whose content is only assembled when the report asks for its
 * data, from an invoice number and display settings that the caller sets first. The constructor
 * resizes margins and bands from values held on dr. The DataSourceDemanded handler then runs the
 * spCompany, spSales and spSelectAllMember stored procedures, fills the page-header labels,
 * computes and formats the totals, and spells the amount due in words through dr.NumberToWord. It
 * also adds a generated line-item table to the Detail band and a totals table to GroupFooter1. Two
 * PrintOnPage handlers blank the repeated footer cells on every page except the last, so the
 * amount due and its words print once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using DevExpress.XtraReports.UI;
using System.Data.SqlClient;
using DevExpress.XtraPrinting;

namespace Quatetro
{
    /// <summary>
    /// Every property must be set before the document is generated, because the data handler reads
    /// the backing fields only when DataSourceDemanded fires. Until then, labels keep their
    /// designer defaults and the dynamic tables do not exist.
    /// </summary>
    public class rptSalesDotMatrix1 : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// sCurrency is put before the formatted totals and inside the column headings. sDollar and
        /// sSen are the unit words passed to NumberToWord for the whole part and the two-digit
        /// fraction. sCountry is passed through to that call unchanged.
        /// </summary>
        string sInvoice, sCurrency, sDollar, sSen, sCountry;
        /// <summary>
        /// Only sIsBeforeBand is read in this class. It decides whether GroupFooter1 starts on a
        /// new page. sIsGSTRegd and sIsIncGST are stored but not read here.
        /// </summary>
        bool sIsBeforeBand, sIsGSTRegd, sIsIncGST;
        string sBusinessType;
        /// <summary>
        /// Only sFooter2 to sFooter4 are copied into cells, in cellC1, cellC3 and cellC4. sFooter1
        /// is stored but not read here.
        /// </summary>
        string sFooter1, sFooter2, sFooter3, sFooter4;
        public string pInvoice { get { return sInvoice; } set { sInvoice = value; } }

        /// <summary>
        /// When true, the data handler sets PageBreak.BeforeBand on GroupFooter1, so the totals
        /// block begins on a fresh page instead of following the last line item.
        /// </summary>
        public bool pIsBeforeBand { get { return sIsBeforeBand; } set { sIsBeforeBand = value; } }

        public string pFooter1 { get { return sFooter1; } set { sFooter1 = value; } }

        public string pFooter2 { get { return sFooter2; } set { sFooter2 = value; } }

        public string pFooter3 { get { return sFooter3; } set { sFooter3 = value; } }

        public string pFooter4 { get { return sFooter4; } set { sFooter4 = value; } }

        /// <summary>
        /// This prefix is added with no separator, so any space between it and the number has to be
        /// part of the value itself.
        /// </summary>
        public string pCurrency { get { return sCurrency; } set { sCurrency = value; } }

        public string pDollar { get { return sDollar; } set { sDollar = value; } }

        public string pSen { get { return sSen; } set { sSen = value; } }

        public string pCountry { get { return sCountry; } set { sCountry = value; } }
        public string pBusinessType { get { return sBusinessType; } set { sBusinessType = value; } }
        public bool pIsGSTRegd { get { return sIsGSTRegd; } set { sIsGSTRegd = value; } }
        public bool pIsIncGST { get { return sIsIncGST; } set { sIsIncGST = value; } }

        /// <summary>
        /// Created once for each report instance. The constructor reads layout sizes from its
        /// members, and the data handler uses its connection and its NumberToWord method.
        /// </summary>
        Drop dr = new Drop();

        /// <summary>
        /// InitializeComponent must run first: it assigns a new Margins object and the designer
        /// band heights, and the lines after it replace some of those values with the ones read
        /// from dr.
        /// </summary>
        public rptSalesDotMatrix1()
        {
            InitializeComponent();

            // The values from dr are converted with Convert.ToSingle and Convert.ToInt32, so the
            // conversion fails if one of them is not numeric. Margins.Left takes an int, so any
            // fractional part is rounded away.
            this.TopMargin.HeightF = Convert.ToSingle(dr.topMarginX);
            this.BottomMargin.HeightF = Convert.ToSingle(dr.bottomMarginX);
            this.Margins.Left = Convert.ToInt32(dr.leftMarginX);
            this.PageHeader.HeightF = Convert.ToSingle(dr.pageHeaderHeightX);
            // GroupFooter1 gets pageFooterHeightX even though the designer also has a separate
            // PageFooter band. That band keeps its designer height of about 44.8 units.
            this.GroupFooter1.HeightF = Convert.ToSingle(dr.pageFooterHeightX);
        }

        /// <summary>
        /// Runs once when the report needs its data, hooked up in InitializeComponent. It fills the
        /// controls directly instead of binding a data source. If any query or conversion throws,
        /// the exception propagates, and the finally block still closes the connection.
        /// </summary>
        private void rptTaxInvoice_DataSourceDemanded(object sender, EventArgs e)
        {
            try
            {
                dr.Open();
                // This only turns the page break on. A false value leaves whatever PageBreak the
                // band already has.
                if (sIsBeforeBand) this.GroupFooter1.PageBreak = PageBreak.BeforeBand;

                // The company query takes no parameters. If it returns at least one row, column 1
                // of the first row is shown after "FOR " in xrSign.
                SqlDataAdapter adapCompany = new SqlDataAdapter("spCompany", dr.connection); adapCompany.SelectCommand.CommandType = CommandType.StoredProcedure;
                DataSet dsCompany = new System.Data.DataSet(); adapCompany.Fill(dsCompany, "spCompany");
                if (dsCompany.Tables[0].Rows.Count > 0)
                {
                    xrSign.Text = "FOR " + dsCompany.Tables[0].Rows[0][1].ToString();
                }

                // spSales is called with the invoice number. The code below reads result tables 0,
                // 1, 2 and 4 and takes row 0 of tables 0 and 2 without checking counts, so the
                // procedure must return at least five result sets with a row in tables 0 and 2.
                SqlDataAdapter adapSales = new SqlDataAdapter("spSales", dr.connection); adapSales.SelectCommand.CommandType = CommandType.StoredProcedure; adapSales.SelectCommand.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = sInvoice;
                DataSet dsSales = new System.Data.DataSet(); adapSales.Fill(dsSales, "spSales");
                string sCust, sCustName, sSalesperson, sUser, sTerm, sGSTName, sGSTID, sGSTAmount, sPostalCode, sCusAdd2, sCreditNote;
                decimal dAmountReal, dAmountDue, dTotalPayable, dPaid, dBalance, dAmount, dGSTAmount;

                // These defaults matter only for variables that are not reassigned before use. For
                // example, sCreditNote stays empty when the amount due is zero or below.
                dAmount = dAmountDue = dTotalPayable = dPaid = dBalance = dAmountReal = (decimal)0.00; sCustName = sGSTName = sGSTID = sPostalCode = sCusAdd2 = sCreditNote = string.Empty;
                sSalesperson = dsSales.Tables[0].Rows[0][4].ToString().Trim();
                sCust = dsSales.Tables[0].Rows[0][2].ToString().Trim();
                sCustName = dsSales.Tables[0].Rows[0][3].ToString().Trim();
                sUser = dsSales.Tables[0].Rows[0][17].ToString().Trim();
                // The amount due comes from column 3 of the first row of result table 2 and is
                // rounded to two places before being split into words.
                dAmountDue = Math.Round(Convert.ToDecimal(dsSales.Tables[2].Rows[0][3]), 2);

                // The invariant culture keeps the decimal separator a dot, so the Split on '.'
                // below always finds it. The format "0.00" always leaves exactly two fraction
                // digits, so parts[1] has two characters.
                String dAmountDueWord = dAmountDue.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                String[] parts = dAmountDueWord.Split('.');
                // For 1234.50 this gives parts "1234" and "50", so iRGBWhole is 1234 and iRGBRoot
                // is 50.
                int iRGBWhole = Convert.ToInt32(parts[0]);
                int iRGBRoot = Convert.ToInt32(parts[1]);
                // With 1234.50, the second digit is not "0", so the text is NumberToWord(1234, …,
                // sDollar + " ") followed by NumberToWord(50, …, sSen + " Only"). With 1234.00,
                // both digits are "0", so only the whole part is used, ending in sDollar + "
                // Only". A zero or negative amount leaves the text empty.
                if (dAmountDue > 0) if (parts[1].Substring(0, 1) == "0" && parts[1].Substring(1, 1) == "0") sCreditNote = dr.NumberToWord(iRGBWhole, sCountry, sDollar + " Only"); else sCreditNote = dr.NumberToWord(iRGBWhole, sCountry, sDollar + " ") + dr.NumberToWord(iRGBRoot, sCountry, sSen + " Only"); else sCreditNote = string.Empty;

                // The custom pattern groups thousands and keeps two decimals, so 1234.5 becomes
                // "1,234.50". This string is shown in cellTAD2 as the amount due.
                sTerm = string.Format("{0:##,#0.00}", dAmountDue);

                dBalance = Math.Round(Convert.ToDecimal(dsSales.Tables[2].Rows[0][1]), 2);

                // This formatted balance is replaced later in the method, before sPostalCode is
                // read.
                sPostalCode = string.Format("{0:##,#0.00}", dBalance);

                dGSTAmount = Math.Round(Convert.ToDecimal(dsSales.Tables[2].Rows[0][0]), 2);

                sGSTName = string.Format("{0:##,#0.00}", dGSTAmount);

                // Taken from column 8 of the first row of result table 0. It feeds both
                // cellPaidC's text and the dAmount difference below.
                dAmountReal = Math.Round(Convert.ToDecimal(dsSales.Tables[0].Rows[0][8]), 2);

                sGSTID = string.Format("{0:##,#0.00}", dAmountReal);


                dPaid = Math.Round(Convert.ToDecimal(dsSales.Tables[0].Rows[0][9]), 2);
                // The three-part format handles positive, negative and zero values. It gives
                // "1,234.50" for positive, "- 1,234.50" with a leading dash and space for
                // negative, and "0.00" for exactly zero.
                sCusAdd2 = string.Format("{0:#,##0.00;- #,##0.00;0.00}", dPaid);
                // For example, an amount due of 100.00 plus a column-9 value of 0.02 gives 100.02.
                // That total, with the currency prefix, becomes cellRoundingTotalPayableC's text.
                dTotalPayable = dAmountDue + dPaid;
                sGSTAmount = sCurrency + string.Format("{0:#,##0.00;- #,##0.00;0.00}", dTotalPayable);
                // For example, with column 8 at 150.00, an amount due of 100.00 and 0.02 from
                // column 9, the result is 49.98. Because this assignment overwrites sPostalCode,
                // cellBalB shows this value and not dBalance.
                dAmount = Math.Round(Convert.ToDecimal(dAmountReal - dAmountDue - dPaid), 2);
                sPostalCode = sCurrency + string.Format("{0:#,##0.00;- #,##0.00;0.00}", dAmount);

                xrInvNo.Text = sInvoice;
                // Column 1 of the sales header is formatted as day-month-year with a 12-hour clock
                // and AM/PM marker. A value that is not a DateTime is printed unformatted.
                xrDate.Text = string.Format("{0:dd-MM-yyyy hh:mm tt}", dsSales.Tables[0].Rows[0][1]);
                // A salesperson id of "-" skips the member lookup and leaves xrSalesperson with
                // its designer text. A lookup that returns no rows does the same.
                if (sSalesperson != "-")
                {
                    SqlDataAdapter adapSalesperson = new SqlDataAdapter("spSelectAllMember", dr.connection); adapSalesperson.SelectCommand.CommandType = CommandType.StoredProcedure; adapSalesperson.SelectCommand.Parameters.Add("@MemberID", SqlDbType.VarChar).Value = sSalesperson;
                    DataSet dsSalesperson = new System.Data.DataSet(); adapSalesperson.Fill(dsSalesperson, "spSelectAllMember");
                    if (dsSalesperson.Tables[0].Rows.Count > 0) xrSalesperson.Text = dsSalesperson.Tables[0].Rows[0][4].ToString();
                }
                // The sales order reference is optional. It is shown only when result table 4 has
                // a row.
                if (dsSales.Tables[4].Rows.Count > 0) xrSalesOrder.Text = dsSales.Tables[4].Rows[0][0].ToString();
                xrUser.Text = sUser;

                xrCustomerID.Text = sCust;
                // A customer id of "-" means there is no member record. In that case the name
                // typed on the sale is used, or "WALK-IN" when that name is empty too.
                if (sCust != "-")
                {
                    SqlDataAdapter adapMember = new SqlDataAdapter("spSelectAllMember", dr.connection); adapMember.SelectCommand.CommandType = CommandType.StoredProcedure; adapMember.SelectCommand.Parameters.Add("@MemberID", SqlDbType.VarChar).Value = sCust;
                    DataSet dsMember = new System.Data.DataSet(); adapMember.Fill(dsMember, "spSelectAllMember");
                    if (dsMember.Tables[0].Rows.Count > 0)
                    {

                        // When column 3 of the member row is filled, it becomes the company line
                        // and column 4 becomes the attention line. The attention label, colon and
                        // value are hidden when column 4 is empty. When column 3 is empty, column
                        // 4 is shown as the company line instead.
                        if (dsMember.Tables[0].Rows[0][3].ToString() != string.Empty)
                        {
                            xrCompany1.Text = dsMember.Tables[0].Rows[0][3].ToString();
                            if (dsMember.Tables[0].Rows[0][4].ToString() != string.Empty)
                                xrAttn.Text = dsMember.Tables[0].Rows[0][4].ToString();
                            else
                                xrDotAttn.Visible = xrLblAttn.Visible = xrAttn.Visible = false;
                        }
                        else
                        {
                            xrCompany1.Text = dsMember.Tables[0].Rows[0][4].ToString();
                        }
                        xrCusGST.Text = dsMember.Tables[0].Rows[0][8].ToString();
                        // The tax-id label, colon and value start hidden in the designer. They are
                        // only shown for a member whose column 8 is neither empty nor "-".
                        if (xrCusGST.Text != string.Empty && xrCusGST.Text != "-")
                            xrDotSST.Visible = xrLblSST.Visible = xrCusGST.Visible = true;

                        // The address lines join columns 11 and 12, then 13 and 14, with a single
                        // space. If both columns are empty, the line holds just that space.
                        xrCusAdd1.Text = dsMember.Tables[0].Rows[0][11].ToString() + " " + dsMember.Tables[0].Rows[0][12].ToString();

                        xrCusAdd2.Text = dsMember.Tables[0].Rows[0][13].ToString() + " " + dsMember.Tables[0].Rows[0][14].ToString();

                        xrCusPH.Text = dsMember.Tables[0].Rows[0][9].ToString();

                    }

                }
                else if (sCustName != string.Empty)
                {
                    xrCompany1.Text = sCustName;
                    // For customers without a member record, the colon and caption texts for the
                    // telephone and tax-id lines are cleared, and the attention line is hidden.
                    // The Tel caption and colon stay visible but print nothing.
                    xrDotSST.Text = xrDotTel.Text = xrLblTel.Text = xrLblSST.Text = string.Empty;
                    xrDotAttn.Visible = xrLblAttn.Visible = xrAttn.Visible = false;
                }
                else
                {
                    xrCompany1.Text = "WALK-IN";
                    xrDotSST.Text = xrDotTel.Text = xrLblTel.Text = xrLblSST.Text = string.Empty;
                    xrDotAttn.Visible = xrLblAttn.Visible = xrAttn.Visible = false;
                }

                #region Master
                // The heading row has one cell for each line-item column. The currency is put into
                // the price, tax and total headings, so a currency of "RM" gives "U.Price(RM)".
                XRTable tableMaster = new XRTable(); tableMaster.HeightF = 10; tableMaster.BeginInit();

                XRTableRow rowMasterHeader = new XRTableRow(); rowMasterHeader.Font = new Font("Times New Roman", 11, FontStyle.Bold);
                rowMasterHeader.TextAlignment = TextAlignment.MiddleCenter;
                rowMasterHeader.BorderColor = Color.Black;
                rowMasterHeader.BorderWidth = 2;
                rowMasterHeader.Borders = BorderSide.All;
                XRTableCell CellCustNoA2 = new XRTableCell(); CellCustNoA2.WidthF = 40; CellCustNoA2.HeightF = 80;
                CellCustNoA2.Text = "S.No";

                rowMasterHeader.Cells.Add(CellCustNoA2);
                CellCustNoA2.CanShrink = true;
                CellCustNoA2.CanGrow = true;
                XRTableCell CellCust = new XRTableCell(); CellCust.WidthF = 280; CellCust.HeightF = 80;
                CellCust.Text = "Description";
                CellCust.Padding = new PaddingInfo(0, 0, 5, 5);
                rowMasterHeader.Cells.Add(CellCust);
                CellCust.CanShrink = true;
                CellCust.CanGrow = true;
                XRTableCell CellQty = new XRTableCell(); CellQty.WidthF = 90; CellQty.HeightF = 80;
                CellQty.Text = "Qty";
                CellQty.Padding = new PaddingInfo(0, 0, 5, 5);
                rowMasterHeader.Cells.Add(CellQty);
                CellQty.CanShrink = true;
                CellQty.CanGrow = true;
                XRTableCell CellPrice = new XRTableCell(); CellPrice.WidthF = 95; CellPrice.HeightF = 80;
                CellPrice.Text = "U.Price(" + sCurrency + ")";
                CellPrice.Padding = new PaddingInfo(0, 0, 5, 5);
                rowMasterHeader.Cells.Add(CellPrice);
                CellPrice.CanShrink = true;
                CellPrice.CanGrow = true;
                XRTableCell CellTotal = new XRTableCell(); CellTotal.WidthF = 85; CellTotal.HeightF = 80;
                CellTotal.Text = "Price(" + sCurrency + ")";
                CellTotal.Padding = new PaddingInfo(0, 0, 5, 5);
                rowMasterHeader.Cells.Add(CellTotal);
                CellTotal.CanShrink = true;
                CellTotal.CanGrow = true;
                XRTableCell CellGSTAmount = new XRTableCell(); CellGSTAmount.WidthF = 80; CellGSTAmount.HeightF = 80;
                CellGSTAmount.Text = "SST(" + sCurrency + ")";

                rowMasterHeader.Cells.Add(CellGSTAmount);
                CellGSTAmount.CanShrink = true;
                CellGSTAmount.CanGrow = true;
                XRTableCell CellGSTTotal = new XRTableCell(); CellGSTTotal.WidthF = 90; CellGSTTotal.HeightF = 80;
                CellGSTTotal.Text = "Total(" + sCurrency + ")";

                rowMasterHeader.Cells.Add(CellGSTTotal);
                CellGSTTotal.CanShrink = true;
                CellGSTTotal.CanGrow = true;
                // The table's position is fixed in report units from the band's top-left corner.
                // EndInit closes the BeginInit above so the table lays itself out after all cells
                // are added.
                tableMaster.LocationFloat = new DevExpress.Utils.PointFloat(10.58F, 283.42F);
                tableMaster.EndInit();

                // The line-item table is 750 wide and placed at x=45. It gets one row for each row
                // of result table 1, so an empty result set produces an empty table.
                XRTable tableDetail = new XRTable();
                tableDetail.BeginInit();
                tableDetail.WidthF = 750;
                tableDetail.Borders = BorderSide.All;
                tableDetail.LocationFloat = new DevExpress.Utils.PointFloat(45, 0.5F);
                // Each row is 80 high. The fonts, alignment and padding are set on each cell, so
                // changing the look means editing every cell block in this loop.
                for (int i = 0; i < dsSales.Tables[1].Rows.Count; i++)
                {

                    XRTableRow rowDetail = new XRTableRow();
                    rowDetail.HeightF = 80;
                    rowDetail.Borders = BorderSide.None;
                    CellCustNoA2 = new XRTableCell(); CellCustNoA2.WidthF = 45; CellCustNoA2.HeightF = 80;
                    CellCustNoA2.ForeColor = Color.Black;
                    CellCustNoA2.Font = new Font("Times New Roman", 11F);
                    // The serial number counts from 1 by adding one to the zero-based loop index,
                    // so the third item prints "3".
                    CellCustNoA2.Text = Convert.ToString(i + 1);


                    CellCustNoA2.TextAlignment = TextAlignment.MiddleRight;
                    CellCustNoA2.Padding = new PaddingInfo(5, 5, 5, 5);

                    rowDetail.Cells.Add(CellCustNoA2);
                    CellCustNoA2.CanShrink = true;
                    CellCustNoA2.CanGrow = true;
                    CellCust = new XRTableCell(); CellCust.WidthF = 275; CellCust.HeightF = 80;
                    CellCust.ForeColor = Color.Black;
                    CellCust.Font = new Font("Times New Roman", 11F);
                    // The description is column 2 of the line-item row. Because CanGrow is set, a
                    // long text can make the row taller than 80.
                    CellCust.Text = dsSales.Tables[1].Rows[i][2].ToString();
                    CellCust.Padding = new PaddingInfo(10, 0, 5, 5);
                    CellCust.TextAlignment = TextAlignment.MiddleLeft;


                    rowDetail.Cells.Add(CellCust);
                    CellCust.CanShrink = true;
                    CellCust.CanGrow = true;
                    CellQty = new XRTableCell(); CellQty.WidthF = 80; CellQty.HeightF = 80;
                    CellQty.ForeColor = Color.Black;
                    CellQty.Font = new Font("Times New Roman", 11F);

                    // The quantity format drops trailing zeros, so 2.50 prints as "2.5" and 3 as
                    // "3". Column 5 is appended after a space in upper case.
                    CellQty.Text = string.Format("{0:#,##0.##}", dsSales.Tables[1].Rows[i][7]) + " " + dsSales.Tables[1].Rows[i][5].ToString().ToUpper();

                    CellQty.TextAlignment = TextAlignment.MiddleRight;
                    CellQty.Padding = new PaddingInfo(0, 10, 0, 0);

                    rowDetail.Cells.Add(CellQty);
                    CellQty.CanShrink = true;
                    CellQty.CanGrow = true;
                    CellTotal = new XRTableCell(); CellTotal.WidthF = 85; CellTotal.HeightF = 80;
                    CellTotal.ForeColor = Color.Black;
                    CellTotal.Font = new Font("Times New Roman", 11F);
                    // Cells are added in the order they are created, so this column 8 amount is
                    // the fourth cell in the row. Column 20 comes fifth, column 10 sixth and
                    // column 13 last.
                    CellTotal.Text = string.Format("{0:#,##0.00}", dsSales.Tables[1].Rows[i][8]);
                    CellTotal.TextAlignment = TextAlignment.MiddleRight;
                    CellTotal.Padding = new PaddingInfo(0, 10, 0, 0);

                    rowDetail.Cells.Add(CellTotal);
                    CellTotal.CanShrink = true;
                    CellTotal.CanGrow = true;
                    CellGSTAmount = new XRTableCell(); CellGSTAmount.WidthF = 80; CellGSTAmount.HeightF = 80;
                    CellGSTAmount.ForeColor = Color.Black;
                    CellGSTAmount.Font = new Font("Times New Roman", 11F);
                    CellGSTAmount.Text = string.Format("{0:#,##0.00}", dsSales.Tables[1].Rows[i][20]);
                    CellGSTAmount.TextAlignment = TextAlignment.MiddleRight;
                    CellGSTAmount.Padding = new PaddingInfo(0, 10, 0, 0);


                    rowDetail.Cells.Add(CellGSTAmount);
                    CellGSTAmount.CanShrink = true;
                    CellGSTAmount.CanGrow = true;
                    CellPrice = new XRTableCell(); CellPrice.WidthF = 70; CellPrice.HeightF = 80;
                    CellPrice.ForeColor = Color.Black;
                    CellPrice.Font = new Font("Times New Roman", 11F);

                    CellPrice.Text = string.Format("{0:#,##0.00}", dsSales.Tables[1].Rows[i][10]);
                    CellPrice.TextAlignment = TextAlignment.MiddleRight;
                    CellPrice.Padding = new PaddingInfo(0, 10, 0, 0);

                    rowDetail.Cells.Add(CellPrice);
                    CellPrice.CanShrink = true;
                    CellPrice.CanGrow = true;
                    CellGSTTotal = new XRTableCell(); CellGSTTotal.WidthF = 110; CellGSTTotal.HeightF = 80;
                    CellGSTTotal.ForeColor = Color.Black;
                    CellGSTTotal.Font = new Font("Times New Roman", 11F);
                    CellGSTTotal.Text = string.Format("{0:#,##0.00}", dsSales.Tables[1].Rows[i][13]);
                    CellGSTTotal.TextAlignment = TextAlignment.MiddleRight;
                    CellGSTTotal.Padding = new PaddingInfo(0, 10, 0, 0);


                    rowDetail.Cells.Add(CellGSTTotal);
                    CellGSTTotal.CanShrink = true;
                    CellGSTTotal.CanGrow = true;
                    // The row is added to the table only after all seven cells are in it, while
                    // the table is still between BeginInit and EndInit.
                    tableDetail.Rows.Add(rowDetail);
                }

                // Once closed, the table is added to the Detail band, so it prints once inside
                // that band.
                tableDetail.EndInit();

                ((DevExpress.XtraReports.UI.DetailBand)this.Bands["Detail"]).Controls.Add(tableDetail);

                // This row holds the amount due in cellTAD2. It is the first row of tableAmt,
                // which is why its cell is blanked on every page but the last.
                XRTableRow rowAmt = new XRTableRow(); rowAmt.Font = new Font("Times New Roman", 11, FontStyle.Bold);
                rowAmt.TextAlignment = TextAlignment.MiddleCenter; rowAmt.HeightF = 85;

                XRTableCell cellTAD = new XRTableCell(); cellTAD.WidthF = 690; cellTAD.HeightF = 80;
                cellTAD.Text = "TOTAL AMOUNT DUE";
                cellTAD.TextAlignment = TextAlignment.MiddleRight;
                cellTAD.Padding = new PaddingInfo(0, 10, 0, 0);

                cellTAD.CanShrink = true;
                cellTAD.CanGrow = true;
                XRTableCell cellTAD2 = new XRTableCell(); cellTAD2.WidthF = 750; cellTAD2.HeightF = 80;
                cellTAD2.Text = sTerm;

                // GroupFooter1 repeats on every page, so without this handler the amount due would
                // print on each page of a multi-page invoice.
                cellTAD2.PrintOnPage += new PrintOnPageEventHandler(this.CellA7a_PrintOnPage);
                // Top-right alignment pins the figure to the top of the 85-high row and not its
                // middle.
                cellTAD2.TextAlignment = TextAlignment.TopRight;
                cellTAD2.Padding = new PaddingInfo(0, 10, 0, 0);


                rowAmt.Cells.Add(cellTAD2);
                cellTAD2.CanShrink = true;
                cellTAD2.CanGrow = true;
                // Each of these summary rows has a blank cell 525 wide, a silver caption 165 wide
                // and a silver value 90 wide, together 780. White borders on all sides keep the
                // lines from showing on paper.
                XRTableRow rowRoundingRGB = new XRTableRow(); rowRoundingRGB.Font = new Font("Times New Roman", 11, FontStyle.Bold);
                rowRoundingRGB.TextAlignment = TextAlignment.MiddleCenter;
                rowRoundingRGB.BorderColor = Color.White;
                rowRoundingRGB.Borders = BorderSide.All;
                XRTableCell cellRGBA = new XRTableCell(); cellRGBA.WidthF = 525; cellRGBA.HeightF = 80;
                cellRGBA.Text = "";
                cellRGBA.TextAlignment = TextAlignment.MiddleRight;
                cellRGBA.Padding = new PaddingInfo(0, 10, 0, 0);


                rowRoundingRGB.Cells.Add(cellRGBA);
                cellRGBA.CanShrink = true;
                cellRGBA.CanGrow = true;
                XRTableCell cellRGBB = new XRTableCell(); cellRGBB.WidthF = 165; cellRGBB.HeightF = 80;
                cellRGBB.Text = "Rounding";
                cellRGBB.TextAlignment = TextAlignment.MiddleRight;
                cellRGBB.Padding = new PaddingInfo(0, 10, 5, 5);
                cellRGBB.BackColor = Color.Silver;

                rowRoundingRGB.Cells.Add(cellRGBB);
                cellRGBB.CanShrink = true;
                cellRGBB.CanGrow = true;
                XRTableCell cellRGBC = new XRTableCell(); cellRGBC.WidthF = 90; cellRGBC.HeightF = 80;
                // sCusAdd2 holds the column-9 value from the sales header, formatted with the
                // three-part pattern and with no currency prefix.
                cellRGBC.Text = sCusAdd2;
                cellRGBC.TextAlignment = TextAlignment.MiddleRight;
                cellRGBC.Padding = new PaddingInfo(0, 10, 0, 0);
                cellRGBC.BackColor = Color.Silver;


                rowRoundingRGB.Cells.Add(cellRGBC);
                cellRGBC.CanShrink = true;
                cellRGBC.CanGrow = true;
                XRTableRow rowRoundingTotalPayable = new XRTableRow(); rowRoundingTotalPayable.Font = new Font("Times New Roman", 11, FontStyle.Bold);
                rowRoundingTotalPayable.TextAlignment = TextAlignment.MiddleCenter;
                rowRoundingTotalPayable.BorderColor = Color.White;
                rowRoundingTotalPayable.Borders = BorderSide.All;
                XRTableCell cellRoundingTotalPayableA = new XRTableCell(); cellRoundingTotalPayableA.WidthF = 525; cellRoundingTotalPayableA.HeightF = 80;
                cellRoundingTotalPayableA.Text = "";
                cellRoundingTotalPayableA.TextAlignment = TextAlignment.MiddleRight;
                cellRoundingTotalPayableA.Padding = new PaddingInfo(0, 10, 0, 0);


                rowRoundingTotalPayable.Cells.Add(cellRoundingTotalPayableA);

                cellRoundingTotalPayableA.CanShrink = true;
                cellRoundingTotalPayableA.CanGrow = true;
                XRTableCell cellRoundingTotalPayableB = new XRTableCell(); cellRoundingTotalPayableB.WidthF = 165; cellRoundingTotalPayableB.HeightF = 80;
                cellRoundingTotalPayableB.Text = "Total Payable Inc.SST";
                cellRoundingTotalPayableB.TextAlignment = TextAlignment.MiddleRight;
                cellRoundingTotalPayableB.Padding = new PaddingInfo(0, 10, 5, 5);
                cellRoundingTotalPayableB.BackColor = Color.Silver;

                rowRoundingTotalPayable.Cells.Add(cellRoundingTotalPayableB);
                cellRoundingTotalPayableB.CanShrink = true;
                cellRoundingTotalPayableB.CanGrow = true;
                XRTableCell cellRoundingTotalPayableC = new XRTableCell(); cellRoundingTotalPayableC.WidthF = 90; cellRoundingTotalPayableC.HeightF = 80;
                // sGSTAmount is the amount due plus the column-9 value, with the currency prefix
                // in front.
                cellRoundingTotalPayableC.Text = sGSTAmount;

                cellRoundingTotalPayableC.TextAlignment = TextAlignment.MiddleRight;
                cellRoundingTotalPayableC.Padding = new PaddingInfo(0, 10, 0, 0);
                cellRoundingTotalPayableC.BackColor = Color.Silver;



                rowRoundingTotalPayable.Cells.Add(cellRoundingTotalPayableC);

                cellRoundingTotalPayableC.CanShrink = true;
                cellRoundingTotalPayableC.CanGrow = true;
                XRTableRow rowPaidAmt = new XRTableRow(); rowPaidAmt.Font = new Font("Times New Roman", 11, FontStyle.Bold);
                rowPaidAmt.TextAlignment = TextAlignment.MiddleCenter;
                rowPaidAmt.BorderColor = Color.White;
                rowPaidAmt.Borders = BorderSide.All;
                XRTableCell cellPaidA = new XRTableCell(); cellPaidA.WidthF = 525; cellPaidA.HeightF = 80;
                cellPaidA.Text = "";
                cellPaidA.TextAlignment = TextAlignment.MiddleRight;
                cellPaidA.Padding = new PaddingInfo(0, 10, 0, 0);

                rowPaidAmt.Cells.Add(cellPaidA);

                cellPaidA.CanShrink = true;
                cellPaidA.CanGrow = true;
                XRTableCell cellPaidB = new XRTableCell(); cellPaidB.WidthF = 165; cellPaidB.HeightF = 80;
                cellPaidB.Text = "Paid";
                cellPaidB.TextAlignment = TextAlignment.MiddleRight;
                cellPaidB.Padding = new PaddingInfo(0, 10, 5, 5);
                cellPaidB.BackColor = Color.Silver;

                rowPaidAmt.Cells.Add(cellPaidB);
                cellPaidB.CanShrink = true;
                cellPaidB.CanGrow = true;
                XRTableCell cellPaidC = new XRTableCell(); cellPaidC.WidthF = 90; cellPaidC.HeightF = 80;
                // sGSTID is the column-8 value from the sales header, formatted with two decimals
                // and no currency prefix.
                cellPaidC.Text = sGSTID;
                cellPaidC.TextAlignment = TextAlignment.MiddleRight;
                cellPaidC.Padding = new PaddingInfo(0, 10, 0, 0);
                cellPaidC.BackColor = Color.Silver;

                rowPaidAmt.Cells.Add(cellPaidC);
                cellPaidC.CanShrink = true;
                cellPaidC.CanGrow = true;
                XRTableRow rowBalAmt = new XRTableRow(); rowBalAmt.Font = new Font("Times New Roman", 11, FontStyle.Bold);
                rowBalAmt.TextAlignment = TextAlignment.MiddleCenter;
                rowBalAmt.BorderColor = Color.White;
                rowBalAmt.Borders = BorderSide.All;
                XRTableCell cellBalando = new XRTableCell(); cellBalando.WidthF = 525; cellBalando.HeightF = 80;
                cellBalando.Text = "";
                cellBalando.TextAlignment = TextAlignment.MiddleRight;
                cellBalando.Padding = new PaddingInfo(0, 10, 0, 0);

                rowBalAmt.Cells.Add(cellBalando);

                cellBalando.CanShrink = true;
                cellBalando.CanGrow = true;
                XRTableCell cellBalA = new XRTableCell(); cellBalA.WidthF = 165; cellBalA.HeightF = 80;
                cellBalA.Text = "Balance";
                cellBalA.TextAlignment = TextAlignment.MiddleRight;
                cellBalA.Padding = new PaddingInfo(0, 10, 5, 5);
                cellBalA.BackColor = Color.Silver;

                rowBalAmt.Cells.Add(cellBalA);
                cellBalA.CanShrink = true;
                cellBalA.CanGrow = true;
                XRTableCell cellBalB = new XRTableCell(); cellBalB.WidthF = 90; cellBalB.HeightF = 80;
                // sPostalCode here is the column-8 value minus the amount due minus the column-9
                // value, as computed above, with the currency prefix in front.
                cellBalB.Text = sPostalCode;
                cellBalB.TextAlignment = TextAlignment.MiddleRight;
                cellBalB.Padding = new PaddingInfo(0, 10, 0, 0);
                cellBalB.BackColor = Color.Silver;


                rowBalAmt.Cells.Add(cellBalB);
                cellBalB.CanShrink = true;
                cellBalB.CanGrow = true;
                // The totals table has the same width and x position as the line-item table, so
                // the two line up in the printout.
                XRTable tableAmt = new XRTable();
                tableAmt.BeginInit();
                tableAmt.WidthF = 750;
                tableAmt.LocationFloat = new DevExpress.Utils.PointFloat(45, 0.5F);
                XRTableRow rowT = new XRTableRow(); rowT.Font = new Font("Times New Roman", 11, FontStyle.Bold);
                XRTableRow rowR = new XRTableRow(); rowR.Font = new Font("Times New Roman", 11, FontStyle.Regular);
                XRTableRow rowC = new XRTableRow(); rowC.Font = new Font("Times New Roman", 11, FontStyle.Regular);
                XRTableRow rowC1 = new XRTableRow(); rowC1.Font = new Font("Times New Roman", 11, FontStyle.Regular);
                XRTableRow rowC3 = new XRTableRow(); rowC3.Font = new Font("Times New Roman", 11, FontStyle.Regular);
                XRTableRow rowC4 = new XRTableRow(); rowC4.Font = new Font("Times New Roman", 11, FontStyle.Regular);


                // Text sits at the bottom-left of each row, so the words for the amount print at
                // the foot of their 170-high row.
                rowR.TextAlignment = rowT.TextAlignment = rowC.TextAlignment = rowC1.TextAlignment = rowC3.TextAlignment = rowC4.TextAlignment = TextAlignment.BottomLeft;
                rowR.HeightF = rowT.HeightF = 170;

                XRTableCell cellT = new XRTableCell(); cellT.WidthF = 750; cellT.HeightF = 170;

                XRTableCell cellR = new XRTableCell(); cellR.WidthF = 750; cellR.HeightF = 170;

                XRTableCell cellC = new XRTableCell(); cellC.WidthF = 750; cellC.HeightF = 170;

                XRTableCell cellC1 = new XRTableCell(); cellC1.WidthF = 750; cellC1.HeightF = 80;

                XRTableCell cellC3 = new XRTableCell(); cellC3.WidthF = 750; cellC3.HeightF = 80;

                XRTableCell cellC4 = new XRTableCell(); cellC4.WidthF = 750; cellC4.HeightF = 80;



                // cellT and cellC are left empty and act as fixed-height spacers. cellR carries
                // the amount in words, and cellC1, cellC3 and cellC4 carry the footer strings.
                cellT.Text = "";
                cellR.Text = sCreditNote;
                // Like cellTAD2, this cell repeats with GroupFooter1, so its text is cleared on
                // all pages but the last.
                cellR.PrintOnPage += new PrintOnPageEventHandler(this.CellTerm2_PrintOnPage);

                cellC.Text = "";
                cellC1.Text = sFooter2;
                cellC3.Text = sFooter3;
                cellC4.Text = sFooter4;

                cellR.TextAlignment = TextAlignment.BottomLeft;
                cellT.Padding = cellR.Padding = cellC.Padding = cellC1.Padding = cellC3.Padding = cellC4.Padding = new PaddingInfo(10, 0, 10, 0);
                // This replaces the shared padding set on the line before for cellR alone, giving
                // the words a 25-unit left indent against 10 for the other cells.
                cellR.Padding = new PaddingInfo(25, 0, 10, 0);
                // With CanGrow and CanShrink both off, the empty spacer cells keep their set
                // height. The text cells can resize to fit long footer or word strings.
                cellT.CanShrink = cellT.CanGrow = cellC.CanShrink = cellC.CanGrow = false;
                cellR.CanShrink = cellR.CanGrow = cellC1.CanShrink = cellC1.CanGrow = cellC3.CanShrink = cellC3.CanGrow = cellC4.CanShrink = cellC4.CanGrow = true;
                rowT.Cells.Add(cellT);
                rowC.Cells.Add(cellC);
                rowR.Cells.Add(cellR);

                // From top to bottom the table shows the amount-due row, two spacer rows and then
                // the words row.
                tableAmt.Rows.Add(rowAmt);
                tableAmt.Rows.Add(rowT);
                tableAmt.Rows.Add(rowC);
                tableAmt.Rows.Add(rowR);
                // After EndInit, the table is added to GroupFooter1, which prints at the bottom of
                // the page under the designer's sign-off controls.
                tableAmt.EndInit();

                ((DevExpress.XtraReports.UI.GroupFooterBand)this.Bands["GroupFooter1"]).Controls.Add(tableAmt);
                #endregion
            }

            finally
            {
                // Runs whether the handler finishes or throws, so the connection is not left open
                // after a failed query.
                dr.connection.Close();
            }
        }

        /// <summary>
        /// PageIndex counts from zero, so on a three-page invoice, pages at index 0 and 1 fail the
        /// PageCount check and are blanked, while index 2 keeps its text.
        /// </summary>
        private void CellTerm2_PrintOnPage(object sender, DevExpress.XtraReports.UI.PrintOnPageEventArgs e)
        {
            // The handler is only attached to XRTableCell instances in this class, so the as cast
            // finds a cell here.
            XRTableCell xrControl = sender as XRTableCell;

            // Clearing Text inside PrintOnPage changes only the current page's rendering, leaving
            // the cell's text in place for the last page.
            if (e.PageCount != (e.PageIndex + 1))
            {
                xrControl.Text = String.Empty;
            }
        }

        /// <summary>
        /// Works the same way as CellTerm2_PrintOnPage, but is attached to the amount-due cell. On
        /// a one-page invoice, PageCount 1 equals PageIndex 0 plus 1, so nothing is blanked.
        /// </summary>
        private void CellA7a_PrintOnPage(object sender, DevExpress.XtraReports.UI.PrintOnPageEventArgs e)
        {
            XRTableCell xrControl = sender as XRTableCell;

            if (e.PageCount != (e.PageIndex + 1))
            {
                xrControl.Text = String.Empty;
            }
        }


        #region Designer generated code

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// The page header holds the customer block on the left and the invoice number, date,
        /// customer id, salesperson and user on the right. Several of its captions start hidden in
        /// the designer.
        /// </summary>
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRLabel xrTaxInvoice;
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
        private DevExpress.XtraReports.UI.XRLabel xrSign;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel xrDotAttn;
        private DevExpress.XtraReports.UI.XRLabel xrAttn;
        private DevExpress.XtraReports.UI.XRLabel xrLblAttn;
        private DevExpress.XtraReports.UI.XRLabel xrDotTerm;
        private DevExpress.XtraReports.UI.XRLabel xrTerm;
        private DevExpress.XtraReports.UI.XRLabel xrLabel25;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xrSalesperson;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrCustomerID;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrUser;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrSalesOrder;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        /// <summary>
        /// Set in the designer to repeat on every page and print at the bottom. This is why the
        /// PrintOnPage handlers are needed to show the totals only once.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.FormattingRule formattingRule1;

        /// <summary>
        /// Holds designer components so Dispose can release them. No component is added to it in
        /// InitializeComponent, so it stays null here.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The container is only disposed on an explicit Dispose call, which is when disposing is
        /// true. The base report always gets to release its own resources.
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
        /// Creates the bands and header labels, sets a custom 948 by 1098 page with margins of 10,
        /// 5, 5 and 12 at 100 dpi, and hooks DataSourceDemanded. The constructor then replaces some
        /// of these sizes with values from dr.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrUser = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrSalesOrder = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDotTerm = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTerm = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel25 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrSalesperson = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCustomerID = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDotAttn = new DevExpress.XtraReports.UI.XRLabel();
            this.xrAttn = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblAttn = new DevExpress.XtraReports.UI.XRLabel();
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
            this.xrTaxInvoice = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrSign = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.formattingRule1 = new DevExpress.XtraReports.UI.FormattingRule();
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
            // xrUser
            // 
            this.xrUser.Dpi = 100F;
            this.xrUser.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.xrUser.LocationFloat = new DevExpress.Utils.PointFloat(641.6718F, 99.2917F);
            this.xrUser.Name = "xrUser";
            this.xrUser.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrUser.SizeF = new System.Drawing.SizeF(209.56F, 15F);
            this.xrUser.StylePriority.UseFont = false;
            this.xrUser.StylePriority.UseTextAlignment = false;
            this.xrUser.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Dpi = 100F;
            this.xrLabel1.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(627.6685F, 112.2917F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(9F, 18F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = ":";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1.Visible = false;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Dpi = 100F;
            this.xrLabel4.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(540.5017F, 112.2917F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(87F, 18F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "User";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel4.Visible = false;
            // 
            // xrSalesOrder
            // 
            this.xrSalesOrder.Dpi = 100F;
            this.xrSalesOrder.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.xrSalesOrder.LocationFloat = new DevExpress.Utils.PointFloat(641.6718F, 68.49101F);
            this.xrSalesOrder.Name = "xrSalesOrder";
            this.xrSalesOrder.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrSalesOrder.SizeF = new System.Drawing.SizeF(158.5157F, 15F);
            this.xrSalesOrder.StylePriority.UseFont = false;
            this.xrSalesOrder.StylePriority.UseTextAlignment = false;
            this.xrSalesOrder.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrDotTerm
            // 
            this.xrDotTerm.Dpi = 100F;
            this.xrDotTerm.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrDotTerm.LocationFloat = new DevExpress.Utils.PointFloat(627.6717F, 90.2921F);
            this.xrDotTerm.Name = "xrDotTerm";
            this.xrDotTerm.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDotTerm.SizeF = new System.Drawing.SizeF(9F, 18F);
            this.xrDotTerm.StylePriority.UseFont = false;
            this.xrDotTerm.StylePriority.UseTextAlignment = false;
            this.xrDotTerm.Text = ":";
            this.xrDotTerm.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrDotTerm.Visible = false;
            // 
            // xrTerm
            // 
            this.xrTerm.Dpi = 100F;
            this.xrTerm.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrTerm.LocationFloat = new DevExpress.Utils.PointFloat(392.9861F, 127.2917F);
            this.xrTerm.Name = "xrTerm";
            this.xrTerm.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTerm.SizeF = new System.Drawing.SizeF(158.5157F, 18F);
            this.xrTerm.StylePriority.UseFont = false;
            this.xrTerm.StylePriority.UseTextAlignment = false;
            this.xrTerm.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTerm.Visible = false;
            // 
            // xrLabel25
            // 
            this.xrLabel25.Dpi = 100F;
            this.xrLabel25.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel25.LocationFloat = new DevExpress.Utils.PointFloat(540.5051F, 90.2921F);
            this.xrLabel25.Name = "xrLabel25";
            this.xrLabel25.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel25.SizeF = new System.Drawing.SizeF(87F, 18F);
            this.xrLabel25.StylePriority.UseFont = false;
            this.xrLabel25.StylePriority.UseTextAlignment = false;
            this.xrLabel25.Text = "Salesperson";
            this.xrLabel25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel25.Visible = false;
            // 
            // xrLabel12
            // 
            this.xrLabel12.Dpi = 100F;
            this.xrLabel12.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(627.6717F, 69.2921F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(9F, 18F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.StylePriority.UseTextAlignment = false;
            this.xrLabel12.Text = ":";
            this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel12.Visible = false;
            // 
            // xrSalesperson
            // 
            this.xrSalesperson.Dpi = 100F;
            this.xrSalesperson.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.xrSalesperson.LocationFloat = new DevExpress.Utils.PointFloat(641.6718F, 83.89136F);
            this.xrSalesperson.Name = "xrSalesperson";
            this.xrSalesperson.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrSalesperson.SizeF = new System.Drawing.SizeF(209.5573F, 15F);
            this.xrSalesperson.StylePriority.UseFont = false;
            this.xrSalesperson.StylePriority.UseTextAlignment = false;
            this.xrSalesperson.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel19
            // 
            this.xrLabel19.Dpi = 100F;
            this.xrLabel19.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(540.5051F, 69.2921F);
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel19.SizeF = new System.Drawing.SizeF(87F, 18F);
            this.xrLabel19.StylePriority.UseFont = false;
            this.xrLabel19.StylePriority.UseTextAlignment = false;
            this.xrLabel19.Text = "S/O Ref";
            this.xrLabel19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel19.Visible = false;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Dpi = 100F;
            this.xrLabel3.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(627.6717F, 49.28999F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(9F, 18F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = ":";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel3.Visible = false;
            // 
            // xrCustomerID
            // 
            this.xrCustomerID.Dpi = 100F;
            this.xrCustomerID.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.xrCustomerID.LocationFloat = new DevExpress.Utils.PointFloat(641.6718F, 53.09067F);
            this.xrCustomerID.Name = "xrCustomerID";
            this.xrCustomerID.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCustomerID.SizeF = new System.Drawing.SizeF(158.5157F, 15F);
            this.xrCustomerID.StylePriority.UseFont = false;
            this.xrCustomerID.StylePriority.UseTextAlignment = false;
            this.xrCustomerID.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel7
            // 
            this.xrLabel7.Dpi = 100F;
            this.xrLabel7.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(540.5051F, 49.28999F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(87F, 18F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "Customer ID";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel7.Visible = false;
            // 
            // xrDotAttn
            // 
            this.xrDotAttn.Dpi = 100F;
            this.xrDotAttn.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrDotAttn.LocationFloat = new DevExpress.Utils.PointFloat(124.5833F, 109.2917F);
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
            this.xrAttn.LocationFloat = new DevExpress.Utils.PointFloat(138.5833F, 109.2917F);
            this.xrAttn.Name = "xrAttn";
            this.xrAttn.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAttn.SizeF = new System.Drawing.SizeF(402.2975F, 18F);
            this.xrAttn.StylePriority.UseFont = false;
            this.xrAttn.StylePriority.UseTextAlignment = false;
            this.xrAttn.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLblAttn
            // 
            this.xrLblAttn.Dpi = 100F;
            this.xrLblAttn.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLblAttn.LocationFloat = new DevExpress.Utils.PointFloat(68.58331F, 109.2917F);
            this.xrLblAttn.Name = "xrLblAttn";
            this.xrLblAttn.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblAttn.SizeF = new System.Drawing.SizeF(56.00001F, 18F);
            this.xrLblAttn.StylePriority.UseFont = false;
            this.xrLblAttn.StylePriority.UseTextAlignment = false;
            this.xrLblAttn.Text = "Attn";
            this.xrLblAttn.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrDate
            // 
            this.xrDate.Dpi = 100F;
            this.xrDate.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.xrDate.LocationFloat = new DevExpress.Utils.PointFloat(641.6718F, 22.28999F);
            this.xrDate.Name = "xrDate";
            this.xrDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDate.SizeF = new System.Drawing.SizeF(158.5157F, 15F);
            this.xrDate.StylePriority.UseFont = false;
            this.xrDate.StylePriority.UseTextAlignment = false;
            this.xrDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel20
            // 
            this.xrLabel20.Dpi = 100F;
            this.xrLabel20.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(627.6717F, 29.2921F);
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel20.SizeF = new System.Drawing.SizeF(9F, 18F);
            this.xrLabel20.StylePriority.UseFont = false;
            this.xrLabel20.StylePriority.UseTextAlignment = false;
            this.xrLabel20.Text = ":";
            this.xrLabel20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel20.Visible = false;
            // 
            // xrLabel21
            // 
            this.xrLabel21.Dpi = 100F;
            this.xrLabel21.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(540.5051F, 29.2921F);
            this.xrLabel21.Name = "xrLabel21";
            this.xrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel21.SizeF = new System.Drawing.SizeF(87F, 18F);
            this.xrLabel21.StylePriority.UseFont = false;
            this.xrLabel21.StylePriority.UseTextAlignment = false;
            this.xrLabel21.Text = "Invoice No";
            this.xrLabel21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel21.Visible = false;
            // 
            // xrLabel16
            // 
            this.xrLabel16.Dpi = 100F;
            this.xrLabel16.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(540.5051F, 9.289989F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(87F, 18F);
            this.xrLabel16.StylePriority.UseFont = false;
            this.xrLabel16.StylePriority.UseTextAlignment = false;
            this.xrLabel16.Text = "Invoice Date";
            this.xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel16.Visible = false;
            // 
            // xrLabel17
            // 
            this.xrLabel17.Dpi = 100F;
            this.xrLabel17.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(627.6717F, 9.289989F);
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel17.SizeF = new System.Drawing.SizeF(9F, 18F);
            this.xrLabel17.StylePriority.UseFont = false;
            this.xrLabel17.StylePriority.UseTextAlignment = false;
            this.xrLabel17.Text = ":";
            this.xrLabel17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel17.Visible = false;
            // 
            // xrInvNo
            // 
            this.xrInvNo.Dpi = 100F;
            this.xrInvNo.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.xrInvNo.LocationFloat = new DevExpress.Utils.PointFloat(641.6718F, 37.69033F);
            this.xrInvNo.Name = "xrInvNo";
            this.xrInvNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrInvNo.SizeF = new System.Drawing.SizeF(158.5157F, 15F);
            this.xrInvNo.StylePriority.UseFont = false;
            this.xrInvNo.StylePriority.UseTextAlignment = false;
            this.xrInvNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrCusAdd1
            // 
            this.xrCusAdd1.Dpi = 100F;
            this.xrCusAdd1.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrCusAdd1.LocationFloat = new DevExpress.Utils.PointFloat(68.99998F, 54.28999F);
            this.xrCusAdd1.Name = "xrCusAdd1";
            this.xrCusAdd1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCusAdd1.SizeF = new System.Drawing.SizeF(477.5F, 18F);
            this.xrCusAdd1.StylePriority.UseFont = false;
            this.xrCusAdd1.StylePriority.UseTextAlignment = false;
            this.xrCusAdd1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel14
            // 
            this.xrLabel14.Dpi = 100F;
            this.xrLabel14.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(14.58745F, 9.289989F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel14.SizeF = new System.Drawing.SizeF(190.6267F, 17.99998F);
            this.xrLabel14.StylePriority.UseFont = false;
            this.xrLabel14.StylePriority.UseTextAlignment = false;
            this.xrLabel14.Text = "Bill To:";
            this.xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel14.Visible = false;
            // 
            // xrDotTel
            // 
            this.xrDotTel.Dpi = 100F;
            this.xrDotTel.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrDotTel.LocationFloat = new DevExpress.Utils.PointFloat(124.5833F, 90.2921F);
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
            this.xrCompany1.LocationFloat = new DevExpress.Utils.PointFloat(68.99998F, 35.2921F);
            this.xrCompany1.Name = "xrCompany1";
            this.xrCompany1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCompany1.SizeF = new System.Drawing.SizeF(477.5F, 18F);
            this.xrCompany1.StylePriority.UseFont = false;
            this.xrCompany1.StylePriority.UseTextAlignment = false;
            this.xrCompany1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLblSST
            // 
            this.xrLblSST.Dpi = 100F;
            this.xrLblSST.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrLblSST.LocationFloat = new DevExpress.Utils.PointFloat(68.58331F, 127.2917F);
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
            this.xrLblTel.LocationFloat = new DevExpress.Utils.PointFloat(68.58331F, 90.2921F);
            this.xrLblTel.Name = "xrLblTel";
            this.xrLblTel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblTel.SizeF = new System.Drawing.SizeF(50F, 18F);
            this.xrLblTel.StylePriority.UseFont = false;
            this.xrLblTel.StylePriority.UseTextAlignment = false;
            this.xrLblTel.Text = "Tel";
            this.xrLblTel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrCusPH
            // 
            this.xrCusPH.Dpi = 100F;
            this.xrCusPH.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrCusPH.LocationFloat = new DevExpress.Utils.PointFloat(138.5833F, 90.2921F);
            this.xrCusPH.Name = "xrCusPH";
            this.xrCusPH.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCusPH.SizeF = new System.Drawing.SizeF(402.2975F, 18F);
            this.xrCusPH.StylePriority.UseFont = false;
            this.xrCusPH.StylePriority.UseTextAlignment = false;
            this.xrCusPH.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrCusAdd2
            // 
            this.xrCusAdd2.Dpi = 100F;
            this.xrCusAdd2.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrCusAdd2.LocationFloat = new DevExpress.Utils.PointFloat(68.99998F, 72.2921F);
            this.xrCusAdd2.Name = "xrCusAdd2";
            this.xrCusAdd2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCusAdd2.SizeF = new System.Drawing.SizeF(477.5F, 18F);
            this.xrCusAdd2.StylePriority.UseFont = false;
            this.xrCusAdd2.StylePriority.UseTextAlignment = false;
            this.xrCusAdd2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrDotSST
            // 
            this.xrDotSST.Dpi = 100F;
            this.xrDotSST.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrDotSST.LocationFloat = new DevExpress.Utils.PointFloat(124.5833F, 127.2917F);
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
            this.xrCusGST.LocationFloat = new DevExpress.Utils.PointFloat(138.5833F, 127.2917F);
            this.xrCusGST.Name = "xrCusGST";
            this.xrCusGST.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCusGST.SizeF = new System.Drawing.SizeF(221.88F, 18F);
            this.xrCusGST.StylePriority.UseFont = false;
            this.xrCusGST.StylePriority.UseTextAlignment = false;
            this.xrCusGST.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrCusGST.Visible = false;
            // 
            // xrTaxInvoice
            // 
            this.xrTaxInvoice.Dpi = 100F;
            this.xrTaxInvoice.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold);
            this.xrTaxInvoice.ForeColor = System.Drawing.Color.Black;
            this.xrTaxInvoice.LocationFloat = new DevExpress.Utils.PointFloat(319.2708F, 2.8721F);
            this.xrTaxInvoice.Name = "xrTaxInvoice";
            this.xrTaxInvoice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTaxInvoice.SizeF = new System.Drawing.SizeF(175.83F, 24.41792F);
            this.xrTaxInvoice.StylePriority.UseFont = false;
            this.xrTaxInvoice.StylePriority.UseForeColor = false;
            this.xrTaxInvoice.StylePriority.UseTextAlignment = false;
            this.xrTaxInvoice.Text = "TAX  INVOICE";
            this.xrTaxInvoice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTaxInvoice.Visible = false;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrUser,
            this.xrLabel1,
            this.xrLabel4,
            this.xrSalesOrder,
            this.xrDotTerm,
            this.xrTerm,
            this.xrLabel25,
            this.xrLabel12,
            this.xrSalesperson,
            this.xrLabel19,
            this.xrLabel3,
            this.xrCustomerID,
            this.xrLabel7,
            this.xrDotAttn,
            this.xrAttn,
            this.xrLblAttn,
            this.xrDate,
            this.xrLabel20,
            this.xrLabel21,
            this.xrLabel16,
            this.xrLabel17,
            this.xrInvNo,
            this.xrCusAdd1,
            this.xrLabel14,
            this.xrDotTel,
            this.xrLblSST,
            this.xrLblTel,
            this.xrCusPH,
            this.xrCusAdd2,
            this.xrDotSST,
            this.xrCusGST,
            this.xrTaxInvoice,
            this.xrCompany1});
            this.PageHeader.Dpi = 100F;
            this.PageHeader.HeightF = 160F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrSign
            // 
            this.xrSign.Dpi = 100F;
            this.xrSign.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.xrSign.LocationFloat = new DevExpress.Utils.PointFloat(15.58332F, 87.00001F);
            this.xrSign.Name = "xrSign";
            this.xrSign.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrSign.SizeF = new System.Drawing.SizeF(337.2916F, 22F);
            this.xrSign.StylePriority.UseFont = false;
            this.xrSign.StylePriority.UseTextAlignment = false;
            this.xrSign.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrSign.Visible = false;
            // 
            // xrLine1
            // 
            this.xrLine1.Dpi = 100F;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(15.58332F, 72.50002F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(337.2916F, 6.999996F);
            this.xrLine1.Visible = false;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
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
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(15.99999F, 0.8958597F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(779.9999F, 23F);
            this.xrPageInfo1.StylePriority.UseBackColor = false;
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine3
            // 
            this.xrLine3.Dpi = 100F;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(457.2917F, 72.49995F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(337.2916F, 7F);
            this.xrLine3.Visible = false;
            // 
            // xrLabel6
            // 
            this.xrLabel6.Dpi = 100F;
            this.xrLabel6.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(457.2917F, 87.00001F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(337.2916F, 22F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "CUSTOMER CHOP & SIGN";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel6.Visible = false;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel6,
            this.xrLine3,
            this.xrLine1,
            this.xrSign});
            this.GroupFooter1.Dpi = 100F;
            this.GroupFooter1.HeightF = 120F;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.PrintAtBottom = true;
            this.GroupFooter1.RepeatEveryPage = true;
            // 
            // formattingRule1
            // 
            this.formattingRule1.Name = "formattingRule1";
            // 
            // rptSalesDotMatrix1
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.PageFooter,
            this.GroupFooter1});
            this.DisplayName = "TaxInvoice";
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.formattingRule1});
            this.Margins = new System.Drawing.Printing.Margins(10, 5, 5, 12);
            this.PageHeight = 1098;
            this.PageWidth = 948;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.ShowPrintMarginsWarning = false;
            this.Version = "16.2";
            this.DataSourceDemanded += new System.EventHandler<System.EventArgs>(this.rptTaxInvoice_DataSourceDemanded);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }


        #endregion

    }
}
