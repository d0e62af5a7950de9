/*
 * Builds a printed credit note when the report asks for its data. It reads the company record, the
 * sales-return record chosen by pInvoice and, when a salesperson is set, a member record, and
 * writes their values into the designer labels. It then builds three tables in code: a bold header
 * row in the page header band, one row per return line in the detail band, and a total row in the
 * group footer. Callers must set the p-prefixed properties before the report is generated, because
 * the data handler reads sInvoice and sCurrency only when it runs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using DevExpress.XtraReports.UI;
using System.Data.SqlClient;
using DevExpress.XtraPrinting;
using System.Drawing.Printing;

namespace Quatetro
{
    public partial class rptCreditNotes1 : DevExpress.XtraReports.UI.XtraReport
    {
        string sInvoice;
        /// <summary>
        /// Holds pCurrency. It is appended inside the parentheses of the U.Price, Price, SST and
        /// Total column headers; for example "X" gives "Price(X)".
        /// </summary>
        string sCurrency;
        string sCountry;
        bool sIsGSTRegd;
        bool sIsIncGST;
        string sBusinessType;
        public string pInvoice
        {
            get
            {
                return sInvoice;
            }
            set
            {
                sInvoice = value;
            }
        }

        public string pCurrency
        {
            get
            {
                return sCurrency;
            }
            set
            {
                sCurrency = value;
            }
        }

        public string pCountry
        {
            get
            {
                return sCountry;
            }
            set
            {
                sCountry = value;
            }
        }

        public string pBusinessType
        {
            get
            {
                return sBusinessType;
            }
            set
            {
                sBusinessType = value;
            }
        }

        public bool pIsGSTRegd
        {
            get
            {
                return sIsGSTRegd;
            }
            set
            {
                sIsGSTRegd = value;
            }
        }

        public bool pIsIncGST
        {
            get
            {
                return sIsIncGST;
            }
            set
            {
                sIsIncGST = value;
            }
        }

        /// <summary>
        /// Connection holder shared by every query in the data handler. It is opened at the start
        /// of the handler, and its connection is closed in the finally block.
        /// </summary>
        Drop dr = new Drop();

        /// <summary>
        /// Sets up only the designer layout. Nothing is queried until DataSourceDemanded fires and
        /// runs rptTaxInvoice_DataSourceDemanded.
        /// </summary>
        public rptCreditNotes1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handles DataSourceDemanded. The order of steps is: company header, return header and
        /// totals, optional salesperson lookup, customer block, then the three code-built tables.
        /// Any exception escapes to the report engine after the connection is closed.
        /// </summary>
        private void rptTaxInvoice_DataSourceDemanded(object sender, EventArgs e)
        {
            try
            {
                // Must run before any adapter fills, because all three adapters are built on
                // dr.connection.
                dr.Open();

                SqlDataAdapter d = new SqlDataAdapter("spCompany", dr.connection);
                d.SelectCommand.CommandType = CommandType.StoredProcedure;

                DataSet y = new DataSet();
                // Filling under a table name still places the first result set at Tables[0], and
                // only row 0 of it is read.
                d.Fill(y, "spCompany");

                // When no company row comes back, the company labels and xrSign keep their empty
                // designer text instead of throwing.
                if (y.Tables[0].Rows.Count > 0)
                {
                    // The company line is column 1 followed by column 3 in parentheses; for
                    // example "N" and "R" give "N (R)".
                    xrCompany.Text = y.Tables[0].Rows[0][1].ToString() + " (" + y.Tables[0].Rows[0][3].ToString() + ")";
                    // Each address line joins two columns with nothing between them, so any
                    // spacing must already be in the stored values.
                    xrAddress1.Text = y.Tables[0].Rows[0][5].ToString() + y.Tables[0].Rows[0][6].ToString();
                    xrAddress2.Text = y.Tables[0].Rows[0][7].ToString() + y.Tables[0].Rows[0][8].ToString();
                    xrGSTNo.Text = y.Tables[0].Rows[0][4].ToString();
                    // A non-empty column 14 is added after a comma, so "111" and "222" give "111,
                    // 222"; when it is empty only column 13 is shown.
                    if (y.Tables[0].Rows[0][14].ToString() != "")
                        xrTel.Text = y.Tables[0].Rows[0][13].ToString() + ", " + y.Tables[0].Rows[0][14].ToString();
                    else
                        xrTel.Text = y.Tables[0].Rows[0][13].ToString();
                    // The text under the left signature line in GroupFooter1 repeats the company
                    // name from column 1.
                    xrSign.Text = y.Tables[0].Rows[0][1].ToString();
                }

                // The rest of the method reads three result sets from this procedure: row 0 of
                // Tables[0] for header fields, every row of Tables[1] for the item table, and row
                // 0 of Tables[2] for amounts.
                SqlDataAdapter c = new SqlDataAdapter("spSalesReturn", dr.connection);
                c.SelectCommand.CommandType = CommandType.StoredProcedure;
                c.SelectCommand.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = sInvoice;

                DataSet x = new DataSet();
                // No row-count check follows, unlike the company query. If fewer than three result
                // sets come back, or Tables[0] or Tables[2] is empty, the indexing below throws
                // and the finally block still closes the connection.
                c.Fill(x, "spSalesReturn");

                string strSST, strApp, strCompanyName, strContractID, strSalesPerson, strUserName, strAttn, strDiscount, strTotals, strTotal;
                decimal dcTotals, dcTotal, dcDiscount, dcDiscountedAmt, dcSST, dcFinalTotal;

                // Every local gets a default first; several are overwritten just below by values
                // from the result sets.
                dcDiscount = 0;
                dcDiscountedAmt = 0;
                dcSST = 0;
                dcFinalTotal = 0;
                dcTotals = 0;
                dcTotal = 0;
                strContractID = "";
                strApp = "";
                strSalesPerson = "";
                strCompanyName = "";
                strSST = "";
                strAttn = "";
                strUserName = "";
                strContractID = x.Tables[0].Rows[0][1].ToString().Trim();
                strSST = x.Tables[0].Rows[0][14].ToString().Trim();
                strApp = x.Tables[0].Rows[0][15].ToString().Trim();
                strSalesPerson = x.Tables[0].Rows[0][11].ToString().Trim();
                strUserName = x.Tables[0].Rows[0][24].ToString().Trim();
                // Column 3 of the amounts row, rounded to 2 places, is the figure printed in the
                // TOTAL AMOUNT row. Convert.ToDecimal throws if the column holds DBNull.
                dcSST = Math.Round(Convert.ToDecimal(x.Tables[2].Rows[0][3]), 2);
                // This format groups thousands and keeps two decimals, so 1234.5 becomes
                // "1,234.50" and 0 becomes "0.00".
                strSST = string.Format("{0:##,#0.00}", dcSST);
                dcDiscountedAmt = Math.Round(Convert.ToDecimal(x.Tables[2].Rows[0][1]), 2);
                strApp = string.Format("{0:##,#0.00}", dcDiscountedAmt);
                dcFinalTotal = Math.Round(Convert.ToDecimal(x.Tables[2].Rows[0][0]), 2);
                strCompanyName = string.Format("{0:##,#0.00}", dcFinalTotal);

                dcDiscount = Math.Round(Convert.ToDecimal(x.Tables[0].Rows[0][17]), 2);
                // A three-section format: positive values use the first section, negatives get "-
                // " with a space, and zero prints "0.00"; for example -12.5 gives "- 12.50".
                strDiscount = string.Format("{0:#,##0.00;- #,##0.00;0.00}", dcDiscount);

                dcTotals = dcSST + dcDiscount;
                strTotals = sCurrency + string.Format("{0:#,##0.00;- #,##0.00;0.00}", dcTotals);

                dcTotal = Math.Round((Convert.ToDecimal(dcTotal - dcSST - dcDiscount)), 2);
                strTotal = sCurrency + string.Format("{0:#,##0.00;- #,##0.00;0.00}", dcTotal);

                // The invoice number comes from column 1 of the return record, while C/N No shows
                // the key that selected the record.
                xrInvNo.Text = strContractID;
                xrCNNo.Text = sInvoice;


                // A salesperson value of "-" skips the member lookup and leaves xrSalesperson
                // empty. Any other value is passed as @MemberID, and column 4 of the first member
                // row is shown only if a row comes back.
                if (strSalesPerson != "-")
                {
                    SqlDataAdapter a = new SqlDataAdapter("spSelectAllMember", dr.connection);
                    a.SelectCommand.CommandType = CommandType.StoredProcedure;
                    a.SelectCommand.Parameters.Add("@MemberID", SqlDbType.VarChar).Value = strSalesPerson;

                    DataSet q = new DataSet();
                    a.Fill(q, "spSelectAllMember");

                    if (q.Tables[0].Rows.Count > 0)
                        xrSalesperson.Text = q.Tables[0].Rows[0][4].ToString();
                }

                xrUser.Text = strUserName;
                // "hh" with "tt" gives a 12-hour clock with the current culture's AM/PM
                // designator; for example a time of 14:05 prints as "02:05 PM" after the
                // day-month-year part.
                xrDate.Text = String.Format("{0:dd-MM-yyyy hh:mm tt}", x.Tables[0].Rows[0][2]);

                string strCID4, strNm4, strAT, strA1_4, strA2_4, strPH;

                // The customer block reads columns 3, 4, 5 and 7 through 10 of the return header
                // row. The Attn label takes column 5, and the SST ID label takes column 7.
                strCID4 = x.Tables[0].Rows[0][3].ToString();
                xrCustomerID.Text = strCID4;
                strNm4 = x.Tables[0].Rows[0][4].ToString();
                strAT = x.Tables[0].Rows[0][5].ToString();
                strA1_4 = x.Tables[0].Rows[0][8].ToString();
                strA2_4 = x.Tables[0].Rows[0][9].ToString();
                strPH = x.Tables[0].Rows[0][10].ToString();
                xrCompany1.Text = strNm4;
                xrCusAdd1.Text = strA1_4;
                xrCusAdd2.Text = strA2_4;
                xrCusPH.Text = strPH;
                xrAttn.Text = strAT;
                xrCusGST.Text = x.Tables[0].Rows[0][7].ToString();

                // The header cell widths 40+300+90+95+85+80+90 add up to 780. This matches every
                // item row and the 690+90 total row, so the columns line up across the three
                // bands.
                XRTable tbl = new XRTable();
                tbl.HeightF = 150;
                tbl.WidthF = 780;
                // Cells are added between BeginInit and EndInit, which holds back the table's
                // layout updates until the row is complete.
                tbl.BeginInit();
                tbl.LocationFloat = new DevExpress.Utils.PointFloat(10, 0.5F);
                XRTableRow tr = new XRTableRow();
                tr.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
                tr.TextAlignment = TextAlignment.MiddleCenter;
                tr.BorderColor = Color.Black;
                tr.BorderWidth = 2;
                // Font, alignment and border settings on the row carry down to its header cells,
                // so those cells do not set them again.
                tr.Borders = DevExpress.XtraPrinting.BorderSide.All;

                XRTableCell t = new XRTableCell();
                t.WidthF = 40; t.HeightF = 80;
                t.Text = "S.No";
                t.CanShrink = true;
                t.CanGrow = true;
                tr.Cells.Add(t);
                t = new XRTableCell();
                t.WidthF = 300; t.HeightF = 80;
                t.Text = "Description";
                t.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 5);
                t.CanShrink = true;
                t.CanGrow = true;
                tr.Cells.Add(t);
                t = new XRTableCell();
                t.WidthF = 90; t.HeightF = 80;
                t.Text = "Qty";
                t.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 5);
                t.CanShrink = true;
                t.CanGrow = true;
                tr.Cells.Add(t);
                t = new XRTableCell();
                t.WidthF = 95; t.HeightF = 80;
                t.Text = "U.Price(" + sCurrency + ")";
                t.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 5);
                t.CanShrink = true;
                t.CanGrow = true;
                tr.Cells.Add(t);
                t = new XRTableCell();
                t.WidthF = 85; t.HeightF = 80;
                t.Text = "Price(" + sCurrency + ")";
                t.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 5);
                t.CanShrink = true;
                t.CanGrow = true;
                tr.Cells.Add(t);
                t = new XRTableCell();
                t.WidthF = 80; t.HeightF = 80;
                t.Text = "SST(" + sCurrency + ")";
                t.CanShrink = true;
                t.CanGrow = true;
                tr.Cells.Add(t); 
                t = new XRTableCell();
                t.WidthF = 90; t.HeightF = 80;
                t.Text = "Total(" + sCurrency + ")";
                t.CanShrink = true;
                t.CanGrow = true;
                tr.Cells.Add(t);
                tbl.Rows.Add(tr);
                tbl.EndInit();
                // Placing the table in the page header repeats the column titles on each printed
                // page. Bands are found by the Name set in the designer, so renaming a band leaves
                // this lookup with no band.
                Bands["PageHeader"].Controls.Add(tbl);

                // No height is set on this table; its height comes from the 80-unit rows added in
                // the loop.
                XRTable tbl1 = new XRTable();
                tbl1.BeginInit();
                tbl1.WidthF = 780;
                tbl1.Borders = DevExpress.XtraPrinting.BorderSide.All;
                tbl1.LocationFloat = new DevExpress.Utils.PointFloat(10, 0.5F);

                // Adds one row per Tables[1] row, with S.No shown as p + 1, so the first line
                // prints 1. When there are no item rows, the table is added with no rows.
                for (int p = 0; p < x.Tables[1].Rows.Count; p++)
                {
                    XRTableRow cr = new XRTableRow();
                    cr.HeightF = 80;
                    cr.Borders = DevExpress.XtraPrinting.BorderSide.None;

                    t = new XRTableCell();
                    t.WidthF = 40; t.HeightF = 80;
                    t.ForeColor = System.Drawing.Color.Black;
                    t.Font = new Font("Times New Roman", 11f);
                    t.Text = Convert.ToString(p + 1);
                    t.TextAlignment = TextAlignment.MiddleCenter;
                    t.CanShrink = true;
                    t.CanGrow = true;
                    cr.Cells.Add(t);

                    t = new XRTableCell();
                    t.WidthF = 300; t.HeightF = 80;
                    t.ForeColor = System.Drawing.Color.Black;
                    t.Font = new Font("Times New Roman", 11f);
                    t.Text = x.Tables[1].Rows[p][2].ToString();
                    t.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 5, 5);
                    t.TextAlignment = TextAlignment.MiddleLeft;
                    t.CanShrink = true;
                    t.CanGrow = true;
                    cr.Cells.Add(t);

                    t = new XRTableCell();
                    t.WidthF = 90; t.HeightF = 80;
                    t.ForeColor = System.Drawing.Color.Black;
                    t.Font = new Font("Times New Roman", 11f);
                    // The quantity format drops trailing zero decimals, so 2.50 prints as "2.5"
                    // and 3 as "3". Column 5 is then added in upper case, so 3 and "box" give "3
                    // BOX".
                    t.Text = string.Format("{0:#,##0.##}", x.Tables[1].Rows[p][7]) + " " + x.Tables[1].Rows[p][5].ToString().ToUpper();
                    t.TextAlignment = TextAlignment.MiddleRight;
                    t.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                    t.CanShrink = true;
                    t.CanGrow = true;
                    cr.Cells.Add(t);

                    t = new XRTableCell();
                    t.WidthF = 95; t.HeightF = 80;
                    t.ForeColor = System.Drawing.Color.Black;
                    t.Font = new Font("Times New Roman", 11f);
                    // Unit price is column 8. The next three cells take columns 20, 10 and 13, in
                    // the order of the Price, SST and Total headers.
                    t.Text = string.Format("{0:#,##0.00}", x.Tables[1].Rows[p][8]);
                    t.TextAlignment = TextAlignment.MiddleRight;
                    t.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                    t.CanShrink = true;
                    t.CanGrow = true;
                    cr.Cells.Add(t);

                    t = new XRTableCell();
                    t.WidthF = 85; t.HeightF = 80;
                    t.ForeColor = System.Drawing.Color.Black;
                    t.Font = new Font("Times New Roman", 11f);
                    t.Text = string.Format("{0:#,##0.00}", x.Tables[1].Rows[p][20]);
                    t.TextAlignment = TextAlignment.MiddleRight;
                    t.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                    t.CanShrink = true;
                    t.CanGrow = true;
                    cr.Cells.Add(t);

                    t = new XRTableCell();
                    t.WidthF = 80; t.HeightF = 80;
                    t.ForeColor = System.Drawing.Color.Black;
                    t.Font = new Font("Times New Roman", 11f);
                    t.Text = string.Format("{0:#,##0.00}", x.Tables[1].Rows[p][10]);
                    t.TextAlignment = TextAlignment.MiddleRight;
                    t.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                    t.CanShrink = true;
                    t.CanGrow = true;
                    cr.Cells.Add(t);

                    t = new XRTableCell();
                    t.WidthF = 90; t.HeightF = 80;
                    t.ForeColor = System.Drawing.Color.Black;
                    t.Font = new Font("Times New Roman", 11f);
                    t.Text = string.Format("{0:#,##0.00}", x.Tables[1].Rows[p][13]);
                    t.TextAlignment = TextAlignment.MiddleRight;
                    t.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                    t.CanShrink = true;
                    t.CanGrow = true;
                    cr.Cells.Add(t);

                    tbl1.Rows.Add(cr);
                }
                tbl1.EndInit();

                // The item table goes into the Detail band, between the page-header titles and the
                // group-footer total row.
                Bands["Detail"].Controls.Add(tbl1);

                // The total row has one 690-wide caption cell spanning the first six columns and a
                // 90-wide cell under the Total header. That cell holds strSST, the rounded column
                // 3 value from Tables[2].
                XRTable tbl2 = new XRTable();
                tbl2.BeginInit();
                tbl2.WidthF = 780;
                tbl2.LocationFloat = new DevExpress.Utils.PointFloat(10, 0.5F);
                tr = new XRTableRow();
                tr.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
                tr.TextAlignment = TextAlignment.MiddleCenter;
                tr.HeightF = 85;
                tr.BorderWidth = 2;
                tr.Borders = DevExpress.XtraPrinting.BorderSide.All;
                t = new XRTableCell();
                t.WidthF = 690; t.HeightF = 80;
                t.Text = "TOTAL AMOUNT";
                t.TextAlignment = TextAlignment.MiddleRight;
                t.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 5, 5);
                t.CanShrink = true;
                t.CanGrow = true;
                tr.Cells.Add(t);
                t = new XRTableCell();
                t.WidthF = 90; t.HeightF = 80;
                t.Text = strSST;
                t.TextAlignment = TextAlignment.MiddleRight;
                t.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                t.CanShrink = true;
                t.CanGrow = true;
                tr.Cells.Add(t);
                tbl2.Rows.Add(tr);
                tbl2.EndInit();

                // GroupFooter1 is set to PrintAtBottom in the designer, so this row prints with
                // the two signature lines in that band at the bottom of the page.
                Bands["GroupFooter1"].Controls.Add(tbl2);
            }
            finally
            {
                // Runs on both success and failure, so the connection opened at the start of the
                // handler is not left open when any query or index throws.
                dr.connection.Close();
            }
        }
    }
}
