/*
 * Saves a purchase return from the stock grid to the database and handles the form steps around
 * that save. PreparePurchase commits the grid edit and shows the grid's Total footer summary as
 * the subtotal. InsertPurchaseLatest writes one master memo through a stored procedure and reads
 * back the two ids it returns. It then writes one item row per grid row, tied to those ids, and
 * resets the form. Recalculate runs stock price procedures on the shared dr.connection, which it
 * expects to be open already; InsertPurchaseLatest opens that connection itself and closes it in
 * its finally block.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace Quatetro
{
    public partial class frmPurchaseReturn : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Only acts when the grid has rows, and reads the Total column's footer summary, so any
        /// pending cell edit has to be committed first.
        /// </summary>
        public void PreparePurchase()
        {
            if (gvStock.RowCount > 0)
            {

                // CloseEditor commits the value of a cell still in edit, so the footer summary
                // read below counts it.
                gvStock.CloseEditor();
                gvStock.CloseEditor();
                txtRnd.Focus();
                // The format ##,#0.00 groups thousands and keeps two decimals; for example, a
                // summary of 12345.5 shows as 12,345.50.
                txtSubTotal.EditValue = string.Format("{0:##,#0.00}", gvStock.Columns["Total"].SummaryItem.SummaryValue);
                // An empty rounding box is given 0.00, so a later decimal conversion of
                // txtRnd.Text has a number to read.
                if (txtRnd.Text == string.Empty) txtRnd.Text = "0.00";
                txtRnd.Focus();

            }
        }
        /// <summary>
        /// Reads the second result set (Tables[1]) of spStockProductList, so the procedure must
        /// return at least two. The first column of each row is a product id, which is passed with
        /// the current user to spCurrentStockPrice.
        /// </summary>
        public void Recalculate()
        {
            SqlDataAdapter adapter = new SqlDataAdapter("spStockProductList", dr.connection);
            adapter.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;

            DataSet ds = new DataSet();
            // Fill opens and closes the connection itself if it is closed, but the ExecuteNonQuery
            // calls below need dr.connection already open, so callers must open it first.
            adapter.Fill(ds, "spStockProductList");

            if (ds.Tables[1].Rows.Count>0)
            {
                for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                {
                    string p = ds.Tables[1].Rows[i][0].ToString();
                    SqlCommand Com2 = new SqlCommand("spCurrentStockPrice", dr.connection);
                    Com2.CommandType = System.Data.CommandType.StoredProcedure;
                    Com2.Parameters.Add("@ProductID", System.Data.SqlDbType.VarChar).Value = p;
                    Com2.Parameters.Add("@EditBy", System.Data.SqlDbType.VarChar).Value = passUser;
                    Com2.ExecuteNonQuery();
                }
                                               
            }

            // Runs once after the loop, even when the product list came back empty.
            SqlCommand Com = new SqlCommand("spDeleteRecalculate", dr.connection);
            Com.CommandType = System.Data.CommandType.StoredProcedure;
            Com.ExecuteNonQuery();
        }

        public void InsertPurchaseLatest(string Mode)
        {
            // Nothing is written unless a vendor is chosen and the grid has at least one row;
            // otherwise only a message shows, and timer1 still starts at the end.
            if (cmbVendor.SelectedIndex != -1 && gvStock.RowCount > 0)
            {
                try
                {
                    // Blank bill number and grand total get placeholders so the memo has a bill
                    // number and the decimal conversion has input. A GTotal that is not a number
                    // throws and lands in the catch.
                    if (txtBillNo.Text == string.Empty) txtBillNo.Text = "-";
                    if (GTotal == "") GTotal = "0";
                    decimal Debit, Credit, Total;
                    Total = Debit = Credit = 0.0M;
                    // The whole grand total is booked as Debit, with Credit left at zero; for
                    // example, GTotal "1250.00" gives Total 1250.00, Debit 1250.00 and Credit 0.
                    Total = Debit = Convert.ToDecimal(GTotal);
                    // Opened here so every stored procedure below runs on one open connection; the
                    // finally block closes it on every path, including the negative-total branch.
                    dr.Open();
                    // A total of zero passes; a negative grand total saves nothing and shows the
                    // check message instead.
                    if (Total >= 0)
                    {

                        decimal Qty, Price, CGST, SGST, IGST, Discount, OCharge, Rnd, Amt;
                        Qty = Price = CGST = SGST = IGST = Discount = OCharge = Rnd = Amt = 0;
                        bool isStock = false; bool isFOC = false;
                        DateTime CurDated;
                        string Id, Idx;
                        string ProductID, ProductName, BatchID, ReturnLevel;
                        // When the date picker is disabled, the current clock time is used;
                        // @CurDated is SqlDbType.Date, so only the date part is sent.
                        if (dtDate.Enabled == false)
                            CurDated = DateTime.Now;
                        else
                            CurDated = dtDate.DateTime;

                        SqlCommand InsertMaster = new SqlCommand("spInsertPurchaseMemo", dr.connection);
                        InsertMaster.CommandType = System.Data.CommandType.StoredProcedure;
                        InsertMaster.Parameters.Add("@CurDated", SqlDbType.Date).Value = CurDated;
                        InsertMaster.Parameters.Add("@BillNo", SqlDbType.VarChar).Value = txtBillNo.Text;
                        // The vendor id is the last _LENGTHMEMBERID characters of the combo item's
                        // text, so items must end with the id; shorter text makes Substring throw,
                        // which the catch reports.
                        InsertMaster.Parameters.Add("@VendorID", SqlDbType.VarChar).Value = cmbVendor.SelectedItem.ToString().Substring(cmbVendor.SelectedItem.ToString().Trim().Length - _LENGTHMEMBERID);
                        // Salesperson is optional; with none picked, "-" is sent in its place.
                        if (cmbSalesperson.SelectedIndex != -1)
                            InsertMaster.Parameters.Add("@SalespersonID", SqlDbType.VarChar).Value = cmbSalesperson.SelectedItem.ToString().Trim().Substring(cmbSalesperson.SelectedItem.ToString().Trim().Length - _LENGTHMEMBERID);
                        else
                            InsertMaster.Parameters.Add("@SalespersonID", SqlDbType.VarChar).Value = "-";
                        // Unlike the vendor, the payment combo is not checked first, so with no
                        // selection this line throws and the catch reports it before anything is
                        // saved.
                        InsertMaster.Parameters.Add("@PayMode", SqlDbType.VarChar).Value = cmbPayment.SelectedItem.ToString();
                        InsertMaster.Parameters.Add("@Total", SqlDbType.Decimal).Value = Total;
                        if (txtRnd.Text != "")
                                InsertMaster.Parameters.Add("@Rnd", SqlDbType.Decimal).Value = Convert.ToDecimal(txtRnd.Text);
                        else
                                InsertMaster.Parameters.Add("@Rnd", SqlDbType.Decimal).Value = 0;
                        
                        InsertMaster.Parameters.Add("@Remark", SqlDbType.NVarChar).Value = txtReason.Text;
                        InsertMaster.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
                        InsertMaster.Parameters.Add("@AC", SqlDbType.VarChar).Value = "";
                        InsertMaster.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser;
                        InsertMaster.Parameters.Add("@InvoiceNo", SqlDbType.VarChar).Value = _INVOICE;
                        InsertMaster.Parameters.Add("@Mode", SqlDbType.Char).Value = Mode;
                        InsertMaster.Parameters.Add("@Reason", SqlDbType.VarChar).Value = "";
                        InsertMaster.Parameters.Add("@Debit", SqlDbType.Decimal).Value = Debit;
                        InsertMaster.Parameters.Add("@Credit", SqlDbType.Decimal).Value = Credit;
                        InsertMaster.Parameters.Add("@AC1", SqlDbType.VarChar).Value = "";
                        // Both outputs need an explicit size (20) to come back from the procedure;
                        // @id links each item row to this memo, and @idx becomes each item's
                        // reference number.
                        InsertMaster.Parameters.Add("@id", SqlDbType.VarChar, 20).Direction = ParameterDirection.Output;
                        InsertMaster.Parameters.Add("@idx", SqlDbType.VarChar, 20).Direction = ParameterDirection.Output;

                        InsertMaster.ExecuteNonQuery();

                        Id = InsertMaster.Parameters["@id"].Value.ToString();
                        Idx = InsertMaster.Parameters["@idx"].Value.ToString();

                        if (Mode == "1") Idx = "-";
                       
                        // Writes one item row per grid row, each with its own ExecuteNonQuery and
                        // no transaction around them. A failure part-way leaves the memo and the
                        // earlier items saved, and it skips the form reset below.
                        for (int i = 0; i < gvStock.RowCount; i++)
                        {
                            ProductID = gvStock.GetRowCellValue(i, gvStock.Columns["ProductID"]).ToString();
                            ProductName = gvStock.GetRowCellValue(i, gvStock.Columns["ProductName"]).ToString();
                            BatchID = gvStock.GetRowCellValue(i, gvStock.Columns["BatchID"]).ToString();
                            if (string.IsNullOrEmpty(BatchID)) BatchID = "-";
                            // Convert.ToDecimal turns a null cell into 0, but a DBNull or
                            // non-numeric cell throws and stops the loop.
                            Qty = Convert.ToDecimal(gvStock.GetRowCellValue(i, gvStock.Columns["PurchaseQty"]));
                            Price = Convert.ToDecimal(gvStock.GetRowCellValue(i, gvStock.Columns["UnitPrice"]));
                            CGST = Convert.ToDecimal(gvStock.GetRowCellValue(i, gvStock.Columns["CGST"]));
                            SGST = Convert.ToDecimal(gvStock.GetRowCellValue(i, gvStock.Columns["SGST"]));
                            IGST = Convert.ToDecimal(gvStock.GetRowCellValue(i, gvStock.Columns["IGST"]));
                            Discount = Convert.ToDecimal(gvStock.GetRowCellValue(i, gvStock.Columns["Discount"]));
                            OCharge = Convert.ToDecimal(gvStock.GetRowCellValue(i, gvStock.Columns["OtherCharges"]));
                            Rnd = Convert.ToDecimal(gvStock.GetRowCellValue(i, gvStock.Columns["Rnd"]));
                            Amt = Convert.ToDecimal(gvStock.GetRowCellValue(i, gvStock.Columns["Amt"]));
                            isStock = Convert.ToBoolean(gvStock.GetRowCellValue(i, gvStock.Columns["isStock"]));
                            isFOC = Convert.ToBoolean(gvStock.GetRowCellValue(i, gvStock.Columns["isFOC"]));
                            ReturnLevel = gvStock.GetRowCellValue(i, gvStock.Columns["ReturnLevel"]).ToString();
                            // The grid's text choice is mapped to a one-character code: "Qty"
                            // becomes 0, "Price" becomes 1, and any other value becomes 2.
                            if (ReturnLevel == "Qty")
                                ReturnLevel = "0";
                            else if (ReturnLevel == "Price")
                                ReturnLevel = "1";
                            else
                                ReturnLevel = "2";

                            SqlCommand Insert2 = new SqlCommand("spInsertPurchaseItemMemoNew", dr.connection); 

                            Insert2.CommandType = System.Data.CommandType.StoredProcedure;
                            Insert2.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = Id;
                            Insert2.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = ProductID;
                            Insert2.Parameters.Add("@ProductName", SqlDbType.VarChar).Value = ProductName;
                            Insert2.Parameters.Add("@BatchNo", SqlDbType.VarChar).Value = BatchID;
                            Insert2.Parameters.Add("@PurchaseQty", SqlDbType.Decimal).Value = Qty;
                            Insert2.Parameters.Add("@UnitPrice", SqlDbType.Decimal).Value = Price;
                            Insert2.Parameters.Add("@CGST", SqlDbType.Decimal).Value = CGST;
                            Insert2.Parameters.Add("@SGST", SqlDbType.Decimal).Value = SGST;
                            Insert2.Parameters.Add("@IGST", SqlDbType.Decimal).Value = 0;
                            Insert2.Parameters.Add("@Discount", SqlDbType.Decimal).Value = Discount;
                            Insert2.Parameters.Add("@OtherCharges", SqlDbType.Decimal).Value = 0;
                            Insert2.Parameters.Add("@Rnd", SqlDbType.Decimal).Value = 0;
                            Insert2.Parameters.Add("@Amt", SqlDbType.Decimal).Value = Amt;
                            Insert2.Parameters.Add("@isStock", SqlDbType.Bit).Value = isStock;
                            Insert2.Parameters.Add("@isFOC", SqlDbType.Bit).Value = isFOC;
                            Insert2.Parameters.Add("@ReturnLevel", SqlDbType.Char).Value = ReturnLevel;
                            Insert2.Parameters.Add("@RefNo", SqlDbType.VarChar).Value = Idx;
                            Insert2.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser;
                            
                            Insert2.ExecuteNonQuery();
                        }
                        // Reached only after every item is written. The form is then cleared for
                        // the next return; _INVOICE and GTotal are emptied too, so a later save
                        // with GTotal still empty is sent as a total of 0.
                        DeleteTempTable();
                        dr.Messaging("Purchase Return Details Added Successfully", true, lblMessage, lblDone, panelDone);
                        txtDiscount.Text = txtReason.Text = txtRnd.Text = txtSubTotal.Text = _INVOICE = GTotal = txtOtherChrg.Text = txtBillNo.Text = "";
                        tileTotalItem.Elements[1].Text = CURRENCY + " 0.00";
                        cmbVendor.SelectedIndex = -1;
                        if (gridControl2.DataSource != null) gridControl2.DataSource = null;
                        // PurchaseItemNew empties the grid and sets its columns up again for the
                        // next entry.
                        PurchaseItemNew();
                        txtEntryNo.Focus();
                    }
                    else
                    {
                        dr.Messaging("Check Grand Total", false, lblMessage, lblDone, panelDone);
                    }

                }
                catch (System.Exception Ex)
                {
                    // Conversion and SQL errors land here and are shown to the user; the form
                    // keeps its entries, so they can be corrected and saved again.
                    XtraMessageBox.Show("Error On Loading...\r\n" + Ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);

                }
                finally
                {
                    if (dr.connection != null)
                    {
                        dr.connection.Close();
                    }
                }
            }
            else dr.Messaging("Please Key-in Correct Info", false, lblMessage, lblDone, panelDone);
            // Started on every call, whether the save ran, failed in the catch, or was refused by
            // the checks above.
            timer1.Start();
        }
    }
}
