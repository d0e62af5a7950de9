namespace Quatetro
{
    partial class frmProductInfo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProductInfo));
            this.txtUser = new DevExpress.XtraEditors.TextEdit();
            this.groupProductInfo = new DevExpress.XtraEditors.GroupControl();
            this.cmbFilter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chbActiveProduct = new DevExpress.XtraEditors.CheckEdit();
            this.chbPrintExtend = new DevExpress.XtraEditors.CheckEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gvProduct = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupProductInfo)).BeginInit();
            this.groupProductInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbActiveProduct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbPrintExtend.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProduct)).BeginInit();
            this.SuspendLayout();
            // 
            // txtUser
            // 
            this.txtUser.Location = new System.Drawing.Point(441, 0);
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new System.Drawing.Size(100, 20);
            this.txtUser.TabIndex = 6;
            this.txtUser.TabStop = false;
            this.txtUser.Visible = false;
            // 
            // groupProductInfo
            // 
            this.groupProductInfo.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.groupProductInfo.AppearanceCaption.Options.UseFont = true;
            this.groupProductInfo.ButtonInterval = 5;
            this.groupProductInfo.Controls.Add(this.cmbFilter);
            this.groupProductInfo.Controls.Add(this.chbActiveProduct);
            this.groupProductInfo.Controls.Add(this.chbPrintExtend);
            this.groupProductInfo.Controls.Add(this.gridControl1);
            this.groupProductInfo.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Export [F1]", ((System.Drawing.Image)(resources.GetObject("groupProductInfo.CustomHeaderButtons")))),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Export PLU [F2]", ((System.Drawing.Image)(resources.GetObject("groupProductInfo.CustomHeaderButtons1"))))});
            this.groupProductInfo.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.groupProductInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupProductInfo.Location = new System.Drawing.Point(0, 0);
            this.groupProductInfo.Name = "groupProductInfo";
            this.groupProductInfo.Size = new System.Drawing.Size(1020, 587);
            this.groupProductInfo.TabIndex = 263;
            this.groupProductInfo.Text = "Product Info";
            this.groupProductInfo.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupProductInfo_CustomButtonClick);
            // 
            // cmbFilter
            // 
            this.cmbFilter.Location = new System.Drawing.Point(202, 10);
            this.cmbFilter.Name = "cmbFilter";
            this.cmbFilter.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.cmbFilter.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmbFilter.Properties.Appearance.Options.UseBackColor = true;
            this.cmbFilter.Properties.Appearance.Options.UseFont = true;
            this.cmbFilter.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmbFilter.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbFilter.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cmbFilter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFilter.Properties.Items.AddRange(new object[] {
            "All",
            "Weighing Product",
            "Normal",
            "Location",
            "Purchase"});
            this.cmbFilter.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbFilter.Size = new System.Drawing.Size(164, 24);
            this.cmbFilter.TabIndex = 407;
            this.cmbFilter.SelectedIndexChanged += new System.EventHandler(this.cmbFilter_SelectedIndexChanged);
            // 
            // chbActiveProduct
            // 
            this.chbActiveProduct.EditValue = true;
            this.chbActiveProduct.Location = new System.Drawing.Point(532, 14);
            this.chbActiveProduct.Name = "chbActiveProduct";
            this.chbActiveProduct.Properties.Caption = "Active Product";
            this.chbActiveProduct.Size = new System.Drawing.Size(126, 19);
            this.chbActiveProduct.TabIndex = 406;
            this.chbActiveProduct.Visible = false;
            // 
            // chbPrintExtend
            // 
            this.chbPrintExtend.EditValue = true;
            this.chbPrintExtend.Location = new System.Drawing.Point(390, 14);
            this.chbPrintExtend.Name = "chbPrintExtend";
            this.chbPrintExtend.Properties.Caption = "Expand Groups";
            this.chbPrintExtend.Size = new System.Drawing.Size(128, 19);
            this.chbPrintExtend.TabIndex = 404;
            this.chbPrintExtend.CheckedChanged += new System.EventHandler(this.chbPrintExtend_CheckedChanged);
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridControl1.Location = new System.Drawing.Point(2, 60);
            this.gridControl1.MainView = this.gvProduct;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1016, 525);
            this.gridControl1.TabIndex = 400;
            this.gridControl1.TabStop = false;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvProduct});
            // 
            // gvProduct
            // 
            this.gvProduct.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.gvProduct.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvProduct.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvProduct.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvProduct.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gvProduct.Appearance.Row.Options.UseFont = true;
            this.gvProduct.AppearancePrint.GroupFooter.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gvProduct.AppearancePrint.GroupFooter.Options.UseFont = true;
            this.gvProduct.AppearancePrint.GroupRow.Font = new System.Drawing.Font("Tahoma", 14F);
            this.gvProduct.AppearancePrint.GroupRow.Options.UseFont = true;
            this.gvProduct.AppearancePrint.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gvProduct.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.gvProduct.AppearancePrint.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gvProduct.AppearancePrint.Row.Options.UseFont = true;
            this.gvProduct.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvProduct.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gvProduct.GridControl = this.gridControl1;
            this.gvProduct.Name = "gvProduct";
            this.gvProduct.OptionsBehavior.ReadOnly = true;
            this.gvProduct.OptionsCustomization.AllowRowSizing = true;
            this.gvProduct.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.gvProduct.OptionsFilter.UseNewCustomFilterDialog = true;
            this.gvProduct.OptionsFind.AlwaysVisible = true;
            this.gvProduct.OptionsFind.SearchInPreview = true;
            this.gvProduct.OptionsFind.ShowCloseButton = false;
            this.gvProduct.OptionsPrint.PrintPreview = true;
            this.gvProduct.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvProduct.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvProduct.OptionsView.ShowFooter = true;
            // 
            // frmProductInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1020, 587);
            this.Controls.Add(this.groupProductInfo);
            this.Controls.Add(this.txtUser);
            this.KeyPreview = true;
            this.Name = "frmProductInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Product Info";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmProductInfo_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmProductInfo_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txtUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupProductInfo)).EndInit();
            this.groupProductInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbActiveProduct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbPrintExtend.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProduct)).EndInit();
            this.ResumeLayout(false);
        }

        public DevExpress.XtraEditors.TextEdit txtUser;
        private DevExpress.XtraEditors.GroupControl groupProductInfo;
        private DevExpress.XtraEditors.CheckEdit chbPrintExtend;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gvProduct;
        private DevExpress.XtraEditors.CheckEdit chbActiveProduct;
        private DevExpress.XtraEditors.ComboBoxEdit cmbFilter;
    }
}
