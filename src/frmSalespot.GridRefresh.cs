/*
 * Part of a point-of-sale form that clears this counter's temporary sales and hold records through
 * stored procedures on the form's shared connection. It also recalculates the sales grid's summed
 * total and tax amounts, shows them on the total tile and tax label, and opens a discount for the
 * focused item. The delete methods are keyed only by the form's counter value. InsertGridSales
 * refreshes the grid first, then reads the column summaries.
 */
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Localization;


namespace Quatetro
{
    public partial class frmSalespot : DevExpress.XtraEditors.XtraForm
    {
        public void DeleteSalesTemp()
        {
            SqlCommand cmdDelOrder = dr.connection.CreateCommand();
            cmdDelOrder.CommandText = "EXEC spDeleteSalesTemp @Counter,@OrderID,@EditBy";
            cmdDelOrder.Parameters.Add("@Counter", System.Data.SqlDbType.VarChar).Value = counter;
            cmdDelOrder.Parameters.Add("@OrderID", System.Data.SqlDbType.VarChar).Value = "-";
            cmdDelOrder.Parameters.Add("@EditBy", System.Data.SqlDbType.VarChar).Value = passUser;
            cmdDelOrder.ExecuteNonQuery();
            // After the delete, the member and order IDs return to "-", the same placeholder
            // passed as @OrderID.
            _MEMBERID = _ORDERID = "-";
        }
        public void DeleteHold()
        {
            SqlCommand cmdDelHold = dr.connection.CreateCommand();
            cmdDelHold.CommandText = "EXEC spDeleteHold @Counter";
            cmdDelHold.Parameters.Add("@Counter", System.Data.SqlDbType.VarChar).Value = counter;
            cmdDelHold.ExecuteNonQuery();
        }
        public void DeleteHoldItem()
        {
            SqlCommand cmdDelHoldItem = dr.connection.CreateCommand();
            cmdDelHoldItem.CommandText = "EXEC spDeleteHoldItem @Counter";
            cmdDelHoldItem.Parameters.Add("@Counter", System.Data.SqlDbType.VarChar).Value = counter;
            cmdDelHoldItem.ExecuteNonQuery();
        }

        public void InsertGridSalesLoad1()
        {
            if (gridControl2.DataSource != null)
            {
                // Unbinds the grid before its columns are cleared, leaving it with no data and no
                // columns.
                gridControl2.DataSource = null;
            }
            gvSales.Columns.Clear();
        }
        public void InsertGridSales(bool isFocus, int RowHandle)
        {
            InsertGridSalesLoad();

            // PostEditor commits any value still in an open cell editor, so the summary
            // recalculation that follows includes it.
            gvSales.PostEditor();
            gvSales.UpdateTotalSummary();

            string _CGST = "0.00";
            string _SGST = "0.00";

            if (gvSales.RowCount > 0)
            {

                // The format adds group separators and two decimals, so a sum of 1234.5 shows as
                // "1,234.50".
                _TOTAL = string.Format("{0:##,#0.00}", gvSales.Columns["Total"].SummaryItem.SummaryValue);

                _CGST = string.Format("{0:##,#0.00}", gvSales.Columns["CGST"].SummaryItem.SummaryValue);

                _SGST = string.Format("{0:##,#0.00}", gvSales.Columns["SGST"].SummaryItem.SummaryValue);


            }
            else
            {
                // With no rows, rounding and total are reset, and CGST and SGST keep their "0.00"
                // defaults.
                _RND = 0.00M;
                _TOTAL = "0.00";
            }

            tileTotalItem.Elements[1].Text = CURRENCY + " " + _TOTAL;
            tileTotal.Update();

            if (isGSTREGISTERED)
            {
                // Only India and Malaysia set the label; Malaysia shows the CGST sum as SST, and
                // other countries leave it unchanged.
                if (COUNTRY == "INDIA")
                    lblGST.Text = "CGST (" + CURRENCY + ") :" + _CGST + " SGST (" + CURRENCY + ") :" + _SGST;

                else if (COUNTRY == "MALAYSIA")
                    lblGST.Text = "SST (" + CURRENCY + ") :" + _CGST;
            }

            if (isFocus)
            {
                gvSales.FocusedRowHandle = RowHandle;
                // Moves focus to the Qty cell of the given row.
                gvSales.FocusedColumn = gvSales.Columns["Qty"];

            }

            // The second screen receives the exact tile text, currency prefix included.
            if(isDUALSCREEN)
            dScreen.TotalValue(tileTotalItem.Elements[1].Text);
        }
        private void btnDiscount_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            // Only the button whose caption is exactly " % ", spaces included, opens a discount.
            if (e.Button.Caption == " % ")
            {
                // This uses the focused row's PLU; with no data row focused nothing is opened.
                var focusedRow = gvSales.GetFocusedDataRow();
                if (focusedRow == null)
                    return;
                string PLU = focusedRow["PLU"].ToString(); ;
                OpenDiscount(PLU);
            }
        }

    }
}
