/*
 * Lets a user view and edit their own account. On load it reads the full name and start-up
 * settings for the user id in txtUser. The update button writes the name and start-up choice back,
 * and the password group checks the current password before storing a new one along with an audit
 * record. Each handler calls dr.Open, runs stored procedures over dr.connection and closes it in a
 * finally block, so handlers share no open connection. txtUser is public and read-only, so the
 * code that creates the form must fill it before showing it.
 */
using System;
using System.Data;
using System.Text;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Management;

using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Views.Grid;

using DevExpress.XtraPrinting;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting.Preview;



namespace Quatetro
{
    public partial class frmChangePwd : DevExpress.XtraEditors.XtraForm
    {
        #region "Global Declaration"
        
        /// <summary>
        /// Shared by every handler on the form; each one opens its connection and closes it again
        /// before returning.
        /// </summary>
        Drop dr = new Drop();
        
        #endregion
        
        public frmChangePwd()
        {
            InitializeComponent();
        }

        #region "Methods"
        /// <summary>
        /// Runs from both the OK button and Enter in the confirm box. It checks the current
        /// password, then stores the new one and writes an audit row.
        /// </summary>
        public void ResetPwd()
        {
            try
            {
                dr.Open();
                // All three boxes must be non-empty, and the confirm text must equal the new text
                // exactly, so a case difference fails. Each box accepts at most 10 characters.
                if ((this.txtOldPwd.Text != String.Empty) && (this.txtNewPwd.Text != String.Empty) && (this.txtConfirmPwd.Text != String.Empty) && (this.txtConfirmPwd.Text == this.txtNewPwd.Text))
                {
                    string key1 = "1988";

                    // The per-user key is the user id followed by the fixed literal; for user
                    // "admin" this gives "admin1988". The old and new passwords both go through
                    // dr.Encrypt with this same key, so the stored value can be compared.
                    string key2 = this.txtUser.Text + key1;

                    SqlDataAdapter slct = new SqlDataAdapter("spCheckingPwd", dr.connection);
                    slct.SelectCommand.CommandType = CommandType.StoredProcedure;


                    slct.SelectCommand.Parameters.Add("@UserID", SqlDbType.VarChar).Value = this.txtUser.Text;
                    slct.SelectCommand.Parameters.Add("@Pwd", SqlDbType.VarChar).Value = dr.Encrypt(this.txtOldPwd.Text, true, key2);

                    DataSet ds = new DataSet();

                    slct.Fill(ds, "spCheckingPwd");

                    DataTable table = ds.Tables[0];

                    // The old password counts as accepted only when the check procedure returns at
                    // least one row whose first cell is not DBNull. An empty result or a null cell
                    // leads to the error message instead.
                    if (table.Rows.Count > 0 && table.Rows[0][0] != System.DBNull.Value)
                    {

                        SqlCommand cmd = dr.connection.CreateCommand();
                        cmd.CommandText = "EXEC spChangeAuthority @UserID,@Pwd,@EditBy";

                        cmd.Parameters.Add("@UserID", SqlDbType.VarChar).Value = this.txtUser.Text;
                        cmd.Parameters.Add("@Pwd", SqlDbType.VarChar).Value = dr.Encrypt(this.txtNewPwd.Text, true, key2);
                        cmd.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = this.txtUser.Text;

                        SqlCommand cmd2 = dr.connection.CreateCommand();
                        cmd2.CommandText = "EXEC spInsertInfo @UserID,@Dated,@EditBy";

                        // The audit values use key1 alone, not the per-user key2, so they are
                        // passed through dr.Encrypt with a key that is the same for every user.
                        cmd2.Parameters.Add("@UserID", SqlDbType.VarChar).Value = dr.Encrypt(this.txtUser.Text, true, key1);
                        cmd2.Parameters.Add("@Dated", SqlDbType.VarChar).Value = dr.Encrypt(string.Format("{0:dd-MM-yyyy hh:mm}", System.DateTime.Now), true, key1);
                        cmd2.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = dr.Encrypt(this.txtUser.Text, true, key1);

                        // The password change runs before the audit insert, and the two run as
                        // separate commands. If the insert throws, the catch block reports it, but
                        // the new password is already saved.
                        cmd.ExecuteNonQuery();
                        cmd2.ExecuteNonQuery();

                        XtraMessageBox.Show("Success! You've changed your password!", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                       
                    }
                    else
                    {

                        XtraMessageBox.Show("Password is Incorrect!\r\nIf you forgot the password, Please contact your Administrator to Reset the password", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                }
                else
                {
                    XtraMessageBox.Show("Failed ! Please make sure all fields are filled out correctly", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);

                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error On Loading...\n\r " + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);


            }
            finally
            {
                // Closing here runs on success, on rejection and after an exception, so the next
                // handler's dr.Open starts from a closed connection.
                if (dr.connection != null)
                {
                    dr.connection.Close();
                }
            }

            // Runs after every outcome, including errors, so the user always has to retype all
            // three password boxes.
            this.txtOldPwd.Text = this.txtNewPwd.Text = this.txtConfirmPwd.Text = string.Empty;
        }
        #endregion
        
        #region Event Handler


        /// <summary>
        /// Saves the full name and the start-up choice. It refuses to save when the name box is
        /// empty, and in that case writes neither value.
        /// </summary>
        private void btnChangePwd_Click(object sender, EventArgs e)
        {
            try
            {
                dr.Open();
                if (this.txtFullName.Text != string.Empty)
                {
                    SqlCommand cmd2 = dr.connection.CreateCommand();
                    cmd2.CommandText = "EXEC spUpdateUserAccount2 @UserID,@Name,@EditBy";

                    cmd2.Parameters.Add("@UserID", SqlDbType.VarChar).Value = this.txtUser.Text;
                    cmd2.Parameters.Add("@Name", SqlDbType.NVarChar).Value = txtFullName.Text;
                    cmd2.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = this.txtUser.Text;


                    SqlCommand cmd3 = dr.connection.CreateCommand();
                    cmd3.CommandText = "EXEC spUpdateUserAccess2 @UserID,@StartUp";

                    cmd3.Parameters.Add("@UserID", SqlDbType.VarChar).Value = this.txtUser.Text;
                    // The combo index is stored as text. For example, choosing "Sales Order" gives
                    // index 2, which is sent as "2"; Load reads this number back into
                    // SelectedIndex.
                    cmd3.Parameters.Add("@StartUp", SqlDbType.Char).Value = this.cmbStartUp.SelectedIndex.ToString();

                    // The name update runs before the start-up update, and the two run separately.
                    // If the second one fails, the name change stays.
                    cmd2.ExecuteNonQuery();
                    cmd3.ExecuteNonQuery();

                    XtraMessageBox.Show("Success! You've Updated Your Information", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    XtraMessageBox.Show("Pleaase Fill up Your Full Name", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error On Loading...\n\r " + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                dr.connection.Close();
            }

        }

        /// <summary>
        /// Enter in the last password box acts like the OK button.
        /// </summary>
        private void txtConfirmPwd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                ResetPwd();
            }
        }

        private void btnResetPwd_Click(object sender, EventArgs e)
        {
            ResetPwd();
        }

        /// <summary>
        /// Fills the editable fields from two procedures keyed on txtUser. Values are read by
        /// column position, so a change in either procedure's column order changes what appears
        /// here.
        /// </summary>
        private void frmChangePwd_Load(object sender, EventArgs e)
        {
            try
            {
                dr.Open();
                SqlDataAdapter slct = new SqlDataAdapter("spUserAccount", dr.connection);
                slct.SelectCommand.CommandType = CommandType.StoredProcedure;


                slct.SelectCommand.Parameters.Add("@UserID", SqlDbType.VarChar).Value = this.txtUser.Text;

                DataSet ds = new DataSet();

                slct.Fill(ds, "spUserAccount");

                DataTable table = ds.Tables[0];

                if (table.Rows.Count > 0)
                {
                    // Column 2 of the first account row holds the full name. If no row is
                    // returned, the box keeps its empty default.
                    this.txtFullName.Text = Convert.ToString(table.Rows[0][2]); 
                }

                SqlDataAdapter slct2 = new SqlDataAdapter("spUserAccess", dr.connection);
                slct2.SelectCommand.CommandType = CommandType.StoredProcedure;


                slct2.SelectCommand.Parameters.Add("@UserID", SqlDbType.VarChar).Value = this.txtUser.Text;

                DataSet ds2 = new DataSet();

                slct2.Fill(ds2, "spUserAccess");

                DataTable table2 = ds2.Tables[0];

                if (table2.Rows.Count > 0)
                {
                    // Columns 36 to 38 of the first access row hold the start-up index and two
                    // flags. A flag stored as 1 becomes 1 and then true, and 0 becomes false. A
                    // DBNull here makes the conversion throw, and the catch block reports it.
                    this.cmbStartUp.SelectedIndex =  Convert.ToInt32(table2.Rows[0][36]);
                    this.chbMenuBar.Checked = Convert.ToBoolean(Convert.ToInt32(table2.Rows[0][37]));
                    this.chbFullScreen.Checked = Convert.ToBoolean(Convert.ToInt32(table2.Rows[0][38]));
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (dr.connection != null) { dr.connection.Close(); }
            }
        }

        /// <summary>
        /// Returns the given property of the first instance of the WMI class whose value converts
        /// without throwing. It returns the empty string when there are no instances or every
        /// instance throws.
        /// </summary>
        public string HardDiskInfo(string wmiClass, string wmiProperty)
        {
            String HDserialNum = "";
            ManagementClass mc = new ManagementClass(wmiClass);
            ManagementObjectCollection moc = mc.GetInstances();
            foreach (ManagementObject mo in moc)
            {
                // After one value is found the loop breaks, so this check only matters while
                // earlier instances have failed.
                if (HDserialNum == "")
                {
                    try
                    {
                        // A missing or null property throws here; the empty catch skips that
                        // instance and the loop tries the next one.
                        HDserialNum = mo[wmiProperty].ToString();
                        break;
                    }
                    catch
                    {
                    }
                }
            }
            return HDserialNum;
        }

        /// <summary>
        /// Joins the manufacturer, serial number and build number of every Win32_BIOS instance into
        /// one string with no separator between instances. With one instance, the result reads
        /// "Manufacturer:Serial Name : Build".
        /// </summary>
        public string BIOSInfo()
        {
            StringBuilder BIOSInfo = new StringBuilder();
            string _query = "SELECT * FROM Win32_BIOS";

            ManagementObjectSearcher _objBios = new ManagementObjectSearcher(_query);
            foreach (ManagementObject _objResult in _objBios.Get())
            {
                object _propertyValue = _objResult["Manufacturer"];
                BIOSInfo.Append(Convert.ToString(_propertyValue));
                BIOSInfo.Append(':');
                _propertyValue = _objResult["SerialNumber"];
                BIOSInfo.Append(Convert.ToString(_propertyValue));
                BIOSInfo.Append(" Name : ");
                _propertyValue = _objResult["BuildNumber"];
                BIOSInfo.Append(Convert.ToString(_propertyValue));
            }
            return BIOSInfo.ToString();
        }


        #endregion


        /// <summary>
        /// Passes textEdit1 through dr.Encrypt with textEdit2 as the key and writes the result into
        /// the full-name box. Both text boxes and this button start out invisible.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            this.txtFullName.Text = dr.Encrypt(this.textEdit1.Text, true, this.textEdit2.Text);
        }

        /// <summary>
        /// Reverses the step above: passes the full-name text through dr.Decrypt with the same key
        /// from textEdit2 and writes the result into textEdit1.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            this.textEdit1.Text = dr.Decrypt(this.txtFullName.Text, true, this.textEdit2.Text);
        }




    }
}
