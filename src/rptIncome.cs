/*
 * Builds a printed list of purchases, or of credit notes, for a date range, with company details
 * in the header and a totals row at the end. The caller sets pDate, pDate1 and pReportType before
 * the document is built. When the report asks for data, rptIncome_DataSourceDemanded turns the two
 * dates into a day range and fills the header labels from the first company setup row. It then
 * runs a row query and a sum query with the same three parameters and adds code-built tables to
 * the PageHeader and Detail bands. The connection held by dr is opened once for all three queries
 * and is closed when the handler ends.
 */
using System;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Quatetro
{
    public partial class rptIncome : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Start and end of the range, kept as object and read only through String.Format. Only a
        /// DateTime value gets the day-month-year layout that the later Substring calls expect.
        /// </summary>
        private object sDate, sDate1;
        public object pDate { get { return sDate; } set { sDate = value; } }
        public object pDate1 { get { return sDate1; } set { sDate1 = value; } }

        private int sReportType;
        public int pReportType { get { return sReportType; } set { sReportType = value; } }

        /// <summary>
        /// One instance per report. Its connection is used by all three adapters in the handler, is
        /// opened at the start of the handler and is closed in its finally block.
        /// </summary>
        Drop dr = new Drop();
        public rptIncome()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Registered on DataSourceDemanded in InitializeComponent. It fills the fixed header
        /// labels and then builds the column headings and data rows in code, because the designer
        /// places no controls in the PageHeader or Detail bands.
        /// </summary>
        private void rptIncome_DataSourceDemanded(object sender, EventArgs e)
        {
            // Any exception ends the build with an error message, and the report keeps whatever
            // was added so far. An unset date fails at the first Substring. An empty sum result
            // fails at the totals row, before tblDetail is attached, so no data rows print.
            try
            {
                // Opening the connection once lets the three Fill calls run on one open
                // connection. SqlDataAdapter.Fill leaves an already open connection open, so the
                // finally block is the only place that closes it.
                dr.Open();

                // For a DateTime, "dd-MM-yyyy" always gives ten characters: the day at positions 0
                // to 1, the month at 3 to 4 and the year at 6 to 9. The Substring calls below
                // depend on this layout.
                string sDate12 = String.Format("{0:dd-MM-yyyy}", sDate);
                string sDate13 = String.Format("{0:dd-MM-yyyy}", sDate1);
                // Parsing the parts back into numbers drops any time of day the caller passed in,
                // so only the calendar day of each bound is used.
                int nDay12 = Convert.ToInt32(sDate12.Substring(0, 2));
                int nMonth12 = Convert.ToInt32(sDate12.Substring(3, 2));
                int nYear12 = Convert.ToInt32(sDate12.Substring(6, 4));

                int nDay13 = Convert.ToInt32(sDate13.Substring(0, 2));
                int nMonth13 = Convert.ToInt32(sDate13.Substring(3, 2));
                int nYear13 = Convert.ToInt32(sDate13.Substring(6, 4));

                // The start is set to midnight and the end below to 23:59:59, so records from any
                // hour of the last day still fall inside @Date1 to @Date2.
                DateTime dt12 = new DateTime(nYear12, nMonth12, nDay12, 0, 0, 0);
                DateTime dt13 = new DateTime(nYear13, nMonth13, nDay13, 23, 59, 59);

                // These strings are only for display. In a custom format, "/" becomes the current
                // culture's date separator and MMM becomes that culture's abbreviated month name,
                // so the printed text can differ from machine to machine.
                string sDate3 = String.Format("{0:dd/MMM/yyyy}", sDate);
                string sDate4 = String.Format("{0:dd/MMM/yyyy}", sDate1);

                xrDate.Text = "Date : " + sDate3 + "   To   " + sDate4;
                // This replaces the DisplayName set in the designer with one that includes both
                // dashed dates, so each range gets its own name.
                this.DisplayName = "Purchase_Report_" + sDate12 + "_To_" + sDate13;

                // Any value other than 0 gives the credit notes title. The same value is also sent
                // unchanged to both queries.
                if (sReportType == 0)
                    xrTitle.Text = "Purchase Report";
                else
                    xrTitle.Text = "Credit Notes";

                //-------------------------------------------------------------load companysetup
                SqlDataAdapter daPS = new SqlDataAdapter("spCompanySetup", dr.connection);
                daPS.SelectCommand.CommandType = CommandType.StoredProcedure;
                DataSet dsPS = new DataSet();
                daPS.Fill(dsPS, "spCompanySetup");
                DataTable dtPS = dsPS.Tables[0];

                // If the setup query returns no rows, every company label keeps the empty text it
                // was given in the designer, and the report still builds.
                if (dtPS.Rows.Count > 0)
                {
                    // Columns are read by position, so the result must have at least eleven
                    // columns in this order. A shorter row throws, and the catch reports it.
                    xrCompany.Text = dsPS.Tables[0].Rows[0][0].ToString();
                    // The two address parts are joined with no separator, so any spacing must
                    // already be in the stored values.
                    xrAddress1.Text = dsPS.Tables[0].Rows[0][1].ToString() + dsPS.Tables[0].Rows[0][2].ToString();
                    xrAddress2.Text = dsPS.Tables[0].Rows[0][3].ToString() + dsPS.Tables[0].Rows[0][4].ToString();
                    xrRegNo.Text = dsPS.Tables[0].Rows[0][5].ToString();
                    xrGSTNo.Text = dsPS.Tables[0].Rows[0][6].ToString();
                    // Column 8 is added after a comma only when it is not empty. A database null
                    // also prints as empty, so a null column 8 shows column 7 alone.
                    if (dsPS.Tables[0].Rows[0][8].ToString() != "")
                        xrTel.Text = dsPS.Tables[0].Rows[0][7].ToString() + ", " + dsPS.Tables[0].Rows[0][8].ToString();
                    else
                        xrTel.Text = dsPS.Tables[0].Rows[0][7].ToString();

                    xrFax.Text = dsPS.Tables[0].Rows[0][9].ToString();
                    xrEMail.Text = dsPS.Tables[0].Rows[0][10].ToString();
                }

                //-------------------------------------------------------------Load Purchases
                SqlDataAdapter da1 = new SqlDataAdapter("spPurchaseDailyReport", dr.connection);
                da1.SelectCommand.CommandType = CommandType.StoredProcedure;
                da1.SelectCommand.Parameters.Add("@Date1", SqlDbType.DateTime).Value = dt12;
                da1.SelectCommand.Parameters.Add("@Date2", SqlDbType.DateTime).Value = dt13;
                // The report type is sent as text, so 0 becomes "0". The sum query below gets
                // identical values so that its totals cover the same rows as the list.
                da1.SelectCommand.Parameters.Add("@CreditNotes", SqlDbType.Char).Value = Convert.ToString(sReportType);

                DataSet ds1 = new DataSet();
                da1.Fill(ds1, "spPurchaseDailyReport");
                DataTable dt1 = ds1.Tables[0];

                // Reads only the first row of this result, taking columns 0 to 3 as the totals for
                // Total, SST, Disc and G.Total. An empty result makes Rows[0] throw.
                SqlDataAdapter da2 = new SqlDataAdapter("spPurchaseDailyReportSum", dr.connection);
                da2.SelectCommand.CommandType = CommandType.StoredProcedure;
                da2.SelectCommand.Parameters.Add("@Date1", SqlDbType.DateTime).Value = dt12;
                da2.SelectCommand.Parameters.Add("@Date2", SqlDbType.DateTime).Value = dt13;
                da2.SelectCommand.Parameters.Add("@CreditNotes", SqlDbType.Char).Value = Convert.ToString(sReportType);

                DataSet ds2 = new DataSet();
                da2.Fill(ds2, "spPurchaseDailyReportSum");
                DataTable dt2 = ds2.Tables[0];

                //Page Header
                DevExpress.XtraReports.UI.XRTable tblHeader = new DevExpress.XtraReports.UI.XRTable();
                // The table starts at x = 10, like the header lines, and is 1100 wide, which fits
                // within the 1149 usable width of the landscape A4 page after the 15 and 5
                // margins.
                tblHeader.HeightF = 150;
                tblHeader.WidthF = 1100;
                tblHeader.BeginInit();
                tblHeader.LocationFloat = new DevExpress.Utils.PointFloat(10, 0.5f);
                {
                    DevExpress.XtraReports.UI.XRTableRow rowHeader = new DevExpress.XtraReports.UI.XRTableRow();
                    rowHeader.Font = new System.Drawing.Font("Times New Roman", 11, FontStyle.Bold);
                    rowHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    rowHeader.BackColor = Color.Silver;
                    rowHeader.BorderColor = Color.White;
                    rowHeader.Borders = DevExpress.XtraPrinting.BorderSide.All;
                    {
                        // The eight widths, 90+90+110+380+125+100+80+125, add up to the 1100 table
                        // width. The data rows and the totals row use the same widths in the same
                        // order, so a change to one column must be made in all three places for
                        // the columns to stay aligned.
                        DevExpress.XtraReports.UI.XRTableCell c1 = new DevExpress.XtraReports.UI.XRTableCell();
                        c1.WidthF = 90;
                        c1.HeightF = 80;
                        c1.Text = "Rec.No";
                        c1.CanShrink = true;
                        c1.CanGrow = true;
                        rowHeader.Cells.Add(c1);

                        c1 = new DevExpress.XtraReports.UI.XRTableCell();
                        c1.WidthF = 90;
                        c1.HeightF = 80;
                        c1.Text = "Date";
                        c1.CanShrink = true;
                        c1.CanGrow = true;
                        rowHeader.Cells.Add(c1);

                        c1 = new DevExpress.XtraReports.UI.XRTableCell();
                        c1.WidthF = 110;
                        c1.HeightF = 80;
                        c1.Text = "Bill.No";
                        c1.CanShrink = true;
                        c1.CanGrow = true;
                        rowHeader.Cells.Add(c1);

                        c1 = new DevExpress.XtraReports.UI.XRTableCell();
                        c1.WidthF = 380;
                        c1.HeightF = 80;
                        c1.Text = "Vendor";
                        c1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 5);
                        c1.CanShrink = true;
                        c1.CanGrow = true;
                        rowHeader.Cells.Add(c1);

                        c1 = new DevExpress.XtraReports.UI.XRTableCell();
                        c1.WidthF = 125;
                        c1.HeightF = 80;
                        c1.Text = "Total (RM)";
                        c1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 5);
                        c1.CanShrink = true;
                        c1.CanGrow = true;
                        rowHeader.Cells.Add(c1);

                        c1 = new DevExpress.XtraReports.UI.XRTableCell();
                        c1.WidthF = 100;
                        c1.HeightF = 80;
                        c1.Text = "SST (RM)";
                        c1.CanShrink = true;
                        c1.CanGrow = true;
                        rowHeader.Cells.Add(c1);

                        c1 = new DevExpress.XtraReports.UI.XRTableCell();
                        c1.WidthF = 80;
                        c1.HeightF = 80;
                        c1.Text = "Disc (RM)";
                        c1.CanShrink = true;
                        c1.CanGrow = true;
                        rowHeader.Cells.Add(c1);

                        c1 = new DevExpress.XtraReports.UI.XRTableCell();
                        c1.WidthF = 125;
                        c1.HeightF = 80;
                        c1.Text = "G.Total (RM)";
                        c1.CanShrink = true;
                        c1.CanGrow = true;
                        rowHeader.Cells.Add(c1);
                    }
                    // EndInit pairs with the BeginInit above, so layout is calculated once after
                    // all cells have been added.
                    tblHeader.Rows.Add(rowHeader);
                    tblHeader.EndInit();
                    // Bands are looked up by the Name set in the designer, so renaming a band
                    // breaks this lookup and the failure is reported by the catch below.
                    this.Bands["PageHeader"].Controls.Add(tblHeader);
                }

                //Detail
                DevExpress.XtraReports.UI.XRTable tblDetail = new DevExpress.XtraReports.UI.XRTable();
                // All data rows and the totals row go into this one table, so every row of the
                // result, including the totals, is placed as a single control in the Detail band.
                tblDetail.BeginInit();
                tblDetail.WidthF = 1100;
                tblDetail.Borders = DevExpress.XtraPrinting.BorderSide.All;
                tblDetail.LocationFloat = new DevExpress.Utils.PointFloat(10, 0.5f);
                // One table row is built for each result row, with columns 0 to 8 read by
                // position. With zero rows the loop is skipped and only the totals row is added.
                for (int j = 0; j < dt1.Rows.Count; j++)
                {
                    DevExpress.XtraReports.UI.XRTableRow row = new DevExpress.XtraReports.UI.XRTableRow();
                    {
                        // Odd indices are shaded, so for j = 0, 1, 2 the rows are plain, silver
                        // and plain. A deleted row's dark gray set below overrides this shading.
                        if (j % 2 != 0) row.BackColor = Color.Silver;
                        row.HeightF = 80;
                        row.Borders = DevExpress.XtraPrinting.BorderSide.None;

                        DevExpress.XtraReports.UI.XRTableCell cell = new DevExpress.XtraReports.UI.XRTableCell();
                        cell.WidthF = 90;
                        cell.HeightF = 80;
                        cell.ForeColor = Color.Black;
                        cell.Font = new Font("Times New Roman", 11);
                        // Convert.ToString prints a database null as an empty string, so a missing
                        // value leaves the cell blank instead of throwing.
                        cell.Text = Convert.ToString(dt1.Rows[j][0]);
                        cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                        cell.CanShrink = true;
                        cell.CanGrow = true;
                        row.Cells.Add(cell);

                        cell = new DevExpress.XtraReports.UI.XRTableCell();
                        cell.WidthF = 90;
                        cell.HeightF = 80;
                        cell.ForeColor = Color.Black;
                        cell.Font = new Font("Times New Roman", 11);
                        // If column 1 holds a DateTime, it prints as dd-MM-yyyy. A string value is
                        // printed unchanged because the format only applies to types that support
                        // it.
                        cell.Text = String.Format("{0:dd-MM-yyyy}", dt1.Rows[j][1]);
                        cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                        cell.CanShrink = true;
                        cell.CanGrow = true;
                        row.Cells.Add(cell);

                        cell = new DevExpress.XtraReports.UI.XRTableCell();
                        cell.WidthF = 110;
                        cell.HeightF = 80;
                        cell.ForeColor = Color.Black;
                        cell.Font = new Font("Times New Roman", 11);
                        cell.Text = Convert.ToString(dt1.Rows[j][2]);
                        cell.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0);
                        cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                        cell.CanShrink = true;
                        cell.CanGrow = true;
                        row.Cells.Add(cell);

                        cell = new DevExpress.XtraReports.UI.XRTableCell();
                        cell.WidthF = 380;
                        cell.HeightF = 80;
                        cell.ForeColor = Color.Black;
                        cell.Font = new Font("Times New Roman", 11);
                        cell.Text = dt1.Rows[j][3].ToString();
                        cell.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 5, 5);
                        cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                        cell.CanShrink = true;
                        cell.CanGrow = true;
                        row.Cells.Add(cell);

                        cell = new DevExpress.XtraReports.UI.XRTableCell();
                        cell.WidthF = 125;
                        cell.HeightF = 80;
                        cell.ForeColor = Color.Black;
                        cell.Font = new Font("Times New Roman", 11);
                        // "#,##0.00" groups thousands and keeps two decimals, so 1234.5 prints as
                        // 1,234.50 and 0 prints as 0.00.
                        cell.Text = String.Format("{0:#,##0.00}", dt1.Rows[j][4]);
                        cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                        cell.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                        cell.CanShrink = true;
                        cell.CanGrow = true;
                        row.Cells.Add(cell);

                        cell = new DevExpress.XtraReports.UI.XRTableCell();
                        cell.WidthF = 100;
                        cell.HeightF = 80;
                        cell.ForeColor = Color.Black;
                        cell.Font = new Font("Times New Roman", 11);
                        cell.Text = String.Format("{0:#,##0.00}", dt1.Rows[j][5]);
                        cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                        cell.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                        cell.CanShrink = true;
                        cell.CanGrow = true;
                        row.Cells.Add(cell);

                        cell = new DevExpress.XtraReports.UI.XRTableCell();
                        cell.WidthF = 80;
                        cell.HeightF = 80;
                        cell.ForeColor = Color.Black;
                        cell.Font = new Font("Times New Roman", 11);
                        cell.Text = String.Format("{0:#,##0.00}", dt1.Rows[j][6]);
                        cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                        cell.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                        cell.CanShrink = true;
                        cell.CanGrow = true;
                        row.Cells.Add(cell);

                        cell = new DevExpress.XtraReports.UI.XRTableCell();
                        cell.WidthF = 125;
                        cell.HeightF = 80;
                        cell.ForeColor = Color.Black;
                        cell.Font = new Font("Times New Roman", 11);
                        cell.Text = String.Format("{0:#,##0.00}", dt1.Rows[j][7]);
                        cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                        cell.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                        cell.CanShrink = true;
                        cell.CanGrow = true;
                        row.Cells.Add(cell);

                        // Status "2" in column 8 keeps the record visible but shows it as deleted.
                        // Cells[3] to Cells[7] are the Vendor column and the four money columns,
                        // in the order the cells were added above.
                        if (Convert.ToString(dt1.Rows[j][8]) == "2")
                        {
                            row.BackColor = Color.DarkGray;
                            row.Cells[3].Text = Convert.ToString(dt1.Rows[j][3]) + " [Deleted]";
                            // Only the printed text is changed to 0.00. The totals row comes from
                            // the separate sum query, so whether deleted records count toward it
                            // depends on that query.
                            row.Cells[4].Text = row.Cells[5].Text = row.Cells[6].Text = row.Cells[7].Text = "0.00";
                        }
                    }
                    tblDetail.Rows.Add(row);
                }
                {
                    // The totals row has the same eight widths as the rows above. Its first four
                    // cells stay empty so that the sums line up under the four money columns.
                    DevExpress.XtraReports.UI.XRTableRow row = new DevExpress.XtraReports.UI.XRTableRow();
                    row.Font = new System.Drawing.Font("Times New Roman", 11, FontStyle.Bold);
                    row.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    row.BorderColor = Color.White;
                    row.Borders = DevExpress.XtraPrinting.BorderSide.All;
                    {
                        DevExpress.XtraReports.UI.XRTableCell cell = new DevExpress.XtraReports.UI.XRTableCell();
                        cell.WidthF = 90;
                        cell.HeightF = 80;
                        cell.Text = string.Empty;
                        cell.CanShrink = true;
                        cell.CanGrow = true;
                        row.Cells.Add(cell);

                        cell = new DevExpress.XtraReports.UI.XRTableCell();
                        cell.WidthF = 90;
                        cell.HeightF = 80;
                        cell.Text = string.Empty;
                        cell.CanShrink = true;
                        cell.CanGrow = true;
                        row.Cells.Add(cell);

                        cell = new DevExpress.XtraReports.UI.XRTableCell();
                        cell.WidthF = 110;
                        cell.HeightF = 80;
                        cell.Text = string.Empty;
                        cell.CanShrink = true;
                        cell.CanGrow = true;
                        row.Cells.Add(cell);

                        cell = new DevExpress.XtraReports.UI.XRTableCell();
                        cell.WidthF = 380;
                        cell.HeightF = 80;
                        cell.Text = string.Empty;
                        cell.CanShrink = true;
                        cell.CanGrow = true;
                        row.Cells.Add(cell);

                        cell = new DevExpress.XtraReports.UI.XRTableCell();
                        cell.WidthF = 125;
                        cell.HeightF = 80;
                        // The three sections of the format are positive, negative and zero. For
                        // example, 1234.5 prints as RM 1,234.50, -1234.5 as RM - 1,234.50 and 0 as
                        // RM 0.00.
                        cell.Text = "RM " + String.Format("{0:#,##0.00;- #,##0.00;0.00}", dt2.Rows[0][0]);
                        cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                        cell.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 5, 5);
                        cell.CanShrink = true;
                        cell.CanGrow = true;
                        cell.BackColor = Color.Silver;
                        row.Cells.Add(cell);

                        cell = new DevExpress.XtraReports.UI.XRTableCell();
                        cell.WidthF = 100;
                        cell.HeightF = 80;
                        cell.Text = "RM " + String.Format("{0:#,##0.00;- #,##0.00;0.00}", dt2.Rows[0][1]);
                        cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                        cell.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                        cell.BackColor = Color.Silver;
                        cell.CanShrink = true;
                        cell.CanGrow = true;
                        row.Cells.Add(cell);

                        cell = new DevExpress.XtraReports.UI.XRTableCell();
                        cell.WidthF = 80;
                        cell.HeightF = 80;
                        cell.Text = "RM " + String.Format("{0:#,##0.00;- #,##0.00;0.00}", dt2.Rows[0][2]);
                        cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                        cell.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                        cell.BackColor = Color.Silver;
                        cell.CanShrink = true;
                        cell.CanGrow = true;
                        row.Cells.Add(cell);

                        cell = new DevExpress.XtraReports.UI.XRTableCell();
                        cell.WidthF = 125;
                        cell.HeightF = 80;
                        cell.Text = "RM " + String.Format("{0:#,##0.00;- #,##0.00;0.00}", dt2.Rows[0][3]);
                        cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                        cell.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0);
                        cell.BackColor = Color.Silver;
                        cell.CanShrink = true;
                        cell.CanGrow = true;
                        row.Cells.Add(cell);
                    }
                    // The totals row is added only after the loop, so it always comes last in the
                    // table. If the sum lookup throws, this point is never reached, which is why
                    // no data rows appear in that case.
                    tblDetail.Rows.Add(row);
                    tblDetail.EndInit();
                    // This is the same name-based band lookup as for the page header.
                    this.Bands["Detail"].Controls.Add(tblDetail);
                }

            }
            catch (Exception ex)
            {
                // The message shows only the exception text. The report is still built from
                // whatever bands and labels were filled before the failure.
                XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The connection is closed on every path, including after an exception, so one
                // failed build does not leave the connection open for the next.
                dr.connection.Close();
            }
            return;
        }
    }
}
