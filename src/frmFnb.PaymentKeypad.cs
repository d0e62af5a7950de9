/*
 * Runs the payment panel and the two on-screen keypads of the food-and-beverage till. Child
 * dialogs (multi pay, customer search, hold list, order list) are opened modally, and their
 * FormClosed handlers copy the dialogs' static result fields back into this form's fields and
 * controls. The payment keypad edits txtPaid, and the payment tiles save the sale through
 * InsertSales. The quantity/price keypad edits txtQty or txtPrice, chosen by the shared focusText
 * state: a tap on a box sets "0" or "1", and the first key moves it to "2" or "3". Six pay-type
 * check buttons stay mutually exclusive and mirror their caption into cmbPayment, whose change
 * handler applies the Credit and Multi Pay rules.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraEditors.TileItemPainters;
using DevExpress.Data;
using System.Media;
using DevExpress.XtraCharts;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Tile.ViewInfo;
using DevExpress.XtraGrid.Views.Tile.Drawing;
using System.IO.Ports;
using DevExpress.XtraEditors.Configurator;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraCharts.Designer;
using System.Management;
using System.Net.Sockets;
using DevExpress.XtraPrinting.BarCode;


namespace Quatetro
{
    public partial class frmFnb : XtraForm
    {

        /// <summary>
        /// Runs when the multi-pay dialog closes. If more than one split entry exists, txtPaid
        /// takes the dialog's combined paid text. With zero or one entry, the till falls back to a
        /// single Cash payment.
        /// </summary>
        public void paymentClosed(object sender, FormClosedEventArgs e)
        {
            if (frmPaymentSales.listMultiPay != null && frmPaymentSales.listMultiPay.Select(c => c).Count() > 1)
            {
                this.txtPaid.Text = frmPaymentSales.pPaid;
            }
            else
            {
                // Moving off "Multi Pay" to "Cash" re-runs cmbPayment_SelectedIndexChanged, which
                // re-enables txtPaid after the Multi Pay branch disabled it.
                cmbPayment.SelectedItem = "Cash";
                chbBtnPay1.Checked = true;
                chbBtnPay2.Checked = chbBtnPay3.Checked = chbBtnPay4.Checked = chbBtnPay5.Checked = chbBtnPay6.Checked = false;
                // The amount is taken as the second space-separated token of the payable label, so
                // the label must hold at least two tokens. Thousands separators are stripped, so a
                // token "1,250.00" becomes "1250.00".
                var pay = lblPayable.Text.Split(' ');
                if (pay[1].Contains(","))
                    pay[1] = pay[1].Replace(",", "");
                this.txtPaid.Text = pay[1];
            }
        }

        /// <summary>
        /// Each change first restores the defaults: paid box editable, cheque box locked. The
        /// branches below then override them for special payment types.
        /// </summary>
        private void cmbPayment_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!txtPaid.Enabled) this.txtPaid.Enabled = true;
            if (txtCheque.Enabled) this.txtCheque.Enabled = false;

            // Credit needs a member, and "-" marks a walk-in customer. Setting Cash here raises
            // this handler again, and on that pass no branch applies.
            if (this.cmbPayment.SelectedItem.ToString() == "Credit" && _MEMBERID == "-")
            {
                this.cmbPayment.SelectedItem = "Cash";
            }
            else if (this.cmbPayment.SelectedItem.ToString() == "Multi Pay")
            {
                // Paid is entered inside the split dialog, so the box is locked here. ShowDialog
                // blocks until the dialog closes, which means paymentClosed has already run when
                // Focus is called.
                this.txtPaid.Enabled = false;
                frmPaymentSales frmP = new frmPaymentSales();
                frmP.passTotal = this.lblPayable.Text;
                frmP.FormClosed += new FormClosedEventHandler(paymentClosed);
                frmP.ShowDialog();
                this.txtPaid.Focus();
            }
        }

        /// <summary>
        /// Runs however the customer dialog was closed, using whatever ID frmCustomer.pID holds at
        /// that moment, and then looks that ID up.
        /// </summary>
        public void searchClosed(object sender, FormClosedEventArgs e)
        {
            this.txtCustID.Text = frmCustomer.pID;
            FindCustomer();
        }

        /// <summary>
        /// The current sale is voided before the held bill is read. A hold is reloaded only when a
        /// hold number came back and the retrieve flag is set; otherwise the till is simply left
        /// empty.
        /// </summary>
        public void holdClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                dr.Open();
                VoidSalesList();
                passHoldNo = frmHold.pHoldNo;
                passRetrieve = frmHold.pRetrieve;

                if (passHoldNo != string.Empty && passRetrieve == true)
                {
                    RetrieveHold();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The connection opened above is closed whether loading succeeded or threw.
                if (dr.connection != null)
                {
                    dr.connection.Close();
                }
            }
        }

        /// <summary>
        /// Copies member, order ID, customer name and salesperson from the order dialog, even when
        /// no order is billed. The sale list is voided first, so the screen starts clean either
        /// way.
        /// </summary>
        public void orderClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                dr.Open();
                VoidSalesList();
                _MEMBERID = frmOrder.pMemberID;
                _ORDERID = frmOrder.pID;
                this.txtCustomerName.Text = frmOrder.pMemberName;
                _SALESPERSONNAME = frmOrder.pSalesperson;

                // Only an order with a real ID ("-" and empty both mean none) and order type 0 is
                // loaded onto the till.
                if (_ORDERID != "-" && _ORDERID != string.Empty && frmOrder.pOrderType == 0)
                {
                    // A salesperson of "-" means none, and index -1 clears the selection.
                    if (_SALESPERSONNAME != "-")
                        this.cmbSalesperson.SelectedItem = _SALESPERSONNAME;
                    else
                        this.cmbSalesperson.SelectedIndex = -1;

                    // The flag tells OrderWithID whether the order belongs to a member or to a
                    // walk-in customer ("-").
                    if (_MEMBERID != "-")
                    {
                        OrderWithID(true);
                    }
                    else if (_MEMBERID == "-")
                    {
                        OrderWithID(false);
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (dr.connection != null)
                {
                    dr.connection.Close();
                }
            }
        }

        /// <summary>
        /// The item code box's "Order" button (tag "1") opens the saved orders, as on the retail
        /// till; orderClosed bills the order picked there.
        /// </summary>
        private void txtItemCode_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Tag.ToString() == "1")
            {
                frmOrder frmOrder = new frmOrder();
                frmOrder.passUser = passUser;
                // The handler is attached before ShowDialog, so orderClosed finishes before focus
                // returns to the paid box.
                frmOrder.FormClosed += orderClosed;
                frmOrder.ShowDialog();
                txtPaid.Focus();
            }
        }

        /// <summary>
        /// Tag "1" looks up the typed ID, tag "2" browses the customer list, and tag "5" detaches
        /// the customer so the sale becomes a walk-in.
        /// </summary>
        private void txtCustID_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Tag.ToString() == "1")
            {
                FindCustomer();
            }
            else if (e.Button.Tag.ToString() == "2")
            {
                frmCustomer frmC = new frmCustomer();
                frmC.passUser = this.passUser;
                frmC.passAdmin = this.passAdmin;
                frmC.passNewCustomer = "0";
                frmC.FormClosed += new FormClosedEventHandler(searchClosed);
                frmC.ShowDialog();
                this.txtPaid.Focus();
            }
            else if (e.Button.Tag.ToString() == "5")
            {
                if (cmbPayment.SelectedIndex != 0) this.cmbPayment.SelectedIndex = 0;

                if (this.txtCustID.Text != string.Empty)
                    this.txtCustID.Text = string.Empty;

                // "-" is the walk-in marker tested by the Credit rule and by orderClosed. The name
                // box is unlocked so a free-typed name can be entered, and the outstanding-due
                // display is zeroed and hidden.
                _MEMBERID = "-";
                this.txtCustomerName.Text = "";
                this.txtCustomerName.ReadOnly = false;
                this.lblDue.Text = "Due: " + CURRENCY + " 0.00";
                this.lblDue.Visible = false;
                this.txtCustomerName.Focus();
            }
        }

        /// <summary>
        /// Both payment tiles save through InsertSales with the same first argument; they differ
        /// only in the boolean flag.
        /// </summary>
        private void itemPayment1_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            InsertSales("0", false);
        }

        /// <summary>
        /// Cancelling leaves the sale untouched. It clears the tendered amount, hides the panel and
        /// returns to item entry. Slideshow errors on the second screen are swallowed so cancelling
        /// always completes.
        /// </summary>
        private void itemPaymentCancel_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            if (isDUALSCREEN)
            {
                try
                {
                    dScreen.SlideShow(false);
                }
                catch { }
            }

            this.txtPaid.Text = string.Empty;
            this.PanelPayment.Visible = false;
            this.txtItemCode.Focus();
        }

        private void itemPayment2_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            InsertSales("0", true);
        }

        /// <summary>
        /// Shared digit handler. When txtPaid equals the first quick-amount key's caption, the
        /// digit replaces the text instead of appending. For example, a key "50" sets "50", and
        /// pressing 7 then gives "7", not "507".
        /// </summary>
        private void xbtn1_Click(object sender, EventArgs e)
        {
            var btn = sender as DevExpress.XtraEditors.SimpleButton;
            if (this.txtPaid.Text != this.xbtnEasyKey1.Text)
                this.txtPaid.Text += btn.Text;
            else
                this.txtPaid.Text = btn.Text;
        }

        /// <summary>
        /// Quick-amount keys replace the whole tendered text with their own caption.
        /// </summary>
        private void xbtnEasyKey1_Click(object sender, EventArgs e)
        {
            var btn = sender as DevExpress.XtraEditors.SimpleButton;
            this.txtPaid.Text = btn.Text;
        }

        /// <summary>
        /// Allows one decimal point, and only after at least one digit, so "" and "12.5" stay
        /// unchanged while "12" becomes "12.".
        /// </summary>
        private void xbtnDot_Click(object sender, EventArgs e)
        {
            if (this.txtPaid.Text.Length > 0 && this.txtPaid.Text.IndexOf(".") < 0)
            {
                this.txtPaid.Text += ".";
            }
        }

        private void xbtnCE_Click(object sender, EventArgs e)
        {
            this.txtPaid.Text = string.Empty;
        }

        /// <summary>
        /// Blocks only a second leading zero: "" becomes "0" and "5" becomes "50", but "0" stays
        /// "0". After a quick amount, the zero replaces the text as the digit keys do.
        /// </summary>
        private void xbtn0_Click(object sender, EventArgs e)
        {
            if (this.txtPaid.Text != this.xbtnEasyKey1.Text)
            {
                if (this.txtPaid.Text.Length == 0 || (this.txtPaid.Text.Length == 1 && this.txtPaid.Text.Substring(0, 1) != "0") || this.txtPaid.Text.Length > 1)
                    this.txtPaid.Text += "0";
            }
            else
                this.txtPaid.Text = "0";
        }

        /// <summary>
        /// Needs a non-empty value not starting with "0", so "12" becomes "1200" while "", "0" and
        /// "0.5" are left as they are. Unlike the single zero, it does nothing after a quick
        /// amount.
        /// </summary>
        private void xbtn00_Click(object sender, EventArgs e)
        {
            if (this.txtPaid.Text != this.xbtnEasyKey1.Text)
            {
                if (this.txtPaid.Text.Length > 0 && this.txtPaid.Text.Substring(0, 1) != "0")
                    this.txtPaid.Text += "00";
            }
        }

        private void xbtn000_Click(object sender, EventArgs e)
        {
            if (this.txtPaid.Text != this.xbtnEasyKey1.Text)
            {
                if (this.txtPaid.Text.Length > 0 && this.txtPaid.Text.Substring(0, 1) != "0")
                    this.txtPaid.Text += "000";
            }
        }

        /// <summary>
        /// In state "0" or "1" (box just tapped), the first digit replaces the old value and the
        /// state moves to "2" or "3", in which later digits append. For example, a tapped quantity
        /// "3" followed by 1 then 2 gives "12".
        /// </summary>
        private void xmbtn1_Click(object sender, EventArgs e)
        {
            var btn = sender as DevExpress.XtraEditors.SimpleButton;
            if (focusText == "0")
            {
                this.txtQty.Text = btn.Text;
                focusText = "2";
            }
            else if (focusText == "1")
            {
                this.txtPrice.Text = btn.Text;
                focusText = "3";
            }
            else if (focusText == "2")
            {
                this.txtQty.Text += btn.Text;
            }
            else if (focusText == "3")
            {
                this.txtPrice.Text += btn.Text;
            }
        }

        /// <summary>
        /// In the first-key states, the box is set to "0" unless it already holds exactly "0", and
        /// the state advances either way. In the append states, the same test blocks only a second
        /// leading zero.
        /// </summary>
        private void xmbtn0_Click(object sender, EventArgs e)
        {
            if (focusText == "0")
            {
                if (this.txtQty.Text.Length == 0 || (this.txtQty.Text.Length == 1 && this.txtQty.Text.Substring(0, 1) != "0") || this.txtQty.Text.Length > 1)
                    this.txtQty.Text = "0";

                focusText = "2";
            }
            else if (focusText == "1")
            {
                if (this.txtPrice.Text.Length == 0 || (this.txtPrice.Text.Length == 1 && this.txtPrice.Text.Substring(0, 1) != "0") || this.txtPrice.Text.Length > 1)
                    this.txtPrice.Text = "0";

                focusText = "3";
            }
            else if (focusText == "2")
            {
                if (this.txtQty.Text.Length == 0 || (this.txtQty.Text.Length == 1 && this.txtQty.Text.Substring(0, 1) != "0") || this.txtQty.Text.Length > 1)
                    this.txtQty.Text += "0";
            }
            else if (focusText == "3")
            {
                if (this.txtPrice.Text.Length == 0 || (this.txtPrice.Text.Length == 1 && this.txtPrice.Text.Substring(0, 1) != "0") || this.txtPrice.Text.Length > 1)
                    this.txtPrice.Text += "0";
            }
        }

        /// <summary>
        /// These multi-zero keys act only in the append states, so pressing them straight after
        /// tapping a box changes nothing. The same leading-zero and empty rules as the tendered
        /// keypad apply.
        /// </summary>
        private void xmbtn00_Click(object sender, EventArgs e)
        {
            if (focusText == "2")
            {
                if (this.txtQty.Text.Length > 0 && this.txtQty.Text.Substring(0, 1) != "0")
                    this.txtQty.Text += "00";
            }
            else if (focusText == "3")
            {
                if (this.txtPrice.Text.Length > 0 && this.txtPrice.Text.Substring(0, 1) != "0")
                    this.txtPrice.Text += "00";
            }
        }

        private void xmbtn000_Click(object sender, EventArgs e)
        {
            if (focusText == "2")
            {
                if (this.txtQty.Text.Length > 0 && this.txtQty.Text.Substring(0, 1) != "0")
                    this.txtQty.Text += "000";
            }
            else if (focusText == "3")
            {
                if (this.txtPrice.Text.Length > 0 && this.txtPrice.Text.Substring(0, 1) != "0")
                    this.txtPrice.Text += "000";
            }
        }

        /// <summary>
        /// The point is accepted only in the append states, after a digit and when no point exists
        /// yet.
        /// </summary>
        private void xmbtnDot_Click(object sender, EventArgs e)
        {
            if (focusText == "2")
            {
                if (this.txtQty.Text.Length > 0 && this.txtQty.Text.IndexOf(".") < 0)
                    this.txtQty.Text += ".";
            }
            else if (focusText == "3")
            {
                if (this.txtPrice.Text.Length > 0 && this.txtPrice.Text.IndexOf(".") < 0)
                    this.txtPrice.Text += ".";
            }
        }

        private void xmbtnCE_Click(object sender, EventArgs e)
        {
            if (focusText == "2")
                this.txtQty.Text = string.Empty;
            else if (focusText == "3")
                this.txtPrice.Text = string.Empty;
        }

        /// <summary>
        /// An empty box means the defaults: quantity 1 and price 0. Convert.ToDecimal reads text
        /// using the current culture and throws FormatException on non-numeric text.
        /// </summary>
        private void xmbtnEnter_Click(object sender, EventArgs e)
        {
            decimal dectxtQty = 1;
            decimal dectxtPrice = 0;

            if (this.txtPrice.Text != string.Empty) dectxtPrice = Convert.ToDecimal(this.txtPrice.Text);
            if (this.txtQty.Text != string.Empty) dectxtQty = Convert.ToDecimal(this.txtQty.Text);
            // Without a PLU in the label, nothing is added and the panel stays open. The
            // customer-display refresh below still runs.
            if (this.lblPLU.Text != string.Empty)
            {
                if (isCellClick == false)
                {
                    // ZEROSALES "1" requires a positive price and "0" allows any price. Any other
                    // value always shows the error. Editing an existing line through
                    // CellValueChange skips this check.
                    if ((ZEROSALES == "1" && dectxtPrice > 0) || ZEROSALES == "0")
                        GoBarcodeScan1(this.lblPLU.Text, dectxtQty, dectxtPrice, this.PanelValue.Text);
                    else
                        DevExpress.XtraEditors.XtraMessageBox.Show("Unit Price Should be Greater Than Zero", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                    CellValueChange(this.lblPLU.Text, dectxtQty, dectxtPrice);

                this.PanelValue.Visible = false;
                this.txtItemCode.Focus();
            }

            // The second screen reloads its grid and copies the total from the second element of
            // the total tile.
            if (isDUALSCREEN)
            {
                dScreen.InsertGridSalesLoad();
                dScreen.TotalValue(tileTotalItem.Elements[1].Text);
            }
        }

        /// <summary>
        /// Grid, item code, customer and salesperson inputs are locked while the value panel is
        /// open and unlocked once it hides. The Enter key and the panel's close button rely on this
        /// when they hide it.
        /// </summary>
        private void PanelValue_VisibleChanged(object sender, EventArgs e)
        {
            this.gridControl2.Enabled = this.txtItemCode.Enabled = this.groupCustomer.Enabled = this.groupSalesperson.Enabled = !this.PanelValue.Visible;
        }

        private void PanelValue_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            this.PanelValue.Visible = false;
            this.txtItemCode.Focus();
        }

        /// <summary>
        /// Setting "0" (or "1" for price) makes the next keypad digit overwrite the box; on touch
        /// screens the text is also selected.
        /// </summary>
        private void txtQty_Click(object sender, EventArgs e)
        {
            focusText = "0";
            if (isTouchScreen)
            {
                this.txtQty.SelectAll();
                this.txtQty.Focus();
            }
        }

        private void txtPrice_Click(object sender, EventArgs e)
        {
            focusText = "1";
            if (isTouchScreen)
            {
                this.txtPrice.SelectAll();
                this.txtPrice.Focus();
            }
        }

        /// <summary>
        /// BeginInvoke posts the select-all to run after the current message, after the editor's
        /// own focus handling, so the full text ends up selected.
        /// </summary>
        private void txtPrice_Enter(object sender, EventArgs e)
        {
            if (isTouchScreen)
            {
                var edit = (TextEdit)sender;
                BeginInvoke(new MethodInvoker(() =>
                {
                    edit.SelectionStart = 0;
                    edit.SelectionLength = edit.Text.Length;
                }));
            }
        }

        private void txtQty_Enter(object sender, EventArgs e)
        {
            if (isTouchScreen)
            {
                var edit = (TextEdit)sender;
                BeginInvoke(new MethodInvoker(() =>
                {
                    edit.SelectionStart = 0;
                    edit.SelectionLength = edit.Text.Length;
                }));
            }
        }

        private void frmFnb_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// Enlarges the message box text and its Yes and No buttons for touch use. The buttons are
        /// looked up by DialogResult, so this fits boxes offering Yes and No.
        /// </summary>
        private void args_Showing1(object sender, XtraMessageShowingArgs e)
        {
            e.Form.Appearance.Font = new System.Drawing.Font("Tahoma", 28f, System.Drawing.FontStyle.Bold);

            MessageButtonCollection buttons = e.Buttons;

            // Access a specific button
            SimpleButton OK_btn = buttons[DialogResult.Yes];
            SimpleButton cancel_btn = buttons[DialogResult.No];

            OK_btn.Size = new System.Drawing.Size(90, 55);
            cancel_btn.Size = new System.Drawing.Size(90, 55);

            // Change its appearance font
            if (OK_btn != null)
                OK_btn.Font = new System.Drawing.Font(OK_btn.Font.FontFamily, 28f);
            if (cancel_btn != null)
                cancel_btn.Font = new System.Drawing.Font(cancel_btn.Font.FontFamily, 28f);
        }

        /// <summary>
        /// If the message area is showing, the normal layout is restored first. The salesperson
        /// item reappears only when salespeople are shown.
        /// </summary>
        public void ExitWindow()
        {
            string COM_DisplayPole = "";

            if (this.itemMessage.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                this.tileBarPrint.Visible = false;
                this.itemMessage.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.itemEmptySpace.Visibility = this.itemLogo.Visibility = this.itemTotal.Visibility = this.itemButtons.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.itemGST.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                if (this.isSHOWSALESPERSON) this.itemSalesperson.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }

            DevExpress.XtraEditors.XtraMessageBoxArgs args1 = new DevExpress.XtraEditors.XtraMessageBoxArgs();
            args1.Caption = dr.msgTitle;
            args1.Text = "Are You Sure To Exit ?";
            args1.Buttons = new DialogResult[] { DialogResult.Yes, DialogResult.No };
            args1.Showing += new EventHandler<XtraMessageShowingArgs>(args_Showing);
            // Only Yes closes the form; No leaves the till as it is.
            DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(args1);
            if (result == DialogResult.Yes)
            {
                try
                {
                    if (COM_DisplayPole != string.Empty)
                    {
                        var powerCOM = new SerialPort();
                        powerCOM.PortName = COM_DisplayPole;
                        powerCOM.BaudRate = 9600;
                        powerCOM.Parity = Parity.None;
                        powerCOM.DataBits = 8;
                        powerCOM.StopBits = StopBits.One;
                        powerCOM.Open();

                        powerCOM.Write("\f");
                        powerCOM.Close();
                        powerCOM.Dispose();

                        powerCOM = null;

                        dScreen.ClearSales();
                    }

                    // Errors from the display hardware are swallowed so the form still closes.
                    if (isDUALSCREEN)
                        dScreen.Close();
                }
                catch { }

                this.Close();
            }
        }

        private void tileExit_ItemClick(object sender, TileItemEventArgs e)
        {
            ExitWindow();
        }

        /// <summary>
        /// Shows the day, abbreviated month and two-digit year, followed by the long time in the
        /// current culture's format.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            this.lblCurDate.Text = String.Format("{0:dd-MMM-yy}", DateTime.Now) + " " + DateTime.Now.ToLongTimeString();
        }

        private void gvTile_ItemRightClick(object sender, TileViewItemClickEventArgs e)
        {

        }

        private void gvTile_ContextButtonClick(object sender, DevExpress.Utils.ContextItemClickEventArgs e)
        {

        }

        private void gvTile_ContextButtonCustomize(object sender, TileViewContextButtonCustomizeEventArgs e)
        {

        }

        /// <summary>
        /// Each pay button unchecks the other five and copies its caption into cmbPayment. The
        /// caption must match an item there, and that change then runs the combo's Credit and Multi
        /// Pay rules. Unchecking the others fires their handlers, but those do nothing when
        /// unchecked.
        /// </summary>
        private void chbBtnPay1_CheckedChanged(object sender, EventArgs e)
        {
            if (chbBtnPay1.Checked)
            {
                this.chbBtnPay2.Checked = this.chbBtnPay3.Checked = this.chbBtnPay4.Checked = this.chbBtnPay5.Checked = this.chbBtnPay6.Checked = false;
                this.cmbPayment.SelectedItem = this.chbBtnPay1.Text;
            }
        }

        private void chbBtnPay2_CheckedChanged(object sender, EventArgs e)
        {
            if (chbBtnPay2.Checked)
            {
                this.chbBtnPay1.Checked = this.chbBtnPay3.Checked = this.chbBtnPay4.Checked = this.chbBtnPay5.Checked = this.chbBtnPay6.Checked = false;
                this.cmbPayment.SelectedItem = this.chbBtnPay2.Text;
            }
        }

        private void chbBtnPay3_CheckedChanged(object sender, EventArgs e)
        {
            if (chbBtnPay3.Checked)
            {
                this.chbBtnPay1.Checked = this.chbBtnPay2.Checked = this.chbBtnPay4.Checked = this.chbBtnPay5.Checked = this.chbBtnPay6.Checked = false;
                this.cmbPayment.SelectedItem = this.chbBtnPay3.Text;
            }
        }

        private void chbBtnPay4_CheckedChanged(object sender, EventArgs e)
        {
            if (chbBtnPay4.Checked)
            {
                this.chbBtnPay1.Checked = this.chbBtnPay2.Checked = this.chbBtnPay3.Checked = this.chbBtnPay5.Checked = this.chbBtnPay6.Checked = false;
                this.cmbPayment.SelectedItem = this.chbBtnPay4.Text;
            }
        }

        private void chbBtnPay5_CheckedChanged(object sender, EventArgs e)
        {
            if (chbBtnPay5.Checked)
            {
                this.chbBtnPay1.Checked = this.chbBtnPay2.Checked = this.chbBtnPay3.Checked = this.chbBtnPay4.Checked = this.chbBtnPay6.Checked = false;
                this.cmbPayment.SelectedItem = this.chbBtnPay5.Text;
            }
        }

        private void chbBtnPay6_CheckedChanged(object sender, EventArgs e)
        {
            if (chbBtnPay6.Checked)
            {
                this.chbBtnPay1.Checked = this.chbBtnPay2.Checked = this.chbBtnPay3.Checked = this.chbBtnPay4.Checked = this.chbBtnPay5.Checked = false;
                this.cmbPayment.SelectedItem = this.chbBtnPay6.Text;
            }
        }

        /// <summary>
        /// Disposes the designer's component container when called from Dispose, then lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
