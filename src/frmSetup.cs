/*
 * Maintains the HSN tax-code table and named groups through stored procedures, and fills printer
 * pickers with the machine's installed printers. Each write method checks its inputs, calls
 * dr.Open, runs one stored procedure on dr.connection, reads an output flag where there is one,
 * then reloads the grid or list. The connection is closed in a finally block, so it is closed on
 * success and on error. TaxCodeList fills gvhsncode, and dr.GroupList refills lbItem for the group
 * type chosen in cmbGroup. Every write sends txtUser.Text as @EditBy and shows results and errors
 * in message boxes titled with dr.msgTitle.
 */
using System;
using System.Drawing.Printing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using System.Data.SqlClient;
using System.Data;
using System.Configuration;
using DevExpress.XtraBars.Alerter;

namespace Quatetro
{
    public partial class frmSetup : XtraForm
    {
        #region Class
        /// <summary>
        /// Shared helper used by every database call here; its single connection is opened and
        /// closed around each command, so methods must not expect it to stay open between calls.
        /// </summary>
        Drop dr = new Drop();
        string COUNTRY = "";
        string VersionNo = "0";
        string Sync = "0";
        /// <summary>
        /// Read once when the form is built; ConfigurationManager.AppSettings gives null when the
        /// "Backup" key is missing from the config file.
        /// </summary>
        string bUp = ConfigurationManager.AppSettings["Backup"];
        bool isLoad = false;
        /// <summary>
        /// Set from outside the form; nothing in this code reads or writes it.
        /// </summary>
        public string passUser { get; set; }
        #endregion

        #region Controls
        public DevExpress.XtraEditors.TextEdit txtUser;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnUpdate;
        public DevExpress.XtraEditors.TextEdit txtWelcome1;
        public DevExpress.XtraEditors.TextEdit txtWelcome2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ListBoxControl lbItem;
        private DevExpress.XtraEditors.SimpleButton btnDeleteItem;
        private DevExpress.XtraEditors.SimpleButton btnAddItem;
        public DevExpress.XtraEditors.TextEdit txtPort;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        public DevExpress.XtraEditors.TextEdit txtOffset4;
        public DevExpress.XtraEditors.TextEdit txtOffset3;
        public DevExpress.XtraEditors.TextEdit txtOffset2;
        public DevExpress.XtraEditors.TextEdit txtOffset1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        public DevExpress.XtraEditors.TextEdit txtHeaderFontSize;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        public DevExpress.XtraEditors.TextEdit txtRegUnder;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private ComboBoxEdit cmbShowSalesperson;
        private LabelControl labelControl11;
        private CheckEdit chbIncGST;
        public DevExpress.XtraEditors.TextEdit txtAddressSize;
        private CheckEdit chbExpandMenu;
        private CheckEdit chbProductInfo;
        private CheckEdit chbShift;
        private CheckEdit chbPoints;
        private ComboBoxEdit cmbCounter;
        private LabelControl labelControl8;
        private TimeEdit timeShift;
        public TextEdit txtProductDirectory;
        private LabelControl labelControl10;
        public TextEdit txtLogoDirectory;
        public TextEdit txtBackupDirectory;
        private LabelControl labelControl12;
        private LabelControl labelControl13;
        private SimpleButton btnBrowseBackup;
        private SimpleButton btnBrowseLogo;
        private SimpleButton btnBrowseProduct;
        private LabelControl labelControl14;
        private ComboBoxEdit cmbPayment1;
        private LabelControl labelControl15;
        public TextEdit txtLoginFont;
        private SimpleButton btnSync;
        private CheckEdit checkEdit1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private ComboBoxEdit cmbPrinter;
        private ComboBoxEdit cmbHeaderFont1;
        private LabelControl labelControl17;
        private ComboBoxEdit cmbPrinterModel;
        private LabelControl labelControl16;
        public TextEdit txtTitleCashSales;
        private LabelControl labelControl19;
        private ComboBoxEdit cmbPrintBarcode;
        private LabelControl labelControl18;
        private ComboBoxEdit cmbHeaderFont2;
        private LabelControl labelControl20;
        private ComboBoxEdit cmbDrawer;
        private LabelControl labelControl21;
        private SimpleButton simpleButton1;
        private LabelControl labelControl22;
        public TextEdit txtPLUDirectory;
        private CheckEdit chbDiscount;
        private CheckEdit chbFullScreen;
        private CheckEdit chbShowMemberPrice;
        private ComboBoxEdit cmbTouchScreen;
        private LabelControl labelControl4;
        private ComboBoxEdit cmbDual;
        private LabelControl labelControl23;
        private ComboBoxEdit cmbPort;
        private ComboBoxEdit cmbWeighingScale;
        private LabelControl labelControl24;
        private ComboBoxEdit cmbBarcodePrinter;
        private ComboBoxEdit cmbGroup;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private PanelControl panelControl1;
        /// <summary>
        /// Parsed with Convert.ToDecimal in AddTaxCode, so text that is not a number raises an
        /// error that the catch block shows.
        /// </summary>
        private CurrencyBox txtSGST;
        private TextEdit txtDescription;
        private LabelControl labelControl26;
        private CurrencyBox txtCGST;
        private LabelControl labelControl25;
        private TextEdit txtTaxCode;
        private LabelControl lblPrice;
        private PanelControl panelProductList;
        private DevExpress.XtraGrid.GridControl gridControl1;
        /// <summary>
        /// View over the tax-code grid; UpdateTaxCode and DeleteTaxCode read TaxCode, CGST, SGST
        /// and Description1 from its focused row.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView gvhsncode;
        private SimpleButton btnAddTaxcode;
        private SimpleButton btnDeleteTaxcode;
        private ComboBoxEdit cmbWarehouse;
        private LabelControl labelControl27;
        private ComboBoxEdit cmbPaper;
        private LabelControl labelControl30;
        private ComboBoxEdit cmbCopy;
        private LabelControl labelControl28;
        private CheckEdit chbShowSalesType;
        private ComboBoxEdit cmbRetail;
        private ComboBoxEdit cmbPrintCustomer;
        private LabelControl labelControl31;
        private ComboBoxEdit cmbShowMember;
        private LabelControl labelControl32;
        private ComboBoxEdit cmbDotMatrixPrinter;
        private ComboBoxEdit cmbA4Printer;
        private ComboBoxEdit cmbPayment2;
        public TextEdit txtCounterName;
        private ComboBoxEdit cmbPrintSalesperson;
        private ComboBoxEdit cmbPrintPoints;
        private ComboBoxEdit cmbNegativeStock;
        private ComboBoxEdit cmbDotMatrix;
        private TextEdit txtFooter1;
        private TextEdit txtFooter2;
        private TextEdit txtFooter9;
        private TextEdit txtFooter10;
        private TextEdit txtFooter7;
        private TextEdit txtFooter8;
        private TextEdit txtFooter5;
        private TextEdit txtFooter6;
        private TextEdit txtFooter3;
        private TextEdit txtFooter4;
        private TextEdit txtGroup;
        private CurrencyBox txtLimit;
        /// <summary>
        /// An entry of "-" is treated as no short key by AddGroup.
        /// </summary>
        private ComboBoxEdit cmbShortKey;
        private CheckEdit chbShowOrder;
        private CheckEdit chbShowCostPrice;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private LabelControl labelControl36;
        public TextEdit textEdit2;
        private LabelControl labelControl35;
        public TextEdit textEdit1;
        private LabelControl labelControl40;
        public TextEdit textEdit6;
        private LabelControl labelControl37;
        public TextEdit textEdit3;
        private LabelControl labelControl41;
        public TextEdit textEdit7;
        private LabelControl labelControl43;
        public TextEdit textEdit9;
        private LabelControl labelControl44;
        public TextEdit textEdit10;
        private LabelControl labelControl45;
        public TextEdit textEdit11;
        private LabelControl labelControl46;
        public TextEdit textEdit12;
        private LabelControl labelControl47;
        public TextEdit textEdit13;
        private LabelControl labelControl48;
        public TextEdit textEdit14;
        private LabelControl labelControl49;
        public TextEdit textEdit15;
        private LabelControl labelControl50;
        public TextEdit textEdit16;
        private LabelControl labelControl51;
        public TextEdit textEdit17;
        private LabelControl labelControl52;
        public TextEdit textEdit18;
        private CheckEdit chbPreferCustomer;
        private CheckEdit chbFavorite;
        private CheckEdit chbPriceLock;
        private CheckEdit chbExpDate;
        private ComboBoxEdit comboBoxEdit1;
        private LabelControl labelControl38;
        private LabelControl labelControl53;
        public TextEdit textEdit19;
        private CheckEdit chbShowDiscount;
        private CheckEdit chbShowProduct;
        private CheckEdit chbShowStock;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Startup
        /// <summary>
        /// Sizes the form to the primary screen after InitializeComponent, so the screen size
        /// replaces any size set by the designer code.
        /// </summary>
        public frmSetup()
        {
            InitializeComponent();
            this.Width = Screen.PrimaryScreen.Bounds.Width;
            this.Height = Screen.PrimaryScreen.Bounds.Height;
        }

        /// <summary>
        /// Lets the user pick a folder and writes it into the given box with a trailing backslash,
        /// so file names can be added straight after it; choosing C:\Images gives "C:\Images\". If
        /// the dialog is cancelled the box keeps its old text.
        /// </summary>
        public void Browse(TextEdit dir)
        {
            FolderBrowserDialog FBD = new FolderBrowserDialog();
            FBD.RootFolder = Environment.SpecialFolder.MyComputer;
            if (FBD.ShowDialog() == DialogResult.OK) dir.Text = FBD.SelectedPath + "\\";
        }
        #endregion

        #region Start HSN Code
        /// <summary>
        /// Reloads the grid from spTaxCodeList. The old DataSource is dropped first so that an
        /// empty result leaves the grid blank instead of showing stale rows. SqlDataAdapter.Fill
        /// opens the connection itself when it is closed and puts it back into the state it found
        /// it in, so this works both alone and inside AddTaxCode or DeleteTaxCode, where the
        /// connection is already open.
        /// </summary>
        public void TaxCodeList()
        {
            if (gridControl1.DataSource != null)
            {
                gridControl1.DataSource = null;
            }

            SqlDataAdapter da = new SqlDataAdapter("spTaxCodeList", dr.connection);
            da.SelectCommand.CommandType = CommandType.StoredProcedure;
            DataSet ds = new DataSet();
            da.Fill(ds, "spTaxCodeList");
            // With no rows the grid stays unbound and none of the captions below are set; when
            // there are rows the procedure must return columns named TaxCode, CGST, SGST and
            // Description1, or the indexers below fail.
            if (ds.Tables[0].Rows.Count > 0)
            {
                gridControl1.DataSource = ds.Tables[0].DefaultView;
                // The code is the key that UpdateTaxCode sends, so only description and rates can
                // be changed in the grid.
                gvhsncode.Columns["TaxCode"].OptionsColumn.ReadOnly = true;
                gvhsncode.Columns["TaxCode"].Caption = "HSN Code";
                gvhsncode.Columns["CGST"].Caption = "CGST (%)";
                gvhsncode.Columns["SGST"].Caption = "SGST (%)";
                gvhsncode.Columns["Description1"].Caption = "Description";
                gvhsncode.BestFitColumns();
            }
        }

        /// <summary>
        /// Inserts one tax code. Code, CGST and SGST must be filled, while the description may be
        /// empty. Description2 is always sent empty and TaxCodeFor is always "0". For example, code
        /// 1006 with CGST 2.5 and SGST 2.5 goes to spInsertTaxCode as two decimals.
        /// </summary>
        public void AddTaxCode()
        {
            if (txtTaxCode.Text != string.Empty && txtCGST.Text != string.Empty && txtSGST.Text != string.Empty)
            {
                bool isExist = false;

                try
                {
                    dr.Open();
                    SqlCommand cmd = new SqlCommand("spInsertTaxCode", dr.connection);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@TaxCode", SqlDbType.VarChar).Value = txtTaxCode.Text;
                    cmd.Parameters.Add("@Description1", SqlDbType.VarChar).Value = txtDescription.Text;
                    cmd.Parameters.Add("@Description2", SqlDbType.VarChar).Value = string.Empty;
                    cmd.Parameters.Add("@TaxCodeFor", SqlDbType.VarChar).Value = "0";
                    cmd.Parameters.Add("@CGST", SqlDbType.Decimal).Value = Convert.ToDecimal(txtCGST.Text);
                    cmd.Parameters.Add("@SGST", SqlDbType.Decimal).Value = Convert.ToDecimal(txtSGST.Text);
                    cmd.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = txtUser.Text;
                    // The procedure sets this flag; true means the code already exists, and then
                    // the grid and inputs are left as they are so the user can correct them.
                    cmd.Parameters.Add("@isExist", SqlDbType.Bit).Direction = ParameterDirection.Output;
                    cmd.ExecuteNonQuery();
                    isExist = Convert.ToBoolean(cmd.Parameters["@isExist"].Value);
                    if (isExist == false)
                    {
                        TaxCodeList();
                        XtraMessageBox.Show("New Taxcode Added Successfully", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Cleared only after a successful insert, ready for the next code to be
                        // typed.
                        txtTaxCode.Text = txtCGST.Text = txtSGST.Text = txtDescription.Text = string.Empty;
                        txtTaxCode.Focus();
                    }
                    else
                        XtraMessageBox.Show("This Taxcode Already Exists", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    // Runs after success, a duplicate or an error, so the connection opened by
                    // dr.Open is not left open.
                    if (dr.connection != null) dr.connection.Close();
                }
            }
            else
            {
                XtraMessageBox.Show("Please Fill Everything Correctly", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Saves the edited description and rates of the focused grid row through spUpdateTaxCode.
        /// The grid is not reloaded afterwards, because it already shows the edited values. No
        /// message is shown on success, only on error.
        /// </summary>
        public void UpdateTaxCode()
        {
            if (gvhsncode.SelectedRowsCount == 1)
            {
                try
                {
                    // Both rates come from the row values; a value that cannot be converted to a
                    // decimal raises an error that the catch block reports.
                    decimal inCGST = Convert.ToDecimal(gvhsncode.GetFocusedDataRow()["CGST"]);
                    decimal inSGST = Convert.ToDecimal(gvhsncode.GetFocusedDataRow()["SGST"]);
                    dr.Open();
                    // A negative CGST or SGST skips the update silently; the connection is opened
                    // before this check, and the finally block closes it either way.
                    if (inCGST >= 0 && inSGST >= 0)
                    {
                        SqlCommand cmd = new SqlCommand("spUpdateTaxCode", dr.connection);
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.Add("@TaxCode", SqlDbType.VarChar).Value = gvhsncode.GetFocusedDataRow()["TaxCode"].ToString();
                        cmd.Parameters.Add("@Description1", SqlDbType.VarChar).Value = gvhsncode.GetFocusedDataRow()["Description1"].ToString();
                        cmd.Parameters.Add("@CGST", SqlDbType.Decimal).Value = inCGST;
                        cmd.Parameters.Add("@SGST", SqlDbType.Decimal).Value = inSGST;
                        cmd.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = txtUser.Text;
                        cmd.ExecuteNonQuery();
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    if (dr.connection != null) dr.connection.Close();
                }
            }
            else
            {
                XtraMessageBox.Show("Please Fill Everything Correctly", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Deletes the focused tax code after a Yes/No prompt; answering No does nothing. Only
        /// TaxCode and EditBy are sent, and the grid is reloaded afterwards so the deleted row
        /// disappears.
        /// </summary>
        public void DeleteTaxCode()
        {
            if (gvhsncode.SelectedRowsCount == 1)
            {
                DialogResult dlgResult = XtraMessageBox.Show("Do You Want To Delete This Selected Code ?", dr.msgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dlgResult == DialogResult.Yes)
                {
                    try
                    {
                        dr.Open();
                        SqlCommand cmd = new SqlCommand("spDeleteTaxCode", dr.connection);
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.Add("@TaxCode", SqlDbType.VarChar).Value = gvhsncode.GetFocusedDataRow()["TaxCode"].ToString();
                        cmd.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = txtUser.Text;
                        cmd.ExecuteNonQuery();

                        TaxCodeList();
                        XtraMessageBox.Show("Selected Code Deleted Successfully", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        if (dr.connection != null) dr.connection.Close();
                    }
                }
            }
            else
            {
                XtraMessageBox.Show("Please Select Any Code to Delete", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Add Group
        /// <summary>
        /// Adds a group name under the type chosen in cmbGroup through spInsertGroup. A type and a
        /// name are required, while the short key and credit limit are optional.
        /// </summary>
        public void AddGroup()
        {
            if (cmbGroup.SelectedIndex != -1 && txtGroup.Text != string.Empty)
            {
                bool isExist = false;

                try
                {
                    string inShortKey = string.Empty;
                    decimal inLimit = decimal.Zero;
                    // A short key is sent only when the combo is visible, has a selection and that
                    // selection is not "-"; in every other case an empty string is sent.
                    if (cmbShortKey.Visible && cmbShortKey.SelectedIndex != -1 && cmbShortKey.SelectedItem.ToString() != "-") inShortKey = cmbShortKey.SelectedItem.ToString();
                    // An empty limit becomes 0; "500" becomes 500, and text that is not a number
                    // raises an error that the catch block shows.
                    if (txtLimit.Text != string.Empty) inLimit = Convert.ToDecimal(txtLimit.Text);

                    dr.Open();
                    SqlCommand cmd = new SqlCommand("spInsertGroup", dr.connection);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@GroupType", SqlDbType.VarChar).Value = cmbGroup.SelectedItem.ToString();
                    cmd.Parameters.Add("@GroupName", SqlDbType.NVarChar).Value = txtGroup.Text;
                    cmd.Parameters.Add("@ShortKey", SqlDbType.NVarChar).Value = inShortKey;
                    cmd.Parameters.Add("@CreditLimit", SqlDbType.Decimal).Value = inLimit;
                    cmd.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = txtUser.Text;
                    cmd.Parameters.Add("@isExist", SqlDbType.Bit).Direction = ParameterDirection.Output;
                    cmd.ExecuteNonQuery();
                    isExist = Convert.ToBoolean(cmd.Parameters["@isExist"].Value);
                    if (isExist == false)
                    {
                        // Refills the list for the same group type, so the new name shows at once;
                        // the inputs are reset only on this path, so a duplicate keeps the typed
                        // values.
                        dr.GroupList(lbItem, cmbGroup.SelectedItem.ToString());
                        txtGroup.Text = txtLimit.Text = string.Empty;
                        cmbShortKey.SelectedIndex = -1;
                        txtGroup.Focus();
                    }
                    else
                        XtraMessageBox.Show("This Name Already Exists", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    if (dr.connection != null) dr.connection.Close();
                }
            }
            else
            {
                XtraMessageBox.Show("Please Fill Everything Correctly", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Delete Group
        /// <summary>
        /// Deletes the selected group name under the chosen type after a Yes/No prompt. A group
        /// type and exactly one list entry must be selected.
        /// </summary>
        public void DeleteGroup()
        {
            if (cmbGroup.SelectedIndex != -1 && lbItem.SelectedItems.Count == 1)
            {
                DialogResult dlgResult = XtraMessageBox.Show("Do You Want To Delete This Selected Item ?", dr.msgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dlgResult == DialogResult.Yes)
                {
                    try
                    {
                        bool isUsed = false;
                        dr.Open();
                        SqlCommand cmd = new SqlCommand("spDeleteGroup", dr.connection);
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.Add("@GroupType", SqlDbType.VarChar).Value = cmbGroup.SelectedItem.ToString();
                        cmd.Parameters.Add("@GroupName", SqlDbType.NVarChar).Value = lbItem.SelectedItem.ToString();
                        cmd.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = txtUser.Text;
                        cmd.Parameters.Add("@isUsed", SqlDbType.Bit).Direction = ParameterDirection.Output;
                        cmd.ExecuteNonQuery();
                        // True means the procedure reported the name as in use; the list is then
                        // not refreshed and an information message is shown instead.
                        isUsed = Convert.ToBoolean(cmd.Parameters["@isUsed"].Value);
                        if (!isUsed)
                        {
                            dr.GroupList(lbItem, cmbGroup.SelectedItem.ToString());
                            XtraMessageBox.Show("Selected Item Deleted Successfully", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                            XtraMessageBox.Show("This Name Already Used", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Returns focus to the name box whether the delete went ahead or was
                        // refused.
                        txtGroup.Focus();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        if (dr.connection != null) dr.connection.Close();
                    }
                }
            }
            else
            {
                XtraMessageBox.Show("Please Select Any Item to Delete", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        /// <summary>
        /// Fills the given combo with the names of the printers installed on this machine; if there
        /// are none, it is left empty.
        /// </summary>
        public void PrinterList(ComboBoxEdit prints)
        {
            prints.Properties.Items.Clear();
            // The text is cleared along with the items so that a printer name from before the
            // reload does not stay in the box.
            prints.Text = string.Empty;
            foreach (string printer in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                prints.Properties.Items.Add(printer);
            }
        }
    }
}
