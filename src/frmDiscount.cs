/*
 * Shows the discount schemes for the product in passProductID in a read-only grid, which is filled
 * from spDiscountSchemeList when the form loads. Pressing Enter on a single selected row copies
 * that row's hidden FromQty, ToQty and ProductIDY values into static fields. It then sends them,
 * with the Drop counter, to spInsertSalesItemDiscount and stores the returned flag in isSucceed
 * before closing. The static fields outlive the form, so callers can read them after it closes.
 * passProductID must be set before the form loads, because both the query and the insert use it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;

namespace Quatetro
{
    public class frmDiscount : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.GroupControl groupDiscount;
        private DevExpress.XtraGrid.GridControl gridDiscount;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDiscount;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Supplies the connection, counter and message title; the connection is opened before each
        /// database call and disposed in that call's finally block.
        /// </summary>
        Drop dr = new Drop();

        /// <summary>
        /// These statics keep their last values across form instances; only the Close caption
        /// branch resets them.
        /// </summary>
        public static string pProductID = "";
        public static string pProductIDY = "";
        public static decimal pFromQty = 0;
        public static decimal pToQty = 0;
        public string passUser { get; set; }
        public string passProductID { get; set; }
        /// <summary>
        /// Not reset on load, so closing the form without pressing Enter leaves the previous call's
        /// value in place.
        /// </summary>
        public static bool isSucceed = false;

        public frmDiscount()
        {
            InitializeComponent();

            gvDiscount.FocusedColumn = gvDiscount.Columns["Offer"];
            gvDiscount.Focus();
            gvDiscount.ShowEditor();
        }

        private void btnGoProduct_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            // Captions are compared with their padding spaces, so any other caption does nothing;
            // Go copies the row values like Enter but writes nothing to the database.
            if (e.Button.Caption == "   Go   ")
            {
                pFromQty = Convert.ToDecimal(gvDiscount.GetFocusedDataRow()["FromQty"]);
                pToQty = Convert.ToDecimal(gvDiscount.GetFocusedDataRow()["ToQty"]);
                pProductIDY = gvDiscount.GetFocusedDataRow()["ProductIDY"].ToString();
                pProductID = passProductID;
                this.Close();
            }
            else if (e.Button.Caption == "  Close  ")
            {
                pFromQty = 0;
                pToQty = 0;
                pProductID = pProductIDY = string.Empty;
                this.Close();
            }
        }

        /// <summary>
        /// Clearing the binding and columns lets the grid regenerate columns from the new result
        /// set; an empty result leaves the grid with no columns at all.
        /// </summary>
        public void DiscountList()
        {
            if (gridDiscount.DataSource != null) gridDiscount.DataSource = null;
            gvDiscount.Columns.Clear();

            SqlDataAdapter da = new SqlDataAdapter("spDiscountSchemeList", dr.connection);
            da.SelectCommand.CommandType = CommandType.StoredProcedure;
            da.SelectCommand.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = passProductID;
            DataSet ds = new DataSet();
            da.Fill(ds, "spDiscountSchemeList");
            if (ds.Tables[0].Rows.Count > 0)
            {
                gridDiscount.DataSource = ds.Tables[0].DefaultView;
                // These column names must come from the procedure's result; if one is missing the
                // lookup returns null, the access throws, and Load's message box reports the
                // error.
                gvDiscount.Columns["ProductIDY"].Visible = gvDiscount.Columns["FromQty"].Visible = gvDiscount.Columns["ToQty"].Visible = false;

                // The memo editor, together with RowAutoHeight, lets multi-line Offer text wrap,
                // while AllowEdit false keeps it display-only.
                RepositoryItemMemoEdit discountScheme = new RepositoryItemMemoEdit();
                gridDiscount.RepositoryItems.Add(discountScheme);
                gvDiscount.Columns["Offer"].ColumnEdit = discountScheme;
                gvDiscount.Columns["Offer"].OptionsColumn.AllowEdit = false;
                gvDiscount.Columns["Offer"].AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;

                gvDiscount.OptionsBehavior.ReadOnly = true;
                gvDiscount.BestFitColumns();
            }
        }

        private void groupDiscount_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            this.Close();
        }

        private void frmDiscount_Load(object sender, EventArgs e)
        {
            try
            {
                // The adapter in DiscountList uses dr.connection, so the connection must be opened
                // first; the finally block disposes it, so a later database call has to open it
                // again.
                dr.Open();
                DiscountList(); 
                
                gvDiscount.FocusedRowHandle = -2147483646;
                gvDiscount.FocusedColumn = gvDiscount.Columns["Offer"];
                gvDiscount.Focus();
                gvDiscount.ShowEditor();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally { if (dr.connection != null) dr.connection.Dispose(); }
        }

        private void frmDiscount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F6) this.Close();
        }

        private void gvDiscount_KeyDown(object sender, KeyEventArgs e)
        {
            // The values are read from the focused row, so the selected-count check only stops the
            // handler when none or several rows are selected.
            if (e.KeyCode == Keys.Enter && gvDiscount.SelectedRowsCount == 1)
            {
                try
                {
                    pFromQty = Convert.ToDecimal(gvDiscount.GetFocusedDataRow()["FromQty"]);
                    pToQty = Convert.ToDecimal(gvDiscount.GetFocusedDataRow()["ToQty"]);
                    pProductIDY = gvDiscount.GetFocusedDataRow()["ProductIDY"].ToString();
                    pProductID = passProductID;

                    try
                    {
                        dr.Open();
                        SqlCommand cmd = new SqlCommand("spInsertSalesItemDiscount", dr.connection);
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = pProductID;
                        cmd.Parameters.Add("@ProductIDY", SqlDbType.VarChar).Value = pProductIDY;
                        cmd.Parameters.Add("@FromQty", SqlDbType.Decimal).Value = pFromQty;
                        cmd.Parameters.Add("@ToQty", SqlDbType.Decimal).Value = pToQty;
                        cmd.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
                        cmd.Parameters.Add("@DiscountScheme", SqlDbType.VarChar).Value = string.Empty;
                        // If the procedure leaves this output null, Convert.ToBoolean throws, and
                        // the inner catch shows the message before the form closes.
                        cmd.Parameters.Add("@isSucceed", SqlDbType.Bit).Direction = ParameterDirection.Output;
                        cmd.ExecuteNonQuery();
                        isSucceed = Convert.ToBoolean(cmd.Parameters["@isSucceed"].Value);
                    }
                    catch (System.Exception ex)
                    {
                        XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, "Quatetro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally { if (dr.connection != null) dr.connection.Dispose(); }

                    // The form closes whether or not the insert succeeded; an error reading the
                    // focused row skips both the insert and the close, leaving the form open.
                    this.Close();
                }
                catch { }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// KeyPreview lets F6 reach the form's KeyDown handler before the grid sees it, and the
        /// header's Close button is routed to groupDiscount_CustomButtonClick.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDiscount));
            this.groupDiscount = new DevExpress.XtraEditors.GroupControl();
            this.gridDiscount = new DevExpress.XtraGrid.GridControl();
            this.gvDiscount = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.groupDiscount)).BeginInit();
            this.groupDiscount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDiscount)).BeginInit();
            this.SuspendLayout();
            // 
            // groupDiscount
            // 
            this.groupDiscount.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupDiscount.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.groupDiscount.Appearance.Options.UseFont = true;
            this.groupDiscount.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.groupDiscount.AppearanceCaption.Options.UseFont = true;
            this.groupDiscount.AppearanceCaption.Options.UseTextOptions = true;
            this.groupDiscount.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupDiscount.AppearanceCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.groupDiscount.Controls.Add(this.gridDiscount);
            this.groupDiscount.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Close", ((System.Drawing.Image)(resources.GetObject("groupDiscount.CustomHeaderButtons"))), false, true, "")});
            this.groupDiscount.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.groupDiscount.Location = new System.Drawing.Point(12, 8);
            this.groupDiscount.LookAndFeel.SkinName = "Office 2010 Black";
            this.groupDiscount.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupDiscount.Name = "groupDiscount";
            this.groupDiscount.Size = new System.Drawing.Size(560, 544);
            this.groupDiscount.TabIndex = 3;
            this.groupDiscount.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupDiscount_CustomButtonClick);
            // 
            // gridDiscount
            // 
            this.gridDiscount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDiscount.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridDiscount.Location = new System.Drawing.Point(2, 27);
            this.gridDiscount.MainView = this.gvDiscount;
            this.gridDiscount.Name = "gridDiscount";
            this.gridDiscount.Size = new System.Drawing.Size(556, 515);
            this.gridDiscount.TabIndex = 0;
            this.gridDiscount.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDiscount});
            // 
            // gvDiscount
            // 
            this.gvDiscount.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold);
            this.gvDiscount.Appearance.HeaderPanel.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gvDiscount.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvDiscount.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 11F);
            this.gvDiscount.Appearance.Row.Options.UseFont = true;
            this.gvDiscount.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvDiscount.GridControl = this.gridDiscount;
            this.gvDiscount.Name = "gvDiscount";
            this.gvDiscount.OptionsBehavior.ReadOnly = true;
            this.gvDiscount.OptionsCustomization.AllowColumnMoving = false;
            this.gvDiscount.OptionsCustomization.AllowFilter = false;
            this.gvDiscount.OptionsCustomization.AllowGroup = false;
            this.gvDiscount.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvDiscount.OptionsCustomization.AllowRowSizing = true;
            this.gvDiscount.OptionsFind.SearchInPreview = true;
            this.gvDiscount.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvDiscount.OptionsView.EnableAppearanceEvenRow = true;
            this.gvDiscount.OptionsView.RowAutoHeight = true;
            this.gvDiscount.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.gvDiscount.OptionsView.ShowGroupPanel = false;
            this.gvDiscount.RowHeight = 50;
            this.gvDiscount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvDiscount_KeyDown);
            // 
            // frmDiscount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 507);
            this.ControlBox = false;
            this.Controls.Add(this.groupDiscount);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.LookAndFeel.SkinName = "Office 2010 Black";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "frmDiscount";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Discount Scheme";
            this.Load += new System.EventHandler(this.frmDiscount_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDiscount_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.groupDiscount)).EndInit();
            this.groupDiscount.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDiscount)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
