/*
 * Event handlers for the product form: the product search popup, the auto-hiding message item,
 * Return in the price box, and the group and unit combos. Each combo toggles between picking an
 * existing entry and typing a new one through its tagged buttons. The tag "1" button passes the
 * typed text to AddGroup, which runs the spInsertGroup stored procedure and reads back whether the
 * name already existed. Database work opens through dr.Open inside try blocks, and each finally
 * closes or disposes dr.connection so the connection is released even when an error message is
 * shown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;
using DevExpress.Utils.Drawing;
using DevExpress.Utils;
using DevExpress.Skins;

namespace Quatetro
{
    public partial class frmProduct : DevExpress.XtraEditors.XtraForm
    {
        private void searchProduct_Properties_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            // The closed editor shows the focused row's "Product Name" cell rather than the edit
            // value, and Convert.ToString turns a null cell into an empty string.
            e.DisplayText = Convert.ToString(searchProduct.Properties.View.GetFocusedRowCellValue("Product Name"));
        }

        private void searchProduct_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            // Only a normal close (a row was chosen) reacts, and only when both the text and the
            // edit value are set.
            if (e.CloseMode == PopupCloseMode.Normal)
            {
                if (searchProduct.Text != string.Empty && searchProduct.EditValue != null)
                {
                    try
                    {
                        dr.Open();
                        // PurchaseTaxCode runs after dr.Open and before the finally block closes
                        // the connection.
                        PurchaseTaxCode();
                    }
                    catch (Exception ce)
                    {
                        XtraMessageBox.Show("Error On Loading...\n\r " + ce.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        if (dr.connection != null)
                            dr.connection.Close();
                    }
                }
            }
        }

        private void cmbGroup_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Countdown that hides the message item: with tik at 10, the first nine ticks lower it to
        /// 1 and the tenth hides the item and stops the timer.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (tik > 1)
            {
                tik--;
            }
            else
            {
                if (itemMessage.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                    itemMessage.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                timer1.Stop();
                // Resets the counter so the next start of the timer gets the full ten ticks again.
                tik = 10;
            }
        }
        
        private void txtPrice_KeyDown(object sender, KeyEventArgs e)
        {
            // Accepts Return only for non-empty text under six characters, so "12345" passes and
            // "123456" is ignored.
            if (e.KeyCode == Keys.Return && txtPrice.Text != string.Empty && txtPrice.Text.Length < 6)
            {
                if (VersionNo == "24.08")
                    AddProductLatest();
            }

        }

        #region SAVE

        /// <summary>
        /// Inserts a new group of the given type and returns the procedure's isExist flag. It
        /// returns false without touching the database when an existing item is selected or the
        /// name is empty, and also when an exception is caught.
        /// </summary>
        public bool AddGroup(DevExpress.XtraEditors.ComboBoxEdit cmb, string groupType, string groupName)
        {
            bool isExist = false;
            // SelectedIndex of -1 means the text was typed and does not match a listed item.
            if (cmb.SelectedIndex == -1 && groupName != string.Empty)
            {
                try
                {
                    dr.Open();
                    SqlCommand cm = new SqlCommand("spInsertGroup", dr.connection);
                    cm.CommandType = CommandType.StoredProcedure;
                    cm.Parameters.Add("@GroupType", SqlDbType.VarChar).Value = groupType;
                    cm.Parameters.Add("@GroupName", SqlDbType.NVarChar).Value = groupName;
                    cm.Parameters.Add("@ShortKey", SqlDbType.NVarChar).Value = string.Empty;
                    cm.Parameters.Add("@CreditLimit", SqlDbType.Decimal).Value = 0;
                    cm.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser;
                    // The procedure reports a duplicate name through this bit output parameter
                    // instead of failing.
                    cm.Parameters.Add("@isExist", SqlDbType.Bit).Direction = ParameterDirection.Output;
                    cm.ExecuteNonQuery();
                    isExist = Convert.ToBoolean(cm.Parameters["@isExist"].Value);
                    if (!isExist)
                    {
                        // On a successful insert the combo goes back to pick mode: typing is
                        // disabled, the save button is hidden, the list is reloaded, and the new
                        // name is selected.
                        cmb.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                        cmb.Properties.Buttons[1].Visible = false;
                        dr.Group(cmb, groupType);
                        cmb.SelectedItem = groupName;
                    }
                    else
                        XtraMessageBox.Show("This Name Already Exists", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ec)
                {
                    XtraMessageBox.Show("Error On Loading...\r\n" + ec.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    if (dr.connection != null)
                    {
                        dr.connection.Close();
                    }
                }
            }
            else
            {
                XtraMessageBox.Show("Please Fill Everything Correctly", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return isExist;
        }

        private void cmbGroup_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The tag "2" button clears the combo and toggles between typing mode and pick mode.
            // The visibility of Buttons[1] records which mode is active.
            if (e.Button.Tag.ToString() == "2")
            {
                cmbGroup.SelectedIndex = -1;
                cmbGroup.Properties.Items.Clear(); cmbGroup.Text = string.Empty;
                if (cmbGroup.Properties.Buttons[1].Visible == false)
                {
                    cmbGroup.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
                    // Enters typing mode: text entry is enabled and the save button and
                    // isGroupSave are set to true together.
                    cmbGroup.Properties.Buttons[1].Visible = isGroupSave = true;
                }
                else
                {
                    // Leaves typing mode and reloads the list from the database.
                    cmbGroup.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                    cmbGroup.Properties.Buttons[1].Visible = isGroupSave = false;
                    try
                    {
                        dr.Open();
                        dr.Group(cmbGroup, "Product");
                        // If the reload left nothing selected, the first group is selected so the
                        // combo is not blank.
                        if (cmbGroup.Properties.Items.Count > 0 && cmbGroup.SelectedIndex == -1)
                            cmbGroup.SelectedIndex = 0;
                    }
                    catch (Exception ec)
                    {
                        XtraMessageBox.Show("Error On Loading...\r\n" + ec.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        if (dr.connection != null)
                        {
                            dr.connection.Dispose();
                        }
                    }
                }
            }
            else if (e.Button.Tag.ToString() == "1")
            {
                if (cmbGroup.Text != string.Empty)
                {
                    // Returns to pick mode only when AddGroup returns false, so a duplicate name
                    // keeps the typed text for editing.
                    bool isExist = AddGroup(cmbGroup, "Product", cmbGroup.Text);
                    if (isExist == false)
                    {
                        cmbGroup.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                        cmbGroup.Properties.Buttons[1].Visible = isGroupSave = false;
                    }
                }
            }
        }

        /// <summary>
        /// Same toggle and save flow as the group combo, applied to units with the isUnitSave flag.
        /// </summary>
        private void cmbUnit_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Tag.ToString() == "2")
            {
                cmbUnit.SelectedIndex = -1;
                cmbUnit.Properties.Items.Clear(); cmbUnit.Text = string.Empty;
                if (cmbUnit.Properties.Buttons[1].Visible == false)
                {
                    cmbUnit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
                    cmbUnit.Properties.Buttons[1].Visible = isUnitSave = true;
                }
                else
                {
                    cmbUnit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                    cmbUnit.Properties.Buttons[1].Visible = isUnitSave = false;
                    try
                    {
                        dr.Open();
                        dr.Group(cmbUnit, "Unit");
                        // After a reload with nothing selected, the unit named "UNIT" is
                        // preselected instead of the first item.
                        if (cmbUnit.Properties.Items.Count > 0 && cmbUnit.SelectedIndex == -1)
                            cmbUnit.SelectedItem = "UNIT";
                    }
                    catch (Exception ec)
                    {
                        XtraMessageBox.Show("Error On Loading...\r\n" + ec.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        if (dr.connection != null)
                        {
                            dr.connection.Dispose();
                        }
                    }
                }
            }
            else if (e.Button.Tag.ToString() == "1")
            {
                if (cmbUnit.Text != string.Empty)
                {
                    // A unit is stored with group type "Unit", so AddGroup and the reload both use
                    // that type.
                    bool isExist = AddGroup(cmbUnit, "Unit", cmbUnit.Text);
                    if (isExist == false)
                    {
                        cmbUnit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                        cmbUnit.Properties.Buttons[1].Visible = isUnitSave = false;
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Releases the designer's component container and then defers to the base form's disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
