/*
 * Rebuilds the sales grid from the spTempSalesOrder stored procedure, run for the current
 * dr.counter value, and then lays out its columns. The method drops the old data source and
 * columns and binds the new rows. It adds a read-only "#" column, hides every optional column, and
 * then shows and orders the needed ones according to BUSINESSTYPE and the isSHOWSTOCK,
 * isSHOWCOSTPRICE, isDISCOUNT and _SALESPERSONONSALE settings. Last it applies captions, number
 * formats, footer sums and edit locks. Every column lookup by field name relies on the procedure
 * returning that field; a missing one gives no column, and the property access on it fails.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using System.Data.SqlClient;

namespace Quatetro
{
    public partial class frmSalesOrder : DevExpress.XtraEditors.XtraForm
    {
        public void InsertGridSalesLoadNew()
        {
            // The data source is detached and the columns are cleared first, so the view builds a
            // fresh column set from the new result's fields and keeps nothing from the earlier
            // layout.
            if (gridControl2.DataSource != null)
                gridControl2.DataSource = null;
            gvSales.Columns.Clear();
            // The command runs as a stored procedure, and its single @Counter parameter is sent as
            // VarChar with the value of dr.counter.
            SqlDataAdapter da = new SqlDataAdapter("spTempSalesOrder", dr.connection);

            da.SelectCommand.CommandType = CommandType.StoredProcedure;
            da.SelectCommand.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;

            DataSet ds = new DataSet();
            // Fill loads the result set into ds.Tables[0]; only that first table is bound and used
            // by the rest of the method.
            da.Fill(ds, "spTempSalesOrder");

            if (ds.Tables[0].Rows.Count < 0)
            {
                return;
            }
            // The grid is bound to the table's DefaultView, so the columns looked up by field name
            // below come from the result's column names.
            gridControl2.DataSource = ds.Tables[0].DefaultView;

            gvSales.Appearance.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;

            //Count
            GridColumn col1 = gvSales.Columns.AddField("#");
            // "#" has no matching field in the result, so it is added as an unbound integer
            // column. Its Count summary shows the number of rows in the footer.
            col1.OptionsColumn.ReadOnly = true;
            col1.UnboundType = UnboundColumnType.Integer;
            col1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;

            // These lookups are held only so the next statement can hide all of the columns in one
            // chained assignment.
            GridColumn StockColumn = gvSales.Columns["Stock"];
            GridColumn CostPriceFOCColumn = gvSales.Columns["CostPriceFOC"];
            GridColumn CostPriceColumn = gvSales.Columns["CostPrice"];
            GridColumn CostPriceXColumn = gvSales.Columns["CostPriceX"];
            GridColumn GST1Column = gvSales.Columns["GST1"];
            GridColumn GST2Column = gvSales.Columns["GST2"];
            GridColumn PLUColumn = gvSales.Columns["PLU"];
            GridColumn MRPColumn = gvSales.Columns["MRP"];
            GridColumn PriceColumn = gvSales.Columns["Price"];
            GridColumn CGSTColumn = gvSales.Columns["CGST"];
            GridColumn SGSTColumn = gvSales.Columns["SGST"];
            GridColumn BatchIDColumn = gvSales.Columns["BatchID"];
            GridColumn BatchNoColumn = gvSales.Columns["BatchNo"];
            GridColumn EXPDateColumn = gvSales.Columns["EXPDate"];
            GridColumn DiscColumn = gvSales.Columns["Disc"];
            GridColumn TempNoColumn = gvSales.Columns["TempNo"];
            GridColumn BarcodeColumn = gvSales.Columns["Barcode"];

            // Everything optional starts hidden. Each branch below turns back on only the columns
            // it needs, so a column left out of a branch stays off.
            gvSales.Columns["ServedBy"].Visible = gvSales.Columns["TaxCode1"].Visible =
            BarcodeColumn.Visible = TempNoColumn.Visible = DiscColumn.Visible =
            EXPDateColumn.Visible = BatchNoColumn.Visible = BatchIDColumn.Visible =
            SGSTColumn.Visible = CGSTColumn.Visible =  PriceColumn.Visible =
            MRPColumn.Visible = PLUColumn.Visible =  GST2Column.Visible =
            GST1Column.Visible = CostPriceXColumn.Visible = CostPriceColumn.Visible =
            CostPriceFOCColumn.Visible = StockColumn.Visible = false;

            // "#" is pinned to position 0, so in every branch below the numbering of visible
            // columns starts at 1.
            col1.Width = 36;
            col1.VisibleIndex = 0;



            // ProductName is shown through a memo editor registered with the grid's repository,
            // and its cell text is centred vertically.
            RepositoryItemMemoEdit mmoEdit1 = new RepositoryItemMemoEdit();
            gridControl2.RepositoryItems.Add(mmoEdit1);
            gvSales.Columns["ProductName"].ColumnEdit = mmoEdit1;

            gvSales.Columns["ProductName"].AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;

            //Captions
            gvSales.Columns["#"].Caption = "#";
            gvSales.Columns["ProductName"].Caption = "Product Name";
            gvSales.Columns["EXPDate"].Caption = "EXP Date";
            gvSales.Columns["Stock"].Caption = "Stock";
            gvSales.Columns["Unit"].Caption = "Unit";
            gvSales.Columns["Qty"].Caption = "Qty";
            gvSales.Columns["Disc"].Caption = "Disc (%)";

            // Business types "0" and "3" share one layout. Its four branches cover the
            // combinations of the stock and cost flags, and each branch then adds Disc and
            // ServedBy after UnitPrice when they are enabled.
            if (BUSINESSTYPE == "0" || BUSINESSTYPE == "3")
            {
                if (!isSHOWSTOCK && !isSHOWCOSTPRICE)
                {
                    // Neither stock nor cost is shown, so the order is ProductName, Unit, Qty,
                    // UnitPrice. Disc, Total and ServedBy follow from index 5, with each optional
                    // column moving the next one along by one.
                    gvSales.Columns["ProductName"].VisibleIndex = 1;
                    gvSales.Columns["Unit"].VisibleIndex = 2;
                    gvSales.Columns["Qty"].VisibleIndex = 3;
                    gvSales.Columns["UnitPrice"].VisibleIndex = 4;
                    if (!isDISCOUNT)
                    {
                        gvSales.Columns["Total"].VisibleIndex = 5;
                        if (_SALESPERSONONSALE == "1")
                        {
                            gvSales.Columns["ServedBy"].Visible = true;
                            gvSales.Columns["ServedBy"].VisibleIndex = 6;
                        }
                    }
                    else
                    {
                        gvSales.Columns["Disc"].Visible = true;
                        gvSales.Columns["Disc"].VisibleIndex = 5;
                        gvSales.Columns["Total"].VisibleIndex = 6;
                        if (_SALESPERSONONSALE == "1")
                        {
                            gvSales.Columns["ServedBy"].Visible = true;
                            gvSales.Columns["ServedBy"].VisibleIndex = 7;
                        }
                    }
                }
                else if (!isSHOWSTOCK && isSHOWCOSTPRICE)
                {
                    // Cost price goes in at index 2, directly after the product, and the remaining
                    // columns shift one place to the right compared with the branch above.
                    gvSales.Columns["CostPrice"].Visible = true;
                    gvSales.Columns["ProductName"].VisibleIndex = 1;
                    gvSales.Columns["CostPrice"].VisibleIndex = 2;
                    gvSales.Columns["Unit"].VisibleIndex = 3;
                    gvSales.Columns["Qty"].VisibleIndex = 4;
                    gvSales.Columns["UnitPrice"].VisibleIndex = 5;
                    if (!isDISCOUNT)
                    {
                        gvSales.Columns["Total"].VisibleIndex = 6;
                        if (_SALESPERSONONSALE == "1")
                        {
                            gvSales.Columns["ServedBy"].Visible = true;
                            gvSales.Columns["ServedBy"].VisibleIndex = 7;
                        }
                    }
                    else
                    {
                        gvSales.Columns["Disc"].Visible = true;
                        gvSales.Columns["Disc"].VisibleIndex = 6;
                        gvSales.Columns["Total"].VisibleIndex = 7;
                        if (_SALESPERSONONSALE == "1")
                        {
                            gvSales.Columns["ServedBy"].Visible = true;
                            gvSales.Columns["ServedBy"].VisibleIndex = 8;
                        }
                    }
                }
                else if (isSHOWSTOCK && !isSHOWCOSTPRICE)
                {
                    // Same layout as the cost-only branch, with Stock taking index 2 in place of
                    // CostPrice.
                    gvSales.Columns["Stock"].Visible = true;
                    gvSales.Columns["ProductName"].VisibleIndex = 1;
                    gvSales.Columns["Stock"].VisibleIndex = 2;
                    gvSales.Columns["Unit"].VisibleIndex = 3;
                    gvSales.Columns["Qty"].VisibleIndex = 4;
                    gvSales.Columns["UnitPrice"].VisibleIndex = 5;
                    if (!isDISCOUNT)
                    {
                        gvSales.Columns["Total"].VisibleIndex = 6;
                        if (_SALESPERSONONSALE == "1")
                        {
                            gvSales.Columns["ServedBy"].Visible = true;
                            gvSales.Columns["ServedBy"].VisibleIndex = 7;
                        }
                    }
                    else
                    {
                        gvSales.Columns["Disc"].Visible = true;
                        gvSales.Columns["Disc"].VisibleIndex = 6;
                        gvSales.Columns["Total"].VisibleIndex = 7;
                        if (_SALESPERSONONSALE == "1")
                        {
                            gvSales.Columns["ServedBy"].Visible = true;
                            gvSales.Columns["ServedBy"].VisibleIndex = 8;
                        }
                    }
                }
                else if (isSHOWSTOCK && isSHOWCOSTPRICE)
                {
                    // Stock and cost are both shown. For example, with discount on and
                    // _SALESPERSONONSALE "1" the order is ProductName 1, Stock 2, CostPrice 3,
                    // Unit 4, Qty 5, UnitPrice 6, Disc 7, Total 8, ServedBy 9.
                    gvSales.Columns["CostPrice"].Visible = gvSales.Columns["Stock"].Visible = true;
                    gvSales.Columns["ProductName"].VisibleIndex = 1;
                    gvSales.Columns["Stock"].VisibleIndex = 2;
                    gvSales.Columns["CostPrice"].VisibleIndex = 3;
                    gvSales.Columns["Unit"].VisibleIndex = 4;
                    gvSales.Columns["Qty"].VisibleIndex = 5;
                    gvSales.Columns["UnitPrice"].VisibleIndex = 6;
                    if (!isDISCOUNT)
                    {
                        gvSales.Columns["Total"].VisibleIndex = 7;
                        if (_SALESPERSONONSALE == "1")
                        {
                            gvSales.Columns["ServedBy"].Visible = true;
                            gvSales.Columns["ServedBy"].VisibleIndex = 8;
                        }
                    }
                    else
                    {
                        gvSales.Columns["Disc"].Visible = true;
                        gvSales.Columns["Disc"].VisibleIndex = 7;
                        gvSales.Columns["Total"].VisibleIndex = 8;
                        if (_SALESPERSONONSALE == "1")
                        {
                            gvSales.Columns["ServedBy"].Visible = true;
                            gvSales.Columns["ServedBy"].VisibleIndex = 9;
                        }
                    }
                }

                // Only business types "0" and "3" get the discount picker. Disc becomes a button
                // editor whose " % " button also answers to F1 and sends presses to
                // btnDiscount_ButtonPressed.
                if (isDISCOUNT)
                {
                    RepositoryItemButtonEdit btnDiscount = new RepositoryItemButtonEdit();
                    SerializableAppearanceObject discButtonAppearance = new SerializableAppearanceObject();
                    discButtonAppearance.Font = new Font("Tahoma", 11, FontStyle.Bold);
                    discButtonAppearance.FontStyleDelta = FontStyle.Bold;
                    discButtonAppearance.Options.UseFont = true;
                    // Assign replaces the editor's default first button with a glyph-style button.
                    // It carries the " % " caption, the F1 shortcut, the "Choose Discount" tooltip
                    // and the bold Tahoma 11 appearance for all four button states.
                    btnDiscount.Buttons[0].Assign(new EditorButton(ButtonPredefines.Glyph, " % ", -1, true, true, false, ImageLocation.MiddleCenter, (Image)null,"", new KeyShortcut(Keys.F1), discButtonAppearance, discButtonAppearance, discButtonAppearance, discButtonAppearance, "Choose Discount", (short)1, null, true));
                    btnDiscount.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnDiscount_ButtonPressed);
                    gridControl2.RepositoryItems.Add(btnDiscount);
                    gvSales.Columns["Disc"].ColumnEdit = btnDiscount;
                }
            }
            else if (BUSINESSTYPE == "1")
            {
                // Business type "1" hides Unit and never shows stock, cost or discount. Its layout
                // is ProductName, Qty, UnitPrice, Total, plus ServedBy at 5 when it is enabled.
                gvSales.Columns["Unit"].Visible = false;
                gvSales.Columns["ProductName"].VisibleIndex = 1;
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
                // Business type "2" shows batch number and expiry date after the product. Disc and
                // ServedBy then follow UnitPrice from index 7 when they are enabled, as in the
                // other layouts.
                gvSales.Columns["BatchNo"].Visible = gvSales.Columns["EXPDate"].Visible = true;
                gvSales.Columns["ProductName"].VisibleIndex = 1;
                gvSales.Columns["BatchNo"].VisibleIndex = 2;
                gvSales.Columns["EXPDate"].VisibleIndex = 3;
                gvSales.Columns["Unit"].VisibleIndex = 4;
                gvSales.Columns["Qty"].VisibleIndex = 5;
                gvSales.Columns["UnitPrice"].VisibleIndex = 6;
                if (!isDISCOUNT)
                {
                    gvSales.Columns["Total"].VisibleIndex = 7;
                    if (_SALESPERSONONSALE == "1")
                    {
                        gvSales.Columns["ServedBy"].Visible = true;
                        gvSales.Columns["ServedBy"].VisibleIndex = 8;
                    }
                }
                else
                {
                    gvSales.Columns["Disc"].Visible = true;
                    gvSales.Columns["Disc"].VisibleIndex = 7;
                    gvSales.Columns["Total"].VisibleIndex = 8;
                    if (_SALESPERSONONSALE == "1")
                    {
                        gvSales.Columns["ServedBy"].Visible = true;
                        gvSales.Columns["ServedBy"].VisibleIndex = 9;
                    }
                }
            }

            //rename column captions
            gvSales.Columns["MRP"].Caption = "MRP (" + CURRENCY + ")";
            gvSales.Columns["UnitPrice"].Caption = "Rate (" + CURRENCY + ")";
            gvSales.Columns["CostPrice"].Caption = "Cost (" + CURRENCY + ")";
            gvSales.Columns["Total"].Caption = "Total (" + CURRENCY + ")";
                // MRP is hidden by default and is made visible only when COUNTRY is "INDIA". No
                // position is set for it here.
                if (COUNTRY == "INDIA")
                {
                    gvSales.Columns["MRP"].Visible = true;
                }

            // A fixed width is given to ProductName.
            gvSales.Columns["ProductName"].Width = 297;

            // These columns are marked read-only, so their values can be viewed but not changed in
            // the grid.
            gvSales.Columns["#"].OptionsColumn.ReadOnly = gvSales.Columns["Stock"].OptionsColumn.ReadOnly = 
            gvSales.Columns["CostPrice"].OptionsColumn.ReadOnly = gvSales.Columns["Total"].OptionsColumn.ReadOnly = 
            gvSales.Columns["PLU"].OptionsColumn.ReadOnly = gvSales.Columns["Price"].OptionsColumn.ReadOnly = 
            gvSales.Columns["ProductName"].OptionsColumn.ReadOnly = gvSales.Columns["SGST"].OptionsColumn.ReadOnly =
            gvSales.Columns["CGST"].OptionsColumn.ReadOnly = true;

            // A custom format type is set on these columns so that the format strings below are
            // applied to their values.
            gvSales.Columns["#"].DisplayFormat.FormatType = gvSales.Columns["CostPrice"].DisplayFormat.FormatType = gvSales.Columns["Stock"].DisplayFormat.FormatType
                = gvSales.Columns["Qty"].DisplayFormat.FormatType = gvSales.Columns["UnitPrice"].DisplayFormat.FormatType = gvSales.Columns["Price"].DisplayFormat.FormatType =
                gvSales.Columns["CGST"].DisplayFormat.FormatType = gvSales.Columns["SGST"].DisplayFormat.FormatType = gvSales.Columns["Disc"].DisplayFormat.FormatType = gvSales.Columns["Total"].DisplayFormat.FormatType =
                DevExpress.Utils.FormatType.Custom;

            // "#,##0.##" prints up to two decimals with thousands grouping. For example, 1234.5
            // shows as "1,234.5" and 12 shows as "12".
            gvSales.Columns["#"].DisplayFormat.FormatString = gvSales.Columns["Stock"].DisplayFormat.FormatString = gvSales.Columns["Qty"].DisplayFormat.FormatString =
                "#,##0.##";
            // Money columns and Disc use "#,##0.00", which always prints two decimals. For
            // example, 1234.5 shows as "1,234.50".
            gvSales.Columns["UnitPrice"].DisplayFormat.FormatString = gvSales.Columns["Total"].DisplayFormat.FormatString =
            gvSales.Columns["CostPrice"].DisplayFormat.FormatString = gvSales.Columns["CGST"].DisplayFormat.FormatString =
            gvSales.Columns["SGST"].DisplayFormat.FormatString = gvSales.Columns["Price"].DisplayFormat.FormatString =
            gvSales.Columns["Disc"].DisplayFormat.FormatString = "#,##0.00";


            // Expiry dates display with the day, the abbreviated month name and a four-digit year.
            gvSales.Columns["EXPDate"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gvSales.Columns["EXPDate"].DisplayFormat.FormatString = "dd-MMM-yyyy";

            // Footer totals are summed for Qty, Total, CGST, SGST and Price; the "#" column
            // already carries its row count.
            gvSales.Columns["Qty"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            gvSales.Columns["Total"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            gvSales.Columns["CGST"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            gvSales.Columns["SGST"].SummaryItem.SummaryType = gvSales.Columns["Price"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

            // The money sums use the same grouping with two fixed decimals. For example, a total
            // of 1500 shows as "1,500.00".
            gvSales.Columns["Total"].SummaryItem.DisplayFormat = gvSales.Columns["CGST"].SummaryItem.DisplayFormat =
            gvSales.Columns["SGST"].SummaryItem.DisplayFormat = gvSales.Columns["Price"].SummaryItem.DisplayFormat = "{0:##,#0.00}";

            // The quantity sum keeps up to two decimals, matching the format of the Qty cells.
            gvSales.Columns["Qty"].SummaryItem.DisplayFormat = "{0:##,#0.##}";
            // AllowEdit false keeps the cell editor from opening on these columns. Qty, UnitPrice,
            // Disc and Unit are not in this list or in the read-only list above, so this method
            // leaves them open for entry.
            gvSales.Columns["Price"].OptionsColumn.AllowEdit = gvSales.Columns["CGST"].OptionsColumn.AllowEdit =
                gvSales.Columns["SGST"].OptionsColumn.AllowEdit = gvSales.Columns["Total"].OptionsColumn.AllowEdit =
                gvSales.Columns["ProductName"].OptionsColumn.AllowEdit = gvSales.Columns["CostPrice"].OptionsColumn.AllowEdit = gvSales.Columns["Stock"].OptionsColumn.AllowEdit =
                gvSales.Columns["PLU"].OptionsColumn.AllowEdit = gvSales.Columns["#"].OptionsColumn.AllowEdit =
                false;
            // Best fit runs last, so column widths are measured against the final visibility,
            // captions and formats.
            gvSales.BestFitColumns();
        }
    }
}
