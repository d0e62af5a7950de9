namespace Quatetro
{
    partial class frmStockSummary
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
            this.cmbFilter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.chbPrintExtend = new DevExpress.XtraEditors.CheckEdit();
            this.cmbYear = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbMonth = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtUser = new DevExpress.XtraEditors.TextEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gvStockSummary = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnBillReport = new DevExpress.XtraEditors.SimpleButton();
            this.dtTo = new DevExpress.XtraEditors.DateEdit();
            this.dtFrom = new DevExpress.XtraEditors.DateEdit();
            this.btnReport = new DevExpress.XtraEditors.SimpleButton();
            this.cmbSearch = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chbFooter = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbPrintExtend.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMonth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStockSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbFooter.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbFilter
            // 
            this.cmbFilter.EditValue = "Purchase";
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
            "Purchase",
            "Purchase Full ",
            "Purchase Return",
            "Purchase Return Full",
            "Adjustment"});
            this.cmbFilter.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbFilter.Size = new System.Drawing.Size(153, 28);
            this.cmbFilter.TabIndex = 0;
            this.cmbFilter.SelectedIndexChanged += new System.EventHandler(this.cmbFilter_SelectedIndexChanged);
            this.cmbFilter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbFilter_KeyDown);
            // 
            // btnExport
            // 
            this.btnExport.Enabled = false;
            this.btnExport.Location = new System.Drawing.Point(790, 7);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(70, 32);
            this.btnExport.TabIndex = 3;
            this.btnExport.Text = "Export [F2]";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // chbPrintExtend
            // 
            this.chbPrintExtend.EditValue = true;
            this.chbPrintExtend.Location = new System.Drawing.Point(516, 79);
            this.chbPrintExtend.Name = "chbPrintExtend";
            this.chbPrintExtend.Properties.Caption = "Print Expand Groups";
            this.chbPrintExtend.Size = new System.Drawing.Size(149, 19);
            this.chbPrintExtend.TabIndex = 4;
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
            this.cmbYear.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbYear.Size = new System.Drawing.Size(88, 28);
            this.cmbYear.TabIndex = 2;
            this.cmbYear.SelectedIndexChanged += new System.EventHandler(this.cmbMonth_SelectedIndexChanged);
            this.cmbYear.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbYear_KeyDown);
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
            this.cmbMonth.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbMonth.Size = new System.Drawing.Size(130, 28);
            this.cmbMonth.TabIndex = 1;
            this.cmbMonth.SelectedIndexChanged += new System.EventHandler(this.cmbMonth_SelectedIndexChanged);
            this.cmbMonth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbMonth_KeyDown);
            // 
            // txtUser
            // 
            this.txtUser.Location = new System.Drawing.Point(651, 13);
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
            this.gridControl1.MainView = this.gvStockSummary;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(990, 510);
            this.gridControl1.TabIndex = 6;
            this.gridControl1.TabStop = false;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvStockSummary});
            // 
            // gvStockSummary
            // 
            this.gvStockSummary.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.gvStockSummary.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvStockSummary.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvStockSummary.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvStockSummary.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gvStockSummary.Appearance.Row.Options.UseFont = true;
            this.gvStockSummary.AppearancePrint.FooterPanel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.gvStockSummary.AppearancePrint.FooterPanel.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gvStockSummary.AppearancePrint.FooterPanel.Options.UseFont = true;
            this.gvStockSummary.AppearancePrint.GroupFooter.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.gvStockSummary.AppearancePrint.GroupFooter.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gvStockSummary.AppearancePrint.GroupFooter.Options.UseFont = true;
            this.gvStockSummary.AppearancePrint.GroupRow.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gvStockSummary.AppearancePrint.GroupRow.Options.UseFont = true;
            this.gvStockSummary.AppearancePrint.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.gvStockSummary.AppearancePrint.HeaderPanel.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gvStockSummary.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.gvStockSummary.AppearancePrint.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gvStockSummary.AppearancePrint.Row.Options.UseFont = true;
            this.gvStockSummary.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvStockSummary.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvStockSummary.GridControl = this.gridControl1;
            this.gvStockSummary.Name = "gvStockSummary";
            this.gvStockSummary.OptionsBehavior.ReadOnly = true;
            this.gvStockSummary.OptionsCustomization.AllowRowSizing = true;
            this.gvStockSummary.OptionsFind.AlwaysVisible = true;
            this.gvStockSummary.OptionsFind.SearchInPreview = true;
            this.gvStockSummary.OptionsFind.ShowCloseButton = false;
            this.gvStockSummary.OptionsPrint.PrintPreview = true;
            this.gvStockSummary.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvStockSummary.OptionsView.ShowFooter = true;
            // 
            // panelControl3
            // 
            this.panelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl3.Controls.Add(this.btnBillReport);
            this.panelControl3.Controls.Add(this.dtTo);
            this.panelControl3.Controls.Add(this.cmbFilter);
            this.panelControl3.Controls.Add(this.dtFrom);
            this.panelControl3.Controls.Add(this.btnExport);
            this.panelControl3.Controls.Add(this.btnReport);
            this.panelControl3.Controls.Add(this.txtUser);
            this.panelControl3.Controls.Add(this.cmbYear);
            this.panelControl3.Controls.Add(this.cmbSearch);
            this.panelControl3.Controls.Add(this.cmbMonth);
            this.panelControl3.Location = new System.Drawing.Point(12, 12);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(990, 47);
            this.panelControl3.TabIndex = 264;
            // 
            // btnBillReport
            // 
            this.btnBillReport.Location = new System.Drawing.Point(866, 7);
            this.btnBillReport.Name = "btnBillReport";
            this.btnBillReport.Size = new System.Drawing.Size(117, 32);
            this.btnBillReport.TabIndex = 412;
            this.btnBillReport.Text = "Purchase Invoice [F3]";
            this.btnBillReport.Click += new System.EventHandler(this.btnBillReport_Click);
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
            this.btnReport.Location = new System.Drawing.Point(699, 7);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(85, 32);
            this.btnReport.TabIndex = 409;
            this.btnReport.Text = "Get Report [F1]";
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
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
            this.cmbSearch.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbSearch.Size = new System.Drawing.Size(119, 28);
            this.cmbSearch.TabIndex = 407;
            this.cmbSearch.SelectedIndexChanged += new System.EventHandler(this.cmbSearch_SelectedIndexChanged);
            // 
            // chbFooter
            // 
            this.chbFooter.Location = new System.Drawing.Point(679, 79);
            this.chbFooter.Name = "chbFooter";
            this.chbFooter.Properties.Caption = "Footer On Next Page";
            this.chbFooter.Size = new System.Drawing.Size(149, 19);
            this.chbFooter.TabIndex = 413;
            // 
            // frmStockSummary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1014, 587);
            this.Controls.Add(this.chbFooter);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.chbPrintExtend);
            this.Controls.Add(this.gridControl1);
            this.KeyPreview = true;
            this.Name = "frmStockSummary";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Purchase Summary";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.Load += new System.EventHandler(this.frmStockSummary_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmStockSummary_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.cmbFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbPrintExtend.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMonth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStockSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbFooter.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.ComboBoxEdit cmbYear;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMonth;
        public DevExpress.XtraEditors.TextEdit txtUser;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gvStockSummary;
        private DevExpress.XtraEditors.CheckEdit chbPrintExtend;
        private DevExpress.XtraEditors.ComboBoxEdit cmbFilter;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.DateEdit dtTo;
        private DevExpress.XtraEditors.DateEdit dtFrom;
        private DevExpress.XtraEditors.SimpleButton btnReport;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSearch;
        private DevExpress.XtraEditors.SimpleButton btnBillReport;
        private DevExpress.XtraEditors.CheckEdit chbFooter;
    }
}
