/*
 * Updates, deletes and loads the product focused in the gvPriceList grid, working through stored
 * procedures on the shared dr connection. UpdateProduct parses the editor boxes into numbers and
 * checks the selling price against cost, minimum price and, for one country, MRP. If the price
 * passes, it sends every field to spUpdateProduct and acts on three output flags. DeleteProduct
 * sends the focused ID to spDeleteProduct and refreshes the list only when the product is not
 * reported as in use. ProductDetails runs the reverse path, reading spProductDetails by column
 * position into the same boxes UpdateProduct later reads. Both write methods are refused while
 * isSYNC is set, hide the auto filter row while they run and dispose dr.connection when done.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace Quatetro
{
    public partial class frmProductProfile : XtraForm
    {
        ///<summary>
        ///Update selected Product
        ///</summary>
        public void UpdateProduct()
        {
            // When isSYNC is true, nothing is read or written; the user only gets the cloud-only
            // message from the else branch at the bottom.
            if (!isSYNC)
            {
                var dialogResult = XtraMessageBox.Show("Do You Want To Update Your Product Info?", dr.msgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (dialogResult == DialogResult.Yes)
                {
                    // The auto filter row is hidden for the duration of the update. The check at
                    // the end turns it back on, so after a Yes answer the row is always shown,
                    // even if it was hidden beforehand.
                    if (gvPriceList.OptionsView.ShowAutoFilterRow)
                        gvPriceList.OptionsView.ShowAutoFilterRow = false;

                    // Both conditions must hold: exactly one selected grid row and a non-empty
                    // product name. Otherwise the method skips the database work without any
                    // message and only restores the filter row.
                    if (gvPriceList.SelectedRowsCount == 1 && txtProductName.Text != string.Empty)
                    {
                        try
                        {
                            // dr.Open is called before any command is built. The finally block
                            // below disposes dr.connection whatever the outcome, so every update
                            // starts by opening it again here.
                            dr.Open();
                            bool isError = false, cNegative = false, cRetailPrice = false, isActive, isExist, isReload;

                            // These defaults are what gets sent when a box is blank. Quantity
                            // falls back to 1 and everything else to 0.
                            decimal qty = 1.00M, price = 0.00M, MRP = 0.00M, unitPrice = 0.00M, costFoc = 0.00M, minPrice = 0.00M, remindQty = 0.00M, profit = 0.00M, minProfit = 0.00M, WPrice = 0.00M, ProfitWPrice = 0.00M;
                            int remindDay = 0;

                            // Each box is parsed only when it holds more than the partial inputs
                            // "" , "." or "0.". For example, "12.5" becomes 12.5, while "." keeps
                            // the default. Other non-numeric text makes Convert throw, which is
                            // reported by the catch block below.
                            if (txtQty.Text != string.Empty && txtQty.Text != "." && txtQty.Text != "0.")
                                qty = Convert.ToDecimal(txtQty.Text);

                            if (txtPrice.Text != string.Empty && txtPrice.Text != "." && txtPrice.Text != "0.")
                                price = Convert.ToDecimal(txtPrice.Text);

                            if (txtMRP.Text != string.Empty && txtMRP.Text != "." && txtMRP.Text != "0.")
                                MRP = Convert.ToDecimal(txtMRP.Text);

                            if (txtUnitPrice.Text != string.Empty && txtUnitPrice.Text != "." && txtUnitPrice.Text != "0.")
                                unitPrice = Convert.ToDecimal(txtUnitPrice.Text);

                            if (txtCostFOC.Text != string.Empty && txtCostFOC.Text != "." && txtCostFOC.Text != "0.")
                                costFoc = Convert.ToDecimal(txtCostFOC.Text);

                            if (txtMinPrice.Text != string.Empty && txtMinPrice.Text != "." && txtMinPrice.Text != "0.")
                                minPrice = Convert.ToDecimal(txtMinPrice.Text);

                            if (txtRemindQty.Text != string.Empty && txtRemindQty.Text != "." && txtRemindQty.Text != "0.")
                                remindQty = Convert.ToDecimal(txtRemindQty.Text);

                            // The expiry reminder is parsed as an integer, unlike the other boxes.
                            // A value such as "7.5" therefore throws and ends in the catch block.
                            if (txtRemindExpire.Text != string.Empty && txtRemindExpire.Text != "." && txtRemindExpire.Text != "0.")
                                remindDay = Convert.ToInt32(txtRemindExpire.Text);

                            if (txtProfit.Text != string.Empty && txtProfit.Text != "." && txtProfit.Text != "0.")
                                profit = Convert.ToDecimal(txtProfit.Text);

                            if (txtMinProfit.Text != string.Empty && txtMinProfit.Text != "." && txtMinProfit.Text != "0.")
                                minProfit = Convert.ToDecimal(txtMinProfit.Text);

                            if (txtWholesalePrice.Text != string.Empty && txtWholesalePrice.Text != "." && txtWholesalePrice.Text != "0.")
                                WPrice = Convert.ToDecimal(txtWholesalePrice.Text);

                            if (txtProfitWholesale.Text != string.Empty && txtProfitWholesale.Text != "." && txtProfitWholesale.Text != "0.")
                                ProfitWPrice = Convert.ToDecimal(txtProfitWholesale.Text);

                            // The three checks below collect every broken rule into errorMsg. The
                            // first check assigns the message and the later ones append to it, so
                            // all failures are shown together in one message.
                            string errorMsg = string.Empty;
                            // Equal prices also fail this check. For example, price 100 with cost
                            // 100 sets isError, because selling must be strictly above cost.
                            if (price <= unitPrice)
                            {
                                isError = true;
                                errorMsg = "Selling Price Should be Greater Than Cost Price\r\n";
                            }
                            // For example, price 100 with minPrice 110 sets cRetailPrice. Note
                            // that a blank minimum box gives minPrice 0, and no price is below 0,
                            // so this rule then never fires.
                            if (price < minPrice)
                            {
                                cRetailPrice = true;
                                errorMsg = errorMsg + "Selling Price Should be Greater Than or Equal to Minimum Selling Price\r\n";
                            }
                            // The MRP ceiling applies only when COUNTRY is "INDIA". For example,
                            // price 100 with MRP 90 sets cNegative there, but passes anywhere
                            // else. A blank MRP box leaves MRP at 0, so in that case any positive
                            // price fails.
                            if (COUNTRY == "INDIA")
                            {
                                if (price > MRP)
                                {
                                    cNegative = true;
                                    errorMsg = errorMsg + "Selling Price Should be Less Than or Equal to MRP";
                                }
                            }

                            //Update product information at the Product table
                            if (!cNegative && !cRetailPrice && !isError)
                            {
                                // The command only runs when none of the three flags is set. Each
                                // parameter is bound by name to spUpdateProduct, so names and
                                // types here must stay in step with the procedure.
                                SqlCommand cmd = new SqlCommand("spUpdateProduct", dr.connection) { CommandType = CommandType.StoredProcedure };
                                //GET ProductID
                                cmd.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = gvPriceList.GetFocusedDataRow()["ProductID"].ToString();
                                //GET ProductBarcode
                                cmd.Parameters.Add("@Barcode", SqlDbType.VarChar).Value = txtBarcode.Text;
                                //GET ProductGroup
                                cmd.Parameters.Add("@Group", SqlDbType.NVarChar).Value = cmbGroup.SelectedItem.ToString();
                                //GET ProductSalesDescription
                                cmd.Parameters.Add("@SalesDescription", SqlDbType.NVarChar).Value = txtProductName.Text;
                                //GET ProductPurchaseDescription
                                cmd.Parameters.Add("@PurchaseDescription", SqlDbType.NVarChar).Value = string.Empty;
                                //GET ProductNameTamil
                                cmd.Parameters.Add("@SalesDescriptionTA", SqlDbType.NVarChar).Value = txtProductNameTamil.Text;
                                //GET ProductPrintName
                                cmd.Parameters.Add("@PrintDescription", SqlDbType.NVarChar).Value = txtPrintName.Text;

                                //GET ProductQty
                                cmd.Parameters.Add("@Qty", SqlDbType.Decimal).Value = qty;
                                //GET ProductUnitType
                                cmd.Parameters.Add("@Unit", SqlDbType.VarChar).Value = cmbUnit.SelectedItem.ToString();
                                //GET ProductDiscount
                                cmd.Parameters.Add("@Discount", SqlDbType.Decimal).Value = 0.00;
                                //GET ProductPrice
                                cmd.Parameters.Add("@Price", SqlDbType.Decimal).Value = price;
                                //GET ProductWholesalePrice
                                cmd.Parameters.Add("@WPrice", SqlDbType.Decimal).Value = WPrice;

                                //GET ProductMRP
                                cmd.Parameters.Add("@MRP", SqlDbType.Decimal).Value = MRP;
                                //GET ProductMinimumPrice
                                cmd.Parameters.Add("@MinPrice", SqlDbType.Decimal).Value = minPrice;
                                //GET ProductUnitPrice
                                cmd.Parameters.Add("@UnitPrice", SqlDbType.Decimal).Value = unitPrice;
                                //GET ProductUnitPriceFOC
                                cmd.Parameters.Add("@UnitPriceFOC", SqlDbType.Decimal).Value = costFoc;
                                //GET ProductTaxCode1
                                if (cmbTaxCode1.SelectedIndex != -1)
                                    cmd.Parameters.Add("@TaxCode1", SqlDbType.VarChar).Value = cmbTaxCode1.SelectedItem.ToString();
                                else
                                    cmd.Parameters.Add("@TaxCode1", SqlDbType.VarChar).Value = "-";
                                //GET ProductTaxCode2
                                cmd.Parameters.Add("@TaxCode2", SqlDbType.VarChar).Value = string.Empty;

                                //GET ProdyctExpireItem
                                cmd.Parameters.Add("@isExpire", SqlDbType.Bit).Value = chbExpDate.Checked;
                                //GET ProductIsFavorite
                                cmd.Parameters.Add("@isFavourite", SqlDbType.Bit).Value = chbFavorite.Checked;
                                //GET ProductIsWeight
                                cmd.Parameters.Add("@isWeight", SqlDbType.Bit).Value = chbWeight.Checked;
                                // Each of these bit parameters carries a checkbox state directly,
                                // with no conversion.
                                cmd.Parameters.Add("@isGoods", SqlDbType.Bit).Value = chbGoods.Checked;
                                //GET ProductPriceChange
                                cmd.Parameters.Add("@isPriceLock", SqlDbType.Bit).Value = chbPriceLock.Checked;
                                //GET ProductAge
                                cmd.Parameters.Add("@isAge", SqlDbType.Bit).Value = chbAgeRestricted.Checked;
                                //GET ProductProfitPercent
                                if (chbAutoPrice.Checked)
                                    cmd.Parameters.Add("@ProfitPercent", SqlDbType.Decimal).Value = profit;
                                else
                                    cmd.Parameters.Add("@ProfitPercent", SqlDbType.Decimal).Value = 0.00;

                                // Each of the three profit percentages is sent only when its
                                // matching auto checkbox is ticked; otherwise 0 is sent. The
                                // checkbox states themselves also go out separately as the isAuto
                                // flags below.
                                if (chbAutoPriceWholesale.Checked)
                                    cmd.Parameters.Add("@ProfitPercentw", SqlDbType.Decimal).Value = ProfitWPrice;
                                else
                                    cmd.Parameters.Add("@ProfitPercentw", SqlDbType.Decimal).Value = 0.00;

                                if (chbAutoMinPrice.Checked)
                                    cmd.Parameters.Add("@MinPricePercent", SqlDbType.Decimal).Value = minProfit;
                                else
                                    cmd.Parameters.Add("@MinPricePercent", SqlDbType.Decimal).Value = 0.00;
                                // These flags let spUpdateProduct tell an auto-price setting apart
                                // from a stored percentage of zero.
                                cmd.Parameters.Add("@isAutoPrice", SqlDbType.Bit).Value = chbAutoPrice.Checked;
                                cmd.Parameters.Add("@isAutoWPrice", SqlDbType.Bit).Value = chbAutoPriceWholesale.Checked;
                                cmd.Parameters.Add("@isAutoMinPrice", SqlDbType.Bit).Value = chbAutoMinPrice.Checked;

                                //GET ProductFloor
                                cmd.Parameters.Add("@FloorNo", SqlDbType.NVarChar).Value = txtFloor.Text;
                                //GET ProductRack
                                cmd.Parameters.Add("@RackNo", SqlDbType.NVarChar).Value = txtRack.Text;
                                //GET ProductDisk
                                cmd.Parameters.Add("@DiskNo", SqlDbType.NVarChar).Value = txtDisk.Text;

                                //GET ProductNegative
                                cmd.Parameters.Add("@isNegative", SqlDbType.Bit).Value = chbPositive.Checked;
                                //GET ProductPoison
                                cmd.Parameters.Add("@isPoison", SqlDbType.Bit).Value = chbPoison.Checked;
                                //GET ProductRemindQty
                                cmd.Parameters.Add("@RemindQty", SqlDbType.Decimal).Value = remindQty;

                                //GET Remark
                                cmd.Parameters.Add("@Remark", SqlDbType.VarChar).Value = string.Empty;

                                //GET ProductModel
                                cmd.Parameters.Add("@Model", SqlDbType.NVarChar).Value = txtModel.Text;
                                //GET Brand
                                cmd.Parameters.Add("@Brand", SqlDbType.NVarChar).Value = txtBrand.Text;
                                //GET Color
                                cmd.Parameters.Add("@Color", SqlDbType.NVarChar).Value = txtColor.Text;
                                //GET Size 
                                cmd.Parameters.Add("@Size", SqlDbType.NVarChar).Value = txtSize.Text;
                                //GET Width
                                cmd.Parameters.Add("@Width", SqlDbType.VarChar).Value = txtWidth.Text;
                                //GET Height 
                                cmd.Parameters.Add("@Height", SqlDbType.VarChar).Value = txtHeight.Text;
                                //GET Depth 
                                cmd.Parameters.Add("@Depth", SqlDbType.VarChar).Value = txtDepth.Text;
                                //GET Weight 
                                cmd.Parameters.Add("@Weigh", SqlDbType.VarChar).Value = txtWeight.Text;
                                //GET Warranty 
                                cmd.Parameters.Add("@Warranty", SqlDbType.NVarChar).Value = txtWarranty.Text;
                                //GET Manufacture
                                cmd.Parameters.Add("@Manufacture", SqlDbType.VarChar).Value = txtManufacture.Text;
                                //GET Status 
                                cmd.Parameters.Add("@Life", SqlDbType.Char).Value = cmbStatus.SelectedIndex.ToString();

                                //GET USER
                                cmd.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = txtUser.Text;
                                //GET RemindDay
                                cmd.Parameters.Add("@RemindExpDate", SqlDbType.Int).Value = remindDay;
                                //GET Printable Item
                                cmd.Parameters.Add("@isField1", SqlDbType.Bit).Value = Convert.ToBoolean(cmbPrintStatus.SelectedIndex);
                                //GET Placed Printer
                                if (cmbPrinter.SelectedIndex != -1)
                                    cmd.Parameters.Add("@Remark1", SqlDbType.NVarChar).Value = cmbPrinter.SelectedItem.ToString().Trim();
                                else
                                    cmd.Parameters.Add("@Remark1", SqlDbType.NVarChar).Value = string.Empty;
                                //OUTPUT PARAM
                                cmd.Parameters.Add("@isReload", SqlDbType.Bit).Direction = ParameterDirection.Output;
                                // These output bits are read back only after ExecuteNonQuery. Each
                                // is converted with Convert.ToBoolean, so the procedure is
                                // expected to set all three.
                                cmd.Parameters.Add("@isActive", SqlDbType.Bit).Direction = ParameterDirection.Output;
                                cmd.Parameters.Add("@isExist", SqlDbType.Bit).Direction = ParameterDirection.Output;

                                // The call sends the update and fills the three output parameters
                                // in one round trip.
                                cmd.ExecuteNonQuery();

                                // The three flags are independent, so any combination of refresh
                                // actions can follow one update.
                                isReload = Convert.ToBoolean(cmd.Parameters["@isReload"].Value);
                                isActive = Convert.ToBoolean(cmd.Parameters["@isActive"].Value);
                                isExist = Convert.ToBoolean(cmd.Parameters["@isExist"].Value);

                                // ActiveProducts runs when the procedure sets @isActive;
                                // ProductList gets the currently focused row handle when it sets
                                // @isReload. Both refreshes run before the result message appears.
                                if (isActive)
                                    ActiveProducts();
                                if (isReload)
                                    ProductList(gvPriceList.FocusedRowHandle);

                                // @isExist decides which message is shown. When it is set, the
                                // user is told the barcode already exists, and the success message
                                // is not shown.
                                if (!isExist)
                                {
                                    XtraMessageBox.Show("Selected Product Info Updated Successfully", dr.msgTitle,
                                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                else
                                {
                                    XtraMessageBox.Show("This Barcode Already Exists", dr.msgTitle,
                                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }

                            }
                            else
                            {
                                // Reached when any price rule failed; nothing is sent to the
                                // database in that case.
                                XtraMessageBox.Show("Error(s):\r\n" + errorMsg, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        catch (Exception ex)
                        {
                            // This catches parse errors from the Convert calls above, as well as
                            // database errors, and shows the exception text.
                            XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        finally
                        {
                            // Disposal runs on success, on a failed price check and after an
                            // exception alike.
                            if (dr.connection != null)
                            {
                                dr.connection.Dispose();
                            }
                        }
                    }

                    // Restores the filter row hidden at the start, including when the selection
                    // check skipped the update.
                    if (!gvPriceList.OptionsView.ShowAutoFilterRow)
                        gvPriceList.OptionsView.ShowAutoFilterRow = true;
                }
            }
            else
                XtraMessageBox.Show("You Can't  Update Product Details Here. It's Only Accessible On Cloud", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);

        }
        ///<summary>
        ///Delete Selected Product from grid
        ///</summary>
        public void DeleteProduct()
        {
            // As with UpdateProduct, an isSYNC session cannot delete; it only gets the message in
            // the else branch.
            if (!isSYNC)
            {
                var dialogResult = XtraMessageBox.Show("Do You Want To Delete This Product?", dr.msgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                // The filter row handling and the single-selection and non-empty-name guard are
                // the same as in UpdateProduct.
                if (dialogResult == DialogResult.Yes)
                {
                    if (gvPriceList.OptionsView.ShowAutoFilterRow)
                        gvPriceList.OptionsView.ShowAutoFilterRow = false;

                    if (gvPriceList.SelectedRowsCount == 1 && txtProductName.Text != string.Empty)
                    {
                        try
                        {
                            // isExist starts false and is replaced by the procedure's output
                            // before it is read.
                            bool isExist = false;
                            dr.Open();

                            // spDeleteProduct receives only the focused row's ProductID and the
                            // current user from txtUser; it returns whether the product is still
                            // referenced.
                            SqlCommand dCom = new SqlCommand("spDeleteProduct", dr.connection) { CommandType = CommandType.StoredProcedure };

                            //GET ProductID
                            dCom.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = gvPriceList.GetFocusedDataRow()["ProductID"].ToString();

                            //GET USER
                            dCom.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = txtUser.Text;
                            //OUTPUT PARAM
                            dCom.Parameters.Add("@isExist", SqlDbType.Bit).Direction = ParameterDirection.Output;

                            // ExecuteNonQuery fills @isExist, which is then converted to a bool.
                            dCom.ExecuteNonQuery();
                            isExist = Convert.ToBoolean(dCom.Parameters["@isExist"].Value);

                            // A product reported as existing elsewhere is left untouched and the
                            // user is warned; only the else path keeps it.
                            if (!isExist)
                            {
                                // After a delete, ActiveProducts always runs, unlike in
                                // UpdateProduct, where it depends on a flag.
                                ActiveProducts();

                                // ProductList receives the handle one above the deleted row. For
                                // example, focused handle 5 passes 4, while a deleted first row
                                // (handle 0) passes -1.
                                ProductList(gvPriceList.FocusedRowHandle - 1);

                                XtraMessageBox.Show("Selected Product Deleted Permanently", dr.msgTitle,
                                                    MessageBoxButtons.OK, MessageBoxIcon.Information);

                                // Focus goes back to the grid on both the deleted and the in-use
                                // path.
                                gvPriceList.Focus();
                            }
                            else
                            {
                                XtraMessageBox.Show("Selected Product Already in use. Can not be Deleted", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                gvPriceList.Focus();
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any database or conversion exception is shown with its message; the
                            // grid is left as it was.
                            XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        finally
                        {
                            // The connection is disposed in every case, as in UpdateProduct.
                            if (dr.connection != null)
                            {
                                dr.connection.Dispose();
                            }
                        }
                    }

                    // The filter row is shown again whenever the user answered Yes, whether or not
                    // anything was deleted.
                    if (!gvPriceList.OptionsView.ShowAutoFilterRow)
                        gvPriceList.OptionsView.ShowAutoFilterRow = true;
                }
            }
            else
                XtraMessageBox.Show("You Can't  Delete Product Here. It's Only Accessible On Cloud", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        ///<summary> 
        ///Product Details
        ///</summary>
        public void ProductDetails()
        {
            // Reads the ID from the focused grid row. There is no try/catch in this method, so any
            // exception from here on goes to the caller.
            string proId = gvPriceList.GetFocusedDataRow()["ProductID"].ToString();

            // Columns of the first result table are read by position below, so the column order
            // returned by spProductDetails must not change.
            var productAdapter = new SqlDataAdapter("spProductDetails", dr.connection);
            productAdapter.SelectCommand.CommandType = CommandType.StoredProcedure;
            productAdapter.SelectCommand.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = proId;

            var productSet = new DataSet();
            // If dr.connection is closed, Fill opens it for the query and closes it again
            // afterwards, which is why no dr.Open call appears here.
            productAdapter.Fill(productSet, "spProductDetails");

            // With zero rows, no editor is touched and the form keeps the previous product's
            // values.
            if (productSet.Tables[0].Rows.Count > 0)
            {
                // The product type is derived differently depending on whether VersionNo matches
                // this exact string.
                if (VersionNo == "24.08")
                {
                    // In this branch, a true column 23 gives type index 2 whatever the other
                    // columns hold.
                    if (Convert.ToBoolean(productSet.Tables[0].Rows[0][23]))
                        cmbProductType.SelectedIndex = 2;
                    else
                    {
                        // Otherwise the type depends on whether column 0 equals column 18, the
                        // value shown later in txtProductIDMain: equal gives index 0, different
                        // gives index 1.
                        if (productSet.Tables[0].Rows[0][0].ToString() == productSet.Tables[0].Rows[0][18].ToString())
                            cmbProductType.SelectedIndex = 0;
                        else
                            cmbProductType.SelectedIndex = 1;
                    }
                }
                else
                {
                    // The other branch derives the type from four flag columns, 20 to 23.
                    bool isBase = Convert.ToBoolean(productSet.Tables[0].Rows[0][20]);
                    bool isUnit = Convert.ToBoolean(productSet.Tables[0].Rows[0][21]);
                    bool isMulti = Convert.ToBoolean(productSet.Tables[0].Rows[0][22]);
                    bool isService = Convert.ToBoolean(productSet.Tables[0].Rows[0][23]);

                    // The first matching rule wins. For example, isUnit true with isBase and
                    // isMulti false gives 1; adding isBase gives 2. The service flag is tested
                    // last, so a service row whose other flags match an earlier rule takes that
                    // earlier index. If no rule matches, such as all four flags false,
                    // cmbProductType keeps its current selection.
                    if (isUnit && !isBase && !isMulti)
                        cmbProductType.SelectedIndex = 1;
                    else if (isUnit & isBase && !isMulti)
                        cmbProductType.SelectedIndex = 2;
                    else if (!isUnit & isBase && !isMulti)
                        cmbProductType.SelectedIndex = 0;
                    else if ((!isUnit && !isBase) & isMulti)
                        cmbProductType.SelectedIndex = 3;
                    else if ((isUnit && !isBase) & isMulti)
                        cmbProductType.SelectedIndex = 4;
                    else if (isService)
                        cmbProductType.SelectedIndex = 5;
                }

                // Combo selections are assigned by value, so they take effect only if the text
                // matches an item already in the list.
                txtBarcode.Text = productSet.Tables[0].Rows[0][1].ToString();
                cmbGroup.SelectedItem = productSet.Tables[0].Rows[0][2].ToString();
                txtProductName.Text = productSet.Tables[0].Rows[0][3].ToString();
                txtProductNameTamil.Text = productSet.Tables[0].Rows[0][5].ToString();

                txtPrintName.Text = productSet.Tables[0].Rows[0][6].ToString();
                // "###0.##" drops trailing zeros: 3.00 shows as "3" and 12.50 as "12.5". The
                // prices below use "###0.00", so 12.5 shows as "12.50".
                txtQty.Text = string.Format("{0:###0.##}", productSet.Tables[0].Rows[0][7]);
                cmbUnit.SelectedItem = productSet.Tables[0].Rows[0][8].ToString();
                txtPrice.Text = string.Format("{0:###0.00}", productSet.Tables[0].Rows[0][10]);
                txtWholesalePrice.Text = string.Format("{0:###0.00}", productSet.Tables[0].Rows[0][11]);
                txtMRP.Text = string.Format("{0:###0.00}", productSet.Tables[0].Rows[0][12]);
                txtMinPrice.Text = string.Format("{0:###0.00}", productSet.Tables[0].Rows[0][13]);
                txtUnitPrice.Text = string.Format("{0:###0.00}", productSet.Tables[0].Rows[0][14]);
                // txtUnitPriceX receives column 15, but UpdateProduct never reads it back; the
                // cost sent on update comes from txtUnitPrice.
                txtUnitPriceX.Text = string.Format("{0:###0.00}", productSet.Tables[0].Rows[0][15]);

                // isLoad is true only while the tax code is assigned, so any selection-change
                // handling raised by that assignment runs with the flag set.
                isLoad = true;
                cmbTaxCode1.SelectedItem = productSet.Tables[0].Rows[0][16].ToString();
                isLoad = false;

                txtProductIDMain.Text = productSet.Tables[0].Rows[0][18].ToString();
                chbExpDate.Checked = Convert.ToBoolean(productSet.Tables[0].Rows[0][24]);
                chbFavorite.Checked = Convert.ToBoolean(productSet.Tables[0].Rows[0][25]);
                chbWeight.Checked = Convert.ToBoolean(productSet.Tables[0].Rows[0][26]);

                chbGoods.Checked = Convert.ToBoolean(productSet.Tables[0].Rows[0][27]);

                // Status is selected by index. This matches UpdateProduct, which sends the
                // selected index back as text in @Life.
                cmbStatus.SelectedIndex = Convert.ToInt32(productSet.Tables[0].Rows[0][31]);

                txtCostFOC.Text = string.Format("{0:###0.00}", productSet.Tables[0].Rows[0][33]);
                txtModel.Text = productSet.Tables[0].Rows[0][35].ToString();
                txtBrand.Text = productSet.Tables[0].Rows[0][36].ToString();
                txtColor.Text = productSet.Tables[0].Rows[0][37].ToString();
                txtSize.Text = productSet.Tables[0].Rows[0][38].ToString();
                txtWidth.Text = productSet.Tables[0].Rows[0][39].ToString();
                txtHeight.Text = productSet.Tables[0].Rows[0][40].ToString();
                txtDepth.Text = productSet.Tables[0].Rows[0][41].ToString();
                txtWeight.Text = productSet.Tables[0].Rows[0][42].ToString();
                txtWarranty.Text = productSet.Tables[0].Rows[0][43].ToString();
                txtManufacture.Text = productSet.Tables[0].Rows[0][44].ToString();
                txtProfit.Text = string.Format("{0:###0.00}", productSet.Tables[0].Rows[0][46]);
                txtProfitWholesale.Text = string.Format("{0:###0.00}", productSet.Tables[0].Rows[0][47]);
                txtMinProfit.Text = string.Format("{0:###0.00}", productSet.Tables[0].Rows[0][48]);

                chbAutoPrice.Checked = Convert.ToBoolean(productSet.Tables[0].Rows[0][49]);
                chbAutoPriceWholesale.Checked = Convert.ToBoolean(productSet.Tables[0].Rows[0][50]);
                chbAutoMinPrice.Checked = Convert.ToBoolean(productSet.Tables[0].Rows[0][51]);

                chbPriceLock.Checked = Convert.ToBoolean(productSet.Tables[0].Rows[0][52]);

                // The reminder quantity uses the trimmed "###0.##" format, like the quantity
                // above.
                txtRemindQty.Text = string.Format("{0:###0.##}", productSet.Tables[0].Rows[0][60]);

                txtFloor.Text = productSet.Tables[0].Rows[0][61].ToString();
                txtRack.Text = productSet.Tables[0].Rows[0][62].ToString();
                txtDisk.Text = productSet.Tables[0].Rows[0][63].ToString();

                // chbPositive is the box UpdateProduct sends as @isNegative, so loading and saving
                // stay consistent.
                chbPositive.Checked = Convert.ToBoolean(productSet.Tables[0].Rows[0][64]);

                chbPoison.Checked = Convert.ToBoolean(productSet.Tables[0].Rows[0][65]);
               
                // The expiry reminder is shown with no decimals, which keeps it in the integer
                // form UpdateProduct expects.
                txtRemindExpire.Text = string.Format("{0:###0}", productSet.Tables[0].Rows[0][71]);

                // The print status index comes from column 74. UpdateProduct converts it back to a
                // bit, with index 0 giving false and any other index giving true.
                cmbPrintStatus.SelectedIndex = Convert.ToInt32(productSet.Tables[0].Rows[0][74]);
                // The printer is selected only when column 80 is neither DB null nor empty.
                // Otherwise cmbPrinter keeps whatever was selected before.
                if (productSet.Tables[0].Rows[0][80] != DBNull.Value && productSet.Tables[0].Rows[0][80].ToString() != string.Empty)
                    cmbPrinter.SelectedItem = productSet.Tables[0].Rows[0][80].ToString();

                txtProductNameMain.Text = productSet.Tables[0].Rows[0][82].ToString();

                //Profit
                CurrentProfit(txtPrice, txtCurProfit);
                // CurrentProfit runs only after the price boxes above are filled, once for the
                // retail price and once for the wholesale price, each with its own output box.
                CurrentProfit(txtWholesalePrice, txtCurProfitWholesale);


                //ProductImage
                string imagePath = ImageDir + proId + ".png";
                // The file check uses ImageDir, while the image is loaded from a path built on
                // picPath.
                if (File.Exists(imagePath))
                    pBoxProduct.Image = Image.FromFile(picPath + proId + ".png");
                else
                {
                    // The old image is disposed before the reference is cleared, which releases
                    // its resources, and the built-in no_image resource is then shown in its
                    // place.
                    if (pBoxProduct.Image != null)
                        pBoxProduct.Image.Dispose();
                    pBoxProduct.Image = null;
                    pBoxProduct.EditValue = Properties.Resources.no_image;
                }
            }
        }
    }
}
