/*
 * Loads display and mode settings, checks the stock grid rows and writes a purchase to the
 * database through stored procedures. Setup copies setting values into form-level fields (isSYNC,
 * BUSINESSTYPE, COUNTRY, CURRENCY, isWAREHOUSE, _LENGTHMEMBERID, isNEGATIVESTOCK), and the other
 * methods read some of them: isExpireProduct reads BUSINESSTYPE, and InsertPurchaseLatest reads
 * _LENGTHMEMBERID and CURRENCY. isExpireProduct and isFOCProduct only scan gvStock rows and return
 * a verdict, and PreparePurchase copies the grid's Total summary into the subtotal box.
 * InsertPurchaseLatest inserts one header row and then one item row per grid row, keyed by the
 * number the header insert returns, and then clears the form. Recalculate and Recalculate1 run
 * spCurrentStockPrice once for each product id they read and finish with spDeleteRecalculate.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.Layout;

 
namespace Quatetro
{
    public partial class frmStockEntry : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Reads the two sets returned by dr.Setting with false and true, plus the spSyncModeFilter
        /// result for the Product table, and copies columns of their first rows into form fields by
        /// position; a set with no rows leaves its fields at their previous values.
        /// </summary>
        public void Setup()
        {
            //display control rule
            DataSet dsSync = new DataSet();
            dsSync = dr.Setting(false);

            DataSet dsPrmty = new DataSet();
            dsPrmty = dr.Setting(true);

            // The procedure's result is read as two tables; the second table is read only when the
            // first one starts with true.
            SqlDataAdapter ad = new SqlDataAdapter("spSyncModeFilter", dr.connection);
            ad.SelectCommand.CommandType = CommandType.StoredProcedure;
            ad.SelectCommand.Parameters.Add("@NameTable", SqlDbType.NVarChar).Value = "Product";
            DataSet dsMode = new DataSet();
            ad.Fill(dsMode, "spSyncModeFilter");


            if (dsMode.Tables[0].Rows.Count > 0)
            {
                // isSYNC ends true only when the first row and column of both tables are true. For
                // example, first true with an empty second table gives false, and first false
                // gives false without reading the second table.
                isSYNC = Convert.ToBoolean(dsMode.Tables[0].Rows[0][0]);
                if (isSYNC)
                {
                    if (dsMode.Tables[1].Rows.Count > 0)
                        isSYNC = Convert.ToBoolean(dsMode.Tables[1].Rows[0][0]);
                    else
                        isSYNC = false;
                } 
            }

            if (dsSync.Tables[0].Rows.Count > 0)
            {
                // Columns are read by index, so the column order of the first set matters: 1
                // business type, 4 country, 5 currency, 14 warehouse flag and 9 member id length.
                // The texts are trimmed and upper-cased for later comparisons such as BUSINESSTYPE
                // == "2".
                BUSINESSTYPE = dsSync.Tables[0].Rows[0][1].ToString().Trim().ToUpper();
                COUNTRY = dsSync.Tables[0].Rows[0][4].ToString().Trim().ToUpper();
                CURRENCY = dsSync.Tables[0].Rows[0][5].ToString().Trim().ToUpper(); 
                isWAREHOUSE = Convert.ToBoolean(dsSync.Tables[0].Rows[0][14]);   
                // _LENGTHMEMBERID is the number of trailing characters cut from combo-box texts to
                // get a vendor or salesperson id in InsertPurchaseLatest.
                _LENGTHMEMBERID = Convert.ToInt32(dsSync.Tables[0].Rows[0][9]);
            }

            // Column 40 of the first row of the second set sets isNEGATIVESTOCK.
            if (dsPrmty.Tables[0].Rows.Count > 0)  
                isNEGATIVESTOCK = Convert.ToBoolean(dsPrmty.Tables[0].Rows[0][40]);
        }

   
        /// <summary>
        /// Returns false when BUSINESSTYPE is "2" and any grid row is marked isExpire but has an
        /// empty or "-" batch. For every other business type, and for an empty grid, the result is
        /// true.
        /// </summary>
        public Boolean isExpireProduct()
        {
            Boolean bResult = true;
            if (BUSINESSTYPE == "2")
            {

                String _PCODE = String.Empty;
                String _BATCHNO = String.Empty;
                Boolean _isExpire = false;
                for (int r = 0; r < gvStock.RowCount; r++)
                {
                    _PCODE = gvStock.GetRowCellValue(r, gvStock.Columns["ProductID"]).ToString();
                    _BATCHNO = gvStock.GetRowCellValue(r, gvStock.Columns["BatchID"]).ToString();
                    _isExpire = Convert.ToBoolean(gvStock.GetRowCellValue(r, gvStock.Columns["isExpire"]));
                    // The loop stops at the first such row. For example, the rows (isExpire true,
                    // batch "B1") then (isExpire true, batch "-") give false at the second row.
                    if (_isExpire)
                        if ((_BATCHNO == String.Empty) || (_BATCHNO == "-"))
                        {
                            bResult = false;
                            break;
                        }
                }
            }
            return bResult;
        }

        /// <summary>
        /// Returns true when any row's isFOC flag disagrees with its Amt: a FOC row with a nonzero
        /// amount, or a non-FOC row with a zero amount. For example, isFOC false with Amt 0 returns
        /// true, while isFOC true with Amt 0 and isFOC false with Amt 120 both pass. An empty grid
        /// gives false.
        /// </summary>
        public Boolean isFOCProduct()
        {
            Boolean bResult = false;

            String _PCODE = String.Empty;
            Boolean _isFOC = false;
            decimal _AMT = 0;
            for (int r = 0; r < gvStock.RowCount; r++)
            {
                _PCODE = gvStock.GetRowCellValue(r, gvStock.Columns["ProductID"]).ToString();
                _AMT = Convert.ToDecimal(gvStock.GetRowCellValue(r, gvStock.Columns["Amt"]));
                _isFOC = Convert.ToBoolean(gvStock.GetRowCellValue(r, gvStock.Columns["isFOC"]));

                if (((_isFOC == true) && (_AMT != 0)) || ((_isFOC == false) && (_AMT == 0)))
                {
                    bResult = true;
                    break;
                }
            }
            return bResult;
        }
 
        /// <summary>
        /// Does nothing when the grid has no rows.
        /// </summary>
        public void PreparePurchase()
        {
            if (gvStock.RowCount > 0)
            {
                // Closing the active editor commits the value being typed, so the Total column
                // summary includes it.
                gvStock.CloseEditor();

                // The summary is formatted with thousands separators and two decimals; for
                // example, 12345.5 becomes "12,345.50".
                txtSubTotal.EditValue = string.Format("{0:##,#0.00}", gvStock.Columns["Total"].SummaryItem.SummaryValue);

                if (txtRnd.Text == String.Empty)
                    txtRnd.Text = "0.00";
                else
                {
                    // The saved text is written back after a different value, so the box's text
                    // changes twice and ends where it started instead of being assigned the same
                    // value once.
                    String _RNDTEMP = txtRnd.Text;
                    txtRnd.Text = "0.0";
                    txtRnd.Text = _RNDTEMP;
                }

                txtRnd.Focus();
            }
        }


        /// <summary>
        /// Runs spCurrentStockPrice for every product id in the second table of spStockProductList,
        /// then spDeleteRecalculate. ExecuteNonQuery needs dr.connection already open, and Fill
        /// leaves a closed connection closed, so the caller must open it first.
        /// </summary>
        public void Recalculate1(string RecNo)
        {
            SqlDataAdapter ad = new SqlDataAdapter("spStockProductList", dr.connection);
            ad.SelectCommand.CommandType = CommandType.StoredProcedure;  
            DataSet dsProduct = new DataSet();

            ad.Fill(dsProduct, "spStockProductList");
            if (dsProduct.Tables[1].Rows.Count > 0)
            {
                for (int r = 0; r < dsProduct.Tables[1].Rows.Count; r++)
                {
                    // The product id is column 0 of each row.
                    String pPRODUCTID = dsProduct.Tables[1].Rows[r][0].ToString();

                    SqlCommand cmd_Detail;
                    cmd_Detail = new SqlCommand("spCurrentStockPrice", dr.connection);
                    cmd_Detail.CommandType = CommandType.StoredProcedure;
                    cmd_Detail.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = pPRODUCTID;
                    cmd_Detail.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser;
                    cmd_Detail.ExecuteNonQuery(); 
                }                 
            } 

            // spDeleteRecalculate runs once after the loop, including when no product rows came
            // back.
            SqlCommand cmd_Delete;
            cmd_Delete = new SqlCommand("spDeleteRecalculate", dr.connection);
            cmd_Delete.CommandType = CommandType.StoredProcedure; 
            cmd_Delete.ExecuteNonQuery(); 
        }

        /// <summary>
        /// Follows the same sequence as Recalculate1, but takes the product ids from the first
        /// table of spPurchaseItemByID for the given RecNo, so only the products on that purchase
        /// get spCurrentStockPrice. dr.connection must already be open for the ExecuteNonQuery
        /// calls.
        /// </summary>
        public void Recalculate(string RecNo)
        {
            SqlDataAdapter ad = new SqlDataAdapter("spPurchaseItemByID", dr.connection);
            ad.SelectCommand.CommandType = CommandType.StoredProcedure;
            ad.SelectCommand.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = RecNo;
            DataSet dsProduct = new DataSet();

            ad.Fill(dsProduct, "spPurchaseItemByID");
            if (dsProduct.Tables[0].Rows.Count > 0)
            {
                for (int r = 0; r < dsProduct.Tables[0].Rows.Count; r++)
                {
                    String pPRODUCTID = dsProduct.Tables[0].Rows[r][0].ToString();

                    SqlCommand cmd_Detail;
                    cmd_Detail = new SqlCommand("spCurrentStockPrice", dr.connection);
                    cmd_Detail.CommandType = CommandType.StoredProcedure;
                    cmd_Detail.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = pPRODUCTID;
                    cmd_Detail.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser;
                    cmd_Detail.ExecuteNonQuery(); 
                }                 
            } 

            // Runs even when the purchase has no items.
            SqlCommand cmd_Delete;
            cmd_Delete = new SqlCommand("spDeleteRecalculate", dr.connection);
            cmd_Delete.CommandType = CommandType.StoredProcedure; 
            cmd_Delete.ExecuteNonQuery(); 
        }
 
        /// <summary>
        /// Saves the grid as one purchase. It checks the form, rejects a bill number that
        /// isExistBillNo reports for the vendor, inserts the header with spInsertPurchase, then
        /// inserts each grid row with spInsertPurchaseItemNew, and resets the form. When Mode is
        /// "1", the items get "-" as their reference instead of the second returned number.
        /// </summary>
        public void InsertPurchaseLatest(String Mode)
        {   
            // All three must hold: a grand total text, a chosen vendor and at least one grid row.
            // Otherwise only a message is shown.
            if ((txtGTotal.Text != "") && (cmbVendor.SelectedIndex != -1) && (gvStock.RowCount > 0))
            {
                // The vendor id is taken from the end of the combo text, e.g. "ABC 00012" with
                // _LENGTHMEMBERID 5 gives "00012".
                String _VENDORID = cmbVendor.SelectedItem.ToString().Substring(cmbVendor.SelectedItem.ToString().Trim().Length - _LENGTHMEMBERID);

                if (!isExistBillNo(_VENDORID))
                {
                    try
                    {
                        // An empty bill number is sent as "-".
                        if (txtBillNo.Text == String.Empty)
                            txtBillNo.Text = "-";

                        Decimal _GTotalDebit = 0, _GTotalCredit = 0, _GTotalzz = 0;

                        // A zero or positive grand total goes to credit, and a negative one moves
                        // to debit as its absolute value. For example, -150 gives debit 150 and
                        // credit 0, and 200 gives credit 200 and debit 0. @Total gets the signed
                        // value in both cases.
                        _GTotalzz = _GTotalCredit = Convert.ToDecimal(txtGTotal.Text);
                        if (_GTotalzz < 0)
                        {
                            _GTotalDebit = -1 * _GTotalzz;
                            _GTotalCredit = 0;
                        }

                        // The connection is opened here because the ExecuteNonQuery calls below
                        // need it open; the finally block closes it however the try ends.
                        dr.Open();

                        Decimal pQty = 0, pPrice = 0, pCGST = 0, pSGST = 0, pIGST = 0, pDISC = 0,
                            pCHGS = 0, pRND = 0, pTOTAL = 0;

                        Boolean isWhs = false, isStk = false, isFoc = false;

                        String pPRODUCTID = String.Empty;
                        String pPRODUCTNAME = String.Empty;
                        String pBATCHID = String.Empty;
                        String pRECNO = String.Empty;
                        String pRECNO2 = String.Empty;
                        String pREFNO = String.Empty;
                        Decimal pMRP = 0;
                        Decimal pUNITPRICE = 0;

                        DateTime pCURDATE;

                        // When the date picker is disabled, the purchase is dated with the current
                        // time.
                        if (dtDate.Enabled == false)
                            pCURDATE = DateTime.Now;
                        else
                            pCURDATE = dtDate.DateTime;

                        SqlCommand cmd;
                        cmd = new SqlCommand("spInsertPurchase", dr.connection);
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.Add("@CurDated", SqlDbType.Date).Value = pCURDATE;
                        cmd.Parameters.Add("@BillNo", SqlDbType.VarChar).Value = txtBillNo.Text;
                        cmd.Parameters.Add("@VendorID", SqlDbType.VarChar).Value = _VENDORID;
                        // Without a salesperson, "-" is sent. Otherwise the id is cut from the end
                        // of the trimmed text, with the same length as the vendor id.
                        if (cmbSalesperson.SelectedIndex != -1)
                            cmd.Parameters.Add("@SalespersonID", SqlDbType.VarChar).Value = cmbSalesperson.SelectedItem.ToString().Trim().Substring(cmbSalesperson.SelectedItem.ToString().Trim().Length - _LENGTHMEMBERID);
                        else
                            cmd.Parameters.Add("@SalespersonID", SqlDbType.VarChar).Value = "-";

                        cmd.Parameters.Add("@PayMode", SqlDbType.VarChar).Value = cmbPayment.SelectedItem.ToString();
                        cmd.Parameters.Add("@Total", SqlDbType.Decimal).Value = _GTotalzz;
                        cmd.Parameters.Add("@Rnd", SqlDbType.Decimal).Value = Convert.ToDecimal(txtRnd.Text);
                        cmd.Parameters.Add("@Remark", SqlDbType.NVarChar).Value = txtRemarks.Text;
                        cmd.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
                        cmd.Parameters.Add("@AC", SqlDbType.VarChar).Value = "";
                        cmd.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser;
                        cmd.Parameters.Add("@Mode", SqlDbType.Char).Value = Mode;
                        cmd.Parameters.Add("@Reason", SqlDbType.VarChar).Value = "";
                        cmd.Parameters.Add("@Debit", SqlDbType.Decimal).Value = _GTotalDebit;
                        cmd.Parameters.Add("@Credit", SqlDbType.Decimal).Value = _GTotalCredit;

                        // A due date is sent only when the picker is enabled, the payment entry at
                        // index 1 is chosen and a date is entered. Otherwise @DueDate is NULL with
                        // status "0".
                        if ((dtDueDate.Enabled == true) && (cmbPayment.SelectedIndex == 1) && (dtDueDate.Text != String.Empty))
                        {
                            cmd.Parameters.Add("@DueDate", SqlDbType.Date).Value = dtDueDate.DateTime;
                            cmd.Parameters.Add("@DueDateStatus", SqlDbType.Char).Value =  "1";  
                        }
                        else
                        {
                            cmd.Parameters.Add("@DueDate", SqlDbType.Date).Value = DBNull.Value;
                            cmd.Parameters.Add("@DueDateStatus", SqlDbType.Char).Value = "0"; 
                        }

                        cmd.Parameters.Add("@AC1", SqlDbType.VarChar).Value = ""; 
                        // The procedure returns two values through these 20-character output
                        // parameters: @id becomes the RecNo of every item row, and @idx becomes
                        // its RefNo.
                        cmd.Parameters.Add("@id", SqlDbType.VarChar, 20).Direction = ParameterDirection.Output;
                        cmd.Parameters.Add("@idx", SqlDbType.VarChar, 20).Direction = ParameterDirection.Output;
                        cmd.ExecuteNonQuery();

                        pRECNO = cmd.Parameters["@id"].Value.ToString();
                        pRECNO2 = cmd.Parameters["@idx"].Value.ToString();
                        if (Mode == "1")
                            pRECNO2 = "-";

                        // Makes one spInsertPurchaseItemNew call per grid row, in row order, each
                        // sending that row's cells.
                        for (int r = 0; r < gvStock.RowCount; r++)
                        {
                            pPRODUCTID = gvStock.GetRowCellValue(r, gvStock.Columns["ProductID"]).ToString();
                            pPRODUCTNAME = gvStock.GetRowCellValue(r, gvStock.Columns["ProductName"]).ToString();
                            pBATCHID = gvStock.GetRowCellValue(r, gvStock.Columns["BatchID"]).ToString();
                            // An empty batch becomes "-", the same marker isExpireProduct treats
                            // as having no batch.
                            if (string.IsNullOrEmpty(pBATCHID))
                                pBATCHID = "-"; 

                            // Convert.ToDecimal and Convert.ToBoolean turn a null cell into 0 or
                            // false, but DBNull or non-numeric text throws and goes to the catch
                            // block.
                            pQty = Convert.ToDecimal(gvStock.GetRowCellValue(r, gvStock.Columns["PurchaseQty"]));
                            pMRP = Convert.ToDecimal(gvStock.GetRowCellValue(r, gvStock.Columns["MRP"]));
                            pUNITPRICE = Convert.ToDecimal(gvStock.GetRowCellValue(r, gvStock.Columns["UnitPrice"]));
                            pCGST = Convert.ToDecimal(gvStock.GetRowCellValue(r, gvStock.Columns["CGST"]));
                            pSGST = Convert.ToDecimal(gvStock.GetRowCellValue(r, gvStock.Columns["SGST"]));
                            pIGST = Convert.ToDecimal(gvStock.GetRowCellValue(r, gvStock.Columns["IGST"]));
                            pDISC = Convert.ToDecimal(gvStock.GetRowCellValue(r, gvStock.Columns["Discount"]));
                            pCHGS = Convert.ToDecimal(gvStock.GetRowCellValue(r, gvStock.Columns["OtherCharges"]));
                            pRND = Convert.ToDecimal(gvStock.GetRowCellValue(r, gvStock.Columns["Rnd"]));
                            pTOTAL = Convert.ToDecimal(gvStock.GetRowCellValue(r, gvStock.Columns["Amt"]));
                            isWhs = Convert.ToBoolean(gvStock.GetRowCellValue(r, gvStock.Columns["isWarehouse"]));
                            isStk = Convert.ToBoolean(gvStock.GetRowCellValue(r, gvStock.Columns["isStock"]));
                            isFoc = Convert.ToBoolean(gvStock.GetRowCellValue(r, gvStock.Columns["isFOC"]));

                            SqlCommand cmd_Detail;
                            cmd_Detail = new SqlCommand("spInsertPurchaseItemNew", dr.connection);
                            cmd_Detail.CommandType = CommandType.StoredProcedure;
                            cmd_Detail.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = pRECNO;
                            cmd_Detail.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = pPRODUCTID;
                            cmd_Detail.Parameters.Add("@ProductName", SqlDbType.VarChar).Value = pPRODUCTNAME;
                            cmd_Detail.Parameters.Add("@BatchNo", SqlDbType.VarChar).Value = pBATCHID;
                            cmd_Detail.Parameters.Add("@PurchaseQty", SqlDbType.Decimal).Value = pQty;
                            cmd_Detail.Parameters.Add("@MRP", SqlDbType.Decimal).Value = pMRP;
                            cmd_Detail.Parameters.Add("@UnitPrice", SqlDbType.Decimal).Value = pUNITPRICE;
                            cmd_Detail.Parameters.Add("@CGST", SqlDbType.Decimal).Value = pCGST;
                            cmd_Detail.Parameters.Add("@SGST", SqlDbType.Decimal).Value = pSGST;
                            cmd_Detail.Parameters.Add("@IGST", SqlDbType.Decimal).Value = pIGST;
                            cmd_Detail.Parameters.Add("@Discount", SqlDbType.Decimal).Value = pDISC;
                            cmd_Detail.Parameters.Add("@OtherCharges", SqlDbType.Decimal).Value = pCHGS;
                            cmd_Detail.Parameters.Add("@Rnd", SqlDbType.Decimal).Value = pRND;
                            cmd_Detail.Parameters.Add("@Amt", SqlDbType.Decimal).Value = pTOTAL;
                            cmd_Detail.Parameters.Add("@isWarehouse", SqlDbType.Bit).Value = isWhs;
                            cmd_Detail.Parameters.Add("@isStock", SqlDbType.Bit).Value = isStk;
                            cmd_Detail.Parameters.Add("@isFOC", SqlDbType.Bit).Value = isFoc;
                            cmd_Detail.Parameters.Add("@RefNo", SqlDbType.VarChar).Value = pRECNO2;
                            cmd_Detail.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser; 
                            cmd_Detail.ExecuteNonQuery();  
                        }

                        // Reached only after every row has been inserted.
                        DeleteTempTable();

                        dr.Messaging("Purchase Details Added Successfully", true, lblMessage, lblDone, panelDone);
                        // Selecting all rows and deleting them empties the grid; the total summary
                        // is then refreshed so it matches the empty grid.
                        gvStock.SelectAll();
                        gvStock.DeleteSelectedRows();
                        gvStock.PostEditor();
                        gvStock.UpdateTotalSummary();

                        // One chained assignment blanks _INVOICE and all the total, bill, remark
                        // and rounding boxes.
                        _INVOICE = txtDiscount.Text = txtGTotal.Text = txtOtherChrg.Text = txtBillNo.Text = txtRemarks.Text = txtRnd.Text = txtSubTotal.Text = "";
                        // The total tile shows zero with the CURRENCY value read in Setup.
                        tileTotalItem.Elements[1].Text = CURRENCY + " 0.00";

                        cmbVendor.SelectedIndex = -1;
                        txtBillNo.Focus();
                    }
                    catch (Exception ex)
                    {
                        // Any exception from a conversion or a database call is shown here, and
                        // the form keeps its entries because the clearing steps come after the
                        // inserts.
                        DevExpress.XtraEditors.XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        if (dr.connection != null)
                        {
                            dr.connection.Close();
                        }
                    }
                }
                else
                {
                    dr.Messaging("Bill No Already Exists", false, lblMessage, lblDone, panelDone);
                }
            }
            else
            {
                dr.Messaging("Please Key-in Correct Info", false, lblMessage, lblDone, panelDone);
            }

            // The timer starts on every path, including failed checks and the duplicate bill
            // message.
            timer1.Start();
        } 
    }
}
