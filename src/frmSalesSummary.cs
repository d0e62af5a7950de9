/*
 * Builds the sales summary screen: the user picks a report kind, a month or a date range and a
 * command time-out, and SalesSummary runs the matching stored procedure, binds its first table to
 * the grid, then sets formats, footer and group sums, grouping and column visibility. Country,
 * tax, business type and layout folder values, read once by Setup on load, decide captions, hidden
 * columns and where layout XML files live. Changing any selection disables export until the next
 * load, so the printed header, built from the current selections, matches the grid. Each database
 * entry point calls dr.Open and disposes dr.connection in a finally block, and isLoad marks a
 * running load so the report-name handler can reuse that connection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.Data;
using System.IO;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrintingLinks;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace Quatetro
{
    public partial class frmSalesSummary : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Sizes the form to the primary screen's full bounds after the designer setup, which also
        /// sets a manual start position and a maximized window state.
        /// </summary>
        public frmSalesSummary()
        {
            // Must run first, because it creates every control that the rest of the form reads or
            // changes.
            InitializeComponent();
            this.Width = Screen.PrimaryScreen.Bounds.Width;
            this.Height = Screen.PrimaryScreen.Bounds.Height;
        }

        #region Declaration
        /// <summary>
        /// Every database step in this form goes through dr: its connection is handed to each
        /// adapter and command, and dr.msgTitle captions every message box.
        /// </summary>
        Drop dr = new Drop();
        /// <summary>
        /// COUNTRY and BUSINESSTYPE hold trimmed upper-case text from Setup and stay empty until it
        /// runs, so before that the Malaysia captions never apply and BatchNo is always hidden.
        /// </summary>
        string COUNTRY = "";
        /// <summary>
        /// Company name from spCompany, not upper-cased, used as the first entry of the export page
        /// header.
        /// </summary>
        string COMPANY = "";
        string CURRENCY = "";
        string BUSINESSTYPE = "";
        /// <summary>
        /// Gates the three full reports (filter indexes 1, 3 and 5) and, in plain sales, the cost
        /// and profit columns. Nothing in this form assigns it, so it is false unless it is set
        /// from outside before a load.
        /// </summary>
        public bool passAdmin { get; set; }
        /// <summary>
        /// From column 11 of the first settings set; shows or hides the HSN Code and CGST columns
        /// in every sales, credit note and order view.
        /// </summary>
        bool isGSTREGD = false;
        /// <summary>
        /// From column 35 of the second settings set; it controls the Salesperson column in the
        /// full views only.
        /// </summary>
        bool isSERVE = false;
        /// <summary>
        /// Folder prefix for layout XML files. Paths are built by plain concatenation, imageDir +
        /// name + ".xml", so it needs its own trailing separator; for example "D:\Layouts\" and
        /// "SalesFull" give "D:\Layouts\SalesFull.xml".
        /// </summary>
        string imageDir = "";
        /// <summary>
        /// True only while SalesSummary runs, from just after its dr.Open until after its finally
        /// block; cmbReportName_SelectedIndexChanged reads it to decide whether to open and dispose
        /// the connection itself.
        /// </summary>
        bool isLoad = false;
        #endregion

        #region SQL Query
        public void PaymentUpdate()
        {
            // Data Manipulation
            SqlDataAdapter cmd = new SqlDataAdapter("spPaymentUpdate", dr.connection);
            cmd.SelectCommand.CommandType = CommandType.StoredProcedure;
            DataSet ds = new DataSet();
            // Only the first table of the filled set is read below.
            cmd.Fill(ds, "spPaymentUpdate");

            // Update Paymode
            if (ds.Tables[0].Rows.Count > 0)
            {
                // Counted once; it bounds the loop and is the number shown, so 3 rows give three
                // calls and "No. of Records: 3".
                int i = ds.Tables[0].Rows.Count;

                for (int j = 0; j < i; j++)
                {
                    // A new command per row with fresh parameters; each value is sent as VarChar
                    // text, so a numeric or date column arrives as its ToString form.
                    SqlCommand comm = new SqlCommand("spChangePaymode", dr.connection);
                    comm.CommandType = CommandType.StoredProcedure;
                    comm.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = ds.Tables[0].Rows[j][0].ToString();
                    comm.Parameters.Add("@InvoiceNo", SqlDbType.VarChar).Value = ds.Tables[0].Rows[j][1].ToString();
                    comm.Parameters.Add("@Payment", SqlDbType.VarChar).Value = ds.Tables[0].Rows[j][2].ToString();
                    // A failure here leaves the rows already processed changed, skips the message
                    // and passes the exception to the caller's catch.
                    comm.ExecuteNonQuery();
                }
                XtraMessageBox.Show("Pay-Mode Changed Successfully!" + "\r\n"
                    + "No. of Records: " + Convert.ToString(i), dr.msgTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Loads the form-wide settings. It reads row 0 of three result sets by column position:
        /// the dr.Setting set for false gives business type, country, currency and the GST flag,
        /// the set for true gives the Salesperson flag and the layout folder, and spCompany gives
        /// the company name. Each block is skipped when its set has no rows, leaving the defaults.
        /// It is called from the Load handler after dr.Open.
        /// </summary>
        public void Setup()
        {
            DataSet ds = new DataSet();
            ds = dr.Setting(false);
            DataSet dss = new DataSet();
            dss = dr.Setting(true);
            SqlDataAdapter cmd = new SqlDataAdapter("spCompany", dr.connection);
            cmd.SelectCommand.CommandType = CommandType.StoredProcedure;
            DataSet dsc = new DataSet();
            cmd.Fill(dsc, "spCompany");
            // All three sets are fetched before any field is assigned, so a failure in any fetch
            // leaves every field at its default.
            if (ds.Tables[0].Rows.Count > 0)
            {
                // Trimmed and upper-cased so the later comparisons with "2" and "MALAYSIA" ignore
                // padding and case; " Malaysia " becomes "MALAYSIA".
                BUSINESSTYPE = ds.Tables[0].Rows[0][1].ToString().Trim().ToUpper();
                COUNTRY = ds.Tables[0].Rows[0][4].ToString().Trim().ToUpper();
                CURRENCY = ds.Tables[0].Rows[0][5].ToString().Trim().ToUpper();
                // Convert.ToBoolean takes a bit value or the text "True" or "False"; other text
                // throws, ending Setup in the Load handler's catch with the later fields unset.
                isGSTREGD = Convert.ToBoolean(ds.Tables[0].Rows[0][11]);
            }
            if (dss.Tables[0].Rows.Count > 0)
            {
                // Positions 35 and 19 must match the second settings layout; the folder text is
                // used as read, without trimming.
                isSERVE = Convert.ToBoolean(dss.Tables[0].Rows[0][35]);
                imageDir = dss.Tables[0].Rows[0][19].ToString();
            }
            if (dsc.Tables[0].Rows.Count > 0)
            {
                // Only column 1 of the first company row is used.
                COMPANY = dsc.Tables[0].Rows[0][1].ToString();
            }
        }

        /// <summary>
        /// Saves the grid's current layout under the file name that spReportFileName gives for the
        /// selected report title. The name lookup has its own open and dispose; with no title
        /// chosen, a failed lookup or no matching row, fname stays empty and nothing is written.
        /// The file is written only when the grid has rows, and write errors are ignored without a
        /// message.
        /// </summary>
        public void xmlSalesFull_Save()
        {
            string fname = string.Empty;

            // Get File Name
            if (cmbReportName.SelectedIndex != -1)
            {
                try
                {
                    // The connection is opened only for the name lookup and disposed in the
                    // finally block before the file is written.
                    dr.Open();
                    fname = xmlFileName(cmbReportName.SelectedItem.ToString());
                }
                catch (Exception ex)
                {
                    // On error fname stays empty, so the save step below writes nothing.
                    XtraMessageBox.Show("Error On Loading...\n\r " + ex.Message, dr.msgTitle,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally { if (dr.connection != null) { dr.connection.Dispose(); } }
            }

            // Save File
            try
            {
                // fname is checked because an empty name would give the path imageDir + ".xml".
                if (gvSalesSummary.RowCount > 0 && fname != string.Empty)
                {
                    string flayout = imageDir + fname + ".xml";
                    if (File.Exists(flayout)) File.Delete(flayout);
                    // The layout holds all column options and appearance, since the designer sets
                    // OptionsLayout to store them, so visibility, captions and formats are saved
                    // as well as order and width.
                    gvSalesSummary.SaveLayoutToXml(flayout);
                    XtraMessageBox.Show("Layout Saved Successfully!", dr.msgTitle,
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch { }
        }

        /// <summary>
        /// Resets the full sales layout: applies Default_SalesSummaryFull.xml from imageDir to the
        /// grid, then writes that result over SalesSummaryFull.xml. Nothing happens when the grid
        /// is empty or the default file is missing, and errors are ignored. Both names are fixed
        /// and do not come from the selected report title.
        /// </summary>
        public void xmlSalesFull_Restore()
        {
            try
            {
                if (gvSalesSummary.RowCount > 0)
                {
                    string fl = imageDir + "Default_SalesSummaryFull.xml";
                    if (File.Exists(fl))
                    {
                        gvSalesSummary.RestoreLayoutFromXml(fl);

                        // Saved straight after the restore, so this working file now equals the
                        // default one.
                        string flayout = imageDir + "SalesSummaryFull.xml";
                        if (File.Exists(flayout)) File.Delete(flayout);
                        gvSalesSummary.SaveLayoutToXml(flayout);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Same pattern as the full sales save but to the fixed file PriceBook.xml, with no
        /// report-name lookup and no database access; it needs rows in the grid and ignores errors.
        /// </summary>
        public void xmlPriceBook_Save()
        {
            try
            {
                if (gvSalesSummary.RowCount > 0)
                {
                    string flayout = imageDir + "PriceBook.xml";
                    if (File.Exists(flayout)) File.Delete(flayout);
                    gvSalesSummary.SaveLayoutToXml(flayout);
                    XtraMessageBox.Show("Layout Saved Successfully!", dr.msgTitle,
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch { }
        }

        /// <summary>
        /// Applies Default_PriceBook.xml to the grid and writes the result over PriceBook.xml,
        /// under the same conditions as xmlSalesFull_Restore.
        /// </summary>
        public void xmlPriceBook_Restore()
        {
            try
            {
                if (gvSalesSummary.RowCount > 0)
                {
                    string fl = imageDir + "Default_PriceBook.xml";
                    if (File.Exists(fl))
                    {
                        gvSalesSummary.RestoreLayoutFromXml(fl);

                        string flayout = imageDir + "PriceBook.xml";
                        if (File.Exists(flayout)) File.Delete(flayout);
                        gvSalesSummary.SaveLayoutToXml(flayout);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Opens the invoice form as a modal dialog for the focused row, only when the grid has
        /// rows and exactly one row is selected. Plain sales (filter 0) pass the row's Invoice
        /// value with source "Sales Summary"; plain credit notes (filter 2) pass CN No with "Credit
        /// Summary"; every other filter does nothing. Errors, such as a missing column name, are
        /// swallowed without a message.
        /// </summary>
        public void SalesInvoice()
        {
            try
            {
                if (gvSalesSummary.RowCount > 0 && gvSalesSummary.SelectedRowsCount == 1)
                {
                    if (cmbFilter.SelectedIndex == 0)
                    {
                        frmTaxInvoice frm = new frmTaxInvoice();
                        frm.passSource = "Sales Summary";
                        // The column names match the outer grouping keys of the plain views:
                        // Invoice for sales, CN No for credit notes.
                        frm.passInvoice = gvSalesSummary.GetFocusedDataRow()["Invoice"].ToString();
                        frm.ShowDialog();
                    }
                    else if (cmbFilter.SelectedIndex == 2)
                    {
                        frmTaxInvoice frm = new frmTaxInvoice();
                        frm.passSource = "Credit Summary";
                        frm.passInvoice = gvSalesSummary.GetFocusedDataRow()["CN No"].ToString();
                        frm.ShowDialog();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Looks up the layout file name stored for a report title under the "Sales" group and
        /// returns column 0 of the first row, or an empty string when no row comes back. It opens
        /// nothing itself, so callers run it inside their own open-and-dispose block or while
        /// SalesSummary holds the connection. The name has no folder or extension; callers add
        /// imageDir and ".xml".
        /// </summary>
        public string xmlFileName(string reportTitle)
        {
            string fname = string.Empty; ;

            // Data Manipulation
            SqlDataAdapter cmd = new SqlDataAdapter("spReportFileName", dr.connection);
            cmd.SelectCommand.CommandType = CommandType.StoredProcedure;
            // The group is fixed to "Sales", the same group the full sales branch passes to
            // dr.GroupReport when it fills the report name list.
            cmd.SelectCommand.Parameters.Add("@ReportGroup", SqlDbType.VarChar).Value = "Sales";
            cmd.SelectCommand.Parameters.Add("@ReportTitle", SqlDbType.VarChar).Value = reportTitle;
            DataSet ds = new DataSet();
            cmd.Fill(ds, "spReportFileName");
            if (ds.Tables[0].Rows.Count > 0)
            {
                // If several rows match, only the first one counts.
                fname = ds.Tables[0].Rows[0][0].ToString();
            }

            // Retuen File Name
            return fname;
        }

        /// <summary>
        /// Runs the report chosen in cmbFilter and rebuilds the grid around its result. Indexes 0
        /// to 5 need a search mode, month, year and both date texts; the pairs 0/1, 2/3 and 4/5 are
        /// checked in three separate if chains, but only the one matching the single selected index
        /// does any work, and the full views (1, 3, 5) also need passAdmin. Index 6 runs the
        /// reserved-items procedure with no parameters. Any exception, including a column name the
        /// procedure did not return, is shown in a message box, and the connection is disposed
        /// afterwards.
        /// </summary>
        public void SalesSummary()
        {
            // Database Connection
            try
            {
                // isLoad is set next, so a report-name change handled before this method ends uses
                // this connection instead of disposing it early.
                dr.Open();
                isLoad = true;
                // Search Sales Summary
                if (cmbFilter.SelectedIndex != 6 && cmbSearch.SelectedIndex != -1 &&
                    cmbMonth.SelectedIndex != -1 && cmbYear.SelectedIndex != -1 &&
                    dtFrom.Text != string.Empty && dtTo.Text != string.Empty)
                {
                    // Reserved items (index 6) skip this line, so there the layout controls keep
                    // whatever state the previous load left.
                    cmbReportName.Visible = btnSave.Visible = btnRestore.Visible = false;
                    // Export is enabled as soon as the inputs pass, even if the procedure then
                    // returns no rows; ExportReport still checks the row count.
                    if (btnExport.Enabled == false) btnExport.Enabled = true;

                    // Clear Previous Data 
                    if (gridControl1.DataSource != null) gridControl1.DataSource = null;
                    // Columns and group sums are cleared because each report returns a different
                    // column set; GroupSummary.Add appends, so without this the previous report's
                    // group sums would stay in the list alongside the new ones.
                    gvSalesSummary.Columns.Clear();
                    gvSalesSummary.GroupSummary.Clear();

                    // Search Sales
                    if (cmbFilter.SelectedIndex == 0)
                    {
                        // Data Manipulation
                        SqlDataAdapter cmd = new SqlDataAdapter("spSalesSummary", dr.connection);
                        // Time-out in seconds from the spin editor, 300 by default and held by it
                        // to 300 through 9000 in steps of 10, whole values only.
                        cmd.SelectCommand.CommandTimeout = Convert.ToInt32(spinTimeOut.Value);
                        cmd.SelectCommand.CommandType = CommandType.StoredProcedure;
                        // Both the date pair and the month and year pair are sent on every call,
                        // whichever search mode is chosen, with @isDate carrying the mode.
                        cmd.SelectCommand.Parameters.Add("@Date1", SqlDbType.SmallDateTime).Value = dtFrom.DateTime;
                        cmd.SelectCommand.Parameters.Add("@Date2", SqlDbType.SmallDateTime).Value = dtTo.DateTime;
                        // The selected year text is converted to an int, so "2024" gives 2024.
                        cmd.SelectCommand.Parameters.Add("@Year", SqlDbType.Int).Value = Convert.ToInt32(((string)cmbYear.SelectedItem).ToString().Trim());
                        // Month is the zero-based list position plus one, so "March" at index 2
                        // gives 3; this relies on cmbMonth listing January to December in order.
                        cmd.SelectCommand.Parameters.Add("@Month", SqlDbType.Int).Value = cmbMonth.SelectedIndex + 1;
                        // Convert.ToBoolean on the index turns "By Month" (0) into false and "By
                        // Date" (1) into true.
                        cmd.SelectCommand.Parameters.Add("@isDate", SqlDbType.Bit).Value = Convert.ToBoolean(cmbSearch.SelectedIndex);
                        DataSet ds = new DataSet();
                        // Fill opens and closes the connection when it finds it closed and
                        // otherwise leaves it as found; only Tables[0] is used.
                        cmd.Fill(ds, "spSalesSummary");
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            // With the column list cleared above, binding the view creates grid
                            // columns from the result's column names, so every name looked up
                            // below must exist in this procedure's result.
                            gridControl1.DataSource = ds.Tables[0].DefaultView;

                            // Chained assignment: the right-most value is given to every column in
                            // the chain.
                            gvSalesSummary.Columns["Invoice"].AppearanceCell.TextOptions.HAlignment =
                            gvSalesSummary.Columns["Date"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                            gvSalesSummary.Columns["PLU Code"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                            // Custom format type makes the FormatString below act as a .NET custom
                            // numeric pattern.
                            gvSalesSummary.Columns["Total"].DisplayFormat.FormatType =
                            gvSalesSummary.Columns["Discount"].DisplayFormat.FormatType =
                            gvSalesSummary.Columns["Amt"].DisplayFormat.FormatType =
                            gvSalesSummary.Columns["SGST"].DisplayFormat.FormatType =
                            gvSalesSummary.Columns["CGST"].DisplayFormat.FormatType =
                            gvSalesSummary.Columns["Rate"].DisplayFormat.FormatType =
                            gvSalesSummary.Columns["Cost Price"].DisplayFormat.FormatType =
                            gvSalesSummary.Columns["Cost Total"].DisplayFormat.FormatType =
                            gvSalesSummary.Columns["Profit"].DisplayFormat.FormatType =
                            gvSalesSummary.Columns["Qty"].DisplayFormat.FormatType = FormatType.Custom;

                            // "##,#0.00" groups thousands and always keeps two decimals: 1234.5
                            // shows as 1,234.50 and 0 as 0.00.
                            gvSalesSummary.Columns["Total"].DisplayFormat.FormatString =
                            gvSalesSummary.Columns["Discount"].DisplayFormat.FormatString =
                            gvSalesSummary.Columns["Amt"].DisplayFormat.FormatString =
                            gvSalesSummary.Columns["SGST"].DisplayFormat.FormatString =
                            gvSalesSummary.Columns["CGST"].DisplayFormat.FormatString =
                            gvSalesSummary.Columns["Rate"].DisplayFormat.FormatString =
                            gvSalesSummary.Columns["Cost Price"].DisplayFormat.FormatString =
                            gvSalesSummary.Columns["Cost Total"].DisplayFormat.FormatString =
                            gvSalesSummary.Columns["Profit"].DisplayFormat.FormatString = "##,#0.00";
                            // Qty shows decimals only when present: 2.5 shows as 2.5, 3 as 3 and
                            // 1234.567 as 1,234.57.
                            gvSalesSummary.Columns["Qty"].DisplayFormat.FormatString = "##,#0.##";

                            // These are the view footer totals, drawn because the designer sets
                            // ShowFooter; Rate and Cost Price get no footer sum.
                            gvSalesSummary.Columns["Discount"].SummaryItem.SummaryType =
                            gvSalesSummary.Columns["Amt"].SummaryItem.SummaryType =
                            gvSalesSummary.Columns["SGST"].SummaryItem.SummaryType =
                            gvSalesSummary.Columns["CGST"].SummaryItem.SummaryType =
                            gvSalesSummary.Columns["Total"].SummaryItem.SummaryType =
                            gvSalesSummary.Columns["Cost Total"].SummaryItem.SummaryType = SummaryItemType.Sum;
                            gvSalesSummary.Columns["Discount"].SummaryItem.DisplayFormat =
                            gvSalesSummary.Columns["Amt"].SummaryItem.DisplayFormat =
                            gvSalesSummary.Columns["SGST"].SummaryItem.DisplayFormat =
                            gvSalesSummary.Columns["CGST"].SummaryItem.DisplayFormat =
                            gvSalesSummary.Columns["Total"].SummaryItem.DisplayFormat =
                            gvSalesSummary.Columns["Cost Total"].SummaryItem.DisplayFormat =
                            gvSalesSummary.Columns["Profit"].SummaryItem.DisplayFormat = "{0:##,#0.00}";

                            // Group sums are separate from the footer sums: each one totals its
                            // field within every group and is drawn under that field's column in
                            // the group footer.
                            GridGroupSummaryItem sumQty = new GridGroupSummaryItem();
                            GridGroupSummaryItem sumAmount = new GridGroupSummaryItem();
                            GridGroupSummaryItem sumCgst = new GridGroupSummaryItem();
                            GridGroupSummaryItem sumSgst = new GridGroupSummaryItem();
                            GridGroupSummaryItem sumDiscount = new GridGroupSummaryItem();
                            GridGroupSummaryItem sumTotal = new GridGroupSummaryItem();
                            GridGroupSummaryItem sumProfit = new GridGroupSummaryItem();
                            GridGroupSummaryItem sumCostTotal = new GridGroupSummaryItem();

                            sumQty.FieldName = "Qty";
                            sumAmount.FieldName = "Amt";
                            sumCgst.FieldName = "CGST";
                            sumSgst.FieldName = "SGST";
                            sumDiscount.FieldName = "Discount";
                            sumTotal.FieldName = "Total";
                            sumProfit.FieldName = "Profit";
                            sumCostTotal.FieldName = "Cost Total";

                            sumQty.ShowInGroupColumnFooter = gvSalesSummary.Columns["Qty"];
                            sumAmount.ShowInGroupColumnFooter = gvSalesSummary.Columns["Amt"];
                            sumCgst.ShowInGroupColumnFooter = gvSalesSummary.Columns["CGST"];
                            sumSgst.ShowInGroupColumnFooter = gvSalesSummary.Columns["SGST"];
                            sumDiscount.ShowInGroupColumnFooter = gvSalesSummary.Columns["Discount"];
                            sumTotal.ShowInGroupColumnFooter = gvSalesSummary.Columns["Total"];
                            sumProfit.ShowInGroupColumnFooter = gvSalesSummary.Columns["Profit"];
                            sumCostTotal.ShowInGroupColumnFooter = gvSalesSummary.Columns["Cost Total"];

                            sumQty.SummaryType = sumAmount.SummaryType = sumCgst.SummaryType =
                            sumSgst.SummaryType = sumDiscount.SummaryType = sumTotal.SummaryType =
                            sumProfit.SummaryType = sumCostTotal.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                            sumQty.DisplayFormat = sumAmount.DisplayFormat = sumCgst.DisplayFormat =
                            sumSgst.DisplayFormat = sumDiscount.DisplayFormat = sumTotal.DisplayFormat =
                            sumProfit.DisplayFormat = sumCostTotal.DisplayFormat = "{0:##,#0.00}";
                            // Set after the shared format so Qty alone keeps optional decimals; a
                            // group holding 1.5 and 2 shows 3.5, while 2 and 1 show 3.
                            sumQty.DisplayFormat = "{0:##,#0.##}";

                            // Group footers are shown even for collapsed groups.
                            gvSalesSummary.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
                            gvSalesSummary.GroupSummary.Add(sumAmount);
                            gvSalesSummary.GroupSummary.Add(sumCgst);
                            gvSalesSummary.GroupSummary.Add(sumSgst);
                            gvSalesSummary.GroupSummary.Add(sumDiscount);
                            gvSalesSummary.GroupSummary.Add(sumTotal);
                            gvSalesSummary.GroupSummary.Add(sumQty);
                            gvSalesSummary.GroupSummary.Add(sumProfit);
                            gvSalesSummary.GroupSummary.Add(sumCostTotal);

                            // For Malaysia a single tax column remains: CGST is captioned SST,
                            // SGST is hidden and HSN Code becomes Tax Code. Only captions change,
                            // so the field names used above and in the group sums stay valid.
                            if (COUNTRY == "MALAYSIA")
                            {
                                gvSalesSummary.Columns["HSN Code"].Caption = "Tax Code";
                                gvSalesSummary.Columns["CGST"].Caption = "SST";
                                gvSalesSummary.Columns["SGST"].Visible = false;
                            }

                            // Cost and profit show only for passAdmin; they are still formatted
                            // and summed above even when hidden here.
                            gvSalesSummary.Columns["Cost Price"].Visible = 
                                gvSalesSummary.Columns["Cost Total"].Visible = 
                                gvSalesSummary.Columns["Profit"].Visible = passAdmin;
                            // This runs after the Malaysia block, so a business that is not
                            // GST-registered has HSN Code and CGST hidden whatever the country,
                            // while SGST keeps the visibility set there.
                            gvSalesSummary.Columns["HSN Code"].Visible =
                                gvSalesSummary.Columns["CGST"].Visible = isGSTREGD;
                            // Any business type other than "2", including the empty value before
                            // Setup has run, hides BatchNo.
                            if (BUSINESSTYPE != "2") gvSalesSummary.Columns["BatchNo"].Visible = false;

                            // Group Column Data
                            gvSalesSummary.Columns["Invoice"].Group();
                            gvSalesSummary.Columns["Date"].Group();
                            // GroupIndex is set after both Group calls to fix the nesting: Invoice
                            // is the outer level (0) and Date the inner (1), so each invoice's
                            // lines are split by date.
                            gvSalesSummary.Columns["Invoice"].GroupIndex = 0;
                            gvSalesSummary.Columns["Date"].GroupIndex = 1;

                            // Expand Groups
                            if (chbPrintExtend.Checked)
                                gvSalesSummary.ExpandAllGroups();

                            // Sized last, after grouping and visibility, so widths fit the columns
                            // that end up shown.
                            gvSalesSummary.BestFitColumns();
                        }
                    }
                    else if (cmbFilter.SelectedIndex == 1 && passAdmin == true)
                    {
                        // Only the full sales report offers named layouts. Every other load hides
                        // the report name box and the save and reset buttons again at the top of
                        // this block.
                        cmbReportName.Visible = btnSave.Visible = btnRestore.Visible = true;

                        // Group Report Filename
                        dr.GroupReport(cmbReportName, "Sales");

                        // Data Manipulation
                        SqlDataAdapter cmd = new SqlDataAdapter("spSalesSummaryFull", dr.connection);
                        // Same parameters as the plain sales call; only the procedure and the
                        // column setup differ.
                        cmd.SelectCommand.CommandTimeout = Convert.ToInt32(spinTimeOut.Value);
                        cmd.SelectCommand.CommandType = CommandType.StoredProcedure;
                        cmd.SelectCommand.Parameters.Add("@Date1", SqlDbType.SmallDateTime).Value = dtFrom.DateTime;
                        cmd.SelectCommand.Parameters.Add("@Date2", SqlDbType.SmallDateTime).Value = dtTo.DateTime;
                        cmd.SelectCommand.Parameters.Add("@Year", SqlDbType.Int).Value = Convert.ToInt32(((string)cmbYear.SelectedItem).ToString().Trim());
                        cmd.SelectCommand.Parameters.Add("@Month", SqlDbType.Int).Value = cmbMonth.SelectedIndex + 1;
                        cmd.SelectCommand.Parameters.Add("@isDate", SqlDbType.Bit).Value = Convert.ToBoolean(cmbSearch.SelectedIndex);
                        DataSet ds = new DataSet();
                        cmd.Fill(ds, "spSalesSummaryFull");
                        // On an empty result the grid stays cleared, while the report name box and
                        // layout buttons shown above stay visible.
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            gridControl1.DataSource = ds.Tables[0].DefaultView;

                            // Time comes only in the full results, so it is centred here and in
                            // the other full branches, not in the plain ones.
                            gvSalesSummary.Columns["Invoice"].AppearanceCell.TextOptions.HAlignment =
                            gvSalesSummary.Columns["Time"].AppearanceCell.TextOptions.HAlignment =
                            gvSalesSummary.Columns["Date"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                            gvSalesSummary.Columns["PLU Code"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                            // The FOC, Profit Percent and cost columns must all be present in this
                            // result, since each is looked up by name.
                            gvSalesSummary.Columns["Total"].DisplayFormat.FormatType =
                            gvSalesSummary.Columns["Discount"].DisplayFormat.FormatType =
                            gvSalesSummary.Columns["Amt"].DisplayFormat.FormatType =
                            gvSalesSummary.Columns["SGST"].DisplayFormat.FormatType =
                            gvSalesSummary.Columns["CGST"].DisplayFormat.FormatType =
                            gvSalesSummary.Columns["Rate"].DisplayFormat.FormatType =
                            gvSalesSummary.Columns["Profit With FOC"].DisplayFormat.FormatType =
                            gvSalesSummary.Columns["Cost Total FOC"].DisplayFormat.FormatType =
                            gvSalesSummary.Columns["Cost Price FOC"].DisplayFormat.FormatType =
                            gvSalesSummary.Columns["Profit Percent"].DisplayFormat.FormatType =
                            gvSalesSummary.Columns["Profit"].DisplayFormat.FormatType =
                            gvSalesSummary.Columns["Cost Total"].DisplayFormat.FormatType =
                            gvSalesSummary.Columns["Cost Price"].DisplayFormat.FormatType =
                            gvSalesSummary.Columns["Qty"].DisplayFormat.FormatType = FormatType.Custom;

                            gvSalesSummary.Columns["Total"].DisplayFormat.FormatString =
                            gvSalesSummary.Columns["Discount"].DisplayFormat.FormatString =
                            gvSalesSummary.Columns["Amt"].DisplayFormat.FormatString =
                            gvSalesSummary.Columns["SGST"].DisplayFormat.FormatString =
                            gvSalesSummary.Columns["CGST"].DisplayFormat.FormatString =
                            gvSalesSummary.Columns["Rate"].DisplayFormat.FormatString =
                            gvSalesSummary.Columns["Profit With FOC"].DisplayFormat.FormatString =
                            gvSalesSummary.Columns["Cost Total FOC"].DisplayFormat.FormatString =
                            gvSalesSummary.Columns["Cost Price FOC"].DisplayFormat.FormatString =
                            gvSalesSummary.Columns["Profit Percent"].DisplayFormat.FormatString =
                            gvSalesSummary.Columns["Profit"].DisplayFormat.FormatString =
                            gvSalesSummary.Columns["Cost Total"].DisplayFormat.FormatString =
                            gvSalesSummary.Columns["Cost Price"].DisplayFormat.FormatString = "##,#0.00";
                            gvSalesSummary.Columns["Qty"].DisplayFormat.FormatString = "##,#0.##";

                            // Footer totals here cover profit and both cost totals as well; Qty
                            // has no sum in this view, in the footer or in the groups.
                            gvSalesSummary.Columns["Profit With FOC"].SummaryItem.SummaryType =
                            gvSalesSummary.Columns["Profit"].SummaryItem.SummaryType =
                            gvSalesSummary.Columns["Cost Total"].SummaryItem.SummaryType =
                            gvSalesSummary.Columns["Cost Total FOC"].SummaryItem.SummaryType =
                            gvSalesSummary.Columns["Total"].SummaryItem.SummaryType =
                            gvSalesSummary.Columns["CGST"].SummaryItem.SummaryType =
                            gvSalesSummary.Columns["SGST"].SummaryItem.SummaryType =
                            gvSalesSummary.Columns["Amt"].SummaryItem.SummaryType =
                            gvSalesSummary.Columns["Discount"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                            gvSalesSummary.Columns["Profit With FOC"].SummaryItem.DisplayFormat =
                            gvSalesSummary.Columns["Profit"].SummaryItem.DisplayFormat =
                            gvSalesSummary.Columns["Cost Total"].SummaryItem.DisplayFormat =
                            gvSalesSummary.Columns["Cost Total FOC"].SummaryItem.DisplayFormat =
                            gvSalesSummary.Columns["Total"].SummaryItem.DisplayFormat =
                            gvSalesSummary.Columns["CGST"].SummaryItem.DisplayFormat =
                            gvSalesSummary.Columns["SGST"].SummaryItem.DisplayFormat =
                            gvSalesSummary.Columns["Amt"].SummaryItem.DisplayFormat =
                            gvSalesSummary.Columns["Discount"].SummaryItem.DisplayFormat = "{0:##,#0.00}";

                            // Eight group sums: seven plain totals plus Profit Percent.
                            GridGroupSummaryItem sumAmount = new GridGroupSummaryItem();
                            GridGroupSummaryItem sumCgst = new GridGroupSummaryItem();
                            GridGroupSummaryItem sumSgst = new GridGroupSummaryItem();
                            GridGroupSummaryItem sumDiscount = new GridGroupSummaryItem();
                            GridGroupSummaryItem sumTotal = new GridGroupSummaryItem();
                            GridGroupSummaryItem sumProfit = new GridGroupSummaryItem();
                            GridGroupSummaryItem sumCostTotal = new GridGroupSummaryItem();
                            GridGroupSummaryItem sumProfitPercent = new GridGroupSummaryItem();

                            sumAmount.FieldName = "Amt";
                            sumCgst.FieldName = "CGST";
                            sumSgst.FieldName = "SGST";
                            sumDiscount.FieldName = "Discount";
                            sumTotal.FieldName = "Total";
                            sumProfit.FieldName = "Profit";
                            sumCostTotal.FieldName = "Cost Total";
                            sumProfitPercent.FieldName = "Profit Percent";

                            sumAmount.ShowInGroupColumnFooter = gvSalesSummary.Columns["Amt"];
                            sumCgst.ShowInGroupColumnFooter = gvSalesSummary.Columns["CGST"];
                            sumSgst.ShowInGroupColumnFooter = gvSalesSummary.Columns["SGST"];
                            sumDiscount.ShowInGroupColumnFooter = gvSalesSummary.Columns["Discount"];
                            sumTotal.ShowInGroupColumnFooter = gvSalesSummary.Columns["Total"];
                            sumProfit.ShowInGroupColumnFooter = gvSalesSummary.Columns["Profit"];
                            sumCostTotal.ShowInGroupColumnFooter = gvSalesSummary.Columns["Cost Total"];
                            sumProfitPercent.ShowInGroupColumnFooter = gvSalesSummary.Columns["Profit Percent"];

                            sumAmount.SummaryType = sumCgst.SummaryType =
                            sumSgst.SummaryType = sumDiscount.SummaryType = sumTotal.SummaryType =
                            sumProfit.SummaryType = sumCostTotal.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                            // Profit Percent is averaged, not summed: rows of 10 and 20 show 15.00
                            // in the group footer, each row counting once whatever its amount.
                            sumProfitPercent.SummaryType = DevExpress.Data.SummaryItemType.Average;
                            sumAmount.DisplayFormat = sumCgst.DisplayFormat =
                            sumSgst.DisplayFormat = sumDiscount.DisplayFormat = sumTotal.DisplayFormat =
                            sumProfit.DisplayFormat = sumCostTotal.DisplayFormat =
                            sumProfitPercent.DisplayFormat = "{0:##,#0.00}";

                            gvSalesSummary.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
                            gvSalesSummary.GroupSummary.Add(sumAmount);
                            gvSalesSummary.GroupSummary.Add(sumCgst);
                            gvSalesSummary.GroupSummary.Add(sumSgst);
                            gvSalesSummary.GroupSummary.Add(sumDiscount);
                            gvSalesSummary.GroupSummary.Add(sumTotal);
                            gvSalesSummary.GroupSummary.Add(sumProfit);
                            gvSalesSummary.GroupSummary.Add(sumCostTotal);
                            gvSalesSummary.GroupSummary.Add(sumProfitPercent);

                            if (COUNTRY == "MALAYSIA")
                            {
                                gvSalesSummary.Columns["HSN Code"].Caption = "Tax Code";
                                gvSalesSummary.Columns["CGST"].Caption = "SST";
                                gvSalesSummary.Columns["SGST"].Visible = false;
                            }

                            // The branch itself requires passAdmin, so cost and profit columns are
                            // not toggled here; only tax registration drives HSN Code and CGST.
                            gvSalesSummary.Columns["HSN Code"].Visible =
                                gvSalesSummary.Columns["CGST"].Visible = isGSTREGD;
                            // Salesperson depends on isSERVE only in the full views.
                            gvSalesSummary.Columns["Salesperson"].Visible = isSERVE;
                            if (BUSINESSTYPE != "2") gvSalesSummary.Columns["BatchNo"].Visible = false;

                            // Reset Xml
                            if (cmbReportName.Properties.Items.Count > 0)
                            {
                                // A saved layout for the selected title replaces the formats,
                                // captions and visibility set above, since it stores column
                                // options and appearance; widths are then refitted by
                                // BestFitColumns.
                                if (cmbReportName.SelectedIndex != -1)
                                {
                                    // xmlFileName runs on the connection this method opened; with
                                    // an empty lookup the path is imageDir + ".xml", which is
                                    // applied only if such a file exists.
                                    string flayout = imageDir + xmlFileName(cmbReportName.SelectedItem.ToString()) + ".xml";
                                    if (File.Exists(flayout)) gvSalesSummary.RestoreLayoutFromXml(flayout);
                                }
                            }
                            gvSalesSummary.BestFitColumns();
                        }
                    }

                    // Search Sales Memo
                    if (cmbFilter.SelectedIndex == 2)
                    {
                        // Data Manipulation
                        SqlDataAdapter cmd = new SqlDataAdapter("spSalesMemoSummary", dr.connection);
                        // Credit notes send the same five parameters as sales.
                        cmd.SelectCommand.CommandTimeout = Convert.ToInt32(spinTimeOut.Value);
                        cmd.SelectCommand.CommandType = CommandType.StoredProcedure;
                        cmd.SelectCommand.Parameters.Add("@Date1", SqlDbType.SmallDateTime).Value = dtFrom.DateTime;
                        cmd.SelectCommand.Parameters.Add("@Date2", SqlDbType.SmallDateTime).Value = dtTo.DateTime;
                        cmd.SelectCommand.Parameters.Add("@Year", SqlDbType.Int).Value = Convert.ToInt32(((string)cmbYear.SelectedItem).ToString().Trim());
                        cmd.SelectCommand.Parameters.Add("@Month", SqlDbType.Int).Value = cmbMonth.SelectedIndex + 1;
                        cmd.SelectCommand.Parameters.Add("@isDate", SqlDbType.Bit).Value = Convert.ToBoolean(cmbSearch.SelectedIndex);
                        DataSet ds = new DataSet();
                        cmd.Fill(ds, "spSalesMemoSummary");
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            gridControl1.DataSource = ds.Tables[0].DefaultView;

                            // Credit notes are keyed by CN No, which takes the place of Invoice
                            // for centring, grouping and the invoice dialog.
                            gvSalesSummary.Columns["CN No"].AppearanceCell.TextOptions.HAlignment =
                            gvSalesSummary.Columns["Date"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                            gvSalesSummary.Columns["PLU Code"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                            // Plain credit notes format no cost or profit columns.
                            gvSalesSummary.Columns["Total"].DisplayFormat.FormatType =
                            gvSalesSummary.Columns["Discount"].DisplayFormat.FormatType =
                            gvSalesSummary.Columns["Amt"].DisplayFormat.FormatType =
                            gvSalesSummary.Columns["SGST"].DisplayFormat.FormatType =
                            gvSalesSummary.Columns["CGST"].DisplayFormat.FormatType =
                            gvSalesSummary.Columns["Rate"].DisplayFormat.FormatType =
                            gvSalesSummary.Columns["Qty"].DisplayFormat.FormatType = FormatType.Custom;

                            gvSalesSummary.Columns["Total"].DisplayFormat.FormatString =
                            gvSalesSummary.Columns["Discount"].DisplayFormat.FormatString =
                            gvSalesSummary.Columns["Amt"].DisplayFormat.FormatString =
                            gvSalesSummary.Columns["SGST"].DisplayFormat.FormatString =
                            gvSalesSummary.Columns["CGST"].DisplayFormat.FormatString =
                            gvSalesSummary.Columns["Rate"].DisplayFormat.FormatString = "##,#0.00";
                            gvSalesSummary.Columns["Qty"].DisplayFormat.FormatString = "##,#0.##";

                            gvSalesSummary.Columns["Discount"].SummaryItem.SummaryType =
                            gvSalesSummary.Columns["Amt"].SummaryItem.SummaryType =
                            gvSalesSummary.Columns["SGST"].SummaryItem.SummaryType =
                            gvSalesSummary.Columns["CGST"].SummaryItem.SummaryType =
                            gvSalesSummary.Columns["Total"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                            gvSalesSummary.Columns["Discount"].SummaryItem.DisplayFormat =
                            gvSalesSummary.Columns["Amt"].SummaryItem.DisplayFormat =
                            gvSalesSummary.Columns["SGST"].SummaryItem.DisplayFormat =
                            gvSalesSummary.Columns["CGST"].SummaryItem.DisplayFormat =
                            gvSalesSummary.Columns["Total"].SummaryItem.DisplayFormat = "{0:##,#0.00}";

                            // Five group sums, all totals: Amt, CGST, SGST, Discount and Total.
                            GridGroupSummaryItem sumAmount = new GridGroupSummaryItem();
                            GridGroupSummaryItem sumCgst = new GridGroupSummaryItem();
                            GridGroupSummaryItem sumSgst = new GridGroupSummaryItem();
                            GridGroupSummaryItem sumDiscount = new GridGroupSummaryItem();
                            GridGroupSummaryItem sumTotal = new GridGroupSummaryItem();

                            sumAmount.FieldName = "Amt";
                            sumCgst.FieldName = "CGST";
                            sumSgst.FieldName = "SGST";
                            sumDiscount.FieldName = "Discount";
                            sumTotal.FieldName = "Total";

                            sumAmount.ShowInGroupColumnFooter = gvSalesSummary.Columns["Amt"];
                            sumCgst.ShowInGroupColumnFooter = gvSalesSummary.Columns["CGST"];
                            sumSgst.ShowInGroupColumnFooter = gvSalesSummary.Columns["SGST"];
                            sumDiscount.ShowInGroupColumnFooter = gvSalesSummary.Columns["Discount"];
                            sumTotal.ShowInGroupColumnFooter = gvSalesSummary.Columns["Total"];

                            sumAmount.SummaryType = sumCgst.SummaryType =
                            sumSgst.SummaryType = sumDiscount.SummaryType = sumTotal.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                            sumAmount.DisplayFormat = sumCgst.DisplayFormat =
                            sumSgst.DisplayFormat = sumDiscount.DisplayFormat = sumTotal.DisplayFormat = "{0:##,#0.00}";

                            // As in sales, group footers stay visible for collapsed credit note
                            // groups.
                            gvSalesSummary.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
                            gvSalesSummary.GroupSummary.Add(sumAmount);
                            gvSalesSummary.GroupSummary.Add(sumCgst);
                            gvSalesSummary.GroupSummary.Add(sumSgst);
                            gvSalesSummary.GroupSummary.Add(sumDiscount);
                            gvSalesSummary.GroupSummary.Add(sumTotal);

                            if (COUNTRY == "MALAYSIA")
                            {
                                gvSalesSummary.Columns["HSN Code"].Caption = "Tax Code";
                                gvSalesSummary.Columns["CGST"].Caption = "SST";
                                gvSalesSummary.Columns["SGST"].Visible = false;
                            }

                            // Same rule as sales: without GST registration HSN Code and CGST are
                            // hidden, whatever the Malaysia block did.
                            gvSalesSummary.Columns["HSN Code"].Visible =
                                gvSalesSummary.Columns["CGST"].Visible = isGSTREGD;
                            if (BUSINESSTYPE != "2") gvSalesSummary.Columns["BatchNo"].Visible = false;

                            // Group Column Data
                            gvSalesSummary.Columns["CN No"].Group();
                            gvSalesSummary.Columns["Date"].Group();
                            // CN No is the outer level and Date the inner, matching invoices in
                            // plain sales.
                            gvSalesSummary.Columns["CN No"].GroupIndex = 0;
                            gvSalesSummary.Columns["Date"].GroupIndex = 1;

                            // Expand Groups
                            if (chbPrintExtend.Checked)
                                gvSalesSummary.ExpandAllGroups();

                            gvSalesSummary.BestFitColumns();
                        }
                    }
                    else if (cmbFilter.SelectedIndex == 3 && passAdmin == true)
                    {
                        // Data Manipulation
                        SqlDataAdapter cmd = new SqlDataAdapter("spSalesMemoSummaryFull", dr.connection);
                        // Full credit notes use the same parameters; the result must contain Time,
                        // Profit With FOC, Profit and Salesperson, which are looked up below.
                        cmd.SelectCommand.CommandTimeout = Convert.ToInt32(spinTimeOut.Value);
                        cmd.SelectCommand.CommandType = CommandType.StoredProcedure;
                        cmd.SelectCommand.Parameters.Add("@Date1", SqlDbType.SmallDateTime).Value = dtFrom.DateTime;
                        cmd.SelectCommand.Parameters.Add("@Date2", SqlDbType.SmallDateTime).Value = dtTo.DateTime;
                        cmd.SelectCommand.Parameters.Add("@Year", SqlDbType.Int).Value = Convert.ToInt32(((string)cmbYear.SelectedItem).ToString().Trim());
                        cmd.SelectCommand.Parameters.Add("@Month", SqlDbType.Int).Value = cmbMonth.SelectedIndex + 1;
                        cmd.SelectCommand.Parameters.Add("@isDate", SqlDbType.Bit).Value = Convert.ToBoolean(cmbSearch.SelectedIndex);
                        DataSet ds = new DataSet();
                        cmd.Fill(ds, "spSalesMemoSummaryFull");
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            gridControl1.DataSource = ds.Tables[0].DefaultView;

                            gvSalesSummary.Columns["CN No"].AppearanceCell.TextOptions.HAlignment =
                            gvSalesSummary.Columns["Time"].AppearanceCell.TextOptions.HAlignment =
                            gvSalesSummary.Columns["Date"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                            gvSalesSummary.Columns["PLU Code"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                            gvSalesSummary.Columns["Total"].DisplayFormat.FormatType =
                            gvSalesSummary.Columns["Discount"].DisplayFormat.FormatType =
                            gvSalesSummary.Columns["Amt"].DisplayFormat.FormatType =
                            gvSalesSummary.Columns["SGST"].DisplayFormat.FormatType =
                            gvSalesSummary.Columns["CGST"].DisplayFormat.FormatType =
                            gvSalesSummary.Columns["Rate"].DisplayFormat.FormatType =
                            gvSalesSummary.Columns["Profit With FOC"].DisplayFormat.FormatType =
                            gvSalesSummary.Columns["Profit"].DisplayFormat.FormatType =
                            gvSalesSummary.Columns["Qty"].DisplayFormat.FormatType = FormatType.Custom;

                            gvSalesSummary.Columns["Total"].DisplayFormat.FormatString =
                            gvSalesSummary.Columns["Discount"].DisplayFormat.FormatString =
                            gvSalesSummary.Columns["Amt"].DisplayFormat.FormatString =
                            gvSalesSummary.Columns["SGST"].DisplayFormat.FormatString =
                            gvSalesSummary.Columns["CGST"].DisplayFormat.FormatString =
                            gvSalesSummary.Columns["Rate"].DisplayFormat.FormatString =
                            gvSalesSummary.Columns["Profit With FOC"].DisplayFormat.FormatString =
                            gvSalesSummary.Columns["Profit"].DisplayFormat.FormatString = "##,#0.00";
                            gvSalesSummary.Columns["Qty"].DisplayFormat.FormatString = "##,#0.##";

                            // Profit and Profit With FOC get footer totals, but the group footers
                            // carry only the five common sums.
                            gvSalesSummary.Columns["Profit With FOC"].SummaryItem.SummaryType =
                            gvSalesSummary.Columns["Profit"].SummaryItem.SummaryType =
                            gvSalesSummary.Columns["Total"].SummaryItem.SummaryType =
                            gvSalesSummary.Columns["CGST"].SummaryItem.SummaryType =
                            gvSalesSummary.Columns["SGST"].SummaryItem.SummaryType =
                            gvSalesSummary.Columns["Amt"].SummaryItem.SummaryType =
                            gvSalesSummary.Columns["Discount"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                            gvSalesSummary.Columns["Profit With FOC"].SummaryItem.DisplayFormat =
                            gvSalesSummary.Columns["Profit"].SummaryItem.DisplayFormat =
                            gvSalesSummary.Columns["Total"].SummaryItem.DisplayFormat =
                            gvSalesSummary.Columns["CGST"].SummaryItem.DisplayFormat =
                            gvSalesSummary.Columns["SGST"].SummaryItem.DisplayFormat =
                            gvSalesSummary.Columns["Amt"].SummaryItem.DisplayFormat =
                            gvSalesSummary.Columns["Discount"].SummaryItem.DisplayFormat = "{0:##,#0.00}";

                            GridGroupSummaryItem sumAmount = new GridGroupSummaryItem();
                            GridGroupSummaryItem sumCgst = new GridGroupSummaryItem();
                            GridGroupSummaryItem sumSgst = new GridGroupSummaryItem();
                            GridGroupSummaryItem sumDiscount = new GridGroupSummaryItem();
                            GridGroupSummaryItem sumTotal = new GridGroupSummaryItem();

                            sumAmount.FieldName = "Amt";
                            sumCgst.FieldName = "CGST";
                            sumSgst.FieldName = "SGST";
                            sumDiscount.FieldName = "Discount";
                            sumTotal.FieldName = "Total";

                            sumAmount.ShowInGroupColumnFooter = gvSalesSummary.Columns["Amt"];
                            sumCgst.ShowInGroupColumnFooter = gvSalesSummary.Columns["CGST"];
                            sumSgst.ShowInGroupColumnFooter = gvSalesSummary.Columns["SGST"];
                            sumDiscount.ShowInGroupColumnFooter = gvSalesSummary.Columns["Discount"];
                            sumTotal.ShowInGroupColumnFooter = gvSalesSummary.Columns["Total"];

                            sumAmount.SummaryType = sumCgst.SummaryType =
                            sumSgst.SummaryType = sumDiscount.SummaryType = sumTotal.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                            sumAmount.DisplayFormat = sumCgst.DisplayFormat =
                            sumSgst.DisplayFormat = sumDiscount.DisplayFormat = sumTotal.DisplayFormat = "{0:##,#0.00}";

                            gvSalesSummary.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
                            gvSalesSummary.GroupSummary.Add(sumAmount);
                            gvSalesSummary.GroupSummary.Add(sumCgst);
                            gvSalesSummary.GroupSummary.Add(sumSgst);
                            gvSalesSummary.GroupSummary.Add(sumDiscount);
                            gvSalesSummary.GroupSummary.Add(sumTotal);

                            if (COUNTRY == "MALAYSIA")
                            {
                                gvSalesSummary.Columns["HSN Code"].Caption = "Tax Code";
                                gvSalesSummary.Columns["CGST"].Caption = "SST";
                                gvSalesSummary.Columns["SGST"].Visible = false;
                            }

                            gvSalesSummary.Columns["HSN Code"].Visible =
                                gvSalesSummary.Columns["CGST"].Visible = isGSTREGD;
                            gvSalesSummary.Columns["Salesperson"].Visible = isSERVE;
                            if (BUSINESSTYPE != "2") gvSalesSummary.Columns["BatchNo"].Visible = false;

                            // No grouping is applied in this view, so its group sums appear only
                            // if the user groups by a column in the grid.
                            gvSalesSummary.BestFitColumns();
                        }
                    }

                    // Search Sales Order
                    if (cmbFilter.SelectedIndex == 4)
                    {
                        // Data Manipulation
                        SqlDataAdapter cmd = new SqlDataAdapter("spSalesOrderSummary", dr.connection);
                        // Sales orders follow the plain sales pattern, keyed and grouped by Order
                        // No.
                        cmd.SelectCommand.CommandTimeout = Convert.ToInt32(spinTimeOut.Value);
                        cmd.SelectCommand.CommandType = CommandType.StoredProcedure;
                        cmd.SelectCommand.Parameters.Add("@Date1", SqlDbType.SmallDateTime).Value = dtFrom.DateTime;
                        cmd.SelectCommand.Parameters.Add("@Date2", SqlDbType.SmallDateTime).Value = dtTo.DateTime;
                        cmd.SelectCommand.Parameters.Add("@Year", SqlDbType.Int).Value = Convert.ToInt32(((string)cmbYear.SelectedItem).ToString().Trim());
                        cmd.SelectCommand.Parameters.Add("@Month", SqlDbType.Int).Value = cmbMonth.SelectedIndex + 1;
                        cmd.SelectCommand.Parameters.Add("@isDate", SqlDbType.Bit).Value = Convert.ToBoolean(cmbSearch.SelectedIndex);
                        DataSet ds = new DataSet();
                        cmd.Fill(ds, "spSalesOrderSummary");
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            gridControl1.DataSource = ds.Tables[0].DefaultView;

                            gvSalesSummary.Columns["Order No"].AppearanceCell.TextOptions.HAlignment =
                            gvSalesSummary.Columns["Date"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                            gvSalesSummary.Columns["PLU Code"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                            // Cost Price is formatted here, and its visibility is left as bound
                            // from the result.
                            gvSalesSummary.Columns["Total"].DisplayFormat.FormatType =
                            gvSalesSummary.Columns["Discount"].DisplayFormat.FormatType =
                            gvSalesSummary.Columns["Amt"].DisplayFormat.FormatType =
                            gvSalesSummary.Columns["SGST"].DisplayFormat.FormatType =
                            gvSalesSummary.Columns["CGST"].DisplayFormat.FormatType =
                            gvSalesSummary.Columns["Rate"].DisplayFormat.FormatType =
                            gvSalesSummary.Columns["Cost Price"].DisplayFormat.FormatType =
                            gvSalesSummary.Columns["Qty"].DisplayFormat.FormatType = FormatType.Custom;

                            gvSalesSummary.Columns["Total"].DisplayFormat.FormatString =
                            gvSalesSummary.Columns["Discount"].DisplayFormat.FormatString =
                            gvSalesSummary.Columns["Amt"].DisplayFormat.FormatString =
                            gvSalesSummary.Columns["SGST"].DisplayFormat.FormatString =
                            gvSalesSummary.Columns["CGST"].DisplayFormat.FormatString =
                            gvSalesSummary.Columns["Rate"].DisplayFormat.FormatString =
                            gvSalesSummary.Columns["Cost Price"].DisplayFormat.FormatString = "##,#0.00";
                            gvSalesSummary.Columns["Qty"].DisplayFormat.FormatString = "##,#0.##";

                            gvSalesSummary.Columns["Discount"].SummaryItem.SummaryType =
                            gvSalesSummary.Columns["Amt"].SummaryItem.SummaryType =
                            gvSalesSummary.Columns["SGST"].SummaryItem.SummaryType =
                            gvSalesSummary.Columns["CGST"].SummaryItem.SummaryType =
                            gvSalesSummary.Columns["Total"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                            gvSalesSummary.Columns["Discount"].SummaryItem.DisplayFormat =
                            gvSalesSummary.Columns["Amt"].SummaryItem.DisplayFormat =
                            gvSalesSummary.Columns["SGST"].SummaryItem.DisplayFormat =
                            gvSalesSummary.Columns["CGST"].SummaryItem.DisplayFormat =
                            gvSalesSummary.Columns["Total"].SummaryItem.DisplayFormat = "{0:##,#0.00}";

                            GridGroupSummaryItem sumAmount = new GridGroupSummaryItem();
                            GridGroupSummaryItem sumCgst = new GridGroupSummaryItem();
                            GridGroupSummaryItem sumSgst = new GridGroupSummaryItem();
                            GridGroupSummaryItem sumDiscount = new GridGroupSummaryItem();
                            GridGroupSummaryItem sumTotal = new GridGroupSummaryItem();

                            sumAmount.FieldName = "Amt";
                            sumCgst.FieldName = "CGST";
                            sumSgst.FieldName = "SGST";
                            sumDiscount.FieldName = "Discount";
                            sumTotal.FieldName = "Total";

                            sumAmount.ShowInGroupColumnFooter = gvSalesSummary.Columns["Amt"];
                            sumCgst.ShowInGroupColumnFooter = gvSalesSummary.Columns["CGST"];
                            sumSgst.ShowInGroupColumnFooter = gvSalesSummary.Columns["SGST"];
                            sumDiscount.ShowInGroupColumnFooter = gvSalesSummary.Columns["Discount"];
                            sumTotal.ShowInGroupColumnFooter = gvSalesSummary.Columns["Total"];

                            sumAmount.SummaryType = sumCgst.SummaryType =
                            sumSgst.SummaryType = sumDiscount.SummaryType = sumTotal.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                            sumAmount.DisplayFormat = sumCgst.DisplayFormat =
                            sumSgst.DisplayFormat = sumDiscount.DisplayFormat = sumTotal.DisplayFormat = "{0:##,#0.00}";

                            gvSalesSummary.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
                            gvSalesSummary.GroupSummary.Add(sumAmount);
                            gvSalesSummary.GroupSummary.Add(sumCgst);
                            gvSalesSummary.GroupSummary.Add(sumSgst);
                            gvSalesSummary.GroupSummary.Add(sumDiscount);
                            gvSalesSummary.GroupSummary.Add(sumTotal);

                            if (COUNTRY == "MALAYSIA")
                            {
                                gvSalesSummary.Columns["HSN Code"].Caption = "Tax Code";
                                gvSalesSummary.Columns["CGST"].Caption = "SST";
                                gvSalesSummary.Columns["SGST"].Visible = false;
                            }

                            gvSalesSummary.Columns["HSN Code"].Visible =
                                gvSalesSummary.Columns["CGST"].Visible = isGSTREGD;
                            if (BUSINESSTYPE != "2") gvSalesSummary.Columns["BatchNo"].Visible = false;

                            // Group Column Data
                            gvSalesSummary.Columns["Order No"].Group();
                            gvSalesSummary.Columns["Date"].Group();
                            // Order No is the outer level and Date the inner.
                            gvSalesSummary.Columns["Order No"].GroupIndex = 0;
                            gvSalesSummary.Columns["Date"].GroupIndex = 1;

                            // Expand Groups
                            if (chbPrintExtend.Checked)
                                gvSalesSummary.ExpandAllGroups();

                            gvSalesSummary.BestFitColumns();
                        }
                    }
                    else if (cmbFilter.SelectedIndex == 5 && passAdmin == true)
                    {
                        // Data Manipulation
                        SqlDataAdapter cmd = new SqlDataAdapter("spSalesOrderSummaryFull", dr.connection);
                        // Full sales orders format the same columns as plain orders, add centring
                        // for Time and need Salesperson in the result for the isSERVE toggle.
                        cmd.SelectCommand.CommandTimeout = Convert.ToInt32(spinTimeOut.Value);
                        cmd.SelectCommand.CommandType = CommandType.StoredProcedure;
                        cmd.SelectCommand.Parameters.Add("@Date1", SqlDbType.SmallDateTime).Value = dtFrom.DateTime;
                        cmd.SelectCommand.Parameters.Add("@Date2", SqlDbType.SmallDateTime).Value = dtTo.DateTime;
                        cmd.SelectCommand.Parameters.Add("@Year", SqlDbType.Int).Value = Convert.ToInt32(((string)cmbYear.SelectedItem).ToString().Trim());
                        cmd.SelectCommand.Parameters.Add("@Month", SqlDbType.Int).Value = cmbMonth.SelectedIndex + 1;
                        cmd.SelectCommand.Parameters.Add("@isDate", SqlDbType.Bit).Value = Convert.ToBoolean(cmbSearch.SelectedIndex);
                        DataSet ds = new DataSet();
                        cmd.Fill(ds, "spSalesOrderSummaryFull");
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            gridControl1.DataSource = ds.Tables[0].DefaultView;

                            gvSalesSummary.Columns["Order No"].AppearanceCell.TextOptions.HAlignment =
                            gvSalesSummary.Columns["Time"].AppearanceCell.TextOptions.HAlignment =
                            gvSalesSummary.Columns["Date"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                            gvSalesSummary.Columns["PLU Code"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                            gvSalesSummary.Columns["Total"].DisplayFormat.FormatType =
                            gvSalesSummary.Columns["Discount"].DisplayFormat.FormatType =
                            gvSalesSummary.Columns["Amt"].DisplayFormat.FormatType =
                            gvSalesSummary.Columns["SGST"].DisplayFormat.FormatType =
                            gvSalesSummary.Columns["CGST"].DisplayFormat.FormatType =
                            gvSalesSummary.Columns["Rate"].DisplayFormat.FormatType =
                            gvSalesSummary.Columns["Cost Price"].DisplayFormat.FormatType =
                            gvSalesSummary.Columns["Qty"].DisplayFormat.FormatType = FormatType.Custom;

                            gvSalesSummary.Columns["Total"].DisplayFormat.FormatString =
                            gvSalesSummary.Columns["Discount"].DisplayFormat.FormatString =
                            gvSalesSummary.Columns["Amt"].DisplayFormat.FormatString =
                            gvSalesSummary.Columns["SGST"].DisplayFormat.FormatString =
                            gvSalesSummary.Columns["CGST"].DisplayFormat.FormatString =
                            gvSalesSummary.Columns["Rate"].DisplayFormat.FormatString =
                            gvSalesSummary.Columns["Cost Price"].DisplayFormat.FormatString = "##,#0.00";
                            gvSalesSummary.Columns["Qty"].DisplayFormat.FormatString = "##,#0.##";

                            gvSalesSummary.Columns["Discount"].SummaryItem.SummaryType =
                            gvSalesSummary.Columns["Amt"].SummaryItem.SummaryType =
                            gvSalesSummary.Columns["SGST"].SummaryItem.SummaryType =
                            gvSalesSummary.Columns["CGST"].SummaryItem.SummaryType =
                            gvSalesSummary.Columns["Total"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                            gvSalesSummary.Columns["Discount"].SummaryItem.DisplayFormat =
                            gvSalesSummary.Columns["Amt"].SummaryItem.DisplayFormat =
                            gvSalesSummary.Columns["SGST"].SummaryItem.DisplayFormat =
                            gvSalesSummary.Columns["CGST"].SummaryItem.DisplayFormat =
                            gvSalesSummary.Columns["Total"].SummaryItem.DisplayFormat = "{0:##,#0.00}";

                            GridGroupSummaryItem sumAmount = new GridGroupSummaryItem();
                            GridGroupSummaryItem sumCgst = new GridGroupSummaryItem();
                            GridGroupSummaryItem sumSgst = new GridGroupSummaryItem();
                            GridGroupSummaryItem sumDiscount = new GridGroupSummaryItem();
                            GridGroupSummaryItem sumTotal = new GridGroupSummaryItem();

                            sumAmount.FieldName = "Amt";
                            sumCgst.FieldName = "CGST";
                            sumSgst.FieldName = "SGST";
                            sumDiscount.FieldName = "Discount";
                            sumTotal.FieldName = "Total";

                            sumAmount.ShowInGroupColumnFooter = gvSalesSummary.Columns["Amt"];
                            sumCgst.ShowInGroupColumnFooter = gvSalesSummary.Columns["CGST"];
                            sumSgst.ShowInGroupColumnFooter = gvSalesSummary.Columns["SGST"];
                            sumDiscount.ShowInGroupColumnFooter = gvSalesSummary.Columns["Discount"];
                            sumTotal.ShowInGroupColumnFooter = gvSalesSummary.Columns["Total"];

                            sumAmount.SummaryType = sumCgst.SummaryType =
                            sumSgst.SummaryType = sumDiscount.SummaryType = sumTotal.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                            sumAmount.DisplayFormat = sumCgst.DisplayFormat =
                            sumSgst.DisplayFormat = sumDiscount.DisplayFormat = sumTotal.DisplayFormat = "{0:##,#0.00}";

                            gvSalesSummary.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
                            gvSalesSummary.GroupSummary.Add(sumAmount);
                            gvSalesSummary.GroupSummary.Add(sumCgst);
                            gvSalesSummary.GroupSummary.Add(sumSgst);
                            gvSalesSummary.GroupSummary.Add(sumDiscount);
                            gvSalesSummary.GroupSummary.Add(sumTotal);

                            if (COUNTRY == "MALAYSIA")
                            {
                                gvSalesSummary.Columns["HSN Code"].Caption = "Tax Code";
                                gvSalesSummary.Columns["CGST"].Caption = "SST";
                                gvSalesSummary.Columns["SGST"].Visible = false;
                            }

                            gvSalesSummary.Columns["HSN Code"].Visible =
                                gvSalesSummary.Columns["CGST"].Visible = isGSTREGD;
                            gvSalesSummary.Columns["Salesperson"].Visible = isSERVE;
                            if (BUSINESSTYPE != "2") gvSalesSummary.Columns["BatchNo"].Visible = false;

                            // As in the other full views, no grouping is set, and columns are
                            // fitted after visibility is decided.
                            gvSalesSummary.BestFitColumns();
                        }
                    }
                }
                // Search Reserved Sales
                else if (cmbFilter.SelectedIndex == 6)
                {
                    // Reserved items ignore the search inputs: no month, year or date check, no
                    // parameters, and the command time-out stays at the SqlCommand default of 30
                    // seconds instead of the spin value.
                    if (btnExport.Enabled == false) btnExport.Enabled = true;

                    // Clear Previous Data 
                    if (gridControl1.DataSource != null) gridControl1.DataSource = null;
                    // Cleared like the other reports so columns from the previous report do not
                    // carry over; no footer or group sums are added for this view.
                    gvSalesSummary.Columns.Clear();
                    gvSalesSummary.GroupSummary.Clear();

                    // Data Manipulation
                    SqlDataAdapter cmd = new SqlDataAdapter("spSalesTempSummary", dr.connection);
                    cmd.SelectCommand.CommandType = CommandType.StoredProcedure;
                    DataSet ds = new DataSet();
                    cmd.Fill(ds, "spSalesTempSummary");
                    // With no rows the grid stays empty while export stays enabled; ExportReport's
                    // row check then does nothing.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        gridControl1.DataSource = ds.Tables[0].DefaultView;

                        // Only PLU Code, Total, Rate and Qty are formatted; the result must also
                        // contain Counter for the grouping below.
                        gvSalesSummary.Columns["PLU Code"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                        gvSalesSummary.Columns["Total"].DisplayFormat.FormatType =
                        gvSalesSummary.Columns["Rate"].DisplayFormat.FormatType =
                        gvSalesSummary.Columns["Qty"].DisplayFormat.FormatType = FormatType.Custom;

                        gvSalesSummary.Columns["Total"].DisplayFormat.FormatString =
                        gvSalesSummary.Columns["Rate"].DisplayFormat.FormatString = "##,#0.00";
                        gvSalesSummary.Columns["Qty"].DisplayFormat.FormatString = "##,#0.##";

                        // Group Column Data
                        gvSalesSummary.Columns["Counter"].Group();
                        // A single grouping level, one group per Counter value.
                        gvSalesSummary.Columns["Counter"].GroupIndex = 0;

                        // Expand Groups
                        if (chbPrintExtend.Checked)
                            gvSalesSummary.ExpandAllGroups();
                        // Fitted after grouping and the optional expand, as in the other views.
                        gvSalesSummary.BestFitColumns();
                    }
                }
            }
            catch (Exception ex)
            {
                // Shows the exception text; the grid keeps whatever was bound before the failure,
                // which may be a cleared grid or a new result with only part of its setup.
                XtraMessageBox.Show("Error On Loading...\n\r " + ex.Message, dr.msgTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally { if (dr.connection != null) { dr.connection.Dispose(); } }
            // Reached after success and after a caught error alike, since the catch does not
            // rethrow.
            isLoad = false;
        }
        #endregion

        #region Components Action
        /// <summary>
        /// Preselects the current month and year, sets the date range to today from 00:00:00 to
        /// 23:59:59, then loads settings and runs the pay-mode update on one connection, disposed
        /// in finally. The grid stays empty until F1 or Get Report.
        /// </summary>
        private void frmSalesSummary_Load(object sender, EventArgs e)
        {
            try
            {
                // Initialize
                cmbMonth.SelectedItem = string.Format("{0:MMMM}", DateTime.Now);
                // The MMMM month name comes from the current culture and must equal one of
                // cmbMonth's items, such as "March", for the selection to take; the year text,
                // such as "2024", must be in the year list.
                cmbYear.SelectedItem = string.Format("{0:yyyy}", DateTime.Now);
                // Setting dtFrom raises dtFrom_EditValueChanged, which can move dtTo; dtTo is then
                // set to the end of the same day.
                dtFrom.DateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
                dtTo.DateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59);

                // Load Initiate Setup
                dr.Open();
                // Setup must run before any report so COUNTRY, the flags and imageDir are filled;
                // an exception in it skips PaymentUpdate.
                Setup();

                // Update Paymode
                PaymentUpdate();
            }
            catch (Exception ex)
            {
                // Fields set by Setup before a failure keep their values.
                XtraMessageBox.Show("Error On Loading...\n\r " + ex.Message, dr.msgTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally { if (dr.connection != null) { dr.connection.Dispose(); } }
        }

        /// <summary>
        /// Prints the grid through a PrintableComponentLink and opens a ribbon print preview, with
        /// a page header of the company name, an empty middle entry and the report title with its
        /// period. Print group expansion follows the Print Expand Groups box. Nothing happens when
        /// the grid has no rows.
        /// </summary>
        public void ExportReport()
        {
            // Xtra Report Start
            if (gvSalesSummary.RowCount > 0)
            {
                // Expand Print View
                if (chbPrintExtend.Checked) gvSalesSummary.OptionsPrint.ExpandAllGroups = true;
                else gvSalesSummary.OptionsPrint.ExpandAllGroups = false;

                // PrintableComponentLink Initialize
                DevExpress.XtraPrinting.PrintableComponentLink link1 = new PrintableComponentLink();
                PrintingSystem ps = new PrintingSystem();
                ps.Links.AddRange(new object[] { link1 });

                // Link Report
                link1.Component = this.gridControl1;

                // Edit Margins
                link1.Margins = new System.Drawing.Printing.Margins(20, 20, 100, 20);

                // Header Font
                PageHeaderFooter phf = link1.PageHeaderFooter as PageHeaderFooter;
                // Bold 14 pt header; the top margin set just above is 100 hundredths of an inch,
                // five times the other sides.
                phf.Header.Font = new System.Drawing.Font("Tahoma", 14, FontStyle.Bold);

                //  Create Report Header
                string dt = string.Empty;
                string rtitle = string.Empty;
                // Only filters 0 to 2 get a title; credit notes full, both order views and
                // reserved items print with an empty title line.
                if (cmbFilter.SelectedIndex == 0 || cmbFilter.SelectedIndex == 1) rtitle = "SALES REPORT";
                else if (cmbFilter.SelectedIndex == 2) rtitle = "SALES RETURN/CREDIT NOTES";
                // By Month gives, for example, "MARCH 2024"; By Date gives "01-Mar-2024 To
                // 31-Mar-2024". Both read the current selections, which match the grid because any
                // change to them disables export until the next load.
                if (cmbSearch.SelectedIndex == 0) dt = ((string)cmbMonth.SelectedItem).ToUpper() + " " + ((string)cmbYear.SelectedItem).ToString();
                else dt = string.Format("{0:dd-MMM-yyyy} To {1:dd-MMM-yyyy}", dtFrom.DateTime, dtTo.DateTime);
                // Three header entries; the third holds the title and the period on two lines
                // joined by CRLF.
                phf.Header.Content.AddRange(new string[] { COMPANY, "", rtitle + "\r\n" + dt });

                // The document must be built before the preview is shown; the preview takes the
                // grid's look and feel.
                link1.CreateDocument();
                link1.ShowRibbonPreview(gridControl1.LookAndFeel);
            }
        }
        #endregion

        #region Combo , Text and Button Events
        private void btnExport_Click(object sender, EventArgs e)
        {
            ExportReport();
        }

        /// <summary>
        /// Switches the visible inputs between the month and year combos (By Month) and the two
        /// date editors (By Date), and disables export. Hidden editors keep their values, which are
        /// still sent to the procedure.
        /// </summary>
        private void cmbSearch_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (btnExport.Enabled == true) btnExport.Enabled = false;

            if (cmbSearch.SelectedIndex == 0)
            {
                dtFrom.Visible = dtTo.Visible = false;
                cmbMonth.Visible = cmbYear.Visible = true;
            }
            else if (cmbSearch.SelectedIndex == 1)
            {
                cmbYear.Visible = cmbMonth.Visible = false;
                dtFrom.Visible = dtTo.Visible = true;
            }
        }
        #endregion

        #region Buttons Action
        private void btnReport_Click(object sender, EventArgs e)
        {
            SalesSummary();
        }
        #endregion

        #region Keyboard Events
        /// <summary>
        /// If To falls before From, To is set to From, so From 10 Mar and To 5 Mar make To 10 Mar,
        /// carrying From's time of day. That assignment raises this handler again, where the
        /// difference is zero and nothing more changes.
        /// </summary>
        private void dtTo_EditValueChanged(object sender, EventArgs e)
        {
            if (btnExport.Enabled == true) btnExport.Enabled = false;
            if ((dtTo.DateTime - dtFrom.DateTime).TotalDays < 0) dtTo.DateTime = dtFrom.DateTime;
        }

        /// <summary>
        /// Same rule when From moves past To: To is pulled forward to From, and From itself is
        /// never changed.
        /// </summary>
        private void dtFrom_EditValueChanged(object sender, EventArgs e)
        {
            if (btnExport.Enabled == true) btnExport.Enabled = false;
            if ((dtTo.DateTime - dtFrom.DateTime).TotalDays < 0) dtTo.DateTime = dtFrom.DateTime;
        }

        /// <summary>
        /// Works from any control because the designer sets KeyPreview. F1 and F3 always run; F2
        /// needs rows and enabled export; F7 and F8 act only while the layout controls are shown,
        /// which is after a full sales load and until the filter changes.
        /// </summary>
        private void frmSalesSummary_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1) SalesSummary();
            else if (e.KeyCode == Keys.F2 && gvSalesSummary.RowCount > 0 && btnExport.Enabled == true) ExportReport();
            else if (e.KeyCode == Keys.F3) SalesInvoice();
            else if (e.KeyCode == Keys.F7 && btnSave.Visible == true && cmbReportName.Visible == true) xmlSalesFull_Save();
            else if (e.KeyCode == Keys.F8 && btnRestore.Visible == true) xmlSalesFull_Restore();
        }
        #endregion

        #region Checkbox Events
        /// <summary>
        /// Expands or collapses all groups on screen at once; ExportReport reads the same box to
        /// decide print expansion.
        /// </summary>
        private void chbPrintExtend_CheckedChanged(object sender, EventArgs e)
        {
            if (chbPrintExtend.Checked)
                gvSalesSummary.ExpandAllGroups();
            else if (!chbPrintExtend.Checked)
                gvSalesSummary.CollapseAllGroups();
        }
        #endregion

        /// <summary>
        /// Month and year changes disable export until the next load, keeping the printed period in
        /// step with the grid.
        /// </summary>
        private void cmbMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (btnExport.Enabled == true) btnExport.Enabled = false;
        }

        private void cmbYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (btnExport.Enabled == true) btnExport.Enabled = false;
        }

        private void cmbFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Hides the save and reset buttons, because a layout may only be saved or reset for the
            // full sales view. The report name box stays until the next load hides it.
            btnSave.Visible = btnRestore.Visible = false;
            if (btnExport.Enabled == true) btnExport.Enabled = false;
        }

        private void btnInvoice_Click(object sender, EventArgs e)
        {
            SalesInvoice();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            xmlSalesFull_Save();
        }

        private void btnRestore_Click(object sender, EventArgs e)
        {
            xmlSalesFull_Restore();
        }

        /// <summary>
        /// Applies the saved layout for a newly chosen report title. It needs items in the list,
        /// rows in the grid and a selection. While SalesSummary runs it reuses that method's open
        /// connection; otherwise it opens and disposes its own around the name lookup. A failed
        /// lookup shows a message and leaves fname empty, so no layout is applied.
        /// </summary>
        private void cmbReportName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Restore Report Layout and Column Size
            if (cmbReportName.Properties.Items.Count > 0)
            {
                if (gvSalesSummary.RowCount > 0 && cmbReportName.SelectedIndex != -1)
                {
                    string fname = string.Empty;
                    // No dr.Open here: SalesSummary has already called it, and its finally block
                    // disposes the connection after the load.
                    if (isLoad) fname = xmlFileName(cmbReportName.SelectedItem.ToString());
                    else
                    {
                        try
                        {
                            // Outside a load the handler holds the connection only for this
                            // lookup.
                            dr.Open();
                            fname = xmlFileName(cmbReportName.SelectedItem.ToString());
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle,
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        finally
                        {
                            if (dr.connection != null)
                                dr.connection.Dispose();
                        }
                    }
                    // fname is checked first, so an empty name never reaches File.Exists.
                    string flayout = imageDir + fname + ".xml";

                    if (fname != string.Empty && File.Exists(flayout))
                        gvSalesSummary.RestoreLayoutFromXml(flayout);
                }
            }
        }
    }
}
