/*
 * Fills and configures the purchase return form's grids from SQL Server stored procedures, using
 * the shared connection and counter held in dr. GoPurchase reads the purchase memo named by
 * _INVOICE and runs one item procedure per item row, passing dr.counter. PurchaseItemNew and
 * PurchaseItem read spTempPurchaseMemo rows for that same counter into gvStock. PurchaseItemNew
 * reads BUSINESSTYPE and COUNTRY to pick visible columns, and GoPurchase reads CURRENCY, so Setup
 * has to fill these first for those choices to apply. The two product list methods fill the pick
 * grids, and the delete methods remove temp rows by counter or memo items by RecNo.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using DevExpress.XtraGrid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.Data;
using DevExpress.Skins;

namespace Quatetro
{
    public partial class frmPurchaseReturn : DevExpress.XtraEditors.XtraForm
    {
        #region Purchase_Item

        /// <summary>
        /// Rebuilds gvStock from nothing on each call. Columns are cleared first, so binding the
        /// new DataView lets the grid create its columns from the result set, and every caption,
        /// order and format below is applied to those fresh columns.
        /// </summary>
        public void PurchaseItemNew()
        {
            // get item
            if (this.gridControl2.DataSource != null) this.gridControl2.DataSource = null;
            // initilize grid detail
            this.gvStock.Columns.Clear();
            this.gvStock.RowHeight = 25;

            // fetch list        
            SqlDataAdapter adapter = new SqlDataAdapter("spTempPurchaseMemo", this.dr.connection);
            // The rows are requested by dr.counter, the same key that GoPurchase and
            // DeleteTempTable pass for the temp data.
            adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
            adapter.SelectCommand.Parameters.Add("@Counter", SqlDbType.VarChar).Value = this.dr.counter;
            DataSet ds = new DataSet();
            adapter.Fill(ds, "spTempPurchaseMemo");

            // The test is >= 0, so the grid is bound and configured even when the result has no
            // rows. The column lookups below only need the columns of the DataTable, not any rows.
            if (ds.Tables[0].Rows.Count >= 0)
            {
                // Binding to DefaultView means cell edits change the in-memory table only. Nothing
                // in this method writes them back to the database.
                gridControl2.DataSource = ds.Tables[0].DefaultView;

                // apply overall appearance
                this.gvStock.Appearance.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;

                // add count column
                GridColumn _c = this.gvStock.Columns.AddField("#");
                // The "#" column is unbound and read-only. Its footer summary is a Count, so it
                // shows the number of rows.
                _c.OptionsColumn.ReadOnly = true;
                _c.VisibleIndex = 0;
                _c.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
                _c.SummaryItem.SummaryType = SummaryItemType.Count;

                // apply word wrap for item name column
                RepositoryItemMemoEdit rElable = new RepositoryItemMemoEdit();
                // ReturnLevel gets a drop-down with three fixed choices. Text editing is disabled,
                // so only "Qty", "Price" or "Both" can be picked, and each change goes to
                // returnValue_Changed. ReturnLevel is hidden below, so this editor is seen only if
                // the column is shown again.
                RepositoryItemComboBox rChange = new RepositoryItemComboBox();
                rChange.AppearanceDropDown.Font = new Font("Tahoma", 12);
                string[] Add = { "Qty", "Price", "Both" };
                for (int i = 0; i < Add.Length; i++) rChange.Items.Add(Add[i]);
                rChange.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                rChange.SelectedIndexChanged += new EventHandler(returnValue_Changed);
                // Both editors are registered with gridControl2 before they are assigned to the
                // columns.
                this.gridControl2.RepositoryItems.Add(rElable);
                this.gridControl2.RepositoryItems.Add(rChange);
                // Every Columns["..."] lookup from here on needs the procedure to return a column
                // with exactly that field name. A missing name returns null, and the property
                // access on it fails.
                this.gvStock.Columns["ProductName"].ColumnEdit = rElable;
                this.gvStock.Columns["ReturnLevel"].ColumnEdit = rChange;

                this.gvStock.Columns["ProductName"].AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;

                this.gvStock.Columns["ProductID"].Caption = "PLU Code";
                this.gvStock.Columns["BatchNo"].Caption = "Batch.No";
                this.gvStock.Columns["TaxCode"].Caption = "HSN #";
                this.gvStock.Columns["PurchaseQty"].Caption = "Qty";
                this.gvStock.Columns["Unit"].Caption = "Unit";
                this.gvStock.Columns["UnitPrice"].Caption = "Rate";
                this.gvStock.Columns["Amt"].Caption = "Amt";
                this.gvStock.Columns["CGST"].Caption = "CGST";
                this.gvStock.Columns["Total"].Caption = "Total";

                // The chained assignment hides all of these columns at once. This includes
                // ProductID, TaxCode and BatchNo, even though they were given captions above.
                this.gvStock.Columns["IGST"].Visible = this.gvStock.Columns["TempNo"].Visible =
                this.gvStock.Columns["Rnd"].Visible = this.gvStock.Columns["BatchID"].Visible = this.gvStock.Columns["Barcode"].Visible =
                this.gvStock.Columns["ProductID"].Visible = this.gvStock.Columns["TaxCode"].Visible = this.gvStock.Columns["BatchNo"].Visible =
                this.gvStock.Columns["isWarehouse"].Visible = this.gvStock.Columns["ReturnLevel"].Visible = this.gvStock.Columns["RecNo"].Visible =
                this.gvStock.Columns["isStock"].Visible = this.gvStock.Columns["isFOC"].Visible = this.gvStock.Columns["OtherCharges"].Visible =
                this.gvStock.Columns["Discount"].Visible = false;

                // column order
                this.gvStock.Columns["ProductName"].VisibleIndex = 1;
                // BUSINESSTYPE is stored trimmed and upper-cased by Setup. When it is "2", BatchNo
                // is shown again at position 2. Otherwise no column takes position 2, and Unit at
                // 3 directly follows ProductName.
                if (BUSINESSTYPE == "2")
                {
                    this.gvStock.Columns["BatchNo"].Visible = true;
                    this.gvStock.Columns["BatchNo"].VisibleIndex = 2;
                }
                this.gvStock.Columns["Unit"].VisibleIndex = 3;
                this.gvStock.Columns["MRP"].VisibleIndex = 4;
                this.gvStock.Columns["PurchaseQty"].VisibleIndex = 5;
                this.gvStock.Columns["UnitPrice"].VisibleIndex = 6;
                this.gvStock.Columns["Amt"].VisibleIndex = 7;
                this.gvStock.Columns["CGST"].VisibleIndex = 8;
                this.gvStock.Columns["SGST"].VisibleIndex = 9;
                this.gvStock.Columns["Total"].VisibleIndex = 10;

                // COUNTRY is upper-cased in Setup, so a stored "Malaysia" also matches. This block
                // runs after the ordering, so hiding SGST and MRP overrides the indexes just given
                // to them, and the single remaining tax column CGST is relabelled "SST".
                if (COUNTRY == "MALAYSIA")
                {
                    this.gvStock.Columns["SGST"].Visible = this.gvStock.Columns["MRP"].Visible = this.gvStock.Columns["TaxCode"].Visible = false;
                    this.gvStock.Columns["CGST"].Caption = "SST";
                }

                // set necessary column readonly
                this.gvStock.Columns["Unit"].OptionsColumn.AllowEdit = this.gvStock.Columns["BatchNo"].OptionsColumn.AllowEdit =
                    this.gvStock.Columns["ProductName"].OptionsColumn.AllowEdit = false;
                this.gvStock.Columns["ProductID"].OptionsColumn.ReadOnly =
                    this.gvStock.Columns["ProductName"].OptionsColumn.ReadOnly =
                    this.gvStock.Columns["Unit"].OptionsColumn.ReadOnly =
                    this.gvStock.Columns["CGST"].OptionsColumn.ReadOnly =
                    this.gvStock.Columns["SGST"].OptionsColumn.ReadOnly =
                    this.gvStock.Columns["Total"].OptionsColumn.ReadOnly = true;

                // With FormatType Custom, the .NET custom format strings below apply.
                this.gvStock.Columns["PurchaseQty"].DisplayFormat.FormatType = this.gvStock.Columns["UnitPrice"].DisplayFormat.FormatType =
                    this.gvStock.Columns["Amt"].DisplayFormat.FormatType = this.gvStock.Columns["CGST"].DisplayFormat.FormatType =
                    this.gvStock.Columns["SGST"].DisplayFormat.FormatType = this.gvStock.Columns["Discount"].DisplayFormat.FormatType =
                    this.gvStock.Columns["Total"].DisplayFormat.FormatType = FormatType.Custom;

                // "#,##0.00#" shows two or three decimals: 1234.5 shows as "1,234.50" and
                // 1234.5678 shows as "1,234.568". Total uses two fixed decimals, so 1234.5678
                // shows as "1,234.57". Quantity drops trailing zeros, so 3 shows as "3" and 2.5
                // shows as "2.5".
                this.gvStock.Columns["UnitPrice"].DisplayFormat.FormatString = this.gvStock.Columns["Discount"].DisplayFormat.FormatString =
                    this.gvStock.Columns["Amt"].DisplayFormat.FormatString = this.gvStock.Columns["CGST"].DisplayFormat.FormatString =
                this.gvStock.Columns["SGST"].DisplayFormat.FormatString = "#,##0.00#";
                this.gvStock.Columns["Total"].DisplayFormat.FormatString = "#,##0.00";
                this.gvStock.Columns["PurchaseQty"].DisplayFormat.FormatString = "#,##0.##";

                // These columns get footer sums. With "{0:##,#0.00}" a sum of 1234.5 shows as
                // "1,234.50", and the quantity sum shows without trailing zeros.
                this.gvStock.Columns["PurchaseQty"].SummaryItem.SummaryType =
                    this.gvStock.Columns["Total"].SummaryItem.SummaryType =
                    this.gvStock.Columns["Discount"].SummaryItem.SummaryType =
                    this.gvStock.Columns["CGST"].SummaryItem.SummaryType =
                this.gvStock.Columns["SGST"].SummaryItem.SummaryType =
                    this.gvStock.Columns["Amt"].SummaryItem.SummaryType = SummaryItemType.Sum;
                this.gvStock.Columns["Discount"].SummaryItem.DisplayFormat =
                    this.gvStock.Columns["Amt"].SummaryItem.DisplayFormat =
                    this.gvStock.Columns["CGST"].SummaryItem.DisplayFormat =
                this.gvStock.Columns["SGST"].SummaryItem.DisplayFormat =
                    this.gvStock.Columns["Total"].SummaryItem.DisplayFormat = "{0:##,#0.00}";
                this.gvStock.Columns["PurchaseQty"].SummaryItem.DisplayFormat = "{0:##,#0.##}";

                // RowCount is read after binding. When chbAuto is checked and rows exist, Discount
                // and Amt are locked. With no rows, or with chbAuto unchecked, they stay editable.
                if (chbAuto.Checked && gvStock.RowCount > 0)
                {
                    this.gvStock.Columns["Discount"].OptionsColumn.ReadOnly =
                        this.gvStock.Columns["Amt"].OptionsColumn.ReadOnly = true;
                }
                else
                {
                    this.gvStock.Columns["Discount"].OptionsColumn.ReadOnly =
                    this.gvStock.Columns["Amt"].OptionsColumn.ReadOnly = false;
                }

                this.gvStock.BestFitColumns();

                // load new purchase item                    
                this.gvPriceList.ClearSelection();
                this.gvPriceList.CloseEditor();
                this.gvStock.ClearSelection();
                this.gvStock.FocusedRowHandle = this.gvStock.RowCount - 1;
                this.gvStock.SelectRow(gvStock.RowCount - 1);
                this.gvStock.FocusedColumn = this.gvStock.Columns["PurchaseQty"];
                this.gvStock.ShowEditor();
            }
        }

        /// <summary>
        /// Reloads the same temp rows as PurchaseItemNew but leaves the existing columns as they
        /// are, so captions, order and formats stay as they were last set. Unlike PurchaseItemNew,
        /// it binds only when rows exist; with no rows the grid is left with a null DataSource.
        /// </summary>
        public void PurchaseItem(int rhand)
        {
            // get item
            if (this.gridControl2.DataSource != null) this.gridControl2.DataSource = null;

            // fetch list
            SqlDataAdapter adapter = new SqlDataAdapter("spTempPurchaseMemo", this.dr.connection);
            adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
            adapter.SelectCommand.Parameters.Add("@Counter", SqlDbType.VarChar).Value = this.dr.counter;
            DataSet ds = new DataSet();
            adapter.Fill(ds, "spTempPurchaseMemo");

            if (ds.Tables[0].Rows.Count > 0)
            {
                gridControl2.DataSource = ds.Tables[0].DefaultView;
                this.gvStock.FocusedRowHandle = rhand;

                this.gvStock.BestFitColumns();

                // load new purchase item                 
                this.gvPriceList.ClearSelection();
                this.gvPriceList.CloseEditor();
                this.gvStock.ClearSelection();
                // Focus and selection end on the last row, with the PurchaseQty editor open, as in
                // PurchaseItemNew.
                this.gvStock.FocusedRowHandle = this.gvStock.RowCount - 1;
                this.gvStock.SelectRow(gvStock.RowCount - 1);
                this.gvStock.FocusedColumn = this.gvStock.Columns["PurchaseQty"];
                this.gvStock.ShowEditor();
            }
        }

        /// <summary>
        /// Loads an existing purchase memo by _INVOICE. The first result table is the header, the
        /// second lists the items, and the third holds the last return for that invoice and is read
        /// only when isEdit is false.
        /// </summary>
        public void GoPurchase()
        {
            String _MEMBERID = String.Empty;
            // put invoice no
            SqlDataAdapter adapter = new SqlDataAdapter("spPurchaseMemoOldInitial", this.dr.connection);
            adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
            adapter.SelectCommand.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = _INVOICE;
            adapter.SelectCommand.Parameters.Add("@isEdit", SqlDbType.Bit).Value = isEdit;
            DataSet ds = new DataSet();
            adapter.Fill(ds, "spPurchaseMemoOldInitial");

            // When not editing and an earlier return exists, noInvoice starts as true and the user
            // is asked whether to add another return. Answering Yes clears the flag so loading
            // goes on; answering No skips loading without showing any message.
            bool noInvoice = false;
            if (!isEdit)
            {
                if (ds.Tables[2].Rows.Count > 0)
                {
                    noInvoice = true;
                    // The third table's column 3 is the total and is converted to decimal; a
                    // DBNull value there makes the conversion throw. For example, a total of
                    // 1234.5 appears as "Total (CURRENCY) :1,234.50".
                    string StringMain = "Total (" + CURRENCY + ") :" + string.Format("{0:##,#0.00}", Convert.ToDecimal(ds.Tables[2].Rows[0][3]));

                    DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("Last Purchase Return Info:" +
                        "\nC/N No: " + ds.Tables[2].Rows[0][1].ToString() + " Return No: " + ds.Tables[2].Rows[0][0].ToString() + "\n" +
                        StringMain + " " +
                        "\nDo you want to add more Purchase Return for this Purchase Invoice?",
                        this.dr.msgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes) noInvoice = false;
                }
            }

            if (!noInvoice)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Header columns are read by position: 0 is the date, 1 the bill number
                    // (copied only when editing), 2 the vendor, 4 the payment, 5 the reason, 6 the
                    // invoice and 7 the member id.
                    dtDate.DateTime = Convert.ToDateTime(ds.Tables[0].Rows[0][0]);
                    if (isEdit) txtBillNo.Text = ds.Tables[0].Rows[0][1].ToString();

                    // isLoadSupplier is true only while cmbVendor.SelectedItem is being assigned.
                    isLoadSupplier = true;
                    this.cmbVendor.SelectedItem = ds.Tables[0].Rows[0][2].ToString();

                    isLoadSupplier = false;
                    this.cmbPayment.SelectedItem = ds.Tables[0].Rows[0][4].ToString();
                    this.txtReason.Text = ds.Tables[0].Rows[0][5].ToString();

                    // store invoice no
                    _INVOICE = ds.Tables[0].Rows[0][6].ToString();
                    _MEMBERID = ds.Tables[0].Rows[0][7].ToString();

                    // initial values
                    for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                    {
                        // One command runs per item row, passing the item's column 0 as ItemNo and
                        // column 1 as ProductID, along with the header's member id and the
                        // counter. ExecuteNonQuery needs dr.connection to be open already, because
                        // unlike adapter.Fill it does not open a closed connection.
                        SqlCommand Com = new SqlCommand("spPurchaseItemMemoOldInitial", this.dr.connection);
                        Com.CommandType = CommandType.StoredProcedure;
                        Com.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = _INVOICE;
                        Com.Parameters.Add("@ItemNo", SqlDbType.VarChar).Value = ds.Tables[1].Rows[i][0].ToString();
                        Com.Parameters.Add("@MemberID", SqlDbType.VarChar).Value = _MEMBERID;
                        Com.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = ds.Tables[1].Rows[i][1].ToString();
                        Com.Parameters.Add("@Counter", SqlDbType.VarChar).Value = this.dr.counter;
                        Com.Parameters.Add("@isEdit", SqlDbType.Bit).Value = isEdit;
                        Com.ExecuteNonQuery();
                    }
                }
                else
                {
                    // Reached when the header table is empty. It reports "No Record Found" and no
                    // item commands run.
                    if (!noInvoice) DevExpress.XtraEditors.XtraMessageBox.Show("No Record Found", this.dr.msgTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Error); return;
                }
            }
        }

        #endregion

        #region Supplier_Product

        /// <summary>
        /// Lists the active items for one supplier id. The list is read-only and ProductID is
        /// hidden. With no rows the grid stays unbound, because its DataSource was cleared first,
        /// so an earlier supplier's list is not left showing.
        /// </summary>
        public void ProductListSupplier(string CompanyID)
        {
            if (this.gridProductSupplier.DataSource != null)
            {
                this.gridProductSupplier.DataSource = null;
            }

            SqlDataAdapter adapter = new SqlDataAdapter("spActiveSupplierItem", this.dr.connection);
            adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
            adapter.SelectCommand.Parameters.Add("@MemberID", SqlDbType.VarChar).Value = CompanyID;
            DataSet ds = new DataSet();
            adapter.Fill(ds, "spActiveSupplierItem");

            if (ds.Tables[0].Rows.Count > 0)
            {
                this.gridProductSupplier.DataSource = ds.Tables[0].DefaultView;

                this.gvProductListSupplier.OptionsBehavior.ReadOnly = true;
                this.gvProductListSupplier.Columns["ProductID"].Caption = "ID";
                this.gvProductListSupplier.Columns["ProductID"].Width = 0; this.gvProductListSupplier.Columns["ProductID"].Visible = false;
                this.gvProductListSupplier.Columns["ProductName"].Caption = "Product Name";
                this.gvProductListSupplier.Columns["ProductName"].Width = 436;
                this.gvProductListSupplier.Columns["ProductID"].OptionsColumn.AllowEdit =
                    this.gvProductListSupplier.Columns["ProductName"].OptionsColumn.AllowEdit =
                    this.gvProductListSupplier.Columns["Barcode"].OptionsColumn.AllowEdit = false;
                this.gvProductListSupplier.Columns["Barcode"].Caption = "Barcode";
                this.gvProductListSupplier.Columns["Barcode"].Width = 0;

                this.gvProductListSupplier.BestFitColumns();
                this.gvProductListSupplier.ClearSelection();
            }
        }

        public void ProductList(bool mode)
        {
            if (this.gridProductAll.DataSource != null)
            {
                this.gridProductAll.DataSource = null;
            }

            SqlDataAdapter adapter = new SqlDataAdapter("spActiveProductListPurchase", this.dr.connection);
            adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
            adapter.SelectCommand.Parameters.Add("@isMode", SqlDbType.Bit).Value = mode;
            DataSet ds = new DataSet();
            adapter.Fill(ds, "spActiveProductListPurchase");

            if (ds.Tables[0].Rows.Count > 0)
            {
                this.gridProductAll.DataSource = ds.Tables[0].DefaultView;

                this.gvPriceList.OptionsBehavior.ReadOnly = true;
                this.gvPriceList.Columns["ProductID"].Caption = "ID";
                this.gvPriceList.Columns["ProductID"].Width = 0; this.gvPriceList.Columns["ProductID"].Visible = false;
                this.gvPriceList.Columns["ProductName"].Caption = "Product Name";
                this.gvPriceList.Columns["ProductName"].Width = 436;
                this.gvPriceList.Columns["ProductID"].OptionsColumn.AllowEdit =
                    this.gvPriceList.Columns["ProductName"].OptionsColumn.AllowEdit =
                    this.gvPriceList.Columns["Barcode"].OptionsColumn.AllowEdit = false;
                this.gvPriceList.Columns["Barcode"].Caption = "Barcode";
                this.gvPriceList.Columns["Barcode"].Width = 0;
                this.gvPriceList.BestFitColumns();
                this.gvPriceList.ClearSelection();
            }
        }

        #endregion

        #region Delete
        /// <summary>
        /// Runs spDeletePurchaseMemoTemp for dr.counter, the same key used to read and fill the
        /// temp rows above. The connection has to be open for ExecuteNonQuery.
        /// </summary>
        public void DeleteTempTable()
        {
            SqlCommand Com = this.dr.connection.CreateCommand();
            Com.CommandText = "EXEC spDeletePurchaseMemoTemp @Counter";
            Com.Parameters.Add("@Counter", SqlDbType.VarChar).Value = this.dr.counter;
            Com.ExecuteNonQuery();
        }

        /// <summary>
        /// Runs spDeletePurchaseItemMemo for the given RecNo, passed as a parameter rather than
        /// spliced into the command text.
        /// </summary>
        public void DeletePurchaseItem(String RecNo)
        {
            SqlCommand Com = this.dr.connection.CreateCommand();
            Com.CommandText = "EXEC spDeletePurchaseItemMemo @RecNo";
            Com.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = RecNo;
            Com.ExecuteNonQuery();
        }


        #endregion

        /// <summary>
        /// Reads the first settings row by column position: 1 is the business type, 4 the country,
        /// 5 the currency, 14 the warehouse flag and 9 the member id length. Text values are
        /// trimmed and upper-cased, so the comparisons with "2" and "MALAYSIA" elsewhere match
        /// regardless of stored case. With no rows, every field keeps its earlier value. A DBNull
        /// in column 14 or 9 makes its conversion throw.
        /// </summary>
        public void Setup()
        {
            DataSet ds = new DataSet();
            ds = this.dr.Setting(false);
            if (ds.Tables[0].Rows.Count > 0)
            {
                BUSINESSTYPE = ds.Tables[0].Rows[0][1].ToString().Trim().ToUpper();
                COUNTRY = ds.Tables[0].Rows[0][4].ToString().Trim().ToUpper();
                CURRENCY = ds.Tables[0].Rows[0][5].ToString().Trim().ToUpper();
                isWAREHOUSE = Convert.ToBoolean(ds.Tables[0].Rows[0][14]);
                _LENGTHMEMBERID = Convert.ToInt32(ds.Tables[0].Rows[0][9]);
            }
        }
    }
}
