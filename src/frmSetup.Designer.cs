namespace Quatetro
{
    public partial class frmSetup : DevExpress.XtraEditors.XtraForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnSync = new DevExpress.XtraEditors.SimpleButton();
            this.txtAddressSize = new DevExpress.XtraEditors.TextEdit();
            this.cmbShowSalesperson = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txtRegUnder = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtHeaderFontSize = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtOffset4 = new DevExpress.XtraEditors.TextEdit();
            this.txtOffset3 = new DevExpress.XtraEditors.TextEdit();
            this.txtOffset2 = new DevExpress.XtraEditors.TextEdit();
            this.txtOffset1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtFooter1 = new DevExpress.XtraEditors.TextEdit();
            this.txtFooter2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.chbIncGST = new DevExpress.XtraEditors.CheckEdit();
            this.txtUser = new DevExpress.XtraEditors.TextEdit();
            this.btnUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.txtPort = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtWelcome1 = new DevExpress.XtraEditors.TextEdit();
            this.txtWelcome2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lbItem = new DevExpress.XtraEditors.ListBoxControl();
            this.txtGroup = new DevExpress.XtraEditors.TextEdit();
            this.btnDeleteItem = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddItem = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.txtLoginFont = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.cmbPayment1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.timeShift = new DevExpress.XtraEditors.TimeEdit();
            this.cmbCounter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.chbPoints = new DevExpress.XtraEditors.CheckEdit();
            this.chbExpandMenu = new DevExpress.XtraEditors.CheckEdit();
            this.chbProductInfo = new DevExpress.XtraEditors.CheckEdit();
            this.chbShift = new DevExpress.XtraEditors.CheckEdit();
            this.btnBrowseBackup = new DevExpress.XtraEditors.SimpleButton();
            this.txtProductDirectory = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.btnBrowseLogo = new DevExpress.XtraEditors.SimpleButton();
            this.txtLogoDirectory = new DevExpress.XtraEditors.TextEdit();
            this.btnBrowseProduct = new DevExpress.XtraEditors.SimpleButton();
            this.txtBackupDirectory = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.cmbPrintPoints = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbNegativeStock = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbDotMatrix = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbPrintSalesperson = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbDotMatrixPrinter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbA4Printer = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbShowMember = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.cmbPrintCustomer = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.cmbPaper = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.cmbCopy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.cmbWarehouse = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.cmbBarcodePrinter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbWeighingScale = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.cmbDual = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.cmbPort = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbTouchScreen = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtFooter9 = new DevExpress.XtraEditors.TextEdit();
            this.txtFooter10 = new DevExpress.XtraEditors.TextEdit();
            this.txtFooter7 = new DevExpress.XtraEditors.TextEdit();
            this.txtFooter8 = new DevExpress.XtraEditors.TextEdit();
            this.txtFooter5 = new DevExpress.XtraEditors.TextEdit();
            this.txtFooter6 = new DevExpress.XtraEditors.TextEdit();
            this.txtFooter3 = new DevExpress.XtraEditors.TextEdit();
            this.txtFooter4 = new DevExpress.XtraEditors.TextEdit();
            this.cmbDrawer = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.cmbHeaderFont2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.txtTitleCashSales = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.cmbPrintBarcode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.cmbHeaderFont1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.cmbPrinterModel = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.cmbPrinter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.cmbShortKey = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtLimit = new CurrencyBox();
            this.cmbGroup = new DevExpress.XtraEditors.ComboBoxEdit();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.cmbRetail = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chbShowProduct = new DevExpress.XtraEditors.CheckEdit();
            this.chbShowStock = new DevExpress.XtraEditors.CheckEdit();
            this.chbShowDiscount = new DevExpress.XtraEditors.CheckEdit();
            this.chbFavorite = new DevExpress.XtraEditors.CheckEdit();
            this.chbPriceLock = new DevExpress.XtraEditors.CheckEdit();
            this.chbExpDate = new DevExpress.XtraEditors.CheckEdit();
            this.chbPreferCustomer = new DevExpress.XtraEditors.CheckEdit();
            this.chbShowCostPrice = new DevExpress.XtraEditors.CheckEdit();
            this.chbShowOrder = new DevExpress.XtraEditors.CheckEdit();
            this.cmbPayment2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chbShowSalesType = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.chbShowMemberPrice = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.chbDiscount = new DevExpress.XtraEditors.CheckEdit();
            this.chbFullScreen = new DevExpress.XtraEditors.CheckEdit();
            this.txtPLUDirectory = new DevExpress.XtraEditors.TextEdit();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.panelProductList = new DevExpress.XtraEditors.PanelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gvhsncode = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnAddTaxcode = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteTaxcode = new DevExpress.XtraEditors.SimpleButton();
            this.txtSGST = new CurrencyBox();
            this.txtDescription = new DevExpress.XtraEditors.TextEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.txtCGST = new CurrencyBox();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.txtTaxCode = new DevExpress.XtraEditors.TextEdit();
            this.lblPrice = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl53 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit19 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl51 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit17 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl52 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit18 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl47 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit13 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl48 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit14 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl49 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit15 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl50 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit16 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit7 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit9 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit10 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl45 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit11 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit12 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit6 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.txtCounterName = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddressSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbShowSalesperson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegUnder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeaderFontSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOffset4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOffset3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOffset2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOffset1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFooter1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFooter2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbIncGST.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWelcome1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWelcome2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoginFont.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPayment1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeShift.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCounter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbPoints.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbExpandMenu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbProductInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbShift.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductDirectory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLogoDirectory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackupDirectory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrintPoints.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNegativeStock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDotMatrix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrintSalesperson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDotMatrixPrinter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbA4Printer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbShowMember.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrintCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPaper.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCopy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBarcodePrinter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWeighingScale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDual.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTouchScreen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFooter9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFooter10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFooter7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFooter8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFooter5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFooter6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFooter3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFooter4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDrawer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbHeaderFont2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitleCashSales.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrintBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbHeaderFont1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrinterModel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrinter.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbShortKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGroup.Properties)).BeginInit();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRetail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbShowProduct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbShowStock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbShowDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbFavorite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbPriceLock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbExpDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbPreferCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbShowCostPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbShowOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPayment2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbShowSalesType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbShowMemberPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbFullScreen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPLUDirectory.Properties)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelProductList)).BeginInit();
            this.panelProductList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvhsncode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSGST.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCGST.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxCode.Properties)).BeginInit();
            this.xtraTabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit19.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit17.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit18.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit16.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCounterName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSync
            // 
            this.btnSync.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnSync.Appearance.Options.UseFont = true;
            this.btnSync.Location = new System.Drawing.Point(302, 174);
            this.btnSync.Name = "btnSync";
            this.btnSync.Size = new System.Drawing.Size(160, 56);
            this.btnSync.TabIndex = 323;
            this.btnSync.Text = "Synchronization";
            this.btnSync.Visible = false;
            this.btnSync.Click += new System.EventHandler(this.btnSync_Click);
            // 
            // txtAddressSize
            // 
            this.txtAddressSize.Location = new System.Drawing.Point(245, 220);
            this.txtAddressSize.Name = "txtAddressSize";
            this.txtAddressSize.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtAddressSize.Properties.Appearance.Options.UseFont = true;
            this.txtAddressSize.Properties.MaxLength = 50;
            this.txtAddressSize.Size = new System.Drawing.Size(63, 26);
            this.txtAddressSize.TabIndex = 10;
            // 
            // cmbShowSalesperson
            // 
            this.cmbShowSalesperson.EditValue = "No";
            this.cmbShowSalesperson.Location = new System.Drawing.Point(683, 55);
            this.cmbShowSalesperson.Name = "cmbShowSalesperson";
            this.cmbShowSalesperson.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmbShowSalesperson.Properties.Appearance.Options.UseFont = true;
            this.cmbShowSalesperson.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbShowSalesperson.Properties.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbShowSalesperson.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbShowSalesperson.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbShowSalesperson.Size = new System.Drawing.Size(53, 26);
            this.cmbShowSalesperson.TabIndex = 13;
            this.cmbShowSalesperson.TabStop = false;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Location = new System.Drawing.Point(516, 58);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(128, 19);
            this.labelControl11.TabIndex = 305;
            this.labelControl11.Text = "Show Salesperson";
            // 
            // txtRegUnder
            // 
            this.txtRegUnder.Location = new System.Drawing.Point(163, 121);
            this.txtRegUnder.Name = "txtRegUnder";
            this.txtRegUnder.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtRegUnder.Properties.Appearance.Options.UseFont = true;
            this.txtRegUnder.Properties.MaxLength = 50;
            this.txtRegUnder.Size = new System.Drawing.Size(309, 26);
            this.txtRegUnder.TabIndex = 2;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Location = new System.Drawing.Point(18, 91);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(108, 19);
            this.labelControl9.TabIndex = 18;
            this.labelControl9.Text = "Barcode Printer";
            // 
            // txtHeaderFontSize
            // 
            this.txtHeaderFontSize.Location = new System.Drawing.Point(163, 220);
            this.txtHeaderFontSize.Name = "txtHeaderFontSize";
            this.txtHeaderFontSize.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtHeaderFontSize.Properties.Appearance.Options.UseFont = true;
            this.txtHeaderFontSize.Properties.MaxLength = 50;
            this.txtHeaderFontSize.Size = new System.Drawing.Size(63, 26);
            this.txtHeaderFontSize.TabIndex = 9;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Location = new System.Drawing.Point(18, 223);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(132, 19);
            this.labelControl7.TabIndex = 16;
            this.labelControl7.Text = "F Size Head && Add";
            // 
            // txtOffset4
            // 
            this.txtOffset4.Location = new System.Drawing.Point(409, 187);
            this.txtOffset4.Name = "txtOffset4";
            this.txtOffset4.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtOffset4.Properties.Appearance.Options.UseFont = true;
            this.txtOffset4.Properties.MaxLength = 50;
            this.txtOffset4.Size = new System.Drawing.Size(63, 26);
            this.txtOffset4.TabIndex = 8;
            // 
            // txtOffset3
            // 
            this.txtOffset3.Location = new System.Drawing.Point(327, 187);
            this.txtOffset3.Name = "txtOffset3";
            this.txtOffset3.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtOffset3.Properties.Appearance.Options.UseFont = true;
            this.txtOffset3.Properties.MaxLength = 50;
            this.txtOffset3.Size = new System.Drawing.Size(63, 26);
            this.txtOffset3.TabIndex = 7;
            // 
            // txtOffset2
            // 
            this.txtOffset2.Location = new System.Drawing.Point(245, 187);
            this.txtOffset2.Name = "txtOffset2";
            this.txtOffset2.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtOffset2.Properties.Appearance.Options.UseFont = true;
            this.txtOffset2.Properties.MaxLength = 50;
            this.txtOffset2.Size = new System.Drawing.Size(63, 26);
            this.txtOffset2.TabIndex = 6;
            // 
            // txtOffset1
            // 
            this.txtOffset1.Location = new System.Drawing.Point(163, 187);
            this.txtOffset1.Name = "txtOffset1";
            this.txtOffset1.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtOffset1.Properties.Appearance.Options.UseFont = true;
            this.txtOffset1.Properties.MaxLength = 50;
            this.txtOffset1.Size = new System.Drawing.Size(63, 26);
            this.txtOffset1.TabIndex = 5;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(18, 190);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(78, 19);
            this.labelControl6.TabIndex = 11;
            this.labelControl6.Text = "Title Offset";
            // 
            // txtFooter1
            // 
            this.txtFooter1.Location = new System.Drawing.Point(516, 154);
            this.txtFooter1.Name = "txtFooter1";
            this.txtFooter1.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtFooter1.Properties.Appearance.Options.UseFont = true;
            this.txtFooter1.Properties.MaxLength = 100;
            this.txtFooter1.Size = new System.Drawing.Size(309, 26);
            this.txtFooter1.TabIndex = 19;
            // 
            // txtFooter2
            // 
            this.txtFooter2.Location = new System.Drawing.Point(516, 187);
            this.txtFooter2.Name = "txtFooter2";
            this.txtFooter2.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtFooter2.Properties.Appearance.Options.UseFont = true;
            this.txtFooter2.Properties.MaxLength = 100;
            this.txtFooter2.Size = new System.Drawing.Size(309, 26);
            this.txtFooter2.TabIndex = 20;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(18, 25);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(103, 19);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "Receipt Printer";
            // 
            // chbIncGST
            // 
            this.chbIncGST.Location = new System.Drawing.Point(302, 21);
            this.chbIncGST.Name = "chbIncGST";
            this.chbIncGST.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.chbIncGST.Properties.Appearance.Options.UseFont = true;
            this.chbIncGST.Properties.Caption = "Inc.GST";
            this.chbIncGST.Size = new System.Drawing.Size(101, 23);
            this.chbIncGST.TabIndex = 3;
            // 
            // txtUser
            // 
            this.txtUser.Location = new System.Drawing.Point(354, -3);
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new System.Drawing.Size(100, 20);
            this.txtUser.TabIndex = 9;
            this.txtUser.Visible = false;
            // 
            // btnUpdate
            // 
            this.btnUpdate.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnUpdate.Appearance.Options.UseFont = true;
            this.btnUpdate.Appearance.Options.UseTextOptions = true;
            this.btnUpdate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnUpdate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnUpdate.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnUpdate.Location = new System.Drawing.Point(410, 13);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(60, 26);
            this.btnUpdate.TabIndex = 2;
            this.btnUpdate.TabStop = false;
            this.btnUpdate.Text = "Save";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // txtPort
            // 
            this.txtPort.Location = new System.Drawing.Point(230, 385);
            this.txtPort.Name = "txtPort";
            this.txtPort.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtPort.Properties.Appearance.Options.UseFont = true;
            this.txtPort.Properties.MaxLength = 50;
            this.txtPort.Size = new System.Drawing.Size(109, 26);
            this.txtPort.TabIndex = 16;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(18, 388);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(86, 19);
            this.labelControl5.TabIndex = 9;
            this.labelControl5.Text = "Pole Display";
            // 
            // txtWelcome1
            // 
            this.txtWelcome1.Location = new System.Drawing.Point(163, 418);
            this.txtWelcome1.Name = "txtWelcome1";
            this.txtWelcome1.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtWelcome1.Properties.Appearance.Options.UseFont = true;
            this.txtWelcome1.Properties.MaxLength = 20;
            this.txtWelcome1.Size = new System.Drawing.Size(309, 26);
            this.txtWelcome1.TabIndex = 17;
            // 
            // txtWelcome2
            // 
            this.txtWelcome2.Location = new System.Drawing.Point(163, 451);
            this.txtWelcome2.Name = "txtWelcome2";
            this.txtWelcome2.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtWelcome2.Properties.Appearance.Options.UseFont = true;
            this.txtWelcome2.Properties.MaxLength = 20;
            this.txtWelcome2.Size = new System.Drawing.Size(309, 26);
            this.txtWelcome2.TabIndex = 18;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(18, 454);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(111, 19);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "Welcome Msg 2";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(18, 421);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(111, 19);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "Welcome Msg 1";
            // 
            // lbItem
            // 
            this.lbItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.lbItem.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lbItem.Appearance.Options.UseFont = true;
            this.lbItem.Cursor = System.Windows.Forms.Cursors.Default;
            this.lbItem.Location = new System.Drawing.Point(18, 90);
            this.lbItem.Name = "lbItem";
            this.lbItem.Size = new System.Drawing.Size(429, 400);
            this.lbItem.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.lbItem.TabIndex = 6;
            // 
            // txtGroup
            // 
            this.txtGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGroup.Location = new System.Drawing.Point(18, 58);
            this.txtGroup.Name = "txtGroup";
            this.txtGroup.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtGroup.Properties.Appearance.Options.UseFont = true;
            this.txtGroup.Properties.MaxLength = 50;
            this.txtGroup.Properties.NullValuePrompt = "Enter Group Name Here";
            this.txtGroup.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtGroup.Size = new System.Drawing.Size(284, 26);
            this.txtGroup.TabIndex = 3;
            this.txtGroup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtGroup_KeyDown);
            // 
            // btnDeleteItem
            // 
            this.btnDeleteItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeleteItem.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnDeleteItem.Appearance.Options.UseFont = true;
            this.btnDeleteItem.Appearance.Options.UseTextOptions = true;
            this.btnDeleteItem.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnDeleteItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDeleteItem.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDeleteItem.Location = new System.Drawing.Point(380, 58);
            this.btnDeleteItem.Name = "btnDeleteItem";
            this.btnDeleteItem.Size = new System.Drawing.Size(67, 26);
            this.btnDeleteItem.TabIndex = 5;
            this.btnDeleteItem.Text = "Delete";
            this.btnDeleteItem.Click += new System.EventHandler(this.btnDeleteItem_Click);
            // 
            // btnAddItem
            // 
            this.btnAddItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddItem.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnAddItem.Appearance.Options.UseFont = true;
            this.btnAddItem.Appearance.Options.UseTextOptions = true;
            this.btnAddItem.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnAddItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnAddItem.Location = new System.Drawing.Point(308, 58);
            this.btnAddItem.Name = "btnAddItem";
            this.btnAddItem.Size = new System.Drawing.Size(67, 26);
            this.btnAddItem.TabIndex = 4;
            this.btnAddItem.Text = "Add";
            this.btnAddItem.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(631, 210);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.checkEdit1.Properties.Appearance.Options.UseFont = true;
            this.checkEdit1.Properties.Caption = "Show Scan Box";
            this.checkEdit1.Size = new System.Drawing.Size(131, 23);
            this.checkEdit1.TabIndex = 10;
            this.checkEdit1.Visible = false;
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl15.Appearance.Options.UseFont = true;
            this.labelControl15.Enabled = false;
            this.labelControl15.Location = new System.Drawing.Point(541, 254);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(75, 19);
            this.labelControl15.TabIndex = 322;
            this.labelControl15.Text = "Login Font";
            this.labelControl15.Visible = false;
            // 
            // txtLoginFont
            // 
            this.txtLoginFont.Enabled = false;
            this.txtLoginFont.Location = new System.Drawing.Point(686, 251);
            this.txtLoginFont.Name = "txtLoginFont";
            this.txtLoginFont.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtLoginFont.Properties.Appearance.Options.UseFont = true;
            this.txtLoginFont.Properties.MaxLength = 50;
            this.txtLoginFont.Size = new System.Drawing.Size(53, 26);
            this.txtLoginFont.TabIndex = 0;
            this.txtLoginFont.Visible = false;
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl14.Appearance.Options.UseFont = true;
            this.labelControl14.Location = new System.Drawing.Point(541, 215);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(61, 19);
            this.labelControl14.TabIndex = 319;
            this.labelControl14.Text = "Payment";
            this.labelControl14.Visible = false;
            // 
            // cmbPayment1
            // 
            this.cmbPayment1.EditValue = "Cash";
            this.cmbPayment1.Location = new System.Drawing.Point(686, 212);
            this.cmbPayment1.Name = "cmbPayment1";
            this.cmbPayment1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmbPayment1.Properties.Appearance.Options.UseFont = true;
            this.cmbPayment1.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmbPayment1.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbPayment1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPayment1.Properties.Items.AddRange(new object[] {
            "Cash",
            "Cheque",
            "Credit"});
            this.cmbPayment1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbPayment1.Size = new System.Drawing.Size(121, 26);
            this.cmbPayment1.TabIndex = 0;
            this.cmbPayment1.Visible = false;
            // 
            // timeShift
            // 
            this.timeShift.EditValue = new System.DateTime(2015, 10, 18, 0, 0, 0, 0);
            this.timeShift.Location = new System.Drawing.Point(302, 272);
            this.timeShift.Name = "timeShift";
            this.timeShift.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.timeShift.Properties.Appearance.Options.UseFont = true;
            this.timeShift.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.timeShift.Properties.DisplayFormat.FormatString = "hh:mm:ss tt";
            this.timeShift.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.timeShift.Properties.EditFormat.FormatString = "hh:mm:ss tt";
            this.timeShift.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.timeShift.Size = new System.Drawing.Size(121, 26);
            this.timeShift.TabIndex = 2;
            this.timeShift.Visible = false;
            // 
            // cmbCounter
            // 
            this.cmbCounter.EditValue = "";
            this.cmbCounter.Location = new System.Drawing.Point(117, 13);
            this.cmbCounter.Name = "cmbCounter";
            this.cmbCounter.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmbCounter.Properties.Appearance.Options.UseFont = true;
            this.cmbCounter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCounter.Properties.Sorted = true;
            this.cmbCounter.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbCounter.Size = new System.Drawing.Size(115, 26);
            this.cmbCounter.TabIndex = 0;
            this.cmbCounter.TabStop = false;
            this.cmbCounter.SelectedIndexChanged += new System.EventHandler(this.cmbCounter_SelectedIndexChanged);
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Location = new System.Drawing.Point(15, 16);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(56, 19);
            this.labelControl8.TabIndex = 315;
            this.labelControl8.Text = "Counter";
            // 
            // chbPoints
            // 
            this.chbPoints.Location = new System.Drawing.Point(302, 145);
            this.chbPoints.Name = "chbPoints";
            this.chbPoints.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.chbPoints.Properties.Appearance.Options.UseFont = true;
            this.chbPoints.Properties.Caption = "Points";
            this.chbPoints.Size = new System.Drawing.Size(134, 23);
            this.chbPoints.TabIndex = 4;
            // 
            // chbExpandMenu
            // 
            this.chbExpandMenu.Location = new System.Drawing.Point(652, 114);
            this.chbExpandMenu.Name = "chbExpandMenu";
            this.chbExpandMenu.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.chbExpandMenu.Properties.Appearance.Options.UseFont = true;
            this.chbExpandMenu.Properties.Caption = "Sales Expand Menu";
            this.chbExpandMenu.Size = new System.Drawing.Size(164, 23);
            this.chbExpandMenu.TabIndex = 312;
            this.chbExpandMenu.Visible = false;
            // 
            // chbProductInfo
            // 
            this.chbProductInfo.Location = new System.Drawing.Point(610, 77);
            this.chbProductInfo.Name = "chbProductInfo";
            this.chbProductInfo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.chbProductInfo.Properties.Appearance.Options.UseFont = true;
            this.chbProductInfo.Properties.Caption = "Show Product Info";
            this.chbProductInfo.Size = new System.Drawing.Size(172, 23);
            this.chbProductInfo.TabIndex = 311;
            this.chbProductInfo.Visible = false;
            // 
            // chbShift
            // 
            this.chbShift.Location = new System.Drawing.Point(18, 269);
            this.chbShift.Name = "chbShift";
            this.chbShift.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.chbShift.Properties.Appearance.Options.UseFont = true;
            this.chbShift.Properties.Caption = "Shifting";
            this.chbShift.Size = new System.Drawing.Size(88, 23);
            this.chbShift.TabIndex = 1;
            this.chbShift.CheckedChanged += new System.EventHandler(this.chbShift_CheckedChanged);
            // 
            // btnBrowseBackup
            // 
            this.btnBrowseBackup.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnBrowseBackup.Appearance.Options.UseFont = true;
            this.btnBrowseBackup.Location = new System.Drawing.Point(652, 373);
            this.btnBrowseBackup.Name = "btnBrowseBackup";
            this.btnBrowseBackup.Size = new System.Drawing.Size(66, 26);
            this.btnBrowseBackup.TabIndex = 10;
            this.btnBrowseBackup.Text = "Browse";
            this.btnBrowseBackup.Click += new System.EventHandler(this.btnBrowseBackup_Click);
            // 
            // txtProductDirectory
            // 
            this.txtProductDirectory.Location = new System.Drawing.Point(163, 305);
            this.txtProductDirectory.Name = "txtProductDirectory";
            this.txtProductDirectory.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtProductDirectory.Properties.Appearance.Options.UseFont = true;
            this.txtProductDirectory.Properties.MaxLength = 50;
            this.txtProductDirectory.Properties.ReadOnly = true;
            this.txtProductDirectory.Size = new System.Drawing.Size(474, 26);
            this.txtProductDirectory.TabIndex = 0;
            this.txtProductDirectory.TabStop = false;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Location = new System.Drawing.Point(18, 308);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(104, 19);
            this.labelControl10.TabIndex = 9;
            this.labelControl10.Text = "Product Image";
            // 
            // btnBrowseLogo
            // 
            this.btnBrowseLogo.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnBrowseLogo.Appearance.Options.UseFont = true;
            this.btnBrowseLogo.Location = new System.Drawing.Point(652, 338);
            this.btnBrowseLogo.Name = "btnBrowseLogo";
            this.btnBrowseLogo.Size = new System.Drawing.Size(66, 26);
            this.btnBrowseLogo.TabIndex = 9;
            this.btnBrowseLogo.Text = "Browse";
            this.btnBrowseLogo.Click += new System.EventHandler(this.btnBrowseLogo_Click);
            // 
            // txtLogoDirectory
            // 
            this.txtLogoDirectory.Location = new System.Drawing.Point(163, 338);
            this.txtLogoDirectory.Name = "txtLogoDirectory";
            this.txtLogoDirectory.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtLogoDirectory.Properties.Appearance.Options.UseFont = true;
            this.txtLogoDirectory.Properties.MaxLength = 20;
            this.txtLogoDirectory.Properties.ReadOnly = true;
            this.txtLogoDirectory.Size = new System.Drawing.Size(474, 26);
            this.txtLogoDirectory.TabIndex = 2;
            this.txtLogoDirectory.TabStop = false;
            // 
            // btnBrowseProduct
            // 
            this.btnBrowseProduct.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnBrowseProduct.Appearance.Options.UseFont = true;
            this.btnBrowseProduct.Location = new System.Drawing.Point(652, 305);
            this.btnBrowseProduct.Name = "btnBrowseProduct";
            this.btnBrowseProduct.Size = new System.Drawing.Size(66, 26);
            this.btnBrowseProduct.TabIndex = 8;
            this.btnBrowseProduct.Text = "Browse";
            this.btnBrowseProduct.Click += new System.EventHandler(this.btnBrowseProduct_Click);
            // 
            // txtBackupDirectory
            // 
            this.txtBackupDirectory.Location = new System.Drawing.Point(163, 373);
            this.txtBackupDirectory.Name = "txtBackupDirectory";
            this.txtBackupDirectory.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtBackupDirectory.Properties.Appearance.Options.UseFont = true;
            this.txtBackupDirectory.Properties.MaxLength = 20;
            this.txtBackupDirectory.Properties.ReadOnly = true;
            this.txtBackupDirectory.Size = new System.Drawing.Size(474, 26);
            this.txtBackupDirectory.TabIndex = 4;
            this.txtBackupDirectory.TabStop = false;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl12.Appearance.Options.UseFont = true;
            this.labelControl12.Location = new System.Drawing.Point(18, 376);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(105, 19);
            this.labelControl12.TabIndex = 7;
            this.labelControl12.Text = "Default Backup";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl13.Appearance.Options.UseFont = true;
            this.labelControl13.Location = new System.Drawing.Point(18, 341);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(85, 19);
            this.labelControl13.TabIndex = 10;
            this.labelControl13.Text = "Logo Image";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.xtraTabControl1.Appearance.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 12F);
            this.xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl1.Location = new System.Drawing.Point(7, 51);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(889, 532);
            this.xtraTabControl1.TabIndex = 3;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage4,
            this.xtraTabPage3,
            this.xtraTabPage5});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Appearance.PageClient.BackColor = System.Drawing.Color.Turquoise;
            this.xtraTabPage1.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPage1.Controls.Add(this.cmbPrintPoints);
            this.xtraTabPage1.Controls.Add(this.cmbNegativeStock);
            this.xtraTabPage1.Controls.Add(this.cmbDotMatrix);
            this.xtraTabPage1.Controls.Add(this.cmbPrintSalesperson);
            this.xtraTabPage1.Controls.Add(this.cmbDotMatrixPrinter);
            this.xtraTabPage1.Controls.Add(this.cmbA4Printer);
            this.xtraTabPage1.Controls.Add(this.cmbShowMember);
            this.xtraTabPage1.Controls.Add(this.labelControl32);
            this.xtraTabPage1.Controls.Add(this.cmbPrintCustomer);
            this.xtraTabPage1.Controls.Add(this.labelControl31);
            this.xtraTabPage1.Controls.Add(this.cmbPaper);
            this.xtraTabPage1.Controls.Add(this.labelControl30);
            this.xtraTabPage1.Controls.Add(this.cmbCopy);
            this.xtraTabPage1.Controls.Add(this.labelControl28);
            this.xtraTabPage1.Controls.Add(this.cmbWarehouse);
            this.xtraTabPage1.Controls.Add(this.labelControl27);
            this.xtraTabPage1.Controls.Add(this.cmbBarcodePrinter);
            this.xtraTabPage1.Controls.Add(this.cmbWeighingScale);
            this.xtraTabPage1.Controls.Add(this.labelControl24);
            this.xtraTabPage1.Controls.Add(this.cmbDual);
            this.xtraTabPage1.Controls.Add(this.labelControl23);
            this.xtraTabPage1.Controls.Add(this.cmbPort);
            this.xtraTabPage1.Controls.Add(this.cmbTouchScreen);
            this.xtraTabPage1.Controls.Add(this.labelControl4);
            this.xtraTabPage1.Controls.Add(this.labelControl1);
            this.xtraTabPage1.Controls.Add(this.txtWelcome2);
            this.xtraTabPage1.Controls.Add(this.txtFooter9);
            this.xtraTabPage1.Controls.Add(this.txtPort);
            this.xtraTabPage1.Controls.Add(this.txtFooter10);
            this.xtraTabPage1.Controls.Add(this.txtFooter7);
            this.xtraTabPage1.Controls.Add(this.labelControl5);
            this.xtraTabPage1.Controls.Add(this.txtFooter8);
            this.xtraTabPage1.Controls.Add(this.txtFooter5);
            this.xtraTabPage1.Controls.Add(this.txtWelcome1);
            this.xtraTabPage1.Controls.Add(this.txtFooter6);
            this.xtraTabPage1.Controls.Add(this.txtFooter3);
            this.xtraTabPage1.Controls.Add(this.labelControl3);
            this.xtraTabPage1.Controls.Add(this.txtFooter4);
            this.xtraTabPage1.Controls.Add(this.cmbDrawer);
            this.xtraTabPage1.Controls.Add(this.labelControl21);
            this.xtraTabPage1.Controls.Add(this.cmbHeaderFont2);
            this.xtraTabPage1.Controls.Add(this.labelControl20);
            this.xtraTabPage1.Controls.Add(this.txtTitleCashSales);
            this.xtraTabPage1.Controls.Add(this.labelControl19);
            this.xtraTabPage1.Controls.Add(this.cmbPrintBarcode);
            this.xtraTabPage1.Controls.Add(this.labelControl18);
            this.xtraTabPage1.Controls.Add(this.cmbHeaderFont1);
            this.xtraTabPage1.Controls.Add(this.labelControl17);
            this.xtraTabPage1.Controls.Add(this.cmbPrinterModel);
            this.xtraTabPage1.Controls.Add(this.labelControl16);
            this.xtraTabPage1.Controls.Add(this.cmbPrinter);
            this.xtraTabPage1.Controls.Add(this.txtAddressSize);
            this.xtraTabPage1.Controls.Add(this.cmbShowSalesperson);
            this.xtraTabPage1.Controls.Add(this.txtFooter1);
            this.xtraTabPage1.Controls.Add(this.txtFooter2);
            this.xtraTabPage1.Controls.Add(this.labelControl11);
            this.xtraTabPage1.Controls.Add(this.labelControl2);
            this.xtraTabPage1.Controls.Add(this.txtHeaderFontSize);
            this.xtraTabPage1.Controls.Add(this.txtRegUnder);
            this.xtraTabPage1.Controls.Add(this.labelControl7);
            this.xtraTabPage1.Controls.Add(this.labelControl9);
            this.xtraTabPage1.Controls.Add(this.txtOffset4);
            this.xtraTabPage1.Controls.Add(this.labelControl6);
            this.xtraTabPage1.Controls.Add(this.txtOffset3);
            this.xtraTabPage1.Controls.Add(this.txtOffset1);
            this.xtraTabPage1.Controls.Add(this.txtOffset2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(883, 498);
            this.xtraTabPage1.Text = "Hardware Settings";
            // 
            // cmbPrintPoints
            // 
            this.cmbPrintPoints.EditValue = "No";
            this.cmbPrintPoints.Location = new System.Drawing.Point(788, 55);
            this.cmbPrintPoints.Name = "cmbPrintPoints";
            this.cmbPrintPoints.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmbPrintPoints.Properties.Appearance.Options.UseFont = true;
            this.cmbPrintPoints.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPrintPoints.Properties.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbPrintPoints.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbPrintPoints.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbPrintPoints.Size = new System.Drawing.Size(53, 26);
            this.cmbPrintPoints.TabIndex = 359;
            this.cmbPrintPoints.TabStop = false;
            this.cmbPrintPoints.Visible = false;
            // 
            // cmbNegativeStock
            // 
            this.cmbNegativeStock.EditValue = "No";
            this.cmbNegativeStock.Location = new System.Drawing.Point(419, 319);
            this.cmbNegativeStock.Name = "cmbNegativeStock";
            this.cmbNegativeStock.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmbNegativeStock.Properties.Appearance.Options.UseFont = true;
            this.cmbNegativeStock.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbNegativeStock.Properties.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbNegativeStock.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbNegativeStock.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbNegativeStock.Size = new System.Drawing.Size(53, 26);
            this.cmbNegativeStock.TabIndex = 358;
            this.cmbNegativeStock.TabStop = false;
            // 
            // cmbDotMatrix
            // 
            this.cmbDotMatrix.EditValue = "No";
            this.cmbDotMatrix.Location = new System.Drawing.Point(788, 22);
            this.cmbDotMatrix.Name = "cmbDotMatrix";
            this.cmbDotMatrix.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmbDotMatrix.Properties.Appearance.Options.UseFont = true;
            this.cmbDotMatrix.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDotMatrix.Properties.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbDotMatrix.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDotMatrix.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbDotMatrix.Size = new System.Drawing.Size(53, 26);
            this.cmbDotMatrix.TabIndex = 357;
            this.cmbDotMatrix.TabStop = false;
            this.cmbDotMatrix.Visible = false;
            // 
            // cmbPrintSalesperson
            // 
            this.cmbPrintSalesperson.EditValue = "No";
            this.cmbPrintSalesperson.Location = new System.Drawing.Point(742, 121);
            this.cmbPrintSalesperson.Name = "cmbPrintSalesperson";
            this.cmbPrintSalesperson.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmbPrintSalesperson.Properties.Appearance.Options.UseFont = true;
            this.cmbPrintSalesperson.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPrintSalesperson.Properties.Items.AddRange(new object[] {
            "No",
            "Name Only",
            "All Details"});
            this.cmbPrintSalesperson.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbPrintSalesperson.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbPrintSalesperson.Size = new System.Drawing.Size(108, 26);
            this.cmbPrintSalesperson.TabIndex = 356;
            this.cmbPrintSalesperson.TabStop = false;
            this.cmbPrintSalesperson.Visible = false;
            // 
            // cmbDotMatrixPrinter
            // 
            this.cmbDotMatrixPrinter.EditValue = "";
            this.cmbDotMatrixPrinter.Location = new System.Drawing.Point(295, 244);
            this.cmbDotMatrixPrinter.Name = "cmbDotMatrixPrinter";
            this.cmbDotMatrixPrinter.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmbDotMatrixPrinter.Properties.Appearance.Options.UseFont = true;
            this.cmbDotMatrixPrinter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDotMatrixPrinter.Properties.Sorted = true;
            this.cmbDotMatrixPrinter.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDotMatrixPrinter.Size = new System.Drawing.Size(309, 26);
            this.cmbDotMatrixPrinter.TabIndex = 355;
            this.cmbDotMatrixPrinter.Visible = false;
            // 
            // cmbA4Printer
            // 
            this.cmbA4Printer.EditValue = "";
            this.cmbA4Printer.Location = new System.Drawing.Point(287, 236);
            this.cmbA4Printer.Name = "cmbA4Printer";
            this.cmbA4Printer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmbA4Printer.Properties.Appearance.Options.UseFont = true;
            this.cmbA4Printer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbA4Printer.Properties.Sorted = true;
            this.cmbA4Printer.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbA4Printer.Size = new System.Drawing.Size(309, 26);
            this.cmbA4Printer.TabIndex = 354;
            this.cmbA4Printer.Visible = false;
            // 
            // cmbShowMember
            // 
            this.cmbShowMember.EditValue = "No";
            this.cmbShowMember.Location = new System.Drawing.Point(683, 88);
            this.cmbShowMember.Name = "cmbShowMember";
            this.cmbShowMember.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmbShowMember.Properties.Appearance.Options.UseFont = true;
            this.cmbShowMember.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbShowMember.Properties.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbShowMember.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbShowMember.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbShowMember.Size = new System.Drawing.Size(53, 26);
            this.cmbShowMember.TabIndex = 352;
            this.cmbShowMember.TabStop = false;
            // 
            // labelControl32
            // 
            this.labelControl32.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl32.Appearance.Options.UseFont = true;
            this.labelControl32.Location = new System.Drawing.Point(516, 91);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(112, 19);
            this.labelControl32.TabIndex = 353;
            this.labelControl32.Text = "Show Customer";
            // 
            // cmbPrintCustomer
            // 
            this.cmbPrintCustomer.EditValue = "No";
            this.cmbPrintCustomer.Location = new System.Drawing.Point(628, 121);
            this.cmbPrintCustomer.Name = "cmbPrintCustomer";
            this.cmbPrintCustomer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmbPrintCustomer.Properties.Appearance.Options.UseFont = true;
            this.cmbPrintCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPrintCustomer.Properties.Items.AddRange(new object[] {
            "No",
            "Name Only",
            "All Details"});
            this.cmbPrintCustomer.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbPrintCustomer.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbPrintCustomer.Size = new System.Drawing.Size(108, 26);
            this.cmbPrintCustomer.TabIndex = 350;
            this.cmbPrintCustomer.TabStop = false;
            // 
            // labelControl31
            // 
            this.labelControl31.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl31.Appearance.Options.UseFont = true;
            this.labelControl31.Location = new System.Drawing.Point(516, 124);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(106, 19);
            this.labelControl31.TabIndex = 351;
            this.labelControl31.Text = "Print Customer";
            // 
            // cmbPaper
            // 
            this.cmbPaper.EditValue = "80mm";
            this.cmbPaper.Location = new System.Drawing.Point(620, 22);
            this.cmbPaper.Name = "cmbPaper";
            this.cmbPaper.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmbPaper.Properties.Appearance.Options.UseFont = true;
            this.cmbPaper.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPaper.Properties.Items.AddRange(new object[] {
            "80mm",
            "58mm",
            "A4"});
            this.cmbPaper.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbPaper.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbPaper.Size = new System.Drawing.Size(116, 26);
            this.cmbPaper.TabIndex = 348;
            this.cmbPaper.TabStop = false;
            // 
            // labelControl30
            // 
            this.labelControl30.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl30.Appearance.Options.UseFont = true;
            this.labelControl30.Location = new System.Drawing.Point(516, 25);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(73, 19);
            this.labelControl30.TabIndex = 349;
            this.labelControl30.Text = "Paper Size";
            // 
            // cmbCopy
            // 
            this.cmbCopy.EditValue = "1";
            this.cmbCopy.Location = new System.Drawing.Point(409, 220);
            this.cmbCopy.Name = "cmbCopy";
            this.cmbCopy.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmbCopy.Properties.Appearance.Options.UseFont = true;
            this.cmbCopy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCopy.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.cmbCopy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbCopy.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbCopy.Size = new System.Drawing.Size(63, 26);
            this.cmbCopy.TabIndex = 345;
            this.cmbCopy.TabStop = false;
            // 
            // labelControl28
            // 
            this.labelControl28.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl28.Appearance.Options.UseFont = true;
            this.labelControl28.Location = new System.Drawing.Point(327, 223);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(36, 19);
            this.labelControl28.TabIndex = 347;
            this.labelControl28.Text = "Copy";
            // 
            // cmbWarehouse
            // 
            this.cmbWarehouse.EditValue = "No";
            this.cmbWarehouse.Location = new System.Drawing.Point(478, 282);
            this.cmbWarehouse.Name = "cmbWarehouse";
            this.cmbWarehouse.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmbWarehouse.Properties.Appearance.Options.UseFont = true;
            this.cmbWarehouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbWarehouse.Properties.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbWarehouse.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbWarehouse.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbWarehouse.Size = new System.Drawing.Size(53, 26);
            this.cmbWarehouse.TabIndex = 343;
            this.cmbWarehouse.TabStop = false;
            this.cmbWarehouse.Visible = false;
            // 
            // labelControl27
            // 
            this.labelControl27.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl27.Appearance.Options.UseFont = true;
            this.labelControl27.Location = new System.Drawing.Point(283, 322);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(105, 19);
            this.labelControl27.TabIndex = 344;
            this.labelControl27.Text = "Negative Stock";
            // 
            // cmbBarcodePrinter
            // 
            this.cmbBarcodePrinter.EditValue = "";
            this.cmbBarcodePrinter.Location = new System.Drawing.Point(163, 88);
            this.cmbBarcodePrinter.Name = "cmbBarcodePrinter";
            this.cmbBarcodePrinter.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmbBarcodePrinter.Properties.Appearance.Options.UseFont = true;
            this.cmbBarcodePrinter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBarcodePrinter.Properties.Sorted = true;
            this.cmbBarcodePrinter.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbBarcodePrinter.Size = new System.Drawing.Size(309, 26);
            this.cmbBarcodePrinter.TabIndex = 342;
            // 
            // cmbWeighingScale
            // 
            this.cmbWeighingScale.EditValue = "No";
            this.cmbWeighingScale.Location = new System.Drawing.Point(419, 286);
            this.cmbWeighingScale.Name = "cmbWeighingScale";
            this.cmbWeighingScale.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmbWeighingScale.Properties.Appearance.Options.UseFont = true;
            this.cmbWeighingScale.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbWeighingScale.Properties.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbWeighingScale.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbWeighingScale.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbWeighingScale.Size = new System.Drawing.Size(53, 26);
            this.cmbWeighingScale.TabIndex = 340;
            this.cmbWeighingScale.TabStop = false;
            // 
            // labelControl24
            // 
            this.labelControl24.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl24.Appearance.Options.UseFont = true;
            this.labelControl24.Location = new System.Drawing.Point(283, 289);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(107, 19);
            this.labelControl24.TabIndex = 341;
            this.labelControl24.Text = "Weighing Scale";
            // 
            // cmbDual
            // 
            this.cmbDual.EditValue = "No";
            this.cmbDual.Location = new System.Drawing.Point(419, 352);
            this.cmbDual.Name = "cmbDual";
            this.cmbDual.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmbDual.Properties.Appearance.Options.UseFont = true;
            this.cmbDual.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDual.Properties.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbDual.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDual.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbDual.Size = new System.Drawing.Size(53, 26);
            this.cmbDual.TabIndex = 338;
            this.cmbDual.TabStop = false;
            // 
            // labelControl23
            // 
            this.labelControl23.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl23.Appearance.Options.UseFont = true;
            this.labelControl23.Location = new System.Drawing.Point(283, 355);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(84, 19);
            this.labelControl23.TabIndex = 339;
            this.labelControl23.Text = "Dual Screen";
            // 
            // cmbPort
            // 
            this.cmbPort.EditValue = "No";
            this.cmbPort.Location = new System.Drawing.Point(163, 385);
            this.cmbPort.Name = "cmbPort";
            this.cmbPort.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmbPort.Properties.Appearance.Options.UseFont = true;
            this.cmbPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPort.Properties.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbPort.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbPort.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbPort.Size = new System.Drawing.Size(53, 26);
            this.cmbPort.TabIndex = 337;
            this.cmbPort.TabStop = false;
            // 
            // cmbTouchScreen
            // 
            this.cmbTouchScreen.EditValue = "No";
            this.cmbTouchScreen.Location = new System.Drawing.Point(163, 352);
            this.cmbTouchScreen.Name = "cmbTouchScreen";
            this.cmbTouchScreen.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmbTouchScreen.Properties.Appearance.Options.UseFont = true;
            this.cmbTouchScreen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTouchScreen.Properties.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbTouchScreen.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTouchScreen.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbTouchScreen.Size = new System.Drawing.Size(53, 26);
            this.cmbTouchScreen.TabIndex = 15;
            this.cmbTouchScreen.TabStop = false;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(18, 355);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(96, 19);
            this.labelControl4.TabIndex = 336;
            this.labelControl4.Text = "Touch Screen";
            // 
            // txtFooter9
            // 
            this.txtFooter9.Location = new System.Drawing.Point(516, 418);
            this.txtFooter9.Name = "txtFooter9";
            this.txtFooter9.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtFooter9.Properties.Appearance.Options.UseFont = true;
            this.txtFooter9.Properties.MaxLength = 100;
            this.txtFooter9.Size = new System.Drawing.Size(309, 26);
            this.txtFooter9.TabIndex = 27;
            // 
            // txtFooter10
            // 
            this.txtFooter10.Location = new System.Drawing.Point(516, 451);
            this.txtFooter10.Name = "txtFooter10";
            this.txtFooter10.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtFooter10.Properties.Appearance.Options.UseFont = true;
            this.txtFooter10.Properties.MaxLength = 100;
            this.txtFooter10.Size = new System.Drawing.Size(309, 26);
            this.txtFooter10.TabIndex = 28;
            // 
            // txtFooter7
            // 
            this.txtFooter7.Location = new System.Drawing.Point(516, 352);
            this.txtFooter7.Name = "txtFooter7";
            this.txtFooter7.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtFooter7.Properties.Appearance.Options.UseFont = true;
            this.txtFooter7.Properties.MaxLength = 100;
            this.txtFooter7.Size = new System.Drawing.Size(309, 26);
            this.txtFooter7.TabIndex = 25;
            // 
            // txtFooter8
            // 
            this.txtFooter8.Location = new System.Drawing.Point(516, 385);
            this.txtFooter8.Name = "txtFooter8";
            this.txtFooter8.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtFooter8.Properties.Appearance.Options.UseFont = true;
            this.txtFooter8.Properties.MaxLength = 100;
            this.txtFooter8.Size = new System.Drawing.Size(309, 26);
            this.txtFooter8.TabIndex = 26;
            // 
            // txtFooter5
            // 
            this.txtFooter5.Location = new System.Drawing.Point(516, 286);
            this.txtFooter5.Name = "txtFooter5";
            this.txtFooter5.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtFooter5.Properties.Appearance.Options.UseFont = true;
            this.txtFooter5.Properties.MaxLength = 100;
            this.txtFooter5.Size = new System.Drawing.Size(309, 26);
            this.txtFooter5.TabIndex = 23;
            // 
            // txtFooter6
            // 
            this.txtFooter6.Location = new System.Drawing.Point(516, 319);
            this.txtFooter6.Name = "txtFooter6";
            this.txtFooter6.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtFooter6.Properties.Appearance.Options.UseFont = true;
            this.txtFooter6.Properties.MaxLength = 100;
            this.txtFooter6.Size = new System.Drawing.Size(309, 26);
            this.txtFooter6.TabIndex = 24;
            // 
            // txtFooter3
            // 
            this.txtFooter3.Location = new System.Drawing.Point(516, 220);
            this.txtFooter3.Name = "txtFooter3";
            this.txtFooter3.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtFooter3.Properties.Appearance.Options.UseFont = true;
            this.txtFooter3.Properties.MaxLength = 100;
            this.txtFooter3.Size = new System.Drawing.Size(309, 26);
            this.txtFooter3.TabIndex = 21;
            // 
            // txtFooter4
            // 
            this.txtFooter4.Location = new System.Drawing.Point(516, 253);
            this.txtFooter4.Name = "txtFooter4";
            this.txtFooter4.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtFooter4.Properties.Appearance.Options.UseFont = true;
            this.txtFooter4.Properties.MaxLength = 100;
            this.txtFooter4.Size = new System.Drawing.Size(309, 26);
            this.txtFooter4.TabIndex = 22;
            // 
            // cmbDrawer
            // 
            this.cmbDrawer.EditValue = "No";
            this.cmbDrawer.Location = new System.Drawing.Point(163, 319);
            this.cmbDrawer.Name = "cmbDrawer";
            this.cmbDrawer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmbDrawer.Properties.Appearance.Options.UseFont = true;
            this.cmbDrawer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDrawer.Properties.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbDrawer.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDrawer.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbDrawer.Size = new System.Drawing.Size(53, 26);
            this.cmbDrawer.TabIndex = 14;
            this.cmbDrawer.TabStop = false;
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl21.Appearance.Options.UseFont = true;
            this.labelControl21.Location = new System.Drawing.Point(18, 322);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(133, 19);
            this.labelControl21.TabIndex = 334;
            this.labelControl21.Text = "Auto Open Drawer";
            // 
            // cmbHeaderFont2
            // 
            this.cmbHeaderFont2.EditValue = "";
            this.cmbHeaderFont2.Location = new System.Drawing.Point(345, 154);
            this.cmbHeaderFont2.Name = "cmbHeaderFont2";
            this.cmbHeaderFont2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmbHeaderFont2.Properties.Appearance.Options.UseFont = true;
            this.cmbHeaderFont2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbHeaderFont2.Properties.Items.AddRange(new object[] {
            "FontA1x1",
            "FontA1x2",
            "FontA2x1",
            "FontA2x2",
            "FontB1x1",
            "FontB1x2",
            "FontB2x1",
            "FontB2x2"});
            this.cmbHeaderFont2.Properties.Sorted = true;
            this.cmbHeaderFont2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbHeaderFont2.Size = new System.Drawing.Size(127, 26);
            this.cmbHeaderFont2.TabIndex = 4;
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl20.Appearance.Options.UseFont = true;
            this.labelControl20.Location = new System.Drawing.Point(18, 157);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(86, 19);
            this.labelControl20.TabIndex = 332;
            this.labelControl20.Text = "Header Font";
            // 
            // txtTitleCashSales
            // 
            this.txtTitleCashSales.Location = new System.Drawing.Point(163, 253);
            this.txtTitleCashSales.Name = "txtTitleCashSales";
            this.txtTitleCashSales.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtTitleCashSales.Properties.Appearance.Options.UseFont = true;
            this.txtTitleCashSales.Properties.MaxLength = 50;
            this.txtTitleCashSales.Size = new System.Drawing.Size(309, 26);
            this.txtTitleCashSales.TabIndex = 11;
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl19.Appearance.Options.UseFont = true;
            this.labelControl19.Location = new System.Drawing.Point(18, 256);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(87, 19);
            this.labelControl19.TabIndex = 331;
            this.labelControl19.Text = "Receipt Title";
            // 
            // cmbPrintBarcode
            // 
            this.cmbPrintBarcode.EditValue = "No";
            this.cmbPrintBarcode.Location = new System.Drawing.Point(163, 286);
            this.cmbPrintBarcode.Name = "cmbPrintBarcode";
            this.cmbPrintBarcode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmbPrintBarcode.Properties.Appearance.Options.UseFont = true;
            this.cmbPrintBarcode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPrintBarcode.Properties.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbPrintBarcode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbPrintBarcode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbPrintBarcode.Size = new System.Drawing.Size(53, 26);
            this.cmbPrintBarcode.TabIndex = 12;
            this.cmbPrintBarcode.TabStop = false;
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl18.Appearance.Options.UseFont = true;
            this.labelControl18.Location = new System.Drawing.Point(18, 289);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(94, 19);
            this.labelControl18.TabIndex = 328;
            this.labelControl18.Text = "Print Barcode";
            // 
            // cmbHeaderFont1
            // 
            this.cmbHeaderFont1.EditValue = "";
            this.cmbHeaderFont1.Location = new System.Drawing.Point(163, 154);
            this.cmbHeaderFont1.Name = "cmbHeaderFont1";
            this.cmbHeaderFont1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmbHeaderFont1.Properties.Appearance.Options.UseFont = true;
            this.cmbHeaderFont1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbHeaderFont1.Properties.Items.AddRange(new object[] {
            "FontA1x1",
            "FontA1x2",
            "FontA2x1",
            "FontA2x2",
            "FontB1x1",
            "FontB1x2",
            "FontB2x1",
            "FontB2x2"});
            this.cmbHeaderFont1.Properties.Sorted = true;
            this.cmbHeaderFont1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbHeaderFont1.Size = new System.Drawing.Size(127, 26);
            this.cmbHeaderFont1.TabIndex = 3;
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl17.Appearance.Options.UseFont = true;
            this.labelControl17.Location = new System.Drawing.Point(18, 124);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(86, 19);
            this.labelControl17.TabIndex = 326;
            this.labelControl17.Text = "Header Text";
            // 
            // cmbPrinterModel
            // 
            this.cmbPrinterModel.EditValue = "";
            this.cmbPrinterModel.Location = new System.Drawing.Point(163, 55);
            this.cmbPrinterModel.Name = "cmbPrinterModel";
            this.cmbPrinterModel.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmbPrinterModel.Properties.Appearance.Options.UseFont = true;
            this.cmbPrinterModel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPrinterModel.Properties.Items.AddRange(new object[] {
            "DEFAULT",
            "BIXOLON"});
            this.cmbPrinterModel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbPrinterModel.Size = new System.Drawing.Size(309, 26);
            this.cmbPrinterModel.TabIndex = 1;
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl16.Appearance.Options.UseFont = true;
            this.labelControl16.Location = new System.Drawing.Point(18, 58);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(94, 19);
            this.labelControl16.TabIndex = 324;
            this.labelControl16.Text = "Printer Model";
            // 
            // cmbPrinter
            // 
            this.cmbPrinter.EditValue = "";
            this.cmbPrinter.Location = new System.Drawing.Point(163, 22);
            this.cmbPrinter.Name = "cmbPrinter";
            this.cmbPrinter.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmbPrinter.Properties.Appearance.Options.UseFont = true;
            this.cmbPrinter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPrinter.Properties.Sorted = true;
            this.cmbPrinter.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbPrinter.Size = new System.Drawing.Size(309, 26);
            this.cmbPrinter.TabIndex = 0;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.cmbShortKey);
            this.xtraTabPage2.Controls.Add(this.txtLimit);
            this.xtraTabPage2.Controls.Add(this.cmbGroup);
            this.xtraTabPage2.Controls.Add(this.lbItem);
            this.xtraTabPage2.Controls.Add(this.btnDeleteItem);
            this.xtraTabPage2.Controls.Add(this.txtGroup);
            this.xtraTabPage2.Controls.Add(this.btnAddItem);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(883, 498);
            this.xtraTabPage2.Text = "Group";
            // 
            // cmbShortKey
            // 
            this.cmbShortKey.EditValue = "-";
            this.cmbShortKey.Location = new System.Drawing.Point(163, 26);
            this.cmbShortKey.Name = "cmbShortKey";
            this.cmbShortKey.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmbShortKey.Properties.Appearance.Options.UseFont = true;
            this.cmbShortKey.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmbShortKey.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbShortKey.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbShortKey.Properties.Items.AddRange(new object[] {
            "-",
            "F7",
            "F8",
            "F9",
            "F10",
            "F11",
            "F12"});
            this.cmbShortKey.Properties.NullValuePrompt = "-Shortcut Key-";
            this.cmbShortKey.Properties.NullValuePromptShowForEmptyValue = true;
            this.cmbShortKey.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbShortKey.Size = new System.Drawing.Size(139, 26);
            this.cmbShortKey.TabIndex = 1;
            this.cmbShortKey.Visible = false;
            // 
            // txtLimit
            // 
            this.txtLimit.AllowSpace = false;
            this.txtLimit.Location = new System.Drawing.Point(308, 26);
            this.txtLimit.Name = "txtLimit";
            this.txtLimit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtLimit.Properties.Appearance.Options.UseFont = true;
            this.txtLimit.Properties.Appearance.Options.UseTextOptions = true;
            this.txtLimit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtLimit.Properties.MaxLength = 9;
            this.txtLimit.Properties.NullValuePrompt = "Amount Limit";
            this.txtLimit.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtLimit.Size = new System.Drawing.Size(139, 26);
            this.txtLimit.TabIndex = 2;
            this.txtLimit.Visible = false;
            // 
            // cmbGroup
            // 
            this.cmbGroup.Location = new System.Drawing.Point(18, 26);
            this.cmbGroup.Name = "cmbGroup";
            this.cmbGroup.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmbGroup.Properties.Appearance.Options.UseFont = true;
            this.cmbGroup.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 10F);
            this.cmbGroup.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbGroup.Properties.Items.AddRange(new object[] {
            "Bank",
            "Member Pay",
            "Product",
            "Sales Pay",
            "Unit"});
            this.cmbGroup.Properties.Sorted = true;
            this.cmbGroup.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbGroup.Size = new System.Drawing.Size(139, 26);
            this.cmbGroup.TabIndex = 0;
            this.cmbGroup.SelectedIndexChanged += new System.EventHandler(this.cmbGroup_SelectedIndexChanged);
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.cmbRetail);
            this.xtraTabPage4.Controls.Add(this.chbShowProduct);
            this.xtraTabPage4.Controls.Add(this.chbShowStock);
            this.xtraTabPage4.Controls.Add(this.chbShowDiscount);
            this.xtraTabPage4.Controls.Add(this.chbFavorite);
            this.xtraTabPage4.Controls.Add(this.chbPriceLock);
            this.xtraTabPage4.Controls.Add(this.btnSync);
            this.xtraTabPage4.Controls.Add(this.chbExpDate);
            this.xtraTabPage4.Controls.Add(this.chbPreferCustomer);
            this.xtraTabPage4.Controls.Add(this.chbShowCostPrice);
            this.xtraTabPage4.Controls.Add(this.chbShowOrder);
            this.xtraTabPage4.Controls.Add(this.cmbPayment2);
            this.xtraTabPage4.Controls.Add(this.chbShowSalesType);
            this.xtraTabPage4.Controls.Add(this.simpleButton1);
            this.xtraTabPage4.Controls.Add(this.chbShowMemberPrice);
            this.xtraTabPage4.Controls.Add(this.labelControl22);
            this.xtraTabPage4.Controls.Add(this.chbDiscount);
            this.xtraTabPage4.Controls.Add(this.chbFullScreen);
            this.xtraTabPage4.Controls.Add(this.txtPLUDirectory);
            this.xtraTabPage4.Controls.Add(this.checkEdit1);
            this.xtraTabPage4.Controls.Add(this.txtProductDirectory);
            this.xtraTabPage4.Controls.Add(this.btnBrowseBackup);
            this.xtraTabPage4.Controls.Add(this.labelControl15);
            this.xtraTabPage4.Controls.Add(this.txtLoginFont);
            this.xtraTabPage4.Controls.Add(this.labelControl12);
            this.xtraTabPage4.Controls.Add(this.labelControl10);
            this.xtraTabPage4.Controls.Add(this.chbShift);
            this.xtraTabPage4.Controls.Add(this.txtBackupDirectory);
            this.xtraTabPage4.Controls.Add(this.labelControl13);
            this.xtraTabPage4.Controls.Add(this.btnBrowseProduct);
            this.xtraTabPage4.Controls.Add(this.chbProductInfo);
            this.xtraTabPage4.Controls.Add(this.btnBrowseLogo);
            this.xtraTabPage4.Controls.Add(this.txtLogoDirectory);
            this.xtraTabPage4.Controls.Add(this.labelControl14);
            this.xtraTabPage4.Controls.Add(this.chbExpandMenu);
            this.xtraTabPage4.Controls.Add(this.cmbPayment1);
            this.xtraTabPage4.Controls.Add(this.chbPoints);
            this.xtraTabPage4.Controls.Add(this.timeShift);
            this.xtraTabPage4.Controls.Add(this.chbIncGST);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(883, 498);
            this.xtraTabPage4.Text = "Other Settings";
            // 
            // cmbRetail
            // 
            this.cmbRetail.EditValue = "Retail";
            this.cmbRetail.Location = new System.Drawing.Point(302, 237);
            this.cmbRetail.Name = "cmbRetail";
            this.cmbRetail.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmbRetail.Properties.Appearance.Options.UseFont = true;
            this.cmbRetail.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmbRetail.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbRetail.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbRetail.Properties.Items.AddRange(new object[] {
            "Wholesale",
            "Retail"});
            this.cmbRetail.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbRetail.Size = new System.Drawing.Size(121, 26);
            this.cmbRetail.TabIndex = 323;
            this.cmbRetail.Visible = false;
            // 
            // chbShowProduct
            // 
            this.chbShowProduct.Location = new System.Drawing.Point(18, 21);
            this.chbShowProduct.Name = "chbShowProduct";
            this.chbShowProduct.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.chbShowProduct.Properties.Appearance.Options.UseFont = true;
            this.chbShowProduct.Properties.Caption = "Show Product List";
            this.chbShowProduct.Size = new System.Drawing.Size(163, 23);
            this.chbShowProduct.TabIndex = 366;
            // 
            // chbShowStock
            // 
            this.chbShowStock.Location = new System.Drawing.Point(18, 52);
            this.chbShowStock.Name = "chbShowStock";
            this.chbShowStock.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.chbShowStock.Properties.Appearance.Options.UseFont = true;
            this.chbShowStock.Properties.Caption = "Show Stock";
            this.chbShowStock.Size = new System.Drawing.Size(134, 23);
            this.chbShowStock.TabIndex = 365;
            // 
            // chbShowDiscount
            // 
            this.chbShowDiscount.Location = new System.Drawing.Point(18, 145);
            this.chbShowDiscount.Name = "chbShowDiscount";
            this.chbShowDiscount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.chbShowDiscount.Properties.Appearance.Options.UseFont = true;
            this.chbShowDiscount.Properties.Caption = "Show Discount";
            this.chbShowDiscount.Size = new System.Drawing.Size(134, 23);
            this.chbShowDiscount.TabIndex = 364;
            // 
            // chbFavorite
            // 
            this.chbFavorite.Enabled = false;
            this.chbFavorite.Location = new System.Drawing.Point(302, 52);
            this.chbFavorite.Name = "chbFavorite";
            this.chbFavorite.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.chbFavorite.Properties.Appearance.Options.UseFont = true;
            this.chbFavorite.Properties.Caption = "Favourite Item";
            this.chbFavorite.Size = new System.Drawing.Size(134, 23);
            this.chbFavorite.TabIndex = 362;
            this.chbFavorite.TabStop = false;
            // 
            // chbPriceLock
            // 
            this.chbPriceLock.Enabled = false;
            this.chbPriceLock.Location = new System.Drawing.Point(302, 83);
            this.chbPriceLock.Name = "chbPriceLock";
            this.chbPriceLock.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.chbPriceLock.Properties.Appearance.Options.UseFont = true;
            this.chbPriceLock.Properties.Caption = "Price Lock";
            this.chbPriceLock.Size = new System.Drawing.Size(134, 23);
            this.chbPriceLock.TabIndex = 363;
            this.chbPriceLock.TabStop = false;
            // 
            // chbExpDate
            // 
            this.chbExpDate.Enabled = false;
            this.chbExpDate.Location = new System.Drawing.Point(302, 114);
            this.chbExpDate.Name = "chbExpDate";
            this.chbExpDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.chbExpDate.Properties.Appearance.Options.UseFont = true;
            this.chbExpDate.Properties.Caption = "Expiry Item";
            this.chbExpDate.Size = new System.Drawing.Size(134, 23);
            this.chbExpDate.TabIndex = 361;
            this.chbExpDate.TabStop = false;
            // 
            // chbPreferCustomer
            // 
            this.chbPreferCustomer.Location = new System.Drawing.Point(18, 207);
            this.chbPreferCustomer.Name = "chbPreferCustomer";
            this.chbPreferCustomer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.chbPreferCustomer.Properties.Appearance.Options.UseFont = true;
            this.chbPreferCustomer.Properties.Caption = "Prefer Customer";
            this.chbPreferCustomer.Size = new System.Drawing.Size(187, 23);
            this.chbPreferCustomer.TabIndex = 360;
            // 
            // chbShowCostPrice
            // 
            this.chbShowCostPrice.Location = new System.Drawing.Point(18, 83);
            this.chbShowCostPrice.Name = "chbShowCostPrice";
            this.chbShowCostPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.chbShowCostPrice.Properties.Appearance.Options.UseFont = true;
            this.chbShowCostPrice.Properties.Caption = "Show Cost Price";
            this.chbShowCostPrice.Size = new System.Drawing.Size(187, 23);
            this.chbShowCostPrice.TabIndex = 359;
            // 
            // chbShowOrder
            // 
            this.chbShowOrder.Location = new System.Drawing.Point(18, 114);
            this.chbShowOrder.Name = "chbShowOrder";
            this.chbShowOrder.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.chbShowOrder.Properties.Appearance.Options.UseFont = true;
            this.chbShowOrder.Properties.Caption = "Show Order";
            this.chbShowOrder.Size = new System.Drawing.Size(187, 23);
            this.chbShowOrder.TabIndex = 358;
            // 
            // cmbPayment2
            // 
            this.cmbPayment2.EditValue = "Cash";
            this.cmbPayment2.Location = new System.Drawing.Point(495, 153);
            this.cmbPayment2.Name = "cmbPayment2";
            this.cmbPayment2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmbPayment2.Properties.Appearance.Options.UseFont = true;
            this.cmbPayment2.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmbPayment2.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbPayment2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPayment2.Properties.Items.AddRange(new object[] {
            "Cash",
            "Cheque",
            "Credit"});
            this.cmbPayment2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbPayment2.Size = new System.Drawing.Size(121, 26);
            this.cmbPayment2.TabIndex = 316;
            this.cmbPayment2.Visible = false;
            // 
            // chbShowSalesType
            // 
            this.chbShowSalesType.Location = new System.Drawing.Point(18, 238);
            this.chbShowSalesType.Name = "chbShowSalesType";
            this.chbShowSalesType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.chbShowSalesType.Properties.Appearance.Options.UseFont = true;
            this.chbShowSalesType.Properties.Caption = "Show Sales Type";
            this.chbShowSalesType.Size = new System.Drawing.Size(187, 23);
            this.chbShowSalesType.TabIndex = 325;
            this.chbShowSalesType.CheckedChanged += new System.EventHandler(this.chbShowSalesType_CheckedChanged);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Location = new System.Drawing.Point(650, 406);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(66, 26);
            this.simpleButton1.TabIndex = 11;
            this.simpleButton1.Text = "Browse";
            // 
            // chbShowMemberPrice
            // 
            this.chbShowMemberPrice.Location = new System.Drawing.Point(631, 35);
            this.chbShowMemberPrice.Name = "chbShowMemberPrice";
            this.chbShowMemberPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.chbShowMemberPrice.Properties.Appearance.Options.UseFont = true;
            this.chbShowMemberPrice.Properties.Caption = "Show Customer Price";
            this.chbShowMemberPrice.Size = new System.Drawing.Size(187, 23);
            this.chbShowMemberPrice.TabIndex = 7;
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl22.Appearance.Options.UseFont = true;
            this.labelControl22.Location = new System.Drawing.Point(18, 409);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(64, 19);
            this.labelControl22.TabIndex = 14;
            this.labelControl22.Text = "PLU Path";
            // 
            // chbDiscount
            // 
            this.chbDiscount.Location = new System.Drawing.Point(18, 176);
            this.chbDiscount.Name = "chbDiscount";
            this.chbDiscount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.chbDiscount.Properties.Appearance.Options.UseFont = true;
            this.chbDiscount.Properties.Caption = "Access Discount Rules";
            this.chbDiscount.Size = new System.Drawing.Size(187, 23);
            this.chbDiscount.TabIndex = 6;
            // 
            // chbFullScreen
            // 
            this.chbFullScreen.Enabled = false;
            this.chbFullScreen.Location = new System.Drawing.Point(652, 154);
            this.chbFullScreen.Name = "chbFullScreen";
            this.chbFullScreen.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.chbFullScreen.Properties.Appearance.Options.UseFont = true;
            this.chbFullScreen.Properties.Caption = "Full Screen";
            this.chbFullScreen.Size = new System.Drawing.Size(134, 23);
            this.chbFullScreen.TabIndex = 5;
            this.chbFullScreen.Visible = false;
            // 
            // txtPLUDirectory
            // 
            this.txtPLUDirectory.Location = new System.Drawing.Point(163, 406);
            this.txtPLUDirectory.Name = "txtPLUDirectory";
            this.txtPLUDirectory.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtPLUDirectory.Properties.Appearance.Options.UseFont = true;
            this.txtPLUDirectory.Properties.MaxLength = 20;
            this.txtPLUDirectory.Properties.ReadOnly = true;
            this.txtPLUDirectory.Size = new System.Drawing.Size(474, 26);
            this.txtPLUDirectory.TabIndex = 6;
            this.txtPLUDirectory.TabStop = false;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.panelProductList);
            this.xtraTabPage3.Controls.Add(this.panelControl1);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(883, 498);
            this.xtraTabPage3.Text = "HSN Code";
            // 
            // panelProductList
            // 
            this.panelProductList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelProductList.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelProductList.Controls.Add(this.gridControl1);
            this.panelProductList.Location = new System.Drawing.Point(7, 78);
            this.panelProductList.LookAndFeel.SkinName = "Office 2010 Black";
            this.panelProductList.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelProductList.Name = "panelProductList";
            this.panelProductList.Size = new System.Drawing.Size(870, 406);
            this.panelProductList.TabIndex = 52;
            this.panelProductList.TabStop = true;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControl1.MainView = this.gvhsncode;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(870, 406);
            this.gridControl1.TabIndex = 62;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvhsncode});
            // 
            // gvhsncode
            // 
            this.gvhsncode.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.gvhsncode.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvhsncode.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvhsncode.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvhsncode.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gvhsncode.Appearance.Row.Options.UseFont = true;
            this.gvhsncode.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvhsncode.GridControl = this.gridControl1;
            this.gvhsncode.Name = "gvhsncode";
            this.gvhsncode.OptionsCustomization.AllowFilter = false;
            this.gvhsncode.OptionsCustomization.AllowGroup = false;
            this.gvhsncode.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvhsncode.OptionsCustomization.AllowRowSizing = true;
            this.gvhsncode.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.gvhsncode.OptionsFind.SearchInPreview = true;
            this.gvhsncode.OptionsFind.ShowCloseButton = false;
            this.gvhsncode.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvhsncode.OptionsSelection.MultiSelect = true;
            this.gvhsncode.OptionsView.ShowAutoFilterRow = true;
            this.gvhsncode.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.gvhsncode.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvhsncode.OptionsView.ShowGroupPanel = false;
            this.gvhsncode.RowHeight = 50;
            this.gvhsncode.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvhsncode_CellValueChanged);
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl1.Controls.Add(this.btnAddTaxcode);
            this.panelControl1.Controls.Add(this.btnDeleteTaxcode);
            this.panelControl1.Controls.Add(this.txtSGST);
            this.panelControl1.Controls.Add(this.txtDescription);
            this.panelControl1.Controls.Add(this.labelControl26);
            this.panelControl1.Controls.Add(this.txtCGST);
            this.panelControl1.Controls.Add(this.labelControl25);
            this.panelControl1.Controls.Add(this.txtTaxCode);
            this.panelControl1.Controls.Add(this.lblPrice);
            this.panelControl1.Location = new System.Drawing.Point(8, 17);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(869, 55);
            this.panelControl1.TabIndex = 0;
            // 
            // btnAddTaxcode
            // 
            this.btnAddTaxcode.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnAddTaxcode.Appearance.Options.UseFont = true;
            this.btnAddTaxcode.Appearance.Options.UseTextOptions = true;
            this.btnAddTaxcode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnAddTaxcode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAddTaxcode.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAddTaxcode.Location = new System.Drawing.Point(740, 16);
            this.btnAddTaxcode.Name = "btnAddTaxcode";
            this.btnAddTaxcode.Size = new System.Drawing.Size(60, 26);
            this.btnAddTaxcode.TabIndex = 316;
            this.btnAddTaxcode.TabStop = false;
            this.btnAddTaxcode.Text = "Add";
            this.btnAddTaxcode.Click += new System.EventHandler(this.btnAddTaxcode_Click);
            // 
            // btnDeleteTaxcode
            // 
            this.btnDeleteTaxcode.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnDeleteTaxcode.Appearance.Options.UseFont = true;
            this.btnDeleteTaxcode.Appearance.Options.UseTextOptions = true;
            this.btnDeleteTaxcode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnDeleteTaxcode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDeleteTaxcode.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDeleteTaxcode.Location = new System.Drawing.Point(804, 16);
            this.btnDeleteTaxcode.Name = "btnDeleteTaxcode";
            this.btnDeleteTaxcode.Size = new System.Drawing.Size(60, 26);
            this.btnDeleteTaxcode.TabIndex = 63;
            this.btnDeleteTaxcode.TabStop = false;
            this.btnDeleteTaxcode.Text = "Delete";
            this.btnDeleteTaxcode.Click += new System.EventHandler(this.btnDeleteTaxcode_Click);
            // 
            // txtSGST
            // 
            this.txtSGST.AllowSpace = false;
            this.txtSGST.Location = new System.Drawing.Point(442, 16);
            this.txtSGST.Name = "txtSGST";
            this.txtSGST.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtSGST.Properties.Appearance.Options.UseFont = true;
            this.txtSGST.Properties.Appearance.Options.UseTextOptions = true;
            this.txtSGST.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtSGST.Properties.MaxLength = 9;
            this.txtSGST.Properties.NullValuePrompt = "0.00";
            this.txtSGST.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtSGST.Size = new System.Drawing.Size(75, 26);
            this.txtSGST.TabIndex = 247;
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(527, 16);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtDescription.Properties.Appearance.Options.UseFont = true;
            this.txtDescription.Properties.MaxLength = 30;
            this.txtDescription.Properties.NullValuePrompt = "Details (Optional)";
            this.txtDescription.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtDescription.Size = new System.Drawing.Size(209, 26);
            this.txtDescription.TabIndex = 251;
            // 
            // labelControl26
            // 
            this.labelControl26.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl26.Appearance.Options.UseFont = true;
            this.labelControl26.Location = new System.Drawing.Point(366, 19);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(67, 19);
            this.labelControl26.TabIndex = 249;
            this.labelControl26.Text = "SGST(%)";
            // 
            // txtCGST
            // 
            this.txtCGST.AllowSpace = false;
            this.txtCGST.Location = new System.Drawing.Point(279, 16);
            this.txtCGST.Name = "txtCGST";
            this.txtCGST.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtCGST.Properties.Appearance.Options.UseFont = true;
            this.txtCGST.Properties.Appearance.Options.UseTextOptions = true;
            this.txtCGST.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtCGST.Properties.MaxLength = 9;
            this.txtCGST.Properties.NullValuePrompt = "0.00";
            this.txtCGST.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtCGST.Size = new System.Drawing.Size(75, 26);
            this.txtCGST.TabIndex = 246;
            this.txtCGST.EditValueChanged += new System.EventHandler(this.txtCGST_EditValueChanged);
            this.txtCGST.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCGST_KeyDown);
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl25.Appearance.Options.UseFont = true;
            this.labelControl25.Location = new System.Drawing.Point(9, 19);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(72, 19);
            this.labelControl25.TabIndex = 250;
            this.labelControl25.Text = "HSN Code";
            // 
            // txtTaxCode
            // 
            this.txtTaxCode.Location = new System.Drawing.Point(91, 16);
            this.txtTaxCode.Name = "txtTaxCode";
            this.txtTaxCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtTaxCode.Properties.Appearance.Options.UseFont = true;
            this.txtTaxCode.Properties.MaxLength = 20;
            this.txtTaxCode.Size = new System.Drawing.Size(99, 26);
            this.txtTaxCode.TabIndex = 245;
            // 
            // lblPrice
            // 
            this.lblPrice.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblPrice.Appearance.Options.UseFont = true;
            this.lblPrice.Location = new System.Drawing.Point(197, 19);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(73, 19);
            this.lblPrice.TabIndex = 248;
            this.lblPrice.Text = "CGST (%)";
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.comboBoxEdit1);
            this.xtraTabPage5.Controls.Add(this.labelControl38);
            this.xtraTabPage5.Controls.Add(this.labelControl53);
            this.xtraTabPage5.Controls.Add(this.textEdit19);
            this.xtraTabPage5.Controls.Add(this.labelControl51);
            this.xtraTabPage5.Controls.Add(this.textEdit17);
            this.xtraTabPage5.Controls.Add(this.labelControl52);
            this.xtraTabPage5.Controls.Add(this.textEdit18);
            this.xtraTabPage5.Controls.Add(this.labelControl47);
            this.xtraTabPage5.Controls.Add(this.textEdit13);
            this.xtraTabPage5.Controls.Add(this.labelControl48);
            this.xtraTabPage5.Controls.Add(this.textEdit14);
            this.xtraTabPage5.Controls.Add(this.labelControl49);
            this.xtraTabPage5.Controls.Add(this.textEdit15);
            this.xtraTabPage5.Controls.Add(this.labelControl50);
            this.xtraTabPage5.Controls.Add(this.textEdit16);
            this.xtraTabPage5.Controls.Add(this.labelControl41);
            this.xtraTabPage5.Controls.Add(this.textEdit7);
            this.xtraTabPage5.Controls.Add(this.labelControl43);
            this.xtraTabPage5.Controls.Add(this.textEdit9);
            this.xtraTabPage5.Controls.Add(this.labelControl44);
            this.xtraTabPage5.Controls.Add(this.textEdit10);
            this.xtraTabPage5.Controls.Add(this.labelControl45);
            this.xtraTabPage5.Controls.Add(this.textEdit11);
            this.xtraTabPage5.Controls.Add(this.labelControl46);
            this.xtraTabPage5.Controls.Add(this.textEdit12);
            this.xtraTabPage5.Controls.Add(this.labelControl40);
            this.xtraTabPage5.Controls.Add(this.textEdit6);
            this.xtraTabPage5.Controls.Add(this.labelControl37);
            this.xtraTabPage5.Controls.Add(this.textEdit3);
            this.xtraTabPage5.Controls.Add(this.labelControl36);
            this.xtraTabPage5.Controls.Add(this.textEdit2);
            this.xtraTabPage5.Controls.Add(this.labelControl35);
            this.xtraTabPage5.Controls.Add(this.textEdit1);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.PageVisible = false;
            this.xtraTabPage5.Size = new System.Drawing.Size(883, 498);
            this.xtraTabPage5.Text = "Templates";
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.EditValue = "80mm";
            this.comboBoxEdit1.Location = new System.Drawing.Point(484, 22);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.comboBoxEdit1.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Properties.Items.AddRange(new object[] {
            "80mm",
            "58mm"});
            this.comboBoxEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBoxEdit1.Size = new System.Drawing.Size(70, 26);
            this.comboBoxEdit1.TabIndex = 354;
            this.comboBoxEdit1.TabStop = false;
            // 
            // labelControl38
            // 
            this.labelControl38.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl38.Appearance.Options.UseFont = true;
            this.labelControl38.Location = new System.Drawing.Point(299, 25);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(137, 19);
            this.labelControl38.TabIndex = 355;
            this.labelControl38.Text = "Thermal Paper Size";
            // 
            // labelControl53
            // 
            this.labelControl53.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl53.Appearance.Options.UseFont = true;
            this.labelControl53.Location = new System.Drawing.Point(18, 342);
            this.labelControl53.Name = "labelControl53";
            this.labelControl53.Size = new System.Drawing.Size(180, 19);
            this.labelControl53.TabIndex = 49;
            this.labelControl53.Text = "Purchase Order Template";
            // 
            // textEdit19
            // 
            this.textEdit19.Location = new System.Drawing.Point(210, 339);
            this.textEdit19.Name = "textEdit19";
            this.textEdit19.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.textEdit19.Properties.Appearance.Options.UseFont = true;
            this.textEdit19.Properties.MaxLength = 50;
            this.textEdit19.Size = new System.Drawing.Size(70, 26);
            this.textEdit19.TabIndex = 48;
            // 
            // labelControl51
            // 
            this.labelControl51.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl51.Appearance.Options.UseFont = true;
            this.labelControl51.Location = new System.Drawing.Point(299, 234);
            this.labelControl51.Name = "labelControl51";
            this.labelControl51.Size = new System.Drawing.Size(135, 19);
            this.labelControl51.TabIndex = 47;
            this.labelControl51.Text = "Page Header Width";
            // 
            // textEdit17
            // 
            this.textEdit17.Location = new System.Drawing.Point(484, 231);
            this.textEdit17.Name = "textEdit17";
            this.textEdit17.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.textEdit17.Properties.Appearance.Options.UseFont = true;
            this.textEdit17.Properties.MaxLength = 50;
            this.textEdit17.Size = new System.Drawing.Size(70, 26);
            this.textEdit17.TabIndex = 46;
            // 
            // labelControl52
            // 
            this.labelControl52.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl52.Appearance.Options.UseFont = true;
            this.labelControl52.Location = new System.Drawing.Point(299, 201);
            this.labelControl52.Name = "labelControl52";
            this.labelControl52.Size = new System.Drawing.Size(140, 19);
            this.labelControl52.TabIndex = 45;
            this.labelControl52.Text = "Page Header Height";
            // 
            // textEdit18
            // 
            this.textEdit18.Location = new System.Drawing.Point(484, 198);
            this.textEdit18.Name = "textEdit18";
            this.textEdit18.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.textEdit18.Properties.Appearance.Options.UseFont = true;
            this.textEdit18.Properties.MaxLength = 50;
            this.textEdit18.Size = new System.Drawing.Size(70, 26);
            this.textEdit18.TabIndex = 44;
            // 
            // labelControl47
            // 
            this.labelControl47.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl47.Appearance.Options.UseFont = true;
            this.labelControl47.Location = new System.Drawing.Point(299, 165);
            this.labelControl47.Name = "labelControl47";
            this.labelControl47.Size = new System.Drawing.Size(90, 19);
            this.labelControl47.TabIndex = 43;
            this.labelControl47.Text = "Right Margin";
            // 
            // textEdit13
            // 
            this.textEdit13.Location = new System.Drawing.Point(484, 162);
            this.textEdit13.Name = "textEdit13";
            this.textEdit13.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.textEdit13.Properties.Appearance.Options.UseFont = true;
            this.textEdit13.Properties.MaxLength = 50;
            this.textEdit13.Size = new System.Drawing.Size(70, 26);
            this.textEdit13.TabIndex = 42;
            // 
            // labelControl48
            // 
            this.labelControl48.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl48.Appearance.Options.UseFont = true;
            this.labelControl48.Location = new System.Drawing.Point(299, 132);
            this.labelControl48.Name = "labelControl48";
            this.labelControl48.Size = new System.Drawing.Size(79, 19);
            this.labelControl48.TabIndex = 41;
            this.labelControl48.Text = "Left Margin";
            // 
            // textEdit14
            // 
            this.textEdit14.Location = new System.Drawing.Point(484, 129);
            this.textEdit14.Name = "textEdit14";
            this.textEdit14.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.textEdit14.Properties.Appearance.Options.UseFont = true;
            this.textEdit14.Properties.MaxLength = 50;
            this.textEdit14.Size = new System.Drawing.Size(70, 26);
            this.textEdit14.TabIndex = 40;
            // 
            // labelControl49
            // 
            this.labelControl49.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl49.Appearance.Options.UseFont = true;
            this.labelControl49.Location = new System.Drawing.Point(299, 97);
            this.labelControl49.Name = "labelControl49";
            this.labelControl49.Size = new System.Drawing.Size(104, 19);
            this.labelControl49.TabIndex = 39;
            this.labelControl49.Text = "Bottom Margin";
            // 
            // textEdit15
            // 
            this.textEdit15.Location = new System.Drawing.Point(484, 94);
            this.textEdit15.Name = "textEdit15";
            this.textEdit15.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.textEdit15.Properties.Appearance.Options.UseFont = true;
            this.textEdit15.Properties.MaxLength = 50;
            this.textEdit15.Size = new System.Drawing.Size(70, 26);
            this.textEdit15.TabIndex = 38;
            // 
            // labelControl50
            // 
            this.labelControl50.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl50.Appearance.Options.UseFont = true;
            this.labelControl50.Location = new System.Drawing.Point(299, 64);
            this.labelControl50.Name = "labelControl50";
            this.labelControl50.Size = new System.Drawing.Size(81, 19);
            this.labelControl50.TabIndex = 37;
            this.labelControl50.Text = "Top Margin";
            // 
            // textEdit16
            // 
            this.textEdit16.Location = new System.Drawing.Point(484, 61);
            this.textEdit16.Name = "textEdit16";
            this.textEdit16.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.textEdit16.Properties.Appearance.Options.UseFont = true;
            this.textEdit16.Properties.MaxLength = 50;
            this.textEdit16.Size = new System.Drawing.Size(70, 26);
            this.textEdit16.TabIndex = 36;
            // 
            // labelControl41
            // 
            this.labelControl41.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl41.Appearance.Options.UseFont = true;
            this.labelControl41.Location = new System.Drawing.Point(18, 302);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new System.Drawing.Size(164, 19);
            this.labelControl41.TabIndex = 35;
            this.labelControl41.Text = "Closing Sales Template";
            // 
            // textEdit7
            // 
            this.textEdit7.Location = new System.Drawing.Point(210, 299);
            this.textEdit7.Name = "textEdit7";
            this.textEdit7.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.textEdit7.Properties.Appearance.Options.UseFont = true;
            this.textEdit7.Properties.MaxLength = 50;
            this.textEdit7.Size = new System.Drawing.Size(70, 26);
            this.textEdit7.TabIndex = 34;
            // 
            // labelControl43
            // 
            this.labelControl43.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl43.Appearance.Options.UseFont = true;
            this.labelControl43.Location = new System.Drawing.Point(18, 265);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(176, 19);
            this.labelControl43.TabIndex = 31;
            this.labelControl43.Text = "Order Template Thermal";
            // 
            // textEdit9
            // 
            this.textEdit9.Location = new System.Drawing.Point(210, 262);
            this.textEdit9.Name = "textEdit9";
            this.textEdit9.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.textEdit9.Properties.Appearance.Options.UseFont = true;
            this.textEdit9.Properties.MaxLength = 50;
            this.textEdit9.Size = new System.Drawing.Size(70, 26);
            this.textEdit9.TabIndex = 30;
            // 
            // labelControl44
            // 
            this.labelControl44.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl44.Appearance.Options.UseFont = true;
            this.labelControl44.Location = new System.Drawing.Point(18, 232);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(174, 19);
            this.labelControl44.TabIndex = 29;
            this.labelControl44.Text = "Delivery Order Template";
            // 
            // textEdit10
            // 
            this.textEdit10.Location = new System.Drawing.Point(210, 229);
            this.textEdit10.Name = "textEdit10";
            this.textEdit10.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.textEdit10.Properties.Appearance.Options.UseFont = true;
            this.textEdit10.Properties.MaxLength = 50;
            this.textEdit10.Size = new System.Drawing.Size(70, 26);
            this.textEdit10.TabIndex = 28;
            // 
            // labelControl45
            // 
            this.labelControl45.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl45.Appearance.Options.UseFont = true;
            this.labelControl45.Location = new System.Drawing.Point(18, 197);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(141, 19);
            this.labelControl45.TabIndex = 27;
            this.labelControl45.Text = "Quotation Template";
            // 
            // textEdit11
            // 
            this.textEdit11.Location = new System.Drawing.Point(210, 194);
            this.textEdit11.Name = "textEdit11";
            this.textEdit11.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.textEdit11.Properties.Appearance.Options.UseFont = true;
            this.textEdit11.Properties.MaxLength = 50;
            this.textEdit11.Size = new System.Drawing.Size(70, 26);
            this.textEdit11.TabIndex = 26;
            // 
            // labelControl46
            // 
            this.labelControl46.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl46.Appearance.Options.UseFont = true;
            this.labelControl46.Location = new System.Drawing.Point(18, 164);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Size = new System.Drawing.Size(144, 19);
            this.labelControl46.TabIndex = 25;
            this.labelControl46.Text = "Dot Matrix Template";
            // 
            // textEdit12
            // 
            this.textEdit12.Location = new System.Drawing.Point(210, 161);
            this.textEdit12.Name = "textEdit12";
            this.textEdit12.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.textEdit12.Properties.Appearance.Options.UseFont = true;
            this.textEdit12.Properties.MaxLength = 50;
            this.textEdit12.Size = new System.Drawing.Size(70, 26);
            this.textEdit12.TabIndex = 24;
            // 
            // labelControl40
            // 
            this.labelControl40.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl40.Appearance.Options.UseFont = true;
            this.labelControl40.Location = new System.Drawing.Point(18, 130);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(162, 19);
            this.labelControl40.TabIndex = 21;
            this.labelControl40.Text = "C/N Template Thermal";
            // 
            // textEdit6
            // 
            this.textEdit6.Location = new System.Drawing.Point(210, 127);
            this.textEdit6.Name = "textEdit6";
            this.textEdit6.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.textEdit6.Properties.Appearance.Options.UseFont = true;
            this.textEdit6.Properties.MaxLength = 50;
            this.textEdit6.Size = new System.Drawing.Size(70, 26);
            this.textEdit6.TabIndex = 20;
            // 
            // labelControl37
            // 
            this.labelControl37.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl37.Appearance.Options.UseFont = true;
            this.labelControl37.Location = new System.Drawing.Point(18, 94);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(123, 19);
            this.labelControl37.TabIndex = 19;
            this.labelControl37.Text = "C/N Template A4";
            // 
            // textEdit3
            // 
            this.textEdit3.Location = new System.Drawing.Point(210, 91);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.textEdit3.Properties.Appearance.Options.UseFont = true;
            this.textEdit3.Properties.MaxLength = 50;
            this.textEdit3.Size = new System.Drawing.Size(70, 26);
            this.textEdit3.TabIndex = 18;
            // 
            // labelControl36
            // 
            this.labelControl36.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl36.Appearance.Options.UseFont = true;
            this.labelControl36.Location = new System.Drawing.Point(18, 58);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(186, 19);
            this.labelControl36.TabIndex = 15;
            this.labelControl36.Text = "Invoice Template Thermal";
            // 
            // textEdit2
            // 
            this.textEdit2.Location = new System.Drawing.Point(210, 55);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.textEdit2.Properties.Appearance.Options.UseFont = true;
            this.textEdit2.Properties.MaxLength = 50;
            this.textEdit2.Size = new System.Drawing.Size(70, 26);
            this.textEdit2.TabIndex = 14;
            // 
            // labelControl35
            // 
            this.labelControl35.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl35.Appearance.Options.UseFont = true;
            this.labelControl35.Location = new System.Drawing.Point(18, 25);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(147, 19);
            this.labelControl35.TabIndex = 13;
            this.labelControl35.Text = "Invoice Template A4";
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(210, 22);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.textEdit1.Properties.Appearance.Options.UseFont = true;
            this.textEdit1.Properties.MaxLength = 50;
            this.textEdit1.Size = new System.Drawing.Size(70, 26);
            this.textEdit1.TabIndex = 12;
            // 
            // txtCounterName
            // 
            this.txtCounterName.Location = new System.Drawing.Point(239, 13);
            this.txtCounterName.Name = "txtCounterName";
            this.txtCounterName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtCounterName.Properties.Appearance.Options.UseFont = true;
            this.txtCounterName.Size = new System.Drawing.Size(165, 26);
            this.txtCounterName.TabIndex = 1;
            // 
            // frmSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1014, 587);
            this.Controls.Add(this.txtCounterName);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.txtUser);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.cmbCounter);
            this.Name = "frmSetup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Setup";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmSetup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtAddressSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbShowSalesperson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegUnder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeaderFontSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOffset4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOffset3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOffset2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOffset1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFooter1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFooter2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbIncGST.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWelcome1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWelcome2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoginFont.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPayment1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeShift.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCounter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbPoints.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbExpandMenu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbProductInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbShift.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductDirectory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLogoDirectory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackupDirectory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrintPoints.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNegativeStock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDotMatrix.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrintSalesperson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDotMatrixPrinter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbA4Printer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbShowMember.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrintCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPaper.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCopy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBarcodePrinter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWeighingScale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDual.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTouchScreen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFooter9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFooter10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFooter7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFooter8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFooter5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFooter6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFooter3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFooter4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDrawer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbHeaderFont2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitleCashSales.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrintBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbHeaderFont1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrinterModel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrinter.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbShortKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGroup.Properties)).EndInit();
            this.xtraTabPage4.ResumeLayout(false);
            this.xtraTabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRetail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbShowProduct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbShowStock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbShowDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbFavorite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbPriceLock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbExpDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbPreferCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbShowCostPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbShowOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPayment2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbShowSalesType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbShowMemberPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbFullScreen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPLUDirectory.Properties)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelProductList)).EndInit();
            this.panelProductList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvhsncode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSGST.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCGST.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxCode.Properties)).EndInit();
            this.xtraTabPage5.ResumeLayout(false);
            this.xtraTabPage5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit19.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit17.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit18.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit16.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCounterName.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
