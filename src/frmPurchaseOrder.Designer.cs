// Designer part written for frmPurchaseOrder from its code (the original designer file was missing).
namespace Quatetro
{
    partial class frmPurchaseOrder
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var buttonAppearance = new DevExpress.Utils.SerializableAppearanceObject();
            var tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            this.groupCustomer = new DevExpress.XtraEditors.GroupControl();
            this.panelProductList = new DevExpress.XtraEditors.PanelControl();
            this.gridProductSupplier = new DevExpress.XtraGrid.GridControl();
            this.gvProductListSupplier = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridProductAll = new DevExpress.XtraGrid.GridControl();
            this.gvPriceList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupPurchase = new DevExpress.XtraEditors.GroupControl();
            this.gridPurchaseOrder = new DevExpress.XtraGrid.GridControl();
            this.gvPurchaseOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.cmbVendor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cmbShipTo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnSelectAddress = new DevExpress.XtraEditors.SimpleButton();
            this.txtAddress = new DevExpress.XtraEditors.ButtonEdit();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.dtDate = new DevExpress.XtraEditors.DateEdit();
            this.txtEntryNo = new DevExpress.XtraEditors.ButtonEdit();
            this.btnChangeProductList = new DevExpress.XtraEditors.SimpleButton();
            this.txtShipAddress = new DevExpress.XtraEditors.MemoEdit();
            this.txtRemarks = new DevExpress.XtraEditors.MemoEdit();
            this.panelDone = new DevExpress.XtraEditors.PanelControl();
            this.lblMessage = new DevExpress.XtraEditors.LabelControl();
            this.lblDone = new DevExpress.XtraEditors.LabelControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.txtSubTotal = new Quatetro.CurrencyBox();
            this.lblTotal = new DevExpress.XtraEditors.LabelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnRound = new DevExpress.XtraEditors.SimpleButton();
            this.txtRnd = new DevExpress.XtraEditors.TextEdit();
            this.tileTotal = new DevExpress.XtraEditors.TileControl();
            this.tileTotalGroup = new DevExpress.XtraEditors.TileGroup();
            this.tileTotalItem = new DevExpress.XtraEditors.TileItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupCustomer.SuspendLayout();
            this.panelProductList.SuspendLayout();
            this.groupPurchase.SuspendLayout();
            this.panelDone.SuspendLayout();
            this.panelControl4.SuspendLayout();
            this.panelControl3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupCustomer
            // 
            this.groupCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupCustomer.Controls.Add(this.panelProductList);
            this.groupCustomer.Controls.Add(this.groupPurchase);
            this.groupCustomer.Controls.Add(this.labelControl16);
            this.groupCustomer.Controls.Add(this.cmbVendor);
            this.groupCustomer.Controls.Add(this.labelControl2);
            this.groupCustomer.Controls.Add(this.cmbShipTo);
            this.groupCustomer.Controls.Add(this.btnSelectAddress);
            this.groupCustomer.Controls.Add(this.txtAddress);
            this.groupCustomer.Controls.Add(this.lblDate);
            this.groupCustomer.Controls.Add(this.dtDate);
            this.groupCustomer.Controls.Add(this.txtEntryNo);
            this.groupCustomer.Controls.Add(this.btnChangeProductList);
            this.groupCustomer.Controls.Add(this.txtShipAddress);
            this.groupCustomer.Controls.Add(this.txtRemarks);
            this.groupCustomer.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Edit [F8]", null),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Refresh", null),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("All Product [F12]", null)});
            this.groupCustomer.Location = new System.Drawing.Point(8, 6);
            this.groupCustomer.Name = "groupCustomer";
            this.groupCustomer.Size = new System.Drawing.Size(1217, 490);
            this.groupCustomer.TabIndex = 0;
            this.groupCustomer.Text = "Purchase Order";
            this.groupCustomer.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupCustomer_CustomButtonClick);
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
            this.panelProductList.TabIndex = 10;
            // 
            // gridProductSupplier
            // 
            this.gridProductSupplier.Location = new System.Drawing.Point(446, 4);
            this.gridProductSupplier.MainView = this.gvProductListSupplier;
            this.gridProductSupplier.Name = "gridProductSupplier";
            this.gridProductSupplier.Size = new System.Drawing.Size(282, 52);
            this.gridProductSupplier.TabIndex = 1;
            this.gridProductSupplier.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvProductListSupplier});
            this.gridProductSupplier.Visible = false;
            this.gridProductSupplier.Click += new System.EventHandler(this.gridProductSupplier_Click);
            // 
            // gvProductListSupplier
            // 
            this.gvProductListSupplier.GridControl = this.gridProductSupplier;
            this.gvProductListSupplier.Name = "gvProductListSupplier";
            this.gvProductListSupplier.OptionsSelection.MultiSelect = true;
            this.gvProductListSupplier.OptionsView.ShowAutoFilterRow = true;
            this.gvProductListSupplier.OptionsView.ShowGroupPanel = false;
            this.gvProductListSupplier.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvProductListSupplier_RowClick);
            this.gvProductListSupplier.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvProductListSupplier_CustomDrawCell);
            this.gvProductListSupplier.ColumnFilterChanged += new System.EventHandler(this.gvProductListSupplier_ColumnFilterChanged);
            this.gvProductListSupplier.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvProductListSupplier_KeyDown);
            // 
            // gridProductAll
            // 
            this.gridProductAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridProductAll.Location = new System.Drawing.Point(2, 2);
            this.gridProductAll.MainView = this.gvPriceList;
            this.gridProductAll.Name = "gridProductAll";
            this.gridProductAll.Size = new System.Drawing.Size(730, 59);
            this.gridProductAll.TabIndex = 0;
            this.gridProductAll.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPriceList});
            // 
            // gvPriceList
            // 
            this.gvPriceList.GridControl = this.gridProductAll;
            this.gvPriceList.Name = "gvPriceList";
            this.gvPriceList.OptionsSelection.MultiSelect = true;
            this.gvPriceList.OptionsView.ShowAutoFilterRow = true;
            this.gvPriceList.OptionsView.ShowGroupPanel = false;
            this.gvPriceList.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvPriceList_CustomDrawCell);
            this.gvPriceList.ColumnFilterChanged += new System.EventHandler(this.gvPriceList_ColumnFilterChanged);
            this.gvPriceList.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvPriceList_RowClick);
            this.gvPriceList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvPriceList_KeyDown);
            // 
            // groupPurchase
            // 
            this.groupPurchase.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPurchase.Controls.Add(this.gridPurchaseOrder);
            this.groupPurchase.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Save [F7]", null, -1, DevExpress.XtraEditors.ButtonPanel.ImageLocation.Default, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", true, -1, true, null, false, false, false, null, "1", -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Delete [F6]", null, -1, DevExpress.XtraEditors.ButtonPanel.ImageLocation.Default, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", true, 1, true, null, true, false, true, null, "0", -1)});
            this.groupPurchase.Location = new System.Drawing.Point(5, 185);
            this.groupPurchase.Name = "groupPurchase";
            this.groupPurchase.Size = new System.Drawing.Size(1199, 300);
            this.groupPurchase.TabIndex = 11;
            this.groupPurchase.Text = "Purchase Order List [F3]";
            this.groupPurchase.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupPurchase_CustomButtonClick);
            // 
            // gridPurchaseOrder
            // 
            this.gridPurchaseOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPurchaseOrder.Location = new System.Drawing.Point(2, 30);
            this.gridPurchaseOrder.MainView = this.gvPurchaseOrder;
            this.gridPurchaseOrder.Name = "gridPurchaseOrder";
            this.gridPurchaseOrder.Size = new System.Drawing.Size(1195, 268);
            this.gridPurchaseOrder.TabIndex = 0;
            this.gridPurchaseOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPurchaseOrder});
            this.gridPurchaseOrder.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.gridPurchaseOrder_ProcessGridKey);
            // 
            // gvPurchaseOrder
            // 
            this.gvPurchaseOrder.GridControl = this.gridPurchaseOrder;
            this.gvPurchaseOrder.Name = "gvPurchaseOrder";
            this.gvPurchaseOrder.OptionsSelection.MultiSelect = true;
            this.gvPurchaseOrder.OptionsView.ShowFooter = true;
            this.gvPurchaseOrder.OptionsView.ShowGroupPanel = false;
            this.gvPurchaseOrder.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvPurchaseOrder_FocusedRowChanged);
            this.gvPurchaseOrder.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvPurchaseOrder_CellValueChanged);
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(9, 44);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(67, 19);
            this.labelControl16.TabIndex = 20;
            this.labelControl16.Text = "Supplier";
            // 
            // cmbVendor
            // 
            this.cmbVendor.Location = new System.Drawing.Point(103, 41);
            this.cmbVendor.Name = "cmbVendor";
            this.cmbVendor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbVendor.Properties.Sorted = true;
            this.cmbVendor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbVendor.Size = new System.Drawing.Size(352, 26);
            this.cmbVendor.TabIndex = 1;
            this.cmbVendor.SelectedIndexChanged += new System.EventHandler(this.cmbVendor_SelectedIndexChanged);
            this.cmbVendor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbVendor_KeyDown);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(9, 81);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 19);
            this.labelControl2.TabIndex = 21;
            this.labelControl2.Text = "Ship To";
            // 
            // cmbShipTo
            // 
            this.cmbShipTo.Location = new System.Drawing.Point(103, 78);
            this.cmbShipTo.Name = "cmbShipTo";
            this.cmbShipTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbShipTo.Properties.Items.AddRange(new object[] {
            "Own Address",
            "Other Address"});
            this.cmbShipTo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbShipTo.SelectedIndex = 0;
            this.cmbShipTo.Size = new System.Drawing.Size(167, 26);
            this.cmbShipTo.TabIndex = 2;
            this.cmbShipTo.SelectedIndexChanged += new System.EventHandler(this.cmbShipTo_SelectedIndexChanged);
            // 
            // btnSelectAddress
            // 
            this.btnSelectAddress.Location = new System.Drawing.Point(277, 78);
            this.btnSelectAddress.Name = "btnSelectAddress";
            this.btnSelectAddress.Size = new System.Drawing.Size(178, 26);
            this.btnSelectAddress.TabIndex = 3;
            this.btnSelectAddress.Text = "Select Address";
            this.btnSelectAddress.Visible = false;
            this.btnSelectAddress.Click += new System.EventHandler(this.btnSelectAddress_Click);
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(277, 78);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.txtAddress.Size = new System.Drawing.Size(178, 26);
            this.txtAddress.TabIndex = 4;
            this.txtAddress.Visible = false;
            this.txtAddress.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtAddress_ButtonPressed);
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(9, 118);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(58, 19);
            this.lblDate.TabIndex = 22;
            this.lblDate.Text = "Date";
            // 
            // dtDate
            // 
            this.dtDate.EditValue = null;
            this.dtDate.Enabled = false;
            this.dtDate.Location = new System.Drawing.Point(103, 115);
            this.dtDate.Name = "dtDate";
            this.dtDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDate.Properties.DisplayFormat.FormatString = "dd/MMM/yyyy";
            this.dtDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtDate.Size = new System.Drawing.Size(167, 26);
            this.dtDate.TabIndex = 5;
            this.dtDate.TabStop = false;
            // 
            // txtEntryNo
            // 
            this.txtEntryNo.EditValue = "";
            this.txtEntryNo.Location = new System.Drawing.Point(277, 115);
            this.txtEntryNo.Name = "txtEntryNo";
            this.txtEntryNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "List [F9]", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), buttonAppearance, "", "0", null, true)});
            this.txtEntryNo.Properties.NullValuePrompt = "Enter Purchase Order No Here";
            this.txtEntryNo.Size = new System.Drawing.Size(178, 26);
            this.txtEntryNo.TabIndex = 6;
            this.txtEntryNo.Visible = false;
            this.txtEntryNo.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtEntryNo_ButtonPressed);
            this.txtEntryNo.Click += new System.EventHandler(this.txtEntryNo_Click);
            // 
            // btnChangeProductList
            // 
            this.btnChangeProductList.Location = new System.Drawing.Point(103, 152);
            this.btnChangeProductList.Name = "btnChangeProductList";
            this.btnChangeProductList.Size = new System.Drawing.Size(352, 26);
            this.btnChangeProductList.TabIndex = 7;
            this.btnChangeProductList.Text = "Supplier Product [Ctrl+F9]";
            this.btnChangeProductList.Visible = false;
            this.btnChangeProductList.Click += new System.EventHandler(this.btnChangeProductList_Click);
            // 
            // txtShipAddress
            // 
            this.txtShipAddress.Location = new System.Drawing.Point(471, 110);
            this.txtShipAddress.Name = "txtShipAddress";
            this.txtShipAddress.Properties.NullValuePrompt = "Shipping Address";
            this.txtShipAddress.Size = new System.Drawing.Size(360, 68);
            this.txtShipAddress.TabIndex = 8;
            // 
            // txtRemarks
            // 
            this.txtRemarks.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRemarks.EditValue = "";
            this.txtRemarks.Location = new System.Drawing.Point(840, 110);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Properties.MaxLength = 200;
            this.txtRemarks.Properties.NullValuePrompt = "Enter Remarks Here ...";
            this.txtRemarks.Size = new System.Drawing.Size(365, 68);
            this.txtRemarks.TabIndex = 9;
            this.txtRemarks.Click += new System.EventHandler(this.txtRemarks_Click);
            // 
            // panelDone
            // 
            this.panelDone.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelDone.Controls.Add(this.lblMessage);
            this.panelDone.Controls.Add(this.lblDone);
            this.panelDone.Location = new System.Drawing.Point(8, 510);
            this.panelDone.Name = "panelDone";
            this.panelDone.Size = new System.Drawing.Size(780, 69);
            this.panelDone.TabIndex = 1;
            this.panelDone.Visible = false;
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new System.Drawing.Point(182, 24);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(0, 18);
            this.lblMessage.TabIndex = 0;
            // 
            // lblDone
            // 
            this.lblDone.Location = new System.Drawing.Point(21, 9);
            this.lblDone.Name = "lblDone";
            this.lblDone.Size = new System.Drawing.Size(134, 45);
            this.lblDone.TabIndex = 1;
            this.lblDone.Text = "Done !!";
            // 
            // panelControl4
            // 
            this.panelControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl4.Controls.Add(this.txtSubTotal);
            this.panelControl4.Controls.Add(this.lblTotal);
            this.panelControl4.Location = new System.Drawing.Point(794, 510);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(120, 67);
            this.panelControl4.TabIndex = 2;
            // 
            // txtSubTotal
            // 
            this.txtSubTotal.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtSubTotal.EditValue = "";
            this.txtSubTotal.Location = new System.Drawing.Point(2, 2);
            this.txtSubTotal.Name = "txtSubTotal";
            this.txtSubTotal.Properties.NullValuePrompt = "0";
            this.txtSubTotal.Properties.ReadOnly = true;
            this.txtSubTotal.Size = new System.Drawing.Size(116, 30);
            this.txtSubTotal.TabIndex = 0;
            // 
            // lblTotal
            // 
            this.lblTotal.Location = new System.Drawing.Point(22, 39);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(72, 19);
            this.lblTotal.TabIndex = 1;
            this.lblTotal.Text = "Total";
            // 
            // panelControl3
            // 
            this.panelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl3.Controls.Add(this.btnRound);
            this.panelControl3.Controls.Add(this.txtRnd);
            this.panelControl3.Location = new System.Drawing.Point(920, 510);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(120, 67);
            this.panelControl3.TabIndex = 3;
            // 
            // btnRound
            // 
            this.btnRound.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnRound.Location = new System.Drawing.Point(2, 35);
            this.btnRound.Name = "btnRound";
            this.btnRound.Size = new System.Drawing.Size(116, 30);
            this.btnRound.TabIndex = 1;
            this.btnRound.Text = "Round [F4]";
            this.btnRound.Click += new System.EventHandler(this.btnRound_Click);
            // 
            // txtRnd
            // 
            this.txtRnd.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtRnd.Location = new System.Drawing.Point(2, 2);
            this.txtRnd.Name = "txtRnd";
            this.txtRnd.Properties.NullValuePrompt = "0.00";
            this.txtRnd.Size = new System.Drawing.Size(116, 30);
            this.txtRnd.TabIndex = 0;
            this.txtRnd.EditValueChanged += new System.EventHandler(this.txtRnd_EditValueChanged);
            this.txtRnd.Click += new System.EventHandler(this.txtRnd_Click);
            // 
            // tileTotal
            // 
            this.tileTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tileTotal.Groups.Add(this.tileTotalGroup);
            this.tileTotal.ItemSize = 75;
            this.tileTotal.Location = new System.Drawing.Point(1044, 507);
            this.tileTotal.Name = "tileTotal";
            this.tileTotal.RowCount = 1;
            this.tileTotal.Size = new System.Drawing.Size(180, 75);
            this.tileTotal.TabIndex = 4;
            this.tileTotal.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileTotal_ItemClick);
            // 
            // tileTotalGroup
            // 
            this.tileTotalGroup.Items.Add(this.tileTotalItem);
            this.tileTotalGroup.Name = "tileTotalGroup";
            // 
            // tileTotalItem
            // 
            tileItemElement1.Text = "Check Out";
            tileItemElement2.Text = "0.00";
            tileItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
            tileItemElement3.Text = "F5";
            tileItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            this.tileTotalItem.Elements.Add(tileItemElement1);
            this.tileTotalItem.Elements.Add(tileItemElement2);
            this.tileTotalItem.Elements.Add(tileItemElement3);
            this.tileTotalItem.Id = 0;
            this.tileTotalItem.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileTotalItem.Name = "tileTotalItem";
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            // 
            // frmPurchaseOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1234, 587);
            this.Controls.Add(this.tileTotal);
            this.Controls.Add(this.panelDone);
            this.Controls.Add(this.panelControl4);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.groupCustomer);
            this.KeyPreview = true;
            this.Name = "frmPurchaseOrder";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Purchase Order";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPurchaseOrder_KeyDown);
            this.Load += new System.EventHandler(this.frmPurchaseOrder_Load);
            this.groupCustomer.ResumeLayout(false);
            this.groupCustomer.PerformLayout();
            this.panelProductList.ResumeLayout(false);
            this.groupPurchase.ResumeLayout(false);
            this.panelDone.ResumeLayout(false);
            this.panelDone.PerformLayout();
            this.panelControl4.ResumeLayout(false);
            this.panelControl3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
