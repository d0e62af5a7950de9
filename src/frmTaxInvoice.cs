// Written from its callers (frmSalesSummary F3, Ctrl+L in frmMemo, frmSalesOrder and frmPurchaseOrder); the original frmTaxInvoice was missing.
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;

namespace Quatetro
{
    /// <summary>
    /// Invoice, credit-note, sales-order and purchase-order viewer. The report is chosen by the
    /// InvoiceTemplate, CNTemplate and DotMatrixTemplate settings, given the shop's setup values,
    /// and previewed or printed. The sales summary and the purchase order screen pass the document
    /// (passSource, passInvoice) and the preview opens at once; without passSource the user
    /// chooses the kind and number, the latest by default.
    /// </summary>
    public partial class frmTaxInvoice : DevExpress.XtraEditors.XtraForm
    {
        #region " Declaration     "

        Drop dr = new Drop();
        bool load = true;

        // Setup values handed to the reports, read from spSetup and spSetupCounter in Setup().
        string BUSINESSTYPE = "", DOLLAR = "", CENT = "", COUNTRY = "", CURRENCY = "";
        bool isGSTREGISTERED = false, isINCGST = false;
        string INVOICNAME = "", LogoDir = "", LogoPath = "";
        string FOOTER1 = "", FOOTER2 = "", FOOTER3 = "", FOOTER4 = "";

        #endregion
        #region " Property        "

        /// <summary>
        /// "Sales Summary" shows sales invoice passInvoice, "Credit Summary" credit note
        /// passInvoice, "Purchase Order" purchase order passInvoice (the latest when empty). Unset,
        /// the form starts on the latest document.
        /// </summary>
        public string passSource { get; set; }
        public string passInvoice { get; set; }

        #endregion
        #region " Enhansment      "

        /// <summary>
        /// The document kind starts on what the opening screen deals in: the sales-return screen
        /// (frmMemo) opens on credit notes, the sales-order screen on sales orders, others on
        /// sales invoices. The opener is still the active form while this one is created.
        /// </summary>
        public frmTaxInvoice()
        {
            InitializeComponent();
            Form opener = Form.ActiveForm;
            string openerName = opener != null ? opener.GetType().Name : "";
            if (openerName == "frmMemo") cmbDocument.SelectedIndex = 1;
            else if (openerName == "frmSalesOrder") cmbDocument.SelectedIndex = 2;
            else cmbDocument.SelectedIndex = 0;
        }

        /// <summary>
        /// Reads the setup values the reports print, by the same column positions the receipt
        /// screens use: spSetup for business type, currency words, country, currency and GST
        /// flags; spSetupCounter for the invoice title, logo folder and footers. The connection
        /// must be open.
        /// </summary>
        public void Setup()
        {
            DataSet sqlSet = dr.Setting(false);
            DataSet sqlCounterSet = dr.Setting(true);

            if (sqlSet.Tables[0].Rows.Count > 0)
            {
                BUSINESSTYPE = (sqlSet.Tables[0].Rows[0][1]).ToString().Trim().ToUpper();
                DOLLAR = (sqlSet.Tables[0].Rows[0][2]).ToString().Trim();
                CENT = (sqlSet.Tables[0].Rows[0][3]).ToString().Trim();
                COUNTRY = (sqlSet.Tables[0].Rows[0][4]).ToString().Trim().ToUpper();
                CURRENCY = (sqlSet.Tables[0].Rows[0][5]).ToString().Trim().ToUpper();
                isGSTREGISTERED = System.Convert.ToBoolean(sqlSet.Tables[0].Rows[0][11]);
                isINCGST = System.Convert.ToBoolean(sqlSet.Tables[0].Rows[0][12]);
            }

            if (sqlCounterSet.Tables[0].Rows.Count > 0)
            {
                INVOICNAME = sqlCounterSet.Tables[0].Rows[0][3].ToString();
                LogoDir = sqlCounterSet.Tables[0].Rows[0][20].ToString();
                LogoPath = LogoDir.Replace("\\", "//");
                FOOTER1 = (sqlCounterSet.Tables[0].Rows[0][54]).ToString();
                FOOTER2 = (sqlCounterSet.Tables[0].Rows[0][55]).ToString();
                FOOTER3 = (sqlCounterSet.Tables[0].Rows[0][56]).ToString();
                FOOTER4 = (sqlCounterSet.Tables[0].Rows[0][57]).ToString();
            }
        }

        /// <summary>
        /// The latest number of a document kind (0 sales invoice, 1 credit note, 2 sales order,
        /// 3 purchase order), taken from the lists the reference and order windows show:
        /// spListSales, spListSalesReturn and spListPurchaseOrder ("InvoiceNo"), spListOrder for
        /// every status ("OrderNo"). Numbers carry the year and a zero-padded count, so the
        /// greatest is the latest. Empty when there is none. The connection must be open.
        /// </summary>
        public string LatestInvoice(int kind)
        {
            string latest = string.Empty;
            if (kind == 2)
            {
                string[] status = { "0", "1", "2" };
                foreach (string s in status)
                {
                    SqlDataAdapter da = new SqlDataAdapter("spListOrder", dr.connection);
                    da.SelectCommand.CommandType = CommandType.StoredProcedure;
                    da.SelectCommand.Parameters.Add("@StatusLevel", SqlDbType.Char).Value = s;
                    DataSet ds = new DataSet();
                    da.Fill(ds, "spListOrder");
                    latest = Greatest(latest, ds.Tables[0], "OrderNo");
                }
            }
            else
            {
                string sp = kind == 0 ? "spListSales" : kind == 1 ? "spListSalesReturn" : "spListPurchaseOrder";
                SqlDataAdapter da = new SqlDataAdapter(sp, dr.connection);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;
                DataSet ds = new DataSet();
                da.Fill(ds, sp);
                latest = Greatest(latest, ds.Tables[0], "InvoiceNo");
            }
            return latest;
        }

        private static string Greatest(string latest, DataTable table, string column)
        {
            if (!table.Columns.Contains(column)) return latest;
            foreach (DataRow row in table.Rows)
            {
                string no = row[column].ToString().Trim();
                if (string.CompareOrdinal(no, latest) > 0) latest = no;
            }
            return latest;
        }

        /// <summary>
        /// The report for a document kind. Sales: DotMatrixTemplate "1" rptDotMatrix1, "2"
        /// rptSalesDotMatrix1; otherwise InvoiceTemplate "1" rptTaxInvoice1, "2" rptTaxInvoice2,
        /// any other value rptTaxInvoice. Credit notes: CNTemplate "1" rptCreditNotes1, otherwise
        /// rptCreditNotes. Sales orders: rptSalesOrder. Purchase orders: rptPurchaseOrder. Each
        /// report loads its own data for pInvoice when its document is created.
        /// </summary>
        public XtraReport CreateReport(int kind, string invoice)
        {
            if (kind == 1)
            {
                if (dr.TemplateCN == "1")
                {
                    rptCreditNotes1 cn1 = new rptCreditNotes1();
                    cn1.pInvoice = invoice;
                    cn1.pCurrency = CURRENCY; cn1.pCountry = COUNTRY; cn1.pBusinessType = BUSINESSTYPE;
                    cn1.pIsGSTRegd = isGSTREGISTERED; cn1.pIsIncGST = isINCGST;
                    return cn1;
                }
                rptCreditNotes cn = new rptCreditNotes();
                cn.pInvoice = invoice;
                cn.pCurrency = CURRENCY; cn.pCountry = COUNTRY; cn.pBusinessType = BUSINESSTYPE;
                cn.pIsGSTRegd = isGSTREGISTERED; cn.pIsIncGST = isINCGST;
                return cn;
            }
            if (kind == 2)
            {
                rptSalesOrder so = new rptSalesOrder();
                so.pInvoice = invoice;
                so.pLogoDir = LogoDir; so.pLogoPath = LogoPath;
                so.pIsBeforeBand = false;
                so.pFooter1 = FOOTER1; so.pFooter2 = FOOTER2; so.pFooter3 = FOOTER3; so.pFooter4 = FOOTER4;
                so.pCurrency = CURRENCY; so.pDollar = DOLLAR; so.pSen = CENT; so.pCountry = COUNTRY; so.pBusinessType = BUSINESSTYPE;
                so.pIsGSTRegd = isGSTREGISTERED; so.pIsIncGST = isINCGST;
                return so;
            }
            if (kind == 3)
            {
                rptPurchaseOrder po = new rptPurchaseOrder();
                po.pInvoice = invoice;
                po.pLogoDir = LogoDir; po.pLogoPath = LogoPath;
                po.pCurrency = CURRENCY;
                return po;
            }
            if (dr.TemplateDotmatrix == "1")
            {
                rptDotMatrix1 dm = new rptDotMatrix1();
                dm.pInvoice = invoice;
                dm.pFooter1 = FOOTER1; dm.pFooter2 = FOOTER2; dm.pFooter3 = FOOTER3; dm.pFooter4 = FOOTER4;
                dm.pCurrency = CURRENCY; dm.pCountry = COUNTRY; dm.pBusinessType = BUSINESSTYPE;
                dm.pIsGSTRegd = isGSTREGISTERED; dm.pIsIncGST = isINCGST;
                return dm;
            }
            if (dr.TemplateDotmatrix == "2")
            {
                rptSalesDotMatrix1 sdm = new rptSalesDotMatrix1();
                sdm.pInvoice = invoice;
                sdm.pIsBeforeBand = false;
                sdm.pFooter1 = FOOTER1; sdm.pFooter2 = FOOTER2; sdm.pFooter3 = FOOTER3; sdm.pFooter4 = FOOTER4;
                sdm.pCurrency = CURRENCY; sdm.pDollar = DOLLAR; sdm.pSen = CENT; sdm.pCountry = COUNTRY; sdm.pBusinessType = BUSINESSTYPE;
                sdm.pIsGSTRegd = isGSTREGISTERED; sdm.pIsIncGST = isINCGST;
                return sdm;
            }
            if (dr.TemplateInvoice == "1")
            {
                rptTaxInvoice1 t1 = new rptTaxInvoice1();
                t1.pInvoice = invoice;
                t1.pLogoDir = LogoDir; t1.pLogoPath = LogoPath;
                t1.pIsBeforeBand = false;
                t1.pFooter1 = FOOTER1; t1.pFooter2 = FOOTER2; t1.pFooter3 = FOOTER3; t1.pFooter4 = FOOTER4;
                t1.pCurrency = CURRENCY; t1.pDollar = DOLLAR; t1.pSen = CENT; t1.pCountry = COUNTRY; t1.pBusinessType = BUSINESSTYPE;
                t1.pIsGSTRegd = isGSTREGISTERED; t1.pIsIncGST = isINCGST;
                return t1;
            }
            if (dr.TemplateInvoice == "2")
            {
                rptTaxInvoice2 t2 = new rptTaxInvoice2();
                t2.pInvoice = invoice;
                t2.pInvoiceName = INVOICNAME;
                t2.pIsBeforeBand = false;
                t2.pFooter1 = FOOTER1; t2.pFooter2 = FOOTER2; t2.pFooter3 = FOOTER3; t2.pFooter4 = FOOTER4;
                t2.pCurrency = CURRENCY; t2.pDollar = DOLLAR; t2.pSen = CENT; t2.pCountry = COUNTRY; t2.pBusinessType = BUSINESSTYPE;
                t2.pIsGSTRegd = isGSTREGISTERED; t2.pIsIncGST = isINCGST;
                return t2;
            }
            rptTaxInvoice t = new rptTaxInvoice();
            t.pInvoice = invoice;
            t.pInvoiceName = INVOICNAME;
            t.pFooter1 = FOOTER1; t.pFooter2 = FOOTER2; t.pFooter3 = FOOTER3; t.pFooter4 = FOOTER4;
            t.pCurrency = CURRENCY; t.pCountry = COUNTRY; t.pBusinessType = BUSINESSTYPE;
            t.pIsGSTRegd = isGSTREGISTERED; t.pIsIncGST = isINCGST;
            return t;
        }

        /// <summary>
        /// Previews (print false) or prints the document in the number box. A report that cannot
        /// find its document throws while loading; the error is shown and the form stays open.
        /// </summary>
        public void ShowInvoice(bool print)
        {
            string invoice = txtInvoice.Text.Trim();
            if (invoice == string.Empty)
            {
                XtraMessageBox.Show("Please Enter The Document No", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtInvoice.Focus();
                return;
            }
            try
            {
                XtraReport report = CreateReport(cmbDocument.SelectedIndex, invoice);
                if (print) report.Print();
                else report.ShowPreviewDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frmTaxInvoice_Load(object sender, EventArgs e)
        {
            try
            {
                dr.Open();
                Setup();
                if (passSource == "Sales Summary")
                {
                    cmbDocument.SelectedIndex = 0;
                    txtInvoice.Text = passInvoice;
                }
                else if (passSource == "Credit Summary")
                {
                    cmbDocument.SelectedIndex = 1;
                    txtInvoice.Text = passInvoice;
                }
                else if (passSource == "Purchase Order")
                {
                    cmbDocument.SelectedIndex = 3;
                    txtInvoice.Text = passInvoice != "" ? passInvoice : LatestInvoice(3);
                }
                else
                    txtInvoice.Text = LatestInvoice(cmbDocument.SelectedIndex);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (dr.connection != null) dr.connection.Close();
                // Cleared after the first load, so the kind set above does not reload the number.
                load = false;
            }
        }

        /// <summary>
        /// A document passed by the summary or purchase order screen is previewed as soon as the
        /// form shows.
        /// </summary>
        private void frmTaxInvoice_Shown(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(passSource) && txtInvoice.Text != string.Empty) ShowInvoice(false);
            txtInvoice.Focus();
        }

        private void cmbDocument_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!load)
            {
                try
                {
                    dr.Open();
                    txtInvoice.Text = LatestInvoice(cmbDocument.SelectedIndex);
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
        }

        private void frmTaxInvoice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1) ShowInvoice(false);
            else if (e.KeyCode == Keys.F2) ShowInvoice(true);
            else if (e.KeyCode == Keys.Escape || e.KeyCode == Keys.F6) this.Close();
        }

        private void txtInvoice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) ShowInvoice(false);
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            ShowInvoice(false);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            ShowInvoice(true);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}
