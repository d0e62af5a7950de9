/*
 * Saves the sales order held in the form's grid, shows the outcome panel, and looks up customers
 * by ID. InsertSales checks the form, totals the grid and applies RoundingValue. Inside one
 * transaction on dr.connection it then writes the order header and, for most statuses, one item
 * per grid row. After a commit it clears the grid and resets the shared fields _MEMBERID,
 * _ORDERID, _TOTAL and _RND to "-" or zero. FindCustomer sets _MEMBERID, and InsertSales refuses
 * to save while that field is still "-".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Data.SqlClient;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;


namespace Quatetro
{
    public partial class frmSalesOrder : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Mode is not read in this method. A printout is produced only when isPrint is true and
        /// the item rows were actually written.
        /// </summary>
        public void InsertSales(string Mode, bool isPrint)
        {
            // Saving proceeds only outside sync mode, with a salesperson picked, at least one grid
            // row and non-empty total tile text. The status must also be the first entry, or the
            // second entry with a reason typed in; any other case falls to the messages at the
            // bottom.
            if (!isSYNC && cmbSalesperson.SelectedIndex != -1 && gvSales.RowCount > 0 && tileTotalItem.Elements[1].Text != "" && (cmbStatus.SelectedIndex == 0 || (cmbStatus.SelectedIndex == 1 && txtReason.Text != string.Empty)))
            {
                // "-" means no customer has been resolved by FindCustomer yet.
                if (_MEMBERID != "-")
                {
                    // Declared outside the try so the catch block can roll back a transaction that
                    // was started.
                    SqlTransaction trans = null;
                    try
                    {
                        // Starts true and is cleared only when the item loop runs, so a print
                        // request is honoured only when items were written.
                        bool isPrintEnabled = true;
                        // Commits any cell still being edited so the refreshed summaries include
                        // it.
                        gvSales.PostEditor();
                        gvSales.UpdateTotalSummary();
                        string CGST = "0.00", SGST = "0.00";
                        if (gvSales.RowCount > 0)
                        {
                            // The "##,#0.00" format adds group separators and two decimals, for
                            // example 1234.5 becomes "1,234.50". Convert.ToDecimal later parses
                            // that text back using the current culture.
                            _TOTAL = string.Format("{0:##,#0.00}", gvSales.Columns["Total"].SummaryItem.SummaryValue);
                            CGST = string.Format("{0:##,#0.00}", gvSales.Columns["CGST"].SummaryItem.SummaryValue);
                            SGST = string.Format("{0:##,#0.00}", gvSales.Columns["SGST"].SummaryItem.SummaryValue);
                        }
                        else
                        {
                            _RND = 0.00M;
                            _TOTAL = "0.00";
                        }

                        String sTotal = "";
                        decimal TotalClass = 0.00M;
                        decimal Rounded = 0.00M;
                        // Index 0 is the total shown on the tile. Index 1 is the rounding amount,
                        // kept in both Rounded and _RND and sent to the database as @Rnd.
                        decimal[] rounding = RoundingValue(Convert.ToDecimal(_TOTAL));
                        TotalClass = rounding[0];
                        Rounded = _RND = rounding[1];
                        sTotal = string.Format("{0:#,##0.00}", TotalClass);
                        tileTotalItem.Elements[1].Text = CURRENCY + " " + sTotal;

                        // This figure drives both the positive-total check and the final message.
                        // For example, a grid total of "1,234.52" with an _RND of -0.02 gives
                        // 1234.50.
                        decimal Total = Convert.ToDecimal(_TOTAL) + _RND;

                        // Opened before the total check, so the finally block closes it even when
                        // nothing is written.
                        dr.Open();

                        // A total of zero or less writes nothing and shows "Check Total" in the
                        // message panel.
                        if (Total > 0)
                        {
                            trans = dr.connection.BeginTransaction();
                            string insSalesID = string.Empty;
                            string batchNo = string.Empty;
                            string prdID = string.Empty;
                            string expDate = string.Empty;

                            decimal xQty, MRP, Price, GST1, GST2, IGST, Disc, CostPrice, CostPriceX, CostPriceFOC;
                            string salesPerson = "-";

                            // Takes the last _LENGTHMEMBERID characters of the trimmed combo text
                            // as the salesperson ID, so "Counter 00012" with a length of 5 gives
                            // "00012". Text shorter than that length throws, and the catch reports
                            // it.
                            if (cmbSalesperson.SelectedIndex != -1)
                                salesPerson = cmbSalesperson.SelectedItem.ToString().Trim().Substring(cmbSalesperson.SelectedItem.ToString().Trim().Length - _LENGTHMEMBERID);

                            SqlCommand insSales;
                            // "-" marks a new order. The insert procedure returns the generated
                            // order number through the @id output parameter (up to 20 characters),
                            // which becomes _INVOICENO.
                            if (_ORDERID == "-")
                            {
                                insSales = new SqlCommand("spInsertSalesOrder", dr.connection);
                                insSales.Transaction = trans;
                                insSales.CommandType = CommandType.StoredProcedure;
                                insSales.Parameters.Add("@CustomerID", SqlDbType.VarChar).Value = _MEMBERID;
                                insSales.Parameters.Add("@Customer", SqlDbType.NVarChar).Value = txtCustomerName.Text;
                                insSales.Parameters.Add("@SalespersonID", SqlDbType.VarChar).Value = salesPerson;
                                insSales.Parameters.Add("@DoctorID", SqlDbType.VarChar).Value = "-";
                                insSales.Parameters.Add("@RefID", SqlDbType.VarChar).Value = "-";
                                insSales.Parameters.Add("@Reason", SqlDbType.NVarChar).Value = string.Empty;
                                insSales.Parameters.Add("@Rnd", SqlDbType.Decimal).Value = _RND;
                                insSales.Parameters.Add("@OrderTitle1", SqlDbType.NVarChar).Value = "Sales Order";
                                insSales.Parameters.Add("@OrderTitle2", SqlDbType.NVarChar).Value = string.Empty;
                                insSales.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
                                insSales.Parameters.Add("@OrderType", SqlDbType.Char).Value = cmbOrderType.SelectedIndex.ToString();
                                // Inside this branch _ORDERID is always "-", so @OrderNo is always
                                // sent as "-".
                                insSales.Parameters.Add("@OrderNo", SqlDbType.VarChar).Value = _ORDERID;
                                insSales.Parameters.Add("@AC", SqlDbType.VarChar).Value = "";
                                insSales.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser;
                                insSales.Parameters.Add("@id", SqlDbType.VarChar, 20).Direction = ParameterDirection.Output;
                                insSales.ExecuteNonQuery();
                                _INVOICENO = insSales.Parameters["@id"].Value.ToString(); // REC NO
                            }
                            else
                            {
                                // An existing order is updated in place, keyed by _ORDERID. That
                                // ID is reused as _INVOICENO so the item rows attach to the same
                                // record.
                                insSales = new SqlCommand("spUpdateSalesOrder", dr.connection);
                                insSales.Transaction = trans;
                                insSales.CommandType = CommandType.StoredProcedure;
                                insSales.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = _ORDERID;
                                insSales.Parameters.Add("@CustomerID", SqlDbType.VarChar).Value = _MEMBERID;
                                insSales.Parameters.Add("@Customer", SqlDbType.NVarChar).Value = txtCustomerName.Text;
                                insSales.Parameters.Add("@SalespersonID", SqlDbType.VarChar).Value = salesPerson;
                                insSales.Parameters.Add("@Reason", SqlDbType.NVarChar).Value = txtReason.Text;
                                insSales.Parameters.Add("@Rnd", SqlDbType.Decimal).Value = _RND;
                                // Status index 0 maps to level "0"; any other index maps to "2".
                                if (cmbStatus.SelectedIndex == 0) insSales.Parameters.Add("@StatusLevel", SqlDbType.Char).Value = "0";
                                else insSales.Parameters.Add("@StatusLevel", SqlDbType.Char).Value = "2";
                                insSales.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
                                insSales.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser;
                                insSales.ExecuteNonQuery();
                                _INVOICENO = _ORDERID;
                            }

                            // When the status is the second entry, only the header is updated and
                            // no item rows are sent.
                            if (cmbStatus.SelectedIndex != 1)
                            {
                                isPrintEnabled = false;
                                // Each grid row runs as its own procedure call. An exception
                                // midway rolls back the header and earlier rows and jumps to the
                                // catch.
                                for (int i = 0; i < gvSales.RowCount; i++)
                                {
                                    // A null cell in PLU, BatchID or ServedBy makes ToString
                                    // throw, which rolls back the header and all earlier rows.
                                    prdID = gvSales.GetRowCellValue(i, gvSales.Columns["PLU"]).ToString();
                                    batchNo = gvSales.GetRowCellValue(i, gvSales.Columns["BatchID"]).ToString();

                                    // An empty batch is sent as "-".
                                    if (string.IsNullOrEmpty(batchNo)) batchNo = "-";

                                    xQty = Convert.ToDecimal(gvSales.GetRowCellValue(i, gvSales.Columns["Qty"]));
                                    MRP = Convert.ToDecimal(gvSales.GetRowCellValue(i, gvSales.Columns["MRP"]));
                                    Price = Convert.ToDecimal(gvSales.GetRowCellValue(i, gvSales.Columns["Price"]));
                                    GST1 = Convert.ToDecimal(gvSales.GetRowCellValue(i, gvSales.Columns["GST1"]));
                                    GST2 = Convert.ToDecimal(gvSales.GetRowCellValue(i, gvSales.Columns["GST2"]));
                                    Disc = Convert.ToDecimal(gvSales.GetRowCellValue(i, gvSales.Columns["Disc"]));
                                    CostPrice = Convert.ToDecimal(gvSales.GetRowCellValue(i, gvSales.Columns["CostPrice"]));
                                    CostPriceX = Convert.ToDecimal(gvSales.GetRowCellValue(i, gvSales.Columns["CostPriceX"]));
                                    CostPriceFOC = Convert.ToDecimal(gvSales.GetRowCellValue(i, gvSales.Columns["CostPriceFOC"]));
                                    // This overwrites the header's salesperson, so each item is
                                    // saved with its own row's ServedBy value.
                                    salesPerson = gvSales.GetRowCellValue(i, gvSales.Columns["ServedBy"]).ToString();

                                    SqlCommand insSalesItem;
                                    insSalesItem = new SqlCommand("spInsertSalesItemOrderNew", dr.connection);
                                    insSalesItem.Transaction = trans;
                                    insSalesItem.CommandType = CommandType.StoredProcedure;
                                    // Every item row is linked through _INVOICENO, which holds
                                    // either the newly generated number or the edited order's ID.
                                    insSalesItem.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = _INVOICENO;
                                    insSalesItem.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = prdID;
                                    insSalesItem.Parameters.Add("@BatchNo", SqlDbType.VarChar).Value = batchNo;
                                    insSalesItem.Parameters.Add("@ItemQty", SqlDbType.Decimal).Value = xQty;
                                    insSalesItem.Parameters.Add("@MRP", SqlDbType.Decimal).Value = MRP;
                                    insSalesItem.Parameters.Add("@CostPrice", SqlDbType.Decimal).Value = CostPrice;
                                    insSalesItem.Parameters.Add("@CostPriceX", SqlDbType.Decimal).Value = CostPriceX;
                                    insSalesItem.Parameters.Add("@UnitPrice", SqlDbType.Decimal).Value = Price;
                                    insSalesItem.Parameters.Add("@CGST", SqlDbType.Decimal).Value = GST1;
                                    insSalesItem.Parameters.Add("@SGST", SqlDbType.Decimal).Value = GST2;
                                    insSalesItem.Parameters.Add("@IGST", SqlDbType.Decimal).Value = CostPriceFOC;
                                    insSalesItem.Parameters.Add("@Discount", SqlDbType.Decimal).Value = Disc;
                                    insSalesItem.Parameters.Add("@SalespersonID", SqlDbType.VarChar).Value = salesPerson;
                                    insSalesItem.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser;
                                    insSalesItem.Parameters.Add("@OrderNo", SqlDbType.VarChar).Value = _ORDERID;
                                    // The procedure reports through this bit output whether the
                                    // product is a hamper; the value is read after execution.
                                    insSalesItem.Parameters.Add("@isHamper", SqlDbType.Bit).Direction = ParameterDirection.Output;
                                    insSalesItem.ExecuteNonQuery();
                                    bool isHamper = Convert.ToBoolean(insSalesItem.Parameters["@isHamper"].Value);
                                }
                            }

                            // Nothing is committed unless the header and every item call
                            // succeeded.
                            trans.Commit();

                            // Runs only for an edited order, after the commit and outside the
                            // transaction.
                            if (_ORDERID != "-") RecalculateQty();

                            // Print it
                            if (isPrint && !isPrintEnabled)
                            {
                                print();
                            }

                            string text = string.Empty;
                            // The order number goes into the invoice label and "Total …" into the
                            // mDue slot. The total and paid labels receive empty strings.
                            Messaging(text, true, "Order # " + _INVOICENO, string.Empty, string.Empty, "Total " + CURRENCY + string.Format("{0:##,#0.00}", Total));

                            // Clears the temporary order data, then empties the grid itself below.
                            DeleteSalesOrderTemp();

                            // Multi-select is switched on only long enough for SelectAll to mark
                            // every row for deletion, then restored.
                            gvSales.OptionsSelection.MultiSelect = true;
                            gvSales.SelectAll();
                            gvSales.DeleteSelectedRows();
                            gvSales.OptionsSelection.MultiSelect = false;

                            gvSales.PostEditor();
                            gvSales.UpdateTotalSummary();

                            txtCustID.Text = txtCustomerName.Text = txtDiscount.Text = "";
                            lblGST.Text = "0.00";

                            lblDue.Text = "Due: " + CURRENCY + " 0.00";
                            lblDue.Visible = false;

                            _TOTAL = "0.00";
                            _RND = 0.00M;
                            // Resetting both IDs to "-" makes the next save insert a new order and
                            // forces a fresh customer lookup.
                            _MEMBERID = _ORDERID = "-";

                            // Hides the status and reason fields again if an edited order had
                            // shown them.
                            if (itemStatus.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always) itemReason.Visibility = itemStatus.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            txtReason.Text = string.Empty;
                            cmbStatus.SelectedIndex = 0;

                            tileTotalItem.Elements[1].Text = CURRENCY + " 0.00";
                            // Only India and Malaysia get tax-specific zero labels. Other
                            // countries keep the plain "0.00" set earlier.
                            if (isGSTREGISTERED)
                            {
                                if (COUNTRY == "INDIA") lblGST.Text = "CGST (" + CURRENCY + ") :0.00 SGST (" + CURRENCY + ") :0.00";
                                else if (COUNTRY == "MALAYSIA") lblGST.Text = "SST (" + CURRENCY + ") :0.00";
                            }
                            tileTotal.Update();

                            cmbSalesperson.SelectedIndex = -1;
                            txtItemCode.Focus();
                            tik = 25;
                            timer1.Start();
                        }
                        else
                        {
                            dr.Messaging("Check Total", false, lblMessage, lblDone, panelDone);
                        }
                    }
                    catch (Exception ex)
                    {
                        // SqlTransaction.Connection becomes null once the transaction is committed
                        // or rolled back. A failure after the commit, for example in
                        // RecalculateQty or print, therefore skips the rollback and only shows the
                        // error.
                        if (trans != null && trans.Connection != null)
                        {
                            // Any error from the rollback itself is swallowed so the original
                            // message is still shown.
                            try { trans.Rollback(); }
                            catch (Exception) { }
                        }
                        XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        // Runs on every path after the try, including the zero-total case.
                        if (dr.connection != null)
                        {
                            dr.connection.Close();
                        }
                    }
                }
                else
                {
                    XtraMessageBox.Show("Please Choose Customer From List", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                if (isSYNC)
                    XtraMessageBox.Show("This is Accessible Only On Cloud", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    XtraMessageBox.Show("Please Key-in Correct Info", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Restarted on every path, including validation failures and errors.
            timer1.Start();
        }

        /// <summary>
        /// Replaces the logo, total and button areas with the message area, and puts info into
        /// lblMessage. On success it fills the detail labels and turns the panel green. On failure
        /// it only changes the heading and turns the panel red, leaving the detail labels as they
        /// were.
        /// </summary>
        public void Messaging(string info, bool result, string mInvNo, string mTotal, string mPaid, string mDue)
        {
            lblMessage.Text = info;
            itemEmptySpace.Visibility = itemLogo.Visibility = itemTotal.Visibility = itemButtons.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            itemMessage.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            if (!lblSec.Visible) lblSec.Visible = true;

            if (result)
            {
                lblDone.Text = "Done ! ";
                lblDue2.Text = mDue;
                lblInvNo.Text = mInvNo;
                lblPay.Text = mPaid;
                lblTotal.Text = mTotal;
                // The three value labels are placed 134 pixels plus lblDue2's width from the left.
                // For example, a width of 80 puts them at x = 214, after the text just assigned to
                // lblDue2.
                lblInvNo.Location = new System.Drawing.Point(134 + lblDue2.Size.Width, lblInvNo.Location.Y);
                lblPay.Location = new System.Drawing.Point(134 + lblDue2.Size.Width, lblPay.Location.Y);
                lblTotal.Location = new System.Drawing.Point(134 + lblDue2.Size.Width, lblTotal.Location.Y);
                panelDone.Appearance.BackColor = Color.DarkGreen;
                panelDone.Appearance.BackColor2 = Color.LimeGreen;
            }
            else if (!result)
            {
                lblDone.Text = "Failed ! ";
                panelDone.Appearance.BackColor = Color.Red;
                panelDone.Appearance.BackColor2 = Color.FromArgb(255, 192, 192);
            }
        }

        /// <summary>
        /// Looks up txtCustID through spSrcCustomer. Column 0 of the first row becomes _MEMBERID,
        /// column 2 the name and column 4 the due amount.
        /// </summary>
        public void FindCustomer()
        {
            if (txtCustID.Text != string.Empty)
            {
                try
                {
                    dr.Open();
                    SqlDataAdapter fillData = new SqlDataAdapter("spSrcCustomer", dr.connection);
                    fillData.SelectCommand.CommandType = CommandType.StoredProcedure;
                    fillData.SelectCommand.Parameters.Add("@CustID", SqlDbType.VarChar).Value = txtCustID.Text;

                    DataSet ds = new DataSet();
                    fillData.Fill(ds, "spSrcCustomer");

                    // A match needs at least one row whose first column is not DBNull.
                    if (ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0][0] != DBNull.Value)
                    {
                        // The ID box is cleared and the name locked, so the name cannot be edited
                        // away from the matched _MEMBERID.
                        txtCustID.Text = string.Empty;

                        txtCustomerName.ReadOnly = true;
                        _MEMBERID = ds.Tables[0].Rows[0][0].ToString();
                        txtCustomerName.Text = ds.Tables[0].Rows[0][2].ToString();

                        lblDue.Visible = true;
                        // The three-section format shows 1234.5 as "1,234.50", -1234.5 as "-
                        // 1,234.50" and zero as "0.00".
                        lblDue.Text = "Due: " + CURRENCY + " " + string.Format("{0:#,##0.00;- #,##0.00;0.00}", ds.Tables[0].Rows[0][4]);
                    }
                    else
                    {
                        // A miss resets the customer to "-", so InsertSales will refuse to save
                        // until a valid lookup succeeds.
                        _MEMBERID = "-";
                        txtCustomerName.Text = "";
                        lblDue.Visible = txtCustomerName.ReadOnly = false;
                        lblDue.Text = "Due: " + CURRENCY + " 0.00";

                        XtraMessageBox.Show("No Record Found", msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    tileTotal.Focus();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    if (dr.connection != null)
                    {
                        // The shared connection is disposed here rather than closed.
                        dr.connection.Dispose();
                    }
                }
            }
            else
            {
                // An empty ID only clears the two text boxes and leaves _MEMBERID unchanged.
                txtCustID.Text = string.Empty;
                txtCustomerName.Text = "";
            }
        }
    }
}
