/*
 * Drives the administrator screens (profile, settings, backup and data sync) the way a user would,
 * and checks both the forms and the rows they write in the POS, POSBackup and POSCloud databases.
 * Most tests open Main as ADMIN through FromMain, press a menu entry and work on the form that
 * opens; the sync tests open frmSync directly. Messages are read from XtraMessageBox.Shown, which
 * is cleared for each test, and Last gives the newest one. Saved copies the tables a test changes
 * and puts them back on dispose; rows outside those copies are removed in finally blocks.
 */
using System;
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
    /// <summary>
    /// xUnit runs the test classes of one collection one after another, so these tests do not run
    /// at the same time as another class in the "ui" collection that uses the same forms and
    /// databases.
    /// </summary>
    [Collection("ui")]
    public class AdminTests : IDisposable
    {
        /// <summary>
        /// The Main opened by the latest FromMain, kept so that the next FromMain or Dispose can
        /// close it.
        /// </summary>
        Main main;

        public AdminTests()
        {
            // xUnit builds a new instance for every test, so clearing Shown here leaves Last and
            // the Shown checks with only this test's messages.
            XtraMessageBox.AutoAnswer = DialogResult.Yes;
            XtraMessageBox.Shown.Clear();
            // As the login does before Main opens: the branch database of the configured company.
            if (Drop.conString == "") new Drop().OpenCompany(System.Configuration.ConfigurationManager.AppSettings["Company"]);
        }

        public void Dispose()
        {
            // A test that never called FromMain leaves main null, and nothing is closed.
            if (main != null) main.Dispose();
        }

        // Opens Main for ADMIN as the login does and presses a screen's entry; Main stays open behind it.
        T FromMain<T>(string entry) where T : Form
        {
            // Disposing first means a second FromMain in the same test, as the profile test does,
            // closes the earlier Main before a fresh one is built.
            Dispose();
            main = new Main { passUser = "ADMIN", passOperator = "Administrator" };
            Ui.Show(main);
            ((SimpleButton)Ui.Get<Control>(main, "panelMenu").Controls[entry]).PerformClick();
            // Lets the click's work run through the message loop, so the new form is open before
            // OpenForms is searched.
            Application.DoEvents();
            // Last picks the newest form of type T, so a form of the same type still open from
            // earlier is not returned.
            return Application.OpenForms.OfType<T>().Last();
        }

        static Control C(object form, string name) { return Ui.Get<Control>(form, name); }

        static void Sql(string database, string sql, params object[] values) { Ui.Scalar(database, sql, values); }

        /// <summary>
        /// Compares with object.Equals, so the boxed cell must match the value's type as well as
        /// its value. It gives -1 when no row matches, which the tax-code test uses to show that a
        /// row has left the grid.
        /// </summary>
        static int RowOf(GridView grid, string column, object value)
        {
            for (int i = 0; i < grid.RowCount; i++)
                if (Equals(grid.GetRowCellValue(i, column), value)) return i;
            return -1;
        }

        /// <summary>
        /// Null when this test has shown no message.
        /// </summary>
        static string Last { get { return XtraMessageBox.Shown.LastOrDefault(); } }

        // Keeps a copy of tables ("database.table") and puts them back when disposed.
        sealed class Saved : IDisposable
        {
            /// <summary>
            /// Entries take the form "database.table"; for example, "POS.tbl_Counter" is copied
            /// within POS to saved_tbl_Counter.
            /// </summary>
            readonly string[] tables;

            public Saved(params string[] tables)
            {
                this.tables = tables;
                foreach (string t in tables)
                {
                    // Dropping any copy left by a run that stopped before Dispose keeps the CREATE
                    // below from failing.
                    Sql(Db(t), "DROP TABLE IF EXISTS saved_" + Name(t));
                    Sql(Db(t), "CREATE TABLE saved_" + Name(t) + " AS SELECT * FROM " + Name(t));
                }
            }

            public void Dispose()
            {
                foreach (string t in tables)
                {
                    // Emptying the table and copying every saved row back undoes inserts, updates
                    // and deletes alike. INSERT ... SELECT * relies on the copy having the same
                    // column order, which holds because the copy was made from the table.
                    Sql(Db(t), "DELETE FROM " + Name(t));
                    Sql(Db(t), "INSERT INTO " + Name(t) + " SELECT * FROM saved_" + Name(t));
                    // The copy is dropped only after its rows are back; tables are restored in the
                    // order they were given.
                    Sql(Db(t), "DROP TABLE saved_" + Name(t));
                }
            }

            static string Db(string t) { return t.Split('.')[0]; }
            static string Name(string t) { return t.Split('.')[1]; }
        }

        // ---- My profile (frmChangePwd) ----------------------------------------------------------

        [Fact]
        public void ProfileShowsAndSavesTheFullNameAndStartUpScreen()
        {
            // Both tables are saved because the save writes the full name to tbl_UserAccount and
            // the start-up choice to tbl_UserAccess.
            using (new Saved("POS.tbl_UserAccount", "POS.tbl_UserAccess"))
            using (var f = FromMain<frmChangePwd>("btnMyProfile"))
            {
                Assert.Equal(Ui.Scalar("POS", "SELECT Name FROM tbl_UserAccount WHERE UserID = 'ADMIN'"), C(f, "txtFullName").Text);
                // ADMIN starts at start-up index 0; the index 2 chosen below is stored as the text
                // "2".
                Assert.Equal(0, Ui.Get<ComboBoxEdit>(f, "cmbStartUp").SelectedIndex);
                C(f, "txtFullName").Text = "Chief";
                Ui.Get<ComboBoxEdit>(f, "cmbStartUp").SelectedIndex = 2;
                Ui.Raise(f, "btnChangePwd_Click");
                Assert.Equal("Success! You've Updated Your Information", Last);
                Assert.Equal("Chief", Ui.Scalar("POS", "SELECT Name FROM tbl_UserAccount WHERE UserID = 'ADMIN'"));
                Assert.Equal("2", Ui.Scalar("POS", "SELECT StartUp FROM tbl_UserAccess WHERE UserID = 'ADMIN'"));
                // The next time Main opens, it opens the start-up screen: Sales Order.
                using (FromMain<frmAboutUs>("btnAbout"))
                using (var start = Application.OpenForms.OfType<frmSalesOrder>().Single())
                    Assert.Equal("ADMIN", start.passUser);

                // An emptied full name is refused with the message below.
                C(f, "txtFullName").Text = "";
                Ui.Raise(f, "btnChangePwd_Click");
                Assert.Equal("Pleaase Fill up Your Full Name", Last);
            }
        }

        [Fact]
        public void ChangingThePasswordKeepsTheLoginKeyAndChecksTheOldOne()
        {
            // The stored, encrypted password before any attempt; the two refused attempts below
            // must leave it unchanged.
            object seed = Ui.Scalar("POS", "SELECT Pwd FROM tbl_UserAccount WHERE UserID = 'ADMIN'");
            using (new Saved("POS.tbl_UserAccount", "POS.tbl_Info"))
            using (var f = FromMain<frmChangePwd>("btnMyProfile"))
            {
                // A wrong old password is refused first, even though the new password and its
                // confirmation match.
                C(f, "txtOldPwd").Text = "wrong"; C(f, "txtNewPwd").Text = C(f, "txtConfirmPwd").Text = "secret";
                Ui.Raise(f, "btnResetPwd_Click");
                Assert.StartsWith("Password is Incorrect!", Last);
                // The right old password ("admin" in the test data) is also refused when the
                // confirmation differs.
                C(f, "txtOldPwd").Text = "admin"; C(f, "txtNewPwd").Text = "secret"; C(f, "txtConfirmPwd").Text = "other";
                Ui.Raise(f, "btnResetPwd_Click");
                Assert.StartsWith("Failed ! Please make sure", Last);
                Assert.Equal(seed, Ui.Scalar("POS", "SELECT Pwd FROM tbl_UserAccount WHERE UserID = 'ADMIN'"));

                C(f, "txtOldPwd").Text = "admin"; C(f, "txtNewPwd").Text = C(f, "txtConfirmPwd").Text = "secret";
                // Pressing Enter in the confirmation box saves, as the reset button does.
                Ui.Raise(f, "txtConfirmPwd_KeyDown", new KeyEventArgs(Keys.Enter));
                Assert.Equal("Success! You've changed your password!", Last);
                // The login decrypts the stored password with the user id + "1988".
                string stored = (string)Ui.Scalar("POS", "SELECT Pwd FROM tbl_UserAccount WHERE UserID = 'ADMIN'");
                // Decrypting with the user id plus 1988 gives back "secret", so the new password
                // is stored under the key the login uses.
                Assert.Equal("secret", new Drop().Decrypt(stored, true, "ADMIN1988"));
                // Counts tbl_Info rows against the saved copy: a difference of 1 means the change
                // added exactly one row. MariaDB's COUNT gives a BIGINT, hence 1L.
                Assert.Equal(1L, Ui.Scalar("POS", "SELECT COUNT(*) - (SELECT COUNT(*) FROM saved_tbl_Info) FROM tbl_Info"));
                // A success empties all three boxes; their joined text is "" only when each one is
                // empty.
                Assert.Equal("", C(f, "txtOldPwd").Text + C(f, "txtNewPwd").Text + C(f, "txtConfirmPwd").Text);
            }
        }

        [Fact]
        public void EncryptionRoundTripsWithTheGivenKey()
        {
            using (var f = FromMain<frmChangePwd>("btnMyProfile"))
            {
                // Encrypting "admin" with the key "ADMIN1988" gives exactly ADMIN's stored Pwd,
                // and the result lands in txtFullName.
                C(f, "textEdit1").Text = "admin";
                C(f, "textEdit2").Text = "ADMIN1988";
                Ui.Raise(f, "simpleButton1_Click");
                Assert.Equal(Ui.Scalar("POS", "SELECT Pwd FROM tbl_UserAccount WHERE UserID = 'ADMIN'"), C(f, "txtFullName").Text);
                // textEdit1 is emptied first, so the "admin" found afterwards can only come from
                // the decryption.
                C(f, "textEdit1").Text = "";
                Ui.Raise(f, "simpleButton2_Click");
                Assert.Equal("admin", C(f, "textEdit1").Text);
            }
        }

        [Fact]
        public void AboutOpensFromMain()
        {
            using (var f = FromMain<frmAboutUs>("btnAbout"))
                Assert.Equal("About Us", f.Text);
        }

        // ---- Settings (frmSetup) -----------------------------------------------------------------

        [Fact]
        public void SettingsOfTheCounterAreSavedAndReloaded()
        {
            // The counter row and tbl_Setup both change, so both tables are saved; tbl_Setup is
            // read below without a WHERE.
            using (new Saved("POS.tbl_Counter", "POS.tbl_Setup"))
            using (var f = FromMain<frmSetup>("btnSettings"))
            {
                // Opening settings shows no message and selects counter "01" with its stored name.
                Assert.Empty(XtraMessageBox.Shown);
                Assert.Equal(Ui.Scalar("POS", "SELECT CounterName FROM tbl_Counter WHERE CounterID = '01'"), C(f, "txtCounterName").Text);
                Assert.Equal("01", Ui.Get<ComboBoxEdit>(f, "cmbCounter").SelectedItem);
                C(f, "txtCounterName").Text = "Front Till";
                C(f, "txtFooter1").Text = "Thank you";
                C(f, "txtBackupDirectory").Text = "/tmp/bak/";
                // After the reload below, paper index 2 reads back as "A4" and copy index 1 as
                // "2".
                Ui.Get<ComboBoxEdit>(f, "cmbPaper").SelectedIndex = 2;
                Ui.Get<ComboBoxEdit>(f, "cmbCopy").SelectedIndex = 1;
                Ui.Get<ComboBoxEdit>(f, "cmbPayment1").SelectedItem = "Credit";
                Ui.Get<CheckEdit>(f, "chbIncGST").Checked = true;
                Ui.Raise(f, "btnUpdate_Click");
                Assert.Equal("Updated Successfully", Last);
                Assert.Equal("Front Till", Ui.Scalar("POS", "SELECT CounterName FROM tbl_Counter WHERE CounterID = '01'"));
                // Convert.ToInt32 keeps the check independent of the CLR type the provider returns
                // for the flag column.
                Assert.Equal(1, Convert.ToInt32(Ui.Scalar("POS", "SELECT isIncGST FROM tbl_Setup")));

                // The boxes are emptied and the counter's change event reloads them, so the values
                // checked next come from the database rather than from the boxes.
                C(f, "txtCounterName").Text = C(f, "txtFooter1").Text = "";
                Ui.Raise(f, "cmbCounter_SelectedIndexChanged");
                Assert.Equal("Front Till", C(f, "txtCounterName").Text);
                Assert.Equal("Thank you", C(f, "txtFooter1").Text);
                Assert.Equal("/tmp/bak/", C(f, "txtBackupDirectory").Text);
                Assert.Equal("A4", Ui.Get<ComboBoxEdit>(f, "cmbPaper").SelectedItem);
                Assert.Equal("2", Ui.Get<ComboBoxEdit>(f, "cmbCopy").SelectedItem);
                Assert.Equal("Credit", Ui.Get<ComboBoxEdit>(f, "cmbPayment1").SelectedItem);
                Assert.True(Ui.Get<CheckEdit>(f, "chbIncGST").Checked);

                // The "24.08" version's save also keeps the counter's discount-rules switch.
                Ui.Get<CheckEdit>(f, "chbDiscount").Checked = true;
                f.UpdateSetupNew();
                Assert.Equal(1, Convert.ToInt32(Ui.Scalar("POS", "SELECT isDiscountRules FROM tbl_Counter WHERE CounterID = '01'")));
            }
        }

        [Fact]
        public void ANegativeSizeIsNotSaved()
        {
            // This test uses no Saved, because the save must fail. The check below holds only
            // while the stored counter name is not already "Front Till"; the settings test's Saved
            // puts the old name back.
            using (var f = FromMain<frmSetup>("btnSettings"))
            {
                C(f, "txtCounterName").Text = "Front Till";
                // A negative offset alone is enough to refuse the whole save, counter name
                // included.
                C(f, "txtOffset1").Text = "-1";
                Ui.Raise(f, "btnUpdate_Click");
                Assert.Equal("Please Fill Everything Correctly", Last);
                Assert.NotEqual("Front Till", Ui.Scalar("POS", "SELECT CounterName FROM tbl_Counter WHERE CounterID = '01'"));
            }
        }

        [Fact]
        public void AnEmptyOrNonNumericSizeIsNotSavedEither()
        {
            using (var f = FromMain<frmSetup>("btnSettings"))
            {
                C(f, "txtCounterName").Text = "Front Till";
                // Two failed saves: an empty offset through the button, then a non-numeric address
                // size through UpdateSetupNew with the offset made valid. Exactly two identical
                // messages are expected, one per attempt.
                C(f, "txtOffset1").Text = "";
                Ui.Raise(f, "btnUpdate_Click");
                C(f, "txtOffset1").Text = "0";
                C(f, "txtAddressSize").Text = "ten";
                f.UpdateSetupNew();
                Assert.Equal(new[] { "Please Fill Everything Correctly", "Please Fill Everything Correctly" }, XtraMessageBox.Shown);
                Assert.NotEqual("Front Till", Ui.Scalar("POS", "SELECT CounterName FROM tbl_Counter WHERE CounterID = '01'"));
            }
        }

        [Fact]
        public void LookupGroupItemsAreAddedOnceAndDeletedOnlyWhenUnused()
        {
            // Only tbl_Group is saved; the product row added below is removed in the finally block
            // instead.
            using (new Saved("POS.tbl_Group"))
            using (var f = FromMain<frmSetup>("btnSettings"))
            {
                var items = Ui.Get<ListBoxControl>(f, "lbItem");
                try
                {
                    Ui.Get<ComboBoxEdit>(f, "cmbGroup").SelectedItem = "Unit";
                    C(f, "txtGroup").Text = "Box";
                    // Return in txtGroup adds the item, as the add button does.
                    Ui.Raise(f, "txtGroup_KeyDown", new KeyEventArgs(Keys.Return));
                    C(f, "txtGroup").Text = "Tray";
                    Ui.Raise(f, "btnAddItem_Click");
                    Assert.Contains("Box", items.Items.Cast<object>());
                    Assert.Contains("Tray", items.Items.Cast<object>());
                    // Adding two new names shows no message.
                    Assert.Empty(XtraMessageBox.Shown);
                    C(f, "txtGroup").Text = "Box";
                    // A name already in the list is refused.
                    Ui.Raise(f, "btnAddItem_Click");
                    Assert.Equal("This Name Already Exists", Last);

                    // A product whose Unit is Box puts Box in use, so Box cannot be deleted; Tray,
                    // used by no product, can.
                    Sql("POS", "INSERT INTO tbl_Product (ProductID, Unit) VALUES ('ADM00001', 'Box')");
                    items.SelectedItem = "Box";
                    Ui.Raise(f, "btnDeleteItem_Click");
                    Assert.Equal("This Name Already Used", Last);
                    items.SelectedItem = "Tray";
                    Ui.Raise(f, "btnDeleteItem_Click");
                    Assert.Equal("Selected Item Deleted Successfully", Last);
                    Assert.Contains("Box", items.Items.Cast<object>());
                    Assert.DoesNotContain("Tray", items.Items.Cast<object>());

                    // An empty name is refused.
                    C(f, "txtGroup").Text = "";
                    Ui.Raise(f, "btnAddItem_Click");
                    Assert.Equal("Please Fill Everything Correctly", Last);
                }
                finally
                {
                    // tbl_Product is not among the saved tables, so the product is deleted here
                    // even when an assertion failed.
                    Sql("POS", "DELETE FROM tbl_Product WHERE ProductID = 'ADM00001'");
                }
            }
        }

        [Fact]
        public void SalesPayModesKeepTheirShortKeyAndCreditLimit()
        {
            using (new Saved("POS.tbl_Group"))
            using (var f = FromMain<frmSetup>("btnSettings"))
            {
                var group = Ui.Get<ComboBoxEdit>(f, "cmbGroup");
                // The user opens the tab of the lookup lists.
                ((TabControl)group.Parent.Parent).SelectedTab = (TabPage)group.Parent;
                group.SelectedItem = "Sales Pay";
                // Choosing the Sales Pay group shows the credit-limit box.
                Assert.True(Ui.Get<Control>(f, "txtLimit").Visible);
                C(f, "txtGroup").Text = "Card";
                C(f, "txtLimit").Text = "500";
                Ui.Get<ComboBoxEdit>(f, "cmbShortKey").SelectedItem = "F9";
                Ui.Raise(f, "btnAddItem_Click");
                // CONCAT joins the short key and the limit with one space. The limit 500 reads
                // back as 500.000, so the column keeps three decimal places.
                Assert.Equal("F9 500.000", Ui.Scalar("POS", "SELECT CONCAT(ShortKey, ' ', CreditLimit) FROM tbl_Group WHERE GroupType = 'Sales Pay' AND GroupName = 'Card'"));
            }
        }

        [Fact]
        public void TaxCodesAreAddedEditedInTheGridAndRetired()
        {
            using (new Saved("POS.tbl_TaxCode"))
            using (var f = FromMain<frmSetup>("btnSettings"))
            {
                var grid = Ui.Get<GridView>(f, "gvhsncode");
                C(f, "txtTaxCode").Text = "HSN5";
                C(f, "txtDescription").Text = "Five";
                // Typing a CGST rate fills SGST with the same figure: 2.5 gives 2.5.
                C(f, "txtCGST").Text = "2.5";
                Assert.Equal("2.5", C(f, "txtSGST").Text);
                // Return in the CGST box adds the code, as btnAddTaxcode does.
                Ui.Raise(f, "txtCGST_KeyDown", new KeyEventArgs(Keys.Return));
                Assert.Equal("New Taxcode Added Successfully", Last);
                int row = RowOf(grid, "TaxCode", "HSN5");
                // The grid holds the rate as a decimal, hence 2.5m.
                Assert.Equal(2.5m, grid.GetRowCellValue(row, "SGST"));

                // The same code is refused even with a different rate.
                C(f, "txtTaxCode").Text = "HSN5"; C(f, "txtCGST").Text = "6";
                Ui.Raise(f, "btnAddTaxcode_Click");
                Assert.Equal("This Taxcode Already Exists", Last);

                // Changing the focused row's CGST cell writes 9 to the table without any button.
                // The focused row is also the one the delete below acts on.
                grid.FocusedRowHandle = row;
                grid.SetRowCellValue(row, grid.Columns["CGST"], 9m);
                Assert.Equal(9m, Ui.Scalar("POS", "SELECT CGST FROM tbl_TaxCode WHERE TaxCode = 'HSN5'"));

                Ui.Raise(f, "btnDeleteTaxcode_Click");
                Assert.Equal("Selected Code Deleted Successfully", Last);
                // Deleting sets Life to "0" instead of removing the row, and the grid then no
                // longer lists the code.
                Assert.Equal("0", Ui.Scalar("POS", "SELECT Life FROM tbl_TaxCode WHERE TaxCode = 'HSN5'"));
                Assert.Equal(-1, RowOf(grid, "TaxCode", "HSN5"));

                C(f, "txtTaxCode").Text = "";
                Ui.Raise(f, "btnAddTaxcode_Click");
                Assert.Equal("Please Fill Everything Correctly", Last);
            }
        }

        [Fact]
        public void BrowsingPutsTheChosenFolderIntoTheBackupBox()
        {
            using (var f = FromMain<frmSetup>("btnSettings"))
            {
                // The folder dialog keeps btnBrowseBackup_Click from returning until it closes. A
                // WinForms timer ticks on the UI thread while the dialog pumps messages, so it
                // plays the user every 200 ms.
                var pick = new Timer { Interval = 200 };
                pick.Tick += (s, e) =>
                {
                    var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(o => o.Modal);
                    // Ticks before the dialog is up do nothing; once the dialog is handled, the
                    // timer stops.
                    if (dialog == null) return;
                    pick.Stop();
                    // The user opens the disk, picks /tmp and presses OK.
                    var tree = dialog.Controls.OfType<TreeView>().Single();
                    // Under the tree's first root, the disk is the node tagged "/". Expanding it
                    // fills its children, among them "/tmp".
                    var disk = tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => (string)n.Tag == "/");
                    disk.Expand();
                    tree.SelectedNode = disk.Nodes.Cast<TreeNode>().First(n => (string)n.Tag == "/tmp");
                    dialog.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
                };
                pick.Start();
                Ui.Raise(f, "btnBrowseBackup_Click");
                // Stops the timer in case the dialog never appeared.
                pick.Stop();
                // The chosen folder comes back with a backslash added: "/tmp" becomes "/tmp\".
                Assert.Equal("/tmp\\", C(f, "txtBackupDirectory").Text);
            }
        }

        // ---- Backup (frmBackUp) ------------------------------------------------------------------

        static string BackupFolder()
        {
            // A fresh folder under the temp path, named with 8 hex characters of a new Guid, so
            // runs and tests do not see each other's files.
            string dir = Path.Combine(Path.GetTempPath(), "admin-bak-" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Directory.CreateDirectory(dir);
            return dir;
        }

        static void BackUp(frmBackUp f)
        {
            // Waits while btnBackUp is disabled, pumping messages every 20 ms for up to 60
            // seconds, and fails if the button is still disabled after that.
            Ui.Raise(f, "btnBackUp_Click");
            var until = DateTime.Now.AddSeconds(60);
            while (!C(f, "btnBackUp").Enabled && DateTime.Now < until) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
            Assert.True(C(f, "btnBackUp").Enabled);
        }

        [Fact]
        public void BackUpDumpsTheDatabaseIntoTheDefaultFolderAndOldFilesAreCleared()
        {
            string dir = BackupFolder();
            // Saved wraps the try, so the folder is deleted before tbl_Counter is restored.
            using (new Saved("POS.tbl_Counter"))
            try
            {
                // Sets the counter's backup path to the new folder plus "/", passed as @p0.
                Sql("POS", "UPDATE tbl_Counter SET BackupPath = @p0 WHERE CounterID = '01'", dir + "/");
                // A file that is not a .bak shows that clearing removes only backups.
                File.WriteAllText(Path.Combine(dir, "notes.txt"), "kept");
                using (var f = FromMain<frmBackUp>("btnBackup"))
                {
                    Assert.Equal(dir + "/", C(f, "lblPath").Text);
                    // With no backups yet, the count is 0 and the delete button is off.
                    Assert.Equal("0", C(f, "lblOldFile").Text);
                    Assert.False(C(f, "btnDelete").Enabled);
                    BackUp(f);
                    Assert.Empty(XtraMessageBox.Shown);
                    // Exactly one POS*.bak file is expected. Its name is POS followed by 14 digits
                    // and .bak, and it holds a dump that includes the CREATE TABLE of tbl_counter.
                    string bak = Assert.Single(Directory.GetFiles(dir, "POS*.bak"));
                    Assert.Matches(@"POS\d{14}\.bak$", bak);
                    Assert.Contains("CREATE TABLE `tbl_counter`", File.ReadAllText(bak));
                    Assert.Equal("1", C(f, "lblOldFile").Text);

                    // Clearing removes every .bak file, keeps notes.txt and sets the count back to
                    // 0.
                    Ui.Raise(f, "btnDelete_Click");
                    Assert.Equal("Clear !!!", Last);
                    Assert.Empty(Directory.GetFiles(dir, "*.bak"));
                    Assert.True(File.Exists(Path.Combine(dir, "notes.txt")));
                    Assert.Equal("0", C(f, "lblOldFile").Text);
                }
            }
            finally
            {
                // Removes the folder and whatever the backup left in it.
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void BackUpToAChosenFolderAlsoSendsTheSalesToTheSecondDatabase()
        {
            string dir = BackupFolder();
            // The company row and the sales tables of both databases are saved, because this
            // backup also copies sales into POSBackup.
            using (new Saved("POS.tbl_Company", "POS.tbl_Sales", "POSBackup.tbl_Sales", "POSBackup.tbl_SalesItem"))
            try
            {
                // The second database and its login are kept in the company profile (spCompanySetup [14]-[16]).
                Sql("POS", "UPDATE tbl_Company SET EmailSubject = 'POSBackup', EmailFrom = 'pos', EmailBody = 'pos'");
                // A sale with total 12.5, to be found afterwards in POSBackup.
                Sql("POS", "INSERT INTO tbl_Sales (RecNo, Total) VALUES ('ADM-1', 12.5)");
                using (var f = FromMain<frmBackUp>("btnBackup"))
                {
                    Ui.Set(f, "bUp1", "1");
                    // Unticking the default folder enables the path box, where the new folder is
                    // typed.
                    Ui.Get<CheckEdit>(f, "chbDefault").Checked = false;
                    Assert.True(C(f, "txtPath").Enabled);
                    C(f, "txtPath").Text = dir;
                    BackUp(f);
                    Assert.Empty(XtraMessageBox.Shown);
                    Assert.Single(Directory.GetFiles(dir, "POS*.bak"));
                    Assert.Equal("1", C(f, "lblOldFile").Text);
                    // The sale arrives in the second database with the same total.
                    Assert.Equal(12.5m, Ui.Scalar("POSBackup", "SELECT Total FROM tbl_Sales WHERE RecNo = 'ADM-1'"));
                }
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void BackUpWithoutAFolderWritesNothing()
        {
            using (new Saved("POS.tbl_Counter"))
            {
                // An empty backup path leaves the backup without a folder, and the backup reports
                // that.
                Sql("POS", "UPDATE tbl_Counter SET BackupPath = '' WHERE CounterID = '01'");
                using (var f = FromMain<frmBackUp>("btnBackup"))
                {
                    BackUp(f);
                    Assert.Equal("No Folder Found !!!", Last);
                }
            }
        }

        [Fact]
        public void ExitEndsTheProgram()
        {
            // frmBackUp runs on its own message loop here, not through Main, so the test can see
            // the loop end.
            var backUp = new frmBackUp();
            bool timedOut = false;
            // Called straight, without Ui.Raise's DoEvents, which would take the loop's quit message.
            var exit = typeof(frmBackUp).GetMethod("pBoxExit_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            // BeginInvoke delays the exit handler until the loop is running; reflection reaches
            // the non-public handler.
            backUp.Shown += (s, e) => backUp.BeginInvoke((MethodInvoker)(() => exit.Invoke(backUp, new object[] { backUp, EventArgs.Empty })));
            // If the loop has not ended within 15 seconds, the guard ends it and sets timedOut, so
            // a failing exit fails the assertion instead of hanging the run.
            var guard = new Timer { Interval = 15000 };
            guard.Tick += (s, e) => { timedOut = true; guard.Stop(); Application.ExitThread(); };
            guard.Start();
            Application.Run(backUp);
            guard.Stop();
            Assert.False(timedOut);
            // The form has been disposed once the loop ends.
            Assert.True(backUp.IsDisposed);
        }

        // ---- Data synchronisation (frmSync) --------------------------------------------------------

        // frmSync as frmSetup opens it, on the cloud copy of the company directory's row CLOUD (App.config CloudID).
        static frmSync Sync()
        {
            var f = new frmSync { passUser = "ADMIN" };
            Ui.Show(f);
            return f;
        }

        // Focuses a category's row of the local or cloud grid.
        static GridView Row(frmSync f, bool cloud, string category)
        {
            var view = Ui.Get<GridView>(f, cloud ? "gvCloud" : "gvLocal");
            // First throws when the grid has no row for the category, which fails the test.
            view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).First(i => (string)view.GetRowCellValue(i, "Category") == category);
            return view;
        }

        // Presses one of a category's buttons ("Update" or " Sync ").
        static void Press(frmSync f, bool cloud, string category, string caption)
        {
            var view = Row(f, cloud, category);
            // The Update and " Sync " buttons sit in the SyncDate column's button editor. The
            // caption must match exactly, including the spaces of " Sync ".
            var button = ((RepositoryItemButtonEdit)view.Columns["SyncDate"].ColumnEdit).Buttons.First(b => b.Caption == caption);
            // The local or cloud grid's handler receives this button as the pressed one.
            Ui.Raise(f, cloud ? "btnCloud_ButtonPressed" : "btnLocal_ButtonPressed", new ButtonPressedEventArgs(button));
        }

        // Keeps the tables a sync writes, on both sides, and switches on the categories frmSync offers
        // (a new installation has them switched off).
        static Saved SyncTables()
        {
            // tbl_SalesItem is saved only on the local side. tbl_Product is not saved at all, so
            // the product tests delete their rows in finally blocks.
            var saved = new Saved("POS.tbl_SyncSettings", "POS.tbl_Member", "POS.tbl_ProductDetails", "POS.tbl_SalesItem",
                "POSCloud.tbl_SyncSettings", "POSCloud.tbl_Member", "POSCloud.tbl_ProductDetails");
            // Switches every category on, on both sides, before the test.
            foreach (string db in new[] { "POS", "POSCloud" })
                Sql(db, "UPDATE tbl_SyncSettings SET isSync = 1");
            return saved;
        }

        [Fact]
        public void SyncSettingsOfBothSidesAreSavedAndASwitchedOffCategoryIsNotSent()
        {
            using (SyncTables())
            {
                using (var f = Sync())
                {
                    // Each side lists three categories, and loading shows no message.
                    Assert.Equal(3, Ui.Get<GridView>(f, "gvLocal").RowCount);
                    Assert.Equal(3, Ui.Get<GridView>(f, "gvCloud").RowCount);
                    Assert.Empty(XtraMessageBox.Shown);

                    // Unticking Member and pressing its Update stores isSync 0 in the local
                    // settings.
                    Row(f, false, "Member").SetFocusedRowCellValue("Sync", false);
                    Press(f, false, "Member", "Update");
                    Assert.Equal("Updated Successfully", Last);
                    Assert.Equal(0, Convert.ToInt32(Ui.Scalar("POS", "SELECT isSync FROM tbl_SyncSettings WHERE NameTable = 'Member'")));
                    // Mode "1" saved on the cloud side appears as SyncDirection "1" for Product.
                    Row(f, true, "Product").SetFocusedRowCellValue("Mode", "1");
                    Press(f, true, "Product", "Update");
                    Assert.Equal("1", Ui.Scalar("POSCloud", "SELECT SyncDirection FROM tbl_SyncSettings WHERE NameTable = 'Product'"));

                    // With Member switched off, a new member is not sent, and the cloud has no
                    // SY0001.
                    Sql("POS", "INSERT INTO tbl_Member (MemberID, MemberType, Company) VALUES ('SY0001', 'Customer', 'Asha')");
                    Press(f, false, "Member", " Sync ");
                    Assert.Equal(0L, Ui.Scalar("POSCloud", "SELECT COUNT(*) FROM tbl_Member WHERE MemberID = 'SY0001'"));
                }
            }
        }

        [Fact]
        public void MembersTravelBothWaysOnce()
        {
            using (SyncTables())
            {
                // SY0001 exists only locally. SY0002 exists on both sides and is flagged locally
                // as an update only (SyncNew 0, SyncUpdate 1), with a new name. SY0003 exists only
                // in the cloud.
                Sql("POS", "INSERT INTO tbl_Member (MemberID, MemberType, Company) VALUES ('SY0001', 'Customer', 'Asha')");
                Sql("POS", "INSERT INTO tbl_Member (MemberID, MemberType, Company, SyncNew, SyncUpdate) VALUES ('SY0002', 'Supplier', 'Renamed', 0, 1)");
                Sql("POSCloud", "INSERT INTO tbl_Member (MemberID, MemberType, Company, SyncNew) VALUES ('SY0002', 'Supplier', 'Old name', 0)");
                Sql("POSCloud", "INSERT INTO tbl_Member (MemberID, MemberType, Company) VALUES ('SY0003', 'Customer', 'Bala')");
                using (var f = Sync())
                {
                    // The local sync sends both the new and the updated member.
                    Press(f, false, "Member", " Sync ");
                    Assert.Equal("Asha", Ui.Scalar("POSCloud", "SELECT Company FROM tbl_Member WHERE MemberID = 'SY0001'"));
                    Assert.Equal("Renamed", Ui.Scalar("POSCloud", "SELECT Company FROM tbl_Member WHERE MemberID = 'SY0002'"));
                    // The flags of every SY member are cleared once sent. MariaDB's SUM over
                    // integer columns gives a DECIMAL, hence 0m.
                    Assert.Equal(0m, Ui.Scalar("POS", "SELECT SUM(SyncNew + SyncUpdate) FROM tbl_Member WHERE MemberID LIKE 'SY%'"));

                    // The cloud sync brings SY0003 down and clears the cloud-side flags in the
                    // same way.
                    Press(f, true, "Member", " Sync ");
                    Assert.Equal("Bala", Ui.Scalar("POS", "SELECT Company FROM tbl_Member WHERE MemberID = 'SY0003'"));
                    Assert.Equal(0m, Ui.Scalar("POSCloud", "SELECT SUM(SyncNew + SyncUpdate) FROM tbl_Member WHERE MemberID LIKE 'SY%'"));
                    Assert.Empty(XtraMessageBox.Shown);
                }
            }
        }

        [Fact]
        public void AMemberTheCloudRefusesIsSentAgainAndAnUnreachableCloudIsReported()
        {
            using (SyncTables())
            try
            {
                // The cloud refuses SY0001 (as a server rejecting one row would) and takes SY0002.
                Sql("POSCloud", "CREATE TRIGGER sy_refuse BEFORE INSERT ON tbl_Member FOR EACH ROW BEGIN IF NEW.MemberID = 'SY0001' THEN SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'refused'; END IF; END");
                // Both members are inserted in one statement, each as new.
                Sql("POS", "INSERT INTO tbl_Member (MemberID, MemberType, Company) VALUES ('SY0001', 'Customer', 'Asha'), ('SY0002', 'Customer', 'Bala')");
                using (var f = Sync())
                {
                    Press(f, false, "Member", " Sync ");
                    Assert.Equal("Bala", Ui.Scalar("POSCloud", "SELECT Company FROM tbl_Member WHERE MemberID = 'SY0002'"));
                    // The refused member keeps SyncNew at 1, so the next sync sends it again.
                    Assert.Equal(1, Convert.ToInt32(Ui.Scalar("POS", "SELECT SyncNew FROM tbl_Member WHERE MemberID = 'SY0001'")));
                    // Dropping the trigger lets the second sync succeed; the outer finally drops
                    // it again in case the test failed before this line.
                    Sql("POSCloud", "DROP TRIGGER sy_refuse");
                    Press(f, false, "Member", " Sync ");
                    Assert.Equal("Asha", Ui.Scalar("POSCloud", "SELECT Company FROM tbl_Member WHERE MemberID = 'SY0001'"));

                    // The cloud cannot be reached: the error is shown and the sync stops there.
                    string cloud = frmSync.conString;
                    // conString is static on frmSync. Pointing it at a database that does not
                    // exist makes the cloud unreachable, and the finally block puts it back so
                    // later tests connect again.
                    frmSync.conString = cloud.Replace("POSCloud", "NoSuchCloud");
                    try { Press(f, true, "Member", " Sync "); }
                    finally { frmSync.conString = cloud; }
                    // The cloud sync reports the failure.
                    Assert.StartsWith("Error On Loading...", Last);
                }
            }
            finally { Sql("POSCloud", "DROP TRIGGER IF EXISTS sy_refuse"); }
        }

        [Fact]
        public void ProductsAndTheirDetailsComeFromTheCloud()
        {
            using (SyncTables())
            try
            {
                // The product and its details are created in the cloud only.
                Sql("POSCloud", "INSERT INTO tbl_Product (ProductID, SalesDescription, Price, Dated) VALUES ('SY000001', 'Rice 5kg', 12.5, NOW())");
                Sql("POSCloud", "INSERT INTO tbl_ProductDetails (ProductID, Brand, Dated) VALUES ('SY000001', 'Paddy', NOW())");
                using (var f = Sync())
                {
                    Press(f, true, "Product", " Sync ");
                    Assert.Equal(12.5m, Ui.Scalar("POS", "SELECT Price FROM tbl_Product WHERE ProductID = 'SY000001'"));
                    Press(f, true, "ProductDetails", " Sync ");
                    Assert.Equal("Paddy", Ui.Scalar("POS", "SELECT Brand FROM tbl_ProductDetails WHERE ProductID = 'SY000001'"));
                    // Each fetch ends with one "Up-to-Date" message, two in all.
                    Assert.Equal(new[] { "Up-to-Date", "Up-to-Date" }, XtraMessageBox.Shown);

                    // Nothing left to fetch: the category is stamped up to date on the cloud.
                    Press(f, true, "Product", " Sync ");
                    // The stamp is stored in the cloud settings, and the cloud grid shows it as
                    // text.
                    Assert.NotNull(Ui.Scalar("POSCloud", "SELECT SyncDate FROM tbl_SyncSettings WHERE NameTable = 'Product'"));
                    Assert.EndsWith("M", (string)Ui.Get<GridView>(f, "gvCloud").GetFocusedRowCellValue("SyncDate"));
                }
            }
            finally
            {
                // tbl_Product is not saved, so the test product is deleted on both sides even
                // after a failure.
                foreach (string db in new[] { "POS", "POSCloud" })
                    Sql(db, "DELETE FROM tbl_Product WHERE ProductID = 'SY000001'");
            }
        }

        [Fact]
        public void SalesQuantitiesGoToTheCloudOnce()
        {
            using (SyncTables())
            {
                // The details row exists on both sides with SyncNew 0, so only the sold quantities
                // are sent.
                foreach (string db in new[] { "POS", "POSCloud" })
                    Sql(db, "INSERT INTO tbl_ProductDetails (ProductID, SyncNew) VALUES ('SY000002', 0)");
                // Two sale lines for the product, with quantities 3 and 2.
                Sql("POS", "INSERT INTO tbl_SalesItem (RecNo, ProductID, ItemQty) VALUES ('SY-1', 'SY000002', 3), ('SY-2', 'SY000002', 2)");
                using (var f = Sync())
                {
                    Press(f, false, "ProductDetails", " Sync ");
                    // The cloud's Value2 becomes the total sold: 3 + 2 = 5.
                    Assert.Equal(5m, Ui.Scalar("POSCloud", "SELECT Value2 FROM tbl_ProductDetails WHERE ProductID = 'SY000002'"));
                    Assert.Equal("Up-to-Date", Last);
                    // A second press shows no message, so it found nothing left to send.
                    int sent = XtraMessageBox.Shown.Count;
                    Press(f, false, "ProductDetails", " Sync ");
                    Assert.Equal(sent, XtraMessageBox.Shown.Count);
                }
            }
        }

        // A new installation: the company's cloud copy (SyncID, App.config CloudID) and the categories
        // on both sides, switched off, come with it; Settings opens the sync screen, where the member
        // category is switched on and a member is sent to the cloud.
        [Fact]
        public void SettingsOpenTheSyncScreenWhenTheCompanyHasACloudCopy()
        {
            using (new Saved("POS.tbl_SyncSettings", "POS.tbl_Member", "POSCloud.tbl_SyncSettings", "POSCloud.tbl_Member"))
            {
                var f = FromMain<frmSetup>("btnSettings");
                var btnSync = Ui.Get<Control>(f, "btnSync");
                ((TabControl)btnSync.Parent.Parent).SelectedTab = (TabPage)btnSync.Parent;
                // The button's tab page is selected first, because a control on a page that is not
                // shown reports Visible as false.
                Assert.True(btnSync.Visible);
                Sql("POS", "INSERT INTO tbl_Member (MemberID, MemberType, Company) VALUES ('SY0001', 'Customer', 'Asha')");
                string user = null; int local = -1, cloud = -1;
                // The sync screen opens inside btnSync_Click, and the click returns only after
                // that screen closes. This timer, ticking every 200 ms, records what the screen
                // shows, switches Member on, saves and syncs, and then closes it.
                var close = new Timer { Interval = 200 };
                close.Tick += (s, e) =>
                {
                    var sync = Application.OpenForms.OfType<frmSync>().FirstOrDefault();
                    if (sync == null) return;
                    close.Stop();
                    user = sync.passUser;
                    local = Ui.Get<GridView>(sync, "gvLocal").RowCount;
                    cloud = Ui.Get<GridView>(sync, "gvCloud").RowCount;
                    try
                    {
                        Row(sync, false, "Member").SetFocusedRowCellValue("Sync", true);
                        Press(sync, false, "Member", "Update");
                        Press(sync, false, "Member", " Sync ");
                    }
                    finally { sync.Close(); }
                };
                close.Start();
                Ui.Raise(f, "btnSync_Click");
                // The sync screen received the settings form's user and showed three categories on
                // each side.
                Assert.Equal("ADMIN", user);
                Assert.Equal(3, local);
                Assert.Equal(3, cloud);
                // The first message comes from Update, and the member reached the cloud.
                Assert.Equal("Updated Successfully", XtraMessageBox.Shown.First());
                Assert.Equal("Asha", Ui.Scalar("POSCloud", "SELECT Company FROM tbl_Member WHERE MemberID = 'SY0001'"));
                Assert.False(btnSync.Visible);
            }
        }
    }
}
