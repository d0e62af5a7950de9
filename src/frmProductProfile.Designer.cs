namespace Quatetro {
    partial class frmProductProfile {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProductProfile));
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.groupItem = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.searchItem = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchItemView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.txtProductNameMain = new DevExpress.XtraEditors.TextEdit();
            this.txtProductIDMain = new DevExpress.XtraEditors.TextEdit();
            this.txtCostFOC = new Quatetro.CurrencyBox();
            this.lblCostFOC = new DevExpress.XtraEditors.LabelControl();
            this.txtUnitPriceX = new Quatetro.CurrencyBox();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lblWholesaleProfit = new DevExpress.XtraEditors.LabelControl();
            this.txtProfitWholesale = new DevExpress.XtraEditors.ButtonEdit();
            this.lblProfitPercentageW = new DevExpress.XtraEditors.LabelControl();
            this.txtCurProfitWholesale = new Quatetro.CurrencyBox();
            this.txtWholesalePrice = new Quatetro.CurrencyBox();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.txtMinProfit = new DevExpress.XtraEditors.ButtonEdit();
            this.txtProfit = new DevExpress.XtraEditors.ButtonEdit();
            this.txtCurProfit = new Quatetro.CurrencyBox();
            this.lblMinPercentage = new DevExpress.XtraEditors.LabelControl();
            this.lblProfitPercentage = new DevExpress.XtraEditors.LabelControl();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.lblProfit = new DevExpress.XtraEditors.LabelControl();
            this.txtSGST = new Quatetro.CurrencyBox();
            this.lblCurProfit = new DevExpress.XtraEditors.LabelControl();
            this.txtMinPrice = new Quatetro.CurrencyBox();
            this.txtUnitPrice = new Quatetro.CurrencyBox();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.txtMRP = new Quatetro.CurrencyBox();
            this.lblTaxCode1 = new DevExpress.XtraEditors.LabelControl();
            this.cmbTaxCode1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtPrice = new Quatetro.CurrencyBox();
            this.txtCGST = new Quatetro.CurrencyBox();
            this.lblGST = new DevExpress.XtraEditors.LabelControl();
            this.lblWholesalePrice = new DevExpress.XtraEditors.LabelControl();
            this.lblMRP = new DevExpress.XtraEditors.LabelControl();
            this.groupOption = new DevExpress.XtraEditors.GroupControl();
            this.chbPoison = new DevExpress.XtraEditors.CheckEdit();
            this.chbPositive = new DevExpress.XtraEditors.CheckEdit();
            this.chbAutoPriceWholesale = new DevExpress.XtraEditors.CheckEdit();
            this.chbAgeRestricted = new DevExpress.XtraEditors.CheckEdit();
            this.chbAutoMinPrice = new DevExpress.XtraEditors.CheckEdit();
            this.chbAutoPrice = new DevExpress.XtraEditors.CheckEdit();
            this.chbGoods = new DevExpress.XtraEditors.CheckEdit();
            this.chbWeight = new DevExpress.XtraEditors.CheckEdit();
            this.chbFavorite = new DevExpress.XtraEditors.CheckEdit();
            this.chbPriceLock = new DevExpress.XtraEditors.CheckEdit();
            this.chbExpDate = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cmbProductType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtProductNameTamil = new DevExpress.XtraEditors.TextEdit();
            this.txtPrintName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.lblProductID = new DevExpress.XtraEditors.LabelControl();
            this.lblFOCID = new DevExpress.XtraEditors.LabelControl();
            this.lblLooseCode = new DevExpress.XtraEditors.LabelControl();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.cmbStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtBarcode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.txtQty = new Quatetro.CurrencyBox();
            this.cmbGroup = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbUnit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtProductName = new DevExpress.XtraEditors.TextEdit();
            this.btnPhoto = new DevExpress.XtraEditors.SimpleButton();
            this.pBoxProduct = new DevExpress.XtraEditors.PictureEdit();
            this.navBarGroup2 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer2 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.txtDepth = new DevExpress.XtraEditors.TextEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.txtWeight = new DevExpress.XtraEditors.TextEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.txtWidth = new DevExpress.XtraEditors.TextEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.txtHeight = new DevExpress.XtraEditors.TextEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.txtBrand = new DevExpress.XtraEditors.TextEdit();
            this.txtSize = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtColor = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtWarranty = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtModel = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtManufacture = new DevExpress.XtraEditors.TextEdit();
            this.navBarGroup3 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer3 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.cmbPrintStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.cmbPrinter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.navBarGroup4 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer4 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtRemindExpire = new Quatetro.CurrencyBox();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.txtDisk = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.txtRack = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txtFloor = new DevExpress.XtraEditors.TextEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.txtRemindQty = new Quatetro.CurrencyBox();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gvPriceList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txtUser = new DevExpress.XtraEditors.TextEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.txtActiveProducts = new DevExpress.XtraEditors.TextEdit();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            this.navBarControl1.SuspendLayout();
            this.navBarGroupControlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductNameMain.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductIDMain.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCostFOC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnitPriceX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProfitWholesale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurProfitWholesale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWholesalePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinProfit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProfit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurProfit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSGST.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnitPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMRP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTaxCode1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCGST.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupOption)).BeginInit();
            this.groupOption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chbPoison.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbPositive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbAutoPriceWholesale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbAgeRestricted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbAutoMinPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbAutoPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbGoods.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbFavorite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbPriceLock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbExpDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductNameTamil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrintName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxProduct.Properties)).BeginInit();
            this.navBarGroupControlContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDepth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBrand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarranty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManufacture.Properties)).BeginInit();
            this.navBarGroupControlContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrintStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrinter.Properties)).BeginInit();
            this.navBarGroupControlContainer4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemindExpire.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDisk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRack.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFloor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemindQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchItemView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPriceList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtActiveProducts.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.navBarGroup1;
            this.navBarControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.navBarControl1.Appearance.GroupHeader.Font = new System.Drawing.Font("Tahoma", 12F);
            this.navBarControl1.Appearance.GroupHeader.Options.UseFont = true;
            this.navBarControl1.BackColor = System.Drawing.Color.Transparent;
            this.navBarControl1.Controls.Add(this.navBarGroupControlContainer1);
            this.navBarControl1.Controls.Add(this.navBarGroupControlContainer2);
            this.navBarControl1.Controls.Add(this.navBarGroupControlContainer3);
            this.navBarControl1.Controls.Add(this.navBarGroupControlContainer4);
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup1,
            this.navBarGroup4,
            this.navBarGroup3,
            this.navBarGroup2});
            this.navBarControl1.Location = new System.Drawing.Point(415, 11);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 591;
            this.navBarControl1.Size = new System.Drawing.Size(591, 565);
            this.navBarControl1.TabIndex = 47;
            this.navBarControl1.TabStop = true;
            this.navBarControl1.Text = "navBarControl1";
            // 
            // groupItem
            // 
            this.groupItem.EditValue = "";
            this.groupItem.Location = new System.Drawing.Point(412, 2);
            this.groupItem.Name = "groupItem";
            this.groupItem.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.groupItem.Properties.Appearance.Options.UseFont = true;
            this.groupItem.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 14F);
            this.groupItem.Properties.AppearanceDropDown.Options.UseFont = true;
            this.groupItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.groupItem.Properties.NullText = "";
            this.groupItem.Properties.NullValuePrompt = "-Select-";
            this.groupItem.Properties.NullValuePromptShowForEmptyValue = true;
            this.groupItem.Properties.PopupFindMode = DevExpress.XtraEditors.FindMode.Always;
            this.groupItem.Properties.PopupFormSize = new System.Drawing.Size(600, 380);
            this.groupItem.Properties.PopupSizeable = false;
            this.groupItem.Properties.ShowFooter = false;
            this.groupItem.Properties.View = this.gridView1;
            this.groupItem.Size = new System.Drawing.Size(39, 26);
            toolTipTitleItem4.Text = "Product List";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Press F1";
            superToolTip5.Items.Add(toolTipTitleItem4);
            superToolTip5.Items.Add(toolTipItem5);
            this.groupItem.SuperTip = superToolTip5;
            this.groupItem.TabIndex = 903;
            this.groupItem.Visible = false;
            this.groupItem.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.groupItem_CustomDisplayText);
            // 
            // gridView1
            // 
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // searchItem
            // 
            this.searchItem.EditValue = "";
            this.searchItem.Location = new System.Drawing.Point(315, 2);
            this.searchItem.Name = "searchItem";
            this.searchItem.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.searchItem.Properties.Appearance.Options.UseFont = true;
            this.searchItem.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 14F);
            this.searchItem.Properties.AppearanceDropDown.Options.UseFont = true;
            this.searchItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.searchItem.Properties.NullText = "";
            this.searchItem.Properties.NullValuePrompt = "-Select-";
            this.searchItem.Properties.NullValuePromptShowForEmptyValue = true;
            this.searchItem.Properties.PopupFindMode = DevExpress.XtraEditors.FindMode.Always;
            this.searchItem.Properties.PopupFormSize = new System.Drawing.Size(600, 380);
            this.searchItem.Properties.PopupSizeable = false;
            this.searchItem.Properties.ShowFooter = false;
            this.searchItem.Properties.View = this.searchItemView;
            this.searchItem.Size = new System.Drawing.Size(94, 26);
            toolTipTitleItem5.Text = "Product List";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "Press F1";
            superToolTip6.Items.Add(toolTipTitleItem5);
            superToolTip6.Items.Add(toolTipItem6);
            this.searchItem.SuperTip = superToolTip6;
            this.searchItem.TabIndex = 900;
            this.searchItem.Visible = false;
            this.searchItem.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.searchItem_CustomDisplayText);
            // 
            // searchItemView
            // 
            this.searchItemView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchItemView.Name = "searchItemView";
            this.searchItemView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchItemView.OptionsView.ShowGroupPanel = false;
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            this.btnDelete.Appearance.Options.UseFont = true;
            this.btnDelete.Appearance.Options.UseTextOptions = true;
            this.btnDelete.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnDelete.Location = new System.Drawing.Point(334, 11);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(60, 53);
            toolTipTitleItem7.Text = "Delete Product";
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = "Press [F3]";
            superToolTip8.Items.Add(toolTipTitleItem7);
            superToolTip8.Items.Add(toolTipItem8);
            this.btnDelete.SuperTip = superToolTip8;
            this.btnDelete.TabIndex = 100;
            this.btnDelete.TabStop = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpdate.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            this.btnUpdate.Appearance.Options.UseFont = true;
            this.btnUpdate.Appearance.Options.UseTextOptions = true;
            this.btnUpdate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnUpdate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnUpdate.Image = ((System.Drawing.Image)(resources.GetObject("btnUpdate.Image")));
            this.btnUpdate.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnUpdate.Location = new System.Drawing.Point(268, 12);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(60, 53);
            toolTipTitleItem6.Text = "Save";
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "Press [F2]";
            superToolTip7.Items.Add(toolTipTitleItem6);
            superToolTip7.Items.Add(toolTipItem7);
            this.btnUpdate.SuperTip = superToolTip7;
            this.btnUpdate.TabIndex = 40;
            this.btnUpdate.TabStop = false;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Caption = "Product Info";
            this.navBarGroup1.ControlContainer = this.navBarGroupControlContainer1;
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Small;
            this.navBarGroup1.GroupClientHeight = 469;
            this.navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Controls.Add(this.txtProductNameMain);
            this.navBarGroupControlContainer1.Controls.Add(this.txtProductIDMain);
            this.navBarGroupControlContainer1.Controls.Add(this.txtCostFOC);
            this.navBarGroupControlContainer1.Controls.Add(this.lblCostFOC);
            this.navBarGroupControlContainer1.Controls.Add(this.txtUnitPriceX);
            this.navBarGroupControlContainer1.Controls.Add(this.labelControl4);
            this.navBarGroupControlContainer1.Controls.Add(this.lblWholesaleProfit);
            this.navBarGroupControlContainer1.Controls.Add(this.txtProfitWholesale);
            this.navBarGroupControlContainer1.Controls.Add(this.lblProfitPercentageW);
            this.navBarGroupControlContainer1.Controls.Add(this.txtCurProfitWholesale);
            this.navBarGroupControlContainer1.Controls.Add(this.txtWholesalePrice);
            this.navBarGroupControlContainer1.Controls.Add(this.labelControl28);
            this.navBarGroupControlContainer1.Controls.Add(this.txtMinProfit);
            this.navBarGroupControlContainer1.Controls.Add(this.txtProfit);
            this.navBarGroupControlContainer1.Controls.Add(this.txtCurProfit);
            this.navBarGroupControlContainer1.Controls.Add(this.lblMinPercentage);
            this.navBarGroupControlContainer1.Controls.Add(this.lblProfitPercentage);
            this.navBarGroupControlContainer1.Controls.Add(this.labelControl36);
            this.navBarGroupControlContainer1.Controls.Add(this.lblProfit);
            this.navBarGroupControlContainer1.Controls.Add(this.txtSGST);
            this.navBarGroupControlContainer1.Controls.Add(this.lblCurProfit);
            this.navBarGroupControlContainer1.Controls.Add(this.txtMinPrice);
            this.navBarGroupControlContainer1.Controls.Add(this.txtUnitPrice);
            this.navBarGroupControlContainer1.Controls.Add(this.labelControl17);
            this.navBarGroupControlContainer1.Controls.Add(this.txtMRP);
            this.navBarGroupControlContainer1.Controls.Add(this.lblTaxCode1);
            this.navBarGroupControlContainer1.Controls.Add(this.cmbTaxCode1);
            this.navBarGroupControlContainer1.Controls.Add(this.txtPrice);
            this.navBarGroupControlContainer1.Controls.Add(this.txtCGST);
            this.navBarGroupControlContainer1.Controls.Add(this.lblGST);
            this.navBarGroupControlContainer1.Controls.Add(this.lblWholesalePrice);
            this.navBarGroupControlContainer1.Controls.Add(this.lblMRP);
            this.navBarGroupControlContainer1.Controls.Add(this.groupOption);
            this.navBarGroupControlContainer1.Controls.Add(this.labelControl11);
            this.navBarGroupControlContainer1.Controls.Add(this.labelControl3);
            this.navBarGroupControlContainer1.Controls.Add(this.cmbProductType);
            this.navBarGroupControlContainer1.Controls.Add(this.txtProductNameTamil);
            this.navBarGroupControlContainer1.Controls.Add(this.txtPrintName);
            this.navBarGroupControlContainer1.Controls.Add(this.labelControl26);
            this.navBarGroupControlContainer1.Controls.Add(this.labelControl21);
            this.navBarGroupControlContainer1.Controls.Add(this.lblProductID);
            this.navBarGroupControlContainer1.Controls.Add(this.lblFOCID);
            this.navBarGroupControlContainer1.Controls.Add(this.lblLooseCode);
            this.navBarGroupControlContainer1.Controls.Add(this.labelControl31);
            this.navBarGroupControlContainer1.Controls.Add(this.cmbStatus);
            this.navBarGroupControlContainer1.Controls.Add(this.labelControl1);
            this.navBarGroupControlContainer1.Controls.Add(this.txtBarcode);
            this.navBarGroupControlContainer1.Controls.Add(this.labelControl16);
            this.navBarGroupControlContainer1.Controls.Add(this.txtQty);
            this.navBarGroupControlContainer1.Controls.Add(this.cmbGroup);
            this.navBarGroupControlContainer1.Controls.Add(this.cmbUnit);
            this.navBarGroupControlContainer1.Controls.Add(this.labelControl2);
            this.navBarGroupControlContainer1.Controls.Add(this.txtProductName);
            this.navBarGroupControlContainer1.Controls.Add(this.btnPhoto);
            this.navBarGroupControlContainer1.Controls.Add(this.pBoxProduct);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size(583, 465);
            this.navBarGroupControlContainer1.TabIndex = 0;
            this.navBarGroupControlContainer1.TabStop = true;
            // 
            // txtProductNameMain
            // 
            this.txtProductNameMain.Location = new System.Drawing.Point(122, 175);
            this.txtProductNameMain.Name = "txtProductNameMain";
            this.txtProductNameMain.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtProductNameMain.Properties.Appearance.Options.UseFont = true;
            this.txtProductNameMain.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtProductNameMain.Properties.MaxLength = 100;
            this.txtProductNameMain.Properties.ReadOnly = true;
            this.txtProductNameMain.Size = new System.Drawing.Size(304, 24);
            this.txtProductNameMain.TabIndex = 943;
            // 
            // txtProductIDMain
            // 
            this.txtProductIDMain.EditValue = "";
            this.txtProductIDMain.Location = new System.Drawing.Point(8, 175);
            this.txtProductIDMain.Name = "txtProductIDMain";
            this.txtProductIDMain.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtProductIDMain.Properties.Appearance.Options.UseFont = true;
            this.txtProductIDMain.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtProductIDMain.Properties.MaxLength = 100;
            this.txtProductIDMain.Properties.ReadOnly = true;
            this.txtProductIDMain.Size = new System.Drawing.Size(104, 24);
            this.txtProductIDMain.TabIndex = 942;
            // 
            // txtCostFOC
            // 
            this.txtCostFOC.AllowSpace = false;
            this.txtCostFOC.Location = new System.Drawing.Point(320, 404);
            this.txtCostFOC.Name = "txtCostFOC";
            this.txtCostFOC.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtCostFOC.Properties.Appearance.Options.UseFont = true;
            this.txtCostFOC.Properties.Appearance.Options.UseTextOptions = true;
            this.txtCostFOC.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtCostFOC.Properties.MaxLength = 9;
            this.txtCostFOC.Properties.NullValuePrompt = "0.00";
            this.txtCostFOC.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtCostFOC.Size = new System.Drawing.Size(106, 26);
            this.txtCostFOC.TabIndex = 940;
            this.txtCostFOC.Visible = false;
            // 
            // lblCostFOC
            // 
            this.lblCostFOC.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblCostFOC.Appearance.Options.UseFont = true;
            this.lblCostFOC.Location = new System.Drawing.Point(231, 407);
            this.lblCostFOC.Name = "lblCostFOC";
            this.lblCostFOC.Size = new System.Drawing.Size(76, 19);
            this.lblCostFOC.TabIndex = 941;
            this.lblCostFOC.Text = "COST FOC";
            this.lblCostFOC.Visible = false;
            // 
            // txtUnitPriceX
            // 
            this.txtUnitPriceX.AllowSpace = false;
            this.txtUnitPriceX.Location = new System.Drawing.Point(320, 371);
            this.txtUnitPriceX.Name = "txtUnitPriceX";
            this.txtUnitPriceX.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtUnitPriceX.Properties.Appearance.Options.UseFont = true;
            this.txtUnitPriceX.Properties.Appearance.Options.UseTextOptions = true;
            this.txtUnitPriceX.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtUnitPriceX.Properties.MaxLength = 9;
            this.txtUnitPriceX.Properties.NullValuePrompt = "0.00";
            this.txtUnitPriceX.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtUnitPriceX.Properties.ReadOnly = true;
            this.txtUnitPriceX.Size = new System.Drawing.Size(106, 26);
            this.txtUnitPriceX.TabIndex = 938;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(231, 373);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(70, 19);
            this.labelControl4.TabIndex = 939;
            this.labelControl4.Text = "Cost Price";
            // 
            // lblWholesaleProfit
            // 
            this.lblWholesaleProfit.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblWholesaleProfit.Appearance.Options.UseFont = true;
            this.lblWholesaleProfit.Location = new System.Drawing.Point(231, 277);
            this.lblWholesaleProfit.Name = "lblWholesaleProfit";
            this.lblWholesaleProfit.Size = new System.Drawing.Size(87, 18);
            this.lblWholesaleProfit.TabIndex = 937;
            this.lblWholesaleProfit.Text = "CurProfit %";
            this.lblWholesaleProfit.Visible = false;
            // 
            // txtProfitWholesale
            // 
            this.txtProfitWholesale.EditValue = "";
            this.txtProfitWholesale.Enabled = false;
            this.txtProfitWholesale.Location = new System.Drawing.Point(320, 304);
            this.txtProfitWholesale.Name = "txtProfitWholesale";
            this.txtProfitWholesale.Properties.AccessibleName = "btnApplyProfit";
            this.txtProfitWholesale.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtProfitWholesale.Properties.Appearance.Options.UseFont = true;
            this.txtProfitWholesale.Properties.Appearance.Options.UseTextOptions = true;
            this.txtProfitWholesale.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            serializableAppearanceObject1.Font = new System.Drawing.Font("Tahoma", 12F);
            serializableAppearanceObject1.Options.UseFont = true;
            serializableAppearanceObject2.Font = new System.Drawing.Font("Tahoma", 12F);
            serializableAppearanceObject2.Options.UseFont = true;
            serializableAppearanceObject3.Font = new System.Drawing.Font("Tahoma", 12F);
            serializableAppearanceObject3.Options.UseFont = true;
            serializableAppearanceObject4.Font = new System.Drawing.Font("Tahoma", 12F);
            serializableAppearanceObject4.Options.UseFont = true;
            toolTipTitleItem1.Text = "Get Profit";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Press []";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.txtProfitWholesale.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Apply", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, "", new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, superToolTip1, true)});
            this.txtProfitWholesale.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtProfitWholesale.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtProfitWholesale.Properties.NullValuePrompt = "0.00";
            this.txtProfitWholesale.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtProfitWholesale.Properties.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnApplyProfitWholesale_ButtonPressed);
            this.txtProfitWholesale.Size = new System.Drawing.Size(106, 26);
            this.txtProfitWholesale.TabIndex = 936;
            this.txtProfitWholesale.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProfitWholesale_KeyDown);
            // 
            // lblProfitPercentageW
            // 
            this.lblProfitPercentageW.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblProfitPercentageW.Appearance.Options.UseFont = true;
            this.lblProfitPercentageW.Enabled = false;
            this.lblProfitPercentageW.Location = new System.Drawing.Point(231, 308);
            this.lblProfitPercentageW.Name = "lblProfitPercentageW";
            this.lblProfitPercentageW.Size = new System.Drawing.Size(90, 19);
            this.lblProfitPercentageW.TabIndex = 935;
            this.lblProfitPercentageW.Text = "W.Profit [%]";
            // 
            // txtCurProfitWholesale
            // 
            this.txtCurProfitWholesale.AllowSpace = false;
            this.txtCurProfitWholesale.Location = new System.Drawing.Point(320, 274);
            this.txtCurProfitWholesale.Name = "txtCurProfitWholesale";
            this.txtCurProfitWholesale.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtCurProfitWholesale.Properties.Appearance.Options.UseFont = true;
            this.txtCurProfitWholesale.Properties.Appearance.Options.UseTextOptions = true;
            this.txtCurProfitWholesale.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtCurProfitWholesale.Properties.MaxLength = 9;
            this.txtCurProfitWholesale.Properties.ReadOnly = true;
            this.txtCurProfitWholesale.Size = new System.Drawing.Size(106, 26);
            this.txtCurProfitWholesale.TabIndex = 934;
            // 
            // txtWholesalePrice
            // 
            this.txtWholesalePrice.AllowSpace = false;
            this.txtWholesalePrice.Location = new System.Drawing.Point(122, 274);
            this.txtWholesalePrice.Name = "txtWholesalePrice";
            this.txtWholesalePrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtWholesalePrice.Properties.Appearance.Options.UseFont = true;
            this.txtWholesalePrice.Properties.Appearance.Options.UseTextOptions = true;
            this.txtWholesalePrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtWholesalePrice.Properties.MaxLength = 9;
            this.txtWholesalePrice.Properties.NullValuePrompt = "0.00";
            this.txtWholesalePrice.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtWholesalePrice.Size = new System.Drawing.Size(106, 26);
            this.txtWholesalePrice.TabIndex = 932;
            this.txtWholesalePrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtWholesalePrice_KeyDown);
            // 
            // labelControl28
            // 
            this.labelControl28.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl28.Appearance.Options.UseFont = true;
            this.labelControl28.Location = new System.Drawing.Point(8, 244);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(78, 19);
            this.labelControl28.TabIndex = 933;
            this.labelControl28.Text = "Retail Price";
            // 
            // txtMinProfit
            // 
            this.txtMinProfit.EditValue = "";
            this.txtMinProfit.Enabled = false;
            this.txtMinProfit.Location = new System.Drawing.Point(122, 338);
            this.txtMinProfit.Name = "txtMinProfit";
            this.txtMinProfit.Properties.AccessibleName = "btnApplyMinProfit";
            this.txtMinProfit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtMinProfit.Properties.Appearance.Options.UseFont = true;
            this.txtMinProfit.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMinProfit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            serializableAppearanceObject5.Font = new System.Drawing.Font("Tahoma", 12F);
            serializableAppearanceObject5.Options.UseFont = true;
            serializableAppearanceObject6.Font = new System.Drawing.Font("Tahoma", 12F);
            serializableAppearanceObject6.Options.UseFont = true;
            serializableAppearanceObject7.Font = new System.Drawing.Font("Tahoma", 12F);
            serializableAppearanceObject7.Options.UseFont = true;
            serializableAppearanceObject8.Font = new System.Drawing.Font("Tahoma", 12F);
            serializableAppearanceObject8.Options.UseFont = true;
            toolTipTitleItem2.Text = "Get Profit";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Press []";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.txtMinProfit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Apply", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, "", new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, superToolTip2, true)});
            this.txtMinProfit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMinProfit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMinProfit.Properties.NullValuePrompt = "0.00";
            this.txtMinProfit.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtMinProfit.Properties.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnApplyMinProfit_ButtonPressed);
            this.txtMinProfit.Size = new System.Drawing.Size(106, 26);
            this.txtMinProfit.TabIndex = 930;
            this.txtMinProfit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMinProfit_KeyDown);
            // 
            // txtProfit
            // 
            this.txtProfit.EditValue = "";
            this.txtProfit.Enabled = false;
            this.txtProfit.Location = new System.Drawing.Point(122, 304);
            this.txtProfit.Name = "txtProfit";
            this.txtProfit.Properties.AccessibleName = "btnApplyProfit";
            this.txtProfit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtProfit.Properties.Appearance.Options.UseFont = true;
            this.txtProfit.Properties.Appearance.Options.UseTextOptions = true;
            this.txtProfit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            serializableAppearanceObject9.Font = new System.Drawing.Font("Tahoma", 12F);
            serializableAppearanceObject9.Options.UseFont = true;
            serializableAppearanceObject10.Font = new System.Drawing.Font("Tahoma", 12F);
            serializableAppearanceObject10.Options.UseFont = true;
            serializableAppearanceObject11.Font = new System.Drawing.Font("Tahoma", 12F);
            serializableAppearanceObject11.Options.UseFont = true;
            serializableAppearanceObject12.Font = new System.Drawing.Font("Tahoma", 12F);
            serializableAppearanceObject12.Options.UseFont = true;
            toolTipTitleItem3.Text = "Get Profit";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Press []";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.txtProfit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Apply", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, "", new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, superToolTip3, true)});
            this.txtProfit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtProfit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtProfit.Properties.NullValuePrompt = "0.00";
            this.txtProfit.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtProfit.Properties.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnApplyProfit_ButtonPressed);
            this.txtProfit.Size = new System.Drawing.Size(106, 26);
            this.txtProfit.TabIndex = 929;
            this.txtProfit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProfit_KeyDown);
            // 
            // txtCurProfit
            // 
            this.txtCurProfit.AllowSpace = false;
            this.txtCurProfit.Location = new System.Drawing.Point(320, 241);
            this.txtCurProfit.Name = "txtCurProfit";
            this.txtCurProfit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtCurProfit.Properties.Appearance.Options.UseFont = true;
            this.txtCurProfit.Properties.Appearance.Options.UseTextOptions = true;
            this.txtCurProfit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtCurProfit.Properties.MaxLength = 9;
            this.txtCurProfit.Properties.ReadOnly = true;
            this.txtCurProfit.Size = new System.Drawing.Size(106, 26);
            this.txtCurProfit.TabIndex = 926;
            // 
            // lblMinPercentage
            // 
            this.lblMinPercentage.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblMinPercentage.Appearance.Options.UseFont = true;
            this.lblMinPercentage.Enabled = false;
            this.lblMinPercentage.Location = new System.Drawing.Point(8, 340);
            this.lblMinPercentage.Name = "lblMinPercentage";
            this.lblMinPercentage.Size = new System.Drawing.Size(87, 19);
            this.lblMinPercentage.TabIndex = 925;
            this.lblMinPercentage.Text = "MinPrice[%]";
            // 
            // lblProfitPercentage
            // 
            this.lblProfitPercentage.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblProfitPercentage.Appearance.Options.UseFont = true;
            this.lblProfitPercentage.Enabled = false;
            this.lblProfitPercentage.Location = new System.Drawing.Point(8, 308);
            this.lblProfitPercentage.Name = "lblProfitPercentage";
            this.lblProfitPercentage.Size = new System.Drawing.Size(86, 19);
            this.lblProfitPercentage.TabIndex = 924;
            this.lblProfitPercentage.Text = "R.Profit [%]";
            // 
            // labelControl36
            // 
            this.labelControl36.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl36.Appearance.Options.UseFont = true;
            this.labelControl36.Location = new System.Drawing.Point(231, 340);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(64, 19);
            this.labelControl36.TabIndex = 921;
            this.labelControl36.Text = "Min Price";
            // 
            // lblProfit
            // 
            this.lblProfit.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblProfit.Appearance.Options.UseFont = true;
            this.lblProfit.Location = new System.Drawing.Point(282, 212);
            this.lblProfit.Name = "lblProfit";
            this.lblProfit.Size = new System.Drawing.Size(32, 18);
            this.lblProfit.TabIndex = 74;
            this.lblProfit.Text = "0.00";
            this.lblProfit.Visible = false;
            // 
            // txtSGST
            // 
            this.txtSGST.AllowSpace = false;
            this.txtSGST.Enabled = false;
            this.txtSGST.Location = new System.Drawing.Point(178, 404);
            this.txtSGST.Name = "txtSGST";
            this.txtSGST.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtSGST.Properties.Appearance.Options.UseFont = true;
            this.txtSGST.Properties.Appearance.Options.UseTextOptions = true;
            this.txtSGST.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtSGST.Properties.MaxLength = 9;
            this.txtSGST.Properties.NullValuePrompt = "SGST";
            this.txtSGST.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtSGST.Size = new System.Drawing.Size(50, 26);
            this.txtSGST.TabIndex = 918;
            // 
            // lblCurProfit
            // 
            this.lblCurProfit.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblCurProfit.Appearance.Options.UseFont = true;
            this.lblCurProfit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCurProfit.Location = new System.Drawing.Point(231, 245);
            this.lblCurProfit.Name = "lblCurProfit";
            this.lblCurProfit.Size = new System.Drawing.Size(87, 18);
            this.lblCurProfit.TabIndex = 72;
            this.lblCurProfit.Text = "CurProfit %";
            this.lblCurProfit.Visible = false;
            this.lblCurProfit.Click += new System.EventHandler(this.lblCurProfit_Click);
            // 
            // txtMinPrice
            // 
            this.txtMinPrice.AllowSpace = false;
            this.txtMinPrice.Location = new System.Drawing.Point(320, 338);
            this.txtMinPrice.Name = "txtMinPrice";
            this.txtMinPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtMinPrice.Properties.Appearance.Options.UseFont = true;
            this.txtMinPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMinPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtMinPrice.Properties.MaxLength = 9;
            this.txtMinPrice.Properties.NullValuePrompt = "0.00";
            this.txtMinPrice.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtMinPrice.Size = new System.Drawing.Size(106, 26);
            this.txtMinPrice.TabIndex = 912;
            // 
            // txtUnitPrice
            // 
            this.txtUnitPrice.AllowSpace = false;
            this.txtUnitPrice.Location = new System.Drawing.Point(122, 371);
            this.txtUnitPrice.Name = "txtUnitPrice";
            this.txtUnitPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtUnitPrice.Properties.Appearance.Options.UseFont = true;
            this.txtUnitPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.txtUnitPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtUnitPrice.Properties.MaxLength = 9;
            this.txtUnitPrice.Properties.NullValuePrompt = "0.00";
            this.txtUnitPrice.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtUnitPrice.Size = new System.Drawing.Size(106, 26);
            this.txtUnitPrice.TabIndex = 911;
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl17.Appearance.Options.UseFont = true;
            this.labelControl17.Location = new System.Drawing.Point(8, 373);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(103, 19);
            this.labelControl17.TabIndex = 920;
            this.labelControl17.Text = "Cost Price Avg";
            // 
            // txtMRP
            // 
            this.txtMRP.AllowSpace = false;
            this.txtMRP.Location = new System.Drawing.Point(320, 438);
            this.txtMRP.Name = "txtMRP";
            this.txtMRP.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtMRP.Properties.Appearance.Options.UseFont = true;
            this.txtMRP.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMRP.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtMRP.Properties.MaxLength = 9;
            this.txtMRP.Properties.NullValuePrompt = "0.00";
            this.txtMRP.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtMRP.Size = new System.Drawing.Size(106, 26);
            this.txtMRP.TabIndex = 910;
            // 
            // lblTaxCode1
            // 
            this.lblTaxCode1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblTaxCode1.Appearance.Options.UseFont = true;
            this.lblTaxCode1.Location = new System.Drawing.Point(8, 438);
            this.lblTaxCode1.Name = "lblTaxCode1";
            this.lblTaxCode1.Size = new System.Drawing.Size(72, 19);
            this.lblTaxCode1.TabIndex = 919;
            this.lblTaxCode1.Text = "HSN Code";
            // 
            // cmbTaxCode1
            // 
            this.cmbTaxCode1.EditValue = "";
            this.cmbTaxCode1.Location = new System.Drawing.Point(122, 438);
            this.cmbTaxCode1.Name = "cmbTaxCode1";
            this.cmbTaxCode1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmbTaxCode1.Properties.Appearance.Options.UseFont = true;
            this.cmbTaxCode1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTaxCode1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTaxCode1.Size = new System.Drawing.Size(106, 26);
            toolTipItem4.Text = "\r\n\r\n";
            superToolTip4.Items.Add(toolTipItem4);
            this.cmbTaxCode1.SuperTip = superToolTip4;
            this.cmbTaxCode1.TabIndex = 913;
            this.cmbTaxCode1.SelectedIndexChanged += new System.EventHandler(this.cmbTaxCode1_SelectedIndexChanged);
            // 
            // txtPrice
            // 
            this.txtPrice.AllowSpace = false;
            this.txtPrice.Location = new System.Drawing.Point(122, 241);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtPrice.Properties.Appearance.Options.UseFont = true;
            this.txtPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPrice.Properties.MaxLength = 9;
            this.txtPrice.Properties.NullValuePrompt = "0.00";
            this.txtPrice.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtPrice.Size = new System.Drawing.Size(106, 26);
            this.txtPrice.TabIndex = 909;
            this.txtPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPrice_KeyDown);
            // 
            // txtCGST
            // 
            this.txtCGST.AllowSpace = false;
            this.txtCGST.EditValue = "";
            this.txtCGST.Enabled = false;
            this.txtCGST.Location = new System.Drawing.Point(122, 404);
            this.txtCGST.Name = "txtCGST";
            this.txtCGST.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtCGST.Properties.Appearance.Options.UseFont = true;
            this.txtCGST.Properties.Appearance.Options.UseTextOptions = true;
            this.txtCGST.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtCGST.Properties.MaxLength = 9;
            this.txtCGST.Properties.NullValuePrompt = "0.00";
            this.txtCGST.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtCGST.Size = new System.Drawing.Size(50, 26);
            this.txtCGST.TabIndex = 917;
            this.txtCGST.TabStop = false;
            // 
            // lblGST
            // 
            this.lblGST.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblGST.Appearance.Options.UseFont = true;
            this.lblGST.Location = new System.Drawing.Point(8, 407);
            this.lblGST.Name = "lblGST";
            this.lblGST.Size = new System.Drawing.Size(61, 19);
            this.lblGST.TabIndex = 916;
            this.lblGST.Text = "SST [%]";
            // 
            // lblWholesalePrice
            // 
            this.lblWholesalePrice.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblWholesalePrice.Appearance.Options.UseFont = true;
            this.lblWholesalePrice.Location = new System.Drawing.Point(8, 276);
            this.lblWholesalePrice.Name = "lblWholesalePrice";
            this.lblWholesalePrice.Size = new System.Drawing.Size(110, 19);
            this.lblWholesalePrice.TabIndex = 915;
            this.lblWholesalePrice.Text = "Wholesale Price";
            // 
            // lblMRP
            // 
            this.lblMRP.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblMRP.Appearance.Options.UseFont = true;
            this.lblMRP.Location = new System.Drawing.Point(231, 440);
            this.lblMRP.Name = "lblMRP";
            this.lblMRP.Size = new System.Drawing.Size(67, 19);
            this.lblMRP.TabIndex = 914;
            this.lblMRP.Text = "MRP Rate";
            // 
            // groupOption
            // 
            this.groupOption.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.groupOption.AppearanceCaption.Options.UseFont = true;
            this.groupOption.Controls.Add(this.chbPoison);
            this.groupOption.Controls.Add(this.chbPositive);
            this.groupOption.Controls.Add(this.chbAutoPriceWholesale);
            this.groupOption.Controls.Add(this.chbAgeRestricted);
            this.groupOption.Controls.Add(this.chbAutoMinPrice);
            this.groupOption.Controls.Add(this.chbAutoPrice);
            this.groupOption.Controls.Add(this.chbGoods);
            this.groupOption.Controls.Add(this.chbWeight);
            this.groupOption.Controls.Add(this.chbFavorite);
            this.groupOption.Controls.Add(this.chbPriceLock);
            this.groupOption.Controls.Add(this.chbExpDate);
            this.groupOption.Location = new System.Drawing.Point(432, 173);
            this.groupOption.Name = "groupOption";
            this.groupOption.Size = new System.Drawing.Size(145, 280);
            this.groupOption.TabIndex = 908;
            this.groupOption.Text = "Item Option";
            // 
            // chbPoison
            // 
            this.chbPoison.Enabled = false;
            this.chbPoison.Location = new System.Drawing.Point(6, 246);
            this.chbPoison.Name = "chbPoison";
            this.chbPoison.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.chbPoison.Properties.Appearance.Options.UseFont = true;
            this.chbPoison.Properties.Caption = "Poisonate Item";
            this.chbPoison.Size = new System.Drawing.Size(134, 22);
            this.chbPoison.TabIndex = 939;
            this.chbPoison.TabStop = false;
            // 
            // chbPositive
            // 
            this.chbPositive.Location = new System.Drawing.Point(6, 224);
            this.chbPositive.Name = "chbPositive";
            this.chbPositive.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.chbPositive.Properties.Appearance.Options.UseFont = true;
            this.chbPositive.Properties.Caption = "Negative Stock";
            this.chbPositive.Size = new System.Drawing.Size(134, 22);
            this.chbPositive.TabIndex = 938;
            this.chbPositive.TabStop = false;
            // 
            // chbAutoPriceWholesale
            // 
            this.chbAutoPriceWholesale.Location = new System.Drawing.Point(6, 180);
            this.chbAutoPriceWholesale.Name = "chbAutoPriceWholesale";
            this.chbAutoPriceWholesale.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.chbAutoPriceWholesale.Properties.Appearance.Options.UseFont = true;
            this.chbAutoPriceWholesale.Properties.Caption = "Update W.Price";
            this.chbAutoPriceWholesale.Size = new System.Drawing.Size(134, 22);
            this.chbAutoPriceWholesale.TabIndex = 11;
            this.chbAutoPriceWholesale.TabStop = false;
            this.chbAutoPriceWholesale.CheckedChanged += new System.EventHandler(this.chbAutoPriceWholesale_CheckedChanged);
            // 
            // chbAgeRestricted
            // 
            this.chbAgeRestricted.Location = new System.Drawing.Point(6, 136);
            this.chbAgeRestricted.Name = "chbAgeRestricted";
            this.chbAgeRestricted.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.chbAgeRestricted.Properties.Appearance.Options.UseFont = true;
            this.chbAgeRestricted.Properties.Caption = "Age Restricted";
            this.chbAgeRestricted.Size = new System.Drawing.Size(134, 22);
            this.chbAgeRestricted.TabIndex = 9;
            this.chbAgeRestricted.TabStop = false;
            // 
            // chbAutoMinPrice
            // 
            this.chbAutoMinPrice.Location = new System.Drawing.Point(6, 202);
            this.chbAutoMinPrice.Name = "chbAutoMinPrice";
            this.chbAutoMinPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.chbAutoMinPrice.Properties.Appearance.Options.UseFont = true;
            this.chbAutoMinPrice.Properties.Caption = "Update Min Price";
            this.chbAutoMinPrice.Size = new System.Drawing.Size(134, 22);
            this.chbAutoMinPrice.TabIndex = 7;
            this.chbAutoMinPrice.TabStop = false;
            this.chbAutoMinPrice.CheckedChanged += new System.EventHandler(this.chbAutoMinPrice_CheckedChanged);
            // 
            // chbAutoPrice
            // 
            this.chbAutoPrice.Location = new System.Drawing.Point(6, 158);
            this.chbAutoPrice.Name = "chbAutoPrice";
            this.chbAutoPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.chbAutoPrice.Properties.Appearance.Options.UseFont = true;
            this.chbAutoPrice.Properties.Caption = "Update R.Price";
            this.chbAutoPrice.Size = new System.Drawing.Size(134, 22);
            this.chbAutoPrice.TabIndex = 6;
            this.chbAutoPrice.TabStop = false;
            this.chbAutoPrice.CheckedChanged += new System.EventHandler(this.chbAutoPrice_CheckedChanged);
            // 
            // chbGoods
            // 
            this.chbGoods.Location = new System.Drawing.Point(6, 48);
            this.chbGoods.Name = "chbGoods";
            this.chbGoods.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.chbGoods.Properties.Appearance.Options.UseFont = true;
            this.chbGoods.Properties.Caption = "Goods Item";
            this.chbGoods.Size = new System.Drawing.Size(134, 22);
            this.chbGoods.TabIndex = 2;
            this.chbGoods.TabStop = false;
            // 
            // chbWeight
            // 
            this.chbWeight.Location = new System.Drawing.Point(6, 114);
            this.chbWeight.Name = "chbWeight";
            this.chbWeight.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.chbWeight.Properties.Appearance.Options.UseFont = true;
            this.chbWeight.Properties.Caption = "Measurable Item";
            this.chbWeight.Size = new System.Drawing.Size(134, 22);
            this.chbWeight.TabIndex = 4;
            this.chbWeight.TabStop = false;
            // 
            // chbFavorite
            // 
            this.chbFavorite.Location = new System.Drawing.Point(6, 26);
            this.chbFavorite.Name = "chbFavorite";
            this.chbFavorite.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.chbFavorite.Properties.Appearance.Options.UseFont = true;
            this.chbFavorite.Properties.Caption = "Favourite Item";
            this.chbFavorite.Size = new System.Drawing.Size(134, 22);
            this.chbFavorite.TabIndex = 1;
            this.chbFavorite.TabStop = false;
            // 
            // chbPriceLock
            // 
            this.chbPriceLock.Location = new System.Drawing.Point(6, 70);
            this.chbPriceLock.Name = "chbPriceLock";
            this.chbPriceLock.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.chbPriceLock.Properties.Appearance.Options.UseFont = true;
            this.chbPriceLock.Properties.Caption = "Price Lock";
            this.chbPriceLock.Size = new System.Drawing.Size(134, 22);
            this.chbPriceLock.TabIndex = 5;
            this.chbPriceLock.TabStop = false;
            // 
            // chbExpDate
            // 
            this.chbExpDate.Location = new System.Drawing.Point(6, 92);
            this.chbExpDate.Name = "chbExpDate";
            this.chbExpDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.chbExpDate.Properties.Appearance.Options.UseFont = true;
            this.chbExpDate.Properties.Caption = "Expiry Item";
            this.chbExpDate.Size = new System.Drawing.Size(134, 22);
            this.chbExpDate.TabIndex = 0;
            this.chbExpDate.TabStop = false;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Enabled = false;
            this.labelControl11.Location = new System.Drawing.Point(7, 12);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(94, 19);
            this.labelControl11.TabIndex = 907;
            this.labelControl11.Text = "Product Type";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(231, 211);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(29, 19);
            this.labelControl3.TabIndex = 906;
            this.labelControl3.Text = "Unit";
            // 
            // cmbProductType
            // 
            this.cmbProductType.Location = new System.Drawing.Point(122, 9);
            this.cmbProductType.Name = "cmbProductType";
            this.cmbProductType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmbProductType.Properties.Appearance.Options.UseFont = true;
            this.cmbProductType.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmbProductType.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.cmbProductType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbProductType.Properties.Items.AddRange(new object[] {
            "Stock Default",
            "Purchase Default",
            "Purchase & Stock Default",
            "Loose Sales",
            "Sub Purchase Product",
            "Hamper/Own Product"});
            this.cmbProductType.Properties.ReadOnly = true;
            this.cmbProductType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbProductType.Size = new System.Drawing.Size(304, 26);
            this.cmbProductType.TabIndex = 0;
            this.cmbProductType.SelectedIndexChanged += new System.EventHandler(this.cmbProductType_SelectedIndexChanged);
            // 
            // txtProductNameTamil
            // 
            this.txtProductNameTamil.Enabled = false;
            this.txtProductNameTamil.Location = new System.Drawing.Point(122, 127);
            this.txtProductNameTamil.Name = "txtProductNameTamil";
            this.txtProductNameTamil.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtProductNameTamil.Properties.Appearance.Options.UseFont = true;
            this.txtProductNameTamil.Properties.MaxLength = 100;
            this.txtProductNameTamil.Size = new System.Drawing.Size(304, 26);
            this.txtProductNameTamil.TabIndex = 905;
            this.txtProductNameTamil.Visible = false;
            // 
            // txtPrintName
            // 
            this.txtPrintName.Location = new System.Drawing.Point(122, 142);
            this.txtPrintName.Name = "txtPrintName";
            this.txtPrintName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtPrintName.Properties.Appearance.Options.UseFont = true;
            this.txtPrintName.Properties.MaxLength = 100;
            this.txtPrintName.Size = new System.Drawing.Size(304, 26);
            this.txtPrintName.TabIndex = 904;
            // 
            // labelControl26
            // 
            this.labelControl26.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl26.Appearance.Options.UseFont = true;
            this.labelControl26.Enabled = false;
            this.labelControl26.Location = new System.Drawing.Point(8, 122);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(80, 19);
            this.labelControl26.TabIndex = 902;
            this.labelControl26.Text = "Alias Name";
            this.labelControl26.Visible = false;
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl21.Appearance.Options.UseFont = true;
            this.labelControl21.Location = new System.Drawing.Point(8, 111);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(100, 19);
            this.labelControl21.TabIndex = 233;
            this.labelControl21.Text = "Product Name";
            // 
            // lblProductID
            // 
            this.lblProductID.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblProductID.Appearance.Options.UseFont = true;
            this.lblProductID.Location = new System.Drawing.Point(62, 245);
            this.lblProductID.Name = "lblProductID";
            this.lblProductID.Size = new System.Drawing.Size(0, 16);
            this.lblProductID.TabIndex = 225;
            this.lblProductID.Visible = false;
            this.lblProductID.TextChanged += new System.EventHandler(this.lblProductID_TextChanged);
            // 
            // lblFOCID
            // 
            this.lblFOCID.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblFOCID.Appearance.Options.UseFont = true;
            this.lblFOCID.Location = new System.Drawing.Point(77, 332);
            this.lblFOCID.Name = "lblFOCID";
            this.lblFOCID.Size = new System.Drawing.Size(0, 13);
            this.lblFOCID.TabIndex = 224;
            this.lblFOCID.Visible = false;
            // 
            // lblLooseCode
            // 
            this.lblLooseCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblLooseCode.Appearance.Options.UseFont = true;
            this.lblLooseCode.Location = new System.Drawing.Point(77, 315);
            this.lblLooseCode.Name = "lblLooseCode";
            this.lblLooseCode.Size = new System.Drawing.Size(0, 13);
            this.lblLooseCode.TabIndex = 213;
            this.lblLooseCode.Visible = false;
            this.lblLooseCode.TextChanged += new System.EventHandler(this.lblLooseCode_TextChanged);
            // 
            // labelControl31
            // 
            this.labelControl31.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl31.Appearance.Options.UseFont = true;
            this.labelControl31.Location = new System.Drawing.Point(8, 211);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(91, 19);
            this.labelControl31.TabIndex = 68;
            this.labelControl31.Text = "Qty Per Pack";
            // 
            // cmbStatus
            // 
            this.cmbStatus.Location = new System.Drawing.Point(432, 144);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.cmbStatus.Properties.Appearance.Options.UseFont = true;
            this.cmbStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbStatus.Properties.Items.AddRange(new object[] {
            "Inactive",
            "Active"});
            this.cmbStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbStatus.Size = new System.Drawing.Size(145, 26);
            this.cmbStatus.TabIndex = 6;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(8, 45);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(56, 19);
            this.labelControl1.TabIndex = 210;
            this.labelControl1.Text = "Barcode";
            // 
            // txtBarcode
            // 
            this.txtBarcode.Location = new System.Drawing.Point(122, 42);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtBarcode.Properties.Appearance.Options.UseFont = true;
            this.txtBarcode.Properties.MaxLength = 100;
            this.txtBarcode.Size = new System.Drawing.Size(304, 26);
            this.txtBarcode.TabIndex = 0;
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl16.Appearance.Options.UseFont = true;
            this.labelControl16.Location = new System.Drawing.Point(8, 78);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(44, 19);
            this.labelControl16.TabIndex = 208;
            this.labelControl16.Text = "Group";
            // 
            // txtQty
            // 
            this.txtQty.AllowSpace = false;
            this.txtQty.EditValue = "";
            this.txtQty.Location = new System.Drawing.Point(122, 208);
            this.txtQty.Name = "txtQty";
            this.txtQty.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtQty.Properties.Appearance.Options.UseFont = true;
            this.txtQty.Properties.Appearance.Options.UseTextOptions = true;
            this.txtQty.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtQty.Properties.MaxLength = 9;
            this.txtQty.Properties.NullValuePrompt = "0.00";
            this.txtQty.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtQty.Properties.ReadOnly = true;
            this.txtQty.Size = new System.Drawing.Size(106, 26);
            this.txtQty.TabIndex = 3;
            this.txtQty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQty_KeyPress);
            // 
            // cmbGroup
            // 
            this.cmbGroup.EditValue = "";
            this.cmbGroup.Location = new System.Drawing.Point(122, 75);
            this.cmbGroup.Name = "cmbGroup";
            this.cmbGroup.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmbGroup.Properties.Appearance.Options.UseFont = true;
            this.cmbGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbGroup.Properties.Sorted = true;
            this.cmbGroup.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbGroup.Size = new System.Drawing.Size(304, 26);
            this.cmbGroup.TabIndex = 1;
            // 
            // cmbUnit
            // 
            this.cmbUnit.EditValue = "";
            this.cmbUnit.Location = new System.Drawing.Point(320, 208);
            this.cmbUnit.Name = "cmbUnit";
            this.cmbUnit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmbUnit.Properties.Appearance.Options.UseFont = true;
            this.cmbUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbUnit.Properties.Sorted = true;
            this.cmbUnit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbUnit.Size = new System.Drawing.Size(106, 26);
            this.cmbUnit.TabIndex = 4;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(8, 145);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(79, 19);
            this.labelControl2.TabIndex = 204;
            this.labelControl2.Text = "Print Name";
            // 
            // txtProductName
            // 
            this.txtProductName.Location = new System.Drawing.Point(122, 108);
            this.txtProductName.Name = "txtProductName";
            this.txtProductName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtProductName.Properties.Appearance.Options.UseFont = true;
            this.txtProductName.Properties.MaxLength = 100;
            this.txtProductName.Size = new System.Drawing.Size(304, 26);
            this.txtProductName.TabIndex = 2;
            // 
            // btnPhoto
            // 
            this.btnPhoto.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            this.btnPhoto.Appearance.Options.UseFont = true;
            this.btnPhoto.Appearance.Options.UseTextOptions = true;
            this.btnPhoto.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnPhoto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPhoto.Image = global::Quatetro.Properties.Resources.Camera;
            this.btnPhoto.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnPhoto.Location = new System.Drawing.Point(432, 104);
            this.btnPhoto.Name = "btnPhoto";
            this.btnPhoto.Size = new System.Drawing.Size(145, 37);
            this.btnPhoto.TabIndex = 74;
            this.btnPhoto.TabStop = false;
            this.btnPhoto.Text = "Photo";
            this.btnPhoto.Click += new System.EventHandler(this.btnPhoto_Click);
            // 
            // pBoxProduct
            // 
            this.pBoxProduct.Cursor = System.Windows.Forms.Cursors.Default;
            this.pBoxProduct.EditValue = global::Quatetro.Properties.Resources.no_image;
            this.pBoxProduct.Location = new System.Drawing.Point(451, 3);
            this.pBoxProduct.Name = "pBoxProduct";
            this.pBoxProduct.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pBoxProduct.Properties.Appearance.Options.UseBackColor = true;
            this.pBoxProduct.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pBoxProduct.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pBoxProduct.Properties.ZoomAccelerationFactor = 1D;
            this.pBoxProduct.Size = new System.Drawing.Size(104, 97);
            this.pBoxProduct.TabIndex = 41;
            this.pBoxProduct.Click += new System.EventHandler(this.pBoxProduct_Click);
            // 
            // navBarGroup2
            // 
            this.navBarGroup2.Caption = "Specification";
            this.navBarGroup2.ControlContainer = this.navBarGroupControlContainer2;
            this.navBarGroup2.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Small;
            this.navBarGroup2.GroupClientHeight = 273;
            this.navBarGroup2.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup2.Name = "navBarGroup2";
            // 
            // navBarGroupControlContainer2
            // 
            this.navBarGroupControlContainer2.Controls.Add(this.txtDepth);
            this.navBarGroupControlContainer2.Controls.Add(this.labelControl25);
            this.navBarGroupControlContainer2.Controls.Add(this.txtWeight);
            this.navBarGroupControlContainer2.Controls.Add(this.labelControl27);
            this.navBarGroupControlContainer2.Controls.Add(this.txtWidth);
            this.navBarGroupControlContainer2.Controls.Add(this.labelControl23);
            this.navBarGroupControlContainer2.Controls.Add(this.txtHeight);
            this.navBarGroupControlContainer2.Controls.Add(this.labelControl24);
            this.navBarGroupControlContainer2.Controls.Add(this.labelControl22);
            this.navBarGroupControlContainer2.Controls.Add(this.txtBrand);
            this.navBarGroupControlContainer2.Controls.Add(this.txtSize);
            this.navBarGroupControlContainer2.Controls.Add(this.labelControl10);
            this.navBarGroupControlContainer2.Controls.Add(this.txtColor);
            this.navBarGroupControlContainer2.Controls.Add(this.labelControl9);
            this.navBarGroupControlContainer2.Controls.Add(this.labelControl8);
            this.navBarGroupControlContainer2.Controls.Add(this.txtWarranty);
            this.navBarGroupControlContainer2.Controls.Add(this.labelControl7);
            this.navBarGroupControlContainer2.Controls.Add(this.txtModel);
            this.navBarGroupControlContainer2.Controls.Add(this.labelControl5);
            this.navBarGroupControlContainer2.Controls.Add(this.txtManufacture);
            this.navBarGroupControlContainer2.Name = "navBarGroupControlContainer2";
            this.navBarGroupControlContainer2.Size = new System.Drawing.Size(583, 269);
            this.navBarGroupControlContainer2.TabIndex = 1;
            this.navBarGroupControlContainer2.TabStop = true;
            // 
            // txtDepth
            // 
            this.txtDepth.Location = new System.Drawing.Point(103, 152);
            this.txtDepth.Name = "txtDepth";
            this.txtDepth.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtDepth.Properties.Appearance.Options.UseFont = true;
            this.txtDepth.Properties.MaxLength = 100;
            this.txtDepth.Size = new System.Drawing.Size(117, 26);
            this.txtDepth.TabIndex = 228;
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl25.Appearance.Options.UseFont = true;
            this.labelControl25.Location = new System.Drawing.Point(226, 155);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(49, 19);
            this.labelControl25.TabIndex = 231;
            this.labelControl25.Text = "Weight";
            // 
            // txtWeight
            // 
            this.txtWeight.Location = new System.Drawing.Point(291, 152);
            this.txtWeight.Name = "txtWeight";
            this.txtWeight.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtWeight.Properties.Appearance.Options.UseFont = true;
            this.txtWeight.Properties.MaxLength = 100;
            this.txtWeight.Size = new System.Drawing.Size(117, 26);
            this.txtWeight.TabIndex = 229;
            // 
            // labelControl27
            // 
            this.labelControl27.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl27.Appearance.Options.UseFont = true;
            this.labelControl27.Location = new System.Drawing.Point(7, 155);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(42, 19);
            this.labelControl27.TabIndex = 230;
            this.labelControl27.Text = "Depth";
            // 
            // txtWidth
            // 
            this.txtWidth.Location = new System.Drawing.Point(103, 118);
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtWidth.Properties.Appearance.Options.UseFont = true;
            this.txtWidth.Properties.MaxLength = 100;
            this.txtWidth.Size = new System.Drawing.Size(117, 26);
            this.txtWidth.TabIndex = 224;
            // 
            // labelControl23
            // 
            this.labelControl23.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl23.Appearance.Options.UseFont = true;
            this.labelControl23.Location = new System.Drawing.Point(226, 121);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(46, 19);
            this.labelControl23.TabIndex = 227;
            this.labelControl23.Text = "Height";
            // 
            // txtHeight
            // 
            this.txtHeight.Location = new System.Drawing.Point(291, 118);
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtHeight.Properties.Appearance.Options.UseFont = true;
            this.txtHeight.Properties.MaxLength = 100;
            this.txtHeight.Size = new System.Drawing.Size(117, 26);
            this.txtHeight.TabIndex = 225;
            // 
            // labelControl24
            // 
            this.labelControl24.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl24.Appearance.Options.UseFont = true;
            this.labelControl24.Location = new System.Drawing.Point(7, 121);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(41, 19);
            this.labelControl24.TabIndex = 226;
            this.labelControl24.Text = "Width";
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl22.Appearance.Options.UseFont = true;
            this.labelControl22.Location = new System.Drawing.Point(7, 51);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(41, 19);
            this.labelControl22.TabIndex = 223;
            this.labelControl22.Text = "Brand";
            // 
            // txtBrand
            // 
            this.txtBrand.Location = new System.Drawing.Point(104, 48);
            this.txtBrand.Name = "txtBrand";
            this.txtBrand.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtBrand.Properties.Appearance.Options.UseFont = true;
            this.txtBrand.Properties.MaxLength = 100;
            this.txtBrand.Size = new System.Drawing.Size(305, 26);
            this.txtBrand.TabIndex = 222;
            // 
            // txtSize
            // 
            this.txtSize.Location = new System.Drawing.Point(103, 84);
            this.txtSize.Name = "txtSize";
            this.txtSize.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtSize.Properties.Appearance.Options.UseFont = true;
            this.txtSize.Properties.MaxLength = 100;
            this.txtSize.Size = new System.Drawing.Size(117, 26);
            this.txtSize.TabIndex = 18;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Location = new System.Drawing.Point(226, 87);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(38, 19);
            this.labelControl10.TabIndex = 56;
            this.labelControl10.Text = "Color";
            // 
            // txtColor
            // 
            this.txtColor.Location = new System.Drawing.Point(291, 84);
            this.txtColor.Name = "txtColor";
            this.txtColor.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtColor.Properties.Appearance.Options.UseFont = true;
            this.txtColor.Properties.MaxLength = 100;
            this.txtColor.Size = new System.Drawing.Size(117, 26);
            this.txtColor.TabIndex = 19;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Location = new System.Drawing.Point(7, 87);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(28, 19);
            this.labelControl9.TabIndex = 55;
            this.labelControl9.Text = "Size";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Location = new System.Drawing.Point(6, 193);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(64, 19);
            this.labelControl8.TabIndex = 54;
            this.labelControl8.Text = "Warranty";
            // 
            // txtWarranty
            // 
            this.txtWarranty.Location = new System.Drawing.Point(102, 190);
            this.txtWarranty.Name = "txtWarranty";
            this.txtWarranty.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtWarranty.Properties.Appearance.Options.UseFont = true;
            this.txtWarranty.Properties.MaxLength = 100;
            this.txtWarranty.Size = new System.Drawing.Size(305, 26);
            this.txtWarranty.TabIndex = 20;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Location = new System.Drawing.Point(6, 15);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(42, 19);
            this.labelControl7.TabIndex = 53;
            this.labelControl7.Text = "Model";
            // 
            // txtModel
            // 
            this.txtModel.Location = new System.Drawing.Point(103, 12);
            this.txtModel.Name = "txtModel";
            this.txtModel.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtModel.Properties.Appearance.Options.UseFont = true;
            this.txtModel.Properties.MaxLength = 100;
            this.txtModel.Size = new System.Drawing.Size(305, 26);
            this.txtModel.TabIndex = 17;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(6, 229);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(92, 19);
            this.labelControl5.TabIndex = 51;
            this.labelControl5.Text = "Manufacturer";
            // 
            // txtManufacture
            // 
            this.txtManufacture.Location = new System.Drawing.Point(103, 226);
            this.txtManufacture.Name = "txtManufacture";
            this.txtManufacture.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtManufacture.Properties.Appearance.Options.UseFont = true;
            this.txtManufacture.Properties.MaxLength = 100;
            this.txtManufacture.Size = new System.Drawing.Size(305, 26);
            this.txtManufacture.TabIndex = 15;
            // 
            // navBarGroup3
            // 
            this.navBarGroup3.Caption = "Printer Details";
            this.navBarGroup3.ControlContainer = this.navBarGroupControlContainer3;
            this.navBarGroup3.GroupClientHeight = 81;
            this.navBarGroup3.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup3.Name = "navBarGroup3";
            // 
            // navBarGroupControlContainer3
            // 
            this.navBarGroupControlContainer3.Controls.Add(this.cmbPrintStatus);
            this.navBarGroupControlContainer3.Controls.Add(this.labelControl30);
            this.navBarGroupControlContainer3.Controls.Add(this.cmbPrinter);
            this.navBarGroupControlContainer3.Controls.Add(this.labelControl29);
            this.navBarGroupControlContainer3.Name = "navBarGroupControlContainer3";
            this.navBarGroupControlContainer3.Size = new System.Drawing.Size(583, 77);
            this.navBarGroupControlContainer3.TabIndex = 2;
            this.navBarGroupControlContainer3.TabStop = true;
            // 
            // cmbPrintStatus
            // 
            this.cmbPrintStatus.EditValue = "Disable";
            this.cmbPrintStatus.Location = new System.Drawing.Point(119, 45);
            this.cmbPrintStatus.Name = "cmbPrintStatus";
            this.cmbPrintStatus.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmbPrintStatus.Properties.Appearance.Options.UseFont = true;
            this.cmbPrintStatus.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 16F);
            this.cmbPrintStatus.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbPrintStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPrintStatus.Properties.Items.AddRange(new object[] {
            "Disable",
            "Enable"});
            this.cmbPrintStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbPrintStatus.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbPrintStatus.Size = new System.Drawing.Size(118, 26);
            this.cmbPrintStatus.TabIndex = 352;
            this.cmbPrintStatus.TabStop = false;
            // 
            // labelControl30
            // 
            this.labelControl30.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl30.Appearance.Options.UseFont = true;
            this.labelControl30.Location = new System.Drawing.Point(7, 48);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(81, 19);
            this.labelControl30.TabIndex = 353;
            this.labelControl30.Text = "Print Status";
            // 
            // cmbPrinter
            // 
            this.cmbPrinter.EditValue = "";
            this.cmbPrinter.Location = new System.Drawing.Point(119, 9);
            this.cmbPrinter.Name = "cmbPrinter";
            this.cmbPrinter.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmbPrinter.Properties.Appearance.Options.UseFont = true;
            this.cmbPrinter.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 16F);
            this.cmbPrinter.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbPrinter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPrinter.Properties.Sorted = true;
            this.cmbPrinter.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbPrinter.Size = new System.Drawing.Size(309, 26);
            this.cmbPrinter.TabIndex = 6;
            // 
            // labelControl29
            // 
            this.labelControl29.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl29.Appearance.Options.UseFont = true;
            this.labelControl29.Location = new System.Drawing.Point(6, 12);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(103, 19);
            this.labelControl29.TabIndex = 7;
            this.labelControl29.Text = "Receipt Printer";
            // 
            // navBarGroup4
            // 
            this.navBarGroup4.Caption = "Location & Other Details";
            this.navBarGroup4.ControlContainer = this.navBarGroupControlContainer4;
            this.navBarGroup4.GroupClientHeight = 169;
            this.navBarGroup4.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup4.Name = "navBarGroup4";
            // 
            // navBarGroupControlContainer4
            // 
            this.navBarGroupControlContainer4.Controls.Add(this.labelControl6);
            this.navBarGroupControlContainer4.Controls.Add(this.txtRemindExpire);
            this.navBarGroupControlContainer4.Controls.Add(this.labelControl19);
            this.navBarGroupControlContainer4.Controls.Add(this.txtDisk);
            this.navBarGroupControlContainer4.Controls.Add(this.labelControl18);
            this.navBarGroupControlContainer4.Controls.Add(this.txtRack);
            this.navBarGroupControlContainer4.Controls.Add(this.labelControl12);
            this.navBarGroupControlContainer4.Controls.Add(this.txtFloor);
            this.navBarGroupControlContainer4.Controls.Add(this.labelControl20);
            this.navBarGroupControlContainer4.Controls.Add(this.labelControl13);
            this.navBarGroupControlContainer4.Controls.Add(this.txtRemindQty);
            this.navBarGroupControlContainer4.Name = "navBarGroupControlContainer4";
            this.navBarGroupControlContainer4.Size = new System.Drawing.Size(583, 165);
            this.navBarGroupControlContainer4.TabIndex = 3;
            this.navBarGroupControlContainer4.TabStop = true;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(176, 130);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(185, 19);
            this.labelControl6.TabIndex = 227;
            this.labelControl6.Text = "Remind Expiration in days";
            // 
            // txtRemindExpire
            // 
            this.txtRemindExpire.AllowSpace = false;
            this.txtRemindExpire.EditValue = "";
            this.txtRemindExpire.Location = new System.Drawing.Point(370, 127);
            this.txtRemindExpire.Name = "txtRemindExpire";
            this.txtRemindExpire.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtRemindExpire.Properties.Appearance.Options.UseFont = true;
            this.txtRemindExpire.Properties.MaxLength = 9;
            this.txtRemindExpire.Properties.NullValuePrompt = "0.00";
            this.txtRemindExpire.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtRemindExpire.Size = new System.Drawing.Size(38, 26);
            this.txtRemindExpire.TabIndex = 226;
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl19.Appearance.Options.UseFont = true;
            this.labelControl19.Location = new System.Drawing.Point(6, 93);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(76, 19);
            this.labelControl19.TabIndex = 225;
            this.labelControl19.Text = "Disk Name";
            // 
            // txtDisk
            // 
            this.txtDisk.Location = new System.Drawing.Point(103, 90);
            this.txtDisk.Name = "txtDisk";
            this.txtDisk.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtDisk.Properties.Appearance.Options.UseFont = true;
            this.txtDisk.Properties.MaxLength = 100;
            this.txtDisk.Size = new System.Drawing.Size(305, 26);
            this.txtDisk.TabIndex = 224;
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl18.Appearance.Options.UseFont = true;
            this.labelControl18.Location = new System.Drawing.Point(6, 54);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(79, 19);
            this.labelControl18.TabIndex = 223;
            this.labelControl18.Text = "Rack Name";
            // 
            // txtRack
            // 
            this.txtRack.Location = new System.Drawing.Point(103, 51);
            this.txtRack.Name = "txtRack";
            this.txtRack.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtRack.Properties.Appearance.Options.UseFont = true;
            this.txtRack.Properties.MaxLength = 100;
            this.txtRack.Size = new System.Drawing.Size(305, 26);
            this.txtRack.TabIndex = 222;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl12.Appearance.Options.UseFont = true;
            this.labelControl12.Location = new System.Drawing.Point(6, 15);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(82, 19);
            this.labelControl12.TabIndex = 221;
            this.labelControl12.Text = "Floor Name";
            // 
            // txtFloor
            // 
            this.txtFloor.Location = new System.Drawing.Point(103, 12);
            this.txtFloor.Name = "txtFloor";
            this.txtFloor.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtFloor.Properties.Appearance.Options.UseFont = true;
            this.txtFloor.Properties.MaxLength = 100;
            this.txtFloor.Size = new System.Drawing.Size(305, 26);
            this.txtFloor.TabIndex = 220;
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl20.Appearance.Options.UseFont = true;
            this.labelControl20.Enabled = false;
            this.labelControl20.Location = new System.Drawing.Point(373, 3);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(189, 14);
            this.labelControl20.TabIndex = 219;
            this.labelControl20.Text = "Offer Start End Date Qty Discount";
            this.labelControl20.Visible = false;
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl13.Appearance.Options.UseFont = true;
            this.labelControl13.Location = new System.Drawing.Point(6, 130);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(84, 19);
            this.labelControl13.TabIndex = 218;
            this.labelControl13.Text = "Remind Qty";
            // 
            // txtRemindQty
            // 
            this.txtRemindQty.AllowSpace = false;
            this.txtRemindQty.EditValue = "";
            this.txtRemindQty.Location = new System.Drawing.Point(102, 127);
            this.txtRemindQty.Name = "txtRemindQty";
            this.txtRemindQty.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtRemindQty.Properties.Appearance.Options.UseFont = true;
            this.txtRemindQty.Properties.MaxLength = 9;
            this.txtRemindQty.Properties.NullValuePrompt = "0.00";
            this.txtRemindQty.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtRemindQty.Size = new System.Drawing.Size(55, 26);
            this.txtRemindQty.TabIndex = 217;
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.gridControl1);
            toolTipTitleItem8.Text = "Refresh";
            toolTipItem9.LeftIndent = 6;
            toolTipItem9.Text = "Press [F5]";
            superToolTip9.Items.Add(toolTipTitleItem8);
            superToolTip9.Items.Add(toolTipItem9);
            this.groupControl1.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Refresh", ((System.Drawing.Image)(resources.GetObject("groupControl1.CustomHeaderButtons"))), -1, DevExpress.XtraEditors.ButtonPanel.ImageLocation.Default, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", true, -1, true, superToolTip9, true, false, true, null, null, -1)});
            this.groupControl1.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.BeforeText;
            this.groupControl1.Location = new System.Drawing.Point(5, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(401, 459);
            this.groupControl1.TabIndex = 50;
            this.groupControl1.Text = "Product List";
            this.groupControl1.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl1_CustomButtonClick);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridControl1.Location = new System.Drawing.Point(2, 29);
            this.gridControl1.MainView = this.gvPriceList;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(397, 428);
            this.gridControl1.TabIndex = 4;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPriceList});
            this.gridControl1.DoubleClick += new System.EventHandler(this.gridControl1_DoubleClick);
            // 
            // gvPriceList
            // 
            this.gvPriceList.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.gvPriceList.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvPriceList.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvPriceList.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvPriceList.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gvPriceList.Appearance.Row.Options.UseFont = true;
            this.gvPriceList.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvPriceList.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvPriceList.GridControl = this.gridControl1;
            this.gvPriceList.Name = "gvPriceList";
            this.gvPriceList.OptionsCustomization.AllowColumnMoving = false;
            this.gvPriceList.OptionsFind.AlwaysVisible = true;
            this.gvPriceList.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.gvPriceList.OptionsFind.SearchInPreview = true;
            this.gvPriceList.OptionsFind.ShowCloseButton = false;
            this.gvPriceList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvPriceList.OptionsView.ShowAutoFilterRow = true;
            this.gvPriceList.OptionsView.ShowGroupPanel = false;
            this.gvPriceList.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvPriceList_FocusedRowChanged);
            // 
            // txtUser
            // 
            this.txtUser.Location = new System.Drawing.Point(469, 8);
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new System.Drawing.Size(100, 20);
            this.txtUser.TabIndex = 49;
            this.txtUser.Visible = false;
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Controls.Add(this.btnUpdate);
            this.panelControl1.Controls.Add(this.btnDelete);
            this.panelControl1.Location = new System.Drawing.Point(5, 485);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(401, 77);
            this.panelControl1.TabIndex = 51;
            // 
            // panelControl2
            // 
            this.panelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl2.Controls.Add(this.txtActiveProducts);
            this.panelControl2.Controls.Add(this.labelControl32);
            this.panelControl2.Controls.Add(this.labelControl15);
            this.panelControl2.Location = new System.Drawing.Point(19, 12);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(243, 53);
            this.panelControl2.TabIndex = 101;
            // 
            // txtActiveProducts
            // 
            this.txtActiveProducts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtActiveProducts.EditValue = "";
            this.txtActiveProducts.Location = new System.Drawing.Point(89, 15);
            this.txtActiveProducts.Name = "txtActiveProducts";
            this.txtActiveProducts.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.txtActiveProducts.Properties.Appearance.Options.UseFont = true;
            this.txtActiveProducts.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtActiveProducts.Properties.MaxLength = 100;
            this.txtActiveProducts.Properties.ReadOnly = true;
            this.txtActiveProducts.Size = new System.Drawing.Size(149, 28);
            this.txtActiveProducts.TabIndex = 907;
            // 
            // labelControl32
            // 
            this.labelControl32.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl32.Appearance.Options.UseFont = true;
            this.labelControl32.Enabled = false;
            this.labelControl32.Location = new System.Drawing.Point(5, 27);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(58, 16);
            this.labelControl32.TabIndex = 909;
            this.labelControl32.Text = "Products";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl15.Appearance.Options.UseFont = true;
            this.labelControl15.Enabled = false;
            this.labelControl15.Location = new System.Drawing.Point(5, 10);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(42, 16);
            this.labelControl15.TabIndex = 73;
            this.labelControl15.Text = "Active";
            // 
            // frmProductProfile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1020, 587);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.groupItem);
            this.Controls.Add(this.navBarControl1);
            this.Controls.Add(this.txtUser);
            this.Controls.Add(this.searchItem);
            this.KeyPreview = true;
            this.Name = "frmProductProfile";
            this.Text = "Product Profile";
            this.Load += new System.EventHandler(this.frmProductProfile_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmProductProfile_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            this.navBarControl1.ResumeLayout(false);
            this.navBarGroupControlContainer1.ResumeLayout(false);
            this.navBarGroupControlContainer1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductNameMain.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductIDMain.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCostFOC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnitPriceX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProfitWholesale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurProfitWholesale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWholesalePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinProfit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProfit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurProfit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSGST.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnitPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMRP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTaxCode1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCGST.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupOption)).EndInit();
            this.groupOption.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chbPoison.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbPositive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbAutoPriceWholesale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbAgeRestricted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbAutoMinPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbAutoPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbGoods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbFavorite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbPriceLock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbExpDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductNameTamil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrintName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxProduct.Properties)).EndInit();
            this.navBarGroupControlContainer2.ResumeLayout(false);
            this.navBarGroupControlContainer2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDepth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBrand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarranty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManufacture.Properties)).EndInit();
            this.navBarGroupControlContainer3.ResumeLayout(false);
            this.navBarGroupControlContainer3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrintStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrinter.Properties)).EndInit();
            this.navBarGroupControlContainer4.ResumeLayout(false);
            this.navBarGroupControlContainer4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemindExpire.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDisk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRack.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFloor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemindQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchItemView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPriceList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtActiveProducts.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
