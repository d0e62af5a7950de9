/*
 * Drives the touch-screen login window, which also shows licence and registration controls. When
 * the form loads it reads branch and BIOS identifiers through the shared Drop object and opens the
 * configured company. loadForm then shows or hides panels according to the licence type Drop
 * reports. On-screen key buttons feed keyPad, which appends to whichever text box the focus field
 * selects. GoQuateTro either checks the user against tbl_UserAccount and opens Main, or, while the
 * company combo is visible, reopens Drop for the chosen company and reruns loadForm. Drop's
 * connection is opened and closed again around each of these steps.
 */
using System;
using System.Data;
using System.Configuration;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Management;
using System.IO.Ports;
using DevExpress.XtraGauges.Core.Model;

namespace Quatetro
{
    public partial class frmLogIn1 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shared by every method. Its connection is opened by Open and closed in finally blocks,
        /// so each operation reopens it.
        /// </summary>
        Drop dr = new Drop();

        /// <summary>
        /// These are read when the form is constructed. A missing AppSettings key gives null, and a
        /// missing ConStrCompany entry throws before the constructor body runs.
        /// </summary>
        String company = ConfigurationManager.AppSettings["Company"];
        /// <summary>
        /// A value of "1" or "2" makes the change-company button visible in LoadApplication, and
        /// only then is the company list loaded.
        /// </summary>
        String chooseCompany = ConfigurationManager.AppSettings["ChangeCompany"];
        String GID = ConfigurationManager.AppSettings["CID"];
        String conPath = String.Empty;
        String counter1 = ConfigurationManager.AppSettings["Counter"];
        /// <summary>
        /// May be rebuilt in place by LoadApplication when dr.StrFormat is "1".
        /// </summary>
        public String conString1 = ConfigurationManager.ConnectionStrings["ConStrCompany"].ConnectionString;

        /// <summary>
        /// Opened and closed around the company-list query in LoadApplication.
        /// </summary>
        public SqlConnection connection1;
        public SqlConnection connection2;
        public SqlConnection connection3;


        /// <summary>
        /// Appends the pressed button's caption to one text box. That box depends on the licence
        /// panel and on focus: with the panel hidden, "1" targets the user name and "2" the
        /// password; with it shown, "3" targets the key and "4" the top-up box. Any other pairing
        /// ignores the press. For example, with focus "2" and the panel hidden, a button captioned
        /// "7" turns a password of "12" into "127".
        /// </summary>
        public void keyPad(DevExpress.XtraEditors.SimpleButton btn)
        {

            if (!panelLicence.Visible)
            {
                if (focus == "1")
                {
                    txtUserName.Text = txtUserName.Text + btn.Text;
                }
                else if (focus == "2")
                {
                    txtPwd.Text = txtPwd.Text + btn.Text;
                }
            }
            else if (panelLicence.Visible)
            {
                if (focus == "3")
                {
                    txtKey.Text = txtKey.Text + btn.Text;
                }
                else if (focus == "4")
                {
                    txtTopUp.Text = txtTopUp.Text + btn.Text;
                }
            }
        }
        /// <summary>
        /// Starts at "1" so keypad input goes to the user name until a clear button or another
        /// handler changes it.
        /// </summary>
        private String focus = "1";
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Sizes the form to the primary screen and centres the still-hidden login panel. For
        /// example, a 1920x1080 screen and a 600x400 panel give a location of (660, 340).
        /// </summary>
        public frmLogIn1()
        {
            InitializeComponent();
            this.Width = Screen.PrimaryScreen.Bounds.Width;
            this.Height = Screen.PrimaryScreen.Bounds.Height;
            panelLogin.Visible = false;
            panelLogin.Location = new Point((this.Width - panelLogin.Width) / 2, (this.Height - panelLogin.Height) / 2);
            // The timer is stopped when a login succeeds.
            timer1.Tick += new EventHandler(timer1_Tick);
        }
        

        /// <summary>
        /// Reads the licence details array from dr.LicenceType() and shows the controls for that
        /// licence type. Index 0 is the type, 1 the remaining count, 2 the value for the gauge and
        /// the reset choice, 3 a date string and 4 the ID prefix. The code reads indices 0 to 4, so
        /// the returned array needs at least five entries; the four-element array created first is
        /// replaced.
        /// </summary>
        public void loadForm()
        {
            linearScaleComponent1.Value = 100;
            lblCompanyName.Text = dr.BranchName;
            String[] getLisType = new String[4];
            getLisType = dr.LicenceType();
            String LicenceType = getLisType[0];
            // These controls are hidden and cleared first so that rerunning after a company change
            // does not keep the previous type's state. Each branch below turns on only what it
            // needs.
            panelClearTopUp.Visible = txtTopUp.Visible = btnLater.Visible = false;
            groupDate.Text = lblDay.Text = lblYear.Text = txtTopUp.Text = "";
            lblID.Text = getLisType[4] + "-";

            // Convert.ToInt16 throws on text that is not numeric or is out of short range. That
            // exception is caught by the callers' catch blocks. The gauge stays at 100 unless the
            // value is 9 or less; a value of 3, for example, gives 30.
            int BH = Convert.ToInt16(getLisType[2]);
            if (BH <= 9)
            {
                linearScaleComponent1.Value = 10 * BH;
            }
            // Only "Go" enables the user name and password boxes directly and leaves the licence
            // panel hidden.
            if (LicenceType == "Go")
            {
                panelLogin.Visible = true;
                panelLicence.Visible = false;
                txtPwd.Enabled = txtUserName.Enabled = true;
                txtUserName.Focus();
            }
            else if (LicenceType == "Reset")
            {
                lblHardDiskNo.Visible = lblIOS.Visible = lblBID.Visible = panelLicence.Visible = panelLogin.Visible = true;
                lblLicenceKey.Text = "Product Key - Reset";
                btnRegister.Text = "Reset";
                // The date string is split by position: the first two characters, the next three,
                // then the rest. For example, "12ABC2030" gives "12", "ABC" and "2030". Strings
                // shorter than five characters throw.
                lblDay.Text = getLisType[3].Substring(0, 2);
                groupDate.Text = getLisType[3].Substring(2, 3);
                lblYear.Text = getLisType[3].Substring(5);

                // A deferred reset is offered only when the gauge value is 2 or more.
                if (BH >= 2)
                {
                    btnLater.Text = "Reset Later";
                    btnLater.Visible = true;
                }
                txtKey.Focus();
            }
            else if (LicenceType == "SID")
            {
                // This branch shows both panels but not the hardware labels, and does not touch
                // the date fields.
                panelLogin.Visible = panelLicence.Visible = true;
                lblLicenceKey.Text = "Product Key - Reset [X]";
                btnRegister.Text = "Reset [X]";
                txtKey.Focus();
            }
            else if (LicenceType == "Renewal")
            {
                lblHardDiskNo.Visible = lblIOS.Visible = lblBID.Visible = panelLicence.Visible = panelLogin.Visible = true;
                btnRegister.Text = "Renew";
                lblLicenceKey.Text = "Product Key - Renewal";
                lblDay.Text = getLisType[3].Substring(0, 2);

                groupDate.Text = getLisType[3].Substring(2, 3);
                lblYear.Text = getLisType[3].Substring(5);

                // "Renew Later" appears only when the remaining count is between 1 and 8
                // inclusive.
                int Remain = Convert.ToInt16(getLisType[1]);
                if (Remain < 9 && Remain > 0)
                {
                    btnLater.Text = "Renew Later";
                    btnLater.Visible = true;
                }
                txtKey.Focus();
            }
            else if (LicenceType == "Register")
            {
                lblHardDiskNo.Visible = lblIOS.Visible = lblBID.Visible = panelLicence.Visible = panelLogin.Visible = panelClearTopUp.Visible = txtTopUp.Visible = true;
                lblLicenceKey.Text = "Product Key - Registration";
                btnRegister.Text = "Register";
                txtKey.Focus();
            }

            else if (LicenceType == "ID" || LicenceType == "")
            {
                lblHardDiskNo.Visible = lblIOS.Visible = lblBID.Visible = panelLicence.Visible = panelLogin.Visible = panelClearTopUp.Visible = txtTopUp.Visible = true;
                txtTopUp.Text = lblBID.Text;
                lblLicenceKey.Text = "Product Key - Client ID";
                btnRegister.Text = "Validate";
                txtKey.Focus();
            }
        }
        /// <summary>
        /// Runs once from the Load handler. It reads the identifiers, opens the configured company,
        /// fills the form, and then loads the company list if switching is enabled. The order
        /// matters: loadForm reads lblBID, which must be set first.
        /// </summary>
        public void LoadApplication()
        {
            if (chooseCompany == "1" || chooseCompany == "2") btnChangeCompany.Visible = true;
            // Both sleeps block the UI thread, so the form appears at least five seconds after
            // loading starts.
            System.Threading.Thread.Sleep(2000);
            Boolean OpenComp = false;
            lblHardDiskNo.Text = String.Empty;
            // Any failure reading the branch ID or BIOS serial is swallowed. The serial label is
            // then left empty, and lblBID keeps whatever text it had.
            try
            {
                lblBID.Text = dr.BID;
                lblHardDiskNo.Text = dr.SerialBIOS();
            }
            catch
            {
            }
            // When OpenCompany returns false, only an error box is shown and the form stays
            // without a visible panel.
            OpenComp = dr.OpenCompany(company);
            System.Threading.Thread.Sleep(3000);
            if (OpenComp)
            {
                try
                {
                    dr.Open();
                    loadForm();
                }
                catch (Exception em)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Error On Loading...\r\n" + em.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    // Closes the connection that dr.Open opened, whether or not loadForm threw.
                    if (dr.connection != null)
                    {
                        dr.connection.Close();
                    }
                }
                if (btnChangeCompany.Visible)
                {
                    // Rebuilds the connection string with the password prefixed by "1203". Only
                    // the server, catalog, user, password and PersistSecurityInfo are carried
                    // over, so other keywords are dropped. Because conString1 is overwritten, a
                    // second pass would prefix the password again.
                    if (dr.StrFormat == "1")
                    {
                        SqlConnectionStringBuilder sb1 = new SqlConnectionStringBuilder(conString1);
                        String passTime = "1203" + sb1.Password;

                        SqlConnectionStringBuilder dsb = new SqlConnectionStringBuilder();
                        dsb.DataSource = sb1.DataSource;
                        dsb.InitialCatalog = sb1.InitialCatalog;
                        dsb.UserID = sb1.UserID;
                        dsb.Password = passTime;
                        dsb.PersistSecurityInfo = sb1.PersistSecurityInfo;
                        conString1 = dsb.ConnectionString;
                    }

                    try
                    {
                        connection1 = new SqlConnection(conString1);
                        connection1.Open();
                        SqlDataReader dr1 = null;

                        // The list is cleared before the reader fills it, so reloading does not
                        // duplicate entries. The first column of each row becomes a combo item.
                        cmbCompany.Properties.Items.Clear();
                        SqlCommand command2 = connection1.CreateCommand();
                        command2.CommandText = "EXECUTE spCompanyListGroup @GID";
                        command2.Parameters.Add("@GID", SqlDbType.VarChar).Value = GID;
                        dr1 = command2.ExecuteReader();
                        if (dr1 != null) while (dr1.Read()) cmbCompany.Properties.Items.Add(dr1[0]);
                        if (dr1 != null) dr1.Close();
                    }

                    catch (Exception ec)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Counting Problem Occured...\r\n" + ec.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    finally
                    {
                        if (connection1 != null)
                        {
                            connection1.Close();
                        }
                    }
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Application validation did not succeed. Unable to find connection for this Company/Branch\r\nPlease Check Your Server Connection/LAN Connection/Internet Connection/Connection String", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error); ;
            }
        }

        private void frmLogIn1_Load(object sender, EventArgs e)
        {
            LoadApplication();
        }

        private void btnD_Click(object sender, EventArgs e)
        {
            keyPad(btnD);
        }

        private void btnB_Click(object sender, EventArgs e)
        {
            keyPad(btnB);
        }

        private void btnC_Click(object sender, EventArgs e)
        {
            keyPad(btnC);
        }

        private void btnA_Click(object sender, EventArgs e)
        {
            keyPad(btnA);
        }

        private void btn9_Click(object sender, EventArgs e)
        {
            keyPad(btn9);
        }

        private void btnF_Click(object sender, EventArgs e)
        {
            keyPad(btnF);
        }

        private void btnG_Click(object sender, EventArgs e)
        {
            keyPad(btnG);
        }

        private void btnH_Click(object sender, EventArgs e)
        {
            keyPad(btnH);
        }

        private void btnI_Click(object sender, EventArgs e)
        {
            keyPad(btnI);
        }

        private void btn1_Click(object sender, EventArgs e)
        {
            keyPad(btn1);
        }

        private void btn2_Click(object sender, EventArgs e)
        {
            keyPad(btn2);
        }

        private void btn3_Click(object sender, EventArgs e)
        {
            keyPad(btn3);
        }

        private void btnJ_Click(object sender, EventArgs e)
        {
            keyPad(btnJ);
        }

        private void btnK_Click(object sender, EventArgs e)
        {
            keyPad(btnK);
        }

        private void btnL_Click(object sender, EventArgs e)
        {
            keyPad(btnL);
        }

        private void btnM_Click(object sender, EventArgs e)
        {
            keyPad(btnM);
        }

        private void btnN_Click(object sender, EventArgs e)
        {
            keyPad(btnN);
        }

        private void btnO_Click(object sender, EventArgs e)
        {
            keyPad(btnO);
        }

        private void btnP_Click(object sender, EventArgs e)
        {
            keyPad(btnP);
        }

        private void btnQ_Click(object sender, EventArgs e)
        {
            keyPad(btnQ);
        }

        private void btnR_Click(object sender, EventArgs e)
        {
            keyPad(btnR);
        }

        private void btn4_Click(object sender, EventArgs e)
        {
            keyPad(btn4);
        }

        private void btn5_Click(object sender, EventArgs e)
        {
            keyPad(btn5);
        }

        private void btn6_Click(object sender, EventArgs e)
        {
            keyPad(btn6);
        }

        private void btnS_Click(object sender, EventArgs e)
        {
            keyPad(btnS);
        }

        private void btnT_Click(object sender, EventArgs e)
        {
            keyPad(btnT);
        }

        private void btnU_Click(object sender, EventArgs e)
        {
            keyPad(btnU);
        }

        private void btnV_Click(object sender, EventArgs e)
        {
            keyPad(btnV);
        }

        private void btnW_Click(object sender, EventArgs e)
        {
            keyPad(btnW);
        }

        private void btnX_Click(object sender, EventArgs e)
        {
            keyPad(btnX);
        }

        private void btnY_Click(object sender, EventArgs e)
        {
            keyPad(btnY);
        }

        private void btnZ_Click(object sender, EventArgs e)
        {
            keyPad(btnZ);
        }

        private void btn0_Click(object sender, EventArgs e)
        {
            keyPad(btn0);
        }

        private void btn7_Click(object sender, EventArgs e)
        {
            keyPad(btn7);
        }

        private void btn8_Click(object sender, EventArgs e)
        {
            keyPad(btn8);
        }

        private void btnE_Click(object sender, EventArgs e)
        {
            keyPad(btnE);
        }

        /// <summary>
        /// With the company combo hidden this exits the app: through Application.Exit when a
        /// message loop is running, otherwise through Environment.Exit(1). With the combo visible,
        /// the click goes to panelLogo_DoubleClick instead.
        /// </summary>
        private void picExit_Click(object sender, EventArgs e)
        {
            if (!cmbCompany.Visible)
            {
                if (System.Windows.Forms.Application.MessageLoop)
                {
                    System.Windows.Forms.Application.Exit();
                }
                else
                {
                    System.Environment.Exit(1);
                }
            }
            else panelLogo_DoubleClick(sender, e);
        }

        /// <summary>
        /// Has two modes. With the combo hidden it performs a login. With the combo visible and an
        /// item selected it switches company and reruns loadForm. When the combo is visible but
        /// nothing is selected, it does nothing.
        /// </summary>
        public void GoQuateTro()
        {
            if (!cmbCompany.Visible)
            {
                // These start empty, so the serial write below is skipped when the setup query
                // fails before assigning them.
                String com = "";
                String user = com;
                String pass = com;
                if (txtUserName.Text != string.Empty && txtPwd.Text != string.Empty)
                {

                    try
                    {
                        dr.Open();
                        // Reads the counter setup row for dr.counter. Columns 4, 16 and 17 of the
                        // first row become the port name and the two strings sent over serial. If
                        // no row comes back, the index throws and the catch reports a connection
                        // failure.
                        SqlDataAdapter Adp = new SqlDataAdapter("spSetupCounter", dr.connection);
                        Adp.SelectCommand.CommandType = CommandType.StoredProcedure;
                        Adp.SelectCommand.Parameters.Add("@CounterID", SqlDbType.VarChar).Value = dr.counter;
                        DataSet dtstComDet = new DataSet();
                        Adp.Fill(dtstComDet, "spSetupCounter");
                        com = dtstComDet.Tables[0].Rows[0][4].ToString();
                        user = dtstComDet.Tables[0].Rows[0][16].ToString();
                        pass = dtstComDet.Tables[0].Rows[0][17].ToString();

                        // Looks up only accounts whose Life column is '1'. The user name is
                        // upper-cased and trimmed, the same way the decryption key below is built.
                        SqlDataAdapter Adp1 = new SqlDataAdapter("select Pwd,UserID,Name from tbl_UserAccount where UserID = @UserID AND Life = '1'  ", dr.connection);
                        Adp1.SelectCommand.Parameters.Add("@UserID", SqlDbType.VarChar).Value = txtUserName.Text.ToUpper().Trim();
                        Adp1.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                        DataSet dtst = new DataSet();
                        Adp1.Fill(dtst, "logi");

                        if (dtst.Tables[0].Rows.Count > 0)
                        {
                            // The stored password is decrypted with a key made from the
                            // upper-cased, trimmed user name plus "1988"; a user of " ab " gives
                            // "AB1988". The result is compared exactly, case-sensitively and
                            // untrimmed, with the typed password.
                            if (txtPwd.Text == dr.Decrypt(dtst.Tables[0].Rows[0][0].ToString().Trim(), true, txtUserName.Text.ToUpper().Trim() + "1988"))
                            {
                                // Main receives the user ID and the account's Name column. The
                                // login form is hidden rather than closed, so it stays alive
                                // behind Main.
                                Main main = new Main();
                                main.passUser = txtUserName.Text.ToUpper().Trim();
                                main.passOperator = dtst.Tables[0].Rows[0][2].ToString().Trim();
                                timer1.Stop();
                                main.Show();
                                this.Hide();
                            }
                            else
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("Incorrect username or password", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                txtPwd.Text = string.Empty;
                                txtPwd.Focus();
                            }
                        }
                        else
                        {
                            // An unknown or inactive user gets the same message as a wrong
                            // password.
                            DevExpress.XtraEditors.XtraMessageBox.Show("Incorrect username or password", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            txtPwd.Text = string.Empty;
                            txtPwd.Focus();
                        }
                    }
                    catch (Exception ep)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Database Connection Failure \n\r" + ep.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        dr.connection.Close();
                    }
                    // This runs after the login attempt whether or not the password matched, as
                    // long as the setup row supplied a port name.
                    if (com != string.Empty)
                    {
                        try
                        {
                            // Opens the port at 9600 baud, 8 data bits, no parity and one stop
                            // bit. It writes a form feed, then a vertical tab followed by the two
                            // setup strings, and closes the port. Any port error is ignored.
                            SerialPort serialPort1 = new SerialPort();
                            serialPort1.PortName = com;
                            serialPort1.BaudRate = 9600;
                            serialPort1.Parity = Parity.None;
                            serialPort1.DataBits = 8;
                            serialPort1.StopBits = StopBits.One;
                            serialPort1.Open();
                            serialPort1.Write("\f");
                            serialPort1.Write("\v" + user + pass);
                            serialPort1.Close();
                            serialPort1.Dispose();
                            serialPort1 = null;
                        }
                        catch
                        {
                        }
                    }
                }

                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Please Enter Username or Password", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtUserName.Focus();
                }
            }
            else if (cmbCompany.Visible && cmbCompany.SelectedIndex != -1)
            {
                // Takes the last three characters of the selected item as the company code; "Main
                // Branch 001", for example, gives "001". The length is measured after trimming but
                // the substring is cut from the untrimmed text. An item shorter than three
                // characters throws here, outside the try.
                dr.OpenCompany(cmbCompany.SelectedItem.ToString().Substring(cmbCompany.SelectedItem.ToString().Trim().Length - 3));
                System.Threading.Thread.Sleep(5000);
                try
                {
                    // ChangeCompany runs before dr.Open. Any exception from it, from Open or from
                    // loadForm is shown in one error box.
                    ChangeCompany();
                    dr.Open();
                    loadForm();
                }
                catch (Exception em)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Error On Loading...\r\n" + em.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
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

        private void picGo_Click(object sender, EventArgs e)
        {
            GoQuateTro();
        }

        /// <summary>
        /// Clears the user name box and sends further keypad input to it.
        /// </summary>
        private void panelClearUser_Click(object sender, EventArgs e)
        {
            txtUserName.Text = "";
            focus = "1";
            txtUserName.Focus();
        }

        /// <summary>
        /// Clears the password box and sends further keypad input to it.
        /// </summary>
        private void panelClearPwd_Click(object sender, EventArgs e)
        {
            txtPwd.Text = "";
            focus = "2";
            txtPwd.Focus();
        }

        /// <summary>
        /// Pressing Enter in the password box submits, just as the Go picture does.
        /// </summary>
        private void txtPwd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                GoQuateTro();
            }
        }

        /// <summary>
        /// Any change to the user name, including one made by the keypad, empties the password.
        /// </summary>
        private void txtUserName_TextChanged(object sender, EventArgs e)
        {
            txtPwd.Text = String.Empty;
        }

        private void cmbCompany_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
    }
}
