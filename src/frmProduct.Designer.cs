// Designer part written for frmProduct from its code (the original designer file was missing).
namespace Quatetro
{
    partial class frmProduct
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var buttonAppearance = new DevExpress.Utils.SerializableAppearanceObject();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.cmbProductType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.searchProduct = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txtBarcode = new DevExpress.XtraEditors.TextEdit();
            this.btnGo = new DevExpress.XtraEditors.SimpleButton();
            this.txtProductName = new DevExpress.XtraEditors.TextEdit();
            this.txtPrintName = new DevExpress.XtraEditors.TextEdit();
            this.cmbGroup = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbUnit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtQty = new Quatetro.CurrencyBox();
            this.txtPrice = new Quatetro.CurrencyBox();
            this.txtPriceWholesale = new Quatetro.CurrencyBox();
            this.txtMinPrice = new Quatetro.CurrencyBox();
            this.txtUnitPrice = new Quatetro.CurrencyBox();
            this.txtMRP = new Quatetro.CurrencyBox();
            this.cmbTaxCode1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtCGST = new Quatetro.CurrencyBox();
            this.txtSGST = new Quatetro.CurrencyBox();
            this.txtSize = new DevExpress.XtraEditors.TextEdit();
            this.txtBrand = new DevExpress.XtraEditors.TextEdit();
            this.pBoxProduct = new DevExpress.XtraEditors.PictureEdit();
            this.chbDefault = new DevExpress.XtraEditors.CheckEdit();
            this.chbPurchase = new DevExpress.XtraEditors.CheckEdit();
            this.chbLooseItem = new DevExpress.XtraEditors.CheckEdit();
            this.chbHamper = new DevExpress.XtraEditors.CheckEdit();
            this.chbOwn = new DevExpress.XtraEditors.CheckEdit();
            this.chbExpDate = new DevExpress.XtraEditors.CheckEdit();
            this.chbFavorite = new DevExpress.XtraEditors.CheckEdit();
            this.chbWeight = new DevExpress.XtraEditors.CheckEdit();
            this.chbGoods = new DevExpress.XtraEditors.CheckEdit();
            this.chbPriceLock = new DevExpress.XtraEditors.CheckEdit();
            this.chbOnline = new DevExpress.XtraEditors.CheckEdit();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.panelDone = new DevExpress.XtraEditors.PanelControl();
            this.lblDone = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemProductType = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemMainProduct = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptyMainProduct = new DevExpress.XtraLayout.EmptySpaceItem();
            this.INFO = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemBarcode = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemProductName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemPrintName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemGroup = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemUnit = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemQty = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemPrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemPriceWholesale = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemMinPrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemUnitPrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemMRP = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptyMRP = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemTaxcode1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemGST = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemSGST = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemSize = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemBrand = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemMessage = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupProduct = new DevExpress.XtraEditors.GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gvPriceList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupControl1.SuspendLayout();
            this.layoutControl1.SuspendLayout();
            this.panelDone.SuspendLayout();
            this.groupProduct.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.layoutControl1);
            this.groupControl1.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Refresh", null, -1, DevExpress.XtraEditors.ButtonPanel.ImageLocation.Default, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", true, -1, true, null, true, false, true, null, "0", -1)});
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(640, 640);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "New Product";
            this.groupControl1.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl1_CustomButtonClick);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.cmbProductType);
            this.layoutControl1.Controls.Add(this.searchProduct);
            this.layoutControl1.Controls.Add(this.txtBarcode);
            this.layoutControl1.Controls.Add(this.btnGo);
            this.layoutControl1.Controls.Add(this.txtProductName);
            this.layoutControl1.Controls.Add(this.txtPrintName);
            this.layoutControl1.Controls.Add(this.cmbGroup);
            this.layoutControl1.Controls.Add(this.cmbUnit);
            this.layoutControl1.Controls.Add(this.txtQty);
            this.layoutControl1.Controls.Add(this.txtPrice);
            this.layoutControl1.Controls.Add(this.txtPriceWholesale);
            this.layoutControl1.Controls.Add(this.txtMinPrice);
            this.layoutControl1.Controls.Add(this.txtUnitPrice);
            this.layoutControl1.Controls.Add(this.txtMRP);
            this.layoutControl1.Controls.Add(this.cmbTaxCode1);
            this.layoutControl1.Controls.Add(this.txtCGST);
            this.layoutControl1.Controls.Add(this.txtSGST);
            this.layoutControl1.Controls.Add(this.txtSize);
            this.layoutControl1.Controls.Add(this.txtBrand);
            this.layoutControl1.Controls.Add(this.pBoxProduct);
            this.layoutControl1.Controls.Add(this.chbDefault);
            this.layoutControl1.Controls.Add(this.chbPurchase);
            this.layoutControl1.Controls.Add(this.chbLooseItem);
            this.layoutControl1.Controls.Add(this.chbHamper);
            this.layoutControl1.Controls.Add(this.chbOwn);
            this.layoutControl1.Controls.Add(this.chbExpDate);
            this.layoutControl1.Controls.Add(this.chbFavorite);
            this.layoutControl1.Controls.Add(this.chbWeight);
            this.layoutControl1.Controls.Add(this.chbGoods);
            this.layoutControl1.Controls.Add(this.chbPriceLock);
            this.layoutControl1.Controls.Add(this.chbOnline);
            this.layoutControl1.Controls.Add(this.btnAdd);
            this.layoutControl1.Controls.Add(this.btnClear);
            this.layoutControl1.Controls.Add(this.simpleButton1);
            this.layoutControl1.Controls.Add(this.panelDone);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(2, 29);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(636, 609);
            this.layoutControl1.TabIndex = 0;
            // 
            // cmbProductType
            // 
            this.cmbProductType.Location = new System.Drawing.Point(130, 8);
            this.cmbProductType.Name = "cmbProductType";
            this.cmbProductType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbProductType.Properties.Items.AddRange(new object[] {
            "Stock Default",
            "Purchase Default",
            "Purchase & Stock Default",
            "Loose Sales",
            "Sub Purchase Product",
            "Hamper/Own Product"});
            this.cmbProductType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbProductType.SelectedIndex = 2;
            this.cmbProductType.Size = new System.Drawing.Size(300, 26);
            this.cmbProductType.TabIndex = 0;
            this.cmbProductType.SelectedIndexChanged += new System.EventHandler(this.cmbProductType_SelectedIndexChanged);
            this.cmbProductType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbProductType_KeyDown);
            // 
            // searchProduct
            // 
            this.searchProduct.EditValue = null;
            this.searchProduct.Location = new System.Drawing.Point(130, 42);
            this.searchProduct.Name = "searchProduct";
            this.searchProduct.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.searchProduct.Properties.NullText = "";
            this.searchProduct.Properties.View = this.gridView1;
            this.searchProduct.Size = new System.Drawing.Size(300, 26);
            this.searchProduct.TabIndex = 1;
            this.searchProduct.Visible = false;
            this.searchProduct.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.searchProduct_Properties_CustomDisplayText);
            this.searchProduct.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.searchProduct_Closed);
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // txtBarcode
            // 
            this.txtBarcode.Location = new System.Drawing.Point(130, 110);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(220, 26);
            this.txtBarcode.TabIndex = 2;
            this.txtBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarcode_KeyDown);
            // 
            // btnGo
            // 
            this.btnGo.Location = new System.Drawing.Point(356, 110);
            this.btnGo.Name = "btnGo";
            this.btnGo.Size = new System.Drawing.Size(74, 26);
            this.btnGo.TabIndex = 3;
            this.btnGo.Text = "Go";
            this.btnGo.Click += new System.EventHandler(this.btnGo_Click);
            // 
            // txtProductName
            // 
            this.txtProductName.Location = new System.Drawing.Point(130, 144);
            this.txtProductName.Name = "txtProductName";
            this.txtProductName.Size = new System.Drawing.Size(300, 26);
            this.txtProductName.TabIndex = 4;
            this.txtProductName.EditValueChanged += new System.EventHandler(this.txtProductName_EditValueChanged);
            this.txtProductName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProductName_KeyDown);
            // 
            // txtPrintName
            // 
            this.txtPrintName.Location = new System.Drawing.Point(130, 178);
            this.txtPrintName.Name = "txtPrintName";
            this.txtPrintName.Size = new System.Drawing.Size(300, 26);
            this.txtPrintName.TabIndex = 5;
            // 
            // cmbGroup
            // 
            this.cmbGroup.Location = new System.Drawing.Point(130, 212);
            this.cmbGroup.Name = "cmbGroup";
            this.cmbGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), buttonAppearance, "", "0", null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Save", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), buttonAppearance, "", "1", null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "New", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), buttonAppearance, "", "2", null, true)});
            this.cmbGroup.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbGroup.Size = new System.Drawing.Size(300, 26);
            this.cmbGroup.TabIndex = 6;
            this.cmbGroup.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cmbGroup_ButtonPressed);
            this.cmbGroup.DoubleClick += new System.EventHandler(this.cmbGroup_DoubleClick);
            this.cmbGroup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbGroup_KeyDown);
            // 
            // cmbUnit
            // 
            this.cmbUnit.Location = new System.Drawing.Point(130, 246);
            this.cmbUnit.Name = "cmbUnit";
            this.cmbUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), buttonAppearance, "", "0", null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Save", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), buttonAppearance, "", "1", null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "New", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), buttonAppearance, "", "2", null, true)});
            this.cmbUnit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbUnit.Size = new System.Drawing.Size(140, 26);
            this.cmbUnit.TabIndex = 7;
            this.cmbUnit.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cmbUnit_ButtonPressed);
            this.cmbUnit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbUnit_KeyDown);
            // 
            // txtQty
            // 
            this.txtQty.EditValue = "1";
            this.txtQty.Enabled = false;
            this.txtQty.Location = new System.Drawing.Point(370, 246);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(60, 26);
            this.txtQty.TabIndex = 8;
            this.txtQty.EditValueChanged += new System.EventHandler(this.txtQty_EditValueChanged);
            // 
            // txtPrice
            // 
            this.txtPrice.Location = new System.Drawing.Point(130, 280);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Properties.NullValuePrompt = "0.00";
            this.txtPrice.Size = new System.Drawing.Size(140, 26);
            this.txtPrice.TabIndex = 9;
            this.txtPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPrice_KeyDown);
            // 
            // txtPriceWholesale
            // 
            this.txtPriceWholesale.Location = new System.Drawing.Point(370, 280);
            this.txtPriceWholesale.Name = "txtPriceWholesale";
            this.txtPriceWholesale.Properties.NullValuePrompt = "0.00";
            this.txtPriceWholesale.Size = new System.Drawing.Size(60, 26);
            this.txtPriceWholesale.TabIndex = 10;
            // 
            // txtMinPrice
            // 
            this.txtMinPrice.Location = new System.Drawing.Point(130, 314);
            this.txtMinPrice.Name = "txtMinPrice";
            this.txtMinPrice.Properties.NullValuePrompt = "0.00";
            this.txtMinPrice.Size = new System.Drawing.Size(140, 26);
            this.txtMinPrice.TabIndex = 11;
            // 
            // txtUnitPrice
            // 
            this.txtUnitPrice.Location = new System.Drawing.Point(370, 314);
            this.txtUnitPrice.Name = "txtUnitPrice";
            this.txtUnitPrice.Properties.NullValuePrompt = "0.00";
            this.txtUnitPrice.Size = new System.Drawing.Size(60, 26);
            this.txtUnitPrice.TabIndex = 12;
            // 
            // txtMRP
            // 
            this.txtMRP.Location = new System.Drawing.Point(130, 348);
            this.txtMRP.Name = "txtMRP";
            this.txtMRP.Properties.NullValuePrompt = "0.00";
            this.txtMRP.Size = new System.Drawing.Size(140, 26);
            this.txtMRP.TabIndex = 13;
            // 
            // cmbTaxCode1
            // 
            this.cmbTaxCode1.Location = new System.Drawing.Point(130, 382);
            this.cmbTaxCode1.Name = "cmbTaxCode1";
            this.cmbTaxCode1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTaxCode1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTaxCode1.Size = new System.Drawing.Size(140, 26);
            this.cmbTaxCode1.TabIndex = 14;
            this.cmbTaxCode1.SelectedIndexChanged += new System.EventHandler(this.cmbTaxCode_SelectedIndexChanged);
            // 
            // txtCGST
            // 
            this.txtCGST.Location = new System.Drawing.Point(130, 416);
            this.txtCGST.Name = "txtCGST";
            this.txtCGST.Properties.NullValuePrompt = "0.00";
            this.txtCGST.Size = new System.Drawing.Size(140, 26);
            this.txtCGST.TabIndex = 15;
            // 
            // txtSGST
            // 
            this.txtSGST.Location = new System.Drawing.Point(370, 416);
            this.txtSGST.Name = "txtSGST";
            this.txtSGST.Properties.NullValuePrompt = "0.00";
            this.txtSGST.Size = new System.Drawing.Size(60, 26);
            this.txtSGST.TabIndex = 16;
            // 
            // txtSize
            // 
            this.txtSize.Location = new System.Drawing.Point(130, 450);
            this.txtSize.Name = "txtSize";
            this.txtSize.Size = new System.Drawing.Size(140, 26);
            this.txtSize.TabIndex = 17;
            // 
            // txtBrand
            // 
            this.txtBrand.Location = new System.Drawing.Point(330, 450);
            this.txtBrand.Name = "txtBrand";
            this.txtBrand.Size = new System.Drawing.Size(100, 26);
            this.txtBrand.TabIndex = 18;
            // 
            // pBoxProduct
            // 
            this.pBoxProduct.EditValue = global::Quatetro.Properties.Resources.no_image;
            this.pBoxProduct.Location = new System.Drawing.Point(460, 8);
            this.pBoxProduct.Name = "pBoxProduct";
            this.pBoxProduct.Size = new System.Drawing.Size(160, 120);
            this.pBoxProduct.TabIndex = 19;
            this.pBoxProduct.TabStop = false;
            this.pBoxProduct.Click += new System.EventHandler(this.pBoxProduct_Click);
            // 
            // chbDefault
            // 
            this.chbDefault.EditValue = true;
            this.chbDefault.Location = new System.Drawing.Point(460, 140);
            this.chbDefault.Name = "chbDefault";
            this.chbDefault.Properties.Caption = "Stock Default";
            this.chbDefault.Size = new System.Drawing.Size(160, 22);
            this.chbDefault.TabIndex = 20;
            this.chbDefault.TabStop = false;
            // 
            // chbPurchase
            // 
            this.chbPurchase.EditValue = true;
            this.chbPurchase.Location = new System.Drawing.Point(460, 166);
            this.chbPurchase.Name = "chbPurchase";
            this.chbPurchase.Properties.Caption = "Purchase Default";
            this.chbPurchase.Size = new System.Drawing.Size(160, 22);
            this.chbPurchase.TabIndex = 21;
            this.chbPurchase.TabStop = false;
            // 
            // chbLooseItem
            // 
            this.chbLooseItem.Location = new System.Drawing.Point(460, 192);
            this.chbLooseItem.Name = "chbLooseItem";
            this.chbLooseItem.Properties.Caption = "Loose Item";
            this.chbLooseItem.Size = new System.Drawing.Size(160, 22);
            this.chbLooseItem.TabIndex = 22;
            this.chbLooseItem.TabStop = false;
            this.chbLooseItem.CheckedChanged += new System.EventHandler(this.chbLooseItem_CheckedChanged);
            // 
            // chbHamper
            // 
            this.chbHamper.Enabled = false;
            this.chbHamper.Location = new System.Drawing.Point(460, 218);
            this.chbHamper.Name = "chbHamper";
            this.chbHamper.Properties.Caption = "Hamper";
            this.chbHamper.Size = new System.Drawing.Size(160, 22);
            this.chbHamper.TabIndex = 23;
            this.chbHamper.TabStop = false;
            this.chbHamper.CheckedChanged += new System.EventHandler(this.chbHamper_CheckedChanged);
            // 
            // chbOwn
            // 
            this.chbOwn.Location = new System.Drawing.Point(460, 244);
            this.chbOwn.Name = "chbOwn";
            this.chbOwn.Properties.Caption = "Own Product";
            this.chbOwn.Size = new System.Drawing.Size(160, 22);
            this.chbOwn.TabIndex = 24;
            this.chbOwn.TabStop = false;
            this.chbOwn.CheckedChanged += new System.EventHandler(this.chbOwn_CheckedChanged);
            // 
            // chbExpDate
            // 
            this.chbExpDate.Location = new System.Drawing.Point(460, 270);
            this.chbExpDate.Name = "chbExpDate";
            this.chbExpDate.Properties.Caption = "Expiry Item";
            this.chbExpDate.Size = new System.Drawing.Size(160, 22);
            this.chbExpDate.TabIndex = 25;
            this.chbExpDate.TabStop = false;
            this.chbExpDate.CheckedChanged += new System.EventHandler(this.chbExpDate_CheckedChanged);
            // 
            // chbFavorite
            // 
            this.chbFavorite.Location = new System.Drawing.Point(460, 296);
            this.chbFavorite.Name = "chbFavorite";
            this.chbFavorite.Properties.Caption = "Favourite Item";
            this.chbFavorite.Size = new System.Drawing.Size(160, 22);
            this.chbFavorite.TabIndex = 26;
            this.chbFavorite.TabStop = false;
            this.chbFavorite.CheckedChanged += new System.EventHandler(this.chbFavorite_CheckedChanged);
            // 
            // chbWeight
            // 
            this.chbWeight.Location = new System.Drawing.Point(460, 322);
            this.chbWeight.Name = "chbWeight";
            this.chbWeight.Properties.Caption = "Measurable Item";
            this.chbWeight.Size = new System.Drawing.Size(160, 22);
            this.chbWeight.TabIndex = 27;
            this.chbWeight.TabStop = false;
            // 
            // chbGoods
            // 
            this.chbGoods.Location = new System.Drawing.Point(460, 348);
            this.chbGoods.Name = "chbGoods";
            this.chbGoods.Properties.Caption = "Goods Item";
            this.chbGoods.Size = new System.Drawing.Size(160, 22);
            this.chbGoods.TabIndex = 28;
            this.chbGoods.TabStop = false;
            // 
            // chbPriceLock
            // 
            this.chbPriceLock.EditValue = true;
            this.chbPriceLock.Location = new System.Drawing.Point(460, 374);
            this.chbPriceLock.Name = "chbPriceLock";
            this.chbPriceLock.Properties.Caption = "Price Lock";
            this.chbPriceLock.Size = new System.Drawing.Size(160, 22);
            this.chbPriceLock.TabIndex = 29;
            this.chbPriceLock.TabStop = false;
            // 
            // chbOnline
            // 
            this.chbOnline.EditValue = true;
            this.chbOnline.Location = new System.Drawing.Point(460, 400);
            this.chbOnline.Name = "chbOnline";
            this.chbOnline.Properties.Caption = "Online Catalogue";
            this.chbOnline.Size = new System.Drawing.Size(160, 22);
            this.chbOnline.TabIndex = 30;
            this.chbOnline.TabStop = false;
            this.chbOnline.CheckedChanged += new System.EventHandler(this.chbOnline_CheckedChanged);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(130, 490);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(140, 34);
            this.btnAdd.TabIndex = 31;
            this.btnAdd.Text = "Add [F2]";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(290, 490);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(140, 34);
            this.btnClear.TabIndex = 32;
            this.btnClear.Text = "Clear [F6]";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(460, 490);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(160, 34);
            this.simpleButton1.TabIndex = 33;
            this.simpleButton1.Text = "Import";
            this.simpleButton1.Visible = false;
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // panelDone
            // 
            this.panelDone.Controls.Add(this.lblDone);
            this.panelDone.Location = new System.Drawing.Point(130, 534);
            this.panelDone.Name = "panelDone";
            this.panelDone.Size = new System.Drawing.Size(300, 40);
            this.panelDone.TabIndex = 34;
            // 
            // lblDone
            // 
            this.lblDone.Location = new System.Drawing.Point(10, 10);
            this.lblDone.Name = "lblDone";
            this.lblDone.Size = new System.Drawing.Size(280, 19);
            this.lblDone.TabIndex = 0;
            this.lblDone.Text = "Product Added Successfully";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemProductType,
            this.itemMainProduct,
            this.emptyMainProduct,
            this.INFO,
            this.itemBarcode,
            this.itemProductName,
            this.itemPrintName,
            this.itemGroup,
            this.itemUnit,
            this.itemQty,
            this.itemPrice,
            this.itemPriceWholesale,
            this.itemMinPrice,
            this.itemUnitPrice,
            this.itemMRP,
            this.emptyMRP,
            this.itemTaxcode1,
            this.itemGST,
            this.itemSGST,
            this.itemSize,
            this.itemBrand,
            this.itemMessage});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(636, 609);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // itemProductType
            // 
            this.itemProductType.Control = this.cmbProductType;
            this.itemProductType.Location = new System.Drawing.Point(5, 8);
            this.itemProductType.Name = "itemProductType";
            this.itemProductType.Text = "Product Type";
            // 
            // itemMainProduct
            // 
            this.itemMainProduct.Control = this.searchProduct;
            this.itemMainProduct.Location = new System.Drawing.Point(5, 42);
            this.itemMainProduct.Name = "itemMainProduct";
            this.itemMainProduct.Text = "Main Product";
            this.itemMainProduct.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptyMainProduct
            // 
            this.emptyMainProduct.Location = new System.Drawing.Point(430, 42);
            this.emptyMainProduct.Name = "emptyMainProduct";
            this.emptyMainProduct.Size = new System.Drawing.Size(10, 26);
            this.emptyMainProduct.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // INFO
            // 
            this.INFO.Location = new System.Drawing.Point(5, 76);
            this.INFO.Name = "INFO";
            this.INFO.Size = new System.Drawing.Size(430, 26);
            this.INFO.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // itemBarcode
            // 
            this.itemBarcode.Control = this.txtBarcode;
            this.itemBarcode.Location = new System.Drawing.Point(5, 110);
            this.itemBarcode.Name = "itemBarcode";
            this.itemBarcode.Text = "Barcode";
            // 
            // itemProductName
            // 
            this.itemProductName.Control = this.txtProductName;
            this.itemProductName.Location = new System.Drawing.Point(5, 144);
            this.itemProductName.Name = "itemProductName";
            this.itemProductName.Text = "Product Name";
            // 
            // itemPrintName
            // 
            this.itemPrintName.Control = this.txtPrintName;
            this.itemPrintName.Location = new System.Drawing.Point(5, 178);
            this.itemPrintName.Name = "itemPrintName";
            this.itemPrintName.Text = "Print Name";
            // 
            // itemGroup
            // 
            this.itemGroup.Control = this.cmbGroup;
            this.itemGroup.Location = new System.Drawing.Point(5, 212);
            this.itemGroup.Name = "itemGroup";
            this.itemGroup.Text = "Group";
            // 
            // itemUnit
            // 
            this.itemUnit.Control = this.cmbUnit;
            this.itemUnit.Location = new System.Drawing.Point(5, 246);
            this.itemUnit.Name = "itemUnit";
            this.itemUnit.Text = "Unit";
            // 
            // itemQty
            // 
            this.itemQty.Control = this.txtQty;
            this.itemQty.Location = new System.Drawing.Point(280, 246);
            this.itemQty.Name = "itemQty";
            this.itemQty.Text = "Qty";
            // 
            // itemPrice
            // 
            this.itemPrice.Control = this.txtPrice;
            this.itemPrice.Location = new System.Drawing.Point(5, 280);
            this.itemPrice.Name = "itemPrice";
            this.itemPrice.Text = "Retail Price";
            // 
            // itemPriceWholesale
            // 
            this.itemPriceWholesale.Control = this.txtPriceWholesale;
            this.itemPriceWholesale.Location = new System.Drawing.Point(280, 280);
            this.itemPriceWholesale.Name = "itemPriceWholesale";
            this.itemPriceWholesale.Text = "Wholesale";
            // 
            // itemMinPrice
            // 
            this.itemMinPrice.Control = this.txtMinPrice;
            this.itemMinPrice.Location = new System.Drawing.Point(5, 314);
            this.itemMinPrice.Name = "itemMinPrice";
            this.itemMinPrice.Text = "Min Price";
            // 
            // itemUnitPrice
            // 
            this.itemUnitPrice.Control = this.txtUnitPrice;
            this.itemUnitPrice.Location = new System.Drawing.Point(280, 314);
            this.itemUnitPrice.Name = "itemUnitPrice";
            this.itemUnitPrice.Text = "Unit Price";
            // 
            // itemMRP
            // 
            this.itemMRP.Control = this.txtMRP;
            this.itemMRP.Location = new System.Drawing.Point(5, 348);
            this.itemMRP.Name = "itemMRP";
            this.itemMRP.Text = "MRP";
            this.itemMRP.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptyMRP
            // 
            this.emptyMRP.Location = new System.Drawing.Point(280, 348);
            this.emptyMRP.Name = "emptyMRP";
            this.emptyMRP.Size = new System.Drawing.Size(150, 26);
            this.emptyMRP.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // itemTaxcode1
            // 
            this.itemTaxcode1.Control = this.cmbTaxCode1;
            this.itemTaxcode1.Location = new System.Drawing.Point(5, 382);
            this.itemTaxcode1.Name = "itemTaxcode1";
            this.itemTaxcode1.Text = "Tax Code";
            // 
            // itemGST
            // 
            this.itemGST.Control = this.txtCGST;
            this.itemGST.Location = new System.Drawing.Point(5, 416);
            this.itemGST.Name = "itemGST";
            this.itemGST.Text = "Tax(%)";
            // 
            // itemSGST
            // 
            this.itemSGST.Control = this.txtSGST;
            this.itemSGST.Location = new System.Drawing.Point(280, 416);
            this.itemSGST.Name = "itemSGST";
            this.itemSGST.Text = "SGST(%)";
            // 
            // itemSize
            // 
            this.itemSize.Control = this.txtSize;
            this.itemSize.Location = new System.Drawing.Point(5, 450);
            this.itemSize.Name = "itemSize";
            this.itemSize.Text = "Size";
            // 
            // itemBrand
            // 
            this.itemBrand.Control = this.txtBrand;
            this.itemBrand.Location = new System.Drawing.Point(280, 450);
            this.itemBrand.Name = "itemBrand";
            this.itemBrand.Text = "Brand";
            // 
            // itemMessage
            // 
            this.itemMessage.Control = this.panelDone;
            this.itemMessage.Location = new System.Drawing.Point(5, 534);
            this.itemMessage.Name = "itemMessage";
            this.itemMessage.TextVisible = false;
            this.itemMessage.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // groupProduct
            // 
            this.groupProduct.Controls.Add(this.gridControl1);
            this.groupProduct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupProduct.Location = new System.Drawing.Point(640, 0);
            this.groupProduct.Name = "groupProduct";
            this.groupProduct.Size = new System.Drawing.Size(384, 640);
            this.groupProduct.TabIndex = 1;
            this.groupProduct.Text = "Product List";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(2, 29);
            this.gridControl1.MainView = this.gvPriceList;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(380, 609);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPriceList});
            // 
            // gvPriceList
            // 
            this.gvPriceList.GridControl = this.gridControl1;
            this.gvPriceList.Name = "gvPriceList";
            this.gvPriceList.OptionsView.ShowGroupPanel = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            // 
            // frmProduct
            // 
            this.ClientSize = new System.Drawing.Size(1024, 640);
            this.Controls.Add(this.groupProduct);
            this.Controls.Add(this.groupControl1);
            this.KeyPreview = true;
            this.Name = "frmProduct";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "New Product";
            this.Load += new System.EventHandler(this.frmProduct_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmProduct_KeyDown);
            this.groupControl1.ResumeLayout(false);
            this.layoutControl1.ResumeLayout(false);
            this.panelDone.ResumeLayout(false);
            this.panelDone.PerformLayout();
            this.groupProduct.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
