// The main window that login opens; written for this program (the original class was missing).
// It holds one entry per screen that no other form opens, hands each screen the rights of the user
// who logged in, opens the start-up screen of the user's profile, and closing it ends the program.
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Quatetro
{
    public partial class Main : DevExpress.XtraEditors.XtraForm
    {
        Drop dr = new Drop();

        public string passUser { get; set; }
        public string passOperator { get; set; }

        bool isAdmin;
        /// <summary>
        /// Each flag is passed to the screens as the text read from the access row, or "0" when
        /// there is no row.
        /// </summary>
        string isEdit = "0", isEditBills = "0", isEditDate = "0", isEditPrice = "0", isAddCustomer = "0", isSalesOrder = "0";

        public Main()
        {
            InitializeComponent();
            // The factories are lambdas, so passUser, isAdmin and the flags are read when the
            // button is clicked, after Main_Load has filled them, not when this constructor runs.
            AddEntry("Sales", () => new frmSalespot { passUser = passUser, passAdmin = isAdmin, passAddCustomer = isAddCustomer, passSalesOrder = isSalesOrder });
            AddEntry("Food && Beverage", () => new frmFnb { passUser = passUser, passAdmin = isAdmin });
            AddEntry("Sales Order", () => new frmSalesOrder { passUser = passUser });
            AddEntry("Sales Return", () => new frmMemo { passUser = passUser });
            AddEntry("Purchase Entry", () => new frmStockEntry { passUser = passUser, passAdmin = isAdmin, passEditBills = isEditBills, passEditDate = isEditDate });
            AddEntry("Purchase Order", () => new frmPurchaseOrder { passUser = passUser, passAdmin = isAdmin, passEditBills = isEditBills });
            AddEntry("Purchase Return", () => new frmPurchaseReturn { passUser = passUser, passAdmin = isAdmin, passEditBills = isEditBills, passEditDate = isEditDate });
            AddEntry("Stock Adjustment", () => { var f = new frmStockAdjust { passAdmin = isAdmin, passEdit = isEdit }; f.txtUser.Text = passUser; return f; });
            AddEntry("Opening Stock", () => { var f = new frmPreStock { passAdmin = isAdmin, passEditPrice = isEditPrice }; f.txtUser.Text = passUser; return f; });
            AddEntry("New Product", () => new frmProduct { passUser = passUser });
            AddEntry("Products", () => { var f = new frmProductProfile { passAdmin = isAdmin, passEdit = isEdit }; f.txtUser.Text = passUser; return f; });
            AddEntry("Group Products", () => new frmGroupProduct { passUser = passUser });
            AddEntry("Price Book", () => new frmPriceBook { passUser = passUser, passAdmin = isAdmin, passEditPrice = isEditPrice });
            AddEntry("Product Info", () => { var f = new frmProductInfo(); f.txtUser.Text = passUser; return f; });
            AddEntry("Barcode Label", BarcodeLabel);
            AddEntry("Members", () => new frmCustomers { passUser = passUser, passAdmin = isAdmin, passEdit = isEdit });
            AddEntry("Member Accounts", () => { var f = new frmMemberAccount { passUser = passUser, passAdmin = isAdmin, passEdit = isEdit }; f.txtUser.Text = passUser; return f; });
            AddEntry("Cash In Hand", () => new frmCashInHand { passUser = passUser });
            AddEntry("Statement of Account", () => new frmStatement());
            AddEntry("Sales Summary", () => { var f = new frmSalesSummary { passAdmin = isAdmin }; f.txtUser.Text = passUser; return f; });
            AddEntry("Stock Summary", () => new frmStockSummary());
            AddEntry("Dashboard", () => new frmDashBoard());
            AddEntry("Closing Report", () => new frmReportFilter { passReport = "Closing", passUser = passUser });
            AddEntry("Daily Sales Report", () => new frmReportFilter { passReport = "Sales" });
            AddEntry("Daily Purchase Report", () => new frmReportFilter { passReport = "Purchase" });
            AddEntry("Settings", () => { var f = new frmSetup { passUser = passUser }; f.txtUser.Text = passUser; return f; });
            AddEntry("Backup", () => new frmBackUp());
            AddEntry("My Profile", () => { var f = new frmChangePwd(); f.txtUser.Text = passUser; return f; });
            AddEntry("Print Status", () => new frmPrintStatus());
            AddEntry("Order Printing", () => new frmOrderPrint { passUser = passUser });
            AddEntry("Tables", () => new frmTable { passUser = passUser });
            AddEntry("About", () => new frmAboutUs());
        }

        void AddEntry(string caption, Func<Form> open)
        {
            SimpleButton btn = new SimpleButton();
            btn.Text = caption;
            // Spaces and "&&" are dropped from the name, so "Food && Beverage" becomes
            // "btnFoodBeverage". Main_Load looks up start-up screens by these names, so renaming
            // the Sales, Sales Order or Purchase Entry caption breaks that lookup.
            btn.Name = "btn" + caption.Replace(" ", "").Replace("&&", "");
            btn.Size = new Size(180, 60);
            // Each click calls the factory again and shows the result without waiting, so two
            // clicks open two separate windows.
            btn.Click += (s, e) => open().Show();
            panelMenu.Controls.Add(btn);
        }

        private void Main_Load(object sender, EventArgs e)
        {
            // The title is set before the database work, so it shows even if loading fails.
            this.Text = dr.msgTitle + " - " + passOperator;
            int startUp = 0;
            try
            {
                // If any call here throws, the remaining values keep their defaults: isAdmin
                // false, every flag "0" and no start-up screen.
                dr.Open();
                isAdmin = dr.AdminAccount(passUser);
                DataTable access = dr.UserAccess(passUser);
                if (access.Rows.Count > 0)
                {
                    DataRow row = access.Rows[0];
                    isEdit = row["isEdit"].ToString();
                    isEditBills = row["isEditBills"].ToString();
                    isEditDate = row["isEditDate"].ToString();
                    isEditPrice = row["isEditPrice"].ToString();
                    isAddCustomer = row["isAddCustomer"].ToString();
                    isSalesOrder = row["isSalesOrder"].ToString();
                    // The start-up choice is read by column position 36, while the flags above are
                    // read by name.
                    startUp = Convert.ToInt32(row[36]);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (dr.connection != null)
                    dr.connection.Close();
            }
            // Start-up screen of the user's profile (frmChangePwd): None, Sales, Sales Order, Purchase Entry.
            string[] startScreens = { "", "btnSales", "btnSalesOrder", "btnPurchaseEntry" };
            // Only 1 to 3 open a screen. A value of 0, a negative value or a larger value opens
            // nothing. The click comes after the rights are read, so the opened screen receives
            // them.
            if (startUp > 0 && startUp < startScreens.Length)
                ((SimpleButton)panelMenu.Controls[startScreens[startUp]]).PerformClick();
        }

        private void Main_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The login form is the one given to Application.Run, so closing this window alone
            // would not end the message loop.
            Application.Exit();
        }
    }
}
