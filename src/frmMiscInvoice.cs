// Written from its caller (frmMemo.btnMiscInvoice_Click) and the screens beside it; the original frmMiscInvoice was missing.
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace Quatetro
{
    /// <summary>
    /// Any earlier sales invoice, from the sales-return screen: lists every sale (spListSales, the
    /// list the reference window shows for "Sales") and opens the picked one's tax invoice in
    /// frmTaxInvoice, as the sales summary does. Nothing is passed in or read back.
    /// </summary>
    public partial class frmMiscInvoice : DevExpress.XtraEditors.XtraForm
    {
        #region " Declaration     "

        Drop dr = new Drop();

        #endregion
        #region " Enhansment      "

        public frmMiscInvoice()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the grid with all sales. The result must carry an "InvoiceNo" column.
        /// </summary>
        public void SalesList()
        {
            if (gridInvoice.DataSource != null) gridInvoice.DataSource = null;
            gvInvoice.Columns.Clear();

            SqlDataAdapter da = new SqlDataAdapter("spListSales", dr.connection);
            da.SelectCommand.CommandType = CommandType.StoredProcedure;
            DataSet ds = new DataSet();
            da.Fill(ds, "spListSales");

            if (ds.Tables[0].Rows.Count > 0)
            {
                gridInvoice.DataSource = ds.Tables[0].DefaultView;
                gvInvoice.OptionsBehavior.ReadOnly = true;
                gvInvoice.BestFitColumns();
            }
            btnInvoice.Enabled = ds.Tables[0].Rows.Count > 0;
        }

        /// <summary>
        /// Opens the tax invoice of the focused sale.
        /// </summary>
        public void OpenInvoice()
        {
            if (gvInvoice.RowCount > 0 && gvInvoice.FocusedRowHandle >= 0)
            {
                frmTaxInvoice frm = new frmTaxInvoice();
                frm.passSource = "Sales Summary";
                frm.passInvoice = gvInvoice.GetFocusedDataRow()["InvoiceNo"].ToString();
                frm.ShowDialog();
            }
        }

        private void frmMiscInvoice_Load(object sender, EventArgs e)
        {
            try
            {
                dr.Open();
                SalesList();
                gridInvoice.Focus();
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

        private void frmMiscInvoice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1) OpenInvoice();
            else if (e.KeyCode == Keys.Escape || e.KeyCode == Keys.F6) this.Close();
        }

        private void gvInvoice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) OpenInvoice();
        }

        private void gvInvoice_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            if (e.Clicks == 2) OpenInvoice();
        }

        private void btnInvoice_Click(object sender, EventArgs e)
        {
            OpenInvoice();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}
