namespace Quatetro
{
    partial class frmSalesOrder
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSalesOrder));
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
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
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement7 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement8 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement9 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement10 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement11 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement12 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement13 = new DevExpress.XtraEditors.TileItemElement();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.staticUserName = new DevExpress.XtraBars.BarStaticItem();
            this.skinBar = new DevExpress.XtraBars.SkinBarSubItem();
            this.staticUser = new DevExpress.XtraBars.BarStaticItem();
            this.staticCompany = new DevExpress.XtraBars.BarStaticItem();
            this.staticCounter = new DevExpress.XtraBars.BarStaticItem();
            this.staticLoggedOn = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem6 = new DevExpress.XtraBars.BarStaticItem();
            this.staticDate = new DevExpress.XtraBars.BarStaticItem();
            this.btnClose = new DevExpress.XtraBars.BarButtonItem();
            this.btnMinimize = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.panelItemCode = new DevExpress.XtraEditors.PanelControl();
            this.txtItemCode = new DevExpress.XtraEditors.ButtonEdit();
            this.groupGST = new DevExpress.XtraEditors.GroupControl();
            this.lblGST = new DevExpress.XtraEditors.LabelControl();
            this.lblGSTSummary = new DevExpress.XtraEditors.LabelControl();
            this.groupSalesperson = new DevExpress.XtraEditors.GroupControl();
            this.btnClearSalesPerson = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cmbSalesperson = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupDiscount = new DevExpress.XtraEditors.GroupControl();
            this.btnDiscount = new DevExpress.XtraEditors.SimpleButton();
            this.txtDiscount = new Quatetro.CurrencyBox();
            this.panelLogo = new DevExpress.XtraEditors.PanelControl();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.panelVersion = new DevExpress.XtraEditors.PanelControl();
            this.panelIn = new DevExpress.XtraEditors.PanelControl();
            this.lblVersion = new DevExpress.XtraEditors.LabelControl();
            this.picQuatetro = new DevExpress.XtraEditors.PictureEdit();
            this.picSword = new DevExpress.XtraEditors.PictureEdit();
            this.groupCustomer = new DevExpress.XtraEditors.GroupControl();
            this.txtCustomerName = new DevExpress.XtraEditors.TextEdit();
            this.txtCustID = new DevExpress.XtraEditors.ButtonEdit();
            this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
            this.lblDue = new DevExpress.XtraEditors.LabelControl();
            this.tileTotal = new DevExpress.XtraEditors.TileControl();
            this.tileTotalGroup = new DevExpress.XtraEditors.TileGroup();
            this.tileTotalItem = new DevExpress.XtraEditors.TileItem();
            this.panelProductList = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.txtReason = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cmbStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panelRetail = new DevExpress.XtraEditors.PanelControl();
            this.cmbOrderType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panelDone = new DevExpress.XtraEditors.PanelControl();
            this.lblSec = new DevExpress.XtraEditors.LabelControl();
            this.lblMessage = new DevExpress.XtraEditors.LabelControl();
            this.lblPay = new DevExpress.XtraEditors.LabelControl();
            this.lblDue2 = new DevExpress.XtraEditors.LabelControl();
            this.lblDue1 = new DevExpress.XtraEditors.LabelControl();
            this.lblTotal = new DevExpress.XtraEditors.LabelControl();
            this.lblInvNo = new DevExpress.XtraEditors.LabelControl();
            this.lblDone = new DevExpress.XtraEditors.LabelControl();
            this.tileBarButtons = new DevExpress.XtraBars.Navigation.TileBar();
            this.tileBarGroupTables = new DevExpress.XtraBars.Navigation.TileBarGroup();
            this.tileReprint = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tileVoidSales = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tileAdd = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tileDelete = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gvSales = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.gridTile = new DevExpress.XtraGrid.GridControl();
            this.gvTile = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.gridPriceList = new DevExpress.XtraGrid.GridControl();
            this.gvPriceList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemProductList = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemSalesList = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemBarcode = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDiscount = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCustomer = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemButtons = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemLogo = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemMessage = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemGST = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemSalesperson = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemTotal = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemEmptySpace = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemRetail = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemReason = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelItemCode)).BeginInit();
            this.panelItemCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGST)).BeginInit();
            this.groupGST.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupSalesperson)).BeginInit();
            this.groupSalesperson.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSalesperson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDiscount)).BeginInit();
            this.groupDiscount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelLogo)).BeginInit();
            this.panelLogo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelVersion)).BeginInit();
            this.panelVersion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelIn)).BeginInit();
            this.panelIn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picQuatetro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCustomer)).BeginInit();
            this.groupCustomer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelProductList)).BeginInit();
            this.panelProductList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtReason.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelRetail)).BeginInit();
            this.panelRetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOrderType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDone)).BeginInit();
            this.panelDone.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            this.navBarControl1.SuspendLayout();
            this.navBarGroupControlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPriceList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPriceList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemProductList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSalesList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBarcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemButtons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSalesperson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEmptySpace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemReason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.staticUserName,
            this.skinBar,
            this.staticUser,
            this.staticCompany,
            this.staticCounter,
            this.staticLoggedOn,
            this.barStaticItem6,
            this.staticDate,
            this.btnClose,
            this.btnMinimize,
            this.barButtonItem2});
            this.barManager1.MaxItemId = 12;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1304, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 587);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1304, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 587);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1304, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 587);
            // 
            // staticUserName
            // 
            this.staticUserName.Caption = " User : ";
            this.staticUserName.Id = 0;
            this.staticUserName.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("staticUserName.ImageOptions.Image")));
            this.staticUserName.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("staticUserName.ImageOptions.LargeImage")));
            this.staticUserName.Name = "staticUserName";
            this.staticUserName.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // skinBar
            // 
            this.skinBar.Caption = "Skin";
            this.skinBar.Id = 2;
            this.skinBar.Name = "skinBar";
            this.skinBar.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.skinBar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // staticUser
            // 
            this.staticUser.Caption = "User";
            this.staticUser.Id = 3;
            this.staticUser.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("staticUser.ImageOptions.Image")));
            this.staticUser.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("staticUser.ImageOptions.LargeImage")));
            this.staticUser.Name = "staticUser";
            this.staticUser.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // staticCompany
            // 
            this.staticCompany.Caption = "Company";
            this.staticCompany.Id = 4;
            this.staticCompany.Name = "staticCompany";
            this.staticCompany.TextAlignment = System.Drawing.StringAlignment.Near;
            this.staticCompany.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // staticCounter
            // 
            this.staticCounter.Caption = "Counter";
            this.staticCounter.Id = 5;
            this.staticCounter.Name = "staticCounter";
            this.staticCounter.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // staticLoggedOn
            // 
            this.staticLoggedOn.Caption = "LogIn";
            this.staticLoggedOn.Id = 6;
            this.staticLoggedOn.Name = "staticLoggedOn";
            this.staticLoggedOn.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem6
            // 
            this.barStaticItem6.Caption = "barStaticItem6";
            this.barStaticItem6.Id = 7;
            this.barStaticItem6.Name = "barStaticItem6";
            this.barStaticItem6.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // staticDate
            // 
            this.staticDate.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.staticDate.Caption = "Date";
            this.staticDate.Id = 8;
            this.staticDate.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("staticDate.ImageOptions.Image")));
            this.staticDate.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("staticDate.ImageOptions.LargeImage")));
            this.staticDate.Name = "staticDate";
            this.staticDate.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // btnClose
            // 
            this.btnClose.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.btnClose.Caption = "X";
            this.btnClose.Id = 9;
            this.btnClose.ItemAppearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btnClose.ItemAppearance.Normal.ForeColor = System.Drawing.Color.Red;
            this.btnClose.ItemAppearance.Normal.Options.UseFont = true;
            this.btnClose.ItemAppearance.Normal.Options.UseForeColor = true;
            this.btnClose.Name = "btnClose";
            // 
            // btnMinimize
            // 
            this.btnMinimize.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.btnMinimize.Caption = "-";
            this.btnMinimize.Id = 10;
            this.btnMinimize.Name = "btnMinimize";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "barButtonItem2";
            this.barButtonItem2.Id = 11;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // panelItemCode
            // 
            this.panelItemCode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panelItemCode.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelItemCode.Controls.Add(this.txtItemCode);
            this.panelItemCode.Location = new System.Drawing.Point(17, 12);
            this.panelItemCode.Name = "panelItemCode";
            this.panelItemCode.Size = new System.Drawing.Size(1063, 40);
            this.panelItemCode.TabIndex = 6;
            // 
            // txtItemCode
            // 
            this.txtItemCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtItemCode.EditValue = "";
            this.txtItemCode.Location = new System.Drawing.Point(2, 2);
            this.txtItemCode.Name = "txtItemCode";
            this.txtItemCode.Properties.AccessibleName = "";
            this.txtItemCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtItemCode.Properties.Appearance.Options.UseFont = true;
            serializableAppearanceObject1.Font = new System.Drawing.Font("Tahoma", 18F);
            serializableAppearanceObject1.Options.UseFont = true;
            serializableAppearanceObject2.Font = new System.Drawing.Font("Tahoma", 18F);
            serializableAppearanceObject2.Options.UseFont = true;
            serializableAppearanceObject3.Font = new System.Drawing.Font("Tahoma", 18F);
            serializableAppearanceObject3.Options.UseFont = true;
            serializableAppearanceObject4.Font = new System.Drawing.Font("Tahoma", 18F);
            serializableAppearanceObject4.Options.UseFont = true;
            serializableAppearanceObject5.Font = new System.Drawing.Font("Tahoma", 18F);
            serializableAppearanceObject5.Options.UseFont = true;
            serializableAppearanceObject6.Font = new System.Drawing.Font("Tahoma", 18F);
            serializableAppearanceObject6.Options.UseFont = true;
            serializableAppearanceObject7.Font = new System.Drawing.Font("Tahoma", 18F);
            serializableAppearanceObject7.Options.UseFont = true;
            serializableAppearanceObject8.Font = new System.Drawing.Font("Tahoma", 18F);
            serializableAppearanceObject8.Options.UseFont = true;
            this.txtItemCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Barcode", -1, true, true, true, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, "", new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "0", superToolTip1, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Order [F5]", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, "", new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", "1", null, true)});
            this.txtItemCode.Properties.NullValuePrompt = "[F1] Scan Here ...";
            this.txtItemCode.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtItemCode.Size = new System.Drawing.Size(1059, 36);
            this.txtItemCode.TabIndex = 0;
            this.txtItemCode.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtItemCode_ButtonPressed);
            this.txtItemCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtItemCode_KeyDown);
            // 
            // groupGST
            // 
            this.groupGST.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.groupGST.Appearance.Options.UseFont = true;
            this.groupGST.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.groupGST.AppearanceCaption.Options.UseFont = true;
            this.groupGST.AppearanceCaption.Options.UseTextOptions = true;
            this.groupGST.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupGST.AppearanceCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.groupGST.CaptionLocation = DevExpress.Utils.Locations.Top;
            this.groupGST.Controls.Add(this.lblGST);
            this.groupGST.Controls.Add(this.lblGSTSummary);
            this.groupGST.Location = new System.Drawing.Point(1109, 338);
            this.groupGST.LookAndFeel.SkinName = "Office 2010 Black";
            this.groupGST.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupGST.Name = "groupGST";
            this.groupGST.ShowCaption = false;
            this.groupGST.Size = new System.Drawing.Size(183, 66);
            this.groupGST.TabIndex = 57;
            // 
            // lblGST
            // 
            this.lblGST.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblGST.Appearance.Options.UseFont = true;
            this.lblGST.Location = new System.Drawing.Point(4, 44);
            this.lblGST.Name = "lblGST";
            this.lblGST.Size = new System.Drawing.Size(35, 19);
            this.lblGST.TabIndex = 27;
            this.lblGST.Text = "0.00";
            // 
            // lblGSTSummary
            // 
            this.lblGSTSummary.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.lblGSTSummary.Appearance.Options.UseFont = true;
            this.lblGSTSummary.Location = new System.Drawing.Point(4, 5);
            this.lblGSTSummary.Name = "lblGSTSummary";
            this.lblGSTSummary.Size = new System.Drawing.Size(134, 25);
            this.lblGSTSummary.TabIndex = 26;
            this.lblGSTSummary.Text = "GST Summary";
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
            this.groupSalesperson.CaptionLocation = DevExpress.Utils.Locations.Top;
            this.groupSalesperson.Controls.Add(this.btnClearSalesPerson);
            this.groupSalesperson.Controls.Add(this.labelControl1);
            this.groupSalesperson.Controls.Add(this.cmbSalesperson);
            this.groupSalesperson.Location = new System.Drawing.Point(769, 338);
            this.groupSalesperson.LookAndFeel.SkinName = "Office 2010 Black";
            this.groupSalesperson.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupSalesperson.Name = "groupSalesperson";
            this.groupSalesperson.ShowCaption = false;
            this.groupSalesperson.Size = new System.Drawing.Size(336, 66);
            this.groupSalesperson.TabIndex = 55;
            // 
            // btnClearSalesPerson
            // 
            this.btnClearSalesPerson.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClearSalesPerson.Image = ((System.Drawing.Image)(resources.GetObject("btnClearSalesPerson.Image")));
            this.btnClearSalesPerson.Location = new System.Drawing.Point(270, 4);
            this.btnClearSalesPerson.Name = "btnClearSalesPerson";
            this.btnClearSalesPerson.Size = new System.Drawing.Size(64, 23);
            this.btnClearSalesPerson.TabIndex = 28;
            this.btnClearSalesPerson.Text = "Clear";
            this.btnClearSalesPerson.Visible = false;
            this.btnClearSalesPerson.Click += new System.EventHandler(this.btnClearSalesPerson_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.Location = new System.Drawing.Point(2, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(111, 25);
            this.labelControl1.TabIndex = 26;
            this.labelControl1.Text = "Salesperson";
            // 
            // cmbSalesperson
            // 
            this.cmbSalesperson.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.cmbSalesperson.EditValue = "";
            this.cmbSalesperson.Location = new System.Drawing.Point(2, 32);
            this.cmbSalesperson.Name = "cmbSalesperson";
            this.cmbSalesperson.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.cmbSalesperson.Properties.Appearance.Options.UseFont = true;
            this.cmbSalesperson.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 18F);
            this.cmbSalesperson.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbSalesperson.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSalesperson.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbSalesperson.Size = new System.Drawing.Size(332, 32);
            this.cmbSalesperson.TabIndex = 25;
            // 
            // groupDiscount
            // 
            this.groupDiscount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupDiscount.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.groupDiscount.Appearance.Options.UseFont = true;
            this.groupDiscount.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.groupDiscount.AppearanceCaption.Options.UseFont = true;
            this.groupDiscount.AppearanceCaption.Options.UseTextOptions = true;
            this.groupDiscount.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupDiscount.AppearanceCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.groupDiscount.CaptionLocation = DevExpress.Utils.Locations.Top;
            this.groupDiscount.Controls.Add(this.btnDiscount);
            this.groupDiscount.Controls.Add(this.txtDiscount);
            this.groupDiscount.Location = new System.Drawing.Point(429, 338);
            this.groupDiscount.LookAndFeel.SkinName = "Office 2010 Black";
            this.groupDiscount.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupDiscount.Name = "groupDiscount";
            this.groupDiscount.ShowCaption = false;
            this.groupDiscount.Size = new System.Drawing.Size(336, 66);
            this.groupDiscount.TabIndex = 56;
            // 
            // btnDiscount
            // 
            this.btnDiscount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDiscount.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnDiscount.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btnDiscount.Appearance.Options.UseFont = true;
            this.btnDiscount.Location = new System.Drawing.Point(1, 31);
            this.btnDiscount.Name = "btnDiscount";
            this.btnDiscount.Size = new System.Drawing.Size(334, 33);
            this.btnDiscount.TabIndex = 6;
            this.btnDiscount.Text = "Discount [F6]";
            // 
            // txtDiscount
            // 
            this.txtDiscount.AllowSpace = false;
            this.txtDiscount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDiscount.EditValue = "";
            this.txtDiscount.Location = new System.Drawing.Point(1, 2);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.txtDiscount.Properties.Appearance.Options.UseFont = true;
            this.txtDiscount.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDiscount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtDiscount.Properties.MaxLength = 8;
            this.txtDiscount.Properties.NullValuePrompt = "0.00";
            this.txtDiscount.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtDiscount.Size = new System.Drawing.Size(334, 36);
            this.txtDiscount.TabIndex = 1;
            // 
            // panelLogo
            // 
            this.panelLogo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelLogo.Controls.Add(this.linkLabel1);
            this.panelLogo.Controls.Add(this.panelVersion);
            this.panelLogo.Controls.Add(this.picQuatetro);
            this.panelLogo.Controls.Add(this.picSword);
            this.panelLogo.Location = new System.Drawing.Point(1151, 414);
            this.panelLogo.Name = "panelLogo";
            this.panelLogo.Size = new System.Drawing.Size(141, 68);
            this.panelLogo.TabIndex = 49;
            // 
            // linkLabel1
            // 
            this.linkLabel1.Font = new System.Drawing.Font("Tahoma", 11F);
            this.linkLabel1.Location = new System.Drawing.Point(8, 49);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(124, 18);
            this.linkLabel1.TabIndex = 265;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "vendor.example";
            this.linkLabel1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panelVersion
            // 
            this.panelVersion.Controls.Add(this.panelIn);
            this.panelVersion.Location = new System.Drawing.Point(64, 32);
            this.panelVersion.LookAndFeel.SkinName = "McSkin";
            this.panelVersion.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelVersion.Name = "panelVersion";
            this.panelVersion.Size = new System.Drawing.Size(36, 16);
            this.panelVersion.TabIndex = 264;
            this.panelVersion.Click += new System.EventHandler(this.panelVersion_Click);
            // 
            // panelIn
            // 
            this.panelIn.Controls.Add(this.lblVersion);
            this.panelIn.Location = new System.Drawing.Point(2, 2);
            this.panelIn.LookAndFeel.SkinName = "Blueprint";
            this.panelIn.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelIn.Name = "panelIn";
            this.panelIn.Size = new System.Drawing.Size(32, 12);
            this.panelIn.TabIndex = 264;
            // 
            // lblVersion
            // 
            this.lblVersion.Appearance.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.lblVersion.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.lblVersion.Appearance.Options.UseFont = true;
            this.lblVersion.Appearance.Options.UseForeColor = true;
            this.lblVersion.Location = new System.Drawing.Point(4, 1);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(24, 11);
            this.lblVersion.TabIndex = 260;
            this.lblVersion.Text = "2.25";
            // 
            // picQuatetro
            // 
            this.picQuatetro.Cursor = System.Windows.Forms.Cursors.Default;
            this.picQuatetro.EditValue = global::Quatetro.Properties.Resources.Quatetro;
            this.picQuatetro.Location = new System.Drawing.Point(8, 4);
            this.picQuatetro.Name = "picQuatetro";
            this.picQuatetro.Properties.AllowFocused = false;
            this.picQuatetro.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picQuatetro.Properties.Appearance.Options.UseBackColor = true;
            this.picQuatetro.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picQuatetro.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picQuatetro.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.picQuatetro.Properties.ZoomAccelerationFactor = 1D;
            this.picQuatetro.Size = new System.Drawing.Size(127, 27);
            toolTipTitleItem1.Text = "Messaging";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Click Here To Show / Hide Last Performed Sales Info";
            toolTipTitleItem2.LeftIndent = 6;
            toolTipTitleItem2.Text = "[Ctrl+I]";
            superToolTip2.Items.Add(toolTipTitleItem1);
            superToolTip2.Items.Add(toolTipItem1);
            superToolTip2.Items.Add(toolTipTitleItem2);
            this.picQuatetro.SuperTip = superToolTip2;
            this.picQuatetro.TabIndex = 11;
            this.picQuatetro.Click += new System.EventHandler(this.panelVersion_Click);
            // 
            // picSword
            // 
            this.picSword.Cursor = System.Windows.Forms.Cursors.Default;
            this.picSword.EditValue = global::Quatetro.Properties.Resources.Sword;
            this.picSword.Location = new System.Drawing.Point(10, 33);
            this.picSword.Name = "picSword";
            this.picSword.Properties.AllowFocused = false;
            this.picSword.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picSword.Properties.Appearance.Options.UseBackColor = true;
            this.picSword.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picSword.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picSword.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.picSword.Properties.ZoomAccelerationFactor = 1D;
            this.picSword.Size = new System.Drawing.Size(127, 15);
            this.picSword.TabIndex = 12;
            this.picSword.Click += new System.EventHandler(this.panelVersion_Click);
            // 
            // groupCustomer
            // 
            this.groupCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupCustomer.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.groupCustomer.Appearance.Options.UseFont = true;
            this.groupCustomer.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.groupCustomer.AppearanceCaption.Options.UseFont = true;
            this.groupCustomer.AppearanceCaption.Options.UseTextOptions = true;
            this.groupCustomer.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupCustomer.AppearanceCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.groupCustomer.CaptionLocation = DevExpress.Utils.Locations.Top;
            this.groupCustomer.Controls.Add(this.txtCustomerName);
            this.groupCustomer.Controls.Add(this.txtCustID);
            this.groupCustomer.Controls.Add(this.lblCustomer);
            this.groupCustomer.Controls.Add(this.lblDue);
            this.groupCustomer.Location = new System.Drawing.Point(17, 338);
            this.groupCustomer.LookAndFeel.SkinName = "Office 2010 Black";
            this.groupCustomer.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupCustomer.Name = "groupCustomer";
            this.groupCustomer.ShowCaption = false;
            this.groupCustomer.Size = new System.Drawing.Size(408, 66);
            this.groupCustomer.TabIndex = 54;
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCustomerName.EditValue = "";
            this.txtCustomerName.Location = new System.Drawing.Point(5, 40);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.txtCustomerName.Properties.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.txtCustomerName.Properties.Appearance.Options.UseFont = true;
            this.txtCustomerName.Properties.MaxLength = 15;
            this.txtCustomerName.Properties.NullValuePrompt = "Enter Walk-In Customer Name Here";
            this.txtCustomerName.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtCustomerName.Size = new System.Drawing.Size(286, 24);
            this.txtCustomerName.TabIndex = 22;
            // 
            // txtCustID
            // 
            this.txtCustID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCustID.EditValue = "";
            this.txtCustID.Location = new System.Drawing.Point(5, 2);
            this.txtCustID.Name = "txtCustID";
            this.txtCustID.Properties.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.txtCustID.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.txtCustID.Properties.Appearance.Options.UseFont = true;
            serializableAppearanceObject10.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            serializableAppearanceObject10.Options.UseFont = true;
            serializableAppearanceObject11.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            serializableAppearanceObject11.Options.UseFont = true;
            serializableAppearanceObject12.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            serializableAppearanceObject12.Options.UseFont = true;
            serializableAppearanceObject13.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            serializableAppearanceObject13.Options.UseFont = true;
            serializableAppearanceObject15.Font = new System.Drawing.Font("Tahoma", 12F);
            serializableAppearanceObject15.Options.UseFont = true;
            serializableAppearanceObject16.Font = new System.Drawing.Font("Tahoma", 12F);
            serializableAppearanceObject16.Options.UseFont = true;
            serializableAppearanceObject17.Font = new System.Drawing.Font("Tahoma", 12F);
            serializableAppearanceObject17.Options.UseFont = true;
            serializableAppearanceObject18.Font = new System.Drawing.Font("Tahoma", 12F);
            serializableAppearanceObject18.Options.UseFont = true;
            toolTipTitleItem3.Text = "Customer List";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Click Here To Show Customer List";
            toolTipTitleItem4.LeftIndent = 6;
            toolTipTitleItem4.Text = " [Ctrl+F9]";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem2);
            superToolTip3.Items.Add(toolTipTitleItem4);
            serializableAppearanceObject19.BackColor = System.Drawing.Color.White;
            serializableAppearanceObject19.BackColor2 = System.Drawing.Color.White;
            serializableAppearanceObject19.Options.UseBackColor = true;
            serializableAppearanceObject20.BackColor = System.Drawing.Color.White;
            serializableAppearanceObject20.BackColor2 = System.Drawing.Color.White;
            serializableAppearanceObject20.Options.UseBackColor = true;
            serializableAppearanceObject21.BackColor = System.Drawing.Color.White;
            serializableAppearanceObject21.BackColor2 = System.Drawing.Color.White;
            serializableAppearanceObject21.Options.UseBackColor = true;
            serializableAppearanceObject22.BackColor = System.Drawing.Color.White;
            serializableAppearanceObject22.BackColor2 = System.Drawing.Color.White;
            serializableAppearanceObject22.Options.UseBackColor = true;
            toolTipTitleItem5.Text = "Member List";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Click Here To Set Walk-in Customer As Default";
            toolTipTitleItem6.LeftIndent = 6;
            toolTipTitleItem6.Text = "[Ctrl+W]";
            superToolTip4.Items.Add(toolTipTitleItem5);
            superToolTip4.Items.Add(toolTipItem3);
            superToolTip4.Items.Add(toolTipTitleItem6);
            this.txtCustID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, "", "3", null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "  Go  ", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, "", new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, serializableAppearanceObject13, "", "1", null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject14, "", "4", null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Search", 60, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, ((System.Drawing.Image)(resources.GetObject("txtCustID.Properties.Buttons"))), "", new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject15, serializableAppearanceObject16, serializableAppearanceObject17, serializableAppearanceObject18, "", "2", superToolTip3, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, true, DevExpress.XtraEditors.ImageLocation.MiddleLeft, ((System.Drawing.Image)(resources.GetObject("txtCustID.Properties.Buttons1"))), "", new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject19, serializableAppearanceObject20, serializableAppearanceObject21, serializableAppearanceObject22, "", "5", superToolTip4, true)});
            this.txtCustID.Properties.MaxLength = 15;
            this.txtCustID.Properties.NullValuePrompt = "Mobile No or ID [F9]";
            this.txtCustID.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtCustID.Size = new System.Drawing.Size(398, 38);
            this.txtCustID.TabIndex = 18;
            this.txtCustID.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtCustID_ButtonPressed);
            this.txtCustID.EditValueChanged += new System.EventHandler(this.txtCustID_EditValueChanged);
            this.txtCustID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCustID_KeyDown);
            // 
            // lblCustomer
            // 
            this.lblCustomer.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.lblCustomer.Appearance.Options.UseFont = true;
            this.lblCustomer.Location = new System.Drawing.Point(7, 50);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(144, 18);
            this.lblCustomer.TabIndex = 19;
            this.lblCustomer.Text = "Customer : Walk-In";
            this.lblCustomer.Visible = false;
            // 
            // lblDue
            // 
            this.lblDue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDue.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblDue.Appearance.Options.UseFont = true;
            this.lblDue.Location = new System.Drawing.Point(294, 46);
            this.lblDue.Name = "lblDue";
            this.lblDue.Size = new System.Drawing.Size(66, 16);
            this.lblDue.TabIndex = 29;
            this.lblDue.Text = "Due : 0.00";
            this.lblDue.Visible = false;
            // 
            // tileTotal
            // 
            this.tileTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tileTotal.Cursor = System.Windows.Forms.Cursors.Default;
            this.tileTotal.DragSize = new System.Drawing.Size(0, 0);
            this.tileTotal.Groups.Add(this.tileTotalGroup);
            this.tileTotal.ItemPadding = new System.Windows.Forms.Padding(1, 1, 0, 1);
            this.tileTotal.ItemSize = 65;
            this.tileTotal.LayoutMode = DevExpress.XtraEditors.TileControlLayoutMode.List;
            this.tileTotal.Location = new System.Drawing.Point(843, 416);
            this.tileTotal.Margin = new System.Windows.Forms.Padding(1, 1, 0, 1);
            this.tileTotal.MaxId = 1;
            this.tileTotal.Name = "tileTotal";
            this.tileTotal.Padding = new System.Windows.Forms.Padding(1, 1, 0, 1);
            this.tileTotal.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tileTotal.RowCount = 1;
            this.tileTotal.Size = new System.Drawing.Size(180, 68);
            this.tileTotal.TabIndex = 52;
            this.tileTotal.Text = "tileControl1";
            // 
            // tileTotalGroup
            // 
            this.tileTotalGroup.Items.Add(this.tileTotalItem);
            this.tileTotalGroup.Name = "tileTotalGroup";
            // 
            // tileTotalItem
            // 
            this.tileTotalItem.AppearanceItem.Normal.BackColor = System.Drawing.Color.DarkGreen;
            this.tileTotalItem.AppearanceItem.Normal.BorderColor = System.Drawing.Color.DarkGreen;
            this.tileTotalItem.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileTotalItem.AppearanceItem.Normal.Options.UseBorderColor = true;
            tileItemElement1.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            tileItemElement1.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            tileItemElement1.Appearance.Normal.Options.UseFont = true;
            tileItemElement1.Text = "Save Order";
            tileItemElement2.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            tileItemElement2.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            tileItemElement2.Appearance.Normal.Options.UseFont = true;
            tileItemElement2.Text = "RM 0.00";
            tileItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement3.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            tileItemElement3.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            tileItemElement3.Appearance.Normal.Options.UseFont = true;
            tileItemElement3.Text = "[F3]";
            tileItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            this.tileTotalItem.Elements.Add(tileItemElement1);
            this.tileTotalItem.Elements.Add(tileItemElement2);
            this.tileTotalItem.Elements.Add(tileItemElement3);
            this.tileTotalItem.Id = 0;
            this.tileTotalItem.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileTotalItem.Name = "tileTotalItem";
            this.tileTotalItem.Padding = new System.Windows.Forms.Padding(3, 3, 3, 6);
            this.tileTotalItem.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileTotalItem_ItemClick);
            // 
            // panelProductList
            // 
            this.panelProductList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelProductList.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelProductList.Controls.Add(this.layoutControl1);
            this.panelProductList.Location = new System.Drawing.Point(0, 0);
            this.panelProductList.LookAndFeel.SkinName = "Office 2010 Black";
            this.panelProductList.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelProductList.Name = "panelProductList";
            this.panelProductList.Size = new System.Drawing.Size(1304, 582);
            this.panelProductList.TabIndex = 51;
            this.panelProductList.TabStop = true;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.groupControl2);
            this.layoutControl1.Controls.Add(this.groupControl1);
            this.layoutControl1.Controls.Add(this.panelRetail);
            this.layoutControl1.Controls.Add(this.panelDone);
            this.layoutControl1.Controls.Add(this.tileBarButtons);
            this.layoutControl1.Controls.Add(this.panelLogo);
            this.layoutControl1.Controls.Add(this.groupSalesperson);
            this.layoutControl1.Controls.Add(this.tileTotal);
            this.layoutControl1.Controls.Add(this.groupDiscount);
            this.layoutControl1.Controls.Add(this.groupCustomer);
            this.layoutControl1.Controls.Add(this.groupGST);
            this.layoutControl1.Controls.Add(this.gridControl2);
            this.layoutControl1.Controls.Add(this.panelItemCode);
            this.layoutControl1.Controls.Add(this.navBarControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(62, 334, 450, 400);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1304, 582);
            this.layoutControl1.TabIndex = 63;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // groupControl2
            // 
            this.groupControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.groupControl2.Appearance.Options.UseFont = true;
            this.groupControl2.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.groupControl2.AppearanceCaption.Options.UseFont = true;
            this.groupControl2.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl2.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl2.AppearanceCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.groupControl2.CaptionLocation = DevExpress.Utils.Locations.Top;
            this.groupControl2.Controls.Add(this.txtReason);
            this.groupControl2.Controls.Add(this.labelControl3);
            this.groupControl2.Location = new System.Drawing.Point(628, 414);
            this.groupControl2.LookAndFeel.SkinName = "Office 2010 Black";
            this.groupControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.ShowCaption = false;
            this.groupControl2.Size = new System.Drawing.Size(209, 68);
            this.groupControl2.TabIndex = 79;
            // 
            // txtReason
            // 
            this.txtReason.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtReason.Location = new System.Drawing.Point(2, 34);
            this.txtReason.MenuManager = this.barManager1;
            this.txtReason.Name = "txtReason";
            this.txtReason.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.txtReason.Properties.Appearance.Options.UseFont = true;
            this.txtReason.Size = new System.Drawing.Size(205, 32);
            this.txtReason.TabIndex = 27;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl3.Location = new System.Drawing.Point(2, 2);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(67, 25);
            this.labelControl3.TabIndex = 26;
            this.labelControl3.Text = "Reason";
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
            this.groupControl1.CaptionLocation = DevExpress.Utils.Locations.Top;
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.cmbStatus);
            this.groupControl1.Location = new System.Drawing.Point(443, 414);
            this.groupControl1.LookAndFeel.SkinName = "Office 2010 Black";
            this.groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(177, 68);
            this.groupControl1.TabIndex = 78;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl2.Location = new System.Drawing.Point(2, 2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(58, 25);
            this.labelControl2.TabIndex = 26;
            this.labelControl2.Text = "Status";
            // 
            // cmbStatus
            // 
            this.cmbStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.cmbStatus.Location = new System.Drawing.Point(2, 34);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.cmbStatus.Properties.Appearance.Options.UseFont = true;
            this.cmbStatus.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 18F);
            this.cmbStatus.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbStatus.Properties.Items.AddRange(new object[] {
            "Pending",
            "Cancelled"});
            this.cmbStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbStatus.Size = new System.Drawing.Size(173, 32);
            this.cmbStatus.TabIndex = 25;
            // 
            // panelRetail
            // 
            this.panelRetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panelRetail.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelRetail.Controls.Add(this.cmbOrderType);
            this.panelRetail.Location = new System.Drawing.Point(1084, 12);
            this.panelRetail.Name = "panelRetail";
            this.panelRetail.Size = new System.Drawing.Size(160, 39);
            this.panelRetail.TabIndex = 55;
            // 
            // cmbOrderType
            // 
            this.cmbOrderType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbOrderType.EditValue = "Sales Order";
            this.cmbOrderType.Location = new System.Drawing.Point(2, 2);
            this.cmbOrderType.Name = "cmbOrderType";
            this.cmbOrderType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 17F);
            this.cmbOrderType.Properties.Appearance.Options.UseFont = true;
            this.cmbOrderType.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 18F);
            this.cmbOrderType.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbOrderType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbOrderType.Properties.Items.AddRange(new object[] {
            "Sales Order",
            "Quotation"});
            this.cmbOrderType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbOrderType.Size = new System.Drawing.Size(156, 34);
            toolTipTitleItem7.Text = "Sales Type";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Press [F6] to change Sales Type";
            superToolTip5.Items.Add(toolTipTitleItem7);
            superToolTip5.Items.Add(toolTipItem4);
            this.cmbOrderType.SuperTip = superToolTip5;
            this.cmbOrderType.TabIndex = 54;
            this.cmbOrderType.SelectedIndexChanged += new System.EventHandler(this.cmbOrderType_SelectedIndexChanged);
            // 
            // panelDone
            // 
            this.panelDone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panelDone.Appearance.BackColor = System.Drawing.Color.DarkGreen;
            this.panelDone.Appearance.BackColor2 = System.Drawing.Color.LimeGreen;
            this.panelDone.Appearance.Options.UseBackColor = true;
            this.panelDone.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelDone.Controls.Add(this.lblSec);
            this.panelDone.Controls.Add(this.lblMessage);
            this.panelDone.Controls.Add(this.lblPay);
            this.panelDone.Controls.Add(this.lblDue2);
            this.panelDone.Controls.Add(this.lblDue1);
            this.panelDone.Controls.Add(this.lblTotal);
            this.panelDone.Controls.Add(this.lblInvNo);
            this.panelDone.Controls.Add(this.lblDone);
            this.panelDone.Location = new System.Drawing.Point(17, 492);
            this.panelDone.Name = "panelDone";
            this.panelDone.Size = new System.Drawing.Size(1275, 78);
            this.panelDone.TabIndex = 72;
            this.panelDone.Click += new System.EventHandler(this.panelDone_Click);
            // 
            // lblSec
            // 
            this.lblSec.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSec.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblSec.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblSec.Appearance.Options.UseFont = true;
            this.lblSec.Appearance.Options.UseForeColor = true;
            this.lblSec.Location = new System.Drawing.Point(1216, 4);
            this.lblSec.Name = "lblSec";
            this.lblSec.Size = new System.Drawing.Size(28, 19);
            this.lblSec.TabIndex = 7;
            this.lblSec.Text = "Sec";
            this.lblSec.Click += new System.EventHandler(this.lblSec_Click);
            // 
            // lblMessage
            // 
            this.lblMessage.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.lblMessage.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblMessage.Appearance.Options.UseFont = true;
            this.lblMessage.Appearance.Options.UseForeColor = true;
            this.lblMessage.Location = new System.Drawing.Point(6, 51);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(0, 23);
            this.lblMessage.TabIndex = 6;
            // 
            // lblPay
            // 
            this.lblPay.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblPay.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblPay.Appearance.Options.UseFont = true;
            this.lblPay.Appearance.Options.UseForeColor = true;
            this.lblPay.Location = new System.Drawing.Point(134, 53);
            this.lblPay.Name = "lblPay";
            this.lblPay.Size = new System.Drawing.Size(0, 19);
            this.lblPay.TabIndex = 5;
            this.lblPay.Tag = "";
            // 
            // lblDue2
            // 
            this.lblDue2.Appearance.Font = new System.Drawing.Font("Tahoma", 28F, System.Drawing.FontStyle.Bold);
            this.lblDue2.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblDue2.Appearance.Options.UseFont = true;
            this.lblDue2.Appearance.Options.UseForeColor = true;
            this.lblDue2.Location = new System.Drawing.Point(93, 11);
            this.lblDue2.Name = "lblDue2";
            this.lblDue2.Size = new System.Drawing.Size(0, 45);
            this.lblDue2.TabIndex = 4;
            this.lblDue2.Tag = "";
            // 
            // lblDue1
            // 
            this.lblDue1.Appearance.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.lblDue1.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblDue1.Appearance.Options.UseFont = true;
            this.lblDue1.Appearance.Options.UseForeColor = true;
            this.lblDue1.Location = new System.Drawing.Point(89, 16);
            this.lblDue1.Name = "lblDue1";
            this.lblDue1.Size = new System.Drawing.Size(0, 25);
            this.lblDue1.TabIndex = 3;
            this.lblDue1.Visible = false;
            // 
            // lblTotal
            // 
            this.lblTotal.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblTotal.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblTotal.Appearance.Options.UseFont = true;
            this.lblTotal.Appearance.Options.UseForeColor = true;
            this.lblTotal.Location = new System.Drawing.Point(134, 29);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(0, 19);
            this.lblTotal.TabIndex = 2;
            // 
            // lblInvNo
            // 
            this.lblInvNo.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblInvNo.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblInvNo.Appearance.Options.UseFont = true;
            this.lblInvNo.Appearance.Options.UseForeColor = true;
            this.lblInvNo.Location = new System.Drawing.Point(134, 5);
            this.lblInvNo.Name = "lblInvNo";
            this.lblInvNo.Size = new System.Drawing.Size(0, 19);
            this.lblInvNo.TabIndex = 1;
            // 
            // lblDone
            // 
            this.lblDone.Appearance.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.lblDone.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblDone.Appearance.Options.UseFont = true;
            this.lblDone.Appearance.Options.UseForeColor = true;
            this.lblDone.Location = new System.Drawing.Point(7, 27);
            this.lblDone.Name = "lblDone";
            this.lblDone.Size = new System.Drawing.Size(0, 25);
            this.lblDone.TabIndex = 0;
            // 
            // tileBarButtons
            // 
            this.tileBarButtons.AllowDrag = false;
            this.tileBarButtons.AllowGlyphSkinning = true;
            this.tileBarButtons.AppearanceGroupText.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.tileBarButtons.AppearanceGroupText.Options.UseForeColor = true;
            this.tileBarButtons.BackColor = System.Drawing.Color.Transparent;
            this.tileBarButtons.Cursor = System.Windows.Forms.Cursors.Default;
            this.tileBarButtons.DropDownButtonWidth = 30;
            this.tileBarButtons.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.tileBarButtons.Groups.Add(this.tileBarGroupTables);
            this.tileBarButtons.IndentBetweenGroups = 10;
            this.tileBarButtons.IndentBetweenItems = 5;
            this.tileBarButtons.ItemCheckMode = DevExpress.XtraEditors.TileItemCheckMode.Single;
            this.tileBarButtons.ItemPadding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.tileBarButtons.ItemSize = 65;
            this.tileBarButtons.Location = new System.Drawing.Point(14, 408);
            this.tileBarButtons.Margin = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.tileBarButtons.MaxId = 8;
            this.tileBarButtons.MaximumSize = new System.Drawing.Size(425, 80);
            this.tileBarButtons.MinimumSize = new System.Drawing.Size(425, 80);
            this.tileBarButtons.Name = "tileBarButtons";
            this.tileBarButtons.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.tileBarButtons.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollButtons;
            this.tileBarButtons.SelectionBorderWidth = 2;
            this.tileBarButtons.SelectionColorMode = DevExpress.XtraBars.Navigation.SelectionColorMode.UseItemBackColor;
            this.tileBarButtons.ShowGroupText = false;
            this.tileBarButtons.Size = new System.Drawing.Size(425, 80);
            this.tileBarButtons.TabIndex = 8;
            this.tileBarButtons.Text = "tileBar";
            this.tileBarButtons.WideTileWidth = 100;
            // 
            // tileBarGroupTables
            // 
            this.tileBarGroupTables.Items.Add(this.tileReprint);
            this.tileBarGroupTables.Items.Add(this.tileVoidSales);
            this.tileBarGroupTables.Items.Add(this.tileAdd);
            this.tileBarGroupTables.Items.Add(this.tileDelete);
            this.tileBarGroupTables.Name = "tileBarGroupTables";
            this.tileBarGroupTables.Text = "TABLES";
            // 
            // tileReprint
            // 
            this.tileReprint.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.tileReprint.AppearanceItem.Normal.BackColor = System.Drawing.Color.Olive;
            this.tileReprint.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileReprint.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement4.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            tileItemElement4.Appearance.Normal.Options.UseFont = true;
            tileItemElement4.Image = global::Quatetro.Properties.Resources.salesReprint;
            tileItemElement4.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement4.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileItemElement4.ImageSize = new System.Drawing.Size(40, 35);
            tileItemElement4.Text = "Reprint";
            tileItemElement5.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            tileItemElement5.Appearance.Normal.Options.UseFont = true;
            tileItemElement5.Text = "[Ctrl]+P";
            tileItemElement5.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            this.tileReprint.Elements.Add(tileItemElement4);
            this.tileReprint.Elements.Add(tileItemElement5);
            this.tileReprint.Id = 1;
            this.tileReprint.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            this.tileReprint.Name = "tileReprint";
            this.tileReprint.Padding = new System.Windows.Forms.Padding(4, 3, 4, 2);
            this.tileReprint.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileReprint_ItemClick);
            // 
            // tileVoidSales
            // 
            this.tileVoidSales.AppearanceItem.Normal.BackColor = System.Drawing.Color.DarkCyan;
            this.tileVoidSales.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileVoidSales.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement6.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            tileItemElement6.Appearance.Normal.Options.UseFont = true;
            tileItemElement6.Image = global::Quatetro.Properties.Resources.salesVoid;
            tileItemElement6.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement6.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileItemElement6.ImageSize = new System.Drawing.Size(40, 35);
            tileItemElement6.Text = "Void Order";
            tileItemElement7.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            tileItemElement7.Appearance.Normal.Options.UseFont = true;
            tileItemElement7.Text = "[F10]";
            tileItemElement7.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            this.tileVoidSales.Elements.Add(tileItemElement6);
            this.tileVoidSales.Elements.Add(tileItemElement7);
            this.tileVoidSales.Id = 2;
            this.tileVoidSales.Name = "tileVoidSales";
            this.tileVoidSales.Padding = new System.Windows.Forms.Padding(4, 3, 4, 2);
            this.tileVoidSales.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileVoidSales_ItemClick);
            // 
            // tileAdd
            // 
            this.tileAdd.AppearanceItem.Normal.BackColor = System.Drawing.Color.MediumBlue;
            this.tileAdd.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileAdd.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement8.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            tileItemElement8.Appearance.Normal.Options.UseFont = true;
            tileItemElement8.Image = global::Quatetro.Properties.Resources.plusSales;
            tileItemElement8.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement8.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileItemElement8.ImageSize = new System.Drawing.Size(40, 35);
            tileItemElement8.Text = "Increase Qty";
            tileItemElement9.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            tileItemElement9.Appearance.Normal.Options.UseFont = true;
            tileItemElement9.Text = "[F11]";
            tileItemElement9.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            tileItemElement10.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            tileItemElement10.Appearance.Normal.Options.UseFont = true;
            tileItemElement10.Text = "[F12]";
            tileItemElement10.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
            this.tileAdd.Elements.Add(tileItemElement8);
            this.tileAdd.Elements.Add(tileItemElement9);
            this.tileAdd.Elements.Add(tileItemElement10);
            this.tileAdd.Id = 3;
            this.tileAdd.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            this.tileAdd.Name = "tileAdd";
            this.tileAdd.Padding = new System.Windows.Forms.Padding(4, 3, 4, 2);
            this.tileAdd.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileAdd_ItemClick);
            // 
            // tileDelete
            // 
            this.tileDelete.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.tileDelete.AppearanceItem.Normal.BackColor = System.Drawing.Color.Red;
            this.tileDelete.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileDelete.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement11.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            tileItemElement11.Appearance.Normal.Options.UseFont = true;
            tileItemElement11.Image = global::Quatetro.Properties.Resources.salesDelete;
            tileItemElement11.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement11.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileItemElement11.ImageSize = new System.Drawing.Size(40, 35);
            tileItemElement11.Text = "Delete -Active";
            tileItemElement12.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            tileItemElement12.Appearance.Normal.Options.UseFont = true;
            tileItemElement12.Text = "[F7]";
            tileItemElement12.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            tileItemElement13.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            tileItemElement13.Appearance.Normal.Options.UseFont = true;
            tileItemElement13.Text = "[F8]";
            tileItemElement13.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
            this.tileDelete.Elements.Add(tileItemElement11);
            this.tileDelete.Elements.Add(tileItemElement12);
            this.tileDelete.Elements.Add(tileItemElement13);
            this.tileDelete.Id = 4;
            this.tileDelete.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            this.tileDelete.Name = "tileDelete";
            this.tileDelete.Padding = new System.Windows.Forms.Padding(4, 3, 4, 2);
            this.tileDelete.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileDelete_ItemClick);
            // 
            // gridControl2
            // 
            this.gridControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gridControl2.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridControl2.Location = new System.Drawing.Point(17, 56);
            this.gridControl2.LookAndFeel.SkinName = "Office 2010 Black";
            this.gridControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControl2.MainView = this.gvSales;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(1227, 278);
            this.gridControl2.TabIndex = 62;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSales});
            this.gridControl2.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.gridControl2_ProcessGridKey);
            // 
            // gvSales
            // 
            this.gvSales.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gvSales.Appearance.FocusedCell.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gvSales.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.gvSales.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvSales.Appearance.FocusedCell.Options.UseFont = true;
            this.gvSales.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.gvSales.Appearance.FooterPanel.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gvSales.Appearance.FooterPanel.Options.UseFont = true;
            this.gvSales.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.gvSales.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvSales.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvSales.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvSales.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gvSales.Appearance.Row.Options.UseFont = true;
            this.gvSales.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 18F);
            this.gvSales.Appearance.ViewCaption.Options.UseFont = true;
            this.gvSales.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvSales.GridControl = this.gridControl2;
            this.gvSales.Name = "gvSales";
            this.gvSales.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gvSales.OptionsCustomization.AllowColumnMoving = false;
            this.gvSales.OptionsCustomization.AllowFilter = false;
            this.gvSales.OptionsCustomization.AllowGroup = false;
            this.gvSales.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvSales.OptionsCustomization.AllowSort = false;
            this.gvSales.OptionsFind.SearchInPreview = true;
            this.gvSales.OptionsFind.ShowCloseButton = false;
            this.gvSales.OptionsMenu.EnableColumnMenu = false;
            this.gvSales.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvSales.OptionsSelection.MultiSelect = true;
            this.gvSales.OptionsView.EnableAppearanceEvenRow = true;
            this.gvSales.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvSales.OptionsView.ShowFooter = true;
            this.gvSales.OptionsView.ShowGroupPanel = false;
            this.gvSales.RowHeight = 50;
            this.gvSales.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gvSales_RowCellClick);
            this.gvSales.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.gvSales_CustomDrawEmptyForeground);
            this.gvSales.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvSales_CellValueChanged);
            this.gvSales.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvSales_CustomColumnDisplayText);
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.navBarGroup1;
            this.navBarControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.navBarControl1.Appearance.Button.Font = new System.Drawing.Font("Tahoma", 12F);
            this.navBarControl1.Appearance.Button.Options.UseFont = true;
            this.navBarControl1.Appearance.GroupHeader.Font = new System.Drawing.Font("Tahoma", 12F);
            this.navBarControl1.Appearance.GroupHeader.Options.UseFont = true;
            this.navBarControl1.Appearance.GroupHeaderActive.Font = new System.Drawing.Font("Tahoma", 12F);
            this.navBarControl1.Appearance.GroupHeaderActive.Options.UseFont = true;
            this.navBarControl1.Appearance.NavigationPaneHeader.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.navBarControl1.Appearance.NavigationPaneHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.navBarControl1.Appearance.NavigationPaneHeader.Options.UseFont = true;
            this.navBarControl1.Controls.Add(this.navBarGroupControlContainer1);
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup1});
            this.navBarControl1.HotTrackedItemCursor = System.Windows.Forms.Cursors.PanNE;
            this.navBarControl1.Location = new System.Drawing.Point(1248, 12);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 400;
            this.navBarControl1.OptionsNavPane.NavPaneState = DevExpress.XtraNavBar.NavPaneState.Collapsed;
            this.navBarControl1.OptionsNavPane.ShowOverflowButton = false;
            this.navBarControl1.OptionsNavPane.ShowOverflowPanel = false;
            this.navBarControl1.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.navBarControl1.ShowIcons = DevExpress.Utils.DefaultBoolean.True;
            this.navBarControl1.Size = new System.Drawing.Size(44, 322);
            this.navBarControl1.StoreDefaultPaintStyleName = true;
            this.navBarControl1.TabIndex = 77;
            this.navBarControl1.Text = "navBarControl1";
            this.navBarControl1.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarControl1_LinkClicked);
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.navBarGroup1.Appearance.Options.UseFont = true;
            this.navBarGroup1.AppearanceBackground.Font = new System.Drawing.Font("Tahoma", 12F);
            this.navBarGroup1.AppearanceBackground.Options.UseFont = true;
            this.navBarGroup1.Caption = "Product List  [F2]";
            this.navBarGroup1.ControlContainer = this.navBarGroupControlContainer1;
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.GroupClientHeight = 249;
            this.navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup1.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBarGroup1.LargeImage")));
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.navBarGroupControlContainer1.Appearance.Options.UseBackColor = true;
            this.navBarGroupControlContainer1.Controls.Add(this.gridTile);
            this.navBarGroupControlContainer1.Controls.Add(this.gridPriceList);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size(370, 285);
            this.navBarGroupControlContainer1.TabIndex = 0;
            // 
            // gridTile
            // 
            this.gridTile.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridTile.Location = new System.Drawing.Point(172, 76);
            this.gridTile.MainView = this.gvTile;
            this.gridTile.Name = "gridTile";
            this.gridTile.Size = new System.Drawing.Size(192, 191);
            this.gridTile.TabIndex = 63;
            this.gridTile.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTile});
            this.gridTile.Visible = false;
            // 
            // gvTile
            // 
            this.gvTile.GridControl = this.gridTile;
            this.gvTile.Name = "gvTile";
            this.gvTile.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.gvTile.OptionsFind.ShowCloseButton = false;
            this.gvTile.OptionsTiles.LayoutMode = DevExpress.XtraGrid.Views.Tile.TileViewLayoutMode.List;
            this.gvTile.OptionsTiles.RowCount = 3;
            this.gvTile.OptionsTiles.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollButtons;
            this.gvTile.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.gvTile.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvTile.ItemClick += new DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventHandler(this.gvTile_ItemClick);
            // 
            // gridPriceList
            // 
            this.gridPriceList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPriceList.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridPriceList.Location = new System.Drawing.Point(0, 0);
            this.gridPriceList.MainView = this.gvPriceList;
            this.gridPriceList.Name = "gridPriceList";
            this.gridPriceList.Size = new System.Drawing.Size(370, 285);
            this.gridPriceList.TabIndex = 62;
            this.gridPriceList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPriceList});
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
            this.gvPriceList.GridControl = this.gridPriceList;
            this.gvPriceList.Name = "gvPriceList";
            this.gvPriceList.OptionsCustomization.AllowFilter = false;
            this.gvPriceList.OptionsCustomization.AllowGroup = false;
            this.gvPriceList.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvPriceList.OptionsCustomization.AllowRowSizing = true;
            this.gvPriceList.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.gvPriceList.OptionsFind.SearchInPreview = true;
            this.gvPriceList.OptionsFind.ShowCloseButton = false;
            this.gvPriceList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvPriceList.OptionsSelection.MultiSelect = true;
            this.gvPriceList.OptionsView.ShowAutoFilterRow = true;
            this.gvPriceList.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.gvPriceList.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvPriceList.OptionsView.ShowGroupPanel = false;
            this.gvPriceList.RowHeight = 50;
            this.gvPriceList.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gvPriceList_RowCellClick);
            this.gvPriceList.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvPriceList_CustomDrawCell);
            this.gvPriceList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvPriceList_KeyDown);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemProductList,
            this.itemSalesList,
            this.itemBarcode,
            this.itemDiscount,
            this.itemCustomer,
            this.itemButtons,
            this.itemLogo,
            this.itemMessage,
            this.itemGST,
            this.itemSalesperson,
            this.itemTotal,
            this.itemEmptySpace,
            this.itemRetail,
            this.itemStatus,
            this.itemReason});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1304, 582);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // itemProductList
            // 
            this.itemProductList.Control = this.navBarControl1;
            this.itemProductList.Location = new System.Drawing.Point(1236, 0);
            this.itemProductList.Name = "itemProductList";
            this.itemProductList.Size = new System.Drawing.Size(48, 326);
            this.itemProductList.TextSize = new System.Drawing.Size(0, 0);
            this.itemProductList.TextVisible = false;
            // 
            // itemSalesList
            // 
            this.itemSalesList.Control = this.gridControl2;
            this.itemSalesList.Location = new System.Drawing.Point(0, 44);
            this.itemSalesList.Name = "itemSalesList";
            this.itemSalesList.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 2, 2, 2);
            this.itemSalesList.Size = new System.Drawing.Size(1236, 282);
            this.itemSalesList.Text = "SalesList";
            this.itemSalesList.TextSize = new System.Drawing.Size(0, 0);
            this.itemSalesList.TextVisible = false;
            // 
            // itemBarcode
            // 
            this.itemBarcode.Control = this.panelItemCode;
            this.itemBarcode.Location = new System.Drawing.Point(0, 0);
            this.itemBarcode.Name = "itemBarcode";
            this.itemBarcode.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 2, 2, 2);
            this.itemBarcode.Size = new System.Drawing.Size(1072, 44);
            this.itemBarcode.Text = "Barcode";
            this.itemBarcode.TextSize = new System.Drawing.Size(0, 0);
            this.itemBarcode.TextVisible = false;
            // 
            // itemDiscount
            // 
            this.itemDiscount.Control = this.groupDiscount;
            this.itemDiscount.Location = new System.Drawing.Point(417, 326);
            this.itemDiscount.Name = "itemDiscount";
            this.itemDiscount.Size = new System.Drawing.Size(340, 70);
            this.itemDiscount.Text = "Discount";
            this.itemDiscount.TextSize = new System.Drawing.Size(0, 0);
            this.itemDiscount.TextVisible = false;
            this.itemDiscount.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            // 
            // itemCustomer
            // 
            this.itemCustomer.Control = this.groupCustomer;
            this.itemCustomer.Location = new System.Drawing.Point(0, 326);
            this.itemCustomer.MaxSize = new System.Drawing.Size(417, 70);
            this.itemCustomer.MinSize = new System.Drawing.Size(417, 70);
            this.itemCustomer.Name = "itemCustomer";
            this.itemCustomer.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 2, 2, 2);
            this.itemCustomer.Size = new System.Drawing.Size(417, 70);
            this.itemCustomer.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemCustomer.Text = "Customer";
            this.itemCustomer.TextSize = new System.Drawing.Size(0, 0);
            this.itemCustomer.TextVisible = false;
            // 
            // itemButtons
            // 
            this.itemButtons.Control = this.tileBarButtons;
            this.itemButtons.Location = new System.Drawing.Point(0, 396);
            this.itemButtons.Name = "itemButtons";
            this.itemButtons.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 2, 2, 2);
            this.itemButtons.Size = new System.Drawing.Size(431, 84);
            this.itemButtons.Text = "Buttons";
            this.itemButtons.TextSize = new System.Drawing.Size(0, 0);
            this.itemButtons.TextVisible = false;
            // 
            // itemLogo
            // 
            this.itemLogo.Control = this.panelLogo;
            this.itemLogo.Location = new System.Drawing.Point(1139, 396);
            this.itemLogo.MaxSize = new System.Drawing.Size(145, 0);
            this.itemLogo.MinSize = new System.Drawing.Size(145, 17);
            this.itemLogo.Name = "itemLogo";
            this.itemLogo.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 8, 8);
            this.itemLogo.Size = new System.Drawing.Size(145, 84);
            this.itemLogo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemLogo.Text = "Logo";
            this.itemLogo.TextSize = new System.Drawing.Size(0, 0);
            this.itemLogo.TextVisible = false;
            // 
            // itemMessage
            // 
            this.itemMessage.Control = this.panelDone;
            this.itemMessage.Location = new System.Drawing.Point(0, 480);
            this.itemMessage.MaxSize = new System.Drawing.Size(0, 82);
            this.itemMessage.MinSize = new System.Drawing.Size(5, 82);
            this.itemMessage.Name = "itemMessage";
            this.itemMessage.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 2, 2, 2);
            this.itemMessage.Size = new System.Drawing.Size(1284, 82);
            this.itemMessage.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemMessage.TextSize = new System.Drawing.Size(0, 0);
            this.itemMessage.TextVisible = false;
            this.itemMessage.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            // 
            // itemGST
            // 
            this.itemGST.Control = this.groupGST;
            this.itemGST.Location = new System.Drawing.Point(1097, 326);
            this.itemGST.MaxSize = new System.Drawing.Size(0, 70);
            this.itemGST.MinSize = new System.Drawing.Size(187, 70);
            this.itemGST.Name = "itemGST";
            this.itemGST.Size = new System.Drawing.Size(187, 70);
            this.itemGST.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemGST.Text = "GST";
            this.itemGST.TextSize = new System.Drawing.Size(0, 0);
            this.itemGST.TextVisible = false;
            // 
            // itemSalesperson
            // 
            this.itemSalesperson.Control = this.groupSalesperson;
            this.itemSalesperson.Location = new System.Drawing.Point(757, 326);
            this.itemSalesperson.MaxSize = new System.Drawing.Size(0, 70);
            this.itemSalesperson.MinSize = new System.Drawing.Size(66, 70);
            this.itemSalesperson.Name = "itemSalesperson";
            this.itemSalesperson.Size = new System.Drawing.Size(340, 70);
            this.itemSalesperson.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemSalesperson.Text = "Salesperson";
            this.itemSalesperson.TextSize = new System.Drawing.Size(0, 0);
            this.itemSalesperson.TextVisible = false;
            // 
            // itemTotal
            // 
            this.itemTotal.Control = this.tileTotal;
            this.itemTotal.Location = new System.Drawing.Point(833, 396);
            this.itemTotal.MaxSize = new System.Drawing.Size(180, 78);
            this.itemTotal.MinSize = new System.Drawing.Size(180, 78);
            this.itemTotal.Name = "itemTotal";
            this.itemTotal.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 10, 0);
            this.itemTotal.Size = new System.Drawing.Size(180, 84);
            this.itemTotal.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemTotal.Text = "Total";
            this.itemTotal.TextSize = new System.Drawing.Size(0, 0);
            this.itemTotal.TextVisible = false;
            // 
            // itemEmptySpace
            // 
            this.itemEmptySpace.AllowHotTrack = false;
            this.itemEmptySpace.Location = new System.Drawing.Point(1013, 396);
            this.itemEmptySpace.Name = "itemEmptySpace";
            this.itemEmptySpace.Size = new System.Drawing.Size(126, 84);
            this.itemEmptySpace.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemRetail
            // 
            this.itemRetail.Control = this.panelRetail;
            this.itemRetail.Location = new System.Drawing.Point(1072, 0);
            this.itemRetail.MaxSize = new System.Drawing.Size(164, 42);
            this.itemRetail.MinSize = new System.Drawing.Size(164, 42);
            this.itemRetail.Name = "itemRetail";
            this.itemRetail.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.itemRetail.Size = new System.Drawing.Size(164, 44);
            this.itemRetail.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemRetail.Text = "Retail";
            this.itemRetail.TextSize = new System.Drawing.Size(0, 0);
            this.itemRetail.TextVisible = false;
            this.itemRetail.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            // 
            // itemStatus
            // 
            this.itemStatus.Control = this.groupControl1;
            this.itemStatus.Location = new System.Drawing.Point(431, 396);
            this.itemStatus.MaxSize = new System.Drawing.Size(185, 0);
            this.itemStatus.MinSize = new System.Drawing.Size(185, 17);
            this.itemStatus.Name = "itemStatus";
            this.itemStatus.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 6, 8, 8);
            this.itemStatus.Size = new System.Drawing.Size(185, 84);
            this.itemStatus.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemStatus.TextSize = new System.Drawing.Size(0, 0);
            this.itemStatus.TextVisible = false;
            this.itemStatus.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            // 
            // itemReason
            // 
            this.itemReason.Control = this.groupControl2;
            this.itemReason.Location = new System.Drawing.Point(616, 396);
            this.itemReason.Name = "itemReason";
            this.itemReason.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 6, 8, 8);
            this.itemReason.Size = new System.Drawing.Size(217, 84);
            this.itemReason.TextSize = new System.Drawing.Size(0, 0);
            this.itemReason.TextVisible = false;
            this.itemReason.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 275);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(515, 82);
            // 
            // frmSalesOrder
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1304, 587);
            this.Controls.Add(this.panelProductList);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.KeyPreview = true;
            this.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.Name = "frmSalesOrder";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Sales Order";
            this.Load += new System.EventHandler(this.frmSalespot_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSalespot_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelItemCode)).EndInit();
            this.panelItemCode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtItemCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGST)).EndInit();
            this.groupGST.ResumeLayout(false);
            this.groupGST.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupSalesperson)).EndInit();
            this.groupSalesperson.ResumeLayout(false);
            this.groupSalesperson.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSalesperson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDiscount)).EndInit();
            this.groupDiscount.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelLogo)).EndInit();
            this.panelLogo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelVersion)).EndInit();
            this.panelVersion.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelIn)).EndInit();
            this.panelIn.ResumeLayout(false);
            this.panelIn.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picQuatetro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCustomer)).EndInit();
            this.groupCustomer.ResumeLayout(false);
            this.groupCustomer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelProductList)).EndInit();
            this.panelProductList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtReason.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelRetail)).EndInit();
            this.panelRetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbOrderType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDone)).EndInit();
            this.panelDone.ResumeLayout(false);
            this.panelDone.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            this.navBarControl1.ResumeLayout(false);
            this.navBarGroupControlContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPriceList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPriceList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemProductList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSalesList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBarcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemButtons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSalesperson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEmptySpace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
