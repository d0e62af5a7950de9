/*
 * Loads the point-of-sale settings and company details into form fields, and keeps the counter's
 * temporary sales list in step between the database and the sales grid. Setup fills the fields
 * once from two Setting results and the spCompany procedure, reading each value by column
 * position. The void and edit methods run stored procedures on dr.connection. They then call
 * InsertGridSales, which rebinds the grid through InsertGridSalesLoad and rebuilds the total tile
 * and tax label from the grid's column summaries. DeleteSalesTemp, DeleteHold, DeleteHoldItem and
 * InsertGridSalesLoad use the connection as they find it, while VoidSales, DeleteItem and AddItem
 * open it themselves and close it in finally.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Net.NetworkInformation;
using System.Drawing;
using System.Management;
using Microsoft.Win32;
using DevExpress.LookAndFeel;

using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraCharts;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

using DevExpress.Data;
using DevExpress.Utils;
using System.Data.SqlClient;

namespace Quatetro
{
    public partial class frmFnb : DevExpress.XtraEditors.XtraForm
    {

     

        #region Set Environment

        /// <summary>
        /// Copies settings into form fields by column ordinal, so the column order of each result
        /// set must stay fixed. If a result has no rows, the matching fields keep whatever values
        /// they already had.
        /// </summary>
        public void Setup()
        {
            DataSet ds = new DataSet();
            // Setting is called with false and then with true; the first result supplies business
            // and regional values, and the second supplies receipt, printer and screen options.
            ds = Setting(false);

            DataSet dsSales = new DataSet();
            dsSales = Setting(true);

            if (ds.Tables[0].Rows.Count > 0)
            {
                // Upper-casing here is what lets later checks such as COUNTRY == "INDIA" or
                // "MALAYSIA" match whatever case is stored.
                BUSINESSTYPE = ds.Tables[0].Rows[0][1].ToString().Trim().ToUpper();

                COUNTRY = ds.Tables[0].Rows[0][4].ToString().Trim().ToUpper();

                CURRENCY = ds.Tables[0].Rows[0][5].ToString().Trim().ToUpper();
                LANGUAGE = ds.Tables[0].Rows[0][6].ToString().Trim().ToUpper();
                STATECODE = ds.Tables[0].Rows[0][7].ToString();
                // Convert.ToInt32 and Convert.ToBoolean throw if the column holds DBNull or text
                // that cannot convert, so these columns need valid values.
                _LENGTHINVOICE = Convert.ToInt32(ds.Tables[0].Rows[0][8]);
                _LENGTHMEMBERID = Convert.ToInt32(ds.Tables[0].Rows[0][9]);
                _LENGTHPRODUCTID = Convert.ToInt32(ds.Tables[0].Rows[0][10]);
                isGSTREGISTERED = Convert.ToBoolean(ds.Tables[0].Rows[0][11]);
                isINCGST = Convert.ToBoolean(ds.Tables[0].Rows[0][12]);
                isMEMBERPOINTS = Convert.ToBoolean(ds.Tables[0].Rows[0][13]);
            }

            if (dsSales.Tables[0].Rows.Count > 0)
            {

                ReceiptTitle = dsSales.Tables[0].Rows[0][2].ToString();

                RECEIPTPRINTER = dsSales.Tables[0].Rows[0][5].ToString();

                PORT = dsSales.Tables[0].Rows[0][9].ToString();
                PRINTERMODEL = dsSales.Tables[0].Rows[0][10].ToString();
                HeaderFont1 = dsSales.Tables[0].Rows[0][11].ToString();
                HeaderFont2 = dsSales.Tables[0].Rows[0][12].ToString();
                hSize = dsSales.Tables[0].Rows[0][13].ToString();
                aSize = dsSales.Tables[0].Rows[0][14].ToString();
                gap1 = dsSales.Tables[0].Rows[0][15].ToString();
                gap2 = dsSales.Tables[0].Rows[0][16].ToString();
                gap3 = dsSales.Tables[0].Rows[0][17].ToString();
                gap4 = dsSales.Tables[0].Rows[0][18].ToString();
                ImageDir = dsSales.Tables[0].Rows[0][19].ToString();
                ImagePath = ImageDir.Replace(@"\", "//");
                LogoDir = dsSales.Tables[0].Rows[0][20].ToString();
                LogoPath = LogoDir.Replace(@"\", "//");
                isTouchScreen = Convert.ToBoolean(dsSales.Tables[0].Rows[0][25]);
                DRAWEROPEN = Convert.ToBoolean(dsSales.Tables[0].Rows[0][26]);
                isWEIGHTSCALE = Convert.ToBoolean(dsSales.Tables[0].Rows[0][27]);
                isDUALSCREEN = Convert.ToBoolean(dsSales.Tables[0].Rows[0][28]);
                isPORT = Convert.ToBoolean(dsSales.Tables[0].Rows[0][29]);
                isDOTMatrix = Convert.ToBoolean(dsSales.Tables[0].Rows[0][30]);
                isShift = Convert.ToBoolean(dsSales.Tables[0].Rows[0][31]);
                isPRINTPOINTS = Convert.ToBoolean(dsSales.Tables[0].Rows[0][33]);
                isPRINTBARCODE = Convert.ToBoolean(dsSales.Tables[0].Rows[0][34]);
                isSHOWSALESPERSON = Convert.ToBoolean(dsSales.Tables[0].Rows[0][35]);
                isSHOWMEMBER = Convert.ToBoolean(dsSales.Tables[0].Rows[0][36]);
                isSHOWMEMBERPRICE = Convert.ToBoolean(dsSales.Tables[0].Rows[0][37]);
                SHOWSALESTYPE = Convert.ToBoolean(dsSales.Tables[0].Rows[0][38]);
                isNEGATIVESTOCK = Convert.ToBoolean(dsSales.Tables[0].Rows[0][40]);

                _PAPERSIZE = dsSales.Tables[0].Rows[0][42].ToString();
                _PRINTCOPY = Convert.ToInt16(dsSales.Tables[0].Rows[0][43]);
                // The chained assignment stores the default pay mode and also preselects it in the
                // payment combo box in the same step.
                cmbPayment.SelectedItem = _DEFAULTPAYMODE = dsSales.Tables[0].Rows[0][44].ToString();
                PRINTCUSTOMERMODE = dsSales.Tables[0].Rows[0][46].ToString();
                PRINTSALESPERSONMODE = dsSales.Tables[0].Rows[0][48].ToString();
                DISPLAYMSG1 = dsSales.Tables[0].Rows[0][52].ToString();
                DISPLAYMSG2 = dsSales.Tables[0].Rows[0][53].ToString();

                FOOTER1 = dsSales.Tables[0].Rows[0][54].ToString();
                FOOTER2 = dsSales.Tables[0].Rows[0][55].ToString();
                FOOTER3 = dsSales.Tables[0].Rows[0][56].ToString();
                FOOTER4 = dsSales.Tables[0].Rows[0][57].ToString();
                FOOTER5 = dsSales.Tables[0].Rows[0][58].ToString();
                FOOTER6 = dsSales.Tables[0].Rows[0][59].ToString();
                FOOTER7 = dsSales.Tables[0].Rows[0][60].ToString();
                FOOTER8 = dsSales.Tables[0].Rows[0][61].ToString();
                FOOTER9 = dsSales.Tables[0].Rows[0][62].ToString();
                FOOTER10 = dsSales.Tables[0].Rows[0][63].ToString();

                // The salesperson and customer layout items are shown or hidden only here, after
                // the sales settings load; VoidSales later restores the salesperson item using the
                // same flag.
                if (isSHOWSALESPERSON) itemSalesperson.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                else itemSalesperson.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                if (isSHOWMEMBER) itemCustomer.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                else itemCustomer.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            }

            SqlDataAdapter ad = new SqlDataAdapter("spCompany", dr.connection);
            ad.SelectCommand.CommandType = CommandType.StoredProcedure;
            DataSet dsCompany = new DataSet();
            // SqlDataAdapter.Fill opens a closed connection itself and closes it again afterwards,
            // so this query works without an explicit dr.Open.
            ad.Fill(dsCompany, "spCompany");
            if (dsCompany.Tables[0].Rows.Count > 0)
            {
                COMPANY = dsCompany.Tables[0].Rows[0][1].ToString();
                COMPANY1 = dsCompany.Tables[0].Rows[0][2].ToString();
                ADDRESS1 = dsCompany.Tables[0].Rows[0][5].ToString();
                ADDRESS2 = dsCompany.Tables[0].Rows[0][6].ToString();
                ADDRESS3 = dsCompany.Tables[0].Rows[0][7].ToString();
                ADDRESS4 = dsCompany.Tables[0].Rows[0][8].ToString();

                REGDNO = dsCompany.Tables[0].Rows[0][3].ToString();
                GSTNO = dsCompany.Tables[0].Rows[0][4].ToString();


                PH1 = dsCompany.Tables[0].Rows[0][13].ToString();
                PH2 = dsCompany.Tables[0].Rows[0][14].ToString();
                FAX = dsCompany.Tables[0].Rows[0][15].ToString();
                EMAIL = dsCompany.Tables[0].Rows[0][16].ToString();
                WEBSITE = dsCompany.Tables[0].Rows[0][17].ToString();

                // Column 22 is the only company column checked for DBNull, so VersionNo keeps its
                // earlier value when the column is null.
                if (dsCompany.Tables[0].Rows.Count > 0 && dsCompany.Tables[0].Rows[0][22] != DBNull.Value)
                    VersionNo = dsCompany.Tables[0].Rows[0][22].ToString();
            }

            // ShortKey is looked up once for each function key from F7 to F12, and the results are
            // cached in the matching fields.
            _F7 = ShortKey("F7");
            _F8 = ShortKey("F8");
            _F9 = ShortKey("F9");
            _F10 = ShortKey("F10");
            _F11 = ShortKey("F11");
            _F12 = ShortKey("F12");
        }

        #endregion

        #region Setup Button

        /// <summary>
        /// Showing handler for the Yes/No confirmation in VoidSales; it sets the dialog text to 28
        /// pt bold Tahoma and enlarges both buttons to 90 by 55 pixels for touch use.
        /// </summary>
        private void args_Showing(object sender, XtraMessageShowingArgs e)
        {
            e.Form.Appearance.Font = new Font("Tahoma", 28, FontStyle.Bold);
            MessageButtonCollection mbc = e.Buttons;
            SimpleButton yes = mbc[DialogResult.Yes];
            SimpleButton no = mbc[DialogResult.No];

            yes.Size = new Size(90, 55);
            no.Size = new Size(90, 55);


            if (yes != null)
                yes.Font = new Font(yes.Font.FontFamily, 28);


            if (no != null)
                no.Font = new Font(no.Font.FontFamily, 28);
        }

        /// <summary>
        /// Same enlargement as args_Showing, but for a dialog whose only button is OK.
        /// </summary>
        private void args1_Showing(object sender, XtraMessageShowingArgs e)
        {
            e.Form.Appearance.Font = new Font("Tahoma", 28, FontStyle.Bold);
            MessageButtonCollection mbc = e.Buttons;
            SimpleButton yes = mbc[DialogResult.OK];


            yes.Size = new Size(90, 55);


            if (yes != null)
                yes.Font = new Font(yes.Font.FontFamily, 28);


        }



        /// <summary>
        /// Clears the whole current sale after the user confirms. If the message panel is showing,
        /// the normal sales layout is put back first, even when the grid is empty.
        /// </summary>
        public void VoidSales()
        {

            if (itemMessage.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                tileBarPrint.Visible = false;
                itemMessage.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                // Restores the GST, buttons, total, empty-space and logo items together in one
                // chained assignment; the salesperson item comes back only when that option is
                // enabled.
                itemGST.Visibility = itemButtons.Visibility = itemTotal.Visibility = itemEmptySpace.Visibility = itemLogo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                if (isSHOWSALESPERSON) itemSalesperson.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }

            if (gvSales.RowCount > 0)
            {

                XtraMessageBoxArgs args = new XtraMessageBoxArgs();
                args.AllowHtmlText = DefaultBoolean.False;
                args.Caption = msgTitle;
                args.Text = "Do you want to clear all items ?";
                args.Buttons = new DialogResult[] { DialogResult.Yes, DialogResult.No };
                // Subscribing args_Showing here makes the enlarged fonts and buttons apply to this
                // dialog only.
                args.Showing += new EventHandler<XtraMessageShowingArgs>(args_Showing);
                XtraMessageBox.AllowHtmlText = true;
                DialogResult result = XtraMessageBox.Show(args);
                if (result == DialogResult.Yes)
                {
                    // SelectAll selects every row only in multi-select mode, which lets
                    // DeleteSelectedRows remove them all at once. Single selection is switched
                    // back on straight afterwards.
                    gvSales.OptionsSelection.MultiSelect = true;
                    gvSales.SelectAll();
                    gvSales.DeleteSelectedRows();
                    gvSales.OptionsSelection.MultiSelect = false;
                    gvSales.PostEditor();
                    gvSales.UpdateTotalSummary();
                    // Clears the rounding amount and the total string together, so code that reads
                    // them later sees a zero sale.
                    _RND = 0.00M;
                    _TOTAL = "0.00";

                    // The order id is kept when isADDON is set, so the open order survives a void;
                    // otherwise it is reset to "-".
                    if (isADDON == false) _ORDERID = "-";
                    tileTotalItem.Elements[1].Text = CURRENCY + " 0.00";

                    // The customer display is sent the zero total before it is cleared.
                    if (isDUALSCREEN)
                    {                        
                        dScreen.TotalValue(tileTotalItem.Elements[1].Text);
                        dScreen.ClearSales();
                    }

                    if (isGSTREGISTERED)
                    {
                        // India shows separate CGST and SGST amounts, while Malaysia shows one SST
                        // amount; for any other country the label is left as it was.
                        if (COUNTRY == "INDIA")
                            lblGST.Text = "CGST (" + CURRENCY + ") :" + "0.00" + " " + "SGST (" + CURRENCY + ") :" + "0.00";
                        else if (COUNTRY == "MALAYSIA")
                            lblGST.Text = "SST (" + CURRENCY + ") :" + "0.00";
                    }

                    try
                    {
                        dr.Open();
                        // Removes this counter's temporary rows on the server so they match the
                        // cleared grid. A failure is shown in a message box, and the connection is
                        // closed in finally either way.
                        DeleteSalesTemp();
                    }

                    catch (Exception er)
                    {
                        XtraMessageBox.Show("Error On Loading...\r\n" + er.Message, msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        if (dr.connection != null)
                        {
                            dr.connection.Close();
                        }
                    }
                }
                // The layout check is repeated after the dialog so the normal item layout is shown
                // whatever answer the user gave.
                if (itemMessage.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                {
                    itemMessage.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    itemGST.Visibility = itemButtons.Visibility = itemTotal.Visibility = itemEmptySpace.Visibility = itemLogo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    if (isSHOWSALESPERSON) itemSalesperson.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }

                txtItemCode.Focus();
            }
        }


        /// <summary>
        /// Clears the current sale without asking and also resets the salesperson name and order
        /// id. Unlike VoidSales it neither opens nor closes the connection and does not update the
        /// dual screen, so the caller must supply an open connection for DeleteSalesTemp.
        /// </summary>
        public void VoidSalesList()
        {
            if (gvSales.RowCount > 0)
            {
                gvSales.OptionsSelection.MultiSelect = true;
                gvSales.SelectAll();
                gvSales.DeleteSelectedRows();
                gvSales.OptionsSelection.MultiSelect = false;
                gvSales.PostEditor();
                gvSales.UpdateTotalSummary();
                _RND = 0.00M;
                _TOTAL = "0.00";

                _SALESPERSONNAME = _ORDERID = "-";

                tileTotalItem.Elements[1].Text = CURRENCY + " 0.00";

                if (isGSTREGISTERED)
                {
                    if (COUNTRY == "INDIA")
                        lblGST.Text = "CGST (" + CURRENCY + ") :" + "0.00" + " " + "SGST (" + CURRENCY + ") :" + "0.00";
                    else if (COUNTRY == "MALAYSIA")
                        lblGST.Text = "SST (" + CURRENCY + ") :" + "0.00";
                }

                // Runs last, so it still sends the _ORDERID value of "-" that was just set above.
                DeleteSalesTemp();
            }
        }

        /// <summary>
        /// Removes the focused sale line from the temporary table, keyed by its TempNo, but only
        /// while the delete tile text reads exactly "Delete -Active"; any other text leaves the row
        /// alone.
        /// </summary>
        private void DeleteItem()
        {
            if (gvSales.RowCount > 0)
            {

                try
                {
                    dr.Open();

                    string _TempNo = gvSales.GetFocusedDataRow()["TempNo"].ToString();

                    if (tileDelete.Text == "Delete -Active")
                    {
                        System.Data.SqlClient.SqlCommand cmdInsItem = dr.connection.CreateCommand();
                        cmdInsItem.CommandText = @"EXEC spDeleteSalesTempItem @TempNo";
                        cmdInsItem.Parameters.Add("@TempNo", SqlDbType.VarChar).Value = _TempNo;
                        cmdInsItem.ExecuteNonQuery();

                        // The grid is reloaded with isFocus false, so focus is not moved back onto
                        // a particular row after the line is removed.
                        InsertGridSales(false, 0);

                        if (isDUALSCREEN)
                        {
                            dScreen.RefreshText();
                            dScreen.TotalValue(tileTotalItem.Elements[1].Text);
                        }
                    }
                }
                catch (Exception er)
                {
                    XtraMessageBox.Show("Error On Loading...\r\n" + er.Message, msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    if (dr.connection != null)
                    {
                        dr.connection.Close();
                    }
                }

            }
        }

        /// <summary>
        /// Sends a new quantity for the focused line to spAddSalesTempItem, chosen from the add
        /// tile's text. For example, a line with Qty 3 sends 4 under "Increase Qty" and 2 under
        /// "Decrease Qty".
        /// </summary>
        private void AddItem()
        {
            if (gvSales.RowCount > 0)
            {
                try
                {
                    dr.Open();
                    // Starts at 1; under "Decrease Qty" a quantity of 1 or less leaves this at 1,
                    // and that is the value sent.
                    decimal _QTY = 1;
                    string _PLU = gvSales.GetFocusedDataRow()["PLU"].ToString();
                    string _TempNo = gvSales.GetFocusedDataRow()["TempNo"].ToString();
                    if (tileAdd.Text == "Increase Qty")
                    {
                        // A quantity of -1 plus one gives 0, and the next line turns that 0 into
                        // 1.
                        _QTY = Convert.ToDecimal(gvSales.GetFocusedDataRow()["Qty"]) + 1;

                        if (_QTY == 0) _QTY = 1;
                    }

                    else if (tileAdd.Text == "Decrease Qty")
                    {
                        if (Convert.ToDouble(gvSales.GetFocusedDataRow()["Qty"]) > 1)
                        {
                            _QTY = Convert.ToDecimal(gvSales.GetFocusedDataRow()["Qty"]) - 1;

                            if (_QTY == 0) _QTY = -1;
                        }
                    }


                    // The focused handle is saved before the command runs, so the same row
                    // position can be focused again once InsertGridSales has rebound the grid.
                    int _HANDLE = gvSales.FocusedRowHandle;

                    System.Data.SqlClient.SqlCommand cmdInsItem = dr.connection.CreateCommand();
                    cmdInsItem.CommandText = @"EXEC spAddSalesTempItem @TempNo,@Qty";
                    cmdInsItem.Parameters.Add("@TempNo", SqlDbType.VarChar).Value = _TempNo;
                    cmdInsItem.Parameters.Add("@Qty", SqlDbType.Decimal).Value = _QTY;
                    cmdInsItem.ExecuteNonQuery();

                    gvSales.FocusedRowHandle = _HANDLE;
                    // Passing true makes InsertGridSales put focus back on the saved row and on
                    // the Qty column.
                    InsertGridSales(true, gvSales.FocusedRowHandle);
                    if (isDUALSCREEN)
                    {
                        dScreen.RefreshText();
                        dScreen.TotalValue(tileTotalItem.Elements[1].Text);
                    }
                }
                catch (Exception er)
                {
                    XtraMessageBox.Show("Error On Loading...\r\n" + er.Message, msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    if (dr.connection != null)
                    {
                        dr.connection.Close();
                    }
                }
            }
        }



        #endregion

        #region Sales Void


        /// <summary>
        /// Deletes this counter's temporary sale on the server, using the counter, the current
        /// order id and the user as editor. It needs an already open dr.connection.
        /// </summary>
        public void DeleteSalesTemp()
        {

            System.Data.SqlClient.SqlCommand cmdDeleteTemp = dr.connection.CreateCommand();
            cmdDeleteTemp.CommandText = @"EXEC spDeleteSalesTemp @Counter,@OrderID,@EditBy";
            cmdDeleteTemp.Parameters.Add("@Counter", SqlDbType.VarChar).Value = counter;
            cmdDeleteTemp.Parameters.Add("@OrderID", SqlDbType.VarChar).Value = _ORDERID;
            cmdDeleteTemp.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser;
            cmdDeleteTemp.ExecuteNonQuery();

            // The ids are reset only after the command has run, because @OrderID must carry the
            // current order id first.
            _MEMBERID = _ORDERID = "-";
        }

        /// <summary>
        /// Deletes held sales for this counter; DeleteHoldItem calls a separate procedure with the
        /// same counter value. Both need the connection to be open already.
        /// </summary>
        public void DeleteHold()
        {
            System.Data.SqlClient.SqlCommand cmdDeleteHoldSales = dr.connection.CreateCommand();
            cmdDeleteHoldSales.CommandText = @"EXEC spDeleteHold @Counter";
            cmdDeleteHoldSales.Parameters.Add("@Counter", SqlDbType.VarChar).Value = counter;
            cmdDeleteHoldSales.ExecuteNonQuery();
        }

        public void DeleteHoldItem()
        {
            System.Data.SqlClient.SqlCommand cmdDeleteHoldSales = dr.connection.CreateCommand();
            cmdDeleteHoldSales.CommandText = @"EXEC spDeleteHoldItem @Counter";
            cmdDeleteHoldSales.Parameters.Add("@Counter", SqlDbType.VarChar).Value = counter;
            cmdDeleteHoldSales.ExecuteNonQuery();
        }

        #endregion

        #region Insert Gridview

        /// <summary>
        /// Reloads the counter's sale lines, then rebuilds the displayed totals from the grid
        /// footer summaries. PostEditor and UpdateTotalSummary run first so the summaries include
        /// any edit still in progress.
        /// </summary>
        public void InsertGridSales(bool isFocus, int RowHandle)
        {
            InsertGridSalesLoad();
            //Sum 
            gvSales.PostEditor();
            gvSales.UpdateTotalSummary();
            string _CGST, _SGST;
            _CGST = _SGST = "0.00";

            if (gvSales.RowCount > 0)
            {

                // The "##,#0.00" format adds group separators and always shows two decimals, so
                // 1234.5 becomes "1,234.50" and 0 becomes "0.00".
                _TOTAL = string.Format("{0:##,#0.00}", gvSales.Columns["Total"].SummaryItem.SummaryValue);

                _CGST = string.Format("{0:##,#0.00}", gvSales.Columns["CGST"].SummaryItem.SummaryValue);
                _SGST = string.Format("{0:##,#0.00}", gvSales.Columns["SGST"].SummaryItem.SummaryValue);


            }
            else
            {
                // When the grid is empty the rounding amount and total are reset, and the tax
                // strings stay at "0.00".
                _RND = 0.00M;
                _TOTAL = "0.00";
            }
            tileTotalItem.Elements[1].Text = CURRENCY + " " + _TOTAL;
            tileTotal.Update();

            if (isGSTREGISTERED)
            {
                if (COUNTRY == "INDIA")
                    lblGST.Text = "CGST (" + CURRENCY + ") :" + _CGST + " " + "SGST (" + CURRENCY + ") :" + _SGST;
                else if (COUNTRY == "MALAYSIA")
                    lblGST.Text = "SST (" + CURRENCY + ") :" + _CGST;
            }

            // Called with isFocus true from AddItem so the edited row and its Qty column stay
            // focused after the reload.
            if (isFocus)
            {
                gvSales.FocusedRowHandle = RowHandle;
                gvSales.FocusedColumn = gvSales.Columns["Qty"];
            }
        }

        /// <summary>
        /// Runs spTempSales for this counter and binds the grid to the result table's default view.
        /// The DataSource is set to null first so the grid rebinds fully.
        /// </summary>
        public void InsertGridSalesLoad()
        {
            if (gridControl2.DataSource != null) gridControl2.DataSource = null;

            SqlDataAdapter ad = new SqlDataAdapter("spTempSales", dr.connection);
            ad.SelectCommand.CommandType = CommandType.StoredProcedure;
            //Parameter
            ad.SelectCommand.Parameters.Add("@Counter", SqlDbType.VarChar).Value = counter;

            DataSet ds = new DataSet();
            ad.Fill(ds, "spTempSales");

            if (ds.Tables[0].Rows.Count < 0)
            {
            }
            else
            {
                // BestFitColumns resizes the columns to the newly loaded content each time the
                // grid is refilled.
                gridControl2.DataSource = ds.Tables[0].DefaultView;
                gvSales.BestFitColumns();
            }
        }
        #endregion

    }
}
