/*
 * Shows purchase, purchase-return and stock-adjustment summaries in a grid, for either a month and
 * year or a date range. At load, Setup reads business type, country, GST flag and company name,
 * and the report builders use them to adjust columns. StockSummary picks a stored procedure from
 * the cmbFilter index and runs it with the same parameters each time. It binds the first result
 * table to the grid, then sets column formats, footer totals and group-footer totals. A successful
 * run enables export, and any change to the filter, period or search mode disables it again, so
 * ExportReport always titles the preview with the choices that produced the grid. Buttons and the
 * F1, F2, F3 and Ctrl+M keys lead to the same report, export and invoice methods.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Configuration;
using System.Management;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using DevExpress.DataAccess.Sql;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraCharts;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraPrintingLinks;

namespace Quatetro
{
    public partial class frmStockSummary : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// dr provides the connection passed to every data adapter, plus Open, Setting and the
        /// message-box title. Callers open it before a query and close or dispose it in their
        /// finally blocks.
        /// </summary>
        Drop dr = new Drop();
        /// <summary>
        /// Setup fills these at load. Until it succeeds they stay empty, so the country and
        /// business-type adjustments in the report builders do not apply. Setup stores COUNTRY and
        /// BUSINESSTYPE trimmed and upper-cased, which is why the comparisons below use literals
        /// such as "INDIA", "MALAYSIA" and "2".
        /// </summary>
        private string COUNTRY = "", CURRENCY = "", BUSINESSTYPE = "", COMPANY = "";
        /// <summary>
        /// isGSTREGD has the last word on whether the TaxCode1 column is shown in the purchase and
        /// return reports. It stays false when the settings table has no rows.
        /// </summary>
        private bool isGSTREGD = false, load = true;

        public frmStockSummary()
        {
            InitializeComponent();
            // The form is sized to the full bounds of the primary screen, which include any
            // taskbar area, not just the working area.
            this.Width = Screen.PrimaryScreen.Bounds.Width;
            this.Height = Screen.PrimaryScreen.Bounds.Height;
        }

        public void StockSummary1(bool Original)
        {
            // Nothing runs unless both a month and a year are selected. Search mode and the date
            // editors are not consulted here.
            if (cmbMonth.SelectedIndex != -1 && cmbYear.SelectedIndex != -1)
            {
                // Export is enabled as soon as a query is attempted. The SelectedIndexChanged
                // handlers disable it again when the month, year or filter changes.
                if (!btnExport.Enabled) btnExport.Enabled = true;
                if (gridControl1.DataSource != null)
                    gridControl1.DataSource = null;
                // Removing the old columns before rebinding lets the view create fresh columns
                // from the new result's fields, so the field-name lookups below match this result
                // set.
                gvStockSummary.Columns.Clear();

                SqlDataAdapter Da = new SqlDataAdapter("spPurchaseSummary", dr.connection);
                Da.SelectCommand.CommandType = CommandType.StoredProcedure;
                Da.SelectCommand.Parameters.Add("@Date1", SqlDbType.VarChar).Value = cmbYear.SelectedItem.ToString().Trim();
                Da.SelectCommand.Parameters.Add("@Date2", SqlDbType.VarChar).Value = Convert.ToString(cmbMonth.SelectedIndex + 1);
                Da.SelectCommand.Parameters.Add("@isPurchaseReturn", SqlDbType.Bit).Value = Convert.ToBoolean(cmbFilter.SelectedIndex);
                Da.SelectCommand.Parameters.Add("@Mode", SqlDbType.Bit).Value = Original;

                DataSet Ds = new DataSet();
                // Only the first table of the result is used. If it has no rows, the grid stays
                // unbound and column setup is skipped.
                Da.Fill(Ds, "spPurchaseSummary");

                if (Ds.Tables[0].Rows.Count > 0)
                {
                    gridControl1.DataSource = Ds.Tables[0].DefaultView;
                    // Every field name looked up from here on must exist in the procedure's
                    // result. BatchNo starts hidden and is shown again further down only for
                    // business type 2.
                    gvStockSummary.Columns["BatchNo"].Visible = false;
                    gvStockSummary.Columns["TaxCode1"].Caption = "HSN #";
                    gvStockSummary.Columns["ProductID"].Caption = "PLU Code";

                    gvStockSummary.Columns["RecNo"].AppearanceCell.TextOptions.HAlignment = gvStockSummary.Columns["Date"].AppearanceCell.TextOptions.HAlignment = gvStockSummary.Columns["ProductID"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                    // Setting the format type to Custom makes the grid apply the .NET format
                    // strings assigned on the next lines to these numeric columns.
                    gvStockSummary.Columns["Qty"].DisplayFormat.FormatType = gvStockSummary.Columns["Rate"].DisplayFormat.FormatType = gvStockSummary.Columns["Amt"].DisplayFormat.FormatType = gvStockSummary.Columns["CGST"].DisplayFormat.FormatType = gvStockSummary.Columns["SGST"].DisplayFormat.FormatType = gvStockSummary.Columns["Discount"].DisplayFormat.FormatType = gvStockSummary.Columns["OtherCharges"].DisplayFormat.FormatType = gvStockSummary.Columns["Total"].DisplayFormat.FormatType = FormatType.Custom;

                    // Money columns show two fixed decimals with group separators, so 1234.5
                    // appears as 1,234.50. Quantity keeps up to two optional decimals, so 3
                    // appears as 3 and 2.5 as 2.5.
                    gvStockSummary.Columns["Rate"].DisplayFormat.FormatString = gvStockSummary.Columns["Amt"].DisplayFormat.FormatString = gvStockSummary.Columns["CGST"].DisplayFormat.FormatString = gvStockSummary.Columns["SGST"].DisplayFormat.FormatString = gvStockSummary.Columns["Discount"].DisplayFormat.FormatString = gvStockSummary.Columns["OtherCharges"].DisplayFormat.FormatString = gvStockSummary.Columns["Total"].DisplayFormat.FormatString = "##,#0.00";
                    gvStockSummary.Columns["Qty"].DisplayFormat.FormatString = "##,#0.##";

                    // These totals go into the view footer, which the designer turns on with
                    // ShowFooter. Rate is formatted but not summed.
                    gvStockSummary.Columns["Qty"].SummaryItem.SummaryType = gvStockSummary.Columns["Amt"].SummaryItem.SummaryType = gvStockSummary.Columns["CGST"].SummaryItem.SummaryType = gvStockSummary.Columns["SGST"].SummaryItem.SummaryType = gvStockSummary.Columns["Discount"].SummaryItem.SummaryType = gvStockSummary.Columns["OtherCharges"].SummaryItem.SummaryType = gvStockSummary.Columns["Total"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gvStockSummary.Columns["Amt"].SummaryItem.DisplayFormat = gvStockSummary.Columns["CGST"].SummaryItem.DisplayFormat = gvStockSummary.Columns["SGST"].SummaryItem.DisplayFormat = gvStockSummary.Columns["Discount"].SummaryItem.DisplayFormat = gvStockSummary.Columns["OtherCharges"].SummaryItem.DisplayFormat = gvStockSummary.Columns["Total"].SummaryItem.DisplayFormat = "{0:##,#0.00}";
                    gvStockSummary.Columns["Qty"].SummaryItem.DisplayFormat = "{0:##,#0.##}";

                    if (BUSINESSTYPE == "2") gvStockSummary.Columns["BatchNo"].Visible = true;
                    gvStockSummary.Columns["OtherCharges"].Caption = "O.Chrgs";

                    // Seven group summaries repeat the footer totals for each group when the user
                    // groups the grid. FieldName decides what is summed, and
                    // ShowInGroupColumnFooter decides which column's group footer shows the value.
                    GridGroupSummaryItem item1 = new GridGroupSummaryItem();
                    GridGroupSummaryItem item2 = new GridGroupSummaryItem();
                    GridGroupSummaryItem item3 = new GridGroupSummaryItem();
                    GridGroupSummaryItem item4 = new GridGroupSummaryItem();
                    GridGroupSummaryItem item5 = new GridGroupSummaryItem();
                    GridGroupSummaryItem item6 = new GridGroupSummaryItem();
                    GridGroupSummaryItem item7 = new GridGroupSummaryItem();
                    item1.ShowInGroupColumnFooter = gvStockSummary.Columns["Qty"];
                    item2.ShowInGroupColumnFooter = gvStockSummary.Columns["Amt"];
                    item3.ShowInGroupColumnFooter = gvStockSummary.Columns["CGST"];
                    item4.ShowInGroupColumnFooter = gvStockSummary.Columns["SGST"];
                    item5.ShowInGroupColumnFooter = gvStockSummary.Columns["Discount"];
                    item6.ShowInGroupColumnFooter = gvStockSummary.Columns["OtherCharges"];
                    item7.ShowInGroupColumnFooter = gvStockSummary.Columns["Total"];
                    item1.FieldName = "Qty";
                    item2.FieldName = "Amt";
                    // For any country other than INDIA, including an empty COUNTRY, the third
                    // group total uses the field name SST while still appearing under the CGST
                    // column.
                    if (COUNTRY == "INDIA")
                        item3.FieldName = "CGST";
                    else
                        item3.FieldName = "SST";
                    item4.FieldName = "SGST";
                    item5.FieldName = "Discount";
                    item6.FieldName = "O.Chrgs";
                    item7.FieldName = "Total";
                    item1.SummaryType = item2.SummaryType = item3.SummaryType = item4.SummaryType = item5.SummaryType = item6.SummaryType = item7.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    item2.DisplayFormat = item3.DisplayFormat = item4.DisplayFormat = item5.DisplayFormat = item6.DisplayFormat = item7.DisplayFormat = "{0:##,#0.00}";
                    item1.DisplayFormat = "{0:##,#0.##}";
                    // VisibleAlways keeps group footers shown even for collapsed groups, so each
                    // group's totals stay readable without expanding it.
                    gvStockSummary.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
                    gvStockSummary.GroupSummary.Add(item1);
                    gvStockSummary.GroupSummary.Add(item2);
                    gvStockSummary.GroupSummary.Add(item3);
                    gvStockSummary.GroupSummary.Add(item4);
                    gvStockSummary.GroupSummary.Add(item5);
                    gvStockSummary.GroupSummary.Add(item6);
                    gvStockSummary.GroupSummary.Add(item7);

                    // For Malaysia, SGST is hidden, CGST is relabelled SST and the HSN caption
                    // becomes TaxCode. The visibility set on the next line still decides whether
                    // TaxCode1 appears.
                    if (COUNTRY == "MALAYSIA")
                    {
                        gvStockSummary.Columns["SGST"].Visible = false;
                        gvStockSummary.Columns["CGST"].Caption = "SST";
                        gvStockSummary.Columns["TaxCode1"].Caption = "TaxCode";
                    }

                    gvStockSummary.Columns["TaxCode1"].Visible = isGSTREGD;
                    // Widths are fitted last, after captions and visibility are final, so renamed
                    // captions such as "PLU Code" and "O.Chrgs" are measured.
                    gvStockSummary.BestFitColumns();
                }
            }
        }

        public void StockSummary(bool Original)
        {

            try
            {
                // The connection is opened before the input checks, so the finally block disposes
                // it even when the checks fail and no query runs.
                dr.Open();

                // A month and a year must be selected even in By Date mode, because @Year and
                // @Month are always sent. Both date editors must also hold text, because @Date1
                // and @Date2 are always sent.
                if (cmbSearch.SelectedIndex != -1 && cmbMonth.SelectedIndex != -1 && cmbYear.SelectedIndex != -1 && dtFrom.Text != string.Empty && dtTo.Text != string.Empty)
                {
                    // Enabling export here pairs with the change handlers that disable it. Export
                    // is therefore offered only after a report has been requested with the current
                    // filter and period.
                    if (!btnExport.Enabled) btnExport.Enabled = true;
                    if (gridControl1.DataSource != null)
                        gridControl1.DataSource = null;
                    // Clearing the columns lets each branch's result bring its own set of columns
                    // when bound.
                    gvStockSummary.Columns.Clear();

                    // The branches follow the order of cmbFilter's item list in the designer:
                    // Purchase, Purchase Full, Purchase Return, Purchase Return Full, Adjustment.
                    // Reordering those items changes which procedure runs.
                    if (cmbFilter.SelectedIndex == 0)
                    {
                        SqlDataAdapter Da = new SqlDataAdapter("spPurchaseSummary", dr.connection);
                        Da.SelectCommand.CommandType = CommandType.StoredProcedure;
                        // Both ends of the range are sent as SmallDateTime. With Load's defaults
                        // they are today at 00:00:00 and today at 23:59:59.
                        Da.SelectCommand.Parameters.Add("@Date1", SqlDbType.SmallDateTime).Value = dtFrom.DateTime;
                        Da.SelectCommand.Parameters.Add("@Date2", SqlDbType.SmallDateTime).Value = dtTo.DateTime;
                        // The selected year text is parsed back to an int. @Month is the
                        // zero-based list index plus one, so April, at index 3, sends 4.
                        Da.SelectCommand.Parameters.Add("@Year", SqlDbType.Int).Value = Convert.ToInt32(cmbYear.SelectedItem.ToString().Trim());
                        Da.SelectCommand.Parameters.Add("@Month", SqlDbType.Int).Value = cmbMonth.SelectedIndex + 1;
                        // By Month, at index 0, gives false and By Date, at index 1, gives true,
                        // because Convert.ToBoolean returns true for any non-zero int.
                        Da.SelectCommand.Parameters.Add("@isDate", SqlDbType.Bit).Value = Convert.ToBoolean(cmbSearch.SelectedIndex);
                        DataSet Ds = new DataSet();
                        Da.Fill(Ds, "spPurchaseSummary");

                        // With no rows the grid stays cleared and without columns. Export remains
                        // enabled, but ExportReport finds no rows and does nothing.
                        if (Ds.Tables[0].Rows.Count > 0)
                        {
                            gridControl1.DataSource = Ds.Tables[0].DefaultView;
                            // BatchNo is hidden first and shown again further down only when
                            // BUSINESSTYPE is "2".
                            gvStockSummary.Columns["BatchNo"].Visible = false;
                            gvStockSummary.Columns["TaxCode1"].Caption = "HSN #";
                            gvStockSummary.Columns["ProductID"].Caption = "PLU Code";

                            gvStockSummary.Columns["RecNo"].AppearanceCell.TextOptions.HAlignment = gvStockSummary.Columns["Date"].AppearanceCell.TextOptions.HAlignment = gvStockSummary.Columns["ProductID"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                            gvStockSummary.Columns["Qty"].DisplayFormat.FormatType = gvStockSummary.Columns["Rate"].DisplayFormat.FormatType = gvStockSummary.Columns["Amt"].DisplayFormat.FormatType = gvStockSummary.Columns["CGST"].DisplayFormat.FormatType = gvStockSummary.Columns["SGST"].DisplayFormat.FormatType = gvStockSummary.Columns["Discount"].DisplayFormat.FormatType = gvStockSummary.Columns["OtherCharges"].DisplayFormat.FormatType = gvStockSummary.Columns["Total"].DisplayFormat.FormatType = FormatType.Custom;

                            gvStockSummary.Columns["Rate"].DisplayFormat.FormatString = gvStockSummary.Columns["Amt"].DisplayFormat.FormatString = gvStockSummary.Columns["CGST"].DisplayFormat.FormatString = gvStockSummary.Columns["SGST"].DisplayFormat.FormatString = gvStockSummary.Columns["Discount"].DisplayFormat.FormatString = gvStockSummary.Columns["OtherCharges"].DisplayFormat.FormatString = gvStockSummary.Columns["Total"].DisplayFormat.FormatString = "##,#0.00";
                            gvStockSummary.Columns["Qty"].DisplayFormat.FormatString = "##,#0.##";

                            // Footer grand totals cover quantity and the money columns. Rate is
                            // left out of the sums.
                            gvStockSummary.Columns["Qty"].SummaryItem.SummaryType = gvStockSummary.Columns["Amt"].SummaryItem.SummaryType = gvStockSummary.Columns["CGST"].SummaryItem.SummaryType = gvStockSummary.Columns["SGST"].SummaryItem.SummaryType = gvStockSummary.Columns["Discount"].SummaryItem.SummaryType = gvStockSummary.Columns["OtherCharges"].SummaryItem.SummaryType = gvStockSummary.Columns["Total"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                            gvStockSummary.Columns["Amt"].SummaryItem.DisplayFormat = gvStockSummary.Columns["CGST"].SummaryItem.DisplayFormat = gvStockSummary.Columns["SGST"].SummaryItem.DisplayFormat = gvStockSummary.Columns["Discount"].SummaryItem.DisplayFormat = gvStockSummary.Columns["OtherCharges"].SummaryItem.DisplayFormat = gvStockSummary.Columns["Total"].SummaryItem.DisplayFormat = "{0:##,#0.00}";
                            gvStockSummary.Columns["Qty"].SummaryItem.DisplayFormat = "{0:##,#0.##}";

                            if (BUSINESSTYPE == "2") gvStockSummary.Columns["BatchNo"].Visible = true;
                            gvStockSummary.Columns["OtherCharges"].Caption = "O.Chrgs";
                            // The Purchase branch also hides OtherCharges and EditBy, so its
                            // result must include an EditBy column. The Purchase Full branch keeps
                            // both visible.
                            gvStockSummary.Columns["OtherCharges"].Visible = gvStockSummary.Columns["EditBy"].Visible = false;

                            // Group totals mirror the footer totals per group, using the same
                            // formats as the footer.
                            GridGroupSummaryItem item1 = new GridGroupSummaryItem();
                            GridGroupSummaryItem item2 = new GridGroupSummaryItem();
                            GridGroupSummaryItem item3 = new GridGroupSummaryItem();
                            GridGroupSummaryItem item4 = new GridGroupSummaryItem();
                            GridGroupSummaryItem item5 = new GridGroupSummaryItem();
                            GridGroupSummaryItem item6 = new GridGroupSummaryItem();
                            GridGroupSummaryItem item7 = new GridGroupSummaryItem();
                            item1.ShowInGroupColumnFooter = gvStockSummary.Columns["Qty"];
                            item2.ShowInGroupColumnFooter = gvStockSummary.Columns["Amt"];
                            item3.ShowInGroupColumnFooter = gvStockSummary.Columns["CGST"];
                            item4.ShowInGroupColumnFooter = gvStockSummary.Columns["SGST"];
                            item5.ShowInGroupColumnFooter = gvStockSummary.Columns["Discount"];
                            item6.ShowInGroupColumnFooter = gvStockSummary.Columns["OtherCharges"];
                            item7.ShowInGroupColumnFooter = gvStockSummary.Columns["Total"];
                            item1.FieldName = "Qty";
                            item2.FieldName = "Amt";
                            if (COUNTRY == "INDIA")
                                item3.FieldName = "CGST";
                            else
                                item3.FieldName = "SST";
                            item4.FieldName = "SGST";
                            item5.FieldName = "Discount";
                            item6.FieldName = "O.Chrgs";
                            item7.FieldName = "Total";
                            item1.SummaryType = item2.SummaryType = item3.SummaryType = item4.SummaryType = item5.SummaryType = item6.SummaryType = item7.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                            item2.DisplayFormat = item3.DisplayFormat = item4.DisplayFormat = item5.DisplayFormat = item6.DisplayFormat = item7.DisplayFormat = "{0:##,#0.00}";
                            item1.DisplayFormat = "{0:##,#0.##}";
                            // Group footers stay visible for collapsed groups too, so printed and
                            // on-screen group totals do not depend on expansion.
                            gvStockSummary.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
                            gvStockSummary.GroupSummary.Add(item1);
                            gvStockSummary.GroupSummary.Add(item2);
                            gvStockSummary.GroupSummary.Add(item3);
                            gvStockSummary.GroupSummary.Add(item4);
                            gvStockSummary.GroupSummary.Add(item5);
                            gvStockSummary.GroupSummary.Add(item6);
                            gvStockSummary.GroupSummary.Add(item7);

                            // In this branch, Malaysia hides CGST and SGST, so no tax amount
                            // column is visible. TaxCode1 is hidden here too, but the next line
                            // resets it.
                            if (COUNTRY == "MALAYSIA")
                            {
                                gvStockSummary.Columns["SGST"].Visible = false;
                                gvStockSummary.Columns["CGST"].Visible = gvStockSummary.Columns["TaxCode1"].Visible = false;
                                gvStockSummary.Columns["CGST"].Caption = "SST";
                                gvStockSummary.Columns["TaxCode1"].Caption = "TaxCode";
                            }
                            // Whatever the country block did, TaxCode1 visibility ends up equal to
                            // isGSTREGD.
                            gvStockSummary.Columns["TaxCode1"].Visible = isGSTREGD;
                            // Column widths are fitted after all visibility and caption changes.
                            gvStockSummary.BestFitColumns();
                        }
                    }
                    else if (cmbFilter.SelectedIndex == 1)
                    {
                        // Purchase Full (index 1) sends the same parameters and applies the same
                        // column setup. The differences are that OtherCharges and EditBy stay
                        // visible and that Malaysia keeps the CGST column, captioned SST.
                        SqlDataAdapter Da = new SqlDataAdapter("spPurchaseSummaryAll", dr.connection);
                        Da.SelectCommand.CommandType = CommandType.StoredProcedure;
                        Da.SelectCommand.Parameters.Add("@Date1", SqlDbType.SmallDateTime).Value = dtFrom.DateTime;
                        Da.SelectCommand.Parameters.Add("@Date2", SqlDbType.SmallDateTime).Value = dtTo.DateTime;
                        Da.SelectCommand.Parameters.Add("@Year", SqlDbType.Int).Value = Convert.ToInt32(cmbYear.SelectedItem.ToString().Trim());
                        Da.SelectCommand.Parameters.Add("@Month", SqlDbType.Int).Value = cmbMonth.SelectedIndex + 1;
                        Da.SelectCommand.Parameters.Add("@isDate", SqlDbType.Bit).Value = Convert.ToBoolean(cmbSearch.SelectedIndex);
                        DataSet Ds = new DataSet();
                        Da.Fill(Ds, "spPurchaseSummaryAll");

                        // An empty result leaves the grid cleared, as in the Purchase branch.
                        if (Ds.Tables[0].Rows.Count > 0)
                        {
                            gridControl1.DataSource = Ds.Tables[0].DefaultView;
                            gvStockSummary.Columns["BatchNo"].Visible = false;
                            gvStockSummary.Columns["TaxCode1"].Caption = "HSN #";
                            gvStockSummary.Columns["ProductID"].Caption = "PLU Code";

                            gvStockSummary.Columns["RecNo"].AppearanceCell.TextOptions.HAlignment = gvStockSummary.Columns["Date"].AppearanceCell.TextOptions.HAlignment = gvStockSummary.Columns["ProductID"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                            gvStockSummary.Columns["Qty"].DisplayFormat.FormatType = gvStockSummary.Columns["Rate"].DisplayFormat.FormatType = gvStockSummary.Columns["Amt"].DisplayFormat.FormatType = gvStockSummary.Columns["CGST"].DisplayFormat.FormatType = gvStockSummary.Columns["SGST"].DisplayFormat.FormatType = gvStockSummary.Columns["Discount"].DisplayFormat.FormatType = gvStockSummary.Columns["OtherCharges"].DisplayFormat.FormatType = gvStockSummary.Columns["Total"].DisplayFormat.FormatType = FormatType.Custom;

                            gvStockSummary.Columns["Rate"].DisplayFormat.FormatString = gvStockSummary.Columns["Amt"].DisplayFormat.FormatString = gvStockSummary.Columns["CGST"].DisplayFormat.FormatString = gvStockSummary.Columns["SGST"].DisplayFormat.FormatString = gvStockSummary.Columns["Discount"].DisplayFormat.FormatString = gvStockSummary.Columns["OtherCharges"].DisplayFormat.FormatString = gvStockSummary.Columns["Total"].DisplayFormat.FormatString = "##,#0.00";
                            gvStockSummary.Columns["Qty"].DisplayFormat.FormatString = "##,#0.##";

                            gvStockSummary.Columns["Qty"].SummaryItem.SummaryType = gvStockSummary.Columns["Amt"].SummaryItem.SummaryType = gvStockSummary.Columns["CGST"].SummaryItem.SummaryType = gvStockSummary.Columns["SGST"].SummaryItem.SummaryType = gvStockSummary.Columns["Discount"].SummaryItem.SummaryType = gvStockSummary.Columns["OtherCharges"].SummaryItem.SummaryType = gvStockSummary.Columns["Total"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                            gvStockSummary.Columns["Amt"].SummaryItem.DisplayFormat = gvStockSummary.Columns["CGST"].SummaryItem.DisplayFormat = gvStockSummary.Columns["SGST"].SummaryItem.DisplayFormat = gvStockSummary.Columns["Discount"].SummaryItem.DisplayFormat = gvStockSummary.Columns["OtherCharges"].SummaryItem.DisplayFormat = gvStockSummary.Columns["Total"].SummaryItem.DisplayFormat = "{0:##,#0.00}";
                            gvStockSummary.Columns["Qty"].SummaryItem.DisplayFormat = "{0:##,#0.##}";

                            // Batch numbers appear only for business type "2"; every other value
                            // keeps BatchNo hidden.
                            if (BUSINESSTYPE == "2") gvStockSummary.Columns["BatchNo"].Visible = true;
                            gvStockSummary.Columns["OtherCharges"].Caption = "O.Chrgs";

                            GridGroupSummaryItem item1 = new GridGroupSummaryItem();
                            GridGroupSummaryItem item2 = new GridGroupSummaryItem();
                            GridGroupSummaryItem item3 = new GridGroupSummaryItem();
                            GridGroupSummaryItem item4 = new GridGroupSummaryItem();
                            GridGroupSummaryItem item5 = new GridGroupSummaryItem();
                            GridGroupSummaryItem item6 = new GridGroupSummaryItem();
                            GridGroupSummaryItem item7 = new GridGroupSummaryItem();
                            item1.ShowInGroupColumnFooter = gvStockSummary.Columns["Qty"];
                            item2.ShowInGroupColumnFooter = gvStockSummary.Columns["Amt"];
                            item3.ShowInGroupColumnFooter = gvStockSummary.Columns["CGST"];
                            item4.ShowInGroupColumnFooter = gvStockSummary.Columns["SGST"];
                            item5.ShowInGroupColumnFooter = gvStockSummary.Columns["Discount"];
                            item6.ShowInGroupColumnFooter = gvStockSummary.Columns["OtherCharges"];
                            item7.ShowInGroupColumnFooter = gvStockSummary.Columns["Total"];
                            item1.FieldName = "Qty";
                            item2.FieldName = "Amt";
                            if (COUNTRY == "INDIA")
                                item3.FieldName = "CGST";
                            else
                                item3.FieldName = "SST";
                            item4.FieldName = "SGST";
                            item5.FieldName = "Discount";
                            item6.FieldName = "O.Chrgs";
                            item7.FieldName = "Total";
                            item1.SummaryType = item2.SummaryType = item3.SummaryType = item4.SummaryType = item5.SummaryType = item6.SummaryType = item7.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                            item2.DisplayFormat = item3.DisplayFormat = item4.DisplayFormat = item5.DisplayFormat = item6.DisplayFormat = item7.DisplayFormat = "{0:##,#0.00}";
                            item1.DisplayFormat = "{0:##,#0.##}";
                            gvStockSummary.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
                            gvStockSummary.GroupSummary.Add(item1);
                            gvStockSummary.GroupSummary.Add(item2);
                            gvStockSummary.GroupSummary.Add(item3);
                            gvStockSummary.GroupSummary.Add(item4);
                            gvStockSummary.GroupSummary.Add(item5);
                            gvStockSummary.GroupSummary.Add(item6);
                            gvStockSummary.GroupSummary.Add(item7);

                            // Here only SGST is hidden for Malaysia, so the CGST column remains as
                            // the SST column.
                            if (COUNTRY == "MALAYSIA")
                            {
                                gvStockSummary.Columns["SGST"].Visible = false;
                                gvStockSummary.Columns["CGST"].Caption = "SST";
                                gvStockSummary.Columns["TaxCode1"].Caption = "TaxCode";
                            }
                            gvStockSummary.Columns["TaxCode1"].Visible = isGSTREGD;
                            gvStockSummary.BestFitColumns();
                        }
                    }

                    // This starts a second if chain rather than continuing the one above. Because
                    // the filter has a single index, at most one of the five branches runs per
                    // call.
                    if (cmbFilter.SelectedIndex == 2)
                    {
                        // Purchase Return (index 2) mirrors the Purchase branch. It uses the same
                        // parameters, hides OtherCharges and EditBy, and hides the tax columns for
                        // Malaysia.
                        SqlDataAdapter Da = new SqlDataAdapter("spPurchaseReturnSummary", dr.connection);
                        Da.SelectCommand.CommandType = CommandType.StoredProcedure;
                        Da.SelectCommand.Parameters.Add("@Date1", SqlDbType.SmallDateTime).Value = dtFrom.DateTime;
                        Da.SelectCommand.Parameters.Add("@Date2", SqlDbType.SmallDateTime).Value = dtTo.DateTime;
                        Da.SelectCommand.Parameters.Add("@Year", SqlDbType.Int).Value = Convert.ToInt32(cmbYear.SelectedItem.ToString().Trim());
                        Da.SelectCommand.Parameters.Add("@Month", SqlDbType.Int).Value = cmbMonth.SelectedIndex + 1;
                        Da.SelectCommand.Parameters.Add("@isDate", SqlDbType.Bit).Value = Convert.ToBoolean(cmbSearch.SelectedIndex);
                        DataSet Ds = new DataSet();
                        Da.Fill(Ds, "spPurchaseReturnSummary");

                        // The same column names as the purchase results are required here,
                        // including RecNo, which PurchaseInvoice reads for returns.
                        if (Ds.Tables[0].Rows.Count > 0)
                        {
                            gridControl1.DataSource = Ds.Tables[0].DefaultView;
                            gvStockSummary.Columns["BatchNo"].Visible = false;
                            gvStockSummary.Columns["TaxCode1"].Caption = "HSN #";
                            gvStockSummary.Columns["ProductID"].Caption = "PLU Code";

                            gvStockSummary.Columns["RecNo"].AppearanceCell.TextOptions.HAlignment = gvStockSummary.Columns["Date"].AppearanceCell.TextOptions.HAlignment = gvStockSummary.Columns["ProductID"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                            gvStockSummary.Columns["Qty"].DisplayFormat.FormatType = gvStockSummary.Columns["Rate"].DisplayFormat.FormatType = gvStockSummary.Columns["Amt"].DisplayFormat.FormatType = gvStockSummary.Columns["CGST"].DisplayFormat.FormatType = gvStockSummary.Columns["SGST"].DisplayFormat.FormatType = gvStockSummary.Columns["Discount"].DisplayFormat.FormatType = gvStockSummary.Columns["OtherCharges"].DisplayFormat.FormatType = gvStockSummary.Columns["Total"].DisplayFormat.FormatType = FormatType.Custom;

                            gvStockSummary.Columns["Rate"].DisplayFormat.FormatString = gvStockSummary.Columns["Amt"].DisplayFormat.FormatString = gvStockSummary.Columns["CGST"].DisplayFormat.FormatString = gvStockSummary.Columns["SGST"].DisplayFormat.FormatString = gvStockSummary.Columns["Discount"].DisplayFormat.FormatString = gvStockSummary.Columns["OtherCharges"].DisplayFormat.FormatString = gvStockSummary.Columns["Total"].DisplayFormat.FormatString = "##,#0.00";
                            gvStockSummary.Columns["Qty"].DisplayFormat.FormatString = "##,#0.##";

                            gvStockSummary.Columns["Qty"].SummaryItem.SummaryType = gvStockSummary.Columns["Amt"].SummaryItem.SummaryType = gvStockSummary.Columns["CGST"].SummaryItem.SummaryType = gvStockSummary.Columns["SGST"].SummaryItem.SummaryType = gvStockSummary.Columns["Discount"].SummaryItem.SummaryType = gvStockSummary.Columns["OtherCharges"].SummaryItem.SummaryType = gvStockSummary.Columns["Total"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                            gvStockSummary.Columns["Amt"].SummaryItem.DisplayFormat = gvStockSummary.Columns["CGST"].SummaryItem.DisplayFormat = gvStockSummary.Columns["SGST"].SummaryItem.DisplayFormat = gvStockSummary.Columns["Discount"].SummaryItem.DisplayFormat = gvStockSummary.Columns["OtherCharges"].SummaryItem.DisplayFormat = gvStockSummary.Columns["Total"].SummaryItem.DisplayFormat = "{0:##,#0.00}";
                            gvStockSummary.Columns["Qty"].SummaryItem.DisplayFormat = "{0:##,#0.##}";

                            if (BUSINESSTYPE == "2") gvStockSummary.Columns["BatchNo"].Visible = true;
                            gvStockSummary.Columns["OtherCharges"].Caption = "O.Chrgs";
                            // As in the Purchase branch, the result must contain EditBy for this
                            // line to work.
                            gvStockSummary.Columns["OtherCharges"].Visible = gvStockSummary.Columns["EditBy"].Visible = false;

                            GridGroupSummaryItem item1 = new GridGroupSummaryItem();
                            GridGroupSummaryItem item2 = new GridGroupSummaryItem();
                            GridGroupSummaryItem item3 = new GridGroupSummaryItem();
                            GridGroupSummaryItem item4 = new GridGroupSummaryItem();
                            GridGroupSummaryItem item5 = new GridGroupSummaryItem();
                            GridGroupSummaryItem item6 = new GridGroupSummaryItem();
                            GridGroupSummaryItem item7 = new GridGroupSummaryItem();
                            item1.ShowInGroupColumnFooter = gvStockSummary.Columns["Qty"];
                            item2.ShowInGroupColumnFooter = gvStockSummary.Columns["Amt"];
                            item3.ShowInGroupColumnFooter = gvStockSummary.Columns["CGST"];
                            item4.ShowInGroupColumnFooter = gvStockSummary.Columns["SGST"];
                            item5.ShowInGroupColumnFooter = gvStockSummary.Columns["Discount"];
                            item6.ShowInGroupColumnFooter = gvStockSummary.Columns["OtherCharges"];
                            item7.ShowInGroupColumnFooter = gvStockSummary.Columns["Total"];
                            item1.FieldName = "Qty";
                            item2.FieldName = "Amt";

                            if (COUNTRY == "INDIA")
                                item3.FieldName = "CGST";
                            else
                                item3.FieldName = "SST";

                            item4.FieldName = "SGST";
                            item5.FieldName = "Discount";
                            item6.FieldName = "O.Chrgs";
                            item7.FieldName = "Total";
                            item1.SummaryType = item2.SummaryType = item3.SummaryType = item4.SummaryType = item5.SummaryType = item6.SummaryType = item7.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                            item2.DisplayFormat = item3.DisplayFormat = item4.DisplayFormat = item5.DisplayFormat = item6.DisplayFormat = item7.DisplayFormat = "{0:##,#0.00}";
                            item1.DisplayFormat = "{0:##,#0.##}";
                            gvStockSummary.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
                            gvStockSummary.GroupSummary.Add(item1);
                            gvStockSummary.GroupSummary.Add(item2);
                            gvStockSummary.GroupSummary.Add(item3);
                            gvStockSummary.GroupSummary.Add(item4);
                            gvStockSummary.GroupSummary.Add(item5);
                            gvStockSummary.GroupSummary.Add(item6);
                            gvStockSummary.GroupSummary.Add(item7);

                            // Both tax amount columns are hidden for Malaysia, and TaxCode1 is
                            // then set from isGSTREGD on the next statement.
                            if (COUNTRY == "MALAYSIA")
                            {
                                gvStockSummary.Columns["SGST"].Visible = false;
                                gvStockSummary.Columns["CGST"].Visible = gvStockSummary.Columns["TaxCode1"].Visible = false;
                                gvStockSummary.Columns["CGST"].Caption = "SST";
                                gvStockSummary.Columns["TaxCode1"].Caption = "TaxCode";
                            }

                            gvStockSummary.Columns["TaxCode1"].Visible = isGSTREGD;
                            gvStockSummary.BestFitColumns();
                        }
                    }
                    else if (cmbFilter.SelectedIndex == 3)
                    {
                        // Purchase Return Full (index 3) mirrors the Purchase Full branch against
                        // spPurchaseReturnSummaryAll. OtherCharges and EditBy are not hidden.
                        SqlDataAdapter Da = new SqlDataAdapter("spPurchaseReturnSummaryAll", dr.connection);
                        Da.SelectCommand.CommandType = CommandType.StoredProcedure;
                        Da.SelectCommand.Parameters.Add("@Date1", SqlDbType.SmallDateTime).Value = dtFrom.DateTime;
                        Da.SelectCommand.Parameters.Add("@Date2", SqlDbType.SmallDateTime).Value = dtTo.DateTime;
                        Da.SelectCommand.Parameters.Add("@Year", SqlDbType.Int).Value = Convert.ToInt32(cmbYear.SelectedItem.ToString().Trim());
                        Da.SelectCommand.Parameters.Add("@Month", SqlDbType.Int).Value = cmbMonth.SelectedIndex + 1;
                        Da.SelectCommand.Parameters.Add("@isDate", SqlDbType.Bit).Value = Convert.ToBoolean(cmbSearch.SelectedIndex);
                        DataSet Ds = new DataSet();
                        Da.Fill(Ds, "spPurchaseReturnSummaryAll");

                        // No rows leaves the grid cleared, as in the other branches.
                        if (Ds.Tables[0].Rows.Count > 0)
                        {
                            gridControl1.DataSource = Ds.Tables[0].DefaultView;
                            gvStockSummary.Columns["BatchNo"].Visible = false;
                            gvStockSummary.Columns["TaxCode1"].Caption = "HSN #";
                            gvStockSummary.Columns["ProductID"].Caption = "PLU Code";

                            gvStockSummary.Columns["RecNo"].AppearanceCell.TextOptions.HAlignment = gvStockSummary.Columns["Date"].AppearanceCell.TextOptions.HAlignment = gvStockSummary.Columns["ProductID"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                            gvStockSummary.Columns["Qty"].DisplayFormat.FormatType = gvStockSummary.Columns["Rate"].DisplayFormat.FormatType = gvStockSummary.Columns["Amt"].DisplayFormat.FormatType = gvStockSummary.Columns["CGST"].DisplayFormat.FormatType = gvStockSummary.Columns["SGST"].DisplayFormat.FormatType = gvStockSummary.Columns["Discount"].DisplayFormat.FormatType = gvStockSummary.Columns["OtherCharges"].DisplayFormat.FormatType = gvStockSummary.Columns["Total"].DisplayFormat.FormatType = FormatType.Custom;

                            gvStockSummary.Columns["Rate"].DisplayFormat.FormatString = gvStockSummary.Columns["Amt"].DisplayFormat.FormatString = gvStockSummary.Columns["CGST"].DisplayFormat.FormatString = gvStockSummary.Columns["SGST"].DisplayFormat.FormatString = gvStockSummary.Columns["Discount"].DisplayFormat.FormatString = gvStockSummary.Columns["OtherCharges"].DisplayFormat.FormatString = gvStockSummary.Columns["Total"].DisplayFormat.FormatString = "##,#0.00";
                            gvStockSummary.Columns["Qty"].DisplayFormat.FormatString = "##,#0.##";

                            gvStockSummary.Columns["Qty"].SummaryItem.SummaryType = gvStockSummary.Columns["Amt"].SummaryItem.SummaryType = gvStockSummary.Columns["CGST"].SummaryItem.SummaryType = gvStockSummary.Columns["SGST"].SummaryItem.SummaryType = gvStockSummary.Columns["Discount"].SummaryItem.SummaryType = gvStockSummary.Columns["OtherCharges"].SummaryItem.SummaryType = gvStockSummary.Columns["Total"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                            gvStockSummary.Columns["Amt"].SummaryItem.DisplayFormat = gvStockSummary.Columns["CGST"].SummaryItem.DisplayFormat = gvStockSummary.Columns["SGST"].SummaryItem.DisplayFormat = gvStockSummary.Columns["Discount"].SummaryItem.DisplayFormat = gvStockSummary.Columns["OtherCharges"].SummaryItem.DisplayFormat = gvStockSummary.Columns["Total"].SummaryItem.DisplayFormat = "{0:##,#0.00}";
                            gvStockSummary.Columns["Qty"].SummaryItem.DisplayFormat = "{0:##,#0.##}";

                            if (BUSINESSTYPE == "2") gvStockSummary.Columns["BatchNo"].Visible = true;
                            gvStockSummary.Columns["OtherCharges"].Caption = "O.Chrgs";

                            GridGroupSummaryItem item1 = new GridGroupSummaryItem();
                            GridGroupSummaryItem item2 = new GridGroupSummaryItem();
                            GridGroupSummaryItem item3 = new GridGroupSummaryItem();
                            GridGroupSummaryItem item4 = new GridGroupSummaryItem();
                            GridGroupSummaryItem item5 = new GridGroupSummaryItem();
                            GridGroupSummaryItem item6 = new GridGroupSummaryItem();
                            GridGroupSummaryItem item7 = new GridGroupSummaryItem();
                            item1.ShowInGroupColumnFooter = gvStockSummary.Columns["Qty"];
                            item2.ShowInGroupColumnFooter = gvStockSummary.Columns["Amt"];
                            item3.ShowInGroupColumnFooter = gvStockSummary.Columns["CGST"];
                            item4.ShowInGroupColumnFooter = gvStockSummary.Columns["SGST"];
                            item5.ShowInGroupColumnFooter = gvStockSummary.Columns["Discount"];
                            item6.ShowInGroupColumnFooter = gvStockSummary.Columns["OtherCharges"];
                            item7.ShowInGroupColumnFooter = gvStockSummary.Columns["Total"];
                            item1.FieldName = "Qty";
                            item2.FieldName = "Amt";

                            if (COUNTRY == "INDIA")
                                item3.FieldName = "CGST";
                            else
                                item3.FieldName = "SST";

                            item4.FieldName = "SGST";
                            item5.FieldName = "Discount";
                            item6.FieldName = "O.Chrgs";
                            item7.FieldName = "Total";
                            item1.SummaryType = item2.SummaryType = item3.SummaryType = item4.SummaryType = item5.SummaryType = item6.SummaryType = item7.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                            item2.DisplayFormat = item3.DisplayFormat = item4.DisplayFormat = item5.DisplayFormat = item6.DisplayFormat = item7.DisplayFormat = "{0:##,#0.00}";
                            item1.DisplayFormat = "{0:##,#0.##}";
                            gvStockSummary.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
                            gvStockSummary.GroupSummary.Add(item1);
                            gvStockSummary.GroupSummary.Add(item2);
                            gvStockSummary.GroupSummary.Add(item3);
                            gvStockSummary.GroupSummary.Add(item4);
                            gvStockSummary.GroupSummary.Add(item5);
                            gvStockSummary.GroupSummary.Add(item6);
                            gvStockSummary.GroupSummary.Add(item7);

                            // Malaysia hides only SGST here and keeps CGST captioned SST.
                            if (COUNTRY == "MALAYSIA")
                            {
                                gvStockSummary.Columns["SGST"].Visible = false;
                                gvStockSummary.Columns["CGST"].Caption = "SST";
                                gvStockSummary.Columns["TaxCode1"].Caption = "TaxCode";
                            }
                            gvStockSummary.Columns["TaxCode1"].Visible = isGSTREGD;
                            gvStockSummary.BestFitColumns();
                        }
                    }
                    else if (cmbFilter.SelectedIndex == 4)
                    {
                        // Adjustment (index 4) returns a different shape: PLU Code, Date, Rate,
                        // Computerized Stock, ManualStock, Difference and Total. No country, GST
                        // or batch logic applies, and PurchaseInvoice ignores this filter.
                        SqlDataAdapter Da = new SqlDataAdapter("spStockAdjustmentSummary", dr.connection);
                        Da.SelectCommand.CommandType = CommandType.StoredProcedure;
                        Da.SelectCommand.Parameters.Add("@Date1", SqlDbType.SmallDateTime).Value = dtFrom.DateTime;
                        Da.SelectCommand.Parameters.Add("@Date2", SqlDbType.SmallDateTime).Value = dtTo.DateTime;
                        Da.SelectCommand.Parameters.Add("@Year", SqlDbType.Int).Value = Convert.ToInt32(cmbYear.SelectedItem.ToString().Trim());
                        Da.SelectCommand.Parameters.Add("@Month", SqlDbType.Int).Value = cmbMonth.SelectedIndex + 1;
                        Da.SelectCommand.Parameters.Add("@isDate", SqlDbType.Bit).Value = Convert.ToBoolean(cmbSearch.SelectedIndex);
                        DataSet Ds = new DataSet();
                        Da.Fill(Ds, "spStockAdjustmentSummary");

                        if (Ds.Tables[0].Rows.Count > 0)
                        {
                            // Columns here are looked up by the names the adjustment procedure
                            // returns, including the spaced names "PLU Code" and "Computerized
                            // Stock".
                            gridControl1.DataSource = Ds.Tables[0].DefaultView;

                            gvStockSummary.Columns["PLU Code"].AppearanceCell.TextOptions.HAlignment = gvStockSummary.Columns["Date"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                            gvStockSummary.Columns["Computerized Stock"].DisplayFormat.FormatType = gvStockSummary.Columns["ManualStock"].DisplayFormat.FormatType = gvStockSummary.Columns["Difference"].DisplayFormat.FormatType = gvStockSummary.Columns["Total"].DisplayFormat.FormatType = FormatType.Custom;

                            gvStockSummary.Columns["Rate"].DisplayFormat.FormatString = gvStockSummary.Columns["Total"].DisplayFormat.FormatString = "##,#0.00";
                            // Stock counts keep up to two optional decimals, so a difference of
                            // -1.5 shows as -1.5. Rate and Total use two fixed decimals, so 250
                            // shows as 250.00.
                            gvStockSummary.Columns["Computerized Stock"].DisplayFormat.FormatString = gvStockSummary.Columns["ManualStock"].DisplayFormat.FormatString = gvStockSummary.Columns["Difference"].DisplayFormat.FormatString = "##,#0.##";

                            // Only Total gets a grand total in the view footer. The three stock
                            // columns are summed per group only.
                            gvStockSummary.Columns["Total"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                            gvStockSummary.Columns["Total"].SummaryItem.DisplayFormat = "{0:##,#0.00}";

                            // Four group totals: the three stock counts under their own columns
                            // and the money total under Total.
                            GridGroupSummaryItem item1 = new GridGroupSummaryItem();
                            GridGroupSummaryItem item2 = new GridGroupSummaryItem();
                            GridGroupSummaryItem item3 = new GridGroupSummaryItem();
                            GridGroupSummaryItem item4 = new GridGroupSummaryItem();
                            item1.ShowInGroupColumnFooter = gvStockSummary.Columns["Computerized Stock"];
                            item2.ShowInGroupColumnFooter = gvStockSummary.Columns["ManualStock"];
                            item3.ShowInGroupColumnFooter = gvStockSummary.Columns["Difference"];
                            item4.ShowInGroupColumnFooter = gvStockSummary.Columns["Total"];
                            item1.FieldName = "Computerized Stock";
                            item2.FieldName = "ManualStock";
                            item3.FieldName = "Difference";
                            item4.FieldName = "Total";
                            item1.SummaryType = item2.SummaryType = item3.SummaryType = item4.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                            item4.DisplayFormat = "{0:##,#0.00}";
                            item1.DisplayFormat = item2.DisplayFormat = item3.DisplayFormat = "{0:##,#0.##}";
                            gvStockSummary.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
                            gvStockSummary.GroupSummary.Add(item1);
                            gvStockSummary.GroupSummary.Add(item2);
                            gvStockSummary.GroupSummary.Add(item3);
                            gvStockSummary.GroupSummary.Add(item4);

                            // Widths are fitted after formats are applied, so formatted values are
                            // measured.
                            gvStockSummary.BestFitColumns();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The message carries the exception text under dr.msgTitle. The grid keeps
                // whatever state it had reached, which may be cleared with no columns if the
                // failure came after the reset.
                XtraMessageBox.Show("Error On Loading...\n\r " + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The connection is disposed, not just closed, on every exit from this method:
                // whether the query ran, was skipped by the input checks, or failed.
                if (dr.connection != null)
                {
                    dr.connection.Dispose();
                }
            }
        }

        /// <summary>
        /// Opens the invoice for the focused row. It needs rows and exactly one selected row. Only
        /// filter 0, which sends "Purchase", and filter 2 (Purchase Return), which sends "Return", open
        /// a form. The other filters do nothing.
        /// </summary>
        public void PurchaseInvoice()
        {
            if (gvStockSummary.RowCount > 0 && gvStockSummary.SelectedRowsCount == 1)
            {
                if (cmbFilter.SelectedIndex == 0)
                {
                    frmBillReport frm = new frmBillReport();
                    frm.pType = "Purchase";
                    // GetFocusedDataRow returns a DataRow because the grid is bound to a DataView.
                    // Its RecNo value is handed over as text.
                    frm.pInvoice = gvStockSummary.GetFocusedDataRow()["RecNo"].ToString();
                    // chbFooter's state is passed on as pFooter; the checkbox has no other use in
                    // this form.
                    frm.pFooter = chbFooter.Checked;
                    // ShowDialog blocks this form until the invoice form is closed.
                    frm.ShowDialog();
                }
                else if (cmbFilter.SelectedIndex == 2)
                {
                    frmBillReport frm = new frmBillReport();
                    frm.pType = "Return";
                    frm.pInvoice = gvStockSummary.GetFocusedDataRow()["RecNo"].ToString();
                    frm.pFooter = chbFooter.Checked;
                    frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Builds a print preview of the grid with a page header giving the company, the report
        /// type and the period. The type follows cmbFilter and the period follows cmbSearch at the
        /// time of export. Nothing happens when the grid has no rows, including when the last query
        /// returned none.
        /// </summary>
        public void ExportReport()
        {
            if (gvStockSummary.RowCount > 0)
            {
                // The checkbox decides whether groups are expanded in the printed output,
                // independently of their state on screen.
                if (chbPrintExtend.Checked) gvStockSummary.OptionsPrint.ExpandAllGroups = true;
                else gvStockSummary.OptionsPrint.ExpandAllGroups = false;

                // A link registered with a new PrintingSystem turns the grid into a printable
                // document. The print appearance fonts set on the view in the designer apply to
                // this output.
                PrintableComponentLink link = new PrintableComponentLink();
                PrintingSystem printSystem = new PrintingSystem();
                printSystem.Links.AddRange(new object[] { link });
                link.Component = gridControl1;
                // Margins are left, right, top and bottom in hundredths of an inch. The page
                // header is printed in the larger top margin of 100.
                link.Margins = new System.Drawing.Printing.Margins(20, 20, 100, 20);
                PageHeaderFooter phf = link.PageHeaderFooter as PageHeaderFooter;
                phf.Header.Font = new System.Drawing.Font("Tahoma", 14, FontStyle.Bold);
                string date = string.Empty, stock = string.Empty;

                // Indices 0 and 1 share the purchase title, 2 and 3 the return title, and 4 the
                // adjustment title. With no selection the title stays empty.
                if (cmbFilter.SelectedIndex == 0 || cmbFilter.SelectedIndex == 1)
                    stock = "PURCHASE REPORT";
                else if (cmbFilter.SelectedIndex == 2 || cmbFilter.SelectedIndex == 3)
                    stock = "PURCHASE RETURN/DEBIT NOTES";
                else if (cmbFilter.SelectedIndex == 4)
                    stock = "STOCK ADJUSTMENT";

                // By Month shows the month item upper-cased followed by the year item, such as
                // "APRIL" and the year. Any other index, including no selection, shows the date
                // range in dd-MMM-yyyy form joined by "To".
                if (cmbSearch.SelectedIndex == 0)
                    date = cmbMonth.SelectedItem.ToString().ToUpper() + " " + cmbYear.SelectedItem.ToString();
                else
                    date = string.Format("{0:dd-MMM-yyyy} To {1:dd-MMM-yyyy}", dtFrom.DateTime, dtTo.DateTime);

                // The three strings fill the header's left, centre and right slots. The company
                // name sits on the left, the centre is blank, and the title and period stack on
                // two lines at the right.
                phf.Header.Content.AddRange(new string[] { COMPANY, "", stock + "\r\n" + date });
                // The document is generated first, then shown in a ribbon preview styled with the
                // grid's look and feel.
                link.CreateDocument();
                link.ShowRibbonPreview(gridControl1.LookAndFeel);
            }
        }

        public void Export1()
        {
            if (chbPrintExtend.Checked) gvStockSummary.OptionsPrint.ExpandAllGroups = true;
            else gvStockSummary.OptionsPrint.ExpandAllGroups = false;

            PrintableComponentLink link = new PrintableComponentLink();
            PrintingSystem printSystem = new PrintingSystem();
            printSystem.Links.AddRange(new object[] { link });
            link.Component = gridControl1;
            link.Margins = new System.Drawing.Printing.Margins(20, 20, 60, 20);
            PageHeaderFooter phf = link.PageHeaderFooter as PageHeaderFooter;
            phf.Header.Font = new System.Drawing.Font("Tahoma", 14, FontStyle.Bold);
            phf.Header.Content.AddRange(new string[] { COMPANY + "\r\nDate : 01-02-2021 To 28-02-2021", "", cmbFilter.SelectedItem.ToString().ToUpper() + " REPORT\r\n" + string.Format("{0:dd-MMM-yyyy hh:mm tt}", DateTime.Now) });
            link.CreateDocument();
            link.ShowRibbonPreview(gridControl1.LookAndFeel);
        }

        /// <summary>
        /// Loads session settings and the company name. Values are read by column position, not by
        /// name: settings row 0, columns 1, 4, 5 and 11, give business type, country, currency and
        /// the GST flag, and spCompany row 0, column 1, gives the company name. If a table has no
        /// rows, the matching fields keep their defaults.
        /// </summary>
        public void Setup()
        {
            DataSet Setting = new DataSet();
            Setting = dr.Setting(false);
            // spCompany runs on dr's connection; Load opens it before calling Setup.
            SqlDataAdapter Da1 = new SqlDataAdapter("spCompany", dr.connection);
            Da1.SelectCommand.CommandType = CommandType.StoredProcedure;
            DataSet Ds1 = new DataSet();
            Da1.Fill(Ds1, "spCompany");
            if (Setting.Tables[0].Rows.Count > 0)
            {
                // Trimming and upper-casing let later comparisons with "2", "INDIA" and "MALAYSIA"
                // ignore padding and case.
                BUSINESSTYPE = Setting.Tables[0].Rows[0][1].ToString().Trim().ToUpper();
                COUNTRY = Setting.Tables[0].Rows[0][4].ToString().Trim().ToUpper();
                CURRENCY = Setting.Tables[0].Rows[0][5].ToString().Trim().ToUpper();
                // A null in column 11 makes Convert.ToBoolean throw. Setup then ends before
                // COMPANY is set, and Load's catch reports the error.
                isGSTREGD = Convert.ToBoolean(Setting.Tables[0].Rows[0][11]);
            }
            if (Ds1.Tables[0].Rows.Count > 0)
            {
                // The company name is kept as stored, without upper-casing, and appears on the
                // left of the export header.
                COMPANY = Ds1.Tables[0].Rows[0][1].ToString();
            }
        }

        /// <summary>
        /// Preselects the current month and year, sets both date editors to today, then loads
        /// settings. The month is matched by its full name in the current culture against the
        /// English list in the designer, and the year against the list that runs to 2035.
        /// </summary>
        private void frmStockSummary_Load(object sender, EventArgs e)
        {
            try
            {
                cmbMonth.SelectedItem = string.Format("{0:MMMM}", DateTime.Now);
                cmbYear.SelectedItem = string.Format("{0:yyyy}", DateTime.Now);
                // The default range covers all of today, from 00:00:00 on dtFrom to 23:59:59 on
                // dtTo.
                dtFrom.DateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
                dtTo.DateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59);

                // dr.Open comes before Setup so that its queries run on an open connection. The
                // finally block closes the connection rather than disposing it.
                dr.Open();
                Setup();

                // Focus starts on the filter combo, where Space opens the list.
                cmbFilter.Focus();
            }
            catch (Exception ex)
            {
                // Any failure during setup, such as a null GST flag, is reported, and the form
                // stays open with whatever settings were read before it.
                XtraMessageBox.Show("Error On Loading...\n\r " + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (dr.connection != null)
                {
                    dr.connection.Close();
                }
            }
        }

        /// <summary>
        /// The designer attaches both cmbMonth and cmbYear to this handler. Changing either one
        /// disables export until the report is run again.
        /// </summary>
        private void cmbMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (btnExport.Enabled) btnExport.Enabled = false;
        }

        private void gvStockSummary_EndGrouping(object sender, EventArgs e)
        {

        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // The button path relies on ExportReport's own row check. The F2 path also checks that
            // export is enabled.
            ExportReport();
        }

        /// <summary>
        /// KeyPreview is on in the designer, so these keys reach the form even while a combo or the
        /// grid has focus. F1 and Ctrl+M run the report, F2 exports and F3 opens the invoice.
        /// </summary>
        private void frmStockSummary_KeyDown(object sender, KeyEventArgs e)
        {
            // F1 is tested first and calls StockSummary directly; StockSummary opens the
            // connection itself.
            if (e.KeyCode == Keys.F1)
                StockSummary(true);


            else if (e.Modifiers == Keys.Control && e.KeyCode == Keys.M)
            {

                // This branch matches only when Control is the sole modifier, so Ctrl+Shift+M
                // falls through. It opens the connection, runs the report and closes the
                // connection in finally.
                try
                {
                    dr.Open();
                    StockSummary(true);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("Error On Loading...\n\r " + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    if (dr.connection != null)
                    {
                        dr.connection.Close();
                    }
                }
            }
            else if (e.KeyCode == Keys.F2)
            {
                // F2 exports only after a report has run with the current choices and returned
                // rows.
                if (btnExport.Enabled && gvStockSummary.RowCount > 0)
                    ExportReport();
            }
            else if (e.KeyCode == Keys.F3)
            {
                PurchaseInvoice();
            }
        }

        private void cmbFilter_KeyDown(object sender, KeyEventArgs e)
        {
            // Space opens the drop-down list only if it is not already open. The sender is cast
            // back to the combo that raised the event.
            if (e.KeyCode == Keys.Space)
            {
                ComboBoxEdit cmbFilter = sender as ComboBoxEdit;
                if (!cmbFilter.IsPopupOpen) cmbFilter.ShowPopup();
            }
        }

        private void cmbMonth_KeyDown(object sender, KeyEventArgs e)
        {
            // Same Space behaviour for the month list.
            if (e.KeyCode == Keys.Space)
            {
                ComboBoxEdit cmbMonth = sender as ComboBoxEdit;
                if (!cmbMonth.IsPopupOpen) cmbMonth.ShowPopup();
            }
        }

        private void cmbYear_KeyDown(object sender, KeyEventArgs e)
        {
            // Same Space behaviour for the year list.
            if (e.KeyCode == Keys.Space)
            {
                ComboBoxEdit cmbYear = sender as ComboBoxEdit;
                if (!cmbYear.IsPopupOpen) cmbYear.ShowPopup();
            }
        }

        private void cmbFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the report type disables export, because the export title and the grid's
            // columns both depend on cmbFilter.
            if (btnExport.Enabled) btnExport.Enabled = false;
        }

        private void cmbSearch_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (btnExport.Enabled) btnExport.Enabled = false;

            if (cmbSearch.SelectedIndex == 0)
            {
                dtTo.Visible = dtFrom.Visible = false;
                cmbYear.Visible = cmbMonth.Visible = true;
            }
            else if (cmbSearch.SelectedIndex == 1)
            {
                cmbYear.Visible = cmbMonth.Visible = false;
                dtTo.Visible = dtFrom.Visible = true;
            }
        }

        private void dtTo_EditValueChanged(object sender, EventArgs e)
        {
            // Editing the end of the date range disables export until the report is run again.
            if (btnExport.Enabled) btnExport.Enabled = false;
        }

        private void dtFrom_EditValueChanged(object sender, EventArgs e)
        {
            // The start of the range behaves the same way.
            if (btnExport.Enabled) btnExport.Enabled = false;
        }

        private void btnReport_Click(object sender, EventArgs e)
        {
            // Same as F1: runs the report for the current filter and period.
            StockSummary(true);
        }

        private void chbPrintExtend_CheckedChanged(object sender, EventArgs e)
        {
            // This only expands or collapses the groups on screen. ExportReport reads the checkbox
            // again to set printed expansion.
            if (chbPrintExtend.Checked)
                gvStockSummary.ExpandAllGroups();
            else if (!chbPrintExtend.Checked)
                gvStockSummary.CollapseAllGroups();
        }

        private void btnBillReport_Click(object sender, EventArgs e)
        {
            // Same as F3: opens the invoice for the focused row.
            PurchaseInvoice();
        }
    }
}
