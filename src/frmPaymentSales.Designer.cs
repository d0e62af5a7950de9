namespace Quatetro
{
    partial class frmPaymentSales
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPaymentSales));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblCheque = new DevExpress.XtraEditors.LabelControl();
            this.txtCheque = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtBalance = new Quatetro.CurrencyBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtAmt = new Quatetro.CurrencyBox();
            this.gridMultiPayment = new DevExpress.XtraGrid.GridControl();
            this.gvMultiPayment = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cmbPayment = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnGo = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnPayment = new DevExpress.XtraEditors.SimpleButton();
            this.txtPaid = new Quatetro.CurrencyBox();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.lblPayable = new DevExpress.XtraEditors.LabelControl();
            this.lblPayment = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheque.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBalance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMultiPayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMultiPayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPayment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaid.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lblCheque);
            this.panelControl1.Controls.Add(this.txtCheque);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.txtBalance);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txtAmt);
            this.panelControl1.Controls.Add(this.gridMultiPayment);
            this.panelControl1.Controls.Add(this.cmbPayment);
            this.panelControl1.Controls.Add(this.btnGo);
            this.panelControl1.Controls.Add(this.labelControl19);
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Controls.Add(this.btnPayment);
            this.panelControl1.Controls.Add(this.txtPaid);
            this.panelControl1.Controls.Add(this.labelControl17);
            this.panelControl1.Location = new System.Drawing.Point(6, 57);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(570, 375);
            this.panelControl1.TabIndex = 0;
            // 
            // lblCheque
            // 
            this.lblCheque.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.lblCheque.Appearance.Options.UseFont = true;
            this.lblCheque.Location = new System.Drawing.Point(184, 5);
            this.lblCheque.Name = "lblCheque";
            this.lblCheque.Size = new System.Drawing.Size(53, 25);
            this.lblCheque.TabIndex = 250;
            this.lblCheque.Text = "Ref #";
            // 
            // txtCheque
            // 
            this.txtCheque.Location = new System.Drawing.Point(182, 39);
            this.txtCheque.Name = "txtCheque";
            this.txtCheque.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.txtCheque.Properties.Appearance.Options.UseFont = true;
            this.txtCheque.Properties.MaxLength = 25;
            this.txtCheque.Size = new System.Drawing.Size(153, 32);
            this.txtCheque.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(184, 309);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(64, 19);
            this.labelControl2.TabIndex = 248;
            this.labelControl2.Text = "Balance";
            // 
            // txtBalance
            // 
            this.txtBalance.AllowSpace = false;
            this.txtBalance.EditValue = "";
            this.txtBalance.Enabled = false;
            this.txtBalance.Location = new System.Drawing.Point(182, 334);
            this.txtBalance.Name = "txtBalance";
            this.txtBalance.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.txtBalance.Properties.Appearance.Options.UseFont = true;
            this.txtBalance.Properties.Appearance.Options.UseTextOptions = true;
            this.txtBalance.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtBalance.Properties.MaxLength = 8;
            this.txtBalance.Properties.NullValuePrompt = "0.00";
            this.txtBalance.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtBalance.Size = new System.Drawing.Size(153, 32);
            this.txtBalance.TabIndex = 247;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(11, 309);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 19);
            this.labelControl1.TabIndex = 53;
            this.labelControl1.Text = "Paid";
            // 
            // txtAmt
            // 
            this.txtAmt.AllowSpace = false;
            this.txtAmt.EditValue = "";
            this.txtAmt.Location = new System.Drawing.Point(355, 39);
            this.txtAmt.Name = "txtAmt";
            this.txtAmt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.txtAmt.Properties.Appearance.Options.UseFont = true;
            this.txtAmt.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAmt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtAmt.Properties.MaxLength = 8;
            this.txtAmt.Properties.NullValuePrompt = "0.00";
            this.txtAmt.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtAmt.Size = new System.Drawing.Size(153, 32);
            this.txtAmt.TabIndex = 2;
            this.txtAmt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAmt_KeyDown);
            // 
            // gridMultiPayment
            // 
            this.gridMultiPayment.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridMultiPayment.Location = new System.Drawing.Point(9, 79);
            this.gridMultiPayment.MainView = this.gvMultiPayment;
            this.gridMultiPayment.Name = "gridMultiPayment";
            this.gridMultiPayment.Size = new System.Drawing.Size(555, 224);
            this.gridMultiPayment.TabIndex = 245;
            this.gridMultiPayment.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMultiPayment});
            // 
            // gvMultiPayment
            // 
            this.gvMultiPayment.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.gvMultiPayment.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvMultiPayment.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvMultiPayment.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvMultiPayment.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gvMultiPayment.Appearance.Row.Options.UseFont = true;
            this.gvMultiPayment.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gvMultiPayment.GridControl = this.gridMultiPayment;
            this.gvMultiPayment.Name = "gvMultiPayment";
            this.gvMultiPayment.OptionsCustomization.AllowFilter = false;
            this.gvMultiPayment.OptionsCustomization.AllowGroup = false;
            this.gvMultiPayment.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvMultiPayment.OptionsCustomization.AllowRowSizing = true;
            this.gvMultiPayment.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.gvMultiPayment.OptionsFind.ShowCloseButton = false;
            this.gvMultiPayment.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvMultiPayment.OptionsSelection.MultiSelect = true;
            this.gvMultiPayment.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.gvMultiPayment.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvMultiPayment.OptionsView.ShowGroupPanel = false;
            this.gvMultiPayment.RowHeight = 50;
            // 
            // cmbPayment
            // 
            this.cmbPayment.Location = new System.Drawing.Point(9, 39);
            this.cmbPayment.Name = "cmbPayment";
            this.cmbPayment.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.cmbPayment.Properties.Appearance.Options.UseFont = true;
            this.cmbPayment.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 18F);
            this.cmbPayment.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbPayment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPayment.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbPayment.Size = new System.Drawing.Size(153, 32);
            this.cmbPayment.TabIndex = 0;
            this.cmbPayment.SelectedIndexChanged += new System.EventHandler(this.cmbPayment_SelectedIndexChanged);
            // 
            // btnGo
            // 
            this.btnGo.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnGo.Appearance.Options.UseFont = true;
            this.btnGo.Location = new System.Drawing.Point(515, 39);
            this.btnGo.Name = "btnGo";
            this.btnGo.Size = new System.Drawing.Size(49, 32);
            this.btnGo.TabIndex = 3;
            this.btnGo.Text = "Go";
            this.btnGo.Click += new System.EventHandler(this.btnGo_Click);
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.labelControl19.Appearance.Options.UseFont = true;
            this.labelControl19.Location = new System.Drawing.Point(11, 5);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(81, 25);
            this.labelControl19.TabIndex = 244;
            this.labelControl19.Text = "Payment";
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnCancel.Location = new System.Drawing.Point(480, 316);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(81, 51);
            toolTipTitleItem1.Text = "Cancel Multi-Pay";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Press F2";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.btnCancel.SuperTip = superToolTip1;
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "[F2]";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnPayment
            // 
            this.btnPayment.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnPayment.Appearance.Options.UseFont = true;
            this.btnPayment.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPayment.Image = ((System.Drawing.Image)(resources.GetObject("btnPayment.Image")));
            this.btnPayment.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnPayment.Location = new System.Drawing.Point(394, 316);
            this.btnPayment.Name = "btnPayment";
            this.btnPayment.Size = new System.Drawing.Size(81, 51);
            toolTipTitleItem2.Text = "Make Multi-Pay";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Press F1";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.btnPayment.SuperTip = superToolTip2;
            this.btnPayment.TabIndex = 5;
            this.btnPayment.Text = "[F1]";
            this.btnPayment.Click += new System.EventHandler(this.btnPayment_Click);
            // 
            // txtPaid
            // 
            this.txtPaid.AllowSpace = false;
            this.txtPaid.EditValue = "";
            this.txtPaid.Enabled = false;
            this.txtPaid.Location = new System.Drawing.Point(9, 334);
            this.txtPaid.Name = "txtPaid";
            this.txtPaid.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.txtPaid.Properties.Appearance.Options.UseFont = true;
            this.txtPaid.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPaid.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPaid.Properties.MaxLength = 8;
            this.txtPaid.Properties.NullValuePrompt = "0.00";
            this.txtPaid.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtPaid.Size = new System.Drawing.Size(153, 32);
            this.txtPaid.TabIndex = 4;
            this.txtPaid.EditValueChanged += new System.EventHandler(this.txtPaid_EditValueChanged);
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.labelControl17.Appearance.Options.UseFont = true;
            this.labelControl17.Location = new System.Drawing.Point(357, 5);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(73, 25);
            this.labelControl17.TabIndex = 241;
            this.labelControl17.Text = "Amount";
            // 
            // lblPayable
            // 
            this.lblPayable.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.lblPayable.Appearance.Options.UseFont = true;
            this.lblPayable.Location = new System.Drawing.Point(6, 12);
            this.lblPayable.Name = "lblPayable";
            this.lblPayable.Size = new System.Drawing.Size(283, 33);
            this.lblPayable.TabIndex = 52;
            this.lblPayable.Text = "Payable Amount :RM";
            // 
            // lblPayment
            // 
            this.lblPayment.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.lblPayment.Appearance.Options.UseFont = true;
            this.lblPayment.Location = new System.Drawing.Point(292, 12);
            this.lblPayment.Name = "lblPayment";
            this.lblPayment.Size = new System.Drawing.Size(118, 33);
            this.lblPayment.TabIndex = 53;
            this.lblPayment.Text = "1,000.00";
            // 
            // frmPaymentSales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(582, 438);
            this.ControlBox = false;
            this.Controls.Add(this.lblPayment);
            this.Controls.Add(this.lblPayable);
            this.Controls.Add(this.panelControl1);
            this.KeyPreview = true;
            this.Name = "frmPaymentSales";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Multi Payment";
            this.Load += new System.EventHandler(this.frmPaymentSales_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPaymentSales_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheque.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBalance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMultiPayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMultiPayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPayment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaid.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPayment;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnPayment;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.SimpleButton btnGo;
        private CurrencyBox txtAmt;
        private DevExpress.XtraGrid.GridControl gridMultiPayment;
        public DevExpress.XtraGrid.Views.Grid.GridView gvMultiPayment;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private CurrencyBox txtBalance;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblPayable;
        public DevExpress.XtraEditors.LabelControl lblPayment;
        public CurrencyBox txtPaid;
        private DevExpress.XtraEditors.LabelControl lblCheque;
        private DevExpress.XtraEditors.TextEdit txtCheque;
    }
}
