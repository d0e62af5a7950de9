// Written for Main: collects what the reports no screen opened need (rptClosingReport, rptExpense, rptIncome) and shows them.
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;

namespace Quatetro
{
    /// <summary>
    /// passReport "Closing": the daily closing of a counter and cashier ("All" for every one)
    /// between two times; "Sales": the daily sales report; "Purchase": the daily purchase or
    /// purchase-return report, between two days.
    /// </summary>
    public class frmReportFilter : DevExpress.XtraEditors.XtraForm
    {
        Drop dr = new Drop();
        DateEdit dtFrom = new DateEdit(), dtTo = new DateEdit();
        ComboBoxEdit cmbCounter = new ComboBoxEdit(), cmbCashier = new ComboBoxEdit(), cmbType = new ComboBoxEdit();
        SimpleButton btnPreview = new SimpleButton();
        /// <summary>
        /// Filled in frmReportFilter_Load from the first settings row, trimmed and upper-cased. It
        /// stays empty when there is no row or the load fails, and is then passed on empty to the
        /// closing and sales reports.
        /// </summary>
        string CURRENCY = "";

        /// <summary>
        /// Chooses the report. "Closing" and "Sales" are tested by name, and CreateReport builds
        /// the purchase report for any other value, null included.
        /// </summary>
        public string passReport { get; set; }
        /// <summary>
        /// Read only for the closing report, where it preselects the matching entry of the cashier
        /// list.
        /// </summary>
        public string passUser { get; set; }

        public frmReportFilter()
        {
            Text = "Report";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(360, 230);
            // Stacks the six controls in one column, 36 pixels apart: tops at 10, 46, 82, 118, 154
            // and 190, so the button ends at 220, inside the 230-high client area. The positions
            // are fixed here, so controls hidden in frmReportFilter_Load leave gaps.
            int y = 10;
            foreach (Control c in new Control[] { dtFrom, dtTo, cmbCounter, cmbCashier, cmbType, btnPreview })
            {
                c.Location = new Point(10, y);
                c.Size = new Size(340, 30);
                y += 36;
                Controls.Add(c);
            }
            btnPreview.Text = "Preview";
            btnPreview.Click += btnPreview_Click;
            cmbType.Properties.Items.AddRange(new object[] { "Purchase", "Purchase Return" });
            // Index 0 is "Purchase" and index 1 is "Purchase Return". CreateReport passes this
            // index on as pReportType, so the order of these items matters.
            cmbType.SelectedIndex = 0;
            // Setup that depends on passReport waits for Load, because the caller can set the
            // properties only after the constructor has run.
            Load += frmReportFilter_Load;
        }

        private void frmReportFilter_Load(object sender, EventArgs e)
        {
            bool closing = passReport == "Closing";
            Text = closing ? "Closing Report" : passReport + " Report";
            // The closing report works to the minute, so its pickers show and mask a time; the
            // other reports take whole days.
            string format = closing ? "dd/MMM/yyyy HH:mm" : "dd/MMM/yyyy";
            dtFrom.Properties.DisplayFormat.FormatString = dtTo.Properties.DisplayFormat.FormatString = format;
            dtFrom.Properties.Mask.EditMask = dtTo.Properties.Mask.EditMask = format;
            dtFrom.DateTime = DateTime.Today;
            // Default range: the closing report covers today from 00:00 to 23:59, while the others
            // start and end on today.
            dtTo.DateTime = closing ? DateTime.Today.AddHours(23).AddMinutes(59) : DateTime.Today;
            cmbCounter.Visible = cmbCashier.Visible = closing;
            cmbType.Visible = passReport == "Purchase";
            try
            {
                dr.Open();
                DataSet ds = dr.Setting(false);
                if (ds.Tables[0].Rows.Count > 0) CURRENCY = ds.Tables[0].Rows[0][5].ToString().Trim().ToUpper();
                if (closing)
                {
                    dr.CounterList(cmbCounter);
                    // "All" goes in front of the loaded counters, so index 0 means every counter.
                    cmbCounter.Properties.Items.Insert(0, "All");
                    cmbCounter.SelectedIndex = 0;
                    dr.UserList(cmbCashier);
                    cmbCashier.Properties.Items.Insert(0, "All");
                    // Preselects the cashier equal to passUser; "All" sits at index 0.
                    cmbCashier.SelectedItem = passUser;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (dr.connection != null) dr.connection.Close();
            }
        }

        /// <summary>
        /// The report for the chosen values; the closing report's counter "0" and cashier "All"
        /// stand for every one.
        /// </summary>
        public XtraReport CreateReport()
        {
            // Tested in order, "Closing" then "Sales"; every other passReport falls through to the
            // purchase report.
            if (passReport == "Closing")
            {
                rptClosingReport closing = new rptClosingReport();
                closing.pDate = closing.pDateTime = dtFrom.DateTime;
                closing.pDate1 = closing.pDateTime1 = dtTo.DateTime;
                // Index 0 is the inserted "All" and -1 means nothing is chosen. Both give "0",
                // while pCounterName still gets the shown text.
                closing.pCounter = cmbCounter.SelectedIndex > 0 ? cmbCounter.SelectedItem.ToString() : "0";
                closing.pCounterName = cmbCounter.Text;
                // Index 0 or -1 gives "All", the same as picking the "All" entry.
                closing.pSign = cmbCashier.SelectedIndex > 0 ? cmbCashier.SelectedItem.ToString() : "All";
                closing.pCurrency = CURRENCY;
                return closing;
            }
            if (passReport == "Sales")
            {
                rptExpense sales = new rptExpense();
                sales.pDate = dtFrom.DateTime;
                sales.pDate1 = dtTo.DateTime;
                sales.pCurrency = CURRENCY;
                return sales;
            }
            // Reached for "Purchase" and for any other passReport. This report takes no currency.
            rptIncome purchase = new rptIncome();
            purchase.pDate = dtFrom.DateTime;
            purchase.pDate1 = dtTo.DateTime;
            purchase.pReportType = cmbType.SelectedIndex;
            return purchase;
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            // Equal dates pass, so a single day is allowed; only an end before the start is
            // refused.
            if (dtTo.DateTime < dtFrom.DateTime)
            {
                XtraMessageBox.Show("Please Check The Dates", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                // Builds a new report on each click, so values changed since the last preview are
                // used. Errors while building or showing it are reported here.
                CreateReport().ShowPreviewDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
