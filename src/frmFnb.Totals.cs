/*
 * Runs the sales and checkout screen of frmFnb against SQL Server stored procedures. It loads the
 * counter's pending sale lines into the sales grid, fills the product tiles and member dropdowns,
 * rounds the bill and opens the payment panel. GoBarcodeScan1 adds an item through
 * spInsertSalesItemTempRest and then refreshes the grid. SubTotal gets the payable amount from
 * RoundingValue, stores the adjustment in _RND, fills the payment fields and sends the total to
 * the second screen and the serial display. The methods share dr.connection: GoBarcodeScan1 and
 * SubTotal open it and close it in finally, the SqlDataAdapter fills manage it themselves, and
 * GroupMember runs on it as it stands. ResetTimer hides the message area and restores the normal
 * layout.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using System.IO.Ports;
using System.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Tile;

namespace Quatetro
{
    public partial class frmFnb : DevExpress.XtraEditors.XtraForm
    {        

        /// <summary>
        /// Rebuilds the sales grid from scratch on every call. The grid is unbound and its columns
        /// are cleared first, so binding the new DataView creates fresh columns from the result
        /// set. Every column named below must therefore be returned by spTempSales.
        /// </summary>
        public void InsertGridSalesLoadNew()
        {
            if (gridControl2.DataSource != null) gridControl2.DataSource = null;
            gvSales.Columns.Clear();
            SqlDataAdapter sda = new SqlDataAdapter("spTempSales", dr.connection);
            sda.SelectCommand.CommandType = CommandType.StoredProcedure;
            // Only the pending lines of this form's counter value are loaded.
            sda.SelectCommand.Parameters.Add("@Counter", SqlDbType.VarChar).Value = counter;
            DataSet ds = new DataSet();
            sda.Fill(ds, "spTempSales");

            if (ds.Tables[0].Rows.Count >= 0)
            {
                gridControl2.DataSource = ds.Tables[0].DefaultView;
                gvSales.Appearance.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
                
                // A chained assignment hides all of these stock, cost, tax and batch columns at
                // once, while their data stays in the bound view.
                gvSales.Columns["ServedBy"].Visible = gvSales.Columns["TaxCode1"].Visible = gvSales.Columns["Stock"].Visible = gvSales.Columns["CostPriceFOC"].Visible = gvSales.Columns["CostPrice"].Visible = gvSales.Columns["CostPriceX"].Visible = gvSales.Columns["GST1"].Visible = gvSales.Columns["GST2"].Visible = gvSales.Columns["PLU"].Visible = gvSales.Columns["MRP"].Visible = gvSales.Columns["Price"].Visible = gvSales.Columns["CGST"].Visible = gvSales.Columns["SGST"].Visible = gvSales.Columns["BatchID"].Visible = gvSales.Columns["BatchNo"].Visible = gvSales.Columns["EXPDate"].Visible = gvSales.Columns["Disc"].Visible = gvSales.Columns["TempNo"].Visible = gvSales.Columns["Barcode"].Visible = false;
                // "#" is an unbound column, not part of the result set. Its Count summary shows
                // the number of sale lines in the footer.
                GridColumn gridNo = gvSales.Columns.AddField("#");
                gridNo.OptionsColumn.ReadOnly = true;
                gridNo.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
                gridNo.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;

                // The memo editor, together with the row WordWrap setting above, lets long product
                // names wrap over several lines. Centring keeps single-line cells level with the
                // wrapped name.
                DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit ME = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
                gridControl2.RepositoryItems.Add(ME);
                gvSales.Columns["ProductName"].ColumnEdit = ME;
                gvSales.Columns["ProductName"].AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                gvSales.Columns["Unit"].Visible = false;
                
                gvSales.Columns["#"].Caption = "#";
                gvSales.Columns["ProductName"].Caption = "Product Name";
                gvSales.Columns["EXPDate"].Caption = "EXP Date";
                gvSales.Columns["Unit"].Caption = "Unit";
                gvSales.Columns["Qty"].Caption = "Qty";

                // Only these five columns get a position. All the others are either hidden or
                // follow after them.
                gridNo.Width = 36;
                gridNo.VisibleIndex = 0;
                gvSales.Columns["ProductName"].VisibleIndex = 1;
                gvSales.Columns["Qty"].VisibleIndex = 2;
                gvSales.Columns["UnitPrice"].VisibleIndex = 3;
                gvSales.Columns["Total"].VisibleIndex = 4;

                gvSales.Columns["MRP"].Caption = "MRP (" + CURRENCY + ")";
                gvSales.Columns["UnitPrice"].Caption = "Rate (" + CURRENCY + ")";
                gvSales.Columns["Total"].Caption = "Total (" + CURRENCY + ")";

                // For MALAYSIA only the CGST caption changes to SST. SGST keeps its caption.
                if (COUNTRY == "MALAYSIA")
                    gvSales.Columns["CGST"].Caption = "SST (" + CURRENCY + ")";

                gvSales.Columns["ProductName"].Width = 297;

                gvSales.Columns["CGST"].OptionsColumn.ReadOnly = gvSales.Columns["SGST"].OptionsColumn.ReadOnly = gvSales.Columns["ProductName"].OptionsColumn.ReadOnly = gvSales.Columns["Price"].OptionsColumn.ReadOnly = gvSales.Columns["PLU"].OptionsColumn.ReadOnly = gvSales.Columns["Total"].OptionsColumn.ReadOnly = gvSales.Columns["#"].OptionsColumn.ReadOnly = true;
               
                gvSales.Columns["#"].DisplayFormat.FormatType = gvSales.Columns["Qty"].DisplayFormat.FormatType = gvSales.Columns["UnitPrice"].DisplayFormat.FormatType = gvSales.Columns["Price"].DisplayFormat.FormatType = gvSales.Columns["CGST"].DisplayFormat.FormatType = gvSales.Columns["SGST"].DisplayFormat.FormatType = gvSales.Columns["Total"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                gvSales.Columns["#"].OptionsColumn.AllowEdit = gvSales.Columns["ProductName"].OptionsColumn.AllowEdit = gvSales.Columns["Price"].OptionsColumn.AllowEdit = gvSales.Columns["CGST"].OptionsColumn.AllowEdit = gvSales.Columns["SGST"].OptionsColumn.AllowEdit = gvSales.Columns["Total"].OptionsColumn.AllowEdit = gvSales.Columns["PLU"].OptionsColumn.AllowEdit = false;
                
                // On a touch screen, rate and quantity also become read-only, which leaves none of
                // the visible columns editable in the cell.
                if (isTouchScreen)
                {
                    gvSales.Columns["UnitPrice"].OptionsColumn.ReadOnly = gvSales.Columns["Qty"].OptionsColumn.ReadOnly = true;
                    gvSales.Columns["UnitPrice"].OptionsColumn.AllowEdit = gvSales.Columns["Qty"].OptionsColumn.AllowEdit = false;
                }

                // Money columns always show two decimals. "#" and Qty drop trailing zeros, so 1.50
                // shows as 1.5 and 2.00 as 2.
                gvSales.Columns["UnitPrice"].DisplayFormat.FormatString = gvSales.Columns["Total"].DisplayFormat.FormatString = gvSales.Columns["CGST"].DisplayFormat.FormatString = gvSales.Columns["SGST"].DisplayFormat.FormatString = gvSales.Columns["Price"].DisplayFormat.FormatString = "#,##0.00";
                gvSales.Columns["#"].DisplayFormat.FormatString = gvSales.Columns["Qty"].DisplayFormat.FormatString = "#,##0.##";

                gvSales.Columns["Qty"].SummaryItem.SummaryType = gvSales.Columns["Total"].SummaryItem.SummaryType = gvSales.Columns["CGST"].SummaryItem.SummaryType = gvSales.Columns["SGST"].SummaryItem.SummaryType = gvSales.Columns["Price"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                // For example, a Total sum of 1234.5 shows in the footer as 1,234.50.
                gvSales.Columns["Total"].SummaryItem.DisplayFormat = gvSales.Columns["CGST"].SummaryItem.DisplayFormat = gvSales.Columns["SGST"].SummaryItem.DisplayFormat = gvSales.Columns["Price"].SummaryItem.DisplayFormat = "{0:##,#0.00}";
                gvSales.Columns["Qty"].SummaryItem.DisplayFormat = "{0:##,#0.##}";
                gvSales.BestFitColumns();
            }
        }

        /// <summary>
        /// Shows the active products of one group as tiles. On an empty result the grid stays
        /// unbound with an empty tile template, because both were cleared before the query.
        /// </summary>
        public void ProductList(string groupName)
        {
            if (gridPriceList.DataSource != null) gridPriceList.DataSource = null;
            gvTile.Columns.Clear();
            gvTile.TileTemplate.Clear();
            SqlDataAdapter sda = new SqlDataAdapter("spActiveProductListG", dr.connection);
            sda.SelectCommand.CommandType = CommandType.StoredProcedure;
            sda.SelectCommand.Parameters.Add("@Group", SqlDbType.NVarChar).Value = groupName;
            DataSet ds = new DataSet();
            sda.Fill(ds, "spActiveProductListG");

            if (ds.Tables[0].Rows.Count > 0)
            {
                gridPriceList.DataSource = ds.Tables[0].DefaultView;

                gvTile.Columns["Price"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                // The RM prefix is fixed in the format string here and is not taken from CURRENCY.
                gvTile.Columns["Price"].DisplayFormat.FormatString = "RM #,##0.00";

                gvTile.TileTemplate.Add(new TileViewItemElement() { Column = gvTile.Columns["Product Name"], TextAlignment = TileItemContentAlignment.TopCenter });
                // The PLU code element is bound but not shown, so the tile carries the code
                // without displaying it.
                gvTile.TileTemplate.Add(new TileViewItemElement()
                {
                    TextVisible = false,
                    Column = gvTile.Columns["PLU Code"],
                    TextAlignment = TileItemContentAlignment.TopRight
                });
                // The price is drawn as a full-width bold band, 24 high, at the bottom of each
                // tile.
                gvTile.TileTemplate.Add(new TileViewItemElement()
                {
                    Column = gvTile.Columns["Price"],
                    TextAlignment = TileItemContentAlignment.BottomCenter,
                    Appearance = { Normal = { BackColor = Color.LightSeaGreen, FontSizeDelta = 3, FontStyleDelta = FontStyle.Bold, ForeColor = Color.Black } },
                    StretchHorizontal = true,
                    TextLocation = new Point(0, 3),
                    Height = 24
                });
                
            }
        }

        /// <summary>
        /// Fills a combo box with members of one type. The text of each item comes from the result
        /// column named by name, so that column must exist or the reader indexer throws.
        /// </summary>
        public void GroupMember(DevExpress.XtraEditors.ComboBoxEdit group, string memberType, string name)
        {
            group.Properties.Items.Clear();
            group.Text = string.Empty;
            SqlCommand sqlcmd2 = dr.connection.CreateCommand();
            // ExecuteReader needs dr.connection to be open already, and this method does not open
            // it.
            sqlcmd2.CommandText = "EXEC spActiveMemberDropdown @MemberType";
            sqlcmd2.Parameters.Add("@MemberType", SqlDbType.VarChar).Value = memberType;
            // The reader is kept in the shared subReader field. It must be closed before another
            // command can run on the same connection, which happens at the end of this method.
            subReader = sqlcmd2.ExecuteReader();

            if (subReader != null)
            {
                while (subReader.Read())
                {
                    group.Properties.Items.Add(subReader[name]);
                }
            }

            if (subReader != null) subReader.Close();
        }

        /// <summary>
        /// Returns { rounded total, adjustment }. The adjustment is the signed amount added to the
        /// amount rounded to two decimals, and it is what SubTotal stores in _RND. For a country
        /// other than INDIA or MALAYSIA, the amount comes back with a 0 adjustment.
        /// </summary>
        public decimal[] RoundingValue(decimal amt)
        {
            decimal FinalValue = new decimal();
            decimal Total = 0;
            // Rounding first leaves at most two fractional digits, so the string split below sees
            // only the cents.
            amt = Math.Round(amt, 2);
            Total = amt;

            //Check for zero point case
            decimal Rem = new decimal(00);
            string[] strArr;
            // Convert.ToString formats with the current culture. Rem and Rem1 are only set when
            // the result contains a '.', so a whole number such as 12 leaves Rem at 0 and Rem1
            // empty.
            strArr = Convert.ToString(amt).Split('.');
            string Rem1 = "";
            // Padding turns "12.5" into a cents part of "50". Rem is then the cents as a number
            // from 0 to 99, and Rem1 is the last cents digit ("0" here).
            if (strArr.Length == 2) { strArr[1] = strArr[1].PadRight(2, '0'); Rem1 = strArr[1].Substring(1); Rem = Convert.ToDecimal(strArr[1]); }

            // INDIA rounds to the nearest whole unit. For 12.34, Rem is 34, the adjustment is
            // -0.34 and the total is 12.00. For 12.65, Rem is 65, the adjustment is +0.35 and the
            // total is 13.00. When Rem is 0 the adjustment is 0.
            if (COUNTRY == "INDIA")
            {
                if (Rem < 50)
                {
                    FinalValue = -Rem * new decimal(00.01);
                    Total = amt + FinalValue; Total = Math.Round(Total, 2);
                }

                if (Rem >= 50)
                {
                    FinalValue = (new decimal(100) - Rem) * new decimal(00.01);
                    Total = amt + FinalValue; Total = Math.Round(Total, 2);
                }
            }
            else if (COUNTRY == "MALAYSIA")
            {
                // MALAYSIA rounds to the nearest 0.05 using only the last cents digit. A last
                // digit of 0 or 5, or no cents at all, leaves the amount unchanged.
                if (Rem1 != "" && Rem1 != "5" && Rem1 != "0" && Rem1.Length == 1)
                {
                    // Digits 1 and 6 round down by 0.01, 2 and 7 down by 0.02, 3 and 8 up by 0.02,
                    // and 4 and 9 up by 0.01. For example, 12.37 becomes 12.35 and 12.38 becomes
                    // 12.40.
                    if (Convert.ToInt32(Rem1) == 1 || Convert.ToInt32(Rem1) == 6)
                    {
                        FinalValue = new decimal(-00.01);
                        amt = amt - new decimal(00.01); Total = Math.Round(amt, 2);
                    }
                    else if (Convert.ToInt32(Rem1) == 2 || Convert.ToInt32(Rem1) == 7)
                    {
                        FinalValue = new decimal(-00.02);
                        amt = amt - new decimal(00.02); Total = Math.Round(amt, 2);
                    }
                    else if (Convert.ToInt32(Rem1) == 3 || Convert.ToInt32(Rem1) == 8)
                    {
                        FinalValue = new decimal(00.02);
                        amt = amt + new decimal(00.02); Total = Math.Round(amt, 2);
                    }
                    else if (Convert.ToInt32(Rem1) == 4 || Convert.ToInt32(Rem1) == 9)
                    {
                        FinalValue = new decimal(00.01);
                        amt = amt + new decimal(00.01); Total = Math.Round(amt, 2);
                    }
                }
                else
                    Total = amt;
            }
            return new decimal[2] { Total, FinalValue };
        }

        /// <summary>
        /// Moves the sale into payment. It runs only when there are lines, the payment panel is
        /// still hidden and the total tile shows text, so a second call while paying changes
        /// nothing.
        /// </summary>
        public void SubTotal()
        {
            if (gvSales.RowCount > 0 && !PanelPayment.Visible && tileTotalItem.Elements[1].Text != "")
            {
                // The first pay option starts selected and every other option is cleared.
                chbBtnPay1.Checked = true;
                chbBtnPay2.Checked = chbBtnPay3.Checked = chbBtnPay4.Checked = chbBtnPay5.Checked = chbBtnPay6.Checked = false;

                // The fifth pay option is disabled when no member is attached, which is marked by
                // "-".
                if (_MEMBERID == "-") chbBtnPay5.Enabled = false;

                string strtot = "";
                try
                {
                    dr.Open();
                    // PostEditor commits any cell still being edited, and UpdateTotalSummary
                    // recalculates the footer totals. Both happen before _TOTAL is rounded.
                    gvSales.PostEditor();
                    gvSales.UpdateTotalSummary();

                    decimal Total = 0, FinalValue = new decimal(00.00);
                    decimal[] ret = RoundingValue(Convert.ToDecimal(_TOTAL));
                    // The rounding adjustment is kept in _RND for later use. The rounded total is
                    // shown on the tile, the payable label, the paid box and the first
                    // quick-amount button.
                    Total = ret[0]; FinalValue = _RND = ret[1];
                    strtot = string.Format("{0:#,##0.00}", Total);
                    tileTotalItem.Elements[1].Text = lblPayable.Text = CURRENCY + " " + strtot;

                    txtPaid.Text = strtot;
                    xbtnEasyKey1.Text = strtot;
                    PanelPayment.Visible = true;

                    // Credit is preselected only when a member is attached. Any other default mode
                    // is always preselected. Credit without a member leaves the current selection
                    // as it is.
                    if (_DEFAULTPAYMODE == "Credit" && _MEMBERID != "-") cmbPayment.SelectedItem = _DEFAULTPAYMODE;
                    else if (_DEFAULTPAYMODE != "Credit") cmbPayment.SelectedItem = _DEFAULTPAYMODE;
                    txtPaid.Focus();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    if (dr.connection != null)
                    {
                        dr.connection.Close();
                    }
                }

                // Failures on the second screen are swallowed, so the checkout continues without
                // it.
                if (isDUALSCREEN)
                {
                    try
                    {
                        dScreen.TotalValue(tileTotalItem.Elements[1].Text);
                        dScreen.SlideShow(true);
                    }
                    catch { }
                }

                // A new port is opened at 9600 baud, 8 data bits, no parity and one stop bit,
                // written to and closed on every call. Any error is swallowed.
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
                        sp.Open();
                        sp.Write(((char)12).ToString());
                        sp.Write(((char)11).ToString() + "Total\n" + tileTotalItem.Elements[1].Text);
                        sp.Close();
                        sp.Dispose();
                        sp = null;
                    }
                    catch { }
                }
            }
        }

        public void GoBarcodeScan1(string ProductID, decimal Qty, decimal Price, string printName)
        {
            try
            {
                bool isExist = false;
                
                // PriceF is used only for the item line shown after a successful insert.
                string PriceF = string.Format("{0:##,#0.00}", Price);
                dr.Open();
                SqlCommand sqlcmd = new SqlCommand("spInsertSalesItemTempRest", dr.connection);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                sqlcmd.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = ProductID;
                sqlcmd.Parameters.Add("@Qty", SqlDbType.Decimal).Value = Qty;
                sqlcmd.Parameters.Add("@Price", SqlDbType.Decimal).Value = Price;

                // The salesperson ID is the trailing _LENGTHMEMBERID characters of the selected
                // item's trimmed text. For example, "Staff A S001" with a length of 4 gives
                // "S001". Without a selection "-" is sent.
                if (cmbSalesperson.SelectedIndex != -1)
                    sqlcmd.Parameters.Add("@SalespersonID", SqlDbType.VarChar).Value = cmbSalesperson.SelectedItem.ToString().Trim().Substring(cmbSalesperson.SelectedItem.ToString().Trim().Length - _LENGTHMEMBERID);
                else sqlcmd.Parameters.Add("@SalespersonID", SqlDbType.VarChar).Value = "-";

                // This uses dr.counter, while InsertGridSalesLoadNew filters on the form's own
                // counter value.
                sqlcmd.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
                sqlcmd.Parameters.Add("@isIncGST", SqlDbType.Bit).Value = isINCGST;
                sqlcmd.Parameters.Add("@isExist", SqlDbType.Bit).Direction = ParameterDirection.Output;
                sqlcmd.ExecuteNonQuery();

                isExist = Convert.ToBoolean(sqlcmd.Parameters["@isExist"].Value);

                // When the item was accepted, the grid is refreshed, the item is shown, the second
                // screen is updated and the code box is cleared for the next scan. When it was
                // not, a modal message form is shown and the code box keeps its text.
                if (isExist)
                {
                    InsertGridSales(false, 0);
                    DisplaySalesItem("1x " + printName,PriceF);
                    if (isDUALSCREEN)
                    {
                        dScreen.InsertGridSalesLoad();
                        dScreen.TotalValue(tileTotalItem.Elements[1].Text);
                    }
                    txtItemCode.Text = string.Empty;
                    txtItemCode.Focus();
                }
                else
                {
                    frmMessageBox sf = new frmMessageBox();
                    sf.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The connection is closed whether the insert succeeded or failed.
                if (dr.connection != null) dr.connection.Close();
            }

            // Focus goes back to the item code box on every path, including after an error.
            txtItemCode.Focus();
        }

        /// <summary>
        /// Acts only while the message item is showing. It hides the message and shows the buttons,
        /// total, spacer and logo again.
        /// </summary>
        public void ResetTimer()
        {
            if (itemMessage.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                itemMessage.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                itemButtons.Visibility = itemTotal.Visibility = itemEmptySpace.Visibility = itemLogo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                
                // With no sale lines left, the welcome display is shown instead of an empty sale.
                if (gvSales.RowCount == 0) DisplayWelcome();

                if (timer1.Enabled)
                {
                    lblSec.Text = string.Empty;
                    timer1.Stop();
                    // tik is set back to 25 so that the next countdown starts again from 25.
                    tik = 25;
                }
            }
        }
    }
}
