// Designer part of frmMemo, written for this form from its code (the original designer file was missing).
namespace Quatetro
{
    partial class frmMemo
    {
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
            DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton groupBoxButton1 = new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Delete Not Returned [F6]", ((System.Drawing.Image)(null)), -1, DevExpress.XtraEditors.ButtonPanel.ImageLocation.Default, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", true, -1, true, null, true, false, true, null, "1", -1);
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement7 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement8 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement9 = new DevExpress.XtraEditors.TileItemElement();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtInvoiceNo = new DevExpress.XtraEditors.ButtonEdit();
            this.searchInvoice = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchItemView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblInvDate = new DevExpress.XtraEditors.LabelControl();
            this.cmbCN = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCNNo = new DevExpress.XtraEditors.LabelControl();
            this.btnMiscInvoice = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.cmbCustType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.searchCustomerID = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txtCustomerID = new DevExpress.XtraEditors.TextEdit();
            this.cmbCustType1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtRegNo = new DevExpress.XtraEditors.TextEdit();
            this.txtGSTNo = new DevExpress.XtraEditors.TextEdit();
            this.txtPH = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtAddress1 = new DevExpress.XtraEditors.TextEdit();
            this.txtAddress2 = new DevExpress.XtraEditors.TextEdit();
            this.txtReceiver = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.cmbReason = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupMemo = new DevExpress.XtraEditors.GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gvSalesItem = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelDone = new DevExpress.XtraEditors.PanelControl();
            this.lblDone = new DevExpress.XtraEditors.LabelControl();
            this.lblMessage = new DevExpress.XtraEditors.LabelControl();
            this.panelBalance = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lblinvoiceNo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lblTotal = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lblPaid = new DevExpress.XtraEditors.LabelControl();
            this.lblDue = new DevExpress.XtraEditors.LabelControl();
            this.tileControlTotal = new DevExpress.XtraEditors.TileControl();
            this.tileGroup1 = new DevExpress.XtraEditors.TileGroup();
            this.tileTotal = new DevExpress.XtraEditors.TileItem();
            this.PanelPayment = new DevExpress.XtraEditors.GroupControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblPayable = new DevExpress.XtraEditors.LabelControl();
            this.lblPayment = new DevExpress.XtraEditors.LabelControl();
            this.cmbPayment = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCheque = new DevExpress.XtraEditors.LabelControl();
            this.txtCheque = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txtPaid = new DevExpress.XtraEditors.TextEdit();
            this.tileBarPayment = new DevExpress.XtraBars.Navigation.TileBar();
            this.tileBarGroup1 = new DevExpress.XtraBars.Navigation.TileBarGroup();
            this.itemPayment1 = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.itemPaymentCancel = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.itemPayment2 = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.panelPrice = new DevExpress.XtraEditors.PanelControl();
            this.txtPrice = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchInvoice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchItemView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCustType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchCustomerID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCustType1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGSTNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiver.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReason.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupMemo)).BeginInit();
            this.groupMemo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSalesItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDone)).BeginInit();
            this.panelDone.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelBalance)).BeginInit();
            this.panelBalance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanelPayment)).BeginInit();
            this.PanelPayment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPayment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheque.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelPrice)).BeginInit();
            this.panelPrice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(12, 20);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(90, 20);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "Invoice No";
            // 
            // txtInvoiceNo
            // 
            this.txtInvoiceNo.EditValue = "";
            this.txtInvoiceNo.Location = new System.Drawing.Point(105, 12);
            this.txtInvoiceNo.Name = "txtInvoiceNo";
            this.txtInvoiceNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "  Go  ", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, "", new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject1, serializableAppearanceObject1, serializableAppearanceObject1, "", "0", null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "List [F2]", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, "", new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, serializableAppearanceObject2, serializableAppearanceObject2, serializableAppearanceObject2, "", "1", null, true)});
            this.txtInvoiceNo.Properties.MaxLength = 30;
            this.txtInvoiceNo.Properties.NullValuePrompt = "[F1] Invoice No";
            this.txtInvoiceNo.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtInvoiceNo.Size = new System.Drawing.Size(330, 36);
            this.txtInvoiceNo.TabIndex = 1;
            this.txtInvoiceNo.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtInvoiceNo_ButtonPressed);
            this.txtInvoiceNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtInvoiceNo_KeyDown);
            // 
            // searchInvoice
            // 
            this.searchInvoice.EditValue = "";
            this.searchInvoice.Location = new System.Drawing.Point(445, 12);
            this.searchInvoice.Name = "searchInvoice";
            this.searchInvoice.Properties.NullText = "";
            this.searchInvoice.Properties.PopupFindMode = DevExpress.XtraEditors.FindMode.Always;
            this.searchInvoice.Properties.PopupFormSize = new System.Drawing.Size(600, 380);
            this.searchInvoice.Properties.View = this.searchItemView;
            this.searchInvoice.Size = new System.Drawing.Size(200, 36);
            this.searchInvoice.TabIndex = 2;
            this.searchInvoice.Visible = false;
            this.searchInvoice.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.searchInvoice_CustomDisplayText);
            this.searchInvoice.EditValueChanged += new System.EventHandler(this.searchInvoice_EditValueChanged);
            // 
            // searchItemView
            // 
            this.searchItemView.Name = "searchItemView";
            this.searchItemView.OptionsSelection.EnableAppearanceFocusedCell = false;
            // 
            // lblInvDate
            // 
            this.lblInvDate.Location = new System.Drawing.Point(445, 20);
            this.lblInvDate.Name = "lblInvDate";
            this.lblInvDate.Size = new System.Drawing.Size(150, 20);
            this.lblInvDate.TabIndex = 3;
            // 
            // cmbCN
            // 
            this.cmbCN.EditValue = "Credit Note";
            this.cmbCN.Location = new System.Drawing.Point(650, 12);
            this.cmbCN.Name = "cmbCN";
            this.cmbCN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCN.Properties.Items.AddRange(new object[] {
            "Debit Note",
            "Credit Note"});
            this.cmbCN.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbCN.Size = new System.Drawing.Size(150, 36);
            this.cmbCN.TabIndex = 4;
            this.cmbCN.SelectedIndexChanged += new System.EventHandler(this.cmbCN_SelectedIndexChanged);
            // 
            // lblCNNo
            // 
            this.lblCNNo.Location = new System.Drawing.Point(810, 20);
            this.lblCNNo.Name = "lblCNNo";
            this.lblCNNo.Size = new System.Drawing.Size(150, 20);
            this.lblCNNo.TabIndex = 5;
            this.lblCNNo.Text = "CN / DN No";
            this.lblCNNo.Click += new System.EventHandler(this.lblCNNo_Click);
            // 
            // btnMiscInvoice
            // 
            this.btnMiscInvoice.Location = new System.Drawing.Point(1100, 12);
            this.btnMiscInvoice.Name = "btnMiscInvoice";
            this.btnMiscInvoice.Size = new System.Drawing.Size(168, 36);
            this.btnMiscInvoice.TabIndex = 6;
            this.btnMiscInvoice.Text = "Misc Invoice";
            this.btnMiscInvoice.Click += new System.EventHandler(this.btnMiscInvoice_Click);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(12, 64);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(90, 20);
            this.labelControl7.TabIndex = 7;
            this.labelControl7.Text = "Customer";
            // 
            // cmbCustType
            // 
            this.cmbCustType.EditValue = "Walk-In";
            this.cmbCustType.Location = new System.Drawing.Point(105, 56);
            this.cmbCustType.Name = "cmbCustType";
            this.cmbCustType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCustType.Properties.Items.AddRange(new object[] {
            "Walk-In",
            "Customer"});
            this.cmbCustType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbCustType.Size = new System.Drawing.Size(130, 36);
            this.cmbCustType.TabIndex = 8;
            this.cmbCustType.SelectedIndexChanged += new System.EventHandler(this.cmbCustType_SelectedIndexChanged);
            // 
            // searchCustomerID
            // 
            this.searchCustomerID.EditValue = "";
            this.searchCustomerID.Enabled = false;
            this.searchCustomerID.Location = new System.Drawing.Point(240, 56);
            this.searchCustomerID.Name = "searchCustomerID";
            this.searchCustomerID.Properties.NullText = "";
            this.searchCustomerID.Properties.PopupFindMode = DevExpress.XtraEditors.FindMode.Always;
            this.searchCustomerID.Properties.PopupFormSize = new System.Drawing.Size(600, 380);
            this.searchCustomerID.Properties.View = this.gridView1;
            this.searchCustomerID.Size = new System.Drawing.Size(195, 36);
            this.searchCustomerID.TabIndex = 9;
            this.searchCustomerID.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.searchCustomerID_CustomDisplayText);
            this.searchCustomerID.EditValueChanged += new System.EventHandler(this.searchCustomerID_EditValueChanged);
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // txtCustomerID
            // 
            this.txtCustomerID.Location = new System.Drawing.Point(445, 56);
            this.txtCustomerID.Name = "txtCustomerID";
            this.txtCustomerID.Size = new System.Drawing.Size(150, 36);
            this.txtCustomerID.TabIndex = 10;
            // 
            // cmbCustType1
            // 
            this.cmbCustType1.Location = new System.Drawing.Point(600, 56);
            this.cmbCustType1.Name = "cmbCustType1";
            this.cmbCustType1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCustType1.Properties.Items.AddRange(new object[] {
            "-",
            "Customer",
            "Company"});
            this.cmbCustType1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbCustType1.Size = new System.Drawing.Size(140, 36);
            this.cmbCustType1.TabIndex = 11;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(12, 108);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(90, 20);
            this.labelControl8.TabIndex = 12;
            this.labelControl8.Text = "Name";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(105, 100);
            this.txtName.Name = "txtName";
            this.txtName.Properties.MaxLength = 80;
            this.txtName.Size = new System.Drawing.Size(330, 36);
            this.txtName.TabIndex = 13;
            // 
            // txtRegNo
            // 
            this.txtRegNo.Location = new System.Drawing.Point(445, 100);
            this.txtRegNo.Name = "txtRegNo";
            this.txtRegNo.Properties.NullValuePrompt = "Reg No";
            this.txtRegNo.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtRegNo.Size = new System.Drawing.Size(150, 36);
            this.txtRegNo.TabIndex = 14;
            // 
            // txtGSTNo
            // 
            this.txtGSTNo.Location = new System.Drawing.Point(600, 100);
            this.txtGSTNo.Name = "txtGSTNo";
            this.txtGSTNo.Properties.NullValuePrompt = "GST No";
            this.txtGSTNo.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtGSTNo.Size = new System.Drawing.Size(140, 36);
            this.txtGSTNo.TabIndex = 15;
            // 
            // txtPH
            // 
            this.txtPH.Location = new System.Drawing.Point(750, 100);
            this.txtPH.Name = "txtPH";
            this.txtPH.Properties.NullValuePrompt = "Phone";
            this.txtPH.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtPH.Size = new System.Drawing.Size(160, 36);
            this.txtPH.TabIndex = 16;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(12, 152);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(90, 20);
            this.labelControl9.TabIndex = 17;
            this.labelControl9.Text = "Address";
            // 
            // txtAddress1
            // 
            this.txtAddress1.Location = new System.Drawing.Point(105, 144);
            this.txtAddress1.Name = "txtAddress1";
            this.txtAddress1.Size = new System.Drawing.Size(330, 36);
            this.txtAddress1.TabIndex = 18;
            // 
            // txtAddress2
            // 
            this.txtAddress2.Location = new System.Drawing.Point(445, 144);
            this.txtAddress2.Name = "txtAddress2";
            this.txtAddress2.Size = new System.Drawing.Size(295, 36);
            this.txtAddress2.TabIndex = 19;
            // 
            // txtReceiver
            // 
            this.txtReceiver.Location = new System.Drawing.Point(750, 144);
            this.txtReceiver.Name = "txtReceiver";
            this.txtReceiver.Properties.NullValuePrompt = "Receiver Name";
            this.txtReceiver.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtReceiver.Size = new System.Drawing.Size(160, 36);
            this.txtReceiver.TabIndex = 20;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(12, 196);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(90, 20);
            this.labelControl10.TabIndex = 21;
            this.labelControl10.Text = "Reason";
            // 
            // cmbReason
            // 
            this.cmbReason.Location = new System.Drawing.Point(105, 188);
            this.cmbReason.Name = "cmbReason";
            this.cmbReason.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbReason.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbReason.Size = new System.Drawing.Size(330, 36);
            this.cmbReason.TabIndex = 22;
            // 
            // groupMemo
            // 
            this.groupMemo.Controls.Add(this.gridControl1);
            this.groupMemo.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            groupBoxButton1});
            this.groupMemo.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.groupMemo.Location = new System.Drawing.Point(12, 232);
            this.groupMemo.Name = "groupMemo";
            this.groupMemo.Size = new System.Drawing.Size(1256, 380);
            this.groupMemo.TabIndex = 23;
            this.groupMemo.Text = "Sales Return Items";
            this.groupMemo.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupMemo_CustomButtonClick);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(2, 28);
            this.gridControl1.MainView = this.gvSalesItem;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1252, 350);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSalesItem});
            this.gridControl1.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.gridControl1_ProcessGridKey);
            // 
            // gvSalesItem
            // 
            this.gvSalesItem.GridControl = this.gridControl1;
            this.gvSalesItem.Name = "gvSalesItem";
            this.gvSalesItem.OptionsView.ShowFooter = true;
            this.gvSalesItem.OptionsView.ShowGroupPanel = false;
            this.gvSalesItem.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gvSalesItem_RowCellClick);
            this.gvSalesItem.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.gvSalesItem_CustomDrawEmptyForeground);
            this.gvSalesItem.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvSalesItem_CellValueChanged);
            this.gvSalesItem.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvSalesItem_CustomColumnDisplayText);
            this.gvSalesItem.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gvSalesItem_InvalidRowException);
            this.gvSalesItem.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvSalesItem_ValidateRow);
            this.gvSalesItem.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.gvSalesItem_InvalidValueException);
            // 
            // panelDone
            // 
            this.panelDone.Controls.Add(this.lblDone);
            this.panelDone.Controls.Add(this.lblMessage);
            this.panelDone.Location = new System.Drawing.Point(12, 620);
            this.panelDone.Name = "panelDone";
            this.panelDone.Size = new System.Drawing.Size(700, 84);
            this.panelDone.TabIndex = 24;
            this.panelDone.Visible = false;
            this.panelDone.Click += new System.EventHandler(this.panelDone_Click);
            // 
            // lblDone
            // 
            this.lblDone.Location = new System.Drawing.Point(10, 10);
            this.lblDone.Name = "lblDone";
            this.lblDone.Size = new System.Drawing.Size(0, 25);
            this.lblDone.TabIndex = 0;
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new System.Drawing.Point(10, 45);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(0, 23);
            this.lblMessage.TabIndex = 1;
            // 
            // panelBalance
            // 
            this.panelBalance.Controls.Add(this.labelControl1);
            this.panelBalance.Controls.Add(this.labelControl3);
            this.panelBalance.Controls.Add(this.lblinvoiceNo);
            this.panelBalance.Controls.Add(this.labelControl4);
            this.panelBalance.Controls.Add(this.lblTotal);
            this.panelBalance.Controls.Add(this.labelControl5);
            this.panelBalance.Controls.Add(this.lblPaid);
            this.panelBalance.Controls.Add(this.lblDue);
            this.panelBalance.Location = new System.Drawing.Point(720, 620);
            this.panelBalance.Name = "panelBalance";
            this.panelBalance.Size = new System.Drawing.Size(360, 84);
            this.panelBalance.TabIndex = 25;
            this.panelBalance.Visible = false;
            this.panelBalance.DoubleClick += new System.EventHandler(this.panelBalance_DoubleClick);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(200, 5);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(150, 20);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Balance";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(5, 5);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(80, 20);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "Invoice No";
            // 
            // lblinvoiceNo
            // 
            this.lblinvoiceNo.Location = new System.Drawing.Point(90, 5);
            this.lblinvoiceNo.Name = "lblinvoiceNo";
            this.lblinvoiceNo.Size = new System.Drawing.Size(100, 20);
            this.lblinvoiceNo.TabIndex = 2;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(5, 30);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(80, 20);
            this.labelControl4.TabIndex = 3;
            this.labelControl4.Text = "Total";
            // 
            // lblTotal
            // 
            this.lblTotal.Location = new System.Drawing.Point(90, 30);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(100, 20);
            this.lblTotal.TabIndex = 4;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(5, 55);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(80, 20);
            this.labelControl5.TabIndex = 5;
            this.labelControl5.Text = "Paid";
            // 
            // lblPaid
            // 
            this.lblPaid.Location = new System.Drawing.Point(90, 55);
            this.lblPaid.Name = "lblPaid";
            this.lblPaid.Size = new System.Drawing.Size(100, 20);
            this.lblPaid.TabIndex = 6;
            // 
            // lblDue
            // 
            this.lblDue.Location = new System.Drawing.Point(200, 30);
            this.lblDue.Name = "lblDue";
            this.lblDue.Size = new System.Drawing.Size(150, 20);
            this.lblDue.TabIndex = 7;
            this.lblDue.Text = "Due: 0.00";
            // 
            // tileControlTotal
            // 
            this.tileControlTotal.Groups.Add(this.tileGroup1);
            this.tileControlTotal.ItemSize = 65;
            this.tileControlTotal.Location = new System.Drawing.Point(1088, 620);
            this.tileControlTotal.MaxId = 1;
            this.tileControlTotal.Name = "tileControlTotal";
            this.tileControlTotal.Size = new System.Drawing.Size(180, 84);
            this.tileControlTotal.TabIndex = 26;
            this.tileControlTotal.Text = "tileControl1";
            // 
            // tileGroup1
            // 
            this.tileGroup1.Items.Add(this.tileTotal);
            this.tileGroup1.Name = "tileGroup1";
            // 
            // tileTotal
            // 
            tileItemElement1.Text = "Total";
            tileItemElement2.Text = "RM 0.00";
            tileItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
            tileItemElement3.Text = "[F3]";
            tileItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            this.tileTotal.Elements.Add(tileItemElement1);
            this.tileTotal.Elements.Add(tileItemElement2);
            this.tileTotal.Elements.Add(tileItemElement3);
            this.tileTotal.Id = 0;
            this.tileTotal.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileTotal.Name = "tileTotal";
            this.tileTotal.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileTotal_ItemClick);
            // 
            // PanelPayment
            // 
            this.PanelPayment.Controls.Add(this.panelControl4);
            this.PanelPayment.Controls.Add(this.panelPrice);
            this.PanelPayment.Location = new System.Drawing.Point(370, 150);
            this.PanelPayment.Name = "PanelPayment";
            this.PanelPayment.Size = new System.Drawing.Size(540, 320);
            this.PanelPayment.TabIndex = 27;
            this.PanelPayment.Text = "Make Payment";
            this.PanelPayment.Visible = false;
            this.PanelPayment.VisibleChanged += new System.EventHandler(this.PanelPayment_VisibleChanged);
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.labelControl2);
            this.panelControl4.Controls.Add(this.lblPayable);
            this.panelControl4.Controls.Add(this.lblPayment);
            this.panelControl4.Controls.Add(this.cmbPayment);
            this.panelControl4.Controls.Add(this.lblCheque);
            this.panelControl4.Controls.Add(this.txtCheque);
            this.panelControl4.Controls.Add(this.labelControl11);
            this.panelControl4.Controls.Add(this.txtPaid);
            this.panelControl4.Controls.Add(this.tileBarPayment);
            this.panelControl4.Location = new System.Drawing.Point(5, 30);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(530, 285);
            this.panelControl4.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(9, 5);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(221, 25);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Payable Amount";
            // 
            // lblPayable
            // 
            this.lblPayable.Location = new System.Drawing.Point(9, 35);
            this.lblPayable.Name = "lblPayable";
            this.lblPayable.Size = new System.Drawing.Size(500, 33);
            this.lblPayable.TabIndex = 1;
            // 
            // lblPayment
            // 
            this.lblPayment.Location = new System.Drawing.Point(9, 90);
            this.lblPayment.Name = "lblPayment";
            this.lblPayment.Size = new System.Drawing.Size(90, 25);
            this.lblPayment.TabIndex = 2;
            this.lblPayment.Text = "Pay Mode";
            // 
            // cmbPayment
            // 
            this.cmbPayment.Location = new System.Drawing.Point(110, 84);
            this.cmbPayment.Name = "cmbPayment";
            this.cmbPayment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPayment.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbPayment.Size = new System.Drawing.Size(153, 36);
            this.cmbPayment.TabIndex = 3;
            this.cmbPayment.SelectedIndexChanged += new System.EventHandler(this.cmbPayment_SelectedIndexChanged);
            // 
            // lblCheque
            // 
            this.lblCheque.Location = new System.Drawing.Point(275, 90);
            this.lblCheque.Name = "lblCheque";
            this.lblCheque.Size = new System.Drawing.Size(53, 25);
            this.lblCheque.TabIndex = 4;
            this.lblCheque.Text = "Ref #";
            // 
            // txtCheque
            // 
            this.txtCheque.Location = new System.Drawing.Point(335, 84);
            this.txtCheque.Name = "txtCheque";
            this.txtCheque.Properties.MaxLength = 30;
            this.txtCheque.Size = new System.Drawing.Size(185, 36);
            this.txtCheque.TabIndex = 5;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(9, 140);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(90, 25);
            this.labelControl11.TabIndex = 6;
            this.labelControl11.Text = "Paid";
            // 
            // txtPaid
            // 
            this.txtPaid.Location = new System.Drawing.Point(110, 134);
            this.txtPaid.Name = "txtPaid";
            this.txtPaid.Properties.MaxLength = 15;
            this.txtPaid.Properties.NullValuePrompt = "0.00";
            this.txtPaid.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtPaid.Size = new System.Drawing.Size(153, 36);
            this.txtPaid.TabIndex = 7;
            // 
            // tileBarPayment
            // 
            this.tileBarPayment.AllowDrag = false;
            this.tileBarPayment.Groups.Add(this.tileBarGroup1);
            this.tileBarPayment.ItemSize = 65;
            this.tileBarPayment.Location = new System.Drawing.Point(9, 190);
            this.tileBarPayment.MaxId = 5;
            this.tileBarPayment.Name = "tileBarPayment";
            this.tileBarPayment.ShowGroupText = false;
            this.tileBarPayment.Size = new System.Drawing.Size(330, 80);
            this.tileBarPayment.TabIndex = 8;
            this.tileBarPayment.Text = "tileBar";
            this.tileBarPayment.WideTileWidth = 100;
            // 
            // tileBarGroup1
            // 
            this.tileBarGroup1.Items.Add(this.itemPayment1);
            this.tileBarGroup1.Items.Add(this.itemPaymentCancel);
            this.tileBarGroup1.Items.Add(this.itemPayment2);
            this.tileBarGroup1.Name = "tileBarGroup1";
            this.tileBarGroup1.Text = "TABLES";
            // 
            // itemPayment1
            // 
            tileItemElement4.Text = "No Receipt";
            tileItemElement5.Text = "[F1]";
            tileItemElement5.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            this.itemPayment1.Elements.Add(tileItemElement4);
            this.itemPayment1.Elements.Add(tileItemElement5);
            this.itemPayment1.Id = 2;
            this.itemPayment1.Name = "itemPayment1";
            this.itemPayment1.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.itemPayment1_ItemClick);
            // 
            // itemPaymentCancel
            // 
            tileItemElement6.Text = "Cancel";
            tileItemElement7.Text = "[F6]";
            tileItemElement7.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            this.itemPaymentCancel.Elements.Add(tileItemElement6);
            this.itemPaymentCancel.Elements.Add(tileItemElement7);
            this.itemPaymentCancel.Id = 3;
            this.itemPaymentCancel.Name = "itemPaymentCancel";
            this.itemPaymentCancel.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.itemPaymentCancel_ItemClick);
            // 
            // itemPayment2
            // 
            tileItemElement8.Text = "Receipt";
            tileItemElement9.Text = "[F2]";
            tileItemElement9.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            this.itemPayment2.Elements.Add(tileItemElement8);
            this.itemPayment2.Elements.Add(tileItemElement9);
            this.itemPayment2.Id = 4;
            this.itemPayment2.Name = "itemPayment2";
            this.itemPayment2.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.itemPayment2_ItemClick);
            // 
            // panelPrice
            // 
            this.panelPrice.Controls.Add(this.txtPrice);
            this.panelPrice.Location = new System.Drawing.Point(400, 2);
            this.panelPrice.Name = "panelPrice";
            this.panelPrice.Size = new System.Drawing.Size(57, 21);
            this.panelPrice.TabIndex = 1;
            this.panelPrice.Visible = false;
            // 
            // txtPrice
            // 
            this.txtPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPrice.Location = new System.Drawing.Point(2, 2);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Properties.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnGo_ButtonPressed);
            this.txtPrice.Size = new System.Drawing.Size(53, 36);
            this.txtPrice.TabIndex = 0;
            // 
            // frmMemo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1280, 720);
            this.Controls.Add(this.PanelPayment);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.txtInvoiceNo);
            this.Controls.Add(this.searchInvoice);
            this.Controls.Add(this.lblInvDate);
            this.Controls.Add(this.cmbCN);
            this.Controls.Add(this.lblCNNo);
            this.Controls.Add(this.btnMiscInvoice);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.cmbCustType);
            this.Controls.Add(this.searchCustomerID);
            this.Controls.Add(this.txtCustomerID);
            this.Controls.Add(this.cmbCustType1);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.txtRegNo);
            this.Controls.Add(this.txtGSTNo);
            this.Controls.Add(this.txtPH);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.txtAddress1);
            this.Controls.Add(this.txtAddress2);
            this.Controls.Add(this.txtReceiver);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.cmbReason);
            this.Controls.Add(this.groupMemo);
            this.Controls.Add(this.panelDone);
            this.Controls.Add(this.panelBalance);
            this.Controls.Add(this.tileControlTotal);
            this.KeyPreview = true;
            this.Name = "frmMemo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Sales Return";
            this.Load += new System.EventHandler(this.frmMemo_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMemo_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchInvoice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchItemView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCustType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchCustomerID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCustType1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGSTNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiver.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReason.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupMemo)).EndInit();
            this.groupMemo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSalesItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDone)).EndInit();
            this.panelDone.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelBalance)).EndInit();
            this.panelBalance.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PanelPayment)).EndInit();
            this.PanelPayment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbPayment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheque.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelPrice)).EndInit();
            this.panelPrice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
