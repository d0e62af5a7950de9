namespace Quatetro
{
    partial class frmBackUp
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBackUp));
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.pBoxExit = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblOldFile = new DevExpress.XtraEditors.LabelControl();
            this.pBoxEmployee = new DevExpress.XtraEditors.PictureEdit();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.chbDefault = new DevExpress.XtraEditors.CheckEdit();
            this.lblPath = new DevExpress.XtraEditors.LabelControl();
            this.btnBackUp = new DevExpress.XtraEditors.SimpleButton();
            this.btnBrowse = new DevExpress.XtraEditors.SimpleButton();
            this.txtPath = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxExit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxEmployee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbDefault.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPath.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // pBoxExit
            // 
            this.pBoxExit.Cursor = System.Windows.Forms.Cursors.Default;
            this.pBoxExit.EditValue = resources.GetObject("pBoxExit.EditValue");
            this.pBoxExit.Enabled = false;
            this.pBoxExit.Location = new System.Drawing.Point(566, 9);
            this.pBoxExit.Name = "pBoxExit";
            this.pBoxExit.Properties.AllowFocused = false;
            this.pBoxExit.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pBoxExit.Properties.Appearance.Options.UseBackColor = true;
            this.pBoxExit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pBoxExit.Properties.ShowMenu = false;
            this.pBoxExit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pBoxExit.Properties.ZoomAccelerationFactor = 1D;
            this.pBoxExit.Size = new System.Drawing.Size(32, 32);
            this.pBoxExit.TabIndex = 282;
            this.pBoxExit.Click += new System.EventHandler(this.pBoxExit_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(508, 100);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(55, 13);
            this.labelControl1.TabIndex = 281;
            this.labelControl1.Text = "Old File(s) :";
            // 
            // lblOldFile
            // 
            this.lblOldFile.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblOldFile.Appearance.Options.UseFont = true;
            this.lblOldFile.Location = new System.Drawing.Point(566, 100);
            this.lblOldFile.Name = "lblOldFile";
            this.lblOldFile.Size = new System.Drawing.Size(6, 13);
            this.lblOldFile.TabIndex = 280;
            this.lblOldFile.Text = "0";
            // 
            // pBoxEmployee
            // 
            this.pBoxEmployee.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pBoxEmployee.Cursor = System.Windows.Forms.Cursors.Default;
            this.pBoxEmployee.EditValue = global::Quatetro.Properties.Resources.Backup;
            this.pBoxEmployee.Location = new System.Drawing.Point(9, 17);
            this.pBoxEmployee.Name = "pBoxEmployee";
            this.pBoxEmployee.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pBoxEmployee.Properties.Appearance.Options.UseBackColor = true;
            this.pBoxEmployee.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pBoxEmployee.Properties.NullText = "-";
            this.pBoxEmployee.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pBoxEmployee.Properties.ZoomAccelerationFactor = 1D;
            this.pBoxEmployee.Size = new System.Drawing.Size(124, 131);
            this.pBoxEmployee.TabIndex = 279;
            // 
            // btnDelete
            // 
            this.btnDelete.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnDelete.Appearance.Options.UseFont = true;
            this.btnDelete.Enabled = false;
            this.btnDelete.Location = new System.Drawing.Point(354, 91);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(148, 52);
            this.btnDelete.TabIndex = 278;
            this.btnDelete.Text = "Delete Old Backup";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressBarControl1.Location = new System.Drawing.Point(0, 156);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Properties.Maximum = 10;
            this.progressBarControl1.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Broken;
            this.progressBarControl1.Properties.ShowTitle = true;
            this.progressBarControl1.Size = new System.Drawing.Size(612, 31);
            this.progressBarControl1.TabIndex = 277;
            this.progressBarControl1.Visible = false;
            // 
            // chbDefault
            // 
            this.chbDefault.EditValue = true;
            this.chbDefault.Location = new System.Drawing.Point(506, 124);
            this.chbDefault.Name = "chbDefault";
            this.chbDefault.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.chbDefault.Properties.Appearance.Options.UseFont = true;
            this.chbDefault.Properties.Caption = "Default Path";
            this.chbDefault.Size = new System.Drawing.Size(106, 19);
            this.chbDefault.TabIndex = 276;
            this.chbDefault.CheckedChanged += new System.EventHandler(this.chbDefault_CheckedChanged);
            // 
            // lblPath
            // 
            this.lblPath.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblPath.Appearance.Options.UseFont = true;
            this.lblPath.Location = new System.Drawing.Point(146, 27);
            this.lblPath.Name = "lblPath";
            this.lblPath.Size = new System.Drawing.Size(31, 19);
            this.lblPath.TabIndex = 275;
            this.lblPath.Text = "Path";
            // 
            // btnBackUp
            // 
            this.btnBackUp.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnBackUp.Appearance.Options.UseFont = true;
            this.btnBackUp.Location = new System.Drawing.Point(146, 91);
            this.btnBackUp.Name = "btnBackUp";
            this.btnBackUp.Size = new System.Drawing.Size(148, 52);
            this.btnBackUp.TabIndex = 274;
            this.btnBackUp.Text = "Back Up";
            this.btnBackUp.Click += new System.EventHandler(this.btnBackUp_Click);
            // 
            // btnBrowse
            // 
            this.btnBrowse.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnBrowse.Appearance.Options.UseFont = true;
            this.btnBrowse.Location = new System.Drawing.Point(508, 59);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(93, 26);
            this.btnBrowse.TabIndex = 273;
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // txtPath
            // 
            this.txtPath.EditValue = "";
            this.txtPath.Location = new System.Drawing.Point(146, 59);
            this.txtPath.Name = "txtPath";
            this.txtPath.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtPath.Properties.Appearance.Options.UseFont = true;
            this.txtPath.Size = new System.Drawing.Size(356, 26);
            this.txtPath.TabIndex = 272;
            this.txtPath.EditValueChanged += new System.EventHandler(this.txtPath_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(146, 3);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(31, 19);
            this.labelControl2.TabIndex = 283;
            this.labelControl2.Text = "Path";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Location = new System.Drawing.Point(12, 3);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(77, 19);
            this.simpleButton1.TabIndex = 284;
            this.simpleButton1.Text = "Test";
            this.simpleButton1.Visible = false;
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // frmBackUp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(612, 187);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.pBoxExit);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lblOldFile);
            this.Controls.Add(this.pBoxEmployee);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.progressBarControl1);
            this.Controls.Add(this.chbDefault);
            this.Controls.Add(this.lblPath);
            this.Controls.Add(this.btnBackUp);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.txtPath);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmBackUp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Back Up Database";
            this.Load += new System.EventHandler(this.frmBackUp_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pBoxExit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxEmployee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbDefault.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPath.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private DevExpress.XtraEditors.PictureEdit pBoxExit;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblOldFile;
        private DevExpress.XtraEditors.PictureEdit pBoxEmployee;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private DevExpress.XtraEditors.CheckEdit chbDefault;
        private DevExpress.XtraEditors.LabelControl lblPath;
        private DevExpress.XtraEditors.SimpleButton btnBackUp;
        private DevExpress.XtraEditors.SimpleButton btnBrowse;
        private DevExpress.XtraEditors.TextEdit txtPath;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
    }
}
