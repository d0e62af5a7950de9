namespace Quatetro
{
    partial class frmOrder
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
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOrder));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.gvMemberList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridMemberList = new DevExpress.XtraGrid.GridControl();
            this.groupOrder = new DevExpress.XtraEditors.GroupControl();
            this.cmbMemberType = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMemberList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMemberList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupOrder)).BeginInit();
            this.groupOrder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMemberType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gvMemberList
            // 
            this.gvMemberList.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold);
            this.gvMemberList.Appearance.HeaderPanel.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gvMemberList.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvMemberList.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 11F);
            this.gvMemberList.Appearance.Row.Options.UseFont = true;
            this.gvMemberList.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvMemberList.GridControl = this.gridMemberList;
            this.gvMemberList.Name = "gvMemberList";
            this.gvMemberList.OptionsBehavior.ReadOnly = true;
            this.gvMemberList.OptionsCustomization.AllowColumnMoving = false;
            this.gvMemberList.OptionsFind.AlwaysVisible = true;
            this.gvMemberList.OptionsFind.SearchInPreview = true;
            this.gvMemberList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvMemberList.OptionsView.EnableAppearanceEvenRow = true;
            this.gvMemberList.OptionsView.RowAutoHeight = true;
            this.gvMemberList.OptionsView.ShowAutoFilterRow = true;
            this.gvMemberList.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.gvMemberList.OptionsView.ShowGroupPanel = false;
            this.gvMemberList.RowHeight = 40;
            this.gvMemberList.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvMemberList_RowClick);
            this.gvMemberList.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvMemberList_CustomDrawCell);
            this.gvMemberList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvMemberList_KeyDown);
            // 
            // gridMemberList
            // 
            this.gridMemberList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMemberList.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridMemberList.Location = new System.Drawing.Point(2, 27);
            this.gridMemberList.MainView = this.gvMemberList;
            this.gridMemberList.Name = "gridMemberList";
            this.gridMemberList.Size = new System.Drawing.Size(856, 515);
            this.gridMemberList.TabIndex = 0;
            this.gridMemberList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMemberList});
            // 
            // groupOrder
            // 
            this.groupOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupOrder.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.groupOrder.Appearance.Options.UseFont = true;
            this.groupOrder.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.groupOrder.AppearanceCaption.Options.UseFont = true;
            this.groupOrder.AppearanceCaption.Options.UseTextOptions = true;
            this.groupOrder.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupOrder.AppearanceCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.groupOrder.Controls.Add(this.cmbMemberType);
            this.groupOrder.Controls.Add(this.gridMemberList);
            this.groupOrder.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Close", ((System.Drawing.Image)(resources.GetObject("groupOrder.CustomHeaderButtons"))), false, true, "")});
            this.groupOrder.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.groupOrder.Location = new System.Drawing.Point(12, 12);
            this.groupOrder.LookAndFeel.SkinName = "Office 2010 Black";
            this.groupOrder.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupOrder.Name = "groupOrder";
            this.groupOrder.Size = new System.Drawing.Size(860, 544);
            this.groupOrder.TabIndex = 1;
            this.groupOrder.Text = "Order List";
            this.groupOrder.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupOrder_CustomButtonClick);
            // 
            // cmbMemberType
            // 
            this.cmbMemberType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbMemberType.EditValue = "Pending";
            this.cmbMemberType.Location = new System.Drawing.Point(703, 32);
            this.cmbMemberType.Name = "cmbMemberType";
            this.cmbMemberType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.cmbMemberType.Properties.Appearance.Options.UseFont = true;
            this.cmbMemberType.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 14F);
            this.cmbMemberType.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbMemberType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.cmbMemberType.Properties.Items.AddRange(new object[] {
            "Pending",
            "Succeed",
            "Cancelled"});
            this.cmbMemberType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbMemberType.Size = new System.Drawing.Size(150, 30);
            toolTipTitleItem1.Text = "Payment";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Press [F7]";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.cmbMemberType.SuperTip = superToolTip1;
            this.cmbMemberType.TabIndex = 1;
            this.cmbMemberType.SelectedIndexChanged += new System.EventHandler(this.cmbMemberType_SelectedIndexChanged);
            // 
            // frmOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 561);
            this.ControlBox = false;
            this.Controls.Add(this.groupOrder);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.LookAndFeel.SkinName = "Office 2010 Black";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "frmOrder";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Order List";
            this.Load += new System.EventHandler(this.frmCustomer_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCustomer_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gvMemberList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMemberList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupOrder)).EndInit();
            this.groupOrder.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbMemberType.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        DevExpress.XtraGrid.Views.Grid.GridView gvMemberList;
        DevExpress.XtraGrid.GridControl gridMemberList;
        DevExpress.XtraEditors.GroupControl groupOrder;
        DevExpress.XtraEditors.ComboBoxEdit cmbMemberType;
    }
}
