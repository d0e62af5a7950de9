namespace Quatetro
{
    partial class frmCustomer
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCustomer));
            this.gvMemberList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridMemberList = new DevExpress.XtraGrid.GridControl();
            this.buttonEdit1 = new DevExpress.XtraEditors.ButtonEdit();
            this.groupNewCustomer = new DevExpress.XtraEditors.GroupControl();
            this.cmbMemberType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.txtPH = new CurrencyBox();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.groupCustomerList = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.gvMemberList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMemberList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupNewCustomer)).BeginInit();
            this.groupNewCustomer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMemberType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCustomerList)).BeginInit();
            this.groupCustomerList.SuspendLayout();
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
            this.gvMemberList.CustomDrawGroupRow += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.gvMemberList_CustomDrawGroupRow);
            this.gvMemberList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvMemberList_KeyDown);
            // 
            // gridMemberList
            // 
            this.gridMemberList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMemberList.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridMemberList.Location = new System.Drawing.Point(2, 27);
            this.gridMemberList.MainView = this.gvMemberList;
            this.gridMemberList.Name = "gridMemberList";
            this.gridMemberList.Size = new System.Drawing.Size(856, 441);
            this.gridMemberList.TabIndex = 0;
            this.gridMemberList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMemberList});
            // 
            // buttonEdit1
            // 
            this.buttonEdit1.Location = new System.Drawing.Point(649, 0);
            this.buttonEdit1.Name = "buttonEdit1";
            this.buttonEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Button", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.buttonEdit1.Size = new System.Drawing.Size(100, 20);
            this.buttonEdit1.TabIndex = 26;
            this.buttonEdit1.Visible = false;
            // 
            // groupNewCustomer
            // 
            this.groupNewCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupNewCustomer.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.groupNewCustomer.Appearance.Options.UseFont = true;
            this.groupNewCustomer.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.groupNewCustomer.AppearanceCaption.Options.UseFont = true;
            this.groupNewCustomer.AppearanceCaption.Options.UseTextOptions = true;
            this.groupNewCustomer.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupNewCustomer.AppearanceCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.groupNewCustomer.Controls.Add(this.cmbMemberType);
            this.groupNewCustomer.Controls.Add(this.btnOK);
            this.groupNewCustomer.Controls.Add(this.txtPH);
            this.groupNewCustomer.Controls.Add(this.txtName);
            this.groupNewCustomer.Controls.Add(this.buttonEdit1);
            this.groupNewCustomer.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.groupNewCustomer.Enabled = false;
            this.groupNewCustomer.Location = new System.Drawing.Point(12, 12);
            this.groupNewCustomer.LookAndFeel.SkinName = "Office 2010 Black";
            this.groupNewCustomer.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupNewCustomer.Name = "groupNewCustomer";
            this.groupNewCustomer.Size = new System.Drawing.Size(860, 68);
            this.groupNewCustomer.TabIndex = 0;
            this.groupNewCustomer.Text = "New Customer Registration";
            // 
            // cmbMemberType
            // 
            this.cmbMemberType.EditValue = "Company";
            this.cmbMemberType.Location = new System.Drawing.Point(49, 0);
            this.cmbMemberType.Name = "cmbMemberType";
            this.cmbMemberType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cmbMemberType.Properties.Appearance.Options.UseFont = true;
            this.cmbMemberType.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 14F);
            this.cmbMemberType.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbMemberType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMemberType.Properties.Items.AddRange(new object[] {
            "Customer",
            "Company"});
            this.cmbMemberType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbMemberType.Size = new System.Drawing.Size(61, 20);
            toolTipTitleItem1.Text = "Payment";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Press [F7]";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.cmbMemberType.SuperTip = superToolTip1;
            this.cmbMemberType.TabIndex = 0;
            this.cmbMemberType.Visible = false;
            this.cmbMemberType.SelectedIndexChanged += new System.EventHandler(this.cmbMemberType_SelectedIndexChanged);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnOK.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btnOK.Appearance.Options.UseFont = true;
            this.btnOK.Location = new System.Drawing.Point(752, 28);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(101, 30);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "Add [F2]";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // txtPH
            // 
            this.txtPH.AllowSpace = false;
            this.txtPH.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPH.EditValue = "";
            this.txtPH.Location = new System.Drawing.Point(587, 28);
            this.txtPH.Name = "txtPH";
            this.txtPH.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtPH.Properties.Appearance.Options.UseFont = true;
            this.txtPH.Properties.MaxLength = 13;
            this.txtPH.Properties.NullValuePrompt = "Enter Contact No";
            this.txtPH.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtPH.Size = new System.Drawing.Size(162, 30);
            this.txtPH.TabIndex = 2;
            this.txtPH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPH_KeyDown);
            // 
            // txtName
            // 
            this.txtName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtName.EditValue = "";
            this.txtName.Location = new System.Drawing.Point(5, 28);
            this.txtName.Name = "txtName";
            this.txtName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtName.Properties.Appearance.Options.UseFont = true;
            this.txtName.Properties.MaxLength = 60;
            this.txtName.Properties.NullValuePrompt = "Enter Customer Name Here [F1]";
            this.txtName.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtName.Size = new System.Drawing.Size(579, 30);
            this.txtName.TabIndex = 1;
            // 
            // groupCustomerList
            // 
            this.groupCustomerList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupCustomerList.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.groupCustomerList.Appearance.Options.UseFont = true;
            this.groupCustomerList.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.groupCustomerList.AppearanceCaption.Options.UseFont = true;
            this.groupCustomerList.AppearanceCaption.Options.UseTextOptions = true;
            this.groupCustomerList.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupCustomerList.AppearanceCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.groupCustomerList.Controls.Add(this.gridMemberList);
            this.groupCustomerList.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Close", ((System.Drawing.Image)(resources.GetObject("groupCustomerList.CustomHeaderButtons"))), false, true, "Close [F6]")});
            this.groupCustomerList.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.groupCustomerList.Location = new System.Drawing.Point(12, 86);
            this.groupCustomerList.LookAndFeel.SkinName = "Office 2010 Black";
            this.groupCustomerList.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupCustomerList.Name = "groupCustomerList";
            this.groupCustomerList.Size = new System.Drawing.Size(860, 470);
            this.groupCustomerList.TabIndex = 1;
            this.groupCustomerList.Text = "Customer List";
            this.groupCustomerList.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupCustomerList_CustomButtonClick);
            // 
            // frmCustomer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 561);
            this.ControlBox = false;
            this.Controls.Add(this.groupCustomerList);
            this.Controls.Add(this.groupNewCustomer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.LookAndFeel.SkinName = "Office 2010 Black";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "frmCustomer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Customer List";
            this.Load += new System.EventHandler(this.frmCustomer_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCustomer_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gvMemberList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMemberList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupNewCustomer)).EndInit();
            this.groupNewCustomer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbMemberType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCustomerList)).EndInit();
            this.groupCustomerList.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.Views.Grid.GridView gvMemberList;
        private DevExpress.XtraGrid.GridControl gridMemberList;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit1;
        private DevExpress.XtraEditors.GroupControl groupNewCustomer;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.GroupControl groupCustomerList;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private CurrencyBox txtPH;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMemberType;
    }
}
