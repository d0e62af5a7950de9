// Written from its caller (frmStockSummary.PurchaseInvoice, F3); the original frmBillReport was missing.
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Quatetro
{
    /// <summary>
    /// Purchase bill viewer: shows rptPurchaseInvoice for the purchase or purchase return pInvoice
    /// as soon as it opens, and can preview it again or print it.
    /// </summary>
    public partial class frmBillReport : DevExpress.XtraEditors.XtraForm
    {
        #region " Declaration     "

        Drop dr = new Drop();

        // Setup values handed to the report, read from spSetup in Setup().
        string BUSINESSTYPE = "", COUNTRY = "", CURRENCY = "";
        bool isGSTREGISTERED = false, isINCGST = false;

        #endregion
        #region " Property        "

        /// <summary>
        /// "Purchase" or "Return"; handed to the report's pType.
        /// </summary>
        public string pType { get; set; }
        /// <summary>
        /// The bill's RecNo as listed in the stock summary.
        /// </summary>
        public string pInvoice { get; set; }
        /// <summary>
        /// "Footer On Next Page": the totals print on a page of their own (the report's
        /// pIsBeforeBand).
        /// </summary>
        public bool pFooter { get; set; }

        #endregion
        #region " Enhansment      "

        public frmBillReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads business type, country, currency and GST flags from spSetup by the column
        /// positions the other screens use. The connection must be open.
        /// </summary>
        public void Setup()
        {
            DataSet sqlSet = dr.Setting(false);
            if (sqlSet.Tables[0].Rows.Count > 0)
            {
                BUSINESSTYPE = (sqlSet.Tables[0].Rows[0][1]).ToString().Trim().ToUpper();
                COUNTRY = (sqlSet.Tables[0].Rows[0][4]).ToString().Trim().ToUpper();
                CURRENCY = (sqlSet.Tables[0].Rows[0][5]).ToString().Trim().ToUpper();
                isGSTREGISTERED = System.Convert.ToBoolean(sqlSet.Tables[0].Rows[0][11]);
                isINCGST = System.Convert.ToBoolean(sqlSet.Tables[0].Rows[0][12]);
            }
        }

        /// <summary>
        /// Previews (print false) or prints the bill. The report loads the bill itself (spPurchase
        /// by RecNo) when its document is created; an error there is shown and the form stays.
        /// </summary>
        public void ShowBill(bool print)
        {
            try
            {
                rptPurchaseInvoice report = new rptPurchaseInvoice();
                report.pInvoice = pInvoice;
                report.pType = pType;
                report.pIsBeforeBand = pFooter;
                report.pCurrency = CURRENCY;
                report.pCountry = COUNTRY;
                report.pBusinessType = BUSINESSTYPE;
                report.pIsGSTRegd = isGSTREGISTERED;
                report.pIsIncGST = isINCGST;
                if (print) report.Print();
                else report.ShowPreviewDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frmBillReport_Load(object sender, EventArgs e)
        {
            lblBill.Text = (pType == "Return" ? "Purchase Return : " : "Purchase Invoice : ") + pInvoice;
            try
            {
                dr.Open();
                Setup();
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

        private void frmBillReport_Shown(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(pInvoice)) ShowBill(false);
        }

        private void frmBillReport_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1) ShowBill(false);
            else if (e.KeyCode == Keys.F2) ShowBill(true);
            else if (e.KeyCode == Keys.Escape || e.KeyCode == Keys.F6) this.Close();
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            ShowBill(false);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            ShowBill(true);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}
