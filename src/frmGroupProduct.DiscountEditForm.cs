/*
 * Saves edits made in the discount grid's popup edit form to the database, and also refreshes the
 * product lists and disposes the form. When the edit form is prepared, the code finds its Update
 * button and attaches a click handler that removes itself after one run. That handler reads each
 * bound editor's value by its bound field name, opens the shared dr connection and runs
 * spUpdateDiscount with parameters chosen by the discount type combo. Each database handler here
 * follows one order: call dr.Open, do the work, then close dr.connection in a finally block.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace Quatetro
{
    public partial class frmGroupProduct : DevExpress.XtraEditors.XtraForm
    {
        private void gvDiscount_EditFormPrepared(object sender, DevExpress.XtraGrid.Views.Grid.EditFormPreparedEventArgs e)
        {
            // The Update button is found by comparing each button's caption with the grid
            // localizer's current Update caption, so the lookup follows whichever grid
            // localization is active.
            DevExpress.XtraEditors.SimpleButton updateButton = e.Panel.Controls.OfType<DevExpress.XtraEditors.PanelControl>()
                .FirstOrDefault().Controls.OfType<DevExpress.XtraEditors.SimpleButton>()
                .Select(x => x.Text == DevExpress.XtraGrid.Localization.GridLocalizer.Active.GetLocalizedString(DevExpress.XtraGrid.Localization.GridStringId.EditFormUpdateButton) ? x : null)
                .FirstOrDefault();

            // The handler variable is declared as null first so the lambda can refer to itself and
            // unsubscribe.
            EventHandler UpdateButton_Click = null;
            UpdateButton_Click = (s, ea) =>
            {
                // Unsubscribing at the start means the handler runs at most once for each time the
                // form is prepared. Without it, handlers attached on earlier showings would stay
                // on the button and each would run the update on one click.
                updateButton.Click -= UpdateButton_Click;

                // The dictionary maps each bound field name to its editor's current value.
                // Indexing a field that has no editor throws KeyNotFoundException, which is caught
                // below and shown to the user.
                System.Collections.Generic.Dictionary<string, object> dict = new System.Collections.Generic.Dictionary<string, object>();

                foreach (DevExpress.XtraEditors.BaseEdit bindableControl in e.BindableControls)
                {
                    // Only the first data binding of each editor is read, and a later editor bound
                    // to the same field overwrites the earlier entry.
                    dict[bindableControl.DataBindings[0].BindingMemberInfo.BindingField] = bindableControl.EditValue;
                }

                try
                {
                    dr.Open();

                    // SelectedIndex becomes the mode text. With no selection it is "-1", and
                    // indexes other than 1 and 3 match neither branch, so nothing is written.
                    string sUpdateMode = System.Convert.ToString(cmbDiscountType.SelectedIndex);

                    System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("spUpdateDiscount", dr.connection);
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;

                    // The two branches send the same parameters except @AmtSpent, which is fixed
                    // at 0 here and read from SpendAmt in mode 3.
                    if (sUpdateMode == "1")
                    {
                        // ToString on a null editor value throws NullReferenceException, which
                        // ends up in the catch block.
                        cmd.Parameters.Add("@GroupID", System.Data.SqlDbType.VarChar).Value = dict["GroupID"].ToString();
                        cmd.Parameters.Add("@DiscountName", System.Data.SqlDbType.VarChar).Value = dict["Description"].ToString();
                        // Both product ID parameters are sent as empty strings in both modes.
                        cmd.Parameters.Add("@ProductID", System.Data.SqlDbType.VarChar).Value = string.Empty;
                        cmd.Parameters.Add("@ProductIDY", System.Data.SqlDbType.VarChar).Value = string.Empty;
                        // Convert.ToDecimal returns 0 for a null value, so a blank quantity is
                        // sent as 0 instead of failing. A text value such as "abc" throws
                        // FormatException.
                        cmd.Parameters.Add("@FromQty", System.Data.SqlDbType.Decimal).Value = System.Convert.ToDecimal(dict["FromQty"]);
                        cmd.Parameters.Add("@ToQty", System.Data.SqlDbType.Decimal).Value = System.Convert.ToDecimal(dict["ToQty"]);
                        cmd.Parameters.Add("@AvailableQty", System.Data.SqlDbType.Decimal).Value = System.Convert.ToDecimal(dict["AvailableQty"]);
                        cmd.Parameters.Add("@CurQty", System.Data.SqlDbType.Decimal).Value = System.Convert.ToDecimal(dict["CurQty"]);
                        cmd.Parameters.Add("@AmtSpent", System.Data.SqlDbType.Decimal).Value = 0;
                        cmd.Parameters.Add("@Discount", System.Data.SqlDbType.Decimal).Value = System.Convert.ToDecimal(dict["Discount"]);
                        // Convert.ToDateTime turns null into DateTime.MinValue, which lies outside
                        // the smalldatetime range, so a blank date is sent as a database null.
                        cmd.Parameters.Add("@StartDate", System.Data.SqlDbType.SmallDateTime).Value = dict["StartDate"] == null ? (object)System.DBNull.Value : System.Convert.ToDateTime(dict["StartDate"]);
                        cmd.Parameters.Add("@EndDate", System.Data.SqlDbType.SmallDateTime).Value = dict["EndDate"] == null ? (object)System.DBNull.Value : System.Convert.ToDateTime(dict["EndDate"]);
                        // Convert.ToBoolean turns a null check value into false, so an unset flag
                        // is sent as bit 0.
                        cmd.Parameters.Add("@isPercentage", System.Data.SqlDbType.Bit).Value = System.Convert.ToBoolean(dict["Percentage"]);
                        cmd.Parameters.Add("@isQtyRange", System.Data.SqlDbType.Bit).Value = System.Convert.ToBoolean(dict["QtyRange"]);
                        cmd.Parameters.Add("@isAvailableQty", System.Data.SqlDbType.Bit).Value = System.Convert.ToBoolean(dict["AvailQty"]);
                        cmd.Parameters.Add("@isDateRange", System.Data.SqlDbType.Bit).Value = System.Convert.ToBoolean(dict["DateRange"]);
                        cmd.Parameters.Add("@MemberID", System.Data.SqlDbType.VarChar).Value = dict["MemberID"].ToString(); 
                        // The customer type is always the fixed character "1", whatever is shown
                        // in the form.
                        cmd.Parameters.Add("@CustomerType", System.Data.SqlDbType.Char).Value = "1";
                        // The mode text is passed on as well, so the procedure gets the same "1"
                        // or "3" that picked this branch.
                        cmd.Parameters.Add("@UpdateMode", System.Data.SqlDbType.Char).Value = sUpdateMode;
                        cmd.Parameters.Add("@EditBy", System.Data.SqlDbType.VarChar).Value = passUser;

                        // Only the command runs here; the grid's data is not reloaded by this
                        // handler.
                        cmd.ExecuteNonQuery();
                    }
                    else if (sUpdateMode == "3")
                    {
                        cmd.Parameters.Add("@GroupID", System.Data.SqlDbType.VarChar).Value = dict["GroupID"].ToString();
                        cmd.Parameters.Add("@DiscountName", System.Data.SqlDbType.VarChar).Value = dict["Description"].ToString();
                        cmd.Parameters.Add("@ProductID", System.Data.SqlDbType.VarChar).Value = string.Empty;
                        cmd.Parameters.Add("@ProductIDY", System.Data.SqlDbType.VarChar).Value = string.Empty;
                        cmd.Parameters.Add("@FromQty", System.Data.SqlDbType.Decimal).Value = System.Convert.ToDecimal(dict["FromQty"]);
                        cmd.Parameters.Add("@ToQty", System.Data.SqlDbType.Decimal).Value = System.Convert.ToDecimal(dict["ToQty"]);
                        cmd.Parameters.Add("@AvailableQty", System.Data.SqlDbType.Decimal).Value = System.Convert.ToDecimal(dict["AvailableQty"]);
                        cmd.Parameters.Add("@CurQty", System.Data.SqlDbType.Decimal).Value = System.Convert.ToDecimal(dict["CurQty"]);
                        // Mode 3 reads SpendAmt, so this branch needs an editor bound to that
                        // field or the lookup fails.
                        cmd.Parameters.Add("@AmtSpent", System.Data.SqlDbType.Decimal).Value = System.Convert.ToDecimal(dict["SpendAmt"]);
                        cmd.Parameters.Add("@Discount", System.Data.SqlDbType.Decimal).Value = System.Convert.ToDecimal(dict["Discount"]);
                        cmd.Parameters.Add("@StartDate", System.Data.SqlDbType.SmallDateTime).Value = dict["StartDate"] == null ? (object)System.DBNull.Value : System.Convert.ToDateTime(dict["StartDate"]);
                        cmd.Parameters.Add("@EndDate", System.Data.SqlDbType.SmallDateTime).Value = dict["EndDate"] == null ? (object)System.DBNull.Value : System.Convert.ToDateTime(dict["EndDate"]);
                        cmd.Parameters.Add("@isPercentage", System.Data.SqlDbType.Bit).Value = System.Convert.ToBoolean(dict["Percentage"]);
                        cmd.Parameters.Add("@isQtyRange", System.Data.SqlDbType.Bit).Value = System.Convert.ToBoolean(dict["QtyRange"]);
                        cmd.Parameters.Add("@isAvailableQty", System.Data.SqlDbType.Bit).Value = System.Convert.ToBoolean(dict["AvailQty"]);
                        cmd.Parameters.Add("@isDateRange", System.Data.SqlDbType.Bit).Value = System.Convert.ToBoolean(dict["DateRange"]);
                        cmd.Parameters.Add("@MemberID", System.Data.SqlDbType.VarChar).Value = dict["MemberID"].ToString(); 
                        cmd.Parameters.Add("@CustomerType", System.Data.SqlDbType.Char).Value = "1";
                        cmd.Parameters.Add("@UpdateMode", System.Data.SqlDbType.Char).Value = sUpdateMode;
                        cmd.Parameters.Add("@EditBy", System.Data.SqlDbType.VarChar).Value = passUser;

                        cmd.ExecuteNonQuery();
                    }
                }
                catch (Exception ex)
                {
                    // Any exception raised while reading values, opening the connection or running
                    // the procedure ends here. The click handler is already detached, so a second
                    // click does not retry the save.
                    DevExpress.XtraEditors.XtraMessageBox.Show("Error On Loading...\n\r " + ex.Message, dr.msgTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
                finally
                {
                    // The connection is closed whether the save worked or not. The null check
                    // skips the close when dr holds no connection object.
                    if (dr.connection != null) { dr.connection.Close(); }
                }

            };
         
            // The handler is attached after it is fully defined, so the self-reference inside it
            // is already assigned when the button is clicked.
            updateButton.Click += UpdateButton_Click;
        }

        private void gvDiscount_ShowingPopupEditForm(object sender, DevExpress.XtraGrid.Views.Grid.ShowingPopupEditFormEventArgs e)
        {
            // Only the edit form's top-level controls are passed to SetFont, before the popup is
            // shown.
            foreach (System.Windows.Forms.Control control in e.EditForm.Controls)
                SetFont(control);
        }

        /// <summary>
        /// Reloads the supplier product list with the same pattern: open dr, load, report any
        /// error, then close.
        /// </summary>
        private void btnRefreshSupplierProduct_Click(object sender, EventArgs e)
        {
            try
            {
                dr.Open();
                ProductListSupplier();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Error On Loading...\n\r " + ex.Message, dr.msgTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            finally
            {
                if (dr.connection != null) { dr.connection.Close(); }
            }
        }

        /// <summary>
        /// Reloads the group product list on the shared connection, and closes that connection even
        /// if the load throws.
        /// </summary>
        private void btnRefreshGroupProduct_Click(object sender, EventArgs e)
        {
            try
            {
                dr.Open();
                ProductListGroup();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Error On Loading...\n\r " + ex.Message, dr.msgTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            finally
            {
                if (dr.connection != null) { dr.connection.Close(); }
            }
        }

        /// <summary>
        /// Disposes the designer's component container only when disposing is true, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
