namespace Quatetro
{
    partial class frmCustomers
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCustomers));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.cmbIsEligible = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.cmbACType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbState = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtAC = new DevExpress.XtraEditors.TextEdit();
            this.txtAddress2 = new DevExpress.XtraEditors.TextEdit();
            this.txtIFSC = new DevExpress.XtraEditors.TextEdit();
            this.txtAddress1 = new DevExpress.XtraEditors.TextEdit();
            this.cmbBank = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.txtACName = new DevExpress.XtraEditors.TextEdit();
            this.txtID2 = new DevExpress.XtraEditors.TextEdit();
            this.chbUpdate = new DevExpress.XtraEditors.CheckEdit();
            this.btnUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.txtEMail = new DevExpress.XtraEditors.TextEdit();
            this.txtID1 = new DevExpress.XtraEditors.TextEdit();
            this.cmbMemberType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtPH2 = new NumberBox();
            this.txtCompany = new DevExpress.XtraEditors.TextEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtPH1 = new NumberBox();
            this.txtRegNo = new DevExpress.XtraEditors.TextEdit();
            this.txtGSTNo = new DevExpress.XtraEditors.TextEdit();
            this.txtAddress3 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemMemberType = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCompany = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemPH1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemRegNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemGST = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemID1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemID2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemAddress1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemAddress2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemAddress3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemState = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemPH2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemEMail = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemACName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemAC = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemBank = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemACType = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemIFSC = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemAdd = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemModify = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemUpdate = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDelete = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemSpaceModify = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemM1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemM3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemM2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemEligible = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gvCustomer = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIsEligible.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbACType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIFSC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBank.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtACName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUpdate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEMail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMemberType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPH2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPH1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGSTNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMemberType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPH1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRegNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAddress1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAddress2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAddress3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPH2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEMail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemACName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemACType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIFSC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemModify)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemUpdate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSpaceModify)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemM1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemM3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemM2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEligible)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.layoutControl1);
            this.groupControl1.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Refresh", ((System.Drawing.Image)(resources.GetObject("groupControl1.CustomHeaderButtons"))))});
            this.groupControl1.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.groupControl1.Location = new System.Drawing.Point(4, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(588, 563);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.TabStop = true;
            this.groupControl1.Text = "Member Registration";
            this.groupControl1.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl1_CustomButtonClick);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.cmbIsEligible);
            this.layoutControl1.Controls.Add(this.btnAdd);
            this.layoutControl1.Controls.Add(this.cmbACType);
            this.layoutControl1.Controls.Add(this.cmbState);
            this.layoutControl1.Controls.Add(this.txtAC);
            this.layoutControl1.Controls.Add(this.txtAddress2);
            this.layoutControl1.Controls.Add(this.txtIFSC);
            this.layoutControl1.Controls.Add(this.txtAddress1);
            this.layoutControl1.Controls.Add(this.cmbBank);
            this.layoutControl1.Controls.Add(this.btnDelete);
            this.layoutControl1.Controls.Add(this.txtACName);
            this.layoutControl1.Controls.Add(this.txtID2);
            this.layoutControl1.Controls.Add(this.chbUpdate);
            this.layoutControl1.Controls.Add(this.btnUpdate);
            this.layoutControl1.Controls.Add(this.txtEMail);
            this.layoutControl1.Controls.Add(this.txtID1);
            this.layoutControl1.Controls.Add(this.cmbMemberType);
            this.layoutControl1.Controls.Add(this.cmbStatus);
            this.layoutControl1.Controls.Add(this.txtPH2);
            this.layoutControl1.Controls.Add(this.txtCompany);
            this.layoutControl1.Controls.Add(this.txtName);
            this.layoutControl1.Controls.Add(this.txtPH1);
            this.layoutControl1.Controls.Add(this.txtRegNo);
            this.layoutControl1.Controls.Add(this.txtGSTNo);
            this.layoutControl1.Controls.Add(this.txtAddress3);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(2, 29);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(63, 164, 450, 400);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(584, 532);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // cmbIsEligible
            // 
            this.cmbIsEligible.EditValue = "No";
            this.cmbIsEligible.Location = new System.Drawing.Point(143, 483);
            this.cmbIsEligible.Name = "cmbIsEligible";
            this.cmbIsEligible.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmbIsEligible.Properties.Appearance.Options.UseFont = true;
            this.cmbIsEligible.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmbIsEligible.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbIsEligible.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.cmbIsEligible.Properties.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbIsEligible.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbIsEligible.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbIsEligible.Size = new System.Drawing.Size(135, 26);
            this.cmbIsEligible.StyleController = this.layoutControl1;
            this.cmbIsEligible.TabIndex = 318;
            this.cmbIsEligible.TabStop = false;
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAdd.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnAdd.Appearance.Options.UseFont = true;
            this.btnAdd.Image = global::Quatetro.Properties.Resources.newcustomer;
            this.btnAdd.ImageLocation = DevExpress.XtraEditors.ImageLocation.LeftCenter;
            this.btnAdd.Location = new System.Drawing.Point(12, 516);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(170, 50);
            this.btnAdd.StyleController = this.layoutControl1;
            this.btnAdd.TabIndex = 18;
            this.btnAdd.Text = "Add [F2]";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // cmbACType
            // 
            this.cmbACType.Location = new System.Drawing.Point(143, 447);
            this.cmbACType.Name = "cmbACType";
            this.cmbACType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmbACType.Properties.Appearance.Options.UseFont = true;
            this.cmbACType.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmbACType.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbACType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.cmbACType.Properties.Items.AddRange(new object[] {
            "Saving Account",
            "Current Account"});
            this.cmbACType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbACType.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbACType.Size = new System.Drawing.Size(135, 26);
            this.cmbACType.StyleController = this.layoutControl1;
            this.cmbACType.TabIndex = 317;
            this.cmbACType.TabStop = false;
            this.cmbACType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbACType_KeyDown);
            // 
            // cmbState
            // 
            this.cmbState.Location = new System.Drawing.Point(416, 303);
            this.cmbState.Name = "cmbState";
            this.cmbState.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmbState.Properties.Appearance.Options.UseFont = true;
            this.cmbState.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmbState.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.cmbState.Properties.Sorted = true;
            this.cmbState.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbState.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbState.Size = new System.Drawing.Size(136, 26);
            this.cmbState.StyleController = this.layoutControl1;
            this.cmbState.TabIndex = 11;
            this.cmbState.TabStop = false;
            // 
            // txtAC
            // 
            this.txtAC.Location = new System.Drawing.Point(143, 411);
            this.txtAC.Name = "txtAC";
            this.txtAC.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtAC.Properties.Appearance.Options.UseFont = true;
            this.txtAC.Properties.MaxLength = 100;
            this.txtAC.Size = new System.Drawing.Size(135, 26);
            this.txtAC.StyleController = this.layoutControl1;
            this.txtAC.TabIndex = 15;
            // 
            // txtAddress2
            // 
            this.txtAddress2.Location = new System.Drawing.Point(142, 267);
            this.txtAddress2.Name = "txtAddress2";
            this.txtAddress2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtAddress2.Properties.Appearance.Options.UseFont = true;
            this.txtAddress2.Size = new System.Drawing.Size(410, 26);
            this.txtAddress2.StyleController = this.layoutControl1;
            this.txtAddress2.TabIndex = 9;
            // 
            // txtIFSC
            // 
            this.txtIFSC.Location = new System.Drawing.Point(416, 447);
            this.txtIFSC.Name = "txtIFSC";
            this.txtIFSC.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtIFSC.Properties.Appearance.Options.UseFont = true;
            this.txtIFSC.Properties.MaxLength = 100;
            this.txtIFSC.Size = new System.Drawing.Size(136, 26);
            this.txtIFSC.StyleController = this.layoutControl1;
            this.txtIFSC.TabIndex = 16;
            // 
            // txtAddress1
            // 
            this.txtAddress1.Location = new System.Drawing.Point(143, 231);
            this.txtAddress1.Name = "txtAddress1";
            this.txtAddress1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtAddress1.Properties.Appearance.Options.UseFont = true;
            this.txtAddress1.Properties.MaxLength = 100;
            this.txtAddress1.Size = new System.Drawing.Size(409, 26);
            this.txtAddress1.StyleController = this.layoutControl1;
            this.txtAddress1.TabIndex = 8;
            // 
            // cmbBank
            // 
            this.cmbBank.Location = new System.Drawing.Point(416, 411);
            this.cmbBank.Name = "cmbBank";
            this.cmbBank.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmbBank.Properties.Appearance.Options.UseFont = true;
            this.cmbBank.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmbBank.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbBank.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.cmbBank.Properties.Sorted = true;
            this.cmbBank.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbBank.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbBank.Size = new System.Drawing.Size(136, 26);
            this.cmbBank.StyleController = this.layoutControl1;
            this.cmbBank.TabIndex = 17;
            this.cmbBank.TabStop = false;
            this.cmbBank.DoubleClick += new System.EventHandler(this.cmbBank_DoubleClick);
            this.cmbBank.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbBank_KeyDown);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDelete.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnDelete.Appearance.Options.UseFont = true;
            this.btnDelete.Enabled = false;
            this.btnDelete.Image = global::Quatetro.Properties.Resources.removecustomer;
            this.btnDelete.ImageLocation = DevExpress.XtraEditors.ImageLocation.LeftCenter;
            this.btnDelete.Location = new System.Drawing.Point(375, 516);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(180, 50);
            this.btnDelete.StyleController = this.layoutControl1;
            this.btnDelete.TabIndex = 20;
            this.btnDelete.Text = "Delete [F4]";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // txtACName
            // 
            this.txtACName.Location = new System.Drawing.Point(143, 375);
            this.txtACName.Name = "txtACName";
            this.txtACName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtACName.Properties.Appearance.Options.UseFont = true;
            this.txtACName.Properties.MaxLength = 100;
            this.txtACName.Size = new System.Drawing.Size(409, 26);
            this.txtACName.StyleController = this.layoutControl1;
            this.txtACName.TabIndex = 14;
            // 
            // txtID2
            // 
            this.txtID2.Location = new System.Drawing.Point(407, 195);
            this.txtID2.Name = "txtID2";
            this.txtID2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtID2.Properties.Appearance.Options.UseFont = true;
            this.txtID2.Properties.MaxLength = 100;
            this.txtID2.Size = new System.Drawing.Size(145, 26);
            this.txtID2.StyleController = this.layoutControl1;
            this.txtID2.TabIndex = 7;
            // 
            // chbUpdate
            // 
            this.chbUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chbUpdate.Location = new System.Drawing.Point(418, 483);
            this.chbUpdate.Name = "chbUpdate";
            this.chbUpdate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.chbUpdate.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.chbUpdate.Properties.Appearance.Options.UseFont = true;
            this.chbUpdate.Properties.Appearance.Options.UseForeColor = true;
            this.chbUpdate.Properties.Caption = "Modify [F5]";
            this.chbUpdate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chbUpdate.Size = new System.Drawing.Size(134, 20);
            this.chbUpdate.StyleController = this.layoutControl1;
            this.chbUpdate.TabIndex = 21;
            this.chbUpdate.TabStop = false;
            this.chbUpdate.Visible = false;
            this.chbUpdate.CheckedChanged += new System.EventHandler(this.chbUpdate_CheckedChanged);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnUpdate.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnUpdate.Appearance.Options.UseFont = true;
            this.btnUpdate.Enabled = false;
            this.btnUpdate.Image = global::Quatetro.Properties.Resources.editcustomer;
            this.btnUpdate.ImageLocation = DevExpress.XtraEditors.ImageLocation.LeftCenter;
            this.btnUpdate.Location = new System.Drawing.Point(186, 516);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(185, 50);
            this.btnUpdate.StyleController = this.layoutControl1;
            this.btnUpdate.TabIndex = 19;
            this.btnUpdate.Text = "Update [F3]";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // txtEMail
            // 
            this.txtEMail.Location = new System.Drawing.Point(416, 339);
            this.txtEMail.Name = "txtEMail";
            this.txtEMail.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtEMail.Properties.Appearance.Options.UseFont = true;
            this.txtEMail.Size = new System.Drawing.Size(136, 26);
            this.txtEMail.StyleController = this.layoutControl1;
            this.txtEMail.TabIndex = 13;
            // 
            // txtID1
            // 
            this.txtID1.Location = new System.Drawing.Point(143, 195);
            this.txtID1.Name = "txtID1";
            this.txtID1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtID1.Properties.Appearance.Options.UseFont = true;
            this.txtID1.Properties.MaxLength = 100;
            this.txtID1.Size = new System.Drawing.Size(126, 26);
            this.txtID1.StyleController = this.layoutControl1;
            this.txtID1.TabIndex = 6;
            // 
            // cmbMemberType
            // 
            this.cmbMemberType.EditValue = "Supplier";
            this.cmbMemberType.Location = new System.Drawing.Point(143, 15);
            this.cmbMemberType.Name = "cmbMemberType";
            this.cmbMemberType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmbMemberType.Properties.Appearance.Options.UseFont = true;
            this.cmbMemberType.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmbMemberType.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbMemberType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.cmbMemberType.Properties.Items.AddRange(new object[] {
            "Customer",
            "Representative",
            "Supplier"});
            this.cmbMemberType.Properties.Sorted = true;
            this.cmbMemberType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbMemberType.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbMemberType.Size = new System.Drawing.Size(126, 26);
            this.cmbMemberType.StyleController = this.layoutControl1;
            this.cmbMemberType.TabIndex = 0;
            this.cmbMemberType.TabStop = false;
            this.cmbMemberType.SelectedIndexChanged += new System.EventHandler(this.cmbCustType_SelectedIndexChanged);
            // 
            // cmbStatus
            // 
            this.cmbStatus.EditValue = "Active";
            this.cmbStatus.Enabled = false;
            this.cmbStatus.Location = new System.Drawing.Point(407, 15);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmbStatus.Properties.Appearance.Options.UseFont = true;
            this.cmbStatus.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmbStatus.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.cmbStatus.Properties.Items.AddRange(new object[] {
            "Inacitve",
            "Active"});
            this.cmbStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbStatus.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbStatus.Size = new System.Drawing.Size(145, 26);
            this.cmbStatus.StyleController = this.layoutControl1;
            this.cmbStatus.TabIndex = 21;
            this.cmbStatus.TabStop = false;
            // 
            // txtPH2
            // 
            this.txtPH2.AllowSpace = false;
            this.txtPH2.Location = new System.Drawing.Point(143, 339);
            this.txtPH2.Name = "txtPH2";
            this.txtPH2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtPH2.Properties.Appearance.Options.UseFont = true;
            this.txtPH2.Properties.MaxLength = 14;
            this.txtPH2.Size = new System.Drawing.Size(135, 26);
            this.txtPH2.StyleController = this.layoutControl1;
            this.txtPH2.TabIndex = 12;
            // 
            // txtCompany
            // 
            this.txtCompany.Location = new System.Drawing.Point(143, 51);
            this.txtCompany.Name = "txtCompany";
            this.txtCompany.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtCompany.Properties.Appearance.Options.UseFont = true;
            this.txtCompany.Properties.MaxLength = 100;
            this.txtCompany.Size = new System.Drawing.Size(383, 26);
            this.txtCompany.StyleController = this.layoutControl1;
            this.txtCompany.TabIndex = 1;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(143, 87);
            this.txtName.Name = "txtName";
            this.txtName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtName.Properties.Appearance.Options.UseFont = true;
            this.txtName.Properties.MaxLength = 100;
            this.txtName.Size = new System.Drawing.Size(383, 26);
            this.txtName.StyleController = this.layoutControl1;
            this.txtName.TabIndex = 2;
            // 
            // txtPH1
            // 
            this.txtPH1.AllowSpace = false;
            this.txtPH1.Location = new System.Drawing.Point(143, 123);
            this.txtPH1.Name = "txtPH1";
            this.txtPH1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtPH1.Properties.Appearance.Options.UseFont = true;
            this.txtPH1.Properties.MaxLength = 14;
            this.txtPH1.Size = new System.Drawing.Size(383, 26);
            this.txtPH1.StyleController = this.layoutControl1;
            this.txtPH1.TabIndex = 3;
            this.txtPH1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPH1_KeyDown);
            // 
            // txtRegNo
            // 
            this.txtRegNo.Location = new System.Drawing.Point(143, 159);
            this.txtRegNo.Name = "txtRegNo";
            this.txtRegNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtRegNo.Properties.Appearance.Options.UseFont = true;
            this.txtRegNo.Properties.MaxLength = 100;
            this.txtRegNo.Size = new System.Drawing.Size(126, 26);
            this.txtRegNo.StyleController = this.layoutControl1;
            this.txtRegNo.TabIndex = 4;
            // 
            // txtGSTNo
            // 
            this.txtGSTNo.Location = new System.Drawing.Point(407, 159);
            this.txtGSTNo.Name = "txtGSTNo";
            this.txtGSTNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtGSTNo.Properties.Appearance.Options.UseFont = true;
            this.txtGSTNo.Properties.MaxLength = 100;
            this.txtGSTNo.Size = new System.Drawing.Size(145, 26);
            this.txtGSTNo.StyleController = this.layoutControl1;
            this.txtGSTNo.TabIndex = 5;
            // 
            // txtAddress3
            // 
            this.txtAddress3.Location = new System.Drawing.Point(142, 303);
            this.txtAddress3.Name = "txtAddress3";
            this.txtAddress3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtAddress3.Properties.Appearance.Options.UseFont = true;
            this.txtAddress3.Properties.MaxLength = 100;
            this.txtAddress3.Size = new System.Drawing.Size(136, 26);
            this.txtAddress3.StyleController = this.layoutControl1;
            this.txtAddress3.TabIndex = 10;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemMemberType,
            this.itemStatus,
            this.itemCompany,
            this.itemName,
            this.itemPH1,
            this.itemRegNo,
            this.itemGST,
            this.itemID1,
            this.itemID2,
            this.itemAddress1,
            this.itemAddress2,
            this.itemAddress3,
            this.itemState,
            this.itemPH2,
            this.itemEMail,
            this.itemACName,
            this.itemAC,
            this.itemBank,
            this.itemACType,
            this.itemIFSC,
            this.itemAdd,
            this.itemModify,
            this.itemUpdate,
            this.itemDelete,
            this.itemSpaceModify,
            this.itemM1,
            this.itemM3,
            this.itemM2,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.itemEligible});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(567, 578);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // itemMemberType
            // 
            this.itemMemberType.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.itemMemberType.AppearanceItemCaption.Options.UseFont = true;
            this.itemMemberType.Control = this.cmbMemberType;
            this.itemMemberType.Location = new System.Drawing.Point(0, 0);
            this.itemMemberType.Name = "itemMemberType";
            this.itemMemberType.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.itemMemberType.Size = new System.Drawing.Size(264, 36);
            this.itemMemberType.Text = "Member Type";
            this.itemMemberType.TextSize = new System.Drawing.Size(125, 19);
            // 
            // itemStatus
            // 
            this.itemStatus.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.itemStatus.AppearanceItemCaption.Options.UseFont = true;
            this.itemStatus.Control = this.cmbStatus;
            this.itemStatus.Location = new System.Drawing.Point(264, 0);
            this.itemStatus.Name = "itemStatus";
            this.itemStatus.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.itemStatus.Size = new System.Drawing.Size(283, 36);
            this.itemStatus.Text = "Status";
            this.itemStatus.TextSize = new System.Drawing.Size(125, 19);
            // 
            // itemCompany
            // 
            this.itemCompany.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.itemCompany.AppearanceItemCaption.Options.UseFont = true;
            this.itemCompany.Control = this.txtCompany;
            this.itemCompany.Location = new System.Drawing.Point(0, 36);
            this.itemCompany.Name = "itemCompany";
            this.itemCompany.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.itemCompany.Size = new System.Drawing.Size(521, 36);
            this.itemCompany.Text = "Company Name";
            this.itemCompany.TextSize = new System.Drawing.Size(125, 19);
            // 
            // itemName
            // 
            this.itemName.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtName;
            this.itemName.Location = new System.Drawing.Point(0, 72);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.itemName.Size = new System.Drawing.Size(521, 36);
            this.itemName.Text = "Contact Person";
            this.itemName.TextSize = new System.Drawing.Size(125, 19);
            // 
            // itemPH1
            // 
            this.itemPH1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.itemPH1.AppearanceItemCaption.Options.UseFont = true;
            this.itemPH1.Control = this.txtPH1;
            this.itemPH1.Location = new System.Drawing.Point(0, 108);
            this.itemPH1.Name = "itemPH1";
            this.itemPH1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.itemPH1.Size = new System.Drawing.Size(521, 36);
            this.itemPH1.Text = "Phone";
            this.itemPH1.TextSize = new System.Drawing.Size(125, 19);
            // 
            // itemRegNo
            // 
            this.itemRegNo.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.itemRegNo.AppearanceItemCaption.Options.UseFont = true;
            this.itemRegNo.Control = this.txtRegNo;
            this.itemRegNo.Location = new System.Drawing.Point(0, 144);
            this.itemRegNo.Name = "itemRegNo";
            this.itemRegNo.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.itemRegNo.Size = new System.Drawing.Size(264, 36);
            this.itemRegNo.Text = "Reg No";
            this.itemRegNo.TextSize = new System.Drawing.Size(125, 19);
            // 
            // itemGST
            // 
            this.itemGST.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.itemGST.AppearanceItemCaption.Options.UseFont = true;
            this.itemGST.Control = this.txtGSTNo;
            this.itemGST.Location = new System.Drawing.Point(264, 144);
            this.itemGST.Name = "itemGST";
            this.itemGST.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.itemGST.Size = new System.Drawing.Size(283, 36);
            this.itemGST.Text = "GST No";
            this.itemGST.TextSize = new System.Drawing.Size(125, 19);
            // 
            // itemID1
            // 
            this.itemID1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.itemID1.AppearanceItemCaption.Options.UseFont = true;
            this.itemID1.Control = this.txtID1;
            this.itemID1.Location = new System.Drawing.Point(0, 180);
            this.itemID1.Name = "itemID1";
            this.itemID1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.itemID1.Size = new System.Drawing.Size(264, 36);
            this.itemID1.Text = "ID1";
            this.itemID1.TextSize = new System.Drawing.Size(125, 19);
            // 
            // itemID2
            // 
            this.itemID2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.itemID2.AppearanceItemCaption.Options.UseFont = true;
            this.itemID2.Control = this.txtID2;
            this.itemID2.Location = new System.Drawing.Point(264, 180);
            this.itemID2.Name = "itemID2";
            this.itemID2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.itemID2.Size = new System.Drawing.Size(283, 36);
            this.itemID2.Text = "ID2";
            this.itemID2.TextSize = new System.Drawing.Size(125, 19);
            // 
            // itemAddress1
            // 
            this.itemAddress1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.itemAddress1.AppearanceItemCaption.Options.UseFont = true;
            this.itemAddress1.Control = this.txtAddress1;
            this.itemAddress1.Location = new System.Drawing.Point(0, 216);
            this.itemAddress1.Name = "itemAddress1";
            this.itemAddress1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.itemAddress1.Size = new System.Drawing.Size(547, 36);
            this.itemAddress1.Text = "Address";
            this.itemAddress1.TextSize = new System.Drawing.Size(125, 19);
            // 
            // itemAddress2
            // 
            this.itemAddress2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.itemAddress2.AppearanceItemCaption.Options.UseFont = true;
            this.itemAddress2.Control = this.txtAddress2;
            this.itemAddress2.Location = new System.Drawing.Point(127, 252);
            this.itemAddress2.Name = "itemAddress2";
            this.itemAddress2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.itemAddress2.Size = new System.Drawing.Size(420, 36);
            this.itemAddress2.Text = "Address2";
            this.itemAddress2.TextSize = new System.Drawing.Size(0, 0);
            this.itemAddress2.TextVisible = false;
            // 
            // itemAddress3
            // 
            this.itemAddress3.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.itemAddress3.AppearanceItemCaption.Options.UseFont = true;
            this.itemAddress3.Control = this.txtAddress3;
            this.itemAddress3.Location = new System.Drawing.Point(127, 288);
            this.itemAddress3.Name = "itemAddress3";
            this.itemAddress3.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.itemAddress3.Size = new System.Drawing.Size(146, 36);
            this.itemAddress3.Text = "Address3";
            this.itemAddress3.TextSize = new System.Drawing.Size(0, 0);
            this.itemAddress3.TextVisible = false;
            // 
            // itemState
            // 
            this.itemState.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.itemState.AppearanceItemCaption.Options.UseFont = true;
            this.itemState.Control = this.cmbState;
            this.itemState.Location = new System.Drawing.Point(273, 288);
            this.itemState.Name = "itemState";
            this.itemState.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.itemState.Size = new System.Drawing.Size(274, 36);
            this.itemState.Text = "State";
            this.itemState.TextSize = new System.Drawing.Size(125, 19);
            // 
            // itemPH2
            // 
            this.itemPH2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.itemPH2.AppearanceItemCaption.Options.UseFont = true;
            this.itemPH2.Control = this.txtPH2;
            this.itemPH2.Location = new System.Drawing.Point(0, 324);
            this.itemPH2.Name = "itemPH2";
            this.itemPH2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.itemPH2.Size = new System.Drawing.Size(273, 36);
            this.itemPH2.Text = "Other Contact";
            this.itemPH2.TextSize = new System.Drawing.Size(125, 19);
            // 
            // itemEMail
            // 
            this.itemEMail.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.itemEMail.AppearanceItemCaption.Options.UseFont = true;
            this.itemEMail.Control = this.txtEMail;
            this.itemEMail.Location = new System.Drawing.Point(273, 324);
            this.itemEMail.Name = "itemEMail";
            this.itemEMail.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.itemEMail.Size = new System.Drawing.Size(274, 36);
            this.itemEMail.Text = "E-Mail";
            this.itemEMail.TextSize = new System.Drawing.Size(125, 19);
            // 
            // itemACName
            // 
            this.itemACName.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.itemACName.AppearanceItemCaption.Options.UseFont = true;
            this.itemACName.Control = this.txtACName;
            this.itemACName.Location = new System.Drawing.Point(0, 360);
            this.itemACName.Name = "itemACName";
            this.itemACName.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.itemACName.Size = new System.Drawing.Size(547, 36);
            this.itemACName.Text = "A/C Holder Name";
            this.itemACName.TextSize = new System.Drawing.Size(125, 19);
            // 
            // itemAC
            // 
            this.itemAC.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.itemAC.AppearanceItemCaption.Options.UseFont = true;
            this.itemAC.Control = this.txtAC;
            this.itemAC.Location = new System.Drawing.Point(0, 396);
            this.itemAC.Name = "itemAC";
            this.itemAC.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.itemAC.Size = new System.Drawing.Size(273, 36);
            this.itemAC.Text = "A/C No";
            this.itemAC.TextSize = new System.Drawing.Size(125, 19);
            // 
            // itemBank
            // 
            this.itemBank.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.itemBank.AppearanceItemCaption.Options.UseFont = true;
            this.itemBank.Control = this.cmbBank;
            this.itemBank.Location = new System.Drawing.Point(273, 396);
            this.itemBank.Name = "itemBank";
            this.itemBank.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.itemBank.Size = new System.Drawing.Size(274, 36);
            this.itemBank.Text = "Bank";
            this.itemBank.TextSize = new System.Drawing.Size(125, 19);
            // 
            // itemACType
            // 
            this.itemACType.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.itemACType.AppearanceItemCaption.Options.UseFont = true;
            this.itemACType.Control = this.cmbACType;
            this.itemACType.Location = new System.Drawing.Point(0, 432);
            this.itemACType.Name = "itemACType";
            this.itemACType.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.itemACType.Size = new System.Drawing.Size(273, 36);
            this.itemACType.Text = "A/C Type";
            this.itemACType.TextSize = new System.Drawing.Size(125, 19);
            // 
            // itemIFSC
            // 
            this.itemIFSC.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.itemIFSC.AppearanceItemCaption.Options.UseFont = true;
            this.itemIFSC.Control = this.txtIFSC;
            this.itemIFSC.Location = new System.Drawing.Point(273, 432);
            this.itemIFSC.Name = "itemIFSC";
            this.itemIFSC.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.itemIFSC.Size = new System.Drawing.Size(274, 36);
            this.itemIFSC.Text = "IFSC";
            this.itemIFSC.TextSize = new System.Drawing.Size(125, 19);
            // 
            // itemAdd
            // 
            this.itemAdd.Control = this.btnAdd;
            this.itemAdd.ControlAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.itemAdd.Location = new System.Drawing.Point(0, 504);
            this.itemAdd.Name = "itemAdd";
            this.itemAdd.Size = new System.Drawing.Size(174, 54);
            this.itemAdd.Text = "Add";
            this.itemAdd.TextSize = new System.Drawing.Size(0, 0);
            this.itemAdd.TextVisible = false;
            // 
            // itemModify
            // 
            this.itemModify.Control = this.chbUpdate;
            this.itemModify.ControlAlignment = System.Drawing.ContentAlignment.TopRight;
            this.itemModify.Location = new System.Drawing.Point(403, 468);
            this.itemModify.Name = "itemModify";
            this.itemModify.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.itemModify.Size = new System.Drawing.Size(144, 36);
            this.itemModify.TextLocation = DevExpress.Utils.Locations.Right;
            this.itemModify.TextSize = new System.Drawing.Size(0, 0);
            this.itemModify.TextVisible = false;
            // 
            // itemUpdate
            // 
            this.itemUpdate.Control = this.btnUpdate;
            this.itemUpdate.ControlAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.itemUpdate.Location = new System.Drawing.Point(174, 504);
            this.itemUpdate.Name = "itemUpdate";
            this.itemUpdate.Size = new System.Drawing.Size(189, 54);
            this.itemUpdate.Text = "Update";
            this.itemUpdate.TextSize = new System.Drawing.Size(0, 0);
            this.itemUpdate.TextVisible = false;
            // 
            // itemDelete
            // 
            this.itemDelete.Control = this.btnDelete;
            this.itemDelete.ControlAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.itemDelete.Location = new System.Drawing.Point(363, 504);
            this.itemDelete.Name = "itemDelete";
            this.itemDelete.Size = new System.Drawing.Size(184, 54);
            this.itemDelete.Text = "Delete";
            this.itemDelete.TextSize = new System.Drawing.Size(0, 0);
            this.itemDelete.TextVisible = false;
            // 
            // itemSpaceModify
            // 
            this.itemSpaceModify.AllowHotTrack = false;
            this.itemSpaceModify.Location = new System.Drawing.Point(273, 468);
            this.itemSpaceModify.MinSize = new System.Drawing.Size(104, 24);
            this.itemSpaceModify.Name = "itemSpaceModify";
            this.itemSpaceModify.Size = new System.Drawing.Size(130, 36);
            this.itemSpaceModify.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemSpaceModify.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemM1
            // 
            this.itemM1.AllowHotTrack = false;
            this.itemM1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.itemM1.AppearanceItemCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.itemM1.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.itemM1.AppearanceItemCaption.Options.UseFont = true;
            this.itemM1.AppearanceItemCaption.Options.UseForeColor = true;
            this.itemM1.Location = new System.Drawing.Point(521, 36);
            this.itemM1.Name = "itemM1";
            this.itemM1.Size = new System.Drawing.Size(26, 36);
            this.itemM1.Text = "*";
            this.itemM1.TextSize = new System.Drawing.Size(125, 0);
            this.itemM1.TextVisible = true;
            // 
            // itemM3
            // 
            this.itemM3.AllowHotTrack = false;
            this.itemM3.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.itemM3.AppearanceItemCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.itemM3.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.itemM3.AppearanceItemCaption.Options.UseFont = true;
            this.itemM3.AppearanceItemCaption.Options.UseForeColor = true;
            this.itemM3.Location = new System.Drawing.Point(521, 108);
            this.itemM3.Name = "itemM3";
            this.itemM3.Size = new System.Drawing.Size(26, 36);
            this.itemM3.Text = "*";
            this.itemM3.TextSize = new System.Drawing.Size(125, 0);
            this.itemM3.TextVisible = true;
            // 
            // itemM2
            // 
            this.itemM2.AllowHotTrack = false;
            this.itemM2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.itemM2.AppearanceItemCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.itemM2.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.itemM2.AppearanceItemCaption.Options.UseFont = true;
            this.itemM2.AppearanceItemCaption.Options.UseForeColor = true;
            this.itemM2.Location = new System.Drawing.Point(521, 72);
            this.itemM2.Name = "itemM2";
            this.itemM2.Size = new System.Drawing.Size(26, 36);
            this.itemM2.Text = "*";
            this.itemM2.TextSize = new System.Drawing.Size(125, 0);
            this.itemM2.TextVisible = true;
            this.itemM2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 252);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(127, 36);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 288);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(127, 36);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemEligible
            // 
            this.itemEligible.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.itemEligible.AppearanceItemCaption.Options.UseFont = true;
            this.itemEligible.Control = this.cmbIsEligible;
            this.itemEligible.Location = new System.Drawing.Point(0, 468);
            this.itemEligible.Name = "itemEligible";
            this.itemEligible.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.itemEligible.Size = new System.Drawing.Size(273, 36);
            this.itemEligible.Text = "Branch";
            this.itemEligible.TextSize = new System.Drawing.Size(125, 19);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridControl1.Location = new System.Drawing.Point(2, 26);
            this.gridControl1.MainView = this.gvCustomer;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(398, 535);
            this.gridControl1.TabIndex = 300;
            this.gridControl1.TabStop = false;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCustomer,
            this.gridView1});
            // 
            // gvCustomer
            // 
            this.gvCustomer.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.gvCustomer.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvCustomer.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvCustomer.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvCustomer.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gvCustomer.Appearance.Row.Options.UseFont = true;
            this.gvCustomer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvCustomer.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gvCustomer.GridControl = this.gridControl1;
            this.gvCustomer.Name = "gvCustomer";
            this.gvCustomer.OptionsFind.AlwaysVisible = true;
            this.gvCustomer.OptionsFind.SearchInPreview = true;
            this.gvCustomer.OptionsFind.ShowCloseButton = false;
            this.gvCustomer.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvCustomer.OptionsView.ShowGroupPanel = false;
            this.gvCustomer.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvCustomer_FocusedRowChanged);
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            // 
            // groupControl4
            // 
            this.groupControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl4.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.groupControl4.AppearanceCaption.Options.UseFont = true;
            this.groupControl4.Controls.Add(this.gridControl1);
            this.groupControl4.Location = new System.Drawing.Point(598, 12);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(402, 563);
            this.groupControl4.TabIndex = 1;
            this.groupControl4.Text = "List Of Members";
            // 
            // frmCustomers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1020, 587);
            this.Controls.Add(this.groupControl4);
            this.Controls.Add(this.groupControl1);
            this.KeyPreview = true;
            this.Name = "frmCustomers";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Member Entry";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmCustomer_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCustomers_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbIsEligible.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbACType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIFSC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBank.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtACName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUpdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEMail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMemberType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPH2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPH1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGSTNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMemberType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPH1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRegNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAddress1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAddress2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAddress3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPH2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEMail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemACName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBank)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemACType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIFSC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemModify)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemUpdate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSpaceModify)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemM1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemM3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemM2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEligible)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.CheckEdit chbUpdate;
        private DevExpress.XtraEditors.TextEdit txtAddress3;
        private DevExpress.XtraEditors.TextEdit txtAddress2;
        private DevExpress.XtraEditors.TextEdit txtAddress1;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnUpdate;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.TextEdit txtID1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbStatus;
        private DevExpress.XtraEditors.TextEdit txtEMail;
        private NumberBox txtPH2;
        private NumberBox txtPH1;
        private DevExpress.XtraEditors.TextEdit txtGSTNo;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMemberType;
        private DevExpress.XtraEditors.TextEdit txtRegNo;
        private DevExpress.XtraEditors.TextEdit txtCompany;
        private DevExpress.XtraEditors.TextEdit txtID2;
        private DevExpress.XtraEditors.ComboBoxEdit cmbBank;
        private DevExpress.XtraEditors.TextEdit txtIFSC;
        private DevExpress.XtraEditors.TextEdit txtAC;
        private DevExpress.XtraEditors.TextEdit txtACName;
        private DevExpress.XtraEditors.ComboBoxEdit cmbState;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbACType;
        private DevExpress.XtraLayout.LayoutControlItem itemMemberType;
        private DevExpress.XtraLayout.LayoutControlItem itemStatus;
        private DevExpress.XtraLayout.LayoutControlItem itemCompany;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraLayout.LayoutControlItem itemPH1;
        private DevExpress.XtraLayout.LayoutControlItem itemRegNo;
        private DevExpress.XtraLayout.LayoutControlItem itemGST;
        private DevExpress.XtraLayout.LayoutControlItem itemID1;
        private DevExpress.XtraLayout.LayoutControlItem itemID2;
        private DevExpress.XtraLayout.LayoutControlItem itemAddress1;
        private DevExpress.XtraLayout.LayoutControlItem itemAddress2;
        private DevExpress.XtraLayout.LayoutControlItem itemAddress3;
        private DevExpress.XtraLayout.LayoutControlItem itemState;
        private DevExpress.XtraLayout.LayoutControlItem itemPH2;
        private DevExpress.XtraLayout.LayoutControlItem itemEMail;
        private DevExpress.XtraLayout.LayoutControlItem itemACName;
        private DevExpress.XtraLayout.LayoutControlItem itemAC;
        private DevExpress.XtraLayout.LayoutControlItem itemBank;
        private DevExpress.XtraLayout.LayoutControlItem itemACType;
        private DevExpress.XtraLayout.LayoutControlItem itemIFSC;
        private DevExpress.XtraLayout.LayoutControlItem itemAdd;
        private DevExpress.XtraLayout.LayoutControlItem itemModify;
        private DevExpress.XtraLayout.LayoutControlItem itemUpdate;
        private DevExpress.XtraLayout.LayoutControlItem itemDelete;
        private DevExpress.XtraLayout.EmptySpaceItem itemSpaceModify;
        private DevExpress.XtraLayout.EmptySpaceItem itemM1;
        private DevExpress.XtraLayout.EmptySpaceItem itemM3;
        private DevExpress.XtraEditors.ComboBoxEdit cmbIsEligible;
        private DevExpress.XtraLayout.LayoutControlItem itemEligible;
        private DevExpress.XtraLayout.EmptySpaceItem itemM2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCustomer;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;

    }
}
