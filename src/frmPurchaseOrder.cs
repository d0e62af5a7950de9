/*
 * Drives a purchase-order screen built on DevExpress grids. Product choices come from stored
 * procedures into one of two grids: the full product list or a supplier's items. Order lines are
 * staged in a temporary table keyed by dr.counter and shown in gvPurchaseOrder by PurchaseItem.
 * DeletePurchaseItem and DeleteTempTable remove staged rows, after which PurchaseItem must be
 * called again to show the change. Every database method runs on dr.connection, and only
 * RefreshAllProduct opens and closes it itself, so the others need an already open connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using Quatetro;
using DevExpress.Data;
using DevExpress.XtraReports.UI;
using System.Printing;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraEditors.Filtering;

namespace Quatetro
{
    public partial class frmPurchaseOrder : XtraForm
    {
        /// <summary>
        /// Control fields for the layout; InitializeComponent in the constructor is where they are
        /// set up, and several methods assume they are not null.
        /// </summary>
        GroupControl groupCustomer;
        PanelControl panelProductList;
        DevExpress.XtraGrid.GridControl gridProductSupplier;
        /// <summary>
        /// Public views and combo boxes can be reached from outside the form, so callers can read
        /// or refresh the product grids and vendor choice directly.
        /// </summary>
        public GridView gvProductListSupplier;
        DevExpress.XtraGrid.GridControl gridProductAll;
        public GridView gvPriceList;
        GroupControl groupPurchase;
        DevExpress.XtraGrid.GridControl gridPurchaseOrder;
        GridView gvPurchaseOrder;
        ButtonEdit txtEntryNo;
        SimpleButton btnChangeProductList;
        LabelControl labelControl4;
        CheckEdit chbIncGST;
        LabelControl lblDate;
        DateEdit dtDate;
        MemoEdit txtRemarks;
        LabelControl labelControl2;
        LabelControl labelControl16;
        public ComboBoxEdit cmbVendor;
        TileControl tileTotal;
        TileGroup tileTotalGroup;
        TileItem tileTotalItem;
        PanelControl panelLogo;
        PanelControl panelVersion;
        PanelControl panelIn;
        LabelControl lblVersion;
        PictureEdit picQuatetro;
        PictureEdit picSword;
        PanelControl panelControl4;
        CurrencyBox txtSubTotal;
        LabelControl lblTotal;
        PanelControl panelControl3;
        SimpleButton btnRound;
        TextEdit txtRnd;
        PanelControl panelControl1;
        System.Windows.Forms.Timer timer1;
        ComboBoxEdit cmbShipTo;
        PanelControl panelDone;
        LabelControl lblMessage;
        LabelControl lblDone;
        ButtonEdit txtAddress;
        MemoEdit txtShipAddress;
        PanelControl panelControl2;
        SimpleButton btnSelectAddress;

        /// <summary>
        /// Created with the form and used by every database method for its connection, counter and
        /// message title.
        /// </summary>
        Drop dr = new Drop();
        /// <summary>
        /// Values that other code can set on the form after construction; nothing shown here reads
        /// them.
        /// </summary>
        public bool passAdmin { get; set; }
        public string passUser { get; set; }
        public string passEditDate { get; set; }
        public string passEditBills { get; set; }

        /// <summary>
        /// COUNTRY drives the column layout in PurchaseItem: only the exact string "MALAYSIA"
        /// switches to the SST layout, and the empty default gives the CGST/SGST layout.
        /// </summary>
        string COUNTRY = "";
        string _SHIPID = "";
        string CURRENCY = "";
        string _INVOICE = "";
        string BUSINESSTYPE = "";
        int HND_ROWVALUE = -1;
        bool isWAREHOUSE = false;
        bool isLoadSupplier = false;
        bool isEditing = false;
        int _LENGTHMEMBERID = 0;
        bool isNEGATIVESTOCK = true;
        int tik = 2;
        String _GTotal = String.Empty;
        System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The size is set after InitializeComponent, so the full primary-screen bounds override
        /// any designer size.
        /// </summary>
        public frmPurchaseOrder()
        {
            InitializeComponent();
            this.Width = Screen.PrimaryScreen.Bounds.Width;
            this.Height = Screen.PrimaryScreen.Bounds.Height;
        }

        /// <summary>
        /// Removes every staged row whose counter equals dr.counter, the same key PurchaseItem
        /// reads by, so a following PurchaseItem call shows an empty grid. ExecuteNonQuery throws
        /// if dr.connection is not open.
        /// </summary>
        public void DeleteTempTable()
        {
            SqlCommand st = dr.connection.CreateCommand();
            st.CommandText = "EXEC spDeletePurchaseOrderTemp @Counter";
            st.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
            st.ExecuteNonQuery();
        }

        /// <summary>
        /// Rebuilds the order grid from the temp table for dr.counter, regenerating columns from
        /// the returned table each time. The focus set from rhand early on is replaced at the end
        /// by the last row, so the cursor lands on the newest line.
        /// </summary>
        public void PurchaseItem(int rhand)
        {
            // Unbinding and clearing columns first stops column settings and the extra "#" column
            // from piling up when the grid is reloaded.
            if (gridPurchaseOrder.DataSource != null)
                gridPurchaseOrder.DataSource = null;
            gvPurchaseOrder.Columns.Clear();
            gvPurchaseOrder.RowHeight = 25;
            SqlDataAdapter sda = new SqlDataAdapter("spTempPurchaseOrder", dr.connection);
            sda.SelectCommand.CommandType = CommandType.StoredProcedure;
            sda.SelectCommand.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
            DataSet ds = new DataSet();
            sda.Fill(ds, "spTempPurchaseOrder");
            // On an empty result the grid stays unbound with no columns, so none of the column
            // lookups below run against a missing field.
            if (ds.Tables[0].Rows.Count > 0)
            {
                gridPurchaseOrder.DataSource = ds.Tables[0].DefaultView;
                gvPurchaseOrder.Appearance.Row.TextOptions.WordWrap = WordWrap.NoWrap;
                gvPurchaseOrder.FocusedRowHandle = rhand;
                // Unbound integer column placed first; its Count summary shows the number of order
                // lines in the footer.
                GridColumn gc1 = gvPurchaseOrder.Columns.AddField("#");
                gc1.OptionsColumn.ReadOnly = true;
                gc1.VisibleIndex = 0;
                gc1.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
                gc1.SummaryItem.SummaryType = SummaryItemType.Count;

                // A memo editor on ProductName lets long names show in the cell, centred
                // vertically, even though rows are set to no-wrap.
                RepositoryItemMemoEdit memoEdit = new RepositoryItemMemoEdit();
                gridPurchaseOrder.RepositoryItems.Add(memoEdit);
                gvPurchaseOrder.Columns["ProductName"].ColumnEdit = memoEdit;
                gvPurchaseOrder.Columns["ProductName"].AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;

                gvPurchaseOrder.Columns["ProductID"].Caption = "PLU Code";
                gvPurchaseOrder.Columns["BatchNo"].Caption = "Batch.No";
                gvPurchaseOrder.Columns["TaxCode"].Caption = "HSN #";
                gvPurchaseOrder.Columns["PurchaseQty"].Caption = "Qty";
                gvPurchaseOrder.Columns["Unit"].Caption = "Unit";
                gvPurchaseOrder.Columns["UnitPrice"].Caption = "Rate";
                gvPurchaseOrder.Columns["Amt"].Caption = "Amt";
                gvPurchaseOrder.Columns["CGST"].Caption = "CGST";
                gvPurchaseOrder.Columns["Total"].Caption = "Total";
                // Lookups by name throw if the stored procedure stops returning any of these
                // columns, so the procedure's column list and this code must change together.
                GridColumn colDisc = gvPurchaseOrder.Columns["Discount"];
                GridColumn colOtherCharges = gvPurchaseOrder.Columns["OtherCharges"];
                GridColumn colisStock = gvPurchaseOrder.Columns["isStock"];
                GridColumn colisFOC = gvPurchaseOrder.Columns["isFOC"];
                GridColumn colRecNo = gvPurchaseOrder.Columns["RecNo"];
                GridColumn colisWarehouse = gvPurchaseOrder.Columns["isWarehouse"];
                GridColumn colBatchNo = gvPurchaseOrder.Columns["BatchNo"];
                GridColumn colTaxCode = gvPurchaseOrder.Columns["TaxCode"];
                GridColumn colProductID = gvPurchaseOrder.Columns["ProductID"];
                GridColumn colBarcode = gvPurchaseOrder.Columns["Barcode"];
                GridColumn colBatchID = gvPurchaseOrder.Columns["BatchID"];
                GridColumn colRnd = gvPurchaseOrder.Columns["Rnd"];
                GridColumn colIGST = gvPurchaseOrder.Columns["IGST"];
                gvPurchaseOrder.Columns["TempNo"].Visible = gvPurchaseOrder.Columns["isExpire"].Visible = false;
                // These fields stay in the data source for later reads but are hidden from the
                // user.
                colIGST.Visible = colRnd.Visible = colBatchID.Visible = colBarcode.Visible = colProductID.Visible = colTaxCode.Visible = colBatchNo.Visible = colisWarehouse.Visible = colRecNo.Visible = colisFOC.Visible = colisStock.Visible = colOtherCharges.Visible = colDisc.Visible = false;
                // VisibleIndex sets the left-to-right order after "#": name, unit, MRP, qty, rate,
                // amount, CGST, SGST, total.
                gvPurchaseOrder.Columns["ProductName"].VisibleIndex = 1;
                gvPurchaseOrder.Columns["Unit"].VisibleIndex = 2;
                gvPurchaseOrder.Columns["MRP"].VisibleIndex = 3;
                gvPurchaseOrder.Columns["PurchaseQty"].VisibleIndex = 4;
                gvPurchaseOrder.Columns["UnitPrice"].VisibleIndex = 5;
                gvPurchaseOrder.Columns["Amt"].VisibleIndex = 6;
                gvPurchaseOrder.Columns["CGST"].VisibleIndex = 7;
                gvPurchaseOrder.Columns["SGST"].VisibleIndex = 8;
                gvPurchaseOrder.Columns["Total"].VisibleIndex = 9;
                // Malaysian layout: SGST, MRP and the HSN column are hidden and the CGST column
                // carries the single tax under the caption SST.
                if (COUNTRY == "MALAYSIA")
                {
                    GridColumn colTaxCod = gvPurchaseOrder.Columns["TaxCode"];
                    GridColumn colMRP = gvPurchaseOrder.Columns["MRP"];
                    gvPurchaseOrder.Columns["SGST"].Visible = colMRP.Visible = colTaxCod.Visible = false;
                    gvPurchaseOrder.Columns["CGST"].Caption = "SST";
                }
                // Name and unit come from the product record; tax and total are results from the
                // data, so only quantity, rate and the pricing fields stay editable.
                gvPurchaseOrder.Columns["ProductName"].OptionsColumn.AllowEdit = gvPurchaseOrder.Columns["Unit"].OptionsColumn.AllowEdit = false;
                gvPurchaseOrder.Columns["ProductID"].OptionsColumn.ReadOnly = gvPurchaseOrder.Columns["ProductName"].OptionsColumn.ReadOnly = gvPurchaseOrder.Columns["Unit"].OptionsColumn.ReadOnly =
                gvPurchaseOrder.Columns["CGST"].OptionsColumn.ReadOnly = gvPurchaseOrder.Columns["SGST"].OptionsColumn.ReadOnly = gvPurchaseOrder.Columns["Total"].OptionsColumn.ReadOnly = true;

                // "#,##0.##" drops trailing zeros: 2 shows as "2", 1.5 as "1.5", 1500 as "1,500".
                gvPurchaseOrder.Columns["PurchaseQty"].DisplayFormat.FormatString = "#,##0.##";
                gvPurchaseOrder.Columns["PurchaseQty"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                gvPurchaseOrder.Columns["Discount"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                // "#,##0.00#" keeps two to three decimals: 12.5 shows as "12.50" and 3.125 as
                // "3.125".
                gvPurchaseOrder.Columns["Discount"].DisplayFormat.FormatString = "#,##0.00#";
                gvPurchaseOrder.Columns["OtherCharges"].DisplayFormat.FormatString = "#,##0.00#";
                gvPurchaseOrder.Columns["OtherCharges"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                gvPurchaseOrder.Columns["UnitPrice"].DisplayFormat.FormatString = "#,##0.00#";
                gvPurchaseOrder.Columns["UnitPrice"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                gvPurchaseOrder.Columns["Amt"].DisplayFormat.FormatString = "#,##0.00#";
                gvPurchaseOrder.Columns["Amt"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                gvPurchaseOrder.Columns["Total"].DisplayFormat.FormatString = "#,##0.00#";
                gvPurchaseOrder.Columns["Total"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                gvPurchaseOrder.Columns["CGST"].DisplayFormat.FormatString = "#,##0.00#";
                gvPurchaseOrder.Columns["CGST"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                gvPurchaseOrder.Columns["SGST"].DisplayFormat.FormatString = "#,##0.00#";
                gvPurchaseOrder.Columns["SGST"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;

                // Footer sums use the grid's current rows, so they follow any filter the user
                // applies.
                gvPurchaseOrder.Columns["PurchaseQty"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                gvPurchaseOrder.Columns["Total"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                gvPurchaseOrder.Columns["Discount"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                gvPurchaseOrder.Columns["CGST"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                gvPurchaseOrder.Columns["SGST"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                gvPurchaseOrder.Columns["Discount"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                gvPurchaseOrder.Columns["Amt"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

                // Footer formats round money to two decimals, e.g. 1234.5 shows as "1,234.50",
                // while the quantity total drops trailing zeros like its column.
                gvPurchaseOrder.Columns["PurchaseQty"].SummaryItem.DisplayFormat = "{0:##,#0.##}";
                gvPurchaseOrder.Columns["Total"].SummaryItem.DisplayFormat = "{0:##,#0.00}";
                gvPurchaseOrder.Columns["SGST"].SummaryItem.DisplayFormat = "{0:##,#0.00}";
                gvPurchaseOrder.Columns["CGST"].SummaryItem.DisplayFormat = "{0:##,#0.00}";                
                gvPurchaseOrder.Columns["Amt"].SummaryItem.DisplayFormat = "{0:##,#0.00}";
                gvPurchaseOrder.Columns["Discount"].SummaryItem.DisplayFormat = "{0:##,#0.00}";
                // Amount and discount are locked whenever order lines exist.
                if (gvPurchaseOrder.RowCount > 0)
                {
                    gvPurchaseOrder.Columns["Amt"].OptionsColumn.ReadOnly = gvPurchaseOrder.Columns["Discount"].OptionsColumn.ReadOnly = true;
                }
                else
                {
                    gvPurchaseOrder.Columns["Amt"].OptionsColumn.ReadOnly = gvPurchaseOrder.Columns["Discount"].OptionsColumn.ReadOnly = false;
                }
                // Column widths are fitted to content after all captions and formats are set, so
                // they match what is displayed.
                gvPurchaseOrder.BestFitColumns();
                // The price list is deselected and its editor closed so that keystrokes go to the
                // order grid and not to the product list.
                gvPriceList.ClearSelection();
                gvPriceList.CloseEditor();
                gvPurchaseOrder.ClearSelection();
                // The last row, quantity column and open editor let the user type the quantity of
                // the line just added straight away.
                gvPurchaseOrder.FocusedRowHandle = gvPurchaseOrder.RowCount - 1;
                gvPurchaseOrder.SelectRow(gvPurchaseOrder.RowCount - 1);
                gvPurchaseOrder.FocusedColumn = gvPurchaseOrder.Columns["PurchaseQty"];
                gvPurchaseOrder.ShowEditor();
            }
        }

        /// <summary>
        /// Shrinks the product panel to at most 63 pixels; it never enlarges it, so a panel already
        /// at or under 63 is left as it is.
        /// </summary>
        public void ProductVisible()
        {
            if (panelProductList.Height > 63)
                panelProductList.Height = 63;
        }

        /// <summary>
        /// Shows a status banner in the passed panel: a true result gives a green gradient, a false
        /// one gives black text on yellow to gold. The true branch leaves text colours untouched,
        /// so black set by an earlier false call remains.
        /// </summary>
        public void Messaging(string info, string title, bool result, LabelControl lMessage, LabelControl lDone, PanelControl pDone)
        {
            lMessage.Text = info;
            pDone.Visible = true;
            if (result == true)
            {
                lDone.Text = title;
                pDone.Appearance.BackColor = Color.DarkGreen;
                pDone.Appearance.BackColor2 = Color.LimeGreen;
            }
            else if (result == false)
            {
                lDone.Text = title;
                lMessage.ForeColor = lDone.ForeColor = Color.Black;
                pDone.Appearance.BackColor = Color.Yellow;
                pDone.Appearance.BackColor2 = Color.Gold;
            }
        }
        /// <summary>
        /// Opens the connection, loads the full product list and swaps it in place of the supplier
        /// grid, then closes the connection in finally even if loading fails. The button caption
        /// names the view it will switch to.
        /// </summary>
        public void RefreshAllProduct()
        {
            try
            {
                dr.Open();
                ProductList(false);
                btnChangeProductList.Text = "Supplier Product [Ctrl+F9]";
                gvPriceList.ClearColumnsFilter();
                gridProductAll.Dock = DockStyle.Fill;
                gridProductAll.Visible = true;
                gridProductSupplier.Dock = DockStyle.None;
                gridProductSupplier.Visible = false;
                // This is the DevExpress auto-filter row handle. Focusing it with ProductName and
                // an open editor lets the user start typing a name filter at once.
                gvPriceList.FocusedRowHandle = -2147483646;
                gvPriceList.FocusedColumn = gvPriceList.Columns["ProductName"];
                gvPriceList.ShowEditor();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error On Loading...\n\r " + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (dr.connection != null)
                {
                    dr.connection.Close();
                }
            }
        }

        #region Grid Load        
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
                // The whole view is read-only because it is for picking products, not editing
                // them.
                gvProductListSupplier.OptionsBehavior.ReadOnly = true;
                gvProductListSupplier.Columns["ProductID"].Caption = "ID";
                // ProductID stays in the data for lookups but is hidden and given no width.
                gvProductListSupplier.Columns["ProductID"].Width = 0;
                gvProductListSupplier.Columns["ProductID"].Visible = false;
                gvProductListSupplier.Columns["ProductName"].Caption = "Product Name";
                gvProductListSupplier.Columns["ProductName"].Width = 436;
                gvProductListSupplier.Columns["ProductID"].OptionsColumn.AllowEdit = gvProductListSupplier.Columns["ProductName"].OptionsColumn.AllowEdit = gvProductListSupplier.Columns["Barcode"].OptionsColumn.AllowEdit = false;
                gvProductListSupplier.Columns["Barcode"].Caption = "Barcode";
                gvProductListSupplier.Columns["Barcode"].Width = 0;
                gvProductListSupplier.BestFitColumns();
                gvProductListSupplier.ClearSelection();
            }
        }

        public void ProductList(bool mode)
        {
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
                gvPriceList.Columns["ProductID"].Caption = "ID";
                gvPriceList.Columns["ProductID"].Width = 0;
                gvPriceList.Columns["ProductID"].Visible = false;
                gvPriceList.Columns["ProductName"].Caption = "Product Name";
                gvPriceList.Columns["ProductName"].Width = 436;
                gvPriceList.Columns["ProductID"].OptionsColumn.AllowEdit = gvPriceList.Columns["ProductName"].OptionsColumn.AllowEdit = gvPriceList.Columns["Barcode"].OptionsColumn.AllowEdit = false;
                gvPriceList.Columns["Barcode"].Caption = "Barcode";
                gvPriceList.Columns["Barcode"].Width = 0;
                // isExpire is kept in the data but hidden from the picker.
                gvPriceList.Columns["isExpire"].Visible = false;
                gvPriceList.BestFitColumns();
                gvPriceList.ClearSelection();
            }
        }
        #endregion

        #region Quatation
        /// <summary>
        /// Deletes one staged line by its RecNo on an open dr.connection. The order grid is not
        /// refreshed here, so PurchaseItem has to reload it afterwards.
        /// </summary>
        public void DeletePurchaseItem(string RecNo)
        {
            SqlCommand st = dr.connection.CreateCommand();
            st.CommandText = "EXEC spDeletePurchaseOrderItem @RecNo";
            st.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = RecNo;
            st.ExecuteNonQuery();
        }

        #endregion
    }

}
