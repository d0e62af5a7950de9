/*
 * Loads a counter's temporary sales lines into the sales grid through stored procedures on the
 * shared dr.connection, then shapes that grid's columns by BUSINESSTYPE, COUNTRY, CURRENCY and
 * _SALESPERSONONSALE. It also fills the price-list grid and a member combo box, and computes a
 * rounded bill total with its adjustment by country. SubTotal then pushes the total tile's text to
 * a serial customer display on PORT. Both sales loaders rebind gridControl2 for the current
 * dr.counter. GroupMember uses the form-level subReader, so that reader must be closed before
 * another reader runs on the same connection.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;
using System.IO.Ports;
using DevExpress.XtraPrinting;
using DevExpress.Data;
using System.Drawing.Imaging;
using DevExpress.XtraLayout;
using System.Linq;

namespace Quatetro
{
    public partial class frmSalesOrder : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Rebinds gridControl2 to spTempSalesOrder1 for this counter and order type, then rebuilds
        /// the column layout. Every column name used below is looked up only after binding, so each
        /// is expected among the procedure's returned columns.
        /// </summary>
        public void InsertGridSalesLoadQuotation()
        {
            if (gridControl2.DataSource != null)
                gridControl2.DataSource = null;
            // Clearing the columns before rebinding lets the view generate them again from the new
            // result set, instead of keeping an earlier layout.
            gvSales.Columns.Clear();
            SqlDataAdapter dataAdapter = new SqlDataAdapter("spTempSalesOrder1", dr.connection);
            dataAdapter.SelectCommand.CommandType = CommandType.StoredProcedure;
            dataAdapter.SelectCommand.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
            // The order type is sent as the combo's selected index in text form; for example,
            // index 2 is sent as "2".
            dataAdapter.SelectCommand.Parameters.Add("@OrderType", SqlDbType.Char).Value = cmbOrderType.SelectedIndex.ToString();
            DataSet ds = new DataSet();
            dataAdapter.Fill(ds, "spTempSalesOrder1");
            if ((ds.Tables[0].Rows.Count < 0))
                return;

            {
                gridControl2.DataSource = ds.Tables[0].DefaultView;
                this.gvSales.Appearance.Row.TextOptions.WordWrap = WordWrap.Wrap;
                bool d;
                GridColumn CPY = gvSales.Columns["CostPrice"];
                GridColumn CPX = gvSales.Columns["CostPriceX"];
                GridColumn GST1 = gvSales.Columns["GST1"];
                GridColumn GST2 = gvSales.Columns["GST2"];
                GridColumn PLU = gvSales.Columns["PLU"];
                GridColumn MRP = gvSales.Columns["MRP"];
                GridColumn UnitPrice = gvSales.Columns["Price"];
                GridColumn CGST = gvSales.Columns["CGST"];
                GridColumn SGST = gvSales.Columns["SGST"];
                GridColumn BatchID = gvSales.Columns["BatchID"];
                GridColumn EXPDate = gvSales.Columns["EXPDate"];
                GridColumn Discount = gvSales.Columns["Disc"];
                GridColumn tempNo = gvSales.Columns["TempNo"];
                GridColumn barcode = gvSales.Columns["Barcode"];
                // This hides every helper column in one chained assignment. The branches below
                // re-show only what they need. The local UnitPrice refers to the "Price" column,
                // which stays hidden, while the visible rate column is "UnitPrice".
                gvSales.Columns["ServedBy"].Visible = gvSales.Columns["TaxCode1"].Visible = barcode.Visible = tempNo.Visible = Discount.Visible = EXPDate.Visible = BatchID.Visible = SGST.Visible = CGST.Visible = UnitPrice.Visible = MRP.Visible = PLU.Visible = GST2.Visible = GST1.Visible = CPX.Visible = CPY.Visible = false;
                // This adds an unbound integer "#" column whose footer shows a count summary,
                // giving the number of rows.
                GridColumn no = gvSales.Columns.AddField("#");
                no.OptionsColumn.ReadOnly = true;
                no.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
                no.SummaryItem.SummaryType = SummaryItemType.Count;
                // The memo editor, together with the row WordWrap set above, lets long product
                // names wrap inside their cells instead of being cut off.
                RepositoryItemMemoEdit repository = new RepositoryItemMemoEdit();
                this.gridControl2.RepositoryItems.Add(repository);
                this.gvSales.Columns["ProductName"].ColumnEdit = repository;
                this.gvSales.Columns["ProductName"].AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
                gvSales.Columns["#"].Caption = "#";
                gvSales.Columns["ProductName"].Caption = "Product Name";
                gvSales.Columns["EXPDate"].Caption = "EXP Date";
                gvSales.Columns["Unit"].Caption = "Unit";
                gvSales.Columns["Qty"].Caption = "Qty";
                no.Width = 36;
                no.VisibleIndex = 0;
                gvSales.Columns["ProductName"].VisibleIndex = 1;
                // "0" and "3" show Unit at position 2. "1" hides Unit and moves Qty, UnitPrice and
                // Total left by one. "2" puts BatchID and EXPDate at 2 and 3 and moves the rest
                // right by two. With any other value, only # and ProductName get explicit
                // positions. ServedBy is always placed just after Total when _SALESPERSONONSALE is
                // "1".
                if (BUSINESSTYPE == "0" || BUSINESSTYPE == "3")
                {
                    gvSales.Columns["Unit"].VisibleIndex = 2;
                    gvSales.Columns["Qty"].VisibleIndex = 3;
                    gvSales.Columns["UnitPrice"].VisibleIndex = 4;
                    gvSales.Columns["Total"].VisibleIndex = 5;
                    if (_SALESPERSONONSALE == "1")
                    {
                        gvSales.Columns["ServedBy"].Visible = true;
                        gvSales.Columns["ServedBy"].VisibleIndex = 6;
                    }
                }
                else if (BUSINESSTYPE == "1")
                {
                    gvSales.Columns["Unit"].Visible = false;
                    gvSales.Columns["Qty"].VisibleIndex = 2;
                    gvSales.Columns["UnitPrice"].VisibleIndex = 3;
                    gvSales.Columns["Total"].VisibleIndex = 4;

                    if (_SALESPERSONONSALE == "1")
                    {
                        gvSales.Columns["ServedBy"].Visible = true;
                        gvSales.Columns["ServedBy"].VisibleIndex = 5;
                    }
                }
                else if (BUSINESSTYPE == "2")
                {
                    GridColumn batchID = gvSales.Columns["BatchID"];
                    // BatchID and EXPDate were hidden above, so they must be made visible again
                    // before their VisibleIndex values matter.
                    gvSales.Columns["EXPDate"].Visible = batchID.Visible = true;
                    gvSales.Columns["BatchID"].VisibleIndex = 2;
                    gvSales.Columns["EXPDate"].VisibleIndex = 3;
                    gvSales.Columns["Unit"].VisibleIndex = 4;
                    gvSales.Columns["Qty"].VisibleIndex = 5;
                    gvSales.Columns["UnitPrice"].VisibleIndex = 6;
                    gvSales.Columns["Total"].VisibleIndex = 7;
                    if (_SALESPERSONONSALE == "1")
                    {
                        gvSales.Columns["ServedBy"].Visible = true;
                        gvSales.Columns["ServedBy"].VisibleIndex = 8;
                    }
                }
                // The currency text is appended in parentheses. For example, a CURRENCY of "X"
                // gives "MRP (X)", "Rate (X)" and "Total (X)".
                gvSales.Columns["MRP"].Caption = "MRP" + " " + "(" + CURRENCY + ")";
                gvSales.Columns["UnitPrice"].Caption = "Rate" + " " + "(" + CURRENCY + ")";
                gvSales.Columns["Total"].Caption = "Total" + " " + "(" + CURRENCY + ")";

                // MRP was hidden above and is re-shown only for INDIA. It gets no explicit
                // VisibleIndex here.
                if (COUNTRY == "INDIA")
                {
                    gvSales.Columns["MRP"].Visible = true;
                }

                gvSales.Columns["ProductName"].Width = 297;
                // The chained assignment makes each listed column read-only. d only receives the
                // final value.
                gvSales.Columns["#"].OptionsColumn.ReadOnly = gvSales.Columns["Total"].OptionsColumn.ReadOnly = gvSales.Columns["PLU"].OptionsColumn.ReadOnly = gvSales.Columns["Price"].OptionsColumn.ReadOnly = gvSales.Columns["ProductName"].OptionsColumn.ReadOnly = gvSales.Columns["SGST"].OptionsColumn.ReadOnly = gvSales.Columns["CGST"].OptionsColumn.ReadOnly = d = true;
                gvSales.Columns["#"].DisplayFormat.FormatType = gvSales.Columns["Qty"].DisplayFormat.FormatType = gvSales.Columns["CostPrice"].DisplayFormat.FormatType = gvSales.Columns["UnitPrice"].DisplayFormat.FormatType = gvSales.Columns["Price"].DisplayFormat.FormatType = gvSales.Columns["CGST"].DisplayFormat.FormatType = gvSales.Columns["SGST"].DisplayFormat.FormatType = gvSales.Columns["Total"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                // Editing is turned off for the same display-only columns, which leaves Qty and
                // UnitPrice as the editable visible values.
                gvSales.Columns["#"].OptionsColumn.AllowEdit = gvSales.Columns["PLU"].OptionsColumn.AllowEdit = gvSales.Columns["ProductName"].OptionsColumn.AllowEdit = gvSales.Columns["CGST"].OptionsColumn.AllowEdit = gvSales.Columns["SGST"].OptionsColumn.AllowEdit = gvSales.Columns["Total"].OptionsColumn.AllowEdit = gvSales.Columns["Price"].OptionsColumn.AllowEdit = d = false;
                gvSales.Columns["CostPrice"].DisplayFormat.FormatString = gvSales.Columns["UnitPrice"].DisplayFormat.FormatString = gvSales.Columns["Total"].DisplayFormat.FormatString = gvSales.Columns["CGST"].DisplayFormat.FormatString = gvSales.Columns["SGST"].DisplayFormat.FormatString = gvSales.Columns["Price"].DisplayFormat.FormatString = "#,##0.00";
                // The "#,##0.##" format drops trailing zeros, so 2.50 shows as 2.5 and 3.00 as 3.
                // Money columns always show two decimals.
                gvSales.Columns["#"].DisplayFormat.FormatString = gvSales.Columns["Qty"].DisplayFormat.FormatString = "#,##0.##";
                // Footer sums cover quantity, tax and amount columns. The "{0:##,#0.00}" format
                // shows a sum of 1234.5 as 1,234.50.
                gvSales.Columns["Qty"].SummaryItem.SummaryType = gvSales.Columns["Total"].SummaryItem.SummaryType = gvSales.Columns["CGST"].SummaryItem.SummaryType = gvSales.Columns["SGST"].SummaryItem.SummaryType = gvSales.Columns["Price"].SummaryItem.SummaryType = SummaryItemType.Sum;
                gvSales.Columns["Total"].SummaryItem.DisplayFormat = gvSales.Columns["CGST"].SummaryItem.DisplayFormat = gvSales.Columns["SGST"].SummaryItem.DisplayFormat = gvSales.Columns["Price"].SummaryItem.DisplayFormat = "{0:##,#0.00}";
                gvSales.Columns["Qty"].SummaryItem.DisplayFormat = "{0:##,#0.##}";
                // Best-fit runs last, so the widths are measured against the final captions and
                // formats.
                this.gvSales.BestFitColumns();
            }
        }
        /// <summary>
        /// Binds the active product list to gridPriceList. With no rows, the grid is left with no
        /// data source and no columns.
        /// </summary>
        public void ProductList()
        {
            if (gridPriceList.DataSource != null)
                gridPriceList.DataSource = null;
            gvPriceList.Columns.Clear();
            SqlDataAdapter dataAdapter = new SqlDataAdapter("spActiveProductListX", dr.connection);
            dataAdapter.SelectCommand.CommandType = CommandType.StoredProcedure;
            DataSet ds = new DataSet();
            dataAdapter.Fill(ds, "spActiveProductListX");
            if (ds.Tables[0].Rows.Count>0)
            {
                this.gridPriceList.DataSource = ds.Tables[0].DefaultView;
                gvPriceList.Columns["Price"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                gvPriceList.Columns["Price"].DisplayFormat.FormatString = "#,##0.00";
                // d takes the false value assigned to both AllowEdit flags and is reused on the
                // next line to hide isExpire and PLU Code.
                bool d = gvPriceList.Columns["Product Name"].OptionsColumn.AllowEdit = gvPriceList.Columns["Price"].OptionsColumn.AllowEdit = false;
                gvPriceList.Columns["isExpire"].Visible = gvPriceList.Columns["PLU Code"].Visible = d;
                gvPriceList.Columns["Price"].Width = 20;
            }
        }
        /// <summary>
        /// Replaces the combo's items with the value of column name from each row that
        /// spActiveMemberDropdown returns for memberType. ExecuteReader needs dr.connection to be
        /// open already. The reader goes into the shared subReader field and is closed at the end.
        /// </summary>
        public void GroupMember(DevExpress.XtraEditors.ComboBoxEdit group, string memberType, string name)
        {
            group.Properties.Items.Clear();
            group.Text = string.Empty;
            SqlCommand cmd = dr.connection.CreateCommand();
            cmd.CommandText = "EXEC spActiveMemberDropdown @MemberType";
            cmd.Parameters.Add("@MemberType", SqlDbType.VarChar).Value = memberType;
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
        /// Returns { roundedTotal, adjustment }, where the adjustment is what was added to the
        /// two-decimal total. If COUNTRY is neither INDIA nor MALAYSIA, the two-decimal total
        /// comes back with a 0 adjustment.
        /// </summary>
        public decimal[] RoundingValue(decimal amt)
        {
            decimal roundingAmt, rounding = 0;

            roundingAmt = 0;
            // Math.Round on a decimal uses midpoint-to-even by default. roundingAmt starts as this
            // two-decimal total, so countries not handled below return it with a 0 adjustment.
            decimal total = Math.Round(amt, 2);
            roundingAmt = total;
            decimal rem = 0.00M;
            // The cents come from splitting the total's text on '.'. When there is no '.' part, as
            // with a whole number, rem stays 0 and str stays empty.
            string[] remainder = Convert.ToString(total).Split('.');
            string str = "";
            if (remainder.Length == 2)
            {
                // Padding turns a one-digit fraction into two digits: 12.5 gives "50". str keeps
                // the last cent digit, and rem keeps the whole two-digit cents value.
                remainder[1] = remainder[1].PadRight(2, '0');
                str = remainder[1].Substring(1);
                rem = Convert.ToDecimal(remainder[1]);
            }
            if (COUNTRY == "INDIA")
            {
                // This rounds to a whole unit. For 12.37, rem is 37, so rounding is -0.37 and the
                // result is 12.00. For 12.50, rem is 50, so rounding is +0.50 and the result is
                // 13.00.
                if (rem < 50)
                {
                    rounding = -rem * 0.01M;
                    total = total + rounding;
                    roundingAmt = Math.Round(total, 2);
                }
                else if (rem >= 50)
                {
                    rounding = (100 - rem) * 0.01M;
                    total = total + rounding;
                    roundingAmt = Math.Round(total, 2);
                }
            }
            else if (COUNTRY == "MALAYSIA")
            {
                // This rounds to the nearest 0.05 using the last cent digit. Digits 0 and 5 need
                // no change, and an empty str means there was no fraction.
                if (str != "" && str != "5" && str != "0" && str.Length == 1)
                {
                    // Digits 1, 2, 6 and 7 round down to the lower multiple of 0.05, and 3, 4, 8
                    // and 9 round up. For example, 10.23 gets +0.02 and becomes 10.25, while 10.27
                    // gets -0.02 and also becomes 10.25.
                    if (Convert.ToInt32(str) == 1 || Convert.ToInt32(str) == 6)
                    {
                        rounding = -0.01M;
                        total = total - 0.01M;
                        roundingAmt = Math.Round(total, 2);
                    }
                    else if (Convert.ToInt32(str) == 2 || Convert.ToInt32(str) == 7)
                    {
                        rounding = -0.02M;
                        total = total - 0.02M;
                        roundingAmt = Math.Round(total, 2);
                    }
                    else if (Convert.ToInt32(str) == 3 || Convert.ToInt32(str) == 8)
                    {
                        rounding = 0.02M;
                        total = total + 0.02M;
                        roundingAmt = Math.Round(total, 2);
                    }
                    else if (Convert.ToInt32(str) == 4 || Convert.ToInt32(str) == 9)
                    {
                        rounding = 0.01M;
                        total = total + 0.01M;
                        roundingAmt = Math.Round(total, 2);
                    }
                }

                else
                    roundingAmt = total;

            }

            // Index 0 is the amount to charge and index 1 is the signed adjustment. For example,
            // 12.37 in INDIA returns { 12.00, -0.37 }.
            return new decimal[] { roundingAmt, rounding };

        }
        /// <summary>
        /// Sends the current total to the customer display. This happens only when the grid has
        /// rows and the total tile's second element has text.
        /// </summary>
        public void SubTotal()
        {
            if (gvSales.RowCount > 0 && tileTotalItem.Elements[1].Text != "")
            {
                #region CustDisplay
                // An empty PORT means no display is configured, so nothing is sent.
                if (PORT != String.Empty)
                {
                    try
                    {
                        // The port is opened and closed on each call at 9600 baud, 8 data bits, no
                        // parity, one stop bit. A form feed is written first, then a vertical tab,
                        // "Total", a newline and the total text.
                        SerialPort sPort = new SerialPort();
                        sPort.PortName = PORT;
                        sPort.BaudRate = 9600;
                        sPort.Parity = Parity.None;
                        sPort.DataBits = 8;
                        sPort.StopBits = StopBits.One;
                        sPort.Open();
                        sPort.Write("\f");
                        sPort.Write("\v" + "Total" + "\n" + tileTotalItem.Elements[1].Text);
                        sPort.Close();
                        sPort.Dispose();
                        sPort = null;
                    }
                    catch
                    {

                    }
                }
                #endregion

            }
        }

        /// <summary>
        /// Rebinds gridControl2 to spTempSalesOrder for this counter without an order type. Unlike
        /// the quotation loader, it neither clears nor reconfigures gvSales.Columns, so the column
        /// setup already on the view carries over.
        /// </summary>
        public void InsertGridSalesLoad()
        {
            if (gridControl2.DataSource != null)
                gridControl2.DataSource = null;
            SqlDataAdapter dataAdapter = new SqlDataAdapter("spTempSalesOrder", dr.connection);
            dataAdapter.SelectCommand.CommandType = CommandType.StoredProcedure;
            dataAdapter.SelectCommand.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
            DataSet ds = new DataSet();
            dataAdapter.Fill(ds, "spTempSalesOrder");
            if ((ds.Tables[0].Rows.Count < 0))
                return;

            {
                gridControl2.DataSource = ds.Tables[0].DefaultView;
                this.gvSales.BestFitColumns();
            }
        }
    }
}
