namespace Quatetro
{
    partial class frmPayment
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txtCheque = new DevExpress.XtraEditors.TextEdit();
            this.btnPayment1 = new DevExpress.XtraEditors.SimpleButton();
            this.cmbPayment = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCheque = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.btnM000 = new DevExpress.XtraEditors.SimpleButton();
            this.btnEasyKey5 = new DevExpress.XtraEditors.SimpleButton();
            this.btnEasyKey4 = new DevExpress.XtraEditors.SimpleButton();
            this.btnEasyKey3 = new DevExpress.XtraEditors.SimpleButton();
            this.btnEasyKey2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnEasyKey1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnM00 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMCE = new DevExpress.XtraEditors.SimpleButton();
            this.btnMDot = new DevExpress.XtraEditors.SimpleButton();
            this.btnM0 = new DevExpress.XtraEditors.SimpleButton();
            this.btnM9 = new DevExpress.XtraEditors.SimpleButton();
            this.btnM8 = new DevExpress.XtraEditors.SimpleButton();
            this.btnM7 = new DevExpress.XtraEditors.SimpleButton();
            this.btnM6 = new DevExpress.XtraEditors.SimpleButton();
            this.btnM5 = new DevExpress.XtraEditors.SimpleButton();
            this.btnM4 = new DevExpress.XtraEditors.SimpleButton();
            this.btnM3 = new DevExpress.XtraEditors.SimpleButton();
            this.btnM2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnM1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnPayment = new DevExpress.XtraEditors.SimpleButton();
            this.txtBalance = new CurrencyBox();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.txtPaid = new CurrencyBox();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheque.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPayment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBalance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaid.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.txtCheque);
            this.panelControl1.Controls.Add(this.btnPayment1);
            this.panelControl1.Controls.Add(this.cmbPayment);
            this.panelControl1.Controls.Add(this.lblCheque);
            this.panelControl1.Controls.Add(this.labelControl19);
            this.panelControl1.Controls.Add(this.panelControl4);
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Controls.Add(this.btnPayment);
            this.panelControl1.Controls.Add(this.txtBalance);
            this.panelControl1.Controls.Add(this.labelControl18);
            this.panelControl1.Controls.Add(this.txtPaid);
            this.panelControl1.Controls.Add(this.labelControl17);
            this.panelControl1.Location = new System.Drawing.Point(5, 6);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(570, 311);
            this.panelControl1.TabIndex = 0;
            // 
            // txtCheque
            // 
            this.txtCheque.Location = new System.Drawing.Point(107, 69);
            this.txtCheque.Name = "txtCheque";
            this.txtCheque.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.txtCheque.Properties.Appearance.Options.UseFont = true;
            this.txtCheque.Size = new System.Drawing.Size(153, 32);
            this.txtCheque.TabIndex = 1;
            // 
            // btnPayment1
            // 
            this.btnPayment1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnPayment1.Appearance.Options.UseFont = true;
            this.btnPayment1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPayment1.Image = global::Quatetro.Properties.Resources.receipt;
            this.btnPayment1.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnPayment1.Location = new System.Drawing.Point(179, 234);
            this.btnPayment1.Name = "btnPayment1";
            this.btnPayment1.Size = new System.Drawing.Size(81, 65);
            toolTipTitleItem1.Text = "Payment with Receipt";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Press F4";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.btnPayment1.SuperTip = superToolTip1;
            this.btnPayment1.TabIndex = 5;
            this.btnPayment1.Click += new System.EventHandler(this.btnPayment1_Click);
            // 
            // cmbPayment
            // 
            this.cmbPayment.EditValue = "Cash";
            this.cmbPayment.Location = new System.Drawing.Point(107, 16);
            this.cmbPayment.Name = "cmbPayment";
            this.cmbPayment.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.cmbPayment.Properties.Appearance.Options.UseFont = true;
            this.cmbPayment.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 18F);
            this.cmbPayment.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbPayment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPayment.Properties.Items.AddRange(new object[] {
            "Cash",
            "Cheque",
            "Account"});
            this.cmbPayment.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbPayment.Size = new System.Drawing.Size(153, 32);
            this.cmbPayment.TabIndex = 2;
            // 
            // lblCheque
            // 
            this.lblCheque.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.lblCheque.Location = new System.Drawing.Point(9, 72);
            this.lblCheque.Name = "lblCheque";
            this.lblCheque.Size = new System.Drawing.Size(71, 25);
            this.lblCheque.TabIndex = 245;
            this.lblCheque.Text = "Cheque";
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.labelControl19.Location = new System.Drawing.Point(9, 19);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(81, 25);
            this.labelControl19.TabIndex = 244;
            this.labelControl19.Text = "Payment";
            // 
            // panelControl4
            // 
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.panelControl4.Controls.Add(this.btnM000);
            this.panelControl4.Controls.Add(this.btnEasyKey5);
            this.panelControl4.Controls.Add(this.btnEasyKey4);
            this.panelControl4.Controls.Add(this.btnEasyKey3);
            this.panelControl4.Controls.Add(this.btnEasyKey2);
            this.panelControl4.Controls.Add(this.btnEasyKey1);
            this.panelControl4.Controls.Add(this.btnM00);
            this.panelControl4.Controls.Add(this.btnMCE);
            this.panelControl4.Controls.Add(this.btnMDot);
            this.panelControl4.Controls.Add(this.btnM0);
            this.panelControl4.Controls.Add(this.btnM9);
            this.panelControl4.Controls.Add(this.btnM8);
            this.panelControl4.Controls.Add(this.btnM7);
            this.panelControl4.Controls.Add(this.btnM6);
            this.panelControl4.Controls.Add(this.btnM5);
            this.panelControl4.Controls.Add(this.btnM4);
            this.panelControl4.Controls.Add(this.btnM3);
            this.panelControl4.Controls.Add(this.btnM2);
            this.panelControl4.Controls.Add(this.btnM1);
            this.panelControl4.Location = new System.Drawing.Point(266, 6);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(300, 299);
            this.panelControl4.TabIndex = 6;
            this.panelControl4.TabStop = true;
            // 
            // btnM000
            // 
            this.btnM000.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnM000.Appearance.Options.UseFont = true;
            this.btnM000.Location = new System.Drawing.Point(237, 179);
            this.btnM000.Name = "btnM000";
            this.btnM000.Size = new System.Drawing.Size(57, 53);
            this.btnM000.TabIndex = 15;
            this.btnM000.Text = "000";
            this.btnM000.Click += new System.EventHandler(this.btnM000_Click);
            // 
            // btnEasyKey5
            // 
            this.btnEasyKey5.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnEasyKey5.Appearance.Options.UseFont = true;
            this.btnEasyKey5.Image = global::Quatetro.Properties.Resources.RM100;
            this.btnEasyKey5.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnEasyKey5.Location = new System.Drawing.Point(5, 238);
            this.btnEasyKey5.Name = "btnEasyKey5";
            this.btnEasyKey5.Size = new System.Drawing.Size(100, 53);
            this.btnEasyKey5.TabIndex = 16;
            this.btnEasyKey5.Text = "100";
            this.btnEasyKey5.Click += new System.EventHandler(this.btnEasyKey5_Click);
            // 
            // btnEasyKey4
            // 
            this.btnEasyKey4.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnEasyKey4.Appearance.Options.UseFont = true;
            this.btnEasyKey4.Image = global::Quatetro.Properties.Resources.RM50;
            this.btnEasyKey4.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnEasyKey4.Location = new System.Drawing.Point(5, 179);
            this.btnEasyKey4.Name = "btnEasyKey4";
            this.btnEasyKey4.Size = new System.Drawing.Size(100, 53);
            this.btnEasyKey4.TabIndex = 12;
            this.btnEasyKey4.Text = "50";
            this.btnEasyKey4.Click += new System.EventHandler(this.btnEasyKey4_Click);
            // 
            // btnEasyKey3
            // 
            this.btnEasyKey3.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnEasyKey3.Appearance.Options.UseFont = true;
            this.btnEasyKey3.Image = global::Quatetro.Properties.Resources.RM20;
            this.btnEasyKey3.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnEasyKey3.Location = new System.Drawing.Point(5, 121);
            this.btnEasyKey3.Name = "btnEasyKey3";
            this.btnEasyKey3.Size = new System.Drawing.Size(100, 53);
            this.btnEasyKey3.TabIndex = 8;
            this.btnEasyKey3.Text = "20";
            this.btnEasyKey3.Click += new System.EventHandler(this.btnEasyKey3_Click);
            // 
            // btnEasyKey2
            // 
            this.btnEasyKey2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnEasyKey2.Appearance.Options.UseFont = true;
            this.btnEasyKey2.Image = global::Quatetro.Properties.Resources.RM10;
            this.btnEasyKey2.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnEasyKey2.Location = new System.Drawing.Point(5, 63);
            this.btnEasyKey2.Name = "btnEasyKey2";
            this.btnEasyKey2.Size = new System.Drawing.Size(100, 53);
            this.btnEasyKey2.TabIndex = 4;
            this.btnEasyKey2.Text = "10";
            this.btnEasyKey2.Click += new System.EventHandler(this.btnEasyKey2_Click);
            // 
            // btnEasyKey1
            // 
            this.btnEasyKey1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnEasyKey1.Appearance.Options.UseFont = true;
            this.btnEasyKey1.Location = new System.Drawing.Point(5, 5);
            this.btnEasyKey1.Name = "btnEasyKey1";
            this.btnEasyKey1.Size = new System.Drawing.Size(100, 53);
            toolTipTitleItem2.Text = "Easy Key";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Press F3";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.btnEasyKey1.SuperTip = superToolTip2;
            this.btnEasyKey1.TabIndex = 0;
            this.btnEasyKey1.Click += new System.EventHandler(this.btnEasyKey1_Click);
            // 
            // btnM00
            // 
            this.btnM00.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnM00.Appearance.Options.UseFont = true;
            this.btnM00.Location = new System.Drawing.Point(174, 179);
            this.btnM00.Name = "btnM00";
            this.btnM00.Size = new System.Drawing.Size(57, 53);
            this.btnM00.TabIndex = 14;
            this.btnM00.Text = "00";
            this.btnM00.Click += new System.EventHandler(this.btnM00_Click);
            // 
            // btnMCE
            // 
            this.btnMCE.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnMCE.Appearance.Options.UseFont = true;
            this.btnMCE.Location = new System.Drawing.Point(174, 238);
            this.btnMCE.Name = "btnMCE";
            this.btnMCE.Size = new System.Drawing.Size(120, 53);
            this.btnMCE.TabIndex = 18;
            this.btnMCE.Text = "Clear";
            this.btnMCE.Click += new System.EventHandler(this.btnMCE_Click);
            // 
            // btnMDot
            // 
            this.btnMDot.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnMDot.Appearance.Options.UseFont = true;
            this.btnMDot.Location = new System.Drawing.Point(111, 238);
            this.btnMDot.Name = "btnMDot";
            this.btnMDot.Size = new System.Drawing.Size(57, 53);
            this.btnMDot.TabIndex = 17;
            this.btnMDot.Text = ".";
            this.btnMDot.Click += new System.EventHandler(this.btnMDot_Click);
            // 
            // btnM0
            // 
            this.btnM0.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnM0.Appearance.Options.UseFont = true;
            this.btnM0.Location = new System.Drawing.Point(111, 179);
            this.btnM0.Name = "btnM0";
            this.btnM0.Size = new System.Drawing.Size(57, 53);
            this.btnM0.TabIndex = 13;
            this.btnM0.Text = "0";
            this.btnM0.Click += new System.EventHandler(this.btnM0_Click);
            // 
            // btnM9
            // 
            this.btnM9.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnM9.Appearance.Options.UseFont = true;
            this.btnM9.Location = new System.Drawing.Point(237, 121);
            this.btnM9.Name = "btnM9";
            this.btnM9.Size = new System.Drawing.Size(57, 53);
            this.btnM9.TabIndex = 11;
            this.btnM9.Text = "9";
            this.btnM9.Click += new System.EventHandler(this.btnM9_Click);
            // 
            // btnM8
            // 
            this.btnM8.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnM8.Appearance.Options.UseFont = true;
            this.btnM8.Location = new System.Drawing.Point(174, 121);
            this.btnM8.Name = "btnM8";
            this.btnM8.Size = new System.Drawing.Size(57, 53);
            this.btnM8.TabIndex = 10;
            this.btnM8.Text = "8";
            this.btnM8.Click += new System.EventHandler(this.btnM8_Click);
            // 
            // btnM7
            // 
            this.btnM7.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnM7.Appearance.Options.UseFont = true;
            this.btnM7.Location = new System.Drawing.Point(111, 121);
            this.btnM7.Name = "btnM7";
            this.btnM7.Size = new System.Drawing.Size(57, 53);
            this.btnM7.TabIndex = 9;
            this.btnM7.Text = "7";
            this.btnM7.Click += new System.EventHandler(this.btnM7_Click);
            // 
            // btnM6
            // 
            this.btnM6.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnM6.Appearance.Options.UseFont = true;
            this.btnM6.Location = new System.Drawing.Point(237, 63);
            this.btnM6.Name = "btnM6";
            this.btnM6.Size = new System.Drawing.Size(57, 53);
            this.btnM6.TabIndex = 7;
            this.btnM6.Text = "6";
            this.btnM6.Click += new System.EventHandler(this.btnM6_Click);
            // 
            // btnM5
            // 
            this.btnM5.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnM5.Appearance.Options.UseFont = true;
            this.btnM5.Location = new System.Drawing.Point(174, 63);
            this.btnM5.Name = "btnM5";
            this.btnM5.Size = new System.Drawing.Size(57, 53);
            this.btnM5.TabIndex = 6;
            this.btnM5.Text = "5";
            this.btnM5.Click += new System.EventHandler(this.btnM5_Click);
            // 
            // btnM4
            // 
            this.btnM4.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnM4.Appearance.Options.UseFont = true;
            this.btnM4.Location = new System.Drawing.Point(111, 63);
            this.btnM4.Name = "btnM4";
            this.btnM4.Size = new System.Drawing.Size(57, 53);
            this.btnM4.TabIndex = 5;
            this.btnM4.Text = "4";
            this.btnM4.Click += new System.EventHandler(this.btnM4_Click);
            // 
            // btnM3
            // 
            this.btnM3.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnM3.Appearance.Options.UseFont = true;
            this.btnM3.Location = new System.Drawing.Point(237, 5);
            this.btnM3.Name = "btnM3";
            this.btnM3.Size = new System.Drawing.Size(57, 53);
            this.btnM3.TabIndex = 3;
            this.btnM3.Text = "3";
            this.btnM3.Click += new System.EventHandler(this.btnM3_Click);
            // 
            // btnM2
            // 
            this.btnM2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnM2.Appearance.Options.UseFont = true;
            this.btnM2.Location = new System.Drawing.Point(174, 5);
            this.btnM2.Name = "btnM2";
            this.btnM2.Size = new System.Drawing.Size(57, 53);
            this.btnM2.TabIndex = 2;
            this.btnM2.Text = "2";
            this.btnM2.Click += new System.EventHandler(this.btnM2_Click);
            // 
            // btnM1
            // 
            this.btnM1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnM1.Appearance.Options.UseFont = true;
            this.btnM1.Location = new System.Drawing.Point(111, 5);
            this.btnM1.Name = "btnM1";
            this.btnM1.Size = new System.Drawing.Size(57, 53);
            this.btnM1.TabIndex = 1;
            this.btnM1.Text = "1";
            this.btnM1.Click += new System.EventHandler(this.btnM1_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.Image = global::Quatetro.Properties.Resources.cancel2;
            this.btnCancel.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnCancel.Location = new System.Drawing.Point(92, 234);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(81, 65);
            toolTipTitleItem3.Text = "Cancel Payment";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Press F6";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.btnCancel.SuperTip = superToolTip3;
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnPayment
            // 
            this.btnPayment.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnPayment.Appearance.Options.UseFont = true;
            this.btnPayment.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPayment.Image = global::Quatetro.Properties.Resources.payment1;
            this.btnPayment.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnPayment.Location = new System.Drawing.Point(6, 234);
            this.btnPayment.Name = "btnPayment";
            this.btnPayment.Size = new System.Drawing.Size(81, 65);
            toolTipTitleItem4.Text = "Payment without Receipt";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Press F5";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.btnPayment.SuperTip = superToolTip4;
            this.btnPayment.TabIndex = 3;
            this.btnPayment.Click += new System.EventHandler(this.btnPayment_Click);
            // 
            // txtBalance
            // 
            this.txtBalance.AllowSpace = false;
            this.txtBalance.EditValue = "";
            this.txtBalance.Location = new System.Drawing.Point(107, 179);
            this.txtBalance.Name = "txtBalance";
            this.txtBalance.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.txtBalance.Properties.Appearance.Options.UseFont = true;
            this.txtBalance.Properties.Appearance.Options.UseTextOptions = true;
            this.txtBalance.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtBalance.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtBalance.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtBalance.Properties.MaxLength = 8;
            this.txtBalance.Properties.NullValuePrompt = "0.00";
            this.txtBalance.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtBalance.Properties.ReadOnly = true;
            this.txtBalance.Size = new System.Drawing.Size(153, 36);
            this.txtBalance.TabIndex = 243;
            this.txtBalance.TabStop = false;
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.labelControl18.Location = new System.Drawing.Point(9, 185);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(72, 25);
            this.labelControl18.TabIndex = 242;
            this.labelControl18.Text = "Balance";
            // 
            // txtPaid
            // 
            this.txtPaid.AllowSpace = false;
            this.txtPaid.EditValue = "";
            this.txtPaid.Location = new System.Drawing.Point(107, 122);
            this.txtPaid.Name = "txtPaid";
            this.txtPaid.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.txtPaid.Properties.Appearance.Options.UseFont = true;
            this.txtPaid.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPaid.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPaid.Properties.MaxLength = 8;
            this.txtPaid.Properties.NullValuePrompt = "0.00";
            this.txtPaid.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtPaid.Size = new System.Drawing.Size(153, 36);
            this.txtPaid.TabIndex = 0;
            this.txtPaid.EditValueChanged += new System.EventHandler(this.txtPaid_EditValueChanged);
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.labelControl17.Location = new System.Drawing.Point(9, 128);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(63, 25);
            this.labelControl17.TabIndex = 241;
            this.labelControl17.Text = "Return";
            // 
            // frmPayment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(582, 324);
            this.ControlBox = false;
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Name = "frmPayment";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Make Payment";
            this.Load += new System.EventHandler(this.frmPayment_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheque.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPayment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtBalance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaid.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnPayment1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPayment;
        private DevExpress.XtraEditors.LabelControl lblCheque;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.SimpleButton btnM000;
        private DevExpress.XtraEditors.SimpleButton btnEasyKey5;
        private DevExpress.XtraEditors.SimpleButton btnEasyKey4;
        private DevExpress.XtraEditors.SimpleButton btnEasyKey3;
        private DevExpress.XtraEditors.SimpleButton btnEasyKey2;
        private DevExpress.XtraEditors.SimpleButton btnEasyKey1;
        private DevExpress.XtraEditors.SimpleButton btnM00;
        private DevExpress.XtraEditors.SimpleButton btnMCE;
        private DevExpress.XtraEditors.SimpleButton btnMDot;
        private DevExpress.XtraEditors.SimpleButton btnM0;
        private DevExpress.XtraEditors.SimpleButton btnM9;
        private DevExpress.XtraEditors.SimpleButton btnM8;
        private DevExpress.XtraEditors.SimpleButton btnM7;
        private DevExpress.XtraEditors.SimpleButton btnM6;
        private DevExpress.XtraEditors.SimpleButton btnM5;
        private DevExpress.XtraEditors.SimpleButton btnM4;
        private DevExpress.XtraEditors.SimpleButton btnM3;
        private DevExpress.XtraEditors.SimpleButton btnM2;
        private DevExpress.XtraEditors.SimpleButton btnM1;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnPayment;
        private CurrencyBox txtBalance;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private CurrencyBox txtPaid;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit txtCheque;
    }
}
