namespace Quatetro {
    partial class frmPriceBook {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPriceBook));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.groupPriceBook = new DevExpress.XtraEditors.GroupControl();
            this.btnRestore = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.chbEditPrice = new DevExpress.XtraEditors.CheckEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gvPriceList = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.groupPriceBook)).BeginInit();
            this.groupPriceBook.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chbEditPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPriceList)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPriceBook
            // 
            this.groupPriceBook.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.groupPriceBook.AppearanceCaption.Options.UseFont = true;
            this.groupPriceBook.Controls.Add(this.btnRestore);
            this.groupPriceBook.Controls.Add(this.panelControl1);
            this.groupPriceBook.Controls.Add(this.btnSave);
            this.groupPriceBook.Controls.Add(this.gridControl1);
            this.groupPriceBook.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Edit", ((System.Drawing.Image)(resources.GetObject("groupPriceBook.CustomHeaderButtons"))), -1, DevExpress.XtraBars.Docking2010.ButtonStyle.CheckButton, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Auto Price", ((System.Drawing.Image)(resources.GetObject("groupPriceBook.CustomHeaderButtons1")))),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Update All", ((System.Drawing.Image)(resources.GetObject("groupPriceBook.CustomHeaderButtons2"))), -1, DevExpress.XtraEditors.ButtonPanel.ImageLocation.Default, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", true, -1, true, null, true, false, false, null, null, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Export", ((System.Drawing.Image)(resources.GetObject("groupPriceBook.CustomHeaderButtons3")))),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("History", ((System.Drawing.Image)(resources.GetObject("groupPriceBook.CustomHeaderButtons4"))))});
            this.groupPriceBook.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.groupPriceBook.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPriceBook.Location = new System.Drawing.Point(0, 0);
            this.groupPriceBook.Name = "groupPriceBook";
            this.groupPriceBook.Size = new System.Drawing.Size(1014, 587);
            this.groupPriceBook.TabIndex = 261;
            this.groupPriceBook.Text = "Price Book";
            this.groupPriceBook.CustomButtonChecked += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupPriceBook_CustomButtonChecked);
            this.groupPriceBook.CustomButtonUnchecked += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupPriceBook_CustomButtonUnchecked);
            this.groupPriceBook.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupPriceBook_CustomButtonClick);
            // 
            // btnRestore
            // 
            this.btnRestore.Location = new System.Drawing.Point(605, 40);
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.Size = new System.Drawing.Size(104, 23);
            toolTipTitleItem1.Text = "Restore Layout";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Press [F8]";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.btnRestore.SuperTip = superToolTip1;
            this.btnRestore.TabIndex = 416;
            this.btnRestore.Text = "Reset Layout [F8]";
            this.btnRestore.ToolTip = "Reset Default Layout";
            this.btnRestore.Visible = false;
            this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.chbEditPrice);
            this.panelControl1.Location = new System.Drawing.Point(110, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(102, 24);
            this.panelControl1.TabIndex = 403;
            this.panelControl1.Visible = false;
            // 
            // chbEditPrice
            // 
            this.chbEditPrice.Location = new System.Drawing.Point(7, 3);
            this.chbEditPrice.Name = "chbEditPrice";
            this.chbEditPrice.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.chbEditPrice.Properties.Appearance.Options.UseForeColor = true;
            this.chbEditPrice.Properties.Caption = "Edit";
            this.chbEditPrice.Size = new System.Drawing.Size(75, 19);
            this.chbEditPrice.TabIndex = 401;
            this.chbEditPrice.Visible = false;
            this.chbEditPrice.CheckedChanged += new System.EventHandler(this.chbEditPrice_CheckedChanged);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(498, 40);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(104, 23);
            this.btnSave.TabIndex = 415;
            this.btnSave.Text = "Save Layout [F7]";
            this.btnSave.ToolTip = "Save Layout";
            this.btnSave.Visible = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridControl1.Location = new System.Drawing.Point(2, 29);
            this.gridControl1.MainView = this.gvPriceList;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1010, 556);
            this.gridControl1.TabIndex = 400;
            this.gridControl1.TabStop = false;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPriceList});
            // 
            // gvPriceList
            // 
            this.gvPriceList.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gvPriceList.Appearance.FocusedCell.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.gvPriceList.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.gvPriceList.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvPriceList.Appearance.FocusedCell.Options.UseFont = true;
            this.gvPriceList.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gvPriceList.Appearance.FocusedRow.Options.UseFont = true;
            this.gvPriceList.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.gvPriceList.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvPriceList.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvPriceList.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvPriceList.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gvPriceList.Appearance.Row.Options.UseFont = true;
            this.gvPriceList.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvPriceList.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gvPriceList.GridControl = this.gridControl1;
            this.gvPriceList.Name = "gvPriceList";
            this.gvPriceList.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
            this.gvPriceList.OptionsCustomization.AllowRowSizing = true;
            this.gvPriceList.OptionsDetail.AutoZoomDetail = true;
            this.gvPriceList.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.gvPriceList.OptionsFilter.UseNewCustomFilterDialog = true;
            this.gvPriceList.OptionsFind.AlwaysVisible = true;
            this.gvPriceList.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.gvPriceList.OptionsFind.SearchInPreview = true;
            this.gvPriceList.OptionsPrint.PrintPreview = true;
            this.gvPriceList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvPriceList.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvPriceList.OptionsView.ShowAutoFilterRow = true;
            this.gvPriceList.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvPriceList_CellValueChanged);
            this.gvPriceList.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gvPriceList_RowCellClick);
            // 
            // frmPriceBook
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1014, 587);
            this.Controls.Add(this.groupPriceBook);
            this.KeyPreview = true;
            this.Name = "frmPriceBook";
            this.Text = "Price Book";
            this.Load += new System.EventHandler(this.frmPriceList_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPriceBook_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.groupPriceBook)).EndInit();
            this.groupPriceBook.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chbEditPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPriceList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupPriceBook;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPriceList;
        private DevExpress.XtraEditors.CheckEdit chbEditPrice;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnRestore;
        private DevExpress.XtraEditors.SimpleButton btnSave;
    }
}
