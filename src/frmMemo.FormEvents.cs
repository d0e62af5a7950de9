/*
 * Runs a return-memo form that loads a past sales invoice, lets the user set return quantities or
 * prices per item, and keeps a running total. An invoice is picked from the searchInvoice lookup,
 * typed into txtInvoiceNo, or chosen in frmReference; the latter two store it in _INVOICE and call
 * GoInvoice. Grid edits and deletes go through UpdateTempItem or DeleteTempByID, and each is
 * followed by SalesItem to reload the grid and spTempSalesSumMemo to recompute the total. Every
 * handler that reaches the database calls dr.Open first and closes dr.connection in a finally
 * block, so the connection is shared but opened per action.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Management;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

namespace Quatetro
{
    public partial class frmMemo : DevExpress.XtraEditors.XtraForm
    {
        #region Procedure
        /// <summary>
        /// Fills the searchInvoice lookup with the rows returned by the named query, then
        /// configures its popup view. The popup is shown and closed with the focused row set to -1
        /// and the text and value cleared, so no invoice starts out selected. Columns are set by
        /// position: 0 is grouped, captioned and sorted newest first, 1 is the date, and 3 and 4
        /// are numeric. With "#,##0.##" a value of 1234.5 shows as "1,234.5"; with "#,##0.00" it
        /// shows as "1,234.50".
        /// </summary>
        public void InvoiceList(string query)
        {
            dr.searchItemList(searchInvoice, query);
            searchInvoice.ShowPopup();
            searchInvoice.Properties.View.FocusedRowHandle = -1;
            searchInvoice.ClosePopup();
            searchInvoice.Text = string.Empty;
            searchInvoice.EditValue = null;
            searchInvoice.Properties.View.Columns[0].Group();
            searchInvoice.Properties.View.Columns[1].Caption = "Date";
            searchInvoice.Properties.View.Columns[0].Caption = "Invoice No ";
            searchInvoice.Properties.View.Columns[0].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
            searchInvoice.Properties.View.Columns[3].DisplayFormat.FormatType = searchInvoice.Properties.View.Columns[4].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            searchInvoice.Properties.View.Columns[3].DisplayFormat.FormatString = "#,##0.##";
            searchInvoice.Properties.View.Columns[4].DisplayFormat.FormatString = "#,##0.00";
            searchInvoice.Properties.View.BestFitColumns();
        }

        /// <summary>
        /// Only resets the customer lookup, leaving its focused row at -1 and its text and value
        /// empty.
        /// </summary>
        public void CustomerList(string query)
        {
            searchCustomerID.ShowPopup();
            searchCustomerID.Properties.View.FocusedRowHandle = -1;
            searchCustomerID.ClosePopup();
            searchCustomerID.Text = string.Empty;
            searchCustomerID.EditValue = null;
        }

        /// <summary>
        /// Opens the shared connection, loads the invoice list, and closes the connection in
        /// finally even if loading fails.
        /// </summary>
        public void LoadInvoice()
        {
            try
            {
                dr.Open();
                InvoiceList("spRecListSalesAll");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (dr.connection != null) { dr.connection.Close(); }
            }
        }
        #endregion
        #region EventMethod
        /// <summary>
        /// Sets up the form in a fixed order: credit reasons, Setup, DeleteTable, then
        /// InsertGridSalesLoad, all on one open connection. After that the payment list is filled
        /// and set to "Cash", and the total tile shows the current _TOTAL. Any failure is shown in
        /// a message box and the connection is still closed.
        /// </summary>
        private void frmMemo_Load(object sender, EventArgs e)
        {
            try
            {
                dr.Open();
                dr.CreditNotesReason(cmbReason);
                Setup();
                DeleteTable();
                InsertGridSalesLoad();
                dr.Group(cmbPayment, "Sales Pay");
                cmbPayment.SelectedItem = "Cash";
                tileTotal.Elements[1].Text = CURRENCY + " " + _TOTAL;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (dr.connection != null) { dr.connection.Close(); }
            }
        }
        private void btnMiscInvoice_Click(object sender, EventArgs e)
        {
            frmMiscInvoice mf = new frmMiscInvoice();
            mf.ShowDialog();
        }
        private void tileTotal_ItemClick(object sender, TileItemEventArgs e)
        {
            SubTotal();
        }
        /// <summary>
        /// Counts down tik once per tick. Starting from 6, six ticks bring it to 0 and the seventh
        /// hides panelDone and stops the timer. tik is then reset to 6 so the next start gives the
        /// same delay.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (tik > 0)
                tik--;
            else
            {
                if (panelDone.Visible) panelDone.Visible = false;
                timer1.Stop();
                tik = 6;
            }
        }
        private void btnGo_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Shows the RecNo of the focused popup row as the editor text instead of the raw edit
        /// value.
        /// </summary>
        private void searchInvoice_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            e.DisplayText = Convert.ToString(searchInvoice.Properties.View.GetFocusedRowCellValue("RecNo"));
        }

        /// <summary>
        /// For customer type index 0 the default text is kept; any other type shows the focused
        /// row's ID.
        /// </summary>
        private void searchCustomerID_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (cmbCustType.SelectedIndex != 0)
                e.DisplayText = Convert.ToString(searchCustomerID.Properties.View.GetFocusedRowCellValue("ID"));
        }

        /// <summary>
        /// Any change of invoice first clears every customer field, the total, the reason, the item
        /// grid and its columns, and the CN / DN label. Because of that, nothing from the previous
        /// invoice remains if the new one fails to load.
        /// </summary>
        private void searchInvoice_EditValueChanged(object sender, EventArgs e)
        {
            lblInvDate.Text = txtAddress1.Text = txtAddress2.Text = txtCustomerID.Text = txtName.Text = txtPH.Text = txtReceiver.Text = txtRegNo.Text = txtGSTNo.Text = "";
            tileTotal.Elements[1].Text = CURRENCY + " 0.00";
            cmbReason.SelectedIndex = -1;
            cmbCustType.SelectedIndex = 0;
            searchCustomerID.Text = string.Empty;
            searchCustomerID.EditValue = null;
            if (gridControl1.DataSource != null)
                gridControl1.DataSource = null;
            gvSalesItem.Columns.Clear();
            lblCNNo.Text = "CN / DN No";
            cmbCustType.Enabled = true;
            searchCustomerID.Enabled = false;
            // Loads only when a value is selected and its text is longer than 4 characters; for
            // example "1234" leaves the form cleared.
            if (searchInvoice.EditValue != null && searchInvoice.Text != string.Empty && searchInvoice.Text.Length > 4)
            {
                try
                {
                    dr.Open();
                    DeleteTable();
                    Sales();
                    SalesItem(false,0);
                    // Setting index 1 after loading raises cmbCustType_SelectedIndexChanged, which
                    // enables the customer lookup again.
                    cmbCustType.SelectedIndex = 1;
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("Error On Loading...\n\r " + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    if (dr.connection != null) { dr.connection.Close(); }
                }
            }
        }

        /// <summary>
        /// Numbers the "#" column by row position, starting at 1, so row handle 0 shows "1".
        /// Negative handles are skipped and keep their default text.
        /// </summary>
        private void gvSalesItem_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "#")
                if (!(this.gvSalesItem.GetRowHandle(e.ListSourceRowIndex) < 0))
                    e.DisplayText = (gvSalesItem.GetRowHandle(e.ListSourceRowIndex) + 1).ToString("0");
        }

        private void gvSalesItem_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
           
        }

        /// <summary>
        /// Sets which columns of the focused item can be edited, based on the chosen return level.
        /// All three columns are locked first, so any value other than Qty, Price or Both leaves
        /// them all read-only. Qty and Price unlock only RetQty, and a Price choice is written to
        /// the row's ReturnLevel cell as "Qty". Both writes "Both" and unlocks RetQty, UnitPrice
        /// and Disc.
        /// </summary>
        private void returnValue_Changed(object sender, EventArgs e)
        {
            ComboBoxEdit minc = (ComboBoxEdit)sender;
            object selValue = minc.EditValue;
            String returnLevel = Convert.ToString(selValue);

            gvSalesItem.Columns["Disc"].OptionsColumn.ReadOnly = gvSalesItem.Columns["UnitPrice"].OptionsColumn.ReadOnly = gvSalesItem.Columns["RetQty"].OptionsColumn.ReadOnly = true;
            if (returnLevel == "Qty")
                gvSalesItem.Columns["RetQty"].OptionsColumn.ReadOnly = false;
            else if (returnLevel == "Price")
            {
                gvSalesItem.SetRowCellValue(gvSalesItem.FocusedRowHandle, gvSalesItem.Columns["ReturnLevel"], "Qty");
                gvSalesItem.Columns["RetQty"].OptionsColumn.ReadOnly = false;
            }
            else if (returnLevel == "Both")
            {
                gvSalesItem.SetRowCellValue(gvSalesItem.FocusedRowHandle, gvSalesItem.Columns["ReturnLevel"], "Both");
                gvSalesItem.Columns["RetQty"].OptionsColumn.ReadOnly = false;
                gvSalesItem.Columns["UnitPrice"].OptionsColumn.ReadOnly = false;
                gvSalesItem.Columns["Disc"].OptionsColumn.ReadOnly = false;
            }
        }

        private void spinEdit1_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void gvSalesItem_ShownEditor(object sender, EventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// While a SpinEdit editor is open, Up and Down change its value by the editor's Increment
        /// instead of moving between grid rows. Setting e.Handled keeps the grid from also handling
        /// the key.
        /// </summary>
        private void gridControl1_ProcessGridKey(object sender, KeyEventArgs e)
        {
            GridView view = (sender as DevExpress.XtraGrid.GridControl).FocusedView as GridView;
            if ((e.KeyData == System.Windows.Forms.Keys.Down) || (e.KeyData == System.Windows.Forms.Keys.Up))
            {
                if ((view.ActiveEditor != null) && (view.ActiveEditor.GetType() == typeof(DevExpress.XtraEditors.SpinEdit)))
                {
                    DevExpress.XtraEditors.SpinEdit edit = (view.ActiveEditor as DevExpress.XtraEditors.SpinEdit);
                    if (e.KeyData == System.Windows.Forms.Keys.Down)
                        edit.EditValue = Convert.ToInt32(edit.EditValue) - edit.Properties.Increment;
                    if (e.KeyData == System.Windows.Forms.Keys.Up)
                        edit.EditValue = Convert.ToInt32(edit.EditValue) + edit.Properties.Increment;
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Rejects a row when its return quantity is more than what is still returnable, that is
        /// Qty minus RetdQty. For example, Qty 10 with RetdQty 3 allows up to 7, so a RetQty of 8
        /// fails. A DBNull RetQty counts as 0 and always passes.
        /// </summary>
        private void gvSalesItem_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            DevExpress.XtraGrid.Columns.GridColumn colA = view.Columns["Qty"];
            DevExpress.XtraGrid.Columns.GridColumn colB = view.Columns["RetdQty"];
            DevExpress.XtraGrid.Columns.GridColumn colC = view.Columns["RetQty"];

            decimal itemQty = Convert.ToDecimal(view.GetRowCellValue(e.RowHandle, colA));
            decimal retDQty = Convert.ToDecimal(view.GetRowCellValue(e.RowHandle, colB));
            decimal retQty = Convert.IsDBNull(view.GetRowCellValue(e.RowHandle, colC)) ? 0 : Convert.ToDecimal(view.GetRowCellValue(e.RowHandle, colC));

            if ((itemQty - retDQty) < retQty)
            {
                e.Valid = false;
                view.SetColumnError(colC, "Returnable Qty must be less than or equal to Sold with Returned Qty");
            }
        }

        /// <summary>
        /// Replaces the grid's default message for a row rejected in gvSalesItem_ValidateRow. The
        /// same rule text is shown with the form's message title.
        /// </summary>
        private void gvSalesItem_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            e.ErrorText = "Returnable Qty must be less than or equal to Sold with Returned Qty\r\n\n";
            e.WindowCaption = dr.msgTitle;
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.DisplayError;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.MessageBox.Show("OK");
        }

        private void buttonEdit1_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.MessageBox.Show("OK");
        }

        private void buttonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            
        }

        private void btnDelete_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        }

        /// <summary>
        /// Clicking a cell in the column captioned "Delete" removes that item from the temporary
        /// rows by TempNo and PLU and reloads the grid. The total is then recomputed.
        /// </summary>
        private void gvSalesItem_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            if (e.Column.Caption == "Delete" && gvSalesItem.RowCount > 0)
            {
                try
                {
                    dr.Open();
                    DeleteTempByID(gvSalesItem.GetFocusedDataRow()["TempNo"].ToString(), gvSalesItem.GetFocusedDataRow()["PLU"].ToString());
                    SalesItem(false,0);
                    SqlDataAdapter da = new SqlDataAdapter("spTempSalesSumMemo", dr.connection);
                    da.SelectCommand.CommandType = CommandType.StoredProcedure;
                    da.SelectCommand.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
                    DataSet ds = new DataSet();
                    // The total is read from the fifth column of the first row, for this counter
                    // only. With no rows, or a DBNull value, the tile shows "0.00".
                    da.Fill(ds, "spTempSalesSumMemo");
                    decimal total = 0.00M;
                    if (ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0][4] != DBNull.Value)
                        total = Convert.ToDecimal(ds.Tables[0].Rows[0][4]);
                    tileTotal.Elements[1].Text = CURRENCY + " " + String.Format("{0:#,##0.00}", total);
                    if (panelDone.Visible) panelDone.Visible = false;
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    if (dr.connection != null) { dr.connection.Close(); }
                }
            }
        }

        private void gvSalesItem_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// Toggles the label. From the "CN / DN No" text it fetches a number for the selected cmbCN
        /// index, passed as a string such as "0". Any other text puts the placeholder back.
        /// </summary>
        private void lblCNNo_Click(object sender, EventArgs e)
        {
            if (lblCNNo.Text == "CN / DN No")
            {
                try
                {
                    dr.Open();
                    lblCNNo.Text = dr.CNNo(cmbCN.SelectedIndex.ToString());
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    if (dr.connection != null) { dr.connection.Close(); }
                }
            }
            else
                lblCNNo.Text = "CN / DN No";
        }

        /// <summary>
        /// Changing the customer type clears the chosen customer and resets cmbCustType1 to its
        /// first entry. Index 0 disables the lookup and sets the customer ID field to "-". Any
        /// other index lets the user search for a customer.
        /// </summary>
        private void cmbCustType_SelectedIndexChanged(object sender, EventArgs e)
        {
            searchCustomerID.Text = string.Empty;
            searchCustomerID.EditValue = null;
            searchCustomerID.Properties.View.FocusedRowHandle = -1;
            cmbCustType1.SelectedIndex = 0;
            if (cmbCustType.SelectedIndex == 0)
            {
                searchCustomerID.Enabled = false;
                txtCustomerID.Text = "-";
            }
            else
                searchCustomerID.Enabled = true;
                
        }

        /// <summary>
        /// Fills the customer fields from spCustomer once a non-zero customer type, an invoice and
        /// a customer are all selected. The two branches run the same query. The first opens a
        /// connection when dr.connection is null, and the second reuses the existing one. Both
        /// close the connection in finally.
        /// </summary>
        private void searchCustomerID_EditValueChanged(object sender, EventArgs e)
        {
            if (cmbCustType.SelectedIndex != 0 && searchInvoice.Text != string.Empty && searchInvoice.EditValue != null && searchCustomerID.Text != string.Empty && searchCustomerID.EditValue != null && dr.connection == null)
            {
                try
                {
                    dr.Open();
                    SqlDataAdapter da = new SqlDataAdapter("spCustomer", dr.connection);
                    da.SelectCommand.CommandType = CommandType.StoredProcedure;
                    da.SelectCommand.Parameters.Add("@CustomerID", SqlDbType.VarChar).Value = searchCustomerID.Text;
                    DataSet ds = new DataSet();
                    da.Fill(ds, "spCustomer");
                    DataTable t = ds.Tables[0];
                    // Fields are read by column position from the first result row. If no rows
                    // come back, Rows[0] throws and the error is shown in a message box.
                    txtCustomerID.Text = t.Rows[0][0].ToString();
                    txtName.Text = t.Rows[0][2].ToString();
                    txtRegNo.Text = t.Rows[0][3].ToString();
                    txtPH.Text = t.Rows[0][4].ToString();
                    txtAddress1.Text = t.Rows[0][6].ToString() + " " + t.Rows[0][7].ToString();
                    txtAddress2.Text = t.Rows[0][8].ToString();
                    // The customer category is shifted by one because index 0 of cmbCustType1 is
                    // the reset state; for example, a stored 0 selects index 1.
                    cmbCustType1.SelectedIndex = 1 + Convert.ToInt32( t.Rows[0][13]);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("Error On Loading...\n\r " + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    if (dr.connection != null) { dr.connection.Close(); }
                }
            }
            else if (cmbCustType.SelectedIndex != 0 && searchInvoice.Text != string.Empty && searchInvoice.EditValue != null && searchCustomerID.Text != string.Empty && searchCustomerID.EditValue != null && dr.connection != null)
            {
                try
                {
                    SqlDataAdapter da = new SqlDataAdapter("spCustomer", dr.connection);
                    da.SelectCommand.CommandType = CommandType.StoredProcedure;
                    da.SelectCommand.Parameters.Add("@CustomerID", SqlDbType.VarChar).Value = searchCustomerID.Text;
                    DataSet ds = new DataSet();
                    da.Fill(ds, "spCustomer");
                    DataTable t = ds.Tables[0];
                    txtCustomerID.Text = t.Rows[0][0].ToString();
                    txtName.Text = t.Rows[0][2].ToString();
                    txtRegNo.Text = t.Rows[0][3].ToString();
                    txtPH.Text = t.Rows[0][4].ToString();
                    txtAddress1.Text = t.Rows[0][6].ToString() + " " + t.Rows[0][7].ToString();
                    txtAddress2.Text = t.Rows[0][8].ToString();
                    cmbCustType1.SelectedIndex = 1 + Convert.ToInt32(t.Rows[0][13]);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("Error On Loading...\n\r " + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    if (dr.connection != null) { dr.connection.Close(); }
                }
            }
        }

        /// <summary>
        /// Saves a return line whenever any cell of a row with a non-empty RetQty changes. The
        /// saved price is Price, or UnitPrice when the level is "Both".
        /// </summary>
        private void gvSalesItem_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            //Update to SQL DB
            if (gvSalesItem.GetFocusedDataRow()["RetQty"].ToString() != "")
            {
                try
                {
                    decimal _orignQty = Convert.ToDecimal(gvSalesItem.GetFocusedDataRow()["Qty"]);
                    decimal rnDQty = Convert.ToDecimal(gvSalesItem.GetFocusedDataRow()["RetdQty"]);
                    decimal _returnQty = Convert.ToDecimal(gvSalesItem.GetFocusedDataRow()["RetQty"]);
                    decimal _oriPrice = Convert.ToDecimal(gvSalesItem.GetFocusedDataRow()["Price"]);
                    string returnLevel = gvSalesItem.GetFocusedDataRow()["ReturnLevel"].ToString();
                    if (returnLevel == "Both")
                        _oriPrice = Convert.ToDecimal(gvSalesItem.GetFocusedDataRow()["UnitPrice"]);
                    
                    // Writes only when the return quantity fits what is still returnable;
                    // otherwise nothing is saved. This is the same limit gvSalesItem_ValidateRow
                    // checks.
                    if ((_orignQty - rnDQty) >= _returnQty)
                    {
                        dr.Open();
                        int rUpd = e.RowHandle;
                        UpdateTempItem(gvSalesItem.GetFocusedDataRow()["TempNo"].ToString(), gvSalesItem.GetFocusedDataRow()["PLU"].ToString(), _returnQty, _oriPrice, returnLevel);
                        // Focus is put back on the edited row before the reload, and that row
                        // handle is passed to SalesItem.
                        gvSalesItem.FocusedRowHandle = rUpd;
                        SalesItem(true, e.RowHandle);
                        // The total is recomputed the same way as after a delete, so the tile
                        // always shows the database sum for this counter.
                        SqlDataAdapter da = new SqlDataAdapter("spTempSalesSumMemo", dr.connection);
                        da.SelectCommand.CommandType = CommandType.StoredProcedure;
                        da.SelectCommand.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
                        DataSet ds = new DataSet();
                        da.Fill(ds, "spTempSalesSumMemo");

                        decimal total = 0.00M;
                        if (ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0][4] != DBNull.Value)
                            total = Convert.ToDecimal(ds.Tables[0].Rows[0][4]);
                        tileTotal.Elements[1].Text = CURRENCY + " " + String.Format("{0:#,##0.00}", total);
                    }
                    
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    if (dr.connection != null) { dr.connection.Close(); }
                }
            }
        }

        /// <summary>
        /// Shows the editor's invalid-value error to the user.
        /// </summary>
        private void gvSalesItem_InvalidValueException(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.DisplayError;
        }

        private void panelBalance_DoubleClick(object sender, EventArgs e)
        {
            if (panelBalance.Visible) panelBalance.Visible = false;
        }

        private void panelDone_Click(object sender, EventArgs e)
        {
            if (panelDone.Visible) panelDone.Visible = false;
        }

        /// <summary>
        /// Copies the selected CN / DN type text into the grid control's Text.
        /// </summary>
        private void cmbCN_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.gridControl1.Text = cmbCN.SelectedItem.ToString();
        }

        private void btnProductList_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            
        }
        /// <summary>
        /// Runs when frmReference closes and reads the invoice number it exposes statically. The
        /// invoice is loaded only when that number is non-empty, so cancelling the picker leaves
        /// the form as it was.
        /// </summary>
        public void orderClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            _INVOICE = frmReference.pInvoiceNo;

            if (_INVOICE != "")
                GoInvoice();
        }
        /// <summary>
        /// The button's Tag decides the action. "0" loads the typed invoice number, if there is
        /// one. "1" opens frmReference as a modal "Sales" picker for the current user. The picker's
        /// FormClosed is wired to orderClosed before ShowDialog, so its choice is loaded when it
        /// closes.
        /// </summary>
        private void txtInvoiceNo_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Tag.ToString() == "0")
            {
                if (txtInvoiceNo.Text != string.Empty)
                {
                    _INVOICE = txtInvoiceNo.Text;
                    GoInvoice();
                }
            }
            else if (e.Button.Tag.ToString() == "1")
            {
                frmReference fx = new frmReference();
                fx.passUser = passUser;
                fx.passOrder = "Sales";
                fx.FormClosed += new FormClosedEventHandler(orderClosed);
                fx.ShowDialog();
                txtReceiver.Focus();
            }
        }

        /// <summary>
        /// Enter does the same as the Tag "0" button and does nothing while the box is empty.
        /// </summary>
        private void txtInvoiceNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                if (txtInvoiceNo.Text != string.Empty)
                {
                    _INVOICE = txtInvoiceNo.Text;
                    GoInvoice();
                }
        }
    }
}
