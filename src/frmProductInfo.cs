/*
 * Shows product summaries in a read-only grid and exports them either as a previewed report or as
 * a PLU file. Choosing an entry in the filter combo calls ProductSummary to run one of five stored
 * procedures and bind its rows, then relabels, hides and formats columns using settings that Setup
 * read into the form's fields. ExportReport (F1 or the first header button) builds a print preview
 * of the grid. The PLU export (F2 or the second header button) writes the grid to PLUPATH plus
 * PLUNAME, and only for the weighing filter. Each handler opens the connection through dr before
 * querying and closes or disposes it in a finally block.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;


namespace Quatetro
{
    public partial class frmProductInfo : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Sizes the form to the primary screen's full bounds. The designer also sets Maximized
        /// with a Manual start position.
        /// </summary>
        public frmProductInfo()
        {
            InitializeComponent();

            this.Width = Screen.PrimaryScreen.Bounds.Width;
            this.Height = Screen.PrimaryScreen.Bounds.Height;
        }

        /// <summary>
        /// Shared by every query in the form. Handlers call dr.Open before querying, and the
        /// connection is released in their finally blocks.
        /// </summary>
        Drop dr = new Drop();

        /// <summary>
        /// Filled by Setup and empty until it runs. COUNTRY and BUSINESSTYPE are trimmed and
        /// upper-cased there, so the literal comparisons in cmbFilter_SelectedIndexChanged ignore
        /// the case of the stored values.
        /// </summary>
        string
            PLUPATH = "",
            COUNTRY = "",
            CURRENCY = "",
            BUSINESSTYPE = "",
            COMPANY = "",
            PLUNAME = "",
            SEPERATOR = "";

        /// <summary>
        /// Also filled by Setup and false until it runs. isPRINTHEADER controls the column header
        /// row in the PLU file, isGSTREGISTERED controls which tax columns are shown, and
        /// SHOWSALESTYPE controls the price columns.
        /// </summary>
        bool
            isPRINTHEADER = false,
            isGSTREGISTERED = false,
            SHOWSALESTYPE = false;

        /// <summary>
        /// Reads four settings sources and copies chosen cells from the first row of each first
        /// table into the fields, by column position. A table with no rows leaves its fields at
        /// their previous values. A DB null in a cell passed to Convert.ToBoolean throws; the Load
        /// handler catches that and reports it.
        /// </summary>
        public void Setup()
        {
            DataSet Ds1 = new DataSet();
            // Setting(false) supplies the business type, country, currency and GST flag;
            // Setting(true) supplies the sales-type flag and the PLU folder.
            Ds1 = dr.Setting(false);

            DataSet Ds = new DataSet();
            Ds= dr.Setting(true);

            SqlDataAdapter dd3 = new SqlDataAdapter("spCompany", dr.connection);
            dd3.SelectCommand.CommandType = CommandType.StoredProcedure;
            DataSet ds3 = new DataSet();
            dd3.Fill(ds3, "spCompany");

            SqlDataAdapter dd2 = new SqlDataAdapter("spSetupNew", dr.connection);
            dd2.SelectCommand.CommandType = CommandType.StoredProcedure;
            DataSet ds2 = new DataSet();
            dd2.Fill(ds2, "spSetupNew");

            if (Ds1.Tables[0].Rows.Count > 0)
            {
                BUSINESSTYPE = Ds1.Tables[0].Rows[0][1].ToString().Trim().ToUpper();
                COUNTRY = Ds1.Tables[0].Rows[0][4].ToString().Trim().ToUpper();
                CURRENCY = Ds1.Tables[0].Rows[0][5].ToString().Trim().ToUpper();
                isGSTREGISTERED = Convert.ToBoolean(Ds1.Tables[0].Rows[0][11]);
            }

            if (Ds.Tables[0].Rows.Count > 0)
            {
                SHOWSALESTYPE = Convert.ToBoolean(Ds.Tables[0].Rows[0][38]);

                PLUPATH = Ds.Tables[0].Rows[0][22].ToString();
            }

            if (ds3.Tables[0].Rows.Count > 0)
            {
                COMPANY = ds3.Tables[0].Rows[0][1].ToString();
            }

           // spSetupNew supplies the PLU file name, the field separator and the header flag used
           // by the PLU export.
           if (ds2.Tables[0].Rows.Count > 0)
            {
                PLUNAME = ds2.Tables[0].Rows[0][47].ToString().Trim();
                SEPERATOR = ds2.Tables[0].Rows[0][48].ToString().Trim();
                isPRINTHEADER = Convert.ToBoolean(ds2.Tables[0].Rows[0][49]);
            }
        }

        /// <summary>
        /// Does nothing when the grid has no rows. It prints the component link for gridControl1
        /// and shows it in a ribbon preview, where the user picks the print or export target.
        /// </summary>
        public void ExportReport()
        {
            if (gvProduct.RowCount > 0)
            {
                // Copies the Expand Groups check box into the print options, so groups are printed
                // expanded or collapsed whatever their state on screen.
                if (chbPrintExtend.Checked == true)
                    gvProduct.OptionsPrint.ExpandAllGroups = true;
                else
                    gvProduct.OptionsPrint.ExpandAllGroups = false;

                PrintableComponentLink link1 = new PrintableComponentLink();
                PrintingSystem printingSystem1 = new PrintingSystem();
                printingSystem1.Links.AddRange(new object[] { link1 });

                link1.Component = this.gridControl1;

                // Margins are left, right, top and bottom in hundredths of an inch. The 60 at the
                // top leaves room for the page header added below.
                link1.Margins = new Margins(20, 20, 60, 20);

                // Every filter except Weighing Product (index 1) gets column headers and a page
                // header. The three header strings fill the left, centre and right slots, which
                // puts the company name on the left and the title on the right.
                if (cmbFilter.SelectedIndex != 1)
                {
                    gvProduct.OptionsPrint.PrintHeader = true;

                    PageHeaderFooter pf = (PageHeaderFooter)link1.PageHeaderFooter;

                    pf.Header.Font = new Font("Tahoma", 14, FontStyle.Bold);
                    pf.Header.Content.AddRange(new string[] { COMPANY, "", "PRODUCT INFO REPORT" });
                }
                else
                {
                    // The weighing list is printed without column headers, and text exports from
                    // the preview use comma-separated fields.
                    gvProduct.OptionsPrint.PrintHeader = false;

                    printingSystem1.ExportOptions.Text.Separator = ",";
                }

            link1.CreateDocument();
            link1.ShowRibbonPreview(gridControl1.LookAndFeel);
            }
        }

        /// <summary>
        /// Maps combo index i (0 to 4) to a stored procedure in the same order as the combo items.
        /// The columns come from the procedure's result set, so the existing columns are cleared
        /// first. The table is bound only when it has rows; an empty result leaves the grid unbound
        /// and without columns.
        /// </summary>
        public void ProductSummary(int i)
        {
            if (gridControl1.DataSource != null)
                gridControl1.DataSource = null;

            gvProduct.Columns.Clear();
            string table = "";

            if (i == 0)
                table = "spProductSummaryAll";
            else if (i == 1)     
                table = "spProductSummaryWeight";
            else if (i == 2)
                table = "spProductSummaryNormal";
            else if (i == 3)
                table = "spProductSummaryLocation";
            else if (i == 4)
                table = "spProductSummaryPurchase";

            // Only a procedure name is used here, so the result set alone decides which column
            // names exist for the formatting code in the filter handler.
            SqlDataAdapter sqlData = new SqlDataAdapter(table, dr.connection);
            sqlData.SelectCommand.CommandType = CommandType.StoredProcedure;
            DataSet ds = new DataSet();
            sqlData.Fill(ds, table);
            DataTable newTable = ds.Tables[0];

            if (newTable.Rows.Count > 0)
            {
                gridControl1.DataSource = newTable.DefaultView;

                gvProduct.OptionsBehavior.ReadOnly = true;
                gvProduct.BestFitColumns();                
            }
        }

        /// <summary>
        /// Stretches the given form over the bounds of the given screen. StartPosition is changed
        /// only after SetBounds.
        /// </summary>
        void setLoc(DevExpress.XtraEditors.XtraForm form, System.Windows.Forms.Screen screen)
        {
            Rectangle bounds = screen.Bounds;
            form.SetBounds(
                bounds.X,
                bounds.Y,
                bounds.Width,
                bounds.Height
            );

            form.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// Setting SelectedIndex raises cmbFilter_SelectedIndexChanged, which loads the weighing
        /// list before Setup has filled any settings fields. The index 1 branch reads none of those
        /// fields.
        /// </summary>
        private void frmProductInfo_Load(object sender, EventArgs e)
        {
            this.cmbFilter.SelectedIndex = 1;
            
            // Any failure in opening the connection or in Setup is shown in a message box. The
            // fields it had not reached keep their defaults.
            try
            {
                dr.Open();
                Setup();                
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);                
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
        /// Reloads the grid for the selected filter, then adjusts columns by their result-set
        /// names. A missing column name makes the indexer return null, and the resulting exception
        /// is caught and reported below.
        /// </summary>
        private void cmbFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                dr.Open();                

                ProductSummary(this.cmbFilter.SelectedIndex);

                // Turns the customization options back on for each filter, because the weighing
                // branch turns them off. Without this, the options would stay off after switching
                // away from index 1.
                gvProduct.OptionsCustomization.AllowColumnMoving = true;
                gvProduct.OptionsCustomization.AllowGroup = true;
                gvProduct.OptionsCustomization.AllowQuickHideColumns = true;
                gvProduct.OptionsView.ShowFooter = true;
                gvProduct.OptionsView.ShowGroupPanel = true;
                gvProduct.OptionsCustomization.AllowFilter = true;
                gvProduct.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.ShowAlways;
                gvProduct.OptionsView.ShowGroupPanel = true;               

                // All products. BUSINESSTYPE "2" hides Weight, which is the only step that differs
                // from the Normal branch.
                if (cmbFilter.SelectedIndex == 0)
                {
                    gvProduct.Columns["W.Price"].DisplayFormat.FormatType = FormatType.Custom;
                    gvProduct.Columns["Price"].DisplayFormat.FormatType = FormatType.Custom;

                    // With a culture that groups by comma, 1234.5 shows as 1,234.50 and 0.5 shows
                    // as 0.50.
                    gvProduct.Columns["W.Price"].DisplayFormat.FormatString = "##,#0.00";
                    gvProduct.Columns["Price"].DisplayFormat.FormatString = "##,#0.00";

                    if (BUSINESSTYPE == "2")
                        gvProduct.Columns["Weight"].Visible = false;

                    gvProduct.Columns["Taxcode Purchasing"].Caption = "T.Code2";

                    // Malaysia always hides SGST. If GST-registered, HSN Code is shown as T.Code1
                    // and CGST as SST. Otherwise Taxcode Purchasing, HSN Code and CGST are hidden.
                    // Other countries, apart from India, keep every tax column.
                    if (COUNTRY == "MALAYSIA")
                    {                        
                        gvProduct.Columns["SGST"].Visible = false;

                        if (isGSTREGISTERED == true)
                        {
                            gvProduct.Columns["HSN Code"].Caption = "T.Code1";
                            gvProduct.Columns["CGST"].Caption = "SST";
                        }
                        else
                        {
                            GridColumn colCGSTNew = gvProduct.Columns["CGST"];
                            GridColumn colHSNCodeNew = gvProduct.Columns["HSN Code"];
                            gvProduct.Columns["Taxcode Purchasing"].Visible = false;
                            colHSNCodeNew.Visible = false;
                            colCGSTNew.Visible = false;                            
                        }
                    }
                    else if (COUNTRY == "INDIA")
                    {
                        gvProduct.Columns["Taxcode Purchasing"].Visible = false;

                        if (isGSTREGISTERED == false)
                        {
                            GridColumn colCGSTNew = gvProduct.Columns["CGST"];
                            GridColumn colSGSTNew = gvProduct.Columns["SGST"];
                            GridColumn colHSNCodeNew = gvProduct.Columns["HSN Code"];                            
                            gvProduct.Columns["Taxcode Purchasing"].Visible = false;
                            
                            colHSNCodeNew.Visible = false;
                            colSGSTNew.Visible = false;
                            colCGSTNew.Visible = false;                           
                        }
                    }

                    // With sales types on, both prices stay and Price is relabelled R.Price.
                    // Otherwise only Price is shown.
                    if (SHOWSALESTYPE == true)
                    {
                        gvProduct.Columns["Price"].Caption = "R.Price";
                    }
                    else
                    {
                        gvProduct.Columns["W.Price"].Visible = false;
                    }
                }

                else if (cmbFilter.SelectedIndex == 1)
                {
                    if (gvProduct.RowCount > 0)
                    {
                        gvProduct.OptionsCustomization.AllowColumnMoving = false;
                        gvProduct.OptionsCustomization.AllowGroup = false;
                        gvProduct.OptionsCustomization.AllowQuickHideColumns = false;
                        gvProduct.OptionsView.ShowFooter = false;
                        gvProduct.OptionsView.ShowGroupPanel = false;
                        gvProduct.OptionsCustomization.AllowFilter = false;
                        gvProduct.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;

                        gvProduct.Columns["Unit Price"].DisplayFormat.FormatType = FormatType.Custom;
                        gvProduct.Columns["Unit Price"].DisplayFormat.FormatString = "##,#0.00";                        
                    }
                }

                else if (cmbFilter.SelectedIndex == 2)
                {
                    gvProduct.Columns["W.Price"].DisplayFormat.FormatType = FormatType.Custom;
                    gvProduct.Columns["Price"].DisplayFormat.FormatType = FormatType.Custom;

                    gvProduct.Columns["W.Price"].DisplayFormat.FormatString = "##,#0.00";
                    gvProduct.Columns["Price"].DisplayFormat.FormatString = "##,#0.00";

                    gvProduct.Columns["Taxcode Purchasing"].Caption = "T.Code2";

                    if (COUNTRY == "MALAYSIA")
                    {
                        gvProduct.Columns["SGST"].Visible = false;

                        if (isGSTREGISTERED == true)
                        {
                            gvProduct.Columns["HSN Code"].Caption = "T.Code1";
                            gvProduct.Columns["CGST"].Caption = "SST";
                        }
                        else
                        {
                            GridColumn colCGSTNew = gvProduct.Columns["CGST"];
                            GridColumn colHSNCodeNew = gvProduct.Columns["HSN Code"];
                            gvProduct.Columns["Taxcode Purchasing"].Visible = false;
                            colHSNCodeNew.Visible = false;
                            colCGSTNew.Visible = false;
                        }                        
                    }
                    else if (COUNTRY == "INDIA")
                    {
                        gvProduct.Columns["Taxcode Purchasing"].Visible = false;

                        if (isGSTREGISTERED == false)
                        {
                            GridColumn colCGSTNew = gvProduct.Columns["CGST"];
                            GridColumn colSGSTNew = gvProduct.Columns["SGST"];
                            GridColumn colHSNCodeNew = gvProduct.Columns["HSN Code"];
                            gvProduct.Columns["Taxcode Purchasing"].Visible = false;

                            colHSNCodeNew.Visible = false;
                            colSGSTNew.Visible = false;
                            colCGSTNew.Visible = false;
                        }
                    }

                    if (SHOWSALESTYPE == true)
                    {
                        gvProduct.Columns["Price"].Caption = "R.Price";
                    }
                    else
                    {
                        gvProduct.Columns["W.Price"].Visible = false;
                    }
                }
                else if (cmbFilter.SelectedIndex == 3)
                {
                    gvProduct.Columns["Price"].DisplayFormat.FormatType = FormatType.Custom;
                    gvProduct.Columns["Price"].DisplayFormat.FormatString = "##,#0.00";                                       
                }
                else if (cmbFilter.SelectedIndex == 4)
                {
                    // Purchase formats every cost, price and profit column to two decimals, and
                    // only when rows were bound.
                    if (gvProduct.RowCount > 0)
                    {
                        gvProduct.Columns["Price"].DisplayFormat.FormatType = FormatType.Custom;
                        gvProduct.Columns["Cost Avg"].DisplayFormat.FormatType = FormatType.Custom;
                        gvProduct.Columns["Cost Avg FOC"].DisplayFormat.FormatType = FormatType.Custom;
                        gvProduct.Columns["Latest Cost Price"].DisplayFormat.FormatType = FormatType.Custom;
                        gvProduct.Columns["Profit Percent"].DisplayFormat.FormatType = FormatType.Custom;

                        gvProduct.Columns["Price"].DisplayFormat.FormatString = "##,#0.00";
                        gvProduct.Columns["Cost Avg"].DisplayFormat.FormatString = "##,#0.00";
                        gvProduct.Columns["Cost Avg FOC"].DisplayFormat.FormatString = "##,#0.00";
                        gvProduct.Columns["Latest Cost Price"].DisplayFormat.FormatString = "##,#0.00";
                        gvProduct.Columns["Profit Percent"].DisplayFormat.FormatString = "##,#0.00";
                    }
                }

                // Clears filters left over from the previous filter's data, then sizes the columns
                // to the new content.
                gvProduct.ClearColumnsFilter();
                gvProduct.BestFitColumns();

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error On Loading...\n\r " + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);                
            }
            finally
            {
                // The connection is disposed here, while the Load handler only closes it. The next
                // dr.Open call runs on the same dr.connection.
                if (dr.connection != null)
                {
                    dr.connection.Dispose();                    
                }
            }
        }

        /// <summary>
        /// Expands or collapses groups on screen only for Location and Purchase. For the other
        /// filters the check box affects only the printed grouping in ExportReport.
        /// </summary>
        private void chbPrintExtend_CheckedChanged(object sender, EventArgs e)
        {
            if (chbPrintExtend.Checked == true && (cmbFilter.SelectedIndex == 4 || cmbFilter.SelectedIndex == 3))
                gvProduct.ExpandAllGroups();
            else if (chbPrintExtend.Checked == false && (cmbFilter.SelectedIndex == 4 || cmbFilter.SelectedIndex == 3))
                gvProduct.CollapseAllGroups();
        }

        /// <summary>
        /// KeyPreview is set in the designer, so these keys reach the form even when a child
        /// control has focus. F1 and F2 match the two header buttons.
        /// </summary>
        private void frmProductInfo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                ExportReport();
            }
            else if (e.KeyCode == Keys.F2)
            {
                // PLU export needs the Weighing Product filter and at least one row. Otherwise the
                // user is told to select that filter.
                if (cmbFilter.SelectedIndex == 1 && gvProduct.RowCount > 0)
                {
                    string newPath = PLUPATH.Replace(@"\", "//")
                        + PLUNAME;

                    // Only the part after the first dot counts as the extension. "plu.csv" gives
                    // "csv", while "plu.v2.csv" gives "v2" and therefore a text export. A name
                    // without a dot gives an empty extension and also takes the text branch.
                    string[] extPath = PLUNAME.Split('.');
                    string ext = "";

                    if (extPath.Length > 1)
                    {
                        ext = extPath[1];
                    }

                    //Create New Printing System Object
                    PrintingSystem printingSystem = new PrintingSystem(components);

                    //Create New Printable Link
                    PrintableComponentLink link = new PrintableComponentLink(printingSystem);

                    //Associating The Grid Control
                    link.Component = gridControl1;

                    // isPRINTHEADER controls whether a column header row is written. It stays set
                    // on the grid afterwards until ExportReport sets PrintHeader again.
                    gvProduct.OptionsPrint.PrintHeader = isPRINTHEADER;

                    //Creating Document
                    link.CreateDocument();

                    // CSV export writes raw cell values. Any other extension writes the text shown
                    // in the grid, including the two-decimal Unit Price format. Both use SEPERATOR
                    // from Setup.
                    if (ext.ToLower() == "csv")
                    {
                        printingSystem.ExportOptions.Csv.TextExportMode = TextExportMode.Value;
                        printingSystem.ExportOptions.Csv.Separator = SEPERATOR;
                        printingSystem.ExportToCsv(newPath);
                    }
                    else
                    {
                        printingSystem.ExportOptions.Text.TextExportMode = TextExportMode.Text;
                        printingSystem.ExportOptions.Text.Separator = SEPERATOR;
                        printingSystem.ExportToText(newPath);                        
                    }

                    XtraMessageBox.Show("The Export PLU Was Successful !!!", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                    XtraMessageBox.Show("Select Weighing Product Option to Export PLU File", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Matches buttons by their caption text, so a caption changed in the designer must also be
        /// changed here. Each branch does the same work as the F1 or F2 branch of
        /// frmProductInfo_KeyDown.
        /// </summary>
        private void groupProductInfo_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            if (e.Button.Properties.Caption == "Export [F1]")
            {
                ExportReport();
            }
            else if (e.Button.Properties.Caption == "Export PLU [F2]")
            {
                // Same checks, path building and export as the F2 key. A change to either copy
                // needs the same change in the other.
                if (cmbFilter.SelectedIndex == 1 && gvProduct.RowCount > 0)
                {
                    string newPath = PLUPATH.Replace(@"\", "//")
                        + PLUNAME;

                    string[] extPath = PLUNAME.Split('.');
                    string ext = "";

                    if (extPath.Length > 1)
                    {
                        ext = extPath[1];
                    }

                    //Create New Printing System Object
                    PrintingSystem printingSystem = new PrintingSystem(components);

                    //Create New Printable Link
                    PrintableComponentLink link = new PrintableComponentLink(printingSystem);

                    //Associating The Grid Control
                    link.Component = gridControl1;

                    // Sets the column header row from the setup flag before the document is built,
                    // since CreateDocument reads the print options at that moment.
                    gvProduct.OptionsPrint.PrintHeader = isPRINTHEADER;

                    //Creating Document
                    link.CreateDocument();

                    // CSV keeps raw values, and any other extension keeps the displayed text. The
                    // success message appears once the export call returns without an exception.
                    if (ext.ToLower() == "csv")
                    {
                        printingSystem.ExportOptions.Csv.TextExportMode = TextExportMode.Value;
                        printingSystem.ExportOptions.Csv.Separator = SEPERATOR;
                        printingSystem.ExportToCsv(newPath);
                    }
                    else
                    {
                        printingSystem.ExportOptions.Text.TextExportMode = TextExportMode.Text;
                        printingSystem.ExportOptions.Text.Separator = SEPERATOR;
                        printingSystem.ExportToText(newPath);
                    }

                    XtraMessageBox.Show("The Export PLU Was Successful !!!", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                    XtraMessageBox.Show("Select Weighing Product Option to Export PLU File", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
