namespace Quatetro
{
    partial class frmGroupProduct
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGroupProduct));
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            this.groupSalesperson = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cmbCompany = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gridSubProduct = new DevExpress.XtraGrid.GridControl();
            this.gvSubProduct = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupSubProduct = new DevExpress.XtraEditors.GroupControl();
            this.groupProductList = new DevExpress.XtraEditors.GroupControl();
            this.gridMember = new DevExpress.XtraGrid.GridControl();
            this.gvMember = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridProductListCompany = new DevExpress.XtraGrid.GridControl();
            this.gvProductListCompany = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridGroupProduct = new DevExpress.XtraGrid.GridControl();
            this.gvGroupProduct = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridProductList = new DevExpress.XtraGrid.GridControl();
            this.gvProductList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupHamper = new DevExpress.XtraEditors.GroupControl();
            this.lblGST = new DevExpress.XtraEditors.LabelControl();
            this.txtSGST = new Quatetro.CurrencyBox();
            this.cmbTaxCode1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtCGST = new Quatetro.CurrencyBox();
            this.btnHamper = new DevExpress.XtraEditors.SimpleButton();
            this.txtPrintName = new DevExpress.XtraEditors.TextEdit();
            this.txtMRP = new Quatetro.CurrencyBox();
            this.txtBarcode = new DevExpress.XtraEditors.TextEdit();
            this.txtPrice = new Quatetro.CurrencyBox();
            this.cmbGroup = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbUnit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtProductName = new DevExpress.XtraEditors.TextEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.btnRefreshGroupProduct = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.cmbGroupProduct = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cmbMainProduct = new DevExpress.XtraEditors.ComboBoxEdit();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.btnRefreshSupplierProduct = new DevExpress.XtraEditors.SimpleButton();
            this.groupSupplier = new DevExpress.XtraEditors.GroupControl();
            this.gridComProduct = new DevExpress.XtraGrid.GridControl();
            this.gvComProduct = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.panelDiscount = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtMemberID = new DevExpress.XtraEditors.ButtonEdit();
            this.groupPLU = new DevExpress.XtraEditors.GroupControl();
            this.gridDiscount = new DevExpress.XtraGrid.GridControl();
            this.gvDiscount = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txtQtyFOC = new Quatetro.CurrencyBox();
            this.txtItemCode1 = new DevExpress.XtraEditors.ButtonEdit();
            this.cmbDiscountType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtAmtSpent = new Quatetro.CurrencyBox();
            this.chbDateRange = new DevExpress.XtraEditors.CheckEdit();
            this.chbAvailableQty = new DevExpress.XtraEditors.CheckEdit();
            this.chbQtyRange = new DevExpress.XtraEditors.CheckEdit();
            this.btnSaveDiscount = new DevExpress.XtraEditors.SimpleButton();
            this.btnClearDiscount = new DevExpress.XtraEditors.SimpleButton();
            this.cmbDiscount = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dtEnd = new DevExpress.XtraEditors.DateEdit();
            this.txtDiscount = new Quatetro.CurrencyBox();
            this.txtQtyAvailable = new Quatetro.CurrencyBox();
            this.dtStart = new DevExpress.XtraEditors.DateEdit();
            this.txtQtyTo = new Quatetro.CurrencyBox();
            this.txtQtyFrom = new Quatetro.CurrencyBox();
            this.txtDiscountName = new DevExpress.XtraEditors.TextEdit();
            this.txtItemCode = new DevExpress.XtraEditors.ButtonEdit();
            this.cmbCustomer = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemDiscount = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemAmtSpent = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemSpace = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemQtyAvailable = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDiscountAmt = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDateStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDateEnd = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDiscountMode = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemSpaceGet = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemFOC = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemQtyFOC = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemQty = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemAvailable = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDateRange = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemQtyFrom = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemQtyTo = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemGridDiscount = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemMemberID = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.groupSalesperson)).BeginInit();
            this.groupSalesperson.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSubProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSubProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSubProduct)).BeginInit();
            this.groupSubProduct.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupProductList)).BeginInit();
            this.groupProductList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMember)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMember)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridProductListCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProductListCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGroupProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGroupProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridProductList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProductList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupHamper)).BeginInit();
            this.groupHamper.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSGST.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTaxCode1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCGST.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrintName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMRP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGroupProduct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMainProduct.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupSupplier)).BeginInit();
            this.groupSupplier.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridComProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComProduct)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelDiscount)).BeginInit();
            this.panelDiscount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemberID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPLU)).BeginInit();
            this.groupPLU.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQtyFOC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemCode1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDiscountType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmtSpent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbDateRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbAvailableQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbQtyRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQtyAvailable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQtyTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQtyFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAmtSpent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSpace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemQtyAvailable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDiscountAmt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDateStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDateEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDiscountMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSpaceGet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFOC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemQtyFOC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAvailable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDateRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemQtyFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemQtyTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGridDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMemberID)).BeginInit();
            this.SuspendLayout();
            // 
            // groupSalesperson
            // 
            this.groupSalesperson.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.groupSalesperson.Appearance.Options.UseFont = true;
            this.groupSalesperson.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.groupSalesperson.AppearanceCaption.Options.UseFont = true;
            this.groupSalesperson.AppearanceCaption.Options.UseTextOptions = true;
            this.groupSalesperson.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupSalesperson.AppearanceCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.groupSalesperson.CaptionLocation = DevExpress.Utils.Locations.Bottom;
            this.groupSalesperson.Controls.Add(this.labelControl1);
            this.groupSalesperson.Controls.Add(this.cmbCompany);
            this.groupSalesperson.Location = new System.Drawing.Point(4, 11);
            this.groupSalesperson.Name = "groupSalesperson";
            this.groupSalesperson.ShowCaption = false;
            this.groupSalesperson.Size = new System.Drawing.Size(538, 43);
            this.groupSalesperson.TabIndex = 56;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(5, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(78, 23);
            this.labelControl1.TabIndex = 26;
            this.labelControl1.Text = "Company";
            // 
            // cmbCompany
            // 
            this.cmbCompany.EditValue = "";
            this.cmbCompany.Location = new System.Drawing.Point(139, 5);
            this.cmbCompany.Name = "cmbCompany";
            this.cmbCompany.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.cmbCompany.Properties.Appearance.Options.UseFont = true;
            this.cmbCompany.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 14F);
            this.cmbCompany.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbCompany.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCompany.Properties.Sorted = true;
            this.cmbCompany.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbCompany.Size = new System.Drawing.Size(391, 30);
            toolTipTitleItem1.Text = "Payment";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Press [F7]";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.cmbCompany.SuperTip = superToolTip1;
            this.cmbCompany.TabIndex = 25;
            this.cmbCompany.SelectedIndexChanged += new System.EventHandler(this.cmbCompany_SelectedIndexChanged);
            // 
            // gridSubProduct
            // 
            this.gridSubProduct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSubProduct.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridSubProduct.Location = new System.Drawing.Point(2, 45);
            this.gridSubProduct.MainView = this.gvSubProduct;
            this.gridSubProduct.Name = "gridSubProduct";
            this.gridSubProduct.Size = new System.Drawing.Size(1223, 404);
            this.gridSubProduct.TabIndex = 63;
            this.gridSubProduct.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSubProduct});
            // 
            // gvSubProduct
            // 
            this.gvSubProduct.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gvSubProduct.Appearance.FocusedCell.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gvSubProduct.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.gvSubProduct.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvSubProduct.Appearance.FocusedCell.Options.UseFont = true;
            this.gvSubProduct.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.gvSubProduct.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvSubProduct.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvSubProduct.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvSubProduct.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 11F);
            this.gvSubProduct.Appearance.Row.Options.UseFont = true;
            this.gvSubProduct.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gvSubProduct.GridControl = this.gridSubProduct;
            this.gvSubProduct.Name = "gvSubProduct";
            this.gvSubProduct.OptionsCustomization.AllowFilter = false;
            this.gvSubProduct.OptionsCustomization.AllowGroup = false;
            this.gvSubProduct.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvSubProduct.OptionsCustomization.AllowRowSizing = true;
            this.gvSubProduct.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.gvSubProduct.OptionsFind.SearchInPreview = true;
            this.gvSubProduct.OptionsFind.ShowCloseButton = false;
            this.gvSubProduct.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvSubProduct.OptionsView.EnableAppearanceEvenRow = true;
            this.gvSubProduct.OptionsView.EnableAppearanceOddRow = true;
            this.gvSubProduct.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.gvSubProduct.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvSubProduct.OptionsView.ShowGroupPanel = false;
            this.gvSubProduct.RowHeight = 30;
            this.gvSubProduct.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvSubProduct_RowClick);
            this.gvSubProduct.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvSubProduct_CellValueChanged);
            this.gvSubProduct.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvSubProduct_KeyDown);
            // 
            // groupSubProduct
            // 
            this.groupSubProduct.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupSubProduct.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.groupSubProduct.Appearance.Options.UseFont = true;
            this.groupSubProduct.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.groupSubProduct.AppearanceCaption.Options.UseFont = true;
            this.groupSubProduct.AppearanceCaption.Options.UseTextOptions = true;
            this.groupSubProduct.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.groupSubProduct.AppearanceCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.groupSubProduct.AutoSize = true;
            this.groupSubProduct.ButtonInterval = 5;
            this.groupSubProduct.Controls.Add(this.gridSubProduct);
            toolTipTitleItem2.Text = "Add New Hamper Group";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Press [F3]";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            toolTipTitleItem3.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            toolTipTitleItem3.Appearance.Options.UseImage = true;
            toolTipTitleItem3.Image = ((System.Drawing.Image)(resources.GetObject("toolTipTitleItem3.Image")));
            toolTipTitleItem3.Text = "Add Product";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Press [F1]";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            toolTipTitleItem4.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            toolTipTitleItem4.Appearance.Options.UseImage = true;
            toolTipTitleItem4.Image = ((System.Drawing.Image)(resources.GetObject("toolTipTitleItem4.Image")));
            toolTipTitleItem4.Text = "Delete Product";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Press [Ctrl]+Del";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            toolTipTitleItem5.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image2")));
            toolTipTitleItem5.Appearance.Options.UseImage = true;
            toolTipTitleItem5.Image = ((System.Drawing.Image)(resources.GetObject("toolTipTitleItem5.Image")));
            toolTipTitleItem5.Text = "Save";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Press [ F2]";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.groupSubProduct.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("New Hamper [F3]", ((System.Drawing.Image)(resources.GetObject("groupSubProduct.CustomHeaderButtons"))), -1, DevExpress.XtraEditors.ButtonPanel.ImageLocation.Default, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", false, -1, true, superToolTip2, true, false, false, null, null, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Add [F1]", ((System.Drawing.Image)(resources.GetObject("groupSubProduct.CustomHeaderButtons1"))), -1, DevExpress.XtraEditors.ButtonPanel.ImageLocation.Default, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", false, -1, true, superToolTip3, true, false, true, null, null, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Delete [Ctrl+Del]", ((System.Drawing.Image)(resources.GetObject("groupSubProduct.CustomHeaderButtons2"))), -1, DevExpress.XtraEditors.ButtonPanel.ImageLocation.Default, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", false, -1, true, superToolTip4, true, false, true, null, null, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Save [F2]", ((System.Drawing.Image)(resources.GetObject("groupSubProduct.CustomHeaderButtons3"))), -1, DevExpress.XtraEditors.ButtonPanel.ImageLocation.Default, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", false, -1, true, superToolTip5, true, false, true, null, null, -1)});
            this.groupSubProduct.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.BeforeText;
            this.groupSubProduct.Location = new System.Drawing.Point(4, 60);
            this.groupSubProduct.Name = "groupSubProduct";
            this.groupSubProduct.Size = new System.Drawing.Size(1227, 451);
            this.groupSubProduct.TabIndex = 65;
            this.groupSubProduct.Text = "Sub Products";
            this.groupSubProduct.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupSubProduct_CustomButtonClick);
            // 
            // groupProductList
            // 
            this.groupProductList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupProductList.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.groupProductList.Appearance.Options.UseFont = true;
            this.groupProductList.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.groupProductList.AppearanceCaption.Options.UseFont = true;
            this.groupProductList.AppearanceCaption.Options.UseTextOptions = true;
            this.groupProductList.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.groupProductList.AppearanceCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.groupProductList.Controls.Add(this.gridMember);
            this.groupProductList.Controls.Add(this.gridProductListCompany);
            this.groupProductList.Controls.Add(this.gridGroupProduct);
            this.groupProductList.Controls.Add(this.gridProductList);
            toolTipTitleItem6.Text = "Close";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "Press [F9]";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.groupProductList.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Close", ((System.Drawing.Image)(resources.GetObject("groupProductList.CustomHeaderButtons"))), -1, DevExpress.XtraEditors.ButtonPanel.ImageLocation.Default, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", false, -1, true, superToolTip6, true, false, true, null, null, -1)});
            this.groupProductList.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.BeforeText;
            this.groupProductList.Location = new System.Drawing.Point(3, 109);
            this.groupProductList.Name = "groupProductList";
            this.groupProductList.Size = new System.Drawing.Size(878, 556);
            this.groupProductList.TabIndex = 66;
            this.groupProductList.Text = "Product List";
            this.groupProductList.Visible = false;
            this.groupProductList.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupProductList_CustomButtonClick);
            // 
            // gridMember
            // 
            this.gridMember.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridMember.Location = new System.Drawing.Point(439, 171);
            this.gridMember.MainView = this.gvMember;
            this.gridMember.Name = "gridMember";
            this.gridMember.Size = new System.Drawing.Size(411, 126);
            this.gridMember.TabIndex = 67;
            this.gridMember.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMember});
            // 
            // gvMember
            // 
            this.gvMember.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gvMember.Appearance.GroupRow.Options.UseFont = true;
            this.gvMember.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.gvMember.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvMember.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvMember.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvMember.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gvMember.Appearance.Row.Options.UseFont = true;
            this.gvMember.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gvMember.GridControl = this.gridMember;
            this.gvMember.Name = "gvMember";
            this.gvMember.OptionsCustomization.AllowFilter = false;
            this.gvMember.OptionsCustomization.AllowGroup = false;
            this.gvMember.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvMember.OptionsCustomization.AllowRowSizing = true;
            this.gvMember.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.gvMember.OptionsFind.SearchInPreview = true;
            this.gvMember.OptionsFind.ShowCloseButton = false;
            this.gvMember.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvMember.OptionsSelection.MultiSelect = true;
            this.gvMember.OptionsView.ShowAutoFilterRow = true;
            this.gvMember.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.gvMember.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvMember.OptionsView.ShowGroupPanel = false;
            this.gvMember.RowHeight = 40;
            this.gvMember.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvMember_KeyDown);
            // 
            // gridProductListCompany
            // 
            this.gridProductListCompany.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridProductListCompany.Location = new System.Drawing.Point(4, 170);
            this.gridProductListCompany.MainView = this.gvProductListCompany;
            this.gridProductListCompany.Name = "gridProductListCompany";
            this.gridProductListCompany.Size = new System.Drawing.Size(411, 126);
            this.gridProductListCompany.TabIndex = 66;
            this.gridProductListCompany.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvProductListCompany});
            // 
            // gvProductListCompany
            // 
            this.gvProductListCompany.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.gvProductListCompany.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvProductListCompany.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvProductListCompany.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvProductListCompany.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gvProductListCompany.Appearance.Row.Options.UseFont = true;
            this.gvProductListCompany.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gvProductListCompany.GridControl = this.gridProductListCompany;
            this.gvProductListCompany.Name = "gvProductListCompany";
            this.gvProductListCompany.OptionsCustomization.AllowFilter = false;
            this.gvProductListCompany.OptionsCustomization.AllowGroup = false;
            this.gvProductListCompany.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvProductListCompany.OptionsCustomization.AllowRowSizing = true;
            this.gvProductListCompany.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.gvProductListCompany.OptionsFind.SearchInPreview = true;
            this.gvProductListCompany.OptionsFind.ShowCloseButton = false;
            this.gvProductListCompany.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvProductListCompany.OptionsSelection.MultiSelect = true;
            this.gvProductListCompany.OptionsView.ShowAutoFilterRow = true;
            this.gvProductListCompany.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.gvProductListCompany.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvProductListCompany.OptionsView.ShowGroupPanel = false;
            this.gvProductListCompany.RowHeight = 40;
            this.gvProductListCompany.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvProductListCompany_RowClick);
            this.gvProductListCompany.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvProductListCompany_KeyDown);
            // 
            // gridGroupProduct
            // 
            this.gridGroupProduct.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridGroupProduct.Location = new System.Drawing.Point(419, 29);
            this.gridGroupProduct.MainView = this.gvGroupProduct;
            this.gridGroupProduct.Name = "gridGroupProduct";
            this.gridGroupProduct.Size = new System.Drawing.Size(411, 126);
            this.gridGroupProduct.TabIndex = 65;
            this.gridGroupProduct.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGroupProduct});
            // 
            // gvGroupProduct
            // 
            this.gvGroupProduct.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gvGroupProduct.Appearance.GroupRow.Options.UseFont = true;
            this.gvGroupProduct.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.gvGroupProduct.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvGroupProduct.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvGroupProduct.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvGroupProduct.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gvGroupProduct.Appearance.Row.Options.UseFont = true;
            this.gvGroupProduct.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gvGroupProduct.GridControl = this.gridGroupProduct;
            this.gvGroupProduct.Name = "gvGroupProduct";
            this.gvGroupProduct.OptionsCustomization.AllowFilter = false;
            this.gvGroupProduct.OptionsCustomization.AllowGroup = false;
            this.gvGroupProduct.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvGroupProduct.OptionsCustomization.AllowRowSizing = true;
            this.gvGroupProduct.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.gvGroupProduct.OptionsFind.SearchInPreview = true;
            this.gvGroupProduct.OptionsFind.ShowCloseButton = false;
            this.gvGroupProduct.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvGroupProduct.OptionsSelection.MultiSelect = true;
            this.gvGroupProduct.OptionsView.ShowAutoFilterRow = true;
            this.gvGroupProduct.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.gvGroupProduct.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvGroupProduct.OptionsView.ShowGroupPanel = false;
            this.gvGroupProduct.RowHeight = 40;
            this.gvGroupProduct.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvGroupProduct_RowClick);
            this.gvGroupProduct.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvGroupProduct_KeyDown);
            // 
            // gridProductList
            // 
            this.gridProductList.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridProductList.Location = new System.Drawing.Point(2, 29);
            this.gridProductList.MainView = this.gvProductList;
            this.gridProductList.Name = "gridProductList";
            this.gridProductList.Size = new System.Drawing.Size(411, 126);
            this.gridProductList.TabIndex = 64;
            this.gridProductList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvProductList});
            // 
            // gvProductList
            // 
            this.gvProductList.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.gvProductList.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvProductList.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvProductList.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvProductList.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gvProductList.Appearance.Row.Options.UseFont = true;
            this.gvProductList.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gvProductList.GridControl = this.gridProductList;
            this.gvProductList.Name = "gvProductList";
            this.gvProductList.OptionsCustomization.AllowFilter = false;
            this.gvProductList.OptionsCustomization.AllowGroup = false;
            this.gvProductList.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvProductList.OptionsCustomization.AllowRowSizing = true;
            this.gvProductList.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.gvProductList.OptionsFind.SearchInPreview = true;
            this.gvProductList.OptionsFind.ShowCloseButton = false;
            this.gvProductList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvProductList.OptionsSelection.MultiSelect = true;
            this.gvProductList.OptionsView.ShowAutoFilterRow = true;
            this.gvProductList.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.gvProductList.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvProductList.OptionsView.ShowGroupPanel = false;
            this.gvProductList.RowHeight = 40;
            this.gvProductList.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvProductList_RowClick);
            this.gvProductList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvProductList_KeyDown);
            // 
            // groupHamper
            // 
            this.groupHamper.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.groupHamper.Appearance.Options.UseFont = true;
            this.groupHamper.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.groupHamper.AppearanceCaption.Options.UseFont = true;
            this.groupHamper.AppearanceCaption.Options.UseTextOptions = true;
            this.groupHamper.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.groupHamper.AppearanceCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.groupHamper.Controls.Add(this.lblGST);
            this.groupHamper.Controls.Add(this.txtSGST);
            this.groupHamper.Controls.Add(this.cmbTaxCode1);
            this.groupHamper.Controls.Add(this.txtCGST);
            this.groupHamper.Controls.Add(this.btnHamper);
            this.groupHamper.Controls.Add(this.txtPrintName);
            this.groupHamper.Controls.Add(this.txtMRP);
            this.groupHamper.Controls.Add(this.txtBarcode);
            this.groupHamper.Controls.Add(this.txtPrice);
            this.groupHamper.Controls.Add(this.cmbGroup);
            this.groupHamper.Controls.Add(this.cmbUnit);
            this.groupHamper.Controls.Add(this.txtProductName);
            toolTipTitleItem7.Text = "Close";
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "Press [F9]";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipItem7);
            this.groupHamper.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Close", ((System.Drawing.Image)(resources.GetObject("groupHamper.CustomHeaderButtons"))), -1, DevExpress.XtraEditors.ButtonPanel.ImageLocation.Default, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", false, -1, true, superToolTip7, true, false, true, null, null, -1)});
            this.groupHamper.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.BeforeText;
            this.groupHamper.Location = new System.Drawing.Point(887, 7);
            this.groupHamper.Name = "groupHamper";
            this.groupHamper.Size = new System.Drawing.Size(344, 290);
            this.groupHamper.TabIndex = 67;
            this.groupHamper.Text = "Hamper Product Entry";
            this.groupHamper.Visible = false;
            this.groupHamper.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupHamper_CustomButtonClick);
            // 
            // lblGST
            // 
            this.lblGST.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblGST.Appearance.Options.UseFont = true;
            this.lblGST.Location = new System.Drawing.Point(160, 220);
            this.lblGST.Name = "lblGST";
            this.lblGST.Size = new System.Drawing.Size(61, 19);
            this.lblGST.TabIndex = 256;
            this.lblGST.Text = "SST (%)";
            // 
            // txtSGST
            // 
            this.txtSGST.AllowSpace = false;
            this.txtSGST.Enabled = false;
            this.txtSGST.Location = new System.Drawing.Point(279, 217);
            this.txtSGST.Name = "txtSGST";
            this.txtSGST.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtSGST.Properties.Appearance.Options.UseFont = true;
            this.txtSGST.Properties.Appearance.Options.UseTextOptions = true;
            this.txtSGST.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtSGST.Properties.MaxLength = 9;
            this.txtSGST.Properties.NullValuePrompt = "SGST";
            this.txtSGST.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtSGST.Size = new System.Drawing.Size(51, 26);
            this.txtSGST.TabIndex = 255;
            this.txtSGST.TabStop = false;
            // 
            // cmbTaxCode1
            // 
            this.cmbTaxCode1.EditValue = "";
            this.cmbTaxCode1.Location = new System.Drawing.Point(11, 217);
            this.cmbTaxCode1.Name = "cmbTaxCode1";
            this.cmbTaxCode1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmbTaxCode1.Properties.Appearance.Options.UseFont = true;
            this.cmbTaxCode1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTaxCode1.Properties.NullValuePrompt = "-HSN Code-";
            this.cmbTaxCode1.Properties.NullValuePromptShowForEmptyValue = true;
            this.cmbTaxCode1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTaxCode1.Size = new System.Drawing.Size(102, 26);
            toolTipItem8.Text = "\r\n\r\n";
            superToolTip8.Items.Add(toolTipItem8);
            this.cmbTaxCode1.SuperTip = superToolTip8;
            this.cmbTaxCode1.TabIndex = 7;
            // 
            // txtCGST
            // 
            this.txtCGST.AllowSpace = false;
            this.txtCGST.EditValue = "0";
            this.txtCGST.Enabled = false;
            this.txtCGST.Location = new System.Drawing.Point(228, 217);
            this.txtCGST.Name = "txtCGST";
            this.txtCGST.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtCGST.Properties.Appearance.Options.UseFont = true;
            this.txtCGST.Properties.Appearance.Options.UseTextOptions = true;
            this.txtCGST.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtCGST.Properties.MaxLength = 9;
            this.txtCGST.Properties.NullValuePrompt = "0.00";
            this.txtCGST.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtCGST.Size = new System.Drawing.Size(51, 26);
            this.txtCGST.TabIndex = 254;
            this.txtCGST.TabStop = false;
            // 
            // btnHamper
            // 
            this.btnHamper.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnHamper.Appearance.Options.UseFont = true;
            this.btnHamper.Image = ((System.Drawing.Image)(resources.GetObject("btnHamper.Image")));
            this.btnHamper.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnHamper.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnHamper.Location = new System.Drawing.Point(228, 250);
            this.btnHamper.Name = "btnHamper";
            this.btnHamper.Size = new System.Drawing.Size(102, 30);
            this.btnHamper.TabIndex = 8;
            this.btnHamper.Text = "Save [F2]";
            this.btnHamper.Click += new System.EventHandler(this.btnHamper_Click);
            // 
            // txtPrintName
            // 
            this.txtPrintName.Location = new System.Drawing.Point(11, 153);
            this.txtPrintName.Name = "txtPrintName";
            this.txtPrintName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtPrintName.Properties.Appearance.Options.UseFont = true;
            this.txtPrintName.Properties.MaxLength = 100;
            this.txtPrintName.Properties.NullValuePrompt = "Enter Print Name Here";
            this.txtPrintName.Size = new System.Drawing.Size(319, 26);
            this.txtPrintName.TabIndex = 3;
            // 
            // txtMRP
            // 
            this.txtMRP.AllowSpace = false;
            this.txtMRP.Location = new System.Drawing.Point(228, 185);
            this.txtMRP.Name = "txtMRP";
            this.txtMRP.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtMRP.Properties.Appearance.Options.UseFont = true;
            this.txtMRP.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMRP.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtMRP.Properties.MaxLength = 9;
            this.txtMRP.Properties.NullValuePrompt = "MRP";
            this.txtMRP.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtMRP.Size = new System.Drawing.Size(102, 26);
            this.txtMRP.TabIndex = 6;
            // 
            // txtBarcode
            // 
            this.txtBarcode.Location = new System.Drawing.Point(11, 79);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtBarcode.Properties.Appearance.Options.UseFont = true;
            this.txtBarcode.Properties.MaxLength = 25;
            this.txtBarcode.Properties.NullValuePrompt = "Enter Barcode Here";
            this.txtBarcode.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtBarcode.Size = new System.Drawing.Size(319, 26);
            this.txtBarcode.TabIndex = 1;
            // 
            // txtPrice
            // 
            this.txtPrice.AllowSpace = false;
            this.txtPrice.Location = new System.Drawing.Point(119, 185);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtPrice.Properties.Appearance.Options.UseFont = true;
            this.txtPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPrice.Properties.MaxLength = 9;
            this.txtPrice.Properties.NullValuePrompt = "Price";
            this.txtPrice.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtPrice.Size = new System.Drawing.Size(102, 26);
            this.txtPrice.TabIndex = 5;
            // 
            // cmbGroup
            // 
            this.cmbGroup.EditValue = "";
            this.cmbGroup.Location = new System.Drawing.Point(11, 42);
            this.cmbGroup.Name = "cmbGroup";
            this.cmbGroup.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmbGroup.Properties.Appearance.Options.UseFont = true;
            this.cmbGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbGroup.Properties.NullValuePrompt = "-Select Group -";
            this.cmbGroup.Properties.NullValuePromptShowForEmptyValue = true;
            this.cmbGroup.Properties.Sorted = true;
            this.cmbGroup.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbGroup.Size = new System.Drawing.Size(319, 26);
            this.cmbGroup.TabIndex = 0;
            // 
            // cmbUnit
            // 
            this.cmbUnit.Location = new System.Drawing.Point(11, 185);
            this.cmbUnit.Name = "cmbUnit";
            this.cmbUnit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmbUnit.Properties.Appearance.Options.UseFont = true;
            this.cmbUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbUnit.Properties.NullValuePrompt = "-Unit-";
            this.cmbUnit.Properties.NullValuePromptShowForEmptyValue = true;
            this.cmbUnit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbUnit.Size = new System.Drawing.Size(102, 26);
            this.cmbUnit.TabIndex = 4;
            // 
            // txtProductName
            // 
            this.txtProductName.Location = new System.Drawing.Point(11, 116);
            this.txtProductName.Name = "txtProductName";
            this.txtProductName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtProductName.Properties.Appearance.Options.UseFont = true;
            this.txtProductName.Properties.MaxLength = 100;
            this.txtProductName.Properties.NullValuePrompt = "Enter Product Name Here";
            this.txtProductName.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtProductName.Size = new System.Drawing.Size(319, 26);
            this.txtProductName.TabIndex = 2;
            this.txtProductName.EditValueChanged += new System.EventHandler(this.txtProductName_EditValueChanged);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.xtraTabControl1.Appearance.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 14F);
            this.xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 12);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1240, 552);
            this.xtraTabControl1.TabIndex = 67;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.btnRefreshGroupProduct);
            this.xtraTabPage1.Controls.Add(this.groupControl1);
            this.xtraTabPage1.Controls.Add(this.groupSubProduct);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1234, 514);
            this.xtraTabPage1.Text = "Group Product";
            // 
            // btnRefreshGroupProduct
            // 
            this.btnRefreshGroupProduct.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnRefreshGroupProduct.Appearance.Options.UseFont = true;
            this.btnRefreshGroupProduct.Image = ((System.Drawing.Image)(resources.GetObject("btnRefreshGroupProduct.Image")));
            this.btnRefreshGroupProduct.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnRefreshGroupProduct.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnRefreshGroupProduct.Location = new System.Drawing.Point(771, 11);
            this.btnRefreshGroupProduct.Name = "btnRefreshGroupProduct";
            this.btnRefreshGroupProduct.Size = new System.Drawing.Size(59, 43);
            this.btnRefreshGroupProduct.TabIndex = 257;
            this.btnRefreshGroupProduct.Click += new System.EventHandler(this.btnRefreshGroupProduct_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.groupControl1.Appearance.Options.UseFont = true;
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl1.AppearanceCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.groupControl1.CaptionLocation = DevExpress.Utils.Locations.Bottom;
            this.groupControl1.Controls.Add(this.cmbGroupProduct);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.cmbMainProduct);
            this.groupControl1.Location = new System.Drawing.Point(4, 11);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(761, 43);
            this.groupControl1.TabIndex = 69;
            // 
            // cmbGroupProduct
            // 
            this.cmbGroupProduct.EditValue = "Group Product";
            this.cmbGroupProduct.Location = new System.Drawing.Point(536, 5);
            this.cmbGroupProduct.Name = "cmbGroupProduct";
            this.cmbGroupProduct.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.cmbGroupProduct.Properties.Appearance.Options.UseFont = true;
            this.cmbGroupProduct.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 14F);
            this.cmbGroupProduct.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbGroupProduct.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbGroupProduct.Properties.Items.AddRange(new object[] {
            "Group Product",
            "Hamper/Own Product"});
            this.cmbGroupProduct.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbGroupProduct.Size = new System.Drawing.Size(216, 30);
            toolTipTitleItem8.Text = "Payment";
            toolTipItem9.LeftIndent = 6;
            toolTipItem9.Text = "Press [F7]";
            superToolTip9.Items.Add(toolTipTitleItem8);
            superToolTip9.Items.Add(toolTipItem9);
            this.cmbGroupProduct.SuperTip = superToolTip9;
            this.cmbGroupProduct.TabIndex = 27;
            this.cmbGroupProduct.SelectedIndexChanged += new System.EventHandler(this.cmbGroupProduct_SelectedIndexChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(5, 8);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(110, 23);
            this.labelControl2.TabIndex = 26;
            this.labelControl2.Text = "Main Product";
            // 
            // cmbMainProduct
            // 
            this.cmbMainProduct.EditValue = "";
            this.cmbMainProduct.Location = new System.Drawing.Point(139, 5);
            this.cmbMainProduct.Name = "cmbMainProduct";
            this.cmbMainProduct.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.cmbMainProduct.Properties.Appearance.Options.UseFont = true;
            this.cmbMainProduct.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 14F);
            this.cmbMainProduct.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbMainProduct.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMainProduct.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbMainProduct.Size = new System.Drawing.Size(391, 30);
            toolTipTitleItem9.Text = "Payment";
            toolTipItem10.LeftIndent = 6;
            toolTipItem10.Text = "Press [F7]";
            superToolTip10.Items.Add(toolTipTitleItem9);
            superToolTip10.Items.Add(toolTipItem10);
            this.cmbMainProduct.SuperTip = superToolTip10;
            this.cmbMainProduct.TabIndex = 25;
            this.cmbMainProduct.SelectedIndexChanged += new System.EventHandler(this.cmbMainProduct_SelectedIndexChanged);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.btnRefreshSupplierProduct);
            this.xtraTabPage2.Controls.Add(this.groupSupplier);
            this.xtraTabPage2.Controls.Add(this.groupSalesperson);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1234, 514);
            this.xtraTabPage2.Text = "Supplier Product";
            // 
            // btnRefreshSupplierProduct
            // 
            this.btnRefreshSupplierProduct.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnRefreshSupplierProduct.Appearance.Options.UseFont = true;
            this.btnRefreshSupplierProduct.Image = ((System.Drawing.Image)(resources.GetObject("btnRefreshSupplierProduct.Image")));
            this.btnRefreshSupplierProduct.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnRefreshSupplierProduct.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnRefreshSupplierProduct.Location = new System.Drawing.Point(552, 11);
            this.btnRefreshSupplierProduct.Name = "btnRefreshSupplierProduct";
            this.btnRefreshSupplierProduct.Size = new System.Drawing.Size(59, 43);
            this.btnRefreshSupplierProduct.TabIndex = 258;
            this.btnRefreshSupplierProduct.Click += new System.EventHandler(this.btnRefreshSupplierProduct_Click);
            // 
            // groupSupplier
            // 
            this.groupSupplier.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupSupplier.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.groupSupplier.Appearance.Options.UseFont = true;
            this.groupSupplier.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.groupSupplier.AppearanceCaption.Options.UseFont = true;
            this.groupSupplier.AppearanceCaption.Options.UseTextOptions = true;
            this.groupSupplier.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.groupSupplier.AppearanceCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.groupSupplier.AutoSize = true;
            this.groupSupplier.ButtonInterval = 5;
            this.groupSupplier.Controls.Add(this.gridComProduct);
            toolTipTitleItem10.Text = "Add Product";
            toolTipItem11.LeftIndent = 6;
            toolTipItem11.Text = "Press [F1]";
            superToolTip11.Items.Add(toolTipTitleItem10);
            superToolTip11.Items.Add(toolTipItem11);
            toolTipTitleItem11.Text = "Delete Product";
            toolTipItem12.LeftIndent = 6;
            toolTipItem12.Text = "Press [Ctrl]+Del";
            superToolTip12.Items.Add(toolTipTitleItem11);
            superToolTip12.Items.Add(toolTipItem12);
            toolTipTitleItem12.Text = "Save";
            toolTipItem13.LeftIndent = 6;
            toolTipItem13.Text = "Press [F2]";
            superToolTip13.Items.Add(toolTipTitleItem12);
            superToolTip13.Items.Add(toolTipItem13);
            this.groupSupplier.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Add [F1]", ((System.Drawing.Image)(resources.GetObject("groupSupplier.CustomHeaderButtons"))), -1, DevExpress.XtraEditors.ButtonPanel.ImageLocation.Default, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", true, -1, true, superToolTip11, true, false, true, null, null, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Delete [Ctrl+Del]", ((System.Drawing.Image)(resources.GetObject("groupSupplier.CustomHeaderButtons1"))), -1, DevExpress.XtraEditors.ButtonPanel.ImageLocation.Default, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", true, -1, true, superToolTip12, true, false, true, null, null, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Save [F2]", ((System.Drawing.Image)(resources.GetObject("groupSupplier.CustomHeaderButtons2"))), -1, DevExpress.XtraEditors.ButtonPanel.ImageLocation.Default, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", true, -1, true, superToolTip13, true, false, true, null, null, -1)});
            this.groupSupplier.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.BeforeText;
            this.groupSupplier.Location = new System.Drawing.Point(4, 60);
            this.groupSupplier.Name = "groupSupplier";
            this.groupSupplier.Size = new System.Drawing.Size(1227, 451);
            this.groupSupplier.TabIndex = 68;
            this.groupSupplier.Text = "Supplier Products";
            this.groupSupplier.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupSupplier_CustomButtonClick);
            // 
            // gridComProduct
            // 
            this.gridComProduct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridComProduct.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridComProduct.Location = new System.Drawing.Point(2, 45);
            this.gridComProduct.MainView = this.gvComProduct;
            this.gridComProduct.Name = "gridComProduct";
            this.gridComProduct.Size = new System.Drawing.Size(1223, 404);
            this.gridComProduct.TabIndex = 64;
            this.gridComProduct.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvComProduct});
            // 
            // gvComProduct
            // 
            this.gvComProduct.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gvComProduct.Appearance.FocusedCell.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gvComProduct.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.gvComProduct.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvComProduct.Appearance.FocusedCell.Options.UseFont = true;
            this.gvComProduct.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.gvComProduct.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvComProduct.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvComProduct.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvComProduct.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 11F);
            this.gvComProduct.Appearance.Row.Options.UseFont = true;
            this.gvComProduct.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gvComProduct.GridControl = this.gridComProduct;
            this.gvComProduct.Name = "gvComProduct";
            this.gvComProduct.OptionsCustomization.AllowFilter = false;
            this.gvComProduct.OptionsCustomization.AllowGroup = false;
            this.gvComProduct.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvComProduct.OptionsCustomization.AllowRowSizing = true;
            this.gvComProduct.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.gvComProduct.OptionsFind.SearchInPreview = true;
            this.gvComProduct.OptionsFind.ShowCloseButton = false;
            this.gvComProduct.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvComProduct.OptionsView.EnableAppearanceEvenRow = true;
            this.gvComProduct.OptionsView.EnableAppearanceOddRow = true;
            this.gvComProduct.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.gvComProduct.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvComProduct.OptionsView.ShowGroupPanel = false;
            this.gvComProduct.RowHeight = 30;
            this.gvComProduct.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvComProduct_KeyDown);
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.panelDiscount);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(1234, 514);
            this.xtraTabPage3.Text = "Discount";
            // 
            // panelDiscount
            // 
            this.panelDiscount.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelDiscount.Controls.Add(this.layoutControl1);
            this.panelDiscount.Location = new System.Drawing.Point(6, 8);
            this.panelDiscount.Name = "panelDiscount";
            this.panelDiscount.Size = new System.Drawing.Size(1227, 491);
            this.panelDiscount.TabIndex = 71;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txtMemberID);
            this.layoutControl1.Controls.Add(this.groupPLU);
            this.layoutControl1.Controls.Add(this.txtQtyFOC);
            this.layoutControl1.Controls.Add(this.txtItemCode1);
            this.layoutControl1.Controls.Add(this.cmbDiscountType);
            this.layoutControl1.Controls.Add(this.txtAmtSpent);
            this.layoutControl1.Controls.Add(this.chbDateRange);
            this.layoutControl1.Controls.Add(this.chbAvailableQty);
            this.layoutControl1.Controls.Add(this.chbQtyRange);
            this.layoutControl1.Controls.Add(this.btnSaveDiscount);
            this.layoutControl1.Controls.Add(this.btnClearDiscount);
            this.layoutControl1.Controls.Add(this.cmbDiscount);
            this.layoutControl1.Controls.Add(this.dtEnd);
            this.layoutControl1.Controls.Add(this.txtDiscount);
            this.layoutControl1.Controls.Add(this.txtQtyAvailable);
            this.layoutControl1.Controls.Add(this.dtStart);
            this.layoutControl1.Controls.Add(this.txtQtyTo);
            this.layoutControl1.Controls.Add(this.txtQtyFrom);
            this.layoutControl1.Controls.Add(this.txtDiscountName);
            this.layoutControl1.Controls.Add(this.txtItemCode);
            this.layoutControl1.Controls.Add(this.cmbCustomer);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(2, 2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(143, 56, 450, 400);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1223, 487);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtMemberID
            // 
            this.txtMemberID.Location = new System.Drawing.Point(331, 215);
            this.txtMemberID.Name = "txtMemberID";
            this.txtMemberID.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtMemberID.Properties.Appearance.Options.UseFont = true;
            serializableAppearanceObject2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            serializableAppearanceObject2.Options.UseFont = true;
            serializableAppearanceObject3.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            serializableAppearanceObject3.Options.UseFont = true;
            serializableAppearanceObject4.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            serializableAppearanceObject4.Options.UseFont = true;
            serializableAppearanceObject5.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            serializableAppearanceObject5.Options.UseFont = true;
            serializableAppearanceObject6.Font = new System.Drawing.Font("Tahoma", 12F);
            serializableAppearanceObject6.Options.UseFont = true;
            serializableAppearanceObject7.Font = new System.Drawing.Font("Tahoma", 12F);
            serializableAppearanceObject7.Options.UseFont = true;
            serializableAppearanceObject8.Font = new System.Drawing.Font("Tahoma", 12F);
            serializableAppearanceObject8.Options.UseFont = true;
            serializableAppearanceObject9.Font = new System.Drawing.Font("Tahoma", 12F);
            serializableAppearanceObject9.Options.UseFont = true;
            this.txtMemberID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", "3", null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "  Go  ", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, "", new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, serializableAppearanceObject5, "", "1", null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Search", 60, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("txtMemberID.Properties.Buttons"))), "", new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, serializableAppearanceObject9, "", "2", null, true)});
            this.txtMemberID.Properties.MaxLength = 25;
            this.txtMemberID.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtMemberID.Size = new System.Drawing.Size(614, 30);
            this.txtMemberID.StyleController = this.layoutControl1;
            this.txtMemberID.TabIndex = 65;
            this.txtMemberID.Visible = false;
            this.txtMemberID.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtMemberID_ButtonPressed);
            // 
            // groupPLU
            // 
            this.groupPLU.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.groupPLU.Appearance.Options.UseFont = true;
            this.groupPLU.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.groupPLU.AppearanceCaption.Options.UseFont = true;
            this.groupPLU.AppearanceCaption.Options.UseTextOptions = true;
            this.groupPLU.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.groupPLU.AppearanceCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.groupPLU.ButtonInterval = 5;
            this.groupPLU.Controls.Add(this.gridDiscount);
            this.groupPLU.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Add [F1]", ((System.Drawing.Image)(resources.GetObject("groupPLU.CustomHeaderButtons"))), -1, DevExpress.XtraEditors.ButtonPanel.ImageLocation.Default, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", true, -1, true, null, true, false, false, null, null, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Delete", ((System.Drawing.Image)(resources.GetObject("groupPLU.CustomHeaderButtons1")))),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Save [F2]", ((System.Drawing.Image)(resources.GetObject("groupPLU.CustomHeaderButtons2"))), -1, DevExpress.XtraEditors.ButtonPanel.ImageLocation.Default, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", true, -1, true, null, true, false, false, null, null, -1)});
            this.groupPLU.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.BeforeText;
            this.groupPLU.Location = new System.Drawing.Point(12, 252);
            this.groupPLU.Name = "groupPLU";
            this.groupPLU.Size = new System.Drawing.Size(1199, 223);
            this.groupPLU.TabIndex = 70;
            this.groupPLU.Text = "Discount List";
            this.groupPLU.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupPLU_CustomButtonClick);
            // 
            // gridDiscount
            // 
            this.gridDiscount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDiscount.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridDiscount.Location = new System.Drawing.Point(2, 45);
            this.gridDiscount.MainView = this.gvDiscount;
            this.gridDiscount.Name = "gridDiscount";
            this.gridDiscount.Size = new System.Drawing.Size(1195, 176);
            this.gridDiscount.TabIndex = 64;
            this.gridDiscount.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDiscount});
            // 
            // gvDiscount
            // 
            this.gvDiscount.Appearance.CustomizationFormHint.Font = new System.Drawing.Font("Tahoma", 14F);
            this.gvDiscount.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.gvDiscount.Appearance.DetailTip.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gvDiscount.Appearance.DetailTip.Options.UseFont = true;
            this.gvDiscount.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gvDiscount.Appearance.FocusedCell.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gvDiscount.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.gvDiscount.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvDiscount.Appearance.FocusedCell.Options.UseFont = true;
            this.gvDiscount.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.gvDiscount.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvDiscount.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvDiscount.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvDiscount.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 14F);
            this.gvDiscount.Appearance.Preview.Options.UseFont = true;
            this.gvDiscount.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 11F);
            this.gvDiscount.Appearance.Row.Options.UseFont = true;
            this.gvDiscount.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gvDiscount.GridControl = this.gridDiscount;
            this.gvDiscount.Name = "gvDiscount";
            this.gvDiscount.OptionsBehavior.EditingMode = DevExpress.XtraGrid.Views.Grid.GridEditingMode.EditFormInplaceHideCurrentRow;
            this.gvDiscount.OptionsCustomization.AllowFilter = false;
            this.gvDiscount.OptionsCustomization.AllowGroup = false;
            this.gvDiscount.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvDiscount.OptionsCustomization.AllowRowSizing = true;
            this.gvDiscount.OptionsEditForm.FormCaptionFormat = "Edit Discount";
            this.gvDiscount.OptionsEditForm.PopupEditFormWidth = 900;
            this.gvDiscount.OptionsEditForm.ShowUpdateCancelPanel = DevExpress.Utils.DefaultBoolean.True;
            this.gvDiscount.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.gvDiscount.OptionsFind.SearchInPreview = true;
            this.gvDiscount.OptionsFind.ShowCloseButton = false;
            this.gvDiscount.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvDiscount.OptionsView.EnableAppearanceEvenRow = true;
            this.gvDiscount.OptionsView.EnableAppearanceOddRow = true;
            this.gvDiscount.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.gvDiscount.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvDiscount.OptionsView.ShowGroupPanel = false;
            this.gvDiscount.RowHeight = 35;
            this.gvDiscount.EditFormPrepared += new DevExpress.XtraGrid.Views.Grid.EditFormPreparedEventHandler(this.gvDiscount_EditFormPrepared);
            this.gvDiscount.ShowingPopupEditForm += new DevExpress.XtraGrid.Views.Grid.ShowingPopupEditFormEventHandler(this.gvDiscount_ShowingPopupEditForm);
            // 
            // txtQtyFOC
            // 
            this.txtQtyFOC.AllowSpace = false;
            this.txtQtyFOC.Location = new System.Drawing.Point(811, 55);
            this.txtQtyFOC.Name = "txtQtyFOC";
            this.txtQtyFOC.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtQtyFOC.Properties.Appearance.Options.UseFont = true;
            this.txtQtyFOC.Properties.Appearance.Options.UseTextOptions = true;
            this.txtQtyFOC.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtQtyFOC.Properties.MaxLength = 9;
            this.txtQtyFOC.Properties.NullValuePrompt = "0.00";
            this.txtQtyFOC.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtQtyFOC.Size = new System.Drawing.Size(134, 30);
            this.txtQtyFOC.StyleController = this.layoutControl1;
            this.txtQtyFOC.TabIndex = 256;
            // 
            // txtItemCode1
            // 
            this.txtItemCode1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtItemCode1.Location = new System.Drawing.Point(331, 55);
            this.txtItemCode1.Name = "txtItemCode1";
            this.txtItemCode1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtItemCode1.Properties.Appearance.Options.UseFont = true;
            serializableAppearanceObject11.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            serializableAppearanceObject11.Options.UseFont = true;
            serializableAppearanceObject12.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            serializableAppearanceObject12.Options.UseFont = true;
            serializableAppearanceObject13.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            serializableAppearanceObject13.Options.UseFont = true;
            serializableAppearanceObject14.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            serializableAppearanceObject14.Options.UseFont = true;
            serializableAppearanceObject15.Font = new System.Drawing.Font("Tahoma", 12F);
            serializableAppearanceObject15.Options.UseFont = true;
            serializableAppearanceObject16.Font = new System.Drawing.Font("Tahoma", 12F);
            serializableAppearanceObject16.Options.UseFont = true;
            serializableAppearanceObject17.Font = new System.Drawing.Font("Tahoma", 12F);
            serializableAppearanceObject17.Options.UseFont = true;
            serializableAppearanceObject18.Font = new System.Drawing.Font("Tahoma", 12F);
            serializableAppearanceObject18.Options.UseFont = true;
            this.txtItemCode1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject10, "", "3", null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "  Go  ", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, "", new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject11, serializableAppearanceObject12, serializableAppearanceObject13, serializableAppearanceObject14, "", "1", null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Search", 60, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("txtItemCode1.Properties.Buttons"))), "", new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject15, serializableAppearanceObject16, serializableAppearanceObject17, serializableAppearanceObject18, "", "2", null, true)});
            this.txtItemCode1.Properties.MaxLength = 25;
            this.txtItemCode1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtItemCode1.Size = new System.Drawing.Size(348, 30);
            this.txtItemCode1.StyleController = this.layoutControl1;
            this.txtItemCode1.TabIndex = 65;
            this.txtItemCode1.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtItemCode1_ButtonPressed);
            // 
            // cmbDiscountType
            // 
            this.cmbDiscountType.EditValue = "Spend Money";
            this.cmbDiscountType.Location = new System.Drawing.Point(23, 51);
            this.cmbDiscountType.Name = "cmbDiscountType";
            this.cmbDiscountType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.cmbDiscountType.Properties.Appearance.Options.UseFont = true;
            this.cmbDiscountType.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 14F);
            this.cmbDiscountType.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbDiscountType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDiscountType.Properties.Items.AddRange(new object[] {
            "Spend Money",
            "Specific Product",
            "Buy X Get Y",
            "All Product"});
            this.cmbDiscountType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDiscountType.Size = new System.Drawing.Size(168, 30);
            this.cmbDiscountType.StyleController = this.layoutControl1;
            this.cmbDiscountType.TabIndex = 67;
            this.cmbDiscountType.SelectedIndexChanged += new System.EventHandler(this.cmbDiscountType_SelectedIndexChanged);
            // 
            // txtAmtSpent
            // 
            this.txtAmtSpent.AllowSpace = false;
            this.txtAmtSpent.Location = new System.Drawing.Point(811, 95);
            this.txtAmtSpent.Name = "txtAmtSpent";
            this.txtAmtSpent.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtAmtSpent.Properties.Appearance.Options.UseFont = true;
            this.txtAmtSpent.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAmtSpent.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtAmtSpent.Properties.MaxLength = 9;
            this.txtAmtSpent.Properties.NullValuePrompt = "0.00";
            this.txtAmtSpent.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtAmtSpent.Size = new System.Drawing.Size(134, 30);
            this.txtAmtSpent.StyleController = this.layoutControl1;
            this.txtAmtSpent.TabIndex = 259;
            // 
            // chbDateRange
            // 
            this.chbDateRange.Location = new System.Drawing.Point(23, 135);
            this.chbDateRange.Name = "chbDateRange";
            this.chbDateRange.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.chbDateRange.Properties.Appearance.Options.UseFont = true;
            this.chbDateRange.Properties.Caption = "Date Range";
            this.chbDateRange.Size = new System.Drawing.Size(171, 22);
            this.chbDateRange.StyleController = this.layoutControl1;
            this.chbDateRange.TabIndex = 65;
            this.chbDateRange.TabStop = false;
            this.chbDateRange.CheckedChanged += new System.EventHandler(this.chbDateRange_CheckedChanged);
            // 
            // chbAvailableQty
            // 
            this.chbAvailableQty.Location = new System.Drawing.Point(23, 111);
            this.chbAvailableQty.Name = "chbAvailableQty";
            this.chbAvailableQty.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.chbAvailableQty.Properties.Appearance.Options.UseFont = true;
            this.chbAvailableQty.Properties.Caption = "Availability";
            this.chbAvailableQty.Size = new System.Drawing.Size(171, 22);
            this.chbAvailableQty.StyleController = this.layoutControl1;
            this.chbAvailableQty.TabIndex = 65;
            this.chbAvailableQty.TabStop = false;
            this.chbAvailableQty.CheckedChanged += new System.EventHandler(this.chbAvailableQty_CheckedChanged);
            // 
            // chbQtyRange
            // 
            this.chbQtyRange.Location = new System.Drawing.Point(23, 87);
            this.chbQtyRange.Name = "chbQtyRange";
            this.chbQtyRange.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.chbQtyRange.Properties.Appearance.Options.UseFont = true;
            this.chbQtyRange.Properties.Caption = "Qty Range";
            this.chbQtyRange.Size = new System.Drawing.Size(171, 22);
            this.chbQtyRange.StyleController = this.layoutControl1;
            this.chbQtyRange.TabIndex = 65;
            this.chbQtyRange.TabStop = false;
            this.chbQtyRange.CheckedChanged += new System.EventHandler(this.chbQtyRange_CheckedChanged);
            // 
            // btnSaveDiscount
            // 
            this.btnSaveDiscount.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.btnSaveDiscount.Appearance.Options.UseFont = true;
            this.btnSaveDiscount.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveDiscount.Image")));
            this.btnSaveDiscount.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnSaveDiscount.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnSaveDiscount.Location = new System.Drawing.Point(689, 175);
            this.btnSaveDiscount.Name = "btnSaveDiscount";
            this.btnSaveDiscount.Size = new System.Drawing.Size(256, 30);
            this.btnSaveDiscount.StyleController = this.layoutControl1;
            this.btnSaveDiscount.TabIndex = 265;
            this.btnSaveDiscount.Text = "OK [F6]";
            this.btnSaveDiscount.Click += new System.EventHandler(this.btnSaveDiscount_Click);
            // 
            // btnClearDiscount
            // 
            this.btnClearDiscount.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.btnClearDiscount.Appearance.Options.UseFont = true;
            this.btnClearDiscount.Image = ((System.Drawing.Image)(resources.GetObject("btnClearDiscount.Image")));
            this.btnClearDiscount.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnClearDiscount.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnClearDiscount.Location = new System.Drawing.Point(955, 175);
            this.btnClearDiscount.Name = "btnClearDiscount";
            this.btnClearDiscount.Size = new System.Drawing.Size(253, 30);
            this.btnClearDiscount.StyleController = this.layoutControl1;
            this.btnClearDiscount.TabIndex = 264;
            this.btnClearDiscount.Text = "Clear [F7]";
            this.btnClearDiscount.Click += new System.EventHandler(this.btnClearDiscount_Click);
            // 
            // cmbDiscount
            // 
            this.cmbDiscount.EditValue = "Percentage";
            this.cmbDiscount.Location = new System.Drawing.Point(558, 135);
            this.cmbDiscount.Name = "cmbDiscount";
            this.cmbDiscount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.cmbDiscount.Properties.Appearance.Options.UseFont = true;
            this.cmbDiscount.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 14F);
            this.cmbDiscount.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbDiscount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDiscount.Properties.Items.AddRange(new object[] {
            "Amount",
            "Percentage"});
            this.cmbDiscount.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDiscount.Size = new System.Drawing.Size(121, 30);
            this.cmbDiscount.StyleController = this.layoutControl1;
            toolTipTitleItem13.Text = "Payment";
            toolTipItem14.LeftIndent = 6;
            toolTipItem14.Text = "Press [F7]";
            superToolTip14.Items.Add(toolTipTitleItem13);
            superToolTip14.Items.Add(toolTipItem14);
            this.cmbDiscount.SuperTip = superToolTip14;
            this.cmbDiscount.TabIndex = 265;
            this.cmbDiscount.SelectedIndexChanged += new System.EventHandler(this.cmbDiscount_SelectedIndexChanged);
            // 
            // dtEnd
            // 
            this.dtEnd.EditValue = null;
            this.dtEnd.Location = new System.Drawing.Point(1077, 135);
            this.dtEnd.Name = "dtEnd";
            this.dtEnd.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtEnd.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.dtEnd.Properties.Appearance.Options.UseFont = true;
            this.dtEnd.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 20F);
            this.dtEnd.Properties.AppearanceDropDown.Options.UseFont = true;
            this.dtEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtEnd.Properties.DisplayFormat.FormatString = "dd/MMM/yyyy";
            this.dtEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtEnd.Properties.EditFormat.FormatString = "dd/MMM/yyyy";
            this.dtEnd.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtEnd.Properties.Mask.EditMask = "dd/MMM/yyyy";
            this.dtEnd.Size = new System.Drawing.Size(131, 30);
            this.dtEnd.StyleController = this.layoutControl1;
            this.dtEnd.TabIndex = 263;
            // 
            // txtDiscount
            // 
            this.txtDiscount.AllowSpace = false;
            this.txtDiscount.Location = new System.Drawing.Point(331, 135);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtDiscount.Properties.Appearance.Options.UseFont = true;
            this.txtDiscount.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDiscount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtDiscount.Properties.MaxLength = 9;
            this.txtDiscount.Properties.NullValuePrompt = "0.00";
            this.txtDiscount.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtDiscount.Size = new System.Drawing.Size(95, 30);
            this.txtDiscount.StyleController = this.layoutControl1;
            this.txtDiscount.TabIndex = 257;
            // 
            // txtQtyAvailable
            // 
            this.txtQtyAvailable.AllowSpace = false;
            this.txtQtyAvailable.Location = new System.Drawing.Point(558, 175);
            this.txtQtyAvailable.Name = "txtQtyAvailable";
            this.txtQtyAvailable.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtQtyAvailable.Properties.Appearance.Options.UseFont = true;
            this.txtQtyAvailable.Properties.Appearance.Options.UseTextOptions = true;
            this.txtQtyAvailable.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtQtyAvailable.Properties.MaxLength = 9;
            this.txtQtyAvailable.Properties.NullValuePrompt = "0.00";
            this.txtQtyAvailable.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtQtyAvailable.Size = new System.Drawing.Size(121, 30);
            this.txtQtyAvailable.StyleController = this.layoutControl1;
            this.txtQtyAvailable.TabIndex = 258;
            // 
            // dtStart
            // 
            this.dtStart.EditValue = null;
            this.dtStart.Location = new System.Drawing.Point(811, 135);
            this.dtStart.Name = "dtStart";
            this.dtStart.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtStart.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.dtStart.Properties.Appearance.Options.UseFont = true;
            this.dtStart.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 20F);
            this.dtStart.Properties.AppearanceDropDown.Options.UseFont = true;
            this.dtStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtStart.Properties.DisplayFormat.FormatString = "dd/MMM/yyyy";
            this.dtStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtStart.Properties.EditFormat.FormatString = "dd/MMM/yyyy";
            this.dtStart.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtStart.Properties.Mask.EditMask = "dd/MMM/yyyy";
            this.dtStart.Size = new System.Drawing.Size(134, 30);
            this.dtStart.StyleController = this.layoutControl1;
            this.dtStart.TabIndex = 261;
            // 
            // txtQtyTo
            // 
            this.txtQtyTo.AllowSpace = false;
            this.txtQtyTo.Location = new System.Drawing.Point(1077, 15);
            this.txtQtyTo.Name = "txtQtyTo";
            this.txtQtyTo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtQtyTo.Properties.Appearance.Options.UseFont = true;
            this.txtQtyTo.Properties.Appearance.Options.UseTextOptions = true;
            this.txtQtyTo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtQtyTo.Properties.MaxLength = 9;
            this.txtQtyTo.Properties.NullValuePrompt = "0.00";
            this.txtQtyTo.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtQtyTo.Size = new System.Drawing.Size(131, 30);
            this.txtQtyTo.StyleController = this.layoutControl1;
            this.txtQtyTo.TabIndex = 255;
            // 
            // txtQtyFrom
            // 
            this.txtQtyFrom.AllowSpace = false;
            this.txtQtyFrom.Location = new System.Drawing.Point(811, 15);
            this.txtQtyFrom.Name = "txtQtyFrom";
            this.txtQtyFrom.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtQtyFrom.Properties.Appearance.Options.UseFont = true;
            this.txtQtyFrom.Properties.Appearance.Options.UseTextOptions = true;
            this.txtQtyFrom.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtQtyFrom.Properties.MaxLength = 9;
            this.txtQtyFrom.Properties.NullValuePrompt = "0.00";
            this.txtQtyFrom.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtQtyFrom.Size = new System.Drawing.Size(134, 30);
            this.txtQtyFrom.StyleController = this.layoutControl1;
            this.txtQtyFrom.TabIndex = 254;
            // 
            // txtDiscountName
            // 
            this.txtDiscountName.Location = new System.Drawing.Point(331, 95);
            this.txtDiscountName.Name = "txtDiscountName";
            this.txtDiscountName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtDiscountName.Properties.Appearance.Options.UseFont = true;
            this.txtDiscountName.Properties.MaxLength = 50;
            this.txtDiscountName.Size = new System.Drawing.Size(348, 30);
            this.txtDiscountName.StyleController = this.layoutControl1;
            this.txtDiscountName.TabIndex = 248;
            // 
            // txtItemCode
            // 
            this.txtItemCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtItemCode.Location = new System.Drawing.Point(331, 15);
            this.txtItemCode.Name = "txtItemCode";
            this.txtItemCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtItemCode.Properties.Appearance.Options.UseFont = true;
            serializableAppearanceObject20.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            serializableAppearanceObject20.Options.UseFont = true;
            serializableAppearanceObject21.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            serializableAppearanceObject21.Options.UseFont = true;
            serializableAppearanceObject22.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            serializableAppearanceObject22.Options.UseFont = true;
            serializableAppearanceObject23.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            serializableAppearanceObject23.Options.UseFont = true;
            serializableAppearanceObject24.Font = new System.Drawing.Font("Tahoma", 12F);
            serializableAppearanceObject24.Options.UseFont = true;
            serializableAppearanceObject25.Font = new System.Drawing.Font("Tahoma", 12F);
            serializableAppearanceObject25.Options.UseFont = true;
            serializableAppearanceObject26.Font = new System.Drawing.Font("Tahoma", 12F);
            serializableAppearanceObject26.Options.UseFont = true;
            serializableAppearanceObject27.Font = new System.Drawing.Font("Tahoma", 12F);
            serializableAppearanceObject27.Options.UseFont = true;
            this.txtItemCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject19, "", "3", null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "  Go  ", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, "", new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject20, serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, "", "1", null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Search", 60, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("txtItemCode.Properties.Buttons"))), "", new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject24, serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, "", "2", null, true)});
            this.txtItemCode.Properties.MaxLength = 25;
            this.txtItemCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtItemCode.Size = new System.Drawing.Size(348, 30);
            this.txtItemCode.StyleController = this.layoutControl1;
            this.txtItemCode.TabIndex = 30;
            this.txtItemCode.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtItemCode_ButtonPressed);
            // 
            // cmbCustomer
            // 
            this.cmbCustomer.EditValue = "All";
            this.cmbCustomer.Location = new System.Drawing.Point(331, 175);
            this.cmbCustomer.Name = "cmbCustomer";
            this.cmbCustomer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.cmbCustomer.Properties.Appearance.Options.UseFont = true;
            this.cmbCustomer.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 14F);
            this.cmbCustomer.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCustomer.Properties.Items.AddRange(new object[] {
            "All",
            "Regular",
            "Walk-In",
            "Specific"});
            this.cmbCustomer.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbCustomer.Size = new System.Drawing.Size(95, 30);
            this.cmbCustomer.StyleController = this.layoutControl1;
            this.cmbCustomer.TabIndex = 27;
            this.cmbCustomer.SelectedIndexChanged += new System.EventHandler(this.cmbCustomer_SelectedIndexChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemDiscount,
            this.itemAmtSpent,
            this.itemSpace,
            this.layoutControlItem10,
            this.itemQtyAvailable,
            this.layoutControlItem11,
            this.itemDiscountAmt,
            this.itemDateStart,
            this.itemDateEnd,
            this.itemDiscountMode,
            this.layoutControlItem12,
            this.itemSpaceGet,
            this.itemFOC,
            this.itemQtyFOC,
            this.layoutControlGroup2,
            this.itemCode,
            this.itemQtyFrom,
            this.itemQtyTo,
            this.itemGridDiscount,
            this.emptySpaceItem5,
            this.itemMemberID});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.ShowInCustomizationForm = false;
            this.layoutControlGroup1.Size = new System.Drawing.Size(1223, 487);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // itemDiscount
            // 
            this.itemDiscount.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 14F);
            this.itemDiscount.AppearanceItemCaption.Options.UseFont = true;
            this.itemDiscount.Control = this.txtDiscountName;
            this.itemDiscount.Location = new System.Drawing.Point(194, 80);
            this.itemDiscount.Name = "itemDiscount";
            this.itemDiscount.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.itemDiscount.Size = new System.Drawing.Size(480, 40);
            this.itemDiscount.Text = "Description";
            this.itemDiscount.TextSize = new System.Drawing.Size(119, 23);
            // 
            // itemAmtSpent
            // 
            this.itemAmtSpent.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 14F);
            this.itemAmtSpent.AppearanceItemCaption.Options.UseFont = true;
            this.itemAmtSpent.Control = this.txtAmtSpent;
            this.itemAmtSpent.Location = new System.Drawing.Point(674, 80);
            this.itemAmtSpent.Name = "itemAmtSpent";
            this.itemAmtSpent.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.itemAmtSpent.Size = new System.Drawing.Size(266, 40);
            this.itemAmtSpent.Text = "Spend Amt";
            this.itemAmtSpent.TextSize = new System.Drawing.Size(119, 23);
            this.itemAmtSpent.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // itemSpace
            // 
            this.itemSpace.AllowHotTrack = false;
            this.itemSpace.Location = new System.Drawing.Point(940, 80);
            this.itemSpace.Name = "itemSpace";
            this.itemSpace.Size = new System.Drawing.Size(263, 40);
            this.itemSpace.TextSize = new System.Drawing.Size(0, 0);
            this.itemSpace.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 14F);
            this.layoutControlItem10.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem10.Control = this.cmbCustomer;
            this.layoutControlItem10.Location = new System.Drawing.Point(194, 160);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem10.Size = new System.Drawing.Size(227, 40);
            this.layoutControlItem10.Text = "Customer";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(119, 23);
            // 
            // itemQtyAvailable
            // 
            this.itemQtyAvailable.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 14F);
            this.itemQtyAvailable.AppearanceItemCaption.Options.UseFont = true;
            this.itemQtyAvailable.Control = this.txtQtyAvailable;
            this.itemQtyAvailable.Location = new System.Drawing.Point(421, 160);
            this.itemQtyAvailable.Name = "itemQtyAvailable";
            this.itemQtyAvailable.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.itemQtyAvailable.Size = new System.Drawing.Size(253, 40);
            this.itemQtyAvailable.Text = "Available Qty";
            this.itemQtyAvailable.TextSize = new System.Drawing.Size(119, 23);
            this.itemQtyAvailable.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.btnClearDiscount;
            this.layoutControlItem11.Location = new System.Drawing.Point(940, 160);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem11.Size = new System.Drawing.Size(263, 40);
            this.layoutControlItem11.Text = "Clear";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // itemDiscountAmt
            // 
            this.itemDiscountAmt.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 14F);
            this.itemDiscountAmt.AppearanceItemCaption.Options.UseFont = true;
            this.itemDiscountAmt.Control = this.txtDiscount;
            this.itemDiscountAmt.Location = new System.Drawing.Point(194, 120);
            this.itemDiscountAmt.Name = "itemDiscountAmt";
            this.itemDiscountAmt.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.itemDiscountAmt.Size = new System.Drawing.Size(227, 40);
            this.itemDiscountAmt.Text = "Discount";
            this.itemDiscountAmt.TextSize = new System.Drawing.Size(119, 23);
            // 
            // itemDateStart
            // 
            this.itemDateStart.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 14F);
            this.itemDateStart.AppearanceItemCaption.Options.UseFont = true;
            this.itemDateStart.Control = this.dtStart;
            this.itemDateStart.Location = new System.Drawing.Point(674, 120);
            this.itemDateStart.Name = "itemDateStart";
            this.itemDateStart.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.itemDateStart.Size = new System.Drawing.Size(266, 40);
            this.itemDateStart.Text = "Start Date";
            this.itemDateStart.TextSize = new System.Drawing.Size(119, 23);
            this.itemDateStart.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // itemDateEnd
            // 
            this.itemDateEnd.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 14F);
            this.itemDateEnd.AppearanceItemCaption.Options.UseFont = true;
            this.itemDateEnd.Control = this.dtEnd;
            this.itemDateEnd.Location = new System.Drawing.Point(940, 120);
            this.itemDateEnd.Name = "itemDateEnd";
            this.itemDateEnd.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.itemDateEnd.Size = new System.Drawing.Size(263, 40);
            this.itemDateEnd.Text = "End Date";
            this.itemDateEnd.TextSize = new System.Drawing.Size(119, 23);
            this.itemDateEnd.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // itemDiscountMode
            // 
            this.itemDiscountMode.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 14F);
            this.itemDiscountMode.AppearanceItemCaption.Options.UseFont = true;
            this.itemDiscountMode.Control = this.cmbDiscount;
            this.itemDiscountMode.Location = new System.Drawing.Point(421, 120);
            this.itemDiscountMode.Name = "itemDiscountMode";
            this.itemDiscountMode.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.itemDiscountMode.Size = new System.Drawing.Size(253, 40);
            this.itemDiscountMode.Text = "Mode";
            this.itemDiscountMode.TextSize = new System.Drawing.Size(119, 23);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.btnSaveDiscount;
            this.layoutControlItem12.Location = new System.Drawing.Point(674, 160);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem12.Size = new System.Drawing.Size(266, 40);
            this.layoutControlItem12.Text = "Save";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // itemSpaceGet
            // 
            this.itemSpaceGet.AllowHotTrack = false;
            this.itemSpaceGet.Location = new System.Drawing.Point(940, 40);
            this.itemSpaceGet.Name = "itemSpaceGet";
            this.itemSpaceGet.Size = new System.Drawing.Size(263, 40);
            this.itemSpaceGet.TextSize = new System.Drawing.Size(0, 0);
            this.itemSpaceGet.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // itemFOC
            // 
            this.itemFOC.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 14F);
            this.itemFOC.AppearanceItemCaption.Options.UseFont = true;
            this.itemFOC.Control = this.txtItemCode1;
            this.itemFOC.Location = new System.Drawing.Point(194, 40);
            this.itemFOC.Name = "itemFOC";
            this.itemFOC.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.itemFOC.Size = new System.Drawing.Size(480, 40);
            this.itemFOC.Text = "Get Product";
            this.itemFOC.TextSize = new System.Drawing.Size(119, 23);
            this.itemFOC.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // itemQtyFOC
            // 
            this.itemQtyFOC.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 14F);
            this.itemQtyFOC.AppearanceItemCaption.Options.UseFont = true;
            this.itemQtyFOC.Control = this.txtQtyFOC;
            this.itemQtyFOC.Location = new System.Drawing.Point(674, 40);
            this.itemQtyFOC.Name = "itemQtyFOC";
            this.itemQtyFOC.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.itemQtyFOC.Size = new System.Drawing.Size(266, 40);
            this.itemQtyFOC.Text = "Get Qty";
            this.itemQtyFOC.TextSize = new System.Drawing.Size(119, 23);
            this.itemQtyFOC.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 14F);
            this.layoutControlGroup2.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemQty,
            this.itemAvailable,
            this.itemDateRange,
            this.layoutControlItem19});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup2.Size = new System.Drawing.Size(194, 240);
            this.layoutControlGroup2.Text = "Discount Scheme";
            // 
            // itemQty
            // 
            this.itemQty.Control = this.chbQtyRange;
            this.itemQty.Location = new System.Drawing.Point(0, 40);
            this.itemQty.Name = "itemQty";
            this.itemQty.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 1, 1);
            this.itemQty.Size = new System.Drawing.Size(178, 24);
            this.itemQty.Text = "qtyrange";
            this.itemQty.TextSize = new System.Drawing.Size(0, 0);
            this.itemQty.TextVisible = false;
            // 
            // itemAvailable
            // 
            this.itemAvailable.Control = this.chbAvailableQty;
            this.itemAvailable.Location = new System.Drawing.Point(0, 64);
            this.itemAvailable.Name = "itemAvailable";
            this.itemAvailable.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 1, 1);
            this.itemAvailable.Size = new System.Drawing.Size(178, 24);
            this.itemAvailable.Text = "availableqty";
            this.itemAvailable.TextSize = new System.Drawing.Size(0, 0);
            this.itemAvailable.TextVisible = false;
            // 
            // itemDateRange
            // 
            this.itemDateRange.Control = this.chbDateRange;
            this.itemDateRange.Location = new System.Drawing.Point(0, 88);
            this.itemDateRange.Name = "itemDateRange";
            this.itemDateRange.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 1, 1);
            this.itemDateRange.Size = new System.Drawing.Size(178, 108);
            this.itemDateRange.Text = "daterange";
            this.itemDateRange.TextSize = new System.Drawing.Size(0, 0);
            this.itemDateRange.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.cmbDiscountType;
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem19.Size = new System.Drawing.Size(178, 40);
            this.layoutControlItem19.Text = "DiscountType";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            // 
            // itemCode
            // 
            this.itemCode.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 14F);
            this.itemCode.AppearanceItemCaption.Options.UseFont = true;
            this.itemCode.Control = this.txtItemCode;
            this.itemCode.Location = new System.Drawing.Point(194, 0);
            this.itemCode.Name = "itemCode";
            this.itemCode.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.itemCode.Size = new System.Drawing.Size(480, 40);
            this.itemCode.Text = "Product &Name";
            this.itemCode.TextSize = new System.Drawing.Size(119, 23);
            // 
            // itemQtyFrom
            // 
            this.itemQtyFrom.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 14F);
            this.itemQtyFrom.AppearanceItemCaption.Options.UseFont = true;
            this.itemQtyFrom.Control = this.txtQtyFrom;
            this.itemQtyFrom.Location = new System.Drawing.Point(674, 0);
            this.itemQtyFrom.Name = "itemQtyFrom";
            this.itemQtyFrom.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.itemQtyFrom.Size = new System.Drawing.Size(266, 40);
            this.itemQtyFrom.Text = "From Qty";
            this.itemQtyFrom.TextSize = new System.Drawing.Size(119, 23);
            this.itemQtyFrom.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // itemQtyTo
            // 
            this.itemQtyTo.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 14F);
            this.itemQtyTo.AppearanceItemCaption.Options.UseFont = true;
            this.itemQtyTo.Control = this.txtQtyTo;
            this.itemQtyTo.Location = new System.Drawing.Point(940, 0);
            this.itemQtyTo.Name = "itemQtyTo";
            this.itemQtyTo.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.itemQtyTo.Size = new System.Drawing.Size(263, 40);
            this.itemQtyTo.Text = "To Qty";
            this.itemQtyTo.TextSize = new System.Drawing.Size(119, 23);
            this.itemQtyTo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // itemGridDiscount
            // 
            this.itemGridDiscount.Control = this.groupPLU;
            this.itemGridDiscount.Location = new System.Drawing.Point(0, 240);
            this.itemGridDiscount.Name = "itemGridDiscount";
            this.itemGridDiscount.Size = new System.Drawing.Size(1203, 227);
            this.itemGridDiscount.TextSize = new System.Drawing.Size(0, 0);
            this.itemGridDiscount.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(940, 200);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.emptySpaceItem5.Size = new System.Drawing.Size(263, 40);
            this.emptySpaceItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemMemberID
            // 
            this.itemMemberID.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 14F);
            this.itemMemberID.AppearanceItemCaption.Options.UseFont = true;
            this.itemMemberID.Control = this.txtMemberID;
            this.itemMemberID.Location = new System.Drawing.Point(194, 200);
            this.itemMemberID.Name = "itemMemberID";
            this.itemMemberID.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.itemMemberID.Size = new System.Drawing.Size(746, 40);
            this.itemMemberID.Text = "C.Name";
            this.itemMemberID.TextSize = new System.Drawing.Size(119, 23);
            this.itemMemberID.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // frmGroupProduct
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1264, 587);
            this.Controls.Add(this.groupHamper);
            this.Controls.Add(this.groupProductList);
            this.Controls.Add(this.xtraTabControl1);
            this.KeyPreview = true;
            this.Name = "frmGroupProduct";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Group Product";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmGroupProduct_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmGroupProduct_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.groupSalesperson)).EndInit();
            this.groupSalesperson.ResumeLayout(false);
            this.groupSalesperson.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSubProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSubProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSubProduct)).EndInit();
            this.groupSubProduct.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupProductList)).EndInit();
            this.groupProductList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMember)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMember)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridProductListCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProductListCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGroupProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGroupProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridProductList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProductList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupHamper)).EndInit();
            this.groupHamper.ResumeLayout(false);
            this.groupHamper.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSGST.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTaxCode1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCGST.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrintName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMRP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGroupProduct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMainProduct.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupSupplier)).EndInit();
            this.groupSupplier.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridComProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComProduct)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelDiscount)).EndInit();
            this.panelDiscount.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtMemberID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPLU)).EndInit();
            this.groupPLU.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQtyFOC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemCode1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDiscountType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmtSpent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbDateRange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbAvailableQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbQtyRange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQtyAvailable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQtyTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQtyFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAmtSpent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSpace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemQtyAvailable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDiscountAmt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDateStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDateEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDiscountMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSpaceGet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFOC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemQtyFOC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAvailable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDateRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemQtyFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemQtyTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGridDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMemberID)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
