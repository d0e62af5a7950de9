namespace Quatetro
{
    partial class frmDualSales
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            this.gridSales = new DevExpress.XtraGrid.GridControl();
            this.gvSales = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblCompany = new System.Windows.Forms.Label();
            this.tileBarTotal = new DevExpress.XtraBars.Navigation.TileBar();
            this.tileBarGroup2 = new DevExpress.XtraBars.Navigation.TileBarGroup();
            this.tileLastInvoice = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.imageSlider1 = new DevExpress.XtraEditors.Controls.ImageSlider();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridSales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageSlider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridSales
            // 
            this.gridSales.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridSales.EmbeddedNavigator.Text = "fgf";
            this.gridSales.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridSales.Location = new System.Drawing.Point(504, 6);
            this.gridSales.LookAndFeel.SkinName = "Office 2010 Black";
            this.gridSales.MainView = this.gvSales;
            this.gridSales.Name = "gridSales";
            this.gridSales.Size = new System.Drawing.Size(512, 478);
            this.gridSales.TabIndex = 25;
            this.gridSales.TabStop = false;
            this.gridSales.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSales});
            // 
            // gvSales
            // 
            this.gvSales.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.gvSales.Appearance.HeaderPanel.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gvSales.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvSales.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gvSales.Appearance.Row.Options.UseFont = true;
            this.gvSales.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvSales.GridControl = this.gridSales;
            this.gvSales.Name = "gvSales";
            this.gvSales.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
            this.gvSales.OptionsCustomization.AllowColumnMoving = false;
            this.gvSales.OptionsCustomization.AllowSort = false;
            this.gvSales.OptionsFind.SearchInPreview = true;
            this.gvSales.OptionsFind.ShowCloseButton = false;
            this.gvSales.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvSales.OptionsView.EnableAppearanceEvenRow = true;
            this.gvSales.OptionsView.RowAutoHeight = true;
            this.gvSales.OptionsView.ShowFooter = true;
            this.gvSales.OptionsView.ShowGroupPanel = false;
            this.gvSales.RowHeight = 50;
            this.gvSales.ViewCaption = "A1";
            this.gvSales.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.gvSales_CustomDrawEmptyForeground);
            this.gvSales.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvSales_CustomColumnDisplayText);
            // 
            // lblCompany
            // 
            this.lblCompany.AutoSize = true;
            this.lblCompany.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.lblCompany.Location = new System.Drawing.Point(7, 6);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(0, 29);
            this.lblCompany.TabIndex = 26;
            this.lblCompany.Visible = false;
            // 
            // tileBarTotal
            // 
            this.tileBarTotal.AllowDrag = false;
            this.tileBarTotal.AllowGlyphSkinning = true;
            this.tileBarTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tileBarTotal.AppearanceGroupText.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.tileBarTotal.AppearanceGroupText.Options.UseForeColor = true;
            this.tileBarTotal.BackColor = System.Drawing.Color.Transparent;
            this.tileBarTotal.Cursor = System.Windows.Forms.Cursors.Default;
            this.tileBarTotal.DropDownButtonWidth = 30;
            this.tileBarTotal.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.tileBarTotal.Groups.Add(this.tileBarGroup2);
            this.tileBarTotal.IndentBetweenGroups = 10;
            this.tileBarTotal.IndentBetweenItems = 5;
            this.tileBarTotal.ItemPadding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.tileBarTotal.Location = new System.Drawing.Point(358, 2);
            this.tileBarTotal.Margin = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.tileBarTotal.MaxId = 8;
            this.tileBarTotal.MaximumSize = new System.Drawing.Size(150, 75);
            this.tileBarTotal.MinimumSize = new System.Drawing.Size(150, 75);
            this.tileBarTotal.Name = "tileBarTotal";
            this.tileBarTotal.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.tileBarTotal.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollButtons;
            this.tileBarTotal.SelectionBorderWidth = 2;
            this.tileBarTotal.SelectionColorMode = DevExpress.XtraBars.Navigation.SelectionColorMode.UseItemBackColor;
            this.tileBarTotal.ShowGroupText = false;
            this.tileBarTotal.Size = new System.Drawing.Size(150, 75);
            this.tileBarTotal.TabIndex = 51;
            this.tileBarTotal.Text = "tileBar";
            this.tileBarTotal.WideTileWidth = 140;
            // 
            // tileBarGroup2
            // 
            this.tileBarGroup2.Items.Add(this.tileLastInvoice);
            this.tileBarGroup2.Name = "tileBarGroup2";
            this.tileBarGroup2.Text = "TABLES";
            // 
            // tileLastInvoice
            // 
            this.tileLastInvoice.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.tileLastInvoice.AppearanceItem.Normal.BackColor = System.Drawing.Color.DarkGreen;
            this.tileLastInvoice.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileLastInvoice.BorderVisibility = DevExpress.XtraEditors.TileItemBorderVisibility.Never;
            this.tileLastInvoice.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement1.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            tileItemElement1.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            tileItemElement1.Appearance.Normal.Options.UseFont = true;
            tileItemElement1.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement1.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileItemElement1.ImageSize = new System.Drawing.Size(40, 35);
            tileItemElement1.Text = "100.00";
            tileItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            tileItemElement2.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            tileItemElement2.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            tileItemElement2.Appearance.Normal.Options.UseFont = true;
            tileItemElement2.Text = "Total";
            tileItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            this.tileLastInvoice.Elements.Add(tileItemElement1);
            this.tileLastInvoice.Elements.Add(tileItemElement2);
            this.tileLastInvoice.Id = 1;
            this.tileLastInvoice.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            this.tileLastInvoice.Name = "tileLastInvoice";
            this.tileLastInvoice.Padding = new System.Windows.Forms.Padding(4, 3, 4, 2);
            // 
            // imageSlider1
            // 
            this.imageSlider1.AllowLooping = true;
            this.imageSlider1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.imageSlider1.AutoSlide = DevExpress.XtraEditors.Controls.AutoSlide.Forward;
            this.imageSlider1.CurrentImageIndex = -1;
            this.imageSlider1.Cursor = System.Windows.Forms.Cursors.Default;
            this.imageSlider1.LayoutMode = DevExpress.Utils.Drawing.ImageLayoutMode.Stretch;
            this.imageSlider1.Location = new System.Drawing.Point(0, 0);
            this.imageSlider1.Name = "imageSlider1";
            this.imageSlider1.Size = new System.Drawing.Size(498, 562);
            this.imageSlider1.TabIndex = 273;
            this.imageSlider1.Text = "imageSlider1";
            this.imageSlider1.UseDisabledStatePainter = true;
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.DarkGreen;
            this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.DarkGreen;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.tileBarTotal);
            this.panelControl1.Location = new System.Drawing.Point(504, 485);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(512, 74);
            this.panelControl1.TabIndex = 274;
            // 
            // frmDualSales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 561);
            this.ControlBox = false;
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.imageSlider1);
            this.Controls.Add(this.lblCompany);
            this.Controls.Add(this.gridSales);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.LookAndFeel.SkinName = "Sharp";
            this.Name = "frmDualSales";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Customer Display";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmDualSales_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridSales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageSlider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public DevExpress.XtraGrid.GridControl gridSales;
        public DevExpress.XtraGrid.Views.Grid.GridView gvSales;
        private System.Windows.Forms.Label lblCompany;
        private DevExpress.XtraBars.Navigation.TileBar tileBarTotal;
        private DevExpress.XtraBars.Navigation.TileBarGroup tileBarGroup2;
        private DevExpress.XtraBars.Navigation.TileBarItem tileLastInvoice;
        private DevExpress.XtraEditors.Controls.ImageSlider imageSlider1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
    }
}
