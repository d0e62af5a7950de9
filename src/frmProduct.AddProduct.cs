/*
 * Adds products to a catalogue, lists existing products in a grid and prepares the product form
 * when it opens. AddProductLatest and AddProduct both follow one path: check the form, turn the
 * price boxes into decimals, call an insert stored procedure, and read back two output parameters
 * that give the new product ID and a status flag. On success they save the picture under that ID,
 * refresh the lists and clear the fields. They share the dr helper's connection, which each method
 * opens and closes in its own finally block. The image path depends on ImageDir, which
 * frmProduct_Load reads from the settings table.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports;
using System.IO;
using System.Drawing.Imaging;

namespace Quatetro {
    public partial class frmProduct : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Inserts one product through spInsertProductNew, refreshes the lists and clears the form
        /// for the next entry. Success is shown by an inline message and a timer rather than a
        /// dialog box, so fast repeated entry is not interrupted.
        /// </summary>
        public void AddProductLatest() {
            #region Latest
            // Refuses to run while a group or unit save is in progress or while the form is in
            // sync (read-only) mode. It also needs a name and a unit. Type index 0 needs nothing
            // more, but index 1 must have a linked product chosen in searchProduct.
            if (!isGroupSave && !isUnitSave && !isSYNC && txtProductName.Text != string.Empty && cmbUnit.SelectedIndex != -1 && ((cmbProductType.SelectedIndex == 0) || (searchProduct.Text != string.Empty && searchProduct.EditValue != null && cmbProductType.SelectedIndex == 1)))
            {
                string product_exist = "1";
                string product_ID = string.Empty;
                try
                {
                    // The connection is opened here before any command is built, and the finally
                    // block below always closes it, whether the insert succeeds or throws.
                    dr.Open();
                    // These defaults go to the procedure whenever a box is left empty: a quantity
                    // of 1 and a price of 0.
                    decimal qty = 1.00M, price = 0.00M, wholesale_price = 0.00M, mrp_price = 0.00M, price_unit = 0.00M, price_user = 0.00M;
                    string product = "-";

                    // Takes the linked product's code as the last eight characters of the search
                    // text, counting from the trimmed length. For example, "Rice 5kg 00001234" has
                    // a trimmed length of 17, so Substring(9) gives "00001234". Hamper products
                    // keep "-" even when a product is chosen.
                    if (searchProduct.Text != string.Empty && searchProduct.EditValue != null && !chbHamper.Checked) product = searchProduct.Text.Substring((searchProduct.Text.Trim().Length) - 8);
                    // A bare "." or "0." is half-typed input, so it is skipped and the default is
                    // kept. Any other text that is not a number makes Convert.ToDecimal throw, and
                    // the outer catch reports that error.
                    if (txtQty.Text != string.Empty && txtQty.Text != "." && txtQty.Text != "0.") qty = Convert.ToDecimal(txtQty.Text);
                    if (txtPrice.Text != string.Empty && txtPrice.Text != "." && txtPrice.Text != "0.") price = Convert.ToDecimal(txtPrice.Text);
                    if (txtMRP.Text != string.Empty && txtMRP.Text != "." && txtMRP.Text != "0.") mrp_price = Convert.ToDecimal(txtMRP.Text);
                    if (txtUnitPrice.Text != string.Empty && txtUnitPrice.Text != "." && txtUnitPrice.Text != "0.") price_unit = Convert.ToDecimal(txtUnitPrice.Text);
                    if (txtMinPrice.Text != string.Empty && txtMinPrice.Text != "." && txtMinPrice.Text != "0.") price_user = Convert.ToDecimal(txtMinPrice.Text);
                    if (txtPriceWholesale.Text != string.Empty && txtPriceWholesale.Text != "." && txtPriceWholesale.Text != "0.") wholesale_price = Convert.ToDecimal(txtPriceWholesale.Text);
                    // The command runs on dr.connection, which must already be open because
                    // ExecuteNonQuery does not open it.
                    SqlCommand cmdInsertProduct = new SqlCommand("spInsertProductNew", dr.connection);
                    cmdInsertProduct.CommandType = CommandType.StoredProcedure;

                    cmdInsertProduct.Parameters.Add("@Barcode", SqlDbType.VarChar).Value = txtBarcode.Text;
                    cmdInsertProduct.Parameters.Add("@Group", SqlDbType.VarChar).Value = cmbGroup.SelectedItem.ToString();
                    cmdInsertProduct.Parameters.Add("@SalesDescription", SqlDbType.NVarChar).Value = txtProductName.Text;
                    cmdInsertProduct.Parameters.Add("@PurchaseDescription", SqlDbType.NVarChar).Value = string.Empty;
                    cmdInsertProduct.Parameters.Add("@SalesDescriptionTA", SqlDbType.NVarChar).Value = string.Empty;
                    cmdInsertProduct.Parameters.Add("@PrintDescription", SqlDbType.NVarChar).Value = txtPrintName.Text;
                    cmdInsertProduct.Parameters.Add("@Qty", SqlDbType.Decimal).Value = qty;
                    cmdInsertProduct.Parameters.Add("@Unit", SqlDbType.VarChar).Value = cmbUnit.SelectedItem.ToString();
                    cmdInsertProduct.Parameters.Add("@Discount", SqlDbType.Decimal).Value = 0.00M;
                    cmdInsertProduct.Parameters.Add("@Price", SqlDbType.Decimal).Value = price;
                    cmdInsertProduct.Parameters.Add("@WPrice", SqlDbType.Decimal).Value = wholesale_price;
                    cmdInsertProduct.Parameters.Add("@MRP", SqlDbType.Decimal).Value = mrp_price;
                    cmdInsertProduct.Parameters.Add("@MinPrice", SqlDbType.Decimal).Value = price_user;
                    cmdInsertProduct.Parameters.Add("@UnitPrice", SqlDbType.Decimal).Value = price_unit;
                    // UnitPriceX is sent the same value as UnitPrice.
                    cmdInsertProduct.Parameters.Add("@UnitPriceX", SqlDbType.Decimal).Value = price_unit;
                    // "-" is sent when no tax code is selected, so the parameter always has a
                    // value.
                    if (cmbTaxCode1.SelectedIndex != -1) cmdInsertProduct.Parameters.Add("@TaxCode1", SqlDbType.VarChar).Value = cmbTaxCode1.SelectedItem.ToString();
                    else cmdInsertProduct.Parameters.Add("@TaxCode1", SqlDbType.VarChar).Value = "-";
                    cmdInsertProduct.Parameters.Add("@TaxCode2", SqlDbType.VarChar).Value = string.Empty;
                    cmdInsertProduct.Parameters.Add("@DefaultProduct", SqlDbType.VarChar).Value = product;
                    cmdInsertProduct.Parameters.Add("@isOwnProduct", SqlDbType.Bit).Value = chbOwn.Checked;
                    cmdInsertProduct.Parameters.Add("@isDefault", SqlDbType.Bit).Value = chbDefault.Checked;
                    cmdInsertProduct.Parameters.Add("@isPurchase", SqlDbType.Bit).Value = chbPurchase.Checked;
                    cmdInsertProduct.Parameters.Add("@isLoose", SqlDbType.Bit).Value = chbLooseItem.Checked;
                    cmdInsertProduct.Parameters.Add("@isHamper", SqlDbType.Bit).Value = chbHamper.Checked;
                    cmdInsertProduct.Parameters.Add("@isExpire", SqlDbType.Bit).Value = chbExpDate.Checked;
                    cmdInsertProduct.Parameters.Add("@isFavourite", SqlDbType.Bit).Value = chbFavorite.Checked;
                    cmdInsertProduct.Parameters.Add("@isWeight", SqlDbType.Bit).Value = chbWeight.Checked;
                    cmdInsertProduct.Parameters.Add("@isGoods", SqlDbType.Bit).Value = chbGoods.Checked;
                    cmdInsertProduct.Parameters.Add("@isPriceLock", SqlDbType.Bit).Value = chbPriceLock.Checked;
                    cmdInsertProduct.Parameters.Add("@isAge", SqlDbType.Bit).Value = false;
                    
                    cmdInsertProduct.Parameters.Add("@Brand", SqlDbType.NVarChar).Value = txtBrand.Text;
                    cmdInsertProduct.Parameters.Add("@Size", SqlDbType.NVarChar).Value = txtSize.Text;
                    cmdInsertProduct.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser;

                    // The procedure fills these two output parameters: the generated product ID,
                    // up to 20 characters, and a one-character existence flag.
                    cmdInsertProduct.Parameters.Add("@pID", SqlDbType.VarChar, 20).Direction = ParameterDirection.Output;
                    cmdInsertProduct.Parameters.Add("@isExist", SqlDbType.Char, 1).Direction = ParameterDirection.Output;

                    cmdInsertProduct.ExecuteNonQuery();
                    // Output values can only be read after ExecuteNonQuery returns.
                    // Convert.ToString turns a DBNull into an empty string.
                    product_ID = Convert.ToString(cmdInsertProduct.Parameters["@pID"].Value);
                    product_exist = Convert.ToString(cmdInsertProduct.Parameters["@isExist"].Value);

                    // "0" means a new row was inserted. In this method every other value is
                    // reported as a duplicate barcode.
                    if (product_exist == "0")
                    {
                        //New Image for Product
                        string img_loc;
                        try
                        {
                            // Writes the picture as "<ImageDir><productID>.png" only when the
                            // picture box does not hold the placeholder. Any failure while saving
                            // is swallowed, so the product stays inserted even without its image.
                            if (pBoxProduct.EditValue != Properties.Resources.no_image)
                            {
                                img_loc = ImageDir + product_ID + ".png";
                                pBoxProduct.Image.Save(img_loc, ImageFormat.Png);
                            }
                        }
                        catch { }
                        // Own products skip the refresh. The search list is reloaded only for the
                        // "Main Product" group, because only those can be linked as parents.
                        if (!chbOwn.Checked)
                        {
                            ProductList();
                            if (cmbGroup.SelectedItem.ToString() == "Main Product") dr.searchProductListLatest(searchProduct);
                        }

                        // Resets the entry fields after a save. Group, unit, tax code and the
                        // check boxes keep their values, so similar products can be entered one
                        // after another.
                        txtQty.Text = "1";
                        INFO.Text = txtMRP.Text = txtProductName.Text = txtSize.Text = txtBrand.Text = txtBarcode.Text = txtPrice.Text = txtPriceWholesale.Text = txtMinPrice.Text = txtUnitPrice.Text = string.Empty;
                        INFO.TextVisible = false;

                        searchProduct.Text = string.Empty;
                        searchProduct.EditValue = null;
                        // The old bitmap is disposed before the reference is dropped, which frees
                        // its GDI handle, and then the placeholder is restored.
                        if (pBoxProduct.Image != null)
                            pBoxProduct.Image.Dispose();
                        pBoxProduct.Image = null;
                        pBoxProduct.EditValue = Properties.Resources.no_image;
                        // Shows the inline success message instead of a dialog box.
                        itemMessage.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                        txtBarcode.Focus();

                        // tik is set to 10 before timer1 starts.
                        tik = 10;
                        timer1.Start();
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("This Barcode Already Exists", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtBarcode.Focus();
                    }
                }
                catch (Exception ex)
                {
                    // Catches conversion errors from the price boxes as well as SQL errors from
                    // the procedure, and shows them in a single error box.
                    DevExpress.XtraEditors.XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    // Closes the shared connection so the next operation can open it again.
                    if (dr.connection != null) {
                        dr.connection.Close();
                    }
                }
            }
            else
            {
                // In sync mode a separate message explains that adding products is blocked here.
                // Every other failed check gets the general message.
                if (isSYNC) DevExpress.XtraEditors.XtraMessageBox.Show("You Can't  Add New Product Here. It's Only Accessible On Cloud", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                else DevExpress.XtraEditors.XtraMessageBox.Show("Please Fill Everything Correctly", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion
        }

        /// <summary>
        /// Inserts a product through spInsertProduct and tells apart three results: success, a
        /// duplicate barcode, and a conflict over a second stock default. Unlike AddProductLatest
        /// it has no sync-mode check.
        /// </summary>
        public void AddProduct() {
            // Type indexes 1, 2 and 5 can be saved without a linked product. Indexes 0, 3 and 4
            // need a product chosen in searchProduct.
            if (txtProductName.Text != string.Empty && cmbUnit.SelectedIndex != -1 && ((cmbProductType.SelectedIndex == 1 || cmbProductType.SelectedIndex == 2 || cmbProductType.SelectedIndex == 5) || (searchProduct.Text != string.Empty && searchProduct.EditValue != null && (cmbProductType.SelectedIndex == 0 || cmbProductType.SelectedIndex == 3 || cmbProductType.SelectedIndex == 4)))) {

                #region Add
                // add becomes true only on the success branch.
                bool add = false;
                bool dup = false;
                string product_exist = "1";
                string product_ID = string.Empty;
                try {
                    dr.Open();
                    decimal qty = 1.00M, price = 0.00M, mrp_price = 0.00M, wholesale_price = 0.00M, price_unit = 0.00M, price_user = 0.00M;
                    string product = "-";

                    // The parsing works exactly as in AddProductLatest: the linked code is the
                    // last eight characters, and "." or "0." keep the defaults.
                    if (searchProduct.Text != string.Empty && searchProduct.EditValue != null && !chbHamper.Checked) product = searchProduct.Text.Substring((searchProduct.Text.Trim().Length) - 8);
                        if (txtQty.Text != string.Empty && txtQty.Text != "." && txtQty.Text != "0.") qty = Convert.ToDecimal(txtQty.Text);
                        if (txtPrice.Text != string.Empty && txtPrice.Text != "." && txtPrice.Text != "0.") price = Convert.ToDecimal(txtPrice.Text);
                        if (txtMRP.Text != string.Empty && txtMRP.Text != "." && txtMRP.Text != "0.") mrp_price = Convert.ToDecimal(txtMRP.Text);
                        if (txtUnitPrice.Text != string.Empty && txtUnitPrice.Text != "." && txtUnitPrice.Text != "0.") price_unit = Convert.ToDecimal(txtUnitPrice.Text);
                        if (txtMinPrice.Text != string.Empty && txtMinPrice.Text != "." && txtMinPrice.Text != "0.") price_user = Convert.ToDecimal(txtMinPrice.Text);
                        if (txtPriceWholesale.Text != string.Empty && txtPriceWholesale.Text != "." && txtPriceWholesale.Text != "0.") wholesale_price = Convert.ToDecimal(txtPriceWholesale.Text);
                        // Uses spInsertProduct with the same parameter set as spInsertProductNew.
                        // The connection was opened by dr.Open above.
                        SqlCommand cmdInsertProduct = new SqlCommand("spInsertProduct", dr.connection);
                        cmdInsertProduct.CommandType = CommandType.StoredProcedure;

                        cmdInsertProduct.Parameters.Add("@Barcode", SqlDbType.VarChar).Value = txtBarcode.Text;
                        cmdInsertProduct.Parameters.Add("@Group", SqlDbType.VarChar).Value = cmbGroup.SelectedItem.ToString();
                        cmdInsertProduct.Parameters.Add("@SalesDescription", SqlDbType.NVarChar).Value = txtProductName.Text;
                        cmdInsertProduct.Parameters.Add("@PurchaseDescription", SqlDbType.NVarChar).Value = string.Empty;
                        cmdInsertProduct.Parameters.Add("@SalesDescriptionTA", SqlDbType.NVarChar).Value = string.Empty;
                        cmdInsertProduct.Parameters.Add("@PrintDescription", SqlDbType.NVarChar).Value = txtPrintName.Text;
                        cmdInsertProduct.Parameters.Add("@Qty", SqlDbType.Decimal).Value = qty;
                        cmdInsertProduct.Parameters.Add("@Unit", SqlDbType.VarChar).Value = cmbUnit.SelectedItem.ToString();
                        cmdInsertProduct.Parameters.Add("@Discount", SqlDbType.Decimal).Value = 0.00M;
                        cmdInsertProduct.Parameters.Add("@Price", SqlDbType.Decimal).Value = price;
                        cmdInsertProduct.Parameters.Add("@WPrice", SqlDbType.Decimal).Value = wholesale_price;
                        cmdInsertProduct.Parameters.Add("@MRP", SqlDbType.Decimal).Value = mrp_price;
                        cmdInsertProduct.Parameters.Add("@MinPrice", SqlDbType.Decimal).Value = price_user;
                        cmdInsertProduct.Parameters.Add("@UnitPrice", SqlDbType.Decimal).Value = price_unit;
                        cmdInsertProduct.Parameters.Add("@UnitPriceX", SqlDbType.Decimal).Value = price_unit;
                         if (cmbTaxCode1.SelectedIndex != -1) cmdInsertProduct.Parameters.Add("@TaxCode1", SqlDbType.VarChar).Value = cmbTaxCode1.SelectedItem.ToString();
                        else cmdInsertProduct.Parameters.Add("@TaxCode1", SqlDbType.VarChar).Value = "-";
                        cmdInsertProduct.Parameters.Add("@TaxCode2", SqlDbType.VarChar).Value = string.Empty;
                        cmdInsertProduct.Parameters.Add("@DefaultProduct", SqlDbType.VarChar).Value = product;
                        cmdInsertProduct.Parameters.Add("@isOwnProduct", SqlDbType.Bit).Value = chbOwn.Checked;
                        cmdInsertProduct.Parameters.Add("@isDefault", SqlDbType.Bit).Value = chbDefault.Checked;
                        cmdInsertProduct.Parameters.Add("@isPurchase", SqlDbType.Bit).Value = chbPurchase.Checked;
                        cmdInsertProduct.Parameters.Add("@isLoose", SqlDbType.Bit).Value = chbLooseItem.Checked;
                        cmdInsertProduct.Parameters.Add("@isHamper", SqlDbType.Bit).Value = chbHamper.Checked;
                        cmdInsertProduct.Parameters.Add("@isExpire", SqlDbType.Bit).Value = chbExpDate.Checked;
                        cmdInsertProduct.Parameters.Add("@isFavourite", SqlDbType.Bit).Value = chbFavorite.Checked;
                        cmdInsertProduct.Parameters.Add("@isWeight", SqlDbType.Bit).Value = chbWeight.Checked;
                        cmdInsertProduct.Parameters.Add("@isGoods", SqlDbType.Bit).Value = chbGoods.Checked;
                        cmdInsertProduct.Parameters.Add("@isPriceLock", SqlDbType.Bit).Value = chbPriceLock.Checked;
                        cmdInsertProduct.Parameters.Add("@isAge", SqlDbType.Bit).Value = false;
                        
                        cmdInsertProduct.Parameters.Add("@Brand", SqlDbType.NVarChar).Value = txtBrand.Text;
                        cmdInsertProduct.Parameters.Add("@Size", SqlDbType.NVarChar).Value = txtSize.Text;
                        cmdInsertProduct.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser;

                        cmdInsertProduct.Parameters.Add("@pID", SqlDbType.VarChar, 20).Direction = ParameterDirection.Output;
                        cmdInsertProduct.Parameters.Add("@isExist", SqlDbType.Char, 1).Direction = ParameterDirection.Output;

                        // The insert and the read-back of @pID and @isExist happen on the same
                        // open connection.
                        cmdInsertProduct.ExecuteNonQuery();
                        product_ID = Convert.ToString(cmdInsertProduct.Parameters["@pID"].Value);
                        product_exist = Convert.ToString(cmdInsertProduct.Parameters["@isExist"].Value);

                        // "0" means the row was inserted and @pID holds the new ID used for the
                        // image file name.
                        if (product_exist == "0") {
                            //New Image for Product
                            string img_loc;
                            try {
                                // The image is saved the same way as in AddProductLatest, and save
                                // errors are ignored.
                                if (pBoxProduct.EditValue != Properties.Resources.no_image) {
                                    img_loc = ImageDir + product_ID + ".png";
                                    pBoxProduct.Image.Save(img_loc, ImageFormat.Png);
                            }
                            } catch {
                            }
                            // This method always refreshes the grid and the search list, whatever
                            // the own-product flag or group is, and then confirms with a dialog
                            // box.
                            ProductList();
                            dr.searchProductList(searchProduct);
                            add = true;
                            DevExpress.XtraEditors.XtraMessageBox.Show("This Product Added Successfully", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);

                            //VALUES WILL BE EMPTY

                            txtQty.Text = "1";
                            // The same field reset as in AddProductLatest. Tax code, group, unit
                            // and the check boxes are not changed.
                            INFO.Text = txtMRP.Text = txtProductName.Text = txtSize.Text = txtBrand.Text = txtBarcode.Text = txtPrice.Text = txtPriceWholesale.Text = txtMinPrice.Text = txtUnitPrice.Text = string.Empty;
                            INFO.TextVisible = false;

                            searchProduct.Text = string.Empty;
                            searchProduct.EditValue = null;
                            // The previous bitmap is disposed before the placeholder is put back.
                            if (pBoxProduct.Image != null)
                                pBoxProduct.Image.Dispose();
                            pBoxProduct.Image = null;
                            pBoxProduct.EditValue = Properties.Resources.no_image;

                            txtBarcode.Focus();
                        } else {
                            // "1" means the barcode is already used. Any other non-zero flag means
                            // the chosen main product already has a stock default product.
                            if (product_exist == "1") {
                                DevExpress.XtraEditors.XtraMessageBox.Show("This Barcode Already Exists", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                txtBarcode.Focus();
                            } else {

                                DevExpress.XtraEditors.XtraMessageBox.Show("This Main Product Already Has a Stock Default Product" +
                    "\r\nMultiple Stock Default is not acceptable", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                // Focus goes to the product type box because changing the type is
                                // how this conflict is resolved.
                                cmbProductType.Focus();
                            }
                        }
                    } catch (Exception ex) {
                        // Conversion and SQL errors end up here, and the connection is still
                        // closed by the finally block.
                        DevExpress.XtraEditors.XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    } finally {
                        if (dr.connection != null) {
                            dr.connection.Close();
                        }
                    }
            } else DevExpress.XtraEditors.XtraMessageBox.Show("Please Fill Everything Correctly", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            #endregion
        }

        /// <summary>
        /// Clears the form without saving. Unlike the reset after a save, it also clears the tax
        /// code selection and puts focus on the product name instead of the barcode.
        /// </summary>
        public void ClearProduct() {
            txtQty.Text = "1";
            // Quantity goes back to 1, the same default that the insert methods use for an empty
            // box.
            INFO.Text = txtBarcode.Text = txtMinPrice.Text = txtMRP.Text = txtPrice.Text = txtPriceWholesale.Text = txtUnitPrice.Text = txtBrand.Text = txtSize.Text = txtProductName.Text = string.Empty;
            INFO.TextVisible = false;

            // Index -1 leaves no tax code selected, so a later insert sends "-".
            cmbTaxCode1.SelectedIndex = -1;
            searchProduct.Text = string.Empty;
            searchProduct.EditValue = null;
            // The current bitmap is disposed before the reference is cleared, and then the
            // placeholder image is restored.
            if (pBoxProduct.Image != null)
                pBoxProduct.Image.Dispose();
            pBoxProduct.Image = null;
            pBoxProduct.EditValue = Properties.Resources.no_image;
            txtProductName.Focus();
        }

        /// <summary>
        /// Reloads the product grid from spProductList and sets captions, widths and visibility by
        /// column name.
        /// </summary>
        public void ProductList() {
            // Detaches the old view first so the grid does not keep showing stale rows while the
            // new data loads.
            if (gridControl1.DataSource != null) {
                gridControl1.DataSource = null;
            }
            SqlDataAdapter da = new SqlDataAdapter("spProductList", dr.connection);
            da.SelectCommand.CommandType = CommandType.StoredProcedure;
            DataSet ds = new DataSet();
            // SqlDataAdapter.Fill opens a closed connection itself and closes it again, so this
            // works whether or not the caller has already opened dr.connection.
            da.Fill(ds, "spProductList");
            // When the procedure returns no rows, the grid is left with no data source.
            if (ds.Tables[0].Rows.Count > 0) {
                gridControl1.DataSource = ds.Tables[0].DefaultView;
                // The column names ProductID, SalesDescription and Barcode are expected in the
                // procedure's result set.
                gvPriceList.Columns["ProductID"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gvPriceList.OptionsBehavior.ReadOnly = true;
                gvPriceList.Columns["ProductID"].Caption = "ID";
                gvPriceList.Columns["ProductID"].Width = 85;

                gvPriceList.Columns["SalesDescription"].Caption = "Product Name";
                gvPriceList.Columns["SalesDescription"].Width = 285;
                // Barcode stays in the data view but is hidden from the grid.
                gvPriceList.Columns["Barcode"].Visible = false;
                    // Best-fit runs only on screens wider than 1024 pixels. On narrower screens
                    // the fixed widths of 85 and 285 set above are kept.
                    if (System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width > 1024 ) gvPriceList.BestFitColumns();
            }
        }
        /// <summary>
        /// Encodes an image as PNG into memory and returns the bytes. The image passed in must not
        /// be null.
        /// </summary>
        public byte[] imageToByteArray(System.Drawing.Image iImage) {
            MemoryStream ms = new MemoryStream();
            iImage.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
            return ms.ToArray();
        }
        /// <summary>
        /// Opens the connection, runs Setup, reads settings, adjusts the layout for country and
        /// business type, and fills the combo boxes and the grid. All of this runs in one try
        /// block, so one failure skips the remaining steps.
        /// </summary>
        private void frmProduct_Load(object sender, EventArgs e) {
            try {
                dr.Open();
                Setup();
                DataSet dsSetting = new DataSet();
                // The image folder is taken from column 19 of the first settings row. If that
                // value is DBNull, or there are no rows, ImageDir keeps its current value.
                dsSetting = dr.Setting(true);
                if (dsSetting.Tables[0].Rows.Count > 0) {
                    if (dsSetting.Tables[0].Rows[0][19] != DBNull.Value) ImageDir = dsSetting.Tables[0].Rows[0][19].ToString();
                }

                // INDIA labels the tax as GST and shows the MRP field. MALAYSIA labels it SST and
                // hides the tax-code and MRP items. For any other country the layout is left
                // unchanged.
                if (COUNTRY == "INDIA") {
                    itemGST.Text = "GST(%)";
                    itemMRP.Visibility = emptyMRP.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                } else if (COUNTRY == "MALAYSIA") {
                    itemGST.Text = "SST(%)";
                    itemTaxcode1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    itemMRP.Visibility = emptyMRP.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
                // Business type "1" clears the price lock box. Type "2" ticks the expiry box and
                // clears the online box.
                if (BUSINESSTYPE == "1") {
                    chbPriceLock.Checked = false;
                } else if (BUSINESSTYPE == "2") {
                    chbExpDate.Checked = true;
                    chbOnline.Checked = false;
                }
                VersionNo = dr.VersionInfo();

                //Product Version
                if (VersionNo == "24.08") {
                    // When the version is "24.08", the product type list is cut down to two
                    // entries, so indexes 0 and 1 match the checks in AddProductLatest.
                    cmbProductType.Properties.Items.Clear();
                    cmbProductType.Text = string.Empty;
                    cmbProductType.Properties.Items.AddRange(new object[] { "Main Product", "Sub Product" });
                    cmbProductType.SelectedIndex = 0;
                }
                // The group, unit and tax-code lists are filled before any selection is set,
                // because SelectedIndex 0 and "UNIT" can only select items that already exist.
                dr.Group(cmbGroup, "Product");
                dr.Group(cmbUnit, "Unit");
                dr.GroupTaxCode(cmbTaxCode1);
                dr.searchProductList(searchProduct);
                ProductList();
                // The group list is set to its first item only when it has at least one entry.
                if (cmbGroup.Properties.Items.Count > 0) cmbGroup.SelectedIndex = 0;

                cmbUnit.SelectedItem = "UNIT";
                // In sync mode the window title gains a "[Read Only]" suffix. AddProductLatest
                // also refuses inserts in this mode.
                if (isSYNC) this.Text = this.Text + " [Read Only]";
            } catch (Exception ex) {
                DevExpress.XtraEditors.XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            } finally {
                // The connection is closed whether loading succeeds or fails.
                if (dr.connection != null) dr.connection.Close();
            }
        }
        private void txtGST_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {

        }
    }
}
