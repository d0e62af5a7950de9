/*
 * Partial members of Drop that drive the sale screen and member lookups. ScanOption and
 * ScanOptionFnB switch an entry area between typing an item code and picking from a search lookup,
 * and they reset inputs and focus each time. DisplayTotal sends a total to a serial-port display.
 * The member-list methods share one pattern: clear the grid, run a stored procedure on the class's
 * connection through a SqlDataAdapter, then bind and format the grid only when the first result
 * table has rows. An empty result therefore leaves the grid blank.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.Xpo.DB.Helpers;

using System.IO.Ports;
using System.Drawing.Printing;


namespace Quatetro
{
    partial class Drop
    {

        /// <summary>
        /// Switches the loose-item panel between code entry and lookup entry, using
        /// tItemCode.Visible to tell which mode is current. Both branches clear the item inputs,
        /// reset quantity to 1 and place bGo on one row, four pixels above lUnit's top edge. Code
        /// entry hides rate, price and lookup and shrinks the panel. Lookup entry shows them again
        /// and widens the panel.
        /// </summary>
        public void ScanOption(DevExpress.XtraEditors.GroupControl Numer, DevExpress.XtraEditors.TextEdit tItemCode, DevExpress.XtraEditors.TextEdit tQty, DevExpress.XtraEditors.TextEdit tRate, DevExpress.XtraEditors.TextEdit tPrice, DevExpress.XtraEditors.SearchLookUpEdit searcItem, DevExpress.XtraEditors.LabelControl lUnit, DevExpress.XtraEditors.PanelControl pLoose, DevExpress.XtraEditors.SimpleButton bGo)
        {
             if (Numer.Visible)
                    Numer.Visible = false;
        tItemCode.Text = "";

        searcItem.Text = string.Empty;
        searcItem.EditValue = null;

        int wid = 0;
        int high = 0;
        high = lUnit.Location.Y - 4;

         tQty.Text = "1";
         if (tItemCode.Visible == false)
         {
             tItemCode.Visible = true;

            bool visible;
            tRate.Visible = tPrice.Visible = searcItem.Visible = visible = false;
            
             // bGo sits 69 pixels right of lUnit's left edge, so lUnit at X=100 puts the button at
             // X=169, inside the 180-wide panel.
             wid = lUnit.Location.X + 69;
             bGo.Location = new System.Drawing.Point(wid, high);
             pLoose.Size = new System.Drawing.Size(180, 38);
             tItemCode.Focus();
         }
         else
         {
             tItemCode.Text = string.Empty;
             tItemCode.Visible = false;

             bool visible;
            tRate.Visible = tPrice.Visible = searcItem.Visible = visible = true;
             
            // In lookup mode bGo follows tPrice with a 3-pixel gap: tPrice at X=250 with width 90
            // gives X=343, within the 371-wide panel.
            wid = tPrice.Location.X + tPrice.Size.Width + 3;
             bGo.Location = new System.Drawing.Point(wid, high);
               pLoose.Size = new System.Drawing.Size(371, 38);
             searcItem.Focus();
         }
        }



        /// <summary>
        /// Performs the same code/lookup switch as ScanOption, for a layout with only a price box.
        /// It clears price and code, swaps which input is visible and focused, and hides Numer at
        /// the end rather than first.
        /// </summary>
        public void ScanOptionFnB(DevExpress.XtraEditors.GroupControl Numer, DevExpress.XtraEditors.TextEdit tItemCode, DevExpress.XtraEditors.TextEdit tPrice, DevExpress.XtraEditors.SearchLookUpEdit searcItem)
        {
            searcItem.Text = string.Empty;
            searcItem.EditValue = null;

            tPrice.Text =tItemCode.Text = "";

            if (tItemCode.Visible == false)
            {
                tItemCode.Visible = true;
                searcItem.Visible = false;
                tItemCode.Focus();
            }
            else
            {
                tItemCode.Text = string.Empty;
                tItemCode.Visible = false;

                searcItem.Visible = true;
                searcItem.Focus();
            }
            if (Numer.Visible)
                Numer.Visible = false;
        }


        /// <summary>
        /// Opens the named serial port at 9600 baud, 8 data bits, no parity and one stop bit, and
        /// closes it again within the same call. No port state is kept between totals. A form-feed
        /// character is written first, then a vertical tab, the word Total, a newline and the total
        /// text.
        /// </summary>
        public void DisplayTotal(string total, string sPort)
        {
            // Any failure, such as a missing or busy port, is caught and dropped, so the caller
            // gets no error and nothing is shown.
            try
            {
                SerialPort port = new SerialPort();
                port.PortName = sPort;
                port.BaudRate = 9600;
                port.Parity = Parity.None;
                port.DataBits = 8;
                port.StopBits = StopBits.One;
                port.Open();
                port.Write("\f");
                port.Write("\vTotal\n"+ total);
               port.Close();
                port.Dispose();
                port = null;
            }
            catch { }
        }

        public static string conString=string.Empty;
       public string MemberListAccount(DevExpress.XtraGrid.GridControl gControl, DevExpress.XtraGrid.Views.Grid.GridView gCustomer, string MemberType, string currency)
        {
            // Clearing first means that when the query returns no rows, the grid stays empty
            // instead of showing the previous list.
            if (gControl.DataSource != null)
            {
                gControl.DataSource = null;
            }

            string memBalance = "0.00";
            
            SqlDataAdapter cmd = new SqlDataAdapter("spListMember", connection);
            cmd.SelectCommand.CommandType = CommandType.StoredProcedure;
            cmd.SelectCommand.Parameters.Add("@MemberType", SqlDbType.VarChar).Value = MemberType;
            cmd.SelectCommand.Parameters.Add("@isDue", SqlDbType.Bit).Value = true;

            DataSet dataset = new DataSet();
            cmd.Fill(dataset, "spListMember");
            DataTable dt = dataset.Tables[0];

            if (dt.Rows.Count > 0)
            {
                gControl.DataSource = dt.DefaultView;
                string name = string.Empty;

                gCustomer.Columns["ID"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;

                // Customer gives the caption "Name Of The Customer". Any type other than the three
                // listed leaves the caption empty.
                if (MemberType == "Customer" || MemberType=="Representative" )
                {
                    name = "Name Of The " + MemberType;
                }
                else if (MemberType == "Supplier")
                {
                    name = "Name Of The Company" ;
                }
                gCustomer.Columns["Company"].Caption = name;
                gCustomer.Columns["Due"].Caption = "Due";
                gCustomer.Columns["Due"].DisplayFormat.FormatType = FormatType.Custom;
                // Negatives appear in brackets: -1500 shows as (1,500.00), 1500 as 1,500.00 and
                // zero as 0.00.
                gCustomer.Columns["Due"].DisplayFormat.FormatString = "##,#0.00;(##,#0.00);0.00";
                gCustomer.OptionsBehavior.ReadOnly = true;               
                gCustomer.BestFitColumns();
            }

            // Reads the second result set even when the member table was empty. A balance of -20
            // formats as "- 20.00" and 1234.5 as "1,234.50". A NULL cell keeps "0.00".
            if (dataset.Tables[1].Rows.Count > 0 && !(dataset.Tables[1].Rows[0][0]==DBNull.Value))
             memBalance = string.Format("{0:#,##0.00;- #,##0.00;0.00}", dataset.Tables[1].Rows[0][0]);

            return memBalance;
        }


        public void MemberList1(DevExpress.XtraGrid.GridControl gControl, DevExpress.XtraGrid.Views.Grid.GridView gCustomer, string MemberType)
        {
            if (gControl.DataSource != null)
            {
                gControl.DataSource = null;
            }

            SqlDataAdapter cmd = new SqlDataAdapter("spListMember", connection);
            cmd.SelectCommand.CommandType = CommandType.StoredProcedure;
            cmd.SelectCommand.Parameters.Add("@MemberType", SqlDbType.VarChar).Value = MemberType;
            cmd.SelectCommand.Parameters.Add("@isDue", SqlDbType.Bit).Value = false;

            DataSet dataset = new DataSet();
            cmd.Fill(dataset, "spListMember");
            DataTable dt = dataset.Tables[0];

            if (dt.Rows.Count > 0)
            {
                gControl.DataSource = dt.DefaultView;
                gCustomer.Columns["ID"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                string name = string.Empty;

                if (MemberType == "Customer" || MemberType == "Doctor" || MemberType=="Representative")
                {
                    name = "Name Of The " + MemberType;
                    gCustomer.Columns["Name"].Visible = true;
                    gCustomer.Columns["Company"].Visible = false;
                }
                else if (MemberType == "Supplier" || MemberType=="Company")
                {
                    name = "Name Of The Company";
                    gCustomer.Columns["Company"].Visible = true;
                    gCustomer.Columns["Name"].Visible = false;
                }
                // Both captions receive the same text. For an unlisted type, neither column's
                // visibility changes and both captions become empty.
                gCustomer.Columns["Name"].Caption =gCustomer.Columns["Company"].Caption= name;
                gCustomer.OptionsBehavior.ReadOnly = true;
                gCustomer.BestFitColumns();
            }
        }

        /// <summary>
        /// Runs the same query as MemberList1 but switches no columns. Only the Company caption is
        /// set, to "Name Of The" plus the raw type, so Supplier gives "Name Of The Supplier".
        /// </summary>
        public void MemberList(DevExpress.XtraGrid.GridControl gControl, DevExpress.XtraGrid.Views.Grid.GridView gCustomer, string MemberType)
        {
            if (gControl.DataSource != null)
            {
                gControl.DataSource = null;
            }

            SqlDataAdapter cmd = new SqlDataAdapter("spListMember", connection);
            cmd.SelectCommand.CommandType = CommandType.StoredProcedure;
            cmd.SelectCommand.Parameters.Add("@MemberType", SqlDbType.VarChar).Value = MemberType;
            cmd.SelectCommand.Parameters.Add("@isDue", SqlDbType.Bit).Value = false;

            DataSet dataset = new DataSet();
            cmd.Fill(dataset, "spListMember");
            DataTable dt = dataset.Tables[0];

            if (dt.Rows.Count > 0)
            {
                gControl.DataSource = dt.DefaultView;
                gCustomer.Columns["ID"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                string name = "Name Of The " + MemberType;
                gCustomer.Columns["Company"].Caption = name;
                gCustomer.OptionsBehavior.ReadOnly = true;
                gCustomer.BestFitColumns();
            }
        }

        /// <summary>
        /// Binds the rows of the parameterless spActiveCustomer procedure with no caption or
        /// alignment changes, so the columns come straight from the result set.
        /// </summary>
        public void ActiveCustomer(DevExpress.XtraGrid.GridControl gControl, DevExpress.XtraGrid.Views.Grid.GridView gCustomer)
        {
            if (gControl.DataSource != null)
            {
                gControl.DataSource = null;
            }

            SqlDataAdapter cmd = new SqlDataAdapter("spActiveCustomer", connection);
            cmd.SelectCommand.CommandType = CommandType.StoredProcedure;
            DataSet dataset = new DataSet();
            cmd.Fill(dataset, "spActiveCustomer");
            DataTable dt = dataset.Tables[0];

            if (dt.Rows.Count > 0)
            {
                gControl.DataSource = dt.DefaultView;
                gCustomer.OptionsBehavior.ReadOnly = true;
                gCustomer.BestFitColumns();
            }
        }

    }
}
