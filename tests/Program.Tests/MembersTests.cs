/*
 * Exercises the member, account, cash and statement screens by opening them through Main's menu
 * buttons, setting their controls and raising their handlers, then checks the message text, the
 * grids and the database rows they leave. A single Main, kept in a static field, serves every
 * test; the constructor creates it only when it is missing or disposed. Dispose closes the other
 * visible forms and deletes the rows the tests made. Helpers such as Register, NewMember, Post,
 * Cash, Entry and Statement wrap the repeated steps, and rows are found by their "MT " names so
 * the cleanup can match them.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Quatetro;
using Xunit;

namespace Program.Tests
{
    // Members and money: frmCustomers, frmMemberAccount, frmCashInHand and the statement of account,
    // each opened from Main as the administrator. Test members are named "MT ..."; they, their
    // ledger entries and the "MT ..." cash movements are removed after each test.
    [Collection("ui")]
    public class MembersTests : IDisposable
    {
        /// <summary>
        /// Shared by all tests in the class so the setup in the constructor runs once; a test that
        /// disposes it causes the next constructor to build a new one.
        /// </summary>
        static Main main;

        public MembersTests()
        {
            // AutoAnswer is set to Yes here, where LoginTests uses OK; Shown is cleared so Last()
            // and whole-sequence assertions see only this test's messages.
            XtraMessageBox.AutoAnswer = DialogResult.Yes;
            XtraMessageBox.Shown.Clear();
            if (main == null || main.IsDisposed)
            {
                new Drop().OpenCompany("001");
                main = new Main { passUser = "ADMIN", passOperator = "Administrator" };
                Ui.Show(main);
            }
        }

        public void Dispose()
        {
            // Forms are disposed before the rows are deleted; the list is copied with ToList
            // because disposing a form changes Application.OpenForms during the loop.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != main && f.Visible).ToList()) f.Dispose();
            // Account rows go first: they are matched through the join to their member, which the
            // next statement removes.
            Sql("DELETE a FROM tbl_MemberAccount a JOIN tbl_Member m ON m.MemberID = a.MemberID WHERE m.Company LIKE 'MT %'");
            Sql("DELETE FROM tbl_Member WHERE Company LIKE 'MT %'");
            Sql("DELETE FROM tbl_CashInHand WHERE Description LIKE 'MT %'");
        }

        static object Sql(string sql, params object[] values) { return Ui.Scalar("POS", sql, values); }

        // Clicks Main's entry and returns the screen it opened.
        static T Open<T>(string button) where T : Form
        {
            ((SimpleButton)Ui.Get<Control>(main, "panelMenu").Controls[button]).PerformClick();
            // DoEvents lets the click open its screen before the search; Last picks the newest
            // instance, since Dispose closes the previous test's screens.
            Application.DoEvents();
            return Application.OpenForms.OfType<T>().Last();
        }

        static int Row(GridView view, string field, string value)
        {
            // A linear search on the cell's string form; it returns -1 when no row matches, which
            // tests use to assert that a row is gone.
            for (int i = 0; i < view.RowCount; i++)
                if (Convert.ToString(view.GetRowCellValue(i, field)) == value) return i;
            return -1;
        }

        // Moves the grid's focus to the row, as a click on it does.
        static void Focus(GridView view, int row)
        {
            // Setting -1 first makes the next assignment a real change even when the row was
            // already focused, so the form reacts as it does to a click.
            view.FocusedRowHandle = -1;
            view.FocusedRowHandle = row;
        }

        // Registers a member through frmCustomers' own Add and returns its MemberID.
        static string Register(frmCustomers f, string type, string name, string phone, string address = "")
        {
            Ui.Get<ComboBoxEdit>(f, "cmbMemberType").SelectedItem = type;
            Ui.Get<TextEdit>(f, "txtCompany").Text = name;
            Ui.Get<TextEdit>(f, "txtAddress1").Text = address;
            Ui.Get<TextEdit>(f, "txtPH1").Text = phone;
            Ui.Raise(f, "btnAdd_Click");
            // The new ID is read back by company name; if that yields null, Convert.ToString gives
            // "", which the duplicate-phone test relies on for a refused member.
            return Convert.ToString(Sql("SELECT MemberID FROM tbl_Member WHERE Company = @p0", name));
        }

        // ---- frmCustomers ----------------------------------------------------------------------

        [Fact]
        public void RegisterACustomerListsItWithANewMemberId()
        {
            var f = Open<frmCustomers>("btnMembers");
            string id = Register(f, "Customer", "MT Ann", "0123456", "1 Main Road");

            // The form echoes the name upper-cased and quoted with a leading space; the ID it
            // assigns is six characters long, and Life is 1 for a new member, while a deleted one
            // shows 2 further down.
            Assert.Equal("\" MT ANN\" Registered Successfully", XtraMessageBox.Shown.Last());
            Assert.Equal(6, id.Length);
            Assert.Equal("Customer|0123456|1 Main Road|1", Sql("SELECT CONCAT_WS('|', MemberType, PH1, Address1, Life) FROM tbl_Member WHERE MemberID = @p0", id));
            var gv = Ui.Get<GridView>(f, "gvCustomer");
            Assert.Equal("MT Ann", gv.GetRowCellValue(Row(gv, "ID", id), "Company"));
            // After Add, the name box is cleared for the next entry.
            Assert.Equal("", Ui.Get<TextEdit>(f, "txtCompany").Text);
        }

        [Fact]
        public void RegistrationNeedsNameAndPhoneAndAFreePhoneNumber()
        {
            var f = Open<frmCustomers>("btnMembers");
            Register(f, "Supplier", "MT Acme", "");
            Assert.Equal("Please Fill Everything Correctly", XtraMessageBox.Shown.Last());

            // The phone boxes (NumberBox) take digits only.
            var key = new KeyPressEventArgs('a');
            // OnKeyPress is protected, so it is called by reflection; Handled set to true means
            // the letter is swallowed.
            typeof(Control).GetMethod("OnKeyPress", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(Ui.Get<NumberBox>(f, "txtPH1"), new object[] { key });
            Assert.True(key.Handled);

            Register(f, "Supplier", "MT Acme", "0199");
            Register(f, "Supplier", "MT Other", "0199");
            Assert.Equal("This Phone Number Already used by another member", XtraMessageBox.Shown.Last());
            Assert.Equal(1L, Sql("SELECT COUNT(*) FROM tbl_Member WHERE PH1 = '0199' AND Company LIKE 'MT %'"));

            // The same number may belong to a member of another type.
            Assert.NotEqual("", Register(f, "Representative", "MT Rep", "0199"));
        }

        [Fact]
        public void EditModeShowsAMemberAndUpdatesIt()
        {
            var f = Open<frmCustomers>("btnMembers");
            string id = Register(f, "Supplier", "MT Acme", "0177");
            Ui.Get<CheckEdit>(f, "chbUpdate").Checked = true;
            var gv = Ui.Get<GridView>(f, "gvCustomer");
            // With chbUpdate checked, focusing the row loads the member into the edit boxes.
            Focus(gv, Row(gv, "ID", id));
            Assert.Equal("MT Acme", Ui.Get<TextEdit>(f, "txtCompany").Text);
            Assert.Equal("0177", Ui.Get<TextEdit>(f, "txtPH1").Text);

            Ui.Get<TextEdit>(f, "txtName").Text = "Mr Contact";
            // Status index 0 stores Life 0, as the final query shows.
            Ui.Get<ComboBoxEdit>(f, "cmbStatus").SelectedIndex = 0;
            Ui.Raise(f, "btnUpdate_Click");

            Assert.Equal("\" MT ACME\" Details Updated Successfully", XtraMessageBox.Shown.Last());
            Assert.Equal("Mr Contact|0", Sql("SELECT CONCAT_WS('|', Name, Life) FROM tbl_Member WHERE MemberID = @p0", id));
        }

        [Fact]
        public void OnlyAMemberWithAZeroBalanceIsDeleted()
        {
            var f = Open<frmCustomers>("btnMembers");
            string id = Register(f, "Customer", "MT Ann", "0155");
            // A debit of 25 through the stored procedure leaves a non-zero balance, so the first
            // delete is refused and Life stays 1. The later credit of 25 brings the balance to 0,
            // after which delete sets Life to 2 and drops the row from the grid.
            Sql("CALL spInsertMemberAccount(NULL, @p0, NULL, NULL, '-', 'MT due', '', '', 25, 0, NULL, '', '01', NULL, 'Cash', NULL, 'ADMIN', '4', NULL, NULL)", id);
            Ui.Get<CheckEdit>(f, "chbUpdate").Checked = true;
            var gv = Ui.Get<GridView>(f, "gvCustomer");
            Focus(gv, Row(gv, "ID", id));
            Ui.Raise(f, "btnDelete_Click");
            Assert.StartsWith("Member Account Balance should be Zero", XtraMessageBox.Shown.Last());
            Assert.Equal("1", Sql("SELECT Life FROM tbl_Member WHERE MemberID = @p0", id));

            Sql("CALL spInsertMemberAccount(NULL, @p0, NULL, NULL, '-', 'MT paid', '', '', 0, 25, NULL, '', '01', NULL, 'Cash', NULL, 'ADMIN', '4', NULL, NULL)", id);
            Ui.Raise(f, "btnDelete_Click");
            Assert.Equal("Member Details Deleted Permanently", XtraMessageBox.Shown.Last());
            Assert.Equal("2", Sql("SELECT Life FROM tbl_Member WHERE MemberID = @p0", id));
            Assert.Equal(-1, Row(gv, "ID", id));
        }

        [Fact]
        public void RefreshReloadsTheBankList()
        {
            var f = Open<frmCustomers>("btnMembers");
            // tbl_Group rows are not covered by Dispose, so this one is removed in finally.
            Sql("INSERT INTO tbl_Group (GroupType, GroupName) VALUES ('Bank', 'MT Bank')");
            try
            {
                // The refresh handler is given event args with no button; afterwards the bank
                // combo must list the newly inserted group.
                Ui.Raise(f, "groupControl1_CustomButtonClick", new DevExpress.XtraBars.Docking2010.BaseButtonEventArgs(null));
                Assert.Contains("MT Bank", Ui.Get<ComboBoxEdit>(f, "cmbBank").Properties.Items.Cast<object>().Select(Convert.ToString));
            }
            finally { Sql("DELETE FROM tbl_Group WHERE GroupType = 'Bank' AND GroupName = 'MT Bank'"); }
        }

        [Fact]
        public void EditModeNeedsTheEditRightOrAdministrator()
        {
            // Built directly rather than through Main, with no admin flag and edit right "0", so
            // F5 must not switch on edit mode. The screen opened through Main as administrator
            // shows the box.
            using (var f = new frmCustomers { passUser = "CLERK", passAdmin = false, passEdit = "0" })
            {
                Ui.Show(f);
                Assert.False(Ui.Get<CheckEdit>(f, "chbUpdate").Visible);
                Ui.Raise(f, "frmCustomers_KeyDown", new KeyEventArgs(Keys.F5));
                Assert.False(Ui.Get<CheckEdit>(f, "chbUpdate").Checked);
            }
            Assert.True(Ui.Get<CheckEdit>(Open<frmCustomers>("btnMembers"), "chbUpdate").Visible);
        }

        [Fact]
        public void MembersCannotBeWrittenWhileTheCloudOwnsThem()
        {
            // With syncing on and direction "1" for the Member table, the add is refused with the
            // generic fill-in message and no row is written. finally restores the settings even
            // when an assertion fails.
            Sql("UPDATE tbl_SyncSettings SET isSync = 1, SyncDirection = '1' WHERE NameTable = 'Member'");
            try
            {
                var f = Open<frmCustomers>("btnMembers");
                Register(f, "Customer", "MT Ann", "0144");
                Assert.Equal("Please Fill Everything Correctly", XtraMessageBox.Shown.Last());
                Assert.Equal(0L, Sql("SELECT COUNT(*) FROM tbl_Member WHERE Company = 'MT Ann'"));
            }
            finally { Sql("UPDATE tbl_SyncSettings SET isSync = 0, SyncDirection = '0' WHERE NameTable = 'Member'"); }
        }

        // ---- frmMemberAccount ------------------------------------------------------------------

        static string NewMember(string type, string name, string phone)
        {
            // Inserted directly, bypassing frmCustomers; the ID is "90" plus the phone, so phone
            // "0111" gives "900111", and each test uses its own phone to keep IDs apart.
            Sql("INSERT INTO tbl_Member (MemberID, MemberType, Company, PH1) VALUES (@p0, @p1, @p2, @p3)", "90" + phone, type, name, phone);
            return "90" + phone;
        }

        // Opens Member Accounts on the member's type and row.
        static frmMemberAccount Account(string type, string id)
        {
            // Choosing the type fills gvMember; the member's row is then focused so the account
            // grid and group caption show that member.
            var f = Open<frmMemberAccount>("btnMemberAccounts");
            Ui.Get<ComboBoxEdit>(f, "cmbMemberType").SelectedItem = type;
            var gv = Ui.Get<GridView>(f, "gvMember");
            Focus(gv, Row(gv, "ID", id));
            return f;
        }

        // Enters an amount with the option (0 received/paid, 1 due) and proceeds.
        static void Post(frmMemberAccount f, int option, string amount, string description)
        {
            Ui.Get<ComboBoxEdit>(f, "cmbOption").SelectedIndex = option;
            Ui.Get<TextEdit>(f, "txtAmt").Text = amount;
            Ui.Get<TextEdit>(f, "txtDescription").Text = description;
            Ui.Raise(f, "btnProceed_Click");
        }

        static string LastBalance(frmMemberAccount f)
        {
            var gv = Ui.Get<GridView>(f, "gvAccount");
            // Reads the last row, the running balance after the newest entry; for example, 70
            // becomes "70.00".
            return string.Format("{0:0.00}", gv.GetRowCellValue(gv.RowCount - 1, "Balance"));
        }

        [Fact]
        public void ADueAndAReceiptPostToTheCustomersAccount()
        {
            string id = NewMember("Customer", "MT Ann", "0111");
            var f = Account("Customer", id);
            Assert.Equal("MT Ann-" + id, Ui.Get<GroupControl>(f, "groupAccount").Text);

            // For a customer, a due is a debit and a receipt is a credit: 100 due then 30 received
            // leaves 70. The table keeps three decimals, hence "100.000".
            Post(f, 1, "100", "MT invoice");
            Assert.Equal("Amount has been transferred to the Member Account", XtraMessageBox.Shown.Last());
            Assert.Equal("100.00", LastBalance(f));
            Post(f, 0, "30", "MT cash");
            Assert.Equal("70.00", LastBalance(f));
            Assert.Equal("100.000|30.000|Cash", Sql("SELECT CONCAT_WS('|', SUM(Debit), SUM(Credit), MIN(Payment)) FROM tbl_MemberAccount WHERE MemberID = @p0", id));
            // txtDue must equal spMemberDue's total for the Customer type, formatted with
            // thousands separators and two decimals.
            Assert.Equal(string.Format("{0:#,##0.00}", Sql("CALL spMemberDue('Customer')")), Ui.Get<TextEdit>(f, "txtDue").Text);
        }

        [Fact]
        public void ASuppliersDueIsOwedAndAPaymentReducesIt()
        {
            string id = NewMember("Supplier", "MT Acme", "0112");
            var f = Account("Supplier", id);
            // For a supplier the sides swap: the 200 due is a credit and the 50 paid is a debit,
            // leaving 150, and the Credit column is captioned as the due.
            Post(f, 1, "200", "MT bill");
            Post(f, 0, "50", "MT paid");
            Assert.Equal("150.00", LastBalance(f));
            Assert.Equal("50.000|200.000", Sql("SELECT CONCAT_WS('|', SUM(Debit), SUM(Credit)) FROM tbl_MemberAccount WHERE MemberID = @p0", id));
            Assert.Equal("Due (RM)", Ui.Get<GridView>(f, "gvAccount").Columns["Credit"].Caption);
        }

        [Fact]
        public void AnEntryNeedsAnAmountAndADescription()
        {
            string id = NewMember("Customer", "MT Ann", "0114");
            var f = Account("Customer", id);
            // The screen answers with a plain message box here: close it when it shows.
            var closer = new Timer { Interval = 100 };
            int closed = 0;
            closer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(w => w.GetType().Name.Contains("MessageBox")).ToList()) { box.Close(); closed++; }
            };
            closer.Start();
            Post(f, 1, "", "MT no amount");
            Post(f, 1, "10", "");
            closer.Stop();
            Assert.Equal(2, closed);
            Assert.Equal(0L, Sql("SELECT COUNT(*) FROM tbl_MemberAccount WHERE MemberID = @p0", id));
        }

        [Fact]
        public void OnlyAnEditorMayBackDateAnEntry()
        {
            string id = NewMember("Customer", "MT Ann", "0115");
            var f = Account("Customer", id);
            var date = Ui.Get<DateEdit>(f, "dtDate");
            // Rights are changed on the open form; with neither admin nor edit right "1", the
            // double-click leaves the date read-only.
            f.passAdmin = false;
            f.passEdit = "0";
            Ui.Raise(f, "dtDate_DoubleClick");
            Assert.True(date.Properties.ReadOnly);

            f.passEdit = "1";
            Ui.Raise(f, "dtDate_DoubleClick");
            Assert.False(date.Properties.ReadOnly);
            // After unlocking, the chosen date, not today's, is the one stored with the entry.
            date.DateTime = new DateTime(2026, 1, 15);
            Post(f, 1, "10", "MT back-dated");
            Assert.Equal(new DateTime(2026, 1, 15), ((DateTime)Sql("SELECT Dated FROM tbl_MemberAccount WHERE MemberID = @p0", id)).Date);
        }

        [Fact]
        public void ATransactionIsLookedUpAndDeletedWithAReason()
        {
            string id = NewMember("Customer", "MT Ann", "0113");
            var f = Account("Customer", id);
            Post(f, 1, "80", "MT invoice");
            string trans = Convert.ToString(Sql("SELECT TransNo FROM tbl_MemberAccount WHERE MemberID = @p0", id));

            Ui.Get<ButtonEdit>(f, "txtTNo").Text = trans;
            // Return on the number box looks the transaction up and, when it is found, shows the
            // delete panel with the side (Dr for a due) and the amount.
            Ui.Raise(f, "txtTNo_KeyDown", new KeyEventArgs(Keys.Return));
            Assert.True(Ui.Get<PanelControl>(f, "panelDelete").Visible);
            Assert.Equal("(Dr)RM : 80.00", Ui.Get<LabelControl>(f, "lblRM").Text);
            Assert.Equal("MT invoice", Ui.Get<LabelControl>(f, "lblDesc").Text);

            // A delete without a reason is refused; with one, the row is kept but marked Life 2
            // with the reason and the user, and it leaves the grid.
            Ui.Raise(f, "btnDelete_Click");
            Assert.Equal("Give Reason to Delete Your Record", XtraMessageBox.Shown.Last());
            Ui.Get<TextEdit>(f, "txtReason").Text = "MT wrong entry";
            Ui.Raise(f, "btnDelete_Click");
            Assert.Equal("Given Transaction Details Deleted Permanently", XtraMessageBox.Shown.Last());
            Assert.Equal("2|MT wrong entry|ADMIN", Sql("SELECT CONCAT_WS('|', Life, Reason, EditBy) FROM tbl_MemberAccount WHERE TransNo = @p0", trans));
            Assert.Equal(0, Ui.Get<GridView>(f, "gvAccount").RowCount);
        }

        [Fact]
        public void LookupRefusesUnknownShortOrUnauthorisedNumbers()
        {
            var f = Open<frmMemberAccount>("btnMemberAccounts");
            // An unknown but well-formed number gives "No Record Found !", and the too-short "T1"
            // gives "Incorrect Transaction No !". A valid-looking number entered by a user without
            // admin or edit right gives the same message.
            foreach (string no in new[] { "T9999999", "T1" })
            {
                Ui.Get<ButtonEdit>(f, "txtTNo").Text = no;
                Ui.Raise(f, "txtTNo_KeyDown", new KeyEventArgs(Keys.Return));
            }
            f.passAdmin = false;
            f.passEdit = "0";
            Ui.Get<ButtonEdit>(f, "txtTNo").Text = "T0000001";
            Ui.Raise(f, "txtTNo_KeyDown", new KeyEventArgs(Keys.Return));
            Assert.Equal(new[] { "No Record Found !", "Incorrect Transaction No !", "Incorrect Transaction No !" }, XtraMessageBox.Shown);
            Assert.False(Ui.Get<PanelControl>(f, "panelDelete").Visible);
        }

        // ---- frmCashInHand ---------------------------------------------------------------------

        static string PrinterLog()
        {
            // BXLPDC_LOG names the printer output file; otherwise the file is bxlpdc.log in TMPDIR
            // or /tmp. A missing file reads as empty, so callers take only the text after the
            // length noted before the action.
            string log = Environment.GetEnvironmentVariable("BXLPDC_LOG");
            if (string.IsNullOrEmpty(log)) log = System.IO.Path.Combine(Environment.GetEnvironmentVariable("TMPDIR") ?? "/tmp", "bxlpdc.log");
            return System.IO.File.Exists(log) ? System.IO.File.ReadAllText(log) : "";
        }

        static void Cash(frmCashInHand f, int mode, string amount, string remark)
        {
            Ui.Get<ComboBoxEdit>(f, "cmbMode").SelectedIndex = mode;
            Ui.Get<TextEdit>(f, "txtAmt").Text = amount;
            Ui.Get<TextEdit>(f, "txtRemark").Text = remark;
            Ui.Raise(f, "btnOK_Click");
        }

        [Fact]
        public void CashInIsRecordedAndItsSlipPrintedAndReprinted()
        {
            // A Bixolon receipt printer (brand "1") and the counter's CashHandPrint setting on.
            Sql("UPDATE tbl_Counter SET PrinterBrand = '1' WHERE CounterID = '01'");
            // Printer brand "1" and CashHandPrint "1" for counter 01 make the screen open with
            // chbPrint checked; both are put back in finally.
            Sql("INSERT INTO tbl_Config (KeyName, CounterID, KeyValue) VALUES ('CashHandPrint', '01', '1')");
            try
            {
                var f = Open<frmCashInHand>("btnCashInHand");
                Assert.True(Ui.Get<CheckEdit>(f, "chbPrint").Checked);
                int before = PrinterLog().Length;
                Cash(f, 0, "50", "MT float");

                string hand = Convert.ToString(Sql("SELECT HandNo FROM tbl_CashInHand WHERE Description = 'MT float'"));
                Assert.Equal("50.000|0.000|01|ADMIN", Sql("SELECT CONCAT_WS('|', CashIn, CashOut, Counter, EditBy) FROM tbl_CashInHand WHERE HandNo = @p0", hand));
                string slip = PrinterLog().Substring(before);
                Assert.Contains("CASH IN : RM50.00", slip);
                Assert.Contains("REC :" + hand + "          CASHIER:ADMIN", slip);

                var gv = Ui.Get<GridView>(f, "gvCashInHand");
                Focus(gv, Row(gv, "Rec.No", hand));
                // The reprint button is the first button of the CashOut column's button editor,
                // passed to the handler as the pressed one.
                var print = ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)gv.Columns["CashOut"].ColumnEdit).Buttons[0];
                before = PrinterLog().Length;
                Ui.Raise(f, "btnPrint_ButtonPressed", new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(print));
                Assert.Contains("CASH IN : RM50.00", PrinterLog().Substring(before));
            }
            finally
            {
                Sql("UPDATE tbl_Counter SET PrinterBrand = '0' WHERE CounterID = '01'");
                Sql("DELETE FROM tbl_Config WHERE KeyName = 'CashHandPrint'");
            }
        }

        [Fact]
        public void DropCashIsACashOutAndTheListTotalsByDateAndMonth()
        {
            var f = Open<frmCashInHand>("btnCashInHand");
            var gv = Ui.Get<GridView>(f, "gvCashInHand");
            int rows = gv.RowCount;
            // Modes 2 and 1 each add a row; mode 1 is recorded as cash out, with 15 in CashOut and
            // 0 in CashIn.
            Cash(f, 2, "40", "MT add");
            Cash(f, 1, "15", "MT drop");
            Assert.Equal("0.000|15.000", Sql("SELECT CONCAT_WS('|', CashIn, CashOut) FROM tbl_CashInHand WHERE Description = 'MT drop'"));
            Assert.Equal(rows + 2, gv.RowCount);

            // Search option 0 lists this counter's and user's entries for the current month; its
            // CashIn total must match the same sum in SQL, with both compared as decimals.
            Ui.Get<ComboBoxEdit>(f, "cmbSearch").SelectedIndex = 0;
            Ui.Raise(f, "btnReport_Click");
            object sumIn = Sql("SELECT SUM(CashIn) FROM tbl_CashInHand WHERE Counter = '01' AND EditBy = 'ADMIN' AND YEAR(Dated) = YEAR(NOW()) AND MONTH(Dated) = MONTH(NOW())");
            Assert.Equal(Convert.ToDecimal(sumIn), Convert.ToDecimal(gv.Columns["CashIn"].SummaryItem.SummaryValue));
            Assert.NotEqual(-1, Row(gv, "Description", "MT drop"));

            // The export preview is closed automatically, and its text is read back to find the
            // title and the new entry.
            DevExpress.XtraPrinting.PrintableComponentLink.AutoClosePreview = true;
            Ui.Raise(f, "btnExport_Click");
            string doc = DevExpress.XtraPrinting.PrintableComponentLink.Previewed.Last();
            Assert.Contains("CASH IN HAND", doc);
            Assert.Contains("MT drop", doc);
        }

        [Fact]
        public void CashNeedsAPositiveAmount()
        {
            var f = Open<frmCashInHand>("btnCashInHand");
            // Empty and "." fail the key-in check; "0" passes that check but is refused as not
            // greater than zero, and none of the three saves a row.
            Cash(f, 0, "", "MT none");
            Cash(f, 0, ".", "MT none");
            Cash(f, 0, "0", "MT none");
            Assert.Equal(new[] { "Please key-in everything correctly", "Please key-in everything correctly", "Amount Should be Greater Than Zero" }, XtraMessageBox.Shown);
            Assert.Equal(0L, Sql("SELECT COUNT(*) FROM tbl_CashInHand WHERE Description = 'MT none'"));
        }

        // ---- Statement of account (rptAgingReport) ---------------------------------------------

        static void Entry(string id, string dated, decimal debit, decimal credit, string description)
        {
            // Posts directly through the stored procedure with a given date, so entries can fall
            // before, inside and after the statement period.
            Sql("CALL spInsertMemberAccount(NULL, @p0, NULL, @p1, '-', @p2, '', '', @p3, @p4, NULL, '', '01', NULL, 'Cash', NULL, 'ADMIN', '4', NULL, NULL)", id, DateTime.Parse(dated), description, debit, credit);
        }

        static string Statement(string type, string member, string from, string to)
        {
            // Earlier preview windows are disposed so the lookup below finds only this one; null
            // means no preview opened.
            foreach (Form w in Application.OpenForms.Cast<Form>().Where(w => w.GetType().Name == "PreviewWindow").ToList()) w.Dispose();
            var f = Open<frmStatement>("btnStatementofAccount");
            Ui.Get<ComboBoxEdit>(f, "cmbMemberType").SelectedItem = type;
            var list = Ui.Get<ComboBoxEdit>(f, "cmbMember");
            // The member entry is the list item ending with the ID; an unknown value gives null,
            // so no member is selected.
            list.SelectedItem = list.Properties.Items.Cast<object>().FirstOrDefault(i => i.ToString().EndsWith(member));
            Ui.Get<DateEdit>(f, "dtFrom").DateTime = DateTime.Parse(from);
            Ui.Get<DateEdit>(f, "dtTo").DateTime = DateTime.Parse(to);
            Ui.Raise(f, "btnPreview_Click");
            Form preview = Application.OpenForms.Cast<Form>().LastOrDefault(w => w.GetType().Name == "PreviewWindow");
            return preview == null ? null : preview.Controls[0].Text;
        }

        [Fact]
        public void TheStatementShowsThePeriodWithBalanceBroughtForward()
        {
            // The 500 due before the period is brought forward; the 200 receipt leaves 300 and the
            // 120 invoice brings it to 420, while the entries outside the period are not listed.
            string id = NewMember("Customer", "MT Ann", "0121");
            Entry(id, "2026-01-10", 500, 0, "MT old invoice");
            Entry(id, "2026-02-05", 0, 200, "MT receipt");
            Entry(id, "2026-02-20", 120, 0, "MT invoice");
            Entry(id, "2026-03-01", 50, 0, "MT later");
            string doc = Statement("Customer", id, "2026-02-01", "2026-02-28");

            Assert.Contains("MT Ann", doc);
            Assert.Contains("01-Feb-2026 To 28-Feb-2026", doc);
            Assert.Contains("BALANCE B/F | 500.00", doc);
            Assert.Contains("05-Feb-2026 | T", doc);
            Assert.Contains("| MT receipt | 0.00 | 200.00 | 300.00", doc);
            Assert.Contains("| MT invoice | 120.00 | 0.00 | 420.00", doc);
            Assert.DoesNotContain("MT old invoice", doc);
            Assert.DoesNotContain("MT later", doc);
            Assert.Contains("BALANCE | 420.00", doc);
        }

        [Fact]
        public void ASuppliersStatementCountsWhatIsOwedToThem()
        {
            string id = NewMember("Supplier", "MT Acme", "0122");
            // On the supplier side, the 900 bill is a credit and the 400 paid is a debit, leaving
            // 500 owed. A member missing from the list gets the select-member message and no
            // preview.
            Entry(id, "2026-02-02", 0, 900, "MT bill");
            Entry(id, "2026-02-03", 400, 0, "MT paid");
            string doc = Statement("Supplier", id, "2026-02-01", "2026-02-28");
            Assert.Contains("Purchase", doc);
            Assert.Contains("| MT paid | 400.00 | 0.00 | 500.00", doc);
            Assert.Contains("BALANCE | 500.00", doc);

            Assert.Null(Statement("Supplier", "no such member", "2026-02-01", "2026-02-28"));
            Assert.Equal("Please Select The Member", XtraMessageBox.Shown.Last());
        }
    }
}
