// Written from its callers (frmSalesSummary F3, Ctrl+L in frmMemo and frmSalesOrder); the original frmTaxInvoice was missing.
namespace Quatetro
{
    partial class frmTaxInvoice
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
            this.groupInvoice = new DevExpress.XtraEditors.GroupControl();
            this.lblDocument = new DevExpress.XtraEditors.LabelControl();
            this.cmbDocument = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblInvoice = new DevExpress.XtraEditors.LabelControl();
            this.txtInvoice = new DevExpress.XtraEditors.TextEdit();
            this.btnPreview = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupInvoice)).BeginInit();
            this.groupInvoice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDocument.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoice.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupInvoice
            // 
            this.groupInvoice.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.groupInvoice.AppearanceCaption.Options.UseFont = true;
            this.groupInvoice.Controls.Add(this.lblDocument);
            this.groupInvoice.Controls.Add(this.cmbDocument);
            this.groupInvoice.Controls.Add(this.lblInvoice);
            this.groupInvoice.Controls.Add(this.txtInvoice);
            this.groupInvoice.Location = new System.Drawing.Point(12, 12);
            this.groupInvoice.Name = "groupInvoice";
            this.groupInvoice.Size = new System.Drawing.Size(460, 130);
            this.groupInvoice.TabIndex = 0;
            this.groupInvoice.Text = "Invoice";
            // 
            // lblDocument
            // 
            this.lblDocument.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblDocument.Appearance.Options.UseFont = true;
            this.lblDocument.Location = new System.Drawing.Point(15, 45);
            this.lblDocument.Name = "lblDocument";
            this.lblDocument.Size = new System.Drawing.Size(120, 19);
            this.lblDocument.TabIndex = 0;
            this.lblDocument.Text = "Document";
            // 
            // cmbDocument
            // 
            this.cmbDocument.Location = new System.Drawing.Point(150, 40);
            this.cmbDocument.Name = "cmbDocument";
            this.cmbDocument.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.cmbDocument.Properties.Appearance.Options.UseFont = true;
            this.cmbDocument.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 14F);
            this.cmbDocument.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbDocument.Properties.Items.AddRange(new object[] {
            "Sales Invoice",
            "Credit Note",
            "Sales Order",
            "Purchase Order"});
            this.cmbDocument.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDocument.Size = new System.Drawing.Size(290, 30);
            this.cmbDocument.TabIndex = 1;
            this.cmbDocument.SelectedIndexChanged += new System.EventHandler(this.cmbDocument_SelectedIndexChanged);
            // 
            // lblInvoice
            // 
            this.lblInvoice.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblInvoice.Appearance.Options.UseFont = true;
            this.lblInvoice.Location = new System.Drawing.Point(15, 89);
            this.lblInvoice.Name = "lblInvoice";
            this.lblInvoice.Size = new System.Drawing.Size(120, 19);
            this.lblInvoice.TabIndex = 2;
            this.lblInvoice.Text = "No.";
            // 
            // txtInvoice
            // 
            this.txtInvoice.Location = new System.Drawing.Point(150, 84);
            this.txtInvoice.Name = "txtInvoice";
            this.txtInvoice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtInvoice.Properties.Appearance.Options.UseFont = true;
            this.txtInvoice.Size = new System.Drawing.Size(290, 30);
            this.txtInvoice.TabIndex = 3;
            this.txtInvoice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtInvoice_KeyDown);
            // 
            // btnPreview
            // 
            this.btnPreview.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnPreview.Appearance.Options.UseFont = true;
            this.btnPreview.Location = new System.Drawing.Point(12, 154);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(150, 50);
            this.btnPreview.TabIndex = 1;
            this.btnPreview.Text = "Preview [F1]";
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnPrint.Appearance.Options.UseFont = true;
            this.btnPrint.Location = new System.Drawing.Point(167, 154);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(150, 50);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Text = "Print [F2]";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Location = new System.Drawing.Point(322, 154);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(150, 50);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "Close [Esc]";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmTaxInvoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 216);
            this.ControlBox = false;
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnPreview);
            this.Controls.Add(this.groupInvoice);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Name = "frmTaxInvoice";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Invoice";
            this.Load += new System.EventHandler(this.frmTaxInvoice_Load);
            this.Shown += new System.EventHandler(this.frmTaxInvoice_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTaxInvoice_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.groupInvoice)).EndInit();
            this.groupInvoice.ResumeLayout(false);
            this.groupInvoice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDocument.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoice.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        DevExpress.XtraEditors.GroupControl groupInvoice;
        DevExpress.XtraEditors.LabelControl lblDocument;
        DevExpress.XtraEditors.ComboBoxEdit cmbDocument;
        DevExpress.XtraEditors.LabelControl lblInvoice;
        DevExpress.XtraEditors.TextEdit txtInvoice;
        DevExpress.XtraEditors.SimpleButton btnPreview;
        DevExpress.XtraEditors.SimpleButton btnPrint;
        DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
