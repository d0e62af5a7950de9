using System;
using System.Data.SqlClient;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using System.Net.Mail;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.Repository;

namespace Quatetro
{
    public partial class frmStockEntry : XtraForm
    {
        public void InsertPurchase(string Mode)
        {
            // Nothing is saved without a grand total, a vendor and at least one grid row. In that
            // case only the message is shown.
            if (txtGTotal.Text != "" && cmbVendor.SelectedIndex != -1 && gvStock.RowCount > 0)
            {
                try
                {

                    // An empty bill number is saved as "-".
                    if (txtBillNo.Text == string.Empty) txtBillNo.Text = "-";

                    decimal _debit = default(decimal), _credit, _total = default(decimal);

                    // The whole grand total is posted as credit, and debit stays zero.
                    _total = _credit = Convert.ToDecimal(txtGTotal.Text);

                    dr.Open();

                    // A negative grand total stops the save before any item is written.
                    // Non-numeric text makes Convert.ToDecimal throw, and the catch handles it.
                    if (_total >= 0)
                    {
                        decimal _qty, _price, _saleprice, _cgst, _sgst, _igst, _disc, _other, _rnd, _Amt = default(decimal);
                        bool _isWarehouse, _isStock, _isFOC = false;
                        string _RecNo, _stockid, _productname, _batch, _ref, _vendor, _sales, _member = string.Empty;
                        DateTime _date = default(DateTime);

                        // date
                        if (!dtDate.Enabled) _date = System.DateTime.Now;
                        else _date = dtDate.DateTime;

                        SqlCommand command = new SqlCommand("spInsertPurchase", dr.connection);

                        command.CommandType = CommandType.StoredProcedure;
                        command.Parameters.Add("@CurDated", SqlDbType.Date).Value = _date;
                        command.Parameters.Add("@BillNo", SqlDbType.VarChar).Value = txtBillNo.Text;
                        // The vendor ID is taken as the last _LENGTHMEMBERID characters of the
                        // combo text. The start index is the trimmed length minus that count. For
                        // example, with a count of 5 and trimmed text "Acme 00012" (10
                        // characters), the start is 5 and the ID is "00012". If the trimmed text
                        // is shorter than the count, Substring throws and the catch below reports
                        // it.
                        command.Parameters.Add("@VendorID", SqlDbType.VarChar).Value = cmbVendor.SelectedItem.ToString().Substring((cmbVendor.SelectedItem.ToString().Trim().Length - _LENGTHMEMBERID));
                        if (cmbSalesperson.SelectedIndex != -1) command.Parameters.Add("@SalespersonID", SqlDbType.VarChar).Value = cmbSalesperson.SelectedItem.ToString().Trim().Substring((cmbSalesperson.SelectedItem.ToString().Trim().Length - _LENGTHMEMBERID));
                        else command.Parameters.Add("@SalespersonID", SqlDbType.VarChar).Value = "-";
                        command.Parameters.Add("@PayMode", SqlDbType.VarChar).Value = cmbPayment.SelectedItem.ToString();
                        command.Parameters.Add("@Total", SqlDbType.Decimal).Value = _total;
                        command.Parameters.Add("@Rnd", SqlDbType.Decimal).Value = Convert.ToDecimal(txtRnd.Text);
                        command.Parameters.Add("@Remark", SqlDbType.NVarChar).Value = txtRemarks.Text;
                        command.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
                        command.Parameters.Add("@AC", SqlDbType.VarChar).Value = "";
                        command.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser;
                        command.Parameters.Add("@Mode", SqlDbType.Char).Value = Mode;
                        command.Parameters.Add("@Reason", SqlDbType.VarChar).Value = "";
                        command.Parameters.Add("@Debit", SqlDbType.Decimal).Value = _debit;
                        command.Parameters.Add("@Credit", SqlDbType.Decimal).Value = _credit;

                        // A due date is stored only when the second payment mode is chosen and a
                        // date has been entered. Otherwise the date is NULL and the status is "0".
                        if (dtDueDate.Enabled && cmbPayment.SelectedIndex == 1 && dtDueDate.Text != string.Empty)
                        {
                            command.Parameters.Add("@DueDate", SqlDbType.Date).Value = dtDueDate.DateTime;
                            command.Parameters.Add("@DueDateStatus", SqlDbType.Char).Value = "1";
                        }
                        else
                        {
                            command.Parameters.Add("@DueDate", SqlDbType.Date).Value = DBNull.Value;
                            command.Parameters.Add("@DueDateStatus", SqlDbType.Char).Value = "0";
                        }

                        command.Parameters.Add("@AC1", SqlDbType.VarChar).Value = "";
                        command.Parameters.Add("@id", SqlDbType.VarChar, 20).Direction = ParameterDirection.Output;
                        command.Parameters.Add("@idx", SqlDbType.VarChar, 20).Direction = ParameterDirection.Output;

                        command.ExecuteNonQuery();

                        // The output IDs are only filled after ExecuteNonQuery returns. Every item
                        // row below is tied to this record number.
                        _RecNo = command.Parameters["@id"].Value.ToString();
                        _ref = command.Parameters["@idx"].Value.ToString();
                        // In edit mode the reference is sent as "-" rather than the returned
                        // value.
                        if (Mode == "1") _ref = "-"; // if edit take back ref null...bukan start number.

                        // items
                        for (int i = 0; i < gvStock.RowCount; i++)
                        {
                            _stockid = gvStock.GetRowCellValue(i, gvStock.Columns["ProductID"]).ToString();
                            _productname = gvStock.GetRowCellValue(i, gvStock.Columns["ProductName"]).ToString();
                            _batch = gvStock.GetRowCellValue(i, gvStock.Columns["BatchID"]).ToString();
                            // An empty batch is stored as "-" so the parameter always has a value.
                            if (string.IsNullOrEmpty(_batch)) _batch = "-"; // if no batch is empty, just update with "-".

                            _qty = Convert.ToDecimal(gvStock.GetRowCellValue(i, gvStock.Columns["PurchaseQty"]));
                            _price = Convert.ToDecimal(gvStock.GetRowCellValue(i, gvStock.Columns["MRP"]));
                            _saleprice = Convert.ToDecimal(gvStock.GetRowCellValue(i, gvStock.Columns["UnitPrice"]));
                            _cgst = Convert.ToDecimal(gvStock.GetRowCellValue(i, gvStock.Columns["CGST"]));
                            _sgst = Convert.ToDecimal(gvStock.GetRowCellValue(i, gvStock.Columns["SGST"]));
                            _igst = Convert.ToDecimal(gvStock.GetRowCellValue(i, gvStock.Columns["IGST"]));
                            _disc = Convert.ToDecimal(gvStock.GetRowCellValue(i, gvStock.Columns["Discount"]));
                            _other = Convert.ToDecimal(gvStock.GetRowCellValue(i, gvStock.Columns["OtherCharges"]));
                            _rnd = Convert.ToDecimal(gvStock.GetRowCellValue(i, gvStock.Columns["Rnd"]));
                            _Amt = Convert.ToDecimal(gvStock.GetRowCellValue(i, gvStock.Columns["Amt"]));

                            _isWarehouse = Convert.ToBoolean(gvStock.GetRowCellValue(i, gvStock.Columns["isWarehouse"]));
                            _isStock = Convert.ToBoolean(gvStock.GetRowCellValue(i, gvStock.Columns["isStock"]));
                            _isFOC = Convert.ToBoolean(gvStock.GetRowCellValue(i, gvStock.Columns["isFOC"]));

                            SqlCommand cmd = new SqlCommand("spInsertPurchaseItem", dr.connection);
                            cmd.CommandType = CommandType.StoredProcedure;
                            cmd.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = _RecNo;
                            cmd.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = _stockid;
                            cmd.Parameters.Add("@ProductName", SqlDbType.VarChar).Value = _productname;
                            cmd.Parameters.Add("@BatchNo", SqlDbType.VarChar).Value = _batch;
                            cmd.Parameters.Add("@PurchaseQty", SqlDbType.Decimal).Value = _qty;
                            cmd.Parameters.Add("@MRP", SqlDbType.Decimal).Value = _price;
                            cmd.Parameters.Add("@UnitPrice", SqlDbType.Decimal).Value = _saleprice;
                            cmd.Parameters.Add("@CGST", SqlDbType.Decimal).Value = _cgst;
                            cmd.Parameters.Add("@SGST", SqlDbType.Decimal).Value = _sgst;
                            cmd.Parameters.Add("@IGST", SqlDbType.Decimal).Value = _igst;
                            cmd.Parameters.Add("@Discount", SqlDbType.Decimal).Value = _disc;
                            cmd.Parameters.Add("@OtherCharges", SqlDbType.Decimal).Value = _other;
                            cmd.Parameters.Add("@Rnd", SqlDbType.Decimal).Value = _rnd;
                            cmd.Parameters.Add("@Amt", SqlDbType.Decimal).Value = _Amt;
                            cmd.Parameters.Add("@isWarehouse", SqlDbType.Bit).Value = _isWarehouse;
                            cmd.Parameters.Add("@isStock", SqlDbType.Bit).Value = _isStock;
                            cmd.Parameters.Add("@isFOC", SqlDbType.Bit).Value = _isFOC;
                            cmd.Parameters.Add("@RefNo", SqlDbType.VarChar).Value = _ref;

                            cmd.ExecuteNonQuery();

                            // update price default
                            if ((_isWarehouse == false) & (_isStock == true))
                            {
                                // local variable
                                decimal _cqty, _cprice = default(decimal);
                                string _subid = string.Empty;

                                // update price setting
                                SqlCommand cmdPrice = new SqlCommand("spSetPriceDefault", dr.connection);
                                cmdPrice.CommandType = CommandType.StoredProcedure;
                                cmdPrice.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = _stockid;
                                cmdPrice.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = _RecNo;

                                // add based on inventory type
                                if (BUSINESSTYPE == "2") cmdPrice.Parameters.Add("@BatchID", SqlDbType.VarChar).Value = _batch;
                                else cmdPrice.Parameters.Add("@BatchID", SqlDbType.VarChar).Value = "-";

                                cmdPrice.Parameters.Add("@Category", SqlDbType.Char).Value = "0";
                                cmdPrice.Parameters.Add("@Mode", SqlDbType.Char).Value = "0"; // "0" insert, 1 update
                                cmdPrice.Parameters.Add("@MRP", SqlDbType.Decimal).Value = _price;
                                cmdPrice.Parameters.Add("@Qty", SqlDbType.Decimal).Value = _qty;
                                // The default unit price is derived from the line amount plus both
                                // taxes, less discount and other charges. For example, Amt 100,
                                // CGST 9, SGST 9, Discount 5 and OtherCharges 2 give 100 + 9 + 9 -
                                // 5 - 2 = 111.
                                cmdPrice.Parameters.Add("@UnitPrice", SqlDbType.Decimal).Value = _Amt + _cgst + _sgst - _disc - _other;
                                cmdPrice.Parameters.Add("@UnitPriceX", SqlDbType.Decimal).Value = _saleprice;
                                cmdPrice.Parameters.Add("@isFOC", SqlDbType.Bit).Value = _isFOC;
                                cmdPrice.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser;
                                cmdPrice.Parameters.Add("@SProductID", SqlDbType.VarChar, 20).Direction = ParameterDirection.Output;

                                SqlParameter param1 = new SqlParameter("@CQty", SqlDbType.Decimal);
                                SqlParameter param2 = new SqlParameter("@CPrice", SqlDbType.Decimal);
                                // Output decimals need an explicit precision and scale, so CQty
                                // and CPrice come back with three decimal places instead of being
                                // cut to whole numbers.
                                param1.Precision = param2.Precision = 18;
                                param1.Scale = param2.Scale = 3;
                                param1.Direction = param2.Direction = ParameterDirection.Output;
                                cmdPrice.Parameters.Add(param1);
                                cmdPrice.Parameters.Add(param2);

                                cmdPrice.ExecuteNonQuery(); // execute query

                                _subid = cmdPrice.Parameters["@SProductID"].Value.ToString();
                                _cqty = Convert.ToDecimal(cmdPrice.Parameters["@CQty"].Value);
                                _cprice = Convert.ToDecimal(cmdPrice.Parameters["@CPrice"].Value);

                                // all sub product
                                SqlDataAdapter ad_subproduct = new SqlDataAdapter("spSelectSubProducts", dr.connection);
                                ad_subproduct.SelectCommand.CommandType = CommandType.StoredProcedure;
                                ad_subproduct.SelectCommand.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = _stockid;
                                DataSet ds_subproduct = new DataSet();
                                ad_subproduct.Fill(ds_subproduct, "spSelectSubProducts");

                                // The loop runs zero times when the product has no sub-products.
                                for (int j = 0; j < ds_subproduct.Tables[0].Rows.Count; j++)
                                {
                                    string sub_key = ds_subproduct.Tables[0].Rows[j][0].ToString();

                                    // master product
                                    if (_subid != sub_key)
                                    {
                                        SqlCommand cmdSub = new SqlCommand("spSetPriceSub", dr.connection);
                                        cmdSub.CommandType = CommandType.StoredProcedure;

                                        cmdSub.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = sub_key;
                                        cmdSub.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = _RecNo;
                                        cmdSub.Parameters.Add("@Category", SqlDbType.Char).Value = "0";
                                        cmdSub.Parameters.Add("@Mode", SqlDbType.Char).Value = "0"; // "0" insert, 1 update

                                        cmdSub.Parameters.Add("@StockID", SqlDbType.VarChar).Value = _subid;
                                        cmdSub.Parameters.Add("@Qty", SqlDbType.Decimal).Value = _cqty;
                                        cmdSub.Parameters.Add("@UnitPrice", SqlDbType.Decimal).Value = _cprice;
                                        // These values are read by column position, so the result
                                        // set of spSelectSubProducts must keep this column order:
                                        // ID, contain qty, purchase flag, default flag, loose
                                        // flag, profit, min price, wholesale price, then the three
                                        // auto flags.
                                        cmdSub.Parameters.Add("@ContainQty", SqlDbType.Decimal).Value = Convert.ToDecimal(ds_subproduct.Tables[0].Rows[j][1]);
                                        cmdSub.Parameters.Add("@isPurchase", SqlDbType.Bit).Value = Convert.ToBoolean(ds_subproduct.Tables[0].Rows[j][2]); // Auto Update Price
                                        cmdSub.Parameters.Add("@isDefault", SqlDbType.Bit).Value = Convert.ToBoolean(ds_subproduct.Tables[0].Rows[j][3]);
                                        cmdSub.Parameters.Add("@isLoose", SqlDbType.Bit).Value = Convert.ToBoolean(ds_subproduct.Tables[0].Rows[j][4]);
                                        cmdSub.Parameters.Add("@isFOC", SqlDbType.Bit).Value = _isFOC;
                                        cmdSub.Parameters.Add("@ProfitPercent", SqlDbType.Decimal).Value = Convert.ToDecimal(ds_subproduct.Tables[0].Rows[j][5]);
                                        cmdSub.Parameters.Add("@MinPricePercent", SqlDbType.Decimal).Value = Convert.ToDecimal(ds_subproduct.Tables[0].Rows[j][6]);
                                        cmdSub.Parameters.Add("@WPricePercent", SqlDbType.Decimal).Value = Convert.ToDecimal(ds_subproduct.Tables[0].Rows[j][7]);
                                        cmdSub.Parameters.Add("@isAutoPrice", SqlDbType.Bit).Value = Convert.ToBoolean(ds_subproduct.Tables[0].Rows[j][8]);
                                        cmdSub.Parameters.Add("@isAutoWPrice", SqlDbType.Bit).Value = Convert.ToBoolean(ds_subproduct.Tables[0].Rows[j][9]);
                                        cmdSub.Parameters.Add("@isAutoMinPrice", SqlDbType.Bit).Value = Convert.ToBoolean(ds_subproduct.Tables[0].Rows[j][10]);
                                        cmdSub.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser;
                                        cmdSub.ExecuteNonQuery();
                                    }
                                }
                            }
                        }

                        // update other services cost
                        SqlCommand comx = new SqlCommand("spUpdateSalesCost", dr.connection);
                        comx.CommandType = CommandType.StoredProcedure;
                        comx.ExecuteNonQuery();

                        DeleteTempTable();

                        dr.Messaging("Purchase Details Added Successfully", true, lblMessage, lblDone, panelDone);

                        // refresh all fields 
                        _INVOICE = txtDiscount.Text = txtGTotal.Text = txtOtherChrg.Text = txtBillNo.Text = txtRemarks.Text = txtRnd.Text = txtSubTotal.Text = "";
                        tileTotalItem.Elements[1].Text = CURRENCY + " 0.00";
                        cmbVendor.SelectedIndex = -1;
                        if (gridControl2.DataSource != null) gridControl2.DataSource = null;
                        // PurchaseItemNew empties the grid and sets its columns up again for the
                        // next entry.
                        PurchaseItemNew();

                        txtBillNo.Focus();
                    }
                    else
                    {
                        dr.Messaging("Check Grand Total", false, lblMessage, lblDone, panelDone);
                    }

                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    // The connection is closed whether the save succeeded or threw.
                    if (dr.connection != null)
                    {
                        dr.connection.Close();
                    }
                }
            }
            else dr.Messaging("Please Key-in Correct Info", false, lblMessage, lblDone, panelDone);

            // The timer is started on every path, including the validation failure.
            timer1.Start();
        }

        public void InsertBatch()
        {
            // Exactly one row must be selected, so the loops below write only to that row.
            if (cmbVendor.SelectedIndex != -1 && dtMFG.Text != string.Empty && dtEXP.Text != string.Empty && gvStock.SelectedRowsCount == 1)
            {
                string _batch = "-", _productid = gvStock.GetFocusedDataRow()["ProductID"].ToString();
                int y = 0;

                // get value
                if (txtBatch.Text != string.Empty) _batch = txtBatch.Text;

                // check if the batch already set
                if (_batch != "-")
                {
                    SqlDataAdapter ad = new SqlDataAdapter("spExistBatch", dr.connection);
                    ad.SelectCommand.CommandType = CommandType.StoredProcedure;
                    ad.SelectCommand.Parameters.Add("@BatchNo", SqlDbType.VarChar).Value = _batch;
                    ad.SelectCommand.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = _productid;
                    DataSet ds = new DataSet();
                    ad.Fill(ds, "spExistBatch");

                    // The first cell of the first row is the count of matching batches for this
                    // product.
                    y = Convert.ToInt32(ds.Tables[0].Rows[0][0]);
                }

                if (y <= 0)
                {
                    // insert into batch setting
                    SqlCommand com = new SqlCommand("spInsertBatch", dr.connection);
                    com.CommandType = CommandType.StoredProcedure;
                    com.Parameters.Add("@BatchNo", SqlDbType.VarChar).Value = _batch;
                    com.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = _productid;
                    com.Parameters.Add("@VendorID", SqlDbType.VarChar).Value = cmbVendor.SelectedItem.ToString().Substring((cmbVendor.SelectedItem.ToString().Trim().Length - _LENGTHMEMBERID));

                    if (cmbSalesperson.SelectedIndex != -1) com.Parameters.Add("@SalesmanID", SqlDbType.VarChar).Value = cmbSalesperson.SelectedItem.ToString().Trim().Substring((cmbSalesperson.SelectedItem.ToString().Trim().Length - _LENGTHMEMBERID));
                    else com.Parameters.Add("@SalesmanID", SqlDbType.VarChar).Value = "-";

                    com.Parameters.Add("@MfgDate", SqlDbType.Date).Value = dtMFG.DateTime;
                    com.Parameters.Add("@ExpDate", SqlDbType.Date).Value = dtEXP.DateTime;
                    com.Parameters.Add("@Notes", SqlDbType.NVarChar).Value = string.Empty;
                    com.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser;
                    com.Parameters.Add("@id", SqlDbType.VarChar, 15).Direction = ParameterDirection.Output;
                    com.ExecuteNonQuery();
                    string BatchId = com.Parameters["@id"].Value.ToString();

                    // A returned ID is accepted only when it is longer than three characters.
                    // Otherwise an error message is shown and the grid is left unchanged.
                    if (BatchId != string.Empty && BatchId.Length > 3)
                    {
                        // write into gridview 
                        for (int i = 0; i < gvStock.SelectedRowsCount; i++)
                        {
                            // Both the batch ID and the batch number are written so the grid shows
                            // the number and the save uses the ID.
                            gvStock.SetRowCellValue(gvStock.GetSelectedRows()[i], gvStock.Columns["BatchID"], BatchId);
                            gvStock.SetRowCellValue(gvStock.GetSelectedRows()[i], gvStock.Columns["BatchNo"], _batch);
                        }
                        panelBatch.Visible = false;

                        // The list is reloaded so the new batch appears for later picks.
                        BatchList(_productid);
                    }
                    else dr.Messaging("Error on Creating Batch ID", false, lblMessage, lblDone, panelDone);
                }
                else if (y > 0)
                {
                    dr.Messaging("This Batch No Already Included! ", false, lblMessage, lblDone, panelDone);
                    timer1.Start();
                    txtBatch.Focus();
                }
            }
            else dr.Messaging("Please keyin Company Name, MFG Date and EXP Date Correctly ", false, lblMessage, lblDone, panelDone);
        }

        public void GoBatch()
        {
            // The batch is read from the focused row of the batch grid, while it is written to
            // every selected stock row.
            if (gvBatch.SelectedRowsCount > 0)
            {
                string _batchid = gvBatch.GetFocusedDataRow()["ID"].ToString();
                string _batch = gvBatch.GetFocusedDataRow()["BatchNo"].ToString();

                // write into gridview 
                for (int i = 0; i < gvStock.SelectedRowsCount; i++)
                {
                    gvStock.SetRowCellValue(gvStock.GetSelectedRows()[i], gvStock.Columns["BatchID"], _batchid);
                    gvStock.SetRowCellValue(gvStock.GetSelectedRows()[i], gvStock.Columns["BatchNo"], _batch);
                }
                panelBatch.Visible = false;
            }
        }

        public void BatchList(string ProductID)
        {
            // The old source is dropped first. If the query returns no rows, the grid stays empty.
            if (gridControl4.DataSource != null) gridControl4.DataSource = null; 

            SqlDataAdapter ad = new SqlDataAdapter("spBatchListByVendor", dr.connection);
            ad.SelectCommand.CommandType = CommandType.StoredProcedure;
            ad.SelectCommand.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = ProductID;

            DataSet ds = new DataSet();
            ad.Fill(ds, "spBatchListByVendor");

            if (ds.Tables[0].Rows.Count > 0)
            {
                gridControl4.DataSource = ds.Tables[0].DefaultView;
                gvBatch.OptionsBehavior.ReadOnly = true;

                // These columns are referenced by caption, so the result set of
                // spBatchListByVendor must keep these names.
                gvBatch.Columns["Sales Rep"].Visible = false;

                // column 
                RepositoryItemDateEdit _date1 = new RepositoryItemDateEdit();
                _date1.Mask.EditMask = "dd/MMM/yyyy";
                _date1.Mask.UseMaskAsDisplayFormat = true;
                gridControl4.RepositoryItems.Add(_date1);
                gvBatch.Columns["MFG Date"].ColumnEdit = _date1;

                RepositoryItemDateEdit _date2 = new RepositoryItemDateEdit();
                _date2.Mask.EditMask = "dd/MMM/yyyy";
                _date2.Mask.UseMaskAsDisplayFormat = true;
                gridControl4.RepositoryItems.Add(_date2);
                gvBatch.Columns["EXP Date"].ColumnEdit = _date2;

                // The chained assignment locks all five columns against editing.
                gvBatch.Columns["EXP Date"].OptionsColumn.AllowEdit = gvBatch.Columns["Sales Rep"].OptionsColumn.AllowEdit = gvBatch.Columns["MFG Date"].OptionsColumn.AllowEdit = gvBatch.Columns["BatchNo"].OptionsColumn.AllowEdit = gvBatch.Columns["ID"].OptionsColumn.AllowEdit = false;

                gvBatch.Columns["ID"].OptionsColumn.ReadOnly = true;

                gvBatch.BestFitColumns();
                gvBatch.ClearSelection();
            }
        }
    }
}
