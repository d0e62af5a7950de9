/*
 * Builds a purchase invoice from stored-procedure results when the report asks for its data
 * source. Callers set the public properties first: the invoice number picks the purchase record,
 * the currency goes into column captions, and a flag decides whether the footer starts a new page.
 * The DataSourceDemanded handler then reads the company, the purchase header and lines, and the
 * supplier over one shared connection. It fills the header labels laid out in the designer and
 * adds three tables built in code: column captions in PageHeader, one row per line item in Detail,
 * and the total due in GroupFooter1. The connection is closed in a finally block, and any
 * exception still reaches the caller.
 */
using System;
using System.Data;
using System.Drawing;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraPrinting;
namespace Quatetro
{
    public partial class rptPurchaseInvoice : DevExpress.XtraReports.UI.XtraReport
    {

        #region Declaration

        public string pInvoice
        {
            get { return sInvoice; }
            set { sInvoice = value; }
        }

        public string pType
        {
            get { return sType; }
            set { sType = value; }
        }

        /// <summary>
        /// When true, GroupFooter1 gets PageBreak.BeforeBand, so the totals footer always begins on
        /// a new page instead of following the last line item.
        /// </summary>
        public bool pIsBeforeBand
        {
            get { return sIsBeforeBand; }
            set { sIsBeforeBand = value; }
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
        /// Inserted in parentheses into the header captions of every money column. For example,
        /// "USD" gives "U.Price(USD)", "Price(USD)", "SST(USD)" and "Total(USD)". If it is left
        /// null, the captions read "Price()".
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

        string sInvoice, sType;
        bool sIsBeforeBand;
        string sCurrency;
        string sCountry;
        bool sIsGSTRegd, sIsIncGST;
        string sBusinessType;
        string  sFooter1, sFooter2, sFooter3, sFooter4;
        /// <summary>
        /// All three adapters in the handler share this field's connection, and the handler's
        /// finally block closes it.
        /// </summary>
        Drop dr = new Drop();
        #endregion

        /// <summary>
        /// Only builds the designer layout and wires DataSourceDemanded to the handler below. No
        /// query runs until the report demands its data.
        /// </summary>
        public rptPurchaseInvoice()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the queries in a fixed order: company, then purchase, then supplier, because the
        /// supplier query needs the ID read from the purchase header. It then adds the dynamic
        /// tables to the bands by their designer names "PageHeader", "Detail" and "GroupFooter1".
        /// Renaming those bands breaks the Bands[...] lookups.
        /// </summary>
        private void rptTaxInvoice_DataSourceDemanded(object sender, EventArgs e)
        {
            try
            {
                // The connection is opened once up front. SqlDataAdapter.Fill leaves an
                // already-open connection open, so all three fills reuse it until finally closes
                // it.
                dr.Open();
                
                if (sIsBeforeBand)  GroupFooter1.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;

                /* Company */
                SqlDataAdapter adpCompany = new SqlDataAdapter("spCompany", dr.connection);
                adpCompany.SelectCommand.CommandType = CommandType.StoredProcedure;
                DataSet dstCompany = new DataSet();
                adpCompany.Fill(dstCompany, "spCompany");
                // If spCompany returns no rows, the company labels keep their empty designer text
                // and the handler carries on.
                if (dstCompany.Tables[0].Rows.Count > 0)
                {
                    // Column 1 followed by column 3 in parentheses. For example, "Alpha Trading"
                    // and "123-X" give "Alpha Trading (123-X)".
                    xrCompany.Text = dstCompany.Tables[0].Rows[0][1].ToString() + " (" + dstCompany.Tables[0].Rows[0][3].ToString() + ")";
                    // The two address parts are joined with no separator, so any spacing must
                    // already be in the stored values.
                    xrAddress1.Text = dstCompany.Tables[0].Rows[0][5].ToString() + dstCompany.Tables[0].Rows[0][6].ToString();
                    xrAddress2.Text = dstCompany.Tables[0].Rows[0][7].ToString() + dstCompany.Tables[0].Rows[0][8].ToString();
                    xrGSTNo.Text = dstCompany.Tables[0].Rows[0][4].ToString();
                    // When column 14 is non-empty, both numbers are shown with a comma. For
                    // example, "03-111" and "012-222" give "03-111, 012-222". Otherwise only
                    // column 13 is shown.
                    if (dstCompany.Tables[0].Rows[0][14].ToString() != "") xrTel.Text = dstCompany.Tables[0].Rows[0][13].ToString() + ", " + dstCompany.Tables[0].Rows[0][14].ToString(); else xrTel.Text = dstCompany.Tables[0].Rows[0][13].ToString();
                }

                /* Invoice Header*/
                SqlDataAdapter adpPurchase = new SqlDataAdapter("spPurchase", dr.connection);
                adpPurchase.SelectCommand.CommandType = CommandType.StoredProcedure;
                // The invoice number is sent as a VarChar parameter. A null sInvoice is sent as a
                // parameter with no value.
                adpPurchase.SelectCommand.Parameters.Add("@RecNo", System.Data.SqlDbType.VarChar).Value = sInvoice;
                DataSet dstPurchase = new DataSet();
                // The procedure is read as two result sets. Tables[0] holds the single header row
                // and Tables[1] holds the line items, one row each.
                adpPurchase.Fill(dstPurchase, "spPurchase");
                string sCustomerID, sTotalAmount, sRounding, sTotalPayable, sUser;
                decimal dbTotalAmount, dbRounding;
                decimal dbTotalPayable = 0.00M;
                sCustomerID = sTotalAmount = sRounding = sTotalPayable = sUser = "";
                // Both a header row and at least one line item are needed. Otherwise no purchase
                // labels are filled and no tables are added, so only the company block prints.
                if (dstPurchase.Tables[0].Rows.Count > 0 && dstPurchase.Tables[1].Rows.Count > 0)
                {
                    xrPurchaseNo.Text = dstPurchase.Tables[0].Rows[0][0].ToString().Trim();
                    // Formats the date column as two-digit day, two-digit month and four-digit
                    // year separated by hyphens. This applies when the column holds a DateTime.
                    xrDate.Text = string.Format("{0:dd-MM-yyyy}", dstPurchase.Tables[0].Rows[0][1]);
                    xrInvNo.Text = dstPurchase.Tables[0].Rows[0][2].ToString().Trim();
                    sCustomerID = dstPurchase.Tables[0].Rows[0][3].ToString().Trim();
                    // Math.Round uses banker's rounding by default, so 12.345 becomes 12.34 and
                    // 12.355 becomes 12.36. Convert.ToDecimal throws InvalidCastException on a
                    // DBNull column.
                    dbTotalAmount = Math.Round(Convert.ToDecimal(dstPurchase.Tables[0].Rows[0][6]), 2);
                    // Groups thousands and always keeps two decimals. For example, 1234.5 gives
                    // "1,234.50".
                    sTotalAmount = String.Format("{0:##,#0.00}", dbTotalAmount);

                    dbRounding = Math.Round(Convert.ToDecimal(dstPurchase.Tables[0].Rows[0][7]), 2);
                    // The three sections cover positive, negative and zero values. For example,
                    // 0.03 gives "0.03", -0.03 gives "- 0.03" with a space after the sign, and 0
                    // gives "0.00".
                    sRounding = String.Format("{0:#,##0.00;- #,##0.00;0.00}", dbRounding);

                    // The payable amount is the rounded total plus the rounded adjustment. For
                    // example, 100.02 + (-0.02) = 100.00, shown as "100.00".
                    dbTotalPayable = dbTotalAmount + dbRounding;
                    sTotalPayable = String.Format("{0:#,##0.00;- #,##0.00;0.00}", dbTotalPayable);

                    sUser = dstPurchase.Tables[0].Rows[0][16].ToString().Trim();

                    xrUser.Text = sUser;
                    xrCustomerID.Text = sCustomerID;

                    // A supplier ID of "-" skips the member lookup, so the "Bill From" block stays
                    // blank apart from its captions.
                    if (sCustomerID != "-")
                    {
                        SqlDataAdapter adpCusDetails = new SqlDataAdapter("spSelectAllMember", dr.connection);
                        adpCusDetails.SelectCommand.CommandType = CommandType.StoredProcedure;
                        adpCusDetails.SelectCommand.Parameters.Add("@MemberID", System.Data.SqlDbType.VarChar).Value = sCustomerID;
                        DataSet dstCusDetails = new DataSet();
                        adpCusDetails.Fill(dstCusDetails, "spSelectAllMember");

                        if (dstCusDetails.Tables[0].Rows.Count > 0)
                        {
                            // Column 3 is used when it is non-empty, otherwise column 4. A blank
                            // column 3 therefore falls back to the second name field.
                            if (dstCusDetails.Tables[0].Rows[0][3].ToString() != string.Empty)
                            {
                                xrCompany1.Text = dstCusDetails.Tables[0].Rows[0][3].ToString();
                            }
                            else xrCompany1.Text = dstCusDetails.Tables[0].Rows[0][4].ToString();

                            xrCusGST.Text = dstCusDetails.Tables[0].Rows[0][8].ToString();
                            // The address parts are joined with a single space. If both are empty,
                            // the label holds just " ".
                            xrCusAdd1.Text = dstCusDetails.Tables[0].Rows[0][11].ToString() + " " + dstCusDetails.Tables[0].Rows[0][12].ToString();
                            xrCusAdd2.Text = dstCusDetails.Tables[0].Rows[0][13].ToString() + " " + dstCusDetails.Tables[0].Rows[0][14].ToString();
                            xrCusPH.Text = dstCusDetails.Tables[0].Rows[0][9].ToString();
                        }
                    }

                    // Caption row for the line-item grid. It is placed in PageHeader, so it
                    // repeats on every page above the Detail rows.
                    XRTable xrHead = new XRTable();
                    xrHead.HeightF = 150F;
                    xrHead.WidthF = 780f;
                    xrHead.BeginInit();
                    // This location is overwritten before EndInit, so only the second assignment
                    // below takes effect.
                    xrHead.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0.5F);
                    XRTableRow thr1 = new XRTableRow();
                    thr1.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
                    thr1.TextAlignment = TextAlignment.MiddleCenter;
                    thr1.BorderColor = System.Drawing.Color.Black;
                    thr1.BorderWidth = 2;
                    thr1.Borders = DevExpress.XtraPrinting.BorderSide.All;

                    // The seven cell widths, 40+300+90+95+85+80+90, add up to 780, matching the
                    // table width. The Detail and footer cells use the same widths so their
                    // columns line up under these captions.
                    XRTableCell xtc1 = new XRTableCell();
                    xtc1.WidthF = 40;
                    xtc1.HeightF = 80;
                    xtc1.Text = "S.No";
                    xtc1.CanShrink = true;
                    xtc1.CanGrow = true;
                    thr1.Cells.Add(xtc1);

                    xtc1 = new XRTableCell();
                    xtc1.WidthF = 300;
                    xtc1.HeightF = 80;
                    xtc1.Text = "Description";
                    xtc1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 5);
                    xtc1.CanShrink = true;
                    xtc1.CanGrow = true;
                    thr1.Cells.Add(xtc1);
                    xtc1 = new XRTableCell();
                    xtc1.WidthF = 90;
                    xtc1.HeightF = 80;
                    xtc1.Text = "Qty";
                    xtc1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 5);
                    xtc1.CanShrink = true;
                    xtc1.CanGrow = true;
                    thr1.Cells.Add(xtc1);
                    xtc1 = new XRTableCell();
                    xtc1.WidthF = 95;
                    xtc1.HeightF = 80;
                    xtc1.Text = "U.Price(" + sCurrency + ")";
                    xtc1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 5);
                    xtc1.CanShrink = true;
                    xtc1.CanGrow = true;
                    thr1.Cells.Add(xtc1);
                    xtc1 = new XRTableCell();
                    xtc1.WidthF = 85;
                    xtc1.HeightF = 80;
                    xtc1.Text = "Price(" + sCurrency + ")";
                    xtc1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 5);
                    xtc1.CanShrink = true;
                    xtc1.CanGrow = true;
                    thr1.Cells.Add(xtc1);
                    xtc1 = new XRTableCell();
                    xtc1.WidthF = 80;
                    xtc1.HeightF = 80;
                    xtc1.Text = "SST(" + sCurrency + ")";
                    xtc1.CanShrink = true;
                    xtc1.CanGrow = true;
                    thr1.Cells.Add(xtc1);
                    xtc1 = new XRTableCell();
                    xtc1.WidthF = 90;
                    xtc1.HeightF = 80;
                    xtc1.Text = "Total(" + sCurrency + ")";
                    xtc1.CanShrink = true;
                    xtc1.CanGrow = true;
                    thr1.Cells.Add(xtc1);
                    xrHead.Rows.Add(thr1);
                    // Places the captions just below the header labels. The lowest label, SST ID,
                    // starts at 236.29 and is 18 high, ending at 254.29, so 261.29 leaves a 7-unit
                    // gap inside the 305.1-high band.
                    xrHead.LocationFloat = new DevExpress.Utils.PointFloat(10.58F, 261.29F);
                    xrHead.EndInit();
                    this.Bands["PageHeader"].Controls.Add(xrHead);

                    // One table holds every line item and is added once to the Detail band. Its
                    // rows grow downward from the band's top.
                    XRTable xrDet = new XRTable();
                    xrDet.BeginInit();
                    xrDet.WidthF = 780f;
                    xrDet.Borders = DevExpress.XtraPrinting.BorderSide.All;
                    xrDet.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0.5F);
                    
                    // Adds one 80-high row per line item, in the order the procedure returns them.
                    for (int i = 0; i < dstPurchase.Tables[1].Rows.Count; i++)
                    {
                        XRTableRow thr2 = new XRTableRow();
                        thr2.HeightF = 80;
                        thr2.Borders = DevExpress.XtraPrinting.BorderSide.None;

                        XRTableCell xtc2 = new XRTableCell();
                        xtc2.WidthF = 40;
                        xtc2.HeightF = 80;
                        xtc2.ForeColor = System.Drawing.Color.Black;
                        xtc2.Font = new Font("Times New Roman", 11f);
                        // The serial number counts from 1 in result order and does not come from
                        // the data.
                        xtc2.Text = Convert.ToString(i + 1);
                        xtc2.TextAlignment = TextAlignment.MiddleCenter;
                        xtc2.CanShrink = true;
                        xtc2.CanGrow = true;
                        thr2.Cells.Add(xtc2);
                        xtc2 = new XRTableCell();
                        xtc2.WidthF = 300;
                        xtc2.HeightF = 80;
                        xtc2.ForeColor = System.Drawing.Color.Black;
                        xtc2.Font = new Font("Times New Roman", 11f);
                        xtc2.Text = dstPurchase.Tables[1].Rows[i][1].ToString();
                        xtc2.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 5, 5);
                        xtc2.TextAlignment = TextAlignment.MiddleLeft;
                        xtc2.CanShrink = true;
                        xtc2.CanGrow = true;
                        thr2.Cells.Add(xtc2);
                        xtc2 = new XRTableCell();
                        xtc2.WidthF = 90;
                        xtc2.HeightF = 80;
                        xtc2.ForeColor = System.Drawing.Color.Black;
                        xtc2.Font = new Font("Times New Roman", 11f);
                        // Quantity column 3 is printed with up to two optional decimals, followed
                        // by the upper-cased unit from column 2. For example, 2.5 and "kg" give
                        // "2.5 KG", and 1000 and "pcs" give "1,000 PCS".
                        xtc2.Text = String.Format("{0:#,##0.##}", dstPurchase.Tables[1].Rows[i][3]) + " " + dstPurchase.Tables[1].Rows[i][2].ToString().ToUpper();
                        xtc2.TextAlignment = TextAlignment.MiddleRight;
                        xtc2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                        xtc2.CanShrink = true;
                        xtc2.CanGrow = true;
                        thr2.Cells.Add(xtc2);
                        xtc2 = new XRTableCell();
                        xtc2.WidthF = 95;
                        xtc2.HeightF = 80;
                        xtc2.ForeColor = System.Drawing.Color.Black;
                        xtc2.Font = new Font("Times New Roman", 11f);
                        xtc2.Text = String.Format("{0:#,##0.00}", dstPurchase.Tables[1].Rows[i][4]);
                        xtc2.TextAlignment = TextAlignment.MiddleRight;
                        xtc2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                        xtc2.CanShrink = true;
                        xtc2.CanGrow = true;
                        thr2.Cells.Add(xtc2);
                        xtc2 = new XRTableCell();
                        xtc2.WidthF = 85;
                        xtc2.HeightF = 80;
                        xtc2.ForeColor = System.Drawing.Color.Black;
                        xtc2.Font = new Font("Times New Roman", 11f);
                        xtc2.Text = String.Format("{0:#,##0.00}", dstPurchase.Tables[1].Rows[i][5]);
                        xtc2.TextAlignment = TextAlignment.MiddleRight;
                        xtc2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                        xtc2.CanShrink = true;
                        xtc2.CanGrow = true;
                        thr2.Cells.Add(xtc2);
                        xtc2 = new XRTableCell();
                        xtc2.WidthF = 80;
                        xtc2.HeightF = 80;
                        xtc2.ForeColor = System.Drawing.Color.Black;
                        xtc2.Font = new Font("Times New Roman", 11f);
                        // Formats the constant 0, so this cell prints "0.00" on every line.
                        xtc2.Text = String.Format("{0:#,##0.00}", 0);
                        xtc2.TextAlignment = TextAlignment.MiddleRight;
                        xtc2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                        xtc2.CanShrink = true;
                        xtc2.CanGrow = true;
                        thr2.Cells.Add(xtc2);
                        xtc2 = new XRTableCell();
                        xtc2.WidthF = 90;
                        xtc2.HeightF = 80;
                        xtc2.ForeColor = System.Drawing.Color.Black;
                        xtc2.Font = new Font("Times New Roman", 11f);
                        // The line total is taken from column 7 as stored; it is not computed from
                        // the quantity and price cells.
                        xtc2.Text = String.Format("{0:#,##0.00}", dstPurchase.Tables[1].Rows[i][7]);
                        xtc2.TextAlignment = TextAlignment.MiddleRight;
                        xtc2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                        xtc2.CanShrink = true;
                        xtc2.CanGrow = true;
                        thr2.Cells.Add(xtc2);
                        xrDet.Rows.Add(thr2);
                    }
                    xrDet.EndInit();
                    this.Bands["Detail"].Controls.Add(xrDet);
                    
                    XRTable xrFooter;
                    // Bold row with 2-unit borders. Its caption cell of 690 plus a value cell of
                    // 90 spans the same 780 width as the grid above.
                    XRTableRow thr3 = new XRTableRow();
                    thr3.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
                    thr3.TextAlignment = TextAlignment.MiddleCenter;
                    thr3.HeightF = 85;
                    thr3.BorderWidth = 2F;
                    thr3.Borders = DevExpress.XtraPrinting.BorderSide.All;
                    XRTableCell xtc3_a1 = new XRTableCell();
                    xtc3_a1.WidthF = 690;
                    xtc3_a1.HeightF = 80;
                    xtc3_a1.Text = "TOTAL AMOUNT DUE";
                    xtc3_a1.TextAlignment = TextAlignment.MiddleRight;
                    xtc3_a1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                    xtc3_a1.CanShrink = true;
                    xtc3_a1.CanGrow = true;
                    thr3.Cells.Add(xtc3_a1);
                    XRTableCell xtc3 = new XRTableCell();
                    xtc3.WidthF = 90;
                    xtc3.HeightF = 80;
                    // Shows the payable amount, the total plus rounding, not the unrounded total
                    // from column 6.
                    xtc3.Text = sTotalPayable;
                    xtc3.TextAlignment = TextAlignment.MiddleRight;
                    xtc3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                    xtc3.CanShrink = true;
                    xtc3.CanGrow = true;
                    xtc3.Borders = DevExpress.XtraPrinting.BorderSide.All;
                    thr3.Cells.Add(xtc3);
                    // thr3 is reassigned for the next rows, so this extra reference keeps the
                    // total-due row available for the footer table.
                    XRTableRow thrTotalDue = thr3;

                    // The white borders hide the grid lines of this row. The empty 525-wide cell
                    // shifts the silver label and value cells (165+90) under the last columns.
                    thr3 = new XRTableRow();
                    thr3.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
                    thr3.TextAlignment = TextAlignment.MiddleCenter;
                    thr3.BorderColor = System.Drawing.Color.White;
                    thr3.Borders = DevExpress.XtraPrinting.BorderSide.All;
                    XRTableCell xtc3_a = new XRTableCell();
                    xtc3_a.WidthF = 525;
                    xtc3_a.HeightF = 80;
                    xtc3_a.Text = "";
                    xtc3_a.TextAlignment = TextAlignment.MiddleRight;
                    xtc3_a.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                    xtc3_a.CanShrink = true;
                    xtc3_a.CanGrow = true;
                    thr3.Cells.Add(xtc3_a);

                    XRTableCell xtc3_b = new XRTableCell();
                    xtc3_b.WidthF = 165;
                    xtc3_b.HeightF = 80;
                    xtc3_b.Text = "Rounding";
                    xtc3_b.TextAlignment = TextAlignment.MiddleRight;
                    xtc3_b.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 5, 5);
                    xtc3_b.BackColor = System.Drawing.Color.Silver;
                    xtc3_b.CanShrink = true;
                    xtc3_b.CanGrow = true;
                    thr3.Cells.Add(xtc3_b);

                    XRTableCell xtc4 = new XRTableCell();
                    xtc4.WidthF = 90;
                    xtc4.HeightF = 80;
                    // The rounding text uses the signed format above, so a negative adjustment
                    // reads like "- 0.02".
                    xtc4.Text = sRounding;
                    xtc4.TextAlignment = TextAlignment.MiddleRight;
                    xtc4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                    xtc4.BackColor = System.Drawing.Color.Silver;
                    xtc4.CanShrink = true;
                    xtc4.CanGrow = true;
                    
                    thr3.Cells.Add(xtc4);

                    thr3 = new XRTableRow();
                    thr3.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
                    thr3.TextAlignment = TextAlignment.MiddleCenter;
                    thr3.BorderColor = System.Drawing.Color.White;
                    thr3.Borders = DevExpress.XtraPrinting.BorderSide.All;
                    XRTableCell xtc4_a = new XRTableCell();
                    xtc4_a.WidthF = 525;
                    xtc4_a.HeightF = 80;
                    xtc4_a.Text = "";
                    xtc4_a.TextAlignment = TextAlignment.MiddleRight;
                    xtc4_a.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                    xtc4_a.CanShrink = true;
                    xtc4_a.CanGrow = true;
                    thr3.Cells.Add(xtc4_a); 
                    
                    XRTableCell xtc4_b = new XRTableCell();
                    xtc4_b.WidthF = 165;
                    xtc4_b.HeightF = 80;
                    xtc4_b.Text = "Total Payable Inc.SST";
                    xtc4_b.TextAlignment = TextAlignment.MiddleRight;
                    xtc4_b.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 5, 5);
                    xtc4_b.BackColor = System.Drawing.Color.Silver;
                    xtc4_b.CanShrink = true;
                    xtc4_b.CanGrow = true;
                    thr3.Cells.Add(xtc4_b);


                    XRTableCell xtc4_c = new XRTableCell();
                    xtc4_c.WidthF = 90;
                    xtc4_c.HeightF = 80;
                    // Uses the same payable string as the total-due row, so the two figures always
                    // match.
                    xtc4_c.Text = sTotalPayable;
                    xtc4_c.TextAlignment = TextAlignment.MiddleRight;
                    xtc4_c.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                    xtc4_c.BackColor = System.Drawing.Color.Silver;
                    xtc4_c.CanShrink = true;
                    xtc4_c.CanGrow = true;
                    thr3.Cells.Add(xtc4_c);

                    xrFooter = new XRTable();
                    xrFooter.BeginInit();
                    xrFooter.WidthF = 780f;
                    xrFooter.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0.5F);
                    // The total-due row is the row placed into the footer table.
                    xrFooter.Rows.Add(thrTotalDue);
                    xrFooter.EndInit();

                    // GroupFooter1 is marked PrintAtBottom in the designer, so this table prints
                    // at the foot of the last page, or on a page of its own when pIsBeforeBand is
                    // set.
                    this.Bands["GroupFooter1"].Controls.Add(xrFooter);
                }
            }
            finally
            {
                // Runs on both success and failure, so the shared connection is closed even when a
                // query or a conversion throws. The exception then continues to the caller.
                dr.connection.Close();
            }
        }
    }
}
