/*
 * Handles discounts and hamper products on this form by calling SQL Server stored procedures
 * through the shared Drop helper `dr`. SaveDiscount reads the discount panel's editors and turns
 * the numbers and dates into values. It checks rules that depend on the chosen discount type and
 * inserts one row through spInsertDiscount. Afterwards it clears the inputs and calls
 * DiscountProcess while the connection is still open. SaveDiscount1 sends every row of the
 * discount grid through the same procedure, and AddProduct creates a product through
 * spInsertProductHamp. On success AddProduct reloads the group product list and selects the new
 * product. SaveDiscount and AddProduct each open `dr`'s connection and close it in their finally
 * blocks, while SaveDiscount1 neither opens nor closes it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace Quatetro
{
    public partial class frmGroupProduct : XtraForm
    {
        private GroupControl groupSalesperson;
        private LabelControl labelControl1;
        private ComboBoxEdit cmbCompany;
        private GridControl gridSubProduct;
        public GridView gvSubProduct;
        private GroupControl groupSubProduct;
        private GroupControl groupProductList;
        private GridControl gridProductList;
        public GridView gvProductList;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private GroupControl groupControl1;
        private LabelControl labelControl2;
        private ComboBoxEdit cmbMainProduct;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private GroupControl groupSupplier;
        private ComboBoxEdit cmbGroupProduct;
        private GridControl gridGroupProduct;
        public GridView gvGroupProduct;
        private GroupControl groupHamper;
        private TextEdit txtPrintName;
        private CurrencyBox txtMRP;
        private TextEdit txtBarcode;
        private CurrencyBox txtPrice;
        private ComboBoxEdit cmbGroup;
        private ComboBoxEdit cmbUnit;
        private TextEdit txtProductName;
        private SimpleButton btnHamper;
        private CurrencyBox txtSGST;
        private ComboBoxEdit cmbTaxCode1;
        private CurrencyBox txtCGST;
        private LabelControl lblGST;
        private GridControl gridProductListCompany;
        public GridView gvProductListCompany;
        private GridControl gridComProduct;
        public GridView gvComProduct;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private GroupControl groupPLU;
        private GridControl gridDiscount;
        public GridView gvDiscount;
        private ComboBoxEdit cmbCustomer;
        private CurrencyBox txtQtyAvailable;
        private PanelControl panelDiscount;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private SimpleButton btnClearDiscount;
        private ComboBoxEdit cmbDiscount;
        private DateEdit dtEnd;
        private CurrencyBox txtDiscount;
        private DateEdit dtStart;
        private CurrencyBox txtQtyTo;
        private CurrencyBox txtQtyFrom;
        private TextEdit txtDiscountName;
        private ButtonEdit txtItemCode;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem itemDiscount;
        private DevExpress.XtraLayout.LayoutControlItem itemCode;
        private DevExpress.XtraLayout.LayoutControlItem itemQtyTo;
        private DevExpress.XtraLayout.LayoutControlItem itemDiscountAmt;
        private DevExpress.XtraLayout.LayoutControlItem itemQtyFrom;
        private DevExpress.XtraLayout.LayoutControlItem itemDiscountMode;
        private DevExpress.XtraLayout.LayoutControlItem itemDateStart;
        private DevExpress.XtraLayout.LayoutControlItem itemDateEnd;
        private DevExpress.XtraLayout.LayoutControlItem itemQtyAvailable;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private SimpleButton btnSaveDiscount;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private CheckEdit chbDateRange;
        private CheckEdit chbAvailableQty;
        private CheckEdit chbQtyRange;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem itemQty;
        private DevExpress.XtraLayout.LayoutControlItem itemAvailable;
        private DevExpress.XtraLayout.LayoutControlItem itemDateRange;
        private CurrencyBox txtAmtSpent;
        private DevExpress.XtraLayout.LayoutControlItem itemAmtSpent;
        private ComboBoxEdit cmbDiscountType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.EmptySpaceItem itemSpace;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private CurrencyBox txtQtyFOC;
        private ButtonEdit txtItemCode1;
        private DevExpress.XtraLayout.EmptySpaceItem itemSpaceGet;
        private DevExpress.XtraLayout.LayoutControlItem itemFOC;
        private DevExpress.XtraLayout.LayoutControlItem itemQtyFOC;
        private DevExpress.XtraLayout.LayoutControlItem itemGridDiscount;
        private ButtonEdit txtMemberID;
        private GridControl gridMember;
        public GridView gvMember;
        private DevExpress.XtraLayout.LayoutControlItem itemMemberID;
        private SimpleButton btnRefreshGroupProduct;
        private SimpleButton btnRefreshSupplierProduct;

        public bool passAdmin {get; set;}
        public string passUser { get; set; }


        /// <summary>
        /// Supplies the SqlConnection, the Open call and the message box title used by all three
        /// save methods.
        /// </summary>
        private Drop dr = new Drop();
        SqlDataReader subReader = null;


        bool isLoad = false;
        /// <summary>
        /// Set true only while AddProduct changes cmbMainProduct's selection, and reset right
        /// after.
        /// </summary>
        bool isLoadHamper = false;
        bool isLoadDiscount = false;


        bool isBuyX = false;

        private string COUNTRY = string.Empty;
        private bool isSYNC = false;

        /// <summary>
        /// Number of trailing characters of txtMemberID that SaveDiscount stores as the member ID.
        /// </summary>
        private int _LENGTHMEMBERID = 0;
        private string VersionNo = "0";


        public frmGroupProduct()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns a new, empty list with adding, editing and removing enabled, so a grid bound to
        /// it lets the user change the row set.
        /// </summary>
        public BindingList<SubProduct> dataSourceSubProduct()
        {
            var bindingList = new BindingList<SubProduct>();
            bindingList.AllowEdit = bindingList.AllowRemove = bindingList.AllowNew = true;
            return bindingList;
        }

        #region Discount

        public void SaveDiscount()
        {
            // These keep their default value unless the date range box is checked; when it is
            // unchecked, SaveDiscount sends DBNull for both dates and never uses them.
            DateTime dateStart = new DateTime();
            DateTime dateEnd = new DateTime();

            // Hold the last 8 characters of the X and Y item code editors; they stay empty for
            // discount types 0 and 3.
            string arrItemX = string.Empty, arrItemY = string.Empty;

            bool checkData = false;

            // Each amount stays 0 when its editor is empty or holds only a partial entry.
            decimal fromQty = 0, toQty = 0, qtyAvail = 0, amtSpent = 0, disc = 0, qtyFOC = 0;


            // The texts "", "." and "0." are skipped so they count as 0. Parsing runs before the
            // try block, so any other text that is not a number raises a FormatException to the
            // caller instead of showing the error message box.
            if (!txtQtyFrom.Text.Equals(string.Empty) && !txtQtyFrom.Text.Equals(".") && !txtQtyFrom.Text.Equals("0."))
                fromQty = Convert.ToDecimal(txtQtyFrom.Text);

            if (!txtQtyTo.Text.Equals(string.Empty) && !txtQtyTo.Text.Equals(".") && !txtQtyTo.Text.Equals("0."))
                toQty = Convert.ToDecimal(txtQtyTo.Text);

            if (!txtQtyAvailable.Text.Equals(string.Empty) && !txtQtyAvailable.Text.Equals(".") && !txtQtyAvailable.Text.Equals("0."))
                qtyAvail = Convert.ToDecimal(txtQtyAvailable.Text);

            if (!txtAmtSpent.Text.Equals(string.Empty) && !txtAmtSpent.Text.Equals(".") && !txtAmtSpent.Text.Equals("0."))
                amtSpent = Convert.ToDecimal(txtAmtSpent.Text);

            if (!txtDiscount.Text.Equals(string.Empty) && !txtDiscount.Text.Equals(".") && !txtDiscount.Text.Equals("0."))
                disc = Convert.ToDecimal(txtDiscount.Text);

            if (!txtQtyFOC.Text.Equals(string.Empty) && !txtQtyFOC.Text.Equals(".") && !txtQtyFOC.Text.Equals("0."))
                qtyFOC = Convert.ToDecimal(txtQtyFOC.Text);


            // Raises the upper bound so the range is never inverted, e.g. from 5 and to 3 (or to
            // left empty) is saved as 5 to 5.
            if (fromQty > toQty)
                toQty = fromQty;


            // The discount type index decides which item codes are needed: 0 and 3 need none, 1
            // needs the X item, and 2 needs both the X and Y items.
            if (cmbDiscountType.SelectedIndex == 0)
                checkData = true;
            else if (cmbDiscountType.SelectedIndex == 3)
            {
                checkData = true;
            }
            else if (cmbDiscountType.SelectedIndex == 1 && txtItemCode.Text != string.Empty)
            {
                // Takes the last 8 characters as the product ID. The code is outside the try
                // block, so a code shorter than 8 characters throws ArgumentOutOfRangeException to
                // the caller.
                arrItemX = txtItemCode.Text.Substring(txtItemCode.Text.Length - 8);

                checkData = true;
            }
            else if (cmbDiscountType.SelectedIndex == 2 && txtItemCode.Text != string.Empty && txtItemCode1.Text != string.Empty)
            {
                arrItemX = txtItemCode.Text.Substring(txtItemCode.Text.Length - 8);
                arrItemY = txtItemCode1.Text.Substring(txtItemCode1.Text.Length - 8);

                // For type 2 the ToQty value carries the free quantity and replaces the from/to
                // adjustment above, e.g. buy 3 get 1 free is saved as FromQty 3 and ToQty 1.
                toQty = qtyFOC;

                checkData = true;
            }


            // Rebuilds each date from its dd-MM-yyyy text, so the time of day is dropped: the
            // start becomes 00:00:00 of its day and the end 23:59:59 of its day, making the end
            // day fully included.
            if (chbDateRange.Checked)
            {
                string tS = string.Format("{0:dd-MM-yyyy}", dtStart.DateTime);
                string tE = string.Format("{0:dd-MM-yyyy}", dtEnd.DateTime);

                int dtSDY = Convert.ToInt32(tS.Substring(0, 2));
                int dtSDM = Convert.ToInt32(tS.Substring(3, 2));
                int dtSDYYYY = Convert.ToInt32(tS.Substring(6, 4));


                int dtEDY = Convert.ToInt32(tE.Substring(0, 2));
                int dtEDM = Convert.ToInt32(tE.Substring(3, 2));
                int dtEDYYYY = Convert.ToInt32(tE.Substring(6, 4));


                dateStart = new DateTime(dtSDYYYY, dtSDM, dtSDY, 0, 0, 0);
                dateEnd = new DateTime(dtEDYYYY, dtEDM, dtEDY, 23, 59, 59);
            }

            try
            {

                // The connection is opened before validation, so the finally block closes it
                // whether the insert runs, is rejected, or fails.
                dr.Open();

                // Every clause must hold. A discount amount above 0 is needed except for type 2. A
                // checked quantity range needs both bounds above 0, and a checked
                // available-quantity box needs a quantity above 0. Type 0 needs an amount spent
                // above 0 and a name, type 1 an X item, type 3 an empty X item, and type 2 both a
                // from quantity and a free quantity above 0. For example, type 0 with amount spent
                // 100, discount 10, a name and no boxes checked passes.
                if (checkData == true && ((cmbDiscountType.SelectedIndex == 2) || (disc > 0)) &&
                    ((chbQtyRange.Checked == true && fromQty > 0 && toQty > 0) || (chbQtyRange.Checked == false)) &&
                    ((chbAvailableQty.Checked == true && qtyAvail > 0) || (chbAvailableQty.Checked == false)) &&
                    ((chbDateRange.Checked == true && (dtStart.DateTime != null && dtEnd.DateTime != null)) || (chbDateRange.Checked == false)) &&

                    ((cmbDiscountType.SelectedIndex == 0 && amtSpent > 0 && txtDiscountName.Text != string.Empty) ||
                    (cmbDiscountType.SelectedIndex == 1 && txtItemCode.Text != string.Empty) ||
                    (cmbDiscountType.SelectedIndex == 3 && txtItemCode.Text == string.Empty) ||
                    (cmbDiscountType.SelectedIndex == 2 && fromQty > 0 && qtyFOC > 0)))
                {

                    SqlCommand cmd = new SqlCommand("spInsertDiscount", dr.connection);
                    cmd.CommandType = CommandType.StoredProcedure;

                    cmd.Parameters.Add("@DiscountName", SqlDbType.NVarChar).Value = txtDiscountName.Text;
                    cmd.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = arrItemX;
                    cmd.Parameters.Add("@ProductIDY", SqlDbType.VarChar).Value = arrItemY;
                    cmd.Parameters.Add("@FromQty", SqlDbType.Decimal).Value = fromQty;
                    cmd.Parameters.Add("@ToQty", SqlDbType.VarChar).Value = toQty;
                    cmd.Parameters.Add("@AvailableQty", SqlDbType.Decimal).Value = qtyAvail;
                    // The current quantity starts equal to the available quantity given at
                    // creation.
                    cmd.Parameters.Add("@CurQty", SqlDbType.Decimal).Value = qtyAvail;
                    cmd.Parameters.Add("@AmtSpent", SqlDbType.Decimal).Value = amtSpent;
                    cmd.Parameters.Add("@Discount", SqlDbType.Decimal).Value = disc;


                    // SmallDateTime stores times to the minute, so the 23:59:59 end is rounded by
                    // the server.
                    if (chbDateRange.Checked)
                    {
                        cmd.Parameters.Add("@StartDate", SqlDbType.SmallDateTime).Value = dateStart;
                        cmd.Parameters.Add("@EndDate", SqlDbType.SmallDateTime).Value = dateEnd;
                    }
                    else
                    {

                        cmd.Parameters.Add("@StartDate", SqlDbType.SmallDateTime).Value = DBNull.Value;
                        cmd.Parameters.Add("@EndDate", SqlDbType.SmallDateTime).Value = DBNull.Value;
                    }

                    // The type is stored as the combo index in a single character, e.g. index 2
                    // becomes "2".
                    cmd.Parameters.Add("@DiscountType", SqlDbType.Char).Value = Convert.ToString(cmbDiscountType.SelectedIndex);
                    // Index 0 of cmbDiscount gives false, and any other index, including -1 for no
                    // selection, gives true.
                    cmd.Parameters.Add("@isPercentage", SqlDbType.Bit).Value = Convert.ToBoolean(cmbDiscount.SelectedIndex);
                    cmd.Parameters.Add("@isQtyRange", SqlDbType.Bit).Value = Convert.ToBoolean(chbQtyRange.Checked);
                    cmd.Parameters.Add("@isAvailableQty", SqlDbType.Bit).Value = Convert.ToBoolean(chbAvailableQty.Checked);
                    cmd.Parameters.Add("@isDateRange", SqlDbType.Bit).Value = Convert.ToBoolean(chbDateRange.Checked);

                    // Customer choice 3 is stored as customer type 1 together with a member ID;
                    // any other index is stored as its own digit.
                    if (cmbCustomer.SelectedIndex != 3)
                        cmd.Parameters.Add("@CustomerType", SqlDbType.Char).Value = Convert.ToString(cmbCustomer.SelectedIndex);
                    else
                        cmd.Parameters.Add("@CustomerType", SqlDbType.Char).Value = 1;

                    // A member ID is sent only for customer choice 3 with text entered; in every
                    // other case an empty ID is sent.
                    if (txtMemberID.Text != string.Empty && cmbCustomer.SelectedIndex == 3)
                        cmd.Parameters.Add("@MemberID", SqlDbType.VarChar).Value = txtMemberID.Text.Substring(txtMemberID.Text.Length - _LENGTHMEMBERID);
                    else
                        cmd.Parameters.Add("@MemberID", SqlDbType.VarChar).Value = "";


                    cmd.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser;

                    cmd.ExecuteNonQuery();

                    // Only the amount, name and quantity editors are cleared; the combos, item
                    // codes, dates and check boxes keep their values for the next entry.
                    txtAmtSpent.Text = txtDiscount.Text = txtDiscountName.Text = txtQtyAvailable.Text = txtQtyFOC.Text = txtQtyFrom.Text = txtQtyTo.Text = string.Empty;

                    // Runs before the finally block, so it still has the open connection.
                    DiscountProcess();

                    XtraMessageBox.Show("New Discount Applied Successfully! ", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                }
                else
                {
                    XtraMessageBox.Show("Please Key-in Everything Correctly", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
            catch (Exception ex)
            {
                // Shows failures from opening the connection, the procedure call or
                // DiscountProcess; the finally block still closes the connection.
                XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                //close connection
                if (dr.connection != null)
                    dr.connection.Close();
            }

        }

        /// <summary>
        /// Sends each row of gvDiscount through spInsertDiscount, one call per row with no
        /// transaction and no try block. The connection must already be open, and if a row fails,
        /// the rows before it stay inserted and the exception reaches the caller.
        /// </summary>
        public void SaveDiscount1()
        {
            string dName, pluId, customerType;
            pluId = string.Empty;
            customerType = "1";
            decimal fromQty, toQty, qtyAvail, amtSpent, disc;
            fromQty = toQty = qtyAvail = amtSpent = disc = 0.00m;

            bool isPercentage, isSpecificProduct, isQtyRange, isAvailableQty, isAmtSpent, isDateRange;
            isPercentage = isSpecificProduct = isQtyRange = isAvailableQty = isAmtSpent = isDateRange = false;


            for (int i = 0; i < gvDiscount.RowCount; i++)
            {
                isPercentage = Convert.ToBoolean(gvDiscount.GetRowCellValue(i, gvDiscount.Columns["isPercentage"]));
                isSpecificProduct = Convert.ToBoolean(gvDiscount.GetRowCellValue(i, gvDiscount.Columns["isSpecificProduct"]));
                isQtyRange = Convert.ToBoolean(gvDiscount.GetRowCellValue(i, gvDiscount.Columns["isQtyRange"]));
                isAvailableQty = Convert.ToBoolean(gvDiscount.GetRowCellValue(i, gvDiscount.Columns["isAvailableQty"]));
                isAmtSpent = Convert.ToBoolean(gvDiscount.GetRowCellValue(i, gvDiscount.Columns["isAmtSpent"]));
                isDateRange = Convert.ToBoolean(gvDiscount.GetRowCellValue(i, gvDiscount.Columns["isDateRange"]));



                // A blank name or PLU is sent as "-" instead of an empty string.
                dName = gvDiscount.GetRowCellValue(i, gvDiscount.Columns["DiscountName"]).ToString();
                pluId = gvDiscount.GetRowCellValue(i, gvDiscount.Columns["PLU"]).ToString();

                if (pluId == string.Empty)
                    pluId = "-";

                if (dName == string.Empty)
                    dName = "-";


                fromQty = Convert.ToDecimal(gvDiscount.GetRowCellValue(i, gvDiscount.Columns["FromQty"]));
                toQty = Convert.ToDecimal(gvDiscount.GetRowCellValue(i, gvDiscount.Columns["ToQty"]));
                qtyAvail = Convert.ToDecimal(gvDiscount.GetRowCellValue(i, gvDiscount.Columns["AvailableQty"]));
                amtSpent = Convert.ToDecimal(gvDiscount.GetRowCellValue(i, gvDiscount.Columns["AmtSpent"]));
                disc = Convert.ToDecimal(gvDiscount.GetRowCellValue(i, gvDiscount.Columns["Discount"]));


                // Unlike SaveDiscount, this call sends no @ProductIDY. It sends @isSpecificProduct
                // and @isAmtSpent from the grid instead of the discount type and range flags typed
                // into the panel.
                SqlCommand cmd = new SqlCommand("spInsertDiscount", dr.connection);
                cmd.CommandType = CommandType.StoredProcedure;


                cmd.Parameters.Add("@DiscountName", SqlDbType.NVarChar).Value = dName;
                cmd.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = pluId;
                cmd.Parameters.Add("@FromQty", SqlDbType.Decimal).Value = fromQty;
                cmd.Parameters.Add("@ToQty", SqlDbType.VarChar).Value = toQty;
                cmd.Parameters.Add("@AvailableQty", SqlDbType.Decimal).Value = qtyAvail;
                cmd.Parameters.Add("@CurQty", SqlDbType.Decimal).Value = qtyAvail;
                cmd.Parameters.Add("@AmtSpent", SqlDbType.Decimal).Value = amtSpent;
                cmd.Parameters.Add("@Discount", SqlDbType.Decimal).Value = disc;

                // Both start and end are set to the moment of the call, whatever the row's
                // isDateRange flag says.
                cmd.Parameters.Add("@StartDate", SqlDbType.SmallDateTime).Value = DateTime.Now;
                cmd.Parameters.Add("@EndDate", SqlDbType.SmallDateTime).Value = DateTime.Now;
                cmd.Parameters.Add("@isPercentage", SqlDbType.Bit).Value = isPercentage;
                cmd.Parameters.Add("@isSpecificProduct", SqlDbType.Bit).Value = isSpecificProduct;
                cmd.Parameters.Add("@isQtyRange", SqlDbType.Bit).Value = isQtyRange;
                cmd.Parameters.Add("@isAvailableQty", SqlDbType.Bit).Value = isAvailableQty;
                cmd.Parameters.Add("@isAmtSpent", SqlDbType.Bit).Value = isAmtSpent;
                cmd.Parameters.Add("@isDateRange", SqlDbType.Bit).Value = isDateRange;

                // The customer type is fixed at "1" for every row.
                cmd.Parameters.Add("@CustomerType", SqlDbType.Char).Value = customerType;
                cmd.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser;

                cmd.ExecuteNonQuery();
            }


        }
        #endregion

        public void AddProduct()
        {
            // The product name, a group and a unit are required; otherwise only the message below
            // is shown and nothing reaches the database.
            if (txtProductName.Text != String.Empty && cmbGroup.SelectedIndex != -1 && cmbUnit.SelectedIndex != -1)
            {
                bool isExist = true;
                try
                {

                    dr.Open();

                    decimal price = 0.00m, mrp = 0.00m;
                    string pID = string.Empty;
                    // Same partial-entry guard as in SaveDiscount, but here a parse failure
                    // happens inside the try block and is shown in the error box.
                    if (txtPrice.Text != string.Empty && txtPrice.Text != "." && txtPrice.Text != "0.")
                        price = Convert.ToDecimal(txtPrice.Text);

                    if (txtMRP.Text != string.Empty && txtMRP.Text != "." && txtMRP.Text != "0.")
                        mrp = Convert.ToDecimal(txtMRP.Text);


                    SqlCommand cmd = new SqlCommand("spInsertProductHamp", dr.connection);
                    cmd.CommandType = CommandType.StoredProcedure;

                    cmd.Parameters.Add("@Barcode", SqlDbType.VarChar).Value = txtBarcode.Text;
                    cmd.Parameters.Add("@Group", SqlDbType.VarChar).Value = cmbGroup.SelectedItem.ToString();
                    cmd.Parameters.Add("@SalesDescription", SqlDbType.NVarChar).Value = txtProductName.Text;
                    cmd.Parameters.Add("@PrintDescription", SqlDbType.NVarChar).Value = txtPrintName.Text;
                    // A hamper product is always created with quantity 1.
                    cmd.Parameters.Add("@Qty", SqlDbType.Decimal).Value = 1;
                    cmd.Parameters.Add("@Unit", SqlDbType.VarChar).Value = cmbUnit.SelectedItem.ToString();
                    cmd.Parameters.Add("@Price", SqlDbType.Decimal).Value = price;
                    cmd.Parameters.Add("@MRP", SqlDbType.Decimal).Value = mrp;

                    // With no tax code selected, "-" is stored.
                    if (cmbTaxCode1.SelectedIndex != -1)
                        cmd.Parameters.Add("@TaxCode1", SqlDbType.VarChar).Value = cmbTaxCode1.SelectedItem.ToString();
                    else
                        cmd.Parameters.Add("@TaxCode1", SqlDbType.VarChar).Value = "-";


                    cmd.Parameters.Add("@TaxCode2", SqlDbType.VarChar).Value = string.Empty;


                    cmd.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser;

                    // The procedure reports through @isExist whether the barcode is already in
                    // use, and returns the new product's ID in @pID, at most 9 characters.
                    cmd.Parameters.Add("@isExist", SqlDbType.Bit).Direction = ParameterDirection.Output;
                    cmd.Parameters.Add("@pID", SqlDbType.VarChar,9).Direction = ParameterDirection.Output;

                    cmd.ExecuteNonQuery();

                    isExist = Convert.ToBoolean(cmd.Parameters["@isExist"].Value);
                    pID = Convert.ToString(cmd.Parameters["@pID"].Value);


                    // Only a new barcode leads to the reload and selection below; a duplicate
                    // leaves the entered values in place for correction.
                    if (isExist == false)
                    {

                        // Reloads the product list first, so the new product can be selected in
                        // cmbMainProduct.
                        GroupProduct("1");

                        isLoadHamper = true;
                        // The combo items use the form "name-ID", so the new entry is found by
                        // joining the product name and the returned pID with a hyphen. The name is
                        // read here, before the clear below.
                        cmbMainProduct.SelectedItem = txtProductName.Text + "-" + pID;
                        isLoadHamper = false;

                        // Only the name, barcode, price and MRP are cleared; the print name,
                        // group, unit and tax code are kept for the next hamper.
                        txtProductName.Text = txtBarcode.Text = txtPrice.Text = txtMRP.Text = string.Empty;


                        cmbMainProduct.Focus();
                        // Closes the hamper entry panel and turns the tab control back on,
                        // returning the user to the main tabs.
                        groupHamper.Visible = false;
                        xtraTabControl1.Enabled = true;
                    }
                    else
                    {
                        // The hamper panel stays open, and focus moves to the barcode, the field
                        // to change.
                        XtraMessageBox.Show("This Barcode Already Exists", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtBarcode.Focus();
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    //close connection
                    if (dr.connection != null)
                    {
                        dr.connection.Close();
                    }
                }


            }
            else
            {
                XtraMessageBox.Show("Please Fill Everything Correctly", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


    }
}
