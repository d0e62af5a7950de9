using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using Quatetro;
using Xunit;

namespace Program.Tests
{
    [Collection("ui")]
    public class AdminTests : IDisposable
    {
        Main main;

        public AdminTests()
        {
            XtraMessageBox.AutoAnswer = DialogResult.Yes;
            XtraMessageBox.Shown.Clear();
            // As the login does before Main opens: the branch database of the configured company.
            if (Drop.conString == "") new Drop().OpenCompany(System.Configuration.ConfigurationManager.AppSettings["Company"]);
        }

        public void Dispose()
        {
            if (main != null) main.Dispose();
        }

        // Opens Main for ADMIN as the login does and presses a screen's entry; Main stays open behind it.
        T FromMain<T>(string entry) where T : Form
        {
            main = new Main { passUser = "ADMIN", passOperator = "Administrator" };
            Ui.Show(main);
            ((SimpleButton)Ui.Get<Control>(main, "panelMenu").Controls[entry]).PerformClick();
            Application.DoEvents();
            return Application.OpenForms.OfType<T>().Last();
        }

        static Control C(object form, string name) { return Ui.Get<Control>(form, name); }

        static void Sql(string database, string sql, params object[] values) { Ui.Scalar(database, sql, values); }

        static string Last { get { return XtraMessageBox.Shown.LastOrDefault(); } }

        // ---- My profile (frmChangePwd) ----------------------------------------------------------

        [Fact]
        public void ProfileShowsAndSavesTheFullNameAndStartUpScreen()
        {
            using (var f = FromMain<frmChangePwd>("btnMyProfile"))
            {
                try
                {
                    Assert.Equal("Administrator", C(f, "txtFullName").Text);
                    Assert.Equal(0, Ui.Get<ComboBoxEdit>(f, "cmbStartUp").SelectedIndex);
                    C(f, "txtFullName").Text = "Chief";
                    Ui.Get<ComboBoxEdit>(f, "cmbStartUp").SelectedIndex = 2;
                    Ui.Raise(f, "btnChangePwd_Click");
                    Assert.Equal("Success! You've Updated Your Information", Last);
                    Assert.Equal("Chief", Ui.Scalar("POS", "SELECT Name FROM tbl_UserAccount WHERE UserID = 'ADMIN'"));
                    Assert.Equal("2", Ui.Scalar("POS", "SELECT StartUp FROM tbl_UserAccess WHERE UserID = 'ADMIN'"));

                    C(f, "txtFullName").Text = "";
                    Ui.Raise(f, "btnChangePwd_Click");
                    Assert.Equal("Pleaase Fill up Your Full Name", Last);
                }
                finally
                {
                    Sql("POS", "UPDATE tbl_UserAccount SET Name = 'Administrator' WHERE UserID = 'ADMIN'");
                    Sql("POS", "UPDATE tbl_UserAccess SET StartUp = '0' WHERE UserID = 'ADMIN'");
                }
            }
        }

        [Fact]
        public void ChangingThePasswordKeepsTheLoginKeyAndChecksTheOldOne()
        {
            object seed = Ui.Scalar("POS", "SELECT Pwd FROM tbl_UserAccount WHERE UserID = 'ADMIN'");
            using (var f = FromMain<frmChangePwd>("btnMyProfile"))
            {
                try
                {
                    C(f, "txtOldPwd").Text = "wrong"; C(f, "txtNewPwd").Text = C(f, "txtConfirmPwd").Text = "secret";
                    Ui.Raise(f, "btnResetPwd_Click");
                    Assert.StartsWith("Password is Incorrect!", Last);
                    C(f, "txtOldPwd").Text = "admin"; C(f, "txtNewPwd").Text = "secret"; C(f, "txtConfirmPwd").Text = "other";
                    Ui.Raise(f, "btnResetPwd_Click");
                    Assert.StartsWith("Failed ! Please make sure", Last);
                    Assert.Equal(seed, Ui.Scalar("POS", "SELECT Pwd FROM tbl_UserAccount WHERE UserID = 'ADMIN'"));

                    C(f, "txtOldPwd").Text = "admin"; C(f, "txtNewPwd").Text = C(f, "txtConfirmPwd").Text = "secret";
                    Ui.Raise(f, "txtConfirmPwd_KeyDown", new KeyEventArgs(Keys.Enter));
                    Assert.Equal("Success! You've changed your password!", Last);
                    // The login decrypts the stored password with the user id + "1988".
                    string stored = (string)Ui.Scalar("POS", "SELECT Pwd FROM tbl_UserAccount WHERE UserID = 'ADMIN'");
                    Assert.Equal("secret", new Drop().Decrypt(stored, true, "ADMIN1988"));
                    Assert.Equal(1L, Ui.Scalar("POS", "SELECT COUNT(*) FROM tbl_Info"));
                    Assert.Equal("", C(f, "txtOldPwd").Text + C(f, "txtNewPwd").Text + C(f, "txtConfirmPwd").Text);
                }
                finally
                {
                    Sql("POS", "UPDATE tbl_UserAccount SET Pwd = @p0 WHERE UserID = 'ADMIN'", seed);
                    Sql("POS", "DELETE FROM tbl_Info");
                }
            }
        }

        [Fact]
        public void EncryptionRoundTripsWithTheGivenKey()
        {
            using (var f = FromMain<frmChangePwd>("btnMyProfile"))
            {
                C(f, "textEdit1").Text = "admin";
                C(f, "textEdit2").Text = "ADMIN1988";
                Ui.Raise(f, "simpleButton1_Click");
                Assert.Equal(Ui.Scalar("POS", "SELECT Pwd FROM tbl_UserAccount WHERE UserID = 'ADMIN'"), C(f, "txtFullName").Text);
                C(f, "textEdit1").Text = "";
                Ui.Raise(f, "simpleButton2_Click");
                Assert.Equal("admin", C(f, "textEdit1").Text);
            }
        }
    }
}
