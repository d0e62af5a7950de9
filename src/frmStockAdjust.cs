/*
 * A stock-count adjustment screen: the left grid lists products from spAdjustList, and the right
 * panel shows the computed stock for the focused product, takes a manual count and records the
 * difference through spInsertStockAdjustment. Changing focus in the product grid clears the entry
 * fields. It then either opens the batch picker, whose FormClosed callback loads batch stock, or
 * computes plain stock. In both cases the hamper quantities from spCurrentStockFindHamperOnSales
 * are subtracted from the stored-procedure stock. The flags isLoad, isOriginal and isBatchload and
 * the field _BATCHID coordinate these handlers. Each handler opens the connection through
 * dr.Open() and closes dr.connection in its finally block.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using DevExpress.XtraGrid.Repository;
using System.Drawing.Text;
using System.Collections.Generic;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using System.Data.SqlTypes;

namespace Quatetro
{
	/// <summary>
	/// The form keeps no data of its own beyond its controls and a few flags. Every figure shown is
	/// fetched again from stored procedures whenever focus or an action requires it.
	/// </summary>
	public class frmStockAdjust : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Set by the caller. Together with passEdit equal to "1", it decides whether
		/// double-clicking txtEntryNo may toggle its mode.
		/// </summary>
		public bool passAdmin { get; set; }
		/// <summary>
		/// Every query in this form runs on dr.connection. Handlers call dr.Open() before querying
		/// and close dr.connection in their finally blocks.
		/// </summary>
		Drop dr = new Drop();
		public TextEdit txtUser;
		private GroupControl groupControl7;
		private DevExpress.XtraEditors.DateEdit dtDate;
		/// <summary>
		/// Stays true until loading completes. While it is true, gvPriceList_FocusedRowChanged
		/// assumes the caller already holds an open connection, so it neither opens nor closes one
		/// itself.
		/// </summary>
		bool isLoad = true;
		private GroupControl groupControl4;
		private GridControl gridControl1;
		private GridView gvAdjust;
		private GroupControl groupCurStock;
		private GroupControl groupControl8;
		private GroupControl groupControl6;
		private TextEdit txtDesc;
		private SimpleButton btnUpdate;
        private DevExpress.XtraEditors.SimpleButton btnAdjust;
		private GroupControl groupControl5;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lblCustomerName;
		private GroupControl groupControl1;
		private GridControl gridControl2;
		private GridView gvPriceList;
		private CurrencyBox txtAmt;
		private CurrencyBox txtDiff;
		private CurrencyBox txtManual;
		private CurrencyBox txtComputer;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		public  string passEdit { get; set; }
		private TextEdit txtEntryNo;
		/// <summary>
		/// Set to false while PriceList rebinds the grid, so focus events raised during binding are
		/// ignored. It is set back to true only when the list has rows.
		/// </summary>
		private bool isOriginal = true;
        private CurrencyBox txtTotal;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private CurrencyBox txtGST;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        /// <summary>
        /// When false, the focus handler skips the batch dialog and goes straight to CurrentStock.
        /// btnAdjust clears it around its rebind and then restores it.
        /// </summary>
        private bool isBatchload = true;
        private LabelControl labelControl4;
        /// <summary>
        /// Trimmed, upper-cased second column of the first spSetup row. The focus handler compares
        /// it with "2" when deciding whether to open the batch picker.
        /// </summary>
        private string BUSINESSTYPE = "";
        private LabelControl labelControl5;
        private LabelControl lblX;
        private CurrencyBox txtUnitPrice;
        private CheckEdit chbMultiply;
        private CheckEdit chbIncGST;
        private CurrencyBox txtGSTPercent;
        /// <summary>
        /// When true, the caption gets " [Read Only]" and btnAdjust_Click does nothing.
        /// </summary>
        private bool isSYNC = false;
        private string _BATCHID = "";
        private CheckEdit chbRapid;
        private System.ComponentModel.IContainer components = null;
       
		
		public frmStockAdjust()
		{
            
			// Windows Form Designer support
			InitializeComponent();
            // The form is sized to the primary screen's full bounds.
            this.Width = Screen.PrimaryScreen.Bounds.Width;
            this.Height = Screen.PrimaryScreen.Bounds.Height;
		}	

		
		/// <summary>
		/// Rebinds the product list and restores focus to row handle rhand. If the procedure
		/// returns no rows, the grid stays unbound and isOriginal stays false.
		/// </summary>
		public void PriceList(int rhand)
		{
			isOriginal=false;
			if(gridControl2.DataSource != null)
				gridControl2.DataSource = null;
            SqlDataAdapter dsAdapter = new SqlDataAdapter("spAdjustList", dr.connection);
            dsAdapter.SelectCommand.CommandType = CommandType.StoredProcedure;
            DataSet ds = new DataSet();
            dsAdapter.Fill(ds, "spAdjustList");
            // Column formatting runs only when rows exist, because it refers to columns that the
            // result set creates: UpdatedOn, PLU Code and isExpire.
            if (ds.Tables[0].Rows.Count > 0)
            {
                gridControl2.DataSource = ds.Tables[0].DefaultView;
                gvPriceList.OptionsBehavior.ReadOnly = true;
                // The chained assignment centres both the UpdatedOn column and the PLU Code
                // column.
                gvPriceList.Columns["UpdatedOn"].AppearanceCell.TextOptions.HAlignment = gvPriceList.Columns["PLU Code"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                // isOriginal is set to true before focus is restored, so any FocusedRowChanged
                // raised by the assignment below is handled and loads the stock panel for that
                // row.
                isOriginal = true;
                gvPriceList.FocusedRowHandle = rhand;
                gvPriceList.Columns["isExpire"].Visible = false;
                gvPriceList.Columns["UpdatedOn"].Caption = "Updated On";
                gvPriceList.Columns["UpdatedOn"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                // Example: a date of 5 March 2024 displays as "05-Mar-2024".
                gvPriceList.Columns["UpdatedOn"].DisplayFormat.FormatString = "dd-MMM-yyyy";
                gvPriceList.BestFitColumns();
            }
		}

		/// <summary>
		/// Rebinds the adjustment summary grid from spStockAdjustmentLatest. When no rows come
		/// back, the grid is left unbound.
		/// </summary>
		public void Adjust()
		{
			if(gridControl1.DataSource != null)
				gridControl1.DataSource = null;

			SqlDataAdapter dsAdapter = new SqlDataAdapter("spStockAdjustmentLatest", dr.connection);
			dsAdapter.SelectCommand.CommandType = CommandType.StoredProcedure;
			DataSet ds = new DataSet();
			dsAdapter.Fill(ds, "spStockAdjustmentLatest");
			if(ds.Tables[0].Rows.Count > 0)
			{
				gridControl1.DataSource = ds.Tables[0].DefaultView;
				gvAdjust.OptionsBehavior.ReadOnly = true;
                gvAdjust.Columns["PLU"].Width = 85;
                // The chained assignment switches all three columns to custom formatting before
                // their format strings are set.
                gvAdjust.Columns["C"].DisplayFormat.FormatType = gvAdjust.Columns["M"].DisplayFormat.FormatType = gvAdjust.Columns["Total"].DisplayFormat.FormatType=  DevExpress.Utils.FormatType.Custom;
                gvAdjust.Columns["Total"].DisplayFormat.FormatString="##,#0.00";
                // C and M show at most two decimals, so 1234.5 shows as "1,234.5". Total always
                // shows two decimals, so the same value shows as "1,234.50".
                gvAdjust.Columns["C"].DisplayFormat.FormatString = gvAdjust.Columns["M"].DisplayFormat.FormatString = "##,#0.##";
                gvAdjust.BestFitColumns();

			}
		}

        /// <summary>
        /// Fills the computerized stock and unit cost for one batch. It expects an open connection
        /// and is reached from batchClosed.
        /// </summary>
        public void CurrentStockBatch(string ProductID, string BatchID)
        {
                txtComputer.Text = txtUnitPrice.Text=  string.Empty;
                string sPID = string.Empty;
                decimal dQty = 0, dQtyBal = 0, dQtyOrder = 0;
                SqlCommand command = new SqlCommand("spCurrentStockBatch", dr.connection);
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = ProductID;
                // @BatchID takes the value held in the _BATCHID field. batchClosed assigns that
                // field before calling.
                command.Parameters.Add("@BatchID", SqlDbType.VarChar).Value = _BATCHID;
                
                // Both output values are decimal(18,3). They are read only after ExecuteNonQuery
                // has run.
                SqlParameter parOutput = new SqlParameter("@CurrentStock", SqlDbType.Decimal);
				parOutput.Precision = 18;
				parOutput.Scale = 3;
				parOutput.Direction = System.Data.ParameterDirection.Output;

                SqlParameter parOutput2 = new SqlParameter("@CurrentCost", SqlDbType.Decimal);
				parOutput2.Precision = 18;
				parOutput2.Scale = 3;
				parOutput2.Direction = System.Data.ParameterDirection.Output;

                command.Parameters.Add(parOutput);
                command.Parameters.Add(parOutput2);
                command.ExecuteNonQuery();
                SqlDataAdapter c = new SqlDataAdapter("spCurrentStockFindHamper", dr.connection);
                c.SelectCommand.CommandType = CommandType.StoredProcedure;
                c.SelectCommand.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = ProductID;
                DataSet ds = new DataSet();
                c.Fill(ds, "spCurrentStockFindHamper");
                // Each row of the hamper lookup is read as a product id in column 1 and a quantity
                // in column 3. Each row then triggers one more procedure call.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    {
                        int Count = 0;
                        while (Count < ds.Tables[0].Rows.Count)
                        {
                            sPID = ds.Tables[0].Rows[Count][1].ToString();
                            dQty = Convert.ToDecimal(ds.Tables[0].Rows[Count][3]);

                            #region Query Hamper Price
                            SqlCommand command2 = new SqlCommand("spCurrentStockFindHamperOnSales", dr.connection);
                            command2.CommandType = CommandType.StoredProcedure;
                            command2.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = sPID;
                            command2.Parameters.Add("@Qty", SqlDbType.Decimal).Value = dQty;
                            SqlParameter parOutput3 = new SqlParameter("@HamperQty", SqlDbType.Decimal);
                            parOutput3.Precision = 18;
                            parOutput3.Scale = 3;
                            parOutput3.Direction = System.Data.ParameterDirection.Output;
                            command2.Parameters.Add(parOutput3);
                            command2.ExecuteNonQuery();
                            // The hamper quantities are summed over all rows. With no rows, the
                            // sum stays 0.
                            dQtyOrder += Convert.ToDecimal(command2.Parameters["@HamperQty"].Value);
                            #endregion
                            Count++;
                        }
                    }
                }
                // Example: CurrentStock 50 with hamper rows returning 3 and 2 gives 45, shown as
                // "45". If an output comes back as DBNull, Convert.ToDecimal throws, and the
                // caller's catch block reports the error.
                dQtyBal = Convert.ToDecimal(command.Parameters["@CurrentStock"].Value) - dQtyOrder;
                txtComputer.Text = string.Format("{0:#,##0.##}", dQtyBal);
                // Unit cost is shown with at most two decimals. Example: 12.346 shows as "12.35".
                txtUnitPrice.Text = string.Format("{0:#,##0.##}", Convert.ToDecimal(command.Parameters["@CurrentCost"].Value));
        }

        public void CurrentStock(string ProductID)
        {
            txtComputer.Text = txtUnitPrice.Text = string.Empty;
            groupCurStock.Text="Current Stock";
            string sPID = string.Empty, sAvailability = string.Empty;
            decimal dQty = 0, dQtyBal = 0, dQtyOrder = 0, dQtyAvailability = 0;
            SqlCommand command = new SqlCommand("spCurrentStock", dr.connection);
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = ProductID;

            SqlParameter parOutput = new SqlParameter("@CurrentStock", SqlDbType.Decimal);
            parOutput.Precision = 18;
            parOutput.Scale = 3;
            parOutput.Direction = System.Data.ParameterDirection.Output;

            SqlParameter parOutput2 = new SqlParameter("@CurrentCost", SqlDbType.Decimal);
            parOutput2.Precision = 18;
            parOutput2.Scale = 3;
            parOutput2.Direction = System.Data.ParameterDirection.Output;

            SqlParameter parOutput3 = new SqlParameter("@Available", SqlDbType.Decimal);
            parOutput3.Precision = 18;
            parOutput3.Scale = 3;
            parOutput3.Direction = System.Data.ParameterDirection.Output;

            command.Parameters.Add(parOutput);
            command.Parameters.Add(parOutput2);
            command.Parameters.Add(parOutput3);
            command.ExecuteNonQuery();
            SqlDataAdapter c = new SqlDataAdapter("spCurrentStockFindHamper", dr.connection);
            c.SelectCommand.CommandType = CommandType.StoredProcedure;
            c.SelectCommand.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = ProductID;
            DataSet ds = new DataSet();
            c.Fill(ds, "spCurrentStockFindHamper");
            if (ds.Tables[0].Rows.Count > 0)
            {
                {
                    int Count = 0;
                    while (Count < ds.Tables[0].Rows.Count)
                    {
                        sPID = ds.Tables[0].Rows[Count][1].ToString();
                        dQty = Convert.ToDecimal(ds.Tables[0].Rows[Count][3]);

                        #region Query Hamper Price
                        SqlCommand command2 = new SqlCommand("spCurrentStockFindHamperOnSales", dr.connection);
                        command2.CommandType = CommandType.StoredProcedure;
                        command2.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = sPID;
                        command2.Parameters.Add("@Qty", SqlDbType.Decimal).Value = dQty;
                        SqlParameter parOutput4 = new SqlParameter("@HamperQty", SqlDbType.Decimal);
                        parOutput4.Precision = 18;
                        parOutput4.Scale = 3;
                        parOutput4.Direction = System.Data.ParameterDirection.Output;
                        command2.Parameters.Add(parOutput4);
                        command2.ExecuteNonQuery();
                        dQtyOrder += Convert.ToDecimal(command2.Parameters["@HamperQty"].Value);
                        #endregion
                        Count++;
                    }
                }
            }
            dQtyBal = Convert.ToDecimal(command.Parameters["@CurrentStock"].Value) - dQtyOrder;
            txtComputer.Text = string.Format("{0:#,##0.##}", dQtyBal);
            txtUnitPrice.Text = string.Format("{0:#,##0.##}", Convert.ToDecimal(command.Parameters["@CurrentCost"].Value));
            dQtyAvailability = Convert.ToDecimal(command.Parameters["@Available"].Value);
            // The caption shows the available figure only when it differs from the displayed
            // balance. Example: balance 45 and available 40 give "Current Stock : 40". If they are
            // equal, the caption keeps the plain text set at the top of the method.
            if (dQtyAvailability != dQtyBal)
            {
                sAvailability = string.Format("{0:#,##0.##}", dQtyAvailability);
                groupCurStock.Text = "Current Stock : " + sAvailability;
            }
        }

        /// <summary>
        /// Returns the stock as a double, built from per-movement totals. Each total is the first
        /// cell of its procedure's result, and DBNull counts as 0. Example: adp 10, cp 100, retp 5
        /// against p2 30, p1 2, tp 3, ap 1, sv 4 gives 115 − 40 = 75.
        /// </summary>
        public double CurrentStock1(string s)
        {

            double cp = 0;
            double p1 = 0 ;
            double p2 = 0;
            double sv = 0;
            double retp = 0;
            double ap = 0;
            double tp = 0;
            double stp=0;
            double adp = 0;

            SqlDataAdapter dsAdapter1 = new SqlDataAdapter("spPurchaseItemQty", dr.connection);
            dsAdapter1.SelectCommand.CommandType = CommandType.StoredProcedure;
            dsAdapter1.SelectCommand.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = s;
            // The same procedure is called twice. With @CreditNotes "0" the result goes to cp,
            // which is added. With "1" the result goes to p1, which is subtracted.
            dsAdapter1.SelectCommand.Parameters.Add("@CreditNotes", SqlDbType.VarChar).Value = "0";

            DataSet dataset1 = new DataSet();
            dsAdapter1.Fill(dataset1, "spPurchaseItemQty");
            DataTable dt1 = dataset1.Tables[0];

            SqlDataAdapter dsAdapter2 = new SqlDataAdapter("spPurchaseItemQty", dr.connection);
            dsAdapter2.SelectCommand.CommandType = CommandType.StoredProcedure;
            dsAdapter2.SelectCommand.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = s;
            dsAdapter2.SelectCommand.Parameters.Add("@CreditNotes", SqlDbType.VarChar).Value = "1";

            DataSet dataset2 = new DataSet();
            dsAdapter2.Fill(dataset2, "spPurchaseItemQty");
            DataTable dt2 = dataset2.Tables[0];

            SqlDataAdapter dsAdapter4 = new SqlDataAdapter("spSalesItemQty", dr.connection);
            dsAdapter4.SelectCommand.CommandType = CommandType.StoredProcedure;
            dsAdapter4.SelectCommand.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = s;

            DataSet dataset4 = new DataSet();
            dsAdapter4.Fill(dataset4, "spSalesItemQty");
            DataTable dt4 = dataset4.Tables[0];

            SqlDataAdapter dsAdapter8 = new SqlDataAdapter("spCheckUOM", dr.connection);
            dsAdapter8.SelectCommand.CommandType = CommandType.StoredProcedure;
            dsAdapter8.SelectCommand.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = s;

            DataSet dataset8 = new DataSet();
            dsAdapter8.Fill(dataset8, "spCheckUOM");
            DataTable dt8 = dataset8.Tables[0];

            SqlDataAdapter dsAdapter9 = new SqlDataAdapter("spDamagedItemQty", dr.connection);
            dsAdapter9.SelectCommand.CommandType = CommandType.StoredProcedure;
            dsAdapter9.SelectCommand.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = s;

            DataSet dataset9 = new DataSet();
            dsAdapter9.Fill(dataset9, "spDamagedItemQty");
            DataTable dt9 = dataset9.Tables[0];

            SqlDataAdapter dsAdapter10 = new SqlDataAdapter("spExchangeableItemQty", dr.connection);
            dsAdapter10.SelectCommand.CommandType = CommandType.StoredProcedure;
            dsAdapter10.SelectCommand.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = s;

            DataSet dataset10 = new DataSet();
            dsAdapter10.Fill(dataset10, "spExchangeableItemQty");
            DataTable dt10 = dataset10.Tables[0];

            SqlDataAdapter dsAdapter11 = new SqlDataAdapter("spExchangeClearItemQty", dr.connection);
            dsAdapter11.SelectCommand.CommandType = CommandType.StoredProcedure;
            dsAdapter11.SelectCommand.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = s;

            DataSet dataset11 = new DataSet();
            dsAdapter11.Fill(dataset11, "spExchangeClearItemQty");
            DataTable dt11 = dataset11.Tables[0];

            SqlDataAdapter dsAdapter12 = new SqlDataAdapter("spStockAdjustmentItemQty", dr.connection);
            dsAdapter12.SelectCommand.CommandType = CommandType.StoredProcedure;
            dsAdapter12.SelectCommand.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = s;

            DataSet dataset12 = new DataSet();
            dsAdapter12.Fill(dataset12, "spStockAdjustmentItemQty");
            DataTable dt12 = dataset12.Tables[0];

            SqlDataAdapter dsAdapter13 = new SqlDataAdapter("spPreStockQty", dr.connection);
            dsAdapter13.SelectCommand.CommandType = CommandType.StoredProcedure;
            dsAdapter13.SelectCommand.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = s;

            DataSet dataset13 = new DataSet();
            dsAdapter13.Fill(dataset13, "spPreStockQty");
            DataTable dt13 = dataset13.Tables[0];


            if (dt1.Rows[0][0] != DBNull.Value)
                cp = Convert.ToDouble(dt1.Rows[0][0]);

            if (dt2.Rows[0][0] != DBNull.Value)
                p1 = Convert.ToDouble(dt2.Rows[0][0]);

            if (dt4.Rows[0][0] != DBNull.Value)
                p2 = Convert.ToDouble(dt4.Rows[0][0]);


            if (dt9.Rows[0][0] != DBNull.Value)
                ap = Convert.ToDouble(dt9.Rows[0][0]);

            if (dt10.Rows[0][0] != DBNull.Value)
                sv = Convert.ToDouble(dt10.Rows[0][0]);

            if (dt11.Rows[0][0] != DBNull.Value)
                retp = Convert.ToDouble(dt11.Rows[0][0]);

            if (dt12.Rows[0][0] != DBNull.Value)
                tp = Convert.ToDouble(dt12.Rows[0][0]);

            if (dt13.Rows[0][0] != DBNull.Value)
                adp = Convert.ToDouble(dt13.Rows[0][0]);
            

            // Stock on hand = (spPreStockQty + spPurchaseItemQty with "0" +
            // spExchangeClearItemQty) − (spSalesItemQty + spPurchaseItemQty with "1" +
            // spStockAdjustmentItemQty + spDamagedItemQty + spExchangeableItemQty).
            stp = (adp + cp + retp) -(p2 + p1 + tp + ap + sv);

            return stp;
        
        }

		/// <summary>
		/// Loads both grids, the setup value and the sync flag on one open connection, and only
		/// then clears isLoad.
		/// </summary>
		private void frmStockAdjust_Load(object sender, System.EventArgs e)
		{
			
			
			// The product panel takes the screen width minus the right panel and a 20-pixel
			// margin.
			groupControl1.Width = Screen.PrimaryScreen.Bounds.Width - groupControl7.Width - 20;
			dtDate.DateTime = System.DateTime.Now;
			
            try
			{
				dr.Open();
				// isLoad is still true here, so the focus handler triggered by binding uses this
				// open connection instead of opening its own.
				PriceList(0);
				Adjust();

                SqlDataAdapter b = new SqlDataAdapter("spSetup", dr.connection);
                b.SelectCommand.CommandType = CommandType.StoredProcedure;
                DataSet ds = new DataSet();
                b.Fill(ds, "spSetup");
                if (ds.Tables[0].Rows.Count > 0)
                    BUSINESSTYPE = ds.Tables[0].Rows[0][1].ToString().Trim().ToUpper();
                
                SqlDataAdapter dsAdapter = new SqlDataAdapter("spSyncModeFilter", dr.connection);
                dsAdapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                dsAdapter.SelectCommand.Parameters.Add("@NameTable", SqlDbType.NVarChar).Value = "StockAdjustment";
                DataSet ds1 = new DataSet();
                dsAdapter.Fill(ds1, "spSyncModeFilter");
                // Sync mode needs two things: a true value in the first table and a row in the
                // second table, whose value then decides. First true with second false gives
                // false. First true with the second table empty gives false. First false gives
                // false.
                if (ds1.Tables[0].Rows.Count > 0)
                {
                    isSYNC = Convert.ToBoolean(ds1.Tables[0].Rows[0][0]);
                    if (isSYNC && ds1.Tables[1].Rows.Count > 0)
                        isSYNC = Convert.ToBoolean(ds1.Tables[1].Rows[0][0]);
                    else isSYNC = false;
                }
                if (isSYNC)
                    this.Text = this.Text + " [Read Only]";

                // This is reached only if every step above succeeded. After an exception, isLoad
                // stays true.
                isLoad = false;
               
			}
			catch (Exception err) 
			{				
                XtraMessageBox.Show("Error On Loading...\r\n" + err.Message, dr.msgTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
			finally 
			{
				if(dr.connection != null) 
				{ dr.connection.Close(); }
			}
		}
        /// <summary>
        /// Runs when the modal batch dialog closes, before ShowDialog returns, so the connection
        /// opened by the focus handler is still open. It reads the static selections from
        /// frmBatchSales and loads batch stock only when both are non-empty.
        /// </summary>
        public void batchClosed(object sender, FormClosedEventArgs e)
        {
            _BATCHID = string.Empty;
            string PID = string.Empty;
            _BATCHID = frmBatchSales.pBatchID;
            PID = frmBatchSales.pProductID;
            if (_BATCHID != string.Empty && PID != string.Empty)
            {
                CurrentStockBatch(PID, _BATCHID);
            }
        }
        /// <summary>
        /// The batch picker is shown modally for the given product code. Its closing hands control
        /// to batchClosed.
        /// </summary>
        public void OpenBatch(string ProductIDBat) {
            frmBatchSales frm = new frmBatchSales();
            frm.passPIDBatch = ProductIDBat;
            frm.FormClosed += new FormClosedEventHandler(batchClosed);
            frm.ShowDialog();
        }

		/// <summary>
		/// Resets the entry fields and _BATCHID on every focus change, then fills the stock panel
		/// for the new row. This happens only when a row exists and the list is not being rebound.
		/// </summary>
		private void gvPriceList_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			CurrencyBox txtRHGSTPerc = this.txtGSTPercent;
			CurrencyBox txtRHComputer = this.txtComputer;

            // The chained assignment empties txtManual, zero and txtDesc, and then txtGSTPercent
            // and txtComputer.
            string zero; txtDesc.Text = zero = txtManual.Text = "";
            txtRHComputer.Text= txtRHGSTPerc.Text = zero;
            _BATCHID = string.Empty;

			if(gvPriceList.GetFocusedDataRow() != null && isOriginal == true)
			{
				// Outside loading, the handler owns the connection and closes it afterwards.
				// During loading or a rebind, the else branch uses the caller's connection.
				if(isLoad == false){
					try
					{
						dr.Open();
							if(gvPriceList.GetFocusedDataRow() != null)
							{
                                bool isExpire = Convert.ToBoolean(gvPriceList.GetFocusedDataRow()["isExpire"]);
                                string ProductIDBat = gvPriceList.GetFocusedDataRow()["PLU Code"].ToString();
                                // The batch picker is used only when all three hold: the row is
                                // flagged isExpire, BUSINESSTYPE is "2", and isBatchload allows
                                // it. Otherwise the whole-product stock is shown.
                                if (isExpire && BUSINESSTYPE == "2" && isBatchload)
                                    OpenBatch(ProductIDBat);
                                else
                                    CurrentStock(gvPriceList.GetFocusedDataRow()["PLU Code"].ToString());
                                // isBatchload is restored after each handled change, so only the
                                // one rebind that cleared it skips the batch picker.
                                isBatchload = true;
							}
					}
					catch (Exception err) 
					{				
                        XtraMessageBox.Show("Error On Loading...\r\n" + err.Message, dr.msgTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
					}
					finally 
					{
						if(dr.connection != null) 
						{ dr.connection.Close(); }
					}
				}
				else{
                    if (gvPriceList.GetFocusedDataRow() != null)
                    {
                            bool isExpire = Convert.ToBoolean(gvPriceList.GetFocusedDataRow()["isExpire"]);
                            string ProductIDBat = gvPriceList.GetFocusedDataRow()["PLU Code"].ToString();
                            if (isExpire && BUSINESSTYPE == "2" && isBatchload) 
                                OpenBatch(ProductIDBat);
                            else
                                CurrentStock(gvPriceList.GetFocusedDataRow()["PLU Code"].ToString());
                    }
				}
			}
	
		}

		/// <summary>
		/// Recomputes the difference and the money total whenever the manual count changes.
		/// </summary>
		private void txtManual_EditValueChanged(object sender, System.EventArgs e)
		{
            // Texts that are empty or only partly typed ("", ".", ".0", "0.") are skipped, and the
            // difference is blanked instead of parsed.
            if (txtComputer.Text != "" && txtComputer.Text != "." && txtComputer.Text != ".0" && txtComputer.Text != "0." &&
                txtManual.Text != "" && txtManual.Text != "." && txtManual.Text != ".0" && txtManual.Text != "0.")
            {
                // Difference = computerized − manual. Example: 45 − 42 gives "3", and with unit
                // price 2.50 the total is "7.50". A manual count above stock gives a negative
                // difference.
                decimal dDiff = Convert.ToDecimal(txtComputer.Text) - Convert.ToDecimal(txtManual.Text);
                txtDiff.Text = string.Format("{0:#,##0.##}", dDiff);

                if (txtUnitPrice.Text != "" && txtUnitPrice.Text != "." && txtUnitPrice.Text != ".0" && txtUnitPrice.Text != "0.")
                {
                    txtAmt.Text = txtUnitPrice.Text;
                    txtTotal.Text = string.Format("{0:#,##0.00}", dDiff * Convert.ToDecimal(txtUnitPrice.Text));
                }
                else
                    txtAmt.Text = txtTotal.Text = string.Empty;
            }
            else
				txtDiff.Text = "";
		}

		/// <summary>
		/// Records one adjustment. It runs only when sync mode is off, exactly one product row is
		/// selected, and the computerized, manual and remarks fields are all non-empty.
		/// </summary>
		private void btnAdjust_Click(object sender, System.EventArgs e)
		{   
			if(isSYNC==false && gvPriceList.SelectedRowsCount == 1 && txtComputer.Text != "" && txtManual.Text != "" && txtDesc.Text != "")
			{
				try
				{
					dr.Open();
					
					decimal txtRC;
					decimal txtR;
					decimal txtD;
					decimal txtG = 0.00m;
					 txtD = 0.00m;
					txtRC= txtR = 0;

					txtRC = Convert.ToDecimal(txtComputer.Text);
					txtR = Convert.ToDecimal(txtManual.Text);
                    // An empty unit price or SST field is sent as 0.
                    if (txtUnitPrice.Text != "")
                        txtD = Convert.ToDecimal(txtUnitPrice.Text);
                    if (txtGST.Text != "")
                        txtG = Convert.ToDecimal(txtGST.Text);

					
					SqlCommand myCMD = dr.connection.CreateCommand();
                    // The parameters are bound positionally through EXECUTE, so the Add calls
                    // below must follow the same order as the names in this text. @SGST is always
                    // 0 and @AC is always empty.
                    myCMD.CommandText = "EXECUTE spInsertStockAdjustment @ProductID,@BatchID, @ComputerStock,@ManualStock,@Price,@CGST,@SGST,@Reason,@AC,@EditBy";
					myCMD.Parameters.Add("@ProductID",SqlDbType.VarChar).Value = gvPriceList.GetFocusedDataRow()["PLU Code"].ToString();
                    myCMD.Parameters.Add("@BatchID", SqlDbType.VarChar).Value = _BATCHID;
					myCMD.Parameters.Add("@ComputerStock",SqlDbType.Decimal).Value = txtRC;
					myCMD.Parameters.Add("@ManualStock",SqlDbType.Decimal).Value = txtR;
					myCMD.Parameters.Add("@Price",SqlDbType.Decimal).Value= txtD;
					myCMD.Parameters.Add("@CGST",SqlDbType.Decimal).Value= txtG;
					myCMD.Parameters.Add("@SGST",SqlDbType.Decimal).Value= 0;
					myCMD.Parameters.Add("@Reason",SqlDbType.VarChar).Value= txtDesc.Text;
                    myCMD.Parameters.Add("@AC", SqlDbType.VarChar).Value = "";
					myCMD.Parameters.Add("@EditBy",SqlDbType.VarChar).Value = txtUser.Text;
					myCMD.ExecuteNonQuery();

                    CurrencyBox txtRHComputer = this.txtComputer;
                    DevExpress.XtraEditors.TextEdit txtRHDesc = this.txtDesc;
                    CurrencyBox txtRHManual = this.txtManual;

                    // The chained assignment empties txtAmt, zero and txtUnitPrice, and then the
                    // manual, computerized and remarks fields. Emptying txtManual fires
                    // txtManual_EditValueChanged, which blanks txtDiff.
                    string zero; txtUnitPrice.Text = zero = txtAmt.Text = "";
                    txtRHManual.Text = txtRHComputer.Text = txtRHDesc.Text = zero;
					
					
					Adjust();
                    // chbRapid starts checked and hidden, so this branch runs unless its state is
                    // changed. It updates the focused row's UpdatedOn in place and reloads its
                    // stock without rebinding the list.
                    if (chbRapid.Checked == true)
                    {
                        gvPriceList.SetFocusedRowCellValue("UpdatedOn", DateTime.Now);
                        CurrentStock(gvPriceList.GetFocusedDataRow()["PLU Code"].ToString());
                        
                    }
                    else
                    {
                        // For a full rebind, isBatchload is set to false so the restored row does
                        // not reopen the batch picker. isLoad is set to true so the focus handler
                        // reuses this connection rather than closing it.
                        isBatchload = false;
                        isLoad = true;
                        PriceList(gvPriceList.FocusedRowHandle);
                    }
                    // Both flags return to their idle values whichever branch ran.
                    isBatchload = true;
                    isLoad = false;
					XtraMessageBox.Show("Stock Adjustment made Successfully", dr.msgTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
				}
				catch (Exception err) 
				{				
                    XtraMessageBox.Show("Error On Loading...\r\n" + err.Message, dr.msgTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
				}
				finally 
				{
					if(dr.connection != null) 
					{ dr.connection.Close(); }
				}
			}
		}

        /// <summary>
        /// Allowed for admins, or for non-admins whose passEdit is "1". It clears the entry fields
        /// and toggles between adjust mode and update mode.
        /// </summary>
        private void txtEntryNo_DoubleClick(object sender, EventArgs e)
        {
            if (passAdmin || (!passAdmin && passEdit == "1"))
            {
                CurrencyBox txtRHComputer = this.txtComputer;
                string zero;
                txtDesc.Text = zero = txtManual.Text = "";
                txtRHComputer.Text = zero;

                if (txtEntryNo.Properties.ReadOnly == true)
                {
                    // The chained assignment makes both values false. Leaving read-only therefore
                    // also disables the product grid and enables the search button, and the action
                    // button reads "Update".
                    gridControl2.Enabled=txtEntryNo.Properties.ReadOnly = false;
                    btnSearch.Enabled = true;
                    btnAdjust.Text = "Update";

                }
                else
                {
                    // Switching back restores the read-only entry number, the enabled product grid
                    // and the "Adjust" caption.
                    gridControl2.Enabled=txtEntryNo.Properties.ReadOnly = true;
                    btnSearch.Enabled = false;
                    btnAdjust.Text = "Adjust";
                }
            }
        }

        private void chbMultiply_CheckedChanged(object sender, EventArgs e)
        {
            txtUnitPrice.Text = "";
            // Changing the multiply option discards the typed unit price and shows the "X" label
            // only while it is checked.
            if (chbMultiply.Checked == true)
                lblX.Visible = true;
            else
                lblX.Visible = false;
        }
        private void UnitPriceChange()
        {
        }

        private void chbIncGST_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling the inclusive option also discards the typed unit price.
            txtUnitPrice.Text = "";
        }

        private void groupControl5_DoubleClick(object sender, EventArgs e)
        {
            // Each double-click on the date group flips whether the date editor can be edited.
            if (dtDate.Enabled == false)
                dtDate.Enabled = true;
            else
                dtDate.Enabled = false;
        }

        private void txtUnitPrice_DoubleClick(object sender, EventArgs e)
        {
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // The stock summary opens modally, so this form waits until it closes.
            frmStockSummary frm = new frmStockSummary(); ;
            frm.ShowDialog();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter repeats the same difference and total calculation as txtManual_EditValueChanged,
        /// since editing the unit price does not raise that handler.
        /// </summary>
        private void txtUnitPrice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtComputer.Text != "" && txtComputer.Text != "." && txtComputer.Text != ".0" && txtComputer.Text != "0." &&
                    txtManual.Text != "" && txtManual.Text != "." && txtManual.Text != ".0" && txtManual.Text != "0.")
                {
                    decimal dDiff = Convert.ToDecimal(txtComputer.Text) - Convert.ToDecimal(txtManual.Text);
                    txtDiff.Text = string.Format("{0:#,##0.##}", dDiff);

                    if (txtUnitPrice.Text != "" && txtUnitPrice.Text != "." && txtUnitPrice.Text != ".0" && txtUnitPrice.Text != "0.")
                    {
                        txtAmt.Text = txtUnitPrice.Text;

                        txtTotal.Text = string.Format("{0:#,##0.00}", dDiff * Convert.ToDecimal(txtUnitPrice.Text));
                    }
                    else
                        txtAmt.Text = txtTotal.Text = string.Empty;
                }
                else
                    txtDiff.Text = "";
            }
        }

        /// <summary>
        /// Reloads both grids from the top row on one open connection and marks loading as
        /// finished.
        /// </summary>
        private void cmbFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                dr.Open();
                PriceList(0);
                Adjust();
                isLoad = false;
            }
            catch (Exception err)
            {
                XtraMessageBox.Show("Error On Loading...\r\n" + err.Message, dr.msgTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            finally
            {
                if (dr.connection != null) { dr.connection.Close(); }
            }
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only the designer component container is disposed here, and only when disposing is
			// true.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.txtUser = new DevExpress.XtraEditors.TextEdit();
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.chbRapid = new DevExpress.XtraEditors.CheckEdit();
            this.txtGSTPercent = new Quatetro.CurrencyBox();
            this.chbIncGST = new DevExpress.XtraEditors.CheckEdit();
            this.lblX = new DevExpress.XtraEditors.LabelControl();
            this.txtUnitPrice = new Quatetro.CurrencyBox();
            this.chbMultiply = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.txtGST = new Quatetro.CurrencyBox();
            this.txtTotal = new Quatetro.CurrencyBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtEntryNo = new DevExpress.XtraEditors.TextEdit();
            this.txtAmt = new Quatetro.CurrencyBox();
            this.txtDiff = new Quatetro.CurrencyBox();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gvAdjust = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupCurStock = new DevExpress.XtraEditors.GroupControl();
            this.groupControl8 = new DevExpress.XtraEditors.GroupControl();
            this.txtManual = new Quatetro.CurrencyBox();
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
            this.txtComputer = new Quatetro.CurrencyBox();
            this.txtDesc = new DevExpress.XtraEditors.TextEdit();
            this.btnUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdjust = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.dtDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lblCustomerName = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gvPriceList = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
            this.groupControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chbRapid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGSTPercent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbIncGST.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnitPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbMultiply.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGST.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEntryNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAdjust)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCurStock)).BeginInit();
            this.groupCurStock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl8)).BeginInit();
            this.groupControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtManual.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).BeginInit();
            this.groupControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtComputer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            this.groupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPriceList)).BeginInit();
            this.SuspendLayout();
            // 
            // txtUser
            // 
            this.txtUser.Location = new System.Drawing.Point(612, 1);
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new System.Drawing.Size(100, 20);
            this.txtUser.TabIndex = 29;
            this.txtUser.Visible = false;
            // 
            // groupControl7
            // 
            this.groupControl7.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Right)));
            this.groupControl7.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.groupControl7.AppearanceCaption.Options.UseFont = true;
            this.groupControl7.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl7.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl7.Controls.Add(this.chbRapid);
            this.groupControl7.Controls.Add(this.txtGSTPercent);
            this.groupControl7.Controls.Add(this.chbIncGST);
            this.groupControl7.Controls.Add(this.lblX);
            this.groupControl7.Controls.Add(this.txtUnitPrice);
            this.groupControl7.Controls.Add(this.chbMultiply);
            this.groupControl7.Controls.Add(this.labelControl4);
            this.groupControl7.Controls.Add(this.btnSearch);
            this.groupControl7.Controls.Add(this.txtGST);
            this.groupControl7.Controls.Add(this.txtTotal);
            this.groupControl7.Controls.Add(this.labelControl2);
            this.groupControl7.Controls.Add(this.labelControl1);
            this.groupControl7.Controls.Add(this.txtEntryNo);
            this.groupControl7.Controls.Add(this.txtAmt);
            this.groupControl7.Controls.Add(this.txtDiff);
            this.groupControl7.Controls.Add(this.groupControl4);
            this.groupControl7.Controls.Add(this.groupCurStock);
            this.groupControl7.Controls.Add(this.txtDesc);
            this.groupControl7.Controls.Add(this.btnUpdate);
            this.groupControl7.Controls.Add(this.btnAdjust);
            this.groupControl7.Controls.Add(this.groupControl5);
            this.groupControl7.Controls.Add(this.labelControl3);
            this.groupControl7.Controls.Add(this.labelControl5);
            this.groupControl7.Controls.Add(this.lblCustomerName);
            this.groupControl7.Location = new System.Drawing.Point(537, 5);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.Size = new System.Drawing.Size(472, 570);
            this.groupControl7.TabIndex = 0;
            this.groupControl7.TabStop = true;
            this.groupControl7.Text = "Stock Adjustment";
            // 
            // chbRapid
            // 
            this.chbRapid.EditValue = true;
            this.chbRapid.Location = new System.Drawing.Point(376, 198);
            this.chbRapid.Name = "chbRapid";
            this.chbRapid.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.chbRapid.Properties.Appearance.Options.UseFont = true;
            this.chbRapid.Properties.Caption = "Rapid";
            this.chbRapid.Size = new System.Drawing.Size(91, 23);
            this.chbRapid.TabIndex = 911;
            this.chbRapid.TabStop = false;
            this.chbRapid.Visible = false;
            // 
            // txtGSTPercent
            // 
            this.txtGSTPercent.AllowSpace = false;
            this.txtGSTPercent.EditValue = "";
            this.txtGSTPercent.Location = new System.Drawing.Point(15, 197);
            this.txtGSTPercent.Name = "txtGSTPercent";
            this.txtGSTPercent.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtGSTPercent.Properties.Appearance.Options.UseFont = true;
            this.txtGSTPercent.Properties.MaxLength = 8;
            this.txtGSTPercent.Properties.NullValuePrompt = "0";
            this.txtGSTPercent.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtGSTPercent.Size = new System.Drawing.Size(47, 30);
            this.txtGSTPercent.TabIndex = 910;
            this.txtGSTPercent.Visible = false;
            // 
            // chbIncGST
            // 
            this.chbIncGST.Location = new System.Drawing.Point(189, 198);
            this.chbIncGST.Name = "chbIncGST";
            this.chbIncGST.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.chbIncGST.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.chbIncGST.Properties.Appearance.Options.UseFont = true;
            this.chbIncGST.Properties.Appearance.Options.UseForeColor = true;
            this.chbIncGST.Properties.Caption = "Inc";
            this.chbIncGST.Size = new System.Drawing.Size(71, 19);
            this.chbIncGST.TabIndex = 309;
            this.chbIncGST.TabStop = false;
            this.chbIncGST.Visible = false;
            this.chbIncGST.CheckedChanged += new System.EventHandler(this.chbIncGST_CheckedChanged);
            // 
            // lblX
            // 
            this.lblX.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblX.Appearance.Options.UseFont = true;
            this.lblX.Location = new System.Drawing.Point(191, 131);
            this.lblX.Name = "lblX";
            this.lblX.Size = new System.Drawing.Size(9, 19);
            this.lblX.TabIndex = 308;
            this.lblX.Text = "X";
            this.lblX.Visible = false;
            // 
            // txtUnitPrice
            // 
            this.txtUnitPrice.AllowSpace = false;
            this.txtUnitPrice.EditValue = "";
            this.txtUnitPrice.Location = new System.Drawing.Point(209, 128);
            this.txtUnitPrice.Name = "txtUnitPrice";
            this.txtUnitPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtUnitPrice.Properties.Appearance.Options.UseFont = true;
            this.txtUnitPrice.Properties.MaxLength = 8;
            this.txtUnitPrice.Properties.NullValuePrompt = "Unit Price";
            this.txtUnitPrice.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtUnitPrice.Size = new System.Drawing.Size(109, 26);
            this.txtUnitPrice.TabIndex = 1;
            this.txtUnitPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUnitPrice_KeyDown);
            // 
            // chbMultiply
            // 
            this.chbMultiply.Location = new System.Drawing.Point(368, 93);
            this.chbMultiply.Name = "chbMultiply";
            this.chbMultiply.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.chbMultiply.Properties.Appearance.Options.UseFont = true;
            this.chbMultiply.Properties.Caption = "Multiply";
            this.chbMultiply.Size = new System.Drawing.Size(91, 23);
            this.chbMultiply.TabIndex = 306;
            this.chbMultiply.TabStop = false;
            this.chbMultiply.Visible = false;
            this.chbMultiply.CheckedChanged += new System.EventHandler(this.chbMultiply_CheckedChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(188, 175);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(67, 19);
            this.labelControl4.TabIndex = 254;
            this.labelControl4.Text = "SST (RM)";
            // 
            // btnSearch
            // 
            this.btnSearch.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.btnSearch.Appearance.Options.UseFont = true;
            this.btnSearch.Enabled = false;
            this.btnSearch.Location = new System.Drawing.Point(439, 4);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(26, 20);
            this.btnSearch.TabIndex = 253;
            this.btnSearch.TabStop = false;
            this.btnSearch.Text = "OK";
            this.btnSearch.Visible = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtGST
            // 
            this.txtGST.AllowSpace = false;
            this.txtGST.EditValue = "";
            this.txtGST.Location = new System.Drawing.Point(266, 172);
            this.txtGST.Name = "txtGST";
            this.txtGST.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtGST.Properties.Appearance.Options.UseFont = true;
            this.txtGST.Properties.MaxLength = 8;
            this.txtGST.Properties.NullValuePrompt = "SST (RM)";
            this.txtGST.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtGST.Properties.ReadOnly = true;
            this.txtGST.Size = new System.Drawing.Size(85, 26);
            this.txtGST.TabIndex = 252;
            // 
            // txtTotal
            // 
            this.txtTotal.AllowSpace = false;
            this.txtTotal.EditValue = "";
            this.txtTotal.Location = new System.Drawing.Point(374, 172);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtTotal.Properties.Appearance.Options.UseFont = true;
            this.txtTotal.Properties.MaxLength = 8;
            this.txtTotal.Properties.NullValuePrompt = "0";
            this.txtTotal.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtTotal.Properties.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(85, 26);
            this.txtTotal.TabIndex = 251;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(379, 131);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(75, 19);
            this.labelControl2.TabIndex = 250;
            this.labelControl2.Text = "Total (RM)";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(331, 7);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(32, 13);
            this.labelControl1.TabIndex = 249;
            this.labelControl1.Text = "Adj No";
            this.labelControl1.Visible = false;
            // 
            // txtEntryNo
            // 
            this.txtEntryNo.EditValue = "";
            this.txtEntryNo.Location = new System.Drawing.Point(368, 4);
            this.txtEntryNo.Name = "txtEntryNo";
            this.txtEntryNo.Properties.ReadOnly = true;
            this.txtEntryNo.Size = new System.Drawing.Size(69, 20);
            this.txtEntryNo.TabIndex = 248;
            this.txtEntryNo.TabStop = false;
            this.txtEntryNo.Visible = false;
            this.txtEntryNo.DoubleClick += new System.EventHandler(this.txtEntryNo_DoubleClick);
            // 
            // txtAmt
            // 
            this.txtAmt.AllowSpace = false;
            this.txtAmt.EditValue = "";
            this.txtAmt.Location = new System.Drawing.Point(97, 172);
            this.txtAmt.Name = "txtAmt";
            this.txtAmt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtAmt.Properties.Appearance.Options.UseFont = true;
            this.txtAmt.Properties.MaxLength = 8;
            this.txtAmt.Properties.NullValuePrompt = "Price(RM)";
            this.txtAmt.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtAmt.Properties.ReadOnly = true;
            this.txtAmt.Size = new System.Drawing.Size(85, 26);
            this.txtAmt.TabIndex = 88;
            // 
            // txtDiff
            // 
            this.txtDiff.AllowSpace = false;
            this.txtDiff.EditValue = "";
            this.txtDiff.Location = new System.Drawing.Point(97, 128);
            this.txtDiff.Name = "txtDiff";
            this.txtDiff.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtDiff.Properties.Appearance.Options.UseFont = true;
            this.txtDiff.Properties.MaxLength = 8;
            this.txtDiff.Properties.NullValuePrompt = "0";
            this.txtDiff.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtDiff.Properties.ReadOnly = true;
            this.txtDiff.Size = new System.Drawing.Size(85, 26);
            this.txtDiff.TabIndex = 86;
            // 
            // groupControl4
            // 
            this.groupControl4.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.groupControl4.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.groupControl4.AppearanceCaption.Options.UseFont = true;
            this.groupControl4.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl4.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl4.Controls.Add(this.gridControl1);
            this.groupControl4.Location = new System.Drawing.Point(7, 264);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(460, 301);
            this.groupControl4.TabIndex = 81;
            this.groupControl4.Text = "Stock Adjustment Summary";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridControl1.Location = new System.Drawing.Point(2, 26);
            this.gridControl1.MainView = this.gvAdjust;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(456, 273);
            this.gridControl1.TabIndex = 4;
            this.gridControl1.TabStop = false;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAdjust});
            // 
            // gvAdjust
            // 
            this.gvAdjust.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.75F, System.Drawing.FontStyle.Bold);
            this.gvAdjust.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvAdjust.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvAdjust.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvAdjust.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.75F);
            this.gvAdjust.Appearance.Row.Options.UseFont = true;
            this.gvAdjust.GridControl = this.gridControl1;
            this.gvAdjust.Name = "gvAdjust";
            this.gvAdjust.OptionsFind.AlwaysVisible = true;
            this.gvAdjust.OptionsFind.ShowCloseButton = false;
            this.gvAdjust.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvAdjust.OptionsView.ShowGroupPanel = false;
            // 
            // groupCurStock
            // 
            this.groupCurStock.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.groupCurStock.AppearanceCaption.Options.UseFont = true;
            this.groupCurStock.AppearanceCaption.Options.UseTextOptions = true;
            this.groupCurStock.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupCurStock.Controls.Add(this.groupControl8);
            this.groupCurStock.Controls.Add(this.groupControl6);
            this.groupCurStock.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.groupCurStock.Location = new System.Drawing.Point(11, 31);
            this.groupCurStock.Name = "groupCurStock";
            this.groupCurStock.Size = new System.Drawing.Size(311, 85);
            this.groupCurStock.TabIndex = 0;
            this.groupCurStock.TabStop = true;
            this.groupCurStock.Text = "Current Stock";
            // 
            // groupControl8
            // 
            this.groupControl8.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.groupControl8.AppearanceCaption.Options.UseFont = true;
            this.groupControl8.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl8.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl8.Controls.Add(this.txtManual);
            this.groupControl8.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupControl8.Location = new System.Drawing.Point(150, 26);
            this.groupControl8.Name = "groupControl8";
            this.groupControl8.Size = new System.Drawing.Size(159, 57);
            this.groupControl8.TabIndex = 0;
            this.groupControl8.TabStop = true;
            this.groupControl8.Text = "Manual";
            // 
            // txtManual
            // 
            this.txtManual.AllowSpace = false;
            this.txtManual.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtManual.EditValue = "";
            this.txtManual.Location = new System.Drawing.Point(2, 26);
            this.txtManual.Name = "txtManual";
            this.txtManual.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtManual.Properties.Appearance.Options.UseFont = true;
            this.txtManual.Properties.MaxLength = 8;
            this.txtManual.Properties.NullValuePrompt = "0";
            this.txtManual.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtManual.Size = new System.Drawing.Size(155, 26);
            this.txtManual.TabIndex = 1;
            this.txtManual.EditValueChanged += new System.EventHandler(this.txtManual_EditValueChanged);
            // 
            // groupControl6
            // 
            this.groupControl6.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.groupControl6.AppearanceCaption.Options.UseFont = true;
            this.groupControl6.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl6.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl6.Controls.Add(this.txtComputer);
            this.groupControl6.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControl6.Location = new System.Drawing.Point(2, 26);
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.Size = new System.Drawing.Size(144, 57);
            this.groupControl6.TabIndex = 83;
            this.groupControl6.Text = "Computerized";
            // 
            // txtComputer
            // 
            this.txtComputer.AllowSpace = false;
            this.txtComputer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtComputer.EditValue = "";
            this.txtComputer.Location = new System.Drawing.Point(2, 26);
            this.txtComputer.Name = "txtComputer";
            this.txtComputer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtComputer.Properties.Appearance.Options.UseFont = true;
            this.txtComputer.Properties.MaxLength = 8;
            this.txtComputer.Properties.NullValuePrompt = "0";
            this.txtComputer.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtComputer.Properties.ReadOnly = true;
            this.txtComputer.Size = new System.Drawing.Size(140, 26);
            this.txtComputer.TabIndex = 2;
            // 
            // txtDesc
            // 
            this.txtDesc.EditValue = "";
            this.txtDesc.Location = new System.Drawing.Point(97, 222);
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtDesc.Properties.Appearance.Options.UseFont = true;
            this.txtDesc.Properties.MaxLength = 50;
            this.txtDesc.Size = new System.Drawing.Size(159, 26);
            this.txtDesc.TabIndex = 2;
            // 
            // btnUpdate
            // 
            this.btnUpdate.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnUpdate.Appearance.Options.UseFont = true;
            this.btnUpdate.Location = new System.Drawing.Point(376, 222);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(89, 26);
            this.btnUpdate.TabIndex = 84;
            this.btnUpdate.TabStop = false;
            this.btnUpdate.Text = "Cancel";
            // 
            // btnAdjust
            // 
            this.btnAdjust.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnAdjust.Appearance.Options.UseFont = true;
            this.btnAdjust.Location = new System.Drawing.Point(280, 222);
            this.btnAdjust.Name = "btnAdjust";
            this.btnAdjust.Size = new System.Drawing.Size(89, 26);
            this.btnAdjust.TabIndex = 3;
            this.btnAdjust.Text = "Adjust";
            this.btnAdjust.Click += new System.EventHandler(this.btnAdjust_Click);
            // 
            // groupControl5
            // 
            this.groupControl5.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.groupControl5.AppearanceCaption.Options.UseFont = true;
            this.groupControl5.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl5.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl5.Controls.Add(this.dtDate);
            this.groupControl5.Location = new System.Drawing.Point(328, 31);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new System.Drawing.Size(137, 56);
            this.groupControl5.TabIndex = 82;
            this.groupControl5.Text = "Date";
            this.groupControl5.DoubleClick += new System.EventHandler(this.groupControl5_DoubleClick);
            // 
            // dtDate
            // 
            this.dtDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtDate.EditValue = null;
            this.dtDate.Enabled = false;
            this.dtDate.Location = new System.Drawing.Point(2, 26);
            this.dtDate.Name = "dtDate";
            this.dtDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.dtDate.Properties.Appearance.Options.UseFont = true;
            this.dtDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtDate.Properties.DisplayFormat.FormatString = "dd/MMM/yyyy";
            this.dtDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtDate.Properties.EditFormat.FormatString = "dd/MMM/yyyy";
            this.dtDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtDate.Properties.Mask.EditMask = "dd/MMM/yyyy";
            this.dtDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dtDate.Size = new System.Drawing.Size(133, 26);
            this.dtDate.TabIndex = 21;
            this.dtDate.TabStop = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(13, 225);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(61, 19);
            this.labelControl3.TabIndex = 76;
            this.labelControl3.Text = "Remarks";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(13, 175);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(73, 19);
            this.labelControl5.TabIndex = 70;
            this.labelControl5.Text = "Price (RM)";
            // 
            // lblCustomerName
            // 
            this.lblCustomerName.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblCustomerName.Appearance.Options.UseFont = true;
            this.lblCustomerName.Location = new System.Drawing.Point(11, 131);
            this.lblCustomerName.Name = "lblCustomerName";
            this.lblCustomerName.Size = new System.Drawing.Size(71, 19);
            this.lblCustomerName.TabIndex = 57;
            this.lblCustomerName.Text = "Difference";
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left)));
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.gridControl2);
            this.groupControl1.Location = new System.Drawing.Point(10, 5);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(521, 562);
            this.groupControl1.TabIndex = 51;
            this.groupControl1.Text = "Product List";
            // 
            // gridControl2
            // 
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridControl2.Location = new System.Drawing.Point(2, 26);
            this.gridControl2.MainView = this.gvPriceList;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(517, 534);
            this.gridControl2.TabIndex = 4;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPriceList});
            // 
            // gvPriceList
            // 
            this.gvPriceList.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.gvPriceList.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvPriceList.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvPriceList.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvPriceList.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gvPriceList.Appearance.Row.Options.UseFont = true;
            this.gvPriceList.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvPriceList.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvPriceList.GridControl = this.gridControl2;
            this.gvPriceList.Name = "gvPriceList";
            this.gvPriceList.OptionsFind.AlwaysVisible = true;
            this.gvPriceList.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.gvPriceList.OptionsFind.ShowCloseButton = false;
            this.gvPriceList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvPriceList.OptionsView.ShowAutoFilterRow = true;
            this.gvPriceList.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvPriceList_FocusedRowChanged);
            // 
            // frmStockAdjust
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1020, 587);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.groupControl7);
            this.Controls.Add(this.txtUser);
            this.Name = "frmStockAdjust";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Stock Adjustment";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmStockAdjust_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
            this.groupControl7.ResumeLayout(false);
            this.groupControl7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chbRapid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGSTPercent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbIncGST.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnitPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbMultiply.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGST.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEntryNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAdjust)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCurStock)).EndInit();
            this.groupCurStock.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl8)).EndInit();
            this.groupControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtManual.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).EndInit();
            this.groupControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtComputer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            this.groupControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPriceList)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

    }
}
