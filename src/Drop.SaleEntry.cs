/*
 * Handles item entry for a point-of-sale screen, working against a temporary sales table in the
 * database. Each public method opens the shared connection with Open() and reads product rows
 * through helpers or the spProduct procedure. It writes lines through the TempSales insert and
 * update helpers, reads the running total from TempSalesSum, and rebuilds the grid with SalesItem
 * or SalesItemFnB. The connection is closed in a finally block, so every helper called in between
 * relies on it still being open. Exceptions are caught and shown in a message box, not rethrown. A
 * product with a linked service item gets a free quantity of it: the product's integer temp
 * quantity divided by that product's per-service count.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO.Ports;
using System.Management;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Card.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Preview;
using System.Printing;
using System.Drawing;
using DevExpress.Xpo;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraLayout;

namespace Quatetro
{
    partial class Drop
    {
        /// <summary>
        /// Changes the focused grid row's quantity by one step: up when btnChkAdd is unchecked,
        /// down when it is checked. Nothing changes while btnClearChk is checked or the grid is
        /// empty. A step is written only if the discounted unit price stays at or above the
        /// product's minimum price. The method then refocuses the saved row and rebuilds the grid
        /// through SalesItem with flag "1".
        /// </summary>
        public void AddCellItem(GridControl gControl, GridView gvSales, CheckButton btnClearChk, CheckButton btnChkAdd, CheckButton btnXChange, TileItem tilTotal, TextEdit tItemCode, string SoldBy)
        {
            try
            {
                Open();

                // Stays 0 unless TempSalesByID returns a value for this TempNo and ProductID.
                // While it is 0, both step directions are blocked unless exchange mode is on.
                double tempQty = 0;

                double MinPrice;
                double ItemQty;
                double UnitPrice;
                double Discount;

                MinPrice = 0;
                ItemQty = 0;
                UnitPrice = 0;
                Discount = 0;

                // The first column of the first returned row is read as the current quantity of
                // this temp line.
                DataTable dt = TempSalesByID(gvSales.GetFocusedDataRow()["TempNo"].ToString(), gvSales.GetFocusedDataRow()["ProductID"].ToString());
                if (dt.Rows[0][0] != DBNull.Value && dt.Rows.Count > 0)
                    tempQty = Convert.ToDouble(dt.Rows[0][0]);

                // spProduct is called with the focused ProductID. Its columns are read by
                // position: 15 feeds sQty, 32 MinPrice, 1 disItem, 18 the linked service item code
                // and 31 foc.
                SqlDataAdapter daDis = new SqlDataAdapter("spProduct", connection);
                daDis.SelectCommand.CommandType = CommandType.StoredProcedure;
                daDis.SelectCommand.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = gvSales.GetFocusedDataRow()["ProductID"].ToString();
                DataSet dsDis = new DataSet();
                daDis.Fill(dsDis, "spProduct");
                DataTable dtDis = dsDis.Tables[0];


                int sQty = 0;
                string disItem = "";
                string srvItem = "";
                string foc = "";
                // If no product row comes back, MinPrice stays 0, so any non-negative net price
                // passes the check below, and srvItem stays empty, so no service item is touched.
                if (dtDis.Rows.Count > 0 && dtDis.Rows[0][0] != DBNull.Value)
                {
                    sQty = Convert.ToInt32(dtDis.Rows[0][15]);
                    MinPrice = Convert.ToDouble(dtDis.Rows[0][32]);
                    disItem = dtDis.Rows[0][1].ToString();
                    srvItem = dtDis.Rows[0][18].ToString();
                    foc = dtDis.Rows[0][31].ToString();
                }

                if (!btnClearChk.Checked && gvSales.RowCount > 0)
                {
                    // The focused handle is saved first because SalesItem rebinds the grid; it is
                    // restored before that call and also passed into it.
                    int locx = gvSales.FocusedRowHandle;
                    if (btnChkAdd.Checked == false)
                    {
                        // An increment needs a positive temp quantity after rounding to two
                        // decimals, or exchange mode on.
                        if (Math.Round(tempQty, 2) > 0 || btnXChange.Checked == true)
                        {
                            // Zero is skipped when stepping up: a row at -1 goes straight to 1,
                            // since -1 + 1 = 0 is replaced by 1.
                            ItemQty = Convert.ToDouble(gvSales.GetFocusedDataRow()["ItemQty"]) + 1;
                            if (ItemQty == 0)
                                ItemQty = 1;

                            UnitPrice = Convert.ToDouble(gvSales.GetFocusedDataRow()["UnitPrice"]);
                            Discount = Convert.ToDouble(gvSales.GetFocusedDataRow()["Discount"]);

                            // The net price is UnitPrice less Discount percent. For example, 10.00
                            // with a 15 discount gives 8.50, which must be at least MinPrice.
                            if ((UnitPrice * (1 - (Discount / 100))) >= MinPrice)
                            {
                                // Only the quantity changes here; the row's current unit price and
                                // discount are written back unchanged.
                                UpdateTempSalesPrice(gvSales.GetFocusedDataRow()["ProductID"].ToString(), ItemQty, UnitPrice, Discount, gvSales.GetFocusedDataRow()["TempNo"].ToString());

                                //service item
                                if (srvItem != "")
                                {
                                    int srvQty = 0;
                                    // Uses integer division of the product's temp quantity by
                                    // sQty. For example, 7 units with sQty 3 give 2. If sQty is 0,
                                    // this throws and the catch shows the error, after the
                                    // quantity update has already been written.
                                    srvQty = Convert.ToInt32(ItemQtyTemp(gvSales.GetFocusedDataRow()["ProductID"].ToString())) / sQty;

                                    if (srvQty > 0)
                                    {
                                        // If the service item already has a positive temp
                                        // quantity, its line goes through UpdateTempSalesFOC.
                                        // Otherwise it is inserted as a new line with price and
                                        // tax values of 0.
                                        if (ItemQtyTemp(srvItem) > 0)
                                            UpdateTempSalesFOC(srvItem, srvQty);
                                        else
                                            InsertTempSales(TempID(), srvItem, Convert.ToDouble(srvQty), "0", 0, 0, 0);
                                    }
                                }

                                // Column 3 of TempSalesSum is the displayed total. For example,
                                // 1234.5 is shown as "RM 1,234.50"; a null total is shown as "RM
                                // 0.00".
                                DataTable dtTotal = TempSalesSum();
                                if (dtTotal.Rows[0][3] != DBNull.Value && dtTotal.Rows.Count > 0)
                                    tilTotal.Elements[1].Text = "RM " + string.Format("{0:#,##0.00}", Convert.ToDouble(dtTotal.Rows[0][3]));
                                else
                                    tilTotal.Elements[1].Text = "RM 0.00";
                            }
                            else
                                XtraMessageBox.Show("Unit Price Should be Greater Than or Equal To Minimum Selling Price of the Product", msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else if (btnChkAdd.Checked == true)
                    {
                        // Outside exchange mode, a decrement needs the row quantity above 1 and a
                        // positive temp quantity, so the row never drops below 1. In exchange mode
                        // any quantity may be stepped down.
                        if ((Convert.ToDouble(gvSales.GetFocusedDataRow()["ItemQty"]) > 1 && Math.Round(tempQty, 2) > 0) || btnXChange.Checked == true)
                        {
                            // Zero is skipped when stepping down as well: 1 - 1 = 0 becomes -1.
                            // This can only happen in exchange mode, because otherwise the
                            // quantity is above 1.
                            ItemQty = Convert.ToDouble(gvSales.GetFocusedDataRow()["ItemQty"]) - 1;
                            if (ItemQty == 0)
                                ItemQty = -1;

                            UnitPrice = Convert.ToDouble(gvSales.GetFocusedDataRow()["UnitPrice"]);
                            Discount = Convert.ToDouble(gvSales.GetFocusedDataRow()["Discount"]);

                            if ((UnitPrice * (1 - (Discount / 100))) >= MinPrice)
                            {
                                // Unlike the increment path, a decrement does not recompute the
                                // linked service item quantity.
                                UpdateTempSalesPrice(gvSales.GetFocusedDataRow()["ProductID"].ToString(), ItemQty, UnitPrice, Discount, gvSales.GetFocusedDataRow()["TempNo"].ToString());

                                DataTable dtTotal = TempSalesSum();
                                if (dtTotal.Rows[0][3] != DBNull.Value && dtTotal.Rows.Count > 0)
                                    tilTotal.Elements[1].Text = "RM " + string.Format("{0:#,##0.00}", Convert.ToDouble(dtTotal.Rows[0][3]));
                                else
                                    tilTotal.Elements[1].Text = "RM 0.00";
                            }
                            else
                                XtraMessageBox.Show("Unit Price Should be Greater Than or Equal To Minimum Selling Price of the Product", msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }

                    // This runs whether or not a step was allowed, so the grid is always rebuilt
                    // with the original row focused.
                    gvSales.FocusedRowHandle = locx;
                    SalesItem(gControl, gvSales, SoldBy, "1", locx);
                }
            }
            catch (Exception Ex)
            {
                // Any failure, including a failed lookup or a division by zero, ends here; the
                // finally block still closes the connection.
                XtraMessageBox.Show("Error On Loading...\r\n" + Ex.Message, msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (connection != null)
                {
                    connection.Close();
                }
            }
        }

        /// <summary>
        /// Hides the numeric pad and, only when the grid has rows, asks before clearing. On Yes,
        /// the grid is unbound, the temp sales rows are deleted, and the entry fields, total and
        /// welcome display are reset.
        /// </summary>
        public void ClearAllItem(GroupControl Numer, GridControl gControl, GridView gvSales, CheckButton btnXChange, TextEdit tItemCode, TextEdit tQty, TileItem tilTotal, string text1, string text2, string sPort)
        {
            if (Numer.Visible) Numer.Visible = false;

            if (gvSales.RowCount > 0)
            {
                //set message box
                Font oldFont = AppearanceObject.DefaultFont;
                // The global default font is raised to 28pt Tahoma only for this dialog and put
                // back right after it returns.
                AppearanceObject.DefaultFont = new Font("Tahoma", 28F, FontStyle.Regular);
                DialogResult dialogResult;
                dialogResult = XtraMessageBox.Show("Do you want to clear all items ?", msgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                AppearanceObject.DefaultFont = oldFont;//set message box

                if (dialogResult == DialogResult.Yes)
                {
                    // The grid is unbound and its columns are removed before the database delete,
                    // so it stays empty even if the delete then fails.
                    if (gControl.DataSource != null) gControl.DataSource = null;
                    gvSales.Columns.Clear();

                    // The inputs, total and welcome text are reset only when DeleteSalesTemp
                    // completed without throwing.
                    bool cleared = false;
                    try
                    {
                        Open();
                        DeleteSalesTemp();
                        cleared = true;
                    }
                    catch (Exception Ex)
                    {
                        XtraMessageBox.Show("Error On Loading...\r\n" + Ex.Message, msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        connection.Close();
                    }
                    if (cleared)
                    {
                        tItemCode.Text = "";
                        tilTotal.Elements[1].Text = "RM 0.00";
                        tQty.Text = "1";
                        // Passes the two welcome texts and the port name to DisplayWelcome once
                        // the sale is cleared.
                        DisplayWelcome(text1, text2, sPort);
                    }
                }

                // Exchange mode is turned off and focus goes back to the code box after the
                // dialog, even when the user answers No.
                btnXChange.Checked = false;
                tItemCode.Focus();
            }
        }

        /// <summary>
        /// Adds an item in one of two ways. The scan path uses a visible code box: it handles
        /// weighted barcodes, merges with an existing line, adds any service item, and refreshes
        /// the total and grid. The lookup path uses a visible search editor: it treats the typed
        /// price as a line total, checks it against the minimum price, and always inserts a new
        /// line. If neither input is ready, a warning is shown.
        /// </summary>
        public void GoProcess(GroupControl Numer, GridControl gControl, GridView gvSales, TextEdit tItemCode, TextEdit tQty, TextEdit tRate, TextEdit tPrice, SearchLookUpEdit searcItem, TileItem tilTotal, string SoldBy, string sPort, LabelControl lUnit, PanelControl pLoose, SimpleButton bGo)
        {
            if (Numer.Visible) Numer.Visible = false;

            // A quantity of "", "0", "0." or "." becomes "1"; any other text is kept as typed.
            if (tQty.Text != "" && tQty.Text != "0" && tQty.Text != "0." && tQty.Text != ".") tQty.Text = tQty.Text;
            else tQty.Text = "1";

            // Holds setting 37 from Setup; only the lookup path's finally block acts on it, and
            // only when it is "1".
            string scanChk = "0";

            if (tItemCode.Visible == true && tItemCode.Text != "")
            {
                try
                {
                    Open();
                    scanChk = Setup(37);

                    string tItemCodeChk = "";
                    string weightItem = "0";
                    double weightQty = 0;

                    // The length check keeps Substring(0, 2) from throwing on a one-character
                    // code.
                    if (tItemCode.Text.Length > 1)
                    {
                        // A 13-character code starting with "20" is split up. The first 7
                        // characters become the lookup code and the last 6 digits are divided by
                        // 1000. For example, "2012345001250" looks up "2012345" with weightQty
                        // 1.25.
                        if (tItemCode.Text.Substring(0, 2) == "20" && tItemCode.Text.Length == 13)
                        {
                            tItemCodeChk = tItemCode.Text.Substring(0, 7);
                            weightQty = Convert.ToDouble(tItemCode.Text.Substring(7, 6)) / 1000;
                            weightItem = "1";
                        }
                        else
                            tItemCodeChk = tItemCode.Text;
                    }
                    else
                        tItemCodeChk = tItemCode.Text;

                    // FindProductID's columns are read by position: 0 ProductID, 2 display name,
                    // 13 GST rate, 14 GSTInclusive, 15 ServiceQty, 18 service item and 19 price.
                    DataTable dtItemCode = FindProductID(tItemCodeChk);
                    if (dtItemCode.Rows.Count > 0 && dtItemCode.Rows[0][0] != DBNull.Value)
                    {
                        string ProductID = dtItemCode.Rows[0][0].ToString();

                        double Qty;
                        double GSTRateValue;
                        double GSTInclusive;
                        int ServiceQty;
                        string srvItem;
                        double NewPrice;
                        double salesItemPrice;

                        Qty = 0;
                        GSTRateValue = 0;
                        string disItem;

                        GSTRateValue = 0;
                        GSTInclusive = 0;
                        ServiceQty = 0;
                        NewPrice = 0;
                        srvItem = "";

                        disItem = dtItemCode.Rows[0][2].ToString();

                        Qty = Convert.ToDouble(tQty.Text);
                        GSTRateValue = Convert.ToDouble(dtItemCode.Rows[0][13]);
                        GSTInclusive = Convert.ToDouble(dtItemCode.Rows[0][14]);
                        ServiceQty = Convert.ToInt32(dtItemCode.Rows[0][15]);
                        srvItem = dtItemCode.Rows[0][18].ToString();
                        NewPrice = Convert.ToDouble(dtItemCode.Rows[0][19]);

                        // For a weighted code, the quantity is the barcode value divided by the
                        // price. For example, 1.25 with NewPrice 5.00 gives 0.25.
                        if (weightItem == "1")
                            Qty = weightQty / NewPrice;

                        double ItemQtyTmp = ItemQtyTemp(ProductID);
                        // A non-weighted product already in the temp table has its line updated to
                        // the summed quantity. Weighted scans always insert a separate line.
                        if (ItemQtyTmp > 0 && weightItem == "0")
                        {
                            double TotalQty = Qty + ItemQtyTmp;
                            UpdateTempSales(ProductID, TotalQty, NewPrice, GSTInclusive);
                            // The GST divide and multiply cancel, so the displayed price is
                            // quantity × price × (1 − GSTInclusive/100). For example, 3 at 2.00
                            // with GSTInclusive 0 gives 6.00.
                            salesItemPrice = ((TotalQty * (NewPrice * (1 - GSTInclusive / 100))) / (1 + GSTRateValue / 100)) * (1 + GSTRateValue / 100);
                            DisplaySalesItem(Convert.ToString(TotalQty) + "x " + disItem, salesItemPrice, sPort);
                        }
                        else
                        {
                            // A new line is keyed by TempID() and flagged "0", with this product's
                            // price and both GST values.
                            InsertTempSales(TempID(), ProductID, Qty, "0", NewPrice, GSTRateValue, GSTInclusive);
                            salesItemPrice = ((Qty * (NewPrice * (1 - GSTInclusive / 100))) / (1 + GSTRateValue / 100)) * (1 + GSTRateValue / 100);
                            DisplaySalesItem(Convert.ToString(Qty) + "x " + disItem, salesItemPrice, sPort);
                        }

                        //service item
                        if (srvItem != "")
                        {
                            // The service item is only added when ProductActive returns a row for
                            // its code.
                            DataTable dtCheck = ProductActive(srvItem);
                            if (dtCheck.Rows.Count > 0 && dtCheck.Rows[0][0] != DBNull.Value)
                            {
                                string cpName = dtCheck.Rows[0][6].ToString();

                                int srvQty = 0;
                                // Reads the product's temp quantity after the insert or update
                                // above, so it includes this scan. For example, 5 units with
                                // ServiceQty 2 give 2 free service units. A ServiceQty of 0
                                // throws, and the catch reports it after the sale line has been
                                // written.
                                srvQty = Convert.ToInt32(ItemQtyTemp(ProductID)) / ServiceQty;

                                if (srvQty > 0)
                                {
                                    if (Convert.ToInt32(ItemQtyTemp(srvItem)) > 0)
                                        UpdateTempSalesFOC(srvItem, Convert.ToDouble(srvQty));
                                    else
                                        InsertTempSales(TempID(), srvItem, Convert.ToDouble(srvQty), "0", 0, 0, 0);
                                }
                            }
                        }

                        // Uses the same total format as elsewhere, but here the raw column value
                        // is passed to string.Format without converting it to double first.
                        DataTable dtTotal = TempSalesSum();
                        if (dtTotal.Rows[0][3] != DBNull.Value && dtTotal.Rows.Count > 0)
                            tilTotal.Elements[1].Text = "RM " + string.Format("{0:#,##0.00}", dtTotal.Rows[0][3]);
                        else
                            tilTotal.Elements[1].Text = "RM 0.00";

                        // The grid is rebuilt with flag "0" and handle 0. The quantity box is
                        // reset to 1 only after a successful add.
                        SalesItem(gControl, gvSales, SoldBy, "0", 0);
                        tQty.Text = "1";
                    }
                    else
                        XtraMessageBox.Show("No Item Found", msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (Exception Ex)
                {
                    XtraMessageBox.Show("Error On Loading...\r\n" + Ex.Message, msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    if (connection != null)
                    {
                        // Focus returns to the code box whether the add succeeded or failed.
                        connection.Close();
                        tItemCode.Focus();
                    }
                }
            }
            else if (searcItem.Visible == true && searcItem.Text != "" && searcItem.EditValue != null)
            {
                // A price of "", "0." or "." defaults to "1.00". A plain "0" is kept.
                if (tPrice.Text != "" && tPrice.Text != "0." && tPrice.Text != ".") tPrice.Text = tPrice.Text;
                else tPrice.Text = "1.00";

                try
                {
                    Open();
                    scanChk = Setup(37);

                    // The product code is taken as the last 8 characters, with the start index
                    // based on the trimmed length. For example, "Sugar 1kg ABC12345" has length
                    // 18, so it starts at 10 and gives "ABC12345". Text shorter than 8 characters
                    // throws, and the catch reports it.
                    DataTable dtItemCode = ProductActive(searcItem.Text.Substring(searcItem.Text.Trim().Length - 8));
                    if (dtItemCode.Rows[0][0] != DBNull.Value && dtItemCode.Rows.Count > 0)
                    {
                        string loosename = "";
                        string ProductID;
                        string focItem;

                        double GSTRateValue;
                        double GSTInclusive;
                        double MinPrice;
                        double UnitPrice;

                        double Qty;
                        double TotalPrice;
                        double salesItemPrice;

                        ProductID = "";
                        focItem = "";
                        GSTRateValue = 0;
                        GSTInclusive = 0;
                        MinPrice = 0;
                        UnitPrice = 0;

                        ProductID = dtItemCode.Rows[0][0].ToString();
                        focItem = dtItemCode.Rows[0][31].ToString();
                        GSTRateValue = Convert.ToDouble(dtItemCode.Rows[0][13]);
                        GSTInclusive = Convert.ToDouble(dtItemCode.Rows[0][14]);
                        MinPrice = Convert.ToDouble(dtItemCode.Rows[0][32]);
                        UnitPrice = Convert.ToDouble(tPrice.Text);

                        //from loose
                        if (focItem == "0")
                            loosename = searcItem.Text.Substring(0, searcItem.Text.Length - 9);
                        else if (focItem == "1")
                            loosename = searcItem.Text.Substring(0, searcItem.Text.Length - 9);

                        Qty = Convert.ToDouble(tQty.Text);

                        // The typed price is treated as the line total and divided by the
                        // quantity. For example, 9.00 for 3 units gives 3.00 per unit, and that
                        // per-unit value is checked against MinPrice.
                        TotalPrice = UnitPrice / Qty;

                        if (TotalPrice >= MinPrice)
                        {
                            // Always inserts a new line, even if the product is already in the
                            // temp table. Column 14 is the same GSTInclusive value read above.
                            InsertTempSales(TempID(), ProductID, Qty, "0", TotalPrice, GSTRateValue, Convert.ToDouble(dtItemCode.Rows[0][14]));
                            salesItemPrice = ((Qty * (TotalPrice * (1 - GSTInclusive / 100))) / (1 + GSTRateValue / 100)) * (1 + GSTRateValue / 100);
                            DisplaySalesItem(Convert.ToString(Qty) + "x " + loosename, salesItemPrice, sPort);

                            DataTable dtTotal = TempSalesSum();
                            if (dtTotal.Rows[0][3] != DBNull.Value && dtTotal.Rows.Count > 0)
                                tilTotal.Elements[1].Text = "RM " + string.Format("{0:#,##0.00}", Convert.ToDouble(dtTotal.Rows[0][3]));
                            else
                                tilTotal.Elements[1].Text = "RM 0.00";

                            SalesItem(gControl, gvSales, SoldBy, "0", 0);
                            tQty.Text = "1";

                            // The search editor and price box are cleared only after a successful
                            // insert; a rejected price leaves them as typed.
                            searcItem.Text = string.Empty;
                            searcItem.EditValue = null;
                            tPrice.Text = "";
                        }
                        else
                            XtraMessageBox.Show("Unit Price Should be Greater Than or Equal To Minimum Selling Price of the Product", msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception Ex)
                {
                    XtraMessageBox.Show("Error On Loading...\r\n" + Ex.Message, msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    if (connection != null)
                    {
                        connection.Close();
                        // Runs in finally, so it applies after a failure or a rejected price too.
                        // When setting 37 is "1" and the code box is hidden, ScanOption is given
                        // the entry controls.
                        if (scanChk == "1" && !tItemCode.Visible)
                            ScanOption(Numer, tItemCode, tQty, tRate, tPrice, searcItem, lUnit, pLoose, bGo);
                    }
                }
            }
            else
                XtraMessageBox.Show("Please Key-in Necessary field(s)", msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Food-and-beverage variant of GoProcess. Every scan counts as one unit and no quantity
        /// box is used. The lookup path requires a price and uses it directly as the unit price.
        /// The grid is rebuilt with SalesItemFnB, and scan mode is restored by swapping control
        /// visibility.
        /// </summary>
        public void GoProcessFnB(GroupControl Numer, GridControl gControl, GridView gvSales, TextEdit tItemCode, TextEdit tPrice, SearchLookUpEdit searcItem, TileItem tilTotal, string SoldBy, string sPort)
        {
            if (Numer.Visible) Numer.Visible = false;

            string scanChk = "0";

            if (tItemCode.Visible == true && tItemCode.Text != "")
            {
                try
                {
                    // Unlike GoProcess, the scan path here does not read setting 37.
                    Open();

                    string tItemCodeChk = "";
                    string weightItem = "0";
                    double weightQty = 0;

                    if (tItemCode.Text.Length > 1)
                    {
                        if (tItemCode.Text.Substring(0, 2) == "20" && tItemCode.Text.Length == 13)
                        {
                            tItemCodeChk = tItemCode.Text.Substring(0, 7);
                            weightQty = Convert.ToDouble(tItemCode.Text.Substring(7, 6)) / 1000;
                            weightItem = "1";
                        }
                        else
                            tItemCodeChk = tItemCode.Text;
                    }
                    else
                        tItemCodeChk = tItemCode.Text;

                    DataTable dtItemCode = FindProductID(tItemCodeChk);
                    if (dtItemCode.Rows.Count > 0 && dtItemCode.Rows[0][0] != DBNull.Value)
                    {
                        string ProductID = dtItemCode.Rows[0][0].ToString();

                        double Qty;
                        double GSTRateValue;
                        double GSTInclusive;
                        int ServiceQty;
                        string srvItem;
                        double NewPrice;
                        double salesItemPrice;

                        Qty = 0;
                        GSTRateValue = 0;
                        string disItem;

                        GSTRateValue = 0;
                        GSTInclusive = 0;
                        ServiceQty = 0;
                        NewPrice = 0;
                        srvItem = "";

                        disItem = dtItemCode.Rows[0][2].ToString();

                        // Each scan of the same non-weighted product adds exactly one to its
                        // existing line. A weighted code still replaces this with weight divided
                        // by price.
                        Qty = 1;
                        GSTRateValue = Convert.ToDouble(dtItemCode.Rows[0][13]);
                        GSTInclusive = Convert.ToDouble(dtItemCode.Rows[0][14]);
                        ServiceQty = Convert.ToInt32(dtItemCode.Rows[0][15]);
                        srvItem = dtItemCode.Rows[0][18].ToString();
                        NewPrice = Convert.ToDouble(dtItemCode.Rows[0][19]);

                        if (weightItem == "1")
                            Qty = weightQty / NewPrice;

                        double ItemQtyTmp = ItemQtyTemp(ProductID);
                        // Merging works as in GoProcess: weighted scans always get their own line.
                        if (ItemQtyTmp > 0 && weightItem == "0")
                        {
                            double TotalQty = Qty + ItemQtyTmp;
                            UpdateTempSales(ProductID, TotalQty, NewPrice, GSTInclusive);

                            salesItemPrice = ((TotalQty * (NewPrice * (1 - GSTInclusive / 100))) / (1 + GSTRateValue / 100)) * (1 + GSTRateValue / 100);
                            DisplaySalesItem(Convert.ToString(TotalQty) + "x " + disItem, salesItemPrice, sPort);
                        }
                        else
                        {
                            InsertTempSales(TempID(), ProductID, Qty, "0", NewPrice, GSTRateValue, GSTInclusive);
                            salesItemPrice = ((Qty * (NewPrice * (1 - GSTInclusive / 100))) / (1 + GSTRateValue / 100)) * (1 + GSTRateValue / 100);
                            DisplaySalesItem(Convert.ToString(Qty) + "x " + disItem, salesItemPrice, sPort);
                        }

                        //service item
                        if (srvItem != "")
                        {
                            DataTable dtCheck = ProductActive(srvItem);
                            if (dtCheck.Rows.Count > 0 && dtCheck.Rows[0][0] != DBNull.Value)
                            {
                                string cpName = dtCheck.Rows[0][6].ToString();

                                int srvQty = 0;
                                // Service quantity is computed as in GoProcess, with the same
                                // integer division and the same failure when ServiceQty is 0.
                                srvQty = Convert.ToInt32(ItemQtyTemp(ProductID)) / ServiceQty;

                                if (srvQty > 0)
                                {
                                    if (Convert.ToInt32(ItemQtyTemp(srvItem)) > 0)
                                        UpdateTempSalesFOC(srvItem, Convert.ToDouble(srvQty));
                                    else
                                        InsertTempSales(TempID(), srvItem, Convert.ToDouble(srvQty), "0", 0, 0, 0);
                                }
                            }
                        }

                        DataTable dtTotal = TempSalesSum();
                        if (dtTotal.Rows[0][3] != DBNull.Value && dtTotal.Rows.Count > 0)
                            tilTotal.Elements[1].Text = "RM " + string.Format("{0:#,##0.00}", dtTotal.Rows[0][3]);
                        else
                            tilTotal.Elements[1].Text = "RM 0.00";

                        // No quantity box is reset here because this variant has none.
                        SalesItemFnB(gControl, gvSales, SoldBy, "0", 0);
                    }
                    else
                        XtraMessageBox.Show("No Item Found", msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (Exception Ex)
                {
                    XtraMessageBox.Show("Error On Loading...\r\n" + Ex.Message, msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    if (connection != null)
                    {
                        connection.Close();
                        tItemCode.Focus();
                    }
                }
            }
            else if (searcItem.Visible == true && searcItem.Text != "" && searcItem.EditValue != null)
            {
                // Unlike GoProcess, a missing or incomplete price is not defaulted; the user is
                // asked to enter it.
                if (tPrice.Text != "" && tPrice.Text != "0." && tPrice.Text != ".")
                {
                    try
                    {
                        Open();
                        scanChk = Setup(37);

                        DataTable dtItemCode = ProductActive(searcItem.Text.Substring(searcItem.Text.Trim().Length - 8));
                        if (dtItemCode.Rows[0][0] != DBNull.Value && dtItemCode.Rows.Count > 0)
                        {
                            string loosename = "";
                            string ProductID;
                            string focItem;

                            double GSTRateValue;
                            double GSTInclusive;
                            double MinPrice;
                            double UnitPrice;

                            double Qty;
                            double TotalPrice;
                            double salesItemPrice;

                            ProductID = "";
                            focItem = "";
                            GSTRateValue = 0;
                            GSTInclusive = 0;
                            MinPrice = 0;
                            UnitPrice = 0;

                            Qty = 1;
                            ProductID = dtItemCode.Rows[0][0].ToString();
                            focItem = dtItemCode.Rows[0][31].ToString();
                            GSTRateValue = Convert.ToDouble(dtItemCode.Rows[0][13]);
                            GSTInclusive = Convert.ToDouble(dtItemCode.Rows[0][14]);
                            MinPrice = Convert.ToDouble(dtItemCode.Rows[0][32]);
                            UnitPrice = Convert.ToDouble(tPrice.Text);

                            //from loose
                            if (focItem == "0")
                                loosename = searcItem.Text.Substring(0, searcItem.Text.Length - 9);
                            else if (focItem == "1")
                                loosename = searcItem.Text.Substring(0, searcItem.Text.Length - 9);

                            // The typed price is used directly as the unit price for one unit; it
                            // is not divided by a quantity.
                            TotalPrice = UnitPrice;

                            if (TotalPrice >= MinPrice)
                            {
                                InsertTempSales(TempID(), ProductID, Qty, "0", TotalPrice, GSTRateValue, Convert.ToDouble(dtItemCode.Rows[0][14]));
                                salesItemPrice = ((Qty * (TotalPrice * (1 - GSTInclusive / 100))) / (1 + GSTRateValue / 100)) * (1 + GSTRateValue / 100);
                                DisplaySalesItem(Convert.ToString(Qty) + "x " + loosename, salesItemPrice, sPort);

                                DataTable dtTotal = TempSalesSum();
                                if (dtTotal.Rows[0][3] != DBNull.Value && dtTotal.Rows.Count > 0)
                                    tilTotal.Elements[1].Text = "RM " + string.Format("{0:#,##0.00}", Convert.ToDouble(dtTotal.Rows[0][3]));
                                else
                                    tilTotal.Elements[1].Text = "RM 0.00";

                                SalesItemFnB(gControl, gvSales, SoldBy, "0", 0);

                                searcItem.Text = string.Empty;
                                searcItem.EditValue = null;
                                tPrice.Text = "";
                            }
                            else
                                XtraMessageBox.Show("Unit Price Should be Greater Than or Equal To Minimum Selling Price of the Product", msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    catch (Exception Ex)
                    {
                        XtraMessageBox.Show("Error On Loading...\r\n" + Ex.Message, msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        if (connection != null)
                        {
                            connection.Close();
                            // Runs in finally, so the switch back to scanning happens even after a
                            // failure or a rejected price, whenever setting 37 is "1".
                            if (scanChk == "1")
                            {
                                searcItem.Visible = false;
                                tItemCode.Visible = true;
                                tItemCode.Focus();
                            }
                        }
                    }
                }
                else
                    XtraMessageBox.Show("Please Key-in Price field(s)", msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            else
                XtraMessageBox.Show("Please Key-in Necessary field(s)", msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
