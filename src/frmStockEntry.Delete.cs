/*
 * Deletes one line of a purchase, or saves or deletes a whole purchase, through SQL Server stored
 * procedures run on the shared connection held by dr. DeletePurchaseItemFull reads the focused
 * grid row and looks up the saved line by its RecNo. It deletes that line from the database. For
 * saved stock lines it then runs the default-price and sub-product price procedures with the
 * quantity and price negated, and finally removes the grid row through DeleteItemSelected.
 * UpdatePurchase updates the purchase header, or deletes the purchase when the grid is empty, then
 * clears the form. Both methods call dr.Open first and release the connection in finally.
 * Messaging sets the text and colours of a result banner.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Quatetro {
    public partial class frmStockEntry : XtraForm {
        /// <summary>
        /// Uses the focused row for every value. The mode is picked by the RecNo column: "-" means
        /// a line handled only in the grid, and any other value means a database line keyed by that
        /// RecNo.
        /// </summary>
        public void DeletePurchaseItemFull() {
            // Runs only when exactly one row is selected. With no rows or several rows selected it
            // does nothing and shows no message.
            if (gvStock.SelectedRowsCount == 1) {
                //GET DELETE CONFIRMATION
                DialogResult getAgree = XtraMessageBox.Show("Do you want to delete selected Product from this Record?", dr.msgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (getAgree == DialogResult.Yes) {
                    // Any exception from a grid read, a conversion or a stored procedure jumps to
                    // the error box and skips the remaining steps. Commands that already ran are
                    // not undone by this method.
                    try {
                        //OPEN CONNECTION
                        dr.Open();
                        // These zero and false defaults stay in force when the lookup returns no
                        // row. A zero quantity later makes both branches skip spSetPriceDefault.
                        decimal CurrentItemQty = 0, CurrentItemPrice = 0;
                        bool isDelete = false, isFOC = false;
                        bool isWarehouse = false, isStock = false, CurrentItemIsFOC = false, CurrentData = false;
                        string ItemNo;
                        string UserList = string.Empty;

                        ItemNo = gvStock.GetFocusedDataRow()["RecNo"].ToString();
                        // The grid's unit price is sent as @UnitPriceX, next to the price read
                        // back from the database.
                        decimal PriceX = Convert.ToDecimal(gvStock.GetFocusedDataRow()["UnitPrice"]);
                        //SELECT RECENTLY RECORD TO CHECK WHAT OPERATION DO NEXT
                        SqlDataAdapter dataAdapter = new SqlDataAdapter("spPurchaseItemByID", dr.connection);
                        dataAdapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                        dataAdapter.SelectCommand.Parameters.Add("@ItemNo", SqlDbType.VarChar).Value = ItemNo;
                        DataSet ReturnRecord = new DataSet();
                        dataAdapter.Fill(ReturnRecord, "spPurchaseItemByID");
                        // With no matching row the defaults above are kept and nothing is read.
                        if (ReturnRecord.Tables[0].Rows.Count > 0) {
                            CurrentItemQty = Convert.ToDecimal(ReturnRecord.Tables[0].Rows[0][0]);
                            CurrentItemPrice = Convert.ToDecimal(ReturnRecord.Tables[0].Rows[0][1]);
                            CurrentItemIsFOC = Convert.ToBoolean(ReturnRecord.Tables[0].Rows[0][2]);
                        }


                        string ProductID, SubStockID = string.Empty;
                        decimal MRP, AQty = 0, APrice = 0;
                        ProductID = gvStock.GetFocusedDataRow()["ProductID"].ToString();
                        MRP = Convert.ToDecimal(gvStock.GetFocusedDataRow()["MRP"]);

                        string BatchNoID;
                        BatchNoID = gvStock.GetFocusedDataRow()["BatchID"].ToString();
                        // An empty batch becomes "-". This is the same placeholder sent as
                        // @BatchID when BUSINESSTYPE is not "2".
                        if (string.IsNullOrEmpty(BatchNoID)) BatchNoID = "-";
                        isWarehouse = Convert.ToBoolean(gvStock.GetFocusedDataRow()["isWarehouse"]);
                        isStock = Convert.ToBoolean(gvStock.GetFocusedDataRow()["isStock"]);
                        isFOC = Convert.ToBoolean(gvStock.GetFocusedDataRow()["isFOC"]);
                        if (ItemNo == "-") CurrentData = true;
                        // isDelete is set only for saved lines whose stored FOC flag differs from
                        // the grid's flag. For example, stored false and grid true send control to
                        // the else branch below.
                        if (!CurrentData) if (!(CurrentItemIsFOC == isFOC)) isDelete = true;
                        //SORT AND IDENTIFY FOR DELETE NEXT OPERATION
                        if (!CurrentData) {
                            //DELETE ITEM
                            SqlCommand cmdDeleteItem = new SqlCommand("spDeletePurchaseItemSelected", dr.connection);
                            cmdDeleteItem.CommandType = CommandType.StoredProcedure;
                            cmdDeleteItem.Parameters.Add("@ItemNo", SqlDbType.VarChar).Value = ItemNo;
                            // The database line is deleted before the stock reversal. This is safe
                            // because the reversal only uses quantity, price and flags already
                            // read into locals.
                            cmdDeleteItem.ExecuteNonQuery();
                        } else {
                            // For "-" lines no database command runs here. Only the grid row is
                            // removed.
                            DeleteItemSelected();
                        }
                        // Stock is reversed only for saved stock items that were not received into
                        // the warehouse; other saved lines only have their grid row removed, and
                        // new lines fall through to the warning banner.
                        if (!isWarehouse && isStock && !CurrentData) {
                            // Negating the values turns the price procedures into a reversal. A
                            // saved line of 10 at 2.50 is sent as -10 and -2.50.
                            CurrentItemQty = -1 * CurrentItemQty;
                            CurrentItemPrice = -1 * CurrentItemPrice;
                            //UPDATE PRODUCT QTY AND COST PRICE AVERAGE
                            if (!isDelete) {
                                // When the quantity is zero this call is skipped. SubStockID then
                                // stays empty and AQty and APrice stay 0, so the loop below sends
                                // zero quantity and price for every sub-product whose id is not
                                // empty.
                                if (CurrentItemQty != 0) {
                                    SqlCommand cmd = new SqlCommand("spSetPriceDefault", dr.connection);
                                    cmd.CommandType = CommandType.StoredProcedure;
                                    cmd.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = ProductID;
                                    cmd.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = _INVOICE;
                                    // A real batch id is sent only when BUSINESSTYPE is "2";
                                    // otherwise "-" is sent.
                                    if (BUSINESSTYPE == "2") cmd.Parameters.Add("@BatchID", SqlDbType.VarChar).Value = BatchNoID; else cmd.Parameters.Add("@BatchID", SqlDbType.VarChar).Value = "-";
                                    cmd.Parameters.Add("@Category", SqlDbType.Char).Value = "1";
                                    cmd.Parameters.Add("@Mode", SqlDbType.Char).Value = "1";
                                    cmd.Parameters.Add("@MRP", SqlDbType.Decimal).Value = MRP;
                                    cmd.Parameters.Add("@Qty", SqlDbType.Decimal).Value = CurrentItemQty;
                                    cmd.Parameters.Add("@UnitPrice", SqlDbType.Decimal).Value = CurrentItemPrice;
                                    cmd.Parameters.Add("@UnitPriceX", SqlDbType.Decimal).Value = PriceX;
                                    cmd.Parameters.Add("@isFOC", SqlDbType.Bit).Value = isFOC;
                                    cmd.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser;
                                    // The output id has an explicit size of 20. The loop later
                                    // compares this id against each sub-product id.
                                    cmd.Parameters.Add("@SProductID", SqlDbType.VarChar, 20).Direction = ParameterDirection.Output;
                                    SqlParameter CQty = new SqlParameter("@CQty", SqlDbType.Decimal);
                                    SqlParameter CPrice = new SqlParameter("@CPrice", SqlDbType.Decimal);
                                    // Output decimals get precision 18 and scale 3, so values
                                    // returned in @CQty and @CPrice keep up to three decimal
                                    // places.
                                    CQty.Precision = CPrice.Precision = 18;
                                    CQty.Scale = CPrice.Scale = 3;
                                    CQty.Direction = CPrice.Direction = ParameterDirection.Output;
                                    cmd.Parameters.Add(CQty);
                                    cmd.Parameters.Add(CPrice);
                                    cmd.ExecuteNonQuery();
                                    // Output values are read only after ExecuteNonQuery. AQty and
                                    // APrice become the @Qty and @UnitPrice sent to each
                                    // spSetPriceSub call.
                                    SubStockID = cmd.Parameters["@SProductID"].Value.ToString();
                                    AQty = Convert.ToDecimal(cmd.Parameters["@CQty"].Value);
                                    APrice = Convert.ToDecimal(cmd.Parameters["@CPrice"].Value);
                                }
                                // Pack size starts at 1. It is replaced by the value from the
                                // second result set, which falls back to 1 when that value is
                                // zero.
                                decimal Packsize = 1;
                                SqlDataAdapter getProduct = new SqlDataAdapter("spSelectSubProducts", dr.connection);
                                getProduct.SelectCommand.CommandType = CommandType.StoredProcedure;
                                getProduct.SelectCommand.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = ProductID;
                                DataSet Products = new DataSet();
                                getProduct.Fill(Products, "spSelectSubProducts");
                                // The second table must exist, or indexing it throws and the catch
                                // shows an error. A null first cell keeps the default of 1.
                                if (Products.Tables[1].Rows.Count > 0 && Products.Tables[1].Rows[0][0] != DBNull.Value) Packsize = Convert.ToDecimal(Products.Tables[1].Rows[0][0]);
                                if (Packsize == 0) Packsize = 1;
                                // Each row of the first result set is a sub-product read by column
                                // position. Column 0 is the id, 1 the contained quantity, 2 to 4
                                // flags, 5 to 7 percentages and 8 to 10 auto-price flags.
                                for (int j = 0; j < Products.Tables[0].Rows.Count; j++) {
                                    string id = Products.Tables[0].Rows[j][0].ToString();
                                    // The sub-product whose id equals the @SProductID returned
                                    // above is not sent to spSetPriceSub. Every other row gets its
                                    // own call.
                                    if (SubStockID != id) {
                                        SqlCommand cmd = new SqlCommand("spSetPriceSub", dr.connection);
                                        cmd.CommandType = CommandType.StoredProcedure;
                                        cmd.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = id;
                                        cmd.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = _INVOICE;
                                        cmd.Parameters.Add("@Category", SqlDbType.Char).Value = "1";
                                        cmd.Parameters.Add("@Mode", SqlDbType.Char).Value = "1";
                                        cmd.Parameters.Add("@StockID", SqlDbType.VarChar).Value = SubStockID;
                                        cmd.Parameters.Add("@Qty", SqlDbType.Decimal).Value = AQty;
                                        cmd.Parameters.Add("@UnitPrice", SqlDbType.Decimal).Value = APrice;
                                        cmd.Parameters.Add("@ContainQty", SqlDbType.Decimal).Value = Convert.ToDecimal(Products.Tables[0].Rows[j][1]);
                                        cmd.Parameters.Add("@isPurchase", SqlDbType.Bit).Value = Convert.ToBoolean(Products.Tables[0].Rows[j][2]);
                                        cmd.Parameters.Add("@isDefault", SqlDbType.Bit).Value = Convert.ToBoolean(Products.Tables[0].Rows[j][3]);
                                        cmd.Parameters.Add("@isLoose", SqlDbType.Bit).Value = Convert.ToBoolean(Products.Tables[0].Rows[j][4]);
                                        // In this branch the grid's FOC flag equals the stored
                                        // one, so it is passed unchanged.
                                        cmd.Parameters.Add("@isFOC", SqlDbType.Bit).Value = isFOC;
                                        cmd.Parameters.Add("@ProfitPercent", SqlDbType.Decimal).Value = Convert.ToDecimal(Products.Tables[0].Rows[j][5]);
                                        cmd.Parameters.Add("@MinPricePercent", SqlDbType.Decimal).Value = Convert.ToDecimal(Products.Tables[0].Rows[j][6]);
                                        cmd.Parameters.Add("@WPricePercent", SqlDbType.Decimal).Value = Convert.ToDecimal(Products.Tables[0].Rows[j][7]);
                                        cmd.Parameters.Add("@isAutoPrice", SqlDbType.Bit).Value = Convert.ToBoolean(Products.Tables[0].Rows[j][8]);
                                        cmd.Parameters.Add("@isAutoWPrice", SqlDbType.Bit).Value = Convert.ToBoolean(Products.Tables[0].Rows[j][9]);
                                        cmd.Parameters.Add("@isAutoMinPrice", SqlDbType.Bit).Value = Convert.ToBoolean(Products.Tables[0].Rows[j][10]);
                                        cmd.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser;
                                        cmd.ExecuteNonQuery();
                                    }
                                }
                            } else {
                                // This branch mirrors the one above. The only difference is the
                                // FOC value sent to spSetPriceDefault.
                                decimal Packsize = 1;
                                if (CurrentItemQty != 0) {
                                    SqlCommand cmd = new SqlCommand("spSetPriceDefault", dr.connection);
                                    cmd.CommandType = CommandType.StoredProcedure;
                                    cmd.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = ProductID;
                                    cmd.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = _INVOICE;
                                    if (BUSINESSTYPE == "2") cmd.Parameters.Add("@BatchID", SqlDbType.VarChar).Value = BatchNoID; else cmd.Parameters.Add("@BatchID", SqlDbType.VarChar).Value = "-";
                                    cmd.Parameters.Add("@Category", SqlDbType.Char).Value = "1";
                                    cmd.Parameters.Add("@Mode", SqlDbType.Char).Value = "1";
                                    cmd.Parameters.Add("@MRP", SqlDbType.Decimal).Value = MRP;
                                    cmd.Parameters.Add("@Qty", SqlDbType.Decimal).Value = CurrentItemQty;
                                    cmd.Parameters.Add("@UnitPrice", SqlDbType.Decimal).Value = CurrentItemPrice;
                                    cmd.Parameters.Add("@UnitPriceX", SqlDbType.Decimal).Value = PriceX;
                                    // Sends the opposite of the grid flag. This branch runs only
                                    // when the grid and stored flags differ, so the value sent
                                    // equals the stored flag: stored false and grid true sends
                                    // false.
                                    cmd.Parameters.Add("@isFOC", SqlDbType.Bit).Value = (isFOC == false);
                                    cmd.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser;
                                    cmd.Parameters.Add("@SProductID", SqlDbType.VarChar, 20).Direction = ParameterDirection.Output;
                                    SqlParameter CQty = new SqlParameter("@CQty", SqlDbType.Decimal);
                                    SqlParameter CPrice = new SqlParameter("@CPrice", SqlDbType.Decimal);
                                    CQty.Precision = CPrice.Precision = 18;
                                    CQty.Scale = CPrice.Scale = 3;
                                    CQty.Direction = CPrice.Direction = ParameterDirection.Output;
                                    cmd.Parameters.Add(CQty);
                                    cmd.Parameters.Add(CPrice);
                                    cmd.ExecuteNonQuery();
                                    SubStockID = cmd.Parameters["@SProductID"].Value.ToString();
                                    AQty = Convert.ToDecimal(cmd.Parameters["@CQty"].Value);
                                    APrice = Convert.ToDecimal(cmd.Parameters["@CPrice"].Value);
                                }
                                SqlDataAdapter getProduct = new SqlDataAdapter("spSelectSubProducts", dr.connection);
                                getProduct.SelectCommand.CommandType = CommandType.StoredProcedure;
                                getProduct.SelectCommand.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = ProductID;
                                DataSet Products = new DataSet();
                                getProduct.Fill(Products, "spSelectSubProducts");
                                if (Products.Tables[1].Rows.Count > 0 && Products.Tables[1].Rows[0][0] != DBNull.Value) Packsize = Convert.ToDecimal(Products.Tables[1].Rows[0][0]);
                                if (Packsize == 0) Packsize = 1;
                                for (int j = 0; j < Products.Tables[0].Rows.Count; j++) {
                                    string id = Products.Tables[0].Rows[j][0].ToString();
                                    if (SubStockID != id) {
                                        SqlCommand cmd = new SqlCommand("spSetPriceSub", dr.connection);
                                        cmd.CommandType = CommandType.StoredProcedure;
                                        cmd.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = id;
                                        cmd.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = _INVOICE;
                                        cmd.Parameters.Add("@Category", SqlDbType.Char).Value = "1";
                                        cmd.Parameters.Add("@Mode", SqlDbType.Char).Value = "1";
                                        cmd.Parameters.Add("@StockID", SqlDbType.VarChar).Value = SubStockID;
                                        cmd.Parameters.Add("@Qty", SqlDbType.Decimal).Value = AQty;
                                        cmd.Parameters.Add("@UnitPrice", SqlDbType.Decimal).Value = APrice;
                                        cmd.Parameters.Add("@ContainQty", SqlDbType.Decimal).Value = Convert.ToDecimal(Products.Tables[0].Rows[j][1]);
                                        cmd.Parameters.Add("@isPurchase", SqlDbType.Bit).Value = Convert.ToBoolean(Products.Tables[0].Rows[j][2]);
                                        cmd.Parameters.Add("@isDefault", SqlDbType.Bit).Value = Convert.ToBoolean(Products.Tables[0].Rows[j][3]);
                                        cmd.Parameters.Add("@isLoose", SqlDbType.Bit).Value = Convert.ToBoolean(Products.Tables[0].Rows[j][4]);
                                        // The sub-product calls still pass the grid's FOC flag,
                                        // not the inverted one used for the default call.
                                        cmd.Parameters.Add("@isFOC", SqlDbType.Bit).Value = isFOC;
                                        cmd.Parameters.Add("@ProfitPercent", SqlDbType.Decimal).Value = Convert.ToDecimal(Products.Tables[0].Rows[j][5]);
                                        cmd.Parameters.Add("@MinPricePercent", SqlDbType.Decimal).Value = Convert.ToDecimal(Products.Tables[0].Rows[j][6]);
                                        cmd.Parameters.Add("@WPricePercent", SqlDbType.Decimal).Value = Convert.ToDecimal(Products.Tables[0].Rows[j][7]);
                                        cmd.Parameters.Add("@isAutoPrice", SqlDbType.Bit).Value = Convert.ToBoolean(Products.Tables[0].Rows[j][8]);
                                        cmd.Parameters.Add("@isAutoWPrice", SqlDbType.Bit).Value = Convert.ToBoolean(Products.Tables[0].Rows[j][9]);
                                        cmd.Parameters.Add("@isAutoMinPrice", SqlDbType.Bit).Value = Convert.ToBoolean(Products.Tables[0].Rows[j][10]);
                                        cmd.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser;
                                        cmd.ExecuteNonQuery();
                                    }
                                }
                            }
                            // Saved stock lines leave the grid only after every price procedure
                            // has run without an exception.
                            DeleteItemSelected();
                        } else if (!CurrentData) DeleteItemSelected(); else XtraMessageBox.Show("Failed! Unable to Update Quantity and Cost Price Average", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    } catch (Exception x) {
                        // The exception message is appended to the dialog text so the cause is
                        // visible to the user.
                        XtraMessageBox.Show("Error On Loading...\r\n" + x.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    } finally {
                        // Runs after a confirmed delete, whether it succeeded or failed. The
                        // connection is disposed here, while UpdatePurchase only closes it.
                        if (dr.connection != null) dr.connection.Dispose();
                    }
                }
            }
        }

        public void UpdatePurchase(string Mode) {
            if (!isEditing) {

                //GET CONFIRMATION
                string message = "Do you want to update your Purchase Record?";
                // The prompt reflects the outcome: an empty grid means the record will be deleted.
                if (gvStock.RowCount == 0) message = "Do you want to delete your Purchase Record?";
                DialogResult MsgUser = XtraMessageBox.Show(message, dr.msgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (MsgUser == DialogResult.Yes) {
                    try {
                        //OPEN CONNECTION
                        dr.Open();
                        // Three conditions must hold: an invoice number, a grand total (or an
                        // empty grid), and a chosen vendor. Otherwise only the "Please Fill
                        // Everything Correctly" banner is shown.
                        if (_INVOICE != string.Empty && (txtGTotal.Text != "" || gvStock.RowCount == 0) && cmbVendor.SelectedIndex != -1) {
                            DateTime totalDate = new DateTime();
                            totalDate = dtDate.DateTime;
                            decimal getTotal = 0;
                            // The total is parsed only when rows exist. An empty grid sends 0 even
                            // if txtGTotal is blank.
                            if (gvStock.RowCount != 0) getTotal = Convert.ToDecimal(txtGTotal.Text);
                            // An empty bill number is stored as "-", and the textbox shows it too.
                            if (txtBillNo.Text == string.Empty) txtBillNo.Text = "-";
                            //UPDATE PURCHASE
                            if (gvStock.RowCount > 0) {
                                SqlCommand cmd = new SqlCommand("spUpdatePurchase", dr.connection);
                                cmd.CommandType = CommandType.StoredProcedure;
                                cmd.Parameters.Add("@CurDated", SqlDbType.Date).Value = totalDate;
                                cmd.Parameters.Add("@BillNo", SqlDbType.VarChar).Value = txtBillNo.Text;
                                // The vendor id is the last _LENGTHMEMBERID characters of the item
                                // text. For example, with length 5, "Acme Traders 00012" gives
                                // "00012". The salesperson id below is cut from the trimmed text
                                // the same way, or "-" is sent when none is selected.
                                cmd.Parameters.Add("@VendorID", SqlDbType.VarChar).Value = cmbVendor.SelectedItem.ToString().Substring(cmbVendor.SelectedItem.ToString().Trim().Length - _LENGTHMEMBERID);
                                if (cmbSalesperson.SelectedIndex != -1) cmd.Parameters.Add("@SalespersonID", SqlDbType.VarChar).Value = cmbSalesperson.SelectedItem.ToString().Trim().Substring(cmbSalesperson.SelectedItem.ToString().Trim().Length - _LENGTHMEMBERID); else cmd.Parameters.Add("@SalespersonID", SqlDbType.VarChar).Value = "-";
                                // A payment item must be selected. Otherwise SelectedItem is null,
                                // the ToString call throws, and the catch reports it.
                                cmd.Parameters.Add("@PayMode", SqlDbType.VarChar).Value = cmbPayment.SelectedItem.ToString();
                                cmd.Parameters.Add("@Total", SqlDbType.Decimal).Value = getTotal;
                                // txtRnd must hold a value that parses as a decimal, or the
                                // conversion throws before the command runs.
                                cmd.Parameters.Add("@Rnd", SqlDbType.Decimal).Value = Convert.ToDecimal(txtRnd.Text);
                                cmd.Parameters.Add("@Remark", SqlDbType.NVarChar).Value = txtRemarks.Text;
                                cmd.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
                                cmd.Parameters.Add("@AC", SqlDbType.VarChar).Value = "";
                                cmd.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser;
                                cmd.Parameters.Add("@Mode", SqlDbType.Char).Value = Mode;
                                cmd.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = _INVOICE;
                                // A due date is sent only when the date box is enabled, payment
                                // index 1 is chosen and the date text is not empty. Status is "1"
                                // then, and null with "0" otherwise.
                                if (dtDueDate.Enabled && cmbPayment.SelectedIndex == 1 && dtDueDate.Text != string.Empty) {
                                    //duedate
                                    cmd.Parameters.Add("@DueDate", SqlDbType.Date).Value = dtDueDate.DateTime;
                                    cmd.Parameters.Add("@DueDateStatus", SqlDbType.Char).Value = "1";
                                } else {
                                    cmd.Parameters.Add("@DueDate", SqlDbType.Date).Value = DBNull.Value;
                                    cmd.Parameters.Add("@DueDateStatus", SqlDbType.Char).Value = "0";
                                }
                                cmd.ExecuteNonQuery();
                            } else if (gvStock.RowCount == 0) {
                                SqlCommand cmd = new SqlCommand("spDeletePurchase", dr.connection);
                                cmd.CommandType = CommandType.StoredProcedure;
                                cmd.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = _INVOICE;
                                cmd.Parameters.Add("@Remark", SqlDbType.NVarChar).Value = txtRemarks.Text;
                                cmd.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
                                cmd.Parameters.Add("@AC", SqlDbType.VarChar).Value = "";
                                cmd.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser;
                                cmd.Parameters.Add("@Mode", SqlDbType.Char).Value = Mode;
                                cmd.ExecuteNonQuery();
                            }

                            // The success text is chosen while the grid still holds its rows. The
                            // reset below empties the grid, so testing afterwards would always
                            // pick the delete message.
                            string MessageBoxInfo = "Purchase Details have been Updated Successfully";
                            if (gvStock.RowCount == 0) MessageBoxInfo = "Purchase Details have been Deleted Successfully";
                            //DELETE TEMP
                            DeleteTempTable();
                            //DISPLAY LABEL UPDATE SUCCCESS
                            dr.Messaging(MessageBoxInfo, true, lblMessage, lblDone, panelDone);
                            //RESET CONTROLS
                            gvStock.SelectAll();
                            // All rows are selected and deleted, then pending edits are posted and
                            // the footer totals recalculated so the summaries show the empty grid.
                            gvStock.DeleteSelectedRows();
                            gvStock.PostEditor();
                            gvStock.UpdateTotalSummary();
                            // Clearing _INVOICE makes a repeated call fail the check at the top
                            // until a new record is loaded.
                            _INVOICE = txtDiscount.Text = txtGTotal.Text = txtOtherChrg.Text = txtBillNo.Text = txtRemarks.Text = txtRnd.Text = txtSubTotal.Text = "";
                            // The item-total tile is reset to zero in the form's currency.
                            tileTotalItem.Elements[1].Text = CURRENCY + " 0.00";
                            cmbVendor.SelectedIndex = -1;
                            dtDate.Enabled = false;
                            txtEntryNo.Focus();
                        } else dr.Messaging("Please Fill Everything Correctly", false, lblMessage, lblDone, panelDone);
                    } catch (Exception x) {
                        XtraMessageBox.Show("Error On Loading...\n\r " + x.Message, dr.msgTitle,MessageBoxButtons.OK,MessageBoxIcon.Error);
                    } finally {
                        if (dr.connection != null) {
                            // Here the connection is only closed, not disposed.
                            dr.connection.Close();
                        }
                        // The timer restarts after every confirmed attempt, whether it succeeded,
                        // failed the input check or threw.
                        timer1.Start();
                    }
                }
            } else XtraMessageBox.Show("Please Save Changes in Purchase List before perform updates", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Sets the message and title and shows the panel. Success uses a dark-to-lime green
        /// background. Failure uses yellow to gold and also turns both labels black; the success
        /// path does not reset those text colours.
        /// </summary>
        public void Messaging(string info, string title, bool result, LabelControl lMessage, LabelControl lDone, PanelControl pDone) {
            lMessage.Text = info;
            pDone.Visible = true;
            if (result) {
                lDone.Text = title;
                pDone.Appearance.BackColor = Color.DarkGreen;
                pDone.Appearance.BackColor2 = Color.LimeGreen;
            } else if (!result) {
                lDone.Text = title;
                lMessage.ForeColor = lDone.ForeColor = Color.Black;
                pDone.Appearance.BackColor = Color.Yellow;
                pDone.Appearance.BackColor2 = Color.Gold;
            }
        }
    }
}
