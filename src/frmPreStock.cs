/*
 * Shows each product's previous-stock quantity and rate in a full-screen grid, lets permitted
 * users edit them, and saves the focused row through stored procedures. On load the form opens the
 * shared connection, reads currency and company name in Setup, then fills the grid from
 * spPreStock. The Edit, Save and Export header buttons and the F3, F2 and F1 keys all run the same
 * handlers. Saving compares the row with spPreRate's stored figures, then writes through
 * spUpdatePreQty and spSetPriceDefaultPreStock, and passes the resulting price on to sub-products.
 * The isStart field makes successive Save calls alternate between writing a row and refreshing the
 * footer total.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Management;
using System.Configuration;

namespace Quatetro
{
    /// <summary>
    /// Form state consists of the caller-set permission flags, the settings strings filled by
    /// Setup, and the isStart toggle read by UpdatePreStock.
    /// </summary>
    public class frmPreStock : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Source of the connection, the Setting query, Open and the message-box title used
        /// throughout the form.
        /// </summary>
        Drop dr = new Drop();
        /// <summary>
        /// Set by the caller before the form loads; in frmPreStock_Load, true makes the Edit [F3]
        /// header button visible.
        /// </summary>
        public bool passAdmin { get; set; }
        /// <summary>
        /// Compared with "1" in frmPreStock_Load, where that value also shows the Edit button for
        /// users without passAdmin.
        /// </summary>
        public string passEditPrice { get; set; }
        /// <summary>
        /// Starts true so the first Save writes; UpdatePreStock flips it after every write attempt
        /// and flips it back after the summary-only call.
        /// </summary>
        bool isStart = true;
        /// <summary>
        /// These stay empty strings until Setup finds a settings row; CURRENCY feeds the Rate and
        /// Total captions and COMPANY the export header.
        /// </summary>
        string COUNTRY = "";
        string CURRENCY = "";
        string BUSINESSTYPE = "";
        string COMPANY = "";

        /// <summary>
        /// Designer container released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl groupPreStock;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.CheckEdit chbEditPrice;
        public DevExpress.XtraEditors.TextEdit txtUser;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPriceList;
        private DevExpress.XtraEditors.CheckEdit chbUPrice;
        private DevExpress.XtraEditors.CheckEdit chbQty;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        /// <summary>
        /// Its caption is overwritten with a running count by simpleButton2_Click.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        
        /// <summary>
        /// Reads column 1 as business type, 4 as country and 5 as currency from the first row of
        /// dr.Setting(false), trimmed and upper-cased, and takes column 1 of spCompany's first row
        /// as COMPANY. Empty result tables leave the previous values. frmPreStock_Load calls it
        /// before PreStockList, which needs CURRENCY for its captions.
        /// </summary>
        public void Setup()
        {
            System.Data.DataSet ds = new DataSet();
            ds = dr.Setting(false);
            System.Data.SqlClient.SqlDataAdapter sda = new System.Data.SqlClient.SqlDataAdapter("spCompany", dr.connection);
            sda.SelectCommand.CommandType = CommandType.StoredProcedure;
            System.Data.DataSet dataSet1 = new System.Data.DataSet();
            sda.Fill(dataSet1, "spCompany");
            if (ds.Tables[0].Rows.Count > 0)
            {
                BUSINESSTYPE = ds.Tables[0].Rows[0][1].ToString().Trim().ToUpper();
                COUNTRY = ds.Tables[0].Rows[0][4].ToString().Trim().ToUpper();
                CURRENCY = ds.Tables[0].Rows[0][5].ToString().Trim().ToUpper();
            }
            if (dataSet1.Tables[0].Rows.Count>0)
            {
                COMPANY = dataSet1.Tables[0].Rows[0][1].ToString();
                
            }
        } 
        /// <summary>
        /// Sizes the window to the full bounds of the primary screen.
        /// </summary>
        public frmPreStock()
        {
            InitializeComponent();
            this.Width = Screen.PrimaryScreen.Bounds.Width;
            this.Height = Screen.PrimaryScreen.Bounds.Height;
            if (passEditPrice == "0")
                chbEditPrice.Visible = true;

            groupPreStock.Text = "Previous Stock / Year End Stock - " + String.Format("{0:yyyy}", DateTime.Now.AddYears(-1));
            groupPreStock.Text = "Previous Stock";

        }

        /// <summary>
        /// Saves the focused grid row on calls where isStart is true. It reads the stored quantity
        /// and value, updates the stored quantity and rate, recalculates the default price with one
        /// or two spSetPriceDefaultPreStock calls, and copies the resulting price to every
        /// sub-product. On success it rewrites the row's Total and UpdatedOn cells. Calls where
        /// isStart is false only refresh the footer summary.
        /// </summary>
        public void UpdatePreStock()
        {
            decimal oldRate = 0, oldQTY=0, oldTotal=0;
            decimal newPrice = 0;
            string productID = string.Empty;
            bool refresh = false;

            // Null when the grid has no rows or a group row has focus, so nothing is saved.
            if (gvPriceList.GetFocusedDataRow() == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Please Select Specific Column to Update Previous Stock", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            if (isStart)
            {
                // A DBNull Qty converts to "", so a row with no quantity is treated as if nothing
                // were selected.
                if (gvPriceList.GetFocusedDataRow()["Qty"].ToString() != "")
                {

                    try
                    {
                        oldRate = Convert.ToDecimal(gvPriceList.GetFocusedDataRow()["PreRate"]);
                        oldQTY = Convert.ToDecimal(gvPriceList.GetFocusedDataRow()["Qty"]);
                        productID = gvPriceList.GetFocusedDataRow()["ProductID"].ToString();
                        // Every command below runs on this connection, and the finally block
                        // closes it whether the save succeeds, is skipped or throws.
                        dr.Open();
                        decimal oldpreQTY = 0, oldpreValue = 0;

                        bool isNeedUpdate = false;
                        // Column 0 of the first row is the stored quantity and column 1 the stored
                        // total value; both stay 0 when the product has no row.
                        System.Data.SqlClient.SqlDataAdapter sda = new System.Data.SqlClient.SqlDataAdapter("spPreRate", dr.connection);
                        sda.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
                        sda.SelectCommand.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = productID;
                        System.Data.DataSet dataSet1 = new System.Data.DataSet();
                        sda.Fill(dataSet1, "spPreRate");
                        if (dataSet1.Tables[0].Rows.Count > 0)
                        {
                            oldpreQTY = Convert.ToDecimal(dataSet1.Tables[0].Rows[0][0]);
                            oldpreValue = Convert.ToDecimal(dataSet1.Tables[0].Rows[0][1]);
                        }

                        // Grid line total; for example, Qty 12 at PreRate 5 gives 60, which is
                        // compared with the stored value.
                        oldTotal = oldQTY * oldRate;


                        // A save happens only when the quantity or the line total differs from
                        // the stored figures. Otherwise the user sees "Not Updated".
                        if (((oldQTY - oldpreQTY) != 0) || oldTotal != oldpreValue)
                            isNeedUpdate = true;


                        if (isNeedUpdate)
                        {

                            // Writes the grid's quantity and rate as the new stored figures before
                            // any price recalculation.
                            SqlCommand command2 = dr.connection.CreateCommand();
                            command2.CommandText = "EXEC spUpdatePreQty @ProductID,@PreQty,@PreRate,@EditBy";
                            command2.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = productID;
                            command2.Parameters.Add("@PreQty", SqlDbType.Decimal).Value = oldQTY;
                            command2.Parameters.Add("@PreRate", SqlDbType.Decimal).Value = oldRate;
                            command2.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = txtUser.Text;
                            command2.ExecuteNonQuery();

                            bool isOldRateNewRate = true;
                            // When only the quantity changed and the total matches, the call gets
                            // the quantity difference and the full total, negated for a decrease.
                            // For example, stored 10/60 and grid 12 at 5 gives +2 and 60, and no
                            // second call. Otherwise the stored figures are negated. For example,
                            // stored 10/50 and grid 10 at 6 gives -10 and -50, and the second call
                            // then posts 10 and 60.
                            if ((oldQTY - oldpreQTY) != 0 && oldpreValue == oldTotal)
                            {
                                isOldRateNewRate = false;
                                oldpreQTY = oldQTY - oldpreQTY;
                                if (oldpreQTY > 0)
                                    oldpreValue = oldTotal;

                                else
                                    oldpreValue = -1 * oldTotal;

                            }
                            else
                            { oldpreQTY = -1 * oldpreQTY; oldpreValue = -1 * oldpreValue; }

                            // Skipped when the adjusted quantity is 0, for example when no stored
                            // quantity exists and the else case negates 0.
                            if (oldpreQTY != 0)
                            {
                                System.Data.SqlClient.SqlCommand SqlCommnd = new SqlCommand("spSetPriceDefaultPreStock", dr.connection);
                                SqlCommnd.CommandType = CommandType.StoredProcedure;
                                SqlCommnd.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = productID;
                                SqlCommnd.Parameters.Add("@Qty", SqlDbType.Decimal).Value = oldpreQTY;
                                SqlCommnd.Parameters.Add("@UnitPrice", SqlDbType.Decimal).Value = oldpreValue;
                                SqlCommnd.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = txtUser.Text;
                                // Output parameter with precision 18 and scale 3, holding the
                                // recalculated price returned by the procedure.
                                SqlParameter parm = new SqlParameter("@CPrice", SqlDbType.Decimal);
                                parm.Precision = 18;
                                parm.Scale = 3;
                                parm.Direction = ParameterDirection.Output;
                                SqlCommnd.Parameters.Add(parm);
                                SqlCommnd.ExecuteNonQuery();

                                newPrice = Convert.ToDecimal(SqlCommnd.Parameters["@CPrice"].Value);
                            }

                            if (isOldRateNewRate)
                            {
                                // Runs only in the negated-figures case, and only when the new
                                // quantity and rate are both nonzero; its output replaces newPrice
                                // from the first call.
                                if (oldQTY != 0 && (oldRate != 0))
                                {
                                    SqlCommand SqlCommnd = new SqlCommand("spSetPriceDefaultPreStock", dr.connection);
                                    SqlCommnd.CommandType = CommandType.StoredProcedure;
                                    SqlCommnd.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = productID;
                                    SqlCommnd.Parameters.Add("@Qty", SqlDbType.Decimal).Value = oldQTY;
                                    SqlCommnd.Parameters.Add("@UnitPrice", SqlDbType.Decimal).Value = oldTotal;
                                    SqlCommnd.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = txtUser.Text;
                                    SqlParameter parm = new SqlParameter("@CPrice", SqlDbType.Decimal);
                                    parm.Precision = 18;
                                    parm.Scale = 3;
                                    parm.Direction = ParameterDirection.Output;
                                    SqlCommnd.Parameters.Add(parm);
                                    SqlCommnd.ExecuteNonQuery();

                                    newPrice = Convert.ToDecimal(SqlCommnd.Parameters["@CPrice"].Value);
                                }
                            }
                            // Each row lists a related product ID, its contained quantity and
                            // three flags. The product's own ID is skipped, and every other one
                            // receives newPrice, which stays 0 if neither pricing call ran.
                            System.Data.SqlClient.SqlDataAdapter mda2 = new System.Data.SqlClient.SqlDataAdapter("spSelectSubProducts", dr.connection);
                            mda2.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
                            mda2.SelectCommand.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = productID;
                            System.Data.DataSet mds2 = new System.Data.DataSet();
                            mda2.Fill(mds2, "spSelectSubProducts");
                            for (int i = 0; i < mds2.Tables[0].Rows.Count; i++)
                            {
                                string Sub_ID = mds2.Tables[0].Rows[i][0].ToString();
                                if (productID != Sub_ID)
                                {
                                    System.Data.SqlClient.SqlCommand cmdSub = new System.Data.SqlClient.SqlCommand("spSetPriceSubPreStock", dr.connection);
                                    cmdSub.CommandType = CommandType.StoredProcedure;
                                    cmdSub.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = Sub_ID;
                                    cmdSub.Parameters.Add("@StockID", SqlDbType.VarChar).Value = productID;
                                    cmdSub.Parameters.Add("@UnitPrice", SqlDbType.Decimal).Value = newPrice;
                                    // Columns 1 to 4 of spSelectSubProducts map in order to
                                    // ContainQty, isPurchase, isDefault and isLoose.
                                    cmdSub.Parameters.Add("@ContainQty", SqlDbType.Decimal).Value = Convert.ToDecimal(mds2.Tables[0].Rows[i][1]);
                                    cmdSub.Parameters.Add("@isPurchase", SqlDbType.Bit).Value = Convert.ToBoolean(mds2.Tables[0].Rows[i][2]);
                                    cmdSub.Parameters.Add("@isDefault", SqlDbType.Bit).Value = Convert.ToBoolean(mds2.Tables[0].Rows[i][3]);
                                    cmdSub.Parameters.Add("@isLoose", SqlDbType.Bit).Value = Convert.ToBoolean(mds2.Tables[0].Rows[i][4]);
                                    cmdSub.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = txtUser.Text;
                                    cmdSub.ExecuteNonQuery();
                                }
                            }
                            // Reached only when every command succeeded; an exception or the
                            // no-change branch leaves refresh false, so the row cells are not
                            // rewritten.
                            refresh = true;
                            DevExpress.XtraEditors.XtraMessageBox.Show("Updated Successfully!", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                            DevExpress.XtraEditors.XtraMessageBox.Show("Failed! Not Updated", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    catch (Exception ex)
                    {
                        // Any failure in the reads or writes above lands here.
                        DevExpress.XtraEditors.XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                    finally
                    {
                        if (dr.connection != null)
                        {
                            dr.connection.Close();
                        }
                    }
                    // Cleared after every attempt, whether it saved, changed nothing or threw, so
                    // the next Save call takes the summary-only branch.
                    isStart = false;
                    if (refresh)
                    {
                        // Formats with thousands separators and two decimals, for example 1234.5
                        // becomes "1,234.50"; only the grid cell changes, not the data source
                        // query.
                        string total = string.Format("{0:##,#0.00}", oldQTY * oldRate);
                        gvPriceList.SetRowCellValue(
                           gvPriceList.FocusedRowHandle,
                           gvPriceList.Columns["Total"],
                           total);

                        // Stamps today's local date as dd-MM-yyyy in the focused row.
                        gvPriceList.SetRowCellValue(
                           gvPriceList.FocusedRowHandle,
                           gvPriceList.Columns["UpdatedOn"],
                           string.Format("{0:dd-MM-yyyy}", DateTime.Now));
                    }
                }
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show("Please Select Specific Column to Update Previous Stock", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            else
            {
                // Second call of the pair: it needs the same non-empty Qty and resets isStart so
                // the next Save writes again.
                if (gvPriceList.GetFocusedDataRow()["Qty"].ToString() != "")
                {

                    // Recomputes the footer sums so they include the Total cell written by the
                    // previous call.
                    gvPriceList.UpdateTotalSummary();
                    isStart = true;
                }
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show("Please Select Specific Column to Update Previous Stock", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        /// <summary>
        /// Builds a print document from gridControl1 and opens it in a ribbon preview using the
        /// grid's look and feel; the data is not reloaded first, so the preview shows the grid as
        /// it currently stands.
        /// </summary>
        public void Export()
        {
            DevExpress.XtraPrinting.PrintableComponentLink link = new DevExpress.XtraPrinting.PrintableComponentLink();
            DevExpress.XtraPrinting.PrintingSystem ps = new DevExpress.XtraPrinting.PrintingSystem();
            ps.Links.AddRange(new object[] { link });
            link.Component = gridControl1;

            // Left, right, top and bottom margins; the 100 top margin leaves room for the bold
            // page header.
            link.Margins = new System.Drawing.Printing.Margins(20, 20, 100, 20);

            DevExpress.XtraPrinting.PageHeaderFooter phf = link.PageHeaderFooter as DevExpress.XtraPrinting.PageHeaderFooter;
            phf.Header.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            // The three header parts are left, centre and right: the company name, an empty
            // centre, and the report title with the current time, for example "05-Jan-2024 03:30
            // PM" in form.
            phf.Header.Content.AddRange(new string[] { COMPANY, "", "PREVIOUS STOCK REPORT\r\n" + string.Format("{0:dd-MMM-yyyy hh:mm tt}", DateTime.Now) });
            link.CreateDocument();
            link.ShowRibbonPreview(gridControl1.LookAndFeel);
        }
        /// <summary>
        /// Rebinds the grid to spPreStock's first result table and formats its columns. The shown
        /// code calls it only from frmPreStock_Load, after Setup.
        /// </summary>
        public void PreStockList()
        {
            if (gridControl1.DataSource != null)
                gridControl1.DataSource = null;
            System.Data.SqlClient.SqlDataAdapter sda = new System.Data.SqlClient.SqlDataAdapter("spPreStock", dr.connection);
            sda.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
            System.Data.DataSet dataSet1 = new System.Data.DataSet();
            sda.Fill(dataSet1, "spPreStock");
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = dataSet1.Tables[0];
            // With no rows the grid stays unbound and has no columns, which is why the Edit
            // handlers check Columns["Qty"] before toggling.
            if (dt.Rows.Count > 0)
            {
                gridControl1.DataSource = dt.DefaultView;
                // ColumnByFieldName is used as though each listed field exists, so spPreStock must
                // return all of these names. Every column starts read-only until Edit is switched
                // on.
                gvPriceList.Columns.ColumnByFieldName("ProductID").OptionsColumn.ReadOnly = true;
                gvPriceList.Columns.ColumnByFieldName("Barcode").OptionsColumn.ReadOnly = true;
                gvPriceList.Columns.ColumnByFieldName("Group").OptionsColumn.ReadOnly = true;
                gvPriceList.Columns.ColumnByFieldName("Product Name").OptionsColumn.ReadOnly = true;
                gvPriceList.Columns.ColumnByFieldName("UOM").OptionsColumn.ReadOnly = true;
                gvPriceList.Columns.ColumnByFieldName("Qty").OptionsColumn.ReadOnly = true;
                gvPriceList.Columns.ColumnByFieldName("PreRate").OptionsColumn.ReadOnly = true;
                gvPriceList.Columns.ColumnByFieldName("Total").OptionsColumn.ReadOnly = true;
                gvPriceList.Columns.ColumnByFieldName("TaxCode1").OptionsColumn.ReadOnly = true;
                gvPriceList.Columns.ColumnByFieldName("UpdatedOn").OptionsColumn.ReadOnly = true;
                gvPriceList.Columns["Qty"].DisplayFormat.FormatType = gvPriceList.Columns["PreRate"].DisplayFormat.FormatType = gvPriceList.Columns["Total"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                gvPriceList.Columns["Qty"].DisplayFormat.FormatString = gvPriceList.Columns["PreRate"].DisplayFormat.FormatString = gvPriceList.Columns["Total"].DisplayFormat.FormatString = "##,#0.00";
                // Overrides the shared format for Qty only, so whole quantities show without
                // decimals: 3 shows as "3" and 2.5 as "2.5", while rates and totals keep two
                // places.
                gvPriceList.Columns["Qty"].DisplayFormat.FormatString = "##,#0.##";

                gvPriceList.OptionsView.ShowFooter = true;
                // Grand total of the Total column in the footer; UpdatePreStock's summary-only
                // call recomputes it after a save.
                gvPriceList.Columns["Total"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                gvPriceList.Columns["Total"].SummaryItem.DisplayFormat = "{0:##,#0.00}";
                gvPriceList.Columns["ProductID"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gvPriceList.Columns["ProductID"].Caption = "PLU Code";
                // With CURRENCY "USD" the captions become "Rate (USD)" and "Total (USD)"; if Setup
                // found no settings row they read "Rate ()".
                gvPriceList.Columns["PreRate"].Caption = "Rate (" + CURRENCY + ")";
                gvPriceList.Columns["Total"].Caption = "Total (" + CURRENCY + ")";
                gvPriceList.Columns["TaxCode1"].Visible = false;
                // Adds a sum in each group footer under the Total column with three decimals, and
                // group footers are always shown when the user groups rows.
                DevExpress.XtraGrid.GridGroupSummaryItem item1 = new DevExpress.XtraGrid.GridGroupSummaryItem();
                item1.FieldName = "Total (" + CURRENCY + ")";
                item1.ShowInGroupColumnFooter = gvPriceList.Columns["Total"];
                gvPriceList.PreviewFieldName = "Total";
                item1.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                item1.DisplayFormat = "{0:##,#0.000}";
                gvPriceList.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
                gvPriceList.GroupSummary.Add(item1);

                gvPriceList.BestFitColumns();

            }
        }

        /// <summary>
        /// Opens the connection, decides whether the Edit button appears, loads settings and then
        /// the list; any failure shows one error box and the connection is closed in every case.
        /// </summary>
        private void frmPreStock_Load(object sender, EventArgs e)
        {
            try
            {
                dr.Open();
                // Reduces to passAdmin or passEditPrice equal to "1"; index 0 is the Edit [F3]
                // header button, so its visibility also enables the F3 key.
                if (passAdmin || (!passAdmin && passEditPrice == "1"))
                    groupPreStock.CustomHeaderButtons[0].Properties.Visible = true;

                Setup();

                PreStockList();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            finally
            {
                if (dr.connection != null)
                {
                    dr.connection.Close();
                }
            }
        }

        /// <summary>
        /// Checking makes Qty and PreRate editable and highlights the focused cell and row;
        /// unchecking restores read-only and removes the highlight.
        /// </summary>
        private void chbEditPrice_CheckedChanged(object sender, EventArgs e)
        {
            if (chbEditPrice.Checked)
            {
                gvPriceList.Columns["Qty"].OptionsColumn.ReadOnly =
                gvPriceList.Columns["PreRate"].OptionsColumn.ReadOnly =
                false;
                gvPriceList.OptionsSelection.EnableAppearanceFocusedCell =
                    gvPriceList.OptionsSelection.EnableAppearanceFocusedRow = true;
            }
            else
            {
                gvPriceList.Columns["Qty"].OptionsColumn.ReadOnly =
                gvPriceList.Columns["PreRate"].OptionsColumn.ReadOnly =
                true;
                gvPriceList.OptionsSelection.EnableAppearanceFocusedCell =
                    gvPriceList.OptionsSelection.EnableAppearanceFocusedRow = false;
            }
        }

        private void gvPriceList_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
        }

        /// <summary>
        /// Writes each number from 0 to 9999 into simpleButton1's text, calling
        /// Application.DoEvents each time so the caption repaints and input is processed inside the
        /// loop.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < 10000; i++)
            {
                simpleButton1.Text = Convert.ToString(i);
                Application.DoEvents();
            }
        }

        /// <summary>
        /// KeyPreview is set, so the form receives these keys before the grid. F1 exports and F2
        /// saves. F3 toggles edit mode only while the Edit button is visible and the grid has a Qty
        /// column.
        /// </summary>
        private void frmPreStock_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
                Export();
            else if (e.KeyCode == Keys.F2)
                UpdatePreStock();
            else if (e.KeyCode == Keys.F3 && groupPreStock.CustomHeaderButtons[0].Properties.Visible && gvPriceList.Columns["Qty"] != null)
            {
                // Mirrors the Edit button logic: the button's Checked state is flipped here by
                // hand so that the key and the mouse click agree on the current mode.
                if (groupPreStock.CustomHeaderButtons[0].Properties.Checked)
                {

                    groupPreStock.CustomHeaderButtons[0].Properties.Checked = false;
                    gvPriceList.Columns["PreRate"].OptionsColumn.ReadOnly =
                    gvPriceList.Columns["Qty"].OptionsColumn.ReadOnly =
                    true;
                    gvPriceList.OptionsSelection.EnableAppearanceFocusedCell =
                        gvPriceList.OptionsSelection.EnableAppearanceFocusedRow = false;

                }
                else
                {
                    groupPreStock.CustomHeaderButtons[0].Properties.Checked = true;
                    gvPriceList.Columns["PreRate"].OptionsColumn.ReadOnly =
                    gvPriceList.Columns["Qty"].OptionsColumn.ReadOnly =
                    false;
                    gvPriceList.OptionsSelection.EnableAppearanceFocusedCell =
                        gvPriceList.OptionsSelection.EnableAppearanceFocusedRow = true;
                }
            }
        }

        private void gvPriceList_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Dispatches on the button caption text, so the captions set in InitializeComponent must
        /// match these strings exactly. Edit flips its own Checked state and, with it, whether Qty
        /// and PreRate are editable and highlighted.
        /// </summary>
        private void groupPreStock_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            if (e.Button.Properties.Caption == "Export [F1]")
                Export();
            else if (e.Button.Properties.Caption == "Save [F2]")
                UpdatePreStock();
            else if (e.Button.Properties.Caption == "Edit [F3]" && gvPriceList.Columns["Qty"] != null)
            {
                if (e.Button.Properties.Checked)
                {

                    e.Button.Properties.Checked = false;
                    gvPriceList.Columns["PreRate"].OptionsColumn.ReadOnly =
                    gvPriceList.Columns["Qty"].OptionsColumn.ReadOnly =
                    true;
                    gvPriceList.OptionsSelection.EnableAppearanceFocusedCell =
                        gvPriceList.OptionsSelection.EnableAppearanceFocusedRow = false;

                }
                else
                {
                    e.Button.Properties.Checked = true;
                    gvPriceList.Columns["PreRate"].OptionsColumn.ReadOnly =
                    gvPriceList.Columns["Qty"].OptionsColumn.ReadOnly =
                    false;
                    gvPriceList.OptionsSelection.EnableAppearanceFocusedCell =
                        gvPriceList.OptionsSelection.EnableAppearanceFocusedRow = true;
                }
            }

        }

        /// <summary>
        /// Releases designer components, then lets the base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the group panel fills the form and holds the grid, the Edit, Export and
        /// Save header buttons, and several hidden controls, including txtUser. KeyPreview routes
        /// keys to frmPreStock_KeyDown, and the focused cell and row highlight starts off until
        /// Edit enables it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPreStock));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.groupPreStock = new DevExpress.XtraEditors.GroupControl();
            this.chbUPrice = new DevExpress.XtraEditors.CheckEdit();
            this.chbQty = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.chbEditPrice = new DevExpress.XtraEditors.CheckEdit();
            this.txtUser = new DevExpress.XtraEditors.TextEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gvPriceList = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.groupPreStock)).BeginInit();
            this.groupPreStock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chbUPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chbEditPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPriceList)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPreStock
            // 
            this.groupPreStock.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.groupPreStock.AppearanceCaption.Options.UseFont = true;
            this.groupPreStock.ButtonInterval = 5;
            this.groupPreStock.Controls.Add(this.chbUPrice);
            this.groupPreStock.Controls.Add(this.chbQty);
            this.groupPreStock.Controls.Add(this.simpleButton2);
            this.groupPreStock.Controls.Add(this.simpleButton1);
            this.groupPreStock.Controls.Add(this.panelControl1);
            this.groupPreStock.Controls.Add(this.txtUser);
            this.groupPreStock.Controls.Add(this.gridControl1);
            this.groupPreStock.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Edit [F3]", ((System.Drawing.Image)(resources.GetObject("groupPreStock.CustomHeaderButtons"))), -1, DevExpress.XtraEditors.ButtonPanel.ImageLocation.Default, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", true, -1, true, null, true, false, false, null, null, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Export [F1]", ((System.Drawing.Image)(resources.GetObject("groupPreStock.CustomHeaderButtons1")))),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Save [F2]", ((System.Drawing.Image)(resources.GetObject("groupPreStock.CustomHeaderButtons2"))))});
            this.groupPreStock.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.groupPreStock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPreStock.Location = new System.Drawing.Point(0, 0);
            this.groupPreStock.Name = "groupPreStock";
            this.groupPreStock.Size = new System.Drawing.Size(1014, 587);
            this.groupPreStock.TabIndex = 262;
            this.groupPreStock.Text = "Previous Stock";
            this.groupPreStock.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupPreStock_CustomButtonClick);
            // 
            // chbUPrice
            // 
            this.chbUPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbUPrice.Location = new System.Drawing.Point(697, 66);
            this.chbUPrice.Name = "chbUPrice";
            this.chbUPrice.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.chbUPrice.Properties.Appearance.Options.UseForeColor = true;
            this.chbUPrice.Properties.Caption = "U.Price";
            this.chbUPrice.Size = new System.Drawing.Size(75, 19);
            this.chbUPrice.TabIndex = 407;
            this.chbUPrice.Visible = false;
            // 
            // chbQty
            // 
            this.chbQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbQty.Location = new System.Drawing.Point(569, 59);
            this.chbQty.Name = "chbQty";
            this.chbQty.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.chbQty.Properties.Appearance.Options.UseForeColor = true;
            this.chbQty.Properties.Caption = "Qty";
            this.chbQty.Size = new System.Drawing.Size(75, 19);
            this.chbQty.TabIndex = 406;
            this.chbQty.Visible = false;
            // 
            // simpleButton2
            // 
            this.simpleButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton2.Location = new System.Drawing.Point(778, 65);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(66, 20);
            this.simpleButton2.TabIndex = 405;
            this.simpleButton2.Text = "Update";
            this.simpleButton2.Visible = false;
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.Location = new System.Drawing.Point(857, 65);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(66, 20);
            this.simpleButton1.TabIndex = 404;
            this.simpleButton1.Text = "Add";
            this.simpleButton1.Visible = false;
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.chbEditPrice);
            this.panelControl1.Location = new System.Drawing.Point(340, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(269, 24);
            this.panelControl1.TabIndex = 403;
            this.panelControl1.Visible = false;
            // 
            // chbEditPrice
            // 
            this.chbEditPrice.Location = new System.Drawing.Point(7, 3);
            this.chbEditPrice.Name = "chbEditPrice";
            this.chbEditPrice.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.chbEditPrice.Properties.Appearance.Options.UseForeColor = true;
            this.chbEditPrice.Properties.Caption = "Edit";
            this.chbEditPrice.Size = new System.Drawing.Size(75, 19);
            toolTipTitleItem1.Text = "Edit Pre Stock";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "You can edit the value of Qty and Total\r\nRest of value wiil be changed automatically when Restart windows";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.chbEditPrice.SuperTip = superToolTip1;
            this.chbEditPrice.TabIndex = 401;
            this.chbEditPrice.Visible = false;
            this.chbEditPrice.CheckedChanged += new System.EventHandler(this.chbEditPrice_CheckedChanged);
            // 
            // txtUser
            // 
            this.txtUser.Location = new System.Drawing.Point(626, 30);
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new System.Drawing.Size(100, 20);
            this.txtUser.TabIndex = 262;
            this.txtUser.Visible = false;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridControl1.Location = new System.Drawing.Point(2, 45);
            this.gridControl1.MainView = this.gvPriceList;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1010, 540);
            this.gridControl1.TabIndex = 400;
            this.gridControl1.TabStop = false;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPriceList});
            // 
            // gvPriceList
            // 
            this.gvPriceList.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gvPriceList.Appearance.FocusedCell.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.gvPriceList.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.gvPriceList.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvPriceList.Appearance.FocusedCell.Options.UseFont = true;
            this.gvPriceList.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gvPriceList.Appearance.FocusedRow.Options.UseFont = true;
            this.gvPriceList.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.gvPriceList.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvPriceList.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvPriceList.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvPriceList.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gvPriceList.Appearance.Row.Options.UseFont = true;
            this.gvPriceList.AppearancePrint.FooterPanel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.gvPriceList.AppearancePrint.FooterPanel.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gvPriceList.AppearancePrint.FooterPanel.Options.UseFont = true;
            this.gvPriceList.AppearancePrint.GroupFooter.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.gvPriceList.AppearancePrint.GroupFooter.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gvPriceList.AppearancePrint.GroupFooter.Options.UseFont = true;
            this.gvPriceList.AppearancePrint.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.gvPriceList.AppearancePrint.HeaderPanel.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gvPriceList.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.gvPriceList.AppearancePrint.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gvPriceList.AppearancePrint.Row.Options.UseFont = true;
            this.gvPriceList.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvPriceList.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gvPriceList.GridControl = this.gridControl1;
            this.gvPriceList.Name = "gvPriceList";
            this.gvPriceList.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
            this.gvPriceList.OptionsCustomization.AllowRowSizing = true;
            this.gvPriceList.OptionsDetail.AutoZoomDetail = true;
            this.gvPriceList.OptionsFind.AlwaysVisible = true;
            this.gvPriceList.OptionsFind.SearchInPreview = true;
            this.gvPriceList.OptionsPrint.PrintPreview = true;
            this.gvPriceList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvPriceList.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvPriceList.OptionsView.ShowFooter = true;
            this.gvPriceList.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvPriceList_CellValueChanged);
            this.gvPriceList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvPriceList_KeyDown);
            // 
            // frmPreStock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1014, 587);
            this.Controls.Add(this.groupPreStock);
            this.KeyPreview = true;
            this.Name = "frmPreStock";
            this.Text = "Pre Stock";
            this.Load += new System.EventHandler(this.frmPreStock_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPreStock_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.groupPreStock)).EndInit();
            this.groupPreStock.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chbUPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chbEditPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPriceList)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
