/*
 * Handles the line-item editing and record-level actions of a purchase return form built on
 * DevExpress grids. A cell edit in gvStock fetches the focused product's two tax rates through the
 * spProductInfoByID stored procedure, then recomputes that row's amount, tax and total cells and
 * the form subtotal. Which inputs drive the maths depends on chbAuto: quantity and unit price in
 * auto mode, or rate, amount and discount in manual mode. A record is loaded by entry number or
 * from the reference form by setting _INVOICE and then calling DeleteTempTable, GoPurchase and
 * PurchaseItem(0) in that order on the shared dr connection. Status messages are shown through
 * dr.Messaging and hidden later by timer1, which counts down the shared tik field.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace Quatetro
{
    public partial class frmPurchaseReturn : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Recomputes a grid row after any cell edit and marks the form as being edited. Nothing is
        /// recalculated while panelBatch is visible. The outer catch ends the handler silently on
        /// any failure, such as a non-numeric value, so the row keeps whatever cells were already
        /// written.
        /// </summary>
        private void gvStock_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {

            isEditing = true;
            if (!panelBatch.Visible)
            {

                try
                {
                    // Tax maths runs only for a non-zero PurchaseQty, and negatives are accepted.
                    // A zero or blank quantity is replaced with 1 in the else branch.
                    if (Convert.ToDecimal(gvStock.GetRowCellValue(e.RowHandle, gvStock.Columns["PurchaseQty"])) > 0.00m || Convert.ToDecimal(gvStock.GetRowCellValue(e.RowHandle, gvStock.Columns["PurchaseQty"])) < 0.00m)
                    {
                        #region tax Calc
                        // SGST and CGST hold fractional rates (for example 0.09), not percentages.
                        // They stay 0 when the product lookup fails or returns no rows, so totals
                        // then carry no tax.
                        decimal SGST = 0, CGST = 0, TaxPercentage = 0.00m, TaxAmt = 0.00m, netAmt = 0.00m, valuess = 0.00m;
                        #endregion

                        #region Load data from Product
                        {
                            try
                            {
                                // The connection is opened for this lookup only and closed in the
                                // finally, whatever the outcome.
                                dr.Open();
                                // The lookup runs only when exactly one row is selected. It uses
                                // the focused row's ProductID, not e.RowHandle, so the rates
                                // belong to whichever row has focus.
                                if (gvStock.SelectedRowsCount == 1)
                                {
                                    SqlDataAdapter adapter = new SqlDataAdapter("spProductInfoByID", dr.connection);
                                    adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                                    adapter.SelectCommand.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = gvStock.GetFocusedDataRow()["ProductID"].ToString();
                                    DataSet ds = new DataSet();
                                    adapter.Fill(ds, "spProductInfoByID");
                                    if (ds.Tables[0].Rows.Count > 0)
                                    {

                                        // The values at ordinal positions 5 and 6 of the first
                                        // result row are read as percentages and divided by 100.
                                        // For example, 9 and 9 give SGST = CGST = 0.09.
                                        netAmt = Convert.ToDecimal(ds.Tables[0].Rows[0][5]);
                                        valuess = Convert.ToDecimal(ds.Tables[0].Rows[0][6]);
                                        SGST = netAmt / 100;
                                        CGST = valuess / 100;
                                    }
                                }
                            }
                            catch { }
                            finally { if (dr.connection != null) { dr.connection.Close(); } }

                        }
                        #endregion

                        // Totals shown outside the grid are cleared here. txtSubTotal is rebuilt
                        // from the Total column summary at the end of this branch.
                        txtDiscount.Text = txtOtherChrg.Text = txtRnd.Text = txtSubTotal.Text = GTotal = "";
                        tileTotalItem.Elements[1].Text = CURRENCY + " 0.00";

                        // Manual mode, Rate edited. When chbIncGST is checked, the entered rate is
                        // treated as tax-inclusive and reduced to its taxable part. Quantity is
                        // not applied in this branch.
                        if (e.Column.Caption == "Rate" && e.Value.ToString() != "" && !chbAuto.Checked)
                        {
                            decimal Rate = Convert.ToDecimal(e.Value), Amt = 0.00m, Disc = Convert.ToDecimal(gvStock.GetRowCellValue(e.RowHandle, gvStock.Columns["Discount"]));
                            if (chbIncGST.Checked)
                                Amt = Rate / (1 + (SGST + CGST));
                            else
                                Amt = Rate;
                            // Worked example: Rate 118 inclusive with both rates 0.09 gives Amt =
                            // 118 / 1.18 = 100. With Disc 10, each tax is 90 × 0.09 = 8.10 and the
                            // total is 90 + 8.10 + 8.10 = 106.20.
                            decimal sgst = (Amt - Disc) * SGST, cgst = (Amt - Disc) * CGST;
                            decimal t = Amt - Disc + sgst + cgst;

                            // The "##,#0.00" format writes two decimals with group separators, so
                            // the grid cells receive strings such as "1,234.50" rather than
                            // decimals.
                            string _Rate = String.Format("{0:##,#0.00}", Amt);
                            string _SGST = String.Format("{0:##,#0.00}", sgst);
                            string _CGST = String.Format("{0:##,#0.00}", cgst);
                            string _Total = String.Format("{0:##,#0.00}", t);

                            gvStock.SetRowCellValue(e.RowHandle, gvStock.Columns["Amt"], _Rate);
                            gvStock.SetRowCellValue(e.RowHandle, gvStock.Columns["CGST"], _SGST);
                            gvStock.SetRowCellValue(e.RowHandle, gvStock.Columns["SGST"], _CGST);
                            gvStock.SetRowCellValue(e.RowHandle, gvStock.Columns["Total"], _Total);
                        }
                        else if (e.Column.Caption == "Amt1" && e.Value.ToString() != "" && !chbAuto.Checked)
                        {
                            // Manual mode, "Amt1" edited. The entered value is taken as the
                            // taxable amount as is, with no inclusive-GST reduction, and the
                            // Discount cell is subtracted before tax.
                            decimal Amt = Convert.ToDecimal(e.Value), Disc = Convert.ToDecimal(gvStock.GetRowCellValue(e.RowHandle, gvStock.Columns["Discount"]));
                            decimal sgst = (Amt - Disc) * SGST, cgst = (Amt - Disc) * CGST;
                            decimal t = Amt - Disc + sgst + cgst;

                            string _SGST = String.Format("{0:##,#0.00}", sgst);
                            string _CGST = String.Format("{0:##,#0.00}", cgst);
                            string _Total = String.Format("{0:##,#0.00}", t);

                            gvStock.SetRowCellValue(e.RowHandle, gvStock.Columns["CGST"], _SGST);
                            gvStock.SetRowCellValue(e.RowHandle, gvStock.Columns["SGST"], _CGST);
                            gvStock.SetRowCellValue(e.RowHandle, gvStock.Columns["Total"], _Total);
                        }
                        else if (e.Column.Caption == "Disc" && e.Value.ToString() != "" && !chbAuto.Checked)
                        {
                            // Manual mode, discount edited. The text may be a flat amount or a
                            // percentage of the current Amt cell.
                            string discText = e.Value.ToString();
                            decimal Amt = Convert.ToDecimal(gvStock.GetRowCellValue(e.RowHandle, gvStock.Columns["Amt"])), Disc = 0.00m;
                            if (discText.Contains("%"))
                            {
                                // The last character is dropped on the assumption that "%" ends
                                // the text. For example, "10%" on an Amt of 200 gives 0.10 × 200 =
                                // 20.
                                discText = discText.Substring(0, discText.Length - 1);
                                Disc = Convert.ToDecimal(discText) / 100;
                                Disc = Disc * Amt;
                            }
                            else
                                Disc = Convert.ToDecimal(e.Value);
                            decimal sgst = (Amt - Disc) * SGST, cgst = (Amt - Disc) * CGST;
                            decimal t = Amt - Disc + sgst + cgst;

                            string _SGST = String.Format("{0:##,#0.00}", sgst);
                            string _CGST = String.Format("{0:##,#0.00}", cgst);
                            string _Total = String.Format("{0:##,#0.00}", t);

                            gvStock.SetRowCellValue(e.RowHandle, gvStock.Columns["CGST"], _SGST);
                            gvStock.SetRowCellValue(e.RowHandle, gvStock.Columns["SGST"], _CGST);
                            gvStock.SetRowCellValue(e.RowHandle, gvStock.Columns["Total"], _Total);
                        }
                        else if (e.Column.Caption == "SST" && e.Value.ToString() != "" && !chbAuto.Checked)
                        { }
                        else  if (e.Column.Caption == "Qty" && e.Value.ToString() != "" && chbAuto.Checked)
                        {


                            // Auto mode, Qty edited. The per-unit price comes from the UnitPrice
                            // cell, is made ex-tax when chbIncGST is checked, and is then
                            // multiplied by the new quantity.
                            decimal Qty = Convert.ToDecimal(e.Value), Rate = Convert.ToDecimal(gvStock.GetRowCellValue(e.RowHandle, gvStock.Columns["UnitPrice"])), Amt = 0.00m;
                            if (chbIncGST.Checked)
                                Amt = Rate / (1 + (SGST + CGST));
                            else
                                Amt = Rate;
                            decimal Disc = Convert.ToDecimal(gvStock.GetRowCellValue(e.RowHandle, gvStock.Columns["Discount"]));

                            // The discount is subtracted once from the line amount, not per unit.
                            // For example, Qty 3 at an inclusive price of 118 with both rates 0.09
                            // gives 300, and with no discount the taxes are 27 each and the total
                            // is 354.00.
                            Amt = Qty * Amt;
                            decimal sgst = (Amt - Disc) * SGST, cgst = (Amt - Disc) * CGST;
                            decimal t = Amt - Disc + sgst + cgst;

                            string _Rate = String.Format("{0:##,#0.00}", Amt);
                            string _SGST = String.Format("{0:##,#0.00}", sgst);
                            string _CGST = String.Format("{0:##,#0.00}", cgst);
                            string _Total = String.Format("{0:##,#0.00}", t);

                            gvStock.SetRowCellValue(e.RowHandle, gvStock.Columns["Amt"], _Rate);
                            gvStock.SetRowCellValue(e.RowHandle, gvStock.Columns["CGST"], _SGST);
                            gvStock.SetRowCellValue(e.RowHandle, gvStock.Columns["SGST"], _CGST);
                            gvStock.SetRowCellValue(e.RowHandle, gvStock.Columns["Total"], _Total);
                        }
                        else if (e.Column.Caption == "Rate" && e.Value.ToString() != "" && chbAuto.Checked)
                        {
                            // Auto mode, Rate edited. Here the quantity is read from the
                            // PurchaseQty cell instead of the event value, and the line amount is
                            // quantity times the ex-tax rate.
                            String _Rate; decimal Rate = Convert.ToDecimal(e.Value), Qty = Convert.ToDecimal(gvStock.GetRowCellValue(e.RowHandle, gvStock.Columns["PurchaseQty"]));
                            if (chbIncGST.Checked)
                                Rate = Rate / (1 + (SGST + CGST));
                            else
                                Rate = Rate;
                            decimal Disc = Convert.ToDecimal(gvStock.GetRowCellValue(e.RowHandle, gvStock.Columns["Discount"]));

                            Rate = Qty * Rate;
                            decimal sgst = (Rate - Disc) * SGST, cgst = (Rate - Disc) * CGST;
                            decimal t = Rate - Disc + sgst + cgst;

                            _Rate = String.Format("{0:##,#0.00}", Rate);
                            string _SGST = String.Format("{0:##,#0.00}", sgst);
                            string _CGST = String.Format("{0:##,#0.00}", cgst);
                            string _Total = String.Format("{0:##,#0.00}", t);

                            gvStock.SetRowCellValue(e.RowHandle, gvStock.Columns["Amt"], _Rate);
                            gvStock.SetRowCellValue(e.RowHandle, gvStock.Columns["CGST"], _SGST);
                            gvStock.SetRowCellValue(e.RowHandle, gvStock.Columns["SGST"], _CGST);
                            gvStock.SetRowCellValue(e.RowHandle, gvStock.Columns["Total"], _Total);
                        }

                        // PostEditor commits the active editor value before UpdateTotalSummary.
                        // The subtotal therefore reflects the Total cells just written.
                        gvStock.BestFitColumns();
                        gvStock.PostEditor();
                        gvStock.UpdateTotalSummary();
                        txtSubTotal.EditValue = string.Format("{0:##,#0.00}", gvStock.Columns["Total"].SummaryItem.SummaryValue);

                    }
                    else
                        gvStock.SetRowCellValue(e.RowHandle, gvStock.Columns["PurchaseQty"], 1);
                }
                catch { }
            }
        }
        private void txtPaid_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void btnLooseGo_Click(object sender, EventArgs e)
        {

        }

        private void txtEntryNo_DoubleClick(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Runs when the reference form closes and loads the invoice number it exposes. An empty
        /// number means nothing was picked, and the form is left unchanged.
        /// </summary>
        public void orderClosed(object sender, FormClosedEventArgs e)
        {
            _INVOICE = frmReference.pInvoiceNo;
            if (_INVOICE != "") //If Entry No is Entered
            {
                try
                {
                    // The load steps share the open dr connection and run in a fixed order: clear
                    // the temp table, load the purchase header, then load its items. An exception
                    // in any step is shown in a message box, and the connection is closed in the
                    // finally.
                    dr.Open();
                    DeleteTempTable();
                    GoPurchase();
                    PurchaseItem(0);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("Error On Loading...\n\r " + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally { if (dr.connection != null) { dr.connection.Close(); } }
            }
        }
        private void txtEntryNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Only entries longer than four characters are looked up; shorter or empty text
                // shows "No Record Found".
                if (txtEntryNo.Text != "" && txtEntryNo.Text.Length > 4)
                {
                    _INVOICE = txtEntryNo.Text;
                    // Clearing the box after capturing _INVOICE raises
                    // txtEntryNo_EditValueChanged. That handler clears the previous record's
                    // totals and grid when btnUpdate is visible and rows are present.
                    txtEntryNo.Text = string.Empty;

                    try
                    {
                        dr.Open();
                        DeleteTempTable();
                        GoPurchase();
                        PurchaseItem(0);
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show("Error On Loading...\n\r " + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally { if (dr.connection != null) { dr.connection.Close(); } }
                }
                else
                {
                    dr.Messaging("No Record Found", false, lblMessage, lblDone, panelDone);
                    timer1.Start();
                }
                // After the load attempt, an empty grid also reports "No Record Found", which
                // covers a valid-length entry that matched nothing.
                if (gvStock.RowCount == 0)
                {
                    dr.Messaging("No Record Found", false, lblMessage, lblDone, panelDone);
                    timer1.Start();
                }
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Nothing is removed from the database. After confirmation, the header row in tbl_Stock
        /// and its item rows in tbl_StockItem get Status '2' for the current _INVOICE, and the
        /// reason is stored as the header's Remark.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("Do you want to delete your Purchase Record?", dr.msgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The update needs a reason, a bill number and at least one loaded row. If any is
                // missing, only the reason prompt is shown.
                if (txtReason.Text != "" && txtBillNo.Text != "" && gvStock.RowCount > 0)
                {
                    #region Update Purchase Info
                    dr.Open();
                    SqlCommand cmd = new SqlCommand("UPDATE tbl_Stock SET Status = '2',Remark = @Remark WHERE RecNo = @RecNo  ", dr.connection);
                    cmd.Parameters.AddWithValue("@Remark", txtReason.Text);
                    cmd.Parameters.AddWithValue("@RecNo", _INVOICE);
                    cmd.ExecuteNonQuery();
                    SqlCommand cmd2 = new SqlCommand("UPDATE tbl_StockItem SET Status = '2' WHERE RecNo = @RecNo  ", dr.connection);
                    cmd2.Parameters.AddWithValue("@RecNo", _INVOICE);
                    cmd2.ExecuteNonQuery();
                    #endregion
                    XtraMessageBox.Show("Given Purchase Details Deleted Permanently", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // After the status update the form is reset: totals, bill number, reason and
                    // vendor are cleared, and the grid loses its data source and columns.
                    txtEntryNo.Text = txtDiscount.Text = GTotal = txtOtherChrg.Text = txtBillNo.Text = txtReason.Text = txtRnd.Text = txtSubTotal.Text = "";
                    tileTotalItem.Elements[1].Text = CURRENCY + " 0.00";
                    cmbVendor.SelectedIndex = -1;
                    DeleteTempTable();
                    if (gridControl2.DataSource != null) gridControl2.DataSource = null;
                    gvStock.Columns.Clear();
                    dr.connection.Close();
                }
                else
                    XtraMessageBox.Show("Give Reason to Delete Your Record", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clears totals, vendor and grid when the entry number changes while an existing record is
        /// loaded, so a half-replaced record is never shown.
        /// </summary>
        private void txtEntryNo_EditValueChanged(object sender, EventArgs e)
        {
            if (btnUpdate.Visible && gvStock.RowCount > 0)
            {
                txtDiscount.Text = GTotal = txtOtherChrg.Text = txtBillNo.Text = txtReason.Text = txtRnd.Text = txtSubTotal.Text = "";
                tileTotalItem.Elements[1].Text = CURRENCY + " 0.00";
                cmbVendor.SelectedIndex = -1;
                if (gridControl2.DataSource != null) gridControl2.DataSource = null;
                gvStock.Columns.Clear();
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            DeleteItem();
        }

        private void lblDate_DoubleClick(object sender, EventArgs e)
        {
            // Editing the date is allowed for administrators or users whose passEditDate flag is
            // "1". A double-click toggles the editor, and turning it off resets the date to now.
            if (passAdmin || (!passAdmin && passEditDate == "1"))
            {
                if (!dtDate.Enabled)
                    dtDate.Enabled = true;
                else
                {
                    dtDate.DateTime = DateTime.Now;
                    dtDate.Enabled = false;
                }
            }
        }

        private void groupCustomer_DoubleClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// In auto mode the Amt and Discount columns are read-only, because they are derived from
        /// quantity and unit price. The toggle has no effect on an empty grid, so columns added
        /// later keep their prior setting.
        /// </summary>
        private void chbAuto_CheckedChanged(object sender, EventArgs e)
        {
            if (gvStock.RowCount > 0)
            {
                if (chbAuto.Checked)
                    gvStock.Columns["Amt"].OptionsColumn.ReadOnly = gvStock.Columns["Discount"].OptionsColumn.ReadOnly = true;
                else
                    gvStock.Columns["Amt"].OptionsColumn.ReadOnly = gvStock.Columns["Discount"].OptionsColumn.ReadOnly = false;
            }
        }

        private void groupControl8_DoubleClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Hides the message panel after a countdown. tik is reset to 2 when the panel hides, so
        /// the next message stays up for three ticks: 2 to 1, 1 to 0, then hide.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (tik > 0)
                tik--;
            else
            {
                if (panelDone.Visible)
                    panelDone.Visible = false;
                timer1.Stop();
                tik = 2;
            }
        }
        private void gridControl1_Click(object sender, EventArgs e)
        {
            // A height of 63 or less is the collapsed state. A click on gridControl1 expands the
            // panel to gridControl2's height plus 100.
            if (panelProductList.Height <= 63)
                panelProductList.Height = 100 +  gridControl2.Height;
        }
        /// <summary>
        /// A click on gridControl2 collapses the product list panel back to 63.
        /// </summary>
        private void gridControl2_Click(object sender, EventArgs e)
        {
            if (panelProductList.Height > 63)
                panelProductList.Height = 63;
        }
        /// <summary>
        /// A double-click or the Enter key (handled below) passes the price list view to GoItem.
        /// </summary>
        private void gvPriceList_RowClick(object sender, RowClickEventArgs e)
        {
            if (e.Clicks == 2) //Double Click
            {
                GoItem(gvPriceList);
            }
        }

        private void btnPanelClose_Click(object sender, EventArgs e)
        {

        }

        private void btnExport_Click(object sender, EventArgs e)
        {

        }
        private void gvPriceList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                GoItem(gvPriceList);
            }

        }
    }
}
