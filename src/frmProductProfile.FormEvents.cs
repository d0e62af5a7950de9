/*
 * Drives a product maintenance form: it loads the product list from the spProductList stored
 * procedure into a grid, fills the detail editors for whichever row gets focus, lets the user pick
 * an image and save it as a PNG per product, and routes buttons and keys to update, delete, profit
 * and reload actions. The load and reload paths call dr.Open() first, then read the settings row,
 * fill the lookup combos and call ProductList, and close dr.connection in a finally block. The
 * isListLoad and isLoad flags tell handlers whether the caller already called dr.Open(), so they
 * skip opening on their own. The path field carries the chosen image file from the picture-box
 * click to the save button.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Management;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace Quatetro {
    public partial class frmProductProfile : DevExpress.XtraEditors.XtraForm {

        /// <summary>
        /// Clears every detail editor and lookup, then reloads details only for a real data row.
        /// ProductList focuses a row while isListLoad is true, which raises
        /// gvPriceList_FocusedRowChanged and lands here, so ProductDetails uses the caller's open
        /// connection. A later user focus change has isListLoad false, so this method calls
        /// dr.Open() itself and disposes dr.connection when it finishes.
        /// </summary>
        public void ProductInfo(int fHandle) {
            txtRemindQty.Text = txtRemindExpire.Text = txtProfitWholesale.Text = txtWholesalePrice.Text = lblProfit.Text = lblProductID.Text =
            txtBarcode.Text = txtBrand.Text = txtColor.Text = txtSGST.Text = txtCGST.Text = txtManufacture.Text = txtModel.Text = txtPrice.Text = txtMRP.Text =
            txtMinPrice.Text = txtMinProfit.Text = txtProfit.Text = txtProductName.Text = txtProductNameTamil.Text = txtPrintName.Text = txtQty.Text =
            txtSize.Text = txtWarranty.Text = txtWidth.Text = txtHeight.Text = txtDepth.Text = txtDisk.Text = txtFloor.Text = txtWeight.Text = string.Empty;

            searchItem.EditValue = groupItem.EditValue = null;
            searchItem.Text = groupItem.Text = string.Empty;
            
            // Index 0 picks each combo's first item. Index -1 leaves tax code and printer blank,
            // and the -1 guard in cmbTaxCode1_SelectedIndexChanged then skips a tax lookup.
            cmbGroup.SelectedIndex = cmbUnit.SelectedIndex = cmbPrintStatus.SelectedIndex = 0;
            cmbTaxCode1.SelectedIndex = cmbPrinter.SelectedIndex = -1;
            // The profit label is blanked with the others above, then given a numeric default so
            // it never shows empty text.
            lblProfit.Text = "0.00";

            // The grid's auto-filter row also raises focus changes, and several selected rows have
            // no single product, so neither case loads details.
            if (!gvPriceList.IsFilterRow(fHandle) && gvPriceList.SelectedRowsCount == 1) {
                if (isListLoad) {
                    ProductDetails();
                } else if (!isListLoad) {
                    try {
                        dr.Open();
                        ProductDetails();
                    } catch(Exception ex) {
                        XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    } finally {
                        // The connection is disposed here whether ProductDetails succeeded or
                        // threw.
                        if (dr.connection != null) dr.connection.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Needs dr.connection to be open already, because the adapter is given that connection and
        /// this method never opens or closes it. rhand is the row handle to focus after binding:
        /// ProductList(0) focuses the first product.
        /// </summary>
        public void ProductList(int rhand) {
            // Dropping the old binding first means an empty result leaves the grid unbound rather
            // than showing stale rows.
            if (gridControl1.DataSource != null) {
                gridControl1.DataSource = null;
            }

            SqlDataAdapter sda = new SqlDataAdapter("spProductList", dr.connection);
            sda.SelectCommand.CommandType = CommandType.StoredProcedure;
            DataSet ds = new DataSet();
            sda.Fill(ds, "spProductList");
            // Only the first table of the procedure's result is used.
            DataTable dtAttendee = ds.Tables[0];

            // The column settings below name ProductID, SalesDescription and Barcode, so they run
            // only when rows exist and those columns have been created from the result.
            if (dtAttendee.Rows.Count > 0) {
                gridControl1.DataSource = dtAttendee.DefaultView;
                gvPriceList.OptionsBehavior.ReadOnly = true;

                // Format Column
                gvPriceList.Columns["ProductID"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                gvPriceList.Columns["ProductID"].Caption = "ID";
                gvPriceList.Columns["ProductID"].Width = 45;

                gvPriceList.Columns["SalesDescription"].Caption = "Product Name";
                gvPriceList.Columns["SalesDescription"].Width = 355;

                // This assignment raises the focused-row event, so ProductInfo runs while the
                // caller still holds isListLoad true.
                gvPriceList.FocusedRowHandle = rhand;

                // To hide the barcode column
                gvPriceList.Columns["Barcode"].Width = 10;

                // On screens 1024 pixels wide or narrower, the fixed widths set above are kept.
                if (Screen.PrimaryScreen.Bounds.Width > 1024)
                    gvPriceList.BestFitColumns();
            }
        }

        private void frmProductProfile_Load(object sender, EventArgs e) {
            try {
                // A _FORMAT value of "2" is the only case that shows the FOC cost fields.
                if (_FORMAT == "2") lblCostFOC.Visible = txtCostFOC.Visible = true;

                // Update and delete buttons appear for admins or for users whose edit permission
                // is "1"; the designer shows them, so they are hidden for everyone else.
                btnUpdate.Visible = btnDelete.Visible = passAdmin || (!passAdmin && passEdit == "1");

                // The printer combo is filled before dr.Open() is called.
                PrinterList(cmbPrinter);

                dr.Open();

                DataSet ds = new DataSet();
                ds = dr.Setting(true);
                if (ds.Tables[0].Rows.Count > 0) {
                    // Column 19 of the first settings row holds the image folder. btnPhoto_Click
                    // appends the product ID and ".png" directly to ImageDir, so the stored value
                    // must end with a separator. For example, "D:\Img\" gives "D:\Img\42.png".
                    if (ds.Tables[0].Rows[0][19] != DBNull.Value) {
                        ImageDir = ds.Tables[0].Rows[0][19].ToString();
                        picPath = ImageDir.Replace(@"\", @"//");
                    }
                }

                Setup();
                // All four wholesale controls follow the single isWHOLESALE value.
                lblWholesalePrice.Enabled = lblWholesaleProfit.Enabled = txtWholesalePrice.Enabled = chbAutoPriceWholesale.Enabled = isWHOLESALE;

                // Countries other than these two keep the labels and visibility set in the
                // designer.
                if (COUNTRY == "INDIA") {
                    lblGST.Text = "GST(%)";
                    lblMRP.Visible = txtMRP.Visible = true;
                } else if (COUNTRY == "MALAYSIA") {
                    lblGST.Text = "SST(%)";
                    lblMRP.Visible = txtMRP.Visible = lblTaxCode1.Visible = cmbTaxCode1.Visible = false;
                }

                VersionNo = dr.VersionInfo();

                // For this version the product type list becomes three items. Setting index 0
                // raises cmbProductType_SelectedIndexChanged, which disables the tax code combo
                // for "Main Product".
                if (VersionNo == "24.08") {
                    cmbProductType.Properties.Items.Clear();
                    cmbProductType.Text = string.Empty;
                    cmbProductType.Properties.Items.AddRange(new object[] { "Main Product", "Sub Product", "Hamper" });
                    cmbProductType.SelectedIndex = 0;
                }

                dr.Group(cmbGroup, "Product");
                dr.Group(cmbUnit, "Unit");
                dr.GroupTaxCode(cmbTaxCode1);
                // isListLoad is raised only for the duration of ProductList, so the focus event it
                // causes reuses this open connection. Resetting it afterwards makes later row
                // changes open their own connection.
                isListLoad = true;
                ProductList(0);
                isListLoad = false;
                ActiveProducts();

                // The isSYNC check only changes the window caption here.
                if (isSYNC) this.Text = this.Text + " [Read Only]";

                gvPriceList.Focus();
                
            } catch (Exception ex) {
                XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            } finally {
                dr.connection.Close();
            }
        }

        /// <summary>
        /// Rejects a second '.' typed into a box that already contains one, so "12.5" cannot become
        /// "12.5.". The sender is cast, so any TextEdit can share this handler.
        /// </summary>
        private void txtQty_KeyPress(object sender, KeyPressEventArgs e) {
            if (e.KeyChar == '.' && (sender as DevExpress.XtraEditors.TextEdit).Text.IndexOf('.') > -1) {
                e.Handled = true;
            }
        }

      

        /// <summary>
        /// path is cleared before the dialog opens, so cancelling leaves it empty and
        /// btnPhoto_Click then reports that no image was chosen.
        /// </summary>
        private void pBoxProduct_Click(object sender, EventArgs e) {
            path = string.Empty;

            OpenFileDialog open = new OpenFileDialog();
            open.Filter = "Image Files(*.jpg; *.jpeg; *.png)|*.jpg; *.jpeg; *.png";

            string fold = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
            open.InitialDirectory = fold;
            open.Title = "Product Image";
            open.CustomPlaces.Add(@"C:\Program Files\");

            if (open.ShowDialog() == DialogResult.OK) {
                pBoxProduct.Image = new Bitmap(open.FileName);
                path = open.FileName;                
            }
        }

        /// <summary>
        /// Writes the picture box image as PNG to ImageDir plus the trimmed ProductID of the
        /// focused grid row, replacing any existing file. A product ID of " 42 " gives "42.png".
        /// </summary>
        private void btnPhoto_Click(object sender, EventArgs e) {
            try {
                string savePath = ImageDir + gvPriceList.GetFocusedDataRow()["ProductID"].ToString().Trim() + ".png";

                if (path != string.Empty) {
                    if (File.Exists(savePath)) {
                        // Forcing a collection and waiting for finalizers lets unreferenced image
                        // objects that may still hold the file open release it, so File.Delete can
                        // succeed.
                        GC.Collect();
                        GC.WaitForPendingFinalizers();
                        File.Delete(savePath);
                    }
                    
                    pBoxProduct.Image.Save(savePath, ImageFormat.Png);

                    // Clearing path means pressing the button again without picking a new image
                    // shows the error branch instead of saving twice.
                    path = string.Empty;
                    XtraMessageBox.Show("Product Image Changed Successfully", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                } else {
                    XtraMessageBox.Show("You didn't choose any image", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                
            } catch(Exception ex) {
                MessageBox.Show(ex.ToString());
            }
        }

        private void gvPriceList_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e) {
            ProductInfo(e.FocusedRowHandle);
        }

        private void lblVendorID_TextChanged(object sender, EventArgs e) {

        }

        private void lblProductID_TextChanged(object sender, EventArgs e) {

        }

        private void btnDelete_Click(object sender, EventArgs e) {
            DeleteProduct();
        }

        private void btnUpdate_Click(object sender, EventArgs e) {
            UpdateProduct();
        }

        /// <summary>
        /// Double-clicking the grid toggles the find panel between always shown and hidden.
        /// </summary>
        private void gridControl1_DoubleClick(object sender, EventArgs e) {
            if (!gvPriceList.OptionsFind.AlwaysVisible) {
                gvPriceList.OptionsFind.AlwaysVisible = true;
            } else {
                if (gvPriceList.OptionsFind.AlwaysVisible) {
                    gvPriceList.OptionsFind.AlwaysVisible = false;
                }
            }
        }

        private void lblLooseCode_TextChanged(object sender, EventArgs e) {

        }

        private void txtPricePercent_EditValueChanged(object sender, EventArgs e) {
            
        }

        private void searchItem_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e) {
            // The text shown is the ProductName of the row focused in the dropdown's own view, not
            // the stored EditValue.
            e.DisplayText = Convert.ToString(searchItem.Properties.View.GetFocusedRowCellValue("ProductName"));
        }

        private void groupItem_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e) {
            e.DisplayText = Convert.ToString(groupItem.Properties.View.GetFocusedRowCellValue("ProductName"));
        }

        private void cmbProductType_SelectedIndexChanged(object sender, EventArgs e) {
            // Indexes 1 and 2 enable the tax code combo, while 0 and 3 disable it. Any other index
            // leaves its state unchanged.
            if(cmbProductType.SelectedIndex == 1 || cmbProductType.SelectedIndex == 2) {
                lblTaxCode1.Enabled = cmbTaxCode1.Enabled = true;
            } else if (cmbProductType.SelectedIndex == 0 || cmbProductType.SelectedIndex == 3) {
                lblTaxCode1.Enabled = cmbTaxCode1.Enabled = false;
            }
        }

        /// <summary>
        /// Follows the same pattern as ProductInfo: when isLoad is true the caller already called
        /// dr.Open(). Otherwise this handler opens the connection and closes it after
        /// TaxCodeSearch.
        /// </summary>
        private void cmbTaxCode1_SelectedIndexChanged(object sender, EventArgs e) {
            if (cmbTaxCode1.SelectedIndex != -1) {
                if (isLoad) {
                    TaxCodeSearch();
                } else if (!isLoad) {
                    try {
                        dr.Open();
                        TaxCodeSearch();
                    } catch (Exception ex) {
                        XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    } finally {
                        if (dr.connection != null) dr.connection.Close();
                    }
                }
            }
        }

        private void chbAutoPrice_CheckedChanged(object sender, EventArgs e) {
            // Unchecking auto price locks the profit-percent box, so the percent can be edited
            // only while the option is on.
            lblProfitPercentage.Enabled = txtProfit.Enabled = chbAutoPrice.Checked ? true : false;
        }

        private void chbAutoMinPrice_CheckedChanged(object sender, EventArgs e) {
            lblMinPercentage.Enabled = txtMinProfit.Enabled = chbAutoMinPrice.Checked ? true : false;
        }

        private void txtUnitPrice_EditValueChanged(object sender, EventArgs e) {
        }

        private void txtPrice_EditValueChanged(object sender, EventArgs e) {
        }

        private void btnApplyProfit_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            // Profit(true) serves the selling-price profit field and Profit(false) serves the
            // minimum-price field. The button and the Enter key in each field share the same call.
            Profit(true);
        }

        private void btnApplyMinProfit_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            Profit(false);
        }

        private void chbAutoPriceWholesale_CheckedChanged(object sender, EventArgs e) {
            lblProfitPercentageW.Enabled = txtProfitWholesale.Enabled = chbAutoPriceWholesale.Checked ? true : false;
        }

        private void btnApplyProfitWholesale_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            ProfitW();
        }

        private void txtProfitWholesale_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
                ProfitW();
        }

        private void txtProfit_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
                Profit(true);
        }

        private void txtMinProfit_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
                Profit(false);
        }

        private void frmProductProfile_KeyDown(object sender, KeyEventArgs e) {
            // F2 and F6 are compared by KeyData, so they fire only with no modifier held. F5 is
            // compared by KeyCode, so it also fires with Shift, Ctrl or Alt.
            if (e.KeyData == System.Windows.Forms.Keys.F2) {
                UpdateProduct();
            } else if (e.KeyData == System.Windows.Forms.Keys.F6) {
                DeleteProduct();
            } else if (e.KeyCode == System.Windows.Forms.Keys.F5) {
                // F5 repeats the data part of the load sequence: settings, lookups and list. It
                // does not redo the printer list, the country labels, the version-specific product
                // types or the read-only caption.
                try {
                    dr.Open();

                    DataSet ds = new DataSet();
                    ds = dr.Setting(true);
                    if (ds.Tables[0].Rows.Count > 0) {
                        if (ds.Tables[0].Rows[0][19] != DBNull.Value) {
                            ImageDir = ds.Tables[0].Rows[0][19].ToString();
                            picPath = ImageDir.Replace(@"\", @"//");
                        }
                    }

                    Setup();
                    lblWholesalePrice.Enabled = lblWholesaleProfit.Enabled = txtWholesalePrice.Enabled = chbAutoPriceWholesale.Enabled = isWHOLESALE;
                    dr.Group(cmbGroup, "Product");
                    dr.Group(cmbUnit, "Unit");
                    dr.GroupTaxCode(cmbTaxCode1);
                    isListLoad = true;
                    ProductList(0);
                    isListLoad = false;
                    ActiveProducts();
                    gvPriceList.Focus();
                } catch (Exception ex) {
                    XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                } finally {
                    dr.connection.Close();
                }
            }
        }

        private void txtPrice_KeyDown(object sender, KeyEventArgs e) {
            // Enter recomputes the current profit for the retail price into txtCurProfit. Because
            // KeyData is compared, Shift+Enter does nothing.
            if (e.KeyData == System.Windows.Forms.Keys.Return)
                CurrentProfit(txtPrice, txtCurProfit);
        }

        private void txtWholesalePrice_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyData == System.Windows.Forms.Keys.Return)
                CurrentProfit(txtWholesalePrice, txtCurProfitWholesale);
        }

        /// <summary>
        /// The group's custom button performs the same data reload as F5.
        /// </summary>
        private void groupControl1_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e) {
            try {
                dr.Open();

                DataSet ds = new DataSet();
                ds = dr.Setting(true);
                if (ds.Tables[0].Rows.Count > 0) {
                    if (ds.Tables[0].Rows[0][19] != DBNull.Value) {
                        ImageDir = ds.Tables[0].Rows[0][19].ToString();
                        picPath = ImageDir.Replace(@"\", @"//");
                    }
                }

                Setup();
                lblWholesalePrice.Enabled = lblWholesaleProfit.Enabled = txtWholesalePrice.Enabled = chbAutoPriceWholesale.Enabled = isWHOLESALE;
                dr.Group(cmbGroup, "Product");
                dr.Group(cmbUnit, "Unit");
                dr.GroupTaxCode(cmbTaxCode1);
                isListLoad = true;
                ProductList(0);
                isListLoad = false;
                ActiveProducts();
                gvPriceList.Focus();
            } catch (Exception ex) {
                XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            } finally {
                dr.connection.Close();
            }
        }

        private void lblCurProfit_Click(object sender, EventArgs e) {
            // Clicking the label copies the displayed current profit into the editable profit
            // field.
            txtProfit.Text = txtCurProfit.Text;
        }

        /// <summary>
        /// Releases the designer's component container before the base form disposes its controls.
        /// Nothing is disposed when called from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
