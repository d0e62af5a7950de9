// Written from its callers (frmSalespot/frmFnb HoldWindow and holdClosed); the original frmHold was missing.
namespace Quatetro
{
    partial class frmHold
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
            this.gvHold = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridHold = new DevExpress.XtraGrid.GridControl();
            this.groupHold = new DevExpress.XtraEditors.GroupControl();
            this.btnRetrieve = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gvHold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridHold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupHold)).BeginInit();
            this.groupHold.SuspendLayout();
            this.SuspendLayout();
            // 
            // gvHold
            // 
            this.gvHold.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold);
            this.gvHold.Appearance.HeaderPanel.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gvHold.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvHold.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 11F);
            this.gvHold.Appearance.Row.Options.UseFont = true;
            this.gvHold.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvHold.GridControl = this.gridHold;
            this.gvHold.Name = "gvHold";
            this.gvHold.OptionsBehavior.ReadOnly = true;
            this.gvHold.OptionsCustomization.AllowColumnMoving = false;
            this.gvHold.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvHold.OptionsView.EnableAppearanceEvenRow = true;
            this.gvHold.OptionsView.ShowGroupPanel = false;
            this.gvHold.RowHeight = 40;
            this.gvHold.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvHold_RowClick);
            this.gvHold.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvHold_KeyDown);
            // 
            // gridHold
            // 
            this.gridHold.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridHold.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridHold.Location = new System.Drawing.Point(2, 27);
            this.gridHold.MainView = this.gvHold;
            this.gridHold.Name = "gridHold";
            this.gridHold.Size = new System.Drawing.Size(656, 371);
            this.gridHold.TabIndex = 0;
            this.gridHold.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvHold});
            // 
            // groupHold
            // 
            this.groupHold.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupHold.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.groupHold.AppearanceCaption.Options.UseFont = true;
            this.groupHold.Controls.Add(this.gridHold);
            this.groupHold.Location = new System.Drawing.Point(12, 12);
            this.groupHold.Name = "groupHold";
            this.groupHold.Size = new System.Drawing.Size(660, 400);
            this.groupHold.TabIndex = 0;
            this.groupHold.Text = "Held Bills";
            // 
            // btnRetrieve
            // 
            this.btnRetrieve.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRetrieve.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnRetrieve.Appearance.Options.UseFont = true;
            this.btnRetrieve.Location = new System.Drawing.Point(252, 424);
            this.btnRetrieve.Name = "btnRetrieve";
            this.btnRetrieve.Size = new System.Drawing.Size(140, 50);
            this.btnRetrieve.TabIndex = 1;
            this.btnRetrieve.Text = "Retrieve [F1]";
            this.btnRetrieve.Click += new System.EventHandler(this.btnRetrieve_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnDelete.Appearance.Options.UseFont = true;
            this.btnDelete.Location = new System.Drawing.Point(392, 424);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(140, 50);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "Delete [F2]";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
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
            // frmHold
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 486);
            this.ControlBox = false;
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnRetrieve);
            this.Controls.Add(this.groupHold);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Name = "frmHold";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Held Bills";
            this.Load += new System.EventHandler(this.frmHold_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmHold_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gvHold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridHold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupHold)).EndInit();
            this.groupHold.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        DevExpress.XtraGrid.Views.Grid.GridView gvHold;
        DevExpress.XtraGrid.GridControl gridHold;
        DevExpress.XtraEditors.GroupControl groupHold;
        DevExpress.XtraEditors.SimpleButton btnRetrieve;
        DevExpress.XtraEditors.SimpleButton btnDelete;
        DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
