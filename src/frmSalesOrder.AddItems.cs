/*
 * Adds products to a sales order's temporary rows and refreshes the sales grid and its totals.
 * Each add path (barcode scan, weight-scale barcode, quotation scan, product list, or pharmacy
 * batch pick) calls a stored procedure on dr.connection and reads back output flags. It then
 * reloads the grid through InsertGridSales or shows a message. Every add method calls dr.Open
 * first and disposes dr.connection in its finally block, so no caller can rely on the connection
 * staying open afterwards. The form load step fills shared settings such as _FLAG, isSYNC and the
 * tax labels, which the scan and total logic read later.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Media;
using System.Windows.Forms;
using System.IO.Ports;
using DevExpress.XtraGrid;
using DevExpress.Data;
using DevExpress.XtraTab;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
namespace Quatetro
{
    public partial class frmSalesOrder : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Reloads the grid for the current order type, with index 0 taking the normal loader and
        /// any other index the quotation loader. It then recomputes the footer totals and the tax
        /// label, and optionally puts the cursor in a row's Qty cell.
        /// </summary>
        public void InsertGridSales(bool isFocus, int RowHandle)
        {
            if (cmbOrderType.SelectedIndex == 0)
                InsertGridSalesLoad();
            else
                InsertGridSalesLoadQuotation();

            // The pending cell edit is committed and the summaries are recalculated before any
            // SummaryValue is read, so the totals include the row just changed.
            gvSales.PostEditor();
            gvSales.UpdateTotalSummary();
            // Both tax strings stay "0.00" when the grid is empty, because only the non-empty
            // branch overwrites them.
            string sTaxTotal = "0.00", sTaxGST = "0.00";
                if (gvSales.RowCount > 0)
                {
                    // "##,#0.00" groups thousands and always shows two decimals, so a summary of
                    // 1234.5 becomes "1,234.50" and 0 becomes "0.00".
                    _TOTAL = string.Format("{0:##,#0.00}", gvSales.Columns["Total"].SummaryItem.SummaryValue);
                    sTaxTotal = string.Format("{0:##,#0.00}", gvSales.Columns["CGST"].SummaryItem.SummaryValue);
                    sTaxGST = string.Format("{0:##,#0.00}", gvSales.Columns["SGST"].SummaryItem.SummaryValue);
                }
                else
                {
                    // With no rows, both the rounding amount and the total are reset so the tile
                    // below does not keep the previous order's figure.
                    _RND = 0.00M;
                    _TOTAL = "0.00";
                }
                tileTotalItem.Elements[1].Text = CURRENCY + " " + _TOTAL;
                tileTotal.Update();
                // The tax label changes only for registered businesses in the two named countries;
                // in other countries the label keeps its existing text.
                if (isGSTREGISTERED)
                {
                    if (COUNTRY == "INDIA")
                        lblGST.Text ="CGST (" + CURRENCY + ") :" + sTaxTotal +" SGST (" + CURRENCY + ") :" + sTaxGST;
                    else if (COUNTRY == "MALAYSIA")
                        lblGST.Text = "SST (" + CURRENCY + ") :" + sTaxTotal;
                }
                // isFocus is false when called from the add methods below, so the focus stays in
                // the item code box for the next scan.
                if (isFocus)
                {
                    gvSales.FocusedRowHandle = RowHandle;
                    gvSales.FocusedColumn = gvSales.Columns["Qty"];
                }

        }

        /// <summary>
        /// Adds one scanned item to a normal sales order. Weight-scale barcodes go to
        /// spInsertSalesItemOrderTempW, and all other codes go to spInsertSalesItemOrderTemp with
        /// quantity 1 and the batch last chosen in the batch dialog. The procedure's isExist,
        /// isExceed and ReservedQty outputs then decide whether the grid is reloaded, an
        /// out-of-stock message is shown, or the not-found dialog opens.
        /// </summary>
        public void GoBarcodeScan(string ProductID)
        {
            try
            {
                string Code = string.Empty; string ReservedQty = "0";
                bool isWeightScan = false;
                bool isExist = false, isExceed = false; decimal decReservedQty = 0.00m;
                decimal weight = 0.00m, iQty = 1.00M;
                dr.Open();
                // A weight barcode must be exactly 13 characters long and start with the _FLAG
                // prefix read in SetupNew. The Length > 1 test keeps Substring(0, 2) from throwing
                // on one-character input.
                if (isWEIGHTSCALE && ProductID.Length > 1 && ProductID.Substring(0, 2) == _FLAG && ProductID.Length == 13)
                {
                    // Characters 2 to 6 form the five-character product code, and characters 7 to
                    // 12 hold the weight in thousandths. For example, a code ending in "001250"
                    // yields 1250 / 1000 = 1.25. Non-digit weight characters make
                    // Convert.ToDecimal throw, and the catch below reports it.
                    Code = ProductID.Substring(2, 5);
                    weight = (Convert.ToDecimal(ProductID.Substring(7, 6)) / 1000);
                    isWeightScan = true;
                    SqlCommand spItemW = new SqlCommand("spInsertSalesItemOrderTempW", dr.connection);
                    spItemW.CommandType = CommandType.StoredProcedure;
                    spItemW.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = Code;
                    spItemW.Parameters.Add("@mPrice", SqlDbType.Decimal).Value = weight;
                    // The salesperson ID is the last _LENGTHMEMBERID characters of the trimmed
                    // combo text. For example, "Ann Lee  R0042" with a length of 5 gives "R0042".
                    // Text shorter than that length makes Substring throw, and the error lands in
                    // the catch. With nothing selected, "-" is sent.
                    if (cmbSalesperson.SelectedIndex != -1)
                        spItemW.Parameters.Add("@SalespersonID", SqlDbType.VarChar).Value = cmbSalesperson.SelectedItem.ToString().Trim().Substring(cmbSalesperson.SelectedItem.ToString().Trim().Length - _LENGTHMEMBERID);
                    else spItemW.Parameters.Add("@SalespersonID", SqlDbType.VarChar).Value = "-";
                    spItemW.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
                    spItemW.Parameters.Add("@isIncGST", SqlDbType.Bit).Value = isINCGST;
                    spItemW.Parameters.Add("@isNegativeStock", SqlDbType.Bit).Value = isNEGATIVESTOCK;
                    spItemW.Parameters.Add("@OrderNo", SqlDbType.VarChar).Value = _ORDERID;
                    spItemW.Parameters.Add("@MemberID", SqlDbType.VarChar).Value = _MEMBERID;
                    // These output parameters are only declared here; the procedure fills them
                    // during ExecuteNonQuery and they are read back afterwards.
                    spItemW.Parameters.Add("@isExist", SqlDbType.Bit).Direction = ParameterDirection.Output;
                    spItemW.Parameters.Add("@isExceed", SqlDbType.Bit).Direction = ParameterDirection.Output;

                    // Precision 18 and scale 3 describe the decimal output so that SqlClient can
                    // return a reserved quantity with up to three decimals.
                    SqlParameter paramReserveQty = new SqlParameter("@ReservedQty", SqlDbType.Decimal);
                    paramReserveQty.Precision = 18;
                    paramReserveQty.Scale = 3;
                    paramReserveQty.Direction = ParameterDirection.Output;
                    spItemW.Parameters.Add(paramReserveQty);

                    spItemW.ExecuteNonQuery();
                    // Convert.ToBoolean throws on DBNull, so a procedure that leaves an output
                    // flag unset ends in the error message box rather than a silent skip.
                    isExist = Convert.ToBoolean(spItemW.Parameters["@isExist"].Value);
                    isExceed = Convert.ToBoolean(spItemW.Parameters["@isExceed"].Value);
                    decReservedQty = Convert.ToDecimal(spItemW.Parameters["@ReservedQty"].Value);
                    // "##,#0.##" drops trailing zeros, so 2.500 shows as "2.5" and 1500 shows as
                    // "1,500".
                    ReservedQty = string.Format("{0:##,#0.##}", decReservedQty);
                }
                else
                {
                    Code = ProductID;
                    SqlCommand spItemW = new SqlCommand("spInsertSalesItemOrderTemp", dr.connection);
                    spItemW.CommandType = CommandType.StoredProcedure;
                    spItemW.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = Code;
                    // _BATCHIDSCAN and _BATCHDATE come from the last batchClosed call, or from the
                    // "-" reset after a successful scan.
                    spItemW.Parameters.Add("@BatchID", SqlDbType.VarChar).Value = _BATCHIDSCAN;
                    spItemW.Parameters.Add("@EXPDate", SqlDbType.SmallDateTime).Value = _BATCHDATE;
                    spItemW.Parameters.Add("@Qty", SqlDbType.Decimal).Value = iQty;
                    if (cmbSalesperson.SelectedIndex != -1)
                        spItemW.Parameters.Add("@SalespersonID", SqlDbType.VarChar).Value = cmbSalesperson.SelectedItem.ToString().Trim().Substring(cmbSalesperson.SelectedItem.ToString().Trim().Length - _LENGTHMEMBERID);
                    else spItemW.Parameters.Add("@SalespersonID", SqlDbType.VarChar).Value = "-";
                    spItemW.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
                    spItemW.Parameters.Add("@isIncGST", SqlDbType.Bit).Value = isINCGST;
                    // isWholeSale is always sent as true by this path and by both product-list
                    // paths.
                    spItemW.Parameters.Add("@isWholeSale", SqlDbType.Bit).Value = true;
                    spItemW.Parameters.Add("@isNegativeStock", SqlDbType.Bit).Value = isNEGATIVESTOCK;
                    spItemW.Parameters.Add("@OrderNo", SqlDbType.VarChar).Value = _ORDERID;
                    spItemW.Parameters.Add("@MemberID", SqlDbType.VarChar).Value = _MEMBERID;
                    spItemW.Parameters.Add("@isExist", SqlDbType.Bit).Direction = ParameterDirection.Output;
                    spItemW.Parameters.Add("@isExceed", SqlDbType.Bit).Direction = ParameterDirection.Output;

                    SqlParameter paramReserveQty = new SqlParameter("@ReservedQty", SqlDbType.Decimal);
                    paramReserveQty.Precision = 18;
                    paramReserveQty.Scale = 3;
                    paramReserveQty.Direction = ParameterDirection.Output;
                    spItemW.Parameters.Add(paramReserveQty);

                    spItemW.ExecuteNonQuery();
                    isExist = Convert.ToBoolean(spItemW.Parameters["@isExist"].Value);
                    isExceed = Convert.ToBoolean(spItemW.Parameters["@isExceed"].Value);
                    decReservedQty = Convert.ToDecimal(spItemW.Parameters["@ReservedQty"].Value);
                    ReservedQty = string.Format("{0:##,#0.##}", decReservedQty);
                }
                // isExist false means the procedure did not recognise the product, which opens the
                // modal frmMessageBox. isExceed true means the stock check failed.
                if (isExist)
                {
                    if (!isExceed)
                    {
                        InsertGridSales(false, 0);
                        if (PORT != string.Empty)
                        {
                            if (isGSTREGISTERED)
                            {
                            }
                        }
                        // Resetting _BATCHIDSCAN to "-" stops the next scan from reusing a batch
                        // picked earlier for a different product.
                        txtItemCode.Text = string.Empty; _BATCHIDSCAN = "-";
                        txtItemCode.Focus();
                    }
                    else
                    {
                        string sNote = string.Empty;
                        // The reserved quantity is appended only when it is positive, so a plain
                        // out-of-stock case shows just the first sentence.
                        if (decReservedQty > 0)
                            sNote = "\r\n\nNote: Reserved Qty : " + ReservedQty;
                        txtItemCode.Text = string.Empty;
                        XtraMessageBox.Show("Sorry,That Product is Out of Stock Right Now" + sNote, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtItemCode.Focus();
                    }
                }
                else
                {
                    frmMessageBox rd = new frmMessageBox();
                    rd.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The connection is disposed even after an error, and the focus call below runs
                // whichever way the try block ends.
                if (dr.connection != null) dr.connection.Dispose();
            }
            txtItemCode.Focus();
        }

        /// <summary>
        /// Adds a scanned item to a quotation through spInsertSalesItemOrderTemp1. This path has no
        /// stock or reservation outputs, and only isExist decides between reloading the grid and
        /// showing the not-found dialog.
        /// </summary>
        public void GoBarcodeScanQuotation(string ProductID)
        {
            try
            {
                string Code;
                bool isWeightScan = false;
                bool isExist = false; decimal weight = 0.00m, iQty = 1.00M;
                // The quotation path uses a fixed "20" prefix instead of _FLAG. As in GoBarcodeScan,
                // characters 2 to 6 are the product code and the weight is sent as the quantity.
                if (isWEIGHTSCALE && ProductID.Length > 1 && ProductID.Substring(0, 2) == "20" && ProductID.Length == 13)
                {
                    Code = ProductID.Substring(2, 5);
                    weight = (Convert.ToDecimal(ProductID.Substring(7, 6)) / 1000);
                    isWeightScan = true;
                }
                else Code = ProductID;
                // Here the connection is opened only after the barcode is parsed, so a bad weight
                // string throws before any database work is done.
                dr.Open();
                SqlCommand spItem = new SqlCommand("spInsertSalesItemOrderTemp1", dr.connection);
                spItem.CommandType = CommandType.StoredProcedure;
                spItem.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = Code;
                // Quotations carry no batch, so an empty batch ID and the current time are sent in
                // place of a chosen batch and expiry.
                spItem.Parameters.Add("@BatchID", SqlDbType.VarChar).Value = string.Empty;
                spItem.Parameters.Add("@EXPDate", SqlDbType.SmallDateTime).Value = DateTime.Now;
                spItem.Parameters.Add("@Qty", SqlDbType.Decimal).Value = isWeightScan ? weight : iQty;
                if (cmbSalesperson.SelectedIndex != -1)
                    spItem.Parameters.Add("@SalespersonID", SqlDbType.VarChar).Value = cmbSalesperson.SelectedItem.ToString().Trim().Substring(cmbSalesperson.SelectedItem.ToString().Trim().Length - _LENGTHMEMBERID);
                else spItem.Parameters.Add("@SalespersonID", SqlDbType.VarChar).Value = "-";
                spItem.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
                // The order type is sent as the combo index in text form. For example, index 1 is
                // sent as "1".
                spItem.Parameters.Add("@OrderType", SqlDbType.Char).Value = cmbOrderType.SelectedIndex.ToString();
                spItem.Parameters.Add("@isIncGST", SqlDbType.Bit).Value = isINCGST;
                spItem.Parameters.Add("@isExist", SqlDbType.Bit).Direction = ParameterDirection.Output;
                spItem.ExecuteNonQuery();
                isExist = Convert.ToBoolean(spItem.Parameters["@isExist"].Value);
                if (isExist)
                {
                    InsertGridSales(false, 0);
                    if (PORT != string.Empty)
                    {
                        if (isGSTREGISTERED)
                        {
                        }
                    }
                    txtItemCode.Text = string.Empty;
                    txtItemCode.Focus();
                }
                else
                {
                    frmMessageBox rd = new frmMessageBox();
                    rd.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (dr.connection != null) dr.connection.Dispose();
            }
            txtItemCode.Focus();
        }
        //------------PRODUCT LIST------------
        public void GoProductList1(string ProductID)
        {
        }
        /// <summary>
        /// Adds a product picked from the product list through spInsertSalesItemOrderTempList, with
        /// the same stock and reservation outputs as a barcode scan. Unlike GoBarcodeScan, it sends
        /// no quantity, leaves _BATCHIDSCAN unchanged and does not move the focus back to the item
        /// code box.
        /// </summary>
        public void GoProductList(string ProductID)
        {
            try
            {
                string Code = ProductID; string ReservedQty = "0";
                bool isExist = false, isExceed = false; decimal decReservedQty = 0.00m;
                dr.Open();
                SqlCommand spItemW = new SqlCommand("spInsertSalesItemOrderTempList", dr.connection);
                spItemW.CommandType = CommandType.StoredProcedure;
                spItemW.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = Code;
                // No batch is involved on this path, so an empty batch ID and the current time are
                // passed.
                spItemW.Parameters.Add("@BatchID", SqlDbType.VarChar).Value = string.Empty;
                spItemW.Parameters.Add("@EXPDate", SqlDbType.SmallDateTime).Value = DateTime.Now;
                if (cmbSalesperson.SelectedIndex != -1)
                    spItemW.Parameters.Add("@SalespersonID", SqlDbType.VarChar).Value = cmbSalesperson.SelectedItem.ToString().Trim().Substring(cmbSalesperson.SelectedItem.ToString().Trim().Length - _LENGTHMEMBERID);
                else spItemW.Parameters.Add("@SalespersonID", SqlDbType.VarChar).Value = "-";
                spItemW.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
                spItemW.Parameters.Add("@isIncGST", SqlDbType.Bit).Value = isINCGST;
                spItemW.Parameters.Add("@isWholeSale", SqlDbType.Bit).Value = true;
                spItemW.Parameters.Add("@isNegativeStock", SqlDbType.Bit).Value = isNEGATIVESTOCK;
                spItemW.Parameters.Add("@OrderNo", SqlDbType.VarChar).Value = _ORDERID;
                spItemW.Parameters.Add("@MemberID", SqlDbType.VarChar).Value = _MEMBERID;
                spItemW.Parameters.Add("@isExist", SqlDbType.Bit).Direction = ParameterDirection.Output;
                spItemW.Parameters.Add("@isExceed", SqlDbType.Bit).Direction = ParameterDirection.Output;

                SqlParameter paramReserveQty = new SqlParameter("@ReservedQty", SqlDbType.Decimal);
                paramReserveQty.Precision = 18;
                paramReserveQty.Scale = 3;
                paramReserveQty.Direction = ParameterDirection.Output;
                spItemW.Parameters.Add(paramReserveQty);

                spItemW.ExecuteNonQuery();
                isExist = Convert.ToBoolean(spItemW.Parameters["@isExist"].Value);
                isExceed = Convert.ToBoolean(spItemW.Parameters["@isExceed"].Value);
                decReservedQty = Convert.ToDecimal(spItemW.Parameters["@ReservedQty"].Value);
                ReservedQty = string.Format("{0:##,#0.##}", decReservedQty);

                // The result handling matches GoBarcodeScan, except that the item code box is not
                // cleared on the out-of-stock branch.
                if (isExist)
                {
                    if (!isExceed)
                    {
                        InsertGridSales(false, 0);
                        if (PORT != string.Empty)
                        {
                            if (isGSTREGISTERED)
                            {
                            }
                        }
                        txtItemCode.Text = string.Empty;
                    }
                    else
                    {
                        string sNote = string.Empty;
                        if (decReservedQty > 0)
                            sNote = "\r\n\nNote: Reserved Qty : " + ReservedQty;
                        XtraMessageBox.Show("Sorry,That Product is Out of Stock Right Now" + sNote, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    frmMessageBox rd = new frmMessageBox();
                    rd.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (dr.connection != null) dr.connection.Dispose();
            }
        }

        /// <summary>
        /// This is the batch-aware form of GoProductList and runs the same procedure. It passes the
        /// chosen batch ID and expiry date instead of empty values, and it is called from
        /// batchClosed once a batch has been picked.
        /// </summary>
        public void GoProductListPharmacy(string ProductID,string BatchID, DateTime sExpDate)
        {
            try
            {
                string Code = ProductID; string ReservedQty = "0";
                bool isExist = false, isExceed = false; decimal decReservedQty = 0.00m;
                dr.Open();
                SqlCommand spItemW = new SqlCommand("spInsertSalesItemOrderTempList", dr.connection);
                spItemW.CommandType = CommandType.StoredProcedure;
                spItemW.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = Code;
                spItemW.Parameters.Add("@BatchID", SqlDbType.VarChar).Value = BatchID;
                spItemW.Parameters.Add("@EXPDate", SqlDbType.SmallDateTime).Value = sExpDate;
                if (cmbSalesperson.SelectedIndex != -1)
                    spItemW.Parameters.Add("@SalespersonID", SqlDbType.VarChar).Value = cmbSalesperson.SelectedItem.ToString().Trim().Substring(cmbSalesperson.SelectedItem.ToString().Trim().Length - _LENGTHMEMBERID);
                else spItemW.Parameters.Add("@SalespersonID", SqlDbType.VarChar).Value = "-";
                spItemW.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
                spItemW.Parameters.Add("@isIncGST", SqlDbType.Bit).Value = isINCGST;
                spItemW.Parameters.Add("@isWholeSale", SqlDbType.Bit).Value = true;
                spItemW.Parameters.Add("@isNegativeStock", SqlDbType.Bit).Value = isNEGATIVESTOCK;
                spItemW.Parameters.Add("@OrderNo", SqlDbType.VarChar).Value = _ORDERID;
                spItemW.Parameters.Add("@MemberID", SqlDbType.VarChar).Value = _MEMBERID;
                spItemW.Parameters.Add("@isExist", SqlDbType.Bit).Direction = ParameterDirection.Output;
                spItemW.Parameters.Add("@isExceed", SqlDbType.Bit).Direction = ParameterDirection.Output;

                SqlParameter paramReserveQty = new SqlParameter("@ReservedQty", SqlDbType.Decimal);
                paramReserveQty.Precision = 18;
                paramReserveQty.Scale = 3;
                paramReserveQty.Direction = ParameterDirection.Output;
                spItemW.Parameters.Add(paramReserveQty);

                spItemW.ExecuteNonQuery();
                isExist = Convert.ToBoolean(spItemW.Parameters["@isExist"].Value);
                isExceed = Convert.ToBoolean(spItemW.Parameters["@isExceed"].Value);
                decReservedQty = Convert.ToDecimal(spItemW.Parameters["@ReservedQty"].Value);
                ReservedQty = string.Format("{0:##,#0.##}", decReservedQty);

                if (isExist)
                {
                    if (!isExceed)
                    {
                        InsertGridSales(false, 0);
                        if (PORT != string.Empty)
                        {
                            if (isGSTREGISTERED)
                            {
                            }
                        }
                        txtItemCode.Text = string.Empty;
                    }
                    else
                    {
                        string sNote = string.Empty;
                        if (decReservedQty > 0)
                            sNote = "\r\n\nNote: Reserved Qty : " + ReservedQty;
                        XtraMessageBox.Show("Sorry,That Product is Out of Stock Right Now" + sNote, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    frmMessageBox rd = new frmMessageBox();
                    rd.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (dr.connection != null) dr.connection.Dispose();
            }
        }

        /// <summary>
        /// Handles the FormClosed event of frmBatchSales. It copies the picked batch, product and
        /// expiry into the form's fields and adds the product when a real batch was chosen.
        /// </summary>
        public void batchClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            string sBatchID, sBatchNo, sPID; DateTime dPExpDate = DateTime.Now; sPID = string.Empty;
            // The fields are reset to "-" and the current time first, then overwritten with
            // whatever frmBatchSales exposes. So _BATCHIDSCAN and _BATCHDATE always reflect the
            // last dialog, and GoBarcodeScan later sends those values.
            _BATCHNO = _BATCHIDSCAN = "-";
            _BATCHDATE = dPExpDate;
            _BATCHIDSCAN = sBatchID = frmBatchSales.pBatchID;
            _BATCHNO = sBatchNo = frmBatchSales.pBatchNo;
            sPID = frmBatchSales.pProductID;
            _BATCHDATE = dPExpDate = frmBatchSales.pExpDate;
            // A batch number of "-" or empty, or an empty product ID, adds nothing. The fields set
            // above still keep those values.
            if (sBatchNo != "-" && sBatchNo != string.Empty && sPID != string.Empty)
            {
                GoProductListPharmacy(sPID, sBatchID, dPExpDate);
            }
        }

        /// <summary>
        /// Opens the batch picker modally for one product. The FormClosed handler is attached
        /// before ShowDialog so that batchClosed runs when the user closes the picker.
        /// </summary>
        public void OpenBatch(string ProductIDBat)
        {
            frmBatchSales fm = new frmBatchSales();
            fm.passUser = passUser;
            fm.passPIDBatch = ProductIDBat;
            fm.FormClosed += new System.Windows.Forms.FormClosedEventHandler(batchClosed);
            fm.ShowDialog();
        }

        /// <summary>
        /// The quotation counterpart of GoProductList, which runs spInsertSalesItemOrderTempList1.
        /// Like GoBarcodeScanQuotation, it reads only isExist and performs no stock check.
        /// </summary>
        public void GoProductListQuotation(string ProductID)
        {
            try
            {
                string Code = ProductID;
                bool isExist = false;
                dr.Open();
                SqlCommand spItem = new SqlCommand("spInsertSalesItemOrderTempList1", dr.connection);
                spItem.CommandType = CommandType.StoredProcedure;
                spItem.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = Code;
                spItem.Parameters.Add("@BatchID", SqlDbType.VarChar).Value = string.Empty;
                spItem.Parameters.Add("@EXPDate", SqlDbType.SmallDateTime).Value = DateTime.Now;
                if (cmbSalesperson.SelectedIndex != -1)
                    spItem.Parameters.Add("@SalespersonID", SqlDbType.VarChar).Value = cmbSalesperson.SelectedItem.ToString().Trim().Substring(cmbSalesperson.SelectedItem.ToString().Trim().Length - _LENGTHMEMBERID);
                else spItem.Parameters.Add("@SalespersonID", SqlDbType.VarChar).Value = "-";
                spItem.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
                spItem.Parameters.Add("@OrderType", SqlDbType.Char).Value = cmbOrderType.SelectedIndex.ToString();
                spItem.Parameters.Add("@isIncGST", SqlDbType.Bit).Value = isINCGST;
                spItem.Parameters.Add("@isExist", SqlDbType.Bit).Direction = ParameterDirection.Output;
                spItem.ExecuteNonQuery();
                isExist = Convert.ToBoolean(spItem.Parameters["@isExist"].Value);
                if (isExist)
                {
                    InsertGridSales(false, 0);
                    if (PORT != string.Empty)
                    {
                        if (isGSTREGISTERED)
                        {
                        }
                    }
                    txtItemCode.Text = string.Empty;
                }
                else
                {
                    frmMessageBox rd = new frmMessageBox();
                    rd.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (dr.connection != null) dr.connection.Dispose();
            }
        }
        /// <summary>
        /// Runs three settings procedures on dr.connection and copies selected values into form
        /// fields. The counter settings come from spSetupCounterNew, the setup row from spSetupNew,
        /// and the sync mode for "Sales" from spSyncModeFilter. Each value is applied only when its
        /// first result table has a row, so missing rows leave the current field values in place.
        /// </summary>
        public void SetupNew()
        {
            SqlDataAdapter daCounter = new SqlDataAdapter("spSetupCounterNew", dr.connection);
            daCounter.SelectCommand.CommandType = CommandType.StoredProcedure;
            daCounter.SelectCommand.Parameters.Add("@CounterID", System.Data.SqlDbType.VarChar).Value = counter;
            DataSet dsCounter = new DataSet();
            daCounter.Fill(dsCounter, "spSetupCounterNew");
            SqlDataAdapter daSetup = new SqlDataAdapter("spSetupNew",dr.connection);
            daSetup.SelectCommand.CommandType = CommandType.StoredProcedure;
            DataSet dsSetup = new DataSet();
            daSetup.Fill(dsSetup, "spSetupNew");

            SqlDataAdapter daSync = new SqlDataAdapter("spSyncModeFilter", dr.connection);
            daSync.SelectCommand.CommandType = CommandType.StoredProcedure;
            daSync.SelectCommand.Parameters.Add("@NameTable", System.Data.SqlDbType.NVarChar).Value = "Sales";
            DataSet dsSync = new DataSet();
            daSync.Fill(dsSync, "spSyncModeFilter");

            if (dsCounter.Tables[0].Rows.Count > 0)
            {
                // Values are read by column ordinal, so these lines depend on the column order
                // each procedure returns.
                isSHOWCOSTPRICE = Convert.ToBoolean(dsCounter.Tables[0].Rows[0][87]);
                // The value goes through Int16 before being turned into text, so a stored 2
                // becomes the string "2".
                _DISCOUNTRULES = Convert.ToString(Convert.ToInt16(dsCounter.Tables[0].Rows[0][65]));
            }

            if (dsSetup.Tables[0].Rows.Count > 0)
            {
                // _FLAG is the two-character prefix that GoBarcodeScan compares against to detect
                // a weight-scale barcode.
                _FLAG = dsSetup.Tables[0].Rows[0][45].ToString().Trim();
            }

            if (dsSync.Tables[0].Rows.Count > 0)
            {
                // isSYNC ends true only when the first result's value is true and the second
                // result set has a row whose first value is also true. In every other case where
                // the first table has rows, it becomes false.
                isSYNC = Convert.ToBoolean(dsSync.Tables[0].Rows[0][0]);
                if (isSYNC && dsSync.Tables[1].Rows.Count > 0)
                    isSYNC = Convert.ToBoolean(dsSync.Tables[1].Rows[0][0]);
                else isSYNC = false;
            }
        }
        /// <summary>
        /// Form load runs the setup in a fixed order. Setup and the optional SetupNew come first,
        /// because isSYNC, _FLAG, the tax flags and the currency they set are used by the title,
        /// product list, grid load and labels that follow.
        /// </summary>
        private void frmSalespot_Load(object sender, EventArgs e)
        {
            try
            {
                dr.Open();
                Setup();
                // SetupNew runs only when VersionNo equals the literal compared here. Otherwise
                // isSYNC and the other fields it sets keep their earlier values.
                if (VersionNo == "24.08") SetupNew();
                if (isSYNC)
                    this.Text = this.Text+" [Read Only]";
                ProductList();
                cmbOrderType.SelectedIndex = 0;
                // DeleteSalesOrderTemp runs before InsertGridSalesLoadNew, so the grid is loaded
                // only after that call has finished.
                DeleteSalesOrderTemp();
                InsertGridSalesLoadNew();
                if (isSHOWSALESPERSON)
                {
                    GroupMember(cmbSalesperson, "Representative", "Name");
                    groupSalesperson.Visible=true;
                }

                // The India label is set only for registered businesses, while the Malaysia label
                // below is set regardless of registration.
                if (isGSTREGISTERED)
                {
                    if (COUNTRY == "INDIA"){
                        lblGSTSummary.Text = "GST Summary";
                        lblGST.Text = "CGST (" + CURRENCY + ") :0.00 SGST (" + CURRENCY + ") :0.00";
                    }
                }

                if (COUNTRY == "MALAYSIA"){
                    lblGSTSummary.Text = "SST Summary";
                    lblGST.Text = "SST (" + CURRENCY + ") :0.00";
                }
                else{

                }

                tileTotalItem.Elements[1].Text = CURRENCY + " " + _TOTAL;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The connection opened at the start of load is disposed here, so each later add
                // method must open its own connection.
                if (dr.connection != null)
                {
                    dr.connection.Dispose();
                }
            }
            txtItemCode.Focus();
        }

        private void btnProductList_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            
        }
        /// <summary>
        /// When Enter is pressed with a non-empty code, the scan is routed by order type. Index 0
        /// uses GoBarcodeScanPharmacy when BUSINESSTYPE is "2" and GoBarcodeScan otherwise; index 1
        /// uses the quotation scan; any other index adds nothing.
        /// </summary>
        private void txtItemCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && txtItemCode.Text != "")
            {
                if (cmbOrderType.SelectedIndex == 0)
                {
                    if (BUSINESSTYPE != "2")
                        GoBarcodeScan(txtItemCode.Text);
                    else
                        GoBarcodeScanPharmacy();
                }
                else if (cmbOrderType.SelectedIndex == 1)
                    GoBarcodeScanQuotation(txtItemCode.Text);
            }
            // Any key press while the message panel is showing swaps it back for the totals,
            // buttons and spacer. The logo returns only when the form is wider than 1024 pixels.
            if (itemMessage.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always){
                itemMessage.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                itemEmptySpace.Visibility = itemTotal.Visibility = itemButtons.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                if (this.Width > 1024)
                    itemLogo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }

            // _isExpireCheck is a one-shot flag. It is cleared first so that only one key press
            // opens the Qty editor on the focused grid row.
            if (_isExpireCheck)
            {
                _isExpireCheck = false;
                gvSales.Focus();
                gvSales.SelectRow(gvSales.FocusedRowHandle);
                gvSales.FocusedColumn = gvSales.Columns["Qty"];
                gvSales.ShowEditor();
            }
        }
    }
}
