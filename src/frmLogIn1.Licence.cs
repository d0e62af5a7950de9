/*
 * Handles the licence panel and the visual behaviour of the login form. Hover handlers recolour or
 * resize controls, and click handlers clear the user name, password, key and top-up boxes and
 * record the active box in the focus field. GoRegister runs from btnRegister or from Enter in
 * txtKey: it reads the first row of dr.LicenceTable() and picks an action from the exact text of
 * lblLicenceKey, after checking txtKey against dr.LicenceKey of a mode digit plus the row's
 * column-5 value. Each database path calls dr.Open, closes dr.connection in a finally block, shows
 * any exception in a message box, and calls loadForm after a successful update. Double-clicks on
 * the company-name, hard-disk and IOS labels reveal hidden identifier labels one step at a time,
 * and a conditional second double-click on the company name runs spUpdateBID.
 */
#region Using Directives

using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;

using System.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraBars.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Card.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraCharts;
using DevExpress.LookAndFeel;
using DevExpress.Data;
using DevExpress.XtraGauges;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.BarCodes;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraReports.Parameters;
using DevExpress.Skins;

using System.Runtime.InteropServices;
using DevExpress.XtraGauges.Core.Base;
using DevExpress.XtraGauges.Base;
using System.Security.Cryptography;
using System.Data.OleDb;
using System.Printing;
using DevExpress.XtraNavBar.ViewInfo;
using DevExpress.XtraNavBar;



#endregion

namespace Quatetro
{
    public partial class frmLogIn1 : DevExpress.XtraEditors.XtraForm
    {

        #region DoubleClick

        /// <summary>
        /// Switches each of the 26 letter buttons between lowercase and uppercase. Each button is
        /// tested on its own: exact lowercase text becomes uppercase, and any other text becomes
        /// lowercase. A mixed state therefore stays mixed; for example, a lowercase A and an
        /// uppercase B become an uppercase A and a lowercase B.
        /// </summary>
        private void panelLogin_DoubleClick(object sender, EventArgs e)
        {
            if (btnA.Text == "a")
            {
                btnA.Text = "A";
            }
            else
            {
                btnA.Text = "a";
            }

            if (btnB.Text == "b")
            {
                btnB.Text = "B";
            }
            else
            {
                btnB.Text = "b";
            }

            if (btnC.Text == "c")
            {
                btnC.Text = "C";
            }
            else
            {
                btnC.Text = "c";
            }

            if (btnD.Text == "d")
            {
                btnD.Text = "D";
            }
            else
            {
                btnD.Text = "d";
            }
            if (btnE.Text == "e")
            {
                btnE.Text = "E";
            }
            else
            {
                btnE.Text = "e";
            }

            if (btnF.Text == "f")
            {
                btnF.Text = "F";
            }
            else
            {
                btnF.Text = "f";
            }

            if (btnG.Text == "g")
            {
                btnG.Text = "G";
            }
            else
            {
                btnG.Text = "g";
            }

            if (btnH.Text == "h")
            {
                btnH.Text = "H";
            }
            else
            {
                btnH.Text = "h";
            }

            if (btnI.Text == "i")
            {
                btnI.Text = "I";
            }
            else
            {
                btnI.Text = "i";
            }

            if (btnJ.Text == "j")
            {
                btnJ.Text = "J";
            }
            else
            {
                btnJ.Text = "j";
            }
            if (btnK.Text == "k")
            {
                btnK.Text = "K";
            }
            else
            {
                btnK.Text = "k";
            }
            if (btnL.Text == "l")
            {
                btnL.Text = "L";
            }
            else
            {
                btnL.Text = "l";
            }
            if (btnM.Text == "m")
            {
                btnM.Text = "M";
            }
            else
            {
                btnM.Text = "m";
            }
            if (btnN.Text == "n")
            {
                btnN.Text = "N";
            }
            else
            {
                btnN.Text = "n";
            }
            if (btnO.Text == "o")
            {
                btnO.Text = "O";
            }
            else
            {
                btnO.Text = "o";
            }
            if (btnP.Text == "p")
            {
                btnP.Text = "P";
            }
            else
            {
                btnP.Text = "p";
            }
            if (btnQ.Text == "q")
            {
                btnQ.Text = "Q";
            }
            else
            {
                btnQ.Text = "q";
            }
            if (btnR.Text == "r")
            {
                btnR.Text = "R";
            }
            else
            {
                btnR.Text = "r";
            }
            if (btnS.Text == "s")
            {
                btnS.Text = "S";
            }
            else
            {
                btnS.Text = "s";
            }
            if (btnT.Text == "t")
            {
                btnT.Text = "T";
            }
            else
            {
                btnT.Text = "t";
            }
            if (btnU.Text == "u")
            {
                btnU.Text = "U";
            }
            else
            {
                btnU.Text = "u";
            }
            if (btnV.Text == "v")
            {
                btnV.Text = "V";
            }
            else
            {
                btnV.Text = "v";
            }
            if (btnW.Text == "w")
            {
                btnW.Text = "W";
            }
            else
            {
                btnW.Text = "w";
            }
            if (btnX.Text == "x")
            {
                btnX.Text = "X";
            }
            else
            {
                btnX.Text = "x";
            }
            if (btnY.Text == "y")
            {
                btnY.Text = "Y";
            }
            else
            {
                btnY.Text = "y";
            }
            if (btnZ.Text == "z")
            {
                btnZ.Text = "Z";
            }
            else
            {
                btnZ.Text = "z";
            }
        }

        private void picExit_Leave(object sender, EventArgs e)
        {
        }

        #endregion

        #region Log In
        /// <summary>
        /// Sets picExit to 50 by 50 on hover, while frmLogIn1_MouseMove sets it to 55 by 55 when
        /// the pointer moves over the form surface. The two handlers together change its size
        /// between hovering and moving away.
        /// </summary>
        private void picExit_MouseHover(object sender, EventArgs e)
        {
            if (picExit.Image != Quatetro.Properties.Resources.PowerButton)
                picExit.Size = new Size(50, 50);
        }

        /// <summary>
        /// Swaps picGo to MB__back005 at 30 by 30; gaugeControl1_MouseLeave puts MB__back003 back
        /// at the same size.
        /// </summary>
        private void picGo_MouseHover(object sender, EventArgs e)
        {
            if (picGo.Image != Quatetro.Properties.Resources.MB__back005)
            {
                picGo.Image = Quatetro.Properties.Resources.MB__back005;
                picGo.Size = new Size(30, 30);
            }
        }

        private void picGo_MouseLeave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Empties the user name and stores "1" in focus. Across this file focus holds "1" for the
        /// user name, "2" for the password, "3" for the key and "4" for the top-up box.
        /// </summary>
        private void x1_Click(object sender, EventArgs e)
        {
            txtUserName.Text = "";
            focus = "1";
            txtUserName.Focus();
        }

        /// <summary>
        /// Same as x1_Click for the password box, storing "2".
        /// </summary>
        private void x2_Click(object sender, EventArgs e)
        {
            txtPwd.Text = "";
            focus = "2";
            txtPwd.Focus();
        }

        private void frmLogIn1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (picExit.Image != Quatetro.Properties.Resources.PowerButton)
                picExit.Size = new Size(55, 55);
        }

        /// <summary>
        /// Sets the hover colour; panelClearUser_MouseLeave returns it to CadetBlue.
        /// </summary>
        private void x1_MouseHover(object sender, EventArgs e)
        {
            x1.ForeColor = Color.MidnightBlue;
        }

        private void x2_MouseHover(object sender, EventArgs e)
        {
            x2.ForeColor = Color.MidnightBlue;
        }

        private void panelLogo_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region Clear Text
        /// <summary>
        /// Keeps focus in step when the box is clicked directly rather than reached through a clear
        /// control.
        /// </summary>
        private void txtUserName_Click(object sender, EventArgs e)
        {
            focus = "1";
        }

        private void txtPwd_Click(object sender, EventArgs e)
        {
            focus = "2";
        }

        /// <summary>
        /// Switches between the company selector and the login fields. Each call flips the
        /// visibility of the whole group, so a second call undoes the first.
        /// </summary>
        public void ChangeCompany()
        {
            // Does nothing while the licence panel is showing, so the login fields can't be
            // brought back over it.
            if (!panelLicence.Visible)
            {
                // Both credentials are emptied on every switch, so text typed before a company
                // change never carries over.
                txtUserName.Text = txtPwd.Text = "";
                focus = "1";
                if (!cmbCompany.Visible)
                {
                    // Shows the company combo and hides every login widget in one chained
                    // assignment.
                    cmbCompany.Visible = true;
                    panelClearUser.Visible = panelClearPwd.Visible = picUserName.Visible = picPwd.Visible = lblCompanyName.Visible
                        = panelUserName.Visible = panelPwd.Visible = txtUserName.Visible = txtPwd.Visible = false;
                }
                else
                {
                    cmbCompany.Visible = false;
                    panelClearUser.Visible = panelClearPwd.Visible = picUserName.Visible = picPwd.Visible = lblCompanyName.Visible
                    = panelUserName.Visible = panelPwd.Visible = txtUserName.Visible = txtPwd.Visible = true;
                    // Puts the caret back in the user name box once the login fields are showing
                    // again.
                    txtUserName.Focus();
                }
            }
        }



        private void panelLogo_DoubleClick(object sender, EventArgs e)
        {
        }
        #endregion

        #region Time/Date
        /// <summary>
        /// Produces the day, the abbreviated month, the four-digit year and the abbreviated weekday
        /// in parentheses, followed by the long time. The names follow the current culture, and
        /// DateTime.Now is read twice for the two parts.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            lblTime.Text = string.Format("{0:dd-MMM-yyyy (ddd)}", DateTime.Now) + " " + DateTime.Now.ToLongTimeString();
        }
        #endregion

        private void panelClearUser_MouseHover(object sender, EventArgs e)
        {
            x1.ForeColor = Color.MidnightBlue;
        }

        private void panelClearPwd_MouseHover(object sender, EventArgs e)
        {
            x2.ForeColor = Color.MidnightBlue;
        }

        /// <summary>
        /// Resets the colour only if it is still the hover colour, so a different colour set
        /// elsewhere is left alone.
        /// </summary>
        private void panelClearUser_MouseLeave(object sender, EventArgs e)
        {
            if (x1.ForeColor == Color.MidnightBlue)
                x1.ForeColor = Color.CadetBlue;
        }

        private void panelClearPwd_MouseLeave(object sender, EventArgs e)
        {
            if (x2.ForeColor == Color.MidnightBlue)
                x2.ForeColor = Color.CadetBlue;
        }

        /// <summary>
        /// Forwards to panelLogo_DoubleClick so both controls share one handler body.
        /// </summary>
        private void pictureEdit2_DoubleClick(object sender, EventArgs e)
        {
            panelLogo_DoubleClick(sender, e);
        }

        #region Licence

        /// <summary>
        /// Gives picGo the same hover image and size as picGo_MouseHover does.
        /// </summary>
        private void gaugeControl1_MouseHover(object sender, EventArgs e)
        {
            if (picGo.Image != Quatetro.Properties.Resources.MB__back005)
            {
                picGo.Image = Quatetro.Properties.Resources.MB__back005;
                picGo.Size = new Size(30, 30);
            }
        }

        /// <summary>
        /// Restores the resting image unconditionally, at the same 30 by 30 size as the hover
        /// state.
        /// </summary>
        private void gaugeControl1_MouseLeave(object sender, EventArgs e)
        {
            picGo.Image = Quatetro.Properties.Resources.MB__back003;
            picGo.Size = new Size(30, 30);
        }
        #endregion



        /// <summary>
        /// Validates txtKey and applies a licence change chosen by the exact text of lblLicenceKey:
        /// Reset, Renewal, Registration or Client ID. Every expected key is dr.LicenceKey of a
        /// leading digit ("1" to "4") followed by the column-5 value of the licence row. Some modes
        /// also append today's ddMMyy, the top-up text, or both. Each matching branch runs one
        /// stored procedure keyed on dr.BID and then calls loadForm.
        /// </summary>
        public void GoRegister()
        {
            try
            {
                // The connection is opened before any query; the finally block closes it on every
                // path, including failures.
                dr.Open();

                // dateChecked defaults to now and keeps that value when column 3 is empty, which
                // gives a renewal gap of 0 days.
                DateTime dateChecked = new DateTime();
                dateChecked = DateTime.Now;
                string licenceSerial = string.Empty, licenceExpDateEncrypted = "",
                licenceExDate = string.Empty, licenceExDateEncrypted = string.Empty, licenceExpDate = string.Empty;
                int licenceLastCheck = 0;

                // sDate starts as today in ddMMyyyy; only the Reset branch can change it.
                string sDate = string.Format("{0:ddMMyyyy}", DateTime.Now);
                DataTable dtLicenceTable = dr.LicenceTable();

                string licenceNoEncrypted = "";
                // Column 5 must be present and non-empty. Every branch below requires it, so with
                // an empty table or a blank column 5 the method only opens and closes the
                // connection.
                if (dtLicenceTable.Rows.Count > 0 && dtLicenceTable.Rows[0][5] != DBNull.Value && dtLicenceTable.Rows[0][5].ToString() != "")
                    licenceNoEncrypted = dtLicenceTable.Rows[0][5].ToString();

                if (licenceNoEncrypted != "" && dtLicenceTable.Rows.Count > 0)
                {
                    // In the Client ID and Reset [X] modes, spClearKey runs for dr.BID and columns
                    // 2 to 4 are not decoded, so licenceLastCheck stays 0 and dateChecked stays
                    // now. In Client ID mode the last branch still runs after this clear.
                    if (lblLicenceKey.Text == "Product Key - Client ID" ||
                        lblLicenceKey.Text == "Product Key - Reset [X]")
                    {
                        SqlCommand updateCMD = dr.connection.CreateCommand();
                        updateCMD.CommandText = "EXEC spClearKey @BID";
                        updateCMD.Parameters.Add("@BID", SqlDbType.VarChar).Value = dr.BID;

                        updateCMD.ExecuteNonQuery();
                    }
                    else
                    {
                        // Convert.ToInt32 throws FormatException if the decoded text is not a
                        // number, which sends control to the catch block.
                        if (dtLicenceTable.Rows[0][2] != DBNull.Value && dtLicenceTable.Rows[0][2].ToString() != "")
                            licenceLastCheck = System.Convert.ToInt32(dr.Decrypt(dtLicenceTable.Rows[0][2].ToString(), true,
                                licenceNoEncrypted));
                        if (dtLicenceTable.Rows[0][4] != DBNull.Value && dtLicenceTable.Rows[0][4].ToString() != "")
                            licenceSerial = dr.Decrypt(dtLicenceTable.Rows[0][4].ToString(), true,
                                licenceNoEncrypted);
                        if (dtLicenceTable.Rows[0][3] != DBNull.Value && dtLicenceTable.Rows[0][3].ToString() != "")
                        {
                            licenceExpDateEncrypted = dtLicenceTable.Rows[0][3].ToString();
                            licenceExDate = dr.Decrypt(licenceExpDateEncrypted, true, licenceNoEncrypted);
                            // The decoded expiry is read as ddMMyyyy: characters 0–1 are the day,
                            // 2–3 the month, 4–7 the year. A shorter string throws
                            // ArgumentOutOfRangeException and an impossible day or month throws in
                            // the DateTime constructor; both reach the catch block.
                            int day = System.Convert.ToInt32(licenceExDate.Substring(0, 2));
                            int month = System.Convert.ToInt32(licenceExDate.Substring(2, 2));
                            int year = System.Convert.ToInt32(licenceExDate.Substring(4, 4));
                            dateChecked = new DateTime(year, month, day);
                        }
                    }
                }

                if (licenceNoEncrypted != "" && lblLicenceKey.Text == "Product Key - Reset")
                {
                    // Because today's ddMMyy is part of the input, the expected key changes at
                    // midnight, and a key made for another day does not match.
                    licenceExpDate = "1" + licenceNoEncrypted + string.Format("{0:ddMMyy}", DateTime.Now);

                    if (txtKey.Text == dr.LicenceKey(licenceExpDate))
                    {
                        // Elements 2 and 1 of dr.LicenceType() go through Convert.ToInt16, which
                        // throws for values outside the 16-bit range.
                        int resetDay = System.Convert.ToInt16(dr.LicenceType()[2]);
                        int diffDate = System.Convert.ToInt16(dr.LicenceType()[1]);
                        long days = (long)dateChecked.Subtract(DateTime.Now).TotalDays;
                        // Example: diffDate 30 and licenceLastCheck 45 give diffDay −15, so sDate
                        // becomes today minus 15 days. A diffDay of 0 or more leaves sDate as
                        // today.
                        long diffDay = diffDate - licenceLastCheck;
                        if (diffDay < 0)
                            sDate = string.Format("{0:ddMMyyyy}",
                                DateTime.Now.AddDays(diffDay));
                        else if (diffDay < 0)
                            sDate = string.Format("{0:ddMMyyyy}",
                                DateTime.Now.AddDays(licenceLastCheck));
                        // spUpdateReset receives sDate passed through dr.Encrypt with the column-5
                        // value, plus dr.BID.
                        SqlCommand updateCMD = dr.connection.CreateCommand();
                        updateCMD.CommandText = "EXEC spUpdateReset @a1,@a2";
                        updateCMD.Parameters.Add("@a1", SqlDbType.VarChar).Value = dr.Encrypt(sDate, true, licenceNoEncrypted);
                        updateCMD.Parameters.Add("@a2", SqlDbType.VarChar).Value = dr.BID;

                        updateCMD.ExecuteNonQuery();

                        XtraMessageBox.Show("Updated !", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        loadForm();
                    }
                    else
                        XtraMessageBox.Show("Failed! Invalid Key.", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (licenceNoEncrypted != "" && lblLicenceKey.Text == "Product Key - Renewal")
                {
                    // Renewal keys also carry today's ddMMyy, so they are tied to the day as well.
                    licenceExpDate = "2" + licenceNoEncrypted + string.Format("{0:ddMMyy}",
                        DateTime.Now);
                    if (txtKey.Text == dr.LicenceKey(licenceExpDate))
                    {
                        // The cast truncates toward zero: a gap of 100.9 days gives 100 and is
                        // accepted, and an expiry 150 days away is refused. A past expiry gives a
                        // negative gap and is accepted. The new expiry counts one year from the
                        // stored expiry, not from today.
                        long days = (long)dateChecked.Subtract(DateTime.Now).TotalDays;
                        if (days <= 100)
                        {
                            licenceExDate = string.Format("{0:ddMMyyyy}", dateChecked.AddYears(1));
                            SqlCommand updateCMD = dr.connection.CreateCommand();
                            updateCMD.CommandText = "EXEC spUpdateRenewal @a1,@a2";
                            updateCMD.Parameters.Add("@a1", SqlDbType.VarChar).Value = dr.Encrypt(licenceExDate, true, licenceNoEncrypted);
                            updateCMD.Parameters.Add("@a2", SqlDbType.VarChar).Value = dr.BID;

                            updateCMD.ExecuteNonQuery();

                            XtraMessageBox.Show("Renewal Completed! Thank you for registering product with QuateTro.", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            loadForm();
                        }
                        else
                            XtraMessageBox.Show("Renewal Failed! Invalid Product Key.\r\nPlease carefully check your Product key and try again.", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else if (licenceNoEncrypted != "" && lblLicenceKey.Text == "Product Key - Registration")
                {
                    // The key input ends with the top-up text, so the same key fails if the top-up
                    // box is changed. The non-empty test runs only after the key comparison.
                    licenceExpDate = "3" + licenceNoEncrypted + string.Format("{0:ddMMyy}", DateTime.Now) + txtTopUp.Text;
                    if (txtKey.Text == dr.LicenceKey(licenceExpDate) && txtTopUp.Text != "")
                    {
                        string convertCountNo, convertExp;
                        convertCountNo = convertExp = string.Empty;
                        licenceExDate = string.Format("{0:ddMMyyyy}", DateTime.Now.AddDays(System.Convert.ToDouble(txtTopUp.Text)));
                        licenceExDate = dr.Encrypt(licenceExDate, true, licenceNoEncrypted);
                        convertCountNo = dr.Encrypt(txtTopUp.Text, true, licenceNoEncrypted);
                        // licenceLastCheck comes from column 2 here, because the Registration
                        // label is not one of the texts that skip decoding.
                        convertExp = dr.Encrypt(string.Format("{0:ddMMyyyy}", DateTime.Now.AddDays(licenceLastCheck)), true, licenceNoEncrypted);

                        // Calls the stored procedure by CommandType with named parameters. @TopUp
                        // gets convertExp, @CountNo the encrypted top-up count, @xDate the
                        // encrypted new expiry and @BID the record key.
                        SqlCommand updateCMD = new SqlCommand("spUpdateRegister", dr.connection);
                        updateCMD.CommandType = CommandType.StoredProcedure;
                        updateCMD.Parameters.Add("@TopUp", System.Data.SqlDbType.VarChar).Value = convertExp;
                        updateCMD.Parameters.Add("@CountNo", System.Data.SqlDbType.VarChar).Value = convertCountNo;
                        updateCMD.Parameters.Add("@xDate", System.Data.SqlDbType.VarChar).Value = licenceExDate;
                        updateCMD.Parameters.Add("@BID", System.Data.SqlDbType.VarChar).Value = dr.BID;

                        updateCMD.ExecuteNonQuery();
                        // Hides the identifier labels once activation succeeds.
                        lblBID.Visible = lblHardDiskNo.Visible = lblIOS.Visible = false;
                        XtraMessageBox.Show("Congratulations! QuateTro has been activated successfully.", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);

                        loadForm();

                    }
                    else
                        XtraMessageBox.Show("Registration Failed! Invalid Product Key\r\nPlease carefully check your Product key and try again", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (licenceNoEncrypted != "" && lblLicenceKey.Text == "Product Key - Client ID")
                {
                    // The key input has no date, so a Client ID key stays valid on any day for the
                    // same column-5 value and top-up text.
                    licenceExpDate = "4" + licenceNoEncrypted + txtTopUp.Text;

                    if (txtKey.Text == dr.LicenceKey(licenceExpDate) && txtTopUp.Text != "")
                    {
                        SqlCommand updateCMD = dr.connection.CreateCommand();
                        updateCMD.CommandText = "EXEC spUpdateClientID @a1,@a2";
                        updateCMD.Parameters.Add("@a1", SqlDbType.VarChar).Value = dr.Encrypt(txtTopUp.Text, true, licenceNoEncrypted);
                        updateCMD.Parameters.Add("@a2", SqlDbType.VarChar).Value = dr.BID;

                        updateCMD.ExecuteNonQuery();

                        // txtKey is emptied before loadForm so the used key does not stay in the
                        // box.
                        txtKey.Text = string.Empty;

                        XtraMessageBox.Show("Congratulations! Client ID has been registered successfully.", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        loadForm();
                        txtKey.Focus();
                    }
                    else
                        XtraMessageBox.Show("Failed! Invalid Key\r\nPlease carefully check your key and try again", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception x)
            {
                // Any failure, including bad decoded values and conversion errors, ends here, and
                // no later branch runs.
                XtraMessageBox.Show("Error On Loading...\r\n" + x.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Closes the connection even after an error, so the next call to dr.Open starts
                // from a closed state.
                if (dr.connection != null)
                {
                    dr.connection.Close();
                }
            }
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            GoRegister();
        }

        /// <summary>
        /// Shows or hides the top-up box and its clear panel. The text is emptied both ways, so a
        /// hidden box is always blank and the Registration and Client ID modes then fail their
        /// non-empty check.
        /// </summary>
        private void lblID_DoubleClick(object sender, EventArgs e)
        {
            if (!txtTopUp.Visible)
            {
                txtTopUp.Text = "";
                txtTopUp.Visible = panelClearTopUp.Visible = true;
            }
            else
            {
                txtTopUp.Text = "";
                txtTopUp.Visible = panelClearTopUp.Visible = false;
            }
        }

        /// <summary>
        /// Hiding panelLicence triggers panelLicence_VisibleChanged, which re-enables the login
        /// boxes.
        /// </summary>
        private void btnLater_Click(object sender, EventArgs e)
        {
            panelLicence.Visible = btnLater.Visible = lblBID.Visible = lblHardDiskNo.Visible = lblIOS.Visible = false;
        }

        /// <summary>
        /// Runs on both show and hide but acts only when the panel becomes hidden.
        /// </summary>
        private void panelLicence_VisibleChanged(object sender, EventArgs e)
        {
            if (!panelLicence.Visible)
            {
                txtPwd.Enabled = txtUserName.Enabled = true;
                txtUserName.Focus();
            }
        }

        /// <summary>
        /// Marks the key box as active.
        /// </summary>
        private void txtKey_Click(object sender, EventArgs e)
        {
            focus = "3";
        }

        /// <summary>
        /// Marks the top-up box as active.
        /// </summary>
        private void txtTopUp_Click(object sender, EventArgs e)
        {
            focus = "4";
        }

        private void panelClearTopUp_MouseLeave(object sender, EventArgs e)
        {
            if (x4.ForeColor == Color.MidnightBlue)
                x4.ForeColor = Color.CadetBlue;
        }

        private void panelClearKey_MouseLeave(object sender, EventArgs e)
        {
            if (x3.ForeColor == Color.MidnightBlue)
                x3.ForeColor = Color.CadetBlue;
        }

        private void panelClearTopUp_MouseHover(object sender, EventArgs e)
        {
            x4.ForeColor = Color.MidnightBlue;
        }

        private void panelClearKey_MouseHover(object sender, EventArgs e)
        {
            x3.ForeColor = Color.MidnightBlue;
        }

        /// <summary>
        /// Has the same body as x3_Click, so either control clears the key box.
        /// </summary>
        private void panelClearKey_Click(object sender, EventArgs e)
        {
            txtKey.Text = "";
            focus = "3";
            txtKey.Focus();
        }

        /// <summary>
        /// Has the same body as x4_Click.
        /// </summary>
        private void panelClearTopUp_Click(object sender, EventArgs e)
        {
            txtTopUp.Text = "";
            focus = "4";
            txtTopUp.Focus();
        }

        private void x4_Click(object sender, EventArgs e)
        {
            txtTopUp.Text = "";
            focus = "4";
            txtTopUp.Focus();
        }

        private void x3_Click(object sender, EventArgs e)
        {
            txtKey.Text = "";
            focus = "3";
            txtKey.Focus();
        }

        private void x3_MouseHover(object sender, EventArgs e)
        {
            x3.ForeColor = Color.MidnightBlue;
        }

        private void x4_MouseHover(object sender, EventArgs e)
        {
            x4.ForeColor = Color.MidnightBlue;
        }

        /// <summary>
        /// F5 and Alt+F4 are checked before the licence-panel state, so they work whichever panel
        /// is showing. The last two branches are opposites, so at most one of them runs.
        /// </summary>
        private void frmLogIn1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                LoadApplication();
            }
            else if (e.Alt && e.KeyCode == Keys.F4)
            {
                // While the company combo is showing, Alt+F4 returns to the login fields through
                // ChangeCompany instead of exiting.
                if (!cmbCompany.Visible)
                {
                    // When a message loop is running, Application.Exit lets it close forms
                    // normally; otherwise Environment.Exit(1) ends the process with exit code 1.
                    if (Application.MessageLoop)
                    {
                        Application.Exit();
                    }
                    else
                    {
                        System.Environment.Exit(1);
                    }
                }
                else
                    ChangeCompany();
            }
            else if (!panelLicence.Visible)
            {
                if (e.KeyCode == Keys.F1)
                {
                    focus = "1";
                    txtUserName.Focus();
                }
            }
            else if (panelLicence.Visible)
            {
                if (e.KeyCode == Keys.F1)
                {
                    focus = "3";
                    txtKey.Focus();
                }
                else if (e.KeyCode == Keys.F2 && btnLater.Visible)
                    panelLicence.Visible = btnLater.Visible = false;
            }
        }

        /// <summary>
        /// Enter in the key box has the same effect as pressing btnRegister.
        /// </summary>
        private void txtKey_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                GoRegister();
            }
        }

        private void btnChangeCompany_Click(object sender, EventArgs e)
        {
            ChangeCompany();
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The first double-click reveals lblHardDiskNo. The second hides it together with lblIOS
        /// and lblBID, and may then run the identifier update below.
        /// </summary>
        private void lblCompanyName_DoubleClick(object sender, EventArgs e)
        {
            if (!lblHardDiskNo.Visible)
                lblHardDiskNo.Visible = true;

            else
            {
                lblIOS.Visible = lblBID.Visible = false;
                lblHardDiskNo.Visible = false;
                // Every condition must hold: txtKey is exactly "6666", the hard-disk text is
                // longer than 5 characters, and lblIOS is non-empty and different from it. lblIOS
                // gets its text from spSelectIOS in lblHardDiskNo_DoubleClick.
                if (txtKey.Text == "6666" && lblHardDiskNo.Text != string.Empty && lblHardDiskNo.Text.Length > 5 && lblIOS.Text != string.Empty && lblHardDiskNo.Text != lblIOS.Text)
                {
                    try
                    {
                        dr.Open();
                        // spUpdateBID receives the shown hard-disk text as @IOS, and spClearKey
                        // then runs for the same dr.BID on the connection that is already open.
                        SqlCommand cmd1 = new SqlCommand("spUpdateBID", dr.connection);
                        cmd1.CommandType = CommandType.StoredProcedure;
                        cmd1.Parameters.Add("@BID", System.Data.SqlDbType.VarChar).Value = dr.BID;
                        cmd1.Parameters.Add("@IOS", System.Data.SqlDbType.VarChar).Value = lblHardDiskNo.Text;

                        cmd1.ExecuteNonQuery();

                        SqlCommand cmd2 = new SqlCommand("spClearKey", dr.connection);
                        cmd2.CommandType = CommandType.StoredProcedure;
                        cmd2.Parameters.Add("@BID", System.Data.SqlDbType.VarChar).Value = dr.BID;

                        cmd2.ExecuteNonQuery();

                        // Empties txtKey so the entered value does not stay visible after the
                        // update.
                        txtKey.Text = string.Empty;
                        XtraMessageBox.Show("Updated!", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        loadForm();
                    }
                    catch (Exception x)
                    {
                        XtraMessageBox.Show("Error On Loading...\r\n" + x.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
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
        }

        /// <summary>
        /// Second step of the label chain. It reveals lblIOS and fills it from the first cell
        /// returned by spSelectIOS for dr.BID. With no rows or a null cell the label stays empty,
        /// and a later double-click hides both lblIOS and lblBID.
        /// </summary>
        private void lblHardDiskNo_DoubleClick(object sender, EventArgs e)
        {
            if (!lblIOS.Visible)
            {
                lblIOS.Visible = true;
                lblIOS.Text = string.Empty;
                try
                {
                    dr.Open();
                    SqlDataAdapter cmd = new SqlDataAdapter("spSelectIOS", dr.connection);
                    cmd.SelectCommand.CommandType = CommandType.StoredProcedure;

                    cmd.SelectCommand.Parameters.Add("@BID", System.Data.SqlDbType.VarChar).Value = dr.BID;

                    DataSet ds = new DataSet();
                    cmd.Fill(ds, "spSelectIOS");

                    if (ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0][0] != DBNull.Value)
                        lblIOS.Text = ds.Tables[0].Rows[0][0].ToString();
                }
                catch (Exception x)
                {
                    XtraMessageBox.Show("Error On Loading...\r\n" + x.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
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
                lblIOS.Visible = lblBID.Visible = false;
        }

        /// <summary>
        /// Third step of the chain: shows or hides lblBID on each double-click.
        /// </summary>
        private void lblIOS_DoubleClick(object sender, EventArgs e)
        {
            if (!lblBID.Visible)
                lblBID.Visible = true;
            else
                lblBID.Visible = false;
        }

        /// <summary>
        /// Disposes the form's component container only on an explicit Dispose (disposing true) and
        /// only if the container exists, then hands on to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
