/*
 * Lists the batches of one product in a read-only grid and hands the chosen batch back to the
 * caller through the static fields pProductID, pBatchID, pBatchNo and pExpDate before closing. The
 * caller sets passPIDBatch first. Load opens the Drop connection, fills the grid with
 * BatchSalesList(false) and disposes the connection in finally. The "All Batch" header toggle
 * reloads with its checked state. A row is picked with the Go button in the ExpDate cell (F1) or
 * with Enter. The Close buttons, F2 and F6 close the form and reset the fields to "-" values.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;

namespace Quatetro
{
    public partial class frmBatchSales : DevExpress.XtraEditors.XtraForm
    {
        public string passUser { get; set; }
        public string passPIDBatch { get; set; }
        /// <summary>
        /// Every load calls dr.Open() before querying and disposes dr.connection in finally, so
        /// each reload opens the connection again.
        /// </summary>
        Drop dr = new Drop();

        public frmBatchSales()
        {
            InitializeComponent();
            // The grid has no columns until BatchSalesList binds data, so this focus is set again
            // in the Load handler after the data arrives.
            gvBatchSalesList.FocusedRowHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;
            gvBatchSalesList.FocusedColumn = gvBatchSalesList.Columns["BatchNo"];
            gvBatchSalesList.Focus();
            gvBatchSalesList.ShowEditor();
        }

        /// <summary>
        /// Handles both buttons of the ExpDate cell editor and tells them apart only by caption.
        /// The padded captions must match those set in BatchSalesList exactly.
        /// </summary>
        private void btnGoProduct_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Caption == "   Go   ")
            {
                pBatchID = gvBatchSalesList.GetFocusedDataRow()["BatchID"].ToString();
                pBatchNo = gvBatchSalesList.GetFocusedDataRow()["BatchNo"].ToString();
                pExpDate = Convert.ToDateTime(gvBatchSalesList.GetFocusedDataRow()["ExpDate"]);
                pProductID = passPIDBatch;
                this.Close();
            }
            else if (e.Button.Caption == "  Close  ")
            {
                // "-" values and an empty product id tell the caller that nothing was chosen.
                // pExpDate just gets the current time as filler.
                pBatchID = "-";
                pBatchNo = "-";
                pProductID = string.Empty;
                pExpDate = DateTime.Now;
                this.Close();
            }
        }

        /// <summary>
        /// Clears the data source and the columns first, so columns from the last result set are
        /// rebuilt from the new one. The stored procedure gets the product id and the flag. The
        /// editor and formats are set up only when rows come back. An empty result leaves the grid
        /// blank with no columns.
        /// </summary>
        public void BatchSalesList(bool isAllBatch)
        {
            // clear datagridview
            if (gridBatchSalesList.DataSource != null) gridBatchSalesList.DataSource = null;
            gvBatchSalesList.Columns.Clear();

            SqlDataAdapter Da = new SqlDataAdapter("spBatchListSales", dr.connection);
            Da.SelectCommand.CommandType = CommandType.StoredProcedure;
            Da.SelectCommand.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = passPIDBatch;
            Da.SelectCommand.Parameters.Add("@isAllBatch", SqlDbType.Bit).Value = isAllBatch;
            DataSet Ds = new DataSet();
            Da.Fill(Ds, "spBatchListSales");

            if (Ds.Tables[0].Rows.Count > 0)
            {
                gridBatchSalesList.DataSource = Ds.Tables[0].DefaultView;

                // The ExpDate cell becomes a button editor. With the designer's ShowForFocusedRow
                // mode, its Go and Close buttons appear only on the focused row.
                RepositoryItemButtonEdit btnGoProduct = new RepositoryItemButtonEdit();

                SerializableAppearanceObject Appe = new SerializableAppearanceObject();
                Appe.Font = new System.Drawing.Font("Tahoma", 11, System.Drawing.FontStyle.Bold);
                Appe.FontStyleDelta = System.Drawing.FontStyle.Bold;
                Appe.Options.UseFont = true;

                // Replaces the editor's default button with Go on the F1 shortcut and adds Close
                // on F2.
                btnGoProduct.Buttons[0].Assign(new EditorButton(ButtonPredefines.Glyph, "   Go   ", -1, true, true, false, ImageLocation.MiddleCenter, null,
                    "", new DevExpress.Utils.KeyShortcut(Keys.F1), Appe, Appe, Appe, Appe, "Press [F1]", (short)1, null, true));
                btnGoProduct.Buttons.Add(new EditorButton(ButtonPredefines.Glyph, "  Close  ", -1, true, true, false, ImageLocation.MiddleCenter, null,
                    "", new DevExpress.Utils.KeyShortcut(Keys.F2), Appe, Appe, Appe, Appe, "Press [F2]", (short)3, null, true));
                btnGoProduct.ButtonPressed += new ButtonPressedEventHandler(btnGoProduct_ButtonPressed);
                gridBatchSalesList.RepositoryItems.Add(btnGoProduct);
                gvBatchSalesList.Columns["ExpDate"].ColumnEdit = btnGoProduct;

                gvBatchSalesList.OptionsBehavior.ReadOnly = true;

                // Locks columns by position, so this depends on the column order the stored
                // procedure returns.
                gvBatchSalesList.Columns[0].OptionsColumn.AllowEdit = gvBatchSalesList.Columns[1].OptionsColumn.AllowEdit = gvBatchSalesList.Columns[2].OptionsColumn.AllowEdit = false;

                gvBatchSalesList.Columns["ExpDate"].Caption = "Expiry Date";
                // Needs both MfgDate and ExpDate in the result set. The format gives a two-digit
                // day, the short month name and a four-digit year.
                gvBatchSalesList.Columns["MfgDate"].DisplayFormat.FormatType = gvBatchSalesList.Columns["ExpDate"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                gvBatchSalesList.Columns["MfgDate"].DisplayFormat.FormatString = gvBatchSalesList.Columns["ExpDate"].DisplayFormat.FormatString = "dd-MMM-yyyy";

                gvBatchSalesList.BestFitColumns();
            }
        }

        private void frmBatchSales_Load(object sender, EventArgs e)
        {
            try
            {
                dr.Open();
                BatchSalesList(false);
                // Focuses the auto-filter row on BatchNo and opens its editor, so the user can
                // type a filter at once.
                gvBatchSalesList.FocusedRowHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;
                gvBatchSalesList.FocusedColumn = gvBatchSalesList.Columns["BatchNo"];
                gvBatchSalesList.Focus();
                gvBatchSalesList.ShowEditor();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs whether or not the load failed.
                if (dr.connection != null) dr.connection.Dispose();
            }
        }

        private void frmBatchSales_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see F6 before the grid does, so F6 cancels from anywhere.
            if (e.KeyCode == Keys.F6)
            {
                pBatchID = "-";
                pBatchNo = "-";
                pExpDate = DateTime.Now;
                pProductID = string.Empty;
                this.Close();
            }
        }

        private void gvBatchSalesList_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter picks the focused row only when exactly one row is selected. Any exception
            // while reading the row is ignored and the form stays open.
            if (e.KeyCode == Keys.Enter && gvBatchSalesList.SelectedRowsCount == 1)
            {
                try
                {
                    pBatchID = gvBatchSalesList.GetFocusedDataRow()["BatchID"].ToString();
                    pBatchNo = gvBatchSalesList.GetFocusedDataRow()["BatchNo"].ToString();
                    pExpDate = Convert.ToDateTime(gvBatchSalesList.GetFocusedDataRow()["ExpDate"]);
                    pProductID = passPIDBatch;
                    this.Close();
                }
                catch
                { }
            }
        }

        /// <summary>
        /// Static, so they are shared by all instances and read by the caller after the form
        /// closes. They keep the last values until the next pick or cancel.
        /// </summary>
        public static string pProductID = "";
        public static string pBatchID = "-";
        public static string pBatchNo = "-";
        public static DateTime pExpDate = DateTime.Now;

        private void groupBatch_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // The header Close button cancels with the same "-" values.
            if (e.Button.Properties.Caption == "Close")
            {
                pBatchID = "-";
                pBatchNo = "-";
                pExpDate = DateTime.Now;
                pProductID = string.Empty;
                this.Close();
            }
        }

        private void groupBatch_CustomButtonChecked(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            if (e.Button.Properties.Caption == "   All Batch   ")
            {
                try
                {
                    dr.Open();
                    BatchSalesList(groupBatch.CustomHeaderButtons[0].Properties.Checked);
                    gvBatchSalesList.FocusedRowHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;
                    gvBatchSalesList.FocusedColumn = gvBatchSalesList.Columns["BatchNo"];
                    gvBatchSalesList.Focus();
                    gvBatchSalesList.ShowEditor();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    if (dr.connection != null) dr.connection.Dispose();
                }
            }
        }

        /// <summary>
        /// Same as the Checked handler. Because it reads the live Checked state, unchecking sends
        /// false.
        /// </summary>
        private void groupBatch_CustomButtonUnchecked(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            if (e.Button.Properties.Caption == "   All Batch   ")
            {
                try
                {
                    dr.Open();
                    BatchSalesList(groupBatch.CustomHeaderButtons[0].Properties.Checked);
                    gvBatchSalesList.FocusedRowHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;
                    gvBatchSalesList.FocusedColumn = gvBatchSalesList.Columns["BatchNo"];
                    gvBatchSalesList.Focus();
                    gvBatchSalesList.ShowEditor();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    if (dr.connection != null) dr.connection.Dispose();
                }
            }
        }
    }
}
