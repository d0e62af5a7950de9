/*
 * Holds plain data rows for sub products, hamper products, company products and discount rules,
 * two XPO classes read through a Session, and a DevExpress form that lays out a sub-product grid.
 * The four data classes share no state and refer to no other type. Each can be filled through its
 * properties or through one constructor that takes an argument per property, in declaration order.
 * The XPO classes draw their data from the Session they are built with. The form builds all its
 * controls once, from its constructor, and releases its component container when disposed.
 */
using System;
using DevExpress.Xpo;


namespace Quatetro {
    public partial class frmGroupProduct : DevExpress.XtraEditors.XtraForm {
    }

    /// <summary>
    /// One sub product row of identifiers, prices, percentages and flags. Price and MinPrice are
    /// stored as given; this class derives nothing from UnitPrice or the percent fields.
    /// </summary>
    public class SubProduct {
        public string PLU { get; set; }
        public string Barcode { get; set; }
        public string SalesDescription { get; set; }
        public decimal MRP { get; set; }
        public decimal Qty { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal ProfitPercent { get; set; }
        public decimal Price { get; set; }
        public decimal MinPricePercent { get; set; }
        public decimal MinPrice { get; set; }
        public bool isPurchase { get; set; }
        public bool isDefault { get; set; }
        public bool isLoose { get; set; }
        public bool isAutoPrice { get; set; }
        public bool isAutoMinPrice { get; set; }
        public string ProductType { get; set; }

        /// <summary>
        /// Leaves strings null, decimals 0 and flags false, so callers can set only the properties
        /// they need.
        /// </summary>
        public SubProduct() { }

        /// <summary>
        /// Copies each argument into the property of the same name with no checks, so nulls and
        /// zero or negative amounts are stored as passed.
        /// </summary>
        public SubProduct(string PLU1, string Barcode1, string SalesDescription1, decimal MRP1, decimal Qty1, decimal UnitPrice1, decimal ProfitPercent1, decimal Price1, decimal MinPricePercent1, decimal MinPrice1, bool isPurchase1, bool isDefault1, bool isLoose1, bool isAutoPrice1, bool isAutoMinPrice1, string ProductType1) {
            PLU = PLU1;
            Barcode = Barcode1;
            SalesDescription = SalesDescription1;
            MRP = MRP1;
            Qty = Qty1;
            UnitPrice = UnitPrice1;
            ProfitPercent = ProfitPercent1;
            Price = Price1;
            MinPricePercent = MinPricePercent1;
            MinPrice = MinPrice1;
            isPurchase = isPurchase1;
            isDefault = isDefault1;
            isLoose = isLoose1;
            isAutoPrice = isAutoPrice1;
            isAutoMinPrice = isAutoMinPrice1;
            ProductType = ProductType1;
        }
    }

    /// <summary>
    /// A hamper line with SubProduct's identifying and price fields but without the profit and
    /// minimum-price ones; isHamper marks the row.
    /// </summary>
    public class HampProduct {
        public string PLU { get; set; }
        public string Barcode { get; set; }
        public string SalesDescription { get; set; }
        public decimal MRP { get; set; }
        public decimal Qty { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal Price { get; set; }
        public bool isHamper { get; set; }

        public HampProduct() { }

        /// <summary>
        /// MRP, Qty, UnitPrice and Price are all decimals, so swapping two of these arguments still
        /// compiles and stores the values in the wrong properties.
        /// </summary>
        public HampProduct(string PLU1, string Barcode1, string SalesDescription1, decimal MRP1, decimal Qty1, decimal UnitPrice1, decimal Price1, bool isHamper1) {
            PLU = PLU1;
            Barcode = Barcode1;
            SalesDescription = SalesDescription1;
            MRP = MRP1;
            Qty = Qty1;
            UnitPrice = UnitPrice1;
            Price = Price1;
            isHamper = isHamper1;
        }
    }

    /// <summary>
    /// Descriptive product record made only of strings; it carries no prices or quantities.
    /// </summary>
    public class CompanyProduct {
        public string PLU { get; set; }
        public string Barcode { get; set; }
        public string ProductName { get; set; }
        public string Description { get; set; }
        public string Unit { get; set; }
        public string ItemCode { get; set; }

        public CompanyProduct() { }

        public CompanyProduct(string PLU1, string Barcode1, string ProductName1, string Description1, string Unit1, string ItemCode1) {
            PLU = PLU1;
            Barcode = Barcode1;
            ProductName = ProductName1;
            Description = Description1;
            Unit = Unit1;
            ItemCode = ItemCode1;
        }
    }

    /// <summary>
    /// One discount rule row. Nothing here checks that FromQty is at most ToQty or that StartDate
    /// comes before EndDate; values are kept as given.
    /// </summary>
    public class DiscountList {
        public string GroupID { get; set; }
        public string Description { get; set; }
        public string PLU { get; set; }
        public string GetProduct { get; set; }
        public decimal FromQty { get; set; }
        public decimal ToQty { get; set; }
        public decimal AvailableQty { get; set; }
        public decimal CurQty { get; set; }
        public decimal SpendAmt { get; set; }
        public decimal Discount { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public string Rules { get; set; }
        public bool Percentage { get; set; }
        public bool QtyRange { get; set; }
        public bool AvailQty { get; set; }
        public bool DateRange { get; set; }
        public string CustomerType { get; set; }
        public string MemberID { get; set; }
        public string Name { get; set; }
        
        public DiscountList() { }

        /// <summary>
        /// Several parameter names differ from the properties they fill: DiscountName1 goes to
        /// Description, ProductID1 to PLU, AmtSpent1 to SpendAmt, and isPercentage1, isQtyRange1,
        /// isAvailableQty1 and isDateRange1 go to Percentage, QtyRange, AvailQty and DateRange.
        /// </summary>
        public DiscountList(string GroupID1, string DiscountName1, string ProductID1, string GetProduct1, decimal FromQty1, decimal ToQty1, decimal AvailableQty1, decimal CurQty1, decimal AmtSpent1, decimal Discount1, DateTime StartDate1, DateTime EndDate1, string Rules1, bool isPercentage1, bool isQtyRange1, bool isAvailableQty1, bool isDateRange1, string CustomerType1, string MemberID1, string Name1) {
            GroupID = GroupID1;
            Description = DiscountName1;
            PLU = ProductID1;
            GetProduct = GetProduct1;
            FromQty = FromQty1;
            ToQty = ToQty1;
            AvailableQty = AvailableQty1;
            CurQty = CurQty1;
            SpendAmt = AmtSpent1;
            Discount = Discount1;
            StartDate = StartDate1;
            EndDate = EndDate1;
            Rules = Rules1;
            Percentage = isPercentage1;
            QtyRange = isQtyRange1;
            AvailQty = isAvailableQty1;
            DateRange = isDateRange1;
            CustomerType = CustomerType1;
            MemberID = MemberID1;
            Name = Name1;
        }
    }

    /// <summary>
    /// XPO lite object; the Session passed in is handed to the base class, which binds each
    /// instance to that session.
    /// </summary>
    public class spActiveProductListX : XPLiteObject {
        public spActiveProductListX(Session session) : base(session) { }
        public string PLU_Code { get; set; }
        public string Product_Name { get; set; }
        public decimal Price { get; set; }
        public bool isExpire { get; set; }
    }

    /// <summary>
    /// Built the same way as spActiveProductListX, but internal, so only this assembly can use it.
    /// </summary>
    internal class spProductListGrouping1 : XPLiteObject {
        public spProductListGrouping1(Session session) : base(session) { }
        public string PLU { get; set; }
        public string Barcode { get; set; }
        public string Product_Name { get; set; }
        public decimal Qty_Per_Pack { get; set; }
        public string Main_Product { get; set; }
    }

    /// <summary>
    /// Form hosting one grid inside a group box with four header buttons. gvSubProduct is public so
    /// code outside the form can reach the grid view.
    /// </summary>
    public class XtraForm2 : DevExpress.XtraEditors.XtraForm {
        private DevExpress.XtraEditors.GroupControl groupSubProduct;
        private DevExpress.XtraGrid.GridControl gridSubProduct;
        public DevExpress.XtraGrid.Views.Grid.GridView gvSubProduct;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Every control field stays null until InitializeComponent has run.
        /// </summary>
        public XtraForm2() {
            InitializeComponent();
        }


        /// <summary>
        /// components stays null unless something assigns it, hence the null check. The base call
        /// runs in both cases, so the form's own controls are still released.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Controls are configured between BeginInit/SuspendLayout and EndInit/ResumeLayout, so the
        /// settings apply as one batch. Images are looked up by key in the form's resource file,
        /// and each key must exist there for its image to show. The grid fills the group box, which
        /// is anchored on all four sides, so both grow with the form.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraForm2));
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            this.groupSubProduct = new DevExpress.XtraEditors.GroupControl();
            this.gridSubProduct = new DevExpress.XtraGrid.GridControl();
            this.gvSubProduct = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.groupSubProduct)).BeginInit();
            this.groupSubProduct.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSubProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSubProduct)).BeginInit();
            this.SuspendLayout();
            // 
            // groupSubProduct
            // 
            this.groupSubProduct.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupSubProduct.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.groupSubProduct.Appearance.Options.UseFont = true;
            this.groupSubProduct.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.groupSubProduct.AppearanceCaption.Options.UseFont = true;
            this.groupSubProduct.AppearanceCaption.Options.UseTextOptions = true;
            this.groupSubProduct.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.groupSubProduct.AppearanceCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.groupSubProduct.AutoSize = true;
            this.groupSubProduct.ButtonInterval = 5;
            this.groupSubProduct.Controls.Add(this.gridSubProduct);
            toolTipTitleItem9.Text = "Add New Hamper Group";
            toolTipItem9.LeftIndent = 6;
            toolTipItem9.Text = "Press [F3]";
            superToolTip5.Items.Add(toolTipTitleItem9);
            superToolTip5.Items.Add(toolTipItem9);
            toolTipTitleItem10.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            toolTipTitleItem10.Appearance.Options.UseImage = true;
            toolTipTitleItem10.Image = ((System.Drawing.Image)(resources.GetObject("toolTipTitleItem2.Image")));
            toolTipTitleItem10.Text = "Add Product";
            toolTipItem10.LeftIndent = 6;
            toolTipItem10.Text = "Press [F1]";
            superToolTip6.Items.Add(toolTipTitleItem10);
            superToolTip6.Items.Add(toolTipItem10);
            toolTipTitleItem11.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            toolTipTitleItem11.Appearance.Options.UseImage = true;
            toolTipTitleItem11.Image = ((System.Drawing.Image)(resources.GetObject("toolTipTitleItem3.Image")));
            toolTipTitleItem11.Text = "Delete Product";
            toolTipItem11.LeftIndent = 6;
            toolTipItem11.Text = "Press [Ctrl]+Del";
            superToolTip7.Items.Add(toolTipTitleItem11);
            superToolTip7.Items.Add(toolTipItem11);
            toolTipTitleItem12.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image2")));
            toolTipTitleItem12.Appearance.Options.UseImage = true;
            toolTipTitleItem12.Image = ((System.Drawing.Image)(resources.GetObject("toolTipTitleItem4.Image")));
            toolTipTitleItem12.Text = "Save";
            toolTipItem12.LeftIndent = 6;
            toolTipItem12.Text = "Press [ F2]";
            superToolTip8.Items.Add(toolTipTitleItem12);
            superToolTip8.Items.Add(toolTipItem12);

            this.groupSubProduct.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[]
                {
                    new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("New Hamper [F3]", ((System.Drawing.Image)(resources.GetObject("groupSubProduct.CustomHeaderButtons"))), -1, DevExpress.XtraEditors.ButtonPanel.ImageLocation.Default, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", false, -1, true, superToolTip5, true, false, false, null, null, -1),
                    new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Add [F1]", ((System.Drawing.Image)(resources.GetObject("groupSubProduct.CustomHeaderButtons1"))), -1, DevExpress.XtraEditors.ButtonPanel.ImageLocation.Default, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", false, -1, true, superToolTip6, true, false, true, null, null, -1),
                    new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Delete [Ctrl+Del]", ((System.Drawing.Image)(resources.GetObject("groupSubProduct.CustomHeaderButtons2"))), -1, DevExpress.XtraEditors.ButtonPanel.ImageLocation.Default, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", false, -1, true, superToolTip7, true, false, true, null, null, -1),
                    new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Save [F2]", ((System.Drawing.Image)(resources.GetObject("groupSubProduct.CustomHeaderButtons3"))), -1, DevExpress.XtraEditors.ButtonPanel.ImageLocation.Default, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", false, -1, true, superToolTip8, true, false, true, null, null, -1)
            });
            this.groupSubProduct.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.groupSubProduct.Location = new System.Drawing.Point(89, 39);
            this.groupSubProduct.Name = "groupSubProduct";
            this.groupSubProduct.Size = new System.Drawing.Size(411, 254);
            this.groupSubProduct.TabIndex = 66;
            this.groupSubProduct.Text = "Sub Products";
            // 
            // gridSubProduct
            // 
            this.gridSubProduct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSubProduct.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridSubProduct.Location = new System.Drawing.Point(2, 45);
            this.gridSubProduct.MainView = this.gvSubProduct;
            this.gridSubProduct.Name = "gridSubProduct";
            this.gridSubProduct.Size = new System.Drawing.Size(407, 207);
            this.gridSubProduct.TabIndex = 63;
            this.gridSubProduct.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSubProduct});
            // 
            // gvSubProduct
            // 
            this.gvSubProduct.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gvSubProduct.Appearance.FocusedCell.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gvSubProduct.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.gvSubProduct.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvSubProduct.Appearance.FocusedCell.Options.UseFont = true;
            this.gvSubProduct.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.gvSubProduct.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvSubProduct.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvSubProduct.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvSubProduct.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 11F);
            this.gvSubProduct.Appearance.Row.Options.UseFont = true;
            this.gvSubProduct.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvSubProduct.GridControl = this.gridSubProduct;
            this.gvSubProduct.Name = "gvSubProduct";
            this.gvSubProduct.OptionsCustomization.AllowFilter = false;
            this.gvSubProduct.OptionsCustomization.AllowGroup = false;
            this.gvSubProduct.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvSubProduct.OptionsCustomization.AllowRowSizing = true;
            this.gvSubProduct.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.gvSubProduct.OptionsFind.SearchInPreview = true;
            this.gvSubProduct.OptionsFind.ShowCloseButton = false;
            this.gvSubProduct.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvSubProduct.OptionsView.EnableAppearanceEvenRow = true;
            this.gvSubProduct.OptionsView.EnableAppearanceOddRow = true;
            this.gvSubProduct.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.gvSubProduct.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvSubProduct.OptionsView.ShowGroupPanel = false;
            this.gvSubProduct.RowHeight = 30;
            // 
            // XtraForm2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1284, 561);
            this.Controls.Add(this.groupSubProduct);
            this.Name = "XtraForm2";
            this.Text = "XtraForm2";
            ((System.ComponentModel.ISupportInitialize)(this.groupSubProduct)).EndInit();
            this.groupSubProduct.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSubProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSubProduct)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
