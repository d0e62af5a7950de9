/*
 * Resets the stock entry form between purchase modes and loads a vendor's products or the current
 * stock into the temporary stock table. EditPurchaseActivation and DownloadPurchaseActivation each
 * clear the grid, the totals and the header fields, then use whether txtEntryNo is visible to
 * choose the next mode: they set the group caption, recolor the total tile and show or hide the
 * entry-number header button. LoadSupplier and StoreItem take the vendor code from the tail of the
 * selected cmbVendor item. StoreItem writes rows through spInsertTempStock on dr.connection
 * without opening it, and ExecuteNonQuery needs an open connection, so callers must open it first.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;
using System.Data;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.DXErrorProvider;

namespace Quatetro
{
    public partial class frmStockEntry : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Admins may always switch modes; other users may switch only when passEditBills is "1".
        /// Otherwise the call does nothing.
        /// </summary>
        public void EditPurchaseActivation()
        {
            // Clears the editing state before any branch runs, even when the permission check then
            // fails.
            this.isEditing = false;

            if (this.passAdmin || !this.passAdmin && this.passEditBills == "1")
            {
                try
                {
                    // The connection stays open only for this reset, and the finally block closes
                    // it on success or failure.
                    this.dr.Open();

                    bool flag;

                    // The row count guard skips the select and delete when the grid is already
                    // empty.
                    if (this.gvStock.RowCount > 0)
                    {
                        this.gvStock.SelectAll();
                        this.gvStock.DeleteSelectedRows();
                        // Posting the editor and recomputing the summary after the delete makes
                        // the footer totals match the now empty grid.
                        this.gvStock.PostEditor();
                        this.gvStock.UpdateTotalSummary();
                    }

                    this.txtRnd.Text = this.txtSubTotal.Text = "";
                    this.txtRemarks.Text = "";
                    this.txtBillNo.Text = "";
                    this.txtOtherChrg.Text = "";
                    this.txtGTotal.Text = "";
                    this.txtDiscount.Text = "";
                    this.txtEntryNo.Text = "";
                    this._INVOICE = "";

                    // Element 1 of the total tile holds the amount text, so it is reset to the
                    // currency prefix plus zero.
                    this.tileTotalItem.Elements[1].Text = CURRENCY + " 0.00";
                    this.cmbVendor.SelectedIndex = -1;


                    // Clears the temporary stock rows so the next mode starts with no items
                    // carried over.
                    DeleteTempTable();

                    // The visibility of txtEntryNo works as the mode flag, so each permitted call
                    // toggles between the two modes.
                    if (this.txtEntryNo.Visible == false)
                    {
                        this.groupCustomer.Text = "Edit Purchase";
                        this.tileTotal.AppearanceItem.Normal.BackColor = Color.DarkRed; this.tileTotal.AppearanceItem.Normal.BackColor2 = Color.Red;
                        this.tileTotal.Update();

                        // The chained assignment shows the header button and txtEntryNo together,
                        // which keeps the mode flag and the button in step.
                        this.groupPurchase.CustomHeaderButtons[0].Properties.Visible = this.txtEntryNo.Visible = flag = true;
                        // Gives the header button slot 0; the else branch sets -1 when it hides
                        // the button.
                        this.groupPurchase.CustomHeaderButtons[0].Properties.VisibleIndex = 0;
                        // Focus goes to the entry number, which this mode asks for first.
                        this.txtEntryNo.Focus();
                    }
                    else
                    {
                        this.groupCustomer.Text = "Daily Purchase";
                        this.tileTotal.AppearanceItem.Normal.BackColor = Color.MidnightBlue;
                        this.tileTotal.AppearanceItem.Normal.BackColor2 = Color.Blue;
                        this.tileTotal.Update();

                        this.groupPurchase.CustomHeaderButtons[0].Properties.Visible = this.txtEntryNo.Visible = flag = false;
                        this.groupPurchase.CustomHeaderButtons[0].Properties.VisibleIndex = -1;
                        // In Daily Purchase mode the bill number is the first field to fill.
                        this.txtBillNo.Focus();
                    }

                }
                catch (Exception x)
                {
                    // Any failure during the reset is shown to the user rather than thrown, so the
                    // form may be left partly cleared.
                    XtraMessageBox.Show("Error On Loading...\r\n" + x.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    // Checking for null keeps the finally block from throwing when dr.Open failed
                    // before a connection existed.
                    if (dr.connection != null)
                        dr.connection.Close();
                }
            }
        }

        /// <summary>
        /// Runs only while the caption reads "Daily Purchase". Once the caption becomes the receive
        /// text, further calls do nothing, so switching back goes through EditPurchaseActivation,
        /// whose else branch restores "Daily Purchase".
        /// </summary>
        public void DownloadPurchaseActivation()
        {
            if (this.groupCustomer.Text == "Daily Purchase")
            {
                try
                {
                    this.dr.Open();

                    // Unlike EditPurchaseActivation, this method has no row count guard, so the
                    // select and delete always run.
                    this.gvStock.SelectAll();
                    this.gvStock.DeleteSelectedRows();
                    this.gvStock.PostEditor();
                    this.gvStock.UpdateTotalSummary();

                    bool flag;

                    this.txtRnd.Text = this.txtSubTotal.Text = "";
                    this.txtRemarks.Text = "";
                    this.txtBillNo.Text = "";
                    this.txtOtherChrg.Text = "";
                    this.txtGTotal.Text = "";
                    this.txtDiscount.Text = "";
                    this.txtEntryNo.Text = "";
                    this._INVOICE = "";
                    this.tileTotalItem.Elements[1].Text = CURRENCY + " 0.00";
                    this.cmbVendor.SelectedIndex = -1;
                   

                    DeleteTempTable();
                    // Also unbinds gridControl2, which the edit path leaves bound.
                    if (this.gridControl2.DataSource != null) this.gridControl2.DataSource = null;

                    if (this.txtEntryNo.Visible == false)
                    {
                        this.groupCustomer.Text = "Receive Purchase From Warehouse / HQ";
                        this.tileTotal.AppearanceItem.Normal.BackColor = Color.DarkRed; this.tileTotal.AppearanceItem.Normal.BackColor2 = Color.Red;
                        this.tileTotal.Update();

                        this.groupPurchase.CustomHeaderButtons[0].Properties.Visible = this.txtEntryNo.Visible = flag = true;
                        this.groupPurchase.CustomHeaderButtons[0].Properties.VisibleIndex = 0;
                        this.txtEntryNo.Focus();
                    }
                    else
                    {
                        this.groupCustomer.Text = "Daily Purchase";
                        this.tileTotal.AppearanceItem.Normal.BackColor = Color.MidnightBlue;
                        this.tileTotal.AppearanceItem.Normal.BackColor2 = Color.Blue;
                        this.tileTotal.Update();

                        this.groupPurchase.CustomHeaderButtons[0].Properties.Visible = this.txtEntryNo.Visible = flag = false;
                        this.groupPurchase.CustomHeaderButtons[0].Properties.VisibleIndex = -1;
                        this.txtBillNo.Focus();
                    }

                }
                catch (Exception x)
                {
                    XtraMessageBox.Show("Error On Loading...\r\n" + x.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    if (dr.connection != null)
                        dr.connection.Close();
                }
            }
        }

        /// <summary>
        /// Requires a selected vendor, because SelectedItem is dereferenced directly. The code is
        /// the last _LENGTHMEMBERID characters. For example, with "Acme V0012" and a length of 5,
        /// the trimmed length is 10 and Substring(5) gives "V0012".
        /// </summary>
        public void LoadSupplier()
        {
            string s = cmbVendor.SelectedItem.ToString().Substring(
                cmbVendor.SelectedItem.ToString().Trim().Length - _LENGTHMEMBERID);
            // Without the batch panel, the product list is refreshed for the vendor. Otherwise
            // only the batch list is loaded.
            if (this.panelBatch.Visible == false)
            {
                ProductListSupplier(s);
                // Swapping both Dock and Visible leaves one grid filling the area: the supplier
                // grid if the vendor has products, else the all-products grid.
                if (this.gvProductListSupplier.RowCount > 0)
                {
                    this.gridProductAll.Dock = DockStyle.None;
                    this.gridProductAll.Visible = false;

                    this.gridProductSupplier.Dock = DockStyle.Fill;
                    this.gridProductSupplier.Visible = true;
                }
                else
                {
                    this.gridProductAll.Dock = DockStyle.Fill;
                    this.gridProductAll.Visible = true;

                    this.gridProductSupplier.Dock = DockStyle.None;
                    this.gridProductSupplier.Visible = false;
                }
            }
            else
                BatchList(s);
        }

        /// <summary>
        /// Refills the temporary stock table. A selected vendor always takes priority, and mode is
        /// checked only when no vendor is selected.
        /// </summary>
        public void StoreItem(string mode)
        {
            // Deleting first makes the inserted rows replace the temporary table's contents
            // instead of adding to them.
            DeleteTempTable();

            if (cmbVendor.SelectedIndex != -1)
            {
                SqlDataAdapter da = new SqlDataAdapter("spProductInfoByVendor", dr.connection);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;
                // Uses the same tail extraction as LoadSupplier, so both must agree on
                // _LENGTHMEMBERID.
                da.SelectCommand.Parameters.Add("@VendorID", SqlDbType.VarChar).Value = cmbVendor.SelectedItem.ToString().Substring(cmbVendor.SelectedItem.ToString().Trim().Length - _LENGTHMEMBERID);

                DataSet ds = new DataSet();
                da.Fill(ds, "spProductInfoByVendor");
                DataTable gridTable = ds.Tables[0];

                // Columns of spProductInfoByVendor are read by position: 0 product, 2 quantity, 3
                // unit, 7 rate, 8 tax code. A change in the procedure's column order shifts these
                // values.
                if (gridTable.Rows.Count > 0)
                    for (int rowIndex = 0; rowIndex < gridTable.Rows.Count; rowIndex++)
                    {
                        // Each product row costs one command and one round trip.
                        var commd = dr.connection.CreateCommand();
                        commd.CommandText = "EXEC spInsertTempStock @TempNo,@ProductID,@Qty,@Unit,@Rate,@Amt,@GST,@Discount,@Counter,@TaxCode";
                        // An empty TempNo is passed, so the temporary rows carry no entry number.
                        commd.Parameters.Add("@TempNo", SqlDbType.VarChar).Value = "";
                        commd.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = gridTable.Rows[rowIndex][0].ToString();
                        commd.Parameters.Add("@Qty", SqlDbType.Decimal).Value = Convert.ToDecimal(gridTable.Rows[rowIndex][2]);
                        commd.Parameters.Add("@Unit", SqlDbType.VarChar).Value = gridTable.Rows[rowIndex][3].ToString();
                        // A null rate becomes 0.00 so that Convert.ToDecimal is not called on
                        // DBNull.
                        if (gridTable.Rows[rowIndex][7] != DBNull.Value)
                            commd.Parameters.Add("@Rate", SqlDbType.Decimal).Value = Convert.ToDecimal(gridTable.Rows[rowIndex][7]);
                        else
                            commd.Parameters.Add("@Rate", SqlDbType.Decimal).Value = 0.00m;
                        // Amount, tax and discount start at zero and are not derived from quantity
                        // and rate here.
                        commd.Parameters.Add("@Amt", SqlDbType.Decimal).Value = 0.00m;
                        commd.Parameters.Add("@GST", SqlDbType.Decimal).Value = 0.00m;
                        commd.Parameters.Add("@Discount", SqlDbType.Decimal).Value = 0.00m;
                        // The counter value is passed with each row.
                        commd.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
                        commd.Parameters.Add("@TaxCode", SqlDbType.VarChar).Value = gridTable.Rows[rowIndex][8].ToString();
                        commd.ExecuteNonQuery();
                    }
            }
            else
                if (mode == availableStock)
                {
                    // With no vendor selected and mode equal to availableStock, the current stock
                    // list is loaded instead. Any other mode inserts nothing after the delete.
                    SqlDataAdapter da = new SqlDataAdapter("spProductListTemp", dr.connection);
                    da.SelectCommand.CommandType = CommandType.StoredProcedure;

                    DataSet ds = new DataSet();
                    da.Fill(ds, "spProductListTemp");
                    DataTable gridTable = ds.Tables[0];

                    if (gridTable.Rows.Count > 0)
                    {
                        for (int rowIndex = 0; rowIndex < gridTable.Rows.Count; rowIndex++)
                        {
                            var commd = dr.connection.CreateCommand();
                            commd.CommandText = "EXEC spInsertTempStock @TempNo,@ProductID,@Qty,@Unit,@Rate,@Amt,@GST,@Discount,@Counter,@TaxCode";
                            commd.Parameters.Add("@TempNo", SqlDbType.VarChar).Value = "";
                            // This procedure's columns are in a different order from the vendor
                            // path: 0 product, 1 quantity, 2 unit, 3 rate, 4 tax code.
                            commd.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = gridTable.Rows[rowIndex][0].ToString();
                            commd.Parameters.Add("@Qty", SqlDbType.Decimal).Value = Convert.ToDecimal(gridTable.Rows[rowIndex][1]);
                            commd.Parameters.Add("@Unit", SqlDbType.VarChar).Value = gridTable.Rows[rowIndex][2].ToString();

                            // As in the vendor branch, a null rate is sent as 0.00.
                            if (gridTable.Rows[rowIndex][3] != DBNull.Value)
                                commd.Parameters.Add("@Rate", SqlDbType.Decimal).Value = Convert.ToDecimal(gridTable.Rows[rowIndex][3]);
                            else
                                commd.Parameters.Add("@Rate", SqlDbType.Decimal).Value = 0.00m;

                            commd.Parameters.Add("@Amt", SqlDbType.Decimal).Value = 0.00m;
                            commd.Parameters.Add("@GST", SqlDbType.Decimal).Value = 0.00m;
                            commd.Parameters.Add("@Discount", SqlDbType.Decimal).Value = 0.00m;
                            commd.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
                            commd.Parameters.Add("@TaxCode", SqlDbType.VarChar).Value = gridTable.Rows[rowIndex][4].ToString();
                            commd.ExecuteNonQuery();
                        }

                        // The placeholder bill number and remarks are set only when at least one
                        // stock row was copied, which marks the entry as carried-over stock.
                        this.txtBillNo.Text = "-";
                        this.txtRemarks.Text = "Previous Stock";
                    }
                }
        }
    }
}
