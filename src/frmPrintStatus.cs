/*
 * Lists the rows returned by the stored procedure fspForcePrint in a grid that has Print and
 * Cancel buttons on each row, and lets the user switch a printer's active flag through
 * spUpdateMultiPrinter. The form's load event and the Refresh header button run the same sequence.
 * Each opens the connection held by dr, rebuilds the grid through PrintList, refills the printer
 * combo with dr.MultiPrinterList, selects its first entry and then closes the connection.
 * PrintList does not open the connection itself, so its caller must open it first. Every database
 * error is caught and shown in a message box titled with dr.msgTitle.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms;
namespace Quatetro
{
    public partial class frmPrintStatus : DevExpress.XtraEditors.XtraForm
    {
        public string passUser
        {
            get;
            set;
        }
        int iCount = 0;
        /// <summary>
        /// Every handler on this form uses this one instance and its connection, opening it before
        /// database work and closing or disposing it in finally.
        /// </summary>
        Drop dr = new Drop();
        public frmPrintStatus()
        {
            InitializeComponent();
        }
        //[Print] or [Cancel]
        void btnPrint_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            // Cleared first so that a failed update does not leave an earlier success message on
            // screen.
            lblInfo.Text = string.Empty;
            try
            {
                // ItemNo and ProductName are hidden in the grid by PrintList but remain in the
                // focused DataRow. If no row is focused, the indexing throws and the catch below
                // reports it.
                string sItemNo = gvOrderPrint.GetFocusedDataRow()["ItemNo"].ToString();
                bool iBit = false;
                string sOrderName = gvOrderPrint.GetFocusedDataRow()["ProductName"].ToString();
                // Matches the exact caption set in PrintList, padding spaces included. The Cancel
                // button, or any other caption, sends false.
                if (e.Button.Caption == "  Print  ") iBit = true;
                dr.Open();
                SqlCommand command = new SqlCommand("fspUpdateForcePrint", dr.connection);
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.Add("@ItemNo", SqlDbType.VarChar).Value = sItemNo;
                command.Parameters.Add("@isPrint", SqlDbType.Bit).Value = iBit;
                command.ExecuteNonQuery();
                // Shows the day, abbreviated month and year, then the 12-hour time with AM/PM,
                // followed by the upper-cased product name.
                lblInfo.Text = String.Format("{0:dd-MMM-yyyy hh:mm tt}", DateTime.Now) + " " + sOrderName.ToUpper() + " UPDATED SUCCESSFULLY";
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (dr.connection != null)
                {
                    dr.connection.Dispose();
                }
            }
        }

        public void PrintList()
        {
           
            if (gridOrderPrint.DataSource != null) gridOrderPrint.DataSource = null;
            gvOrderPrint.Columns.Clear();
            SqlDataAdapter da = new SqlDataAdapter("fspForcePrint", dr.connection);
            da.SelectCommand.CommandType = CommandType.StoredProcedure;
            DataSet ds = new DataSet();
            da.Fill(ds, "fspForcePrint");
            // With zero rows the grid stays unbound and has no columns, because the columns were
            // cleared above.
            if (ds.Tables[0].Rows.Count > 0)
            {
                gridOrderPrint.DataSource = ds.Tables[0].DefaultView;
                // Hidden from view, but the button handler still reads them from the row.
                gvOrderPrint.Columns["ItemNo"].Visible = gvOrderPrint.Columns["ProductName"].Visible = false;
                // OrderInfo column
                RepositoryItemMemoEdit orderInfo = new RepositoryItemMemoEdit();
                gridOrderPrint.RepositoryItems.Add(orderInfo);
                gvOrderPrint.Columns["OrderInfo"].ColumnEdit = orderInfo;
                gvOrderPrint.Columns["OrderInfo"].AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                //ProductInfo column
                RepositoryItemMemoEdit productInfo = new RepositoryItemMemoEdit();
                gridOrderPrint.RepositoryItems.Add(productInfo);
                gvOrderPrint.Columns["ProductInfo"].ColumnEdit = productInfo;
                gvOrderPrint.Columns["ProductInfo"].AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                //WaiterInfo column
                RepositoryItemMemoEdit waiterInfo = new RepositoryItemMemoEdit();
                gridOrderPrint.RepositoryItems.Add(waiterInfo);
                gvOrderPrint.Columns["WaiterInfo"].ColumnEdit = waiterInfo;
                gvOrderPrint.Columns["WaiterInfo"].AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                //Qty format fixed
                gvOrderPrint.Columns["Qty"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                // Drops trailing zeros and shows at most two decimals, so 1234.5 displays as
                // 1,234.5 and 3 displays as 3.
                gvOrderPrint.Columns["Qty"].DisplayFormat.FormatString = "#,##0.##";
                //Add Print / Cancel buttons
                RepositoryItemButtonEdit riPayReceive = new RepositoryItemButtonEdit();
                SerializableAppearanceObject bChargesType = new SerializableAppearanceObject();
                bChargesType.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
                bChargesType.FontStyleDelta = System.Drawing.FontStyle.Bold;
                bChargesType.Options.UseFont = true;
                // The button edit starts with one default button. It is replaced here by Print on
                // F1, and Cancel on F2 is added next. The handler tells them apart only by
                // caption.
                riPayReceive.Buttons[0].Assign(new EditorButton(ButtonPredefines.Glyph, "  Print  ", -1, true, true, false, ImageLocation.MiddleLeft, null, "", new KeyShortcut(Keys.F1), bChargesType, bChargesType, bChargesType, bChargesType, "Press [F1]", (short)1, null, true));
                riPayReceive.Buttons.Add(new EditorButton(ButtonPredefines.Glyph, "  Cancel  ", -1, true, true, false, ImageLocation.MiddleLeft, null, "", new KeyShortcut(Keys.F2), bChargesType, bChargesType, bChargesType, bChargesType, "Press [F2]", (short)3, null, true));
                riPayReceive.ButtonPressed += new ButtonPressedEventHandler(btnPrint_ButtonPressed);
                gridOrderPrint.RepositoryItems.Add(riPayReceive);
                gvOrderPrint.Columns["PrintStatus"].ColumnEdit = riPayReceive;
                gvOrderPrint.OptionsBehavior.ReadOnly = true;
                gvOrderPrint.BestFitColumns();
            }
        }

       
        private void frmPrintStatus_Load(object sender, EventArgs e)
        {
            try
            {
                // Opened here because PrintList and MultiPrinterList both use this connection
                // without opening it.
                dr.Open();
                PrintList();
                dr.MultiPrinterList(cmbPrinter);
                // Setting the index raises cmbPrinter_SelectedIndexChanged, which clears
                // lblMessage.
                if (cmbPrinter.Properties.Items.Count > 0) cmbPrinter.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (dr.connection != null)
                {
                    dr.connection.Close();
                }
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            lblMessage.Text = string.Empty;
            try
            {
                dr.Open();
                // SelectedIndex is -1 when no printer is chosen, for example when MultiPrinterList
                // added no items.
                if (cmbPrinter.SelectedIndex != -1)
                {
                    SqlCommand cmd = new SqlCommand("spUpdateMultiPrinter", dr.connection);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@PrinterName", SqlDbType.NVarChar).Value = cmbPrinter.SelectedItem.ToString().Trim();
                    // Relies on the item order set in the designer, Disabled then Enabled. Index 0
                    // becomes false and index 1 becomes true, so reordering the items would invert
                    // the flag.
                    cmd.Parameters.Add("@isActive", SqlDbType.Bit).Value = Convert.ToBoolean(cmbStatus.SelectedIndex);
                    cmd.ExecuteNonQuery();
                    lblMessage.Text = "Info Saved Successfully!";
                }
                else lblMessage.Text = "Please Select Printer";
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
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
        /// Clears the save message so it never refers to a different printer than the one now
        /// selected.
        /// </summary>
        private void cmbPrinter_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblMessage.Text = string.Empty;
        }

        /// <summary>
        /// Clears the save message so it never refers to a status other than the one now selected.
        /// </summary>
        private void cmbStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblMessage.Text = string.Empty;
        }

        private void groupOrderPrint_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            // Compared with the header button text set in the designer, so changing either string
            // stops the refresh.
            if (e.Button.Properties.Caption == "Refresh [F5]")
            {
                try
                {
                    // Repeats the load sequence so that the grid and the printer list both reflect
                    // the current database state.
                    dr.Open();
                    PrintList();
                    dr.MultiPrinterList(cmbPrinter);
                    if (cmbPrinter.Properties.Items.Count > 0) cmbPrinter.SelectedIndex = 0;
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle,
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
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
    }
}
