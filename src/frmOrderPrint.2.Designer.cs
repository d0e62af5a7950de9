#pragma warning disable 1591

namespace Quatetro {
    partial class frmOrderPrint {
      
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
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
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.memoPrint = new DevExpress.XtraEditors.MemoEdit();
            this.chbActive = new DevExpress.XtraEditors.CheckEdit();
            this.chbContinue = new DevExpress.XtraEditors.CheckEdit();
            this.lblInfo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.memoPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbContinue.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 2000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // memoPrint
            // 
            this.memoPrint.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoPrint.Location = new System.Drawing.Point(0, 95);
            this.memoPrint.Name = "memoPrint";
            this.memoPrint.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.memoPrint.Properties.Appearance.Options.UseFont = true;
            this.memoPrint.Size = new System.Drawing.Size(1014, 492);
            this.memoPrint.TabIndex = 0;
            // 
            // chbActive
            // 
            this.chbActive.EditValue = true;
            this.chbActive.Location = new System.Drawing.Point(12, 16);
            this.chbActive.Name = "chbActive";
            this.chbActive.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.chbActive.Properties.Appearance.Options.UseFont = true;
            this.chbActive.Properties.Caption = "Printing Status";
            this.chbActive.Size = new System.Drawing.Size(187, 33);
            this.chbActive.TabIndex = 326;
            // 
            // chbContinue
            // 
            this.chbContinue.EditValue = true;
            this.chbContinue.Location = new System.Drawing.Point(254, 16);
            this.chbContinue.Name = "chbContinue";
            this.chbContinue.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.chbContinue.Properties.Appearance.Options.UseFont = true;
            this.chbContinue.Properties.Caption = "Always Connecting";
            this.chbContinue.Size = new System.Drawing.Size(187, 33);
            this.chbContinue.TabIndex = 327;
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblInfo.ForeColor = System.Drawing.Color.Green;
            this.lblInfo.Location = new System.Drawing.Point(12, 62);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(0, 17);
            this.lblInfo.TabIndex = 328;
            // 
            // frmOrderPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1014, 587);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.chbContinue);
            this.Controls.Add(this.chbActive);
            this.Controls.Add(this.memoPrint);
            this.KeyPreview = true;
            this.Name = "frmOrderPrint";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Order Print";
            this.Load += new System.EventHandler(this.frmOrderPrint_Load);
            ((System.ComponentModel.ISupportInitialize)(this.memoPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbActive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbContinue.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraEditors.MemoEdit memoPrint;
        private DevExpress.XtraEditors.CheckEdit chbActive;
        private DevExpress.XtraEditors.CheckEdit chbContinue;
        private System.Windows.Forms.Label lblInfo;

       
    }
}
#pragma warning restore 1591
