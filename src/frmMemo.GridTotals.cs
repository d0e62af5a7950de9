/*
 * Builds and checks the sales-return item grid on frmMemo. InsertGridSalesLoad fills gvSalesItem
 * from the spTempSalesItemMemo stored procedure for the current counter, then hides, orders,
 * captions, formats and totals its columns by BUSINESSTYPE, isDISCOUNT and _SALESPERSONONSALE, and
 * adds editors for the return inputs. SubTotal and SubTotal1 both scan the loaded rows for a
 * missing or zero RetQty. When every row has one, they round _TOTAL into the payable labels,
 * txtPaid and _RND, then open the payment panel. ItemList clears the lblCNNo caption, then reloads
 * the invoice through DeleteTable, Sales and SalesItem on an opened connection.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System.Data.SqlClient;
using System.Data;

namespace Quatetro
{
    public partial class frmMemo : XtraForm
    {
        #region Insert and Memo
        public void InsertGridSalesLoad()
        {
            // The data source is dropped before Columns.Clear, so the grid rebuilds its columns
            // from the new table. Clearing also removes the unbound "#" and "Delete" columns from
            // an earlier call, so they are not added twice.
            if (gridControl1.DataSource != null) gridControl1.DataSource = null;
            gvSalesItem.Columns.Clear();
            gvSalesItem.RowHeight = 35;
            SqlDataAdapter sas = new SqlDataAdapter("spTempSalesItemMemo", dr.connection);
            sas.SelectCommand.CommandType = CommandType.StoredProcedure;
            sas.SelectCommand.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
            DataSet ds = new DataSet();
            sas.Fill(ds, "spTempSalesItemMemo");
            if (ds.Tables[0].Rows.Count < 0) return;
            // Binding to the DefaultView of the first table creates one column per returned field.
            // Every field named below must come back from the procedure, or the lookups by name
            // that follow fail.
            gridControl1.DataSource = ds.Tables[0].DefaultView;
            gvSalesItem.Appearance.Row.TextOptions.WordWrap = WordWrap.Wrap;

            // Hides the stored-procedure fields that never show in this layout. The business-type
            // branches below turn BatchNo, EXPDate, Disc and ServedBy back on where they apply.
            gvSalesItem.Columns["ServedBy"].Visible = gvSalesItem.Columns["TaxCode1"].Visible = gvSalesItem.Columns["BatchID"].Visible = gvSalesItem.Columns["EXPDate"].Visible = gvSalesItem.Columns["Disc"].Visible = gvSalesItem.Columns["TempNo"].Visible = gvSalesItem.Columns["Barcode"].Visible = gvSalesItem.Columns["SGSTValue"].Visible = gvSalesItem.Columns["CGSTValue"].Visible = gvSalesItem.Columns["Price"].Visible = gvSalesItem.Columns["MRP"].Visible = gvSalesItem.Columns["PLU"].Visible = gvSalesItem.Columns["GST2"].Visible = gvSalesItem.Columns["GST1"].Visible = gvSalesItem.Columns["CostPriceX"].Visible = gvSalesItem.Columns["CostPrice"].Visible = false;

            // "#" is an unbound integer column pinned to the first position. Its Count summary
            // shows the number of rows in the footer.
            GridColumn np = gvSalesItem.Columns.AddField("#");
            np.OptionsColumn.ReadOnly = true;
            np.VisibleIndex = 0;
            np.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            np.Width = 30;
            np.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;

            // Unbound "Delete" column placed at visible index 12, after every index that the
            // business-type branches assign (at most 10).
            np = gvSalesItem.Columns.AddField("Delete");
            np.VisibleIndex = 12;
            np.Caption = "Delete";
            np.Width = 30;
            RepositoryItemMemoEdit repo = new RepositoryItemMemoEdit();
            RepositoryItemComboBox repoReturn = new RepositoryItemComboBox();
            RepositoryItemButtonEdit repoDelete = new RepositoryItemButtonEdit();
            // MinValue 0 keeps the return quantity from going negative. An Increment of 1 steps it
            // by whole units.
            RepositoryItemSpinEdit repoRQty = new RepositoryItemSpinEdit() { Increment = 1, MinValue = 0 };
            repoReturn.AppearanceDropDown.Font = new Font("Tahoma", 18);
            repoRQty.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            // A Glyph-kind button whose text editor is disabled, so the cell acts as a single
            // image button, not a text field.
            EditorButton eb = new EditorButton() { Caption = "Delete", IsDefaultButton = true, Image = Properties.Resources.Delete3 };
            repoDelete.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            eb.Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            repoDelete.Buttons.Clear();
            repoDelete.Buttons.Add(eb);
            // The return level can only be Qty, Price or Both. HideTextEditor forces a choice from
            // the list, and each change runs returnValue_Changed.
            foreach (string s in new string[] { "Qty", "Price", "Both" })
                repoReturn.Items.Add(s);
            repoReturn.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            repoReturn.SelectedIndexChanged += new EventHandler(returnValue_Changed);

            // The editors are registered with gridControl1 before they are assigned as ColumnEdit
            // for ProductName, ReturnLevel, Delete and RetQty.
            gridControl1.RepositoryItems.Add(repo);
            gridControl1.RepositoryItems.Add(repoReturn);
            gridControl1.RepositoryItems.Add(repoDelete);
            gridControl1.RepositoryItems.Add(repoRQty);
            gvSalesItem.Columns["ProductName"].ColumnEdit = repo;
            gvSalesItem.Columns["ReturnLevel"].ColumnEdit = repoReturn;
            gvSalesItem.Columns["Delete"].ColumnEdit = repoDelete;
            gvSalesItem.Columns["RetQty"].ColumnEdit = repoRQty;
            gvSalesItem.Columns["ProductName"].AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;

            gvSalesItem.Columns["ReturnLevel"].Caption = "Level";
            gvSalesItem.Columns["UnitPrice"].Caption = "Rate";
            gvSalesItem.Columns["Qty"].Caption = "Sold";
            gvSalesItem.Columns["MRP"].Caption = "MRP (" + CURRENCY + ")";
            gvSalesItem.Columns["UnitPrice"].Caption = "Rate (" + CURRENCY + ")";
            gvSalesItem.Columns["RetdQty"].Caption = "Returned";
            gvSalesItem.Columns["RetQty"].Caption = "Return";
            gvSalesItem.Columns["Disc"].Caption = "Disc (%)";
            gvSalesItem.Columns["Total"].Caption = "Total (" + CURRENCY + ")";

            gvSalesItem.Columns["ProductName"].VisibleIndex = 1;

            // Types "0" and "3" give ProductName, Unit, Qty, RetdQty, RetQty, UnitPrice, then
            // Total and ReturnLevel. Disc comes before Total only when isDISCOUNT is set, which
            // pushes Total to 8, ReturnLevel to 9 and an optional ServedBy to 10.
            if (BUSINESSTYPE == "0" || BUSINESSTYPE == "3")
            {
                gvSalesItem.Columns["Unit"].VisibleIndex = 2;
                gvSalesItem.Columns["Qty"].VisibleIndex = 3;
                gvSalesItem.Columns["RetdQty"].VisibleIndex = 4;
                gvSalesItem.Columns["RetQty"].VisibleIndex = 5;
                gvSalesItem.Columns["UnitPrice"].VisibleIndex = 6;
                if (!isDISCOUNT)
                {
                    gvSalesItem.Columns["Total"].VisibleIndex = 7;
                    gvSalesItem.Columns["ReturnLevel"].VisibleIndex = 8;
                    if (_SALESPERSONONSALE == "1")
                    {
                        gvSalesItem.Columns["ServedBy"].Visible = true;
                        gvSalesItem.Columns["ServedBy"].VisibleIndex = 9;
                    }
                }
                else
                {
                    gvSalesItem.Columns["Disc"].Visible = true;
                    gvSalesItem.Columns["Disc"].VisibleIndex = 7;
                    gvSalesItem.Columns["Total"].VisibleIndex = 8;
                    gvSalesItem.Columns["ReturnLevel"].VisibleIndex = 9;
                    if (_SALESPERSONONSALE == "1")
                    {
                        gvSalesItem.Columns["ServedBy"].Visible = true;
                        gvSalesItem.Columns["ServedBy"].VisibleIndex = 10;
                    }
                }
            }
            else if (BUSINESSTYPE == "1")
            {
                gvSalesItem.Columns["Unit"].Visible = false;
                gvSalesItem.Columns["Qty"].VisibleIndex = 2;
                gvSalesItem.Columns["UnitPrice"].VisibleIndex = 3;
                gvSalesItem.Columns["Total"].VisibleIndex = 4;
                if (_SALESPERSONONSALE == "1")
                {
                    gvSalesItem.Columns["ServedBy"].Visible = true;
                    gvSalesItem.Columns["ServedBy"].VisibleIndex = 5;
                }
            }
            else if (BUSINESSTYPE == "2")
            {
                GridColumn g = gvSalesItem.Columns["BatchNo"];
                gvSalesItem.Columns["EXPDate"].Visible = g.Visible = true;
                gvSalesItem.Columns["BatchNo"].VisibleIndex = 2;
                gvSalesItem.Columns["EXPDate"].VisibleIndex = 3;
                gvSalesItem.Columns["Unit"].VisibleIndex = 4;
                gvSalesItem.Columns["Qty"].VisibleIndex = 5;
                gvSalesItem.Columns["UnitPrice"].VisibleIndex = 6;
                if (!isDISCOUNT)
                {
                    gvSalesItem.Columns["Total"].VisibleIndex = 7;
                    gvSalesItem.Columns["ReturnLevel"].VisibleIndex = 8;
                    if (_SALESPERSONONSALE == "1")
                    {
                        gvSalesItem.Columns["ServedBy"].Visible = true;
                        gvSalesItem.Columns["ServedBy"].VisibleIndex = 9;
                    }
                }
                else
                {
                    gvSalesItem.Columns["Disc"].Visible = true;
                    gvSalesItem.Columns["Disc"].VisibleIndex = 7;
                    gvSalesItem.Columns["Total"].VisibleIndex = 8;
                    gvSalesItem.Columns["ReturnLevel"].VisibleIndex = 9;
                    if (_SALESPERSONONSALE == "1")
                    {
                        gvSalesItem.Columns["ServedBy"].Visible = true;
                        gvSalesItem.Columns["ServedBy"].VisibleIndex = 10;
                    }
                }
            }
            // UnitPrice and RetQty are the only columns explicitly made editable. Disc is
            // read-only even when isDISCOUNT shows it.
            gvSalesItem.Columns["UnitPrice"].OptionsColumn.ReadOnly = gvSalesItem.Columns["RetQty"].OptionsColumn.ReadOnly = false;
            gvSalesItem.Columns["ProductName"].OptionsColumn.ReadOnly = gvSalesItem.Columns["Price"].OptionsColumn.ReadOnly = gvSalesItem.Columns["PLU"].OptionsColumn.ReadOnly = gvSalesItem.Columns["Total"].OptionsColumn.ReadOnly = gvSalesItem.Columns["#"].OptionsColumn.ReadOnly = gvSalesItem.Columns["RetdQty"].OptionsColumn.ReadOnly = gvSalesItem.Columns["Qty"].OptionsColumn.ReadOnly = gvSalesItem.Columns["Disc"].OptionsColumn.ReadOnly = true;

            gvSalesItem.Columns["Disc"].DisplayFormat.FormatType = gvSalesItem.Columns["Total"].DisplayFormat.FormatType = gvSalesItem.Columns["Price"].DisplayFormat.FormatType = gvSalesItem.Columns["UnitPrice"].DisplayFormat.FormatType = gvSalesItem.Columns["RetQty"].DisplayFormat.FormatType = gvSalesItem.Columns["RetdQty"].DisplayFormat.FormatType = gvSalesItem.Columns["Qty"].DisplayFormat.FormatType = gvSalesItem.Columns["#"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            // Quantities and the row counter drop trailing decimals: 1234.5 shows as "1,234.5" and
            // 12 as "12".
            gvSalesItem.Columns["#"].DisplayFormat.FormatString = gvSalesItem.Columns["Qty"].DisplayFormat.FormatString = gvSalesItem.Columns["RetdQty"].DisplayFormat.FormatString = gvSalesItem.Columns["RetQty"].DisplayFormat.FormatString = "#,##0.##";

            gvSalesItem.Columns["#"].OptionsColumn.AllowEdit = gvSalesItem.Columns["PLU"].OptionsColumn.AllowEdit = gvSalesItem.Columns["ProductName"].OptionsColumn.AllowEdit = gvSalesItem.Columns["Total"].OptionsColumn.AllowEdit = gvSalesItem.Columns["Price"].OptionsColumn.AllowEdit = false;

            // Money columns always show two decimals, so 1234.5 appears as "1,234.50".
            gvSalesItem.Columns["UnitPrice"].DisplayFormat.FormatString = gvSalesItem.Columns["Disc"].DisplayFormat.FormatString = gvSalesItem.Columns["Total"].DisplayFormat.FormatString = gvSalesItem.Columns["Price"].DisplayFormat.FormatString = "#,##0.00";

            // Footer sums cover the sold, returned, to-return, Total and Price columns. The
            // formats that follow keep two decimals for the money sums and at most two for the
            // quantity sums.
            gvSalesItem.Columns["Qty"].SummaryItem.SummaryType = gvSalesItem.Columns["RetdQty"].SummaryItem.SummaryType = gvSalesItem.Columns["RetQty"].SummaryItem.SummaryType = gvSalesItem.Columns["Total"].SummaryItem.SummaryType = gvSalesItem.Columns["Price"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

            gvSalesItem.Columns["Total"].SummaryItem.DisplayFormat = gvSalesItem.Columns["Price"].SummaryItem.DisplayFormat = "{0:##,#0.00}";
            gvSalesItem.Columns["Qty"].SummaryItem.DisplayFormat = gvSalesItem.Columns["RetdQty"].SummaryItem.DisplayFormat = gvSalesItem.Columns["RetQty"].SummaryItem.DisplayFormat = "{0:##,#0.##}";

            // Column widths are fitted only after captions, visibility and formats are set, so the
            // final text is measured.
            gvSalesItem.BestFitColumns();
        }

        public void SubTotal1()
        {
            string rs = "";
            bool check = false;
            for (int i = 0; i < gvSalesItem.RowCount; i++)
            {
                // The IsDBNull test runs first, so Convert.ToDecimal never gets a DBNull. For rows
                // with RetQty 2 and then 0, the loop stops at the second row with check set.
                if (Convert.IsDBNull(gvSalesItem.GetRowCellValue(i, "RetQty")) || Convert.ToDecimal(gvSalesItem.GetRowCellValue(i, "RetQty")) == 0.00M)
                { check = true; break; }
            }

            // A blank total tile blocks the whole step, and so does an empty grid.
            if (gvSalesItem.RowCount > 0 && tileTotal.Elements[1].Text != "")
            {
                try
                {
                    // Element 0 of the returned array becomes the payable amount and element 1 is
                    // stored in _RND. If _TOTAL cannot be converted, the empty catch leaves rs
                    // blank, which leads to the "Please Fill Everything" message below.
                    decimal[] ss = dr.RoundingValue(Convert.ToDecimal(_TOTAL));
                    rs = string.Format("{0:#,##0.00}", ss[0]);
                    tileTotal.Elements[1].Text = lblPayable.Text = CURRENCY + " " + rs;
                    txtPaid.Text = rs;
                    _RND = ss[1];
                }
                catch (Exception) { }
                // The payment panel needs a rounded amount, a reason and a name. Even then, a row
                // without a return quantity shows the delete-rows message instead.
                if (rs != "" && cmbReason.Text != "" && txtName.Text != "")
                {
                    if (!check) { cmbPayment.Focus(); PanelPayment.Visible = true; MessageBox.Show("Alhamdhulillah"); }
                    else { dr.Messaging("Please Delete Unwanted Row(s) From Item List", false, lblMessage, lblDone, panelDone); timer1.Start(); }
                }
                else { dr.Messaging("Please Fill Everything to continue", false, lblMessage, lblDone, panelDone); timer1.Start(); }
            }
        }

        public void SubTotal()
        {
            string rs = "";
            // A sync-mode form, an empty grid, a blank total tile or a blank reason all go to the
            // else branch. A blank name does not block this step.
            if (!isSYNC && gvSalesItem.RowCount > 0 && tileTotal.Elements[1].Text != "" && cmbReason.Text != string.Empty)
            {
                // A missing customer name is filled with "-", so the name field is not left empty.
                if (txtName.Text == string.Empty) txtName.Text = "-";
                bool check = false;
                for (int i = 0; i < gvSalesItem.RowCount; i++)
                {
                    if (Convert.IsDBNull(gvSalesItem.GetRowCellValue(i, "RetQty")) || Convert.ToDecimal(gvSalesItem.GetRowCellValue(i, "RetQty")) == 0.00M)
                    { check = true; break; }
                }
                // Rounding and opening the payment panel happen only when every row has a non-zero
                // RetQty. An exception inside the try skips the rest of the block silently.
                if (!check)
                {
                    try
                    {
                        decimal[] ss = dr.RoundingValue(Convert.ToDecimal(_TOTAL));
                        rs = string.Format("{0:#,##0.00}", ss[0]);
                        tileTotal.Elements[1].Text = lblPayable.Text = CURRENCY + " " + rs;
                        txtPaid.Text = rs;
                        _RND = ss[1];
                        cmbPayment.Focus();
                        PanelPayment.Visible = true;
                    }
                    catch (Exception) { }
                }
                else
                {
                    dr.Messaging("Please Delete Unwanted Row(s) From Item List", false, lblMessage, lblDone, panelDone);
                    timer1.Start();
                }
            }
            else
            {
                // In sync mode the error box is the only response, and the status message and
                // timer are not used.
                if (isSYNC) XtraMessageBox.Show("This is Accessible Only On Cloud", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                {
                    dr.Messaging("Please Fill Everything To Continue", false, lblMessage, lblDone, panelDone);
                    timer1.Start();
                }
            }
        }

        public void ItemList()
        {
            lblCNNo.Text = "CN / DN No";
            // The length test alone needs at least five characters, which also rules out the empty
            // string.
            if (searchInvoice.Text != "" && searchInvoice.Text.Length > 4)
            {
                try
                {
                    // The connection is opened before DeleteTable, Sales and SalesItem run, in
                    // that order. Any exception among them goes to the error box, and the finally
                    // block closes dr.connection either way.
                    dr.Open();
                    DeleteTable();
                    Sales();
                    SalesItem(false, 0);
                }
                catch (Exception ex)
                { XtraMessageBox.Show("Error On Loading...\n\r " + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error); }
                finally { if (dr.connection != null) { dr.connection.Close(); } }
            }
        }
        #endregion
    }
}
