namespace Quatetro
{
    partial class frmCashInHand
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
            this.gridCashInHand = new DevExpress.XtraGrid.GridControl();
            this.gvCashInHand = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cmbCounter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbSalesPerson = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtAmt = new Quatetro.CurrencyBox();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.cmbMode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.txtRemark = new DevExpress.XtraEditors.TextEdit();
            this.cmbYear = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbMonth = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chbPrint = new DevExpress.XtraEditors.CheckEdit();
            this.dtTo = new DevExpress.XtraEditors.DateEdit();
            this.dtFrom = new DevExpress.XtraEditors.DateEdit();
            this.cmbSearch = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnReport = new DevExpress.XtraEditors.SimpleButton();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridCashInHand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCashInHand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCounter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSalesPerson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMonth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSearch.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridCashInHand
            // 
            this.gridCashInHand.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridCashInHand.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridCashInHand.Location = new System.Drawing.Point(12, 134);
            this.gridCashInHand.MainView = this.gvCashInHand;
            this.gridCashInHand.Name = "gridCashInHand";
            this.gridCashInHand.Size = new System.Drawing.Size(980, 441);
            this.gridCashInHand.TabIndex = 238;
            this.gridCashInHand.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCashInHand});
            // 
            // gvCashInHand
            // 
            this.gvCashInHand.Appearance.GroupPanel.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gvCashInHand.Appearance.GroupPanel.Options.UseFont = true;
            this.gvCashInHand.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gvCashInHand.Appearance.GroupRow.Options.UseFont = true;
            this.gvCashInHand.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.gvCashInHand.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvCashInHand.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvCashInHand.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvCashInHand.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gvCashInHand.Appearance.Row.Options.UseFont = true;
            this.gvCashInHand.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvCashInHand.GridControl = this.gridCashInHand;
            this.gvCashInHand.GroupFormat = "[#image]{1} {2}";
            this.gvCashInHand.Name = "gvCashInHand";
            this.gvCashInHand.OptionsFind.SearchInPreview = true;
            this.gvCashInHand.OptionsFind.ShowCloseButton = false;
            this.gvCashInHand.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvCashInHand.OptionsView.EnableAppearanceEvenRow = true;
            this.gvCashInHand.OptionsView.ShowFooter = true;
            this.gvCashInHand.OptionsView.ShowGroupPanel = false;
            this.gvCashInHand.RowHeight = 50;
            // 
            // cmbCounter
            // 
            this.cmbCounter.EditValue = "Counter1";
            this.cmbCounter.Location = new System.Drawing.Point(561, 79);
            this.cmbCounter.Name = "cmbCounter";
            this.cmbCounter.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmbCounter.Properties.Appearance.Options.UseFont = true;
            this.cmbCounter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCounter.Properties.Items.AddRange(new object[] {
            "Counter1",
            "Counter2",
            "Counter3"});
            this.cmbCounter.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbCounter.Size = new System.Drawing.Size(65, 26);
            this.cmbCounter.TabIndex = 240;
            this.cmbCounter.Visible = false;
            // 
            // cmbSalesPerson
            // 
            this.cmbSalesPerson.EditValue = "";
            this.cmbSalesPerson.Location = new System.Drawing.Point(613, 62);
            this.cmbSalesPerson.Name = "cmbSalesPerson";
            this.cmbSalesPerson.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmbSalesPerson.Properties.Appearance.Options.UseFont = true;
            this.cmbSalesPerson.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSalesPerson.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbSalesPerson.Size = new System.Drawing.Size(50, 26);
            this.cmbSalesPerson.TabIndex = 242;
            this.cmbSalesPerson.Visible = false;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(12, 59);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(125, 25);
            this.labelControl5.TabIndex = 244;
            this.labelControl5.Text = "Amount (RM)";
            // 
            // txtAmt
            // 
            this.txtAmt.AllowSpace = false;
            this.txtAmt.EditValue = "";
            this.txtAmt.Location = new System.Drawing.Point(148, 56);
            this.txtAmt.Name = "txtAmt";
            this.txtAmt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.txtAmt.Properties.Appearance.Options.UseFont = true;
            this.txtAmt.Properties.MaxLength = 9;
            this.txtAmt.Properties.NullValuePrompt = "0.00";
            this.txtAmt.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtAmt.Size = new System.Drawing.Size(125, 32);
            this.txtAmt.TabIndex = 1;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(12, 13);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(50, 25);
            this.labelControl6.TabIndex = 245;
            this.labelControl6.Text = "Mode";
            // 
            // cmbMode
            // 
            this.cmbMode.EditValue = "Cash-In";
            this.cmbMode.Location = new System.Drawing.Point(148, 11);
            this.cmbMode.Name = "cmbMode";
            this.cmbMode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.cmbMode.Properties.Appearance.Options.UseFont = true;
            this.cmbMode.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 20F);
            this.cmbMode.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMode.Properties.Items.AddRange(new object[] {
            "Cash-In",
            "Drop Cash",
            "Add Amt"});
            this.cmbMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbMode.Size = new System.Drawing.Size(125, 32);
            this.cmbMode.TabIndex = 0;
            this.cmbMode.SelectedIndexChanged += new System.EventHandler(this.cmbMode_SelectedIndexChanged);
            // 
            // btnOK
            // 
            this.btnOK.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.btnOK.Appearance.Options.UseFont = true;
            this.btnOK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnOK.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnOK.Location = new System.Drawing.Point(445, 56);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(110, 72);
            this.btnOK.TabIndex = 247;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // txtRemark
            // 
            this.txtRemark.EditValue = "Cash-In";
            this.txtRemark.Location = new System.Drawing.Point(287, 11);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F);
            this.txtRemark.Properties.Appearance.Options.UseFont = true;
            this.txtRemark.Properties.MaxLength = 50;
            this.txtRemark.Properties.NullValuePrompt = "Remarks";
            this.txtRemark.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtRemark.Size = new System.Drawing.Size(268, 32);
            this.txtRemark.TabIndex = 2;
            // 
            // cmbYear
            // 
            this.cmbYear.Location = new System.Drawing.Point(844, 11);
            this.cmbYear.Name = "cmbYear";
            this.cmbYear.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbYear.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.cmbYear.Properties.Appearance.Options.UseBackColor = true;
            this.cmbYear.Properties.Appearance.Options.UseFont = true;
            this.cmbYear.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 20F);
            this.cmbYear.Properties.AppearanceDropDown.Options.UseFont = true;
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
            this.cmbYear.Size = new System.Drawing.Size(88, 32);
            this.cmbYear.TabIndex = 404;
            this.cmbYear.Visible = false;
            // 
            // cmbMonth
            // 
            this.cmbMonth.Location = new System.Drawing.Point(690, 11);
            this.cmbMonth.Name = "cmbMonth";
            this.cmbMonth.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbMonth.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.cmbMonth.Properties.Appearance.Options.UseBackColor = true;
            this.cmbMonth.Properties.Appearance.Options.UseFont = true;
            this.cmbMonth.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 20F);
            this.cmbMonth.Properties.AppearanceDropDown.Options.UseFont = true;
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
            this.cmbMonth.Size = new System.Drawing.Size(141, 32);
            this.cmbMonth.TabIndex = 403;
            this.cmbMonth.Visible = false;
            // 
            // chbPrint
            // 
            this.chbPrint.Location = new System.Drawing.Point(12, 99);
            this.chbPrint.Name = "chbPrint";
            this.chbPrint.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.chbPrint.Properties.Appearance.Options.UseFont = true;
            this.chbPrint.Properties.Caption = "Print";
            this.chbPrint.Size = new System.Drawing.Size(70, 29);
            this.chbPrint.TabIndex = 405;
            this.chbPrint.TabStop = false;
            // 
            // dtTo
            // 
            this.dtTo.EditValue = null;
            this.dtTo.Location = new System.Drawing.Point(844, 11);
            this.dtTo.Name = "dtTo";
            this.dtTo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtTo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.dtTo.Properties.Appearance.Options.UseFont = true;
            this.dtTo.Properties.AppearanceCalendar.Button.Font = new System.Drawing.Font("Tahoma", 14F);
            this.dtTo.Properties.AppearanceCalendar.Button.Options.UseFont = true;
            this.dtTo.Properties.AppearanceCalendar.ButtonHighlighted.Font = new System.Drawing.Font("Tahoma", 14F);
            this.dtTo.Properties.AppearanceCalendar.ButtonHighlighted.Options.UseFont = true;
            this.dtTo.Properties.AppearanceCalendar.ButtonPressed.Font = new System.Drawing.Font("Tahoma", 14F);
            this.dtTo.Properties.AppearanceCalendar.ButtonPressed.Options.UseFont = true;
            this.dtTo.Properties.AppearanceCalendar.DayCell.Font = new System.Drawing.Font("Tahoma", 14F);
            this.dtTo.Properties.AppearanceCalendar.DayCell.Options.UseFont = true;
            this.dtTo.Properties.AppearanceCalendar.DayCellHighlighted.Font = new System.Drawing.Font("Tahoma", 14F);
            this.dtTo.Properties.AppearanceCalendar.DayCellHighlighted.Options.UseFont = true;
            this.dtTo.Properties.AppearanceCalendar.DayCellHoliday.Font = new System.Drawing.Font("Tahoma", 14F);
            this.dtTo.Properties.AppearanceCalendar.DayCellHoliday.Options.UseFont = true;
            this.dtTo.Properties.AppearanceCalendar.DayCellSelected.Font = new System.Drawing.Font("Tahoma", 14F);
            this.dtTo.Properties.AppearanceCalendar.DayCellSelected.Options.UseFont = true;
            this.dtTo.Properties.AppearanceCalendar.DayCellToday.Font = new System.Drawing.Font("Tahoma", 14F);
            this.dtTo.Properties.AppearanceCalendar.DayCellToday.Options.UseFont = true;
            this.dtTo.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 20F);
            this.dtTo.Properties.AppearanceDropDown.Options.UseFont = true;
            this.dtTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtTo.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.TouchUI;
            this.dtTo.Properties.DisplayFormat.FormatString = "dd/MMM/yyyy";
            this.dtTo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtTo.Properties.EditFormat.FormatString = "dd/MMM/yyyy";
            this.dtTo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtTo.Properties.Mask.EditMask = "dd/MMM/yyyy";
            this.dtTo.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            this.dtTo.Size = new System.Drawing.Size(141, 32);
            this.dtTo.TabIndex = 414;
            this.dtTo.EditValueChanged += new System.EventHandler(this.dtTo_EditValueChanged);
            // 
            // dtFrom
            // 
            this.dtFrom.EditValue = null;
            this.dtFrom.Location = new System.Drawing.Point(690, 11);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtFrom.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.dtFrom.Properties.Appearance.Options.UseFont = true;
            this.dtFrom.Properties.AppearanceCalendar.Button.Font = new System.Drawing.Font("Tahoma", 14F);
            this.dtFrom.Properties.AppearanceCalendar.Button.Options.UseFont = true;
            this.dtFrom.Properties.AppearanceCalendar.ButtonHighlighted.Font = new System.Drawing.Font("Tahoma", 14F);
            this.dtFrom.Properties.AppearanceCalendar.ButtonHighlighted.Options.UseFont = true;
            this.dtFrom.Properties.AppearanceCalendar.ButtonPressed.Font = new System.Drawing.Font("Tahoma", 14F);
            this.dtFrom.Properties.AppearanceCalendar.ButtonPressed.Options.UseFont = true;
            this.dtFrom.Properties.AppearanceCalendar.DayCell.Font = new System.Drawing.Font("Tahoma", 14F);
            this.dtFrom.Properties.AppearanceCalendar.DayCell.Options.UseFont = true;
            this.dtFrom.Properties.AppearanceCalendar.DayCellHighlighted.Font = new System.Drawing.Font("Tahoma", 14F);
            this.dtFrom.Properties.AppearanceCalendar.DayCellHighlighted.Options.UseFont = true;
            this.dtFrom.Properties.AppearanceCalendar.DayCellHoliday.Font = new System.Drawing.Font("Tahoma", 14F);
            this.dtFrom.Properties.AppearanceCalendar.DayCellHoliday.Options.UseFont = true;
            this.dtFrom.Properties.AppearanceCalendar.DayCellSelected.Font = new System.Drawing.Font("Tahoma", 14F);
            this.dtFrom.Properties.AppearanceCalendar.DayCellSelected.Options.UseFont = true;
            this.dtFrom.Properties.AppearanceCalendar.DayCellToday.Font = new System.Drawing.Font("Tahoma", 14F);
            this.dtFrom.Properties.AppearanceCalendar.DayCellToday.Options.UseFont = true;
            this.dtFrom.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 20F);
            this.dtFrom.Properties.AppearanceDropDown.Options.UseFont = true;
            this.dtFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtFrom.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.TouchUI;
            this.dtFrom.Properties.DisplayFormat.FormatString = "dd/MMM/yyyy";
            this.dtFrom.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtFrom.Properties.EditFormat.FormatString = "dd/MMM/yyyy";
            this.dtFrom.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtFrom.Properties.Mask.EditMask = "dd/MMM/yyyy";
            this.dtFrom.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            this.dtFrom.Size = new System.Drawing.Size(141, 32);
            this.dtFrom.TabIndex = 413;
            this.dtFrom.EditValueChanged += new System.EventHandler(this.dtFrom_EditValueChanged);
            // 
            // cmbSearch
            // 
            this.cmbSearch.EditValue = "By Date";
            this.cmbSearch.Location = new System.Drawing.Point(560, 11);
            this.cmbSearch.Name = "cmbSearch";
            this.cmbSearch.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbSearch.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.cmbSearch.Properties.Appearance.Options.UseBackColor = true;
            this.cmbSearch.Properties.Appearance.Options.UseFont = true;
            this.cmbSearch.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 20F);
            this.cmbSearch.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbSearch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSearch.Properties.Items.AddRange(new object[] {
            "By Month",
            "By Date"});
            this.cmbSearch.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbSearch.Size = new System.Drawing.Size(119, 32);
            this.cmbSearch.TabIndex = 412;
            this.cmbSearch.SelectedIndexChanged += new System.EventHandler(this.cmbSearch_SelectedIndexChanged);
            // 
            // btnReport
            // 
            this.btnReport.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.btnReport.Appearance.Options.UseFont = true;
            this.btnReport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnReport.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnReport.Location = new System.Drawing.Point(690, 56);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(141, 72);
            this.btnReport.TabIndex = 415;
            this.btnReport.Text = "Get Report";
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // btnExport
            // 
            this.btnExport.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.btnExport.Appearance.Options.UseFont = true;
            this.btnExport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnExport.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnExport.Location = new System.Drawing.Point(844, 56);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(141, 72);
            this.btnExport.TabIndex = 416;
            this.btnExport.Text = "Export";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // frmCashInHand
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 587);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnReport);
            this.Controls.Add(this.dtTo);
            this.Controls.Add(this.dtFrom);
            this.Controls.Add(this.cmbSearch);
            this.Controls.Add(this.chbPrint);
            this.Controls.Add(this.cmbYear);
            this.Controls.Add(this.cmbMonth);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.cmbMode);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.txtAmt);
            this.Controls.Add(this.cmbSalesPerson);
            this.Controls.Add(this.cmbCounter);
            this.Controls.Add(this.gridCashInHand);
            this.KeyPreview = true;
            this.Name = "frmCashInHand";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Cash In - Out";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmCashInHand_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridCashInHand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCashInHand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCounter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSalesPerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMonth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSearch.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridCashInHand;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCashInHand;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCounter;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSalesPerson;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private CurrencyBox txtAmt;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMode;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        public DevExpress.XtraEditors.TextEdit txtRemark;
        private DevExpress.XtraEditors.ComboBoxEdit cmbYear;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMonth;
        private DevExpress.XtraEditors.CheckEdit chbPrint;
        private DevExpress.XtraEditors.DateEdit dtTo;
        private DevExpress.XtraEditors.DateEdit dtFrom;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSearch;
        private DevExpress.XtraEditors.SimpleButton btnReport;
        private DevExpress.XtraEditors.SimpleButton btnExport;
    }
}
