/*
 * Shows a product price book in a grid and switches it among three result sets from stored
 * procedures: the current price list, pending automatic price changes, and the price-entry
 * history. Load opens the connection, Setup fills the settings fields (currency, country, tax and
 * sync flags, layout folder), and PriceList binds the first view. Header buttons swap views, and
 * the Edit toggle unlocks price columns for in-grid editing. Committed cell edits are written
 * straight back through stored procedures unless sync mode is on. Handlers that touch the database
 * call dr.Open and close dr.connection in their finally blocks, so the view builders expect the
 * connection their caller set up.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using System.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using System.Data.Common;
using System.IO;
using DevExpress.XtraPrinting;
using System.IO.Ports;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors.Toggle.Native;
using DevExpress.XtraEditors.Filtering.Templates;
using DevExpress.Data;


namespace Quatetro
{
    public partial class frmPriceBook : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Grants full rights: shows the Edit header button, the layout buttons and the F7/F8 keys,
        /// and allows Update/Delete on pending prices.
        /// </summary>
        public bool passAdmin { get; set; }
        public string passUser { get; set; }
        /// <summary>
        /// Compared as text; "1" gives the same edit rights as passAdmin in Load, the Update/Delete
        /// buttons and the view switch.
        /// </summary>
        public string passEditPrice { get; set; }

        /// <summary>
        /// Shared by every method for the SQL connection, the settings queries and the message box
        /// title; each handler that opens it closes it again in a finally block.
        /// </summary>
        Drop dr = new Drop();
        /// <summary>
        /// Setup fills this and the fields below it; if a settings table comes back empty, the
        /// defaults shown here stay in force.
        /// </summary>
        string COUNTRY = "";
        string COMPANY = "";
        /// <summary>
        /// Part of column captions, and gvPriceList_CellValueChanged picks the edited column by
        /// matching those captions, so it must not change between PriceList and an edit.
        /// </summary>
        string CURRENCY = "";
        string imageDir = "";
        string BUSINESSTYPE = "";
        /// <summary>
        /// Controls whether the HSN Code, CGST and SGST columns of the price list are visible.
        /// </summary>
        bool isGSTREGD = false;
        /// <summary>
        /// When true the grid is treated as read-only: cell edits are refused with a message,
        /// Update/Delete presses are ignored and the title gets " [Read Only]".
        /// </summary>
        bool isSYNC = false;
        /// <summary>
        /// Controls whether the W.Price column is shown in the price list.
        /// </summary>
        bool SHOWSALESTYPE = false;


        public frmPriceBook()
        {
            InitializeComponent();
            // Sizes the form to the full primary screen bounds, not just the working area.
            this.Width = Screen.PrimaryScreen.Bounds.Width;
            this.Height = Screen.PrimaryScreen.Bounds.Height;

            if (passEditPrice == "0")
                chbEditPrice.Visible = true;
        }

        /// <summary>
        /// While the edit check box is checked, copies the editor's new value into the focused
        /// row's TaxCode cell.
        /// </summary>
        private void cmb1_SelectedIndexChanged(object sender, ChangingEventArgs e)
        {
            if (chbEditPrice.Checked)
            {
                gvPriceList.SetFocusedRowCellValue("TaxCode", e.NewValue.ToString());
            }
        }

        /// <summary>
        /// Handles the Update (F1) and Delete (F2) buttons drawn in the PurchaseNo column of the
        /// Auto Price view, dispatching on the button caption set in AutoPrice. Presses are ignored
        /// in sync mode and for users without edit rights.
        /// </summary>
        private void btnOK_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            if (!isSYNC && (passAdmin || passEditPrice == "1"))
            {
                if (e.Button.Caption == "Update")
                    UpdatePriceAuto(false);
                else if (e.Button.Caption == "Delete")
                    UpdatePriceAuto(true);
            }
        }

        /// <summary>
        /// Writes the grid's current layout to PriceBook.xml in imageDir, which PriceList restores
        /// on its next load. The old file is deleted first, nothing happens when the grid has no
        /// rows, and any failure is swallowed, so a failed save shows no message.
        /// </summary>
        public void xmlPriceBook_Save()
        {
            try
            {
                if (gvPriceList.RowCount > 0)
                {
                    // imageDir is joined by plain concatenation, so it must already end with a
                    // path separator.
                    string xmlFile = imageDir + "PriceBook.xml";

                    if (File.Exists(xmlFile))
                        File.Delete(xmlFile);

                    gvPriceList.SaveLayoutToXml(xmlFile);
                    XtraMessageBox.Show("Layout Saved Successfully!", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Applies Default_PriceBook.xml to the grid and then overwrites PriceBook.xml with it, so
        /// later loads of the price list also get the default layout. If the default file is
        /// missing, or the grid has no rows, nothing changes; errors are swallowed.
        /// </summary>
        public void xmlPriceBook_Restore()
        {
            try
            {
                if (gvPriceList.RowCount > 0)
                {
                    string xmlFile = imageDir + "Default_PriceBook.xml";
                    if (File.Exists(xmlFile))
                    {
                        gvPriceList.RestoreLayoutFromXml(xmlFile);
                        string xmlFile1 = imageDir + "PriceBook.xml";

                        if (File.Exists(xmlFile1))
                            File.Delete(xmlFile1);

                        gvPriceList.SaveLayoutToXml(xmlFile1);
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Loads the settings that shape the views. It must run before PriceList because captions,
        /// column visibility and the layout path come from the fields set here. Every value is read
        /// by column position, so reordering the columns a settings query returns shifts which
        /// value lands in which field.
        /// </summary>
        public void Setup()
        {
            #region START
            DataSet ds_Setting = new DataSet();
            ds_Setting = dr.Setting(false);

            DataSet ds_Setting1 = new DataSet();
            ds_Setting1 = dr.Setting(true);

            SqlDataAdapter sd = new SqlDataAdapter("spCompany", dr.connection);
            sd.SelectCommand.CommandType = CommandType.StoredProcedure;
            DataSet ds_Com = new DataSet();
            sd.Fill(ds_Com, "spCompany");

            SqlDataAdapter sd2 = new SqlDataAdapter("spSyncModeFilter", dr.connection);
            sd2.SelectCommand.CommandType = CommandType.StoredProcedure;
            // Asks for the sync state of the Product table only.
            sd2.SelectCommand.Parameters.Add("@NameTable", SqlDbType.NVarChar).Value = "Product";
            DataSet ds_S1 = new DataSet();
            sd2.Fill(ds_S1, "spSyncModeFilter");

            // Read-only mode needs both the first cell of the first table and the first cell of
            // the second table to be true. For example 1 and 0 gives false, and 1 with an empty
            // second table also gives false. If the first table has no rows, the previous value is
            // kept.
            if (ds_S1.Tables[0].Rows.Count > 0)
            {
                isSYNC = Convert.ToBoolean(ds_S1.Tables[0].Rows[0][0]);
                if (isSYNC && ds_S1.Tables[1].Rows.Count > 0)
                    isSYNC = Convert.ToBoolean(ds_S1.Tables[1].Rows[0][0]);
                else
                    isSYNC = false;
            }

            if (ds_Setting.Tables[0].Rows.Count > 0)
            {
                // Business type, country and currency are trimmed and upper-cased, so the later
                // "MALAYSIA" check matches whatever case is stored.
                BUSINESSTYPE = ds_Setting.Tables[0].Rows[0][1].ToString().Trim().ToUpper();
                COUNTRY = ds_Setting.Tables[0].Rows[0][4].ToString().Trim().ToUpper();
                CURRENCY = ds_Setting.Tables[0].Rows[0][5].ToString().Trim().ToUpper();
                isGSTREGD = Convert.ToBoolean(ds_Setting.Tables[0].Rows[0][11]);
            }

            if (ds_Com.Tables[0].Rows.Count > 0)
            {
                COMPANY = ds_Com.Tables[0].Rows[0][1].ToString();
            }

            if (ds_Setting1.Tables[0].Rows.Count > 0)
            {
                // Position 38 of the second settings set drives the W.Price column, and position
                // 19 is the folder holding the layout XML files.
                SHOWSALESTYPE = Convert.ToBoolean(ds_Setting1.Tables[0].Rows[0][38]);
                imageDir = ds_Setting1.Tables[0].Rows[0][19].ToString();
            }
            #endregion
        }

        /// <summary>
        /// Approves (isDelete false) or cancels (isDelete true) the focused pending price by
        /// calling spUpdatePriceAuto, then reloads the pending list. The row's PriceNo, PLU Code,
        /// New Cost and New Price are read first; a DBNull cost or price makes Convert.ToDecimal
        /// throw, which ends in the error message.
        /// </summary>
        public void UpdatePriceAuto(bool isDelete)
        {
            #region Update
            try
            {
                string PriceNo, PLUCode, Remarks, Life;
                string msg = string.Empty;
                decimal old_Cost, old_Price;
                bool Pending;
                bool isError = false;
                PriceNo = gvPriceList.GetFocusedDataRow()["PriceNo"].ToString();
                PLUCode = gvPriceList.GetFocusedDataRow()["PLU Code"].ToString();
                old_Cost = Convert.ToDecimal(gvPriceList.GetFocusedDataRow()["New Cost"]);
                old_Price = Convert.ToDecimal(gvPriceList.GetFocusedDataRow()["New Price"]);

                // Only approvals are checked: a New Price of 10.00 against a New Cost of 10.00 is
                // refused, while a cancel goes through whatever the values are.
                if (!isDelete && old_Price <= old_Cost)
                {
                    isError = true;
                    msg = "Selling Price Should be Greater Than Cost Price\r\n";
                }

                // Approval sends isPending false, Life "1" and Remarks "Succeed"; cancelling sends
                // isPending true, Life "2" and "Cancelled". Remarks is also the text of the
                // confirmation message.
                if (!isDelete)
                {
                    Pending = false;
                    Life = "1";
                    Remarks = "Succeed";
                }
                else
                {
                    Pending = true;
                    Life = "2";
                    Remarks = "Cancelled";
                }

                // Opened before the validation result is checked, so the finally block closes it
                // on every path. AutoPrice runs its fill on this open connection.
                dr.Open();
                if (!isError)
                {
                    SqlCommand cmdEdit;
                    cmdEdit = new SqlCommand("spUpdatePriceAuto", dr.connection);
                    cmdEdit.CommandType = CommandType.StoredProcedure;
                    cmdEdit.Parameters.Add("@PriceNo", SqlDbType.VarChar).Value = PriceNo;
                    cmdEdit.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = PLUCode;
                    cmdEdit.Parameters.Add("@Price", SqlDbType.Decimal).Value = old_Price;
                    // MinPrice is always sent as zero from this path.
                    cmdEdit.Parameters.Add("@MinPrice", SqlDbType.Decimal).Value = 0;
                    cmdEdit.Parameters.Add("@isPending", SqlDbType.Bit).Value = Pending;
                    cmdEdit.Parameters.Add("@Remarks", SqlDbType.NVarChar).Value = Remarks;
                    cmdEdit.Parameters.Add("@Life", SqlDbType.Char).Value = Life;
                    cmdEdit.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser;
                    cmdEdit.ExecuteNonQuery();

                    // Reloads the pending view so the grid shows the table after the stored
                    // procedure has changed it.
                    AutoPrice();
                    XtraMessageBox.Show(Remarks, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                }
                else
                    XtraMessageBox.Show("Error(s):\r\n" + msg, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception E1)
            {
                XtraMessageBox.Show("Error On Loading...\r\n" + E1.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if ((dr.connection != null))
                {
                    dr.connection.Close();
                }
            }
            #endregion
        }

        /// <summary>
        /// Rebinds the grid to spPricePending. The data source and columns are cleared first so
        /// settings from the previous view do not carry over. With zero rows the grid is left
        /// empty, with no columns. The columns are generated from the result set, so every name
        /// looked up below must exist exactly, or the indexer returns null and the next property
        /// access throws.
        /// </summary>
        public void AutoPrice()
        {
            #region Auto Price
            if (gridControl1.DataSource != null)
                gridControl1.DataSource = null;

            gvPriceList.Columns.Clear();

            SqlDataAdapter sd = new SqlDataAdapter("spPricePending", dr.connection);
            sd.SelectCommand.CommandType = CommandType.StoredProcedure;
            DataSet ds = new DataSet();
            sd.Fill(ds, "spPricePending");
            DataTable dt = ds.Tables[0];

            if (dt.Rows.Count > 0)
            {
                gridControl1.DataSource = dt.DefaultView;

                // The memo editor lets long product names wrap, which RowAutoHeight below turns
                // into taller rows.
                RepositoryItemMemoEdit UserRepMemo = new RepositoryItemMemoEdit();
                gridControl1.RepositoryItems.Add(UserRepMemo);
                gvPriceList.Columns["Product Name"].ColumnEdit = UserRepMemo;
                gvPriceList.Columns["Product Name"].AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                gvPriceList.Columns["PriceNo"].Visible = false;

                // Every shown data column is locked. New Price is unlocked only by the Edit header
                // toggle while this view is active.
                gvPriceList.Columns["PurchaseNo"].OptionsColumn.ReadOnly =
                gvPriceList.Columns["Date"].OptionsColumn.ReadOnly =
                gvPriceList.Columns["PLU Code"].OptionsColumn.ReadOnly =
                gvPriceList.Columns["Product Name"].OptionsColumn.ReadOnly =
                gvPriceList.Columns["Old Cost"].OptionsColumn.ReadOnly =
                gvPriceList.Columns["Old Price"].OptionsColumn.ReadOnly =
                gvPriceList.Columns["New Cost"].OptionsColumn.ReadOnly =
                gvPriceList.Columns["New Price"].OptionsColumn.ReadOnly =
                gvPriceList.Columns["Profit %"].OptionsColumn.ReadOnly =
                gvPriceList.Columns["CPD"].OptionsColumn.ReadOnly =
                gvPriceList.Columns["SPD"].OptionsColumn.ReadOnly = true;

                gvPriceList.Columns["Old Cost"].DisplayFormat.FormatType =
                gvPriceList.Columns["CPD"].DisplayFormat.FormatType =
                gvPriceList.Columns["SPD"].DisplayFormat.FormatType =
                gvPriceList.Columns["New Cost"].DisplayFormat.FormatType =
                gvPriceList.Columns["Old Price"].DisplayFormat.FormatType =
                gvPriceList.Columns["New Price"].DisplayFormat.FormatType =
                gvPriceList.Columns["Profit %"].DisplayFormat.FormatType = FormatType.Custom;

                // Groups thousands and keeps two decimals, so 1234.5 is displayed as "1,234.50"
                // and 0.5 as "0.50".
                gvPriceList.Columns["Old Cost"].DisplayFormat.FormatString =
                gvPriceList.Columns["CPD"].DisplayFormat.FormatString =
                gvPriceList.Columns["SPD"].DisplayFormat.FormatString =
                gvPriceList.Columns["New Cost"].DisplayFormat.FormatString =
                gvPriceList.Columns["Old Price"].DisplayFormat.FormatString =
                gvPriceList.Columns["New Price"].DisplayFormat.FormatString =
                gvPriceList.Columns["Profit %"].DisplayFormat.FormatString = "##,#0.00";

                RepositoryItemButtonEdit _RepButton = new RepositoryItemButtonEdit();
                SerializableAppearanceObject appearance = new SerializableAppearanceObject();
                appearance.Font = new System.Drawing.Font("Tahoma", 11.0F, System.Drawing.FontStyle.Bold);
                appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
                appearance.Options.UseFont = true;

                // Replaces the editor's default button with Update (F1) and adds Delete (F2).
                // btnOK_ButtonPressed dispatches on these exact captions, so renaming them stops
                // the buttons from working.
                _RepButton.Buttons[0].Assign(new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Glyph, "Update", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.TopCenter, null, "", new DevExpress.Utils.KeyShortcut(Keys.F1), appearance, appearance, appearance, appearance, "Press [F1]", (short)1, null, true));
                _RepButton.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Glyph, "Delete", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.TopCenter, null, "", new DevExpress.Utils.KeyShortcut(Keys.F2), appearance, appearance, appearance, appearance, "Press [F2]", (short)3, null, true));
                // A new repository item is built on each reload, so the handler is attached once
                // to each item.
                _RepButton.ButtonPressed += btnOK_ButtonPressed;
                gridControl1.RepositoryItems.Add(_RepButton);

                gvPriceList.Columns["PurchaseNo"].ColumnEdit = _RepButton;

                // The focused cell and row highlight stay off until the Edit toggle turns them on.
                DevExpress.XtraGrid.Views.Grid.GridOptionsSelection option = gvPriceList.OptionsSelection;
                gvPriceList.OptionsSelection.EnableAppearanceFocusedCell = false;
                option.EnableAppearanceFocusedRow = false;
                gvPriceList.OptionsView.RowAutoHeight = true;
                gvPriceList.BestFitColumns();

            }
            #endregion
        }

        /// <summary>
        /// Rebinds the grid to the price-entry history from spPriceEntry, locking every listed
        /// column and putting the currency in the Pricing caption. No saved layout is restored for
        /// this view, and zero rows leaves the grid empty.
        /// </summary>
        public void PriceEntry()
        {
            #region Price Entry
            if (gridControl1.DataSource != null)
                gridControl1.DataSource = null;

            gvPriceList.Columns.Clear();

            SqlDataAdapter sd = new SqlDataAdapter("spPriceEntry", dr.connection);
            sd.SelectCommand.CommandType = CommandType.StoredProcedure;
            DataSet ds = new DataSet();
            sd.Fill(ds, "spPriceEntry");
            DataTable dt = ds.Tables[0];

            if (dt.Rows.Count > 0)
            {
                gridControl1.DataSource = dt.DefaultView;
                gvPriceList.Columns["Date"].OptionsColumn.ReadOnly =
                gvPriceList.Columns["Time"].OptionsColumn.ReadOnly =
                gvPriceList.Columns["PLU Code"].OptionsColumn.ReadOnly =
                gvPriceList.Columns["Barcode"].OptionsColumn.ReadOnly =
                gvPriceList.Columns["Product Name"].OptionsColumn.ReadOnly =
                gvPriceList.Columns["Pricing"].OptionsColumn.ReadOnly =
                gvPriceList.Columns["Category"].OptionsColumn.ReadOnly =
                gvPriceList.Columns["Location"].OptionsColumn.ReadOnly =
                gvPriceList.Columns["EditBy"].OptionsColumn.ReadOnly = true;

                gvPriceList.Columns["Product Name"].AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                gvPriceList.Columns["Pricing"].Caption = "Price (" + CURRENCY + ")";
                gvPriceList.Columns["Pricing"].DisplayFormat.FormatType = FormatType.Custom;
                gvPriceList.Columns["Pricing"].DisplayFormat.FormatString = "##,#0.00";

                DevExpress.XtraGrid.Views.Grid.GridOptionsSelection option = gvPriceList.OptionsSelection;
                gvPriceList.OptionsSelection.EnableAppearanceFocusedCell = false;
                option.EnableAppearanceFocusedRow = false;
                gvPriceList.OptionsView.RowAutoHeight = true;
                gvPriceList.BestFitColumns();
            }
            #endregion
        }

        /// <summary>
        /// Rebinds the grid to the current price list from spPriceList. This is the view where
        /// in-grid price edits are saved. Cost and Price start locked, and only the Edit toggle or
        /// the edit check box unlocks them.
        /// </summary>
        public void PriceList()
        {
            #region PriceList
            if (gridControl1.DataSource != null)
                gridControl1.DataSource = null;

            gvPriceList.Columns.Clear();

            SqlDataAdapter sd = new SqlDataAdapter("spPriceList", dr.connection);
            sd.SelectCommand.CommandType = CommandType.StoredProcedure;
            DataSet ds = new DataSet();
            sd.Fill(ds, "spPriceList");
            DataTable dt = ds.Tables[0];

            if (dt.Rows.Count > 0)
            {
                gridControl1.DataSource = dt.DefaultView;
                gvPriceList.Columns["PLU Code"].OptionsColumn.ReadOnly =
                gvPriceList.Columns["Barcode"].OptionsColumn.ReadOnly =
                gvPriceList.Columns["Group"].OptionsColumn.ReadOnly =
                gvPriceList.Columns["Product Name"].OptionsColumn.ReadOnly =
                gvPriceList.Columns["Unit"].OptionsColumn.ReadOnly =
                gvPriceList.Columns["Price"].OptionsColumn.ReadOnly =
                gvPriceList.Columns["W.Price"].OptionsColumn.ReadOnly =
                gvPriceList.Columns["HSN Code"].OptionsColumn.ReadOnly =
                gvPriceList.Columns["Cost"].OptionsColumn.ReadOnly =
                gvPriceList.Columns["CGST"].OptionsColumn.ReadOnly =
                gvPriceList.Columns["SGST"].OptionsColumn.ReadOnly = true;

                // These captions are what gvPriceList_CellValueChanged matches on. The field
                // "Cost" is shown as "Cost Avg (...)" and the field "CostAvg" as "Cost (...)", so
                // edits reach the database through the "Cost" field. MinPrice and CostAvg are not
                // in the read-only list, but edits to them match neither caption and are not
                // written back.
                gvPriceList.Columns["CGST"].Caption = "CGST (%)";
                gvPriceList.Columns["SGST"].Caption = "SGST (%)";
                gvPriceList.Columns["Price"].Caption = "Price (" + CURRENCY + ")";
                gvPriceList.Columns["W.Price"].Caption = "W.Price (" + CURRENCY + ")";
                gvPriceList.Columns["Cost"].Caption = "Cost Avg (" + CURRENCY + ")";
                gvPriceList.Columns["MinPrice"].Caption = "Min Price (" + CURRENCY + ")";
                gvPriceList.Columns["CostAvg"].Caption = "Cost (" + CURRENCY + ")";

                gvPriceList.Columns["MinPrice"].DisplayFormat.FormatType =
                gvPriceList.Columns["Cost"].DisplayFormat.FormatType =
                gvPriceList.Columns["CostAvg"].DisplayFormat.FormatType =
                gvPriceList.Columns["Price"].DisplayFormat.FormatType =
                gvPriceList.Columns["W.Price"].DisplayFormat.FormatType =
                gvPriceList.Columns["CGST"].DisplayFormat.FormatType =
                gvPriceList.Columns["SGST"].DisplayFormat.FormatType = FormatType.Custom;

                gvPriceList.Columns["MinPrice"].DisplayFormat.FormatString =
                gvPriceList.Columns["Cost"].DisplayFormat.FormatString =
                gvPriceList.Columns["CostAvg"].DisplayFormat.FormatString =
                gvPriceList.Columns["Price"].DisplayFormat.FormatString =
                gvPriceList.Columns["W.Price"].DisplayFormat.FormatString =
                gvPriceList.Columns["CGST"].DisplayFormat.FormatString =
                gvPriceList.Columns["SGST"].DisplayFormat.FormatString = "##,#0.00";

                GridColumn col2 = gvPriceList.Columns["CGST"];
                GridColumn col3 = gvPriceList.Columns["SGST"];
                // The HSN code and both tax columns appear only for GST-registered settings.
                gvPriceList.Columns["HSN Code"].Visible =
                col3.Visible =
                col2.Visible = isGSTREGD;

                gvPriceList.Columns["W.Price"].Visible = SHOWSALESTYPE;

                // For Malaysia the CGST column is relabelled as SST, HSN Code becomes TaxCode and
                // SGST is hidden, even when isGSTREGD made it visible.
                if (COUNTRY == "MALAYSIA")
                {
                    gvPriceList.Columns["CGST"].Caption = "SST (%)";
                    gvPriceList.Columns["HSN Code"].Caption = "TaxCode";
                    gvPriceList.Columns["SGST"].Visible = false;
                }

                DevExpress.XtraGrid.Views.Grid.GridOptionsSelection option = gvPriceList.OptionsSelection;
                gvPriceList.OptionsSelection.EnableAppearanceFocusedCell = false;
                option.EnableAppearanceFocusedRow = false;
                gvPriceList.OptionsView.RowAutoHeight = true;

                // The saved layout is applied after the captions and visibility above, so whatever
                // it stores overrides them.
                string xmlFile = imageDir + "PriceBook.xml";

                if (File.Exists(xmlFile))
                    gvPriceList.RestoreLayoutFromXml(xmlFile);

                gvPriceList.BestFitColumns();
            }
            #endregion
        }

        /// <summary>
        /// Opens the connection, applies the user's rights, loads the settings and shows the price
        /// list. An exception at any step shows a message and leaves the form with whatever was
        /// loaded up to that point.
        /// </summary>
        private void frmPriceList_Load(object sender, EventArgs e)
        {
            try
            {
                dr.Open();

                if (passAdmin || passEditPrice == "1")
                {
                    // Header button 0 is the Edit check button. chbEditPrice sits in
                    // panelControl1, which the designer keeps hidden, so making the check box
                    // visible does not put it on screen.
                    groupPriceBook.CustomHeaderButtons[0].Properties.Visible = true;
                    chbEditPrice.Visible = true;
                }
                else
                    groupPriceBook.CustomHeaderButtons[0].Properties.Visible = false;

                if (passAdmin)
                    btnSave.Visible = btnRestore.Visible = true;

                Setup();

                // Marks the title so users can see that edits will be refused.
                if (isSYNC)
                    this.Text += " [Read Only]";

                PriceList();
            }
            catch (Exception E1)
            {
                XtraMessageBox.Show("Error On Loading...\r\n" + E1.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if ((dr.connection != null))
                {
                    dr.connection.Close();
                }
            }
        }

        private void groupControl4_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs after an edit is committed and saves the new Price or Cost straight away. In sync
        /// mode the edited value stays in the grid but nothing is written. Both branches require
        /// Price greater than Cost: with Cost 5, a Price of 6 is saved and a Price of 4 only shows
        /// a message.
        /// </summary>
        private void gvPriceList_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (!isSYNC)
            {

                if (e.Column.Caption == "Price (" + CURRENCY + ")")
                {
                    if (gvPriceList.GetFocusedDataRow()["Price"].ToString() != "")
                    {
                        try
                        {
                            decimal Price = Convert.ToDecimal(gvPriceList.GetFocusedDataRow()["Price"]);
                            decimal Cost = Convert.ToDecimal(gvPriceList.GetFocusedDataRow()["Cost"]);

                            // A negative price is clamped to 0 and written back to the cell. That
                            // write raises this event again with 0, which then fails the Price >
                            // Cost check for any non-negative cost.
                            if (Price < 0)
                            {
                                Price = 0;
                                gvPriceList.SetFocusedRowCellValue("Price", Price);
                            }

                            if (Price > Cost)
                            {
                                dr.Open();
                                SqlCommand cmd = dr.connection.CreateCommand();
                                // Sent as text with positional arguments, so the parameters are
                                // bound by their order in the procedure's signature, not by the
                                // names used here.
                                cmd.CommandText = "EXEC spUpdatePrice @ProductID,@Price,@EditBy";
                                cmd.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = gvPriceList.GetFocusedDataRow()["PLU Code"].ToString();
                                cmd.Parameters.Add("@Price", SqlDbType.Decimal).Value = Price;
                                cmd.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser;
                                cmd.ExecuteNonQuery();
                            }
                            else
                                XtraMessageBox.Show("Selling Price Should be Greater Than Cost Price", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        catch (Exception E1)
                        {
                            XtraMessageBox.Show("Error On Loading...\r\n" + E1.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        finally
                        {
                            if ((dr.connection != null))
                            {
                                dr.connection.Close();
                            }
                        }
                    }
                }
                else if (e.Column.Caption == "Cost Avg (" + CURRENCY + ")")
                {
                    if (gvPriceList.GetFocusedDataRow()["Cost"].ToString() != "")
                    {
                        try
                        {
                            decimal Price = Convert.ToDecimal(gvPriceList.GetFocusedDataRow()["Price"]);
                            decimal Cost = Convert.ToDecimal(gvPriceList.GetFocusedDataRow()["Cost"]);

                            // Mirrors the price branch: a negative cost becomes 0 in the grid.
                            // Saving still requires the row's Price to be greater than the new
                            // Cost.
                            if (Cost < 0)
                            {
                                Cost = 0;
                                gvPriceList.SetFocusedRowCellValue("Cost", Cost);
                            }

                            if (Price > Cost)
                            {
                                dr.Open();
                                SqlCommand cmd = new SqlCommand("spUpdatePrice1", dr.connection);
                                cmd.CommandType = CommandType.StoredProcedure;
                                cmd.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = gvPriceList.GetFocusedDataRow()["PLU Code"].ToString();
                                // spUpdatePrice1 receives the cost value in its @Price parameter.
                                cmd.Parameters.Add("@Price", SqlDbType.Decimal).Value = Cost;
                                cmd.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser;
                                cmd.ExecuteNonQuery();
                            }
                            else
                                XtraMessageBox.Show("Selling Price Should be Greater Than Cost Price", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        catch (Exception E1)
                        {
                            XtraMessageBox.Show("Error On Loading...\r\n" + E1.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        finally
                        {
                            if ((dr.connection != null))
                            {
                                dr.connection.Close();
                            }
                        }
                    }
                }

                // Refits the columns after any edit, including refused ones.
                gvPriceList.BestFitColumns();
            }
            else
                XtraMessageBox.Show("You can Update Price Only On Cloud", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Returns without changing anything when the current view lacks a Cost or Price column,
        /// which is the case in the Auto Price and History views. Otherwise it unlocks or relocks
        /// both columns and switches the focus highlight to match.
        /// </summary>
        private void chbEditPrice_CheckedChanged(object sender, EventArgs e)
        {
            if (gvPriceList.Columns["Cost"] == null || gvPriceList.Columns["Price"] == null)
                return;

            if (chbEditPrice.Checked)
            {
                gvPriceList.Columns["Cost"].OptionsColumn.ReadOnly =
                gvPriceList.Columns["Price"].OptionsColumn.ReadOnly = false;

                DevExpress.XtraGrid.Views.Grid.GridOptionsSelection option = gvPriceList.OptionsSelection;
                gvPriceList.OptionsSelection.EnableAppearanceFocusedCell = 
                option.EnableAppearanceFocusedRow = true;
            }
            else
            {
                gvPriceList.Columns["Cost"].OptionsColumn.ReadOnly =
                gvPriceList.Columns["Price"].OptionsColumn.ReadOnly = true;

                DevExpress.XtraGrid.Views.Grid.GridOptionsSelection option = gvPriceList.OptionsSelection;
                gvPriceList.OptionsSelection.EnableAppearanceFocusedCell =
                option.EnableAppearanceFocusedRow = false;
            }
        }

        private void gvPriceList_RowCellClick(object sender, RowCellClickEventArgs e)
        {
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            xmlPriceBook_Save();
        }
     
        private void btnRestore_Click(object sender, EventArgs e)
        {
            xmlPriceBook_Restore();
        }

        /// <summary>
        /// KeyPreview is set on the form, so these keys arrive here even while the grid has focus.
        /// Only admins can save (F7) or restore (F8) the layout.
        /// </summary>
        private void frmPriceBook_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F7 && passAdmin)
                xmlPriceBook_Save();
            else if (e.KeyCode == Keys.F8 && passAdmin)
                xmlPriceBook_Restore();
        }

        /// <summary>
        /// Drives the view switching. Header button 1 flips its own caption between "Auto Price"
        /// and "Price List", and that caption is the view state read later by the Edit toggle
        /// handlers. Header button 2 is shown in the pending and history views. The connection
        /// opened here is the one the view builders fill from.
        /// </summary>
        private void groupPriceBook_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            try
            {
                dr.Open();

                if (e.Button.Properties.Caption == "Auto Price")
                {
                    btnSave.Visible = btnRestore.Visible = false;
                    groupPriceBook.CustomHeaderButtons[2].Properties.Visible = true;
                    e.Button.Properties.Caption = "Price List";
                    AutoPrice();
                }
                else if (e.Button.Properties.Caption == "Price List")
                {
                    // The layout buttons come back only for users with edit rights. Without those
                    // rights, Update All also stays visible after returning to the list.
                    if (passAdmin || passEditPrice == "1")
                    {
                        btnSave.Visible = btnRestore.Visible = true;
                        groupPriceBook.CustomHeaderButtons[2].Properties.Visible = false;
                    }

                    e.Button.Properties.Caption = "Auto Price";
                    PriceList();
                }

                // Checked separately after the Auto Price / Price List branch, and header button
                // 1's caption is left unchanged here.
                if (e.Button.Properties.Caption == "History")
                {
                    btnSave.Visible = btnRestore.Visible = false;
                    groupPriceBook.CustomHeaderButtons[2].Properties.Visible = true;
                    PriceEntry();
                }
            }
            catch (Exception E1)
            {
                XtraMessageBox.Show("Error On Loading...\r\n" + E1.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if ((dr.connection != null))
                {
                    dr.connection.Close();
                }
            }
        }

        /// <summary>
        /// Unlocks columns when the Edit header button is checked. If button 1 still reads "Auto
        /// Price", the price list is showing and Cost and Price are unlocked; otherwise the pending
        /// view is showing and only New Price is unlocked. It returns early only when both Cost and
        /// New Price are missing.
        /// </summary>
        private void groupPriceBook_CustomButtonChecked(object sender, BaseButtonEventArgs e)
        {
            if (gvPriceList.Columns["Cost"] == null && gvPriceList.Columns["New Price"] == null)
                return;

            if (e.Button.Properties.Caption == "Edit")
            {
                if (groupPriceBook.CustomHeaderButtons[1].Properties.Caption == "Auto Price")
                {
                    gvPriceList.Columns["Cost"].OptionsColumn.ReadOnly =
                    gvPriceList.Columns["Price"].OptionsColumn.ReadOnly = false;

                    DevExpress.XtraGrid.Views.Grid.GridOptionsSelection option = gvPriceList.OptionsSelection;
                    gvPriceList.OptionsSelection.EnableAppearanceFocusedCell =
                    option.EnableAppearanceFocusedRow = true;
                }
                else
                {
                    gvPriceList.Columns["New Price"].OptionsColumn.ReadOnly = false;
                    DevExpress.XtraGrid.Views.Grid.GridOptionsSelection option = gvPriceList.OptionsSelection;
                    gvPriceList.OptionsSelection.EnableAppearanceFocusedCell =
                    option.EnableAppearanceFocusedRow = true;
                }
            }
        }

        /// <summary>
        /// Reverses the Edit toggle by relocking the same columns, choosing the view the same way
        /// from header button 1's caption, and turning the focus highlight back off.
        /// </summary>
        private void groupPriceBook_CustomButtonUnchecked(object sender, BaseButtonEventArgs e)
        {
            if (gvPriceList.Columns["Cost"] == null && gvPriceList.Columns["New Price"] == null)
                return;

            if (e.Button.Properties.Caption == "Edit")
            {
                if (groupPriceBook.CustomHeaderButtons[1].Properties.Caption == "Auto Price")
                {
                    gvPriceList.Columns["Cost"].OptionsColumn.ReadOnly =
                    gvPriceList.Columns["Price"].OptionsColumn.ReadOnly = true;

                    DevExpress.XtraGrid.Views.Grid.GridOptionsSelection option = gvPriceList.OptionsSelection;
                    gvPriceList.OptionsSelection.EnableAppearanceFocusedCell =
                    option.EnableAppearanceFocusedRow = false;
                }
                else
                {
                    gvPriceList.Columns["New Price"].OptionsColumn.ReadOnly = true;
                    DevExpress.XtraGrid.Views.Grid.GridOptionsSelection option = gvPriceList.OptionsSelection;
                    gvPriceList.OptionsSelection.EnableAppearanceFocusedCell =
                    option.EnableAppearanceFocusedRow = false;
                }
            }
        }
    }
}
