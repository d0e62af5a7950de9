/*
 * Builds and edits the line items of a purchase order through server-side temporary rows that are
 * keyed by dr.counter. Setup caches settings values in form fields. GoPurchase reloads a saved
 * order, identified by _INVOICE, into the header controls and the temporary rows. GoItem adds the
 * products selected in a product grid, DeleteItem removes the selected order lines, and
 * DeleteItemSelected removes the single focused line. Before GoItem and DeleteItem change the
 * temporary rows, they first write every current gvPurchaseOrder row back with
 * spUpdatePurchaseOrderItemTemp. After the change, each add or delete path calls PurchaseItem(0)
 * and clears the totals it can no longer trust.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Quatetro
{
    public partial class frmPurchaseOrder : DevExpress.XtraEditors.XtraForm
    {
        // Common
        public void Setup()
        {
            DataSet dsSetting = new DataSet();
            // Only the first row of the first table is read. If that table is empty, the fields
            // below keep whatever values they had before.
            dsSetting = dr.Setting(false);
            DataSet dsSP = new DataSet();
            dsSP = dr.Setting(true);
            if (dsSetting.Tables[0].Rows.Count > 0)
            {
                // The settings are read by column position, not by name: 1 is business type, 4 is
                // country, 5 is currency, 14 is the warehouse flag and 9 is the member ID length.
                // Text values are trimmed and upper-cased. _LENGTHMEMBERID is used later by
                // LoadSupplier to cut the member ID off the end of the vendor text.
                BUSINESSTYPE = dsSetting.Tables[0].Rows[0][1].ToString().Trim().ToUpper();
                COUNTRY = dsSetting.Tables[0].Rows[0][4].ToString().Trim().ToUpper();
                CURRENCY = dsSetting.Tables[0].Rows[0][5].ToString().Trim().ToUpper();
                isWAREHOUSE = Convert.ToBoolean(dsSetting.Tables[0].Rows[0][14]);
                _LENGTHMEMBERID = Convert.ToInt32(dsSetting.Tables[0].Rows[0][9]);
            }
            if (dsSP.Tables[0].Rows.Count > 0)
                isNEGATIVESTOCK = Convert.ToBoolean(dsSP.Tables[0].Rows[0][40]);
        }

        public void GoPurchase()
        {
            // The ship-to choice and address are reset first, so an order with no ship-to member
            // leaves index 0 and an empty address.
            this.cmbShipTo.SelectedIndex = 0;
            this.txtShipAddress.Text = string.Empty;
            // spPurchaseOrderOldInitial returns the header in table 0 and the item numbers in
            // table 1, both for the order number held in _INVOICE.
            SqlDataAdapter SqlDA = new SqlDataAdapter("spPurchaseOrderOldInitial", dr.connection);
            SqlDA.SelectCommand.CommandType = CommandType.StoredProcedure;
            SqlDA.SelectCommand.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = _INVOICE;
            DataSet RecordSet = new DataSet();
            SqlDA.Fill(RecordSet, "spPurchaseOrderOldInitial");
            if (RecordSet.Tables[0].Rows.Count > 0)
            {
                // Header columns are read by position: 0 is the date, 1 is the vendor text, 2 is
                // the remarks, 3 is the ship-to flag and 4 is the ship-to member ID.
                this.dtDate.DateTime = Convert.ToDateTime(RecordSet.Tables[0].Rows[0][0]);

                //set isLoadSupplier = true while selecting the vendor
                //and then back to false
                isLoadSupplier = true;
                // SelectedItem is matched against the combo's items. If no item equals this text,
                // the selection does not change.
                this.cmbVendor.SelectedItem = RecordSet.Tables[0].Rows[0][1].ToString();
                isLoadSupplier = false;

                this.txtRemarks.Text = RecordSet.Tables[0].Rows[0][2].ToString();
                Boolean _SHIPTO = Convert.ToBoolean(RecordSet.Tables[0].Rows[0][3]);
                if (_SHIPTO)
                    this.cmbShipTo.SelectedIndex = 1;
                // A ship ID of "-" means the order has no ship-to member, so no member lookup is
                // done.
                _SHIPID = RecordSet.Tables[0].Rows[0][4].ToString();
                if (_SHIPID != "-")
                {
                    SqlDataAdapter taMemberTemp = new SqlDataAdapter("spSelectAllMember", dr.connection);
                    taMemberTemp.SelectCommand.CommandType = CommandType.StoredProcedure;
                    taMemberTemp.SelectCommand.Parameters.Add("@MemberID", SqlDbType.VarChar).Value = _SHIPID;
                    DataSet dsMemberTemp = new DataSet();
                    taMemberTemp.Fill(dsMemberTemp, "spSelectAllMember");
                    // The address is built from member columns 3, 11, 12, 13 and 14 in the form
                    // "c3\r\nc11 c12\r\nc13 c14". This needs spSelectAllMember to return at least
                    // one row for the ID.
                    this.txtShipAddress.Text = dsMemberTemp.Tables[0].Rows[0][3].ToString() + "\r\n" +
                       dsMemberTemp.Tables[0].Rows[0][11].ToString() + " "
                       + dsMemberTemp.Tables[0].Rows[0][12].ToString() + "\r\n" + dsMemberTemp.Tables[0].Rows[0][13].ToString()
                       + " " + dsMemberTemp.Tables[0].Rows[0][14].ToString();
                }

                // Calls spPurchaseOrderItemOldInitial once per item row, passing the order number,
                // the item number from column 0 and dr.counter. ExecuteNonQuery does not open the
                // connection itself, so dr.connection must already be open here. Fill alone leaves
                // the connection in the state it found it.
                for (int i = 0; i < RecordSet.Tables[1].Rows.Count; i++)
                {
                    SqlCommand cmd = new SqlCommand("spPurchaseOrderItemOldInitial", dr.connection);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = _INVOICE;
                    cmd.Parameters.Add("@ItemNo", SqlDbType.VarChar).Value = RecordSet.Tables[1].Rows[i][0].ToString();
                    cmd.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
                    cmd.ExecuteNonQuery();
                }
            }
            else
                XtraMessageBox.Show("No Record Found", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public void GoItem(GridView gProduct)
        {
            // When no product is selected, the method does nothing and opens no connection.
            if (gProduct.SelectedRowsCount > 0)
            {
                try
                {

                    // The connection opened here is closed in the finally block whether the work
                    // succeeds or fails.
                    dr.Open();
                    // Flush step: each visible order row is written back to its temporary row
                    // before new products are inserted, so the stored rows match what is currently
                    // in the grid.
                    if (this.gvPurchaseOrder.RowCount > 0)
                    {

                        decimal _Qty = 0;
                        decimal _MRP = 0;
                        decimal _Price = 0;
                        decimal _Amt = 0;
                        decimal _CGST = 0;
                        decimal _SGST = 0;
                        decimal _IGST = 0;
                        decimal _Discount = 0;
                        decimal _Rnd = 0;
                        bool _isWarehouse = false;
                        bool _isStock = false;
                        bool _isFOC = false;

                        for (int i = 0; i < this.gvPurchaseOrder.RowCount; i++)
                        {
                            // Cells are read by row handle i, from 0 to RowCount - 1. A null or
                            // DBNull cell makes Convert throw, and that stops the whole add
                            // through the catch block.
                            _Qty = Convert.ToDecimal(this.gvPurchaseOrder.GetRowCellValue(i, this.gvPurchaseOrder.Columns["PurchaseQty"]));
                            _MRP = Convert.ToDecimal(this.gvPurchaseOrder.GetRowCellValue(i, this.gvPurchaseOrder.Columns["MRP"]));
                            _Price = Convert.ToDecimal(this.gvPurchaseOrder.GetRowCellValue(i, this.gvPurchaseOrder.Columns["UnitPrice"]));
                            _Amt = Convert.ToDecimal(this.gvPurchaseOrder.GetRowCellValue(i, this.gvPurchaseOrder.Columns["Amt"]));
                            _CGST = Convert.ToDecimal(this.gvPurchaseOrder.GetRowCellValue(i, this.gvPurchaseOrder.Columns["CGST"]));
                            _SGST = Convert.ToDecimal(this.gvPurchaseOrder.GetRowCellValue(i, this.gvPurchaseOrder.Columns["SGST"]));
                            _IGST = Convert.ToDecimal(this.gvPurchaseOrder.GetRowCellValue(i, this.gvPurchaseOrder.Columns["IGST"]));
                            _Discount = Convert.ToDecimal(this.gvPurchaseOrder.GetRowCellValue(i, this.gvPurchaseOrder.Columns["Discount"]));
                            _Rnd = Convert.ToDecimal(this.gvPurchaseOrder.GetRowCellValue(i, this.gvPurchaseOrder.Columns["Rnd"]));
                            _isWarehouse = Convert.ToBoolean(this.gvPurchaseOrder.GetRowCellValue(i, this.gvPurchaseOrder.Columns["isWarehouse"]));
                            _isStock = Convert.ToBoolean(this.gvPurchaseOrder.GetRowCellValue(i, this.gvPurchaseOrder.Columns["isStock"]));
                            _isFOC = Convert.ToBoolean(this.gvPurchaseOrder.GetRowCellValue(i, this.gvPurchaseOrder.Columns["isFOC"]));

                            SqlCommand cmd = dr.connection.CreateCommand();
                            // Runs the procedure as an EXEC text batch. The parameter order in the
                            // text must match the procedure's parameter list, because the values
                            // are bound by name inside the batch.
                            cmd.CommandText = "EXEC spUpdatePurchaseOrderItemTemp @TempNo,@ProductID,@BatchID, @BatchNo, @PurchaseQty, @MRP, @UnitPrice, @CGST, @SGST, @IGST, @Discount, @OtherCharges, @Rnd, @Amt, @isWarehouse, @isStock, @isFOC, @Counter";
                            cmd.Parameters.Add("@TempNo", SqlDbType.VarChar).Value = this.gvPurchaseOrder.GetRowCellValue(i, this.gvPurchaseOrder.Columns["TempNo"]).ToString();
                            cmd.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = this.gvPurchaseOrder.GetRowCellValue(i, this.gvPurchaseOrder.Columns["ProductID"]).ToString();
                            // In this path the batch fields are sent as "-", while the delete
                            // paths send the grid's BatchID and BatchNo.
                            cmd.Parameters.Add("@BatchID", SqlDbType.VarChar).Value = "-";
                            cmd.Parameters.Add("@BatchNo", SqlDbType.VarChar).Value = "-";
                            cmd.Parameters.Add("@PurchaseQty", SqlDbType.Decimal).Value = _Qty;
                            cmd.Parameters.Add("@MRP", SqlDbType.Decimal).Value = _MRP;
                            cmd.Parameters.Add("@UnitPrice", SqlDbType.Decimal).Value = _Price;
                            cmd.Parameters.Add("@CGST", SqlDbType.Decimal).Value = _CGST;
                            cmd.Parameters.Add("@SGST", SqlDbType.Decimal).Value = _SGST;
                            cmd.Parameters.Add("@IGST", SqlDbType.Decimal).Value = _IGST;
                            cmd.Parameters.Add("@Discount", SqlDbType.Decimal).Value = _Discount;
                            // Other charges are always sent as zero by this code. The double
                            // literal is converted to the Decimal parameter type.
                            cmd.Parameters.Add("@OtherCharges", SqlDbType.Decimal).Value = 0.00;
                            cmd.Parameters.Add("@Rnd", SqlDbType.Decimal).Value = _Rnd;
                            cmd.Parameters.Add("@Amt", SqlDbType.Decimal).Value = _Amt;
                            cmd.Parameters.Add("@isWarehouse", SqlDbType.Bit).Value = _isWarehouse;
                            cmd.Parameters.Add("@isStock", SqlDbType.Bit).Value = _isStock;
                            cmd.Parameters.Add("@isFOC", SqlDbType.Bit).Value = _isFOC;
                            // dr.counter scopes the temporary rows, and the same value is passed
                            // to every temporary-row procedure in this file.
                            cmd.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
                            cmd.ExecuteNonQuery();
                        }
                    }
                    // Inserts each selected product as its own call, in selection order. One
                    // call's result does not stop the calls for the products after it.
                    for (int i = 0; i < gProduct.SelectedRowsCount; i++)
                    {
                        //check whether product exist, if exist unable to add
                        string _PID, _PName;
                        _PID = _PName = "";
                        Boolean _isExist = false;
                        // GetSelectedRows is indexed by i, so the product ID and name come from
                        // the i-th selected data row.
                        _PID = gProduct.GetDataRow(gProduct.GetSelectedRows()[i])["ProductID"].ToString();
                        _PName = gProduct.GetDataRow(gProduct.GetSelectedRows()[i])["ProductName"].ToString();

                        SqlCommand SqlCmdIG = new SqlCommand("spInsertPurchaseOrderItemTemp", dr.connection);

                        SqlCmdIG.CommandType = CommandType.StoredProcedure;
                        SqlCmdIG.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = _PID;
                        SqlCmdIG.Parameters.Add("@ProductName", SqlDbType.NVarChar).Value = _PName;
                        SqlCmdIG.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
                        // The procedure reports through the output bit whether the product was
                        // already in the order.
                        SqlCmdIG.Parameters.Add("@isExist", SqlDbType.Bit).Direction = ParameterDirection.Output;
                        SqlCmdIG.ExecuteNonQuery();
                        // If the output is NULL, Convert.ToBoolean gives false, and no alert is
                        // shown.
                        _isExist = Convert.ToBoolean(SqlCmdIG.Parameters["@isExist"].Value);
                        if (_isExist)
                        {
                            // The alert is shown through the form's message panel rather than a
                            // dialog. timer1 is started after each duplicate, so several
                            // duplicates restart it.
                            Messaging("This Product Already Included ", "Alert ! ", false, lblMessage, lblDone, panelDone);
                            timer1.Start();
                        }
                    }

                    // Clearing the filter and capping the panel at 63 pixels returns the product
                    // list to its compact state after an add.
                    gProduct.ClearColumnsFilter();
                    if (panelProductList.Height > 63)
                        panelProductList.Height = 63;
                    // PurchaseItem(0) runs only when every update and insert above succeeded. An
                    // exception skips it, but the statements already executed stay applied,
                    // because no transaction wraps them.
                    PurchaseItem(0);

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

        }

        //End Process

        //Supplier
        public void LoadSupplier()
        {
            // The last _LENGTHMEMBERID characters are taken as the supplier ID. For example, "ACME
            // SUPPLY M00123" has length 18, and with a length of 6, Substring(12) gives "M00123".
            // If the trimmed text is shorter than _LENGTHMEMBERID, the start index is negative and
            // Substring throws.
            string _SContactID = this.cmbVendor.SelectedItem.ToString().Substring(this.cmbVendor.SelectedItem.ToString().Trim().Length - _LENGTHMEMBERID);
            //check for supplier product
            ProductListSupplier(_SContactID);
            // When ProductListSupplier leaves rows in gvProductListSupplier, the supplier grid
            // fills the panel. Otherwise the all-products grid is shown.
            if (this.gvProductListSupplier.RowCount > 0)
            {
                // The button text names the list it will switch to, not the list now shown.
                this.btnChangeProductList.Text = "All Product [Ctrl+F9]";
                // Dock and Visible are changed together so that only one of the two grids fills
                // the space.
                this.gridProductAll.Dock = DockStyle.None;
                this.gridProductAll.Visible = false;

                this.gridProductSupplier.Dock = DockStyle.Fill;
                this.gridProductSupplier.Visible = true;
            }
            else
            {
                this.btnChangeProductList.Text = "Supplier Product [Ctrl+F9]";
                this.gridProductAll.Dock = DockStyle.Fill;
                this.gridProductAll.Visible = true;
                this.gridProductSupplier.Dock = DockStyle.None;
                this.gridProductSupplier.Visible = false;
            }
        }
        //End Supplier

        // Purchase
        public void DeleteItem()
        {
            // Nothing happens without a selected row, and nothing happens if the user answers No.
            if (this.gvPurchaseOrder.SelectedRowsCount > 0)
            {
                DialogResult result3 = XtraMessageBox.Show("Do you want to delete selected Product from this Record(s)?", dr.msgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result3 == DialogResult.Yes)
                {
                    try
                    {
                        dr.Open();
                        // This is the same flush as in GoItem, except that each row's own BatchID
                        // and BatchNo are sent instead of "-".
                        if (this.gvPurchaseOrder.RowCount > 0)
                        {
                            decimal _Qty = 0;
                            decimal _MRP = 0;
                            decimal _Price = 0;
                            decimal _Amt = 0;
                            decimal _CGST = 0;
                            decimal _SGST = 0;
                            decimal _IGST = 0;
                            decimal _Discount = 0;
                            decimal _Rnd = 0;
                            bool _isWarehouse = false;
                            bool _isStock = false;
                            bool _isFOC = false;

                            for (int i = 0; i < this.gvPurchaseOrder.RowCount; i++)
                            {
                                _Qty = Convert.ToDecimal(this.gvPurchaseOrder.GetRowCellValue(i, this.gvPurchaseOrder.Columns["PurchaseQty"]));
                                _MRP = Convert.ToDecimal(this.gvPurchaseOrder.GetRowCellValue(i, this.gvPurchaseOrder.Columns["MRP"]));
                                _Price = Convert.ToDecimal(this.gvPurchaseOrder.GetRowCellValue(i, this.gvPurchaseOrder.Columns["UnitPrice"]));
                                _Amt = Convert.ToDecimal(this.gvPurchaseOrder.GetRowCellValue(i, this.gvPurchaseOrder.Columns["Amt"]));
                                _CGST = Convert.ToDecimal(this.gvPurchaseOrder.GetRowCellValue(i, this.gvPurchaseOrder.Columns["CGST"]));
                                _SGST = Convert.ToDecimal(this.gvPurchaseOrder.GetRowCellValue(i, this.gvPurchaseOrder.Columns["SGST"]));
                                _IGST = Convert.ToDecimal(this.gvPurchaseOrder.GetRowCellValue(i, this.gvPurchaseOrder.Columns["IGST"]));
                                _Discount = Convert.ToDecimal(this.gvPurchaseOrder.GetRowCellValue(i, this.gvPurchaseOrder.Columns["Discount"]));
                                _Rnd = Convert.ToDecimal(this.gvPurchaseOrder.GetRowCellValue(i, this.gvPurchaseOrder.Columns["Rnd"]));
                                _isWarehouse = Convert.ToBoolean(this.gvPurchaseOrder.GetRowCellValue(i, this.gvPurchaseOrder.Columns["isWarehouse"]));
                                _isStock = Convert.ToBoolean(this.gvPurchaseOrder.GetRowCellValue(i, this.gvPurchaseOrder.Columns["isStock"]));
                                _isFOC = Convert.ToBoolean(this.gvPurchaseOrder.GetRowCellValue(i, this.gvPurchaseOrder.Columns["isFOC"]));

                                SqlCommand cmd = dr.connection.CreateCommand();
                                cmd.CommandText = "EXEC spUpdatePurchaseOrderItemTemp @TempNo,@ProductID,@BatchID, @BatchNo, @PurchaseQty, @MRP, @UnitPrice, @CGST, @SGST, @IGST, @Discount, @OtherCharges, @Rnd, @Amt, @isWarehouse, @isStock, @isFOC, @Counter";
                                cmd.Parameters.Add("@TempNo", SqlDbType.VarChar).Value = this.gvPurchaseOrder.GetRowCellValue(i, this.gvPurchaseOrder.Columns["TempNo"]).ToString();
                                cmd.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = this.gvPurchaseOrder.GetRowCellValue(i, this.gvPurchaseOrder.Columns["ProductID"]).ToString();
                                cmd.Parameters.Add("@BatchID", SqlDbType.VarChar).Value = this.gvPurchaseOrder.GetRowCellValue(i, this.gvPurchaseOrder.Columns["BatchID"]).ToString();
                                cmd.Parameters.Add("@BatchNo", SqlDbType.VarChar).Value = this.gvPurchaseOrder.GetRowCellValue(i, this.gvPurchaseOrder.Columns["BatchNo"]).ToString();
                                cmd.Parameters.Add("@PurchaseQty", SqlDbType.Decimal).Value = _Qty;
                                cmd.Parameters.Add("@MRP", SqlDbType.Decimal).Value = _MRP;
                                cmd.Parameters.Add("@UnitPrice", SqlDbType.Decimal).Value = _Price;
                                cmd.Parameters.Add("@CGST", SqlDbType.Decimal).Value = _CGST;
                                cmd.Parameters.Add("@SGST", SqlDbType.Decimal).Value = _SGST;
                                cmd.Parameters.Add("@IGST", SqlDbType.Decimal).Value = _IGST;
                                cmd.Parameters.Add("@Discount", SqlDbType.Decimal).Value = _Discount;
                                cmd.Parameters.Add("@OtherCharges", SqlDbType.Decimal).Value = 0.00;
                                cmd.Parameters.Add("@Rnd", SqlDbType.Decimal).Value = _Rnd;
                                cmd.Parameters.Add("@Amt", SqlDbType.Decimal).Value = _Amt;
                                cmd.Parameters.Add("@isWarehouse", SqlDbType.Bit).Value = _isWarehouse;
                                cmd.Parameters.Add("@isStock", SqlDbType.Bit).Value = _isStock;
                                cmd.Parameters.Add("@isFOC", SqlDbType.Bit).Value = _isFOC;
                                cmd.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
                                cmd.ExecuteNonQuery();
                            }
                        }
                        // The deletes run before PurchaseItem(0) refreshes the grid, so
                        // GetSelectedRows still points at the rows the user selected. Each
                        // selected row is deleted by its TempNo.
                        for (int i = 0; i < this.gvPurchaseOrder.SelectedRowsCount; i++)
                        {
                            SqlCommand SqlCmdDL = dr.connection.CreateCommand();
                            SqlCmdDL.CommandText = "EXEC spDeletePurchaseOrderItemTemp @TempNo";
                            SqlCmdDL.Parameters.Add("@TempNo", SqlDbType.VarChar).Value = this.gvPurchaseOrder.GetDataRow(this.gvPurchaseOrder.GetSelectedRows()[i])["TempNo"].ToString();
                            SqlCmdDL.ExecuteNonQuery();
                        }
                        PurchaseItem(0);
                        // The chained assignment runs right to left, so txtRnd, _GTotal and
                        // txtSubTotal all become empty strings.
                        this.txtSubTotal.Text = this._GTotal = this.txtRnd.Text = "";
                        // Element 1 of the tile is reset to the cached currency code followed by
                        // "0.00", for example "USD 0.00" when CURRENCY is "USD".
                        this.tileTotalItem.Elements[1].Text = CURRENCY + " " + "0.00";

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
            }
        }

        public void DeleteItemSelected()
        {
            // Runs only when exactly one row is selected. It reads the focused row, asks for no
            // confirmation and has no try block, so a failure reaches the caller.
            if (this.gvPurchaseOrder.SelectedRowsCount == 1)
            {
                decimal _Qty = 0;
                decimal _MRP = 0;
                decimal _Price = 0;
                decimal _Amt = 0;
                decimal _CGST = 0;
                decimal _SGST = 0;
                decimal _IGST = 0;
                decimal _Discount = 0;
                decimal _Rnd = 0;
                Boolean _isWarehouse = false;
                Boolean _isStock = false;
                Boolean _isFOC = false;

                // Every value comes from GetFocusedDataRow. A null or DBNull column makes Convert
                // throw before any command runs.
                _Qty = Convert.ToDecimal(this.gvPurchaseOrder.GetFocusedDataRow()["PurchaseQty"]);
                _MRP = Convert.ToDecimal(this.gvPurchaseOrder.GetFocusedDataRow()["MRP"]);
                _Price = Convert.ToDecimal(this.gvPurchaseOrder.GetFocusedDataRow()["UnitPrice"]);
                _CGST = Convert.ToDecimal(this.gvPurchaseOrder.GetFocusedDataRow()["CGST"]);
                _SGST = Convert.ToDecimal(this.gvPurchaseOrder.GetFocusedDataRow()["SGST"]);
                _IGST = Convert.ToDecimal(this.gvPurchaseOrder.GetFocusedDataRow()["IGST"]);
                _Discount = Convert.ToDecimal(this.gvPurchaseOrder.GetFocusedDataRow()["Discount"]);
                _Rnd = Convert.ToDecimal(this.gvPurchaseOrder.GetFocusedDataRow()["Rnd"]);
                _Amt = Convert.ToDecimal(this.gvPurchaseOrder.GetFocusedDataRow()["Amt"]);
                _isWarehouse = Convert.ToBoolean(this.gvPurchaseOrder.GetFocusedDataRow()["isWarehouse"]);
                _isStock = Convert.ToBoolean(this.gvPurchaseOrder.GetFocusedDataRow()["isStock"]);
                _isFOC = Convert.ToBoolean(this.gvPurchaseOrder.GetFocusedDataRow()["isFOC"]);

                // This is the same update as the EXEC text used elsewhere, but called as a stored
                // procedure with named parameters, so the parameter order does not matter here. It
                // needs dr.connection to be open already.
                SqlCommand cmd = new SqlCommand("spUpdatePurchaseOrderItemTemp", dr.connection);

                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.Add("@TempNo", SqlDbType.VarChar).Value = this.gvPurchaseOrder.GetFocusedDataRow()["TempNo"].ToString();
                cmd.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = this.gvPurchaseOrder.GetFocusedDataRow()["ProductID"].ToString();
                cmd.Parameters.Add("@BatchID", SqlDbType.VarChar).Value = this.gvPurchaseOrder.GetFocusedDataRow()["BatchID"].ToString();
                cmd.Parameters.Add("@BatchNo", SqlDbType.VarChar).Value = this.gvPurchaseOrder.GetFocusedDataRow()["BatchNo"].ToString();
                cmd.Parameters.Add("@PurchaseQty", SqlDbType.Decimal).Value = _Qty;
                cmd.Parameters.Add("@MRP", SqlDbType.Decimal).Value = _MRP;
                cmd.Parameters.Add("@UnitPrice", SqlDbType.Decimal).Value = _Price;
                cmd.Parameters.Add("@CGST", SqlDbType.Decimal).Value = _CGST;
                cmd.Parameters.Add("@SGST", SqlDbType.Decimal).Value = _SGST;
                cmd.Parameters.Add("@IGST", SqlDbType.Decimal).Value = _IGST;
                cmd.Parameters.Add("@Discount", SqlDbType.Decimal).Value = _Discount;
                cmd.Parameters.Add("@OtherCharges", SqlDbType.Decimal).Value = 0.00;
                cmd.Parameters.Add("@Rnd", SqlDbType.Decimal).Value = _Rnd;
                cmd.Parameters.Add("@Amt", SqlDbType.Decimal).Value = _Amt;
                cmd.Parameters.Add("@isWarehouse", SqlDbType.Bit).Value = _isWarehouse;
                cmd.Parameters.Add("@isStock", SqlDbType.Bit).Value = _isStock;
                cmd.Parameters.Add("@isFOC", SqlDbType.Bit).Value = _isFOC;
                cmd.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
                // The focused row is saved first and then deleted by the same TempNo.
                cmd.ExecuteNonQuery();
                SqlCommand cmd2 = dr.connection.CreateCommand();
                cmd2.CommandText = "EXEC spDeletePurchaseOrderItemTemp @TempNo";
                cmd2.Parameters.Add("@TempNo", SqlDbType.VarChar).Value = this.gvPurchaseOrder.GetFocusedDataRow()["TempNo"].ToString();
                cmd2.ExecuteNonQuery();
                // As in DeleteItem, after the refresh the subtotal, round-off and grand total are
                // blanked, and the total tile shows zero in the cached currency.
                PurchaseItem(0);
                this.txtSubTotal.Text = this._GTotal = this.txtRnd.Text = "";
                this.tileTotalItem.Elements[1].Text = CURRENCY + " " + "0.00";

            }
        }
        // End
    }
}
