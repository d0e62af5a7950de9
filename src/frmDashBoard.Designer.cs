namespace Quatetro
{
    partial class frmDashBoard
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
            DevExpress.XtraEditors.TileItemElement tItemSales1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tItemSales2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tItemSales3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tItemPurchase1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tItemPurchase2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tItemPurchase3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tItemProfit1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tItemProfit2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tItemProfit3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tItemGSTVendor1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tItemGSTVendor2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tItemGSTVendor3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tItemGSTConsumer1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tItemGSTConsumer2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tItemGSTConsumer3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tItemGST1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tItemGST2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tItemGST3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tItemReminder1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tItemReminder3 = new DevExpress.XtraEditors.TileItemElement();
            this.tileControl1 = new DevExpress.XtraEditors.TileControl();
            this.tileProfitSummary = new DevExpress.XtraEditors.TileGroup();
            this.tItemSales = new DevExpress.XtraEditors.TileItem();
            this.tItemPurchase = new DevExpress.XtraEditors.TileItem();
            this.tItemProfit = new DevExpress.XtraEditors.TileItem();
            this.tileGST = new DevExpress.XtraEditors.TileGroup();
            this.tItemGSTVendor = new DevExpress.XtraEditors.TileItem();
            this.tItemGSTConsumer = new DevExpress.XtraEditors.TileItem();
            this.tItemGST = new DevExpress.XtraEditors.TileItem();
            this.tileGSTVendor = new DevExpress.XtraEditors.TileGroup();
            this.tileGSTConsumer = new DevExpress.XtraEditors.TileGroup();
            this.tileGSTPayable = new DevExpress.XtraEditors.TileGroup();
            this.tileSales = new DevExpress.XtraEditors.TileGroup();
            this.tilePurchase = new DevExpress.XtraEditors.TileGroup();
            this.tileProfit = new DevExpress.XtraEditors.TileGroup();
            this.tileGroup2 = new DevExpress.XtraEditors.TileGroup();
            this.tItemReminder = new DevExpress.XtraEditors.TileItem();
            this.SuspendLayout();
            // 
            // tileControl1
            // 
            this.tileControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.tileControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControl1.DragSize = new System.Drawing.Size(0, 0);
            this.tileControl1.Groups.Add(this.tileProfitSummary);
            this.tileControl1.Groups.Add(this.tileGST);
            this.tileControl1.Groups.Add(this.tileGSTVendor);
            this.tileControl1.Groups.Add(this.tileGSTConsumer);
            this.tileControl1.Groups.Add(this.tileGSTPayable);
            this.tileControl1.Groups.Add(this.tileSales);
            this.tileControl1.Groups.Add(this.tilePurchase);
            this.tileControl1.Groups.Add(this.tileProfit);
            this.tileControl1.Groups.Add(this.tileGroup2);
            this.tileControl1.ItemSize = 200;
            this.tileControl1.Location = new System.Drawing.Point(0, 0);
            this.tileControl1.MaxId = 7;
            this.tileControl1.Name = "tileControl1";
            this.tileControl1.ShowGroupText = true;
            this.tileControl1.ShowText = true;
            this.tileControl1.Size = new System.Drawing.Size(1020, 587);
            this.tileControl1.TabIndex = 0;
            // 
            // tileProfitSummary
            // 
            this.tileProfitSummary.Items.Add(this.tItemSales);
            this.tileProfitSummary.Items.Add(this.tItemPurchase);
            this.tileProfitSummary.Items.Add(this.tItemProfit);
            this.tileProfitSummary.Name = "tileProfitSummary";
            this.tileProfitSummary.Text = "Sales & Purchase Summary";
            // 
            // tItemSales
            // 
            this.tItemSales.AppearanceItem.Normal.BackColor = System.Drawing.Color.Peru;
            this.tItemSales.AppearanceItem.Normal.BorderColor = System.Drawing.Color.Peru;
            this.tItemSales.AppearanceItem.Normal.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.tItemSales.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tItemSales.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tItemSales.AppearanceItem.Normal.Options.UseFont = true;
            tItemSales1.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            tItemSales1.Appearance.Normal.Options.UseFont = true;
            tItemSales1.Image = global::Quatetro.Properties.Resources.sales002;
            tItemSales1.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tItemSales1.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.NoScale;
            tItemSales1.Text = "Sales";
            tItemSales2.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 12F);
            tItemSales2.Appearance.Normal.Options.UseFont = true;
            tItemSales2.Text = "Today";
            tItemSales3.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            tItemSales3.Appearance.Normal.Options.UseFont = true;
            tItemSales3.Text = "RM 0.00";
            tItemSales3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
            this.tItemSales.Elements.Add(tItemSales1);
            this.tItemSales.Elements.Add(tItemSales2);
            this.tItemSales.Elements.Add(tItemSales3);
            this.tItemSales.Id = 0;
            this.tItemSales.Name = "tItemSales";
            this.tItemSales.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tItemSales_ItemClick);
            // 
            // tItemPurchase
            // 
            this.tItemPurchase.AppearanceItem.Normal.BackColor = System.Drawing.Color.BlueViolet;
            this.tItemPurchase.AppearanceItem.Normal.BorderColor = System.Drawing.Color.BlueViolet;
            this.tItemPurchase.AppearanceItem.Normal.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.tItemPurchase.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tItemPurchase.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tItemPurchase.AppearanceItem.Normal.Options.UseFont = true;
            tItemPurchase1.Image = global::Quatetro.Properties.Resources.p001;
            tItemPurchase1.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tItemPurchase1.Text = "Purchase";
            tItemPurchase2.Appearance.Normal.BackColor = System.Drawing.Color.Maroon;
            tItemPurchase2.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 12F);
            tItemPurchase2.Appearance.Normal.Options.UseBackColor = true;
            tItemPurchase2.Appearance.Normal.Options.UseFont = true;
            tItemPurchase2.Text = "Today";
            tItemPurchase3.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            tItemPurchase3.Appearance.Normal.Options.UseFont = true;
            tItemPurchase3.Text = "RM 0.00";
            tItemPurchase3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
            this.tItemPurchase.Elements.Add(tItemPurchase1);
            this.tItemPurchase.Elements.Add(tItemPurchase2);
            this.tItemPurchase.Elements.Add(tItemPurchase3);
            this.tItemPurchase.Id = 1;
            this.tItemPurchase.Name = "tItemPurchase";
            this.tItemPurchase.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tItemPurchase_ItemClick);
            // 
            // tItemProfit
            // 
            this.tItemProfit.AppearanceItem.Normal.BackColor = System.Drawing.Color.Purple;
            this.tItemProfit.AppearanceItem.Normal.BorderColor = System.Drawing.Color.Purple;
            this.tItemProfit.AppearanceItem.Normal.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.tItemProfit.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tItemProfit.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tItemProfit.AppearanceItem.Normal.Options.UseFont = true;
            tItemProfit1.Image = global::Quatetro.Properties.Resources.profits003;
            tItemProfit1.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tItemProfit1.Text = "Balance";
            tItemProfit2.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 12F);
            tItemProfit2.Appearance.Normal.Options.UseFont = true;
            tItemProfit2.Text = "Today";
            tItemProfit3.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Bold);
            tItemProfit3.Appearance.Normal.Options.UseFont = true;
            tItemProfit3.Text = "RM 0.00";
            tItemProfit3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleRight;
            this.tItemProfit.Elements.Add(tItemProfit1);
            this.tItemProfit.Elements.Add(tItemProfit2);
            this.tItemProfit.Elements.Add(tItemProfit3);
            this.tItemProfit.FrameAnimationInterval = 3500;
            this.tItemProfit.Id = 2;
            this.tItemProfit.ItemSize = DevExpress.XtraEditors.TileItemSize.Large;
            this.tItemProfit.Name = "tItemProfit";
            this.tItemProfit.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tItemProfit_ItemClick);
            // 
            // tileGST
            // 
            this.tileGST.Items.Add(this.tItemGSTVendor);
            this.tileGST.Items.Add(this.tItemGSTConsumer);
            this.tileGST.Items.Add(this.tItemGST);
            this.tileGST.Name = "tileGST";
            this.tileGST.Text = "GST Summary";
            // 
            // tItemGSTVendor
            // 
            this.tItemGSTVendor.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tItemGSTVendor.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tItemGSTVendor.AppearanceItem.Normal.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.tItemGSTVendor.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tItemGSTVendor.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tItemGSTVendor.AppearanceItem.Normal.Options.UseFont = true;
            tItemGSTVendor1.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            tItemGSTVendor1.Appearance.Normal.Options.UseFont = true;
            tItemGSTVendor1.Image = global::Quatetro.Properties.Resources.supplier002;
            tItemGSTVendor1.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tItemGSTVendor1.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.NoScale;
            tItemGSTVendor1.Text = "GST";
            tItemGSTVendor2.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 12F);
            tItemGSTVendor2.Appearance.Normal.Options.UseFont = true;
            tItemGSTVendor2.Text = "To Vendor";
            tItemGSTVendor3.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            tItemGSTVendor3.Appearance.Normal.Options.UseFont = true;
            tItemGSTVendor3.Text = "RM 0.00";
            tItemGSTVendor3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
            this.tItemGSTVendor.Elements.Add(tItemGSTVendor1);
            this.tItemGSTVendor.Elements.Add(tItemGSTVendor2);
            this.tItemGSTVendor.Elements.Add(tItemGSTVendor3);
            this.tItemGSTVendor.FrameAnimationInterval = 2900;
            this.tItemGSTVendor.Id = 3;
            this.tItemGSTVendor.Name = "tItemGSTVendor";
            this.tItemGSTVendor.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tItemGSTVendor_ItemClick);
            // 
            // tItemGSTConsumer
            // 
            this.tItemGSTConsumer.AppearanceItem.Normal.BackColor = System.Drawing.Color.Green;
            this.tItemGSTConsumer.AppearanceItem.Normal.BorderColor = System.Drawing.Color.Green;
            this.tItemGSTConsumer.AppearanceItem.Normal.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.tItemGSTConsumer.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tItemGSTConsumer.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tItemGSTConsumer.AppearanceItem.Normal.Options.UseFont = true;
            tItemGSTConsumer1.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            tItemGSTConsumer1.Appearance.Normal.Options.UseFont = true;
            tItemGSTConsumer1.Image = global::Quatetro.Properties.Resources.consumer002;
            tItemGSTConsumer1.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tItemGSTConsumer1.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.NoScale;
            tItemGSTConsumer1.Text = "GST";
            tItemGSTConsumer2.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 12F);
            tItemGSTConsumer2.Appearance.Normal.Options.UseFont = true;
            tItemGSTConsumer2.Text = "From Consumer";
            tItemGSTConsumer3.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            tItemGSTConsumer3.Appearance.Normal.Options.UseFont = true;
            tItemGSTConsumer3.Text = "RM 0.00";
            tItemGSTConsumer3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
            this.tItemGSTConsumer.Elements.Add(tItemGSTConsumer1);
            this.tItemGSTConsumer.Elements.Add(tItemGSTConsumer2);
            this.tItemGSTConsumer.Elements.Add(tItemGSTConsumer3);
            this.tItemGSTConsumer.Id = 4;
            this.tItemGSTConsumer.Name = "tItemGSTConsumer";
            this.tItemGSTConsumer.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tItemGSTConsumer_ItemClick);
            // 
            // tItemGST
            // 
            this.tItemGST.AppearanceItem.Normal.BackColor = System.Drawing.Color.SteelBlue;
            this.tItemGST.AppearanceItem.Normal.BorderColor = System.Drawing.Color.SteelBlue;
            this.tItemGST.AppearanceItem.Normal.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.tItemGST.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tItemGST.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tItemGST.AppearanceItem.Normal.Options.UseFont = true;
            tItemGST1.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            tItemGST1.Appearance.Normal.Options.UseFont = true;
            tItemGST1.Image = global::Quatetro.Properties.Resources.GST001;
            tItemGST1.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tItemGST1.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.NoScale;
            tItemGST1.Text = "GST Payable";
            tItemGST2.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 12F);
            tItemGST2.Appearance.Normal.Options.UseFont = true;
            tItemGST2.Text = "Today";
            tItemGST3.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Bold);
            tItemGST3.Appearance.Normal.Options.UseFont = true;
            tItemGST3.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tItemGST3.Text = "RM 0.00";
            tItemGST3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleRight;
            this.tItemGST.Elements.Add(tItemGST1);
            this.tItemGST.Elements.Add(tItemGST2);
            this.tItemGST.Elements.Add(tItemGST3);
            this.tItemGST.FrameAnimationInterval = 4000;
            this.tItemGST.Id = 5;
            this.tItemGST.ItemSize = DevExpress.XtraEditors.TileItemSize.Large;
            this.tItemGST.Name = "tItemGST";
            this.tItemGST.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tItemGSTPayable_ItemClick);
            // 
            // tileGSTVendor
            // 
            this.tileGSTVendor.Name = "tileGSTVendor";
            this.tileGSTVendor.Text = null;
            this.tileGSTVendor.Visible = false;
            // 
            // tileGSTConsumer
            // 
            this.tileGSTConsumer.Name = "tileGSTConsumer";
            this.tileGSTConsumer.Text = null;
            this.tileGSTConsumer.Visible = false;
            // 
            // tileGSTPayable
            // 
            this.tileGSTPayable.Name = "tileGSTPayable";
            this.tileGSTPayable.Text = null;
            this.tileGSTPayable.Visible = false;
            // 
            // tileSales
            // 
            this.tileSales.Name = "tileSales";
            this.tileSales.Text = null;
            this.tileSales.Visible = false;
            // 
            // tilePurchase
            // 
            this.tilePurchase.Name = "tilePurchase";
            this.tilePurchase.Text = null;
            this.tilePurchase.Visible = false;
            // 
            // tileProfit
            // 
            this.tileProfit.Name = "tileProfit";
            this.tileProfit.Text = null;
            this.tileProfit.Visible = false;
            // 
            // tileGroup2
            // 
            this.tileGroup2.Items.Add(this.tItemReminder);
            this.tileGroup2.Name = "tileGroup2";
            this.tileGroup2.Text = "Other Info";
            // 
            // tItemReminder
            // 
            this.tItemReminder.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tItemReminder.AppearanceItem.Normal.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.tItemReminder.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tItemReminder.AppearanceItem.Normal.Options.UseFont = true;
            tItemReminder1.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.NoScale;
            tItemReminder1.Text = "Reminder";
            tItemReminder3.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 20F);
            tItemReminder3.Appearance.Normal.Options.UseFont = true;
            tItemReminder3.Text = "100 Product";
            tItemReminder3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tItemReminder.Elements.Add(tItemReminder1);
            this.tItemReminder.Elements.Add(tItemReminder3);
            this.tItemReminder.Id = 6;
            this.tItemReminder.Name = "tItemReminder";
            // 
            // frmDashBoard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1020, 587);
            this.Controls.Add(this.tileControl1);
            this.Name = "frmDashBoard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Dash Board";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmDashBoard_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.TileControl tileControl1;
        private DevExpress.XtraEditors.TileGroup tileProfitSummary;
        private DevExpress.XtraEditors.TileItem tItemSales;
        private DevExpress.XtraEditors.TileItem tItemPurchase;
        private DevExpress.XtraEditors.TileItem tItemProfit;
        private DevExpress.XtraEditors.TileGroup tileGST;
        private DevExpress.XtraEditors.TileItem tItemGSTVendor;
        private DevExpress.XtraEditors.TileItem tItemGSTConsumer;
        private DevExpress.XtraEditors.TileItem tItemGST;
        private DevExpress.XtraEditors.TileGroup tileGSTVendor;
        private DevExpress.XtraEditors.TileGroup tileGSTConsumer;
        private DevExpress.XtraEditors.TileGroup tileGSTPayable;
        private DevExpress.XtraEditors.TileGroup tileSales;
        private DevExpress.XtraEditors.TileGroup tilePurchase;
        private DevExpress.XtraEditors.TileGroup tileProfit;
        private DevExpress.XtraEditors.TileGroup tileGroup2;
        private DevExpress.XtraEditors.TileItem tItemReminder;

    }
}
