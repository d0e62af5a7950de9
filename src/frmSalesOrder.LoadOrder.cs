/*
 * Handles clearing, loading and editing a sales order on the sales form, keeping the DevExpress
 * grid gvSales and a server-side temporary order table tied to the counter dr.counter in step.
 * When the order picker closes, orderClosed clears the current sale, copies the chosen order's
 * member, ID, salesperson and type from frmOrder, and may call OrderWithID, which looks up the
 * customer and then has GoOrderList copy the order's lines into the temporary table. Per-row edits
 * send quantity changes or deletions for the focused row's TempNo and then call InsertGridSales.
 * Every action shown calls dr.Open first, and the public entry points dispose dr.connection in a
 * finally block once done.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraReports.UI;
using System.Printing;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraPrinting;

namespace Quatetro
{
    public partial class frmSalesOrder : DevExpress.XtraEditors.XtraForm
    {
        /* Dialog Box UI Setting */
        void args_Showing(object sender, XtraMessageShowingArgs e)
        {
            e.Form.Appearance.Font = new System.Drawing.Font("Tahoma", 28, System.Drawing.FontStyle.Bold);
            MessageButtonCollection c = e.Buttons;
            SimpleButton s1 = c[DialogResult.Yes], s2 = c[DialogResult.No];
            s1.Size = s2.Size = new Size(90, 55);
            if (s1 != null) s1.Font = new Font(s1.Font.FontFamily, 28);
            if (s2 != null) s2.Font = new Font(s2.Font.FontFamily, 28);
        }
        /// <summary>
        /// Asks before clearing, and does nothing if the grid has no rows; text focus still returns
        /// to the item code box after any answer.
        /// </summary>
        public void VoidSales()
        {
            if (gvSales.RowCount > 0)
            {
                XtraMessageBoxArgs args = new XtraMessageBoxArgs();
                args.AllowHtmlText = DevExpress.Utils.DefaultBoolean.False;
                args.Caption = msgTitle;
                args.Text = "Do you want to clear all items ?";
                args.Buttons = new DialogResult[] { DialogResult.Yes, DialogResult.No };
                args.Showing += new EventHandler<XtraMessageShowingArgs>(args_Showing);
                XtraMessageBox.AllowHtmlText = true;
                DialogResult result = XtraMessageBox.Show(args);

                if (result == DialogResult.Yes)
                {
                    // SelectAll only selects every row when multi-select is on, so it is switched
                    // on just long enough to delete all rows and then switched back off.
                    gvSales.OptionsSelection.MultiSelect = true;
                    gvSales.SelectAll();
                    gvSales.DeleteSelectedRows();
                    gvSales.OptionsSelection.MultiSelect = false;
                    gvSales.PostEditor();
                    // The grid, rounding, total, order ID and tax label are reset before the
                    // database work below, and whether or not it succeeds.
                    gvSales.UpdateTotalSummary();
                    _RND = 0.00M;
                    _TOTAL = "0.00";
                    _ORDERID = "-";
                    tileTotalItem.Elements[1].Text = CURRENCY + " 0.00";
                    // India shows separate CGST and SGST amounts, Malaysia a single SST amount;
                    // for any other country the label keeps its current text.
                    if (isGSTREGISTERED)
                    {
                        if(COUNTRY=="INDIA")
                        lblGST.Text = "CGST (" + CURRENCY + ") :0.00" + " " + "SGST (" + CURRENCY + ") :0.00";
                        else if(COUNTRY=="MALAYSIA")
                        lblGST.Text = "SST (" + CURRENCY + ") :0.00";
                    }
                    // DeleteSalesOrderTemp uses dr.connection without opening it, so the
                    // connection is opened here and disposed in the finally block.
                    try
                    {
                        dr.Open();
                        DeleteSalesOrderTemp();
                    }
                    catch (Exception exce)
                    {
                        XtraMessageBox.Show("Error On Loading...\r\n" + exce.Message, msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        if (dr.connection != null) dr.connection.Dispose();
                    }
                }
                txtItemCode.Focus();
            }
        }
        /// <summary>
        /// Same reset as VoidSales without a prompt and without opening or disposing the
        /// connection, so the caller must already have dr open for DeleteSalesOrderTemp. Nothing
        /// happens, including no server delete, when the grid is empty.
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
                // Unlike VoidSales, this also clears the salesperson name and hides the status and
                // reason items that a normal order shows.
                _SALESPERSONNAME = _ORDERID = "-";
                if (itemStatus.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                    itemReason.Visibility = itemStatus.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                txtReason.Text = string.Empty;
                cmbStatus.SelectedIndex = 0;
                _RND = 0.00M;
                _TOTAL = "0.00";
                tileTotalItem.Elements[1].Text = CURRENCY + " 0.00";
                if (isGSTREGISTERED)
                {
                    if (COUNTRY == "INDIA")
                        lblGST.Text = "CGST (" + CURRENCY + ") :0.00" + " " + "SGST (" + CURRENCY + ") :0.00";
                    else if (COUNTRY == "MALAYSIA")
                        lblGST.Text = "SST (" + CURRENCY + ") :0.00";
                }
                DeleteSalesOrderTemp();
            }
        }
        /// <summary>
        /// Copies every line of order _ORDERID into the temporary sales table, one stored procedure
        /// call per line, using the already open dr.connection. Lines the stock check rejects are
        /// not inserted; their descriptions are collected and shown together after the loop.
        /// </summary>
        public void GoOrderList()
        {
            string port = "", items = "",qty="0";
            bool isExist = false, isExceed = false,isNegativeLeft=false;
            decimal ReservedQty = 0.00M;
            SqlDataAdapter adap = new SqlDataAdapter("spOrderListByRecNo",dr.connection);
            adap.SelectCommand.CommandType = CommandType.StoredProcedure;
            adap.SelectCommand.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = _ORDERID;
            DataSet ds = new DataSet();
            // Column 0 of each returned row is the product ID, column 1 the quantity and column 2
            // the item number, as passed below.
            adap.Fill(ds, "spOrderListByRecNo");

            for (var i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                SqlCommand cmd = new SqlCommand("spInsertSalesItemOrderTempByOrderList", dr.connection);
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.Add("@OrderID", SqlDbType.VarChar).Value = _ORDERID;
                cmd.Parameters.Add("@ItemNo", SqlDbType.VarChar).Value = ds.Tables[0].Rows[i][2].ToString();
                cmd.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = ds.Tables[0].Rows[i][0].ToString();
                // The expiry parameter is always the current time, not a value from the order
                // line.
                cmd.Parameters.Add("@EXPDate", SqlDbType.SmallDateTime).Value = DateTime.Now;
                cmd.Parameters.Add("@Qty", SqlDbType.Decimal).Value = Convert.ToDecimal(ds.Tables[0].Rows[i][1]);
                cmd.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
                cmd.Parameters.Add("@isIncGST", SqlDbType.Bit).Value = isINCGST;
                cmd.Parameters.Add("@isNegativeStock", SqlDbType.Bit).Value = isNEGATIVESTOCK;

                // The procedure reports through output parameters whether the product exists,
                // whether the quantity exceeds stock, the reserved quantity and a description.
                cmd.Parameters.Add("@isExist", SqlDbType.Bit).Direction = ParameterDirection.Output;
                cmd.Parameters.Add("@isExceed", SqlDbType.Bit).Direction = ParameterDirection.Output;

                // Precision 18 and scale 3 must be set on this decimal output parameter for the
                // returned value to keep its three decimal places.
                SqlParameter param = new SqlParameter("@ReservedQty", SqlDbType.Decimal);
                param.Precision = 18;
                param.Scale = 3;
                param.Direction = ParameterDirection.Output;
                cmd.Parameters.Add(param);

                cmd.Parameters.Add("@SalesDescription", SqlDbType.NVarChar, 100).Direction = ParameterDirection.Output;

                cmd.ExecuteNonQuery();
                isExist = Convert.ToBoolean(cmd.Parameters["@isExist"].Value);
                isExceed = Convert.ToBoolean(cmd.Parameters["@isExceed"].Value);
                ReservedQty = Convert.ToDecimal(cmd.Parameters["@ReservedQty"].Value);
                items = Convert.ToString(cmd.Parameters["@SalesDescription"].Value);
                qty = String.Format("{0:##,#0.##}", ReservedQty);

                // Three outcomes per line: found and in stock reloads the grid through
                // InsertGridSales; found but exceeding stock adds its description to port; not
                // found opens frmMessageBox modally, once for each such line.
                if (isExist)
                {
                    if (!isExceed)
                    {
                        InsertGridSales(false, 0);
                        txtItemCode.Text = string.Empty;
                    }
                    else
                    {
                        // Once set, this flag stays true for the rest of the loop, so a single
                        // rejected line is enough to show the message at the end.
                        isNegativeLeft = true;
                        port = port + items + "\r\n";
                    }
                }
                else
                {
                    frmMessageBox fmes = new frmMessageBox();
                    fmes.ShowDialog();
                }
            }
            if (isNegativeLeft) XtraMessageBox.Show("Sorry,Below Products are Out of Stock Right Now\r\n" + port, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        /// <summary>
        /// With isMember true, _MEMBERID must hold the customer ID to search for; it is replaced by
        /// the ID the database returns, or by "-" when no record is found. The order lines are
        /// loaded in both cases, so _ORDERID must already be set.
        /// </summary>
        public void OrderWithID(bool isMember)
        {
            if (isMember)
            {
                SqlDataAdapter adap = new SqlDataAdapter("spSrcCustomer", dr.connection);
                adap.SelectCommand.CommandType = CommandType.StoredProcedure;
                adap.SelectCommand.Parameters.Add("@CustID", SqlDbType.VarChar).Value = _MEMBERID;
                DataSet ds = new DataSet();
                adap.Fill(ds, "spSrcCustomer");

                // A found row must have a non-null ID in column 0; column 2 gives the name and
                // column 4 the amount due.
                if (ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0][0] != System.DBNull.Value)
                {
                    txtCustID.Text = string.Empty;
                    // The name box is made read-only while a member is attached and editable again
                    // when the lookup fails.
                    txtCustomerName.ReadOnly = true;
                    _MEMBERID = ds.Tables[0].Rows[0][0].ToString();
                    txtCustomerName.Text = ds.Tables[0].Rows[0][2].ToString();
                    lblDue.Visible = true;
                    // The three-section format gives 1500 as "1,500.00", -20.5 as "- 20.50" and
                    // zero as "0.00".
                    lblDue.Text = "Due: " + CURRENCY + " " + string.Format("{0:#,##0.00;- #,##0.00;0.00}", ds.Tables[0].Rows[0][4]);
                }
                else
                {
                    _MEMBERID = "-";
                    txtCustomerName.Text = "";
                    txtCustomerName.ReadOnly = lblDue.Visible = false;
                    lblDue.Text = "Due: " + CURRENCY + " 0.00";
                    XtraMessageBox.Show("No Record Found", msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            GoOrderList();
            tileTotal.Focus();
        }
        /// <summary>
        /// Removes the focused grid row from the temporary table by its TempNo and reloads the
        /// grid, but only while the delete tile's caption reads exactly "Delete -Active"; the tile
        /// text serves as the mode switch.
        /// </summary>
        private void DeleteItem()
        {
            if (gvSales.RowCount > 0)
            {
                try
                {
                    dr.Open();
                    string TempNo = gvSales.GetFocusedDataRow()["TempNo"].ToString();
                    if (tileDelete.Text == "Delete -Active")
                    {
                        SqlCommand cmd = dr.connection.CreateCommand();
                        cmd.CommandText = "EXEC spDeleteSalesOrderTempItem @TempNo";
                        cmd.Parameters.Add("@TempNo", SqlDbType.VarChar).Value = TempNo;
                        cmd.ExecuteNonQuery();

                        InsertGridSales(false, 0);
                    }
                }
                catch (Exception exce)
                {
                    XtraMessageBox.Show("Error On Loading...\r\n" + exce.Message, msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    if (dr.connection != null) dr.connection.Dispose();
                }
            }
        }
        /// <summary>
        /// Raises or lowers the focused row's quantity by one, depending on the add tile's caption,
        /// and writes the new quantity back through its TempNo.
        /// </summary>
        private void AddItem()
        {
            if (gvSales.RowCount > 0)
            {
                try
                {
                    dr.Open();
                    decimal Qty = 0.00M;
                    string _itemCode = gvSales.GetFocusedDataRow()["PLU"].ToString();
                    string TempNo = gvSales.GetFocusedDataRow()["TempNo"].ToString();

                    if (tileAdd.Text == "Increase Qty")
                    {
                        Qty = Convert.ToDecimal(gvSales.GetFocusedDataRow()["Qty"]) + 1;
                        // A quantity of -1 raised by one gives 0, which is turned into 1.
                        if (Qty == 0) Qty = 1;
                    }
                    else if (tileAdd.Text == "Decrease Qty")
                    {
                        // Decreasing only happens when the current quantity is above 1; otherwise
                        // Qty stays at its initial 0 and 0 is what is sent to the procedure.
                        if (Convert.ToDouble(gvSales.GetFocusedDataRow()["Qty"]) > 1)
                        {
                            Qty = Convert.ToDecimal(gvSales.GetFocusedDataRow()["Qty"]) - 1;
                            if (Qty == 0) Qty = -1;
                        }
                    }

                    // The focused row handle is saved and restored after the update, so
                    // InsertGridSales is told which row to keep focused.
                    int rowH = gvSales.FocusedRowHandle;
                    SqlCommand cmd = dr.connection.CreateCommand();
                    cmd.CommandText = "EXEC spAddSalesOrderTempItem @TempNo,@Qty";
                    cmd.Parameters.Add("@TempNo", SqlDbType.VarChar).Value = TempNo;
                    cmd.Parameters.Add("@Qty", SqlDbType.Decimal).Value = Qty;
                    cmd.ExecuteNonQuery();
                    gvSales.FocusedRowHandle = rowH;
                    InsertGridSales(true, gvSales.FocusedRowHandle);
                }
                catch (Exception exce)
                {
                    XtraMessageBox.Show("Error On Loading...\r\n" + exce.Message, msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    if (dr.connection != null) dr.connection.Dispose();
                }
            }
        }
        /// <summary>
        /// Deletes every temporary sales row for this counter and resets the order and member IDs
        /// to "-", hiding the status and reason items. It needs dr.connection already open; every
        /// caller shown opens it beforehand.
        /// </summary>
        public void DeleteSalesOrderTemp()
        {
            SqlCommand cmd = dr.connection.CreateCommand();
            cmd.CommandText = "EXEC spDeleteSalesOrderTemp @Counter";
            cmd.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
            cmd.ExecuteNonQuery();
            _ORDERID = _MEMBERID = "-";
            if (itemStatus.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                itemReason.Visibility = itemStatus.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            txtReason.Text = string.Empty;
            cmbStatus.SelectedIndex = 0;
        }
        /// <summary>
        /// Runs when the order selection form closes; it clears the current sale first, so a new
        /// order never mixes with the items already on screen.
        /// </summary>
        public void orderClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                dr.Open();
                VoidSalesList();

                // These values come from frmOrder after it has closed; an order ID of "-" or empty
                // means nothing was picked and only the cleared sale remains.
                _MEMBERID = frmOrder.pMemberID;
                _ORDERID = frmOrder.pID;
                txtCustomerName.Text = frmOrder.pMemberName;
                _SALESPERSONNAME = frmOrder.pSalesperson;
                _ORDERTYPE = frmOrder.pOrderType;
                if (_ORDERID != "-" && _ORDERID != string.Empty)
                {
                    if (_SALESPERSONNAME != "-")
                        cmbSalesperson.SelectedItem = _SALESPERSONNAME;
                    else
                        cmbSalesperson.SelectedIndex = -1;

                    // A normal order keeps its ID and shows the status and reason items, so it
                    // stays linked to the stored order. A sales list is loaded without a member
                    // lookup and then unlinked by resetting the ID to "-". Any other type loads
                    // nothing.
                    if (_ORDERTYPE == (Int32)Drop.OrderType.NORMORDER)
                    {
                        cmbStatus.SelectedIndex = 0;
                        txtReason.Text = string.Empty;
                        // _ORDERID is set above before OrderWithID runs, because GoOrderList reads
                        // it to pick which lines to load.
                        if (_MEMBERID != "-")
                            OrderWithID(true);
                        else if (_MEMBERID == "-")
                            OrderWithID(false);
                        if (itemStatus.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Never)
                            itemReason.Visibility = itemStatus.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    }
                    else if (_ORDERTYPE == (Int32)Drop.OrderType.SALESLIST)
                    {
                        OrderWithID(false);
                        _ORDERID = "-";
                    }
                    else
                    {
                        _ORDERID = "-";
                    }
                }
            }
            catch (Exception exce)
            {
                XtraMessageBox.Show("Error On Loading...\r\n" + exce.Message, msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (dr.connection != null) dr.connection.Dispose();
            }
        }
        /// <summary>
        /// Same confirm-and-clear flow as VoidSales with a different prompt; the order ID is not
        /// reset directly here but DeleteSalesOrderTemp resets it.
        /// </summary>
        public void OrderChange()
        {
            if (gvSales.RowCount > 0)
            {
                XtraMessageBoxArgs args = new XtraMessageBoxArgs();
                args.AllowHtmlText = DevExpress.Utils.DefaultBoolean.False;
                args.Caption = msgTitle;
                args.Text = "Do you want to change Order Type ? ";
                args.Buttons = new DialogResult[] { DialogResult.Yes, DialogResult.No };
                args.Showing += new EventHandler<XtraMessageShowingArgs>(args_Showing);
                XtraMessageBox.AllowHtmlText = true;
                DialogResult result = XtraMessageBox.Show(args);

                // All rows are cleared only on Yes; on No the grid and temporary table are left as
                // they are.
                if (result == DialogResult.Yes)
                {
                    gvSales.OptionsSelection.MultiSelect = true;
                    gvSales.SelectAll();
                    gvSales.DeleteSelectedRows();
                    gvSales.OptionsSelection.MultiSelect = false;
                    gvSales.PostEditor();
                    gvSales.UpdateTotalSummary();
                    _RND = 0.00M;
                    _TOTAL = "0.00";
                    tileTotalItem.Elements[1].Text = CURRENCY + " 0.00";
                    if (isGSTREGISTERED)
                    {
                        if(COUNTRY=="INDIA")
                        lblGST.Text = "CGST (" + CURRENCY + ") :0.00" + " " + "SGST (" + CURRENCY + ") :0.00";
                        else if (COUNTRY == "MALAYSIA")
                            lblGST.Text = "SST (" + CURRENCY + ") :0.00";
                    }
                    // The temporary-table delete needs its own open connection, which is disposed
                    // in the finally block whether or not the delete succeeds.
                    try
                    {
                        dr.Open();
                        DeleteSalesOrderTemp();
                    }
                    catch (Exception exce)
                    {
                        XtraMessageBox.Show("Error On Loading...\r\n" + exce.Message, msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        if (dr.connection != null) dr.connection.Dispose();
                    }
                }
                txtItemCode.Focus();
            }
        }
    }
}
