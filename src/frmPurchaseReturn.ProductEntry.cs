/*
 * Handles the item grid of the purchase-return form: adding a product by ID, deleting selected
 * rows, opening and closing the batch panel, loading the form, numbering grid rows and loading a
 * supplier's items. Before GoItemFromProductEntry and DeleteItem change anything, they write every
 * row of gvStock back to the temporary purchase table through spUpdatePurchaseItemMemoTemp, so the
 * stored rows carry the grid's current values. Each database method opens the shared dr connection
 * first and closes it in its finally block, even after an early return or an exception. Errors
 * from any step inside a try block are shown in one message box instead of being rethrown.
 */
namespace Quatetro
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Views.Base;

    public partial class frmPurchaseReturn : XtraForm
    {
        /// <summary>
        /// Adds the product with the given ID to the temporary purchase table, unless a row for it
        /// and dr.counter already exists. The steps run in order: write grid edits back, check for
        /// a duplicate, look up the product, insert it, then call PurchaseItem(0). The mode flag is
        /// only passed on to ProductList.
        /// </summary>
        public void GoItemFromProductEntry(bool mode, string ProductID) {
            try {
                this.dr.Open();
                // ProductList runs before the grid is read, and the loop below reads gvStock only
                // after this call.
                this.ProductList(mode);
                if (this.gvStock.RowCount > 0) {
                    decimal PurchaseQty = 0M;
                    decimal MRP = 0M;                    
                    decimal UnitPrice = 0M;
                    decimal Amt = 0M;
                    decimal SGST = 0M;
                    decimal CGST = 0M;
                    decimal IGST = 0M;
                    decimal Discount = 0M;
                    decimal Rnd = 0M;
                    bool isWarehouse = false;
                    bool isStock = false;
                    bool isFOC = false;                    
                    // Sends every grid row's current values back to the temporary table before the
                    // duplicate check, so edits made in the grid are stored. Numeric cells go
                    // through Convert.ToDecimal, which turns a null cell into 0 but throws on
                    // DBNull; the catch below takes that exception.
                    for (int i = 0; i < this.gvStock.RowCount; i++) {
                        PurchaseQty = Convert.ToDecimal(this.gvStock.GetRowCellValue(i, this.gvStock.Columns["PurchaseQty"]));
                        MRP = Convert.ToDecimal(this.gvStock.GetRowCellValue(i, this.gvStock.Columns["MRP"]));
                        UnitPrice = Convert.ToDecimal(this.gvStock.GetRowCellValue(i, this.gvStock.Columns["UnitPrice"]));
                        Amt = Convert.ToDecimal(this.gvStock.GetRowCellValue(i, this.gvStock.Columns["Amt"]));
                        CGST = Convert.ToDecimal(this.gvStock.GetRowCellValue(i, this.gvStock.Columns["CGST"]));
                        SGST = Convert.ToDecimal(this.gvStock.GetRowCellValue(i, this.gvStock.Columns["SGST"]));
                        IGST = Convert.ToDecimal(this.gvStock.GetRowCellValue(i, this.gvStock.Columns["IGST"]));
                        Discount = Convert.ToDecimal(this.gvStock.GetRowCellValue(i, this.gvStock.Columns["Discount"]));
                        Rnd = Convert.ToDecimal(this.gvStock.GetRowCellValue(i, this.gvStock.Columns["Rnd"]));
                        isWarehouse = Convert.ToBoolean(this.gvStock.GetRowCellValue(i, this.gvStock.Columns["isWarehouse"]));
                        isStock = Convert.ToBoolean(this.gvStock.GetRowCellValue(i, this.gvStock.Columns["isStock"]));
                        isFOC = Convert.ToBoolean(this.gvStock.GetRowCellValue(i, this.gvStock.Columns["isFOC"]));
                        // Each iteration builds a new command on the already open connection. The
                        // command runs once and is not disposed here.
                        SqlCommand command = this.dr.connection.CreateCommand();
                        command.CommandText = " EXEC spUpdatePurchaseItemMemoTemp @TempNo,@ProductID,@BatchID, @BatchNo, @PurchaseQty, @MRP, @UnitPrice,"+
                                              "@CGST, @SGST, @IGST, @Discount, @OtherCharges, @Rnd, @Amt, @isWarehouse, @isStock, @isFOC, @Counter";
                        // Calling ToString() on a null cell throws NullReferenceException. That
                        // aborts the whole method through the catch block, and rows after this one
                        // are not written back.
                        command.Parameters.Add("@TempNo", SqlDbType.VarChar).Value = this.gvStock.GetRowCellValue(i, this.gvStock.Columns["TempNo"]).ToString();                        
                        command.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = this.gvStock.GetRowCellValue(i, this.gvStock.Columns["ProductID"]).ToString();
                        command.Parameters.Add("@BatchID",  SqlDbType.VarChar).Value = this.gvStock.GetRowCellValue(i, this.gvStock.Columns["BatchID"]).ToString();
                        command.Parameters.Add("@BatchNo", SqlDbType.VarChar).Value = this.gvStock.GetRowCellValue(i, this.gvStock.Columns["BatchNo"]).ToString();                        
                        command.Parameters.Add("@PurchaseQty", SqlDbType.Decimal).Value = PurchaseQty;
                        command.Parameters.Add("@MRP", SqlDbType.Decimal).Value = MRP;
                        command.Parameters.Add("@UnitPrice", SqlDbType.Decimal).Value = UnitPrice;
                        command.Parameters.Add("@CGST", SqlDbType.Decimal).Value = CGST;
                        command.Parameters.Add("@SGST", SqlDbType.Decimal).Value = SGST;
                        command.Parameters.Add("@IGST", SqlDbType.Decimal).Value = IGST;
                        command.Parameters.Add("@Discount", SqlDbType.Decimal).Value = Discount;
                        command.Parameters.Add("@OtherCharges", SqlDbType.Decimal).Value = 0.00;
                        command.Parameters.Add("@Rnd", SqlDbType.Decimal).Value = Rnd;
                        command.Parameters.Add("@Amt", SqlDbType.Decimal).Value = Amt;
                        command.Parameters.Add("@isWarehouse", SqlDbType.Bit).Value = isWarehouse;
                        command.Parameters.Add("@isStock", SqlDbType.Bit).Value = isStock;
                        command.Parameters.Add("@isFOC", SqlDbType.Bit).Value = isFOC;
                        // The same dr.counter value goes to the update, exist-check and insert
                        // procedures in this method, so all three work on the same set of
                        // temporary rows.
                        command.Parameters.Add("@Counter", SqlDbType.VarChar).Value = this.dr.counter;
                        command.ExecuteNonQuery();
                    }
                }                
                // The first cell of the first row in the first result table is read as the count
                // of existing rows for this product and counter. If that table has no rows, the
                // indexer throws and the catch block shows the error.
                SqlDataAdapter adapter = new SqlDataAdapter("spTempPurchaseExistProduct", this.dr.connection);
                adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                adapter.SelectCommand.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = ProductID;
                adapter.SelectCommand.Parameters.Add("@Counter", SqlDbType.VarChar).Value = this.dr.counter;
                DataSet dataSet = new DataSet();
                adapter.Fill(dataSet, "spTempPurchaseExistProduct");
                int? ItemCount = new int?(Convert.ToInt32(dataSet.Tables[0].Rows[0][0]));
                // A duplicate only shows the message. Execution stops before the lookup and insert
                // below.
                if (ItemCount > 0) {
                    this.dr.Messaging("This Product Already Included ", false, this.lblMessage, this.lblDone, this.panelDone);
                    this.timer1.Start();
                    // Returning here still runs the finally block, so the connection is closed.
                    // PurchaseItem(0) and the grid-height reset are skipped on this path.
                    return;
                }
                SqlDataAdapter adapter2 = new SqlDataAdapter("spProductInfoByID", this.dr.connection);
                adapter2.SelectCommand.CommandType = CommandType.StoredProcedure;
                adapter2.SelectCommand.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = ProductID;
                DataSet ds = new DataSet();
                adapter2.Fill(ds, "spProductInfoByID");
                // The product counts as found only if a row came back and its first column is not
                // DBNull. Otherwise the else branch reports the ID as not found, and nothing is
                // inserted.
                if (ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0][0] != DBNull.Value) {
                    string UnitCode = string.Empty;
                    string ItemName = string.Empty;
                    decimal Qty = 0.00M;                        
                    decimal UnitRate = 0.00M;
                    decimal UnitPrice = 0.00M;
                    decimal amt = 0.00M;
                    decimal Tax = 0.00M;
                    decimal SGST = 0.00M;
                    decimal CGST = 0.00M;
                    decimal IGST = 0.00M;
                    decimal Dis = 0.00M;
                    decimal Rnd = 0.00M;
                    decimal MRP = 0.00M;
                    // The ProductID parameter is overwritten with the ID from the lookup row, and
                    // the insert below uses that value rather than the one passed in.
                    ProductID = ds.Tables[0].Rows[0][0].ToString();
                    ItemName = ds.Tables[0].Rows[0][1].ToString();
                    // Columns 2, 3 and 8 are converted without a DBNull check, so a null quantity
                    // or MRP throws and nothing is inserted. Column 7 is never read.
                    Qty = Convert.ToDecimal(ds.Tables[0].Rows[0][2]);                        
                    UnitCode = ds.Tables[0].Rows[0][3].ToString();
                    // Columns 4, 5 and 6 may be null. When they are, UnitRate, Tax and SGST keep
                    // their 0.00 starting value, so the amounts worked out from them are also 0.
                    if (ds.Tables[0].Rows[0][4] != DBNull.Value)
                        UnitRate = Convert.ToDecimal(ds.Tables[0].Rows[0][4]);
                    if (ds.Tables[0].Rows[0][5] != DBNull.Value)
                        Tax = Convert.ToDecimal(ds.Tables[0].Rows[0][5]);
                    if (ds.Tables[0].Rows[0][6] != DBNull.Value)
                        SGST = Convert.ToDecimal(ds.Tables[0].Rows[0][6]);
                    MRP = Convert.ToDecimal(ds.Tables[0].Rows[0][8]);
                    UnitPrice = UnitRate;
                    // Each tax amount is the unit rate times a percentage. For example, a unit
                    // rate of 200 and a column-5 value of 9 give 200 * 0.09 = 18.
                    CGST = UnitRate * (Tax / 100M);
                    IGST = UnitRate * (SGST / 100M);
                    SqlCommand command = this.dr.connection.CreateCommand();
                    command.CommandText = " EXEC spInsertPurchaseItemTemp @ProductID, @BatchID,@BatchNo, @PurchaseQty, @MRP, @UnitPrice, @CGST, @SGST, @IGST,"+
                                          "@Discount, @OtherCharges, @Rnd,@Amt, @isWarehouse, @isStock, @isFOC, @Counter";
                    command.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = ProductID;
                    // A newly added item gets "-" for both its batch ID and its batch number.
                    // Flags go in as not warehouse, stock and not FOC.
                    command.Parameters.Add("@BatchID", SqlDbType.VarChar).Value = "-";
                    command.Parameters.Add("@BatchNo", SqlDbType.VarChar).Value = "-";
                    command.Parameters.Add("@PurchaseQty", SqlDbType.Decimal).Value = Qty;                        
                    command.Parameters.Add("@MRP", SqlDbType.Decimal).Value = MRP;
                    command.Parameters.Add("@UnitPrice", SqlDbType.Decimal).Value = UnitPrice;
                    command.Parameters.Add("@CGST", SqlDbType.Decimal).Value = CGST;
                    command.Parameters.Add("@SGST", SqlDbType.Decimal).Value = IGST;
                    command.Parameters.Add("@IGST", SqlDbType.Decimal).Value = 0.00M;
                    command.Parameters.Add("@Discount", SqlDbType.Decimal).Value = Dis;
                    command.Parameters.Add("@OtherCharges", SqlDbType.Decimal).Value = 0.00;
                    command.Parameters.Add("@Rnd", SqlDbType.Decimal).Value = Rnd;
                    command.Parameters.Add("@Amt", SqlDbType.Decimal).Value = UnitPrice;
                    command.Parameters.Add("@isWarehouse", SqlDbType.Bit).Value = false;
                    command.Parameters.Add("@isStock", SqlDbType.Bit).Value = true;
                    command.Parameters.Add("@isFOC", SqlDbType.Bit).Value = false;
                    command.Parameters.Add("@Counter", SqlDbType.VarChar).Value = this.dr.counter;
                    command.ExecuteNonQuery();
                }
                else {
                    this.dr.Messaging(ProductID + " Not Found", false, this.lblMessage, this.lblDone, this.panelDone);
                    this.timer1.Start();
                }
                // 0x1a is 26, the same value as the threshold, so the product grid is collapsed to
                // 26 pixels only when it is taller than that.
                if (this.gridProductAll.Height > 26) {
                    this.gridProductAll.Height = 0x1a;
                }
                // This runs on both the inserted and the not-found paths, after the temporary
                // table has been written.
                this.PurchaseItem(0);
            }
            catch (Exception ex) {
                // Any failure in the sequence stops the remaining steps. Rows already written back
                // or inserted stay in the temporary table, because no transaction is opened here.
                XtraMessageBox.Show("Error On Loading...\n\r " + ex.Message, this.dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally {
                if (this.dr.connection != null)
                    this.dr.connection.Close();
            }
        }

        /// <summary>
        /// Reloads the Supplier members into cmbVendor and then selects the given name, so a
        /// supplier that was just created can be picked. The list has to be filled before
        /// SelectedItem is set, or there would be nothing to match the name against.
        /// </summary>
        public void SupplierFromCustomer(string Member) {
            try {
                this.dr.Open();
                this.dr.GroupMember(this.cmbVendor, "Supplier", "Name");
                this.cmbVendor.SelectedItem = Member;
                this.cmbVendor.Focus();
            }
            catch (Exception ex) {
                XtraMessageBox.Show("Error On Loading...\n\r " + ex.Message, this.dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally {
                if (this.dr.connection != null)
                    this.dr.connection.Close();
            }
        }
        /// <summary>
        /// Deletes the selected grid rows from the temporary table, but only after the user
        /// confirms with Yes. First, every row is written back just as in GoItemFromProductEntry.
        /// Then each selected TempNo is deleted, the item list is reloaded, and the total fields
        /// are cleared.
        /// </summary>
        public void DeleteItem() {
            if (this.gvStock.SelectedRowsCount > 0) {
                DialogResult result = XtraMessageBox.Show("Do you want to delete selected Product from this Record(s)?", this.dr.msgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes) {
                    try {
                        this.dr.Open();
                        if (this.gvStock.RowCount > 0) {
                            decimal PurchaseQty = 0M;
                            decimal MRP = 0M;
                            decimal UnitPrice = 0M;
                            decimal Amt = 0M;
                            decimal SGST = 0M;
                            decimal CGST = 0M;
                            decimal IGST = 0M;
                            decimal Discount = 0M;                            
                            decimal Rnd = 0M;
                            bool isWarehouse = false;
                            bool isStock = false;
                            bool isFOC = false;
                            // Writes all rows back, not only the selected ones, so the rows that
                            // stay keep their current grid values.
                            for (int i = 0; i < this.gvStock.RowCount; i++) {
                                PurchaseQty = Convert.ToDecimal(this.gvStock.GetRowCellValue(i, this.gvStock.Columns["PurchaseQty"]));
                                MRP = Convert.ToDecimal(this.gvStock.GetRowCellValue(i, this.gvStock.Columns["MRP"]));
                                UnitPrice = Convert.ToDecimal(this.gvStock.GetRowCellValue(i, this.gvStock.Columns["UnitPrice"]));
                                Amt = Convert.ToDecimal(this.gvStock.GetRowCellValue(i, this.gvStock.Columns["Amt"]));
                                CGST = Convert.ToDecimal(this.gvStock.GetRowCellValue(i, this.gvStock.Columns["CGST"]));
                                SGST = Convert.ToDecimal(this.gvStock.GetRowCellValue(i, this.gvStock.Columns["SGST"]));
                                IGST = Convert.ToDecimal(this.gvStock.GetRowCellValue(i, this.gvStock.Columns["IGST"]));
                                Discount = Convert.ToDecimal(this.gvStock.GetRowCellValue(i, this.gvStock.Columns["Discount"]));                              
                                Rnd = Convert.ToDecimal(this.gvStock.GetRowCellValue(i, this.gvStock.Columns["Rnd"]));
                                isWarehouse = Convert.ToBoolean(this.gvStock.GetRowCellValue(i, this.gvStock.Columns["isWarehouse"]));
                                isStock = Convert.ToBoolean(this.gvStock.GetRowCellValue(i, this.gvStock.Columns["isStock"]));
                                isFOC = Convert.ToBoolean(this.gvStock.GetRowCellValue(i, this.gvStock.Columns["isFOC"]));
                                SqlCommand command = this.dr.connection.CreateCommand();
                                command.CommandText = " EXEC spUpdatePurchaseItemMemoTemp @TempNo,@ProductID,@BatchID, @BatchNo, @PurchaseQty, @MRP, @UnitPrice, @CGST,"+
                                                      "@SGST, @IGST, @Discount, @OtherCharges, @Rnd, @Amt, @isWarehouse, @isStock, @isFOC, @Counter";
                                command.Parameters.Add("@TempNo", SqlDbType.VarChar).Value = this.gvStock.GetRowCellValue(i, this.gvStock.Columns["TempNo"]).ToString();
                                command.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = this.gvStock.GetRowCellValue(i, this.gvStock.Columns["ProductID"]).ToString();
                                command.Parameters.Add("@BatchID", SqlDbType.VarChar).Value = this.gvStock.GetRowCellValue(i, this.gvStock.Columns["BatchID"]).ToString();
                                command.Parameters.Add("@BatchNo", SqlDbType.VarChar).Value = this.gvStock.GetRowCellValue(i, this.gvStock.Columns["BatchNo"]).ToString();                                
                                command.Parameters.Add("@PurchaseQty", SqlDbType.Decimal).Value = PurchaseQty;
                                command.Parameters.Add("@MRP", SqlDbType.Decimal).Value = MRP;
                                command.Parameters.Add("@UnitPrice", SqlDbType.Decimal).Value = UnitPrice;
                                command.Parameters.Add("@CGST", SqlDbType.Decimal).Value = CGST;
                                command.Parameters.Add("@SGST", SqlDbType.Decimal).Value = SGST;
                                command.Parameters.Add("@IGST", SqlDbType.Decimal).Value = IGST;
                                command.Parameters.Add("@Discount", SqlDbType.Decimal).Value = Discount;
                                command.Parameters.Add("@OtherCharges", SqlDbType.Decimal).Value = 0.00;
                                command.Parameters.Add("@Rnd", SqlDbType.Decimal).Value = Rnd;
                                command.Parameters.Add("@Amt", SqlDbType.Decimal).Value = Amt;
                                command.Parameters.Add("@isWarehouse", SqlDbType.Bit).Value = isWarehouse;
                                command.Parameters.Add("@isStock", SqlDbType.Bit).Value = isStock;
                                command.Parameters.Add("@isFOC", SqlDbType.Bit).Value = isFOC;
                                command.Parameters.Add("@Counter", SqlDbType.VarChar).Value = this.dr.counter;
                                command.ExecuteNonQuery();
                            }
                        }
                        // Nothing inside this loop touches the grid. Each handle from
                        // GetSelectedRows therefore still points at a row the user picked, and its
                        // TempNo comes from the bound DataRow. The delete procedure receives only
                        // the TempNo, without the counter.
                        for (int j = 0; j < this.gvStock.SelectedRowsCount; j++) {
                            SqlCommand command2 = this.dr.connection.CreateCommand();
                            command2.CommandText = " EXEC spDeletePurchaseItemMemoTemp @TempNo";
                            command2.Parameters.Add("@TempNo", SqlDbType.VarChar).Value = this.gvStock.GetDataRow(this.gvStock.GetSelectedRows()[j])["TempNo"].ToString();
                            command2.ExecuteNonQuery();
                        }                        
                        this.PurchaseItem(0);
                        // The chained assignment sets all five targets to an empty string. The
                        // total tile is then reset separately to the currency followed by 0.00.
                        this.txtDiscount.Text = this.GTotal = this.txtOtherChrg.Text = this.txtRnd.Text = this.txtSubTotal.Text = "";
                        this.tileTotalItem.Elements[1].Text = this.CURRENCY + " 0.00";
                    }
                    catch (Exception ex) {
                        XtraMessageBox.Show("Error On Loading...\n\r " + ex.Message, this.dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    finally {
                        if (this.dr.connection != null)
                            this.dr.connection.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Shows the batch panel only when at least one grid row is selected. While the panel is
        /// open it disables the product grid, the second grid and four buttons. CloseBatch enables
        /// the same six controls again.
        /// </summary>
        public void OpenBatch() {
            if (this.gvStock.SelectedRowsCount > 0) {
                if (this.gridProductAll.Height > 26) {
                    this.gridProductAll.Height = 0x1a;
                }
                this.gridProductAll.Enabled = this.gridControl2.Enabled = this.btnLooseGo.Enabled = this.btnUpdate.Enabled = this.btnDelete.Enabled = this.btnBatch.Enabled = false;
                this.panelBatch.Visible = true;
                // With no supplier selected, the panel still opens, but BatchList is not called
                // and the connection is not opened.
                if (this.cmbVendor.SelectedIndex != -1) {
                    try {
                        this.dr.Open();
                        // Passes the last _LENGTHMEMBERID characters of the selected supplier text
                        // as the member ID. For example, with a length of 6 and the item "Acme
                        // Traders 000123", it passes "000123". If the text is shorter than that
                        // length, Substring throws and the catch block shows the error.
                        this.BatchList(this.cmbVendor.SelectedItem.ToString().Substring(this.cmbVendor.SelectedItem.ToString().Trim().Length - this._LENGTHMEMBERID));
                    }
                    catch (Exception ex) {
                        XtraMessageBox.Show("Error On Loading...\n\r " + ex.Message, this.dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    finally {
                        if (this.dr.connection != null)
                            this.dr.connection.Close();
                    }
                }
                this.txtBatch.Focus();
            }
        }

        /// <summary>
        /// Undoes OpenBatch. It enables the same six controls, hides the batch panel and puts focus
        /// back on the item grid.
        /// </summary>
        public void CloseBatch() {
            this.gridProductAll.Enabled = this.gridControl2.Enabled = this.btnLooseGo.Enabled = this.btnUpdate.Enabled = this.btnDelete.Enabled = this.btnBatch.Enabled = true;
            this.panelBatch.Visible = false;
            this.gvStock.Focus();
        }

        /// <summary>
        /// Load handler: the three date pickers are set to the current time before anything touches
        /// the database. The form is set up only when the sync check returns false. Otherwise a
        /// message is shown and the controls are left unloaded.
        /// </summary>
        private void frmStockEntry_Load(object sender, EventArgs e) {
            try {
                this.dtMFG.DateTime = this.dtEXP.DateTime = this.dtDate.DateTime  = DateTime.Now;                
                this.dr.Open();
                SqlDataAdapter adapter = new SqlDataAdapter("spSyncModeFilter", this.dr.connection);
                adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                adapter.SelectCommand.Parameters.Add("@NameTable", SqlDbType.NVarChar).Value = "Purchase";
                DataSet ds = new DataSet();
                adapter.Fill(ds, "spSyncModeFilter");
                // The sync flag comes from two result sets. The first cell of table 0 must be
                // true, and table 1 must have a row; then the flag is table 1's first cell.
                // Example: table 0 is true and table 1 is empty, so the flag is false and the form
                // loads. Table 0 false also gives false. If table 0 has no rows, isSYNC keeps the
                // value it had before.
                if (ds.Tables[0].Rows.Count > 0) {
                    this.isSYNC = Convert.ToBoolean(ds.Tables[0].Rows[0][0]);
                    if (this.isSYNC && (ds.Tables[1].Rows.Count > 0)) {
                        this.isSYNC = Convert.ToBoolean(ds.Tables[1].Rows[0][0]);
                    }
                    else {
                        this.isSYNC = false;
                    }
                }
                if (!this.isSYNC) {
                    this.VersionNo = this.dr.VersionInfo();
                    this.showUnit = this.dr.KeyValue("ShowPurchaseUnit", false);
                    this.dr.GroupMember(this.cmbVendor, "Supplier", "Name");
                    this.dr.GroupMember(this.cmbSalesperson, "Representative", "Name");                    
                    // DeleteTempTable runs before Setup, ProductList and PurchaseItemNew, so those
                    // calls follow the clearing of the temporary table.
                    this.DeleteTempTable();
                    this.Setup();
                    this.ProductList(true);
                    this.PurchaseItemNew();
                    this.lblTotal.Text = "Total (" + this.CURRENCY + ")";
                    this.tileTotalItem.Elements[1].Text = this.CURRENCY + " 0.00";
                    // After loading, focus goes to the entry number field.
                    this.txtEntryNo.Focus();
                }
                else {
                    XtraMessageBox.Show("This is Accessible Only On Cloud", this.dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            catch (Exception ex) {
                XtraMessageBox.Show("Error On Loading...\n\r " + ex.Message, this.dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally {
                if (this.dr.connection != null)
                    this.dr.connection.Close();
            }
        }

        /// <summary>
        /// Shows a 1-based row number in the "#" column. The row handle is used, not the
        /// data-source index, so the number follows the rows as the grid shows them: the first
        /// shown row has handle 0 and displays "1". Negative handles get no number.
        /// </summary>
        private void gvStock_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e) {
            if ((e.Column.FieldName == "#") && (this.gvStock.GetRowHandle(e.ListSourceRowIndex) >= 0))
                e.DisplayText = (this.gvStock.GetRowHandle(e.ListSourceRowIndex) + 1).ToString();
        }

        /// <summary>
        /// Does nothing until a supplier is selected. It passes the text of groupCustomer to
        /// StoreItem and then calls PurchaseItem(0), on the same open connection and inside the
        /// same try block.
        /// </summary>
        private void btnItemList_Click(object sender, EventArgs e) {
            if (this.cmbVendor.SelectedIndex != -1) {
                try {
                    this.dr.Open();
                    this.StoreItem(this.groupCustomer.Text);
                    this.PurchaseItem(0);
                }
                catch (Exception ex) {
                    XtraMessageBox.Show("Error On Loading...\n\r " + ex.Message, this.dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                finally {
                    if (this.dr.connection != null)
                        this.dr.connection.Close();
                }
            }
        }
    }
}
