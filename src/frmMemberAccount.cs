/*
 * Lets the user pick a member (customer, representative or supplier) from a grid, post a paid,
 * received or due amount to that member's account, and review or delete earlier transactions. Load
 * reads the currency and sync flags, fills the payment list and binds the member grid. Each focus
 * change on the member grid rebinds the history grid through MemberAccount. MakeTransaction and
 * DeleteTransaction run stored procedures and then refresh the total due and the history. The
 * transaction number in _TRANSNO, set from the history grid or the Trans No box, links
 * TransactionDetails, the hidden delete panel and DeleteTransaction, while isLoad and
 * isLoadMemberType tell nested event handlers whether a caller already holds the connection open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraEditors ;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraLayout.Helpers;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Skins;

namespace Quatetro
{
    public partial class frmMemberAccount : DevExpress.XtraEditors.XtraForm 
    {
        #region Declaration
        /// <summary>
        /// Every database step in this form goes through this instance: dr.Open() is called first,
        /// dr.connection is used for the commands, and the connection is closed in a finally block.
        /// </summary>
        private Drop dr = new Drop();
        /// <summary>
        /// Filled by Setup and shown in amount captions and labels; it stays empty if the settings
        /// table has no rows.
        /// </summary>
        private string CURRENCY = string.Empty;
        /// <summary>
        /// Either this flag or passEdit equal to "1" lets the user unlock the date and view
        /// transaction details for deletion.
        /// </summary>
        public bool passAdmin { get; set; }
        public string passEdit { get; set; }
        /// <summary>
        /// Set by SyncMode from the sync-mode procedure; a transaction can be added or deleted only
        /// when the flag matching the selected member type is true.
        /// </summary>
        public bool _isSYNC_CUSTOMER = false;
        public bool _isSYNC_SUPPLIER = false;
        public bool _isSYNC_SALESPERSON = false;
        /// <summary>
        /// Handed on to the reference list opened by OpenList.
        /// </summary>
        public string passUser { get; set; }
        /// <summary>
        /// True only while Load runs, so the member-type change handler skips its own reload of the
        /// member list.
        /// </summary>
        private bool isLoad = false;
        /// <summary>
        /// True while a caller has the connection open and is rebinding the member grid; the
        /// focused-row handler then calls MemberAccount without opening or closing the connection
        /// itself.
        /// </summary>
        private bool isLoadMemberType = false;
        /// <summary>
        /// Transaction number shared between the history grid, the Trans No box, TransactionDetails
        /// and DeleteTransaction; it is cleared after a successful delete.
        /// </summary>
        private string _TRANSNO = string.Empty;
        private string _MEMBERID = string.Empty;
        #endregion

        public frmMemberAccount()
        {
            InitializeComponent();

            // Sizes the form to the primary screen before the designer's maximized state takes
            // effect.
            this.Width = Screen.PrimaryScreen.Bounds.Width;
            this.Height = Screen.PrimaryScreen.Bounds.Height;
        }

        #region References
        /// <summary>
        /// Runs when the reference list closes and copies the chosen invoice number and total from
        /// static members of frmReference into the form.
        /// </summary>
        public void referenceClosed(object sender, FormClosedEventArgs e)
        {
            txtRecNo.Text = frmReference.pInvoiceNo;
            txtAmt.Text = frmReference.pTotal;

            // A description is filled in only for a supplier with the "Paid" option or for another
            // member type with the "Received" option; for "Due" the user's text is kept.
            if (txtRecNo.Text != string.Empty)
            {
                if (cmbMemberType.SelectedItem.ToString() == "Supplier")
                {
                    if (cmbOption.SelectedItem.ToString() == "Paid")
                        txtDescription.Text = "Paid-Ref.No: " + txtRecNo.Text;
                }
                else
                {
                    if (cmbOption.SelectedItem.ToString() == "Received")
                        txtDescription.Text = "Received-Ref.No: " + txtRecNo.Text;
                }
            }
        }

        /// <summary>
        /// Opens the reference list for the focused member; it does nothing unless exactly one
        /// member row is selected.
        /// </summary>
        public void OpenList()
        {
            if (gvMember.SelectedRowsCount == 1)
            {
                // Column 0 of the member grid holds the member ID that is passed to the reference
                // list.
                _MEMBERID = gvMember.GetFocusedDataRow()[0].ToString();

                frmReference frm = new frmReference();
                frm.passUser = passUser;

                // Suppliers get the purchase list and customers the sales list; for a
                // representative no order is set.
                if (cmbMemberType.SelectedItem.ToString() == "Supplier")
                    frm.passOrder = "Purchase List";
                else if (cmbMemberType.SelectedItem.ToString() == "Customer")
                    frm.passOrder = "Sales List";

                frm.passMemberID = _MEMBERID;
                // The handler is attached before ShowDialog, so the chosen reference is copied
                // back before focus moves to the amount box.
                frm.FormClosed += new FormClosedEventHandler(referenceClosed);
                frm.ShowDialog();
                txtAmt.Focus();
            }
        }
        #endregion

        #region Functions

        /// <summary>
        /// Reads the sync flags from the second, third and fourth result tables of spSyncMode; the
        /// first table is not used.
        /// </summary>
        public void SyncMode()
        {
            SqlDataAdapter da = new SqlDataAdapter("spSyncMode", dr.connection);

            da.SelectCommand.CommandType = CommandType.StoredProcedure;

            DataSet ds = new DataSet();
            da.Fill(ds, "spSyncMode");

            // A flag changes only when its table has a row and the value is not DBNull; otherwise
            // it keeps its default of false.
            if (ds.Tables[1].Rows.Count > 0 && ds.Tables[1].Rows[0][0] != DBNull.Value)
                _isSYNC_CUSTOMER = Convert.ToBoolean(ds.Tables[1].Rows[0][0]);

            if (ds.Tables[2].Rows.Count > 0 && ds.Tables[2].Rows[0][0] != DBNull.Value)
                _isSYNC_SUPPLIER = Convert.ToBoolean(ds.Tables[2].Rows[0][0]);

            if (ds.Tables[3].Rows.Count > 0 && ds.Tables[3].Rows[0][0] != DBNull.Value)
                _isSYNC_SALESPERSON = Convert.ToBoolean(ds.Tables[3].Rows[0][0]);
        }

        /// <summary>
        /// Posts one entry to the focused member's account after the user confirms, then refreshes
        /// the total due and the history.
        /// </summary>
        public void MakeTransaction()
        {
            DialogResult res = XtraMessageBox.Show("Are You Sure to Make Transaction ?", dr.msgTitle,
                                  MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (res == DialogResult.Yes)
            {
                // The entry is accepted only when the sync flag for the chosen member type is set,
                // the amount and description are filled in and exactly one member is selected;
                // otherwise a message asks the user to fill everything.
                if (((_isSYNC_CUSTOMER == true && cmbMemberType.SelectedItem.ToString() == "Customer") ||
                    (_isSYNC_SUPPLIER == true && cmbMemberType.SelectedItem.ToString() == "Supplier") ||
                    (_isSYNC_SALESPERSON == true && cmbMemberType.SelectedItem.ToString() == "Representative"))
                    && (txtAmt.Text != "" && txtDescription.Text != "") && 
                    gvMember.SelectedRowsCount == 1)
                {
                    try
                    {
                        dr.Open();

                        DateTime DTPicker;
                        DTPicker = new DateTime();

                        // While the date box is read-only the current time is used, so the
                        // displayed date matters only after an authorised user has unlocked it by
                        // double-clicking.
                        if (dtDate.Properties.ReadOnly)
                            DTPicker = DateTime.Now;
                        else
                            DTPicker = dtDate.DateTime;

                        // 0 - Paid, 1 - Due

                        decimal RM = Convert.ToDecimal(0.00), RMM = Convert.ToDecimal(0.00);
                        string strRecNo = "-";

                        // Index 0 is "Received" and index 1 is "Due" for customers and
                        // representatives. For example, amount 150 with "Received" gives Credit
                        // 150 and Debit 0, and with "Due" gives Debit 150 and Credit 0.
                        if (cmbMemberType.SelectedItem.ToString() != "Supplier")
                        {
                            if (cmbOption.SelectedIndex == 0)
                            {
                                // Convert.ToDecimal throws on text that is not a number, and the
                                // catch block below then shows the error and nothing is inserted.
                                RM = Convert.ToDecimal(txtAmt.Text);
                                RMM = Convert.ToDecimal(0.00);
                            }
                            else if (cmbOption.SelectedIndex == 1)
                            {
                                RMM = Convert.ToDecimal(txtAmt.Text);
                                RM = Convert.ToDecimal(0.00);
                            }
                        }
                        else
                        {
                            // For suppliers the mapping is reversed: 150 with "Paid" (index 0)
                            // gives Debit 150 and Credit 0, and 150 with "Due" (index 1) gives
                            // Credit 150. This matches the captions set in MemberAccount, where
                            // supplier Debit is "Paid" and Credit is "Due".
                            if (cmbOption.SelectedIndex == 1)
                            {
                                RM = Convert.ToDecimal(txtAmt.Text);
                                RMM = Convert.ToDecimal(0.00);
                            }
                            else if (cmbOption.SelectedIndex == 0)
                            {
                                RMM = Convert.ToDecimal(txtAmt.Text);
                                RM = Convert.ToDecimal(0.00);
                            }
                        }

                        // When no reference was picked, "-" is stored as the reference number.
                        if (txtRecNo.Text != string.Empty)
                            strRecNo = txtRecNo.Text;

                        SqlCommand cmd = new SqlCommand("spInsertMemberAccount", dr.connection);
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.Add("@MemberID", SqlDbType.VarChar).Value = gvMember.GetFocusedDataRow()[0].ToString();
                        cmd.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = strRecNo;
                        cmd.Parameters.Add("@Description", SqlDbType.NVarChar).Value = txtDescription.Text;
                        cmd.Parameters.Add("@Cheque", SqlDbType.VarChar).Value = txtCheque.Text;
                        cmd.Parameters.Add("@Reason", SqlDbType.NVarChar).Value = string.Empty;
                        cmd.Parameters.Add("@Debit", SqlDbType.Decimal).Value = RMM;
                        cmd.Parameters.Add("@Credit", SqlDbType.Decimal).Value = RM;
                        cmd.Parameters.Add("@Payment", SqlDbType.VarChar).Value = cmbPayment.SelectedItem.ToString();
                        cmd.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
                        cmd.Parameters.Add("@AC", SqlDbType.VarChar).Value = string.Empty;
                        cmd.Parameters.Add("@Dated", SqlDbType.SmallDateTime).Value = DTPicker;
                        cmd.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = txtUser.Text;
                        // The status code depends only on the member type: "5" for suppliers and
                        // "4" for the others.
                        if (cmbMemberType.SelectedItem.ToString() == "Supplier")
                            cmd.Parameters.Add("@DueDateStatus", SqlDbType.Char).Value = "5";
                        else
                            cmd.Parameters.Add("@DueDateStatus", SqlDbType.Char).Value = "4";

                        cmd.Parameters.Add("@DueDate", SqlDbType.DateTime).Value = DBNull.Value;
                        cmd.Parameters.Add("@DueDateCheque", SqlDbType.DateTime).Value = DBNull.Value;
                        // Runs the insert while the connection is still open, because DueAmount
                        // below needs it open for ExecuteScalar.
                        cmd.ExecuteNonQuery();

                        txtCheque.Text = txtDescription.Text = txtAmt.Text = "";

                        // Refreshes the total due and then the history grid before the finally
                        // block closes the connection.
                        DueAmount();
                        MemberAccount();
                        cmbPayment.SelectedItem = "Cash";
                        txtRecNo.Text = string.Empty;
                        XtraMessageBox.Show("Amount has been transferred to the Member Account",
                                       dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show("Error On Loading...\n\r " + ex.Message, dr.msgTitle,
                                       MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        // close the connection whether or not any errors occurred.
                        if (dr.connection != null)
                        {
                            dr.connection.Close();
                        }
                    }
                }
                else
                    MessageBox.Show("Please Fill Everything Correctly");
                
            }
        }

        /// <summary>
        /// Deletes the transaction held in _TRANSNO after the user confirms, recording the reason
        /// and the user.
        /// </summary>
        public void DeleteTransaction()
        {
            DialogResult res = XtraMessageBox.Show("Do you want to delete your Transaction Record?",
                dr.msgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (res== DialogResult.Yes)
            {
                // Needs the sync flag for the current member type, a reason and a transaction
                // number; if any is missing the same reason message is shown.
                if ((_isSYNC_CUSTOMER == true && cmbMemberType.SelectedItem.ToString() == "Customer" ||
                    _isSYNC_SUPPLIER == true && cmbMemberType.SelectedItem.ToString() == "Supplier" ||
                    _isSYNC_SALESPERSON == true && cmbMemberType.SelectedItem.ToString() == "Representative")
                    && txtReason.Text != "" && _TRANSNO != "")
                {
                    try
                    {
                        dr.Open();

                        SqlCommand cmd = dr.connection.CreateCommand();

                        // Runs as a text command with named parameters rather than as a stored
                        // procedure command type.
                        cmd.CommandText = "EXEC spDeleteTransNo @TransNo,@Reason,@EditBy";
                        cmd.Parameters.Add("@TransNo", SqlDbType.VarChar).Value = _TRANSNO;
                        cmd.Parameters.Add("@Reason", SqlDbType.VarChar).Value = txtReason.Text;
                        cmd.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = txtUser.Text;
                        cmd.ExecuteNonQuery();

                        // Hiding the panel fires panelDelete_VisibleChanged, which also clears the
                        // reason box and the detail labels.
                        panelDelete.Visible = false;
                        _TRANSNO = string.Empty;

                        DueAmount();
                        MemberAccount();
                        XtraMessageBox.Show("Given Transaction Details Deleted Permanently", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        // close the connection whether or not any errors occurred.
                        if (dr.connection != null)
                        {
                            dr.connection.Close();
                        }
                    }
                }
                else
                    XtraMessageBox.Show("Give Reason to Delete Your Record", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads one transaction by _TRANSNO and shows it in the delete panel, but only for a
        /// number longer than four characters and only for an admin or a user with passEdit "1".
        /// For example, "12345" passes the length check and "1234" does not.
        /// </summary>
        public void TransactionDetails()
        {
            if (_TRANSNO != "" && _TRANSNO.Length > 4 && (passAdmin == true || passEdit == "1"))
            {
                // Clears the cheque and description boxes so they are not taken for the shown
                // transaction.
                txtCheque.Text = txtDescription.Text = "";

                try
                {
                    dr.Open();

                    SqlDataAdapter da = new SqlDataAdapter("spMemberAccountByTransNo", dr.connection);

                    da.SelectCommand.CommandType = CommandType.StoredProcedure;
                    da.SelectCommand.Parameters.Add("@TransNo", SqlDbType.VarChar).Value = _TRANSNO;

                    DataSet ds = new DataSet();
                    da.Fill(ds, "spMemberAccountByTransNo");

                    // The first row of the first table is used, and only when its first column is
                    // not DBNull; otherwise "No Record Found" is shown.
                    if (ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0][0] != DBNull.Value)
                    {
                        // The panel is shown before the labels are filled, because its
                        // VisibleChanged handler blanks the labels when it opens.
                        panelDelete.Visible = true;

                        lblAc.Text = ds.Tables[0].Rows[0][1].ToString();
                        lblDate.Text = String.Format("{0:dd-MMM-yyyy}", ds.Tables[0].Rows[0][2]);

                        // Column 7 holds the debit and column 8 the credit. For example, a debit
                        // of 25 shows "(Dr)" plus the currency and " : 25.00", and a zero debit
                        // shows the credit column as "(Cr)".
                        if (Convert.ToDecimal(ds.Tables[0].Rows[0][7]) > 0)
                            lblRM.Text = "(Dr)" + CURRENCY + " : " + String.Format("{0:###0.00}", ds.Tables[0].Rows[0][7]);
                        else
                            lblRM.Text = "(Cr)" + CURRENCY + " : " + String.Format("{0:###0.00}", ds.Tables[0].Rows[0][8]);

                        lblDesc.Text = ds.Tables[0].Rows[0][4].ToString();

                        // Payment codes "0", "1" and "2" map to Cash, Cheque and Card; any other
                        // code leaves the payment label empty.
                        if (ds.Tables[0].Rows[0][9].ToString() == "0")
                            lblPayment.Text = "Cash";
                        else if (ds.Tables[0].Rows[0][9].ToString() == "1")
                            lblPayment.Text = "Cheque";
                        else if (ds.Tables[0].Rows[0][9].ToString() == "2")
                            lblPayment.Text = "Card";
                    }
                    else
                        XtraMessageBox.Show("No Record Found !", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("Error On Loading...\n\r " + ex.Message, dr.msgTitle,
                                   MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    // close the connection whether or not any errors occurred.
                    if (dr.connection != null)
                    {
                        dr.connection.Close();
                    }
                }
            }
            else
            {
                XtraMessageBox.Show("Incorrect Transaction No !", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Looks up the number typed in txtTNo and fills the same panel labels, reading the date,
        /// debit, credit, description and payment from columns 3, 8, 9, 5 and 15. It neither opens
        /// nor closes the connection itself.
        /// </summary>
        public void TransDetails()
        {
            SqlDataAdapter da = new SqlDataAdapter("spMemberAccountByTransNo", dr.connection);

            da.SelectCommand.CommandType = CommandType.StoredProcedure;
            da.SelectCommand.Parameters.Add("@TransNo", SqlDbType.VarChar).Value = txtTNo.Text;

            DataSet ds = new DataSet();
            da.Fill(ds, "spMemberAccountByTransNo");

            DataTable dt = ds.Tables[0];

            if (dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value)
            {
                panelDelete.Visible = true;

                lblAc.Text = dt.Rows[0][1].ToString();
                lblDate.Text = String.Format("{0:dd-MMM-yyyy}", dt.Rows[0][3]);

                if (Convert.ToDouble(dt.Rows[0][8]) > 0)
                    lblRM.Text = "(Dr)RM : " + String.Format("{0:###0.00}", dt.Rows[0][8]);
                else
                    lblRM.Text = "(Cr)RM : " + String.Format("{0:###0.00}", dt.Rows[0][9]);

                lblDesc.Text = dt.Rows[0][5].ToString();

                if (dt.Rows[0][15].ToString() == "0")
                    lblPayment.Text = "Cash";
                else if (dt.Rows[0][15].ToString() == "1")
                    lblPayment.Text = "Cheque";
                else if (dt.Rows[0][15].ToString() == "2")
                    lblPayment.Text = "Card";
            }
            else
                XtraMessageBox.Show("No Record Found !", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Rebinds the history grid for the focused member; a focused member row is required, since
        /// column 0 of that row supplies the member ID.
        /// </summary>
        public void MemberAccount()
        {
            // The old binding is dropped first, so a member with no history is left with an empty
            // grid.
            if (gridAccount.DataSource != null)
                gridAccount.DataSource = null;

            string procName = "spMemberAccountByID";

            // Suppliers read their history from a separate procedure.
            if (cmbMemberType.SelectedItem.ToString() == "Supplier")
                procName = "spMemberAccountByID1";

            SqlDataAdapter da = new SqlDataAdapter(procName, dr.connection);

            da.SelectCommand.CommandType = CommandType.StoredProcedure;
            da.SelectCommand.Parameters.Add("@MemberID", SqlDbType.VarChar).Value = gvMember.GetFocusedDataRow()[0].ToString();

            DataSet ds = new DataSet();
            // SqlDataAdapter.Fill opens a closed connection itself and closes it again, so this
            // works whether or not the caller opened dr.
            da.Fill(ds);

            DataTable dt = ds.Tables[0];

            if (ds.Tables[0].Rows.Count > 0)
            {
                gridAccount.DataSource = dt.DefaultView;

                // The result must contain the columns Trans.No, Date, Description, Debit, Credit
                // and Balance, because they are looked up by name here.
                gvAccount.Columns["Trans.No"].OptionsColumn.AllowEdit = gvAccount.Columns["Date"].OptionsColumn.AllowEdit =
                    gvAccount.Columns["Description"].OptionsColumn.AllowEdit = gvAccount.Columns["Debit"].OptionsColumn.AllowEdit =
                    gvAccount.Columns["Credit"].OptionsColumn.AllowEdit = gvAccount.Columns["Balance"].OptionsColumn.AllowEdit = false;

                gvAccount.Columns["Trans.No"].AppearanceCell.TextOptions.HAlignment = gvAccount.Columns["Date"].AppearanceCell.TextOptions.HAlignment =
                    DevExpress.Utils.HorzAlignment.Center;

                // Captions follow the posting rules in MakeTransaction: for suppliers a debit is a
                // payment and a credit is a due, and for other members a debit is a due and a
                // credit is a receipt.
                if (cmbMemberType.SelectedItem.ToString() == "Supplier")
                {
                    gvAccount.Columns["Debit"].Caption = "Paid (" + CURRENCY + ")";
                    gvAccount.Columns["Credit"].Caption = "Due (" + CURRENCY + ")";
                }
                else
                {
                    gvAccount.Columns["Debit"].Caption = "Due (" + CURRENCY + ")";
                    gvAccount.Columns["Credit"].Caption = "Received (" + CURRENCY + ")";
                }

                gvAccount.Columns["Balance"].Caption = "Balance (" + CURRENCY + ")";

                gvAccount.Columns["Debit"].DisplayFormat.FormatType = gvAccount.Columns["Credit"].DisplayFormat.FormatType = 
                    gvAccount.Columns["Balance"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;

                // The three-part format shows 1234.5 as "1,234.50", -1234.5 as "(1,234.50)" and
                // zero as "-".
                gvAccount.Columns["Debit"].DisplayFormat.FormatString = gvAccount.Columns["Credit"].DisplayFormat.FormatString =
                    gvAccount.Columns["Balance"].DisplayFormat.FormatString = "##,#0.00;(##,#0.00);-";
                                
                gvAccount.BestFitColumns();
                gvAccount.OptionsBehavior.ReadOnly = true;
            }
        }

        /// <summary>
        /// Takes the currency from column 5 of the first settings row, trimmed and upper-cased; it
        /// must run before any caption or label that includes CURRENCY.
        /// </summary>
        public void Setup()
        {
            DataSet ds = new DataSet();
            ds = dr.Setting(false);

            if (ds.Tables[0].Rows.Count > 0)
            {
                CURRENCY = ds.Tables[0].Rows[0][5].ToString().Trim().ToUpper();
            }
        }

        /// <summary>
        /// Shows the total due for the selected member type. It needs dr.connection already open,
        /// because ExecuteScalar does not open it.
        /// </summary>
        public void DueAmount()
        {
            SqlCommand cmd = dr.connection.CreateCommand();

            cmd.CommandText = "EXECUTE spMemberDue @MemberType";
            cmd.Parameters.Add("@MemberType", SqlDbType.Char).Value = cmbMemberType.SelectedItem.ToString();

            object res = new object();
            res = cmd.ExecuteScalar();

            // The format gives 1500 as "1,500.00", -50 as "- 50.00" and zero as "0.00"; a null
            // result formats as empty text.
            txtDue.Text = String.Format("{0:#,##0.00;- #,##0.00;0.00}", res);
        }
        #endregion

        #region Events

        /// <summary>
        /// Marks both loading flags so the change handlers raised while the grids and combo boxes
        /// fill reuse this method's open connection instead of opening their own.
        /// </summary>
        private void frmMemberAccount_Load(object sender, EventArgs e)
        {
            isLoad = isLoadMemberType = true;

            dtDate.DateTime = DateTime.Now;

            try
            {
                dr.Open();

                // Setup must run before the amount caption and the member list, because both use
                // CURRENCY.
                Setup();

                SyncMode();

                // Fills the payment combo from the "Member Pay" group and selects Cash, which
                // hides the cheque box through cmbPayment_SelectedIndexChanged.
                dr.Group(cmbPayment, "Member Pay");
                cmbPayment.SelectedItem = "Cash";

                groupAmount.Text = "Amount (" + CURRENCY + ")";
                // Binds the member grid for the default member type, and the returned text becomes
                // the total due.
                txtDue.Text = dr.MemberListAccount(gridMember, gvMember, cmbMemberType.SelectedItem.ToString(), CURRENCY);

                isLoad = isLoadMemberType = false;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle,
                               MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // close the connection whether or not any errors occurred.
                if (dr.connection != null)
                {
                    dr.connection.Close();
                }
            }
        }

        /// <summary>
        /// Clears the reference and amount on every member change, so a reference picked for one
        /// member cannot be posted to another.
        /// </summary>
        private void gvVendor_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            txtRecNo.Text = string.Empty;
            txtAmt.Text = string.Empty;

            if (gvMember.GetFocusedDataRow() != null && gvMember.SelectedRowsCount == 1)
            {
                groupAccount.Text = "Account Summary";

                // Hides any open delete panel, because it shows a transaction of the previous
                // member.
                if (panelDelete.Visible == true)
                    panelDelete.Visible = false;

                // The caption becomes the value of column 1, a dash, and the member ID from column
                // 0.
                groupAccount.Text = gvMember.GetFocusedDataRow()[1].ToString() + "-" + gvMember.GetFocusedDataRow()[0].ToString();

                // While a reload is in progress the caller already holds the connection, so
                // MemberAccount is called directly.
                if (isLoadMemberType == true)
                {
                    MemberAccount();
                }
                else
                {
                    try
                    {
                        dr.Open();
                        MemberAccount();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle,
                                       MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        // close the connection whether or not any errors occurred.
                        if (dr.connection != null)
                        {
                            dr.connection.Dispose();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The cheque number is cleared on each payment change, and the box is shown only for
        /// "Cheque".
        /// </summary>
        private void cmbPayment_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtCheque.Text = "";

            if (cmbPayment.SelectedItem.ToString() == "Cheque")
                txtCheque.Visible = true;
            else
                txtCheque.Visible = false;
        }

        private void btnProceed_Click(object sender, EventArgs e)
        {
            MakeTransaction();
        }

        /// <summary>
        /// For an admin or a passEdit "1" user, a double-click toggles the date lock; locking it
        /// again also resets the date to now.
        /// </summary>
        private void dtDate_DoubleClick(object sender, EventArgs e)
        {
            if (passAdmin == true || (passAdmin == false && passEdit == "1"))
            {
                if (dtDate.Properties.ReadOnly == true)
                    dtDate.Properties.ReadOnly = false;
                else
                {
                    dtDate.DateTime = DateTime.Now;
                    dtDate.Properties.ReadOnly = true;
                }
            }
        }

        /// <summary>
        /// Runs both when the panel opens and when it closes, blanking the reason and all detail
        /// labels each time.
        /// </summary>
        private void panelDelete_VisibleChanged(object sender, EventArgs e)
        {
            txtReason.Text = lblDesc.Text = lblAc.Text = lblDate.Text = lblPayment.Text = lblRM.Text = "";
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteTransaction();
        }

        /// <summary>
        /// Rebuilds the option list for the new member type, clears the history grid and its
        /// columns, and reloads the member list unless Load is still running.
        /// </summary>
        private void cmbMemberType_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtRecNo.Text = txtAmt.Text = string.Empty;

            if (gridAccount.DataSource != null)
                gridAccount.DataSource = null;

            gvAccount.Columns.Clear();

            // Items are replaced rather than relabelled: suppliers get "Paid" and "Due", the
            // others "Received" and "Due", and index 0 is the first option in both lists.
            cmbOption.Properties.Items.Clear();
            cmbOption.Text = string.Empty;

            if (cmbMemberType.SelectedItem.ToString() == "Supplier")
            {
                groupCredit.Text = "Paid / Due";

                cmbOption.Properties.Items.Add("Paid");
                cmbOption.Properties.Items.Add("Due");
                cmbOption.SelectedIndex = 0;
            }
            else
            {
                groupCredit.Text = "Received / Due";

                cmbOption.Properties.Items.Add("Received");
                cmbOption.Properties.Items.Add("Due");
                cmbOption.SelectedIndex = 0;
            }

            if (isLoad == false)
            {
                // Set before the member grid is rebound, so the focused-row handler uses this open
                // connection; it is cleared only when the reload succeeds.
                isLoadMemberType = true;

                try
                {
                    dr.Open();
                    txtDue.Text = dr.MemberListAccount(gridMember, gvMember, cmbMemberType.SelectedItem.ToString(), CURRENCY);
                    isLoadMemberType = false;
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    // close the connection whether or not any errors occurred.
                    if (dr.connection != null)
                    {
                        dr.connection.Close();
                    }
                }
            }

            // The first option is selected again after the member list has been reloaded.
            if (cmbMemberType.SelectedItem.ToString() == "Supplier")
            {
                cmbOption.SelectedIndex = 0;
            }
            else
            {
                cmbOption.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// The typed number is copied into _TRANSNO before the box is cleared, because clearing it
        /// fires txtTNo_EditValueChanged, which hides the delete panel.
        /// </summary>
        private void btnProductList_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            _TRANSNO = txtTNo.Text;
            txtRecNo.Text = txtTNo.Text = string.Empty;

            TransactionDetails();
        }

        /// <summary>
        /// Enter in the Trans No box does the same as its Search button.
        /// </summary>
        private void txtTNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                _TRANSNO = txtTNo.Text;
                txtRecNo.Text = txtTNo.Text = string.Empty;

                TransactionDetails();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            panelDelete.Visible = false;
        }

        /// <summary>
        /// Any edit to the transaction number hides the panel, so the details shown always belong
        /// to the number that was looked up.
        /// </summary>
        private void txtTNo_EditValueChanged(object sender, EventArgs e)
        {
            if (panelDelete.Visible == true)
                panelDelete.Visible = false;
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts reach the form while any child control has focus.
        /// F6 acts only while the delete panel is shown.
        /// </summary>
        private void frmMemberAccount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                MakeTransaction();
            else if (e.KeyCode == Keys.F3)
                DeleteTransaction();
            else if (e.KeyCode == Keys.F6 && panelDelete.Visible == true)
                panelDelete.Visible = false;
            else if (e.KeyCode == Keys.F9)
                OpenList();
        }

        /// <summary>
        /// Only a double-click on a row opens the transaction details, and only when the grid has
        /// rows.
        /// </summary>
        private void gvAccount_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            if (e.Clicks == 2 && gvAccount.RowCount > 0)
            {
                // The transaction number comes from the focused row's Trans.No column, which
                // MemberAccount requires in its result.
                _TRANSNO = gvAccount.GetFocusedDataRow()["Trans.No"].ToString();

                TransactionDetails();
            }
        }

        private void gvAccount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                _TRANSNO = gvAccount.GetFocusedDataRow()["Trans.No"].ToString();
                TransactionDetails();
            }
        }

        /// <summary>
        /// Button tags are set in the designer: "0" opens the reference list and "1" clears the
        /// reference. Typing is disabled in this box, so it changes only through these buttons.
        /// </summary>
        private void txtRecNo_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Tag.ToString() == "0")
            {
                OpenList();
            }
            else if (e.Button.Tag.ToString() == "1")
            {
                txtRecNo.Text = string.Empty;
            }
        }
        #endregion
    }
}
