/*
 * Supports the point-of-sale form's sales screen: loading the pending sale and the price list,
 * adding items by barcode or from a stored order, working out the rounded amount payable, and
 * driving a serial customer display. Scanned codes and order lines are each written to the
 * counter's temporary sale through a stored procedure, and the grid is then refreshed with
 * InsertGridSales. SubTotal reads the grid's summary totals, passes them through RoundingValue and
 * opens the payment panel. The display methods each open the port named by PORT, write, and close
 * it again, and do nothing unless isPORT is set. All of them share form state such as
 * dr.connection, _ORDERID, _MEMBERID, COUNTRY and CURRENCY.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using System.IO.Ports;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Data.OleDb;
namespace Quatetro
{
    public partial class frmSalespot : XtraForm
    {
        public void InsertGridSalesLoad()
        {
            // The grid is unbound first, so a failed fill below leaves it empty rather than
            // showing the previous sale.
            if (gridControl2.DataSource != null)
                gridControl2.DataSource = null;

            SqlDataAdapter da = new SqlDataAdapter("spTempSales", dr.connection);
            da.SelectCommand.CommandType = CommandType.StoredProcedure;

            // Only rows for this form's counter are requested, so each till sees just its own
            // pending sale.
            da.SelectCommand.Parameters.Add("@Counter", SqlDbType.VarChar).Value = counter;

            DataSet DS = new DataSet();
            da.Fill(DS, "spTempSales");
            // A row count is never negative, so the grid is bound whenever the first table exists,
            // even when it has no rows.
            if (!(DS.Tables[0].Rows.Count < 0))
            {
                gridControl2.DataSource = DS.Tables[0].DefaultView;
                // Column widths are refitted after every reload, so they follow the longest names
                // and amounts now in the sale.
                gvSales.BestFitColumns();
            }
        }

        public void ProductList()
        {
            if (gridPriceList.DataSource != null)
                gridPriceList.DataSource = null;

            // Columns are cleared so the view rebuilds them from the new result set; the named
            // columns below must come back from the procedure, or the indexer lookups fail.
            gvPriceList.Columns.Clear();
            SqlDataAdapter da = new SqlDataAdapter("spActiveProductListX", dr.connection);
            da.SelectCommand.CommandType = CommandType.StoredProcedure;

            DataSet DS = new DataSet();
            da.Fill(DS, "spActiveProductListX");
            // With no active products the grid stays unbound and none of the column settings are
            // applied.
            if (DS.Tables[0].Rows.Count > 0)
            {
                gridPriceList.DataSource = DS.Tables[0].DefaultView;

                gvPriceList.Columns["Price"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                gvPriceList.Columns["Price"].DisplayFormat.FormatString = "#,##0.00";
                
                // Price and name are made read-only, so the list can only be browsed.
                gvPriceList.Columns["Price"].OptionsColumn.AllowEdit = gvPriceList.Columns["Product Name"].OptionsColumn.AllowEdit = false;
                // These two columns are hidden but stay in the data view, so code reading the rows
                // can still use them.
                gvPriceList.Columns["isExpire"].Visible = gvPriceList.Columns["PLU Code"].Visible  = false; 
                gvPriceList.Columns["Price"].Width = 20;
            }
        }

        public void GroupMember(DevExpress.XtraEditors.ComboBoxEdit group, string memberType, string name)
        {
            // The combo is emptied before filling, so calling this again replaces the members
            // rather than adding duplicates.
            group.Properties.Items.Clear();
            group.Text = string.Empty;

            SqlCommand cmd = dr.connection.CreateCommand();
            cmd.CommandText = "EXEC spActiveMemberDropdown @MemberType";
            cmd.Parameters.Add("@MemberType", SqlDbType.VarChar).Value = memberType;
            // The reader goes into the shared subReader field; SqlConnection allows one open
            // reader at a time unless multiple active result sets are enabled, so it must be
            // closed before the next command on dr.connection.
            subReader = cmd.ExecuteReader();
            if (subReader != null)
            {
                while (subReader.Read())
                    group.Properties.Items.Add(subReader[name]);
            }

            if (subReader != null)
            {
                subReader.Close();
            }
        }

        /// <summary>
        /// Returns a two-element array: index 0 is the rounded total, index 1 is the adjustment
        /// that was added, which is negative when rounding down.
        /// </summary>
        public decimal[] RoundingValue(decimal amt)
        {
            decimal rnd, total;
            rnd = total = 0.00M;
            decimal Roundoff;
            decimal val2 = 0.00M;
                 string Cent = "";

            Roundoff = Math.Round(amt, 2);
            total = Roundoff;
            // The amount is first rounded to cents, then split at the '.' so the cents can be read
            // as text; a whole amount such as 12 gives one part, leaving val2 at 0 and Cent empty.
            string[] data = Convert.ToString(Roundoff).Split('.');

            // Padding lets a one-digit fraction count as tens of cents: "12.5" becomes "50", so
            // val2 is 50 and not 5. Cent is the last cent digit, for example "7" for 12.37.
            if (data.Length == 2) { data[1] = data[1].PadRight(2, '0'); Cent = data[1].Substring(1);  val2 = Convert.ToDecimal(data[1]); }
            if (COUNTRY == "INDIA") {
                // In the INDIA branch the amount goes to the nearest whole unit, with 50 cents
                // rounding up. For 12.37, val2 is 37, rnd is -0.37 and total is 12.00. For 12.63,
                // rnd is +0.37 and total is 13.00.
                if (val2 < 50)
                {
                    rnd = -val2 * 0.01M;
                    Roundoff = Roundoff + rnd;
                    total = Math.Round(Roundoff, 2);
                }
                else
                    if (val2 >= 50)
                    {
                        rnd = (100 - val2) * 0.01M;
                        Roundoff = Roundoff + rnd;
                        total = Math.Round(Roundoff, 2);
                    }
               
            }
            else
                if (COUNTRY == "MALAYSIA") {
                    // In the MALAYSIA branch the amount goes to the nearest 5 cents by its last
                    // digit: 1 and 6 drop 0.01, 2 and 7 drop 0.02, 3 and 8 add 0.02, 4 and 9 add
                    // 0.01. For 12.37, rnd is -0.02 and total is 12.35; for 12.38, total is 12.40.
                    // A last digit of 0 or 5 is left as it is.
                    if (Cent != "" && Cent != "5" && Cent != "0" && Cent.Length == 1) {
                        
                            if (Convert.ToInt32(Cent) == 1 || Convert.ToInt32(Cent) == 6)
                            { rnd = 1.0M * -0.01M; Roundoff = Roundoff + (-0.01M); total = Math.Round(Roundoff, 2); }
                            else
                                if (Convert.ToInt32(Cent) == 2 || Convert.ToInt32(Cent) == 7)
                                { rnd = 2.0M * -0.01M; Roundoff = Roundoff + (-0.02M); total = Math.Round(Roundoff, 2); }
                                else
                                    if (Convert.ToInt32(Cent) == 3 || Convert.ToInt32(Cent) == 8)
                                    { rnd = 2.0M * 0.01M; Roundoff = Roundoff + (0.02M); total = Math.Round(Roundoff, 2); }
                                    else
                                        if (Convert.ToInt32(Cent) == 4 || Convert.ToInt32(Cent) == 9)
                                        { rnd = 1.0M * 0.01M; Roundoff = Roundoff + 0.01M; total = Math.Round(Roundoff, 2); }
                        
                    }
                    else
                        total = Roundoff;
                }

            // For any other COUNTRY, neither branch runs, so total stays the amount rounded to
            // cents and rnd stays 0.
            return new decimal[] { total, rnd };
        }

        /// <summary>
        /// Resets _SUBTOTAL to zero on every call, then runs only when not syncing, the sale has
        /// rows, the payment panel is still hidden and the total tile already shows a value.
        /// Because the panel is hidden only before payment, the total is worked out once per
        /// payment step.
        /// </summary>
        public void SubTotal()
        {
            _SUBTOTAL = 0.00M;

            if (!isSYNC && gvSales.RowCount > 0 && PanelPayment.Visible == false && tileTotalItem.Elements[1].Text != "")
            {
                string sTotal = "";

                // Committing the open cell edit first means a quantity still being typed is
                // included before the footer totals are recalculated.
                gvSales.PostEditor();
                gvSales.UpdateTotalSummary();

                string cgst, sgst; 
                cgst=sgst="0.00";

                if (gvSales.RowCount > 0)
                {
                    // The summary is formatted with group separators and parsed back below, so
                    // 1234.5 becomes "1,234.50" and then 1234.50 again.
                    _TOTAL = String.Format("{0:##,#0.00}", gvSales.Columns["Total"].SummaryItem.SummaryValue);

                    cgst = String.Format("{0:##,#0.00}", gvSales.Columns["CGST"].SummaryItem.SummaryValue);
                    sgst = String.Format("{0:##,#0.00}", gvSales.Columns["SGST"].SummaryItem.SummaryValue);

                }
                else
                {
                    _RND = 0.00M;
                    _TOTAL = "0.00";
                }
                
                decimal stotal, rnd;
                decimal val = 0.00M;
                stotal = rnd = val;


                val = Convert.ToDecimal(_TOTAL);
                  decimal[] dAmt= RoundingValue(val);
                  _SUBTOTAL = stotal = dAmt[0]; 
                  // _SUBTOTAL keeps the rounded payable amount and _RND keeps the adjustment, for
                  // use outside this method.
                  rnd = _RND=dAmt[1];

                sTotal = String.Format("{0:#,##0.00}", stotal);
                // The tile and the payable label show the same text: CURRENCY, a space, then the
                // rounded total.
                tileTotalItem.Elements[1].Text = lblPayable.Text = CURRENCY + " " + sTotal;

                // The paid box starts at the exact rounded amount, so an exact payment needs no
                // typing.
                txtPaid.Text = sTotal;
                if (isDUALSCREEN) dScreen.TotalValue(tileTotalItem.Elements[1].Text);

                PanelPayment.Visible = true;

                // Credit is selected by default only when a member is attached (_MEMBERID is not
                // "-"). Any other default mode is always applied; with Credit and no member, the
                // current selection is kept.
                if (_DEFAULTPAYMODE == "Credit" && _MEMBERID!="-")
                    cmbPayment.SelectedItem = _DEFAULTPAYMODE;
                else if (_DEFAULTPAYMODE != "Credit")
                    cmbPayment.SelectedItem = _DEFAULTPAYMODE;
                    
                       
                txtPaid.Focus();

                //Port Set
                if (isPORT)
                {
                    try
                    {
                        // The display is driven at 9600 baud, 8 data bits, no parity and one stop
                        // bit, the same settings each display method below uses.
                        SerialPort sp = new SerialPort();
                        sp.PortName = PORT;
                        sp.BaudRate = 9600;
                        sp.Parity = Parity.None;
                        sp.DataBits = 8;
                        sp.StopBits = StopBits.One;

                        sp.Open(); //打开串口;
                        sp.Write("\f"); //清屏
                        
                        // The line written is "Total" followed by the tile text, which already
                        // includes the currency.
                        sp.Write("\vTotal\n" + tileTotalItem.Elements[1].Text); //显示字体

                        sp.Close(); //关闭串口
                        sp.Dispose();
                        sp = null;


                    }
                    catch
                    { }
                }


            }
        }
        /// <summary>
        /// Shows the idle message on the customer display. ResetTimer calls it when the sale is
        /// empty.
        /// </summary>
        public void DisplayWelcome()
        {
            if (isPORT)
            {
                try
                {
                    SerialPort sp = new SerialPort();
                    sp.PortName = PORT;
                    sp.BaudRate = 9600;
                    sp.Parity = Parity.None;
                    sp.DataBits = 8;
                    sp.StopBits = StopBits.One;

                    sp.Open(); //打开串口;
                    sp.Write("\f"); //清屏
                    
                    // The two message fields are joined with no separator, so any spacing between
                    // them has to be part of the messages.
                    sp.Write("\v" + DISPLAYMSG1 + DISPLAYMSG2); //显示字体

                    sp.Close(); //关闭串口
                    sp.Dispose();
                    sp = null;


                }
                catch
                { }
            }
        }

        /// <summary>
        /// Shows the amount paid and the balance as two separate writes. The caller passes both as
        /// already formatted text.
        /// </summary>
        public void DisplayPaidDue(string dPaid, string dDue)
        {
            if (isPORT)
            {
                try
                {
                    SerialPort sp = new SerialPort();
                    sp.PortName = PORT;
                    sp.BaudRate = 9600;
                    sp.Parity = Parity.None;
                    sp.DataBits = 8;
                    sp.StopBits = StopBits.One;

                    sp.Open(); //打开串口;
                    sp.Write("\f"); //清屏
                    
                    sp.Write("\vPaid: " + dPaid); //显示字体
                    sp.Write("\v\nBalance: " + dDue); //显示字体

                    sp.Close(); //关闭串口
                    sp.Dispose();
                    sp = null;


                }
                catch
                { }
            }
        }

        /// <summary>
        /// Shows the last item on the customer display: the first line is the product name, and the
        /// second is the rate plus, when it fits, the running total.
        /// </summary>
        public void DisplaySalesItem(string productName, string Rate)
        {
            if (isPORT)
            {
                try
                {
                    SerialPort sp = new SerialPort();
                    sp.PortName = PORT;
                    sp.BaudRate = 9600;
                    sp.Parity = Parity.None;
                    sp.DataBits = 8;
                    sp.StopBits = StopBits.One;
                    sp.Open(); //打开串口;
                    
                    string str1 = "";
                    string str2,str3;
                    // The total tile text has its spaces removed, which keeps the second line as
                    // short as possible.
                    str3=tileTotalItem.Elements[1].Text.Replace(" ","");
                    
                    #region RAmT
                        // The label is chosen by the combined length of currency, rate and total,
                        // so the line stays within 20 characters. At 12 characters "  TOTAL:"
                        // gives 20, at 13 " TOTAL:" gives 20, at 14–15 " TOT:" gives 19–20, at 16
                        // "  T:" and at 17 " T:" give 20. Any other length, shorter or longer,
                        // shows only currency and rate.
                        str2 = CURRENCY + Rate + str3;

                        if (str2.Length == 12)
                            str2 = CURRENCY + Rate + "  TOTAL:" + str3;
                        else
                            if (str2.Length == 13)
                                str2 = CURRENCY + Rate + " TOTAL:" + str3;
                            else
                                if (str2.Length == 14 || str2.Length == 15)
                                    str2 = CURRENCY + Rate + " TOT:" + str3;
                                else
                                    if (str2.Length == 16)
                                        str2 = CURRENCY + Rate + "  T:" + str3;
                                    else
                                        if (str2.Length == 17)
                                            str2 = CURRENCY + Rate + " T:" + str3;
                                        else
                                            str2 = CURRENCY + Rate;

                    #endregion    
                    
                    #region PrOdUcT
                        // A name of 20 or more characters is cut to its first 19, so the first
                        // line never fills all 20 positions.
                        if (productName.Length >= 20)
                            str1 = productName.Substring(0, 19);
                        else
                            str1 = productName;

                    #endregion

                    sp.Write("\f"); //清屏
                    sp.Write("\v" + str1); //显示字体
                    sp.Write("\v\n" + str2); //显示字体

                    sp.Close(); //关闭串口
                    sp.Dispose();
                    sp = null;


                }
                catch
                { }
            }
        }

        /// <summary>
        /// Acts only while the message item is showing. It then restores the normal layout, shows
        /// the welcome text if the sale is empty, and stops the countdown.
        /// </summary>
        public void ResetTimer()
        {
            if (itemMessage.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always )
            {
                itemMessage.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never ;
                itemEmptySpace.Visibility = itemButtons.Visibility =itemTotal.Visibility=  DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                // The logo is brought back only on forms wider than 1024 pixels, so narrow screens
                // keep the space for the sale controls.
                if (this.Width > 1024) itemLogo.Visibility  = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                
                if (gvSales.RowCount == 0) DisplayWelcome();

                if (timer1.Enabled)
                {
                    lblSec.Text = string.Empty;
                    timer1.Stop();
                    // The countdown goes back to 25, so the next time the timer starts it counts
                    // from the full value.
                    tik = 25;

                }
            }
        }

        /// <summary>
        /// Adds one scanned item to the counter's temporary sale through a stored procedure, then
        /// reports the outcome from the procedure's output flags.
        /// </summary>
        public void GoBarcodeScan(string ProductID)
        {
            // Items are accepted only while no sales order is loaded (_ORDERID is "-"). When
            // _MEMBERFIRST is "1", a member must also be chosen; when it is "2", a salesperson
            // must be chosen; "0" adds no condition.
            if (_ORDERID=="-" && (_MEMBERFIRST=="0" || (_MEMBERFIRST=="1" && _MEMBERID!="-") || (_MEMBERFIRST=="2" && cmbSalesperson.SelectedIndex!=-1)) )
            {
                #region ...
                try
                {
                    // Scanning an item first dismisses any timed message and restores the normal
                    // layout.
                    ResetTimer();

                    string PRODUCTID,productName;
                    PRODUCTID=productName = string.Empty;
                    string rate, whole_rate;
                    rate=whole_rate = "0.00";
                    string rsvdQty = "0";
                    bool isWeightProd = false;

                    bool isExceed = false, isExist = false, isZero = false, isProfit = false;

                    decimal weight = 0.00M;
                    decimal rsv_qty = 0.00M;
                    decimal qty = 1.00M;

                    dr.Open();

                     // A weight-scale label has 13 characters and starts with _FLAG. The length
                     // check first keeps Substring(0, 2) from failing on a one-character code.
                     if (isWEIGHTSCALE == true && ProductID.Length>1 && ProductID.Substring(0, 2) == _FLAG && ProductID.Length == 13)
                    {
                        PRODUCTID = ProductID.Substring(2, 5);
                        // Characters 3–7 are the product ID, and the last six digits are the
                        // weight in thousandths: trailing digits 001250 give 1.25. The weight is
                        // passed to the procedure as @mPrice.
                        weight = Convert.ToDecimal(ProductID.Substring(7, 6)) / 1000;
                        isWeightProd = true;
                        
                        SqlCommand cmd = new SqlCommand("spInsertSalesItemTempW", dr.connection);
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = PRODUCTID;
                        cmd.Parameters.Add("@mPrice", SqlDbType.Decimal).Value = weight;
                        if (cmbSalesperson.SelectedIndex!=-1)
                            cmd.Parameters.Add("@SalespersonID", SqlDbType.VarChar).Value = cmbSalesperson.SelectedItem.ToString().Trim().Substring(cmbSalesperson.SelectedItem.ToString().Trim().Length- _LENGTHMEMBERID);
                        else
                            cmd.Parameters.Add("@SalespersonID", SqlDbType.VarChar).Value = "-";
                        cmd.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
                        cmd.Parameters.Add("@isIncGST", SqlDbType.Bit).Value = isINCGST;

                        cmd.Parameters.Add("@isNegativeStock", SqlDbType.Bit).Value = isNEGATIVESTOCK;
                        cmd.Parameters.Add("@OrderNo", SqlDbType.VarChar).Value = _ORDERID;
                        cmd.Parameters.Add("@MemberID", SqlDbType.VarChar).Value = _MEMBERID;

                        cmd.Parameters.Add("@PrintName", SqlDbType.NVarChar,50).Direction = ParameterDirection.Output;
                        cmd.Parameters.Add("@isExist", SqlDbType.Bit).Direction = ParameterDirection.Output;
                        cmd.Parameters.Add("@isExceed", SqlDbType.Bit).Direction = ParameterDirection.Output;
                        SqlParameter originalPriceOutputParam = new SqlParameter("@ReservedQty", SqlDbType.Decimal);
                        // Precision 18 and scale 3 are set so that the decimal output values come
                        // back with their three decimal places.
                        originalPriceOutputParam.Precision = 18; originalPriceOutputParam.Scale = 3; originalPriceOutputParam.Direction = ParameterDirection.Output;
                        cmd.Parameters.Add(originalPriceOutputParam);
                        SqlParameter DisplayPriceOutputParam = new SqlParameter("@DisplayPrice", SqlDbType.Decimal);
                        DisplayPriceOutputParam.Precision = 18; DisplayPriceOutputParam.Scale = 3; DisplayPriceOutputParam.Direction = ParameterDirection.Output;
                        cmd.Parameters.Add(DisplayPriceOutputParam);
                        SqlParameter DisplayWholePriceOutputParam = new SqlParameter("@DisplayWholePrice", SqlDbType.Decimal);
                        DisplayWholePriceOutputParam.Precision = 18; DisplayWholePriceOutputParam.Scale = 3; DisplayWholePriceOutputParam.Direction = ParameterDirection.Output;
                        cmd.Parameters.Add(DisplayWholePriceOutputParam);
                        
                        cmd.ExecuteNonQuery();
                        isExist = Convert.ToBoolean(cmd.Parameters["@isExist"].Value);
                        // The weight path does not return @isZero or @isProfit, so for weighed
                        // items both stay false.
                        isExceed = Convert.ToBoolean(cmd.Parameters["@isExceed"].Value);

                        rsv_qty = Convert.ToDecimal(cmd.Parameters["@ReservedQty"].Value);
                        rsvdQty = String.Format("{0:##,#0.##}", rsv_qty);

                        

                        if (isPORT)
                        {
                            // Price, wholesale price and print name are read only when a display
                            // is attached, since only the display uses them.
                            rate = String.Format("{0:##,#0.00}", Convert.ToDecimal(cmd.Parameters["@DisplayPrice"].Value));
                            whole_rate = String.Format("{0:##,#0.00}", Convert.ToDecimal(cmd.Parameters["@DisplayWholePrice"].Value));
                            productName = Convert.ToString(cmd.Parameters["@PrintName"].Value);
                        }
                    }
                    else
                    {
                        PRODUCTID = ProductID;

                        SqlCommand cmd = new SqlCommand("spInsertSalesItemTemp", dr.connection);
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = PRODUCTID;

                        cmd.Parameters.Add("@BatchID", SqlDbType.VarChar).Value = _BATCHIDSCAN;
                        cmd.Parameters.Add("@EXPDate", SqlDbType.SmallDateTime).Value = _BATCHDATE;

                        // A normal scan always adds a quantity of 1, and the display line below
                        // shows "1x" to match.
                        cmd.Parameters.Add("@Qty", SqlDbType.Decimal).Value = qty;
                        if (cmbSalesperson.SelectedIndex!=-1)
                            cmd.Parameters.Add("@SalespersonID", SqlDbType.VarChar).Value = cmbSalesperson.SelectedItem.ToString().Trim().Substring(cmbSalesperson.SelectedItem.ToString().Trim().Length- _LENGTHMEMBERID);
                        else
                            cmd.Parameters.Add("@SalespersonID", SqlDbType.VarChar).Value = "-";
                        cmd.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
                        cmd.Parameters.Add("@isIncGST", SqlDbType.Bit).Value = isINCGST;

                        // Index 0 of cmbRetailer ("Wholesale") means wholesale and index 1 ("Retail") retail.
                        cmd.Parameters.Add("@isWholeSale", SqlDbType.Bit).Value = cmbRetailer.SelectedIndex == 0;
                        cmd.Parameters.Add("@isNegativeStock", SqlDbType.Bit).Value = isNEGATIVESTOCK;
                        cmd.Parameters.Add("@OrderNo", SqlDbType.VarChar).Value = _ORDERID;
                         cmd.Parameters.Add("@MemberID", SqlDbType.VarChar).Value = _MEMBERID;

                        cmd.Parameters.Add("@PrintName", SqlDbType.NVarChar,50).Direction = ParameterDirection.Output;
                        cmd.Parameters.Add("@isExist", SqlDbType.Bit).Direction = ParameterDirection.Output;
                        cmd.Parameters.Add("@isExceed", SqlDbType.Bit).Direction = ParameterDirection.Output;
                        cmd.Parameters.Add("@isZero", SqlDbType.Bit).Direction = ParameterDirection.Output;
                        cmd.Parameters.Add("@isProfit", SqlDbType.Bit).Direction = ParameterDirection.Output;
                        
                        SqlParameter originalPriceOutputParam = new SqlParameter("@ReservedQty", SqlDbType.Decimal);
                        originalPriceOutputParam.Precision = 18; originalPriceOutputParam.Scale = 3; originalPriceOutputParam.Direction = ParameterDirection.Output;
                        cmd.Parameters.Add(originalPriceOutputParam);
                        SqlParameter DisplayPriceOutputParam = new SqlParameter("@DisplayPrice", SqlDbType.Decimal);
                        DisplayPriceOutputParam.Precision = 18; DisplayPriceOutputParam.Scale = 3; DisplayPriceOutputParam.Direction = ParameterDirection.Output;
                        cmd.Parameters.Add(DisplayPriceOutputParam);
                        SqlParameter DisplayWholePriceOutputParam = new SqlParameter("@DisplayWholePrice", SqlDbType.Decimal);
                        DisplayWholePriceOutputParam.Precision = 18; DisplayWholePriceOutputParam.Scale = 3; DisplayWholePriceOutputParam.Direction = ParameterDirection.Output;
                        cmd.Parameters.Add(DisplayWholePriceOutputParam);


                        cmd.ExecuteNonQuery();
                        isExist = Convert.ToBoolean(cmd.Parameters["@isExist"].Value);
                        isExceed = Convert.ToBoolean(cmd.Parameters["@isExceed"].Value);
                        isZero = Convert.ToBoolean(cmd.Parameters["@isZero"].Value);
                        isProfit = Convert.ToBoolean(cmd.Parameters["@isProfit"].Value);

                        rsv_qty = Convert.ToDecimal(cmd.Parameters["@ReservedQty"].Value);
                        rsvdQty = String.Format("{0:##,#0.##}", rsv_qty);


                        if (isPORT)
                        {
                            rate = String.Format("{0:##,#0.00}", Convert.ToDecimal(cmd.Parameters["@DisplayPrice"].Value));
                            whole_rate = String.Format("{0:##,#0.00}", Convert.ToDecimal(cmd.Parameters["@DisplayWholePrice"].Value));
                            productName = Convert.ToString(cmd.Parameters["@PrintName"].Value);
                        }
                    }

                        if (isExist)
                        {
                            // The checks run in order: unknown product, zero price, then out of
                            // stock. Only when all three pass is the grid refreshed.
                            if (isZero != true)
                            {

                                if (isExceed != true)
                                {
                                    InsertGridSales(false,0);
                                    DisplaySalesItem("1x " + productName, rate);

                                    // The second screen reloads its own copy of the sale, so it
                                    // shows the item just added.
                                    if (isDUALSCREEN) dScreen.InsertGridSalesLoad();
                                    txtItemCode.Text = string.Empty;
                                    // The below-cost warning appears after the item has been
                                    // added; it does not stop the sale.
                                    if (isProfit) XtraMessageBox.Show("Unit Price Should be Greater Than Cost Price\r\n(Or)\r\nChange Cost Avg", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    txtItemCode.Focus();

                                }
                                else
                                {
                                    string rsv = string.Empty;
                                    // A note is added only when some stock is reserved, so the
                                    // cashier can see why stock shows as unavailable.
                                    if (rsv_qty > 0) rsv = "\r\n\nNote: Reserved Qty : " + rsvdQty;

                                    txtItemCode.Text = string.Empty;
                                    XtraMessageBox.Show("Sorry,That Product is Out of Stock Right Now" + rsv, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    txtItemCode.Focus();
                                }
                            }
                            else
                            {
                                XtraMessageBox.Show("Unit Price Should be Greater Than Zero", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                txtItemCode.Focus();
                            }

                        }
                        else
                        {
                            // An unknown product opens frmMessageBox as a modal dialog, and
                            // scanning waits until it is closed.
                            frmMessageBox fb = new frmMessageBox();
                            fb.ShowDialog();
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any database or parsing error is shown to the cashier, and the scan ends
                        // without adding the item.
                        XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        // The connection opened at the start of the scan is disposed after every
                        // attempt, whether it succeeded or failed.
                        if (dr.connection != null)
                            dr.connection.Dispose();
                    }
                    txtItemCode.Focus();
                #endregion
            }
            else
            {
                txtItemCode.Text = string.Empty;
                // One message covers both refusals: an order is loaded, or the member or
                // salesperson that the current mode needs is missing.
                XtraMessageBox.Show("Sales Order in use\r\nCan Not Add Product Here!\n(or)\r\nPlease Choose Member or Salesperson, Before Add Products", msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Copies every line of the loaded order (_ORDERID) into the temporary sale through a
        /// stored procedure, then reports all out-of-stock products together.
        /// </summary>
        public void GoOrderList1()
        {
            
            string productName=string.Empty,OutOfStk = string.Empty;
            string rsvdQty = "0";


            bool isExceed=false;
            bool flag = false,isExist;
            decimal rsv_qty = 0.00M;
                        
            SqlDataAdapter da = new SqlDataAdapter("spOrderListByRecNo", dr.connection);
            da.SelectCommand.CommandType = CommandType.StoredProcedure;
            da.SelectCommand.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = _ORDERID;

            DataSet DS = new DataSet();
            da.Fill(DS, "spOrderListByRecNo");
            
            // In each order row, column 0 holds the product ID and column 1 the quantity; a
            // quantity that is not numeric makes Convert.ToDecimal throw.
            for (int i = 0; i < DS.Tables[0].Rows.Count; i++)
            {
                

                SqlCommand cmd = new SqlCommand("spInsertSalesItemTempByOrderList", dr.connection);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@OrderID", SqlDbType.VarChar).Value = _ORDERID;
                cmd.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = DS.Tables[0].Rows[i][0].ToString();
                // Order lines carry no batch date, so the current time is passed as the expiry
                // date.
                cmd.Parameters.Add("@EXPDate", SqlDbType.SmallDateTime).Value = DateTime.Now;

                cmd.Parameters.Add("@Qty", SqlDbType.Decimal).Value = Convert.ToDecimal(DS.Tables[0].Rows[i][1]);
                cmd.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
                cmd.Parameters.Add("@isIncGST", SqlDbType.Bit).Value = isINCGST;

                cmd.Parameters.Add("@isNegativeStock", SqlDbType.Bit).Value = isNEGATIVESTOCK;
                cmd.Parameters.Add("@isExist", SqlDbType.Bit).Direction = ParameterDirection.Output;
                cmd.Parameters.Add("@isExceed", SqlDbType.Bit).Direction = ParameterDirection.Output;
                SqlParameter originalPriceOutputParam = new SqlParameter("@ReservedQty", SqlDbType.Decimal);
                originalPriceOutputParam.Precision = 18; originalPriceOutputParam.Scale = 3; originalPriceOutputParam.Direction = ParameterDirection.Output;
                cmd.Parameters.Add(originalPriceOutputParam);
                cmd.Parameters.Add("@SalesDescription", SqlDbType.NVarChar, 100).Direction = ParameterDirection.Output;

                cmd.ExecuteNonQuery();
                isExist = Convert.ToBoolean(cmd.Parameters["@isExist"].Value);
                isExceed = Convert.ToBoolean(cmd.Parameters["@isExceed"].Value);
                rsv_qty = Convert.ToDecimal(cmd.Parameters["@ReservedQty"].Value);

                // The product's sales description is read here so that an out-of-stock line can be
                // named in the final message.
                productName = Convert.ToString(cmd.Parameters["@SalesDescription"].Value);
                rsvdQty = String.Format("{0:##,#0.##}", rsv_qty);
                
                if (isExist)
                {

                    if (isExceed != true)
                    {
                        // The grid is refreshed after each accepted line, so the sale grows line
                        // by line.
                        InsertGridSales(false, 0);
                        if (this.PORT != string.Empty)
                        {
                            if (isGSTREGISTERED)
                            {
                            }
                        }
                        txtItemCode.Text = string.Empty;
                    }
                    else
                    {   
                        flag = true;
                        // Rejected names are joined one per line, so a single message can list
                        // every product that is out of stock.
                        OutOfStk = OutOfStk + (productName) + "\r\n";
                    }

                }
                else
                {
                    // Each unknown product opens its own modal dialog, and the loop goes on with
                    // the next line once it is closed.
                    frmMessageBox fb = new frmMessageBox();
                    fb.ShowDialog();
                }
            }

            // The message appears only if at least one line was rejected, and only after every
            // line has been tried.
            if (flag) XtraMessageBox.Show("Sorry,Below Products are Out of Stock Right Now\r\n" + OutOfStk, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            
        }
        
    }
}
