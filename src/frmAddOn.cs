/*
 * Builds a fixed dialog without a control box that shows two panels, each holding a tile bar of
 * three colored tiles pairing an image with a key caption ([F1], [F6], [F2]). The constructor runs
 * InitializeComponent, which creates the controls, fills each tile group, adds both panels to the
 * form and hooks Load; Dispose releases the components container before the base form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Quatetro
{
    public class frmAddOn : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Never assigned here, so it stays null and the check in Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelAddOn;
        private DevExpress.XtraBars.Navigation.TileBar tileBarPayment;
        private DevExpress.XtraBars.Navigation.TileBarGroup tileBarPaymentGroup;
        private DevExpress.XtraBars.Navigation.TileBarItem itemPayment1;
        private DevExpress.XtraBars.Navigation.TileBarItem itemPaymentCancel;
        private DevExpress.XtraBars.Navigation.TileBarItem itemPayment2;
        /// <summary>
        /// Repeats the payment bar's tiles, with the same Ids 2 to 4, images and captions, but is
        /// 435 wide instead of 325 and may stretch to 500.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TileBar tileBar1;
        private DevExpress.XtraBars.Navigation.TileBarGroup tileBarGroup1;
        private DevExpress.XtraBars.Navigation.TileBarItem tileBarItem1;
        private DevExpress.XtraBars.Navigation.TileBarItem tileBarItem2;
        private DevExpress.XtraBars.Navigation.TileBarItem tileBarItem3;
        public frmAddOn()
        {
            InitializeComponent();
        }
        private void frmAddOn_Load(object sender, EventArgs e)
        {
        }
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
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement9 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement10 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement11 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement12 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement17 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement18 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement19 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement20 = new DevExpress.XtraEditors.TileItemElement();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelAddOn = new DevExpress.XtraEditors.PanelControl();
            this.tileBarPayment = new DevExpress.XtraBars.Navigation.TileBar();
            this.tileBarPaymentGroup = new DevExpress.XtraBars.Navigation.TileBarGroup();
            this.itemPayment1 = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.itemPaymentCancel = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.itemPayment2 = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tileBar1 = new DevExpress.XtraBars.Navigation.TileBar();
            this.tileBarGroup1 = new DevExpress.XtraBars.Navigation.TileBarGroup();
            this.tileBarItem1 = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tileBarItem2 = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tileBarItem3 = new DevExpress.XtraBars.Navigation.TileBarItem();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelAddOn)).BeginInit();
            this.panelAddOn.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tileBarPayment);
            this.panelControl1.Location = new System.Drawing.Point(12, 120);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(611, 148);
            this.panelControl1.TabIndex = 0;
            // 
            // panelAddOn
            // 
            this.panelAddOn.Controls.Add(this.tileBar1);
            this.panelAddOn.Location = new System.Drawing.Point(12, 309);
            this.panelAddOn.Name = "panelAddOn";
            this.panelAddOn.Size = new System.Drawing.Size(611, 175);
            this.panelAddOn.TabIndex = 1;
            // 
            // tileBarPayment
            // 
            this.tileBarPayment.AllowDrag = false;
            this.tileBarPayment.AllowGlyphSkinning = true;
            this.tileBarPayment.AppearanceGroupText.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.tileBarPayment.AppearanceGroupText.Options.UseForeColor = true;
            this.tileBarPayment.BackColor = System.Drawing.Color.Transparent;
            this.tileBarPayment.Cursor = System.Windows.Forms.Cursors.Default;
            this.tileBarPayment.DropDownButtonWidth = 30;
            this.tileBarPayment.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.tileBarPayment.Groups.Add(this.tileBarPaymentGroup);
            this.tileBarPayment.IndentBetweenGroups = 10;
            this.tileBarPayment.IndentBetweenItems = 5;
            this.tileBarPayment.ItemPadding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.tileBarPayment.ItemSize = 65;
            this.tileBarPayment.Location = new System.Drawing.Point(143, 34);
            this.tileBarPayment.Margin = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.tileBarPayment.MaxId = 8;
            this.tileBarPayment.MaximumSize = new System.Drawing.Size(325, 80);
            this.tileBarPayment.MinimumSize = new System.Drawing.Size(325, 80);
            this.tileBarPayment.Name = "tileBarPayment";
            this.tileBarPayment.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.tileBarPayment.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollButtons;
            this.tileBarPayment.SelectionBorderWidth = 2;
            this.tileBarPayment.SelectionColorMode = DevExpress.XtraBars.Navigation.SelectionColorMode.UseOwnerColor;
            this.tileBarPayment.ShowGroupText = false;
            this.tileBarPayment.Size = new System.Drawing.Size(325, 80);
            this.tileBarPayment.TabIndex = 54;
            this.tileBarPayment.Text = "tileBar";
            this.tileBarPayment.WideTileWidth = 100;
            // 
            // tileBarPaymentGroup
            // 
            this.tileBarPaymentGroup.Items.Add(this.itemPayment1);
            this.tileBarPaymentGroup.Items.Add(this.itemPaymentCancel);
            this.tileBarPaymentGroup.Items.Add(this.itemPayment2);
            this.tileBarPaymentGroup.Name = "tileBarPaymentGroup";
            this.tileBarPaymentGroup.Text = "TABLES";
            // 
            // itemPayment1
            // 
            this.itemPayment1.AppearanceItem.Normal.BackColor = System.Drawing.Color.DarkGoldenrod;
            this.itemPayment1.AppearanceItem.Normal.Options.UseBackColor = true;
            this.itemPayment1.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement1.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            tileItemElement1.Appearance.Normal.Options.UseFont = true;
            tileItemElement1.Image = global::Quatetro.Properties.Resources.paymentWithoutReceipt;
            tileItemElement1.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            tileItemElement1.ImageLocation = new System.Drawing.Point(7, 0);
            tileItemElement1.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileItemElement1.ImageSize = new System.Drawing.Size(75, 60);
            tileItemElement1.Text = "";
            tileItemElement2.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            tileItemElement2.Appearance.Normal.Options.UseFont = true;
            tileItemElement2.Text = "[F1]";
            tileItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            this.itemPayment1.Elements.Add(tileItemElement1);
            this.itemPayment1.Elements.Add(tileItemElement2);
            this.itemPayment1.Id = 2;
            this.itemPayment1.Name = "itemPayment1";
            this.itemPayment1.Padding = new System.Windows.Forms.Padding(4, 3, 4, 2);
            // 
            // itemPaymentCancel
            // 
            this.itemPaymentCancel.AppearanceItem.Normal.BackColor = System.Drawing.Color.DarkRed;
            this.itemPaymentCancel.AppearanceItem.Normal.Options.UseBackColor = true;
            this.itemPaymentCancel.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement3.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            tileItemElement3.Appearance.Normal.Options.UseFont = true;
            tileItemElement3.Image = global::Quatetro.Properties.Resources.paymentCancel1;
            tileItemElement3.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            tileItemElement3.ImageLocation = new System.Drawing.Point(17, 2);
            tileItemElement3.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileItemElement3.ImageSize = new System.Drawing.Size(60, 55);
            tileItemElement3.Text = "";
            tileItemElement4.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            tileItemElement4.Appearance.Normal.Options.UseFont = true;
            tileItemElement4.Text = "[F6]";
            tileItemElement4.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            this.itemPaymentCancel.Elements.Add(tileItemElement3);
            this.itemPaymentCancel.Elements.Add(tileItemElement4);
            this.itemPaymentCancel.Id = 3;
            this.itemPaymentCancel.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            this.itemPaymentCancel.Name = "itemPaymentCancel";
            this.itemPaymentCancel.Padding = new System.Windows.Forms.Padding(4, 3, 4, 2);
            // 
            // itemPayment2
            // 
            this.itemPayment2.AppearanceItem.Normal.BackColor = System.Drawing.Color.DarkGreen;
            this.itemPayment2.AppearanceItem.Normal.Options.UseBackColor = true;
            this.itemPayment2.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement9.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            tileItemElement9.Appearance.Normal.Options.UseFont = true;
            tileItemElement9.Image = global::Quatetro.Properties.Resources.paymentWithReceipt;
            tileItemElement9.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            tileItemElement9.ImageLocation = new System.Drawing.Point(7, 0);
            tileItemElement9.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileItemElement9.ImageSize = new System.Drawing.Size(75, 60);
            tileItemElement9.Text = "";
            tileItemElement10.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            tileItemElement10.Appearance.Normal.Options.UseFont = true;
            tileItemElement10.Text = "[F2]";
            tileItemElement10.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            this.itemPayment2.Elements.Add(tileItemElement9);
            this.itemPayment2.Elements.Add(tileItemElement10);
            this.itemPayment2.Id = 4;
            this.itemPayment2.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            this.itemPayment2.Name = "itemPayment2";
            this.itemPayment2.Padding = new System.Windows.Forms.Padding(4, 3, 4, 2);
            // 
            // tileBar1
            // 
            this.tileBar1.AllowDrag = false;
            this.tileBar1.AllowGlyphSkinning = true;
            this.tileBar1.AppearanceGroupText.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.tileBar1.AppearanceGroupText.Options.UseForeColor = true;
            this.tileBar1.BackColor = System.Drawing.Color.Transparent;
            this.tileBar1.Cursor = System.Windows.Forms.Cursors.Default;
            this.tileBar1.DropDownButtonWidth = 30;
            this.tileBar1.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.tileBar1.Groups.Add(this.tileBarGroup1);
            this.tileBar1.IndentBetweenGroups = 10;
            this.tileBar1.IndentBetweenItems = 5;
            this.tileBar1.ItemPadding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.tileBar1.ItemSize = 65;
            this.tileBar1.Location = new System.Drawing.Point(143, 47);
            this.tileBar1.Margin = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.tileBar1.MaxId = 9;
            this.tileBar1.MaximumSize = new System.Drawing.Size(500, 80);
            this.tileBar1.MinimumSize = new System.Drawing.Size(325, 80);
            this.tileBar1.Name = "tileBar1";
            this.tileBar1.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.tileBar1.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollButtons;
            this.tileBar1.SelectionBorderWidth = 2;
            this.tileBar1.SelectionColorMode = DevExpress.XtraBars.Navigation.SelectionColorMode.UseOwnerColor;
            this.tileBar1.ShowGroupText = false;
            this.tileBar1.Size = new System.Drawing.Size(435, 80);
            this.tileBar1.TabIndex = 54;
            this.tileBar1.Text = "tileBar";
            this.tileBar1.WideTileWidth = 100;
            // 
            // tileBarGroup1
            // 
            this.tileBarGroup1.Items.Add(this.tileBarItem1);
            this.tileBarGroup1.Items.Add(this.tileBarItem2);
            this.tileBarGroup1.Items.Add(this.tileBarItem3);
            this.tileBarGroup1.Name = "tileBarGroup1";
            this.tileBarGroup1.Text = "TABLES";
            // 
            // tileBarItem1
            // 
            this.tileBarItem1.AppearanceItem.Normal.BackColor = System.Drawing.Color.DarkGoldenrod;
            this.tileBarItem1.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileBarItem1.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement11.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            tileItemElement11.Appearance.Normal.Options.UseFont = true;
            tileItemElement11.Image = global::Quatetro.Properties.Resources.paymentWithoutReceipt;
            tileItemElement11.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            tileItemElement11.ImageLocation = new System.Drawing.Point(7, 0);
            tileItemElement11.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileItemElement11.ImageSize = new System.Drawing.Size(75, 60);
            tileItemElement11.Text = "";
            tileItemElement12.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            tileItemElement12.Appearance.Normal.Options.UseFont = true;
            tileItemElement12.Text = "[F1]";
            tileItemElement12.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            this.tileBarItem1.Elements.Add(tileItemElement11);
            this.tileBarItem1.Elements.Add(tileItemElement12);
            this.tileBarItem1.Id = 2;
            this.tileBarItem1.Name = "tileBarItem1";
            this.tileBarItem1.Padding = new System.Windows.Forms.Padding(4, 3, 4, 2);
            // 
            // tileBarItem2
            // 
            this.tileBarItem2.AppearanceItem.Normal.BackColor = System.Drawing.Color.DarkRed;
            this.tileBarItem2.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileBarItem2.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement17.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            tileItemElement17.Appearance.Normal.Options.UseFont = true;
            tileItemElement17.Image = global::Quatetro.Properties.Resources.paymentCancel1;
            tileItemElement17.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            tileItemElement17.ImageLocation = new System.Drawing.Point(17, 2);
            tileItemElement17.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileItemElement17.ImageSize = new System.Drawing.Size(60, 55);
            tileItemElement17.Text = "";
            tileItemElement18.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            tileItemElement18.Appearance.Normal.Options.UseFont = true;
            tileItemElement18.Text = "[F6]";
            tileItemElement18.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            this.tileBarItem2.Elements.Add(tileItemElement17);
            this.tileBarItem2.Elements.Add(tileItemElement18);
            this.tileBarItem2.Id = 3;
            this.tileBarItem2.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            this.tileBarItem2.Name = "tileBarItem2";
            this.tileBarItem2.Padding = new System.Windows.Forms.Padding(4, 3, 4, 2);
            // 
            // tileBarItem3
            // 
            this.tileBarItem3.AppearanceItem.Normal.BackColor = System.Drawing.Color.DarkGreen;
            this.tileBarItem3.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileBarItem3.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement19.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            tileItemElement19.Appearance.Normal.Options.UseFont = true;
            tileItemElement19.Image = global::Quatetro.Properties.Resources.paymentWithReceipt;
            tileItemElement19.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            tileItemElement19.ImageLocation = new System.Drawing.Point(7, 0);
            tileItemElement19.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileItemElement19.ImageSize = new System.Drawing.Size(75, 60);
            tileItemElement19.Text = "";
            tileItemElement20.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            tileItemElement20.Appearance.Normal.Options.UseFont = true;
            tileItemElement20.Text = "[F2]";
            tileItemElement20.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            this.tileBarItem3.Elements.Add(tileItemElement19);
            this.tileBarItem3.Elements.Add(tileItemElement20);
            this.tileBarItem3.Id = 4;
            this.tileBarItem3.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            this.tileBarItem3.Name = "tileBarItem3";
            this.tileBarItem3.Padding = new System.Windows.Forms.Padding(4, 3, 4, 2);
            // 
            // frmAddOn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 561);
            this.ControlBox = false;
            this.Controls.Add(this.panelAddOn);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.LookAndFeel.SkinName = "Office 2010 Black";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "frmAddOn";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Add On";
            this.Load += new System.EventHandler(this.frmAddOn_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelAddOn)).EndInit();
            this.panelAddOn.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
