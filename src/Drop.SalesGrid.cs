/*
 * Builds the point-of-sale sales grids from the temporary sales lines of the current counter, and
 * keeps those temp lines in step with invoices and holds. SalesItem and SalesItemFnB both unbind
 * and clear the grid, refill it from spTempSalesItemC1 or spTempSalesItemC2 using the shared
 * connection and counter fields, then add a row-number column and set captions, order, widths,
 * formats and footer sums by column name. GoX copies a stored invoice's lines into the temp table,
 * updates the total tile and calls SalesItem to redraw. HoldItemTable and DeleteTempByID read held
 * lines or remove one temp line, and DisplayWelcome writes two strings to a serial display.
 */
using System;
using System.IO.Ports;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Controls;

namespace Quatetro
{
    partial class Drop
    {
        /// <summary>
        /// Rebuilds the retail sales grid from the temp sales lines of this counter. SoldBy "1"
        /// reads spTempSalesItemC1 and shows its "L" column in slot 2; any other value reads
        /// spTempSalesItemC2 and adds an unbound picture column "Img" in that slot. If no rows come
        /// back, the grid is left empty with no columns. refocus "1" moves focus to rowHandle after the
        /// rebuild.
        /// </summary>
        public void SalesItem(GridControl gControl, GridView gvSales, string SoldBy, string refocus, int rowHandle)
        {
            // The grid is unbound before the columns are cleared, so the named lookups further
            // down work only because the grid recreates one column per table field when the new
            // view is bound to a view with no columns; each name used below must be a field of the
            // result set.
            if (gControl.DataSource != null) gControl.DataSource = null;

            gvSales.Columns.Clear();
            // The fixed 35-pixel height gives room for wrapped product names in the memo column.
            gvSales.RowHeight = 35;

            string SProc = "";
            if (SoldBy == "1") SProc = "spTempSalesItemC1"; else SProc = "spTempSalesItemC2";
            SqlDataAdapter scmd = new SqlDataAdapter(SProc, connection);
            scmd.SelectCommand.CommandType = CommandType.StoredProcedure;
            // counter is the class field, so only this counter's temp lines are read.
            scmd.SelectCommand.Parameters.Add("@Counter", SqlDbType.VarChar).Value = counter;
            DataSet MyDataSet = new DataSet();
            // Fill opens the shared connection if it is closed and closes it again afterwards, so
            // this method needs no open connection.
            scmd.Fill(MyDataSet, SProc);
            DataTable valuesTable = MyDataSet.Tables[0];

            // With no rows the data source stays null and the view keeps no columns, so refocus
            // and rowHandle are ignored.
            if (valuesTable.Rows.Count > 0)
            {
                gControl.DataSource = valuesTable.DefaultView;

                gvSales.Appearance.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;

                // "#" is unbound, so it is not read from the table; its Count footer shows the
                // number of lines, for example 3 for three sale lines.
                GridColumn newCol = gvSales.Columns.AddField("#");
                newCol.OptionsColumn.ReadOnly = true;
                newCol.VisibleIndex = 0;
                newCol.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
                newCol.Width = 30;
                newCol.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;

                if (SoldBy != "1")
                {
                    // The picture column is unbound Object data shown through a picture editor
                    // that squeezes the image into the 50-pixel cell; the editor is registered in
                    // the control's RepositoryItems before being assigned.
                    GridColumn newCol2 = gvSales.Columns.AddField("Img");

                    RepositoryItemPictureEdit ric = new RepositoryItemPictureEdit();
                    ric.SizeMode = PictureSizeMode.Squeeze;
                    gControl.RepositoryItems.Add(ric);
                    newCol2.ColumnEdit = ric;
                    newCol2.UnboundType = DevExpress.Data.UnboundColumnType.Object;
                    newCol2.OptionsColumn.ReadOnly = true;
                    newCol2.VisibleIndex = 2;
                    newCol2.Caption = "Img";
                    newCol2.Width = 50;
                }
                else if (SoldBy == "1")
                {
                    // "L" is expected only in the spTempSalesItemC1 result, which is why this
                    // branch is tied to SoldBy "1".
                    gvSales.Columns["L"].VisibleIndex = 2;
                    gvSales.Columns["L"].Width = 30;
                }

                // A memo editor on ProductName lets long names wrap inside the cell instead of
                // being cut off.
                RepositoryItemMemoEdit ric2 = new RepositoryItemMemoEdit();
                gControl.RepositoryItems.Add(ric2);
                gvSales.Columns["ProductName"].ColumnEdit = ric2;
                gvSales.Columns["ProductName"].AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;

                gvSales.Columns["ProductID"].Caption = "Code";
                gvSales.Columns["UnitPrice"].Caption = "Rate";
                gvSales.Columns["ItemQty"].Caption = "Qty";
                gvSales.Columns["PriceValue"].Caption = "Price";
                gvSales.Columns["GSTValue"].Caption = "GST";
                gvSales.Columns["Discount"].Caption = "Disc";
                gvSales.Columns["Total"].Caption = "Total";

                // The chained assignment hides all three fields; they stay in the DataView, so row
                // values such as TempNo can still be read while not shown.
                gvSales.Columns["TCode"].Visible = gvSales.Columns["Barcode"].Visible = gvSales.Columns["TempNo"].Visible = false;
                // Resulting left-to-right order: # 0, Code 1, L or Img 2, ProductName 3, Rate 4,
                // Qty 5, Price 6, GST 7, Disc 8, Total 9.
                gvSales.Columns["ProductID"].VisibleIndex = 1;
                gvSales.Columns["ProductName"].VisibleIndex = 3;
                gvSales.Columns["UnitPrice"].VisibleIndex = 4;
                gvSales.Columns["ItemQty"].VisibleIndex = 5;
                gvSales.Columns["PriceValue"].VisibleIndex = 6;
                gvSales.Columns["GSTValue"].VisibleIndex = 7;
                gvSales.Columns["Discount"].VisibleIndex = 8;
                gvSales.Columns["Total"].VisibleIndex = 9;
                gvSales.Columns["ProductID"].Width = 97;
                gvSales.Columns["ProductName"].Width = 299;
                gvSales.Columns["UnitPrice"].Width = 70;
                gvSales.Columns["ItemQty"].Width = 50;
                gvSales.Columns["PriceValue"].Width = 83;
                gvSales.Columns["GSTValue"].Width = 55;
                gvSales.Columns["Discount"].Width = 52;
                gvSales.Columns["Total"].Width = 83;

                // Of the visible bound columns, only UnitPrice, ItemQty and Discount stay
                // editable; L and Img are blocked separately below.
                gvSales.Columns["#"].OptionsColumn.ReadOnly = gvSales.Columns["Total"].OptionsColumn.ReadOnly = gvSales.Columns["ProductID"].OptionsColumn.ReadOnly = gvSales.Columns["PriceValue"].OptionsColumn.ReadOnly = gvSales.Columns["ProductName"].OptionsColumn.ReadOnly = gvSales.Columns["GSTValue"].OptionsColumn.ReadOnly = true;
                // Custom format type makes the FormatString set later take effect; ItemQty gets
                // the Custom type but no format string, so quantities show unformatted.
                gvSales.Columns["ItemQty"].DisplayFormat.FormatType = gvSales.Columns["UnitPrice"].DisplayFormat.FormatType = gvSales.Columns["PriceValue"].DisplayFormat.FormatType = gvSales.Columns["GSTValue"].DisplayFormat.FormatType = gvSales.Columns["Discount"].DisplayFormat.FormatType = gvSales.Columns["Total"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;

                if (SoldBy != "1")
                {
                    gvSales.Columns["Img"].OptionsColumn.AllowEdit = false;
                }
                else if (SoldBy == "1")
                {
                    gvSales.Columns["L"].OptionsColumn.AllowEdit = false;
                }
                gvSales.Columns["#"].OptionsColumn.AllowEdit = gvSales.Columns["ProductID"].OptionsColumn.AllowEdit = gvSales.Columns["ProductName"].OptionsColumn.AllowEdit = gvSales.Columns["GSTValue"].OptionsColumn.AllowEdit = gvSales.Columns["Total"].OptionsColumn.AllowEdit = gvSales.Columns["PriceValue"].OptionsColumn.AllowEdit = false;
                gvSales.Columns["UnitPrice"].DisplayFormat.FormatString = gvSales.Columns["Total"].DisplayFormat.FormatString = gvSales.Columns["Discount"].DisplayFormat.FormatString = gvSales.Columns["PriceValue"].DisplayFormat.FormatString = gvSales.Columns["GSTValue"].DisplayFormat.FormatString = "#,##0.00";
                // Footers sum quantity and the money columns; ItemQty gets no summary format, so
                // its sum shows in the default form.
                gvSales.Columns["ItemQty"].SummaryItem.SummaryType = gvSales.Columns["Total"].SummaryItem.SummaryType = gvSales.Columns["Discount"].SummaryItem.SummaryType = gvSales.Columns["PriceValue"].SummaryItem.SummaryType = gvSales.Columns["GSTValue"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                // Example: Total values 10.5 and 1200 give a footer of "1,210.50".
                gvSales.Columns["Total"].SummaryItem.DisplayFormat = gvSales.Columns["Discount"].SummaryItem.DisplayFormat = gvSales.Columns["PriceValue"].SummaryItem.DisplayFormat = gvSales.Columns["GSTValue"].SummaryItem.DisplayFormat = "{0:##,#0.00}";

                // Refocus happens only when rows were loaded, after all columns are set up.
                if (refocus == "1") gvSales.FocusedRowHandle = rowHandle;
            }
        }

        /// <summary>
        /// Same rebuild as SalesItem for the food-and-beverage screen, except that no L or Img
        /// column is added in slot 2, Discount is hidden and neither formatted nor summed, GST is
        /// captioned "SST", and Total moves to slot 8.
        /// </summary>
        public void SalesItemFnB(GridControl gControl, GridView gvSales, string SoldBy, string refocus, int rowHandle)
        {
            if (gControl.DataSource != null) gControl.DataSource = null;
            gvSales.Columns.Clear();
            gvSales.RowHeight = 35;
            string SProc = "";
            if (SoldBy == "1") SProc = "spTempSalesItemC1"; else SProc = "spTempSalesItemC2";
            SqlDataAdapter scmd = new SqlDataAdapter(SProc, connection);
            scmd.SelectCommand.CommandType = CommandType.StoredProcedure;
            scmd.SelectCommand.Parameters.Add("@Counter", SqlDbType.VarChar).Value = counter;
            DataSet MyDataSet = new DataSet();
            scmd.Fill(MyDataSet, SProc);
            DataTable valuesTable = MyDataSet.Tables[0];
            if (valuesTable.Rows.Count > 0)
            {
                gControl.DataSource = valuesTable.DefaultView;
                gvSales.Appearance.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;

                DevExpress.XtraGrid.Columns.GridColumn newCol = gvSales.Columns.AddField("#");
                newCol.OptionsColumn.ReadOnly = true;
                newCol.VisibleIndex = 0;
                newCol.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
                newCol.Width = 30;
                newCol.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;

                RepositoryItemMemoEdit ric2 = new RepositoryItemMemoEdit();
                gControl.RepositoryItems.Add(ric2);
                gvSales.Columns["ProductName"].ColumnEdit = ric2;
                gvSales.Columns["ProductName"].AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;

                gvSales.Columns["ProductID"].Caption = "Code";
                gvSales.Columns["UnitPrice"].Caption = "Rate";
                gvSales.Columns["ItemQty"].Caption = "Qty";
                gvSales.Columns["PriceValue"].Caption = "Price";
                gvSales.Columns["GSTValue"].Caption = "SST";
                gvSales.Columns["Discount"].Caption = "Disc";
                gvSales.Columns["Total"].Caption = "Total";

                // Discount is hidden here, unlike in SalesItem, so the visible order runs #, Code,
                // ProductName, Rate, Qty, Price, SST, Total.
                gvSales.Columns["TCode"].Visible = gvSales.Columns["Barcode"].Visible = gvSales.Columns["Discount"].Visible = gvSales.Columns["TempNo"].Visible = false;
                gvSales.Columns["ProductID"].VisibleIndex = 1;
                gvSales.Columns["ProductName"].VisibleIndex = 3;
                gvSales.Columns["UnitPrice"].VisibleIndex = 4;
                gvSales.Columns["ItemQty"].VisibleIndex = 5;
                gvSales.Columns["PriceValue"].VisibleIndex = 6;
                gvSales.Columns["GSTValue"].VisibleIndex = 7;
                gvSales.Columns["Total"].VisibleIndex = 8;
                gvSales.Columns["ProductID"].Width = 97;
                gvSales.Columns["ProductName"].Width = 299;
                gvSales.Columns["UnitPrice"].Width = 70;
                gvSales.Columns["ItemQty"].Width = 50;
                gvSales.Columns["PriceValue"].Width = 83;
                gvSales.Columns["GSTValue"].Width = 55;
                gvSales.Columns["Total"].Width = 83;

                gvSales.Columns["#"].OptionsColumn.ReadOnly = gvSales.Columns["Total"].OptionsColumn.ReadOnly = gvSales.Columns["ProductID"].OptionsColumn.ReadOnly = gvSales.Columns["PriceValue"].OptionsColumn.ReadOnly = gvSales.Columns["ProductName"].OptionsColumn.ReadOnly = gvSales.Columns["GSTValue"].OptionsColumn.ReadOnly = true;
                gvSales.Columns["ItemQty"].DisplayFormat.FormatType = gvSales.Columns["UnitPrice"].DisplayFormat.FormatType = gvSales.Columns["PriceValue"].DisplayFormat.FormatType = gvSales.Columns["GSTValue"].DisplayFormat.FormatType = gvSales.Columns["Total"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;

                gvSales.Columns["#"].OptionsColumn.AllowEdit = gvSales.Columns["ProductID"].OptionsColumn.AllowEdit = gvSales.Columns["ProductName"].OptionsColumn.AllowEdit = gvSales.Columns["GSTValue"].OptionsColumn.AllowEdit = gvSales.Columns["Total"].OptionsColumn.AllowEdit = gvSales.Columns["PriceValue"].OptionsColumn.AllowEdit = false;
                gvSales.Columns["UnitPrice"].DisplayFormat.FormatString = gvSales.Columns["Total"].DisplayFormat.FormatString = gvSales.Columns["PriceValue"].DisplayFormat.FormatString = gvSales.Columns["GSTValue"].DisplayFormat.FormatString = "#,##0.00";
                gvSales.Columns["ItemQty"].SummaryItem.SummaryType = gvSales.Columns["Total"].SummaryItem.SummaryType = gvSales.Columns["PriceValue"].SummaryItem.SummaryType = gvSales.Columns["GSTValue"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                gvSales.Columns["Total"].SummaryItem.DisplayFormat = gvSales.Columns["PriceValue"].SummaryItem.DisplayFormat = gvSales.Columns["GSTValue"].SummaryItem.DisplayFormat = "{0:##,#0.00}";

                if (refocus == "1") gvSales.FocusedRowHandle = rowHandle;
            }

        }

        /// <summary>
        /// Loads a stored invoice's lines into the temp sales table for exchange; runs only when
        /// InvoiceNo is non-empty and btnXChange is checked, otherwise only shows "Incorrect".
        /// </summary>
        public void GoX(string InvoiceNo, CheckButton btnXChange, SimpleButton btnGoEx, TextEdit tQty, TextEdit tPrice, TextEdit tInvoiceX, DevExpress.XtraEditors.TileItem tilTotal, GridControl gControl, GridView gvSales, string SoldBy, SearchLookUpEdit searcItem)
        {
            if (InvoiceNo != "" && btnXChange.Checked == true)
            {
                try
                {
                    // DeleteSalesTemp is called before any invoice line is inserted.
                    DeleteSalesTemp();
                    // Unlike SalesItem, this reads by receipt number, not by counter.
                    SqlDataAdapter scmd = new SqlDataAdapter("spSalesItemByRecNo1", connection);
                    scmd.SelectCommand.CommandType = CommandType.StoredProcedure;
                    scmd.SelectCommand.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = InvoiceNo;
                    DataSet MyDataSet = new DataSet();
                    scmd.Fill(MyDataSet, "spSalesItemByRecNo1");
                    DataTable valuesTable = MyDataSet.Tables[0];
                    string pCode = "", uPrice = "";
                    double qty = 0, price = 0, disc = 0, disc2 = 0;

                    for (int i = 0; i < valuesTable.Rows.Count; ++i)
                    {
                        pCode = valuesTable.Rows[i][0].ToString();
                        qty = Convert.ToDouble(valuesTable.Rows[i][1]);
                        uPrice = valuesTable.Rows[i][2].ToString();
                        price = Convert.ToDouble(valuesTable.Rows[i][3]);
                        disc = Convert.ToDouble(valuesTable.Rows[i][4]);
                        disc2 = Convert.ToDouble(valuesTable.Rows[i][5]);
                        // TempID() is called once per line, so each inserted line gets its own
                        // value from it.
                        InsertTempSales(TempID(), pCode, qty, uPrice, price, disc, disc2);
                    }

                    DataTable SumDT = TempSalesSum();

                    // Field 3 of the first summary row is the total; a DBNull total shows "RM
                    // 0.00", and 1234.5 shows "RM 1,234.50".
                    if (SumDT.Rows[0][3] != DBNull.Value && SumDT.Rows.Count > 0)
                        tilTotal.Elements[1].Text = "RM " + string.Format("{0:#,##0.00}", Convert.ToDouble(SumDT.Rows[0][3]));
                    else
                        tilTotal.Elements[1].Text = "RM 0.00";

                    // The grid is rebuilt with refocus "0", so the focused row is left where the
                    // grid puts it, not moved to a given row.
                    SalesItem(gControl, gvSales, SoldBy, "0", 0);

                    // The invoice box and its Go button are disabled only when the rebuilt grid
                    // actually has lines.
                    if (gvSales.RowCount > 0)
                        tInvoiceX.Enabled = btnGoEx.Enabled = false;

                    tQty.Text = "1";
                    // Both Text and EditValue are cleared so the search box shows no item and
                    // holds no selection.
                    searcItem.Text = string.Empty;
                    searcItem.EditValue = null;
                    tQty.Text = tPrice.Text = "";
                }
                catch (Exception ex)
                {
                    // Any failure in the query, conversions, inserts or grid rebuild is reported
                    // here; the method then returns normally.
                    XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message + "", msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    // The shared connection is closed whether the load succeeded or failed.
                    connection.Close();
                }
            }
            else
                XtraMessageBox.Show("Incorrect", msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Returns the first result set of spHoldItem for the given hold number; a hold with no
        /// lines gives an empty table, not null.
        /// </summary>
        public DataTable HoldItemTable(string HoldNo)
        {
            SqlDataAdapter scmd = new SqlDataAdapter("spHoldItem", connection);
            scmd.SelectCommand.CommandType = CommandType.StoredProcedure;
            scmd.SelectCommand.Parameters.Add("@HoldNo", SqlDbType.VarChar).Value = HoldNo;
            DataSet MyDataSet = new DataSet();
            scmd.Fill(MyDataSet, "spHoldItem");
            return MyDataSet.Tables[0];
        }

        /// <summary>
        /// Removes one temp sales line matched by TempNo, ProductID and this counter.
        /// ExecuteNonQuery does not open the connection as the adapter's Fill does, so the shared
        /// connection must already be open.
        /// </summary>
        public void DeleteTempByID(string TempNo, string ProductID)
        {
            SqlCommand cmd;
            cmd = connection.CreateCommand();
            cmd.CommandText = "EXEC spDeleteTempSalesByID @TempNo,@ProductID,@Counter";
            cmd.Parameters.Add("@TempNo", SqlDbType.VarChar).Value = TempNo;
            cmd.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = ProductID;
            cmd.Parameters.Add("@Counter", SqlDbType.VarChar).Value = counter;
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Writes two strings to a serial display at 9600 baud, 8 data bits, no parity, one stop
        /// bit. Any failure, such as a missing or busy port, is swallowed, so the caller gets no
        /// sign that nothing was shown.
        /// </summary>
        public void DisplayWelcome(string text1, string text2, string sPort)
        {
            try
            {
                SerialPort serialPort1 = new SerialPort();
                serialPort1.PortName = sPort;
                serialPort1.BaudRate = 9600;
                serialPort1.Parity = Parity.None;
                serialPort1.DataBits = 8;
                serialPort1.StopBits = StopBits.One;

                serialPort1.Open();

                // A form feed is sent first, then a vertical tab followed by text1 and text2
                // joined with nothing between them.
                serialPort1.Write("\f");
                serialPort1.Write("\v" + text1 + text2);
                // The port is closed and disposed on success; if Write throws, the catch skips
                // these lines.
                serialPort1.Close();
                serialPort1.Dispose();
                serialPort1 = null;
            }
            catch
            {

            }
        }
    }
}
