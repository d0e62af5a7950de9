/*
 * Fills and configures the purchase-entry grids of frmStockEntry from SQL Server stored procedures
 * and runs a few related commands. The item grid, gvStock on gridControl2, is read from
 * spTempPurchase keyed by dr.counter. GoPurchase loads a saved purchase's header into the form
 * controls and calls spPurchaseItemOldInitial once per item with that same counter, and
 * DeleteTempTable passes the counter to spDeletePurchaseTemp, so dr.counter links these calls.
 * PurchaseItemNew rebuilds the item grid's columns and layout, while PurchaseItem only rebinds the
 * data and moves focus. ProductListSupplier and ProductList fill the two product pick lists, and
 * isExistBillNo checks a bill number through an output parameter. The adapter loads open and close
 * the connection themselves, but the ExecuteNonQuery calls in GoPurchase, DeleteTempTable and
 * DeletePurchaseItem need dr.connection already open.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.Sql;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using Microsoft.Win32;
using DevExpress.XtraGrid.Views.Base;
using System.Management;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Card.ViewInfo;

namespace Quatetro
{
    public partial class frmStockEntry : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Rebuilds gvStock from scratch and sets its captions, order, visibility, editability,
        /// number formats and footer totals. It then puts the cursor in the PurchaseQty cell of the
        /// last row. Every column name used below must exist in the procedure's result. Otherwise
        /// the lookup returns null and the next member access throws a NullReferenceException.
        /// </summary>
        public void PurchaseItemNew() {
            if (gridControl2.DataSource != null)
                gridControl2.DataSource = null;

            // Clearing the columns before binding makes the view regenerate one column per result
            // field, so each call starts fresh rather than stacking the "#" column and layout on
            // the previous call's columns.
            gvStock.Columns.Clear();
            gvStock.RowHeight = 25;
            SqlDataAdapter sda = new SqlDataAdapter("spTempPurchase", dr.connection);
            sda.SelectCommand.CommandType = CommandType.StoredProcedure;
            sda.SelectCommand.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
            DataSet ds = new DataSet();
            sda.Fill(ds,"spTempPurchase");

            // This branch also runs for an empty result, so the column layout is in place before
            // any item row exists.
            if (ds.Tables[0].Rows.Count > -1)
            {
                gridControl2.DataSource = ds.Tables[0].DefaultView;
                gvStock.Appearance.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;

                // "#" is an unbound integer column pinned to the first position. Its Count summary
                // shows the number of rows in the footer, so seven items show 7.
                GridColumn unboundColumn = gvStock.Columns.AddField("#");
                unboundColumn.OptionsColumn.ReadOnly = true;
                unboundColumn.VisibleIndex = 0;
                unboundColumn.UnboundType = DevExpress.Data.UnboundColumnType.Integer;                
                unboundColumn.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;

                // ProductName is displayed through a memo editor registered in the grid's
                // RepositoryItems, and its text is centred vertically within the fixed 25-pixel
                // rows set above.
                RepositoryItemMemoEdit repositoryItemMemoEdit1 = new RepositoryItemMemoEdit();
                gridControl2.RepositoryItems.Add(repositoryItemMemoEdit1);
                gvStock.Columns["ProductName"].ColumnEdit = repositoryItemMemoEdit1;
                gvStock.Columns["ProductName"].AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;

                gvStock.Columns["ProductID"].Caption = "PLU Code";
                gvStock.Columns["BatchNo"].Caption = "Batch.No";
                gvStock.Columns["TaxCode"].Caption = "HSN #";
                gvStock.Columns["PurchaseQty"].Caption = "Qty";
                gvStock.Columns["Unit"].Caption = "Unit";
                gvStock.Columns["UnitPrice"].Caption = "Rate";
                gvStock.Columns["Amt"].Caption = "Amt";
                gvStock.Columns["CGST"].Caption = "CGST";
                gvStock.Columns["Discount"].Caption = "Disc";
                gvStock.Columns["OtherCharges"].Caption = "O.Chrg";
                gvStock.Columns["Total"].Caption = "Total";
                gvStock.Columns["isWarehouse"].Caption = "STR";
                gvStock.Columns["isStock"].Caption = "STK";
                gvStock.Columns["isFOC"].Caption = "FOC";

                // These fields stay in the bound DataView but are hidden from the user. BatchNo is
                // hidden here and only brought back below for business type "2".
                gvStock.Columns["RecNo"].Visible = gvStock.Columns["isWarehouse"].Visible = gvStock.Columns["BatchNo"].Visible =
                    gvStock.Columns["TaxCode"].Visible = gvStock.Columns["ProductID"].Visible = gvStock.Columns["Barcode"].Visible =
                    gvStock.Columns["BatchID"].Visible = gvStock.Columns["Rnd"].Visible = gvStock.Columns["IGST"].Visible =
                gvStock.Columns["TempNo"].Visible= gvStock.Columns["isExpire"].Visible=false;

                gvStock.Columns["ProductName"].VisibleIndex = 1;

                // Business type "2" shows BatchNo at position 2, between the product name and the
                // unit. For any other value it stays hidden and the gap closes, so the unit
                // follows the name directly.
                if (BUSINESSTYPE == "2")
                {
                    gvStock.Columns["BatchNo"].Visible = true;
                    gvStock.Columns["BatchNo"].VisibleIndex = 2;
                }
                 

                // Visible indexes are assigned in screen order. Setting one column's index shifts
                // the others, so changing this sequence changes the final layout.
                gvStock.Columns["Unit"].VisibleIndex = 3;
                gvStock.Columns["MRP"].VisibleIndex = 4;
                gvStock.Columns["PurchaseQty"].VisibleIndex = 5;
                gvStock.Columns["UnitPrice"].VisibleIndex = 6;
                gvStock.Columns["Amt"].VisibleIndex = 7;
                gvStock.Columns["CGST"].VisibleIndex = 8;
                gvStock.Columns["SGST"].VisibleIndex = 9;
                gvStock.Columns["Total"].VisibleIndex = 10;
                gvStock.Columns["isFOC"].VisibleIndex = 11;
                // Discount and OtherCharges are hidden here. They still receive formats below, and
                // Discount also gets a footer sum, but those settings only show if the columns are
                // made visible again.
                gvStock.Columns["isStock"].Visible = gvStock.Columns["Discount"].Visible = gvStock.Columns["OtherCharges"].Visible= false;

                // For COUNTRY "MALAYSIA", the SGST, HSN and MRP columns are hidden and CGST is
                // relabelled SST, so a single tax column is shown. TaxCode was already hidden
                // above.
                if (COUNTRY == "MALAYSIA")
                {
                    gvStock.Columns["SGST"].Visible = gvStock.Columns["TaxCode"].Visible = gvStock.Columns["MRP"].Visible = false;

                    gvStock.Columns["CGST"].Caption = "SST";
                }

                // Product, batch and unit cannot be edited in the grid. Quantity, rate and the
                // other numeric fields stay editable unless they are made read-only below.
                gvStock.Columns["ProductName"].OptionsColumn.AllowEdit = gvStock.Columns["BatchNo"].OptionsColumn.AllowEdit
                    = gvStock.Columns["Unit"].OptionsColumn.AllowEdit = false;

                // The product code, tax and total columns are read-only, so their values cannot be
                // typed into the grid.
                gvStock.Columns["ProductID"].OptionsColumn.ReadOnly = gvStock.Columns["ProductName"].OptionsColumn.ReadOnly =
                gvStock.Columns["Unit"].OptionsColumn.ReadOnly = gvStock.Columns["CGST"].OptionsColumn.ReadOnly =
                    gvStock.Columns["SGST"].OptionsColumn.ReadOnly = gvStock.Columns["Total"].OptionsColumn.ReadOnly = true;
                
                #region Set Formatting
                gvStock.Columns["Total"].DisplayFormat.FormatType = gvStock.Columns["Discount"].DisplayFormat.FormatType
                    = gvStock.Columns["SGST"].DisplayFormat.FormatType = gvStock.Columns["CGST"].DisplayFormat.FormatType =
                    gvStock.Columns["Amt"].DisplayFormat.FormatType = gvStock.Columns["UnitPrice"].DisplayFormat.FormatType =
                    gvStock.Columns["OtherCharges"].DisplayFormat.FormatType =
                    gvStock.Columns["PurchaseQty"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;

                // "#,##0.00#" shows at least two and at most three decimals: 1234.5 shows as
                // 1,234.50 and 1234.5678 as 1,234.568.
                gvStock.Columns["OtherCharges"].DisplayFormat.FormatString = gvStock.Columns["UnitPrice"].DisplayFormat.FormatString =
                    gvStock.Columns["Discount"].DisplayFormat.FormatString = gvStock.Columns["CGST"].DisplayFormat.FormatString =
                    gvStock.Columns["SGST"].DisplayFormat.FormatString = gvStock.Columns["Amt"].DisplayFormat.FormatString = "#,##0.00#";

                // Total is fixed at two decimals, so 1234.5678 shows as 1,234.57. Quantity drops
                // trailing zeros, so 3 shows as 3 and 2.5 as 2.5.
                gvStock.Columns["Total"].DisplayFormat.FormatString = "#,##0.00";
                gvStock.Columns["PurchaseQty"].DisplayFormat.FormatString = "#,##0.##";

                // These footer sums are computed over all rows in the view. OtherCharges gets no
                // total.
                gvStock.Columns["PurchaseQty"].SummaryItem.SummaryType = gvStock.Columns["Total"].SummaryItem.SummaryType
                    = gvStock.Columns["Discount"].SummaryItem.SummaryType = gvStock.Columns["CGST"].SummaryItem.SummaryType
                    = gvStock.Columns["SGST"].SummaryItem.SummaryType = gvStock.Columns["Amt"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

                // "{0:##,#0.00}" renders a sum such as 12345.6 as 12,345.60. The quantity total
                // uses ".##" instead, so 10 renders as 10.
                gvStock.Columns["Discount"].SummaryItem.DisplayFormat = gvStock.Columns["Amt"].SummaryItem.DisplayFormat
                    = gvStock.Columns["CGST"].SummaryItem.DisplayFormat = gvStock.Columns["SGST"].SummaryItem.DisplayFormat
                    = gvStock.Columns["Total"].SummaryItem.DisplayFormat = "{0:##,#0.00}";
                gvStock.Columns["PurchaseQty"].SummaryItem.DisplayFormat = "{0:##,#0.##}";
                #endregion

                // When chbAuto is ticked and the just-bound data has rows, Discount and Amt are
                // locked. Otherwise both are editable.
                if (chbAuto.Checked == true && gvStock.RowCount > 0)
                {
                    gvStock.Columns["Discount"].OptionsColumn.ReadOnly = gvStock.Columns["Amt"].OptionsColumn.ReadOnly = true;
                }
                else
                {
                    gvStock.Columns["Discount"].OptionsColumn.ReadOnly =  gvStock.Columns["Amt"].OptionsColumn.ReadOnly = false;
                }

                // BestFitColumns sizes the columns to the loaded content. Any selection or open
                // editor in the product list view gvPriceList is then dropped.
                gvStock.BestFitColumns();
                gvPriceList.ClearSelection();
                gvPriceList.CloseEditor();
                gvStock.ClearSelection();
                // Focus and selection move to the last row, the active column becomes PurchaseQty,
                // and ShowEditor opens that cell for typing.
                gvStock.FocusedRowHandle = gvStock.RowCount - 1;
                gvStock.SelectRow(gvStock.RowCount - 1);
                gvStock.FocusedColumn = gvStock.Columns["PurchaseQty"];
                gvStock.ShowEditor();
            }
        }        

        public bool isExistBillNo(string VendorID)
        {
            bool result = false;
            if (txtBillNo.Text != string.Empty && txtBillNo.Text != "-") {
                try
                {
                    dr.Open();
                    SqlCommand cmd = new SqlCommand("spExistBillNo", dr.connection);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@VendorID", SqlDbType.VarChar).Value = VendorID;
                    cmd.Parameters.Add("@BillNo", SqlDbType.VarChar).Value = txtBillNo.Text;
                    // @isExist is read only after ExecuteNonQuery has run, because output
                    // parameter values are filled in when the command completes.
                    cmd.Parameters.Add("@isExist", SqlDbType.Bit).Direction = ParameterDirection.Output;
                    cmd.ExecuteNonQuery();
                    result = Convert.ToBoolean(cmd.Parameters["@isExist"].Value);
                    return result;
                }
                catch (System.Exception ex)
                {
                    XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return result;
                }
                finally
                {
                    // The connection is closed on every path that reached the try, even if it was
                    // open before the call. Callers that run commands on dr.connection afterwards
                    // must open it again.
                    if (dr.connection != null)
                    {
                        dr.connection.Close();
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Rebinds gvStock to the spTempPurchase rows for dr.counter without clearing or
        /// reconfiguring columns, so the view's existing column setup is left as it is. With no
        /// rows, the grid is left unbound. The focus first set to rhand is replaced by the last
        /// row, and the PurchaseQty editor is opened, the same ending as PurchaseItemNew.
        /// </summary>
        public void PurchaseItem(int rhand)
        {
            if (gridControl2.DataSource != null)
                gridControl2.DataSource = null;
            SqlDataAdapter sda = new SqlDataAdapter("spTempPurchase", dr.connection);
            sda.SelectCommand.CommandType = CommandType.StoredProcedure;
            sda.SelectCommand.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
            DataSet ds = new DataSet();
            sda.Fill(ds, "spTempPurchase");

            if (ds.Tables[0].Rows.Count > 0)
            {
                gridControl2.DataSource = ds.Tables[0].DefaultView;
                gvStock.FocusedRowHandle = rhand;
                gvStock.BestFitColumns();
                gvPriceList.ClearSelection();
                gvPriceList.CloseEditor();
                gvStock.ClearSelection();
                gvStock.FocusedRowHandle = gvStock.RowCount - 1;
                gvStock.SelectRow(gvStock.RowCount - 1);
                gvStock.FocusedColumn = gvStock.Columns["PurchaseQty"];
                gvStock.ShowEditor();
            }
        }

        /// <summary>
        /// Loads the saved purchase identified by _INVOICE. Table 0 supplies the header, table 2
        /// the due-date setting and table 1 the item rows. Each item row triggers one
        /// spPurchaseItemOldInitial call carrying that row's item number and product ID, plus
        /// MEMBERID and dr.counter, the same key spTempPurchase is queried with. Those calls use
        /// ExecuteNonQuery, so dr.connection must already be open; the preceding Fill leaves the
        /// connection in the state it found it.
        /// </summary>
        public void GoPurchase()
        {
            string MEMBERID = string.Empty;
            SqlDataAdapter sda = new SqlDataAdapter("spPurchaseOldInitial", dr.connection);
            sda.SelectCommand.CommandType = CommandType.StoredProcedure;
            sda.SelectCommand.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = _INVOICE;
            DataSet ds = new DataSet();
            sda.Fill(ds, "spPurchaseOldInitial");

            if (ds.Tables[0].Rows.Count > 0)
            {
                // Header fields are read by position: 0 date, 1 bill number, 2 vendor, 4 payment,
                // 5 remarks, 6 member ID. Position 3 is not read.
                dtDate.DateTime = Convert.ToDateTime(ds.Tables[0].Rows[0][0]);
                txtBillNo.Text = ds.Tables[0].Rows[0][1].ToString();

                // isLoadSupplier is true only while the vendor is being assigned, so any handler
                // raised by that selection change sees the flag set.
                isLoadSupplier = true;
                cmbVendor.SelectedItem = ds.Tables[0].Rows[0][2].ToString();
                isLoadSupplier = false;

                cmbPayment.SelectedItem = ds.Tables[0].Rows[0][4].ToString();
                txtRemarks.Text = ds.Tables[0].Rows[0][5].ToString();
                MEMBERID = ds.Tables[0].Rows[0][6].ToString();
                // A first value of "1" enables dtDueDate with the stored date, and any other value
                // disables and blanks it. With no row in table 2, the control is left untouched.
                if (ds.Tables[2].Rows.Count > 0) {
                    if (ds.Tables[2].Rows[0][0].ToString() == "1") {
                        dtDueDate.Enabled = true;
                        dtDueDate.DateTime = Convert.ToDateTime(ds.Tables[2].Rows[0][1]);
                    

                    }
                    else { dtDueDate.Enabled = false; dtDueDate.Text = string.Empty; }
                }

                // Three item rows, for example, mean three procedure calls, each with the same
                // _INVOICE, MEMBERID and counter but its own item number and product ID.
                for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                {


                    SqlCommand cmd = new SqlCommand("spPurchaseItemOldInitial", dr.connection);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = _INVOICE;
                    cmd.Parameters.Add("@ItemNo", SqlDbType.VarChar).Value = ds.Tables[1].Rows[i][0].ToString();
                    cmd.Parameters.Add("@MemberID", SqlDbType.VarChar).Value = MEMBERID;
                    cmd.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = ds.Tables[1].Rows[i][1].ToString();
                    cmd.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
                    cmd.ExecuteNonQuery();
                }
            }
            else
                XtraMessageBox.Show("No Record Found", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public void ProductListSupplier(string CompanyID)
        {

            if (gridProductSupplier.DataSource != null)
            {
                gridProductSupplier.DataSource = null;
            }

            SqlDataAdapter sda = new SqlDataAdapter("spActiveSupplierItem", dr.connection);
            sda.SelectCommand.CommandType = CommandType.StoredProcedure;
            sda.SelectCommand.Parameters.Add("@MemberID", SqlDbType.VarChar).Value = CompanyID;
            DataSet ds = new DataSet();
            sda.Fill(ds, "spActiveSupplierItem");

            if (ds.Tables[0].Rows.Count > 0)
            {
                gridProductSupplier.DataSource = ds.Tables[0].DefaultView;
                gvProductListSupplier.OptionsBehavior.ReadOnly = true;
                gvProductListSupplier.Columns["ProductName"].VisibleIndex = 0;
                gvProductListSupplier.Columns["Unit"].VisibleIndex = 1;
                gvProductListSupplier.Columns["Barcode"].VisibleIndex = 2;
                gvProductListSupplier.Columns["ProductID"].Caption = "ID";
                gvProductListSupplier.Columns["ProductID"].Width = 0;
                gvProductListSupplier.Columns["ProductID"].Visible = false;
                if (showUnit == "1")
                    gvProductListSupplier.Columns["Unit"].Visible = true;
                else gvProductListSupplier.Columns["Unit"].Visible = false;
                gvProductListSupplier.Columns["isExpire"].Visible = false;
                gvProductListSupplier.Columns["ProductName"].Caption = "Product Name";
                gvProductListSupplier.Columns["ProductName"].Width = 436;
                gvProductListSupplier.Columns["ProductID"].OptionsColumn.AllowEdit = gvProductListSupplier.Columns["ProductName"].OptionsColumn.AllowEdit =
                    gvProductListSupplier.Columns["Barcode"].OptionsColumn.AllowEdit = false;
                gvProductListSupplier.Columns["Barcode"].Caption = "Barcode";
                gvProductListSupplier.Columns["Barcode"].Width = 0;
                // BestFitColumns runs after the explicit widths are set and sizes the visible
                // columns to their content.
                gvProductListSupplier.BestFitColumns();                
                gvProductListSupplier.ClearSelection();
            }
        }

        public void ProductList(bool mode) {

            if (gridProductAll.DataSource != null)
            {
                gridProductAll.DataSource = null;
            }
            SqlDataAdapter sda = new SqlDataAdapter("spActiveProductListPurchase", dr.connection);
            sda.SelectCommand.CommandType = CommandType.StoredProcedure;
            sda.SelectCommand.Parameters.Add("@isMode", SqlDbType.Bit).Value = mode;
            DataSet ds = new DataSet();
             sda.Fill(ds, "spActiveProductListPurchase");

            if (ds.Tables[0].Rows.Count > 0)
            {
                gridProductAll.DataSource = ds.Tables[0].DefaultView;

                gvPriceList.OptionsBehavior.ReadOnly = true;
                gvPriceList.Columns["ProductName"].VisibleIndex = 0;
                gvPriceList.Columns["Unit"].VisibleIndex = 1;
                gvPriceList.Columns["Barcode"].VisibleIndex = 2;
                gvPriceList.Columns["ProductID"].Caption = "ID";
                gvPriceList.Columns["ProductID"].Width = 0;
                gvPriceList.Columns["ProductID"].Visible = false;
                gvPriceList.Columns["ProductName"].Caption = "Product Name";
                gvPriceList.Columns["ProductName"].Width = 436;
                gvPriceList.Columns["ProductID"].OptionsColumn.AllowEdit = gvPriceList.Columns["ProductName"].OptionsColumn.AllowEdit =
                    gvPriceList.Columns["Barcode"].OptionsColumn.AllowEdit = false;
                gvPriceList.Columns["Barcode"].Caption = "Barcode";
                gvPriceList.Columns["Barcode"].Width = 0;
                gvPriceList.Columns["isExpire"].Visible = false;
                gvPriceList.BestFitColumns();        
                gvPriceList.ClearSelection();
            }
        }

        /// <summary>
        /// Runs spDeletePurchaseTemp with dr.counter, the same key the item grid is loaded by. As a
        /// text command executed with ExecuteNonQuery, it needs dr.connection to be open
        /// beforehand.
        /// </summary>
        public void DeleteTempTable()
        {
            SqlCommand delcmd = dr.connection.CreateCommand();
            delcmd.CommandText = "EXEC spDeletePurchaseTemp @Counter";
            delcmd.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
            delcmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Runs spDeletePurchaseItem for a single RecNo. dr.connection must already be open, and
        /// the item grid is not reloaded here.
        /// </summary>
        public void DeletePurchaseItem(string RecNo)
        {
            SqlCommand delcmd = dr.connection.CreateCommand();
            delcmd.CommandText = "EXEC spDeletePurchaseItem @RecNo";
            delcmd.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = RecNo;
            delcmd.ExecuteNonQuery();
        }

    }
}
