namespace Quatetro
{
    partial class frmBatchSales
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBatchSales));
            this.groupBatch = new DevExpress.XtraEditors.GroupControl();
            this.gridBatchSalesList = new DevExpress.XtraGrid.GridControl();
            this.gvBatchSalesList = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.groupBatch)).BeginInit();
            this.groupBatch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridBatchSalesList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBatchSalesList)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBatch
            // 
            this.groupBatch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBatch.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.groupBatch.Appearance.Options.UseFont = true;
            this.groupBatch.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.groupBatch.AppearanceCaption.Options.UseFont = true;
            this.groupBatch.AppearanceCaption.Options.UseTextOptions = true;
            this.groupBatch.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupBatch.AppearanceCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.groupBatch.Controls.Add(this.gridBatchSalesList);
            this.groupBatch.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("   All Batch   ", "", DevExpress.XtraBars.Docking2010.ButtonStyle.CheckButton, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Close", ((System.Drawing.Image)(resources.GetObject("groupBatch.CustomHeaderButtons"))), false, true, "")});
            this.groupBatch.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.groupBatch.Location = new System.Drawing.Point(12, 8);
            this.groupBatch.LookAndFeel.SkinName = "Office 2010 Black";
            this.groupBatch.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupBatch.Name = "groupBatch";
            this.groupBatch.Size = new System.Drawing.Size(860, 544);
            this.groupBatch.TabIndex = 2;
            this.groupBatch.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupBatch_CustomButtonClick);
            this.groupBatch.CustomButtonUnchecked += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupBatch_CustomButtonUnchecked);
            this.groupBatch.CustomButtonChecked += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupBatch_CustomButtonChecked);
            // 
            // gridBatchSalesList
            // 
            this.gridBatchSalesList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridBatchSalesList.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridBatchSalesList.Location = new System.Drawing.Point(2, 27);
            this.gridBatchSalesList.MainView = this.gvBatchSalesList;
            this.gridBatchSalesList.Name = "gridBatchSalesList";
            this.gridBatchSalesList.Size = new System.Drawing.Size(856, 515);
            this.gridBatchSalesList.TabIndex = 0;
            this.gridBatchSalesList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBatchSalesList});
            // 
            // gvBatchSalesList
            // 
            this.gvBatchSalesList.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold);
            this.gvBatchSalesList.Appearance.HeaderPanel.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gvBatchSalesList.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvBatchSalesList.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 11F);
            this.gvBatchSalesList.Appearance.Row.Options.UseFont = true;
            this.gvBatchSalesList.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvBatchSalesList.GridControl = this.gridBatchSalesList;
            this.gvBatchSalesList.Name = "gvBatchSalesList";
            this.gvBatchSalesList.OptionsBehavior.ReadOnly = true;
            this.gvBatchSalesList.OptionsCustomization.AllowColumnMoving = false;
            this.gvBatchSalesList.OptionsFind.SearchInPreview = true;
            this.gvBatchSalesList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvBatchSalesList.OptionsView.EnableAppearanceEvenRow = true;
            this.gvBatchSalesList.OptionsView.RowAutoHeight = true;
            this.gvBatchSalesList.OptionsView.ShowAutoFilterRow = true;
            this.gvBatchSalesList.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.gvBatchSalesList.OptionsView.ShowGroupPanel = false;
            this.gvBatchSalesList.RowHeight = 40;
            this.gvBatchSalesList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvBatchSalesList_KeyDown);
            // 
            // frmBatchSales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 561);
            this.ControlBox = false;
            this.Controls.Add(this.groupBatch);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.LookAndFeel.SkinName = "Office 2010 Black";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "frmBatchSales";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Batch List";
            this.Load += new System.EventHandler(this.frmBatchSales_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBatchSales_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.groupBatch)).EndInit();
            this.groupBatch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridBatchSalesList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBatchSalesList)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl groupBatch;
        private DevExpress.XtraGrid.GridControl gridBatchSalesList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBatchSalesList;
    }
}
