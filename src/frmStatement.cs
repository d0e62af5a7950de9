// Written for Main: collects what the statement of account (rptAgingReport, which no screen opened) needs and shows it.
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Quatetro
{
    /// <summary>
    /// The statement of a customer ("Sales") or a supplier ("Purchase") between two days. The
    /// member list shows each active member's text, which ends with its MemberID.
    /// </summary>
    public class frmStatement : DevExpress.XtraEditors.XtraForm
    {
        Drop dr = new Drop();
        ComboBoxEdit cmbMemberType = new ComboBoxEdit(), cmbMember = new ComboBoxEdit();
        DateEdit dtFrom = new DateEdit(), dtTo = new DateEdit();
        SimpleButton btnPreview = new SimpleButton();
        /// <summary>
        /// First settings row, set in frmStatement_Load. It stays null when there is no row or the
        /// load fails, and btnPreview_Click then refuses to preview. Its columns supply the
        /// member-ID length and the report's business, country, currency and GST values.
        /// </summary>
        DataRow setup;

        public frmStatement()
        {
            Text = "Statement of Account";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(360, 194);
            int y = 10;
            // Five controls, 36 pixels apart, with tops from 10 to 154, so the button ends at 184,
            // inside the 194-high client area.
            foreach (Control c in new Control[] { cmbMemberType, cmbMember, dtFrom, dtTo, btnPreview })
            {
                c.Location = new Point(10, y);
                c.Size = new Size(340, 30);
                y += 36;
                Controls.Add(c);
            }
            btnPreview.Text = "Preview";
            btnPreview.Click += btnPreview_Click;
            // The item text is passed to dr.GroupMember as the member group, and "Supplier" later
            // selects the purchase statement.
            cmbMemberType.Properties.Items.AddRange(new object[] { "Customer", "Supplier" });
            cmbMemberType.SelectedIndexChanged += cmbMemberType_SelectedIndexChanged;
            Load += frmStatement_Load;
        }

        private void frmStatement_Load(object sender, EventArgs e)
        {
            // Default range: from the first of the current month to today.
            dtFrom.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            dtTo.DateTime = DateTime.Today;
            try
            {
                dr.Open();
                DataSet ds = dr.Setting(false);
                if (ds.Tables[0].Rows.Count > 0) setup = ds.Tables[0].Rows[0];
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (dr.connection != null) dr.connection.Close();
            }
            // Set after the settings load has closed its connection. Changing the index raises
            // cmbMemberType_SelectedIndexChanged, which opens its own connection and fills
            // cmbMember with customers.
            cmbMemberType.SelectedIndex = 0;
        }

        private void cmbMemberType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                dr.Open();
                // Refills cmbMember with the members of the chosen group on each change of member
                // type.
                dr.GroupMember(cmbMember, cmbMemberType.SelectedItem.ToString(), "Name");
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

        private void btnPreview_Click(object sender, EventArgs e)
        {
            // A missing settings row gives the same message as no chosen member, because the
            // member ID cannot be cut out without it.
            if (cmbMember.SelectedIndex == -1 || setup == null)
            {
                XtraMessageBox.Show("Please Select The Member", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (dtTo.DateTime < dtFrom.DateTime)
            {
                XtraMessageBox.Show("Please Check The Dates", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string member = cmbMember.SelectedItem.ToString();
            rptAgingReport report = new rptAgingReport();
            // The member text ends with the MemberID, and settings column 9 gives its length. For
            // example, a value of 5 takes the last five characters of the text.
            report.pMemberID = member.Substring(member.Length - Convert.ToInt32(setup[9]));
            // Only "Supplier" gives "Purchase"; "Customer" gives "Sales".
            report.pType = cmbMemberType.SelectedItem.ToString() == "Supplier" ? "Purchase" : "Sales";
            report.pIsDate = true;
            report.pDate1 = dtFrom.DateTime;
            report.pDate2 = dtTo.DateTime;
            // Year and month come from the start date only.
            report.pYear = dtFrom.DateTime.Year;
            report.pMonth = dtFrom.DateTime.Month;
            report.pBusinessType = setup[1].ToString().Trim().ToUpper();
            report.pCountry = setup[4].ToString().Trim().ToUpper();
            report.pCurrency = setup[5].ToString().Trim().ToUpper();
            report.pIsGSTRegd = Convert.ToBoolean(setup[11]);
            report.pIsIncGST = Convert.ToBoolean(setup[12]);
            // ShowPreview returns without waiting for the preview to close, unlike
            // ShowPreviewDialog in frmReportFilter.
            report.ShowPreview();
        }
    }
}
