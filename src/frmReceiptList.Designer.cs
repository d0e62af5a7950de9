namespace Quatetro
{
    partial class frmReceiptList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReceiptList));
            DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton groupBoxButton1 = new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Close", ((System.Drawing.Image)(resources.GetObject("groupBatch.CustomHeaderButtons"))), -1, DevExpress.XtraEditors.ButtonPanel.ImageLocation.Default, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", false, -1, true, null, true, false, true, null, "0", -1);
            DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton groupBoxButton2 = new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton(" Print", ((System.Drawing.Image)(resources.GetObject("groupViewSales.CustomHeaderButtons"))), -1, DevExpress.XtraEditors.ButtonPanel.ImageLocation.Default, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", true, -1, true, null, true, false, false, null, "1", -1);
            DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton groupBoxButton3 = new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Close", ((System.Drawing.Image)(resources.GetObject("groupViewSales.CustomHeaderButtons1"))), -1, DevExpress.XtraEditors.ButtonPanel.ImageLocation.Default, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", false, -1, true, null, true, false, false, null, "0", -1);
            this.gridPriceList = new DevExpress.XtraGrid.GridControl();
            this.layoutView1 = new DevExpress.XtraGrid.Views.Layout.LayoutView();
            this.layoutViewColumn1 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumn1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumn2 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumn2 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewCard1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewCard();
            this.cardView1 = new DevExpress.XtraGrid.Views.Card.CardView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupBatch = new DevExpress.XtraEditors.GroupControl();
            this.btnLoadMore = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.groupViewSales = new DevExpress.XtraEditors.GroupControl();
            this.gridSalesList = new DevExpress.XtraGrid.GridControl();
            this.gvSalesList = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridPriceList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBatch)).BeginInit();
            this.groupBatch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupViewSales)).BeginInit();
            this.groupViewSales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSalesList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSalesList)).BeginInit();
            this.SuspendLayout();
            // 
            // gridPriceList
            // 
            this.gridPriceList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridPriceList.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridPriceList.Location = new System.Drawing.Point(5, 46);
            this.gridPriceList.LookAndFeel.SkinMaskColor = System.Drawing.Color.White;
            this.gridPriceList.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.White;
            this.gridPriceList.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.gridPriceList.MainView = this.layoutView1;
            this.gridPriceList.Name = "gridPriceList";
            this.gridPriceList.Size = new System.Drawing.Size(629, 413);
            this.gridPriceList.TabIndex = 76;
            this.gridPriceList.TabStop = false;
            this.gridPriceList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.layoutView1,
            this.cardView1});
            // 
            // layoutView1
            // 
            this.layoutView1.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 10F);
            this.layoutView1.Appearance.ViewCaption.Options.UseFont = true;
            this.layoutView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.layoutView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.LayoutViewColumn[] {
            this.layoutViewColumn1,
            this.layoutViewColumn2});
            this.layoutView1.GridControl = this.gridPriceList;
            this.layoutView1.Name = "layoutView1";
            this.layoutView1.OptionsFind.AlwaysVisible = true;
            this.layoutView1.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.layoutView1.OptionsFind.FindNullPrompt = "Enter Product name to search...";
            this.layoutView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
            this.layoutView1.OptionsView.ViewMode = DevExpress.XtraGrid.Views.Layout.LayoutViewMode.MultiColumn;
            this.layoutView1.TemplateCard = this.layoutViewCard1;
            this.layoutView1.DoubleClick += new System.EventHandler(this.layoutView1_DoubleClick);
            // 
            // layoutViewColumn1
            // 
            this.layoutViewColumn1.Caption = "layoutViewColumn1";
            this.layoutViewColumn1.LayoutViewField = this.layoutViewField_layoutViewColumn1;
            this.layoutViewColumn1.Name = "layoutViewColumn1";
            // 
            // layoutViewField_layoutViewColumn1
            // 
            this.layoutViewField_layoutViewColumn1.EditorPreferredWidth = 10;
            this.layoutViewField_layoutViewColumn1.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn1.Name = "layoutViewField_layoutViewColumn1";
            this.layoutViewField_layoutViewColumn1.Size = new System.Drawing.Size(114, 24);
            this.layoutViewField_layoutViewColumn1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField_layoutViewColumn1.TextVisible = false;
            // 
            // layoutViewColumn2
            // 
            this.layoutViewColumn2.Caption = "layoutViewColumn2";
            this.layoutViewColumn2.LayoutViewField = this.layoutViewField_layoutViewColumn2;
            this.layoutViewColumn2.Name = "layoutViewColumn2";
            // 
            // layoutViewField_layoutViewColumn2
            // 
            this.layoutViewField_layoutViewColumn2.EditorPreferredWidth = 10;
            this.layoutViewField_layoutViewColumn2.Location = new System.Drawing.Point(0, 24);
            this.layoutViewField_layoutViewColumn2.Name = "layoutViewField_layoutViewColumn2";
            this.layoutViewField_layoutViewColumn2.Size = new System.Drawing.Size(114, 24);
            this.layoutViewField_layoutViewColumn2.TextSize = new System.Drawing.Size(97, 13);
            // 
            // layoutViewCard1
            // 
            this.layoutViewCard1.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutViewCard1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField_layoutViewColumn1,
            this.layoutViewField_layoutViewColumn2});
            this.layoutViewCard1.Name = "layoutViewTemplateCard";
            this.layoutViewCard1.DoubleClick += new System.EventHandler(this.layoutViewCard1_DoubleClick);
            // 
            // cardView1
            // 
            this.cardView1.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 10F);
            this.cardView1.Appearance.ViewCaption.Options.UseFont = true;
            this.cardView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cardView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2});
            this.cardView1.FocusedCardTopFieldIndex = 0;
            this.cardView1.GridControl = this.gridPriceList;
            this.cardView1.Name = "cardView1";
            this.cardView1.OptionsFind.FindNullPrompt = "Enter Product name to search...";
            this.cardView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "layoutViewColumn1";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "layoutViewColumn2";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // groupBatch
            // 
            this.groupBatch.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.groupBatch.Appearance.Options.UseFont = true;
            this.groupBatch.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.groupBatch.AppearanceCaption.Options.UseFont = true;
            this.groupBatch.AppearanceCaption.Options.UseTextOptions = true;
            this.groupBatch.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupBatch.AppearanceCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.groupBatch.Controls.Add(this.btnLoadMore);
            this.groupBatch.Controls.Add(this.btnClose);
            this.groupBatch.Controls.Add(this.groupViewSales);
            this.groupBatch.Controls.Add(this.gridPriceList);
            this.groupBatch.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            groupBoxButton1});
            this.groupBatch.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.groupBatch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBatch.LookAndFeel.SkinName = "Office 2010 Black";
            this.groupBatch.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupBatch.Location = new System.Drawing.Point(0, 0);
            this.groupBatch.Name = "groupBatch";
            this.groupBatch.Size = new System.Drawing.Size(984, 461);
            this.groupBatch.TabIndex = 77;
            this.groupBatch.Text = "Invoice List";
            this.groupBatch.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupBatch_CustomButtonClick);
            // 
            // btnLoadMore
            // 
            this.btnLoadMore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLoadMore.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnLoadMore.Appearance.Options.UseFont = true;
            this.btnLoadMore.Image = ((System.Drawing.Image)(resources.GetObject("btnLoadMore.Image")));
            this.btnLoadMore.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnLoadMore.Location = new System.Drawing.Point(640, 388);
            this.btnLoadMore.Name = "btnLoadMore";
            this.btnLoadMore.Size = new System.Drawing.Size(164, 65);
            this.btnLoadMore.TabIndex = 79;
            this.btnLoadMore.Text = "Load More";
            this.btnLoadMore.Click += new System.EventHandler(this.btnLoadMore_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnClose.Location = new System.Drawing.Point(813, 388);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(168, 65);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // groupViewSales
            // 
            this.groupViewSales.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupViewSales.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.groupViewSales.Appearance.Options.UseFont = true;
            this.groupViewSales.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.groupViewSales.AppearanceCaption.Options.UseFont = true;
            this.groupViewSales.AppearanceCaption.Options.UseTextOptions = true;
            this.groupViewSales.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupViewSales.AppearanceCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.groupViewSales.Controls.Add(this.gridSalesList);
            this.groupViewSales.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            groupBoxButton2,
            groupBoxButton3});
            this.groupViewSales.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.groupViewSales.Location = new System.Drawing.Point(640, 46);
            this.groupViewSales.LookAndFeel.SkinName = "Office 2010 Black";
            this.groupViewSales.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupViewSales.Name = "groupViewSales";
            this.groupViewSales.Size = new System.Drawing.Size(341, 336);
            this.groupViewSales.TabIndex = 78;
            this.groupViewSales.Text = "Info";
            this.groupViewSales.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupViewSales_CustomButtonClick);
            // 
            // gridSalesList
            // 
            this.gridSalesList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSalesList.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridSalesList.Location = new System.Drawing.Point(2, 28);
            this.gridSalesList.MainView = this.gvSalesList;
            this.gridSalesList.Name = "gridSalesList";
            this.gridSalesList.Size = new System.Drawing.Size(337, 306);
            this.gridSalesList.TabIndex = 0;
            this.gridSalesList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSalesList});
            // 
            // gvSalesList
            // 
            this.gvSalesList.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 14F);
            this.gvSalesList.Appearance.FooterPanel.Options.UseFont = true;
            this.gvSalesList.Appearance.GroupFooter.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.gvSalesList.Appearance.GroupFooter.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gvSalesList.Appearance.GroupFooter.Options.UseFont = true;
            this.gvSalesList.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.gvSalesList.Appearance.HeaderPanel.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gvSalesList.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvSalesList.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvSalesList.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvSalesList.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 11F);
            this.gvSalesList.Appearance.Row.Options.UseFont = true;
            this.gvSalesList.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gvSalesList.GridControl = this.gridSalesList;
            this.gvSalesList.Name = "gvSalesList";
            this.gvSalesList.OptionsBehavior.ReadOnly = true;
            this.gvSalesList.OptionsCustomization.AllowColumnMoving = false;
            this.gvSalesList.OptionsFind.SearchInPreview = true;
            this.gvSalesList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvSalesList.OptionsView.EnableAppearanceEvenRow = true;
            this.gvSalesList.OptionsView.RowAutoHeight = true;
            this.gvSalesList.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.gvSalesList.OptionsView.ShowFooter = true;
            this.gvSalesList.OptionsView.ShowGroupPanel = false;
            this.gvSalesList.RowHeight = 30;
            // 
            // frmReceiptList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 461);
            this.Controls.Add(this.groupBatch);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmReceiptList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Invoice List";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmReceiptList_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmReceiptList_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridPriceList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBatch)).EndInit();
            this.groupBatch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupViewSales)).EndInit();
            this.groupViewSales.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSalesList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSalesList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridPriceList;
        private DevExpress.XtraEditors.GroupControl groupBatch;
        private DevExpress.XtraGrid.Views.Layout.LayoutView layoutView1;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewCard layoutViewCard1;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn1;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn1;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn2;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn2;
        private DevExpress.XtraGrid.Views.Card.CardView cardView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.GroupControl groupViewSales;
        private DevExpress.XtraGrid.GridControl gridSalesList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSalesList;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnLoadMore;
    }
}
