namespace Quatetro
{
    partial class frmMemberAccount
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMemberAccount));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            this.txtUser = new DevExpress.XtraEditors.TextEdit();
            this.groupDue = new DevExpress.XtraEditors.GroupControl();
            this.txtDue = new DevExpress.XtraEditors.TextEdit();
            this.groupCredit = new DevExpress.XtraEditors.GroupControl();
            this.txtRecNo = new DevExpress.XtraEditors.ButtonEdit();
            this.txtTNo = new DevExpress.XtraEditors.ButtonEdit();
            this.panelDelete = new DevExpress.XtraEditors.PanelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.lblDesc = new DevExpress.XtraEditors.LabelControl();
            this.lblAc = new DevExpress.XtraEditors.LabelControl();
            this.lblRM = new DevExpress.XtraEditors.LabelControl();
            this.txtReason = new DevExpress.XtraEditors.TextEdit();
            this.lblPayment = new DevExpress.XtraEditors.LabelControl();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.txtCheque = new DevExpress.XtraEditors.TextEdit();
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.cmbOption = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dtDate = new DevExpress.XtraEditors.DateEdit();
            this.cmbPayment = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupAmount = new DevExpress.XtraEditors.GroupControl();
            this.txtAmt = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.TextEdit();
            this.txtCustomerID = new DevExpress.XtraEditors.TextEdit();
            this.groupVendor = new DevExpress.XtraEditors.GroupControl();
            this.cmbMemberType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gridMember = new DevExpress.XtraGrid.GridControl();
            this.gvMember = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupAccount = new DevExpress.XtraEditors.GroupControl();
            this.gridAccount = new DevExpress.XtraGrid.GridControl();
            this.gvAccount = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnProceed = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDue)).BeginInit();
            this.groupDue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCredit)).BeginInit();
            this.groupCredit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRecNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDelete)).BeginInit();
            this.panelDelete.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtReason.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheque.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
            this.groupControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOption.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPayment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAmount)).BeginInit();
            this.groupAmount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupVendor)).BeginInit();
            this.groupVendor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMemberType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMember)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMember)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAccount)).BeginInit();
            this.groupAccount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAccount)).BeginInit();
            this.SuspendLayout();
            // 
            // txtUser
            // 
            this.txtUser.Location = new System.Drawing.Point(473, 12);
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new System.Drawing.Size(100, 20);
            this.txtUser.TabIndex = 50;
            this.txtUser.Visible = false;
            // 
            // groupDue
            // 
            this.groupDue.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.groupDue.AppearanceCaption.Options.UseFont = true;
            this.groupDue.AppearanceCaption.Options.UseTextOptions = true;
            this.groupDue.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupDue.Controls.Add(this.txtDue);
            this.groupDue.Location = new System.Drawing.Point(888, 9);
            this.groupDue.LookAndFeel.SkinName = "Glass Oceans";
            this.groupDue.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupDue.Name = "groupDue";
            this.groupDue.Size = new System.Drawing.Size(123, 58);
            this.groupDue.TabIndex = 56;
            this.groupDue.Text = "Due";
            // 
            // txtDue
            // 
            this.txtDue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDue.EditValue = "";
            this.txtDue.Location = new System.Drawing.Point(2, 26);
            this.txtDue.Name = "txtDue";
            this.txtDue.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtDue.Properties.Appearance.Options.UseFont = true;
            this.txtDue.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtDue.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtDue.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtDue.Properties.ReadOnly = true;
            this.txtDue.Size = new System.Drawing.Size(119, 30);
            this.txtDue.TabIndex = 15;
            // 
            // groupCredit
            // 
            this.groupCredit.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.groupCredit.AppearanceCaption.Options.UseFont = true;
            this.groupCredit.Controls.Add(this.txtRecNo);
            this.groupCredit.Controls.Add(this.txtTNo);
            this.groupCredit.Controls.Add(this.panelDelete);
            this.groupCredit.Controls.Add(this.txtCheque);
            this.groupCredit.Controls.Add(this.groupControl7);
            this.groupCredit.Controls.Add(this.dtDate);
            this.groupCredit.Controls.Add(this.cmbPayment);
            this.groupCredit.Controls.Add(this.groupAmount);
            this.groupCredit.Controls.Add(this.txtDescription);
            this.groupCredit.Location = new System.Drawing.Point(548, 8);
            this.groupCredit.Name = "groupCredit";
            this.groupCredit.Size = new System.Drawing.Size(336, 231);
            this.groupCredit.TabIndex = 52;
            this.groupCredit.TabStop = true;
            this.groupCredit.Text = "Paid / Due";
            // 
            // txtRecNo
            // 
            this.txtRecNo.EditValue = "";
            this.txtRecNo.Location = new System.Drawing.Point(8, 33);
            this.txtRecNo.Name = "txtRecNo";
            this.txtRecNo.Properties.AccessibleName = "";
            this.txtRecNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtRecNo.Properties.Appearance.Options.UseFont = true;
            serializableAppearanceObject1.Font = new System.Drawing.Font("Tahoma", 12F);
            serializableAppearanceObject1.Options.UseFont = true;
            serializableAppearanceObject2.Font = new System.Drawing.Font("Tahoma", 12F);
            serializableAppearanceObject2.Options.UseFont = true;
            serializableAppearanceObject3.Font = new System.Drawing.Font("Tahoma", 12F);
            serializableAppearanceObject3.Options.UseFont = true;
            serializableAppearanceObject4.Font = new System.Drawing.Font("Tahoma", 12F);
            serializableAppearanceObject4.Options.UseFont = true;
            this.txtRecNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "List [F9]", -1, true, true, true, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), "", new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "0", superToolTip1, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("txtRecNo.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", "1", null, true)});
            this.txtRecNo.Properties.NullValuePrompt = "Reference No";
            this.txtRecNo.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtRecNo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtRecNo.Size = new System.Drawing.Size(321, 26);
            this.txtRecNo.TabIndex = 948;
            this.txtRecNo.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtRecNo_ButtonPressed);
            // 
            // txtTNo
            // 
            this.txtTNo.EditValue = "";
            this.txtTNo.Location = new System.Drawing.Point(184, 3);
            this.txtTNo.Name = "txtTNo";
            this.txtTNo.Properties.AccessibleName = "btnProductList";
            this.txtTNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.txtTNo.Properties.Appearance.Options.UseFont = true;
            serializableAppearanceObject6.Font = new System.Drawing.Font("Tahoma", 10F);
            serializableAppearanceObject6.Options.UseFont = true;
            serializableAppearanceObject7.Font = new System.Drawing.Font("Tahoma", 10F);
            serializableAppearanceObject7.Options.UseFont = true;
            serializableAppearanceObject8.Font = new System.Drawing.Font("Tahoma", 10F);
            serializableAppearanceObject8.Options.UseFont = true;
            serializableAppearanceObject9.Font = new System.Drawing.Font("Tahoma", 10F);
            serializableAppearanceObject9.Options.UseFont = true;
            this.txtTNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Search", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), "", new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, serializableAppearanceObject9, "", null, superToolTip2, true)});
            this.txtTNo.Properties.NullValuePrompt = "Enter Trans No";
            this.txtTNo.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtTNo.Properties.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnProductList_ButtonPressed);
            this.txtTNo.Size = new System.Drawing.Size(145, 23);
            this.txtTNo.TabIndex = 70;
            this.txtTNo.EditValueChanged += new System.EventHandler(this.txtTNo_EditValueChanged);
            this.txtTNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTNo_KeyDown);
            // 
            // panelDelete
            // 
            this.panelDelete.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelDelete.Controls.Add(this.btnClose);
            this.panelDelete.Controls.Add(this.lblDesc);
            this.panelDelete.Controls.Add(this.lblAc);
            this.panelDelete.Controls.Add(this.lblRM);
            this.panelDelete.Controls.Add(this.txtReason);
            this.panelDelete.Controls.Add(this.lblPayment);
            this.panelDelete.Controls.Add(this.lblDate);
            this.panelDelete.Controls.Add(this.btnDelete);
            this.panelDelete.Location = new System.Drawing.Point(7, 94);
            this.panelDelete.Name = "panelDelete";
            this.panelDelete.Size = new System.Drawing.Size(322, 135);
            this.panelDelete.TabIndex = 22;
            this.panelDelete.Visible = false;
            this.panelDelete.VisibleChanged += new System.EventHandler(this.panelDelete_VisibleChanged);
            // 
            // btnClose
            // 
            this.btnClose.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnClose.Location = new System.Drawing.Point(240, 101);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(79, 26);
            this.btnClose.TabIndex = 69;
            this.btnClose.Text = "Close [F6]";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblDesc
            // 
            this.lblDesc.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblDesc.Appearance.Options.UseFont = true;
            this.lblDesc.Location = new System.Drawing.Point(8, 43);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(5, 19);
            this.lblDesc.TabIndex = 68;
            this.lblDesc.Text = ".";
            // 
            // lblAc
            // 
            this.lblAc.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblAc.Appearance.Options.UseFont = true;
            this.lblAc.Location = new System.Drawing.Point(206, 12);
            this.lblAc.Name = "lblAc";
            this.lblAc.Size = new System.Drawing.Size(5, 19);
            this.lblAc.TabIndex = 67;
            this.lblAc.Text = ".";
            // 
            // lblRM
            // 
            this.lblRM.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblRM.Appearance.Options.UseFont = true;
            this.lblRM.Location = new System.Drawing.Point(8, 74);
            this.lblRM.Name = "lblRM";
            this.lblRM.Size = new System.Drawing.Size(5, 19);
            this.lblRM.TabIndex = 64;
            this.lblRM.Text = ".";
            // 
            // txtReason
            // 
            this.txtReason.Location = new System.Drawing.Point(8, 101);
            this.txtReason.Name = "txtReason";
            this.txtReason.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtReason.Properties.Appearance.Options.UseFont = true;
            this.txtReason.Properties.NullValuePrompt = "Enter Reason To Delete Record";
            this.txtReason.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtReason.Size = new System.Drawing.Size(141, 26);
            this.txtReason.TabIndex = 63;
            // 
            // lblPayment
            // 
            this.lblPayment.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblPayment.Appearance.Options.UseFont = true;
            this.lblPayment.Location = new System.Drawing.Point(208, 76);
            this.lblPayment.Name = "lblPayment";
            this.lblPayment.Size = new System.Drawing.Size(5, 19);
            this.lblPayment.TabIndex = 61;
            this.lblPayment.Text = ".";
            // 
            // lblDate
            // 
            this.lblDate.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblDate.Appearance.Options.UseFont = true;
            this.lblDate.Location = new System.Drawing.Point(8, 12);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(5, 19);
            this.lblDate.TabIndex = 60;
            this.lblDate.Text = ".";
            // 
            // btnDelete
            // 
            this.btnDelete.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btnDelete.Appearance.Options.UseFont = true;
            this.btnDelete.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDelete.Location = new System.Drawing.Point(151, 101);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(87, 26);
            this.btnDelete.TabIndex = 55;
            this.btnDelete.Text = "Delete [F3]";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // txtCheque
            // 
            this.txtCheque.Location = new System.Drawing.Point(178, 103);
            this.txtCheque.Name = "txtCheque";
            this.txtCheque.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtCheque.Properties.Appearance.Options.UseFont = true;
            this.txtCheque.Properties.NullValuePrompt = "Cheque No.";
            this.txtCheque.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtCheque.Size = new System.Drawing.Size(149, 26);
            this.txtCheque.TabIndex = 1;
            this.txtCheque.Visible = false;
            // 
            // groupControl7
            // 
            this.groupControl7.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.groupControl7.AppearanceCaption.Options.UseFont = true;
            this.groupControl7.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl7.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl7.Controls.Add(this.cmbOption);
            this.groupControl7.Location = new System.Drawing.Point(8, 171);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.Size = new System.Drawing.Size(149, 55);
            this.groupControl7.TabIndex = 21;
            this.groupControl7.TabStop = true;
            this.groupControl7.Text = "Option";
            // 
            // cmbOption
            // 
            this.cmbOption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbOption.EditValue = "Paid";
            this.cmbOption.Location = new System.Drawing.Point(2, 26);
            this.cmbOption.Name = "cmbOption";
            this.cmbOption.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmbOption.Properties.Appearance.Options.UseFont = true;
            this.cmbOption.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbOption.Properties.Items.AddRange(new object[] {
            "Paid",
            "Due"});
            this.cmbOption.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbOption.Size = new System.Drawing.Size(145, 26);
            this.cmbOption.TabIndex = 0;
            // 
            // dtDate
            // 
            this.dtDate.EditValue = null;
            this.dtDate.Location = new System.Drawing.Point(8, 66);
            this.dtDate.Name = "dtDate";
            this.dtDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.dtDate.Properties.Appearance.Options.UseFont = true;
            this.dtDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtDate.Properties.DisplayFormat.FormatString = "dd/MMM/yyyy";
            this.dtDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dtDate.Properties.EditFormat.FormatString = "dd/MMM/yyyy";
            this.dtDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dtDate.Properties.Mask.EditMask = "dd/MMM/yyyy";
            this.dtDate.Properties.ReadOnly = true;
            this.dtDate.Size = new System.Drawing.Size(149, 26);
            this.dtDate.TabIndex = 12;
            this.dtDate.TabStop = false;
            this.dtDate.DoubleClick += new System.EventHandler(this.dtDate_DoubleClick);
            // 
            // cmbPayment
            // 
            this.cmbPayment.Location = new System.Drawing.Point(8, 103);
            this.cmbPayment.Name = "cmbPayment";
            this.cmbPayment.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmbPayment.Properties.Appearance.Options.UseFont = true;
            this.cmbPayment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPayment.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbPayment.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbPayment.Size = new System.Drawing.Size(149, 26);
            this.cmbPayment.TabIndex = 5;
            this.cmbPayment.SelectedIndexChanged += new System.EventHandler(this.cmbPayment_SelectedIndexChanged);
            // 
            // groupAmount
            // 
            this.groupAmount.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.groupAmount.AppearanceCaption.Options.UseFont = true;
            this.groupAmount.AppearanceCaption.Options.UseTextOptions = true;
            this.groupAmount.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupAmount.Controls.Add(this.txtAmt);
            this.groupAmount.Location = new System.Drawing.Point(182, 171);
            this.groupAmount.Name = "groupAmount";
            this.groupAmount.Size = new System.Drawing.Size(145, 55);
            this.groupAmount.TabIndex = 1;
            this.groupAmount.TabStop = true;
            this.groupAmount.Text = "Amount";
            // 
            // txtAmt
            // 
            this.txtAmt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAmt.Location = new System.Drawing.Point(2, 26);
            this.txtAmt.Name = "txtAmt";
            this.txtAmt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtAmt.Properties.Appearance.Options.UseFont = true;
            this.txtAmt.Properties.MaxLength = 9;
            this.txtAmt.Size = new System.Drawing.Size(141, 26);
            this.txtAmt.TabIndex = 2;
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(8, 137);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtDescription.Properties.Appearance.Options.UseFont = true;
            this.txtDescription.Properties.NullValuePrompt = "Enter Description Here ...";
            this.txtDescription.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtDescription.Size = new System.Drawing.Size(319, 26);
            this.txtDescription.TabIndex = 0;
            // 
            // txtCustomerID
            // 
            this.txtCustomerID.Location = new System.Drawing.Point(888, 73);
            this.txtCustomerID.Name = "txtCustomerID";
            this.txtCustomerID.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtCustomerID.Properties.Appearance.Options.UseFont = true;
            this.txtCustomerID.Properties.ReadOnly = true;
            this.txtCustomerID.Size = new System.Drawing.Size(123, 26);
            this.txtCustomerID.TabIndex = 2;
            this.txtCustomerID.Visible = false;
            // 
            // groupVendor
            // 
            this.groupVendor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupVendor.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.groupVendor.AppearanceCaption.Image = ((System.Drawing.Image)(resources.GetObject("groupVendor.AppearanceCaption.Image")));
            this.groupVendor.AppearanceCaption.Options.UseFont = true;
            this.groupVendor.AppearanceCaption.Options.UseImage = true;
            this.groupVendor.Controls.Add(this.cmbMemberType);
            this.groupVendor.Controls.Add(this.gridMember);
            this.groupVendor.Location = new System.Drawing.Point(4, 8);
            this.groupVendor.Name = "groupVendor";
            this.groupVendor.Size = new System.Drawing.Size(541, 560);
            this.groupVendor.TabIndex = 51;
            this.groupVendor.TabStop = true;
            this.groupVendor.Text = "Member List";
            // 
            // cmbMemberType
            // 
            this.cmbMemberType.EditValue = "Supplier";
            this.cmbMemberType.Location = new System.Drawing.Point(411, 4);
            this.cmbMemberType.Name = "cmbMemberType";
            this.cmbMemberType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.cmbMemberType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbMemberType.Properties.Appearance.Options.UseBackColor = true;
            this.cmbMemberType.Properties.Appearance.Options.UseFont = true;
            this.cmbMemberType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cmbMemberType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMemberType.Properties.Items.AddRange(new object[] {
            "Customer",
            "Representative",
            "Supplier"});
            this.cmbMemberType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbMemberType.Size = new System.Drawing.Size(119, 24);
            this.cmbMemberType.TabIndex = 408;
            this.cmbMemberType.SelectedIndexChanged += new System.EventHandler(this.cmbMemberType_SelectedIndexChanged);
            // 
            // gridMember
            // 
            this.gridMember.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMember.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridMember.Location = new System.Drawing.Point(2, 30);
            this.gridMember.MainView = this.gvMember;
            this.gridMember.Name = "gridMember";
            this.gridMember.Size = new System.Drawing.Size(537, 528);
            this.gridMember.TabIndex = 3;
            this.gridMember.TabStop = false;
            this.gridMember.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMember});
            // 
            // gvMember
            // 
            this.gvMember.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.gvMember.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvMember.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvMember.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvMember.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 11F);
            this.gvMember.Appearance.Row.Options.UseFont = true;
            this.gvMember.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvMember.GridControl = this.gridMember;
            this.gvMember.Name = "gvMember";
            this.gvMember.OptionsCustomization.AllowColumnMoving = false;
            this.gvMember.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gvMember.OptionsFilter.AllowFilterEditor = false;
            this.gvMember.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.gvMember.OptionsFilter.AllowMRUFilterList = false;
            this.gvMember.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.gvMember.OptionsFind.AlwaysVisible = true;
            this.gvMember.OptionsFind.SearchInPreview = true;
            this.gvMember.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvMember.OptionsView.ShowAutoFilterRow = true;
            this.gvMember.OptionsView.ShowGroupPanel = false;
            this.gvMember.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvVendor_FocusedRowChanged);
            // 
            // groupAccount
            // 
            this.groupAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupAccount.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.groupAccount.AppearanceCaption.Options.UseFont = true;
            this.groupAccount.Controls.Add(this.gridAccount);
            this.groupAccount.Location = new System.Drawing.Point(548, 258);
            this.groupAccount.Name = "groupAccount";
            this.groupAccount.Size = new System.Drawing.Size(465, 309);
            this.groupAccount.TabIndex = 53;
            this.groupAccount.TabStop = true;
            this.groupAccount.Text = "Account History";
            // 
            // gridAccount
            // 
            this.gridAccount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAccount.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridAccount.Location = new System.Drawing.Point(2, 26);
            this.gridAccount.MainView = this.gvAccount;
            this.gridAccount.Name = "gridAccount";
            this.gridAccount.Size = new System.Drawing.Size(461, 281);
            this.gridAccount.TabIndex = 5;
            this.gridAccount.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAccount});
            // 
            // gvAccount
            // 
            this.gvAccount.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.gvAccount.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvAccount.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvAccount.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvAccount.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gvAccount.Appearance.Row.Options.UseFont = true;
            this.gvAccount.GridControl = this.gridAccount;
            this.gvAccount.Name = "gvAccount";
            this.gvAccount.OptionsCustomization.AllowColumnMoving = false;
            this.gvAccount.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvAccount.OptionsView.ShowGroupPanel = false;
            this.gvAccount.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gvAccount_RowCellClick);
            this.gvAccount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvAccount_KeyDown);
            // 
            // btnProceed
            // 
            this.btnProceed.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnProceed.Appearance.Options.UseFont = true;
            this.btnProceed.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnProceed.Location = new System.Drawing.Point(888, 191);
            this.btnProceed.Name = "btnProceed";
            this.btnProceed.Size = new System.Drawing.Size(123, 48);
            this.btnProceed.TabIndex = 54;
            this.btnProceed.Text = "Proceed [F2]";
            this.btnProceed.Click += new System.EventHandler(this.btnProceed_Click);
            // 
            // frmMemberAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1020, 587);
            this.Controls.Add(this.txtCustomerID);
            this.Controls.Add(this.groupDue);
            this.Controls.Add(this.groupCredit);
            this.Controls.Add(this.groupVendor);
            this.Controls.Add(this.groupAccount);
            this.Controls.Add(this.btnProceed);
            this.Controls.Add(this.txtUser);
            this.KeyPreview = true;
            this.Name = "frmMemberAccount";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Member Account";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMemberAccount_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMemberAccount_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txtUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDue)).EndInit();
            this.groupDue.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCredit)).EndInit();
            this.groupCredit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtRecNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDelete)).EndInit();
            this.panelDelete.ResumeLayout(false);
            this.panelDelete.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtReason.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheque.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
            this.groupControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbOption.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPayment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAmount)).EndInit();
            this.groupAmount.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupVendor)).EndInit();
            this.groupVendor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbMemberType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMember)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMember)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAccount)).EndInit();
            this.groupAccount.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAccount)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public DevExpress.XtraEditors.TextEdit txtUser;
        private DevExpress.XtraEditors.GroupControl groupDue;
        private DevExpress.XtraEditors.TextEdit txtDue;
        private DevExpress.XtraEditors.GroupControl groupCredit;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private DevExpress.XtraEditors.ComboBoxEdit cmbOption;
        private DevExpress.XtraEditors.TextEdit txtCustomerID;
        private DevExpress.XtraEditors.TextEdit txtCheque;
        private DevExpress.XtraEditors.DateEdit dtDate;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPayment;
        private DevExpress.XtraEditors.GroupControl groupAmount;
        private DevExpress.XtraEditors.TextEdit txtAmt;
        private DevExpress.XtraEditors.TextEdit txtDescription;
        private DevExpress.XtraEditors.GroupControl groupVendor;
        private DevExpress.XtraGrid.GridControl gridMember;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMember;
        private DevExpress.XtraEditors.GroupControl groupAccount;
        private DevExpress.XtraGrid.GridControl gridAccount;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAccount;
        private DevExpress.XtraEditors.SimpleButton btnProceed;
        private DevExpress.XtraEditors.PanelControl panelDelete;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.LabelControl lblPayment;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.LabelControl lblRM;
        private DevExpress.XtraEditors.TextEdit txtReason;
        private DevExpress.XtraEditors.LabelControl lblAc;
        private DevExpress.XtraEditors.LabelControl lblDesc;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMemberType;
        private DevExpress.XtraEditors.ButtonEdit txtTNo;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.ButtonEdit txtRecNo;
    }
}
