/*
 * Records cash moving in and out of a till, and lists, prints and previews those movements on a
 * DevExpress form. On load the form opens dr.connection, selects today's month and year, sets a
 * whole-day date range and fills the grid through spCashInHandMini. It then reads shop, counter
 * and company settings in Setup and the print default in isPrint. OK checks the amount, inserts
 * one row with spInsertCashInHand, can print a Bixolon slip for the returned receipt number, and
 * reloads the grid in date mode. Setup must run before any printing, because Bixolon reads
 * COUNTRY, CURRENCY, RECEIPTPRINTER, DRAWEROPEN and the company lines.
 */
using System;
using System.Data;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;

namespace Quatetro
{
    public partial class frmCashInHand : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Every query and insert on this form goes through dr.connection, and each handler calls
        /// dr.Open() before its first database step.
        /// </summary>
        Drop dr = new Drop();
        public string passUser { get; set; }
        /// <summary>
        /// Filled by Setup from the first row of spSetup, trimmed and upper-cased. Bixolon compares
        /// COUNTRY with the upper-case text "MALAYSIA", and CURRENCY is put in front of every
        /// printed amount.
        /// </summary>
        String BUSINESSTYPE = "", COUNTRY = "", CURRENCY = "", LANGUAGE = "";
        /// <summary>
        /// RECEIPTPRINTER is the name passed to BXLAPI.ConnectPrinter. PRINTERMODEL must equal "1"
        /// before btnOK_Click prints. Both come from spSetupCounter in Setup.
        /// </summary>
        string RECEIPTPRINTER = "", _DEFAULTPAYMODE = "", FOOTER1 = "", FOOTER2 = "", PRINTERMODEL = "";
        /// <summary>
        /// Whole-number layout settings read by position from spSetupCounter. Convert.ToInt32
        /// throws if one of those cells is DBNull.
        /// </summary>
        int hSize = 0, aSize = 0, gap1 = 0, gap2 = 0, gap3 = 0, gap4 = 0;
        bool isTouchScreen = false;
        String HeaderFont1 = "", HeaderFont2 = "";
        /// <summary>
        /// When true, Bixolon sends a separate one-page document before the receipt.
        /// </summary>
        bool DRAWEROPEN = false;
        /// <summary>
        /// Company name, address and phone lines from spCompany. Bixolon prints them at the top of
        /// the slip, and ExportReport puts COMPANY in the report header.
        /// </summary>
        String COMPANY = string.Empty, COMPANY1 = string.Empty, ADDRESS1 = string.Empty, ADDRESS2 = string.Empty,
                    ADDRESS3 = string.Empty, ADDRESS4 = string.Empty, PH1 = string.Empty;

        public frmCashInHand()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handles the Print button that CashInHnd puts in each grid row. The caption check must
        /// match the padded caption given to that button, so renaming one breaks the other.
        /// </summary>
        private void btnPrint_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Caption == "  Print  ")
            {
                try
                {
                    // Uses the "Rec.No" cell of the focused row as the receipt number. If no row
                    // is focused this throws, and the catch below shows the message.
                    String handno = gvCashInHand.GetFocusedDataRow()["Rec.No"].ToString();              
                    dr.Open();
                    // This path calls Bixolon, not BixolonReprint, so the drawer document is also
                    // sent when DRAWEROPEN is set.
                    Bixolon(handno);
                }
                catch (Exception ex) { XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error); }
                finally { if (dr.connection != null) dr.connection.Dispose(); }
            }
        }

        /// <summary>
        /// Sets the Print checkbox from the counter's "CashHandPrint" config key. The box is ticked
        /// only when the first cell of the first row is the text "1". An empty result or any other
        /// value clears it, whatever the user had chosen.
        /// </summary>
        public void isPrint()
        {
            string query = string.Empty;
            bool toPrint = false;
            SqlDataAdapter da = new SqlDataAdapter("spConfigSearch", dr.connection);
            da.SelectCommand.CommandType = CommandType.StoredProcedure;
            da.SelectCommand.Parameters.Add("@KeyName", SqlDbType.VarChar).Value = "CashHandPrint";
            da.SelectCommand.Parameters.Add("@Counters", SqlDbType.VarChar).Value = dr.counter;
            da.SelectCommand.Parameters.Add("@isCounter", SqlDbType.Bit).Value = true;
            DataSet ds = new DataSet();
            da.Fill(ds, "spConfigSearch");
            if (ds.Tables[0].Rows.Count > 0)
                if (ds.Tables[0].Rows[0][0].ToString() == "1")
                    toPrint = true;

            chbPrint.Checked = toPrint;
        }

        /// <summary>
        /// Rebuilds the grid from scratch. The old source and columns are cleared first, so the
        /// columns created from the new result set and their formats don't pile up across reloads.
        /// </summary>
        public void CashInHnd()
        {
            if (gridCashInHand.DataSource != null)
                gridCashInHand.DataSource = null;
            gvCashInHand.Columns.Clear();

            SqlDataAdapter da = new SqlDataAdapter("spCashInHandMini", dr.connection);
            da.SelectCommand.CommandType = CommandType.StoredProcedure;
            // All five filter values are sent on every call, and @isDate picks which of them
            // applies. Index 0 ("By Month") converts to false and index 1 ("By Date") converts to
            // true.
            da.SelectCommand.Parameters.Add("@Date1", SqlDbType.SmallDateTime).Value = dtFrom.DateTime;
            da.SelectCommand.Parameters.Add("@Date2", SqlDbType.SmallDateTime).Value = dtTo.DateTime;
            // A year must be selected. A null SelectedItem throws here, and that exception reaches
            // the caller's catch.
            da.SelectCommand.Parameters.Add("@Year", SqlDbType.Int).Value = Convert.ToInt32(cmbYear.SelectedItem.ToString().Trim());
            // SelectedIndex counts from zero in the month list, so January (index 0) is sent as 1
            // and December (index 11) as 12.
            da.SelectCommand.Parameters.Add("@Month", SqlDbType.Int).Value = cmbMonth.SelectedIndex + 1;
            da.SelectCommand.Parameters.Add("@isDate", SqlDbType.Bit).Value = Convert.ToBoolean(cmbSearch.SelectedIndex);
            da.SelectCommand.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
            da.SelectCommand.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser;
            DataSet ds = new DataSet();
            da.Fill(ds, "spCashInHandMini");
            DataTable dtResult = ds.Tables[0];
            // With no rows the grid stays empty and no columns are set up. The code below indexes
            // the columns "CashOut", "CashIn", "Rec.No" and "Dated" by name, so the procedure must
            // return all four.
            if (dtResult.Rows.Count > 0)
            {
                gridCashInHand.DataSource = dtResult.DefaultView;
                gvCashInHand.Appearance.Row.TextOptions.WordWrap = WordWrap.Wrap;

                // A button editor is built for the "CashOut" column, and its ButtonPressed goes to
                // btnPrint_ButtonPressed. Because CashInHnd runs on every reload, each call adds a
                // new repository item.
                RepositoryItemButtonEdit riPrint = new RepositoryItemButtonEdit();
                SerializableAppearanceObject disableObj = new SerializableAppearanceObject();
                disableObj.Font = new System.Drawing.Font("Tahoma", 11, System.Drawing.FontStyle.Bold);
                disableObj.FontStyleDelta = System.Drawing.FontStyle.Bold;
                disableObj.Options.UseFont = true;
                // The caption "  Print  " with its spaces is the exact text btnPrint_ButtonPressed
                // checks for. The button also binds F1 as a shortcut.
                riPrint.Buttons[0].Assign(new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "  Print  ", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, "", new DevExpress.Utils.KeyShortcut(Keys.F1), disableObj, disableObj, disableObj, disableObj, "Press [F1]", 1, null, true));
                riPrint.ButtonPressed += new ButtonPressedEventHandler(btnPrint_ButtonPressed);
                gridCashInHand.RepositoryItems.Add(riPrint);
                gvCashInHand.Columns["CashOut"].ColumnEdit = riPrint;

                gvCashInHand.Columns["Rec.No"].AppearanceCell.TextOptions.HAlignment = gvCashInHand.Columns["Dated"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gvCashInHand.Columns["CashOut"].DisplayFormat.FormatType = gvCashInHand.Columns["CashIn"].DisplayFormat.FormatType = gvCashInHand.Columns["Dated"].DisplayFormat.FormatType = FormatType.Custom;
                gvCashInHand.Columns["Dated"].DisplayFormat.FormatString = "dd-MMM-yyyy hh:mm tt";
                gvCashInHand.Columns["Dated"].Caption = "Date";
                gvCashInHand.Columns["CashIn"].AppearanceCell.TextOptions.HAlignment = gvCashInHand.Columns["CashOut"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                gvCashInHand.Columns["CashOut"].DisplayFormat.FormatString = gvCashInHand.Columns["CashIn"].DisplayFormat.FormatString = "#,##0.00";
                // Sum summaries on both amount columns show the totals in the footer, which the
                // designer turns on with ShowFooter.
                gvCashInHand.Columns["CashOut"].SummaryItem.SummaryType = gvCashInHand.Columns["CashIn"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

                gvCashInHand.OptionsBehavior.ReadOnly = true;
                gvCashInHand.BestFitColumns();
            }
        }
        /// <summary>
        /// The order of steps matters. The filter values must be set before CashInHnd reads them,
        /// and Setup and isPrint need the same open connection. The finally block closes the
        /// connection and sets it to null whether or not a step failed.
        /// </summary>
        private void frmCashInHand_Load(object sender, EventArgs e)
        {
            try
            {
                dr.connection = null;
                dr.Open();
                cmbMonth.SelectedItem = string.Format("{0:MMMM}", DateTime.Now);
                cmbYear.SelectedItem = string.Format("{0:yyyy}", DateTime.Now);
                // The range runs from 00:00:00 to 23:59:59 of the current day, so the first list
                // covers today's entries.
                dtFrom.DateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, System.DateTime.Now.Day, 0, 0, 0);
                dtTo.DateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, System.DateTime.Now.Day, 23, 59, 59);
                CashInHnd();
                Setup();
                isPrint();
            }
            catch (Exception ex) { XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error); }
            finally {
                if (dr.connection != null)
                {
                    dr.connection.Close();
                    dr.connection = null;
                }
            }
        }

        /// <summary>
        /// Returns the raw DataSet of spSetupCounter for this counter when sysCounter is true, or
        /// of spSetup when it is false. Setup reads both by column position.
        /// </summary>
        public DataSet Setting(bool sysCounter)
        {
            if (sysCounter)
            {
                SqlDataAdapter da = new SqlDataAdapter("spSetupCounter", dr.connection);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;
                da.SelectCommand.Parameters.Add("@CounterID", SqlDbType.VarChar).Value = dr.counter;
                DataSet ds = new DataSet();
                da.Fill(ds, "spSetupCounter");
                return ds;
            }
            else
            {
                SqlDataAdapter da = new SqlDataAdapter("spSetup", dr.connection);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;
                DataSet ds = new DataSet();
                da.Fill(ds, "spSetup");
                return ds;
            }
        }

        /// <summary>
        /// Copies settings into the form's fields from the first row of each result. When a result
        /// has no rows, the matching fields keep their current values. Values are read by column
        /// number, so a change in a procedure's column order changes which setting lands in which
        /// field.
        /// </summary>
        public void Setup()
        {
            DataSet sys = new DataSet();
            sys = Setting(false);
            DataSet sysCounter = new DataSet();
            sysCounter = Setting(true);

            if (sys.Tables[0].Rows.Count > 0)
            {
                BUSINESSTYPE = sys.Tables[0].Rows[0][1].ToString().Trim().ToUpper();//BusinessType
                COUNTRY = sys.Tables[0].Rows[0][4].ToString().Trim().ToUpper();//Country
                CURRENCY = sys.Tables[0].Rows[0][5].ToString().Trim().ToUpper();//Currency
                LANGUAGE = sys.Tables[0].Rows[0][6].ToString().Trim().ToUpper();//Language
            }
            if (sysCounter.Tables[0].Rows.Count > 0)
            {
                RECEIPTPRINTER = sysCounter.Tables[0].Rows[0][5].ToString();
                PRINTERMODEL = sysCounter.Tables[0].Rows[0][10].ToString();
                HeaderFont1 = sysCounter.Tables[0].Rows[0][11].ToString();
                HeaderFont2 = sysCounter.Tables[0].Rows[0][12].ToString();
                hSize = Convert.ToInt32(sysCounter.Tables[0].Rows[0][13]);
                aSize = Convert.ToInt32(sysCounter.Tables[0].Rows[0][14]);
                gap1 = Convert.ToInt32(sysCounter.Tables[0].Rows[0][15]);
                gap2 = Convert.ToInt32(sysCounter.Tables[0].Rows[0][16]);
                gap3 = Convert.ToInt32(sysCounter.Tables[0].Rows[0][17]);
                gap4 = Convert.ToInt32(sysCounter.Tables[0].Rows[0][18]);
                isTouchScreen = Convert.ToBoolean(sysCounter.Tables[0].Rows[0][25]);
                DRAWEROPEN = Convert.ToBoolean(sysCounter.Tables[0].Rows[0][26]);
            }

            SqlDataAdapter da = new SqlDataAdapter("spCompany", dr.connection);
            da.SelectCommand.CommandType = CommandType.StoredProcedure;
            DataSet ds = new DataSet();
            da.Fill(ds, "spCompany");
            if (ds.Tables[0].Rows.Count > 0)
            {
                COMPANY = ds.Tables[0].Rows[0][1].ToString();
                COMPANY1 = ds.Tables[0].Rows[0][2].ToString();
                ADDRESS1 = ds.Tables[0].Rows[0][5].ToString();
                ADDRESS2 = ds.Tables[0].Rows[0][6].ToString();
                ADDRESS3 = ds.Tables[0].Rows[0][7].ToString();
                ADDRESS4 = ds.Tables[0].Rows[0][8].ToString();
                PH1 = ds.Tables[0].Rows[0][13].ToString();
            }
        }

        /// <summary>
        /// Prints a slip for an existing receipt on the Bixolon printer. It runs the same query and
        /// layout as Bixolon but sends no drawer document. Nothing happens unless COUNTRY is
        /// "MALAYSIA" and ConnectPrinter succeeds. Every exception, including one for an empty
        /// result, is caught and dropped, so failures show no message.
        /// </summary>
        public void BixolonReprint(string HandNo)
        {
            try
            {
                if (COUNTRY == "MALAYSIA")//MALAYSIA
                {
                    string Line = "-----------------------------------------------";
                    string printDate = string.Empty, reason = string.Empty, cashier = string.Empty, counter = string.Empty, cashio = string.Empty, cashiter = string.Empty, backdated = string.Empty;
                    decimal cashin = 0, cashout = 0;

                    SqlDataAdapter da = new SqlDataAdapter("spCashInHand", dr.connection);
                    da.SelectCommand.CommandType = CommandType.StoredProcedure;
                    da.SelectCommand.Parameters.Add("@HandNo", SqlDbType.VarChar).Value = HandNo;
                    DataSet ds = new DataSet();
                    da.Fill(ds, "spCashInHand");

                    // Reads the first row of spCashInHand by position: 1 is the date, 2 the
                    // reason, 3 cash in, 4 cash out, 5 the cashier and 6 the counter. An unknown
                    // HandNo leaves no row, and Rows[0] then throws into the empty catch.
                    printDate = string.Format("{0:dd-MMM-yyyy HH:mm}", ds.Tables[0].Rows[0][1]).ToUpper();
                    reason = ds.Tables[0].Rows[0][2].ToString().Trim();
                    cashin = Math.Round(Convert.ToDecimal(ds.Tables[0].Rows[0][3]), 2);
                    // Amounts are rounded to two places and prefixed with CURRENCY. With CURRENCY
                    // "RM", 1234.5 prints as RM1,234.50.
                    cashio = CURRENCY + String.Format("{0:##,#0.00}", cashin);
                    cashout = Math.Round(Convert.ToDecimal(ds.Tables[0].Rows[0][4]), 2);
                    cashiter = CURRENCY + String.Format("{0:##,#0.00}", cashout);
                    cashier = ds.Tables[0].Rows[0][5].ToString().Trim();
                    counter = ds.Tables[0].Rows[0][6].ToString().Trim();

                    if (BXLAPI.ConnectPrinter(RECEIPTPRINTER))
                    {
                        int x = 0, y = 0, w = 0, h = 0;
                        /// NORMAL PRINTING
                        if (BXLAPI.Start_Doc("Print Receipt"))
                        {
                            BXLAPI.Start_Page(); 
                            string Font11 = "w";
                            string Font10 = "x";
                            string Line11 = "------------------------------------------";

                            // Each line is placed below the last: y grows by the height h returned
                            // by the previous PrintDeviceFont call, plus a gap. Starting from y =
                            // 0 and h = 0, the first line goes at y = 5. If that call returns 20,
                            // the next line goes at 30.
                            y = y + h + 5;
                            h = BXLAPI.PrintDeviceFont(x, y, "FontControl", 9, Font10);
                            if (COMPANY1 != "")
                            {
                                y = y + h + 5;
                                h = BXLAPI.PrintDeviceFont(x, y, "FontA1x1", 9, COMPANY1);
                            }
                            y = y + h + 5;
                            h = BXLAPI.PrintDeviceFont(x, y, "FontA1x1", 9, ADDRESS1 + ADDRESS2);
                            y = y + h + 5;
                            h = BXLAPI.PrintDeviceFont(x, y, "FontA1x1", 9, ADDRESS3 + ADDRESS4);
                            // The phone line prints only when PH1 is longer than seven characters.
                            if (PH1 != "" && PH1.Length > 7)
                            {
                                y = y + h + 5;
                                h = BXLAPI.PrintDeviceFont(x, y, "FontA1x1", 9, "TEL: " + PH1);
                            }

                            y = y + h + 15;
                            h = BXLAPI.PrintDeviceFont(x, y, "FontA1x1", 9, "CASH IN / OUT");
                            
                            y = y + h + 5;
                            h = BXLAPI.PrintDeviceFont(x, y, "FontControl", 9, Font11);
                            y = y + h + 5;
                            h = BXLAPI.PrintDeviceFont(x, y, "FontA1x1", 9, Line11);

                            y = y + h + 5;
                            h = BXLAPI.PrintDeviceFont(x, y, "FontA1x1", 9, "REC NO:   " + HandNo + "   CASHIER:" + cashier.ToUpper());
                           
                            y = y + h + 5;
                            h = BXLAPI.PrintDeviceFont(x, y, "FontA1x1", 9, "DATE: " + printDate + "   COUNTER:" + counter);

                            y = y + h + 5;
                            h = BXLAPI.PrintDeviceFont(x, y, "FontA1x1", 9, Line11);

                            y = y + h + 10;
                            // Only one amount line prints. A positive cash-in shows CASH IN, and
                            // anything else, including a row where both amounts are zero, shows
                            // CASH OUT.
                            if (cashin > 0)
                                h = BXLAPI.PrintDeviceFont(x, y, "FontA1x1", 9, "CASH IN :  " + cashio);
                            else
                                h = BXLAPI.PrintDeviceFont(x, y, "FontA1x1", 9, "CASH OUT:  " + cashiter);

                            y = y + h + 5;
                            h = BXLAPI.PrintDeviceFont(x, y, "FontA1x1", 9, "REASON  :  " + reason);


                            y = y + h + 5;
                            // y is not advanced between these two calls, so the PRINTED ON line is
                            // drawn at the same y as the FontControl string.
                            h = BXLAPI.PrintDeviceFont(x, y, "FontControl", 9, Font10);
                            h = BXLAPI.PrintDeviceFont(x, y, "FontA1x1", 9, "PRINTED ON  :  " + String.Format("{0:dd-MMM-yyyy HH:mm}", DateTime.Now));
                            y = y + h + 5;
                            h = BXLAPI.PrintDeviceFont(x, y, "FontA1x1", 9, Line11);

                            BXLAPI.End_Page();

                            BXLAPI.End_Doc();
                        }
                    }
                } 
            }
            catch { }
        }

        /// <summary>
        /// Prints the receipt slip for HandNo on the Bixolon printer. It is used after a new entry
        /// in btnOK_Click and by the grid's Print button. It needs Setup to have run and
        /// dr.connection to be open. Printing happens only for COUNTRY "MALAYSIA" when
        /// ConnectPrinter succeeds. Any exception is caught and dropped, so a failed print shows
        /// nothing to the user.
        /// </summary>
        public void Bixolon(string HandNo)
        {
            try
            {
                if (COUNTRY == "MALAYSIA")//MALAYSIA
                {
                    string Line = "-----------------------------------------------";
                    string printDate = string.Empty, reason = string.Empty, cashier = string.Empty, counter = string.Empty, cashio = string.Empty, cashiter = string.Empty, backdated = string.Empty;
                    decimal cashin = 0, cashout = 0;

                    SqlDataAdapter da = new SqlDataAdapter("spCashInHand", dr.connection);
                    da.SelectCommand.CommandType = CommandType.StoredProcedure;
                    da.SelectCommand.Parameters.Add("@HandNo", SqlDbType.VarChar).Value = HandNo;
                    DataSet ds = new DataSet();
                    da.Fill(ds, "spCashInHand");

                    printDate = string.Format("{0:dd-MMM-yyyy HH:mm}", ds.Tables[0].Rows[0][1]).ToUpper();
                    reason = ds.Tables[0].Rows[0][2].ToString().Trim();
                    cashin = Math.Round(Convert.ToDecimal(ds.Tables[0].Rows[0][3]), 2);
                    cashio = CURRENCY + String.Format("{0:##,#0.00}", cashin);
                    cashout = Math.Round(Convert.ToDecimal(ds.Tables[0].Rows[0][4]), 2);
                    cashiter = CURRENCY + String.Format("{0:##,#0.00}", cashout);
                    cashier = ds.Tables[0].Rows[0][5].ToString().Trim();
                    counter = ds.Tables[0].Rows[0][6].ToString().Trim();

                    if (BXLAPI.ConnectPrinter(RECEIPTPRINTER))
                    {
                        int x = 0, y = 0, w = 0, h = 0;

                        // When DRAWEROPEN is set, a separate one-page document carrying a single
                        // FontControl string is sent before the receipt document.
                        if (DRAWEROPEN)
                        {
                            if (BXLAPI.Start_Doc("Print Receipt1"))
                            {
                                BXLAPI.Start_Page();

                                string Font22 = "F";
                                w = BXLAPI.PrintDeviceFont(0, 0, "FontControl", 9, Font22);
                                BXLAPI.End_Page();
                                BXLAPI.End_Doc();
                            }
                        }

                        /// NORMAL PRINTING
                        if (BXLAPI.Start_Doc("Print Receipt"))
                        {
                            BXLAPI.Start_Page();
                            string Font11 = "w";
                            string Font10 = "x";
                            string Line11 = "------------------------------------------";

                            // Same layout as BixolonReprint. The top position comes from the last
                            // height plus a gap, and the receipt and date labels use tighter
                            // spacing.
                            y = y + h + 5;
                            h = BXLAPI.PrintDeviceFont(x, y, "FontControl", 9, Font10);
                            if (COMPANY1 != "")
                            {
                                y = y + h + 5;
                                h = BXLAPI.PrintDeviceFont(x, y, "FontA1x1", 9, COMPANY1);
                            }
                            y = y + h + 5;
                            h = BXLAPI.PrintDeviceFont(x, y, "FontA1x1", 9, ADDRESS1 + ADDRESS2);
                            y = y + h + 5;
                            h = BXLAPI.PrintDeviceFont(x, y, "FontA1x1", 9, ADDRESS3 + ADDRESS4);
                            if (PH1 != "" && PH1.Length > 7)
                            {
                                y = y + h + 5;
                                h = BXLAPI.PrintDeviceFont(x, y, "FontA1x1", 9, "TEL: " + PH1);
                            }

                            y = y + h + 15;
                            h = BXLAPI.PrintDeviceFont(x, y, "FontA1x1", 9, "CASH IN / OUT");

                            y = y + h + 5;
                            h = BXLAPI.PrintDeviceFont(x, y, "FontControl", 9, Font11);
                            y = y + h + 5;
                            h = BXLAPI.PrintDeviceFont(x, y, "FontA1x1", 9, Line11);
                            y = y + h + 5;
                            h = BXLAPI.PrintDeviceFont(x, y, "FontA1x1", 9, "REC :" + HandNo + "          CASHIER:" + cashier.ToUpper());
                            y = y + h + 5;
                            h = BXLAPI.PrintDeviceFont(x, y, "FontA1x1", 9, "DATE:" + printDate + " COUNTER:" + counter);
                            y = y + h + 5;
                            h = BXLAPI.PrintDeviceFont(x, y, "FontA1x1", 9, Line11);

                            y = y + h + 10;
                            // Cash-in rows print their cash-in value and all other rows print the
                            // cash-out value, so an entry is meant to carry only one of the two.
                            if (cashin > 0)
                                h = BXLAPI.PrintDeviceFont(x, y, "FontA1x1", 9, "CASH IN : " + cashio);
                            else
                                h = BXLAPI.PrintDeviceFont(x, y, "FontA1x1", 9, "CASH OUT: " + cashiter);

                            y = y + h + 5;
                            h = BXLAPI.PrintDeviceFont(x, y, "FontA1x1", 9, "REASON  : " + reason);

                            y = y + h + 10;
                            h = BXLAPI.PrintDeviceFont(x, y, "FontA1x1", 9, "PRINTED ON  : " + String.Format("{0:dd-MMM-yyyy HH:mm}", DateTime.Now));

                            y = y + h + 5;
                            h = BXLAPI.PrintDeviceFont(x, y, "FontA1x1", 9, Line11);

                            BXLAPI.End_Page();
                            BXLAPI.End_Doc();
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Saves one cash movement. First it screens the amount text, rejecting empty text and the
        /// partial forms ".", ".0" and "0.". Convert.ToDecimal then has to parse the text and give
        /// more than zero. Text that fails to parse throws into the catch, which shows the error
        /// message.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (cmbMode.SelectedIndex != -1 && txtAmt.Text != "" && txtAmt.Text != ".0" && txtAmt.Text != "." && txtAmt.Text != "0.")
                try
                {
                    dr.connection = null;
                    dr.Open();
                    if (Convert.ToDecimal(txtAmt.Text) > 0)
                    {
                        string handno = string.Empty;
                        decimal cashout = 0, cashin = 0;

                        // "Cash-In" (0) and "Add Amt" (2) both store the amount as cash in, and
                        // "Drop Cash" (1) stores it as cash out. For example, Drop Cash with 50.00
                        // sends @CashIn 0 and @CashOut 50.00.
                        if (cmbMode.SelectedIndex == 0 || cmbMode.SelectedIndex == 2)
                        {
                            cashin = Convert.ToDecimal(txtAmt.Text);
                            cashout = 0;
                        }
                        else if (cmbMode.SelectedIndex == 1)
                        {
                            cashout = Convert.ToDecimal(txtAmt.Text);
                            cashin = 0;
                        }
                        SqlCommand cmd = new SqlCommand("spInsertCashInHand", dr.connection);
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.Add("@Description", SqlDbType.VarChar).Value = txtRemark.Text;
                        cmd.Parameters.Add("@CashIn", SqlDbType.Decimal).Value = cashin;
                        cmd.Parameters.Add("@CashOut", SqlDbType.Decimal).Value = cashout;
                        cmd.Parameters.Add("@Counter", SqlDbType.VarChar).Value = dr.counter;
                        cmd.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser;
                        // The procedure returns the new receipt number through this output
                        // parameter, sized to nine characters. It is read back after
                        // ExecuteNonQuery and used for the printed slip.
                        cmd.Parameters.Add("@HandNo", SqlDbType.VarChar, 9).Direction = ParameterDirection.Output;
                        cmd.ExecuteNonQuery();
                        handno = cmd.Parameters["@HandNo"].Value.ToString();

                        // A slip prints only when the Print box is ticked and the counter's
                        // printer model is "1".
                        if (chbPrint.Checked && PRINTERMODEL == "1")//Bixolon
                            Bixolon(handno);

                        // Switching to date mode also fires cmbSearch_SelectedIndexChanged, which
                        // shows the date pickers, so the reload uses the from–to range.
                        cmbSearch.SelectedIndex = 1; //set to date mode
                        CashInHnd();
                        txtAmt.Text = txtRemark.Text = string.Empty;
                        // If this changes the selection, cmbMode_SelectedIndexChanged runs and
                        // fills the remark with the mode text.
                        cmbMode.SelectedIndex = 0;
                    }
                    else XtraMessageBox.Show("Amount Should be Greater Than Zero", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (Exception ex) { XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error); }
                finally
                {
                    if (dr.connection != null)
                    {
                        dr.connection.Close();
                    }
                }
            else XtraMessageBox.Show("Please key-in everything correctly", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Clears the amount each time the mode changes and fills the remark with the mode's text,
        /// for example "Drop Cash". The user can still edit the remark, up to 50 characters.
        /// </summary>
        private void cmbMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtAmt.Text = txtRemark.Text = "";
            if (cmbMode.SelectedIndex != -1)
                txtRemark.Text = cmbMode.SelectedItem.ToString();
        }

        private void dtTo_EditValueChanged(object sender, EventArgs e)
        {
            // Keeps the range in order. If To is earlier than From, To is set to From. That
            // assignment fires this handler again, but the difference is then zero, so it stops.
            if ((dtTo.DateTime - dtFrom.DateTime).TotalDays < 0)
                dtTo.DateTime = dtFrom.DateTime;
        }

        private void dtFrom_EditValueChanged(object sender, EventArgs e)
        {
            // Applies the same rule when From moves past To: To is pulled forward to From,
            // including From's time of day.
            if ((dtTo.DateTime - dtFrom.DateTime).TotalDays < 0)
                dtTo.DateTime = dtFrom.DateTime;
        }

        /// <summary>
        /// The month and year boxes sit at the same positions as the From and To pickers, so only
        /// one pair is shown at a time. CashInHnd and ExportReport read the same index to choose
        /// their filter.
        /// </summary>
        private void cmbSearch_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbSearch.SelectedIndex == 0)
            {
                dtFrom.Visible = dtTo.Visible = false;
                cmbMonth.Visible = cmbYear.Visible = true;
            }
            else if (cmbSearch.SelectedIndex == 1)
            {
                cmbMonth.Visible = cmbYear.Visible = false;
                dtFrom.Visible = dtTo.Visible = true;
            }
        }

        /// <summary>
        /// Reruns the list query with whatever filter is visible. The connection is closed
        /// afterwards but not set to null.
        /// </summary>
        private void btnReport_Click(object sender, EventArgs e)
        {
            try
            {
                dr.Open();
                CashInHnd();
            }
            catch (Exception ex) { XtraMessageBox.Show("Error On Loading...\n\r " + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error); }
            finally
            {
                if (dr.connection != null)
                {
                    dr.connection.Close();
                }
            }
        }

        /// <summary>
        /// Builds a print preview of the grid as it is shown. Nothing happens when the grid has no
        /// rows. The 100-unit top margin leaves room for the page header.
        /// </summary>
        public void ExportReport()
        {
            if (gvCashInHand.RowCount > 0)
            {
                PrintableComponentLink link = new PrintableComponentLink();
                PrintingSystem ps = new PrintingSystem();
                ps.Links.AddRange(new object[] { link });

                link.Component = gridCashInHand;
                link.Margins = new System.Drawing.Printing.Margins(20, 20, 100, 20);
                PageHeaderFooter phf = link.PageHeaderFooter as PageHeaderFooter;
                phf.Header.Font = new System.Drawing.Font("Tahoma", 14, System.Drawing.FontStyle.Bold);
                string En = string.Empty;             
                string reportTitle = string.Empty;
                reportTitle = "CASH IN HAND";
                // In month mode the period is the month name in upper case followed by the year.
                // Otherwise it is the From and To dates in dd-MMM-yyyy form.
                if (cmbSearch.SelectedIndex == 0)
                    En = cmbMonth.SelectedItem.ToString().ToUpper() + " " + cmbYear.SelectedItem.ToString();
                else
                    En = string.Format("{0:dd-MMM-yyyy} To {1:dd-MMM-yyyy}", dtFrom.DateTime, dtTo.DateTime);

                // The three header sections are left, centre and right. The left holds the company
                // and the user with the counter, the centre is empty, and the right holds the
                // title and the period.
                phf.Header.Content.AddRange(new string[] {COMPANY + "\r\n" + passUser + " [" +  dr.counter +  "]", "", reportTitle + "\r\n" + En });
                link.CreateDocument();
                link.ShowRibbonPreview(gridCashInHand.LookAndFeel);
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            ExportReport();
        }


    }
}
