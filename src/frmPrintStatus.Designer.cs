namespace Quatetro
{
    partial class frmPrintStatus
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrintStatus));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.groupOrderPrint = new DevExpress.XtraEditors.GroupControl();
            this.gridOrderPrint = new DevExpress.XtraGrid.GridControl();
            this.gvOrderPrint = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupOption = new DevExpress.XtraEditors.GroupControl();
            this.lblInfo = new DevExpress.XtraEditors.LabelControl();
            this.lblMessage = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.cmbStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.cmbPrinter = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupOrderPrint)).BeginInit();
            this.groupOrderPrint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridOrderPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOrderPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupOption)).BeginInit();
            this.groupOption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrinter.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupOrderPrint
            // 
            this.groupOrderPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupOrderPrint.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.groupOrderPrint.AppearanceCaption.Options.UseFont = true;
            this.groupOrderPrint.ButtonInterval = 5;
            this.groupOrderPrint.Controls.Add(this.gridOrderPrint);
            this.groupOrderPrint.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Refresh [F5]", ((System.Drawing.Image)(resources.GetObject("groupOrderPrint.CustomHeaderButtons"))))});
            this.groupOrderPrint.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.groupOrderPrint.Location = new System.Drawing.Point(0, 141);
            this.groupOrderPrint.Name = "groupOrderPrint";
            this.groupOrderPrint.Size = new System.Drawing.Size(1014, 421);
            this.groupOrderPrint.TabIndex = 266;
            this.groupOrderPrint.Text = "Order Print Status";
            this.groupOrderPrint.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupOrderPrint_CustomButtonClick);
            // 
            // gridOrderPrint
            // 
            this.gridOrderPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridOrderPrint.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridOrderPrint.Location = new System.Drawing.Point(2, 45);
            this.gridOrderPrint.MainView = this.gvOrderPrint;
            this.gridOrderPrint.Name = "gridOrderPrint";
            this.gridOrderPrint.Size = new System.Drawing.Size(1010, 374);
            this.gridOrderPrint.TabIndex = 400;
            this.gridOrderPrint.TabStop = false;
            this.gridOrderPrint.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOrderPrint});
            // 
            // gvOrderPrint
            // 
            this.gvOrderPrint.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.gvOrderPrint.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvOrderPrint.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvOrderPrint.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvOrderPrint.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gvOrderPrint.Appearance.Row.Options.UseFont = true;
            this.gvOrderPrint.AppearancePrint.GroupFooter.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gvOrderPrint.AppearancePrint.GroupFooter.Options.UseFont = true;
            this.gvOrderPrint.AppearancePrint.GroupRow.Font = new System.Drawing.Font("Tahoma", 14F);
            this.gvOrderPrint.AppearancePrint.GroupRow.Options.UseFont = true;
            this.gvOrderPrint.AppearancePrint.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gvOrderPrint.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.gvOrderPrint.AppearancePrint.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gvOrderPrint.AppearancePrint.Row.Options.UseFont = true;
            this.gvOrderPrint.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvOrderPrint.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gvOrderPrint.GridControl = this.gridOrderPrint;
            this.gvOrderPrint.Name = "gvOrderPrint";
            this.gvOrderPrint.OptionsBehavior.ReadOnly = true;
            this.gvOrderPrint.OptionsCustomization.AllowRowSizing = true;
            this.gvOrderPrint.OptionsFind.SearchInPreview = true;
            this.gvOrderPrint.OptionsFind.ShowCloseButton = false;
            this.gvOrderPrint.OptionsPrint.PrintPreview = true;
            this.gvOrderPrint.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvOrderPrint.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvOrderPrint.OptionsView.ShowFooter = true;
            this.gvOrderPrint.RowHeight = 75;
            // 
            // groupOption
            // 
            this.groupOption.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupOption.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 16F);
            this.groupOption.AppearanceCaption.Options.UseFont = true;
            this.groupOption.Controls.Add(this.lblInfo);
            this.groupOption.Controls.Add(this.lblMessage);
            this.groupOption.Controls.Add(this.labelControl1);
            this.groupOption.Controls.Add(this.btnUpdate);
            this.groupOption.Controls.Add(this.cmbStatus);
            this.groupOption.Controls.Add(this.labelControl31);
            this.groupOption.Controls.Add(this.cmbPrinter);
            this.groupOption.Location = new System.Drawing.Point(5, 4);
            this.groupOption.Name = "groupOption";
            this.groupOption.Size = new System.Drawing.Size(997, 127);
            this.groupOption.TabIndex = 909;
            this.groupOption.Text = "Activate / Deactivate Printer";
            // 
            // lblInfo
            // 
            this.lblInfo.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblInfo.Appearance.ForeColor = System.Drawing.Color.Green;
            this.lblInfo.Appearance.Options.UseFont = true;
            this.lblInfo.Appearance.Options.UseForeColor = true;
            this.lblInfo.Location = new System.Drawing.Point(559, 49);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(0, 19);
            this.lblInfo.TabIndex = 404;
            // 
            // lblMessage
            // 
            this.lblMessage.Appearance.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.lblMessage.Appearance.ForeColor = System.Drawing.Color.Green;
            this.lblMessage.Appearance.Options.UseFont = true;
            this.lblMessage.Appearance.Options.UseForeColor = true;
            this.lblMessage.Location = new System.Drawing.Point(553, 86);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(0, 25);
            this.lblMessage.TabIndex = 403;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(7, 86);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(58, 25);
            this.labelControl1.TabIndex = 402;
            this.labelControl1.Text = "Status";
            // 
            // btnUpdate
            // 
            this.btnUpdate.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            this.btnUpdate.Appearance.Options.UseFont = true;
            this.btnUpdate.Appearance.Options.UseTextOptions = true;
            this.btnUpdate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnUpdate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnUpdate.Image = ((System.Drawing.Image)(resources.GetObject("btnUpdate.Image")));
            this.btnUpdate.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnUpdate.Location = new System.Drawing.Point(447, 42);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(88, 73);
            toolTipTitleItem1.Text = "Save";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Press [F2]";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.btnUpdate.SuperTip = superToolTip1;
            this.btnUpdate.TabIndex = 401;
            this.btnUpdate.TabStop = false;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // cmbStatus
            // 
            this.cmbStatus.EditValue = "Disabled";
            this.cmbStatus.Location = new System.Drawing.Point(151, 83);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.cmbStatus.Properties.Appearance.Options.UseFont = true;
            this.cmbStatus.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 16F);
            this.cmbStatus.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbStatus.Properties.Items.AddRange(new object[] {
            "Disabled",
            "Enabled"});
            this.cmbStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbStatus.Size = new System.Drawing.Size(281, 32);
            this.cmbStatus.TabIndex = 70;
            this.cmbStatus.SelectedIndexChanged += new System.EventHandler(this.cmbStatus_SelectedIndexChanged);
            // 
            // labelControl31
            // 
            this.labelControl31.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.labelControl31.Appearance.Options.UseFont = true;
            this.labelControl31.Location = new System.Drawing.Point(7, 44);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(126, 25);
            this.labelControl31.TabIndex = 69;
            this.labelControl31.Text = "Select Printer";
            // 
            // cmbPrinter
            // 
            this.cmbPrinter.EditValue = "";
            this.cmbPrinter.Location = new System.Drawing.Point(151, 41);
            this.cmbPrinter.Name = "cmbPrinter";
            this.cmbPrinter.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.cmbPrinter.Properties.Appearance.Options.UseFont = true;
            this.cmbPrinter.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 16F);
            this.cmbPrinter.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbPrinter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPrinter.Properties.Sorted = true;
            this.cmbPrinter.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbPrinter.Size = new System.Drawing.Size(281, 32);
            this.cmbPrinter.TabIndex = 7;
            this.cmbPrinter.SelectedIndexChanged += new System.EventHandler(this.cmbPrinter_SelectedIndexChanged);
            // 
            // frmPrintStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1014, 587);
            this.Controls.Add(this.groupOption);
            this.Controls.Add(this.groupOrderPrint);
            this.KeyPreview = true;
            this.Name = "frmPrintStatus";
            this.Text = "Print Status";
            this.Load += new System.EventHandler(this.frmPrintStatus_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupOrderPrint)).EndInit();
            this.groupOrderPrint.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridOrderPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOrderPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupOption)).EndInit();
            this.groupOption.ResumeLayout(false);
            this.groupOption.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrinter.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl groupOrderPrint;
        private DevExpress.XtraGrid.GridControl gridOrderPrint;
        private DevExpress.XtraGrid.Views.Grid.GridView gvOrderPrint;
        private DevExpress.XtraEditors.GroupControl groupOption;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPrinter;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.ComboBoxEdit cmbStatus;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnUpdate;
        private DevExpress.XtraEditors.LabelControl lblMessage;
        private DevExpress.XtraEditors.LabelControl lblInfo;
    }
}
