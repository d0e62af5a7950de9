// Written from its callers (frmSalespot/frmFnb HoldWindow and holdClosed); the original frmHold was missing.
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace Quatetro
{
    /// <summary>
    /// Lists the bills held (parked) on this counter and lets the user pick one to retrieve or
    /// delete. The choice is handed back through static fields, read by the caller's holdClosed.
    /// </summary>
    public partial class frmHold : DevExpress.XtraEditors.XtraForm
    {
        #region " Declaration     "

        Drop dr = new Drop();

        #endregion
        #region " Property        "

        /// <summary>
        /// Static result fields are read by the calling screen after this form closes. An empty
        /// pHoldNo means no bill was chosen; pRetrieve true asks the caller to load it. Both are
        /// reset whenever the form opens, so a stale choice is never handed back.
        /// </summary>
        public static string pHoldNo = "";
        public static bool pRetrieve = false;

        #endregion
        #region " Enhansment      "

        public frmHold()
        {
            InitializeComponent();
            pHoldNo = "";
            pRetrieve = false;
        }

        /// <summary>
        /// Fills the grid with the active held bills of this counter. The result must carry a
        /// "HoldNo" column; the other columns are shown as they come.
        /// </summary>
        public void HoldList()
        {
            if (gridHold.DataSource != null) gridHold.DataSource = null;
            gvHold.Columns.Clear();

            SqlDataAdapter da = new SqlDataAdapter("spListHold", dr.connection);
            da.SelectCommand.CommandType = CommandType.StoredProcedure;
            da.SelectCommand.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
            DataSet ds = new DataSet();
            da.Fill(ds, "spListHold");

            groupHold.Text = "Held Bills (" + ds.Tables[0].Rows.Count.ToString() + ")";
            if (ds.Tables[0].Rows.Count > 0)
            {
                gridHold.DataSource = ds.Tables[0].DefaultView;
                gvHold.OptionsBehavior.ReadOnly = true;
                gvHold.BestFitColumns();
            }
            btnRetrieve.Enabled = btnDelete.Enabled = ds.Tables[0].Rows.Count > 0;
        }

        /// <summary>
        /// Hands the focused bill back for loading and closes. Nothing happens on an empty list.
        /// </summary>
        public void Retrieve()
        {
            if (gvHold.RowCount > 0 && gvHold.FocusedRowHandle >= 0)
            {
                pHoldNo = gvHold.GetFocusedDataRow()["HoldNo"].ToString();
                pRetrieve = true;
                this.Close();
            }
        }

        /// <summary>
        /// Discards the focused bill (spDeleteHoldInActive) after a confirmation and lists the
        /// remaining bills. The form stays open.
        /// </summary>
        public void DeleteHold()
        {
            if (gvHold.RowCount > 0 && gvHold.FocusedRowHandle >= 0)
            {
                string holdNo = gvHold.GetFocusedDataRow()["HoldNo"].ToString();
                if (XtraMessageBox.Show("Delete Held Bill " + holdNo + " ?", dr.msgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        dr.Open();
                        dr.HoldInActive(holdNo);
                        HoldList();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show("Error On Deleting...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        if (dr.connection != null) dr.connection.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Closes without a choice.
        /// </summary>
        public void CloseHold()
        {
            pHoldNo = "";
            pRetrieve = false;
            this.Close();
        }

        /// <summary>
        /// base.OnFormClosed raises FormClosed, so the caller's holdClosed has already loaded the
        /// bill (spHoldItem) when this runs. The retrieved bill is then taken off the hold list, so
        /// it cannot be retrieved a second time.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            if (pRetrieve && pHoldNo != string.Empty)
            {
                try
                {
                    dr.Open();
                    dr.HoldInActive(pHoldNo);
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

        private void frmHold_Load(object sender, EventArgs e)
        {
            try
            {
                dr.Open();
                HoldList();
                gridHold.Focus();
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

        private void frmHold_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1) Retrieve();
            else if (e.KeyCode == Keys.F2) DeleteHold();
            else if (e.KeyCode == Keys.Escape || e.KeyCode == Keys.F6) CloseHold();
        }

        private void gvHold_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) Retrieve();
        }

        private void gvHold_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            if (e.Clicks == 2) Retrieve();
        }

        private void btnRetrieve_Click(object sender, EventArgs e)
        {
            Retrieve();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteHold();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            CloseHold();
        }

        #endregion
    }
}
