/*
 * Shows the current counter's sale to the customer on a second screen: a grid of line items from
 * the stored procedure spTempSalesDualScreen, a total tile, and a slideshow of images from the
 * "Slide" folder under the configured image directory. On load the form opens the connection,
 * reads settings in Setup, builds and binds the grid in InsertGridSalesLoadNew, resets the total
 * to zero in the store currency, loads the slides, and closes the connection in a finally block.
 * Setup must run before the grid is built, because the column captions and the slide folder come
 * from the values it fills. After that, callers can use RefreshText to rebind rows without
 * rebuilding columns, TotalValue to set the total text, SlideShow to swap between the slides and a
 * QR payment image, and ClearSales to empty the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using System.Configuration;


namespace Quatetro
{
    public partial class frmDualSales : DevExpress.XtraEditors.XtraForm
    {
        #region Method
        
        Drop dr = new Drop();
        /// <summary>
        /// Filled by Setup from the first row of the first table returned by dr.Setting(false);
        /// CURRENCY is used in the grid captions and the initial total text.
        /// </summary>
        public string BUSINESSTYPE = string.Empty;
        public string COUNTRY = string.Empty;
        public string CURRENCY = string.Empty;
        public bool isGSTREGISTERED = false;

        /// <summary>
        /// Read in Setup. "Slide" is appended to ImageDir with no separator, so the stored
        /// directory must end in a backslash: "C:\Img\" gives "C:\Img\Slide".
        /// </summary>
        string ImageDir = "";
        string ImagePath = "";
        string LogoDir = "";
        string LogoPath = "";

        string DISPLAYMSG1 = string.Empty;
        string DISPLAYMSG2 = string.Empty;

        string FOOTER1 = string.Empty;
        string FOOTER2 = string.Empty;

        /// <summary>
        /// Taken from column 1 of the spCompany result, and used both for the label and for the
        /// welcome text drawn on an empty grid.
        /// </summary>
        string COMPANY = string.Empty;

        #endregion
        public frmDualSales()
        {
            InitializeComponent();
        }
        public string passTotal { get; set; }
        public string passInfo { get; set; }

        /// <summary>
        /// Runs one search per filter using the pattern "*.ext" and appends the results in filter
        /// order, so all jpg files come before any png files. A missing folder throws from
        /// Directory.GetFiles, and the exception reaches the caller.
        /// </summary>
        public static string[] GetFilesFrom(String searchFolder, string[] filters, bool isRecursive)
        {
            List<String> filesFound = new List<String>();
            var searchOption = isRecursive ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly;
            foreach (var filter in filters)
            {
                filesFound.AddRange(Directory.GetFiles(searchFolder, String.Format("*.{0}", filter), searchOption));
            }
            return filesFound.ToArray();
        }
        /// <summary>
        /// With isQR false, shows the folder's slides except the QRPay files and slides them
        /// forward. With isQR true, shows only the QR image, if one exists, and stops sliding;
        /// otherwise it falls back to a moving slideshow.
        /// </summary>
        public void SlideShow(bool isQR)
        {
            string[] ext = { "jpg", "jpeg", "png", "gif" };

            string folderpath = ImageDir + "Slide";
            if (isQR == false)
            {
                imageSlider1.Images.Clear();
                foreach (String file in GetFilesFrom(folderpath, ext, false))
                {
                    // This is a case-sensitive comparison of whole paths built the same way as the
                    // search path, so the QR image is skipped only when its name is exactly
                    // QRPay.jpg or QRPay.jpeg.
                    if (file != folderpath + "\\QRPay.jpg" && file != folderpath + "\\QRPay.jpeg")
                        imageSlider1.Images.Add(Image.FromFile(file));
                }
                imageSlider1.AutoSlide = DevExpress.XtraEditors.Controls.AutoSlide.Forward;
                imageSlider1.StartImageAnimation();
            }
            else
            {
                imageSlider1.Images.Clear();
                String imgQR_jpeg = folderpath + "\\QRPay.jpeg";
                String imgQR_jpg= folderpath + "\\QRPay.jpg";

                // The .jpeg file wins when both QR files exist.
                if (File.Exists(imgQR_jpeg))
                {
                    imageSlider1.Images.Add(Image.FromFile(imgQR_jpeg));
                    // Turning off auto-slide keeps the single QR image on screen instead of
                    // cycling.
                    imageSlider1.AutoSlide = DevExpress.XtraEditors.Controls.AutoSlide.None;
                }
                else if (File.Exists(imgQR_jpg))
                {
                    imageSlider1.Images.Add(Image.FromFile(imgQR_jpg));
                    imageSlider1.AutoSlide = DevExpress.XtraEditors.Controls.AutoSlide.None;
                }
                else
                {
                    foreach (String file in GetFilesFrom(folderpath, ext, false))
                    {
                        if (file != folderpath + "\\QRPay.jpg" || file != folderpath + "\\QRPay.jpeg")
                            imageSlider1.Images.Add(Image.FromFile(file));
                    }
                    imageSlider1.AutoSlide = DevExpress.XtraEditors.Controls.AutoSlide.Forward;
                    imageSlider1.StartImageAnimation();
                }
            } 
        }
        /// <summary>
        /// SelectAll selects every row only when multi-select is on, so it is enabled just for the
        /// delete and then turned off again. Rows are removed from the bound view in memory only.
        /// Recomputing the summary afterwards makes the footer sums show zero.
        /// </summary>
        public void ClearSales()
        {
            gvSales.OptionsSelection.MultiSelect = true;
            gvSales.SelectAll();
            gvSales.DeleteSelectedRows();
            gvSales.OptionsSelection.MultiSelect = false;
            gvSales.PostEditor();
            gvSales.UpdateTotalSummary();
        }
        /// <summary>
        /// Reads every value by column position, so reordering columns in the underlying results
        /// shifts which value lands in which field. If a table has no rows, the fields keep their
        /// previous values. The adapter below uses dr.connection, which the Load handler opens
        /// first.
        /// </summary>
        public void Setup()
        {
            DataSet ds = new DataSet();
            ds = dr.Setting(false);

            DataSet ds2 = new DataSet();
            ds2 = dr.Setting(true);

            if (ds.Tables[0].Rows.Count > 0)
            {
                BUSINESSTYPE = ds.Tables[0].Rows[0][1].ToString().Trim().ToUpper();
                COUNTRY = ds.Tables[0].Rows[0][4].ToString().Trim().ToUpper();
                CURRENCY = ds.Tables[0].Rows[0][5].ToString().Trim().ToUpper();
                isGSTREGISTERED = Convert.ToBoolean(ds.Tables[0].Rows[0][11]);
            }

            if (ds2.Tables[0].Rows.Count > 0)
            {
                //IMAGE
                ImageDir = ds2.Tables[0].Rows[0][19].ToString();
                ImagePath = ImageDir.Replace("\\", "//");
                LogoDir = ds2.Tables[0].Rows[0][20].ToString();
                LogoPath = LogoDir.Replace("\\", "//");

                DISPLAYMSG1 = ds2.Tables[0].Rows[0][52].ToString();
                DISPLAYMSG2 = ds2.Tables[0].Rows[0][53].ToString();

                FOOTER1 = ds2.Tables[0].Rows[0][54].ToString();
                FOOTER2 = ds2.Tables[0].Rows[0][55].ToString();
            }

            // Takes no parameters; only the first row's second column is kept.
            SqlDataAdapter da = new SqlDataAdapter("spCompany", dr.connection);
            da.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
            DataSet dt = new DataSet();
            da.Fill(dt, "spCompany");

            if (dt.Tables[0].Rows.Count > 0)
            {
                COMPANY = dt.Tables[0].Rows[0][1].ToString();
            }
        }
        /// <summary>
        /// Order matters: Setup supplies CURRENCY, COMPANY and ImageDir, and all the later steps
        /// use them.
        /// </summary>
        private void frmDualSales_Load(object sender, EventArgs e)
        {
            try
            {
                dr.Open();
                Setup();

                InsertGridSalesLoadNew();

                lblCompany.Text = COMPANY;

                // With CURRENCY "USD", the tile shows "USD 0.00" until TotalValue is called.
                tileLastInvoice.Elements[0].Text = CURRENCY + " 0.00";
                //set SlideImages

                string[] ext = { "jpg", "jpeg", "png", "gif" };

                string folderpath = ImageDir + "Slide";
                // Slides are added to the slider's existing list without clearing it, and it
                // already slides forward from its designer settings.
                foreach (String file in GetFilesFrom(folderpath, ext, false))
                {
                    if (file != folderpath + "\\QRPay.jpg" && file != folderpath + "\\QRPay.jpeg")
                        imageSlider1.Images.Add(Image.FromFile(file));
                }
                imageSlider1.StartImageAnimation();
            }
            catch (Exception Start)
            {
                // A failure in any step shows a message box, and the form stays open with whatever
                // loaded before the error.
                XtraMessageBox.Show("Error On Loading...\r\n" + Start.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs on success and on failure, so the connection is never left open by loading.
                if (dr.connection != null)
                {
                    dr.connection.Close();
                }
            }
        }
        /// <summary>
        /// Rebinds the rows for the counter but keeps the columns, captions and formats set by
        /// InsertGridSalesLoadNew, so that method must have run first.
        /// </summary>
        public void RefreshText()
        {
            try
            {
                dr.Open();
                InsertGridSalesLoad();
            }
            catch (Exception Start)
            {
                XtraMessageBox.Show("Error On Loading...\r\n" + Start.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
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
        /// Replaces the whole text, so the caller must include the currency, for example "USD
        /// 12.50".
        /// </summary>
        public void TotalValue(string iValue)
        {
            tileLastInvoice.Elements[0].Text = iValue;
        }
        /// <summary>
        /// Builds the grid from scratch: it binds the rows, then adds and formats the columns. The
        /// procedure's result must contain ProductName, Qty, GST, SST, UnitPrice, Total and Disc,
        /// because each is looked up by name.
        /// </summary>
        public void InsertGridSalesLoadNew()
        {
            #region Line Items

            if (gridSales.DataSource != null)
                gridSales.DataSource = null;

            // Clearing first stops a repeat call from adding a second "#" column or keeping
            // columns from an earlier binding.
            gvSales.Columns.Clear();

            SqlDataAdapter da = new SqlDataAdapter("spTempSalesDualScreen", dr.connection);
            da.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
            // Restricts the rows to the value in dr.counter, passed as VarChar.
            da.SelectCommand.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
            DataSet ds = new DataSet();
            da.Fill(ds, "spTempSalesDualScreen");
            if (ds.Tables[0].Rows.Count >= 0)
            {
                gridSales.DataSource = ds.Tables[0].DefaultView;
                gvSales.Appearance.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;

                // Unbound column with no stored value; its text comes from
                // gvSales_CustomColumnDisplayText, and its Count summary puts the number of lines
                // in the footer.
                GridColumn colNo = gvSales.Columns.AddField("#");
                colNo.OptionsColumn.ReadOnly = true;
                colNo.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
                colNo.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;

                // The memo editor lets long product names span several lines, and the designer's
                // RowAutoHeight grows the row to fit them.
                RepositoryItemMemoEdit riMemo = new RepositoryItemMemoEdit();
                gridSales.RepositoryItems.Add(riMemo);
                gvSales.Columns["ProductName"].ColumnEdit = riMemo;
                gvSales.Columns["ProductName"].AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;

                gvSales.Columns["#"].Caption = "#";
                gvSales.Columns["ProductName"].Caption = "Product Name";
                gvSales.Columns["Qty"].Caption = "Qty";

                colNo.Width = 36;
                colNo.VisibleIndex = 0;
                gvSales.Columns["ProductName"].VisibleIndex = 1;
                gvSales.Columns["Qty"].VisibleIndex = 2;
                gvSales.Columns["GST"].VisibleIndex = 3;
                gvSales.Columns["SST"].VisibleIndex = 4;
                gvSales.Columns["UnitPrice"].VisibleIndex = 5;
                gvSales.Columns["Total"].VisibleIndex = 6;

                // Hidden columns still get captions, formats and sums below, so showing one again
                // needs only its Visible flag.
                gvSales.Columns["GST"].Visible = gvSales.Columns["SST"].Visible = gvSales.Columns["Disc"].Visible = false; //set false is need to be hide

                gvSales.Columns["UnitPrice"].Caption = "Rate (" + CURRENCY + ")";
                gvSales.Columns["Total"].Caption = "Total (" + CURRENCY + ")";
                gvSales.Columns["GST"].Caption = "GST (" + CURRENCY + ")";
                gvSales.Columns["SST"].Caption = "SST (" + CURRENCY + ")";

                gvSales.Columns["ProductName"].Width = 297;

                gvSales.Columns["#"].OptionsColumn.ReadOnly = true;
                gvSales.Columns["Total"].OptionsColumn.ReadOnly = true;
                gvSales.Columns["ProductName"].OptionsColumn.ReadOnly = true;
                gvSales.Columns["SST"].OptionsColumn.ReadOnly = gvSales.Columns["GST"].OptionsColumn.ReadOnly = true;

                gvSales.Columns["#"].DisplayFormat.FormatType = gvSales.Columns["Qty"].DisplayFormat.FormatType = gvSales.Columns["UnitPrice"].DisplayFormat.FormatType =
                    gvSales.Columns["GST"].DisplayFormat.FormatType = gvSales.Columns["SST"].DisplayFormat.FormatType = gvSales.Columns["Total"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;

                gvSales.Columns["#"].OptionsColumn.AllowEdit = gvSales.Columns["ProductName"].OptionsColumn.AllowEdit = gvSales.Columns["GST"].OptionsColumn.AllowEdit = gvSales.Columns["SST"].OptionsColumn.AllowEdit = gvSales.Columns["Total"].OptionsColumn.AllowEdit = false;

                // 1234.5 shows as "1,234.50"; with "#,##0.##", a Qty of 2.5 shows as "2.5" and 3
                // shows as "3".
                gvSales.Columns["UnitPrice"].DisplayFormat.FormatString = gvSales.Columns["Total"].DisplayFormat.FormatString = gvSales.Columns["GST"].DisplayFormat.FormatString = gvSales.Columns["SST"].DisplayFormat.FormatString = "#,##0.00";
                gvSales.Columns["#"].DisplayFormat.FormatString = gvSales.Columns["Qty"].DisplayFormat.FormatString = "#,##0.##";

                gvSales.Columns["Qty"].SummaryItem.SummaryType = gvSales.Columns["Total"].SummaryItem.SummaryType = gvSales.Columns["GST"].SummaryItem.SummaryType = gvSales.Columns["SST"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                // A footer sum of 1234.5 shows as "1,234.50".
                gvSales.Columns["Total"].SummaryItem.DisplayFormat = gvSales.Columns["GST"].SummaryItem.DisplayFormat = gvSales.Columns["SST"].SummaryItem.DisplayFormat = "{0:##,#0.00}";
                gvSales.Columns["Qty"].SummaryItem.DisplayFormat = "{0:##,#0.##}";

                // Resizes the visible columns to fit their content after the explicit widths set
                // above.
                gvSales.BestFitColumns();
            }
            #endregion
        }
        /// <summary>
        /// Rebinding alone leaves the existing columns in place, because this method neither clears
        /// nor adds columns.
        /// </summary>
        public void InsertGridSalesLoad()
        {
            if (gridSales.DataSource != null)
                gridSales.DataSource = null;

            SqlDataAdapter da = new SqlDataAdapter("spTempSalesDualScreen", dr.connection);
            da.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
            da.SelectCommand.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
            DataSet ds = new DataSet();
            da.Fill(ds, "spTempSalesDualScreen");
            if (ds.Tables[0].Rows.Count >= 0)
            {
                gridSales.DataSource = ds.Tables[0].DefaultView;
                gvSales.BestFitColumns();

            }
        }
        #region SalesGrid Events
        
        /// <summary>
        /// Numbers rows by their position in the view: the first row, handle 0, shows "1". Negative
        /// handles, such as group rows, keep their default text.
        /// </summary>
        private void gvSales_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "#")
                if ((((ColumnView)(sender)).GetRowHandle(e.ListSourceRowIndex)) >= 0)
                    e.DisplayText = (((ColumnView)(sender)).GetRowHandle(e.ListSourceRowIndex) + 1).ToString();
        }

        /// <summary>
        /// Draws "WELCOME TO " plus COMPANY, centred in the empty grid, only while the view has no
        /// rows, for example after ClearSales.
        /// </summary>
        private void gvSales_CustomDrawEmptyForeground(object sender, DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs e)
        {
            GridView view = sender as GridView;
            if (view.RowCount != 0) return;
            StringFormat format = new StringFormat
            {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center
            };
            string str = "WELCOME TO " + COMPANY;
            e.Graphics.DrawString(str, new Font("Tahoma", 28F, FontStyle.Bold), SystemBrushes.ControlDark, new RectangleF(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height), format);
        }

        #endregion

    }
}
