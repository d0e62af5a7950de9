namespace Quatetro
{
    partial class frmChangePwd
    {
        public DevExpress.XtraEditors.TextEdit txtUser;
        private DevExpress.XtraEditors.SimpleButton btnChangePwd;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit txtConfirmPwd;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit txtNewPwd;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit txtOldPwd;
        private DevExpress.XtraEditors.LabelControl lblUserName;
        private DevExpress.XtraEditors.CheckEdit chbMenuBar;
        private DevExpress.XtraEditors.CheckEdit chbFullScreen;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit cmbStartUp;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit txtFullName;
        private DevExpress.XtraEditors.SimpleButton btnResetPwd;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.TextEdit textEdit2;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.txtUser = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.txtConfirmPwd = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.txtNewPwd = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.txtOldPwd = new DevExpress.XtraEditors.TextEdit();
            this.lblUserName = new DevExpress.XtraEditors.LabelControl();
            this.btnChangePwd = new DevExpress.XtraEditors.SimpleButton();
            this.chbMenuBar = new DevExpress.XtraEditors.CheckEdit();
            this.chbFullScreen = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cmbStartUp = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtFullName = new DevExpress.XtraEditors.TextEdit();
            this.btnResetPwd = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfirmPwd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewPwd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOldPwd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbMenuBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbFullScreen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStartUp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFullName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtUser
            // 
            this.txtUser.EditValue = "";
            this.txtUser.Location = new System.Drawing.Point(174, 9);
            this.txtUser.Name = "txtUser";
            this.txtUser.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtUser.Properties.Appearance.Options.UseFont = true;
            this.txtUser.Properties.ReadOnly = true;
            this.txtUser.Size = new System.Drawing.Size(205, 26);
            this.txtUser.TabIndex = 0;
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl15.Appearance.Options.UseFont = true;
            this.labelControl15.Location = new System.Drawing.Point(9, 121);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(149, 19);
            this.labelControl15.TabIndex = 44;
            this.labelControl15.Text = "Verify New Password";
            // 
            // txtConfirmPwd
            // 
            this.txtConfirmPwd.EditValue = "";
            this.txtConfirmPwd.Location = new System.Drawing.Point(164, 118);
            this.txtConfirmPwd.Name = "txtConfirmPwd";
            this.txtConfirmPwd.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtConfirmPwd.Properties.Appearance.Options.UseFont = true;
            this.txtConfirmPwd.Properties.MaxLength = 10;
            this.txtConfirmPwd.Properties.UseSystemPasswordChar = true;
            this.txtConfirmPwd.Size = new System.Drawing.Size(163, 26);
            this.txtConfirmPwd.TabIndex = 2;
            this.txtConfirmPwd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtConfirmPwd_KeyDown);
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl16.Appearance.Options.UseFont = true;
            this.labelControl16.Location = new System.Drawing.Point(9, 81);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(103, 19);
            this.labelControl16.TabIndex = 43;
            this.labelControl16.Text = "New Password";
            // 
            // txtNewPwd
            // 
            this.txtNewPwd.EditValue = "";
            this.txtNewPwd.Location = new System.Drawing.Point(164, 78);
            this.txtNewPwd.Name = "txtNewPwd";
            this.txtNewPwd.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtNewPwd.Properties.Appearance.Options.UseFont = true;
            this.txtNewPwd.Properties.MaxLength = 10;
            this.txtNewPwd.Properties.UseSystemPasswordChar = true;
            this.txtNewPwd.Size = new System.Drawing.Size(205, 26);
            this.txtNewPwd.TabIndex = 1;
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl13.Appearance.Options.UseFont = true;
            this.labelControl13.Location = new System.Drawing.Point(9, 41);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(125, 19);
            this.labelControl13.TabIndex = 42;
            this.labelControl13.Text = "Current Password";
            // 
            // txtOldPwd
            // 
            this.txtOldPwd.EditValue = "";
            this.txtOldPwd.Location = new System.Drawing.Point(164, 38);
            this.txtOldPwd.Name = "txtOldPwd";
            this.txtOldPwd.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtOldPwd.Properties.Appearance.Options.UseFont = true;
            this.txtOldPwd.Properties.MaxLength = 10;
            this.txtOldPwd.Properties.UseSystemPasswordChar = true;
            this.txtOldPwd.Size = new System.Drawing.Size(205, 26);
            this.txtOldPwd.TabIndex = 0;
            // 
            // lblUserName
            // 
            this.lblUserName.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblUserName.Appearance.Options.UseFont = true;
            this.lblUserName.Location = new System.Drawing.Point(19, 12);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(78, 19);
            this.lblUserName.TabIndex = 41;
            this.lblUserName.Text = "User Name";
            // 
            // btnChangePwd
            // 
            this.btnChangePwd.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnChangePwd.Appearance.Options.UseFont = true;
            this.btnChangePwd.Image = global::Quatetro.Properties.Resources.update_new;
            this.btnChangePwd.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnChangePwd.Location = new System.Drawing.Point(310, 139);
            this.btnChangePwd.Name = "btnChangePwd";
            this.btnChangePwd.Size = new System.Drawing.Size(69, 64);
            this.btnChangePwd.TabIndex = 5;
            this.btnChangePwd.Click += new System.EventHandler(this.btnChangePwd_Click);
            // 
            // chbMenuBar
            // 
            this.chbMenuBar.Location = new System.Drawing.Point(19, 137);
            this.chbMenuBar.Name = "chbMenuBar";
            this.chbMenuBar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.chbMenuBar.Properties.Appearance.Options.UseFont = true;
            this.chbMenuBar.Properties.Caption = "Hide Menu Bar";
            this.chbMenuBar.Size = new System.Drawing.Size(144, 23);
            this.chbMenuBar.TabIndex = 3;
            this.chbMenuBar.Visible = false;
            // 
            // chbFullScreen
            // 
            this.chbFullScreen.Location = new System.Drawing.Point(19, 179);
            this.chbFullScreen.Name = "chbFullScreen";
            this.chbFullScreen.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.chbFullScreen.Properties.Appearance.Options.UseFont = true;
            this.chbFullScreen.Properties.Caption = "Full Screen";
            this.chbFullScreen.Size = new System.Drawing.Size(144, 23);
            this.chbFullScreen.TabIndex = 4;
            this.chbFullScreen.Visible = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(19, 97);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(142, 19);
            this.labelControl2.TabIndex = 48;
            this.labelControl2.Text = "Start Up Application";
            // 
            // cmbStartUp
            // 
            this.cmbStartUp.EditValue = "None";
            this.cmbStartUp.Location = new System.Drawing.Point(174, 94);
            this.cmbStartUp.Name = "cmbStartUp";
            this.cmbStartUp.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmbStartUp.Properties.Appearance.Options.UseFont = true;
            this.cmbStartUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbStartUp.Properties.Items.AddRange(new object[] {
            "None",
            "Sales",
            "Sales Order",
            "Purchase Entry"});
            this.cmbStartUp.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbStartUp.Size = new System.Drawing.Size(205, 26);
            this.cmbStartUp.TabIndex = 2;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Location = new System.Drawing.Point(19, 52);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(71, 19);
            this.labelControl10.TabIndex = 53;
            this.labelControl10.Text = "Full Name";
            // 
            // txtFullName
            // 
            this.txtFullName.EditValue = "";
            this.txtFullName.Location = new System.Drawing.Point(174, 49);
            this.txtFullName.Name = "txtFullName";
            this.txtFullName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtFullName.Properties.Appearance.Options.UseFont = true;
            this.txtFullName.Size = new System.Drawing.Size(205, 26);
            this.txtFullName.TabIndex = 1;
            // 
            // btnResetPwd
            // 
            this.btnResetPwd.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnResetPwd.Appearance.Options.UseFont = true;
            this.btnResetPwd.Location = new System.Drawing.Point(333, 118);
            this.btnResetPwd.Name = "btnResetPwd";
            this.btnResetPwd.Size = new System.Drawing.Size(36, 26);
            this.btnResetPwd.TabIndex = 3;
            this.btnResetPwd.Text = "OK";
            this.btnResetPwd.Click += new System.EventHandler(this.btnResetPwd_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.groupControl1.Appearance.Options.UseFont = true;
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.labelControl13);
            this.groupControl1.Controls.Add(this.btnResetPwd);
            this.groupControl1.Controls.Add(this.txtOldPwd);
            this.groupControl1.Controls.Add(this.txtNewPwd);
            this.groupControl1.Controls.Add(this.labelControl16);
            this.groupControl1.Controls.Add(this.txtConfirmPwd);
            this.groupControl1.Controls.Add(this.labelControl15);
            this.groupControl1.Location = new System.Drawing.Point(12, 222);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(374, 155);
            this.groupControl1.TabIndex = 6;
            this.groupControl1.TabStop = true;
            this.groupControl1.Text = "Change Password";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Location = new System.Drawing.Point(170, 190);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(36, 26);
            this.simpleButton1.TabIndex = 54;
            this.simpleButton1.Text = "OK";
            this.simpleButton1.Visible = false;
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.Location = new System.Drawing.Point(212, 190);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(36, 26);
            this.simpleButton2.TabIndex = 55;
            this.simpleButton2.Text = "OK";
            this.simpleButton2.Visible = false;
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // textEdit1
            // 
            this.textEdit1.EditValue = "";
            this.textEdit1.Location = new System.Drawing.Point(169, 126);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.textEdit1.Properties.Appearance.Options.UseFont = true;
            this.textEdit1.Size = new System.Drawing.Size(78, 26);
            this.textEdit1.TabIndex = 56;
            this.textEdit1.Visible = false;
            // 
            // textEdit2
            // 
            this.textEdit2.EditValue = "";
            this.textEdit2.Location = new System.Drawing.Point(169, 158);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.textEdit2.Properties.Appearance.Options.UseFont = true;
            this.textEdit2.Size = new System.Drawing.Size(78, 26);
            this.textEdit2.TabIndex = 57;
            this.textEdit2.Visible = false;
            // 
            // frmChangePwd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(401, 388);
            this.Controls.Add(this.textEdit2);
            this.Controls.Add(this.textEdit1);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.txtFullName);
            this.Controls.Add(this.chbMenuBar);
            this.Controls.Add(this.chbFullScreen);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.cmbStartUp);
            this.Controls.Add(this.txtUser);
            this.Controls.Add(this.btnChangePwd);
            this.Controls.Add(this.lblUserName);
            this.Name = "frmChangePwd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "User Account";
            this.Load += new System.EventHandler(this.frmChangePwd_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfirmPwd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewPwd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOldPwd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbMenuBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbFullScreen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStartUp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFullName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
