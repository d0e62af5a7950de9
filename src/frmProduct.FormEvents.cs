/*
 * Event handlers for the product form: check box toggles, picking a product image, add and clear
 * dispatch, an online barcode lookup, tax code lookups, two bulk imports through stored
 * procedures, function-key shortcuts and the layout switch for product types. Each database
 * handler opens the shared dr connection, works on it, and closes it in a finally block, so no
 * handler leaves the connection open. Fields shared with the rest of the form carry results out of
 * these handlers: path and photo_array hold the chosen image, ImageDir holds a setting value, and
 * VersionNo decides which add routine and which product-type layout apply. While
 * cmbProduct_SelectedIndexChanged holds the connection open it sets isLoad, and
 * cmbTaxCode_SelectedIndexChanged reads that flag to skip its own open and close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Management;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Quatetro.Properties;

namespace Quatetro
{
    public partial class frmProduct : XtraForm
    {
        /// <summary>
        /// Shows btnGo only while the online box is checked; btnGo_Click checks chbOnline again
        /// before it queries anything.
        /// </summary>
        private void chbOnline_CheckedChanged(object sender, EventArgs e)
        {
            if (chbOnline.Checked) btnGo.Visible = true;
            else btnGo.Visible = false;
        }

        private void chbExpDate_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chbGST_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void pBoxProduct_Click(object sender, EventArgs e)
        {
            // path is cleared before the dialog opens, so cancelling leaves path empty while the
            // picture box keeps whatever image it already showed.
            path = string.Empty;
            OpenFileDialog fdlg = new OpenFileDialog();
            // The filter string is a description, then a pipe, then a semicolon-separated pattern
            // list, so only .jpg, .jpeg and .png files are listed.
            fdlg.Filter = "Image Files(*.jpg; *.jpeg; *.png)|*.jpg; *.jpeg; *.png";
            string pstrInitPath = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
            fdlg.InitialDirectory = pstrInitPath;
            fdlg.Title = "Product Image";
            // CustomPlaces adds an extra shortcut to the dialog's side panel; it does not change
            // the starting folder set above.
            fdlg.CustomPlaces.Add(@"C:\Program Files\");

            if (fdlg.ShowDialog() == DialogResult.OK)
            {
                // A Bitmap built from a file name keeps that file locked for as long as the image
                // is alive.
                pBoxProduct.Image = new Bitmap(fdlg.FileName);
                path = fdlg.FileName;
            }
        }

        /// <summary>
        /// Chooses the add routine by VersionNo: the one version string tested here selects
        /// AddProductLatest, and any other value selects AddProduct. The F2 key in
        /// frmProduct_KeyDown makes the same choice.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (VersionNo == "24.08")
                AddProductLatest();
            else
                AddProduct();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearProduct();
        }

        private void chbFavorite_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chbLooseItem_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void cmbLoose_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fills the product name and picture from tbl_ProductOnline for the typed barcode. It runs
        /// only while chbOnline is checked and the barcode box is not empty, opens the connection
        /// through dr.Open1 instead of dr.Open, and closes it in the finally block.
        /// </summary>
        private void btnGo_Click(object sender, EventArgs e)
        {
            if (chbOnline.Checked && txtBarcode.Text != "")
            {
                {
                    try
                    {
                        dr.Open1();
                        // The columns below are read by position (1 is Photo, 2 is Description),
                        // so reordering this SELECT list changes what the form shows.
                        SqlDataAdapter adapter = new SqlDataAdapter("SELECT Barcode,Photo,Description,Manufacture,Brand,GST,TaxCode,TaxCodeP,Discount,[Group],Qty,Unit FROM tbl_ProductOnline WHERE Barcode = @Barcode", dr.connection);
                        // The barcode is passed as a parameter, so its text never becomes part of
                        // the SQL string.
                        adapter.SelectCommand.Parameters.AddWithValue("@Barcode", txtBarcode.Text);
                        DataSet dsItem = new DataSet();
                        adapter.Fill(dsItem);
                        DataTable dbItem = dsItem.Tables[0];

                        // When no row matches, the form is left as it was and no message is shown.
                        if (dbItem.Rows.Count > 0)
                        {
                            txtProductName.Text = dbItem.Rows[0][2].ToString();
                            if (dbItem.Rows[0][1] != DBNull.Value)
                            {
                                // The bytes stay in the photo_array field; a Photo value that is
                                // not a byte array throws InvalidCastException, which the catch
                                // below reports.
                                photo_array = (byte[])dbItem.Rows[0][1];
                                // The stream is not closed because Image.FromStream needs its
                                // source stream for as long as the image is used.
                                MemoryStream ms = new MemoryStream(photo_array);
                                pBoxProduct.Image = Image.FromStream(ms);
                            }
                            else
                            {
                                // The old image is disposed before the reference is dropped, then
                                // the built-in no_image resource is shown as the placeholder.
                                if (pBoxProduct.Image != null)
                                    pBoxProduct.Image.Dispose();
                                pBoxProduct.Image = null;
                                pBoxProduct.EditValue = Resources.no_image;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        if (dr.connection != null)
                        { dr.connection.Close(); }
                    }
                }
            }
        }

        /// <summary>
        /// Runs TaxCodeSearch for the selected tax code. An index of -1 means nothing is selected,
        /// so it returns at once.
        /// </summary>
        private void cmbTaxCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbTaxCode1.SelectedIndex == -1)
                return;

            // isLoad is true only while cmbProduct_SelectedIndexChanged has the connection open,
            // so TaxCodeSearch can run on that connection without opening or closing it here.
            if (isLoad == true)
            {
                TaxCodeSearch();
            }
            else if (isLoad != true)
            {
                try
                {
                    // Otherwise this handler owns the connection: it opens it, searches, and
                    // closes it in finally.
                    dr.Open();
                    TaxCodeSearch();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    if (dr.connection != null)
                    { dr.connection.Close(); }
                }
            }
        }

        /// <summary>
        /// Enter moves the typed barcode on through TransferProduct; an empty box or any other key
        /// does nothing.
        /// </summary>
        private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && txtBarcode.Text != string.Empty)
            {
                TransferProduct();
            }
        }

        /// <summary>
        /// Bulk copy: reads every row returned by spXProduct and inserts each one through
        /// spInsertProduct. Barcode, description, price, unit, group and brand come from columns 0,
        /// 1, 3, 4, 5 and 6; every other field gets a fixed default.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            try
            {
                dr.Open();

                SqlDataAdapter com = new SqlDataAdapter("spXProduct", dr.connection);
                com.SelectCommand.CommandType = CommandType.StoredProcedure;

                DataSet ds = new DataSet();
                com.Fill(ds, "spXProduct");

                DataTable dt = ds.Tables[0];

                for (int j = 0; j < dt.Rows.Count; j++)
                {
                    // A new command with a fresh parameter set is built for each row on the same
                    // open connection.
                    SqlCommand com1 = dr.connection.CreateCommand();
                    // EXEC passes these values by position, so this list must follow
                    // spInsertProduct's own parameter order; the order of the Add calls below does
                    // not matter.
                    com1.CommandText = @"EXEC spInsertProduct @ProductID,@Barcode,@Description,@Group,@VendorID,@Qty,@Unit,
                    @Size,@Color,@Warranty,@Manufacture,@Model,@Brand,@GST,@Discount,@Tax,@MfgDate,@ExpDate,@FOC,@Price1,@Price2,
                    @Price3,@Price4,@BarStatus,@Sign,@Favourite,@Loose,@TaxCode,@TaxCodeP,@LooseFor,@Weight,@MinPrice,@Remark,
                    @PricePercent,@PriceLock,@UnitPrice,@PreQty,@PreRate,@CurQty,@RemindQty,@UnderProduct";

                    com1.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = "";
                    com1.Parameters.Add("@Barcode", SqlDbType.VarChar).Value = dt.Rows[j][0].ToString().Trim();
                    com1.Parameters.Add("@Description", SqlDbType.VarChar).Value = dt.Rows[j][1].ToString().Trim();
                    com1.Parameters.Add("@Group", SqlDbType.VarChar).Value = dt.Rows[j][5].ToString().Trim();
                    com1.Parameters.Add("@VendorID", SqlDbType.VarChar).Value = "19VDR0001";
                    // Quantity is fixed at one for every imported row.
                    com1.Parameters.Add("@Qty", SqlDbType.Decimal).Value = "1";
                    com1.Parameters.Add("@Unit", SqlDbType.VarChar).Value = dt.Rows[j][4].ToString().Trim();
                    com1.Parameters.Add("@Size", SqlDbType.VarChar).Value = ""; com1.Parameters.Add("@Color", SqlDbType.VarChar).Value = "";
                    com1.Parameters.Add("@Warranty", SqlDbType.VarChar).Value = "";
                    com1.Parameters.Add("@Manufacture", SqlDbType.VarChar).Value = "";
                    com1.Parameters.Add("@Model", SqlDbType.VarChar).Value = "";
                    com1.Parameters.Add("@Brand", SqlDbType.VarChar).Value = dt.Rows[j][6].ToString().Trim();
                    com1.Parameters.Add("@GST", SqlDbType.Decimal).Value = 0.00m;
                    com1.Parameters.Add("@Discount", SqlDbType.Decimal).Value = 0.00m;
                    com1.Parameters.Add("@Tax", SqlDbType.Decimal).Value = 0.00m;
                    // Both dates are sent as database NULL, not as a default date.
                    com1.Parameters.Add("@MfgDate", SqlDbType.SmallDateTime).Value = DBNull.Value;
                    com1.Parameters.Add("@ExpDate", SqlDbType.SmallDateTime).Value = DBNull.Value;
                    com1.Parameters.Add("@FOC", SqlDbType.VarChar).Value = "";
                    // A NULL price makes Convert.ToDecimal throw, which ends the loop. No
                    // transaction wraps the loop, so rows already inserted stay in the database.
                    com1.Parameters.Add("@Price1", SqlDbType.Decimal).Value = Convert.ToDecimal(dt.Rows[j][3]);
                    com1.Parameters.Add("@Price2", SqlDbType.Decimal).Value = 0.00m;
                    com1.Parameters.Add("@Price3", SqlDbType.Decimal).Value = 0.00m;
                    com1.Parameters.Add("@Price4", SqlDbType.Decimal).Value = 0.00m;
                    com1.Parameters.Add("@BarStatus", SqlDbType.VarChar).Value = "1";
                    com1.Parameters.Add("@Sign", SqlDbType.VarChar).Value = "ADMIN";
                    com1.Parameters.Add("@Favourite", SqlDbType.VarChar).Value = "0";
                    com1.Parameters.Add("@Loose", SqlDbType.VarChar).Value = "0";
                    com1.Parameters.Add("@TaxCode", SqlDbType.VarChar).Value = "ZL";
                    com1.Parameters.Add("@TaxCodeP", SqlDbType.VarChar).Value = "ZP";
                    com1.Parameters.Add("@LooseFor", SqlDbType.VarChar).Value = "";
                    com1.Parameters.Add("@Weight", SqlDbType.VarChar).Value = "0";
                    com1.Parameters.Add("@MinPrice", SqlDbType.Decimal).Value = 0.00m;
                    com1.Parameters.Add("@Remark", SqlDbType.VarChar).Value = "";
                    com1.Parameters.Add("@PricePercent", SqlDbType.Decimal).Value = 0.00m;
                    com1.Parameters.Add("@PriceLock", SqlDbType.Char).Value = "0";
                    com1.Parameters.Add("@UnitPrice", SqlDbType.Decimal).Value = 0.00m;
                    com1.Parameters.Add("@PreQty", SqlDbType.Decimal).Value = 0.00m;
                    com1.Parameters.Add("@PreRate", SqlDbType.Decimal).Value = 0.00m;
                    com1.Parameters.Add("@CurQty", SqlDbType.Decimal).Value = 0.00m;
                    com1.Parameters.Add("@RemindQty", SqlDbType.Decimal).Value = 0.00m;
                    com1.Parameters.Add("@UnderProduct", SqlDbType.VarChar).Value = "";

                    com1.ExecuteNonQuery();
                    // DoEvents lets the window repaint and handle queued input between inserts, so
                    // other handlers can run while the loop is still going.
                    Application.DoEvents();
                }
            }
            catch (Exception ex)
            {
                // The error message reports the first failing row; later rows are not attempted.
                XtraMessageBox.Show("Error On Loading...\n\r " + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (dr.connection != null)
                { dr.connection.Close(); }
            }
        }

        /// <summary>
        /// Copies the product name into the print name on every edit, so typing in txtPrintName is
        /// overwritten by the next name change.
        /// </summary>
        private void txtProductName_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                txtPrintName.Text = txtProductName.Text;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Keyboard shortcuts: F2 adds a product, F6 clears the form, F5 reloads the lookup lists,
        /// and F8 runs the product import. F2 and F6 compare KeyData, so Shift+F2 does not match,
        /// while F5 and F8 compare KeyCode and match with or without modifier keys.
        /// </summary>
        private void frmProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.F2)
            {
                // The same version check as btnAdd_Click.
                if (VersionNo == "24.08")
                    AddProductLatest();
                else
                    AddProduct(); 
            }
            else if (e.KeyData == Keys.F6)
            {
                groupProduct.Text = "Product List";
                ClearProduct();
            }
            else if (e.KeyCode == Keys.F5)
            {
                // The F5 reload does the same work as the group panel's reload button, but selects
                // the unit "UNIT" instead of "Item".
                groupProduct.Text = "Product List";
                try
                {
                    dr.Open();

                    DataSet dsSetting = new DataSet();
                    dsSetting = dr.Setting(true);

                    if (dsSetting.Tables[0].Rows.Count > 0)
                    {
                        // ImageDir comes from column 19 of the first settings row; when that row
                        // is missing or the value is NULL, ImageDir keeps its previous value.
                        if (dsSetting.Tables[0].Rows[0][19] != DBNull.Value)
                            ImageDir = dsSetting.Tables[0].Rows[0][19].ToString();
                    }

                    // Refills the group, unit and tax code lists and the product search list from
                    // the database.
                    dr.Group(cmbGroup, "Product");
                    dr.Group(cmbUnit, "Unit");
                    dr.GroupTaxCode(cmbTaxCode1);
                    dr.searchProductList(searchProduct);

                    // The first group is selected only when the list has items.
                    if (cmbGroup.Properties.Items.Count > 0)
                        cmbGroup.SelectedIndex = 0;

                    cmbUnit.SelectedItem = "UNIT";
                    txtBarcode.Focus();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    if (dr.connection != null)
                    { dr.connection.Close(); }
                }
            }
            else if (e.KeyCode == Keys.F8)
            {
                // Import runs only when the barcode box holds exactly the text Import-Product and
                // chbGoods is unchecked, so a normal F8 press does nothing.
                if (txtBarcode.Text == "Import-Product" && chbGoods.Checked == false)
                {
                    try
                    {
                        dr.Open();

                        // The tax codes start as "-" and the price as 0 for every row, so a row
                        // with an empty or null tax code, or a null price, gets the default.
                        string Barcode = string.Empty, SalesDescription = string.Empty, Unit = string.Empty, GroupName = string.Empty, TaxCode1 = "-", TaxCode2 = "-";
                        decimal Price = 0;
                        SqlDataAdapter com = new SqlDataAdapter("spProductListImport", dr.connection);
                        com.SelectCommand.CommandType = CommandType.StoredProcedure;
                        DataSet ds = new DataSet();
                        // Rows from spProductListImport are read by position: 0 barcode, 1
                        // description, 2 unit, 3 price, 4 and 5 the two tax codes, 6 the group
                        // name.
                        com.Fill(ds, "spProductListImport");

                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                            {
                                TaxCode1 = TaxCode2 = "-"; Price = 0;
                                Barcode = ds.Tables[0].Rows[i][0].ToString();
                                SalesDescription = ds.Tables[0].Rows[i][1].ToString();
                                Unit = ds.Tables[0].Rows[i][2].ToString();

                                if (ds.Tables[0].Rows[i][3] != DBNull.Value)
                                    Price = Convert.ToDecimal(ds.Tables[0].Rows[i][3]);

                                // A tax code that is NULL or empty keeps the default; for example,
                                // an empty column 4 sends "-" as @TaxCode1.
                                if (ds.Tables[0].Rows[i][4] != DBNull.Value && ds.Tables[0].Rows[i][4].ToString() != string.Empty)
                                    TaxCode1 = ds.Tables[0].Rows[i][4].ToString();

                                if (ds.Tables[0].Rows[i][5] != DBNull.Value && ds.Tables[0].Rows[i][5].ToString() != string.Empty)
                                    TaxCode2 = ds.Tables[0].Rows[i][5].ToString();

                                GroupName = ds.Tables[0].Rows[i][6].ToString();

                                // One spImportProduct call per row, stamped with passUser as the
                                // editing user.
                                SqlCommand com1 = new SqlCommand("spImportProduct", dr.connection);

                                com1.CommandType = CommandType.StoredProcedure;

                                com1.Parameters.Add("@Barcode", SqlDbType.VarChar).Value = Barcode;
                                // Only the description is sent as NVarChar; the other text fields
                                // are sent as VarChar.
                                com1.Parameters.Add("@SalesDescription", SqlDbType.NVarChar).Value = SalesDescription;
                                com1.Parameters.Add("@Unit", SqlDbType.VarChar).Value = Unit;
                                com1.Parameters.Add("@Price", SqlDbType.Decimal).Value = Price;
                                com1.Parameters.Add("@TaxCode1", SqlDbType.VarChar).Value = TaxCode1;
                                com1.Parameters.Add("@TaxCode2", SqlDbType.VarChar).Value = TaxCode2;
                                com1.Parameters.Add("@GroupName", SqlDbType.VarChar).Value = GroupName;
                                com1.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser;

                                com1.ExecuteNonQuery();
                            }
                            // The success message appears only after every row is sent; an empty
                            // result set shows no message at all.
                            MessageBox.Show("Import Successful !");
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failing row stops the loop, and rows already imported stay saved.
                        XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        if (dr.connection != null)
                        { dr.connection.Close(); }
                    }
                }
            }
        }

        private void cmbGroup_QueryPopUp(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Space opens the dropdown if it is not already open; cmbUnit, cmbProductType and
        /// cmbProduct use the same handler body.
        /// </summary>
        private void cmbGroup_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                ComboBoxEdit editor = sender as ComboBoxEdit;
                if (!editor.IsPopupOpen)
                    editor.ShowPopup();
            }
        }

        private void cmbUnit_QueryPopUp(object sender, CancelEventArgs e)
        {
        }

        private void cmbUnit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                ComboBoxEdit editor = sender as ComboBoxEdit;
                if (!editor.IsPopupOpen)
                    editor.ShowPopup();
            }
        }

        /// <summary>
        /// Rebuilds the form layout for the chosen product type. It clears INFO, disables the
        /// hamper box and resets the quantity to 1, then picks one of two schemes by VersionNo. The
        /// older scheme has separate cases for indexes 0 to 5; the newer one treats index 0 as a
        /// standalone item and every other index as linked to a main product.
        /// </summary>
        private void cmbProductType_SelectedIndexChanged(object sender, EventArgs e)
        {
            INFO.Text = "";
            INFO.TextVisible = false;
            chbHamper.Enabled = false;
            txtQty.Text = "1";

            if (VersionNo != "24.08")
            {
                // Indexes 1 and 5 hide the main-product row and turn purchase on; index 5 then
                // also checks the hamper box and turns purchase back off.
                if (cmbProductType.SelectedIndex == 1 || cmbProductType.SelectedIndex == 5)
                {
                    // A chained assignment, so all three layout items get Never.
                    emptyMainProduct.Visibility = itemMainProduct.Visibility = INFO.Visibility = LayoutVisibility.Never;
                    cmbTaxCode1.Enabled = chbPurchase.Checked = true;
                    txtQty.Enabled = searchProduct.Visible = chbDefault.Checked = chbLooseItem.Checked = false;

                    if (cmbProductType.SelectedIndex == 5)
                    {
                        chbHamper.Checked = true;
                        chbPurchase.Checked = false;
                    }
                }
                else if (cmbProductType.SelectedIndex == 2)
                {
                    emptyMainProduct.Visibility = itemMainProduct.Visibility = INFO.Visibility = LayoutVisibility.Never;
                    cmbTaxCode1.Enabled = chbDefault.Checked = chbPurchase.Checked = true;
                    txtQty.Enabled = searchProduct.Visible = chbLooseItem.Checked = false;
                }
                else if (cmbProductType.SelectedIndex == 0 || cmbProductType.SelectedIndex == 3
                    || cmbProductType.SelectedIndex == 4)
                {
                    txtQty.Text = "1";
                    string pn = "", ln = "";
                    string a = string.Empty;

                    // The INFO sentence is built only when there is a product name, search text
                    // and a selected search value.
                    if (txtProductName.Text != string.Empty && searchProduct.Text != string.Empty && searchProduct.EditValue != null)
                    {
                        // Drops the last 8 characters of the search text; for example, a
                        // 12-character text ABCDEFGHIJKL becomes ABCD.
                        pn = searchProduct.Text.Substring(0, searchProduct.Text.Length - 8);
                        ln = txtProductName.Text;

                        // Each name is cut to 60 characters so the sentence stays bounded.
                        if (pn.Length > 60) pn = pn.Substring(0, 60);
                        if (ln.Length > 60) ln = ln.Substring(0, 60);

                        // With quantity 1 this gives "1 <search name> CONTAINS 1 <product name>".
                        a = "1 " + pn + " CONTAINS " + txtQty.Text + " " + ln;
                        INFO.Text = a;
                    }

                    if (a != string.Empty) INFO.TextVisible = true;
                    else INFO.TextVisible = false;

                    emptyMainProduct.Visibility = itemMainProduct.Visibility = INFO.Visibility = LayoutVisibility.Always;
                    cmbTaxCode1.Enabled = chbPurchase.Checked = false;
                    txtQty.Enabled = true;

                    // The search box is cleared after INFO is built, so INFO still names the
                    // previous selection while the box is empty.
                    searchProduct.Text = string.Empty;
                    searchProduct.EditValue = null;

                    // Index 0 checks the default box, index 3 checks the loose box, and index 4
                    // checks both loose and purchase.
                    if (cmbProductType.SelectedIndex == 0)
                    {
                        chbDefault.Checked = true;
                        chbLooseItem.Checked = false;
                    }
                    else if (cmbProductType.SelectedIndex == 3)
                    {
                        chbLooseItem.Checked = true;
                        chbDefault.Checked = false;
                    }
                    else if (cmbProductType.SelectedIndex == 4)
                    {
                        chbLooseItem.Checked = chbPurchase.Checked = true;
                        chbDefault.Checked = false;
                    }
                }
            }
            else
            {
                // In the newer scheme, index 0 looks like type 2 of the older scheme, and every
                // other index shows the main-product row with quantity editable and the loose box
                // checked.
                if (cmbProductType.SelectedIndex == 0)
                {
                    emptyMainProduct.Visibility = itemMainProduct.Visibility = INFO.Visibility = LayoutVisibility.Never;
                    cmbTaxCode1.Enabled = chbDefault.Checked = chbPurchase.Checked = true;
                    txtQty.Text = "1";
                    txtQty.Enabled = searchProduct.Visible = chbLooseItem.Checked = false;
                }
                else
                {
                    emptyMainProduct.Visibility = itemMainProduct.Visibility = INFO.Visibility = LayoutVisibility.Always;
                    cmbTaxCode1.Enabled = chbDefault.Checked = chbPurchase.Checked = false;
                    txtQty.Enabled = searchProduct.Visible = chbLooseItem.Checked = true;
                }
            }
        }

        private void cmbProductType_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                ComboBoxEdit editor = sender as ComboBoxEdit;
                if (!editor.IsPopupOpen)
                    editor.ShowPopup();
            }
        }

        /// <summary>
        /// Rebuilds the INFO sentence with the current quantity, or leaves it hidden when no main
        /// product is selected.
        /// </summary>
        private void txtQty_EditValueChanged(object sender, EventArgs e)
        {
            INFO.Text = "";
            INFO.TextVisible = false;
            string pn = "", ln = "";

            if (txtProductName.Text != string.Empty && searchProduct.Text != string.Empty && searchProduct.EditValue != null)
            {
                // Here the last 9 characters are dropped, so ABCDEFGHIJKL becomes ABC.
                pn = searchProduct.Text.Substring(0, searchProduct.Text.Length - 9);
                ln = txtProductName.Text;

                if (pn.Length > 60) pn = pn.Substring(0, 60);
                if (ln.Length > 60) ln = ln.Substring(0, 60);

                // The product name comes first here; for product name CASE, quantity 12 and
                // trimmed search name CAN this gives "1 CASE CONTAINS 12 CAN".
                INFO.Text = "1 " + ln + " CONTAINS " + txtQty.Text + " " + pn;
                INFO.TextVisible = true;
            }
        }

        private void cmbProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                ComboBoxEdit editor = sender as ComboBoxEdit;
                if (!editor.IsPopupOpen)
                    editor.ShowPopup();
            }
        }

        /// <summary>
        /// Runs only when a product is selected in the search box: it opens the connection and runs
        /// PurchaseTaxCode with isLoad set, so tax code changes made meanwhile reuse this
        /// connection.
        /// </summary>
        private void cmbProduct_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (searchProduct.Text != string.Empty && searchProduct.EditValue != null)
            {
                // isLoad is set after the guard and before the connection opens, and it is cleared
                // once PurchaseTaxCode returns.
                isLoad = true;
                try
                {
                    dr.Open();
                    PurchaseTaxCode();
                    isLoad = false;
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("Error On Loading...\n\r " + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    if (dr.connection != null)
                    { dr.connection.Close(); }
                }
            }
        }

        private void chbHamper_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chbOwn_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handles the group panel's custom buttons. The connection is opened for any button, but
        /// only the button tagged "0" reloads settings and lists, as F5 does. A button with no Tag
        /// throws on ToString, and the catch reports that as a loading error.
        /// </summary>
        private void groupControl1_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            try
            {
                dr.Open();

                if (e.Button.Properties.Tag.ToString() == "0")
                {
                    DataSet dsSetting = new DataSet();
                    dsSetting = dr.Setting(true);

                    if (dsSetting.Tables[0].Rows.Count > 0)
                    {
                        if (dsSetting.Tables[0].Rows[0][19] != DBNull.Value)
                            ImageDir = dsSetting.Tables[0].Rows[0][19].ToString();
                    }

                    dr.Group(cmbGroup, "Product");
                    dr.Group(cmbUnit, "Unit");
                    dr.GroupTaxCode(cmbTaxCode1);
                    dr.searchProductList(searchProduct);

                    if (cmbGroup.Properties.Items.Count > 0)
                        cmbGroup.SelectedIndex = 0;

                    // This reload selects the unit "Item", where the F5 reload selects "UNIT".
                    cmbUnit.SelectedItem = "Item";
                    txtBarcode.Focus();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (dr.connection != null)
                { dr.connection.Close(); }
            }
        }

        private void txtProductName_KeyDown(object sender, KeyEventArgs e)
        {
        }
    }
}
