/*
 * Drives the login screen frmLogIn1 through its handlers and checks what it shows against the
 * company and branch tables. Start builds a fresh form with a chooseCompany value and shows it,
 * and each test disposes it with using. The constructor clears the message record so every
 * assertion on it covers only that test. The last test runs a real message loop to check that Main
 * opens for the user and that closing Main ends that loop.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Quatetro;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// xUnit runs the tests of one collection one at a time, so these tests and MembersTests, which
    /// share the "ui" collection, the open forms and the message record, never run in parallel.
    /// </summary>
    [Collection("ui")]
    public class LoginTests
    {
        public LoginTests()
        {
            XtraMessageBox.AutoAnswer = DialogResult.OK;
            XtraMessageBox.Shown.Clear();
        }

        /// <summary>
        /// changeCompany "1" is used by ChangeCompanyListsTheCompaniesOfTheGroup; every other test
        /// keeps "0".
        /// </summary>
        static frmLogIn1 Start(string changeCompany = "0")
        {
            var login = new frmLogIn1();
            Ui.Set(login, "chooseCompany", changeCompany);
            Ui.Show(login);
            return login;
        }

        [Fact]
        public void StartShowsTheClientIdLicencePanelWithTheBranchName()
        {
            using (var login = Start())
            {
                Assert.Equal("Product Key - Client ID", Ui.Get<LabelControl>(login, "lblLicenceKey").Text);
                Assert.True(Ui.Get<PanelControl>(login, "panelLicence").Visible);
                Assert.False(Ui.Get<Control>(login, "txtUserName").Enabled);
                Assert.Equal(Ui.Scalar("POSCompany", "SELECT BranchName FROM tbl_Company WHERE CompanyID = @p0", "001"),
                    Ui.Get<LabelControl>(login, "lblCompanyName").Text);
                Assert.Empty(XtraMessageBox.Shown);
            }
        }

        [Fact]
        public void AWrongKeyIsRefused()
        {
            using (var login = Start())
            {
                Ui.Get<Control>(login, "txtKey").Text = "0000";
                Ui.Get<Control>(login, "txtTopUp").Text = "30";
                Ui.Raise(login, "btnRegister_Click");
                Assert.StartsWith("Failed! Invalid Key", Assert.Single(XtraMessageBox.Shown));
                Assert.Equal("Product Key - Client ID", Ui.Get<LabelControl>(login, "lblLicenceKey").Text);
            }
        }

        [Fact]
        public void TheInstallationSerialIsShownFromTheBranchRecord()
        {
            using (var login = Start())
            {
                Ui.Raise(login, "lblHardDiskNo_DoubleClick");
                Ui.Raise(login, "lblHardDiskNo_DoubleClick");
                Assert.Equal(Ui.Scalar("POS", "SELECT IOS FROM tbl_Branch WHERE BID = @p0", "B001"), Ui.Get<LabelControl>(login, "lblIOS").Text);
            }
        }

        [Fact]
        public void ChangeCompanyListsTheCompaniesOfTheGroup()
        {
            using (var login = Start("1"))
            {
                Assert.True(Ui.Get<SimpleButton>(login, "btnChangeCompany").Visible);
                var items = Ui.Get<ComboBoxEdit>(login, "cmbCompany").Properties.Items;
                Assert.Equal(Ui.Scalar("POSCompany", "SELECT COUNT(*) FROM tbl_Company WHERE GroupID = @p0", "G001"), (long)items.Count);
            }
        }

        [Fact]
        public void MainOpensForTheUserAndClosingItEndsTheProgram()
        {
            // As at start: the login form runs the program, opens Main for the user and hides itself.
            var login = new Form();
            var main = new Main { passUser = "ADMIN", passOperator = "Administrator" };
            bool shown = false, timedOut = false;
            // Hide is queued with BeginInvoke so it runs after Load has finished; Main stays open
            // while the login form, which owns the loop, is hidden.
            login.Load += (s, e) => { main.Show(); login.BeginInvoke((MethodInvoker)login.Hide); };
            main.Shown += (s, e) => { shown = main.Text.EndsWith("Administrator"); main.BeginInvoke((MethodInvoker)main.Close); };
            // If closing Main does not end the loop within 15 seconds, the guard closes the login
            // form itself and marks the run as timed out, so the test fails rather than hangs.
            var guard = new Timer { Interval = 15000 };
            guard.Tick += (s, e) => { timedOut = true; guard.Stop(); login.Close(); };
            guard.Start();
            Application.Run(login);
            guard.Stop();
            Assert.True(shown);
            Assert.False(timedOut);
        }
    }
}
