/*
 * Saves the purchase order form to the database through stored procedures, with the grid rows as
 * order items. PreparePurchase fills the subtotal and a default round-off before InsertPurchase
 * writes a new header and then one item row per grid row, linked by the record number the header
 * procedure returns. UpdatePurchase rewrites or deletes an existing header identified by _INVOICE,
 * while UpdatePurchaseItem and DeletePurchaseItemFull act on the single focused grid row, and
 * btnSaveDelete_ButtonPressed sends the row button presses to them. The methods share dr's
 * connection, the form fields _GTotal, _INVOICE and _SHIPID, and the isEditing flag, which must be
 * cleared by saving an item before the header update runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;

namespace Quatetro
{
    public partial class frmPurchaseOrder : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Copies the grid's "Total" column summary into the subtotal box and puts "0.00" into an
        /// empty round-off box. It does nothing on an empty grid. InsertPurchase and UpdatePurchase
        /// pass txtRnd.Text to Convert.ToDecimal, which throws on an empty string, so this default
        /// is what keeps those conversions working.
        /// </summary>
        public void PreparePurchase()
        {
            if (gvPurchaseOrder.RowCount > 0)
            {
                // CloseEditor commits any cell still being edited, so the summary read below
                // includes the latest typed value.
                gvPurchaseOrder.CloseEditor();
                gvPurchaseOrder.CloseEditor();
                txtRnd.Focus();
                // The format puts group separators in and keeps two decimals, for example 12345.5
                // becomes "12,345.50" under a culture that uses commas; a null summary value
                // formats as an empty string.
                txtSubTotal.EditValue = string.Format("{0:##,#0.00}", gvPurchaseOrder.Columns["Total"].SummaryItem.SummaryValue); 
                if (txtRnd.Text == String.Empty) txtRnd.Text = "0.00";
                txtRnd.Focus();
            }
        }

        /// <summary>
        /// Inserts a new purchase order: first the header, then every grid row as an item under the
        /// record number the header procedure hands back. On success the form is cleared for the
        /// next order; otherwise a message is shown and nothing is written.
        /// </summary>
        public void InsertPurchase()
        {
            // Accepted cases: ship-to index 0, or index 1 with a ship id other than "-"; a grand
            // total that isn't empty; a selected vendor; and at least one grid row. Any other
            // combination falls to the "Please Key-in Correct Info" branch.
            if ((cmbShipTo.SelectedIndex == 0 || (cmbShipTo.SelectedIndex == 1 && _SHIPID != "-")) && (_GTotal != "" && cmbVendor.SelectedIndex != -1) && gvPurchaseOrder.RowCount > 0)
            {
                try
                {

                    decimal Amt = Decimal.Zero;
                    // A _GTotal that isn't numeric throws FormatException here and ends up in the
                    // catch below, before any command runs.
                    decimal d = Convert.ToDecimal(_GTotal);
                    Amt = d;
                    // The connection is opened before the commands are built, because each
                    // SqlCommand below runs on dr.connection and ExecuteNonQuery needs it open.
                    dr.Open();
                    // A negative grand total is refused with a "Check Grand Total" message; zero
                    // is still saved.
                    if (Amt >= 0)
                    {
                        decimal PurchaseQty = Decimal.Zero;
                        decimal MRP = Decimal.Zero;
                        decimal UnitPrice = Decimal.Zero;
                        decimal CGST = Decimal.Zero;
                        decimal SGST = Decimal.Zero;
                        decimal IGST = Decimal.Zero;
                        decimal Discount = Decimal.Zero;
                        decimal OtherCharges = Decimal.Zero;
                        decimal Rnd = Decimal.Zero;
                        decimal Total = Decimal.Zero;
                        // Several of these locals are set in the loop but only some reach the item
                        // procedure; see the fixed values passed below.
                        bool isWarehouse = false, isStock = false, isFOC = false;
                        bool isBillingAddress = false;
                        string ProductID = string.Empty;
                        string ProductName = string.Empty;
                        string BatchID = string.Empty;
                        string BatchNo = string.Empty;
                        string RecNo = string.Empty;
                        string Remark = string.Empty;

                        DateTime dated;
                        // Index 1 of the ship-to box is stored as the billing-address flag.
                        if (cmbShipTo.SelectedIndex == 1) isBillingAddress = true;
                        // An empty ship id is stored as "-". The guard above already rejects "-"
                        // for index 1, so this only matters for index 0.
                        if (_SHIPID == "") _SHIPID = "-";
                        // A disabled date picker means the current time is used, so a new order
                        // gets today's date unless the picker was enabled.
                        if (dtDate.Enabled == false) dated = DateTime.Now; else dated = dtDate.DateTime;
                        SqlCommand cmd = new SqlCommand("spInsertPurchaseOrder", dr.connection);
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.Add("@CurDated", SqlDbType.Date).Value = dated;
                        // The vendor id is taken from the end of the combo text: the start index
                        // is the trimmed length minus _LENGTHMEMBERID. For "Acme Traders V00012"
                        // (19 characters) and a length of 6, Substring(13) gives "V00012". If the
                        // text is shorter than _LENGTHMEMBERID, Substring throws and the catch
                        // reports it.
                        cmd.Parameters.Add("@VendorID", SqlDbType.VarChar).Value = cmbVendor.SelectedItem.ToString().Substring(((cmbVendor.SelectedItem.ToString()).Trim().Length - _LENGTHMEMBERID));
                        cmd.Parameters.Add("@Total", SqlDbType.Decimal).Value = Amt;
                        cmd.Parameters.Add("@Rnd", SqlDbType.Decimal).Value = Convert.ToDecimal(this.txtRnd.Text);
                        cmd.Parameters.Add("@Remark", SqlDbType.NVarChar).Value = this.txtRemarks.Text;
                        cmd.Parameters.Add("@isBillingAddress", SqlDbType.Bit).Value = isBillingAddress;
                        cmd.Parameters.Add("@ShipID", SqlDbType.VarChar).Value = _SHIPID;
                        cmd.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
                        cmd.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser;
                        // A variable-length output parameter needs a size. The 20 characters here
                        // are the upper limit of the new record number read back below.
                        cmd.Parameters.Add("@id", SqlDbType.VarChar, 20).Direction = ParameterDirection.Output;
                        cmd.ExecuteNonQuery();
                        // RecNo is the key that ties each item row to the header just inserted, so
                        // the header must be executed before the loop.
                        RecNo = cmd.Parameters["@id"].Value.ToString();
                        // Row handles 0 to RowCount - 1 walk the grid's rows in display order. The
                        // header and the items are separate commands with no shared transaction,
                        // so an exception partway leaves the header and the earlier items stored,
                        // and the catch only shows a message.
                        for (int i = 0; i < gvPurchaseOrder.RowCount; i++)
                        {
                            ProductID = gvPurchaseOrder.GetRowCellValue(i, gvPurchaseOrder.Columns["ProductID"]).ToString();
                            ProductName = gvPurchaseOrder.GetRowCellValue(i, gvPurchaseOrder.Columns["ProductName"]).ToString();
                            BatchNo = "-";
                            // Convert.ToDecimal turns a null cell into 0 but throws on DBNull, so
                            // an empty numeric cell in a DataTable-bound grid stops the save at
                            // that row.
                            PurchaseQty = Convert.ToDecimal(gvPurchaseOrder.GetRowCellValue(i, gvPurchaseOrder.Columns["PurchaseQty"]));
                            MRP = Convert.ToDecimal(gvPurchaseOrder.GetRowCellValue(i, gvPurchaseOrder.Columns["MRP"]));
                            UnitPrice = Convert.ToDecimal(gvPurchaseOrder.GetRowCellValue(i, gvPurchaseOrder.Columns["UnitPrice"]));
                            CGST = Convert.ToDecimal(gvPurchaseOrder.GetRowCellValue(i, gvPurchaseOrder.Columns["CGST"]));
                            SGST = Convert.ToDecimal(gvPurchaseOrder.GetRowCellValue(i, gvPurchaseOrder.Columns["SGST"]));
                            IGST = Convert.ToDecimal(gvPurchaseOrder.GetRowCellValue(i, gvPurchaseOrder.Columns["IGST"]));
                            Discount = Convert.ToDecimal(gvPurchaseOrder.GetRowCellValue(i, gvPurchaseOrder.Columns["Discount"]));
                            OtherCharges = Convert.ToDecimal(gvPurchaseOrder.GetRowCellValue(i, gvPurchaseOrder.Columns["OtherCharges"]));
                            Rnd = Convert.ToDecimal(gvPurchaseOrder.GetRowCellValue(i, gvPurchaseOrder.Columns["Rnd"]));
                            Total = Convert.ToDecimal(gvPurchaseOrder.GetRowCellValue(i, gvPurchaseOrder.Columns["Amt"]));
                            isWarehouse = Convert.ToBoolean(gvPurchaseOrder.GetRowCellValue(i, gvPurchaseOrder.Columns["isWarehouse"]));
                            isStock = Convert.ToBoolean(gvPurchaseOrder.GetRowCellValue(i, gvPurchaseOrder.Columns["isStock"]));
                            isFOC = Convert.ToBoolean(gvPurchaseOrder.GetRowCellValue(i, gvPurchaseOrder.Columns["isFOC"]));

                            // A new command object is built for each row, so parameters never
                            // carry over from the previous row or from the header command.
                            cmd = new SqlCommand("spInsertPurchaseOrderItem", dr.connection);
                            cmd.CommandType = CommandType.StoredProcedure;
                            cmd.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = RecNo;
                            cmd.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = ProductID;
                            cmd.Parameters.Add("@ProductName", SqlDbType.VarChar).Value = ProductName;
                            // BatchNo is always "-" at this point.
                            cmd.Parameters.Add("@BatchNo", SqlDbType.VarChar).Value = BatchNo;
                            cmd.Parameters.Add("@PurchaseQty", SqlDbType.Decimal).Value = PurchaseQty;
                            cmd.Parameters.Add("@MRP", SqlDbType.Decimal).Value = MRP;
                            cmd.Parameters.Add("@UnitPrice", SqlDbType.Decimal).Value = UnitPrice;
                            cmd.Parameters.Add("@CGST", SqlDbType.Decimal).Value = CGST;
                            cmd.Parameters.Add("@SGST", SqlDbType.Decimal).Value = SGST;
                            // IGST, OtherCharges and Rnd are sent as 0 for every item, whatever
                            // the grid holds; only the header carries the round-off value.
                            cmd.Parameters.Add("@IGST", SqlDbType.Decimal).Value = 0;
                            cmd.Parameters.Add("@Discount", SqlDbType.Decimal).Value = Discount;
                            cmd.Parameters.Add("@OtherCharges", SqlDbType.Decimal).Value = 0;
                            cmd.Parameters.Add("@Rnd", SqlDbType.Decimal).Value = 0;
                            cmd.Parameters.Add("@Amt", SqlDbType.Decimal).Value = Total;
                            cmd.Parameters.Add("@isWarehouse", SqlDbType.Bit).Value = isWarehouse;
                            cmd.Parameters.Add("@isStock", SqlDbType.Bit).Value = isStock;
                            cmd.Parameters.Add("@isFOC", SqlDbType.Bit).Value = isFOC;
                            cmd.ExecuteNonQuery();
                        }
                        // The form is reset only after every item has been written; an exception
                        // skips all of this and leaves the grid as it was.
                        DeleteTempTable();

                        dr.Messaging("Purchase Order Details Added Successfully", true, lblMessage, lblDone, panelDone);
                        // The chained assignment empties all five values, so _INVOICE being empty
                        // afterwards also stops UpdatePurchase from acting on this form until
                        // another record is loaded.
                        this.txtRnd.Text = this.txtSubTotal.Text = this.txtRemarks.Text = _GTotal = _INVOICE = "";
                        tileTotalItem.Elements[1].Text = CURRENCY + " 0.00";
                        cmbVendor.SelectedIndex = -1;
                        // Unbinding the grid and clearing its columns leaves RowCount at 0, which
                        // the guards in these methods treat as an empty order.
                        if (gridPurchaseOrder.DataSource != null)
                            this.gridPurchaseOrder.DataSource = null;
                        this.gvPurchaseOrder.Columns.Clear();

                    }
                    else
                    {
                        dr.Messaging("Check Grand Total", false, lblMessage, lblDone, panelDone);
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

                }
                finally
                {
                    // The connection is closed whether the save succeeded, was refused for a
                    // negative total or threw.
                    if (dr.connection != null)
                    {
                        dr.connection.Close();
                    }
                }
            }
            else
                dr.Messaging("Please Key-in Correct Info", false, lblMessage, lblDone, panelDone);
            // The timer starts on every path: saved, refused or rejected by the input check.
            timer1.Start();

        }

        /// <summary>
        /// Saves changes to an already saved order whose number is in _INVOICE. A non-empty grid
        /// rewrites the header, and an empty grid deletes the whole record, with the question and
        /// the result message worded to match. Item rows are not written here; they are saved one
        /// at a time through UpdatePurchaseItem.
        /// </summary>
        public void UpdatePurchase()
        {
            // isEditing set to true blocks the header update; UpdatePurchaseItem clears it, so a
            // changed item must be saved before the header can be.
            if (isEditing == false)
            {
                bool isBillingAddress = false;
                if (cmbShipTo.SelectedIndex == 1) isBillingAddress = true;
                string text = "Do you want to update your Purchase Record?";
                // An empty grid turns the action into a delete, and the question shown asks about
                // deleting rather than updating.
                if (gvPurchaseOrder.RowCount == 0)
                        text = "Do you want to delete your Purchase Record?";
                DialogResult result = XtraMessageBox.Show(text, dr.msgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    try
                    {
                        dr.Open();
                        // _INVOICE must name a loaded record and a vendor must be selected. The
                        // grand total may be empty only when deleting, because it is converted
                        // only when rows exist.
                        if ((_INVOICE != String.Empty) && (_GTotal != "" || gvPurchaseOrder.RowCount == 0) && cmbVendor.SelectedIndex != -1)
                        {
                            DateTime Date = new DateTime();
                            Date = dtDate.DateTime;
                            // When deleting, Amt stays 0 and _GTotal is never converted.
                            Decimal Amt = Decimal.Zero;
                            if (gvPurchaseOrder.RowCount != 0)
                                Amt = Convert.ToDecimal(_GTotal);
                            // An empty ship id is stored as "-", as in InsertPurchase.
                            if (_SHIPID == "") _SHIPID = "-";
                            if (gvPurchaseOrder.RowCount > 0)
                            {
                                SqlCommand cmd = new SqlCommand("spUpdatePurchaseOrder", dr.connection);
                                cmd.CommandType = CommandType.StoredProcedure;
                                // Unlike InsertPurchase, the date is always taken from the picker,
                                // whether or not it is enabled.
                                cmd.Parameters.Add("@CurDated", SqlDbType.Date).Value = Date;
                                // Same vendor id slicing as in InsertPurchase: the last
                                // _LENGTHMEMBERID characters of the combo text.
                                cmd.Parameters.Add("@VendorID", SqlDbType.VarChar).Value = cmbVendor.SelectedItem.ToString().Substring(((cmbVendor.SelectedItem.ToString()).Trim().Length - _LENGTHMEMBERID));
                                cmd.Parameters.Add("@Total", SqlDbType.Decimal).Value = Amt;
                                cmd.Parameters.Add("@Rnd", SqlDbType.Decimal).Value = Convert.ToDecimal(this.txtRnd.Text);
                                cmd.Parameters.Add("@Remark", SqlDbType.NVarChar).Value = this.txtRemarks.Text;
                                cmd.Parameters.Add("@isBillingAddress", SqlDbType.Bit).Value = isBillingAddress;
                                cmd.Parameters.Add("@ShipID", SqlDbType.VarChar).Value = _SHIPID;
                                cmd.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
                                cmd.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser;
                                // @RecNo picks the existing header to update, taken from _INVOICE.
                                cmd.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = _INVOICE;
                                cmd.ExecuteNonQuery();
                            }
                            else
                                if (gvPurchaseOrder.RowCount == 0)
                            {
                                // The delete procedure receives the remark, counter and user, and
                                // only _INVOICE identifies the record.
                                SqlCommand cmd = new SqlCommand("spDeletePurchaseOrder", dr.connection);
                                cmd.CommandType = CommandType.StoredProcedure;
                                cmd.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = _INVOICE;
                                cmd.Parameters.Add("@Remark", SqlDbType.NVarChar).Value = txtRemarks.Text;
                                cmd.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
                                cmd.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser;
                                cmd.ExecuteNonQuery();
                            }
                            string Msg = "Purchase Order Details have been Updated Successfully";
                            if (gvPurchaseOrder.RowCount == 0)
                                Msg = "Purchase Order Details have been Deleted Successfully";
                            // The reset below matches InsertPurchase. It also disables the date
                            // picker, so a later InsertPurchase uses the current time.
                            DeleteTempTable();
                            dr.Messaging(Msg, true, lblMessage, lblDone, panelDone);
                            txtRnd.Text = txtSubTotal.Text = txtRemarks.Text = _GTotal = _INVOICE = "";
                            tileTotalItem.Elements[1].Text = CURRENCY + " 0.00";
                            cmbVendor.SelectedIndex = -1;
                            if (gridPurchaseOrder.DataSource != null)
                                this.gridPurchaseOrder.DataSource = null;
                            this.gvPurchaseOrder.Columns.Clear();
                            dtDate.Enabled = false;
                            txtEntryNo.Focus();
                        }
                        else
                            dr.Messaging("Please Fill Everything Correctly", false, lblMessage, lblDone, panelDone);
                    }
                    catch (Exception ex)
                    {

                        XtraMessageBox.Show("Error On Loading...\n\r " + ex.Message, dr.msgTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }
                    finally
                    {
                        // The connection is closed and the timer started only on paths where the
                        // user answered Yes; answering No touches neither.
                        if (dr.connection != null)
                        {
                            dr.connection.Close();
                        }
                        timer1.Start();
                    }
                }
            }
            else
                XtraMessageBox.Show("Please Save Changes in Purchase List before perform updates", dr.msgTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
        }

        /// <summary>
        /// Writes the focused grid row back as one item of the current order (_INVOICE). A row
        /// whose "RecNo" cell is "-" has not been saved yet and is sent with isNew set, so the
        /// procedure can tell new items from existing ones. Nothing happens unless exactly one row
        /// is selected.
        /// </summary>
        public void UpdatePurchaseItem()

        {
            if (gvPurchaseOrder.SelectedRowsCount == 1)
            {
                // isEditing is cleared before the try, so even a failed save unblocks
                // UpdatePurchase.
                isEditing = false;
                try
                {
                    dr.Open();
                    decimal PurchaseQty = Decimal.Zero;
                    decimal MRP = Decimal.Zero;
                    decimal UnitPrice = Decimal.Zero;
                    decimal CGST = Decimal.Zero;
                    decimal SGST = Decimal.Zero;
                    decimal IGST = Decimal.Zero;
                    decimal Discount = Decimal.Zero;
                    decimal OtherCharges = Decimal.Zero;
                    decimal Rnd = Decimal.Zero;
                    decimal Total = Decimal.Zero;
                    bool isNew = false, isWarehouse = false, isStock = false, isFOC = false;
                    string ProductID = string.Empty;
                    string ProductName = string.Empty;
                    string BatchID = string.Empty;
                    string BatchNo = string.Empty;
                    string RecNo = string.Empty;
                    string Remark = string.Empty;
                    string ItemNo = string.Empty;

                    // GetFocusedDataRow returns a DataRow only when the grid is bound to a
                    // DataTable or DataView; otherwise the indexer throws and the catch shows the
                    // error.
                    ItemNo = gvPurchaseOrder.GetFocusedDataRow()["RecNo"].ToString();
                    // "-" in the row's RecNo column marks an item that has no item number in the
                    // database yet.
                    if (ItemNo == "-") isNew = true;
                    isFOC = Convert.ToBoolean(gvPurchaseOrder.GetFocusedDataRow()["isFOC"]);
                    // TempNo, ItemNo and isNew together identify the row, in both the saved table
                    // and the temporary one.
                    string TempNo = gvPurchaseOrder.GetFocusedDataRow()["TempNo"].ToString();
                    ProductID = gvPurchaseOrder.GetFocusedDataRow()["ProductID"].ToString();
                    ProductName = gvPurchaseOrder.GetFocusedDataRow()["ProductName"].ToString();
                    BatchNo = "-";
                    PurchaseQty = Convert.ToDecimal(gvPurchaseOrder.GetFocusedDataRow()["PurchaseQty"]);
                    MRP = Convert.ToDecimal(gvPurchaseOrder.GetFocusedDataRow()["MRP"]);
                    UnitPrice = Convert.ToDecimal(gvPurchaseOrder.GetFocusedDataRow()["UnitPrice"]);
                    CGST = Convert.ToDecimal(gvPurchaseOrder.GetFocusedDataRow()["CGST"]);
                    SGST = Convert.ToDecimal(gvPurchaseOrder.GetFocusedDataRow()["SGST"]);
                    IGST = Convert.ToDecimal(gvPurchaseOrder.GetFocusedDataRow()["IGST"]);
                    Discount = Convert.ToDecimal(gvPurchaseOrder.GetFocusedDataRow()["Discount"]);
                    OtherCharges = Convert.ToDecimal(gvPurchaseOrder.GetFocusedDataRow()["OtherCharges"]);
                    Rnd = Convert.ToDecimal(gvPurchaseOrder.GetFocusedDataRow()["Rnd"]);
                    Total = Convert.ToDecimal(gvPurchaseOrder.GetFocusedDataRow()["Amt"]);
                    isWarehouse = Convert.ToBoolean(gvPurchaseOrder.GetFocusedDataRow()["isWarehouse"]);
                    isStock = Convert.ToBoolean(gvPurchaseOrder.GetFocusedDataRow()["isStock"]);
                    SqlCommand cmd = new SqlCommand("spUpdatePurchaseOrderItem", dr.connection);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = _INVOICE;
                    cmd.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = ProductID;
                    cmd.Parameters.Add("@ProductName", SqlDbType.VarChar).Value = ProductName;
                    // The fixed batch value "-" is sent as both the batch id and the batch number.
                    cmd.Parameters.Add("@BatchID", SqlDbType.VarChar).Value = BatchNo;
                    cmd.Parameters.Add("@BatchNo", SqlDbType.VarChar).Value = BatchNo;
                    cmd.Parameters.Add("@PurchaseQty", SqlDbType.Decimal).Value = PurchaseQty;
                    cmd.Parameters.Add("@MRP", SqlDbType.Decimal).Value = MRP;
                    cmd.Parameters.Add("@UnitPrice", SqlDbType.Decimal).Value = UnitPrice;
                    cmd.Parameters.Add("@CGST", SqlDbType.Decimal).Value = CGST;
                    cmd.Parameters.Add("@SGST", SqlDbType.Decimal).Value = SGST;
                    // As in InsertPurchase, IGST, OtherCharges and Rnd go to the procedure as 0,
                    // whatever the row holds.
                    cmd.Parameters.Add("@IGST", SqlDbType.Decimal).Value = 0;
                    cmd.Parameters.Add("@Discount", SqlDbType.Decimal).Value = Discount;
                    cmd.Parameters.Add("@OtherCharges", SqlDbType.Decimal).Value = 0;
                    cmd.Parameters.Add("@Rnd", SqlDbType.Decimal).Value = 0;
                    cmd.Parameters.Add("@Amt", SqlDbType.Decimal).Value = Total;
                    cmd.Parameters.Add("@isWarehouse", SqlDbType.Bit).Value = isWarehouse;
                    cmd.Parameters.Add("@isStock", SqlDbType.Bit).Value = isStock;
                    cmd.Parameters.Add("@isFOC", SqlDbType.Bit).Value = isFOC;
                    // @Life is always "1" here.
                    cmd.Parameters.Add("@Life", SqlDbType.Char).Value = "1";
                    cmd.Parameters.Add("@isNew", SqlDbType.Bit).Value = isNew;
                    cmd.Parameters.Add("@ItemNo", SqlDbType.VarChar).Value = ItemNo;
                    cmd.Parameters.Add("@TempNo", SqlDbType.VarChar).Value = TempNo;
                    cmd.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
                    cmd.ExecuteNonQuery();
                    // PurchaseItem(0) and the success message run only after the update command
                    // has executed without throwing.
                    this.PurchaseItem(0);
                    XtraMessageBox.Show("Updated Successfully!", dr.msgTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
                finally
                {
                    // The connection is disposed rather than closed here, and the same connection
                    // object is then used again at the next dr.Open().
                    if (dr.connection != null)
                        dr.connection.Dispose();
                }
            }
        }

        /// <summary>
        /// Removes the focused item after a Yes. Items already saved (an item number other than
        /// "-") are deleted in the database by that number and PurchaseItem(0) is then called.
        /// Unsaved rows skip the database, and in both cases DeleteItemSelected is called.
        /// </summary>
        public void DeletePurchaseItemFull()

        {
            if (gvPurchaseOrder.SelectedRowsCount == 1)
            {
                DialogResult result = XtraMessageBox.Show("Do you want to delete selected Product from this Record?", dr.msgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    try
                    {
                        dr.Open();
                        decimal PurchaseQty = Decimal.Zero;
                        decimal MRP = Decimal.Zero;
                        decimal UnitPrice = Decimal.Zero;
                        decimal CGST = Decimal.Zero;
                        decimal SGST = Decimal.Zero;
                        decimal IGST = Decimal.Zero;
                        decimal Discount = Decimal.Zero;
                        decimal OtherCharges = Decimal.Zero;
                        decimal Rnd = Decimal.Zero;
                        decimal Total = Decimal.Zero;
                        bool isWarehouse = false, isStock = false, isFOC = false, isNew = false;
                        string ProductID = string.Empty;
                        string ProductName = string.Empty;
                        string BatchID = string.Empty;
                        string BatchNo = string.Empty;
                        string RecNo = string.Empty;
                        string ItemNo = string.Empty;

                        // Of the values read from the row, only ItemNo is sent to the delete
                        // procedure.
                        ItemNo = gvPurchaseOrder.GetFocusedDataRow()["RecNo"].ToString();
                        UnitPrice = Convert.ToDecimal(gvPurchaseOrder.GetFocusedDataRow()["UnitPrice"]);
                        ProductID = gvPurchaseOrder.GetFocusedDataRow()["ProductID"].ToString();
                        MRP = Convert.ToDecimal(gvPurchaseOrder.GetFocusedDataRow()["MRP"]);
                        BatchNo = "-";
                        isWarehouse = Convert.ToBoolean(gvPurchaseOrder.GetFocusedDataRow()["isWarehouse"]);
                        isStock = Convert.ToBoolean(gvPurchaseOrder.GetFocusedDataRow()["isStock"]);
                        isFOC = Convert.ToBoolean(gvPurchaseOrder.GetFocusedDataRow()["isFOC"]);
                        if (ItemNo == "-") isNew = true;
                        // The database delete runs only for rows that already have an item number;
                        // a "-" row was never stored.
                        if (isNew == false)
                        {
                            SqlCommand cmd = new SqlCommand("spDeletePurchaseOrderItemSelected", dr.connection);
                            cmd.CommandType = CommandType.StoredProcedure;
                            cmd.Parameters.Add("@ItemNo", SqlDbType.VarChar).Value = ItemNo;
                            cmd.ExecuteNonQuery();
                            this.PurchaseItem(0);
                        }
                        // DeleteItemSelected runs after the database step; if that step throws,
                        // the catch is reached and this call is skipped.
                        DeleteItemSelected();

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }
                    finally
                    {
                        // Disposes the connection, as UpdatePurchaseItem does.
                        if (dr.connection != null)
                            dr.connection.Dispose();
                    }
                }
            }
        }
        /// <summary>
        /// Sends the grid row button press by its caption. The captions include their leading and
        /// trailing spaces and must match exactly; a press on any other button does nothing.
        /// </summary>
        private void btnSaveDelete_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Caption == " Save ")
            {
                UpdatePurchaseItem();
            }
            else
                if (e.Button.Caption == " Delete ")
            DeletePurchaseItemFull();
        }
    }
}
