/*
 * Fills a setup form from the database and passes its button, key and selection events on to
 * helper methods elsewhere in the class. On load, the printer lists, tax codes and counters are
 * filled first. Setup then reads the general settings, the chosen counter's row and the company
 * row. The company row sets VersionNo and Sync, which decide whether SetupNew runs, whether a save
 * goes to UpdateSetupNew or UpdateSetup, and whether the sync button is shown. The shared isLoad
 * flag stops the counter-change handler from reloading while the form loads, and each handler that
 * opens dr's connection closes it in a finally block.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Management;
using DevExpress.XtraEditors;
using System.Drawing.Imaging;
using DevExpress.XtraGrid.Columns;
using System.Printing;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace Quatetro
{
    public partial class frmSetup : DevExpress.XtraEditors.XtraForm
    {
        #region system
        public void Setup()
        {
            chbShift.Checked = chbProductInfo.Checked = chbExpandMenu.Checked = chbIncGST.Checked = chbPoints.Checked =
                chbShowMemberPrice.Checked = chbShowCostPrice.Checked = chbFullScreen.Checked = chbDiscount.Checked = chbShowDiscount.Checked = false;
            cmbPrinter.SelectedIndex = cmbPrinterModel.SelectedIndex = cmbHeaderFont1.SelectedIndex =
                cmbHeaderFont2.SelectedIndex = -1;
            txtCounterName.Text = txtAddressSize.Text =
            txtBackupDirectory.Text =
            txtFooter1.Text =
            txtFooter2.Text =
            txtFooter3.Text =
            txtFooter4.Text =
            txtFooter5.Text =
            txtFooter6.Text =
            txtFooter7.Text =
            txtFooter8.Text =
            txtFooter9.Text =
            txtFooter10.Text =
            txtHeaderFontSize.Text =
            txtOffset1.Text =
            txtOffset2.Text =
            txtOffset3.Text =
            txtOffset4.Text =
            txtLoginFont.Text =
            txtLogoDirectory.Text =
            txtPLUDirectory.Text =
            txtPort.Text =
            txtProductDirectory.Text =
            txtTitleCashSales.Text =
            txtRegUnder.Text =
            txtWelcome1.Text = txtWelcome2.Text = "";

            // General settings. Only columns 4, 12, 13 and 17 of the first row are read below.
            DataSet s1 = new DataSet();
            s1 = dr.Setting(false);

            SqlDataAdapter c2 = new SqlDataAdapter("spSetupCounter", dr.connection);
            c2.SelectCommand.CommandType = CommandType.StoredProcedure;
            c2.SelectCommand.Parameters.Add("@CounterID", SqlDbType.VarChar).Value = cmbCounter.SelectedItem.ToString();
            DataSet s2 = new DataSet();
            c2.Fill(s2, "spSetupCounter");

            SqlDataAdapter c3 = new SqlDataAdapter("spCompany", dr.connection);
            c3.SelectCommand.CommandType = CommandType.StoredProcedure;
            DataSet s3 = new DataSet();
            c3.Fill(s3, "spCompany");
            // Company row: a non-null column 22 becomes VersionNo, and Sync becomes "1" only when
            // column 25 is non-null and dr.CloudID is not empty. Setup never sets Sync to any
            // other value.
            if (s3.Tables[0].Rows.Count > 0)
            {
                if (s3.Tables[0].Rows.Count > 0)
                {
                    if (s3.Tables[0].Rows[0][22] != DBNull.Value) VersionNo = s3.Tables[0].Rows[0][22].ToString();
                    if (s3.Tables[0].Rows[0][25] != DBNull.Value && dr.CloudID != "")
                        Sync = "1";
                }
            }

            if (s1.Tables[0].Rows.Count > 0)
            {
                // Trimmed and upper-cased so that the "MALAYSIA" comparison in frmSetup_Load
                // matches whatever case or padding is stored.
                COUNTRY = s1.Tables[0].Rows[0][4].ToString().Trim().ToUpper();
                chbIncGST.Checked = Convert.ToBoolean(s1.Tables[0].Rows[0][12]);
                chbPoints.Checked = Convert.ToBoolean(s1.Tables[0].Rows[0][13]);
                chbShowDiscount.Checked = Convert.ToBoolean(s1.Tables[0].Rows[0][17]);
            }
            if (s2.Tables[0].Rows.Count > 0)
            {
                txtCounterName.Text = s2.Tables[0].Rows[0][1].ToString();
                txtTitleCashSales.Text = s2.Tables[0].Rows[0][2].ToString();
                // A DBNull column gives an empty string, so both tests fail and the selection is
                // cleared. Any other value is selected by name from the list that PrinterList
                // filled in frmSetup_Load.
                if (s2.Tables[0].Rows[0][5] != DBNull.Value || s2.Tables[0].Rows[0][5].ToString() != string.Empty) cmbPrinter.SelectedItem = s2.Tables[0].Rows[0][5].ToString(); else cmbPrinter.SelectedIndex = -1;
                if (s2.Tables[0].Rows[0][6] != DBNull.Value || s2.Tables[0].Rows[0][6].ToString() != string.Empty) cmbBarcodePrinter.SelectedItem = s2.Tables[0].Rows[0][6].ToString(); else cmbBarcodePrinter.SelectedIndex = -1;
                txtPort.Text = s2.Tables[0].Rows[0][9].ToString();
                // From here on, integer columns are used directly as list indexes, so each stored
                // value must match the item order of its combo.
                cmbPrinterModel.SelectedIndex = Convert.ToInt32(s2.Tables[0].Rows[0][10]);
                cmbHeaderFont1.SelectedItem = s2.Tables[0].Rows[0][11].ToString();
                cmbHeaderFont2.SelectedItem = s2.Tables[0].Rows[0][12].ToString();
                txtHeaderFontSize.Text = s2.Tables[0].Rows[0][13].ToString();
                txtAddressSize.Text = s2.Tables[0].Rows[0][14].ToString();
                txtOffset1.Text = s2.Tables[0].Rows[0][15].ToString();
                txtOffset2.Text = s2.Tables[0].Rows[0][16].ToString();
                txtOffset3.Text = s2.Tables[0].Rows[0][17].ToString();
                txtOffset4.Text = s2.Tables[0].Rows[0][18].ToString();
                txtProductDirectory.Text = s2.Tables[0].Rows[0][19].ToString();
                txtLogoDirectory.Text = s2.Tables[0].Rows[0][20].ToString();
                txtBackupDirectory.Text = s2.Tables[0].Rows[0][21].ToString();
                txtPLUDirectory.Text = s2.Tables[0].Rows[0][22].ToString();

                // Columns 23, 24, 41, 47 and 49 to 51 are skipped; only the column positions shown
                // tie this code to the stored procedure's result shape.
                cmbTouchScreen.SelectedIndex = Convert.ToInt32(s2.Tables[0].Rows[0][25]);
                cmbDrawer.SelectedIndex = Convert.ToInt32(s2.Tables[0].Rows[0][26]);
                cmbWeighingScale.SelectedIndex = Convert.ToInt32(s2.Tables[0].Rows[0][27]);
                cmbDual.SelectedIndex = Convert.ToInt32(s2.Tables[0].Rows[0][28]);
                cmbPort.SelectedIndex = Convert.ToInt32(s2.Tables[0].Rows[0][29]);
                cmbDotMatrix.SelectedIndex = Convert.ToInt32(s2.Tables[0].Rows[0][30]);
                chbShift.Checked = Convert.ToBoolean(s2.Tables[0].Rows[0][31]);
                // The shift time is read as text by position: characters 0–1 are hours, 3–4
                // minutes and 6–7 seconds, so "14:30:00" gives 14, 30 and 0. Today's date is added
                // only because DateTime needs one. A null column leaves timeShift unchanged.
                if (s2.Tables[0].Rows[0][32] != DBNull.Value) timeShift.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, Convert.ToInt32(s2.Tables[0].Rows[0][32].ToString().Substring(0, 2)), Convert.ToInt32(s2.Tables[0].Rows[0][32].ToString().Substring(3, 2)), Convert.ToInt32(s2.Tables[0].Rows[0][32].ToString().Substring(6, 2)));
                cmbPrintPoints.SelectedIndex = Convert.ToInt32(s2.Tables[0].Rows[0][33]);
                cmbPrintBarcode.SelectedIndex = Convert.ToInt32(s2.Tables[0].Rows[0][34]);
                cmbShowSalesperson.SelectedIndex = Convert.ToInt32(s2.Tables[0].Rows[0][35]);
                cmbShowMember.SelectedIndex = Convert.ToInt32(s2.Tables[0].Rows[0][36]);
                chbShowMemberPrice.Checked = Convert.ToBoolean(s2.Tables[0].Rows[0][37]);
                chbShowSalesType.Checked = Convert.ToBoolean(s2.Tables[0].Rows[0][38]);
                cmbRetail.SelectedIndex = Convert.ToInt32(s2.Tables[0].Rows[0][39]);
                cmbNegativeStock.SelectedIndex = Convert.ToInt32(s2.Tables[0].Rows[0][40]);
                cmbPaper.SelectedIndex = Convert.ToInt32(s2.Tables[0].Rows[0][42]);
                // Copies are stored as a count from 1 while the list is zero-based, so a stored 2
                // selects index 1.
                cmbCopy.SelectedIndex = Convert.ToInt32(s2.Tables[0].Rows[0][43]) - 1;
                cmbPayment1.SelectedItem = s2.Tables[0].Rows[0][44].ToString();
                cmbPayment2.SelectedItem = s2.Tables[0].Rows[0][45].ToString();
                cmbPrintCustomer.SelectedIndex = Convert.ToInt32(s2.Tables[0].Rows[0][46]);
                cmbPrintSalesperson.SelectedIndex = Convert.ToInt32(s2.Tables[0].Rows[0][48]);
                txtWelcome1.Text = s2.Tables[0].Rows[0][52].ToString();
                txtWelcome2.Text = s2.Tables[0].Rows[0][53].ToString();
                txtFooter1.Text = s2.Tables[0].Rows[0][54].ToString();
                txtFooter2.Text = s2.Tables[0].Rows[0][55].ToString();
                txtFooter3.Text = s2.Tables[0].Rows[0][56].ToString();
                txtFooter4.Text = s2.Tables[0].Rows[0][57].ToString();
                txtFooter5.Text = s2.Tables[0].Rows[0][58].ToString();
                txtFooter6.Text = s2.Tables[0].Rows[0][59].ToString();
                txtFooter7.Text = s2.Tables[0].Rows[0][60].ToString();
                txtFooter8.Text = s2.Tables[0].Rows[0][61].ToString();
                txtFooter9.Text = s2.Tables[0].Rows[0][62].ToString();
                txtFooter10.Text = s2.Tables[0].Rows[0][63].ToString();
                chbShowProduct.Checked = Convert.ToBoolean(s2.Tables[0].Rows[0][64]);
                chbShowStock.Checked = Convert.ToBoolean(s2.Tables[0].Rows[0][65]);
            }
        }
        #endregion
        #region BASIC
        /// <summary>
        /// Load order matters: the printer and counter lists must be filled before Setup selects
        /// items from them, and Setup must run before VersionNo, COUNTRY and Sync are tested below.
        /// </summary>
        private void frmSetup_Load(object sender, EventArgs e)
        {
            try
            {
                isLoad = true;
                PrinterList(cmbPrinter);
                PrinterList(cmbBarcodePrinter);
                dr.Open();
                TaxCodeList();
                dr.CounterList(cmbCounter);
                // The selection is set only when the list has items. If dr.counter is not among
                // them, Setup may have no selected item and throw, which the catch below reports.
                if (cmbCounter.Properties.Items.Count > 0) cmbCounter.SelectedItem = dr.counter;
                Setup();
                // The extra settings are loaded only for this exact version string, which Setup
                // has just read from the company row.
                if (VersionNo == "24.08") SetupNew();
                // Only the checkbox caption changes; the value it is bound to stays the same.
                if (COUNTRY == "MALAYSIA") chbIncGST.Text = "Inc.SST";

                // Only this line makes the sync button visible, so it appears only on load and
                // only when Setup set Sync.
                if (Sync == "1") btnSync.Visible = true;
                isLoad = false;
            }
            catch (Exception ex)
            {
                // Any failure skips the remaining load steps. The finally block still clears
                // isLoad and closes the connection.
                XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                isLoad = false;
                if (dr.connection != null)
                {
                    dr.connection.Close();
                }
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // Chooses the save routine by the VersionNo read in Setup, to match the loader
            // frmSetup_Load used.
            if (VersionNo == "24.08") UpdateSetupNew(); else UpdateSetup();
        }

        private void btnAddItem_Click(object sender, EventArgs e)
        {
            AddGroup();
        }

        private void btnDeleteItem_Click(object sender, EventArgs e)
        {
            DeleteGroup();
        }

        private void chbShift_CheckedChanged(object sender, EventArgs e)
        {
            // The shift time picker is shown only while shift handling is checked.
            if (chbShift.Checked) timeShift.Visible = true; else timeShift.Visible = false;
        }

        private void cmbCounter_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignored while loading, and also when the selection is cleared to -1, because Setup
            // needs a selected counter.
            if (!isLoad)
            {
                if (cmbCounter.SelectedIndex != -1)
                {
                    try
                    {
                        dr.Open();
                        Setup();
                        // Runs the same two loaders as frmSetup_Load, in the same order, but the
                        // sync button and the SST caption are not refreshed here.
                        if (VersionNo == "24.08") SetupNew();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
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

        private void btnBrowseProduct_Click(object sender, EventArgs e)
        {
            Browse(txtProductDirectory);
        }

        private void btnBrowseLogo_Click(object sender, EventArgs e)
        {
            Browse(txtLogoDirectory);
        }

        private void btnBrowseBackup_Click(object sender, EventArgs e)
        {
            Browse(txtBackupDirectory);
        }

        private void btnSync_Click(object sender, EventArgs e)
        {
            // Hidden before the dialog opens. Nothing in this handler shows it again, so it stays
            // hidden until the form is loaded again.
            btnSync.Visible = false;
            frmSync FrmSync = new frmSync();
            // The sync form gets the text of txtUser as its user.
            FrmSync.passUser = txtUser.Text;
            FrmSync.ShowDialog();
        }

        private void txtReceiptPrinter_KeyDown(object sender, KeyEventArgs e)
        {

        }
        #endregion
        #region TAXCODE
        private void btnAddTaxcode_Click(object sender, EventArgs e)
        {
            AddTaxCode();
        }

        private void btnDeleteTaxcode_Click(object sender, EventArgs e)
        {
            DeleteTaxCode();
        }

        private void txtCGST_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Every edit to CGST is copied into SGST, so the two always hold the same text
                // after a CGST edit.
                txtSGST.Text = txtCGST.Text;
            }
            catch
            {

            }
        }
        #endregion
        #region GROUP
        private void cmbGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Clears the limit and short key so that values entered for the previous group do
                // not carry over.
                txtLimit.Text = string.Empty;
                cmbShortKey.SelectedIndex = -1;
                // The limit and short key fields apply only to the "Sales Pay" group; for any
                // other group they are hidden.
                if (cmbGroup.SelectedItem.ToString() == "Sales Pay")
                {
                    txtLimit.Visible = cmbShortKey.Visible = true;
                }
                else
                {
                    txtLimit.Visible = cmbShortKey.Visible = false;
                }
                dr.Open();
                // Refills lbItem with the entries of the newly selected group; the connection is
                // closed in the finally block.
                dr.GroupList(lbItem, cmbGroup.SelectedItem.ToString());
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                if (dr.connection != null)
                {
                    dr.connection.Close();
                }
            }
        }

        private void txtCGST_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the CGST box adds the tax code, the same as clicking the add
            // button.
            if (e.KeyCode == Keys.Return) AddTaxCode();
        }

        private void txtGroup_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the group box adds the group, the same as btnAddItem.
            if (e.KeyCode == Keys.Return) AddGroup();
        }
        #endregion
        #region SETUP
        private void gvhsncode_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Every single cell edit in the tax code grid calls UpdateTaxCode, so editing several
            // cells triggers several updates.
            UpdateTaxCode();
        }

        private void chbShowSalesType_CheckedChanged(object sender, EventArgs e)
        {
            // The retail selector is visible only while the sales type option is checked.
            if (chbShowSalesType.Checked) cmbRetail.Visible = true; else cmbRetail.Visible = false;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Designer-created components are disposed only on an explicit dispose, not during
            // finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
