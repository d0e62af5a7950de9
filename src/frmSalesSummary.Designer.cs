namespace Quatetro
{
    partial class frmSalesSummary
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
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.cmbFilter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.chbPrintExtend = new DevExpress.XtraEditors.CheckEdit();
            this.cmbYear = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbMonth = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtUser = new DevExpress.XtraEditors.TextEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gvSalesSummary = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnInvoice = new DevExpress.XtraEditors.SimpleButton();
            this.dtTo = new DevExpress.XtraEditors.DateEdit();
            this.dtFrom = new DevExpress.XtraEditors.DateEdit();
            this.btnReport = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.spinTimeOut = new DevExpress.XtraEditors.SpinEdit();
            this.cmbSearch = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnRestore = new DevExpress.XtraEditors.SimpleButton();
            this.cmbReportName = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbPrintExtend.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMonth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSalesSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTimeOut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReportName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbFilter
            // 
            this.cmbFilter.EditValue = "Sales";
            this.cmbFilter.Location = new System.Drawing.Point(5, 9);
            this.cmbFilter.Name = "cmbFilter";
            this.cmbFilter.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.cmbFilter.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.cmbFilter.Properties.Appearance.Options.UseBackColor = true;
            this.cmbFilter.Properties.Appearance.Options.UseFont = true;
            this.cmbFilter.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cmbFilter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFilter.Properties.Items.AddRange(new object[] {
            "Sales",
            "Sales Full",
            "Credit Notes",
            "Credit Notes Full",
            "Sales Order",
            "Sales Order Full",
            "Reserved Items"});
            this.cmbFilter.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbFilter.Size = new System.Drawing.Size(153, 28);
            this.cmbFilter.TabIndex = 406;
            this.cmbFilter.SelectedIndexChanged += new System.EventHandler(this.cmbFilter_SelectedIndexChanged);
            // 
            // btnExport
            // 
            this.btnExport.Enabled = false;
            this.btnExport.Location = new System.Drawing.Point(875, 7);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(73, 32);
            this.btnExport.TabIndex = 405;
            this.btnExport.Text = "Export [F2]";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // chbPrintExtend
            // 
            this.chbPrintExtend.EditValue = true;
            this.chbPrintExtend.Location = new System.Drawing.Point(516, 79);
            this.chbPrintExtend.Name = "chbPrintExtend";
            this.chbPrintExtend.Properties.Caption = "Print Expand Groups";
            this.chbPrintExtend.Size = new System.Drawing.Size(136, 19);
            this.chbPrintExtend.TabIndex = 404;
            this.chbPrintExtend.CheckedChanged += new System.EventHandler(this.chbPrintExtend_CheckedChanged);
            // 
            // cmbYear
            // 
            this.cmbYear.Location = new System.Drawing.Point(492, 9);
            this.cmbYear.Name = "cmbYear";
            this.cmbYear.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.cmbYear.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.cmbYear.Properties.Appearance.Options.UseBackColor = true;
            this.cmbYear.Properties.Appearance.Options.UseFont = true;
            this.cmbYear.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cmbYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbYear.Properties.Items.AddRange(new object[] {
            "2015",
            "2016",
            "2017",
            "2018",
            "2019",
            "2020",
            "2021",
            "2022",
            "2023",
            "2024",
            "2025",
            "2026",
            "2027",
            "2028",
            "2029",
            "2030",
            "2031",
            "2032",
            "2033",
            "2034",
            "2035"});
            this.cmbYear.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbYear.Size = new System.Drawing.Size(88, 28);
            this.cmbYear.TabIndex = 402;
            this.cmbYear.SelectedIndexChanged += new System.EventHandler(this.cmbYear_SelectedIndexChanged);
            // 
            // cmbMonth
            // 
            this.cmbMonth.Location = new System.Drawing.Point(345, 9);
            this.cmbMonth.Name = "cmbMonth";
            this.cmbMonth.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.cmbMonth.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.cmbMonth.Properties.Appearance.Options.UseBackColor = true;
            this.cmbMonth.Properties.Appearance.Options.UseFont = true;
            this.cmbMonth.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cmbMonth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMonth.Properties.Items.AddRange(new object[] {
            "January",
            "February",
            "March",
            "April",
            "May",
            "June",
            "July",
            "August",
            "September",
            "October",
            "November",
            "December"});
            this.cmbMonth.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbMonth.Size = new System.Drawing.Size(130, 28);
            this.cmbMonth.TabIndex = 401;
            this.cmbMonth.SelectedIndexChanged += new System.EventHandler(this.cmbMonth_SelectedIndexChanged);
            // 
            // txtUser
            // 
            this.txtUser.Location = new System.Drawing.Point(600, -4);
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new System.Drawing.Size(100, 20);
            this.txtUser.TabIndex = 262;
            this.txtUser.Visible = false;
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridControl1.Location = new System.Drawing.Point(12, 65);
            this.gridControl1.MainView = this.gvSalesSummary;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1030, 510);
            this.gridControl1.TabIndex = 400;
            this.gridControl1.TabStop = false;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSalesSummary});
            // 
            // gvSalesSummary
            // 
            this.gvSalesSummary.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.gvSalesSummary.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvSalesSummary.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvSalesSummary.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvSalesSummary.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gvSalesSummary.Appearance.Row.Options.UseFont = true;
            this.gvSalesSummary.AppearancePrint.GroupFooter.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gvSalesSummary.AppearancePrint.GroupFooter.Options.UseFont = true;
            this.gvSalesSummary.AppearancePrint.GroupRow.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gvSalesSummary.AppearancePrint.GroupRow.Options.UseFont = true;
            this.gvSalesSummary.AppearancePrint.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gvSalesSummary.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.gvSalesSummary.AppearancePrint.Row.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gvSalesSummary.AppearancePrint.Row.Options.UseFont = true;
            this.gvSalesSummary.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvSalesSummary.GridControl = this.gridControl1;
            this.gvSalesSummary.Name = "gvSalesSummary";
            this.gvSalesSummary.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.True;
            this.gvSalesSummary.OptionsBehavior.ReadOnly = true;
            this.gvSalesSummary.OptionsCustomization.AllowRowSizing = true;
            this.gvSalesSummary.OptionsFind.AlwaysVisible = true;
            this.gvSalesSummary.OptionsFind.SearchInPreview = true;
            this.gvSalesSummary.OptionsFind.ShowCloseButton = false;
            this.gvSalesSummary.OptionsLayout.Columns.StoreAllOptions = true;
            this.gvSalesSummary.OptionsLayout.Columns.StoreAppearance = true;
            this.gvSalesSummary.OptionsLayout.StoreAllOptions = true;
            this.gvSalesSummary.OptionsLayout.StoreAppearance = true;
            this.gvSalesSummary.OptionsPrint.PrintPreview = true;
            this.gvSalesSummary.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvSalesSummary.OptionsView.ShowFooter = true;
            this.gvSalesSummary.OptionsView.ShowGroupPanelColumnsAsSingleRow = true;
            // 
            // panelControl3
            // 
            this.panelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl3.Controls.Add(this.btnInvoice);
            this.panelControl3.Controls.Add(this.dtTo);
            this.panelControl3.Controls.Add(this.dtFrom);
            this.panelControl3.Controls.Add(this.btnReport);
            this.panelControl3.Controls.Add(this.labelControl1);
            this.panelControl3.Controls.Add(this.spinTimeOut);
            this.panelControl3.Controls.Add(this.btnExport);
            this.panelControl3.Controls.Add(this.cmbSearch);
            this.panelControl3.Controls.Add(this.cmbFilter);
            this.panelControl3.Controls.Add(this.cmbMonth);
            this.panelControl3.Controls.Add(this.cmbYear);
            this.panelControl3.Location = new System.Drawing.Point(12, 12);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1030, 47);
            this.panelControl3.TabIndex = 263;
            // 
            // btnInvoice
            // 
            this.btnInvoice.Location = new System.Drawing.Point(951, 7);
            this.btnInvoice.Name = "btnInvoice";
            this.btnInvoice.Size = new System.Drawing.Size(73, 32);
            this.btnInvoice.TabIndex = 412;
            this.btnInvoice.Text = "Invoice [F3]";
            this.btnInvoice.Click += new System.EventHandler(this.btnInvoice_Click);
            // 
            // dtTo
            // 
            this.dtTo.EditValue = null;
            this.dtTo.Location = new System.Drawing.Point(472, 8);
            this.dtTo.Name = "dtTo";
            this.dtTo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtTo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.dtTo.Properties.Appearance.Options.UseFont = true;
            this.dtTo.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 20F);
            this.dtTo.Properties.AppearanceDropDown.Options.UseFont = true;
            this.dtTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtTo.Properties.DisplayFormat.FormatString = "dd/MMM/yyyy";
            this.dtTo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtTo.Properties.EditFormat.FormatString = "dd/MMM/yyyy";
            this.dtTo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtTo.Properties.Mask.EditMask = "dd/MMM/yyyy";
            this.dtTo.Size = new System.Drawing.Size(141, 30);
            this.dtTo.TabIndex = 411;
            this.dtTo.Visible = false;
            this.dtTo.EditValueChanged += new System.EventHandler(this.dtTo_EditValueChanged);
            // 
            // dtFrom
            // 
            this.dtFrom.EditValue = null;
            this.dtFrom.Location = new System.Drawing.Point(306, 8);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtFrom.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.dtFrom.Properties.Appearance.Options.UseFont = true;
            this.dtFrom.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 20F);
            this.dtFrom.Properties.AppearanceDropDown.Options.UseFont = true;
            this.dtFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtFrom.Properties.DisplayFormat.FormatString = "dd/MMM/yyyy";
            this.dtFrom.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtFrom.Properties.EditFormat.FormatString = "dd/MMM/yyyy";
            this.dtFrom.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtFrom.Properties.Mask.EditMask = "dd/MMM/yyyy";
            this.dtFrom.Size = new System.Drawing.Size(141, 30);
            this.dtFrom.TabIndex = 410;
            this.dtFrom.Visible = false;
            this.dtFrom.EditValueChanged += new System.EventHandler(this.dtFrom_EditValueChanged);
            // 
            // btnReport
            // 
            this.btnReport.Location = new System.Drawing.Point(787, 7);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(85, 32);
            this.btnReport.TabIndex = 409;
            this.btnReport.Text = "Get Report [F1]";
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(617, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(78, 23);
            this.labelControl1.TabIndex = 408;
            this.labelControl1.Text = "Time-Out";
            // 
            // spinTimeOut
            // 
            this.spinTimeOut.EditValue = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.spinTimeOut.Location = new System.Drawing.Point(705, 8);
            this.spinTimeOut.Name = "spinTimeOut";
            this.spinTimeOut.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.spinTimeOut.Properties.Appearance.Options.UseFont = true;
            this.spinTimeOut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinTimeOut.Properties.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinTimeOut.Properties.IsFloatValue = false;
            this.spinTimeOut.Properties.Mask.EditMask = "N00";
            this.spinTimeOut.Properties.MaxValue = new decimal(new int[] {
            9000,
            0,
            0,
            0});
            this.spinTimeOut.Properties.MinValue = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.spinTimeOut.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.spinTimeOut.Size = new System.Drawing.Size(76, 30);
            this.spinTimeOut.TabIndex = 401;
            // 
            // cmbSearch
            // 
            this.cmbSearch.EditValue = "By Month";
            this.cmbSearch.Location = new System.Drawing.Point(175, 9);
            this.cmbSearch.Name = "cmbSearch";
            this.cmbSearch.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.cmbSearch.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.cmbSearch.Properties.Appearance.Options.UseBackColor = true;
            this.cmbSearch.Properties.Appearance.Options.UseFont = true;
            this.cmbSearch.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cmbSearch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSearch.Properties.Items.AddRange(new object[] {
            "By Month",
            "By Date"});
            this.cmbSearch.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbSearch.Size = new System.Drawing.Size(119, 28);
            this.cmbSearch.TabIndex = 407;
            this.cmbSearch.SelectedIndexChanged += new System.EventHandler(this.cmbSearch_SelectedIndexChanged);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(658, 77);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(104, 23);
            this.btnSave.TabIndex = 413;
            this.btnSave.Text = "Save Layout [F7]";
            this.btnSave.ToolTip = "Save Layout";
            this.btnSave.Visible = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnRestore
            // 
            this.btnRestore.Location = new System.Drawing.Point(765, 114);
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.Size = new System.Drawing.Size(104, 23);
            toolTipTitleItem1.Text = "Restore Layout";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Press [F8]";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.btnRestore.SuperTip = superToolTip1;
            this.btnRestore.TabIndex = 414;
            this.btnRestore.Text = "Reset Layout [F8]";
            this.btnRestore.ToolTip = "Reset Default Layout";
            this.btnRestore.Visible = false;
            this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
            // 
            // cmbReportName
            // 
            this.cmbReportName.Location = new System.Drawing.Point(771, 76);
            this.cmbReportName.Name = "cmbReportName";
            this.cmbReportName.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.cmbReportName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmbReportName.Properties.Appearance.Options.UseBackColor = true;
            this.cmbReportName.Properties.Appearance.Options.UseFont = true;
            this.cmbReportName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cmbReportName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbReportName.Properties.Sorted = true;
            this.cmbReportName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbReportName.Size = new System.Drawing.Size(119, 24);
            this.cmbReportName.TabIndex = 415;
            this.cmbReportName.SelectedIndexChanged += new System.EventHandler(this.cmbReportName_SelectedIndexChanged);
            // 
            // frmSalesSummary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1054, 587);
            this.Controls.Add(this.cmbReportName);
            this.Controls.Add(this.btnRestore);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.chbPrintExtend);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.txtUser);
            this.KeyPreview = true;
            this.Name = "frmSalesSummary";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Sales Summary";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmSalesSummary_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSalesSummary_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.cmbFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbPrintExtend.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMonth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSalesSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTimeOut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReportName.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public DevExpress.XtraEditors.TextEdit txtUser;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSalesSummary;
        private DevExpress.XtraEditors.ComboBoxEdit cmbYear;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMonth;
        private DevExpress.XtraEditors.CheckEdit chbPrintExtend;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.ComboBoxEdit cmbFilter;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSearch;
        private DevExpress.XtraEditors.SpinEdit spinTimeOut;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnReport;
        private DevExpress.XtraEditors.DateEdit dtFrom;
        private DevExpress.XtraEditors.DateEdit dtTo;
        private DevExpress.XtraEditors.SimpleButton btnInvoice;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnRestore;
        private DevExpress.XtraEditors.ComboBoxEdit cmbReportName;
    }
}
