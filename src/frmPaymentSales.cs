/*
 * Runs a split-payment dialog for one sale. Loading opens the `dr` connection, reads the currency
 * setting, fills the payment-mode combo and shows the payable amount taken from `passTotal`. Each
 * Go click or Enter in the amount box calls `AddMutiAmt`, which keeps one row per mode in a
 * `BindingList` bound to the grid. `LoadMultiPayment` then sums those rows into `txtPaid`, whose
 * change handler recomputes the balance. F1 or the payment button copies `txtPaid` into the static
 * `pPaid` and closes; F2 or cancel just closes, and both unbind the grid first.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using System.Drawing.Printing;
using System.ComponentModel;


namespace Quatetro
{    
    public partial class frmPaymentSales : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// These fields are static, so their values are shared by every instance and remain after
        /// the form closes.
        /// </summary>
        public static string Result ="";
        public static string pInvoiceNo = "";
        public static string pTotal = "";
        public static string pPaid = "";
        public static string pBalance = "";
        public static string pTransNo = "N";
        public static string memberID = "WA0001";
        public string passInvoiceX { get; set; }
        public bool passXchange { get; set; }
        public bool passDrawer { get; set; }      
        public string passTotal { get; set; }
        public double passDTotal { get; set; }
        public double passRnd { get; set; }
        public string passUser { get; set; }
        Drop dr = new Drop();
        /// <summary>
        /// `AddMutiAmt` points this at the list bound to the grid, and loading resets it to null.
        /// </summary>
        public static BindingList<MultyPayment> listMultiPay = null;
        System.Drawing.Printing.PrintDocument pdoc = null;
        string COUNTRY = string.Empty;
        string CURRENCY = string.Empty;
        public frmPaymentSales()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Keeps one row per payment mode: a repeated mode overwrites that row's amount instead of
        /// adding to it. For example, Cash 50 and then Cash 30 leaves a single Cash row of 30.
        /// </summary>
        public void AddMutiAmt()
        {
           int g = 0;
           // An empty or non-numeric amount is rejected here before it reaches
           // Convert.ToDecimal.
           decimal parsedAmt;
           if (decimal.TryParse(txtAmt.Text, out parsedAmt))
            {
                string PaymentMode = cmbPayment.SelectedItem.ToString();
                string i = string.Empty;
                i = txtCheque.Text;

                // A null `DataSource` means nothing has been entered yet, so the else branch
                // creates and binds the list.
                if (gridMultiPayment.DataSource != null)
                {
                    listMultiPay = gridMultiPayment.DataSource as BindingList<MultyPayment>;
                    gridMultiPayment.DataSource = listMultiPay;
                    g = listMultiPay.Where(c => c.Mode == PaymentMode).Count();

                    if (g == 0)
                        listMultiPay.Add(new MultyPayment(PaymentMode, i, Convert.ToDecimal(txtAmt.Text)));
                    else
                    {
                        // Only `Amt` is replaced; the reference number stored with the first entry
                        // for this mode stays.
                        listMultiPay.Where(c1 => c1.Mode == PaymentMode).FirstOrDefault().Amt = Convert.ToDecimal(txtAmt.Text);
                    }
                    this.LoadMultiPayment();
                }
                else
                {
                    // The editing flags are set so the grid treats the list as editable, removable
                    // and appendable.
                    BindingList<MultyPayment> a = new BindingList<MultyPayment> { AllowEdit = true, AllowRemove = true, AllowNew = true };
                    a.Add(new MultyPayment(PaymentMode, i,Convert.ToDecimal(txtAmt.Text)));
                    gridMultiPayment.DataSource = a;
                    this.LoadMultiPayment();
                }

            }
            else
            {                
                MessageBoxButtons pesan = MessageBoxButtons.OK;
                DialogResult result;
                result = XtraMessageBox.Show("Please key-in Amt Correctly ", dr.msgTitle, pesan, MessageBoxIcon.Error);
            }
            
        }
        /// <summary>
        /// Relies on the grid having generated `Amt` and `Mode` columns, so it must only run after
        /// a `MultyPayment` list is bound.
        /// </summary>
        public void LoadMultiPayment()
        {            
            gvMultiPayment.Columns["Amt"].DisplayFormat.FormatString = "#,##0.00#";
            gvMultiPayment.Columns["Amt"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gvMultiPayment.Columns["Amt"].SummaryItem.DisplayFormat = "{0:##,#0.00}";
            //to disable editing for particular columns
            gvMultiPayment.Columns["Mode"].OptionsColumn.AllowEdit = gvMultiPayment.Columns["Amt"].OptionsColumn.AllowEdit = false;
            // The pending edit is posted and the summary refreshed before `SummaryValue` is read,
            // so the total includes the latest row.
            gvMultiPayment.PostEditor();
             // to refresh the total summary
            gvMultiPayment.UpdateTotalSummary();
            // For example, rows of 50 and 30.5 give "80.50"; setting this fires
            // `txtPaid_EditValueChanged`, which updates the balance.
            txtPaid.EditValue = string.Format("{0:##,#0.00}", gvMultiPayment.Columns["Amt"].SummaryItem.SummaryValue);

            gvMultiPayment.BestFitColumns();

            this.cmbPayment.Focus();

        }
        /// <summary>
        /// If the settings table has no rows, `COUNTRY` and `CURRENCY` stay empty and the payable
        /// label shows no currency.
        /// </summary>
        public void Setup()
        {
            DataSet dsSetting = new DataSet();
            dsSetting = dr.Setting(false);
            if (dsSetting.Tables[0].Rows.Count > 0)
            {
                COUNTRY = dsSetting.Tables[0].Rows[0][4].ToString().Trim().ToUpper();
                CURRENCY = dsSetting.Tables[0].Rows[0][5].ToString().Trim().ToUpper();
            }

        }
        public void searchClosed(object sender, FormClosedEventArgs e)
        {
           
        }
        private void frmPaymentSales_Load(object sender, EventArgs e)
        {
            try
            {
                // The connection must be open before `Setup` and `GroupMultiPay` use `dr`; the
                // finally block closes it even when loading fails.
                dr.Open();
                Setup();
                dr.GroupMultiPay(cmbPayment, "Sales Pay");
                // Selecting an item raises `cmbPayment_SelectedIndexChanged`, which clears the
                // reference box and focuses the amount box.
                cmbPayment.SelectedItem = "Cash";  
                listMultiPay = null;

                lblPayable.Text = "Payable Amount :" + CURRENCY;
                // `passTotal` must contain a space with the amount as its second token, e.g. "RM
                // 1,000.00" shows "1,000.00"; with no space, `tot[1]` throws and the catch reports
                // the error.
                string[] tot = passTotal.Split(' ');
                lblPayment.Text = tot[1];
                if (tot[1].Contains(","))
                    tot[1] = tot[1].Replace(",", "");
               
                
            }
            catch (Exception z)
            {
                MessageBoxButtons pesan = MessageBoxButtons.OK;
                DialogResult result;
                result = XtraMessageBox.Show("Error On Loading...\r\n" + z.Message, dr.msgTitle, pesan, MessageBoxIcon.Error);
            }
            finally
            {
                if (dr.connection != null)
                {
                    dr.connection.Close();
                }
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {

            if (gridMultiPayment.DataSource != null)
            {
                gridMultiPayment.DataSource = null;
                gvMultiPayment.Columns.Clear();
            }
            this.Close();
        }
        private void btnPayment_Click(object sender, EventArgs e)
        {            
            if (gridMultiPayment.DataSource != null)
            {
                gridMultiPayment.DataSource = null;
                gvMultiPayment.Columns.Clear();
            }
            // Takes the formatted text, with thousands separators, as the paid value.
            pPaid = txtPaid.Text;
            this.Close();
        }
        private void btnGo_Click(object sender, EventArgs e)
        {
            this.AddMutiAmt();
        }
        /// <summary>
        /// Opens the customer search modally and returns focus to `txtPaid` after it closes;
        /// `searchClosed` does nothing.
        /// </summary>
        public void SearchCustomer()
        {
            frmCustomerSearch s = new frmCustomerSearch();
            s.FormClosed += new FormClosedEventHandler(searchClosed);
            s.ShowDialog();
            txtPaid.Focus();
        }        
        /// <summary>
        /// Balance is paid minus payable: paid 1,200.00 against 1,000.00 gives 200.00, and a
        /// shortfall gives a negative value. If either text fails to convert, the catch leaves the
        /// balance empty. On success `pPaid` is written as well, so it changes on every recompute.
        /// </summary>
        private void txtPaid_EditValueChanged(object sender, EventArgs e)
        {            
            txtBalance.Text = "";
            try
            {
                if (txtPaid.Text != "" && lblPayment.Text != "")
                {
                    decimal k = Convert.ToDecimal(txtPaid.Text);
                    decimal m = (k- Convert.ToDecimal(lblPayment.Text));
                    txtBalance.Text = string.Format("{0:##,#0.00}", m);
                    pPaid = string.Format("{0:##,#0.00}", k);
                }
            }
            catch  {  }
            
        }
       
        /// <summary>
        /// `KeyPreview` is enabled in the designer, so F1 and F2 reach this handler whichever
        /// control has focus; each key repeats the matching button's steps.
        /// </summary>
        private void frmPaymentSales_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {

                if (gridMultiPayment.DataSource != null)
                {
                    gridMultiPayment.DataSource = null;
                    gvMultiPayment.Columns.Clear();
                }
                pPaid = txtPaid.Text;
                this.Close();
            }
            else if (e.KeyCode == Keys.F2)
            {

                if (gridMultiPayment.DataSource != null)
                {
                    gridMultiPayment.DataSource = null;
                    gvMultiPayment.Columns.Clear();
                }
                this.Close();
            }
        }
        private void txtAmt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                this.AddMutiAmt();
        }
        /// <summary>
        /// Changing the mode clears any reference number typed for the previous mode.
        /// </summary>
        private void cmbPayment_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtCheque.Text = string.Empty;
            this.txtAmt.Focus();
            
        }

    }
}
