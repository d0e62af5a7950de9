/*
 * Rebuilds the sales grid gvSales for the current counter. It empties gridControl2, fills a
 * DataSet from the spTempSales stored procedure using counter, and binds the first table's default
 * view. It then hides helper fields and adds an unbound "#" column. Next it picks a column order
 * from BUSINESSTYPE, with isSHOWSTOCK, isSHOWCOSTPRICE, isDISCOUNT and _SALESPERSONONSALE deciding
 * which optional columns appear and where. Captions, currency suffixes, edit locks, number formats
 * and footer sums follow, and BestFitColumns runs last. Every column looked up by name must be in
 * the procedure's result: a missing one yields a null column, and the next property access throws.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Skins;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using System.Data.OleDb;
using DevExpress.XtraBars.Ribbon;
using DevExpress.Utils;
using System.Printing;
using System.Management;
using System.Drawing.Printing;
using System.Resources;
using System.Media;
namespace Quatetro
{
    public partial class frmSalespot : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Can be run again on every reload. The data source and columns are cleared first, so the
        /// new layout is built only from the newest rows for counter.
        /// </summary>
        public void InsertGridSalesLoadNew()
        {
       
            // Unbinding happens before the query. If Fill below throws, for example with a
            // SqlException, the grid is left unbound with no columns rather than showing rows from
            // the previous load.
            if (gridControl2.DataSource != null)
                gridControl2.DataSource = null;

            // With the collection empty, binding the new view lets the grid create one column per
            // field of the result. The lookups by field name below depend on those columns.
            gvSales.Columns.Clear();
            // The procedure runs with a single VarChar parameter @Counter taken from counter. Fill
            // opens and closes the connection itself when it is closed, and names the first result
            // table spTempSales, which is Tables[0] below.
            SqlDataAdapter adp = new SqlDataAdapter("spTempSales", dr.connection);
            adp.SelectCommand.CommandType = CommandType.StoredProcedure;
            adp.SelectCommand.Parameters.Add("@Counter", SqlDbType.VarChar).Value = counter;
            DataSet ds = new DataSet();
            adp.Fill(ds, "spTempSales");
            // An empty result still passes this test, so the grid gets its columns and layout even
            // before any line is added.
            if (ds.Tables[0].Rows.Count >= 0)
            {
                // Binding DefaultView rather than the table means any sort or row filter set on
                // that view also applies to what the grid shows.
                gridControl2.DataSource = ds.Tables[0].DefaultView;
                gvSales.Appearance.Row.TextOptions.WordWrap = WordWrap.NoWrap;
                // ServedBy starts hidden and is turned back on in each layout only when
                // _SALESPERSONONSALE is "1". TaxCode1 stays hidden in every case.
                gvSales.Columns["ServedBy"].Visible = gvSales.Columns["TaxCode1"].Visible = false;
                // Each field in this run is hidden up front. The layout branches turn back on only
                // Stock, CostPrice, Disc, BatchNo and EXPDate, plus MRP when COUNTRY is "INDIA".
                // TaxCode1, CostPriceFOC, CostPriceX, GST1, GST2, PLU, Price, CGST, SGST, BatchID,
                // TempNo and Barcode stay out of view whatever the settings.
                DevExpress.XtraGrid.Columns.GridColumn gridColumn13 = gvSales.Columns["Stock"];
                gvSales.Columns["Stock"].Visible = false;
                DevExpress.XtraGrid.Columns.GridColumn gridColumn12 = gvSales.Columns["CostPriceFOC"];
                gvSales.Columns["CostPriceFOC"].Visible = false;
                DevExpress.XtraGrid.Columns.GridColumn gridColumn11 = gvSales.Columns["CostPrice"];
                gvSales.Columns["CostPrice"].Visible = false;
                DevExpress.XtraGrid.Columns.GridColumn gridColumn10 = gvSales.Columns["CostPriceX"];

                gvSales.Columns["CostPriceX"].Visible = false;
                DevExpress.XtraGrid.Columns.GridColumn gridColumn9 = gvSales.Columns["GST1"];
                gvSales.Columns["GST1"].Visible = false;
                DevExpress.XtraGrid.Columns.GridColumn gridColumn8 = gvSales.Columns["GST2"];
                gvSales.Columns["GST2"].Visible = false;
                DevExpress.XtraGrid.Columns.GridColumn gridColumn7 = gvSales.Columns["PLU"];
                gvSales.Columns["PLU"].Visible = false;
                DevExpress.XtraGrid.Columns.GridColumn gridColumn6 = gvSales.Columns["MRP"];
                gvSales.Columns["MRP"].Visible = false;
        
                DevExpress.XtraGrid.Columns.GridColumn gridColumn4 = gvSales.Columns["Price"];

                gvSales.Columns["Price"].Visible = false;
                DevExpress.XtraGrid.Columns.GridColumn gridColumn3 = gvSales.Columns["CGST"];
                gvSales.Columns["CGST"].Visible = false;
                DevExpress.XtraGrid.Columns.GridColumn gridColumn2 = gvSales.Columns["SGST"];
                gvSales.Columns["SGST"].Visible = false;
                DevExpress.XtraGrid.Columns.GridColumn gridColumn14 = gvSales.Columns["BatchID"];
                gvSales.Columns["BatchID"].Visible = false;
                DevExpress.XtraGrid.Columns.GridColumn gridColumn15 = gvSales.Columns["BatchNo"];
                gvSales.Columns["BatchNo"].Visible = false;
                DevExpress.XtraGrid.Columns.GridColumn gridColumn16 = gvSales.Columns["EXPDate"];
                gvSales.Columns["EXPDate"].Visible = false;
                DevExpress.XtraGrid.Columns.GridColumn gridColumn17 = gvSales.Columns["Disc"];
                gvSales.Columns["Disc"].Visible = false;
                DevExpress.XtraGrid.Columns.GridColumn gridColumn18 = gvSales.Columns["TempNo"];
                gvSales.Columns["TempNo"].Visible = false;
                DevExpress.XtraGrid.Columns.GridColumn gridColumn20 = gvSales.Columns["Barcode"];
                gvSales.Columns["Barcode"].Visible = false;
               

              
                // "#" is an unbound integer column with no matching field in the result table, so
                // its cell values don't come from spTempSales. Its Count summary counts the grid's
                // rows, for example 4 for a four-line sale.
                DevExpress.XtraGrid.Columns.GridColumn NoColumn = gvSales.Columns.AddField("#");
                NoColumn.OptionsColumn.ReadOnly = true;
                NoColumn.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
                NoColumn.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
               
                // ProductName is shown through a memo editor registered in the grid's repository
                // and is vertically centred. The column is locked against editing further down, so
                // the memo serves display only.
                DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit memoedit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
                gridControl2.RepositoryItems.Add(memoedit);
                gvSales.Columns["ProductName"].ColumnEdit = memoedit;
                gvSales.Columns["ProductName"].AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;

                // These captions hold in every layout. The money columns get theirs after the
                // layout is chosen, so they can carry CURRENCY.
                gvSales.Columns["#"].Caption = "#";
                gvSales.Columns["ProductName"].Caption = "Product Name";
                gvSales.Columns["EXPDate"].Caption = "EXP Date";
                gvSales.Columns["Stock"].Caption = "Stock";
                gvSales.Columns["Unit"].Caption = "Unit";
                gvSales.Columns["Qty"].Caption = "Qty";
                gvSales.Columns["Disc"].Caption = "Disc (%)";
                // "#" is pinned to position 0 in all layouts, so every branch below starts
                // numbering at 1 with ProductName.
                NoColumn.Width = 36;
                NoColumn.VisibleIndex = 0;

                // BUSINESSTYPE "0" and "3" share one layout family. Each optional column (Stock,
                // CostPrice, Disc, ServedBy) takes the next slot and shifts the later ones one
                // place right. With stock and cost shown, discount on and _SALESPERSONONSALE "1",
                // the order is: # 0, ProductName 1, Stock 2, CostPrice 3, Unit 4, Qty 5, UnitPrice
                // 6, Disc 7, Total 8, ServedBy 9. Any BUSINESSTYPE other than "0" to "3" skips all
                // positioning and the discount button; only the shared settings after the branches
                // apply.
                if ((BUSINESSTYPE=="0")||(BUSINESSTYPE=="3")) 
                {
                    if ((isSHOWSTOCK == false) && (isSHOWCOSTPRICE == false))
                    {
                        // Basic layout with neither Stock nor CostPrice, so Unit follows
                        // ProductName directly.
                        gvSales.Columns["ProductName"].VisibleIndex = 1;
                        gvSales.Columns["Unit"].VisibleIndex = 2;
                        gvSales.Columns["Qty"].VisibleIndex = 3;
                        gvSales.Columns["UnitPrice"].VisibleIndex = 4;
                        // Disc is shown only with isDISCOUNT set. Without it, Total takes slot 5
                        // and ServedBy slot 6.
                        if (isDISCOUNT == false)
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
                            // Making Disc visible and giving it slot 5 places it between UnitPrice
                            // and Total, which moves to 6.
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
                    else if ((isSHOWSTOCK == false) && (isSHOWCOSTPRICE == true))
                    {
                        // CostPrice sits right after ProductName, pushing Unit, Qty and UnitPrice
                        // one slot right compared with the basic layout.
                        gvSales.Columns["CostPrice"].Visible = true;
                        gvSales.Columns["ProductName"].VisibleIndex = 1;
                        gvSales.Columns["CostPrice"].VisibleIndex = 2;
                        gvSales.Columns["Unit"].VisibleIndex = 3;
                        gvSales.Columns["Qty"].VisibleIndex = 4;
                        gvSales.Columns["UnitPrice"].VisibleIndex = 5;
                        if (isDISCOUNT == false)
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
                    else if ((isSHOWSTOCK == true) && (isSHOWCOSTPRICE == false))
                    {
                        // Stock takes slot 2 where the cost-price layout puts CostPrice; the
                        // remaining slots match that layout.
                        gvSales.Columns["Stock"].Visible = true;
                        gvSales.Columns["ProductName"].VisibleIndex = 1;
                        gvSales.Columns["Stock"].VisibleIndex = 2;
                        gvSales.Columns["Unit"].VisibleIndex = 3;
                        gvSales.Columns["Qty"].VisibleIndex = 4;
                        gvSales.Columns["UnitPrice"].VisibleIndex = 5;
                        if (isDISCOUNT == false)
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
                    else if ((isSHOWSTOCK == true) && (isSHOWCOSTPRICE == true))
                    {
                        // Both extra columns are shown, with Stock before CostPrice. UnitPrice
                        // lands at 6, and Total at 7 without discount or 8 with it.
                        gvSales.Columns["Stock"].Visible = true;
                        gvSales.Columns["CostPrice"].Visible = true;
                        gvSales.Columns["ProductName"].VisibleIndex = 1;
                        gvSales.Columns["Stock"].VisibleIndex = 2;
                        gvSales.Columns["CostPrice"].VisibleIndex = 3;
                        gvSales.Columns["Unit"].VisibleIndex = 4;
                        gvSales.Columns["Qty"].VisibleIndex = 5;
                        gvSales.Columns["UnitPrice"].VisibleIndex = 6;
                        if (isDISCOUNT == false)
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
                    // The discount button editor is attached only for BUSINESSTYPE "0" or "3". In
                    // type "2", Disc can be visible but keeps its default editor.
                    if (isDISCOUNT == true)
                    {
                        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnDiscount = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
                        DevExpress.Utils.SerializableAppearanceObject appearanceObj = new DevExpress.Utils.SerializableAppearanceObject();
                        appearanceObj.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
                        appearanceObj.FontStyleDelta = System.Drawing.FontStyle.Bold;
                        appearanceObj.Options.UseFont = true;
                        // The single editor button shows " % " in bold Tahoma 11 and answers to
                        // F1, with the hint "Choose Discount". Pressing it runs
                        // btnDiscount_ButtonPressed, wired just below.
                        btnDiscount.Buttons[0].Assign(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, " % ", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, "",
                                 new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F1), appearanceObj, appearanceObj, appearanceObj, appearanceObj, "Choose Discount", (short)1, null, true));
                        btnDiscount.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(btnDiscount_ButtonPressed);
                        gridControl2.RepositoryItems.Add(btnDiscount);
                        gvSales.Columns["Disc"].ColumnEdit = btnDiscount;
                    }
                }
                else if (BUSINESSTYPE == "1")
                {
                    // BUSINESSTYPE "1" hides Unit and has no Stock, CostPrice or Disc options.
                    // ProductName, Qty, UnitPrice and Total take slots 1 to 4, and ServedBy takes
                    // 5 when enabled.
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
                    // BUSINESSTYPE "2" shows BatchNo and EXPDate between ProductName and Unit.
                    // With discount and salesperson on, the order is: ProductName 1, BatchNo 2,
                    // EXPDate 3, Unit 4, Qty 5, UnitPrice 6, Disc 7, Total 8, ServedBy 9.
                    gvSales.Columns["EXPDate"].Visible = true;
                    gvSales.Columns["BatchNo"].Visible = true;
                    gvSales.Columns["ProductName"].VisibleIndex = 1;
                    gvSales.Columns["BatchNo"].VisibleIndex = 2;
                    gvSales.Columns["EXPDate"].VisibleIndex = 3;
                    gvSales.Columns["Unit"].VisibleIndex = 4;
                    gvSales.Columns["Qty"].VisibleIndex = 5;
                    gvSales.Columns["UnitPrice"].VisibleIndex = 6;
                    if (isDISCOUNT == false)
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
                
                    // Money captions carry the currency text, so with CURRENCY "USD" the rate
                    // column reads "Rate (USD)". MRP and CostPrice get their captions even while
                    // hidden.
                    gvSales.Columns["MRP"].Caption = "MRP (" + CURRENCY + ")";
                    gvSales.Columns["UnitPrice"].Caption = "Rate (" + CURRENCY + ")";
                    gvSales.Columns["CostPrice"].Caption = "Cost (" + CURRENCY + ")";
                    gvSales.Columns["Total"].Caption = "Total (" + CURRENCY + ")";
                // MRP is shown only when COUNTRY equals "INDIA" exactly, a case-sensitive
                // comparison. It receives no VisibleIndex here.
                if (COUNTRY == "INDIA")
                {
                    gvSales.Columns["MRP"].Visible = true;
                }

                // ProductName gets a fixed width of 297, but BestFitColumns at the end can change
                // it again.
                gvSales.Columns["ProductName"].Width = 297;

                    // Columns are locked two ways: ReadOnly here and AllowEdit false below. Qty,
                    // UnitPrice, Unit and Disc appear in neither list, so they stay editable as
                    // far as this method is concerned. EXPDate is locked only through AllowEdit.
                    gvSales.Columns["#"].OptionsColumn.ReadOnly = true;
                    gvSales.Columns["Stock"].OptionsColumn.ReadOnly =true;
                    gvSales.Columns["CGST"].OptionsColumn.ReadOnly = true;
                    gvSales.Columns["CostPrice"].OptionsColumn.ReadOnly = true;
                    gvSales.Columns["SGST"].OptionsColumn.ReadOnly = true;
                    gvSales.Columns["Total"].OptionsColumn.ReadOnly = true;
                    gvSales.Columns["PLU"].OptionsColumn.ReadOnly = true;
                    gvSales.Columns["Price"].OptionsColumn.ReadOnly = true;
                    gvSales.Columns["ProductName"].OptionsColumn.ReadOnly = true;
                    // In these custom patterns, "#,##0.##" shows 1234.5 as 1,234.5 and 3 as 3.
                    // "#,##0.00" always shows two decimals, so 1234.5 becomes 1,234.50. Group and
                    // decimal separators follow the current culture.
                    gvSales.Columns["#"].DisplayFormat.FormatType = FormatType.Custom;
                    gvSales.Columns["#"].DisplayFormat.FormatString = "#,##0.##";
                    gvSales.Columns["CostPrice"].DisplayFormat.FormatType = FormatType.Custom;
                    gvSales.Columns["CostPrice"].DisplayFormat.FormatString = "#,##0.00";
                    gvSales.Columns["Stock"].DisplayFormat.FormatType = FormatType.Custom;
                    gvSales.Columns["Stock"].DisplayFormat.FormatString = "#,##0.##";
              
                    gvSales.Columns["Qty"].DisplayFormat.FormatType = FormatType.Custom;
                    gvSales.Columns["Qty"].DisplayFormat.FormatString = "#,##0.##";
                    gvSales.Columns["UnitPrice"].DisplayFormat.FormatType = FormatType.Custom;
                    gvSales.Columns["UnitPrice"].DisplayFormat.FormatString = "#,##0.00";
                    gvSales.Columns["Price"].DisplayFormat.FormatType = FormatType.Custom;
                    gvSales.Columns["Price"].DisplayFormat.FormatString = "#,##0.00";
                    // EXPDate is formatted as day, abbreviated month name and four-digit year,
                    // with the month name taken from the current culture.
                    gvSales.Columns["EXPDate"].DisplayFormat.FormatType = FormatType.DateTime;
                    gvSales.Columns["EXPDate"].DisplayFormat.FormatString = "dd-MMM-yyyy";
                    gvSales.Columns["CGST"].DisplayFormat.FormatType = FormatType.Custom;
                    gvSales.Columns["CGST"].DisplayFormat.FormatString = "#,##0.00";
                    gvSales.Columns["SGST"].DisplayFormat.FormatType = FormatType.Custom;
                    gvSales.Columns["SGST"].DisplayFormat.FormatString = "#,##0.00";
                    gvSales.Columns["Disc"].DisplayFormat.FormatType = FormatType.Custom;
                    gvSales.Columns["Disc"].DisplayFormat.FormatString = "#,##0.00";
                    // Total gets its Custom format type here; its pattern is assigned in the later
                    // group of format strings.
                    gvSales.Columns["Total"].DisplayFormat.FormatType = FormatType.Custom;
                
                    // AllowEdit false stops the in-place editor from opening at all, so
                    // ProductName's memo editor never becomes editable.
                    gvSales.Columns["#"].OptionsColumn.AllowEdit = false;
                    gvSales.Columns["PLU"].OptionsColumn.AllowEdit = false;
                    gvSales.Columns["ProductName"].OptionsColumn.AllowEdit = false;
                    gvSales.Columns["Stock"].OptionsColumn.AllowEdit = false;
                    gvSales.Columns["CostPrice"].OptionsColumn.AllowEdit = false;
                    gvSales.Columns["CGST"].OptionsColumn.AllowEdit = false;
                    gvSales.Columns["SGST"].OptionsColumn.AllowEdit = false;
                    gvSales.Columns["Total"].OptionsColumn.AllowEdit = false;
                    gvSales.Columns["Price"].OptionsColumn.AllowEdit = false;
                    gvSales.Columns["EXPDate"].OptionsColumn.AllowEdit = false;

                    gvSales.Columns["UnitPrice"].DisplayFormat.FormatString = "#,##0.00";
                    gvSales.Columns["Price"].DisplayFormat.FormatString = "#,##0.00";
                    gvSales.Columns["Stock"].DisplayFormat.FormatString = "#,##0.##";

               
                    gvSales.Columns["Qty"].DisplayFormat.FormatString = "#,##0.##";
                    gvSales.Columns["CostPrice"].DisplayFormat.FormatString = "#,##0.00";


                    gvSales.Columns["EXPDate"].DisplayFormat.FormatString = "dd-MMM-yyyy";
                    gvSales.Columns["CGST"].DisplayFormat.FormatString = "#,##0.00";
                    gvSales.Columns["SGST"].DisplayFormat.FormatString = "#,##0.00";
           
                    gvSales.Columns["Disc"].DisplayFormat.FormatString = "#,##0.00";
                    // This is the only line that gives Total a display pattern: two decimals, like
                    // the other money columns.
                    gvSales.Columns["Total"].DisplayFormat.FormatString = "#,##0.00";
                   
                    // Footer sums run over all rows of the bound view. They cover Qty and Total,
                    // and also the hidden Price, CGST and SGST columns.
                    gvSales.Columns["Qty"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gvSales.Columns["Price"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gvSales.Columns["CGST"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gvSales.Columns["SGST"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gvSales.Columns["Total"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

                    // In the sum formats, "{0:##,#0.##}" shows a Qty total of 3.5 as 3.5 and 1500
                    // as 1,500. "{0:##,#0.00}" shows 1500 as 1,500.00.
                    gvSales.Columns["Qty"].SummaryItem.DisplayFormat = "{0:##,#0.##}";
                    gvSales.Columns["Price"].SummaryItem.DisplayFormat = "{0:##,#0.00}";
                    gvSales.Columns["CGST"].SummaryItem.DisplayFormat = "{0:##,#0.00}";
                    gvSales.Columns["SGST"].SummaryItem.DisplayFormat = "{0:##,#0.00}";
                    gvSales.Columns["Total"].SummaryItem.DisplayFormat = "{0:##,#0.00}";
                // Runs after all captions, visibility and formats are set, so the widths it
                // computes account for them.
                gvSales.BestFitColumns();
            }

        }


    }
}
