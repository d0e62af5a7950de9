namespace Quatetro
{
    partial class frmPurchaseReturn
    {
        /// <summary>
        /// Initializes the control's layout.
        /// </summary>
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPurchaseReturn));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
            this.groupCustomer = new DevExpress.XtraEditors.GroupControl();
            this.groupPurchase = new DevExpress.XtraEditors.GroupControl();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gvStock = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txtReason = new DevExpress.XtraEditors.TextEdit();
            this.txtEntryNo = new DevExpress.XtraEditors.ButtonEdit();
            this.panelProductList = new DevExpress.XtraEditors.PanelControl();
            this.gridProductSupplier = new DevExpress.XtraGrid.GridControl();
            this.gvProductListSupplier = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridProductAll = new DevExpress.XtraGrid.GridControl();
            this.gvPriceList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelBatch = new DevExpress.XtraEditors.PanelControl();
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
            this.btnBatch = new DevExpress.XtraEditors.SimpleButton();
            this.cmbPayment = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chbIncGST = new DevExpress.XtraEditors.CheckEdit();
            this.chbAuto = new DevExpress.XtraEditors.CheckEdit();
            this.dtDate = new DevExpress.XtraEditors.DateEdit();
            this.txtBillNo = new DevExpress.XtraEditors.TextEdit();
            this.btnLooseGo = new DevExpress.XtraEditors.SimpleButton();
            this.cmbVendor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panelDone = new DevExpress.XtraEditors.PanelControl();
            this.lblMessage = new DevExpress.XtraEditors.LabelControl();
            this.lblDone = new DevExpress.XtraEditors.LabelControl();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.txtSubTotal = new CurrencyBox();
            this.btnUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.txtDiscount = new CurrencyBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnDiscount = new DevExpress.XtraEditors.SimpleButton();
            this.txtRnd = new DevExpress.XtraEditors.TextEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.txtOtherChrg = new CurrencyBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.groupPurchase)).BeginInit();
            this.groupPurchase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReason.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEntryNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelProductList)).BeginInit();
            this.panelProductList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridProductSupplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProductListSupplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridProductAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPriceList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelBatch)).BeginInit();
            this.panelBatch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSalesperson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEXP.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEXP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMFG.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMFG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBatch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBatch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPayment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbIncGST.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbAuto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVendor.Properties)).BeginInit();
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
            this.groupCustomer.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.groupCustomer.AppearanceCaption.Options.UseFont = true;
            this.groupCustomer.ButtonInterval = 5;
            this.groupCustomer.Controls.Add(this.groupPurchase);
            this.groupCustomer.Controls.Add(this.txtReason);
            this.groupCustomer.Controls.Add(this.txtEntryNo);
            this.groupCustomer.Controls.Add(this.panelProductList);
            this.groupCustomer.Controls.Add(this.panelBatch);
            this.groupCustomer.Controls.Add(this.btnBatch);
            this.groupCustomer.Controls.Add(this.cmbPayment);
            this.groupCustomer.Controls.Add(this.chbIncGST);
            this.groupCustomer.Controls.Add(this.chbAuto);
            this.groupCustomer.Controls.Add(this.dtDate);
            this.groupCustomer.Controls.Add(this.txtBillNo);
            this.groupCustomer.Controls.Add(this.btnLooseGo);
            this.groupCustomer.Controls.Add(this.cmbVendor);
            this.groupCustomer.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Edit [F8]", ((System.Drawing.Image)(resources.GetObject("groupCustomer.CustomHeaderButtons"))))});
            this.groupCustomer.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.groupCustomer.Location = new System.Drawing.Point(8, 6);
            this.groupCustomer.Name = "groupCustomer";
            this.groupCustomer.Size = new System.Drawing.Size(1217, 490);
            this.groupCustomer.TabIndex = 0;
            this.groupCustomer.TabStop = true;
            this.groupCustomer.Text = "Purchase Return Entry";
            this.groupCustomer.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupCustomer_CustomButtonClick);
            // 
            // groupPurchase
            // 
            this.groupPurchase.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPurchase.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPurchase.AppearanceCaption.Options.UseFont = true;
            this.groupPurchase.ButtonInterval = 5;
            this.groupPurchase.Controls.Add(this.gridControl2);
            this.groupPurchase.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Delete [F6]", ((System.Drawing.Image)(resources.GetObject("groupPurchase.CustomHeaderButtons"))), -1, DevExpress.XtraEditors.ButtonPanel.ImageLocation.Default, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", true, -1, true, null, true, false, true, null, "0", -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Save [F7]", ((System.Drawing.Image)(resources.GetObject("groupPurchase.CustomHeaderButtons1"))), -1, DevExpress.XtraEditors.ButtonPanel.ImageLocation.Default, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", true, -1, true, null, true, false, false, null, "1", -1)});
            this.groupPurchase.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.groupPurchase.Location = new System.Drawing.Point(8, 70);
            this.groupPurchase.Name = "groupPurchase";
            this.groupPurchase.Size = new System.Drawing.Size(1204, 415);
            this.groupPurchase.TabIndex = 6;
            this.groupPurchase.Text = "Return List [F3]";
            this.groupPurchase.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupPurchase_CustomButtonClick);
            // 
            // gridControl2
            // 
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridControl2.Location = new System.Drawing.Point(2, 30);
            this.gridControl2.MainView = this.gvStock;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(1200, 383);
            this.gridControl2.TabIndex = 3;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvStock});
            this.gridControl2.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.gridControl2_ProcessGridKey);
            this.gridControl2.Click += new System.EventHandler(this.gridControl2_Click);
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
            this.gvStock.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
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
            // txtReason
            // 
            this.txtReason.EditValue = "";
            this.txtReason.Location = new System.Drawing.Point(627, 37);
            this.txtReason.Name = "txtReason";
            this.txtReason.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtReason.Properties.Appearance.Options.UseFont = true;
            this.txtReason.Properties.MaxLength = 100;
            this.txtReason.Properties.NullValuePrompt = "Enter Reason Here";
            this.txtReason.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtReason.Size = new System.Drawing.Size(242, 26);
            this.txtReason.TabIndex = 4;
            // 
            // txtEntryNo
            // 
            this.txtEntryNo.EditValue = "";
            this.txtEntryNo.Location = new System.Drawing.Point(5, 37);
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "List [F9]", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, "", new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "0", superToolTip3, true)});
            this.txtEntryNo.Properties.NullValuePrompt = "Enter Purchase No Here";
            this.txtEntryNo.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtEntryNo.Size = new System.Drawing.Size(239, 26);
            this.txtEntryNo.TabIndex = 0;
            this.txtEntryNo.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtEntryNo_ButtonPressed);
            this.txtEntryNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEntryNo_KeyDown);
            // 
            // panelProductList
            // 
            this.panelProductList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelProductList.Controls.Add(this.gridProductSupplier);
            this.panelProductList.Controls.Add(this.gridProductAll);
            this.panelProductList.Location = new System.Drawing.Point(755, 3);
            this.panelProductList.Name = "panelProductList";
            this.panelProductList.Size = new System.Drawing.Size(23, 26);
            this.panelProductList.TabIndex = 945;
            this.panelProductList.Visible = false;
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
            this.gvProductListSupplier.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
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
            this.gridProductAll.Size = new System.Drawing.Size(19, 22);
            this.gridProductAll.TabIndex = 2;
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
            this.gvPriceList.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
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
            // panelBatch
            // 
            this.panelBatch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
            this.panelBatch.Location = new System.Drawing.Point(627, 1);
            this.panelBatch.Name = "panelBatch";
            this.panelBatch.Size = new System.Drawing.Size(585, 127);
            this.panelBatch.TabIndex = 939;
            this.panelBatch.Visible = false;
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
            this.gridControl4.Size = new System.Drawing.Size(571, 25);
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
            this.gvBatch.OptionsFind.ShowCloseButton = false;
            this.gvBatch.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvBatch.OptionsSelection.MultiSelect = true;
            this.gvBatch.OptionsView.ShowAutoFilterRow = true;
            this.gvBatch.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.gvBatch.OptionsView.ShowGroupPanel = false;
            this.gvBatch.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvBatch_RowClick);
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
            // btnBatch
            // 
            this.btnBatch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBatch.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btnBatch.Appearance.Options.UseFont = true;
            this.btnBatch.Location = new System.Drawing.Point(638, 1);
            this.btnBatch.Name = "btnBatch";
            this.btnBatch.Size = new System.Drawing.Size(90, 31);
            this.btnBatch.TabIndex = 943;
            this.btnBatch.Text = "Batch [F7]";
            this.btnBatch.Visible = false;
            this.btnBatch.Click += new System.EventHandler(this.btnBatch_Click);
            // 
            // cmbPayment
            // 
            this.cmbPayment.EditValue = "Credit";
            this.cmbPayment.Location = new System.Drawing.Point(601, 37);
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
            this.cmbPayment.Size = new System.Drawing.Size(96, 26);
            this.cmbPayment.TabIndex = 3;
            this.cmbPayment.TabStop = false;
            this.cmbPayment.Visible = false;
            this.cmbPayment.SelectedIndexChanged += new System.EventHandler(this.cmbCreditNotes_SelectedIndexChanged);
            this.cmbPayment.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbCreditNotes_KeyDown);
            // 
            // chbIncGST
            // 
            this.chbIncGST.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbIncGST.Location = new System.Drawing.Point(963, 5);
            this.chbIncGST.Name = "chbIncGST";
            this.chbIncGST.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.chbIncGST.Properties.Appearance.Options.UseFont = true;
            this.chbIncGST.Properties.Caption = "Inc.GST";
            this.chbIncGST.Size = new System.Drawing.Size(75, 20);
            this.chbIncGST.TabIndex = 18;
            // 
            // chbAuto
            // 
            this.chbAuto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbAuto.EditValue = true;
            this.chbAuto.Location = new System.Drawing.Point(817, 5);
            this.chbAuto.Name = "chbAuto";
            this.chbAuto.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.chbAuto.Properties.Appearance.Options.UseFont = true;
            this.chbAuto.Properties.Caption = "Multiple with Qty";
            this.chbAuto.Size = new System.Drawing.Size(137, 20);
            this.chbAuto.TabIndex = 17;
            this.chbAuto.CheckedChanged += new System.EventHandler(this.chbAuto_CheckedChanged);
            // 
            // dtDate
            // 
            this.dtDate.EditValue = null;
            this.dtDate.Location = new System.Drawing.Point(473, 37);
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
            this.dtDate.Size = new System.Drawing.Size(146, 26);
            this.dtDate.TabIndex = 2;
            this.dtDate.TabStop = false;
            // 
            // txtBillNo
            // 
            this.txtBillNo.EditValue = "";
            this.txtBillNo.Location = new System.Drawing.Point(251, 37);
            this.txtBillNo.Name = "txtBillNo";
            this.txtBillNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtBillNo.Properties.Appearance.Options.UseFont = true;
            this.txtBillNo.Properties.MaxLength = 100;
            this.txtBillNo.Properties.NullValuePrompt = "Enter Credit Notes No Here";
            this.txtBillNo.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtBillNo.Size = new System.Drawing.Size(216, 26);
            this.txtBillNo.TabIndex = 1;
            // 
            // btnLooseGo
            // 
            this.btnLooseGo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLooseGo.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnLooseGo.Appearance.Options.UseFont = true;
            this.btnLooseGo.Location = new System.Drawing.Point(764, 5);
            this.btnLooseGo.Name = "btnLooseGo";
            this.btnLooseGo.Size = new System.Drawing.Size(90, 14);
            this.btnLooseGo.TabIndex = 4;
            this.btnLooseGo.Text = "Go [Enter]";
            this.btnLooseGo.Visible = false;
            this.btnLooseGo.Click += new System.EventHandler(this.btnLooseGo_Click);
            // 
            // cmbVendor
            // 
            this.cmbVendor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbVendor.EditValue = "";
            this.cmbVendor.Location = new System.Drawing.Point(876, 37);
            this.cmbVendor.Name = "cmbVendor";
            this.cmbVendor.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmbVendor.Properties.Appearance.Options.UseFont = true;
            this.cmbVendor.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 10F);
            this.cmbVendor.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbVendor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbVendor.Properties.Sorted = true;
            this.cmbVendor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbVendor.Size = new System.Drawing.Size(327, 26);
            this.cmbVendor.TabIndex = 5;
            this.cmbVendor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbVendor_KeyDown);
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
            this.panelDone.Size = new System.Drawing.Size(1024, 69);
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
            toolTipTitleItem5.Text = "Discount";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Press [Ctrl]+D";
            superToolTip4.Items.Add(toolTipTitleItem5);
            superToolTip4.Items.Add(toolTipItem5);
            this.txtDiscount.SuperTip = superToolTip4;
            this.txtDiscount.TabIndex = 1;
            this.txtDiscount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDiscount_KeyDown);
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
            toolTipTitleItem6.Text = "Other Charges";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "Press [Ctrl]+O";
            superToolTip5.Items.Add(toolTipTitleItem6);
            superToolTip5.Items.Add(toolTipItem6);
            this.txtOtherChrg.SuperTip = superToolTip5;
            this.txtOtherChrg.TabIndex = 1;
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
            this.btnRound.Appearance.Options.UseFont = true;
            this.btnRound.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnRound.Location = new System.Drawing.Point(2, 35);
            this.btnRound.Name = "btnRound";
            this.btnRound.Size = new System.Drawing.Size(116, 30);
            this.btnRound.TabIndex = 260;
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
            tileItemElement4.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            tileItemElement4.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            tileItemElement4.Appearance.Normal.Options.UseFont = true;
            tileItemElement4.Text = "Check Out";
            tileItemElement5.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            tileItemElement5.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            tileItemElement5.Appearance.Normal.Options.UseFont = true;
            tileItemElement5.Text = "₹ 0.00";
            tileItemElement5.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
            tileItemElement6.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            tileItemElement6.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            tileItemElement6.Appearance.Normal.Options.UseFont = true;
            tileItemElement6.Text = "F5";
            tileItemElement6.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            this.tileTotalItem.Elements.Add(tileItemElement4);
            this.tileTotalItem.Elements.Add(tileItemElement5);
            this.tileTotalItem.Elements.Add(tileItemElement6);
            this.tileTotalItem.Id = 0;
            this.tileTotalItem.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileTotalItem.Name = "tileTotalItem";
            this.tileTotalItem.Padding = new System.Windows.Forms.Padding(5, 5, 5, 7);
            // 
            // frmPurchaseReturn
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
            this.Controls.Add(this.groupCustomer);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnDelete);
            this.KeyPreview = true;
            this.Name = "frmPurchaseReturn";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Purchase Return";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmStockEntry_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmStockEntry_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.groupCustomer)).EndInit();
            this.groupCustomer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupPurchase)).EndInit();
            this.groupPurchase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReason.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEntryNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelProductList)).EndInit();
            this.panelProductList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridProductSupplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProductListSupplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridProductAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPriceList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelBatch)).EndInit();
            this.panelBatch.ResumeLayout(false);
            this.panelBatch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSalesperson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEXP.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEXP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMFG.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMFG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBatch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBatch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPayment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbIncGST.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbAuto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVendor.Properties)).EndInit();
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

        #endregion
    }
}
