// Written from its caller (frmMemo.btnMiscInvoice_Click) and the screens beside it; the original frmMiscInvoice was missing.
namespace Quatetro
{
    partial class frmMiscInvoice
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
            this.gvInvoice = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridInvoice = new DevExpress.XtraGrid.GridControl();
            this.groupInvoice = new DevExpress.XtraEditors.GroupControl();
            this.btnInvoice = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gvInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupInvoice)).BeginInit();
            this.groupInvoice.SuspendLayout();
            this.SuspendLayout();
            // 
            // gvInvoice
            // 
            this.gvInvoice.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold);
            this.gvInvoice.Appearance.HeaderPanel.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gvInvoice.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvInvoice.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 11F);
            this.gvInvoice.Appearance.Row.Options.UseFont = true;
            this.gvInvoice.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvInvoice.GridControl = this.gridInvoice;
            this.gvInvoice.Name = "gvInvoice";
            this.gvInvoice.OptionsBehavior.ReadOnly = true;
            this.gvInvoice.OptionsCustomization.AllowColumnMoving = false;
            this.gvInvoice.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvInvoice.OptionsView.EnableAppearanceEvenRow = true;
            this.gvInvoice.OptionsView.ShowGroupPanel = false;
            this.gvInvoice.RowHeight = 40;
            this.gvInvoice.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvInvoice_RowClick);
            this.gvInvoice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvInvoice_KeyDown);
            // 
            // gridInvoice
            // 
            this.gridInvoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridInvoice.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridInvoice.Location = new System.Drawing.Point(2, 27);
            this.gridInvoice.MainView = this.gvInvoice;
            this.gridInvoice.Name = "gridInvoice";
            this.gridInvoice.Size = new System.Drawing.Size(656, 371);
            this.gridInvoice.TabIndex = 0;
            this.gridInvoice.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvInvoice});
            // 
            // groupInvoice
            // 
            this.groupInvoice.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupInvoice.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.groupInvoice.AppearanceCaption.Options.UseFont = true;
            this.groupInvoice.Controls.Add(this.gridInvoice);
            this.groupInvoice.Location = new System.Drawing.Point(12, 12);
            this.groupInvoice.Name = "groupInvoice";
            this.groupInvoice.Size = new System.Drawing.Size(660, 400);
            this.groupInvoice.TabIndex = 0;
            this.groupInvoice.Text = "Sales Invoices";
            // 
            // btnInvoice
            // 
            this.btnInvoice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInvoice.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnInvoice.Appearance.Options.UseFont = true;
            this.btnInvoice.Location = new System.Drawing.Point(392, 424);
            this.btnInvoice.Name = "btnInvoice";
            this.btnInvoice.Size = new System.Drawing.Size(140, 50);
            this.btnInvoice.TabIndex = 1;
            this.btnInvoice.Text = "Invoice [F1]";
            this.btnInvoice.Click += new System.EventHandler(this.btnInvoice_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Location = new System.Drawing.Point(532, 424);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(140, 50);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "Close [Esc]";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmMiscInvoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 486);
            this.ControlBox = false;
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnInvoice);
            this.Controls.Add(this.groupInvoice);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Name = "frmMiscInvoice";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sales Invoices";
            this.Load += new System.EventHandler(this.frmMiscInvoice_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMiscInvoice_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gvInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupInvoice)).EndInit();
            this.groupInvoice.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        DevExpress.XtraGrid.Views.Grid.GridView gvInvoice;
        DevExpress.XtraGrid.GridControl gridInvoice;
        DevExpress.XtraEditors.GroupControl groupInvoice;
        DevExpress.XtraEditors.SimpleButton btnInvoice;
        DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
