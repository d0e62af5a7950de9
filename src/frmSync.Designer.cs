namespace Quatetro
{
    partial class frmSync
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
            this.groupPriceBook = new DevExpress.XtraEditors.GroupControl();
            this.gridLocal = new DevExpress.XtraGrid.GridControl();
            this.gvLocal = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridCloud = new DevExpress.XtraGrid.GridControl();
            this.gvCloud = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.groupPriceBook)).BeginInit();
            this.groupPriceBook.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLocal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLocal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCloud)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCloud)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPriceBook
            // 
            this.groupPriceBook.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupPriceBook.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.groupPriceBook.AppearanceCaption.Options.UseFont = true;
            this.groupPriceBook.Controls.Add(this.gridLocal);
            this.groupPriceBook.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.groupPriceBook.Location = new System.Drawing.Point(8, 8);
            this.groupPriceBook.Name = "groupPriceBook";
            this.groupPriceBook.Size = new System.Drawing.Size(725, 567);
            this.groupPriceBook.TabIndex = 262;
            this.groupPriceBook.Text = "Local Server";
            // 
            // gridLocal
            // 
            this.gridLocal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridLocal.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridLocal.Location = new System.Drawing.Point(2, 26);
            this.gridLocal.MainView = this.gvLocal;
            this.gridLocal.Name = "gridLocal";
            this.gridLocal.Size = new System.Drawing.Size(721, 539);
            this.gridLocal.TabIndex = 400;
            this.gridLocal.TabStop = false;
            this.gridLocal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvLocal});
            // 
            // gvLocal
            // 
            this.gvLocal.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gvLocal.Appearance.FocusedCell.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.gvLocal.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.gvLocal.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvLocal.Appearance.FocusedCell.Options.UseFont = true;
            this.gvLocal.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gvLocal.Appearance.FocusedRow.Options.UseFont = true;
            this.gvLocal.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.gvLocal.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvLocal.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvLocal.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvLocal.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gvLocal.Appearance.Row.Options.UseFont = true;
            this.gvLocal.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvLocal.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvLocal.GridControl = this.gridLocal;
            this.gvLocal.Name = "gvLocal";
            this.gvLocal.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
            this.gvLocal.OptionsCustomization.AllowRowSizing = true;
            this.gvLocal.OptionsDetail.AutoZoomDetail = true;
            this.gvLocal.OptionsFind.SearchInPreview = true;
            this.gvLocal.OptionsPrint.PrintPreview = true;
            this.gvLocal.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvLocal.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvLocal.OptionsView.ShowGroupPanel = false;
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.gridCloud);
            this.groupControl1.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.groupControl1.Location = new System.Drawing.Point(741, 8);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(481, 567);
            this.groupControl1.TabIndex = 263;
            this.groupControl1.Text = "Cloud Server";
            // 
            // gridCloud
            // 
            this.gridCloud.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridCloud.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridCloud.Location = new System.Drawing.Point(2, 26);
            this.gridCloud.MainView = this.gvCloud;
            this.gridCloud.Name = "gridCloud";
            this.gridCloud.Size = new System.Drawing.Size(477, 539);
            this.gridCloud.TabIndex = 400;
            this.gridCloud.TabStop = false;
            this.gridCloud.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCloud});
            // 
            // gvCloud
            // 
            this.gvCloud.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gvCloud.Appearance.FocusedCell.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.gvCloud.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.gvCloud.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvCloud.Appearance.FocusedCell.Options.UseFont = true;
            this.gvCloud.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gvCloud.Appearance.FocusedRow.Options.UseFont = true;
            this.gvCloud.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.gvCloud.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvCloud.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvCloud.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvCloud.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gvCloud.Appearance.Row.Options.UseFont = true;
            this.gvCloud.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvCloud.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvCloud.GridControl = this.gridCloud;
            this.gvCloud.Name = "gvCloud";
            this.gvCloud.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
            this.gvCloud.OptionsCustomization.AllowRowSizing = true;
            this.gvCloud.OptionsDetail.AutoZoomDetail = true;
            this.gvCloud.OptionsFind.SearchInPreview = true;
            this.gvCloud.OptionsPrint.PrintPreview = true;
            this.gvCloud.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvCloud.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvCloud.OptionsView.ShowGroupPanel = false;
            // 
            // frmSync
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1234, 587);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.groupPriceBook);
            this.Name = "frmSync";
            this.Text = "Synchronization";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmSync_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupPriceBook)).EndInit();
            this.groupPriceBook.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridLocal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLocal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCloud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCloud)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl groupPriceBook;
        private DevExpress.XtraGrid.GridControl gridLocal;
        private DevExpress.XtraGrid.Views.Grid.GridView gvLocal;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gridCloud;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCloud;
    }
}
