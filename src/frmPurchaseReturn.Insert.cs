/*
 * Saves a purchase return and manages the batches attached to its stock lines. InsertPurchase
 * writes one header through spInsertPurchaseMemo and one item row per row of gvStock, all linked
 * by the record number the header returns. For stock items outside the warehouse it also updates
 * price and then cost on the product's sub-products. It then clears the form. InsertBatch creates
 * a batch, and GoBatch picks one from gvBatch; either way the batch ID and number are stamped onto
 * the selected gvStock rows. BatchList fills gvBatch with a vendor's batches, and InsertBatch
 * calls it after a batch is created.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.LookAndFeel;
using DevExpress.LookAndFeel.Design;
using System.Timers;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraCharts;
using DevExpress.Utils.Menu;
using System.Drawing.Printing;
using System.Security.Principal;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;


namespace Quatetro
{
    public partial class frmPurchaseReturn : DevExpress.XtraEditors.XtraForm
    {
        public void InsertPurchase(string Mode)
        {
            if (cmbVendor.SelectedIndex != -1 && this.gvStock.RowCount > 0)
            {
                try
                {
                    // A blank bill number is sent as "-" and also shown that way in the box.
                    if (txtBillNo.Text == string.Empty) txtBillNo.Text = "-";

                    // Convert.ToDecimal throws on an empty string, so an unset grand total becomes
                    // "0", which then passes the non-negative check.
                    if (GTotal == "") GTotal = "0";
                    decimal Total, Debit, Credit;
                    Debit = Credit = Total = default(decimal);
                    // The grand total goes into both Total and Debit; Credit stays 0 for the
                    // header.
                    Debit = Total = Convert.ToDecimal(GTotal);



                    // The connection is opened once here and shared by the header, item, price and
                    // cost calls below; the finally block closes it.
                    dr.Open();

                    // A negative grand total writes nothing and only shows "Check Grand Total";
                    // zero is accepted.
                    if (Total >= 0.00M)
                    {
                        decimal _PQTY, _MRP, _PRICE, _CGST, _SGST, _IGST, _DISC, _OCHRG, _RND, _AMT = default(decimal);


                        bool isWarehouse, isStock, isFOC;
                        string _BATCH, _PRODUCTID, _PRODUCTNAME, _RETURNLEVEL, REFNO, NAME;

                        DateTime CurDated;

                        // While the date picker is disabled, the current clock time is used
                        // instead of the picker's value.
                        if (!dtDate.Enabled)
                            CurDated = DateTime.Now;
                        else
                            CurDated = dtDate.DateTime;


                        SqlCommand command = new SqlCommand("spInsertPurchaseMemo", dr.connection);

                        command.CommandType = CommandType.StoredProcedure;
                        command.Parameters.Add("@CurDated", SqlDbType.Date).Value = CurDated;
                        command.Parameters.Add("@BillNo", SqlDbType.VarChar).Value = txtBillNo.Text;
                        // The vendor ID is the last _LENGTHMEMBERID characters of the combo item
                        // text. For example, with "Acme Traders V0012" and a length of 5, the ID
                        // is "V0012". A text shorter than that length makes Substring throw, and
                        // the catch block reports it.
                        command.Parameters.Add("@VendorID", SqlDbType.VarChar).Value = cmbVendor.SelectedItem.ToString().Substring(cmbVendor.SelectedItem.ToString().Trim().Length - _LENGTHMEMBERID);



                        // The salesperson is optional and is sent as "-" when none is chosen. Its
                        // ID is cut from the end of the text the same way as the vendor's.
                        if (cmbSalesperson.SelectedIndex != -1)
                            command.Parameters.Add("@SalespersonID", SqlDbType.VarChar).Value = cmbSalesperson.SelectedItem.ToString().Trim().Substring(cmbSalesperson.SelectedItem.ToString().Trim().Length - _LENGTHMEMBERID);
                        else
                            command.Parameters.Add("@SalespersonID", SqlDbType.VarChar).Value = "-";

                        // If no payment mode is selected, SelectedItem is null and the resulting
                        // exception goes to the catch block before anything is written.
                        command.Parameters.Add("@PayMode", SqlDbType.VarChar).Value = cmbPayment.SelectedItem.ToString();
                        command.Parameters.Add("@Total", SqlDbType.Decimal).Value = Total;
                        // An empty round-off is sent as 0. Text that is not a number throws
                        // FormatException, which the catch block shows.
                        if (txtRnd.Text != "")
                            command.Parameters.Add("@Rnd", SqlDbType.Decimal).Value = Convert.ToDecimal(txtRnd.Text);
                        else
                            command.Parameters.Add("@Rnd", SqlDbType.Decimal).Value = 0;

                        command.Parameters.Add("@Remark", SqlDbType.NVarChar).Value = txtReason.Text;
                        command.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
                        command.Parameters.Add("@AC", SqlDbType.VarChar).Value = "";
                        command.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser;
                        command.Parameters.Add("@InvoiceNo", SqlDbType.VarChar).Value = _INVOICE;
                        command.Parameters.Add("@Mode", SqlDbType.Char).Value = Mode;
                        command.Parameters.Add("@Reason", SqlDbType.VarChar).Value = "";
                        command.Parameters.Add("@Debit", SqlDbType.Decimal).Value = Debit;
                        command.Parameters.Add("@Credit", SqlDbType.Decimal).Value = Credit;
                        command.Parameters.Add("@AC1", SqlDbType.VarChar).Value = "";

                        // Two outputs come back. @id is the header record number that every item,
                        // price and cost call uses as @RecNo, and @idx becomes each item's @RefNo.
                        command.Parameters.Add("@id", SqlDbType.VarChar, 20).Direction = ParameterDirection.Output;
                        command.Parameters.Add("@idx", SqlDbType.VarChar, 20).Direction = ParameterDirection.Output;

                        // The header is inserted before any item, so the item calls can refer to
                        // its returned record number.
                        command.ExecuteNonQuery();

                        var newCompId = command.Parameters["@id"].Value.ToString();
                        var RefId = command.Parameters["@idx"].Value.ToString();

                        if (Mode == "1") RefId = "-";



                        // Each grid row is read by row handle 0 to RowCount-1. ID and name cells
                        // are read with ToString, so a null cell there throws. Convert.ToDecimal
                        // and Convert.ToBoolean turn a plain null into 0 or false, but throw on
                        // DBNull.
                        for (int i = 0; i < this.gvStock.RowCount; i++)
                        {
                            _PRODUCTID = this.gvStock.GetRowCellValue(i, gvStock.Columns["ProductID"]).ToString();
                            _PRODUCTNAME = this.gvStock.GetRowCellValue(i, gvStock.Columns["ProductName"]).ToString();
                            _BATCH = this.gvStock.GetRowCellValue(i, gvStock.Columns["BatchID"]).ToString();
                            // A row with no batch is stored with batch "-".
                            if (string.IsNullOrEmpty(_BATCH)) _BATCH = "-";

                            _PQTY = Convert.ToDecimal(this.gvStock.GetRowCellValue(i, gvStock.Columns["PurchaseQty"]));
                            _MRP = Convert.ToDecimal(this.gvStock.GetRowCellValue(i, gvStock.Columns["MRP"]));
                            _PRICE = Convert.ToDecimal(this.gvStock.GetRowCellValue(i, gvStock.Columns["UnitPrice"]));

                             _CGST = Convert.ToDecimal(this.gvStock.GetRowCellValue(i, gvStock.Columns["CGST"]));
                             _SGST = Convert.ToDecimal(this.gvStock.GetRowCellValue(i, gvStock.Columns["SGST"]));
                             _IGST = Convert.ToDecimal(this.gvStock.GetRowCellValue(i, gvStock.Columns["IGST"]));

                            _DISC = Convert.ToDecimal(this.gvStock.GetRowCellValue(i, gvStock.Columns["Discount"]));
                            _OCHRG = Convert.ToDecimal(this.gvStock.GetRowCellValue(i, gvStock.Columns["OtherCharges"]));
                            _RND = Convert.ToDecimal(this.gvStock.GetRowCellValue(i, gvStock.Columns["Rnd"]));
                            _AMT = Convert.ToDecimal(this.gvStock.GetRowCellValue(i, gvStock.Columns["Amt"]));

                            isWarehouse = Convert.ToBoolean(this.gvStock.GetRowCellValue(i, gvStock.Columns["isWarehouse"]));
                            isStock = Convert.ToBoolean(this.gvStock.GetRowCellValue(i, gvStock.Columns["isStock"]));
                            isFOC = Convert.ToBoolean(this.gvStock.GetRowCellValue(i, gvStock.Columns["isFOC"]));


                            _RETURNLEVEL = this.gvStock.GetRowCellValue(i, gvStock.Columns["ReturnLevel"]).ToString();
                                
                              
                            // The grid text is mapped to a one-character code: "Qty" becomes "0",
                            // "Price" becomes "1", and anything else, including an empty cell,
                            // becomes "2".
                            if (_RETURNLEVEL == "Qty") _RETURNLEVEL = "0";
                            else if (_RETURNLEVEL == "Price") _RETURNLEVEL = "1";
                            else _RETURNLEVEL = "2"; 


                            REFNO = RefId;

                            // Each item row is tied to the header by @RecNo, which holds the
                            // newCompId returned above.
                            SqlCommand com = new SqlCommand("spInsertPurchaseItemMemo", dr.connection);

                            com.CommandType = CommandType.StoredProcedure;

                            com.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = newCompId;
                            com.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = _PRODUCTID;
                            com.Parameters.Add("@ProductName", SqlDbType.VarChar).Value = _PRODUCTNAME;
                            com.Parameters.Add("@BatchNo", SqlDbType.VarChar).Value = _BATCH;

                            com.Parameters.Add("@PurchaseQty", SqlDbType.Decimal).Value = _PQTY;
                            com.Parameters.Add("@MRP", SqlDbType.Decimal).Value = _MRP;
                            com.Parameters.Add("@UnitPrice", SqlDbType.Decimal).Value = _PRICE;

                            com.Parameters.Add("@CGST", SqlDbType.Decimal).Value = _CGST;
                            com.Parameters.Add("@SGST", SqlDbType.Decimal).Value = _SGST;
                            com.Parameters.Add("@IGST", SqlDbType.Decimal).Value = 0;

                            com.Parameters.Add("@Discount", SqlDbType.Decimal).Value = _DISC;
                            com.Parameters.Add("@OtherCharges", SqlDbType.Decimal).Value = 0;
                            com.Parameters.Add("@Rnd", SqlDbType.Decimal).Value = 0;
                            com.Parameters.Add("@Amt", SqlDbType.Decimal).Value = _AMT;

                            com.Parameters.Add("@isWarehouse", SqlDbType.Bit).Value = isWarehouse;
                            com.Parameters.Add("@isStock", SqlDbType.Bit).Value = isStock;
                            com.Parameters.Add("@isFOC", SqlDbType.Bit).Value = isFOC;

                            com.Parameters.Add("@ReturnLevel", SqlDbType.Char).Value = _RETURNLEVEL;

                            com.Parameters.Add("@RefNo", SqlDbType.VarChar).Value = REFNO;

                            com.ExecuteNonQuery();

                            // Only stock items outside the warehouse get the price and cost
                            // update; all other rows get just the item insert.
                            if (!isWarehouse && isStock)
                            {
                                //Price Update

                                SqlCommand comP = new SqlCommand("spSetPriceDefaultReturn", dr.connection);

                                comP.CommandType = CommandType.StoredProcedure;

                                comP.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = _PRODUCTID;
                                comP.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = newCompId;
                                // Only when BUSINESSTYPE is "2" is the price tracked per batch;
                                // otherwise the batch is sent as "-", so the update works at
                                // product level.
                                if (BUSINESSTYPE == "2")
                                    comP.Parameters.Add("@BatchID", SqlDbType.VarChar).Value = _BATCH;
                                else
                                    comP.Parameters.Add("@BatchID", SqlDbType.VarChar).Value = "-";

                                comP.Parameters.Add("@Category", SqlDbType.Char).Value = "2";
                                comP.Parameters.Add("@Mode", SqlDbType.Char).Value = "0";  
                                comP.Parameters.Add("@Qty", SqlDbType.Decimal).Value = _PQTY;
                                // This value is built from the line amount rather than the unit
                                // price. For example, Amt 100, CGST 9, SGST 9, Discount 5 and
                                // OtherCharges 3 give 100 + 9 + 9 - 5 - 3 = 110. The grid's unit
                                // price goes separately in @UnitPriceX.
                                comP.Parameters.Add("@UnitPrice", SqlDbType.Decimal).Value = _AMT + _CGST + _SGST - _DISC - _OCHRG ;
                                comP.Parameters.Add("@UnitPriceX", SqlDbType.Decimal).Value = _PRICE;
                                comP.Parameters.Add("@isFOC", SqlDbType.Bit).Value = isFOC;
                                comP.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser;

                                comP.Parameters.Add("@SProductID", SqlDbType.VarChar, 20).Direction = ParameterDirection.Output;

                                SqlParameter CQty = new SqlParameter("@CQty", SqlDbType.Decimal);
                                SqlParameter CPrice = new SqlParameter("@CPrice", SqlDbType.Decimal);
                                // The outputs are set to precision 18 and scale 3 so the returned
                                // quantity and price keep three decimals; a decimal output left at
                                // scale 0 comes back without its fraction.
                                CQty.Precision = CPrice.Precision = 18;
                                CQty.Scale = CPrice.Scale = 3;
                                CQty.Direction = CPrice.Direction = ParameterDirection.Output;
                                comP.Parameters.Add(CQty);
                                comP.Parameters.Add(CPrice);

                                comP.ExecuteNonQuery();


                                //Cost Update

                                var StockID = comP.Parameters["@SProductID"].Value.ToString();
                                // These outputs feed every sub-product update below. @SProductID
                                // names the stock row that spSetPriceDefaultReturn has just
                                // updated.
                                var cQty = Convert.ToDecimal(comP.Parameters["@CQty"].Value);
                                var cPrice = Convert.ToDecimal(comP.Parameters["@CPrice"].Value);

                                // The sub-products of the product are read by column position: 0
                                // is the ID, 1 the contained quantity, and 2 to 4 the purchase,
                                // default and loose flags. The code depends on this column order.
                                SqlDataAdapter da = new SqlDataAdapter("spSelectSubProducts", dr.connection);

                                da.SelectCommand.CommandType = CommandType.StoredProcedure;

                                da.SelectCommand.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = _PRODUCTID;

                                DataSet ds = new DataSet();
                                da.Fill(ds, "spSelectSubProducts");

                                for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
                                {
                                    var _CtrID = ds.Tables[0].Rows[j][0].ToString();

                                    // The sub-product whose ID equals the returned stock ID is
                                    // skipped, because spSetPriceDefaultReturn has already updated
                                    // it.
                                    if (StockID != _CtrID)
                                    {
                                        // Every other sub-product gets a cost update from the
                                        // returned quantity and price plus its own contained
                                        // quantity. The stock ID is passed along as a reference.
                                        SqlCommand comU = new SqlCommand("spSetPriceReturn1", dr.connection);

                                        comU.CommandType = CommandType.StoredProcedure;

                                        comU.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = _CtrID;
                                        comU.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = newCompId;
                                        comU.Parameters.Add("@Category", SqlDbType.Char).Value = "2";
                                        comU.Parameters.Add("@Mode", SqlDbType.Char).Value = "0";
                                        comU.Parameters.Add("@StockID", SqlDbType.VarChar).Value = StockID;
                                        comU.Parameters.Add("@Qty", SqlDbType.Decimal).Value = cQty;
                                        comU.Parameters.Add("@UnitPrice", SqlDbType.Decimal).Value = cPrice;
                                        comU.Parameters.Add("@ContainQty", SqlDbType.Decimal).Value = Convert.ToDecimal(ds.Tables[0].Rows[j][1]);

                                        comU.Parameters.Add("@isPurchase", SqlDbType.Bit).Value = Convert.ToBoolean(ds.Tables[0].Rows[j][2]);
                                        comU.Parameters.Add("@isDefault", SqlDbType.Bit).Value = Convert.ToBoolean(ds.Tables[0].Rows[j][3]);
                                        comU.Parameters.Add("@isLoose", SqlDbType.Bit).Value = Convert.ToBoolean(ds.Tables[0].Rows[j][4]);
                                        comU.Parameters.Add("@isFOC", SqlDbType.Bit).Value = isFOC;
                                        comU.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser;

                                        comU.ExecuteNonQuery();

                                    }

                                }
                            }

                        }
                        // This runs only after every row has been written. An exception partway
                        // through skips it and the form reset below.
                        DeleteTempTable();

                        dr.Messaging("Purchase Return Details Added Successfully", true, lblMessage, lblDone, panelDone);

                        // The chained assignment clears the invoice number, the grand total string
                        // and the entry text boxes in one statement.
                        _INVOICE = txtSubTotal.Text = txtDiscount.Text = txtRnd.Text = txtBillNo.Text = txtOtherChrg.Text = GTotal = txtReason.Text = "";
                        tileTotalItem.Elements[1].Text = CURRENCY + " 0.00";
                        cmbVendor.SelectedIndex = -1;
                        // The grid is unbound before PurchaseItemNew runs, so no rows from the
                        // return just saved remain.
                        if (gridControl2.DataSource != null) gridControl2.DataSource = null;
                        PurchaseItemNew();

                        txtEntryNo.Focus();
                    }
                    else
                    {
                        dr.Messaging("Check Grand Total", false, lblMessage, lblDone, panelDone);
                    }
                }
                catch (Exception e)
                {
                    // Any conversion or SQL error in the try block ends up here. The form keeps
                    // its entries, because the reset above is skipped.
                    XtraMessageBox.Show("Error On Loading...\r\n" + e.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    // Runs on success and on failure, so the connection opened above is closed
                    // either way.
                    if (dr.connection != null)
                    {
                        dr.connection.Close();
                    }
                }
            }
            else
                dr.Messaging("Please Key-in Correct Info", false, lblMessage, lblDone, panelDone);

            timer1.Start();
        }
        /// <summary>
        /// Runs only when a vendor, a MFG date and an EXP date are all given. An empty batch box
        /// gives the number "-", which skips the duplicate check, so a "-" batch is created every
        /// time.
        /// </summary>
        public void InsertBatch()
        {
            if (cmbVendor.SelectedIndex != -1 && dtMFG.Text != string.Empty && dtEXP.Text != string.Empty)
            {
                var bNo = "-";
                var CNT = 0;

                if (txtBatch.Text != string.Empty) bNo = txtBatch.Text;

                if (bNo != "-")
                {
                    // spExistBatch is only queried for a real batch number; its first cell is read
                    // as a count of existing batches with that number.
                    SqlDataAdapter da = new SqlDataAdapter("spExistBatch", dr.connection);

                    da.SelectCommand.CommandType = CommandType.StoredProcedure;
                    da.SelectCommand.Parameters.Add("@BatchNo", SqlDbType.VarChar).Value = bNo;

                    DataSet ds = new DataSet();
                    da.Fill(ds, "spExistBatch");


                    // A result with no rows makes Rows[0] throw; nothing in this method catches
                    // it.
                    CNT = Convert.ToInt32(ds.Tables[0].Rows[0][0]);
                }

                // A count of zero or less means the number is free, so the batch is inserted.
                if (CNT <=0)
                {

                    SqlCommand com = new SqlCommand("spInsertBatch", dr.connection);

                    com.CommandType = CommandType.StoredProcedure;

                    com.Parameters.Add("@BatchNo", SqlDbType.VarChar).Value = bNo;
                    // The vendor and salesperson IDs are cut from the end of the combo text, the
                    // same way as in InsertPurchase.
                    com.Parameters.Add("@VendorID", SqlDbType.VarChar).Value = cmbVendor.SelectedItem.ToString().Substring(cmbVendor.SelectedItem.ToString().Trim().Length - _LENGTHMEMBERID);

                    if (cmbSalesperson.SelectedIndex != -1)
                        com.Parameters.Add("@SalesmanID", SqlDbType.VarChar).Value = cmbSalesperson.SelectedItem.ToString().Trim().Substring(cmbSalesperson.SelectedItem.ToString().Trim().Length - _LENGTHMEMBERID);
                    else
                        com.Parameters.Add("@SalesmanID", SqlDbType.VarChar).Value = "-";

                    com.Parameters.Add("@MfgDate", SqlDbType.Date).Value = dtMFG.DateTime;
                    com.Parameters.Add("@ExpDate", SqlDbType.Date).Value = dtEXP.DateTime;
                    com.Parameters.Add("@Notes", SqlDbType.NVarChar).Value = string.Empty;
                    com.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser;

                    // The new batch ID comes back in a 15-character output parameter.
                    com.Parameters.Add("@id", SqlDbType.VarChar, 15).Direction = ParameterDirection.Output;

                    com.ExecuteNonQuery();

                    string newCompId = com.Parameters["@id"].Value.ToString();

                    // Only a returned ID longer than three characters counts as success; an empty
                    // or short value shows an error and leaves the grid unchanged.
                    if (newCompId != string.Empty && newCompId.Length > 3)
                    {
                        // GetSelectedRows is called again on each pass and gives row handles, so
                        // every selected stock row gets the same batch ID and number.
                        for (int i = 0; i < gvStock.SelectedRowsCount; i++)
                        {
                            gvStock.SetRowCellValue(gvStock.GetSelectedRows()[i], gvStock.Columns["BatchID"], newCompId);
                            gvStock.SetRowCellValue(gvStock.GetSelectedRows()[i], gvStock.Columns["BatchNo"], bNo);

                        }
                        // The batch panel is hidden and the vendor's batch list is reloaded, so
                        // the new batch appears in gvBatch.
                        panelBatch.Visible = false;

                        BatchList(cmbVendor.SelectedItem.ToString().Substring(cmbVendor.SelectedItem.ToString().Trim().Length - _LENGTHMEMBERID));
                    }
                    else dr.Messaging("Error on Creating Batch ID", false, lblMessage, lblDone, panelDone);

                }
                else if (CNT > 0)
                {
                    // A duplicate number changes nothing; the message is shown, timer1 is started
                    // and focus goes back to the batch box so the number can be edited.
                    dr.Messaging("This Batch No Already Included! ", false, lblMessage, lblDone, panelDone);
                    timer1.Start();
                    txtBatch.Focus();
                }
            }
            else
                dr.Messaging("Please keyin Company Name, MFG Date and EXP Date Correctly ", false, lblMessage, lblDone, panelDone);
        }
        /// <summary>
        /// At least one row must be selected in gvBatch, but the ID and number are taken from the
        /// focused row. Both are then copied onto every selected stock row.
        /// </summary>
        public void GoBatch()
        {
            if (gvBatch.SelectedRowsCount > 0)
            {
                // "ID" and "Batch.No" are the column names that spBatchListByVendor returns and
                // that BatchList binds.
                var newCompId = gvBatch.GetFocusedDataRow()["ID"].ToString();
                var bNo = gvBatch.GetFocusedDataRow()["Batch.No"].ToString();

                for (int i = 0; i < gvStock.SelectedRowsCount; i++)
                {
                    gvStock.SetRowCellValue(gvStock.GetSelectedRows()[i], gvStock.Columns["BatchID"], newCompId);
                    gvStock.SetRowCellValue(gvStock.GetSelectedRows()[i], gvStock.Columns["BatchNo"], bNo);

                }

                // The panel is hidden only after a batch has been applied; with no selection,
                // GoBatch does nothing.
                panelBatch.Visible = false;
            }
        }
        /// <summary>
        /// The grid is unbound first, so a vendor with no batches leaves gvBatch empty instead of
        /// showing the previous vendor's list.
        /// </summary>
        public void BatchList(string CompanyID)
        {
            if (gridControl4.DataSource != null) gridControl4.DataSource = null;
            SqlDataAdapter da = new SqlDataAdapter("spBatchListByVendor", dr.connection);

            da.SelectCommand.CommandType = CommandType.StoredProcedure;
            da.SelectCommand.Parameters.Add("@VendorID", SqlDbType.VarChar).Value = CompanyID;

            DataSet ds = new DataSet();
            // Fill opens and closes the connection itself if it is closed, so BatchList can run
            // outside InsertPurchase's open and close pair.
            da.Fill(ds, "spBatchListByVendor");

            if (ds.Tables[0].Rows.Count > 0)
            {
                gridControl4.DataSource = ds.Tables[0].DefaultView;
                gvBatch.OptionsBehavior.ReadOnly = true;
                // The view is already read-only; this chained assignment also turns off editing on
                // each of the five named columns. Each name must exist in the result, or the
                // column lookup is null and the assignment throws.
                gvBatch.Columns["ID"].OptionsColumn.AllowEdit =
                gvBatch.Columns["Batch.No"].OptionsColumn.AllowEdit =
                gvBatch.Columns["MFG Date"].OptionsColumn.AllowEdit =
                gvBatch.Columns["EXP Date"].OptionsColumn.AllowEdit =
                gvBatch.Columns["Sales Rep"].OptionsColumn.AllowEdit = false;
                gvBatch.BestFitColumns();

                // Selection is cleared after binding, so GoBatch does nothing until the user picks
                // a batch.
                gvBatch.ClearSelection();
            }
        }

    }
}
