/*
 * Backs the sales screen's grid edits, payment panel and the callbacks that run when child dialogs
 * close. Several handlers open the shared dr connection, call a stored procedure or a sales-list
 * method, write results into form fields and form-level state such as _MEMBERID, _ORDERID and the
 * batch fields, then dispose the connection in a finally block. An attached sales order blocks
 * grid edits: lines are recalculated only while _ORDERID is "-". The payment panel derives the
 * balance from txtPaid, _TOTAL and _RND, and adds a credit note amount for the "Cash+" method.
 * Tile clicks toggle quantity and delete modes or pass control to the hold, retrieve, reprint and
 * drawer methods.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Charts.Native;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraPrinting;
using System.Runtime.InteropServices;
using DevExpress.XtraGrid.Views.Base;

using DevExpress.XtraReports.UI;
using System.Linq;
using System.Management;

namespace Quatetro
{
    public partial class frmSalespot : DevExpress.XtraEditors.XtraForm
    {

        #region Sales

        /// <summary>
        /// Recalculates a sales line after one of its cells is edited, but only when no sales order
        /// is attached; otherwise the edit is refused with a message. The focused row's Qty,
        /// UnitPrice and Disc go with its TempNo and PLU to a stored procedure. Its outputs give
        /// the out-of-stock flag, the reserved quantity, a status code and the print name. The grid
        /// is then reloaded and focus goes back to the Qty editor of the same row.
        /// </summary>
        private void gvSales_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (_ORDERID == "-")
            {
                try
                {

                    // The connection stays open across the stored procedure and the
                    // InsertGridSales reload, and the finally block disposes it whether or not an
                    // exception occurs.
                    dr.Open();

                    // The row handle is saved before the grid is reloaded so the same row can be
                    // refocused afterwards.
                    int cHandle = e.RowHandle;
                    // These defaults pass both warning checks below, so a row that skips the
                    // stored procedure shows no message.
                    string getStatus = "0", getProdName = string.Empty;
                    decimal getReservedQty = 0;
                    string sReservedQty = "0";
                    bool isOutOfStock = false;

                    // A row with an empty UnitPrice or Qty skips the stored procedure but is still
                    // reloaded below.
                    if (gvSales.GetFocusedDataRow()["UnitPrice"].ToString() != "" &&
                       gvSales.GetFocusedDataRow()["Qty"].ToString() != "")
                    {
                        decimal qty = 0, price = 0, gDisc = 0, gQty = 0;
                        qty = Convert.ToDecimal(gvSales.GetFocusedDataRow()["Qty"]);
                        price = Convert.ToDecimal(gvSales.GetFocusedDataRow()["UnitPrice"]);
                        gDisc = Convert.ToDecimal(gvSales.GetFocusedDataRow()["Disc"]);

                        // A zero price is accepted but a zero or negative quantity is not; for
                        // example qty 0 skips the update, and nothing is sent to the item display.
                        if (price >= 0 && qty > 0)
                        {

                            string spSales = "spSalesCellChanged";
                            string ProdID = gvSales.GetFocusedDataRow()["PLU"].ToString();

                            string BatchID = gvSales.GetFocusedDataRow()["BatchID"].ToString();
                            string TempNo = gvSales.GetFocusedDataRow()["TempNo"].ToString();
                            // In business type "2", a row with a real batch (neither empty nor
                            // "-") goes to the pharmacy procedure, which also receives @BatchID;
                            // every other row uses the general procedure.
                            if (BUSINESSTYPE == "2" && BatchID != string.Empty && BatchID != "-")
                                spSales = "spSalesCellChangedPharmacy";

                            SqlCommand cmd = new SqlCommand(spSales, dr.connection);
                            cmd.CommandType = CommandType.StoredProcedure;
                            cmd.Parameters.Add("@TempNo", SqlDbType.VarChar).Value = TempNo;
                            cmd.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = ProdID;
                            if (spSales == "spSalesCellChangedPharmacy")
                                cmd.Parameters.Add("@BatchID", SqlDbType.VarChar).Value = BatchID;
                            cmd.Parameters.Add("@Qty", SqlDbType.Decimal).Value = qty;
                            cmd.Parameters.Add("@UnitPrice", SqlDbType.Decimal).Value = price;
                            cmd.Parameters.Add("@Discount", SqlDbType.Decimal).Value = gDisc;
                            cmd.Parameters.Add("@MemberID", SqlDbType.VarChar).Value = _MEMBERID;
                            cmd.Parameters.Add("@Counter", SqlDbType.VarChar).Value = counter;
                            cmd.Parameters.Add("@isIncGST", SqlDbType.Bit).Value = isINCGST;
                            cmd.Parameters.Add("@isNegativeStock", SqlDbType.Bit).Value = isNEGATIVESTOCK;
                            cmd.Parameters.Add("@OrderNo", SqlDbType.VarChar).Value = _ORDERID;

                            // @PrintName returns the product's display name, @isExist a
                            // one-character status where "3" triggers the minimum-price warning,
                            // and @isExceed the out-of-stock flag.
                            cmd.Parameters.Add("@PrintName", SqlDbType.NVarChar, 50).Direction = ParameterDirection.Output;
                            cmd.Parameters.Add("@isExist", SqlDbType.Char, 1).Direction = ParameterDirection.Output;
                            cmd.Parameters.Add("@isExceed", SqlDbType.Bit).Direction = ParameterDirection.Output;
                            // Precision 18 and scale 3 are set so the returned reserved quantity
                            // keeps three decimal places.
                            var reservedQty = new SqlParameter("@ReservedQty", SqlDbType.Decimal);
                            reservedQty.Precision = 18;
                            reservedQty.Scale = 3;
                            reservedQty.Direction = ParameterDirection.Output;
                            cmd.Parameters.Add(reservedQty);
                            cmd.ExecuteNonQuery();

                            isOutOfStock = Convert.ToBoolean(cmd.Parameters["@isExceed"].Value);
                            getReservedQty = Convert.ToDecimal(cmd.Parameters["@ReservedQty"].Value);
                            // The format "##,#0.##" groups thousands and drops trailing zero
                            // decimals, so 1234.500 becomes "1,234.5" and 2.000 becomes "2".
                            sReservedQty = string.Format("{0:##,#0.##}", getReservedQty);
                            getStatus = cmd.Parameters["@isExist"].Value.ToString();
                            getProdName = cmd.Parameters["@PrintName"].Value.ToString();

                            // Sends a line such as "2x " plus the print name, and the price with
                            // the currency prefix and two decimals (5 becomes "5.00"), to
                            // DisplaySalesItem.
                            DisplaySalesItem(string.Format("{0:##,#0.##}", qty) + "x " + getProdName, CURRENCY + string.Format("{0:##,#0.00}", price));
                        }
                    }
                    if (isOutOfStock)
                    {
                        string sRsvd = string.Empty;
                        // The reserved quantity is added to the message only when it is positive.
                        if (getReservedQty > 0)
                            sRsvd = "\r\n\nNote: Reserved Qty : " + sReservedQty;
                        XtraMessageBox.Show("Sorry,That Product is Out of Stock Right Now" + sRsvd, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    if (getStatus == "3")
                    {
                        XtraMessageBox.Show("Rate Should be Greater Than or Equal To Minimum Selling Price of the Product", msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    // The reload runs even after a warning, so the grid is refreshed in every case
                    // that reaches this point.
                    InsertGridSales(false, e.RowHandle);

                    // The editor is closed and the saved row refocused and selected, then the Qty
                    // editor is reopened, so the cashier can keep typing on the same line.
                    gvSales.ClearSelection();

                    gvSales.CloseEditor();
                    gvSales.Focus();


                    gvSales.FocusedRowHandle = cHandle;
                    gvSales.SelectRow(cHandle);
                    gvSales.FocusedColumn = gvSales.Columns["Qty"];
                    gvSales.ShowEditor();
                    // When a second screen is used, its text is refreshed and its total is taken
                    // from the second element of the total tile.
                    if (isDUALSCREEN)
                    {
                        dScreen.RefreshText();
                        dScreen.TotalValue(tileTotalItem.Elements[1].Text);
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    if (dr.connection != null)
                    {
                        dr.connection.Dispose();
                    }
                }
            }
            else
                XtraMessageBox.Show("Sales Order in use \r\nEditing Not Available!", msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Fills the "#" column with a 1-based line number from the row handle, so handle 0 shows
        /// "1"; rows with a negative handle keep their own text.
        /// </summary>
        private void gvSales_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {

            if (e.Column.FieldName == "#")
                if (gvSales.GetRowHandle(e.ListSourceRowIndex) >= 0)
                    e.DisplayText = (gvSales.GetRowHandle(e.ListSourceRowIndex) + 1).ToString();
        }
        #endregion

        #region Total
        private void tileTotalItem_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            SubTotal();
        }

        #endregion


        #region Customer

        private void btnGo_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        }

        #endregion

        private void gridControl2_ProcessGridKey(object sender, KeyEventArgs e)
        {

        }

        private void txtCustID_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the customer id box starts the customer lookup.
            if (e.KeyCode == Keys.Return)
                FindCustomer();
        }


        /// <summary>
        /// Any edit to the customer id drops the current customer: the payment method goes back to
        /// index 0, _MEMBERID to "-", and the name box is cleared and made editable with the due
        /// label hidden. The check skips this reset when all three values are already at their
        /// defaults.
        /// </summary>
        private void txtCustID_EditValueChanged(object sender, EventArgs e)
        {
            if (cmbPayment.SelectedIndex != 0 || _MEMBERID != "-" || txtCustomerName.Text != "")
            {
                cmbPayment.SelectedIndex = 0;
                

                _MEMBERID = "-";
                txtCustomerName.Text = "";
                txtCustomerName.ReadOnly = lblDue.Visible = false;
                lblDue.Text = "Due: " + CURRENCY + " 0.00";
            }
        }

        #region Child Window
        /// <summary>
        /// Runs when the customer search dialog closes. It copies the dialog's pID into the id box,
        /// which can trigger the reset in txtCustID_EditValueChanged, and then looks that id up.
        /// </summary>
        public void searchClosed(object sender, FormClosedEventArgs e)
        {
            txtCustID.Text = frmCustomer.pID;
            FindCustomer();
        }
        /// <summary>
        /// Runs when the hold dialog closes. The current sale is voided first, and a held sale is
        /// restored only if the dialog returned a non-empty hold number and its retrieve flag is
        /// set.
        /// </summary>
        public void holdClosed(object sender, FormClosedEventArgs e)
        {
            try
            {

                dr.Open();

                VoidSalesList();
                passHoldNo = frmHold.pHoldNo;
                passRetrieve = frmHold.pRetrieve;
                if (passHoldNo != string.Empty && passRetrieve)
                {
                    RetrieveHold();
                }
            }


            catch (Exception ex)
            {
                XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (dr.connection != null)
                {
                    dr.connection.Dispose();
                }
            }
            
        }

        /// <summary>
        /// Runs when the order dialog closes. It voids the current sale and copies the dialog's
        /// member, order id, name, salesperson and order type into form state. Only a real order
        /// (neither "-" nor empty) of type 0 is loaded, with OrderWithID(true) when a member is
        /// set. Anything else resets the order and member to "-" and clears the name and
        /// salesperson.
        /// </summary>
        public void orderClosed(object sender, FormClosedEventArgs e)
        {
            try
            {

                dr.Open();

                VoidSalesList();

                _MEMBERID = frmOrder.pMemberID;
                _ORDERID = frmOrder.pID;
                txtCustomerName.Text = frmOrder.pMemberName;
                _SALESPERSONNAME = frmOrder.pSalesperson;
                _ORDERTYPE = frmOrder.pOrderType;

                if (_ORDERID != "-" && _ORDERID != string.Empty
                    && _ORDERTYPE == 0)
                {
                    if (_SALESPERSONNAME != "-") cmbSalesperson.SelectedItem = _SALESPERSONNAME;
                    else cmbSalesperson.SelectedIndex = -1;

                    if (_MEMBERID != "-") OrderWithID(true);
                    else if (_MEMBERID == "-") OrderWithID(false);

                }
                else
                {
                    _ORDERID = _MEMBERID = "-";

                    txtCustomerName.Text = string.Empty;

                    cmbSalesperson.SelectedIndex = -1;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (dr.connection != null)
                {
                    dr.connection.Dispose();
                }
            }

        }


        /// <summary>
        /// Runs when the batch dialog closes. The batch fields are first reset to "-" and the
        /// current time, then overwritten with the dialog's values, so afterwards they hold
        /// whatever the dialog returned.
        /// </summary>
        public void batchClosed(object sender, FormClosedEventArgs e)
        {
            string batchID = string.Empty, batchNo = string.Empty, ProdID;
            DateTime expDate = DateTime.Now;

            _BATCHIDSCAN = _BATCHNO = "-";
            _BATCHDATE = expDate;



            _BATCHIDSCAN = batchID = frmBatchSales.pBatchID;

            _BATCHNO = batchNo = frmBatchSales.pBatchNo;

            ProdID = frmBatchSales.pProductID;

            _BATCHDATE = expDate = frmBatchSales.pExpDate;


            // The product is added only if a batch number other than "-" or empty and a product id
            // came back; a batch number of "-" adds nothing.
            if (batchNo != "-" && batchNo != string.Empty && ProdID != string.Empty)
            {
                GoProductListPharmacy(ProdID, batchID, expDate);
            }
        }
        /// <summary>
        /// The sales grid is reloaded only when the discount dialog reports success; focus returns
        /// to the item code box either way.
        /// </summary>
        public void discountClosed(object sender, FormClosedEventArgs e)
        {
            if (frmDiscount.isSucceed)
            {
                try
                {
                    dr.Open();

                    InsertGridSalesLoad();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    if (dr.connection != null)
                    {
                        dr.connection.Dispose();
                    }
                }
            }
            txtItemCode.Focus();
        }

        /// <summary>
        /// Takes the credit note number and amount from the reference dialog and sets paid to
        /// subtotal minus that amount, so a subtotal of 100.00 with a return of 30.00 gives a paid
        /// amount of "70.00". Any conversion error is swallowed, and fields set before the error
        /// keep their values.
        /// </summary>
        public void salesReturnClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                txtCNNo.Text = frmReference.pInvoiceNo;

                txtReturn.Text = frmReference.pTotal;
                decimal ret = Convert.ToDecimal(txtReturn.Text);
                ret = _SUBTOTAL - ret;
                txtPaid.Text = string.Format("{0:##,#0.00}", ret);

                txtPaid.Focus();
            }
            catch { }


        }

        /// <summary>
        /// With more than one multi-pay entry, the paid box takes the dialog's paid total.
        /// Otherwise the method falls back to "Cash", which can re-run
        /// cmbPayment_SelectedIndexChanged, and sets paid to the exact payable amount.
        /// </summary>
        public void paymentClosed(object sender, FormClosedEventArgs e)
        {
            if (frmPaymentSales.listMultiPay != null && frmPaymentSales.listMultiPay.Select(c => c).Count() > 1)
                txtPaid.Text = frmPaymentSales.pPaid;
            else
            {
                cmbPayment.SelectedItem = "Cash";

                // The payable label is split on spaces and the second token is used with its
                // commas removed, so "<currency> 1,250.00" gives "1250.00".
                string[] rawTotal = lblPayable.Text.Split(' ');
                if (rawTotal[1].Contains(",")) rawTotal[1] = rawTotal[1].Replace(",", "");
                txtPaid.Text = rawTotal[1];
            }

        }
        #endregion

        #region Member Group

        /// <summary>
        /// The button tag picks the action. "1" looks up the typed id. "2" opens the customer
        /// search dialog, whose close handler fills in and looks up the id. "5" returns to a sale
        /// with no customer: _MEMBERID "-", the name box cleared, editable and focused.
        /// </summary>
        private void txtCustID_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Tag.ToString() == "1")
                FindCustomer();
            else if (e.Button.Tag.ToString() == "2")
            {
                frmCustomer frm = new frmCustomer();
                frm.passUser = passUser;
                frm.passAdmin = passAdmin;
                frm.passNewCustomer = passAddCustomer;
                frm.FormClosed += new FormClosedEventHandler(searchClosed);
                frm.ShowDialog();

                txtItemCode.Focus();
            }
            else if (e.Button.Tag.ToString() == "5")
            {
                if (cmbPayment.SelectedIndex != 0)
                    cmbPayment.SelectedIndex = 0;
                if (txtCustID.Text != string.Empty)
                    txtCustID.Text = string.Empty;

                {
                    _MEMBERID = "-";
                    txtCustomerName.Text = "";
                    txtCustomerName.ReadOnly = false;
                    lblDue.Text = "Due: " + CURRENCY + " 0.00";
                    lblDue.Visible = false;
                    txtCustomerName.Focus();
                }
            }
        }

        #endregion

        #region Payment Panel

        /// <summary>
        /// The balance is paid minus (total plus the rounding _RND); for "Cash+" the credit note
        /// amount also counts as paid. For example, paid 50, return 30, total 77.95 and _RND 0.05
        /// give 50 + 30 - 78.00 = "2.00".
        /// </summary>
        private void txtPaid_EditValueChanged(object sender, EventArgs e)
        {
            // The balance is cleared first, so it stays empty when any input is blank.
            txtBalance.Text = "";
            try
            {
                if (cmbPayment.SelectedItem.ToString() != "Cash+")
                {
                    if (txtPaid.Text != "" && _TOTAL != "")
                    {
                        decimal g = Convert.ToDecimal(txtPaid.Text) - (Convert.ToDecimal(_TOTAL) + _RND);
                        txtBalance.Text = string.Format("{0:##,#0.00}", g);
                    }
                }
                else
                {
                    if (txtPaid.Text != "" && _TOTAL != "" && txtReturn.Text != "")
                    {
                        decimal g = Convert.ToDecimal(txtPaid.Text) + Convert.ToDecimal(txtReturn.Text) - (Convert.ToDecimal(_TOTAL) + _RND);
                        txtBalance.Text = string.Format("{0:##,#0.00}", g);
                    }
                }
            }
            catch { MessageBox.Show("Error"); }
        }

        #endregion

        private void btnPayment2_Click(object sender, EventArgs e)
        {

        }

        private void btnPayment1_Click(object sender, EventArgs e)
        {

        }

        private void btnPaymentCancel_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each tick lowers tik by one and shows the seconds left. When tik reaches 1 the message
        /// area is swapped back for the buttons, totals and spacer (the logo only on forms wider
        /// than 1024 pixels). The welcome text is then shown, the timer stops and tik is reset to
        /// 25 for the next run.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (tik > 1)
            {
                tik--;
                lblSec.Text = Convert.ToString(tik) + " sec";

            }
            else
            {
                if (itemMessage.Visibility == LayoutVisibility.Always)
                {
                    itemMessage.Visibility = LayoutVisibility.Never;
                    itemButtons.Visibility = itemTotal.Visibility = itemEmptySpace.Visibility = LayoutVisibility.Always;
                    if (this.Width > 1024)
                        itemLogo.Visibility = LayoutVisibility.Always;
                }

                lblSec.Text = string.Empty;
                DisplayWelcome();
                timer1.Stop();
                tik = 25;

            }
        }

        /// <summary>
        /// Switches between the message area and the normal layout, but only while the payment
        /// panel is hidden; showing the message also hides the seconds label and the logo.
        /// </summary>
        private void panelVersion_Click(object sender, EventArgs e)
        {
            if (!PanelPayment.Visible)
            {
                if (itemMessage.Visibility == LayoutVisibility.Always)
                {
                    itemMessage.Visibility = LayoutVisibility.Never;
                    itemButtons.Visibility = itemTotal.Visibility = itemEmptySpace.Visibility = LayoutVisibility.Always;
                    if (this.Width > 1024)
                        itemLogo.Visibility = LayoutVisibility.Always;
                }
                else
                {
                    itemMessage.Visibility = LayoutVisibility.Always;
                    if (lblSec.Visible)
                        lblSec.Visible = false;
                    itemButtons.Visibility = itemTotal.Visibility = itemEmptySpace.Visibility = itemLogo.Visibility = LayoutVisibility.Never;
                }

            }
        }

        /// <summary>
        /// Every change first restores the default layout: paid enabled, the credit note fields
        /// hidden and cleared, and paid and balance at y 194, with their labels at 200. Then each
        /// method gets its own setup. "Credit" needs a member and starts paid at 0.00. "Multi Pay"
        /// disables paid and opens the split-payment dialog. "Cash+" moves the fields down 17
        /// pixels and loads a credit note. Any other item except "Cash" is looked up as a group
        /// name for its credit limit.
        /// </summary>
        private void cmbPayment_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!txtPaid.Enabled)
                txtPaid.Enabled = true;

            lblCheque.Text = "Ref #";
            lblReturn.Visible = txtCNNo.Visible = txtReturn.Visible = false;
            txtReturn.Text = txtCNNo.Text = string.Empty;
            txtPaid.Location = new System.Drawing.Point(txtPaid.Location.X, 194);
            lblPaid.Location = new System.Drawing.Point(lblPaid.Location.X, 200);
            txtBalance.Location = new System.Drawing.Point(txtBalance.Location.X, 194);
            lblBalance.Location = new System.Drawing.Point(lblBalance.Location.X, 200);

            if (cmbPayment.SelectedItem.ToString() == "Credit")
            {
                // Without a member, setting index 0 re-enters this handler, which applies that
                // item's setup instead.
                if (_MEMBERID == "-")
                    cmbPayment.SelectedIndex = 0;
                else
                {
                    lblCheque.Text = "Term Days";
                    txtTermDay.Text = string.Empty;
                    txtPaid.Text = "0.00";
                }
            }
            else if (cmbPayment.SelectedItem.ToString() == "Multi Pay")
            {
                txtPaid.Enabled = false;
                frmPaymentSales pay_frm = new frmPaymentSales();
                pay_frm.passTotal = lblPayable.Text;
                pay_frm.FormClosed += new FormClosedEventHandler(paymentClosed);
                pay_frm.ShowDialog();
                txtPaid.Focus();
            }
            else if (cmbPayment.SelectedItem.ToString() == "Cash+")
            {
                txtPaid.Location = new System.Drawing.Point(txtPaid.Location.X, 211);
                lblPaid.Location = new System.Drawing.Point(lblPaid.Location.X, 217);
                txtBalance.Location = new System.Drawing.Point(txtBalance.Location.X, 211);

                lblBalance.Location = new System.Drawing.Point(lblBalance.Location.X, 217);
                lblReturn.Visible = txtCNNo.Visible =
                        txtReturn.Visible = true;
                try
                {
                    {
                        dr.Open();

                        // spTOPCN is queried for this counter; from the first row, column 0 gives
                        // the credit note number and column 1 its amount, and paid becomes
                        // subtotal minus that amount.
                        SqlDataAdapter cmd = new SqlDataAdapter("spTOPCN", dr.connection);
                        cmd.SelectCommand.CommandType = CommandType.StoredProcedure;

                        cmd.SelectCommand.Parameters.Add("@Counter", SqlDbType.VarChar).Value = counter;

                        DataSet ds = new DataSet();
                        cmd.Fill(ds, "spTOPCN");

                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            txtCNNo.Text = ds.Tables[0].Rows[0][0].ToString();
                            decimal ret = Convert.ToDecimal(ds.Tables[0].Rows[0][1]);
                            txtReturn.Text = string.Format("{0:##,#0.00}", ret);
                            ret = _SUBTOTAL - ret;
                            txtPaid.Text = string.Format("{0:##,#0.00}", ret);
                            txtPaid.Focus();
                        }

                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    if (dr.connection != null)
                    {
                        dr.connection.Dispose();
                    }
                }
               
            }
            else if (cmbPayment.SelectedItem.ToString() != "Cash")
            {
                try
                {
                    decimal creditLimit = 0;

                    dr.Open();

                    SqlDataAdapter cmd = new SqlDataAdapter("spCreditLimit", dr.connection);
                    cmd.SelectCommand.CommandType = CommandType.StoredProcedure;

                    // The selected item's text is passed as the group name. With no row or a limit
                    // of 0 the paid box stays editable. A positive limit fills paid with _TOTAL
                    // plus _RND (99.97 + 0.03 gives "100.00") and disables it.
                    cmd.SelectCommand.Parameters.Add("@GroupName", SqlDbType.NVarChar).Value = cmbPayment.SelectedItem.ToString();

                    DataSet ds = new DataSet();
                    cmd.Fill(ds, "spCreditLimit");

                    if (ds.Tables[0].Rows.Count > 0)
                        creditLimit = Convert.ToDecimal(ds.Tables[0].Rows[0][0]);


                    if (creditLimit > 0)
                    {
                        txtPaid.Text = string.Format("{0:##,#0.00}", Convert.ToDecimal(_TOTAL) + _RND);
                        txtPaid.Enabled = false;
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    if (dr.connection != null)
                    {
                        dr.connection.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// The grid, price list, item code box and the customer, discount and salesperson groups
        /// are disabled while the payment panel is shown and re-enabled when it is hidden.
        /// </summary>
        private void PanelPayment_VisibleChanged(object sender, EventArgs e)
        {
            gridControl2.Enabled = gridPriceList.Enabled = txtItemCode.Enabled = groupCustomer.Enabled =
                groupDiscount.Enabled = groupSalesperson.Enabled = !PanelPayment.Visible;
        }

        /// <summary>
        /// The drawer opens only when isOPENDRAWER is set; PRINTERMODEL "1" or "0" picks the
        /// routine, and any other value does nothing.
        /// </summary>
        private void tileDrawer_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            if (isOPENDRAWER)
            {
                if (PRINTERMODEL == "1")
                    BixolonDrawer();
                else if (PRINTERMODEL == "0")
                {
				OpenDrawer();
                }
            }
        }

        private void tileReprint_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            // A reprint needs paper size "0" and an invoice label longer than 10 characters. For
            // model "1" the label from index 7 onward is passed, so its first seven characters are
            // dropped.
            if (_PAPERSIZE == "0" && lblInvNo.Text != string.Empty && lblInvNo.Text.Length > 10)
            {
                if (PRINTERMODEL == "1")
                    BixolonReprint(lblInvNo.Text.Substring(7));
                else if (PRINTERMODEL == "0")
                {
					Reprint();
                }
            }
        }

        #region Sales
        private void tileVoidSales_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            VoidSales();
        }
        private void tileAdd_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            // The tile's caption holds the quantity mode, and the text, image and colour are
            // switched together.
            if (tileAdd.Text == "Increase Qty")
            {
                tileAdd.Text = "Decrease Qty";
                tileAdd.Image = global::Quatetro.Properties.Resources.salesMinus;
                tileAdd.AppearanceItem.Normal.BackColor = Color.DarkGoldenrod;
            }
            else
            {
                tileAdd.Text = "Increase Qty";
                tileAdd.Image = global::Quatetro.Properties.Resources.plusSales;
                tileAdd.AppearanceItem.Normal.BackColor = Color.MediumBlue;
            }
        }
        private void tileDelete_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            // The caption holds whether delete mode is active, and the colour changes with it.
            if (tileDelete.Text == "Delete -Inactive")
            {
                tileDelete.Text = "Delete -Active";
                tileDelete.AppearanceItem.Normal.BackColor = Color.Red;
            }
            else
            {
                tileDelete.Text = "Delete -Inactive";
                tileDelete.AppearanceItem.Normal.BackColor = Color.SaddleBrown;
            }
        }
        #endregion

        #region Hold and Retrieve
        private void tileHold_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            InsertHold();
        }
        private void tileRetrieve_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            HoldWindow();
        }
        #endregion

    }
}
