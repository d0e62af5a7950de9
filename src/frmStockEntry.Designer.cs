namespace Quatetro
{
    partial class frmStockEntry
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var resource = new System.ComponentModel.ComponentResourceManager(typeof(frmStockEntry));
            var toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            var toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            var superToolTip8 = new DevExpress.Utils.SuperToolTip();
            var toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            var toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            var superToolTip10 = new DevExpress.Utils.SuperToolTip();
            var toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
            var serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            var superToolTip11 = new DevExpress.Utils.SuperToolTip();
            var superToolTip12 = new DevExpress.Utils.SuperToolTip();
            var toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            var superToolTip13 = new DevExpress.Utils.SuperToolTip();
            var toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
            var toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            var superToolTip14 = new DevExpress.Utils.SuperToolTip();
            var superToolTip15 = new DevExpress.Utils.SuperToolTip();
            var toolTipTitleItem17 = new DevExpress.Utils.ToolTipTitleItem();
            var toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            var superToolTip16 = new DevExpress.Utils.SuperToolTip();
            var toolTipTitleItem18 = new DevExpress.Utils.ToolTipTitleItem();
            var toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            var tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            this.groupCustomer = new DevExpress.XtraEditors.GroupControl();
            this.panelBatch = new DevExpress.XtraEditors.PanelControl();
            this.chbEditBatch = new DevExpress.XtraEditors.CheckEdit();
            this.cmbSalesperson = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dtEXP = new DevExpress.XtraEditors.DateEdit();
            this.dtMFG = new DevExpress.XtraEditors.DateEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.lblBatch = new DevExpress.XtraEditors.LabelControl();
            this.txtBatch = new DevExpress.XtraEditors.TextEdit();
            this.btnBatchOK = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl4 = new DevExpress.XtraGrid.GridControl();
            this.gvBatch = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnCloseBatch = new DevExpress.XtraEditors.SimpleButton();
            this.panelProductList = new DevExpress.XtraEditors.PanelControl();
            this.gridProductSupplier = new DevExpress.XtraGrid.GridControl();
            this.gvProductListSupplier = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridProductAll = new DevExpress.XtraGrid.GridControl();
            this.gvPriceList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupPurchase = new DevExpress.XtraEditors.GroupControl();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gvStock = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cmbPayment = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblDiscount = new DevExpress.XtraEditors.LabelControl();
            this.txtDiscountAll = new DevExpress.XtraEditors.TextEdit();
            this.txtRemarks = new DevExpress.XtraEditors.MemoEdit();
            this.txtEntryNo = new DevExpress.XtraEditors.ButtonEdit();
            this.txtGTotal = new Quatetro.CurrencyBox();
            this.btnBatch = new DevExpress.XtraEditors.SimpleButton();
            this.btnDiscountAll = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.chbIncGST = new DevExpress.XtraEditors.CheckEdit();
            this.chbAuto = new DevExpress.XtraEditors.CheckEdit();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.dtDate = new DevExpress.XtraEditors.DateEdit();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.btnItemList = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtBillNo = new DevExpress.XtraEditors.TextEdit();
            this.btnLooseGo = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.cmbVendor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblDueDate = new DevExpress.XtraEditors.LabelControl();
            this.dtDueDate = new DevExpress.XtraEditors.DateEdit();
            this.panelDone = new DevExpress.XtraEditors.PanelControl();
            this.lblMessage = new DevExpress.XtraEditors.LabelControl();
            this.lblDone = new DevExpress.XtraEditors.LabelControl();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.txtSubTotal = new Quatetro.CurrencyBox();
            this.btnUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.txtDiscount = new Quatetro.CurrencyBox();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnDiscount = new DevExpress.XtraEditors.SimpleButton();
            this.txtRnd = new DevExpress.XtraEditors.TextEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.txtOtherChrg = new Quatetro.CurrencyBox();
            this.btnOtherCharge = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnRound = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.lblTotal = new DevExpress.XtraEditors.LabelControl();
            this.panelLogo = new DevExpress.XtraEditors.PanelControl();
            this.panelVersion = new DevExpress.XtraEditors.PanelControl();
            this.panelIn = new DevExpress.XtraEditors.PanelControl();
            this.lblVersion = new DevExpress.XtraEditors.LabelControl();
            this.picQuatetro = new DevExpress.XtraEditors.PictureEdit();
            this.picSword = new DevExpress.XtraEditors.PictureEdit();
            this.tileTotal = new DevExpress.XtraEditors.TileControl();
            this.tileTotalGroup = new DevExpress.XtraEditors.TileGroup();
            this.tileTotalItem = new DevExpress.XtraEditors.TileItem();
            ((System.ComponentModel.ISupportInitialize)(this.groupCustomer)).BeginInit();
            this.groupCustomer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelBatch)).BeginInit();
            this.panelBatch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chbEditBatch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSalesperson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEXP.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEXP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMFG.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMFG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBatch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBatch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelProductList)).BeginInit();
            this.panelProductList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridProductSupplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProductListSupplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridProductAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPriceList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPurchase)).BeginInit();
            this.groupPurchase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPayment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemarks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEntryNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbIncGST.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbAuto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVendor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDueDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDueDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDone)).BeginInit();
            this.panelDone.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherChrg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelLogo)).BeginInit();
            this.panelLogo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelVersion)).BeginInit();
            this.panelVersion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelIn)).BeginInit();
            this.panelIn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picQuatetro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSword.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupCustomer
            // 
            this.groupCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupCustomer.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.groupCustomer.AppearanceCaption.Options.UseFont = true;
            this.groupCustomer.ButtonInterval = 5;
            this.groupCustomer.Controls.Add(this.panelBatch);
            this.groupCustomer.Controls.Add(this.panelProductList);
            this.groupCustomer.Controls.Add(this.groupPurchase);
            this.groupCustomer.Controls.Add(this.txtEntryNo);
            this.groupCustomer.Controls.Add(this.txtGTotal);
            this.groupCustomer.Controls.Add(this.btnBatch);
            this.groupCustomer.Controls.Add(this.btnDiscountAll);
            this.groupCustomer.Controls.Add(this.labelControl4);
            this.groupCustomer.Controls.Add(this.chbIncGST);
            this.groupCustomer.Controls.Add(this.chbAuto);
            this.groupCustomer.Controls.Add(this.lblDate);
            this.groupCustomer.Controls.Add(this.dtDate);
            this.groupCustomer.Controls.Add(this.btnClear);
            this.groupCustomer.Controls.Add(this.btnItemList);
            this.groupCustomer.Controls.Add(this.labelControl2);
            this.groupCustomer.Controls.Add(this.txtBillNo);
            this.groupCustomer.Controls.Add(this.btnLooseGo);
            this.groupCustomer.Controls.Add(this.labelControl16);
            this.groupCustomer.Controls.Add(this.cmbVendor);
            this.groupCustomer.Controls.Add(this.lblDueDate);
            this.groupCustomer.Controls.Add(this.dtDueDate);
            toolTipTitleItem10.Text = "Refresh";
            toolTipItem9.LeftIndent = 6;
            toolTipItem9.Text = "Press [Ctrl]+F12";
            superToolTip8.Items.Add(toolTipTitleItem10);
            superToolTip8.Items.Add(toolTipItem9);
            this.groupCustomer.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Edit [F8]", ((System.Drawing.Image)(resource.GetObject("groupCustomer.CustomHeaderButtons")))),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Refresh", ((System.Drawing.Image)(resource.GetObject("groupCustomer.CustomHeaderButtons1"))), -1, DevExpress.XtraEditors.ButtonPanel.ImageLocation.Default, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", true, -1, true, superToolTip8, true, false, true, null, null, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Receive", ((System.Drawing.Image)(resource.GetObject("groupCustomer.CustomHeaderButtons2")))),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("All Product [F12]", ((System.Drawing.Image)(resource.GetObject("groupCustomer.CustomHeaderButtons3"))))});
            this.groupCustomer.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.groupCustomer.Location = new System.Drawing.Point(8, 6);
            this.groupCustomer.Name = "groupCustomer";
            this.groupCustomer.Size = new System.Drawing.Size(1217, 490);
            this.groupCustomer.TabIndex = 0;
            this.groupCustomer.TabStop = true;
            this.groupCustomer.Text = "Daily Purchase";
            this.groupCustomer.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupCustomer_CustomButtonClick);
            // 
            // panelBatch
            // 
            this.panelBatch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBatch.Controls.Add(this.chbEditBatch);
            this.panelBatch.Controls.Add(this.cmbSalesperson);
            this.panelBatch.Controls.Add(this.dtEXP);
            this.panelBatch.Controls.Add(this.dtMFG);
            this.panelBatch.Controls.Add(this.labelControl7);
            this.panelBatch.Controls.Add(this.labelControl8);
            this.panelBatch.Controls.Add(this.lblBatch);
            this.panelBatch.Controls.Add(this.txtBatch);
            this.panelBatch.Controls.Add(this.btnBatchOK);
            this.panelBatch.Controls.Add(this.gridControl4);
            this.panelBatch.Controls.Add(this.btnCloseBatch);
            this.panelBatch.Location = new System.Drawing.Point(588, 10);
            this.panelBatch.Name = "panelBatch";
            this.panelBatch.Size = new System.Drawing.Size(609, 200);
            this.panelBatch.TabIndex = 939;
            this.panelBatch.Visible = false;
            // 
            // chbEditBatch
            // 
            this.chbEditBatch.Location = new System.Drawing.Point(496, 68);
            this.chbEditBatch.Name = "chbEditBatch";
            this.chbEditBatch.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.chbEditBatch.Properties.Appearance.Options.UseFont = true;
            this.chbEditBatch.Properties.Caption = "Edit Batch";
            this.chbEditBatch.Size = new System.Drawing.Size(75, 20);
            this.chbEditBatch.TabIndex = 250;
            this.chbEditBatch.CheckedChanged += new System.EventHandler(this.chbEditBatch_CheckedChanged);
            // 
            // cmbSalesperson
            // 
            this.cmbSalesperson.EditValue = "";
            this.cmbSalesperson.Location = new System.Drawing.Point(7, 65);
            this.cmbSalesperson.Name = "cmbSalesperson";
            this.cmbSalesperson.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmbSalesperson.Properties.Appearance.Options.UseFont = true;
            this.cmbSalesperson.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 10F);
            this.cmbSalesperson.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbSalesperson.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSalesperson.Properties.Sorted = true;
            this.cmbSalesperson.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbSalesperson.Size = new System.Drawing.Size(313, 26);
            this.cmbSalesperson.TabIndex = 3;
            this.cmbSalesperson.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbSalesperson_KeyDown);
            // 
            // dtEXP
            // 
            this.dtEXP.EditValue = null;
            this.dtEXP.Location = new System.Drawing.Point(331, 33);
            this.dtEXP.Name = "dtEXP";
            this.dtEXP.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtEXP.Properties.Appearance.Options.UseFont = true;
            this.dtEXP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEXP.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtEXP.Properties.DisplayFormat.FormatString = "dd/MMM/yyyy";
            this.dtEXP.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtEXP.Properties.EditFormat.FormatString = "dd/MMM/yyyy";
            this.dtEXP.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtEXP.Properties.Mask.EditMask = "dd/MMM/yyyy";
            this.dtEXP.Size = new System.Drawing.Size(151, 26);
            this.dtEXP.TabIndex = 2;
            // 
            // dtMFG
            // 
            this.dtMFG.EditValue = null;
            this.dtMFG.Location = new System.Drawing.Point(169, 33);
            this.dtMFG.Name = "dtMFG";
            this.dtMFG.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtMFG.Properties.Appearance.Options.UseFont = true;
            this.dtMFG.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtMFG.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtMFG.Properties.DisplayFormat.FormatString = "dd/MMM/yyyy";
            this.dtMFG.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtMFG.Properties.EditFormat.FormatString = "dd/MMM/yyyy";
            this.dtMFG.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtMFG.Properties.Mask.EditMask = "dd/MMM/yyyy";
            this.dtMFG.Size = new System.Drawing.Size(151, 26);
            this.dtMFG.TabIndex = 1;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Location = new System.Drawing.Point(332, 8);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(64, 19);
            this.labelControl7.TabIndex = 249;
            this.labelControl7.Text = "EXP Date";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Location = new System.Drawing.Point(170, 8);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(68, 19);
            this.labelControl8.TabIndex = 248;
            this.labelControl8.Text = "MFG Date";
            // 
            // lblBatch
            // 
            this.lblBatch.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblBatch.Appearance.Options.UseFont = true;
            this.lblBatch.Location = new System.Drawing.Point(9, 8);
            this.lblBatch.Name = "lblBatch";
            this.lblBatch.Size = new System.Drawing.Size(63, 19);
            this.lblBatch.TabIndex = 247;
            this.lblBatch.Text = "Batch No";
            // 
            // txtBatch
            // 
            this.txtBatch.EditValue = "";
            this.txtBatch.Location = new System.Drawing.Point(7, 33);
            this.txtBatch.Name = "txtBatch";
            this.txtBatch.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtBatch.Properties.Appearance.Options.UseFont = true;
            this.txtBatch.Properties.MaxLength = 100;
            this.txtBatch.Properties.NullValuePrompt = "Scan Barcode Here ...";
            this.txtBatch.Size = new System.Drawing.Size(151, 26);
            this.txtBatch.TabIndex = 0;
            // 
            // btnBatchOK
            // 
            this.btnBatchOK.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnBatchOK.Appearance.Options.UseFont = true;
            this.btnBatchOK.Location = new System.Drawing.Point(331, 65);
            this.btnBatchOK.Name = "btnBatchOK";
            this.btnBatchOK.Size = new System.Drawing.Size(65, 26);
            this.btnBatchOK.TabIndex = 4;
            this.btnBatchOK.Text = "OK [F2]";
            this.btnBatchOK.Click += new System.EventHandler(this.btnBatchOK_Click);
            // 
            // gridControl4
            // 
            this.gridControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl4.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridControl4.Location = new System.Drawing.Point(7, 97);
            this.gridControl4.MainView = this.gvBatch;
            this.gridControl4.Name = "gridControl4";
            this.gridControl4.Size = new System.Drawing.Size(595, 98);
            this.gridControl4.TabIndex = 6;
            this.gridControl4.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBatch});
            // 
            // gvBatch
            // 
            this.gvBatch.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.gvBatch.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvBatch.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvBatch.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvBatch.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gvBatch.Appearance.Preview.Options.UseFont = true;
            this.gvBatch.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gvBatch.Appearance.Row.Options.UseFont = true;
            this.gvBatch.AppearancePrint.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.gvBatch.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.gvBatch.AppearancePrint.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gvBatch.AppearancePrint.Row.Options.UseFont = true;
            this.gvBatch.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.gvBatch.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gvBatch.GridControl = this.gridControl4;
            this.gvBatch.Name = "gvBatch";
            this.gvBatch.OptionsCustomization.AllowColumnMoving = false;
            this.gvBatch.OptionsCustomization.AllowFilter = false;
            this.gvBatch.OptionsCustomization.AllowGroup = false;
            this.gvBatch.OptionsEditForm.EditFormColumnCount = 2;
            this.gvBatch.OptionsEditForm.FormCaptionFormat = "Edit Batch";
            this.gvBatch.OptionsEditForm.ShowUpdateCancelPanel = DevExpress.Utils.DefaultBoolean.True;
            this.gvBatch.OptionsFind.ShowCloseButton = false;
            this.gvBatch.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvBatch.OptionsSelection.MultiSelect = true;
            this.gvBatch.OptionsView.ShowAutoFilterRow = true;
            this.gvBatch.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.gvBatch.OptionsView.ShowGroupPanel = false;
            this.gvBatch.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvBatch_RowClick);
            this.gvBatch.EditFormPrepared += new DevExpress.XtraGrid.Views.Grid.EditFormPreparedEventHandler(this.gvBatch_EditFormPrepared);
            this.gvBatch.ShowingPopupEditForm += new DevExpress.XtraGrid.Views.Grid.ShowingPopupEditFormEventHandler(this.gvBatch_ShowingPopupEditForm);
            this.gvBatch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvBatch_KeyDown);
            // 
            // btnCloseBatch
            // 
            this.btnCloseBatch.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnCloseBatch.Appearance.Options.UseFont = true;
            this.btnCloseBatch.Location = new System.Drawing.Point(405, 65);
            this.btnCloseBatch.Name = "btnCloseBatch";
            this.btnCloseBatch.Size = new System.Drawing.Size(77, 26);
            this.btnCloseBatch.TabIndex = 5;
            this.btnCloseBatch.Text = "Close [F3]";
            this.btnCloseBatch.Click += new System.EventHandler(this.btnCloseBatch_Click);
            // 
            // panelProductList
            // 
            this.panelProductList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelProductList.Controls.Add(this.gridProductSupplier);
            this.panelProductList.Controls.Add(this.gridProductAll);
            this.panelProductList.Location = new System.Drawing.Point(471, 41);
            this.panelProductList.Name = "panelProductList";
            this.panelProductList.Size = new System.Drawing.Size(734, 63);
            this.panelProductList.TabIndex = 945;
            // 
            // gridProductSupplier
            // 
            this.gridProductSupplier.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridProductSupplier.Location = new System.Drawing.Point(446, 4);
            this.gridProductSupplier.MainView = this.gvProductListSupplier;
            this.gridProductSupplier.Name = "gridProductSupplier";
            this.gridProductSupplier.Size = new System.Drawing.Size(282, 52);
            this.gridProductSupplier.TabIndex = 3;
            this.gridProductSupplier.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvProductListSupplier});
            this.gridProductSupplier.Visible = false;
            this.gridProductSupplier.Click += new System.EventHandler(this.gridProductSupplier_Click);
            // 
            // gvProductListSupplier
            // 
            this.gvProductListSupplier.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.gvProductListSupplier.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvProductListSupplier.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvProductListSupplier.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvProductListSupplier.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gvProductListSupplier.Appearance.Row.Options.UseFont = true;
            this.gvProductListSupplier.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gvProductListSupplier.GridControl = this.gridProductSupplier;
            this.gvProductListSupplier.Name = "gvProductListSupplier";
            this.gvProductListSupplier.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.gvProductListSupplier.OptionsFind.SearchInPreview = true;
            this.gvProductListSupplier.OptionsFind.ShowCloseButton = false;
            this.gvProductListSupplier.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvProductListSupplier.OptionsSelection.MultiSelect = true;
            this.gvProductListSupplier.OptionsView.ShowAutoFilterRow = true;
            this.gvProductListSupplier.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.gvProductListSupplier.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvProductListSupplier.OptionsView.ShowGroupPanel = false;
            this.gvProductListSupplier.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvProductListSupplier_RowClick);
            this.gvProductListSupplier.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvProductListSupplier_CustomDrawCell);
            this.gvProductListSupplier.ColumnFilterChanged += new System.EventHandler(this.gvProductListSupplier_ColumnFilterChanged);
            this.gvProductListSupplier.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvProductListSupplier_KeyDown);
            // 
            // gridProductAll
            // 
            this.gridProductAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridProductAll.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridProductAll.Location = new System.Drawing.Point(2, 2);
            this.gridProductAll.MainView = this.gvPriceList;
            this.gridProductAll.Name = "gridProductAll";
            this.gridProductAll.Size = new System.Drawing.Size(730, 59);
            this.gridProductAll.TabIndex = 0;
            this.gridProductAll.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPriceList});
            this.gridProductAll.Click += new System.EventHandler(this.gridControl1_Click);
            // 
            // gvPriceList
            // 
            this.gvPriceList.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.gvPriceList.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvPriceList.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvPriceList.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvPriceList.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gvPriceList.Appearance.Row.Options.UseFont = true;
            this.gvPriceList.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gvPriceList.GridControl = this.gridProductAll;
            this.gvPriceList.Name = "gvPriceList";
            this.gvPriceList.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.gvPriceList.OptionsFind.SearchInPreview = true;
            this.gvPriceList.OptionsFind.ShowCloseButton = false;
            this.gvPriceList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvPriceList.OptionsSelection.MultiSelect = true;
            this.gvPriceList.OptionsView.ShowAutoFilterRow = true;
            this.gvPriceList.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.gvPriceList.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvPriceList.OptionsView.ShowGroupPanel = false;
            this.gvPriceList.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvPriceList_RowClick);
            this.gvPriceList.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gvPriceList_RowCellClick);
            this.gvPriceList.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvPriceList_CustomDrawCell);
            this.gvPriceList.ColumnFilterChanged += new System.EventHandler(this.gvPriceList_ColumnFilterChanged);
            this.gvPriceList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvPriceList_KeyDown);
            // 
            // groupPurchase
            // 
            this.groupPurchase.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPurchase.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.groupPurchase.Appearance.Options.UseFont = true;
            this.groupPurchase.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.groupPurchase.AppearanceCaption.Options.UseFont = true;
            this.groupPurchase.AppearanceCaption.Options.UseTextOptions = true;
            this.groupPurchase.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.groupPurchase.AppearanceCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.groupPurchase.AutoSize = true;
            this.groupPurchase.ButtonInterval = 5;
            this.groupPurchase.Controls.Add(this.gridControl2);
            this.groupPurchase.Controls.Add(this.labelControl1);
            this.groupPurchase.Controls.Add(this.cmbPayment);
            this.groupPurchase.Controls.Add(this.lblDiscount);
            this.groupPurchase.Controls.Add(this.txtDiscountAll);
            this.groupPurchase.Controls.Add(this.txtRemarks);
            toolTipTitleItem11.Appearance.Image = ((System.Drawing.Image)(resource.GetObject("resource.Image")));
            toolTipTitleItem11.Appearance.Options.UseImage = true;
            toolTipTitleItem11.Image = ((System.Drawing.Image)(resource.GetObject("toolTipTitleItem1.Image")));
            superToolTip10.Items.Add(toolTipTitleItem11);
            toolTipTitleItem14.Appearance.Image = ((System.Drawing.Image)(resource.GetObject("resource.Image1")));
            toolTipTitleItem14.Appearance.Options.UseImage = true;
            toolTipTitleItem14.Image = ((System.Drawing.Image)(resource.GetObject("toolTipTitleItem2.Image")));
            superToolTip11.Items.Add(toolTipTitleItem14);
            this.groupPurchase.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Save [F7]", ((System.Drawing.Image)(resource.GetObject("groupPurchase.CustomHeaderButtons"))), -1, DevExpress.XtraEditors.ButtonPanel.ImageLocation.Default, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", true, -1, true, superToolTip10, true, false, false, null, "1", -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Delete [F6]", ((System.Drawing.Image)(resource.GetObject("groupPurchase.CustomHeaderButtons1"))), -1, DevExpress.XtraEditors.ButtonPanel.ImageLocation.Default, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", true, 1, true, superToolTip11, true, false, true, null, "0", -1)});
            this.groupPurchase.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.groupPurchase.Location = new System.Drawing.Point(5, 149);
            this.groupPurchase.Name = "groupPurchase";
            this.groupPurchase.Size = new System.Drawing.Size(1199, 336);
            this.groupPurchase.TabIndex = 948;
            this.groupPurchase.Text = "Purchase List [F3]";
            this.groupPurchase.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupPurchase_CustomButtonClick);
            // 
            // gridControl2
            // 
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridControl2.Location = new System.Drawing.Point(2, 30);
            this.gridControl2.MainView = this.gvStock;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(1195, 304);
            this.gridControl2.TabIndex = 3;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvStock});
            this.gridControl2.Click += new System.EventHandler(this.gridControl2_Click);
            this.gridControl2.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.gridControl2_ProcessGridKey);
            // 
            // gvStock
            // 
            this.gvStock.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gvStock.Appearance.FocusedCell.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gvStock.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.gvStock.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvStock.Appearance.FocusedCell.Options.UseFont = true;
            this.gvStock.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.gvStock.Appearance.FooterPanel.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gvStock.Appearance.FooterPanel.Options.UseFont = true;
            this.gvStock.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.gvStock.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvStock.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvStock.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvStock.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gvStock.Appearance.Row.Options.UseFont = true;
            this.gvStock.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gvStock.GridControl = this.gridControl2;
            this.gvStock.Name = "gvStock";
            this.gvStock.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gvStock.OptionsCustomization.AllowColumnMoving = false;
            this.gvStock.OptionsCustomization.AllowFilter = false;
            this.gvStock.OptionsCustomization.AllowGroup = false;
            this.gvStock.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvStock.OptionsCustomization.AllowSort = false;
            this.gvStock.OptionsFind.SearchInPreview = true;
            this.gvStock.OptionsFind.ShowCloseButton = false;
            this.gvStock.OptionsMenu.EnableColumnMenu = false;
            this.gvStock.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvStock.OptionsSelection.MultiSelect = true;
            this.gvStock.OptionsView.EnableAppearanceEvenRow = true;
            this.gvStock.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvStock.OptionsView.ShowFooter = true;
            this.gvStock.OptionsView.ShowGroupPanel = false;
            this.gvStock.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvStock_RowClick);
            this.gvStock.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gvStock_RowCellClick);
            this.gvStock.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvStock_FocusedRowChanged);
            this.gvStock.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvStock_CellValueChanged);
            this.gvStock.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvStock_CustomColumnDisplayText);
            this.gvStock.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvStock_KeyDown);
            this.gvStock.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gvStock_ValidatingEditor);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl1.Location = new System.Drawing.Point(272, 0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(61, 19);
            this.labelControl1.TabIndex = 944;
            this.labelControl1.Text = "Payment";
            this.labelControl1.Visible = false;
            // 
            // cmbPayment
            // 
            this.cmbPayment.EditValue = "Credit";
            this.cmbPayment.Location = new System.Drawing.Point(342, -3);
            this.cmbPayment.Name = "cmbPayment";
            this.cmbPayment.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmbPayment.Properties.Appearance.Options.UseFont = true;
            this.cmbPayment.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmbPayment.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbPayment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPayment.Properties.Items.AddRange(new object[] {
            "Cash",
            "Credit"});
            this.cmbPayment.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbPayment.Size = new System.Drawing.Size(108, 26);
            this.cmbPayment.TabIndex = 939;
            this.cmbPayment.TabStop = false;
            this.cmbPayment.Visible = false;
            this.cmbPayment.SelectedIndexChanged += new System.EventHandler(this.cmbCreditNotes_SelectedIndexChanged);
            this.cmbPayment.Click += new System.EventHandler(this.cmbPayment_Click);
            this.cmbPayment.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbCreditNotes_KeyDown);
            // 
            // lblDiscount
            // 
            this.lblDiscount.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblDiscount.Appearance.Options.UseFont = true;
            this.lblDiscount.Location = new System.Drawing.Point(79, 4);
            this.lblDiscount.Name = "lblDiscount";
            this.lblDiscount.Size = new System.Drawing.Size(61, 19);
            this.lblDiscount.TabIndex = 940;
            this.lblDiscount.Text = "Discount";
            this.lblDiscount.Visible = false;
            // 
            // txtDiscountAll
            // 
            this.txtDiscountAll.EditValue = "";
            this.txtDiscountAll.Location = new System.Drawing.Point(173, 1);
            this.txtDiscountAll.Name = "txtDiscountAll";
            this.txtDiscountAll.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtDiscountAll.Properties.Appearance.Options.UseFont = true;
            this.txtDiscountAll.Properties.MaxLength = 100;
            this.txtDiscountAll.Properties.NullValuePrompt = "Scan Barcode Here ...";
            this.txtDiscountAll.Size = new System.Drawing.Size(102, 26);
            this.txtDiscountAll.TabIndex = 941;
            this.txtDiscountAll.TabStop = false;
            this.txtDiscountAll.Visible = false;
            // 
            // txtRemarks
            // 
            this.txtRemarks.EditValue = "";
            this.txtRemarks.Location = new System.Drawing.Point(292, 3);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemarks.Properties.Appearance.Options.UseFont = true;
            this.txtRemarks.Properties.MaxLength = 200;
            this.txtRemarks.Properties.NullValuePrompt = "Enter Remarks Here ...";
            this.txtRemarks.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtRemarks.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtRemarks.Size = new System.Drawing.Size(237, 26);
            this.txtRemarks.TabIndex = 7;
            this.txtRemarks.TabStop = false;
            this.txtRemarks.Visible = false;
            // 
            // txtEntryNo
            // 
            this.txtEntryNo.EditValue = "";
            this.txtEntryNo.Location = new System.Drawing.Point(277, 78);
            this.txtEntryNo.Name = "txtEntryNo";
            this.txtEntryNo.Properties.AccessibleName = "";
            this.txtEntryNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtEntryNo.Properties.Appearance.Options.UseFont = true;
            serializableAppearanceObject1.Font = new System.Drawing.Font("Tahoma", 12F);
            serializableAppearanceObject1.Options.UseFont = true;
            serializableAppearanceObject2.Font = new System.Drawing.Font("Tahoma", 12F);
            serializableAppearanceObject2.Options.UseFont = true;
            serializableAppearanceObject3.Font = new System.Drawing.Font("Tahoma", 12F);
            serializableAppearanceObject3.Options.UseFont = true;
            serializableAppearanceObject4.Font = new System.Drawing.Font("Tahoma", 12F);
            serializableAppearanceObject4.Options.UseFont = true;
            this.txtEntryNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "List [F9]", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, "", new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "0", superToolTip12, true)});
            this.txtEntryNo.Properties.NullValuePrompt = "Enter Purchase No Here";
            this.txtEntryNo.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtEntryNo.Size = new System.Drawing.Size(178, 26);
            this.txtEntryNo.TabIndex = 2;
            this.txtEntryNo.Visible = false;
            this.txtEntryNo.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtEntryNo_ButtonPressed);
            this.txtEntryNo.Click += new System.EventHandler(this.txtEntryNo_Click);
            this.txtEntryNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEntryNo_KeyDown);
            // 
            // txtGTotal
            // 
            this.txtGTotal.AllowSpace = false;
            this.txtGTotal.EditValue = "";
            this.txtGTotal.Location = new System.Drawing.Point(1091, 457);
            this.txtGTotal.Name = "txtGTotal";
            this.txtGTotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 94F, System.Drawing.FontStyle.Bold);
            this.txtGTotal.Properties.Appearance.FontSizeDelta = 1;
            this.txtGTotal.Properties.Appearance.Options.UseFont = true;
            this.txtGTotal.Properties.Appearance.Options.UseTextOptions = true;
            this.txtGTotal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtGTotal.Properties.MaxLength = 8;
            this.txtGTotal.Properties.NullValuePrompt = "0";
            this.txtGTotal.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtGTotal.Properties.ReadOnly = true;
            this.txtGTotal.Size = new System.Drawing.Size(70, 158);
            this.txtGTotal.TabIndex = 1;
            this.txtGTotal.Visible = false;
            // 
            // btnBatch
            // 
            this.btnBatch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBatch.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btnBatch.Appearance.Options.UseFont = true;
            this.btnBatch.Location = new System.Drawing.Point(934, -2);
            this.btnBatch.Name = "btnBatch";
            this.btnBatch.Size = new System.Drawing.Size(90, 31);
            this.btnBatch.TabIndex = 943;
            this.btnBatch.Text = "Batch [F7]";
            this.btnBatch.Visible = false;
            this.btnBatch.Click += new System.EventHandler(this.btnBatch_Click);
            // 
            // btnDiscountAll
            // 
            this.btnDiscountAll.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnDiscountAll.Appearance.Options.UseFont = true;
            this.btnDiscountAll.Location = new System.Drawing.Point(248, 0);
            this.btnDiscountAll.Name = "btnDiscountAll";
            this.btnDiscountAll.Size = new System.Drawing.Size(88, 26);
            this.btnDiscountAll.TabIndex = 942;
            this.btnDiscountAll.Text = "Apply [F6]";
            this.btnDiscountAll.Visible = false;
            this.btnDiscountAll.Click += new System.EventHandler(this.btnDiscountAll_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(78, 44);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(9, 19);
            this.labelControl4.TabIndex = 937;
            this.labelControl4.Text = "*";
            // 
            // chbIncGST
            // 
            this.chbIncGST.Location = new System.Drawing.Point(469, 120);
            this.chbIncGST.Name = "chbIncGST";
            this.chbIncGST.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.chbIncGST.Properties.Appearance.Options.UseFont = true;
            this.chbIncGST.Properties.Caption = "Inc.TAX";
            this.chbIncGST.Size = new System.Drawing.Size(75, 20);
            this.chbIncGST.TabIndex = 18;
            // 
            // chbAuto
            // 
            this.chbAuto.EditValue = true;
            this.chbAuto.Location = new System.Drawing.Point(556, 120);
            this.chbAuto.Name = "chbAuto";
            this.chbAuto.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.chbAuto.Properties.Appearance.Options.UseFont = true;
            this.chbAuto.Properties.Caption = "Multiple with Qty";
            this.chbAuto.Size = new System.Drawing.Size(137, 20);
            this.chbAuto.TabIndex = 17;
            this.chbAuto.CheckedChanged += new System.EventHandler(this.chbAuto_CheckedChanged);
            // 
            // lblDate
            // 
            this.lblDate.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblDate.Appearance.Options.UseFont = true;
            this.lblDate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDate.Location = new System.Drawing.Point(9, 118);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(58, 19);
            toolTipTitleItem12.Text = "Edit Date";
            toolTipItem10.LeftIndent = 6;
            toolTipItem10.Text = "Double-Click To Edit Date";
            superToolTip13.Items.Add(toolTipTitleItem12);
            superToolTip13.Items.Add(toolTipItem10);
            this.lblDate.SuperTip = superToolTip13;
            this.lblDate.TabIndex = 254;
            this.lblDate.Text = "Bill Date";
            this.lblDate.DoubleClick += new System.EventHandler(this.lblDate_DoubleClick);
            // 
            // dtDate
            // 
            this.dtDate.EditValue = null;
            this.dtDate.Location = new System.Drawing.Point(103, 115);
            this.dtDate.Name = "dtDate";
            this.dtDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtDate.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtDate.Properties.Appearance.Options.UseFont = true;
            this.dtDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtDate.Properties.DisplayFormat.FormatString = "dd/MMM/yyyy";
            this.dtDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtDate.Properties.EditFormat.FormatString = "dd/MMM/yyyy";
            this.dtDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtDate.Properties.Mask.EditMask = "dd/MMM/yyyy";
            this.dtDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dtDate.Size = new System.Drawing.Size(167, 26);
            this.dtDate.TabIndex = 3;
            this.dtDate.TabStop = false;
            this.dtDate.Click += new System.EventHandler(this.dtDate_Click);
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnClear.Appearance.Options.UseFont = true;
            this.btnClear.Location = new System.Drawing.Point(1122, 8);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(90, 21);
            this.btnClear.TabIndex = 5;
            this.btnClear.Text = "Delete [Ctrl+Del]";
            this.btnClear.Visible = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnItemList
            // 
            this.btnItemList.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnItemList.Appearance.Options.UseFont = true;
            this.btnItemList.Location = new System.Drawing.Point(347, 0);
            this.btnItemList.Name = "btnItemList";
            this.btnItemList.Size = new System.Drawing.Size(46, 26);
            this.btnItemList.TabIndex = 2;
            this.btnItemList.Text = "OK";
            this.btnItemList.Visible = false;
            this.btnItemList.Click += new System.EventHandler(this.btnItemList_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(9, 81);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(46, 19);
            this.labelControl2.TabIndex = 245;
            this.labelControl2.Text = "Bill No";
            // 
            // txtBillNo
            // 
            this.txtBillNo.EditValue = "";
            this.txtBillNo.Location = new System.Drawing.Point(103, 78);
            this.txtBillNo.Name = "txtBillNo";
            this.txtBillNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtBillNo.Properties.Appearance.Options.UseFont = true;
            this.txtBillNo.Properties.MaxLength = 100;
            this.txtBillNo.Properties.NullValuePrompt = "[F11] to Focus";
            this.txtBillNo.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtBillNo.Size = new System.Drawing.Size(167, 26);
            this.txtBillNo.TabIndex = 1;
            this.txtBillNo.Click += new System.EventHandler(this.txtBillNo_Click);
            this.txtBillNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBillNo_KeyDown);
            // 
            // btnLooseGo
            // 
            this.btnLooseGo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLooseGo.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnLooseGo.Appearance.Options.UseFont = true;
            this.btnLooseGo.Location = new System.Drawing.Point(1030, 6);
            this.btnLooseGo.Name = "btnLooseGo";
            this.btnLooseGo.Size = new System.Drawing.Size(90, 14);
            this.btnLooseGo.TabIndex = 4;
            this.btnLooseGo.Text = "Go [Enter]";
            this.btnLooseGo.Visible = false;
            this.btnLooseGo.Click += new System.EventHandler(this.btnLooseGo_Click);
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl16.Appearance.Options.UseFont = true;
            this.labelControl16.Location = new System.Drawing.Point(9, 44);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(67, 19);
            this.labelControl16.TabIndex = 235;
            this.labelControl16.Text = "Company";
            // 
            // cmbVendor
            // 
            this.cmbVendor.EditValue = "";
            this.cmbVendor.Location = new System.Drawing.Point(103, 41);
            this.cmbVendor.Name = "cmbVendor";
            this.cmbVendor.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmbVendor.Properties.Appearance.Options.UseFont = true;
            this.cmbVendor.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 10F);
            this.cmbVendor.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbVendor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbVendor.Properties.Sorted = true;
            this.cmbVendor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbVendor.Size = new System.Drawing.Size(352, 26);
            this.cmbVendor.TabIndex = 0;
            this.cmbVendor.SelectedIndexChanged += new System.EventHandler(this.cmbVendor_SelectedIndexChanged);
            this.cmbVendor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbVendor_KeyDown);
            // 
            // lblDueDate
            // 
            this.lblDueDate.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblDueDate.Appearance.Options.UseFont = true;
            this.lblDueDate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDueDate.Location = new System.Drawing.Point(276, 118);
            this.lblDueDate.Name = "lblDueDate";
            this.lblDueDate.Size = new System.Drawing.Size(60, 19);
            toolTipTitleItem15.Text = "Due Date";
            toolTipItem11.LeftIndent = 6;
            toolTipItem11.Text = "Double Click To Edit Due Date";
            superToolTip14.Items.Add(toolTipTitleItem15);
            superToolTip14.Items.Add(toolTipItem11);
            this.lblDueDate.SuperTip = superToolTip14;
            this.lblDueDate.TabIndex = 951;
            this.lblDueDate.Text = "DueDate";
            this.lblDueDate.DoubleClick += new System.EventHandler(this.lblDueDate_DoubleClick);
            // 
            // dtDueDate
            // 
            this.dtDueDate.EditValue = null;
            this.dtDueDate.Enabled = false;
            this.dtDueDate.Location = new System.Drawing.Point(347, 115);
            this.dtDueDate.Name = "dtDueDate";
            this.dtDueDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtDueDate.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtDueDate.Properties.Appearance.Options.UseFont = true;
            this.dtDueDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDueDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtDueDate.Properties.DisplayFormat.FormatString = "dd/MMM/yyyy";
            this.dtDueDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtDueDate.Properties.EditFormat.FormatString = "dd/MMM/yyyy";
            this.dtDueDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtDueDate.Properties.Mask.EditMask = "dd/MMM/yyyy";
            this.dtDueDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dtDueDate.Size = new System.Drawing.Size(108, 26);
            this.dtDueDate.TabIndex = 4;
            this.dtDueDate.TabStop = false;
            // 
            // panelDone
            // 
            this.panelDone.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelDone.Appearance.BackColor = System.Drawing.Color.Red;
            this.panelDone.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.panelDone.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.panelDone.Appearance.Options.UseBackColor = true;
            this.panelDone.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelDone.ContentImageAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.panelDone.Controls.Add(this.lblMessage);
            this.panelDone.Controls.Add(this.lblDone);
            this.panelDone.Location = new System.Drawing.Point(8, 510);
            this.panelDone.Name = "panelDone";
            this.panelDone.Size = new System.Drawing.Size(1032, 69);
            this.panelDone.TabIndex = 935;
            this.panelDone.Visible = false;
            // 
            // lblMessage
            // 
            this.lblMessage.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.lblMessage.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblMessage.Appearance.Options.UseFont = true;
            this.lblMessage.Appearance.Options.UseForeColor = true;
            this.lblMessage.Location = new System.Drawing.Point(182, 24);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(0, 18);
            this.lblMessage.TabIndex = 237;
            // 
            // lblDone
            // 
            this.lblDone.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDone.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblDone.Appearance.Options.UseFont = true;
            this.lblDone.Appearance.Options.UseForeColor = true;
            this.lblDone.Location = new System.Drawing.Point(21, 9);
            this.lblDone.Name = "lblDone";
            this.lblDone.Size = new System.Drawing.Size(134, 45);
            this.lblDone.TabIndex = 236;
            this.lblDone.Text = "Done !!";
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.Appearance.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnDelete.Appearance.Options.UseFont = true;
            this.btnDelete.Location = new System.Drawing.Point(1111, 547);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(101, 32);
            this.btnDelete.TabIndex = 16;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // txtSubTotal
            // 
            this.txtSubTotal.AllowSpace = false;
            this.txtSubTotal.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtSubTotal.EditValue = "";
            this.txtSubTotal.Location = new System.Drawing.Point(2, 2);
            this.txtSubTotal.Name = "txtSubTotal";
            this.txtSubTotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtSubTotal.Properties.Appearance.Options.UseFont = true;
            this.txtSubTotal.Properties.Appearance.Options.UseTextOptions = true;
            this.txtSubTotal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtSubTotal.Properties.MaxLength = 8;
            this.txtSubTotal.Properties.NullValuePrompt = "0";
            this.txtSubTotal.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtSubTotal.Properties.ReadOnly = true;
            this.txtSubTotal.Size = new System.Drawing.Size(116, 30);
            this.txtSubTotal.TabIndex = 1;
            // 
            // btnUpdate
            // 
            this.btnUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpdate.Appearance.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnUpdate.Appearance.Options.UseFont = true;
            this.btnUpdate.Location = new System.Drawing.Point(1111, 512);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(101, 32);
            this.btnUpdate.TabIndex = 15;
            this.btnUpdate.Text = "Update";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // txtDiscount
            // 
            this.txtDiscount.AllowSpace = false;
            this.txtDiscount.EditValue = "";
            this.txtDiscount.Location = new System.Drawing.Point(2, 3);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtDiscount.Properties.Appearance.Options.UseFont = true;
            this.txtDiscount.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDiscount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtDiscount.Properties.MaxLength = 8;
            this.txtDiscount.Properties.NullValuePrompt = "0.00";
            this.txtDiscount.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtDiscount.Size = new System.Drawing.Size(140, 30);
            toolTipTitleItem17.Text = "Discount";
            toolTipItem12.LeftIndent = 6;
            toolTipItem12.Text = "Press [Ctrl]+D";
            superToolTip15.Items.Add(toolTipTitleItem17);
            superToolTip15.Items.Add(toolTipItem12);
            this.txtDiscount.SuperTip = superToolTip15;
            this.txtDiscount.TabIndex = 1;
            this.txtDiscount.Click += new System.EventHandler(this.txtDiscount_Click);
            this.txtDiscount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDiscount_KeyDown);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Appearance.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Location = new System.Drawing.Point(1111, 512);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(101, 67);
            this.btnSave.TabIndex = 256;
            this.btnSave.Text = "Save [F6]";
            this.btnSave.Visible = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl1.Controls.Add(this.txtDiscount);
            this.panelControl1.Controls.Add(this.btnDiscount);
            this.panelControl1.Location = new System.Drawing.Point(494, 510);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(144, 67);
            this.panelControl1.TabIndex = 257;
            this.panelControl1.Visible = false;
            // 
            // btnDiscount
            // 
            this.btnDiscount.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnDiscount.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btnDiscount.Appearance.Options.UseFont = true;
            this.btnDiscount.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnDiscount.Location = new System.Drawing.Point(2, 35);
            this.btnDiscount.Name = "btnDiscount";
            this.btnDiscount.Size = new System.Drawing.Size(140, 30);
            this.btnDiscount.TabIndex = 6;
            this.btnDiscount.Text = "Discount";
            this.btnDiscount.Click += new System.EventHandler(this.btnDiscount_Click);
            // 
            // txtRnd
            // 
            this.txtRnd.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtRnd.Location = new System.Drawing.Point(2, 2);
            this.txtRnd.Name = "txtRnd";
            this.txtRnd.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtRnd.Properties.Appearance.Options.UseFont = true;
            this.txtRnd.Properties.Appearance.Options.UseTextOptions = true;
            this.txtRnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtRnd.Properties.NullValuePrompt = "0.00";
            this.txtRnd.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtRnd.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtRnd.Size = new System.Drawing.Size(116, 30);
            this.txtRnd.TabIndex = 258;
            this.txtRnd.EditValueChanged += new System.EventHandler(this.txtRnd_EditValueChanged);
            this.txtRnd.Click += new System.EventHandler(this.txtRnd_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl2.Controls.Add(this.txtOtherChrg);
            this.panelControl2.Controls.Add(this.btnOtherCharge);
            this.panelControl2.Location = new System.Drawing.Point(644, 510);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(144, 67);
            this.panelControl2.TabIndex = 258;
            this.panelControl2.Visible = false;
            // 
            // txtOtherChrg
            // 
            this.txtOtherChrg.AllowSpace = false;
            this.txtOtherChrg.EditValue = "";
            this.txtOtherChrg.Location = new System.Drawing.Point(2, 3);
            this.txtOtherChrg.Name = "txtOtherChrg";
            this.txtOtherChrg.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtOtherChrg.Properties.Appearance.Options.UseFont = true;
            this.txtOtherChrg.Properties.Appearance.Options.UseTextOptions = true;
            this.txtOtherChrg.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtOtherChrg.Properties.MaxLength = 8;
            this.txtOtherChrg.Properties.NullValuePrompt = "0.00";
            this.txtOtherChrg.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtOtherChrg.Size = new System.Drawing.Size(140, 30);
            toolTipTitleItem18.Text = "Other Charges";
            toolTipItem13.LeftIndent = 6;
            toolTipItem13.Text = "Press [Ctrl]+O";
            superToolTip16.Items.Add(toolTipTitleItem18);
            superToolTip16.Items.Add(toolTipItem13);
            this.txtOtherChrg.SuperTip = superToolTip16;
            this.txtOtherChrg.TabIndex = 1;
            this.txtOtherChrg.Click += new System.EventHandler(this.txtOtherChrg_Click);
            this.txtOtherChrg.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOtherChrg_KeyDown);
            // 
            // btnOtherCharge
            // 
            this.btnOtherCharge.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnOtherCharge.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btnOtherCharge.Appearance.Options.UseFont = true;
            this.btnOtherCharge.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnOtherCharge.Location = new System.Drawing.Point(2, 35);
            this.btnOtherCharge.Name = "btnOtherCharge";
            this.btnOtherCharge.Size = new System.Drawing.Size(140, 30);
            this.btnOtherCharge.TabIndex = 6;
            this.btnOtherCharge.Text = "Other Chrg";
            this.btnOtherCharge.Click += new System.EventHandler(this.btnOtherCharge_Click);
            // 
            // panelControl3
            // 
            this.panelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl3.Controls.Add(this.btnRound);
            this.panelControl3.Controls.Add(this.txtRnd);
            this.panelControl3.Location = new System.Drawing.Point(920, 510);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(120, 67);
            this.panelControl3.TabIndex = 259;
            // 
            // btnRound
            // 
            this.btnRound.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnRound.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btnRound.Appearance.Options.UseFont = true;
            this.btnRound.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnRound.Location = new System.Drawing.Point(2, 35);
            this.btnRound.Name = "btnRound";
            this.btnRound.Size = new System.Drawing.Size(116, 30);
            this.btnRound.TabIndex = 259;
            this.btnRound.Text = "Round [F4]";
            this.btnRound.Click += new System.EventHandler(this.btnRound_Click);
            // 
            // panelControl4
            // 
            this.panelControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl4.Controls.Add(this.txtSubTotal);
            this.panelControl4.Controls.Add(this.lblTotal);
            this.panelControl4.Location = new System.Drawing.Point(794, 510);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(120, 67);
            this.panelControl4.TabIndex = 260;
            // 
            // lblTotal
            // 
            this.lblTotal.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblTotal.Appearance.Options.UseFont = true;
            this.lblTotal.Location = new System.Drawing.Point(22, 39);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(72, 19);
            this.lblTotal.TabIndex = 259;
            this.lblTotal.Text = "Total (₹)";
            // 
            // panelLogo
            // 
            this.panelLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panelLogo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelLogo.Controls.Add(this.panelVersion);
            this.panelLogo.Controls.Add(this.picQuatetro);
            this.panelLogo.Controls.Add(this.picSword);
            this.panelLogo.Location = new System.Drawing.Point(8, 505);
            this.panelLogo.Name = "panelLogo";
            this.panelLogo.Size = new System.Drawing.Size(206, 77);
            this.panelLogo.TabIndex = 262;
            // 
            // panelVersion
            // 
            this.panelVersion.Controls.Add(this.panelIn);
            this.panelVersion.Location = new System.Drawing.Point(82, 53);
            this.panelVersion.LookAndFeel.SkinName = "McSkin";
            this.panelVersion.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelVersion.Name = "panelVersion";
            this.panelVersion.Size = new System.Drawing.Size(50, 23);
            this.panelVersion.TabIndex = 263;
            // 
            // panelIn
            // 
            this.panelIn.Controls.Add(this.lblVersion);
            this.panelIn.Location = new System.Drawing.Point(2, 2);
            this.panelIn.LookAndFeel.SkinName = "Blueprint";
            this.panelIn.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelIn.Name = "panelIn";
            this.panelIn.Size = new System.Drawing.Size(46, 19);
            this.panelIn.TabIndex = 264;
            // 
            // lblVersion
            // 
            this.lblVersion.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblVersion.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.lblVersion.Appearance.Options.UseFont = true;
            this.lblVersion.Appearance.Options.UseForeColor = true;
            this.lblVersion.Location = new System.Drawing.Point(9, 1);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(28, 16);
            this.lblVersion.TabIndex = 260;
            this.lblVersion.Text = "2.25";
            // 
            // picQuatetro
            // 
            this.picQuatetro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.picQuatetro.Cursor = System.Windows.Forms.Cursors.Default;
            this.picQuatetro.EditValue = global::Quatetro.Properties.Resources.Quatetro;
            this.picQuatetro.Location = new System.Drawing.Point(6, 4);
            this.picQuatetro.Name = "picQuatetro";
            this.picQuatetro.Properties.AllowFocused = false;
            this.picQuatetro.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picQuatetro.Properties.Appearance.Options.UseBackColor = true;
            this.picQuatetro.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picQuatetro.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picQuatetro.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.picQuatetro.Properties.ZoomAccelerationFactor = 1D;
            this.picQuatetro.Size = new System.Drawing.Size(177, 52);
            this.picQuatetro.TabIndex = 11;
            // 
            // picSword
            // 
            this.picSword.Cursor = System.Windows.Forms.Cursors.Default;
            this.picSword.EditValue = global::Quatetro.Properties.Resources.Sword;
            this.picSword.Location = new System.Drawing.Point(8, 55);
            this.picSword.Name = "picSword";
            this.picSword.Properties.AllowFocused = false;
            this.picSword.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picSword.Properties.Appearance.Options.UseBackColor = true;
            this.picSword.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picSword.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picSword.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.picSword.Properties.ZoomAccelerationFactor = 1D;
            this.picSword.Size = new System.Drawing.Size(178, 19);
            this.picSword.TabIndex = 12;
            // 
            // tileTotal
            // 
            this.tileTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tileTotal.Cursor = System.Windows.Forms.Cursors.Default;
            this.tileTotal.DragSize = new System.Drawing.Size(0, 0);
            this.tileTotal.Groups.Add(this.tileTotalGroup);
            this.tileTotal.ItemPadding = new System.Windows.Forms.Padding(1);
            this.tileTotal.ItemSize = 75;
            this.tileTotal.Location = new System.Drawing.Point(1044, 507);
            this.tileTotal.Margin = new System.Windows.Forms.Padding(2, 1, 1, 1);
            this.tileTotal.MaxId = 1;
            this.tileTotal.Name = "tileTotal";
            this.tileTotal.Padding = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.tileTotal.RowCount = 1;
            this.tileTotal.Size = new System.Drawing.Size(180, 75);
            this.tileTotal.TabIndex = 263;
            this.tileTotal.Text = "tileControl1";
            this.tileTotal.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileTotal_ItemClick);
            // 
            // tileTotalGroup
            // 
            this.tileTotalGroup.Items.Add(this.tileTotalItem);
            this.tileTotalGroup.Name = "tileTotalGroup";
            // 
            // tileTotalItem
            // 
            this.tileTotalItem.AppearanceItem.Normal.BackColor = System.Drawing.Color.MidnightBlue;
            this.tileTotalItem.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.Blue;
            this.tileTotalItem.AppearanceItem.Normal.BorderColor = System.Drawing.Color.DodgerBlue;
            this.tileTotalItem.AppearanceItem.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.tileTotalItem.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileTotalItem.AppearanceItem.Normal.Options.UseBorderColor = true;
            tileItemElement1.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            tileItemElement1.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            tileItemElement1.Appearance.Normal.Options.UseFont = true;
            tileItemElement1.Text = "Check Out";
            tileItemElement2.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            tileItemElement2.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            tileItemElement2.Appearance.Normal.Options.UseFont = true;
            tileItemElement2.Text = "₹ 0.00";
            tileItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
            tileItemElement3.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            tileItemElement3.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            tileItemElement3.Appearance.Normal.Options.UseFont = true;
            tileItemElement3.Text = "F5";
            tileItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            this.tileTotalItem.Elements.Add(tileItemElement1);
            this.tileTotalItem.Elements.Add(tileItemElement2);
            this.tileTotalItem.Elements.Add(tileItemElement3);
            this.tileTotalItem.Id = 0;
            this.tileTotalItem.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileTotalItem.Name = "tileTotalItem";
            this.tileTotalItem.Padding = new System.Windows.Forms.Padding(5, 5, 5, 7);
            // 
            // frmStockEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1234, 587);
            this.Controls.Add(this.tileTotal);
            this.Controls.Add(this.panelDone);
            this.Controls.Add(this.panelLogo);
            this.Controls.Add(this.panelControl4);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.groupCustomer);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnDelete);
            this.KeyPreview = true;
            this.Name = "frmStockEntry";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Purchase Entry [GRN]";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmStockEntry_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmStockEntry_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.groupCustomer)).EndInit();
            this.groupCustomer.ResumeLayout(false);
            this.groupCustomer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelBatch)).EndInit();
            this.panelBatch.ResumeLayout(false);
            this.panelBatch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chbEditBatch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSalesperson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEXP.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEXP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMFG.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMFG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBatch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBatch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelProductList)).EndInit();
            this.panelProductList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridProductSupplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProductListSupplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridProductAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPriceList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPurchase)).EndInit();
            this.groupPurchase.ResumeLayout(false);
            this.groupPurchase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPayment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemarks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEntryNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbIncGST.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbAuto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVendor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDueDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDueDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDone)).EndInit();
            this.panelDone.ResumeLayout(false);
            this.panelDone.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtRnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherChrg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelLogo)).EndInit();
            this.panelLogo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelVersion)).EndInit();
            this.panelVersion.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelIn)).EndInit();
            this.panelIn.ResumeLayout(false);
            this.panelIn.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picQuatetro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSword.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
