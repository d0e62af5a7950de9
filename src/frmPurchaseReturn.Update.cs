/*
 * Saves edits to a purchase return and resets or switches the form, using the SQL connection held
 * by dr. UpdatePurchase writes only the return header, or deletes the return when the grid gvStock
 * has no rows. UpdatePurchase1 writes the header and then one item record per grid row. Both ask
 * for confirmation, open the connection and run stored procedures keyed by _INVOICE, then clear
 * the same text boxes, the vendor choice and the grid, close the connection and restart timer1.
 * EditPurchaseActivation wipes the form and toggles isEdit between entry and edit modes, and
 * StoreItem refills the temporary stock table from a product list.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid;
using System.Management;
using System.Printing;
using DevExpress.XtraReports.UI;
using System.IO.Ports;
using System.Security.Cryptography;

namespace Quatetro
{
    public partial class frmPurchaseReturn : DevExpress.XtraEditors.XtraForm
    {
        #region Purchase Methods

        /// <summary>
        /// Header-only save: when the grid has rows it updates the return header through
        /// spUpdatePurchaseReturn1, and when the grid is empty it deletes the whole return through
        /// spDeletePurchaseReturn. Mode is passed unchanged to whichever procedure runs.
        /// </summary>
        public void UpdatePurchase(string Mode)
        {
            // While the item list is still being edited, the user must save those changes first,
            // so nothing is written and only a warning is shown.
            if (!isEditing)
            {
                string msg = "Do you want to update your Purchase Return Record?";
                // An empty grid means the user removed every item, so the same action becomes a
                // delete and the prompt and the later success text change with it.
                if (gvStock.RowCount == 0)
                    msg = "Do you want to delete your Purchase Return Record?";

                DialogResult result = XtraMessageBox.Show(msg, dr.msgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    try
                    {

                        // The connection is opened here and closed in the finally block, whatever
                        // happens in between.
                        dr.Open();

                        // A return number and a chosen vendor are both required. Without either,
                        // nothing is written and a fill-in warning is shown instead.
                        if (_INVOICE != string.Empty && cmbVendor.SelectedIndex != -1)
                        {
                            DateTime oDate = new DateTime();
                            oDate = Convert.ToDateTime(dtDate.DateTime);
                            decimal total = 0;
                            // An empty grand total is treated as zero, so a blank GTotal cannot
                            // make Convert.ToDecimal throw. The total is only parsed when rows
                            // exist, because the delete path never uses it.
                            if (GTotal == "")
                                GTotal = "0";
                            if (gvStock.RowCount != 0)
                                total = Convert.ToDecimal(GTotal);
                            // A blank bill number is stored as "-" rather than an empty string.
                            // This also writes "-" back into the text box until the reset below
                            // clears it.
                            if (txtBillNo.Text == string.Empty)
                                txtBillNo.Text = "-";

                            if (gvStock.RowCount > 0)
                            {
                                SqlCommand com = new SqlCommand("spUpdatePurchaseReturn1", dr.connection);
                                com.CommandType = CommandType.StoredProcedure;
                                com.Parameters.Add("@CurDated", SqlDbType.Date).Value = oDate;
                                com.Parameters.Add("@BillNo", SqlDbType.VarChar).Value = txtBillNo.Text;
                                // The vendor ID is the tail of the combo text: the substring
                                // starts at the trimmed length minus _LENGTHMEMBERID. For
                                // "Supplier 00012" with _LENGTHMEMBERID 5, the length is 14, the
                                // start is 9, and the result is "00012".
                                com.Parameters.Add("@VendorID", SqlDbType.VarChar).Value = cmbVendor.SelectedItem.ToString().Substring(cmbVendor.SelectedItem.ToString().Trim().Length - _LENGTHMEMBERID);
                                // The salesperson is optional. With no selection "-" is sent;
                                // otherwise the same tail slice as the vendor is taken from the
                                // trimmed text.
                                if (cmbSalesperson.SelectedIndex != -1)
                                    com.Parameters.Add("@SalespersonID", SqlDbType.VarChar).Value = cmbSalesperson.SelectedItem.ToString().Trim().Substring(cmbSalesperson.SelectedItem.ToString().Trim().Length - _LENGTHMEMBERID);
                                else
                                    com.Parameters.Add("@SalespersonID", SqlDbType.VarChar).Value = "-";
                                // If no payment mode is selected, SelectedItem is null and the
                                // call throws, which lands in the catch below and no write is
                                // made.
                                com.Parameters.Add("@PayMode", SqlDbType.VarChar).Value = cmbPayment.SelectedItem.ToString();
                                com.Parameters.Add("@Total", SqlDbType.Decimal).Value = total;
                                // A blank round-off box is sent as 0 instead of being parsed, so
                                // it cannot raise a format error on this path.
                                if (txtRnd.Text != "")
                                    com.Parameters.Add("@Rnd", SqlDbType.Decimal).Value = Convert.ToDecimal(txtRnd.Text);
                                else
                                    com.Parameters.Add("@Rnd", SqlDbType.Decimal).Value = 0;
                                // This path always sends an empty remark and account, unlike
                                // UpdatePurchase1, which sends txtReason.
                                com.Parameters.Add("@Remark", SqlDbType.NVarChar).Value = "";
                                com.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
                                com.Parameters.Add("@AC", SqlDbType.VarChar).Value = "";
                                com.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser;
                                com.Parameters.Add("@Mode", SqlDbType.Char).Value = Mode;
                                com.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = _INVOICE;
                                com.ExecuteNonQuery();
                            }
                            else if (gvStock.RowCount == 0)
                            {
                                // Delete path: it needs only the return number and the audit
                                // fields (counter, user and mode), not any header values.
                                SqlCommand com = new SqlCommand("spDeletePurchaseReturn", dr.connection);
                                com.CommandType = CommandType.StoredProcedure;
                                com.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = _INVOICE;
                                com.Parameters.Add("@Remark", SqlDbType.NVarChar).Value = "";
                                com.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
                                com.Parameters.Add("@AC", SqlDbType.VarChar).Value = "";
                                com.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser;
                                com.Parameters.Add("@Mode", SqlDbType.Char).Value = Mode;
                                com.ExecuteNonQuery();
                            }

                            string msg1 = "Purchase Return Details have been Updated Successfully";
                            if (gvStock.RowCount == 0)
                                msg1 = "Purchase Return Details have been Deleted Successfully";

                            // The temporary table is cleared only after the database call
                            // succeeds. On an exception, control skips to the catch and the
                            // temporary data is kept.
                            DeleteTempTable();
                            dr.Messaging(msg1, true, lblMessage, lblDone, panelDone);

                            // The chained assignment evaluates right to left, so every text box
                            // and the fields _INVOICE and GTotal all end up as the empty string.
                            txtDiscount.Text = _INVOICE = txtOtherChrg.Text = txtBillNo.Text = GTotal = txtRnd.Text = txtSubTotal.Text = "";
                            // The total tile is reset to a zero amount prefixed by the currency
                            // symbol.
                            tileTotalItem.Elements[1].Text = CURRENCY + " 0.00";

                            cmbVendor.SelectedIndex = -1;
                            if (gridControl2.DataSource != null)
                                gridControl2.DataSource = null;

                            // Clearing the columns along with the data source leaves the grid with
                            // no layout. Whatever loads the next return must rebuild it.
                            gvStock.Columns.Clear();
                            // The date is locked again and focus returns to the entry number,
                            // ready to load another return.
                            dtDate.Enabled = false;
                            txtEntryNo.Focus();
                        }
                        else
                        {
                            // Reached when the return number or vendor is missing. The connection
                            // was opened above and is still closed by the finally block.
                            dr.Messaging("Please Fill Everything Correctly", false, lblMessage, lblDone, panelDone);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any failure from parsing, a null selection or SQL shows its message
                        // here. Rows written before the failure stay written, because no
                        // transaction is used.
                        XtraMessageBox.Show("Error On Loading...\n\r " + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    finally
                    {
                        // The connection is closed and timer1 is restarted after every confirmed
                        // attempt. If the user answers No, neither step runs.
                        if (dr.connection != null)
                        {
                            dr.connection.Close();
                        }
                        timer1.Start();
                    }
                }
            }
            else
                XtraMessageBox.Show("Please Save Changes in Purchase Return List before perform updates",dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Full save: it writes the header through spUpdatePurchaseReturn, then sends one
        /// spUpdatePurchaseItemMemo call per grid row, then runs Recalculate and clears the
        /// temporary table. Unlike UpdatePurchase, it has no isEditing guard and no delete path.
        /// </summary>
        public void UpdatePurchase1(string Mode)
        {
            DialogResult result = XtraMessageBox.Show("Do you want to update your Purchase Return Record?", dr.msgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                try
                {

                    dr.Open();
                    // Every condition must hold, including a non-empty GTotal and at least one
                    // grid row. An empty grid is rejected here rather than turned into a delete.
                    if (_INVOICE != string.Empty && GTotal != "" && cmbVendor.SelectedIndex != -1 && gvStock.RowCount > 0)
                    {
                        if (txtBillNo.Text == string.Empty)
                            txtBillNo.Text = "-";

                        decimal qty = 0, mrp = 0, rsp = 0, cgst = 0, sgst = 0, igst = 0, disc = 0, oth = 0, rnd = 0, amt = 0;
                        string prodId, prodName, batchNo, reLevel;
                        bool isWare = false, isSt = false, isFOC = false;
                        // GTotal is parsed without a fallback, and the check above guarantees it
                        // is not empty. Text that is not numeric would still throw and go to the
                        // catch.
                        decimal total = Convert.ToDecimal(GTotal); 
                        DateTime oDate = new DateTime();
                        oDate = Convert.ToDateTime(dtDate.DateTime);

                        SqlCommand com = new SqlCommand("spUpdatePurchaseReturn", dr.connection);
                        com.CommandType = CommandType.StoredProcedure;
                        com.Parameters.Add("@CurDated", SqlDbType.Date).Value = oDate;
                        com.Parameters.Add("@BillNo", SqlDbType.VarChar).Value = txtBillNo.Text;
                        com.Parameters.Add("@VendorID", SqlDbType.VarChar).Value = cmbVendor.SelectedItem.ToString().Substring(cmbVendor.SelectedItem.ToString().Trim().Length - _LENGTHMEMBERID);
                        if (cmbSalesperson.SelectedIndex != -1)
                            com.Parameters.Add("@SalespersonID", SqlDbType.VarChar).Value = cmbSalesperson.SelectedItem.ToString().Trim().Substring(cmbSalesperson.SelectedItem.ToString().Trim().Length - _LENGTHMEMBERID);
                        else
                            com.Parameters.Add("@SalespersonID", SqlDbType.VarChar).Value = "-";
                        com.Parameters.Add("@PayMode", SqlDbType.VarChar).Value = cmbPayment.SelectedItem.ToString();
                        com.Parameters.Add("@Total", SqlDbType.Decimal).Value = total;
                        // The round-off box is parsed directly, so an empty txtRnd throws a format
                        // error. The header is then never written, and the catch shows the
                        // message.
                        com.Parameters.Add("@Rnd", SqlDbType.Decimal).Value = Convert.ToDecimal(txtRnd.Text);
                        // The reason text becomes the stored remark on this path.
                        com.Parameters.Add("@Remark", SqlDbType.NVarChar).Value = txtReason.Text;
                        com.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
                        com.Parameters.Add("@AC", SqlDbType.VarChar).Value = "";
                        com.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser;
                        com.Parameters.Add("@Mode", SqlDbType.Char).Value = Mode;
                        com.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = _INVOICE;
                        // The header is committed on its own before any item is sent. Each later
                        // command also runs independently, so a failure part way through the loop
                        // leaves the header and the earlier items already written.
                        com.ExecuteNonQuery();

                        // The loop runs over the view's visible row handles 0 to RowCount-1 and
                        // reads each cell by column name. The columns must exist under exactly
                        // these names, or the lookup fails.
                        for (int i = 0; i < gvStock.RowCount; ++i)
                        {
                            prodId = gvStock.GetRowCellValue(i, gvStock.Columns["ProductID"]).ToString();
                            prodName = gvStock.GetRowCellValue(i, gvStock.Columns["ProductName"]).ToString();
                            batchNo = gvStock.GetRowCellValue(i, gvStock.Columns["BatchID"]).ToString();
                            // A missing batch is stored as "-". For example, an empty BatchID cell
                            // becomes "-" while "B12" passes through unchanged.
                            if (string.IsNullOrEmpty(batchNo))
                            {
                                batchNo = "-";
                            }
                            qty = Convert.ToDecimal(gvStock.GetRowCellValue(i, gvStock.Columns["PurchaseQty"]));
                            mrp = Convert.ToDecimal(gvStock.GetRowCellValue(i, gvStock.Columns["MRP"]));
                            rsp = Convert.ToDecimal(gvStock.GetRowCellValue(i, gvStock.Columns["UnitPrice"]));
                            cgst = Convert.ToDecimal(gvStock.GetRowCellValue(i, gvStock.Columns["CGST"]));
                            sgst = Convert.ToDecimal(gvStock.GetRowCellValue(i, gvStock.Columns["SGST"]));
                            igst = Convert.ToDecimal(gvStock.GetRowCellValue(i, gvStock.Columns["IGST"]));
                            disc = Convert.ToDecimal(gvStock.GetRowCellValue(i, gvStock.Columns["Discount"]));
                            oth = Convert.ToDecimal(gvStock.GetRowCellValue(i, gvStock.Columns["OtherCharges"]));
                            rnd = Convert.ToDecimal(gvStock.GetRowCellValue(i, gvStock.Columns["Rnd"]));
                            amt = Convert.ToDecimal(gvStock.GetRowCellValue(i, gvStock.Columns["Amt"]));
                            // Convert.ToBoolean turns the grid's flag cells into the bit
                            // parameters sent below.
                            isWare = Convert.ToBoolean(gvStock.GetRowCellValue(i, gvStock.Columns["isWarehouse"]));
                            isSt = Convert.ToBoolean(gvStock.GetRowCellValue(i, gvStock.Columns["isStock"]));
                            isFOC = Convert.ToBoolean(gvStock.GetRowCellValue(i, gvStock.Columns["isFOC"]));
                            reLevel = gvStock.GetRowCellValue(i, gvStock.Columns["ReturnLevel"]).ToString();
                            // The display text of the return level is turned into a one-character
                            // code: "Qty" becomes "0", "Price" becomes "1", and any other text,
                            // including an empty cell, becomes "2".
                            if (reLevel == "Qty")
                                reLevel = "0";
                            else if (reLevel == "Price")
                                reLevel = "1";
                            else
                                reLevel = "2";
                            // A new command is built for each row with its own parameter set, so
                            // values from one row never carry over into the next.
                            SqlCommand com1 = new SqlCommand("spUpdatePurchaseItemMemo", dr.connection);
                            com1.CommandType = CommandType.StoredProcedure;
                            com1.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = _INVOICE;
                            com1.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = prodId;
                            com1.Parameters.Add("@ProductName", SqlDbType.VarChar).Value = prodName;
                            com1.Parameters.Add("@BatchNo", SqlDbType.VarChar).Value = batchNo;
                            com1.Parameters.Add("@PurchaseQty", SqlDbType.Decimal).Value = qty;
                            com1.Parameters.Add("@MRP", SqlDbType.Decimal).Value = mrp;
                            com1.Parameters.Add("@UnitPrice", SqlDbType.Decimal).Value = rsp;
                            com1.Parameters.Add("@CGST", SqlDbType.Decimal).Value = cgst;
                            com1.Parameters.Add("@SGST", SqlDbType.Decimal).Value = sgst;
                            com1.Parameters.Add("@IGST", SqlDbType.Decimal).Value = 0;
                            com1.Parameters.Add("@Discount", SqlDbType.Decimal).Value = disc;
                            com1.Parameters.Add("@OtherCharges", SqlDbType.Decimal).Value = 0;
                            com1.Parameters.Add("@Rnd", SqlDbType.Decimal).Value = 0;
                            com1.Parameters.Add("@Amt", SqlDbType.Decimal).Value = amt;
                            com1.Parameters.Add("@isWarehouse", SqlDbType.Bit).Value = isWare;
                            com1.Parameters.Add("@isStock", SqlDbType.Bit).Value = isSt;
                            com1.Parameters.Add("@isFOC", SqlDbType.Bit).Value = isFOC;
                            com1.Parameters.Add("@ReturnLevel", SqlDbType.Char).Value = reLevel;
                            com1.ExecuteNonQuery();
                        }
                        // Recalculate runs after all items are written and before the temporary
                        // table and fields are cleared, so it still sees the loaded return.
                        Recalculate();
                        DeleteTempTable();
                        dr.Messaging("Purchase Return Details have been Updated Successfully", true, lblMessage, lblDone, panelDone);

                        // This clears the same fields as UpdatePurchase and also the reason box,
                        // which only this path uses.
                        txtDiscount.Text = _INVOICE = txtOtherChrg.Text = txtBillNo.Text = GTotal = txtRnd.Text = txtSubTotal.Text = txtReason.Text = "";
                        tileTotalItem.Elements[1].Text = CURRENCY + " 0.00";

                        cmbVendor.SelectedIndex = -1;
                        if (gridControl2.DataSource != null)
                            gridControl2.DataSource = null;

                        gvStock.Columns.Clear();
                        dtDate.Enabled = false;
                        txtEntryNo.Focus();
                    }
                    else
                    {
                        dr.Messaging("Please Fill Everything Correctly", false, lblMessage, lblDone, panelDone);
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("Error On Loading...\n\r " + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                finally
                {
                    if (dr.connection != null)
                    {
                        dr.connection.Close();
                    }
                    timer1.Start();
                }
            }
        }

        /// <summary>
        /// Toggles the form between new-entry and edit modes. Only an admin, or a user whose
        /// passEditBills is "1", can do this. Every switch first discards the grid rows, the typed
        /// fields and the temporary table, so no half-entered return carries over.
        /// </summary>
        public void EditPurchaseActivation()
        {
            // isEditing is reset even when the permission check below fails, which unblocks
            // UpdatePurchase.
            isEditing = false;
            // The !passAdmin term adds nothing, so the test reduces to passAdmin or passEditBills
            // equal to "1". Anyone else gets no response at all.
            if (passAdmin || (!passAdmin && passEditBills == "1"))
            {
                try
                {
                    // The connection stays open for the rest of the block and is closed in
                    // finally, including when an exception occurs.
                    dr.Open();
                    if (gvStock.RowCount > 0)
                    {
                        // Rows are deleted through the view rather than by resetting the data
                        // source. The pending edit is then posted and the footer totals
                        // recalculated, so the summary shows the emptied grid.
                        gvStock.SelectAll();
                        gvStock.DeleteSelectedRows();
                        gvStock.PostEditor();
                        gvStock.UpdateTotalSummary();
                    }
                    // This is the same chained reset as after a save, but it also clears the entry
                    // number, because switching modes starts from a blank record.
                    txtEntryNo.Text = _INVOICE = txtDiscount.Text = txtOtherChrg.Text = txtBillNo.Text = GTotal = txtRnd.Text = txtSubTotal.Text = txtReason.Text = "";
                    tileTotalItem.Elements[1].Text = CURRENCY + " 0.00";
                    cmbVendor.SelectedIndex = -1;

                    DeleteTempTable();
                    // isEdit flips on each call. Going into edit mode shows the second header
                    // button at the front, turns the total tile red and retitles the group; going
                    // back reverses all three.
                    if (isEdit == false)
                    {
                        isEdit = true;
                        groupCustomer.Text = "Edit Purchase Return";
                        // Index 1 of the header buttons is assumed to exist. Setting VisibleIndex
                        // to 0 places it first, and -1 below removes it from the button order.
                        groupPurchase.CustomHeaderButtons[1].Properties.Visible = true;
                        groupPurchase.CustomHeaderButtons[1].Properties.VisibleIndex = 0;
                        tileTotal.AppearanceItem.Normal.BackColor = Color.DarkRed;
                        tileTotal.AppearanceItem.Normal.BackColor2 = Color.Red;
                        tileTotal.Update();
                        txtEntryNo.Focus();
                    }
                    else if (isEdit == true)
                    {
                        isEdit = false;
                        groupCustomer.Text = "Purchase Return Entry";
                        groupPurchase.CustomHeaderButtons[1].Properties.Visible = false;
                        groupPurchase.CustomHeaderButtons[1].Properties.VisibleIndex = -1;
                        tileTotal.AppearanceItem.Normal.BackColor = Color.MidnightBlue;
                        tileTotal.AppearanceItem.Normal.BackColor2 = Color.Blue;
                        tileTotal.Update();
                        txtEntryNo.Focus();
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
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

        /// <summary>
        /// Rebuilds the temporary stock table. With a vendor selected, it copies that vendor's
        /// products from spProductInfoByVendor; with no vendor and mode equal to availableStock, it
        /// copies the general list from spProductListTemp; otherwise the table is only cleared. It
        /// uses dr.connection as given and neither opens nor closes it.
        /// </summary>
        public void StoreItem(string mode)
        {
            // The table is always emptied first, so repeated calls replace its contents rather
            // than adding duplicate rows.
            DeleteTempTable();
            // A selected vendor takes priority, so the mode argument is ignored whenever a vendor
            // is chosen.
            if (cmbVendor.SelectedIndex != -1)
            {
                SqlDataAdapter bySupplier = new SqlDataAdapter("spProductInfoByVendor", dr.connection);
                bySupplier.SelectCommand.CommandType = CommandType.StoredProcedure;
                // The vendor ID is taken with the same tail-slice rule used by the save methods.
                // For "Supplier 00012" with _LENGTHMEMBERID 5, this gives "00012".
                bySupplier.SelectCommand.Parameters.Add("@VendorID", SqlDbType.VarChar).Value = cmbVendor.SelectedItem.ToString().Substring(cmbVendor.SelectedItem.ToString().Trim().Length - _LENGTHMEMBERID);
                DataSet dSetPdt = new DataSet();
                bySupplier.Fill(dSetPdt, "spProductInfoByVendor");
                DataTable tablePdt = dSetPdt.Tables[0];
                // Fill opens a closed connection and restores it afterwards, but the
                // ExecuteNonQuery calls in this loop need the connection already open when
                // StoreItem is called.
                if (tablePdt.Rows.Count > 0)
                {
                    for (int i = 0; i < tablePdt.Rows.Count; ++i)
                    {
                        SqlCommand com4 = dr.connection.CreateCommand();
                        // The procedure is run through an EXEC text command with positional
                        // parameters. Their order must match the procedure's parameter list,
                        // because the names here are not bound by name to the procedure's
                        // parameters.
                        com4.CommandText = "EXEC spInsertTempStock @TempNo,@ProductID,@Qty,@Unit,@Rate,@Amt,@GST,@Discount,@Counter,@TaxCode";
                        // The temporary number is blank and amount, GST and discount start at
                        // zero, so only product, quantity, unit, rate and tax code come from the
                        // source row.
                        com4.Parameters.Add("@TempNo", SqlDbType.VarChar).Value = "";
                        com4.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = tablePdt.Rows[i][0].ToString();
                        com4.Parameters.Add("@Qty", SqlDbType.Decimal).Value = Convert.ToDecimal(tablePdt.Rows[i][2]);
                        com4.Parameters.Add("@Unit", SqlDbType.VarChar).Value = tablePdt.Rows[i][3].ToString();
                        // In the vendor list, column 7 is the rate and a database null becomes
                        // 0.00. Quantity and unit come from columns 2 and 3, and the tax code from
                        // column 8.
                        if (tablePdt.Rows[i][7] != DBNull.Value)
                            com4.Parameters.Add("@Rate", SqlDbType.Decimal).Value = Convert.ToDecimal(tablePdt.Rows[i][7]);
                        else
                            com4.Parameters.Add("@Rate", SqlDbType.Decimal).Value = 0.00m;
                        com4.Parameters.Add("@Amt", SqlDbType.Decimal).Value = 0.00m;
                        com4.Parameters.Add("@GST", SqlDbType.Decimal).Value = 0.00m;
                        com4.Parameters.Add("@Discount", SqlDbType.Decimal).Value = 0.00m;
                        com4.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
                        com4.Parameters.Add("@TaxCode", SqlDbType.VarChar).Value = tablePdt.Rows[i][8].ToString();
                        com4.ExecuteNonQuery();
                    }
                }
            }
            else if (mode == availableStock)
            {
                // The general list uses a different column layout: 0 is the product, 1 the
                // quantity, 2 the unit, 3 the rate and 4 the tax code.
                SqlDataAdapter bySupplier = new SqlDataAdapter("spProductListTemp", dr.connection);
                bySupplier.SelectCommand.CommandType = CommandType.StoredProcedure;
                DataSet dSetPdt = new DataSet();
                bySupplier.Fill(dSetPdt, "spProductListTemp");
                DataTable tablePdt = dSetPdt.Tables[0];
                if (tablePdt.Rows.Count > 0)
                {
                    for (int i = 0; i < tablePdt.Rows.Count; ++i)
                    {
                        SqlCommand com4 = dr.connection.CreateCommand();
                        com4.CommandText = "EXEC spInsertTempStock @TempNo,@ProductID,@Qty,@Unit,@Rate,@Amt,@GST,@Discount,@Counter,@TaxCode";
                        com4.Parameters.Add("@TempNo", SqlDbType.VarChar).Value = "";
                        com4.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = tablePdt.Rows[i][0].ToString();
                        com4.Parameters.Add("@Qty", SqlDbType.Decimal).Value = Convert.ToDecimal(tablePdt.Rows[i][1]);
                        com4.Parameters.Add("@Unit", SqlDbType.VarChar).Value = tablePdt.Rows[i][2].ToString();
                        // As in the vendor path, a null rate is stored as 0.00 so the decimal
                        // parameter always has a value.
                        if (tablePdt.Rows[i][3] != DBNull.Value)
                            com4.Parameters.Add("@Rate", SqlDbType.Decimal).Value = Convert.ToDecimal(tablePdt.Rows[i][3]);
                        else
                            com4.Parameters.Add("@Rate", SqlDbType.Decimal).Value = 0.00m;
                        com4.Parameters.Add("@Amt", SqlDbType.Decimal).Value = 0.00m;
                        com4.Parameters.Add("@GST", SqlDbType.Decimal).Value = 0.00m;
                        com4.Parameters.Add("@Discount", SqlDbType.Decimal).Value = 0.00m;
                        com4.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
                        com4.Parameters.Add("@TaxCode", SqlDbType.VarChar).Value = tablePdt.Rows[i][4].ToString();
                        com4.ExecuteNonQuery();
                    }
                    // On this path the bill number is set to "-", but only when the list returned
                    // at least one product.
                    txtBillNo.Text = "-";
                }
            }
        }

        private void returnValue_Changed(object sender, EventArgs e)
        {
        }
        #endregion
    }
}
