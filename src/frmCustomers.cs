/*
 * Manages member records (customers, suppliers and representatives) in SQL Server behind a
 * two-panel form: an entry panel and a grid listing members of the selected type. The Load handler
 * lists members, relabels fields for the configured country and reads per-type sync flags that
 * gate every add, update and delete. The Modify toggle is shown only to permitted users and
 * switched with F5. In registration mode, F2, Enter in the phone box or the Add button inserts a
 * member. In edit mode, focusing a grid row loads its record, and Update or Delete act on that
 * row's ID. Database handlers run inside try blocks that show errors in a message box and close
 * dr.connection in finally.
 */
using System;
using System.Data;
using System.Configuration;
using System.Data.SqlClient;
using DevExpress.XtraGrid;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraReports.UI;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

namespace Quatetro
{
    public partial class frmCustomers : DevExpress.XtraEditors.XtraForm
    {

        public bool passAdmin { get; set; }
        public string passEdit { get; set; }
        public string passUser { get; set; }

        /// <summary>
        /// dr.connection carries every SQL command in this form, and dr.msgTitle titles every
        /// message box; each handler closes dr.connection in its finally block.
        /// </summary>
        Drop dr = new Drop();
        /// <summary>
        /// Gates gvCustomer_FocusedRowChanged: it starts false, becomes true when edit mode is
        /// switched on, and is set false around the grid reload in UpdateMember so focused-row
        /// changes raised during that reload skip the fetch.
        /// </summary>
        public bool isLoad = false;

        public frmCustomers()
        {
            InitializeComponent();
            // Sizes the form to the primary screen's full bounds; the designer also sets
            // WindowState to Maximized.
            this.Width = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;
            this.Height = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;
        }

        /// <summary>
        /// One flag per member type, all false until SyncMode reads them; AddMember, UpdateMember
        /// and DeleteMember refuse to act on a type whose flag is false.
        /// </summary>
        public bool _isSYNC_CUSTOMER = false;
        public bool _isSYNC_SUPPLIER = false;
        public bool _isSYNC_SALESPERSON = false;

        /// <summary>
        /// Reads the three flags from the result sets of spSyncMode; result set 0 is skipped, so
        /// the procedure must return at least four sets or ds.Tables[3] throws.
        /// </summary>
        public void SyncMode()
        {
            SqlDataAdapter adpt;
            DataSet ds = new DataSet();

            adpt = new SqlDataAdapter("spSyncMode", dr.connection);
            adpt.SelectCommand.CommandType = CommandType.StoredProcedure;
            // Fill opens and closes the connection itself when it is closed, and names the extra
            // result sets spSyncMode1, spSyncMode2 and so on, which is why they are read by index.
            adpt.Fill(ds, "spSyncMode");

            // An empty set or a NULL first cell leaves the flag at its previous value; a non-null
            // cell goes through Convert.ToBoolean, so a bit value of 1 gives true.
            if (ds.Tables[1].Rows.Count > 0)
                if (ds.Tables[1].Rows[0][0] != DBNull.Value)
                    _isSYNC_CUSTOMER = Convert.ToBoolean(ds.Tables[1].Rows[0][0]);

            if (ds.Tables[2].Rows.Count > 0)
                if (ds.Tables[2].Rows[0][0] != DBNull.Value)
                    _isSYNC_SUPPLIER = Convert.ToBoolean(ds.Tables[2].Rows[0][0]);

            if (ds.Tables[3].Rows.Count > 0)
                if (ds.Tables[3].Rows[0][0] != DBNull.Value)
                    _isSYNC_SALESPERSON = Convert.ToBoolean(ds.Tables[3].Rows[0][0]);
        }

        /// <summary>
        /// Inserts the entered member through spInsertMember, then reloads the grid and clears the
        /// text fields for the next entry.
        /// </summary>
        public void AddMember()
        {

            // Because && binds tighter than ||, each sync flag pairs with its own type, and
            // company and phone must also be non-empty. For example, with only _isSYNC_SUPPLIER
            // true, a "Customer" entry falls to the else branch and shows "Please Fill Everything
            // Correctly".
            if (
                (_isSYNC_CUSTOMER && cmbMemberType.SelectedItem.ToString() == "Customer" ||
                _isSYNC_SUPPLIER && cmbMemberType.SelectedItem.ToString() == "Supplier" ||
                _isSYNC_SALESPERSON && cmbMemberType.SelectedItem.ToString() == "Representative")
                && txtCompany.Text != String.Empty
                && txtPH1.Text != String.Empty
                )
            {
                // _o records a successful insert and _isSupplierAdd records that an open
                // frmStockEntry form was found; both are read after the finally block, so focus
                // moves only once the connection is closed.
                bool _o = false, _isSupplierAdd = false, _isExist = false;

                try
                {
                    dr.Open();
                    SqlCommand cmd = new SqlCommand("spInsertMember", dr.connection);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@MemberType", SqlDbType.VarChar).Value = cmbMemberType.SelectedItem.ToString();
                    cmd.Parameters.Add("@Company", SqlDbType.NVarChar).Value = txtCompany.Text;
                    cmd.Parameters.Add("@Name", SqlDbType.NVarChar).Value = txtName.Text;
                    cmd.Parameters.Add("@IDProof1", SqlDbType.VarChar).Value = txtID1.Text;
                    cmd.Parameters.Add("@IDProof2", SqlDbType.VarChar).Value = txtID2.Text;
                    cmd.Parameters.Add("@REGNo", SqlDbType.VarChar).Value = txtRegNo.Text;
                    cmd.Parameters.Add("@GSTNo", SqlDbType.VarChar).Value = txtGSTNo.Text;
                    cmd.Parameters.Add("@PH1", SqlDbType.VarChar).Value = txtPH1.Text;
                    cmd.Parameters.Add("@PH2", SqlDbType.VarChar).Value = txtPH2.Text;
                    cmd.Parameters.Add("@Address1", SqlDbType.NVarChar).Value = txtAddress1.Text;
                    cmd.Parameters.Add("@Address2", SqlDbType.NVarChar).Value = txtAddress2.Text;
                    cmd.Parameters.Add("@Address3", SqlDbType.NVarChar).Value = txtAddress3.Text;
                    cmd.Parameters.Add("@Address4", SqlDbType.NVarChar).Value = string.Empty;
                    // An empty string rather than NULL is sent when nothing is selected; state,
                    // bank and account type disallow typing, so SelectedIndex -1 is their only
                    // blank state.
                    if (cmbState.SelectedIndex != -1)
                        cmd.Parameters.Add("@StateName", SqlDbType.NVarChar).Value = cmbState.SelectedItem.ToString();
                    else
                        cmd.Parameters.Add("@StateName", SqlDbType.NVarChar).Value = string.Empty;
                    cmd.Parameters.Add("@EMail", SqlDbType.VarChar).Value = txtEMail.Text;
                    cmd.Parameters.Add("@Website", SqlDbType.VarChar).Value = string.Empty;
                    cmd.Parameters.Add("@ACName", SqlDbType.VarChar).Value = txtACName.Text;
                    cmd.Parameters.Add("@ACNo", SqlDbType.VarChar).Value = txtAC.Text;
                    if (cmbBank.SelectedIndex != -1)
                        cmd.Parameters.Add("@Bank", SqlDbType.VarChar).Value = cmbBank.SelectedItem.ToString();
                    else
                        cmd.Parameters.Add("@Bank", SqlDbType.VarChar).Value = string.Empty;
                    cmd.Parameters.Add("@IFSC", SqlDbType.VarChar).Value = txtIFSC.Text;
                    cmd.Parameters.Add("@BranchName", SqlDbType.VarChar).Value = string.Empty;
                    // The account type is stored as the item index, "0" for Saving Account and "1"
                    // for Current Account, matching the reverse conversion in
                    // gvCustomer_FocusedRowChanged.
                    if (cmbACType.SelectedIndex != -1)
                        cmd.Parameters.Add("@ACType", SqlDbType.Char).Value = Convert.ToString(cmbACType.SelectedIndex);
                    else
                        cmd.Parameters.Add("@ACType", SqlDbType.Char).Value = "";
                    // The Yes/No combo is sent as its index: 0 ("No") becomes false and any
                    // non-zero index becomes true.
                    cmd.Parameters.Add("@isEligible", SqlDbType.Bit).Value = Convert.ToBoolean(cmbIsEligible.SelectedIndex);
                    cmd.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser;
                    // The procedure reports a rejected duplicate through this output bit rather
                    // than an error, so the command completes normally either way.
                    cmd.Parameters.Add("@isExist", SqlDbType.Bit).Direction = ParameterDirection.Output;
                    cmd.ExecuteNonQuery();

                    _isExist = Convert.ToBoolean(cmd.Parameters["@isExist"].Value);

                    if (!_isExist)
                    {
                        dr.MemberList(gridControl1, gvCustomer, cmbMemberType.SelectedItem.ToString());

                        _o = true;
                        if (cmbMemberType.SelectedItem.ToString() == "Supplier1")
                        {
                            foreach (Form frmOwn in Application.OpenForms)
                            {
                                if (frmOwn.Name == "frmStockEntry")
                                {
                                    _isSupplierAdd = true;
                                    break;
                                }

                            }
                        }

                        // The success message is suppressed when an open frmStockEntry was found,
                        // since focus is handed to that form after the finally block.
                        if (!_isSupplierAdd)
                            XtraMessageBox.Show("\" " + txtCompany.Text.Trim().ToUpper() + "\" Registered Successfully", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);


                        // Only the text boxes and the bank are reset; state, account type,
                        // eligibility and member type carry over to the next entry.
                        txtCompany.Text = txtName.Text = txtID1.Text = txtID2.Text =
                        txtPH1.Text = txtPH2.Text = txtAddress1.Text =
                        txtAddress2.Text = txtAddress3.Text =
                        txtEMail.Text = txtGSTNo.Text = txtRegNo.Text =
                        txtAC.Text = txtACName.Text = txtIFSC.Text = string.Empty;
                        cmbBank.SelectedIndex = -1;

                        // Focus goes to txtName and then to txtCompany when its layout item is
                        // visible, so the last call wins; RefreshWindow sets itemCompany to Always
                        // on every call.
                        txtName.Focus();
                        if (itemCompany.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                            txtCompany.Focus();
                    }
                    else
                    {
                        // The entered values are kept here so the user can change the phone number
                        // and retry.
                        XtraMessageBox.Show("This Phone Number Already used by another member", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }

                }
                catch (Exception ex)
                {
                    // Any exception from the insert or the grid reload is shown and swallowed; _o
                    // then stays false, so no other form is focused.
                    XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                finally
                {
                    if (dr.connection != null)
                    {
                        dr.connection.Close();
                    }
                }

                // Focuses the first open form named frmStockEntry.
                if (_o && _isSupplierAdd)
                {
                    foreach (Form frmOwn in Application.OpenForms)
                    {
                        if (frmOwn.Name == "frmStockEntry")
                        {
                            frmOwn.Focus();
                            break;
                        }
                    }
                }
            }
            else
            {
                XtraMessageBox.Show("Please Fill Everything Correctly", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

        }

        /// <summary>
        /// Confirms first, then rewrites the focused member through spUpdateMember, reloads the
        /// grid with row loading suspended, and resets every field.
        /// </summary>
        public void UpdateMember()
        {
            DialogResult dr1 = XtraMessageBox.Show("Do you want to update your Member Details?", dr.msgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr1 == DialogResult.Yes)
            {

                // Uses the same per-type sync gate as AddMember, plus exactly one selected grid
                // row; answering No skips the check and does nothing.
                if (
                (_isSYNC_CUSTOMER && cmbMemberType.SelectedItem.ToString() == "Customer" ||
                _isSYNC_SUPPLIER && cmbMemberType.SelectedItem.ToString() == "Supplier" ||
                _isSYNC_SALESPERSON && cmbMemberType.SelectedItem.ToString() == "Representative")
                && txtCompany.Text != String.Empty
                && txtPH1.Text != String.Empty
                && gvCustomer.SelectedRowsCount == 1
                )
                {
                    try
                    {
                        dr.Open();
                        SqlCommand cmd = dr.connection.CreateCommand();
                        // Parameters are passed positionally in the EXEC text, so this list must
                        // stay in the procedure's declared parameter order; the Add calls below
                        // only bind values by name to these placeholders.
                        cmd.CommandText =
                            "EXEC spUpdateMember " +
                            "@MemberID,@MemberType, @Company,@Name,@IDProof1,@IDProof2," +
                            "@REGNo,@GSTNo," +
                            "@PH1,@PH2,@Address1,@Address2,@Address3,@Address4," +
                            "@StateName,@EMail,@Website,@ACName,@ACNo,@Bank,@IFSC,@BranchName," +
                            "@ACType,@isEligible,@Life,@EditBy";
                        // The member key is read from the focused row's ID column.
                        cmd.Parameters.Add("@MemberID", SqlDbType.VarChar).Value = gvCustomer.GetFocusedDataRow()["ID"].ToString();
                        cmd.Parameters.Add("@MemberType", SqlDbType.VarChar).Value = cmbMemberType.SelectedItem.ToString();
                        cmd.Parameters.Add("@Company", SqlDbType.NVarChar).Value = txtCompany.Text;
                        cmd.Parameters.Add("@Name", SqlDbType.NVarChar).Value = txtName.Text;
                        cmd.Parameters.Add("@IDProof1", SqlDbType.VarChar).Value = txtID1.Text;
                        cmd.Parameters.Add("@IDProof2", SqlDbType.VarChar).Value = txtID2.Text;
                        cmd.Parameters.Add("@REGNo", SqlDbType.VarChar).Value = txtRegNo.Text;
                        cmd.Parameters.Add("@GSTNo", SqlDbType.VarChar).Value = txtGSTNo.Text;
                        cmd.Parameters.Add("@PH1", SqlDbType.VarChar).Value = txtPH1.Text;
                        cmd.Parameters.Add("@PH2", SqlDbType.VarChar).Value = txtPH2.Text;
                        cmd.Parameters.Add("@Address1", SqlDbType.NVarChar).Value = txtAddress1.Text;
                        cmd.Parameters.Add("@Address2", SqlDbType.NVarChar).Value = txtAddress2.Text;
                        cmd.Parameters.Add("@Address3", SqlDbType.NVarChar).Value = txtAddress3.Text;
                        cmd.Parameters.Add("@Address4", SqlDbType.NVarChar).Value = string.Empty;
                        if (cmbState.SelectedIndex != -1)
                            cmd.Parameters.Add("@StateName", SqlDbType.NVarChar).Value = cmbState.SelectedItem.ToString();
                        else
                            cmd.Parameters.Add("@StateName", SqlDbType.NVarChar).Value = string.Empty;
                        cmd.Parameters.Add("@EMail", SqlDbType.VarChar).Value = txtEMail.Text;
                        cmd.Parameters.Add("@Website", SqlDbType.VarChar).Value = string.Empty;
                        cmd.Parameters.Add("@ACName", SqlDbType.VarChar).Value = txtACName.Text;
                        cmd.Parameters.Add("@ACNo", SqlDbType.VarChar).Value = txtAC.Text;
                        if (cmbBank.SelectedIndex != -1)
                            cmd.Parameters.Add("@Bank", SqlDbType.VarChar).Value = cmbBank.SelectedItem.ToString();
                        else
                            cmd.Parameters.Add("@Bank", SqlDbType.VarChar).Value = string.Empty;
                        cmd.Parameters.Add("@IFSC", SqlDbType.VarChar).Value = txtIFSC.Text;
                        cmd.Parameters.Add("@BranchName", SqlDbType.VarChar).Value = string.Empty;
                        if (cmbACType.SelectedIndex != -1)
                            cmd.Parameters.Add("@ACType", SqlDbType.Char).Value = cmbACType.SelectedIndex.ToString();
                        else
                            cmd.Parameters.Add("@ACType", SqlDbType.Char).Value = "";
                        cmd.Parameters.Add("@isEligible", SqlDbType.Bit).Value = Convert.ToBoolean(cmbIsEligible.SelectedIndex);
                        // Status is sent as its index, "0" for the first item and "1" for
                        // "Active"; DeleteMember writes '2' directly to tbl_Member.Life.
                        cmd.Parameters.Add("@Life", SqlDbType.Char).Value = cmbStatus.SelectedIndex.ToString();
                        cmd.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser;
                        cmd.ExecuteNonQuery();

                        // Captured before the fields are cleared so the success message can still
                        // show the name.
                        string custName = txtCompany.Text.Trim().ToUpper();

                        // isLoad is dropped while the grid reloads so gvCustomer_FocusedRowChanged
                        // skips fetching, then restored because edit mode is still on.
                        isLoad = false;
                        dr.MemberList(gridControl1, gvCustomer, cmbMemberType.SelectedItem.ToString());
                        isLoad = true;
                        XtraMessageBox.Show("\" " + custName + "\" Details Updated Successfully", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        txtCompany.Text = txtName.Text = txtID1.Text = txtID2.Text =
                        txtPH1.Text = txtPH2.Text = txtAddress1.Text =
                        txtAddress2.Text = txtAddress3.Text =
                        txtEMail.Text = txtGSTNo.Text = txtRegNo.Text =
                        txtAC.Text = txtACName.Text = txtIFSC.Text = string.Empty;
                        // Unlike AddMember, every combo is reset here: bank, account type and
                        // state to no selection, and eligibility to "No".
                        cmbBank.SelectedIndex = cmbACType.SelectedIndex = cmbState.SelectedIndex = -1;
                        cmbIsEligible.SelectedIndex = 0;

                        gvCustomer.Focus();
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
                    }

                }
                else
                {
                    XtraMessageBox.Show("Please Fill Everything Correctly", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Soft-deletes the focused member by setting tbl_Member.Life to '2', but only when the
        /// member's Credit minus Debit total in tbl_MemberAccount nets to zero.
        /// </summary>
        public void DeleteMember()
        {
            DialogResult dr1 = XtraMessageBox.Show("Do you want to Delete your Member Details?", dr.msgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr1 == DialogResult.Yes)
            {
                if (
                (_isSYNC_CUSTOMER && cmbMemberType.SelectedItem.ToString() == "Customer" ||
                _isSYNC_SUPPLIER && cmbMemberType.SelectedItem.ToString() == "Supplier" ||
                _isSYNC_SALESPERSON && cmbMemberType.SelectedItem.ToString() == "Representative")
                && gvCustomer.SelectedRowsCount == 1
                )
                {
                    try
                    {
                        dr.Open();

                        // SUM over no rows yields NULL, which ExecuteScalar returns as DBNull, so
                        // a member with no account entries counts as a zero balance.
                        SqlCommand cmd = new SqlCommand("select SUM(Credit - Debit) from tbl_MemberAccount WHERE MemberID = @MemberID ", dr.connection);
                        cmd.Parameters.Add("@MemberID", SqlDbType.VarChar).Value = gvCustomer.GetFocusedDataRow()["ID"].ToString();
                        object res = new object();
                        res = cmd.ExecuteScalar();

                        // The balance is compared after rounding to two decimals. For example,
                        // 0.004 rounds to 0 and allows deletion, while 0.01 or -0.01 blocks it.
                        if (res == DBNull.Value || Math.Round(Convert.ToDouble(res), 2) == 0)
                        {
                            // The tbl_Member row is kept; only its Life value changes.
                            cmd = new SqlCommand("UPDATE tbl_Member SET Life = '2' WHERE MemberID = @MemberID ", dr.connection);
                            cmd.Parameters.Add("@MemberID", SqlDbType.VarChar).Value = gvCustomer.GetFocusedDataRow()["ID"].ToString();
                            cmd.ExecuteNonQuery();

                            dr.MemberList(gridControl1, gvCustomer, cmbMemberType.SelectedItem.ToString());

                            // Unchecking the toggle fires chbUpdate_CheckedChanged, which clears
                            // the fields and returns the form to registration mode.
                            chbUpdate.Checked = false;
                            XtraMessageBox.Show("Member Details Deleted Permanently", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            XtraMessageBox.Show("Member Account Balance should be Zero" + "\r\n" +
                                    "\n" + "Couldn't Delete Your Member", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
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
                    }
                }
                else
                {
                    XtraMessageBox.Show("Please Select Affected Row to delete", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Performs the same steps as MemberList.
        /// </summary>
        public void MemberList1()
        {
            if (cmbMemberType.SelectedIndex != -1 && chbUpdate.Checked == false)
            {
                try
                {
                    dr.Open();

                    dr.MemberList(gridControl1, gvCustomer, cmbMemberType.SelectedItem.ToString());

                    txtCompany.Text = txtName.Text = txtID1.Text = txtID2.Text =
                    txtPH1.Text = txtPH2.Text = txtAddress1.Text =
                    txtAddress2.Text = txtAddress3.Text =
                    txtEMail.Text = txtGSTNo.Text = txtRegNo.Text =
                    txtAC.Text = txtACName.Text = txtIFSC.Text = string.Empty;
                    cmbBank.SelectedIndex = -1;

                    txtName.Focus();
                        if (txtCompany.Enabled)
                            txtCompany.Focus();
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
        /// Reloads the grid for the selected member type and clears the text fields and bank. It
        /// does nothing in edit mode or with no type selected, so a type change cannot wipe a
        /// record being edited.
        /// </summary>
        public void MemberList()
        {
            if (cmbMemberType.SelectedIndex != -1 && chbUpdate.Checked == false)
            {
                try
                {
                    dr.Open();

                    dr.MemberList(gridControl1, gvCustomer, cmbMemberType.SelectedItem.ToString());

                    txtCompany.Text = txtName.Text = txtID1.Text = txtID2.Text =
                    txtPH1.Text = txtPH2.Text = txtAddress1.Text =
                    txtAddress2.Text = txtAddress3.Text =
                    txtEMail.Text = txtGSTNo.Text = txtRegNo.Text =
                    txtAC.Text = txtACName.Text = txtIFSC.Text = string.Empty;
                    cmbBank.SelectedIndex = -1;

                    txtName.Focus();
                    // txtCompany takes focus over txtName when enabled; this tests Enabled,
                    // whereas AddMember tests the layout item's visibility.
                    if (txtCompany.Enabled)
                        txtCompany.Focus();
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
        /// Adjusts the entry panel to the member type. It hides the red markers itemM1 and itemM2
        /// and shows the company and contact rows. For "Customer" or "Representative" it then hides
        /// the contact-person row and renames the company caption. For example, "Representative"
        /// first sets "Customer Name" and then overwrites it with "Rep. Name", while "Supplier"
        /// keeps "Company Name" with both rows shown.
        /// </summary>
        public void RefreshWindow()
        {
            itemM1.Visibility = itemM2.Visibility = LayoutVisibility.Never;
            itemCompany.Visibility = itemName.Visibility = LayoutVisibility.Always;
            itemCompany.Text = "Company Name";
            if (cmbMemberType.SelectedItem.ToString() == "Customer" || cmbMemberType.SelectedItem.ToString() == "Representative")
            {
                itemName.Visibility = LayoutVisibility.Never;
                itemCompany.Text = "Customer Name";
                if (cmbMemberType.SelectedItem.ToString() == "Representative")
                    itemCompany.Text = "Rep. Name";
            }
            txtCompany.Focus();
        }

        /// <summary>
        /// Returns column index 4 of the first row of the first table from dr.Setting(false),
        /// trimmed and upper-cased. It returns an empty string when there is no row or the value is
        /// NULL.
        /// </summary>
        public string Country()
        {
            string Country = String.Empty;
            DataSet ds = new DataSet();
            ds = dr.Setting(false);
            if (ds.Tables[0].Rows.Count > 0)
                if (ds.Tables[0].Rows[0][4] != DBNull.Value)
                    Country = ds.Tables[0].Rows[0][4].ToString().Trim().ToUpper();

            return Country;
        }

        /// <summary>
        /// Grants the Modify toggle, loads the list, relabels fields by country, then reads sync
        /// flags and bank items, all under one try whose finally closes dr.connection.
        /// </summary>
        private void frmCustomer_Load(object sender, EventArgs e)
        {
            // Without admin rights or passEdit "1", the toggle stays hidden as the designer left
            // it, and the F3, F4, F5 and Enter-to-update paths all require chbUpdate.Visible.
            if (passAdmin || passEdit == "1")
                chbUpdate.Visible = true;

            try
            {

                dr.Open();

                dr.MemberList(gridControl1, gvCustomer, cmbMemberType.SelectedItem.ToString());
                // Country() is called again in the else-if, so dr.Setting runs twice for a
                // non-INDIA value; any other country keeps the designer captions.
                if (Country() == "INDIA")
                {
                    itemPH1.Text = "Phone";
                    itemGST.Text = "GST No";
                    itemID1.Text = "Aadhaar ID";
                    itemID2.Text = "PAN No";
                }
                else if (Country() == "MALAYSIA")
                {
                    itemPH1.Text = "Tel No";
                    itemGST.Text = "SST No";
                    itemID1.Text = "TIN No";
                    // The hidden second ID, IFSC and state controls are still read and sent on
                    // insert and update.
                    itemID2.Visibility = itemIFSC.Visibility = itemState.Visibility = LayoutVisibility.Never;
                }
                // SyncMode runs after the list and country steps, so if any of them throws, the
                // flags stay false and add, update and delete are all refused for this form
                // instance.
                SyncMode();
                dr.Group(cmbBank, "Bank");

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

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddMember();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            UpdateMember();
        }

        /// <summary>
        /// Loads the focused member's full record into the entry panel when the toggle is checked,
        /// isLoad is set and exactly one row is selected.
        /// </summary>
        private void gvCustomer_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (chbUpdate.Checked && isLoad && gvCustomer.SelectedRowsCount == 1)
            {

                // Fields are cleared before the query, so a failed fetch leaves the panel empty
                // rather than showing the previous member.
                txtCompany.Text = txtName.Text = txtID1.Text = txtID2.Text =
                txtPH1.Text = txtPH2.Text = txtAddress1.Text =
                txtAddress2.Text = txtAddress3.Text =
                txtEMail.Text = txtGSTNo.Text = txtRegNo.Text =
                txtAC.Text = txtACName.Text = txtIFSC.Text = string.Empty;
                cmbBank.SelectedIndex = cmbACType.SelectedIndex = cmbState.SelectedIndex = -1;
                cmbIsEligible.SelectedIndex = 0;

                try
                {
                    dr.Open();

                    SqlDataAdapter Adpt;
                    DataSet dsCust = new DataSet();

                    Adpt = new SqlDataAdapter("spSelectAllMember", dr.connection);
                    Adpt.SelectCommand.CommandType = CommandType.StoredProcedure;
                    Adpt.SelectCommand.Parameters.Add("@MemberID", SqlDbType.VarChar).Value = gvCustomer.GetFocusedDataRow()["ID"].ToString();
                    Adpt.Fill(dsCust, "spSelectAllMember");

                    // Columns of spSelectAllMember are read by ordinal from 3 to 28, with 14, 17,
                    // 22 and 25 to 27 unused, so changing the procedure's column order breaks this
                    // mapping. Rows[0] throws when no record is returned, which ends in the catch.
                    txtCompany.Text = dsCust.Tables[0].Rows[0][3].ToString();
                    txtName.Text = dsCust.Tables[0].Rows[0][4].ToString();
                    txtID1.Text = dsCust.Tables[0].Rows[0][5].ToString();
                    txtID2.Text = dsCust.Tables[0].Rows[0][6].ToString();
                    txtRegNo.Text = dsCust.Tables[0].Rows[0][7].ToString();
                    txtGSTNo.Text = dsCust.Tables[0].Rows[0][8].ToString();
                    txtPH1.Text = dsCust.Tables[0].Rows[0][9].ToString();
                    txtPH2.Text = dsCust.Tables[0].Rows[0][10].ToString();
                    txtAddress1.Text = dsCust.Tables[0].Rows[0][11].ToString();
                    txtAddress2.Text = dsCust.Tables[0].Rows[0][12].ToString();
                    txtAddress3.Text = dsCust.Tables[0].Rows[0][13].ToString();
                    if (dsCust.Tables[0].Rows[0][15] != DBNull.Value && dsCust.Tables[0].Rows[0][15].ToString() != string.Empty)
                        cmbState.SelectedItem = dsCust.Tables[0].Rows[0][15].ToString();
                    else
                        cmbState.SelectedIndex = -1;
                    txtEMail.Text = dsCust.Tables[0].Rows[0][16].ToString();
                    txtACName.Text = dsCust.Tables[0].Rows[0][18].ToString();
                    txtAC.Text = dsCust.Tables[0].Rows[0][19].ToString();
                    if (dsCust.Tables[0].Rows[0][20] != DBNull.Value && dsCust.Tables[0].Rows[0][20].ToString() != string.Empty)
                        cmbBank.SelectedItem = dsCust.Tables[0].Rows[0][20].ToString();
                    else
                        cmbBank.SelectedIndex = -1;
                    txtIFSC.Text = dsCust.Tables[0].Rows[0][21].ToString();
                    // A blank or single-space value means no account type, since Convert.ToInt32
                    // would throw on it; "0" or "1" selects Saving or Current.
                    if (dsCust.Tables[0].Rows[0][23] != DBNull.Value && dsCust.Tables[0].Rows[0][23].ToString() != string.Empty && dsCust.Tables[0].Rows[0][23].ToString() != " ")
                        cmbACType.SelectedIndex = Convert.ToInt32(dsCust.Tables[0].Rows[0][23]);
                    else
                        cmbACType.SelectedIndex = -1;
                    // Eligibility and status are set by index from the stored values, so 1 selects
                    // "Yes" and "Active" respectively.
                    cmbIsEligible.SelectedIndex = Convert.ToInt32(dsCust.Tables[0].Rows[0][24]);
                    cmbStatus.SelectedIndex = Convert.ToInt32(dsCust.Tables[0].Rows[0][28]);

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
                }
            }

        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteMember();
        }

        /// <summary>
        /// Clears every field on both transitions, then switches mode. Checking locks the member
        /// type and Add and unlocks status, Update and Delete. Unchecking reverses that and resets
        /// status to index 1 ("Active").
        /// </summary>
        private void chbUpdate_CheckedChanged(object sender, EventArgs e)
        {
            txtCompany.Text = txtName.Text = txtID1.Text = txtID2.Text =
                txtPH1.Text = txtPH2.Text = txtAddress1.Text =
                txtAddress2.Text = txtAddress3.Text =
                txtEMail.Text = txtGSTNo.Text = txtRegNo.Text =
                txtAC.Text = txtACName.Text = txtIFSC.Text = string.Empty;

            cmbBank.SelectedIndex = cmbACType.SelectedIndex = cmbState.SelectedIndex = -1;
            cmbIsEligible.SelectedIndex = 0;

            if (chbUpdate.Checked)
            {
                cmbMemberType.Enabled = btnAdd.Enabled = false;
                // isLoad is set true here so grid focus changes start loading records; it is not
                // reset when edit mode ends, but gvCustomer_FocusedRowChanged also requires the
                // toggle to be checked.
                isLoad = cmbStatus.Enabled = btnDelete.Enabled = btnUpdate.Enabled = true;
                this.Text = groupControl1.Text = "Edit Member";

                gvCustomer.Focus();
            }
            else
            {
                cmbMemberType.Enabled = btnAdd.Enabled = true;
                cmbStatus.Enabled = btnDelete.Enabled = btnUpdate.Enabled = false;
                cmbStatus.SelectedIndex = 1;
                groupControl1.Text = this.Text = "Member Registration";
                txtName.Focus();
                if (txtCompany.Visible)
                    txtCompany.Focus();
            }
        }

        /// <summary>
        /// MemberList runs first and returns without changes in edit mode; RefreshWindow then
        /// relabels the panel for the new type.
        /// </summary>
        private void cmbCustType_SelectedIndexChanged(object sender, EventArgs e)
        {
            MemberList();
            RefreshWindow();
        }

        private void txtPH1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the main phone box acts as a shortcut: it adds in registration mode and
            // updates in edit mode.
            if (e.KeyCode == Keys.Return && !chbUpdate.Checked)
                AddMember();
            else if (e.KeyCode == Keys.Return && chbUpdate.Visible && chbUpdate.Checked)
                UpdateMember();
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts reach the form whichever control has focus. F2
        /// adds, F3 updates, F4 deletes, and F5 flips the toggle for admins or passEdit "1".
        /// </summary>
        private void frmCustomers_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2 && !chbUpdate.Checked)
                AddMember();
            else if (e.KeyCode == Keys.F3 && chbUpdate.Visible && chbUpdate.Checked)
                UpdateMember();
            else if (e.KeyCode == Keys.F4 && chbUpdate.Visible && chbUpdate.Checked)
                DeleteMember();
            else if (e.KeyCode == Keys.F5 && chbUpdate.Visible && (passAdmin || passEdit == "1"))
            {
                if (chbUpdate.Checked)
                    chbUpdate.Checked = false;
                else
                    chbUpdate.Checked = true;
            }

        }

        /// <summary>
        /// The bank list disallows typing, so double-click and the Delete key are the ways back to
        /// no selection, which is then saved as an empty bank.
        /// </summary>
        private void cmbBank_DoubleClick(object sender, EventArgs e)
        {
            cmbBank.SelectedIndex = -1;
        }

        private void cmbBank_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                cmbBank.SelectedIndex = -1;
        }

        /// <summary>
        /// The group header's only custom button, "Refresh", reloads the bank list through dr.Group
        /// without touching the grid or the fields.
        /// </summary>
        private void groupControl1_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            try
            {
                dr.Open();
                dr.Group(cmbBank, "Bank");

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

        /// <summary>
        /// Delete clears the account type, which AddMember and UpdateMember then send as an empty
        /// string.
        /// </summary>
        private void cmbACType_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                cmbACType.SelectedIndex = -1;
        }
    }
}
