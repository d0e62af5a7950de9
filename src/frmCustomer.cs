/*
 * Shows a customer picker: on load it fills a grid through the "spListMember" stored procedure,
 * reads a sync flag through "spSyncMode", and enables the registration box only for admins or when
 * passNewCustomer is "1". The user leaves by choosing a row with Enter or the grid's Go button,
 * which stores that row's ID in static pID, or by registering a new customer through
 * "spInsertMember", which stores the entered phone number in pID. Function keys F1–F4 and F6 are
 * caught at form level before the focused control sees them. The load flag keeps the combo's
 * change handler from reloading the grid until Load has finished.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;

namespace Quatetro
{
    public partial class frmCustomer : DevExpress.XtraEditors.XtraForm
    {
        public string passUser 
        {
            get;
            set;
        }
        public bool passAdmin
        {
            get;
            set;
        }
        public string passNewCustomer
        {
            get;
            set;
        }
        /// <summary>
        /// Static, so the value outlives the closed form and is shared by every instance; it holds
        /// a row ID after a grid pick but the typed phone number after a registration.
        /// </summary>
        public static string pID = "";
        public static string pMemberName = "";
        Drop dr = new Drop();
        /// <summary>
        /// Stays true until frmCustomer_Load has both listed members and read the sync flag; if
        /// either throws, it stays true and combo changes never reload the grid.
        /// </summary>
        bool load = true;
        /// <summary>
        /// Set from SyncMode during Load; while false, AddMember refuses every insert and shows the
        /// same "fill everything" error as for empty fields.
        /// </summary>
        public bool _isSYNC_CUSTOMER = false;
        public frmCustomer()
        {
            InitializeComponent();
        }
        #region Button Handler
        /// <summary>
        /// Tells the grid's two cell buttons apart by their exact padded captions, so these strings
        /// must match the ones set in MemberList character for character.
        /// </summary>
        private void btnPH_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Caption == "   Go   ")
            {
                // Reads the ID column of the focused row; nothing here catches a missing row,
                // unlike the Enter path in gvMemberList_KeyDown.
                pID = gvMemberList.GetFocusedDataRow()["ID"].ToString();
                this.Close();
            }
            else if (e.Button.Caption == "  Close  ")
            {
                this.Close();
            }
        }

        #endregion
        #region Methods
        /// <summary>
        /// Rebuilds the grid from scratch: unbinds, drops every column, then refills, so columns
        /// are regenerated from the result set each time. When the procedure returns no rows, the
        /// grid stays empty with no columns and no buttons.
        /// </summary>
        public void MemberList()
        {
            if (gridMemberList.DataSource != null)
                gridMemberList.DataSource = null;
            gvMemberList.Columns.Clear();
            string memType = cmbMemberType.SelectedItem.ToString();
            SqlDataAdapter da = new SqlDataAdapter("spListMember", dr.connection);
            da.SelectCommand.CommandType = CommandType.StoredProcedure;
            // The member type sent is the literal "Customer" and @isDue is false, whatever the
            // combo shows.
            da.SelectCommand.Parameters.Add("@MemberType", SqlDbType.VarChar).Value = "Customer";
            da.SelectCommand.Parameters.Add("@isDue", SqlDbType.Bit).Value = false;
            DataSet ds = new DataSet();
            da.Fill(ds, "spListMember");
            if (ds.Tables[0].Rows.Count > 0)
            {
                gridMemberList.DataSource = ds.Tables[0].DefaultView;
                // Renames the Company column's header; gvMemberList_CustomDrawCell finds that
                // column again by this caption, so the two strings are linked.
                gvMemberList.Columns["Company"].Caption = "Name Of The Customer";

                RepositoryItemButtonEdit memButton = new RepositoryItemButtonEdit();
                SerializableAppearanceObject s = new SerializableAppearanceObject();
                s.Font = new System.Drawing.Font("Tahoma", 11, System.Drawing.FontStyle.Bold);
                s.FontStyleDelta = System.Drawing.FontStyle.Bold;
                s.Options.UseFont = true;
                // Replaces the editor's default first button with "Go" (F1 shortcut) and appends
                // "Close" (F2); both route to btnPH_ButtonPressed, which matches them by caption.
                memButton.Buttons[0].Assign(new EditorButton(ButtonPredefines.Glyph, "   Go   ", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, "", new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F1), s, s, s, s, "Press [F1]", (short)1, null, true));
                memButton.Buttons.Add(new EditorButton(ButtonPredefines.Glyph, "  Close  ", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, "", new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F2), s, s, s, s, "Press [F2]", (short)3, null, true));
                memButton.ButtonPressed += btnPH_ButtonPressed;
                gridMemberList.RepositoryItems.Add(memButton);
                // Attaches the buttons to the Contact No cells; since the view only shows buttons
                // for the focused row, they appear just on the selected customer.
                gvMemberList.Columns["Contact No"].ColumnEdit = memButton;
                gvMemberList.OptionsBehavior.ReadOnly = true;
                gvMemberList.Columns["Contact No"].Caption = "Contact No";
                gvMemberList.BestFitColumns();
            }
        }
        /// <summary>
        /// Reads only the second result set of spSyncMode, taking the first column of its first
        /// row; an empty set or a DBNull there yields false.
        /// </summary>
        public bool SyncMode()
        {
            SqlDataAdapter da = new SqlDataAdapter("spSyncMode", dr.connection);
            da.SelectCommand.CommandType = CommandType.StoredProcedure;
            DataSet ds = new DataSet();
            da.Fill(ds, "spSyncMode");
            if (ds.Tables[1].Rows.Count > 0 && ds.Tables[1].Rows[0][0] != DBNull.Value)
                return Convert.ToBoolean(ds.Tables[1].Rows[0][0]);
            else
                return false;
        }
        public void AddMember()
        {
            // All three conditions must hold; for example, with sync on, name "Ravi" and an empty
            // phone box, the else branch shows the error and nothing is sent.
            if (_isSYNC_CUSTOMER && txtName.Text != string.Empty && txtPH.Text!=string.Empty)
            {
                bool isExist = false;
                bool isNew = false;
                try
                {
                    dr.Open();
                    SqlCommand dsCmd = new SqlCommand("spInsertMember", dr.connection);
                    dsCmd.CommandType = CommandType.StoredProcedure;
                    dsCmd.Parameters.Add("@MemberType", SqlDbType.VarChar).Value = "Customer";
                    dsCmd.Parameters.Add("@Company", SqlDbType.NVarChar).Value = txtName.Text;
                    dsCmd.Parameters.Add("@Name", SqlDbType.NVarChar).Value = string.Empty;
                    dsCmd.Parameters.Add("@IDProof1", SqlDbType.VarChar).Value = string.Empty;
                    dsCmd.Parameters.Add("@IDProof2", SqlDbType.VarChar).Value = string.Empty;
                    dsCmd.Parameters.Add("@REGNo", SqlDbType.VarChar).Value = string.Empty;
                    dsCmd.Parameters.Add("@GSTNo", SqlDbType.VarChar).Value = string.Empty;
                    dsCmd.Parameters.Add("@PH1", SqlDbType.VarChar).Value = txtPH.Text;
                    dsCmd.Parameters.Add("@PH2", SqlDbType.VarChar).Value = string.Empty;
                    dsCmd.Parameters.Add("@Address1", SqlDbType.NVarChar).Value = string.Empty;
                    dsCmd.Parameters.Add("@Address2", SqlDbType.NVarChar).Value = string.Empty;
                    dsCmd.Parameters.Add("@Address3", SqlDbType.NVarChar).Value = string.Empty;
                    dsCmd.Parameters.Add("@Address4", SqlDbType.NVarChar).Value = string.Empty;
                    dsCmd.Parameters.Add("@StateName", SqlDbType.NVarChar).Value = string.Empty;
                    dsCmd.Parameters.Add("@EMail", SqlDbType.VarChar).Value = string.Empty;
                    dsCmd.Parameters.Add("@Website", SqlDbType.VarChar).Value =string.Empty;
                    dsCmd.Parameters.Add("@ACName", SqlDbType.VarChar).Value =string.Empty;
                    dsCmd.Parameters.Add("@ACNo", SqlDbType.VarChar).Value = string.Empty;
                    dsCmd.Parameters.Add("@Bank", SqlDbType.VarChar).Value = string.Empty;
                    dsCmd.Parameters.Add("@IFSC", SqlDbType.VarChar).Value = string.Empty;
                    dsCmd.Parameters.Add("@BranchName", SqlDbType.VarChar).Value = string.Empty;
                    dsCmd.Parameters.Add("@ACType", SqlDbType.Char).Value = string.Empty;
                    dsCmd.Parameters.Add("@isEligible", SqlDbType.Bit).Value =false;
                    dsCmd.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = this.passUser;
                    // The procedure reports through @isExist whether the phone is already used;
                    // true means no record was added and the user sees the duplicate message.
                    dsCmd.Parameters.Add("@isExist", SqlDbType.Bit).Direction = ParameterDirection.Output;

                    dsCmd.ExecuteNonQuery();
                    isExist = Convert.ToBoolean(dsCmd.Parameters["@isExist"].Value);
                    if (!isExist)
                    {
                        isNew = true;
                        txtName.Text = string.Empty;
                    }
                    else
                        DevExpress.XtraEditors.XtraMessageBox.Show("This Phone Number Already used by another member", dr.msgTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
                catch(Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
                finally
                {
                  // Closes rather than disposes, so the connection can be reopened for later
                  // calls.
                  if (dr.connection != null)
                  {
                       dr.connection.Close();
                  }
                }
                // Runs after the connection is closed, so the form closes only after a successful
                // insert; the new member's phone number, not a database ID, is handed back in pID.
                if (isNew)
                {
                try
                {
                        pID = txtPH.Text;
                        txtPH.Text=string.Empty;
                        this.Close();
                }
                catch
                {

                }
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Please Fill Everything Correctly", dr.msgTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            
        }
        #endregion
        #region Controls Methods
        /// <summary>
        /// The order matters: the grid is listed before the sync flag is read, and load is cleared
        /// only after both succeed. The registration group starts disabled in the designer and is
        /// enabled here only for permitted users, which also gates the Enter key in txtPH.
        /// </summary>
        private void frmCustomer_Load(object sender, EventArgs e)
        {
            try
            {
                dr.Open();
                MemberList();
                _isSYNC_CUSTOMER = SyncMode();
                load = false;
                if (passAdmin || passNewCustomer == "1")
                    groupNewCustomer.Enabled = true;
                cmbMemberType.Focus();
            }
            
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            finally
            {
                // Disposes the connection here, while other paths only close it; later work relies
                // on dr.Open() to provide a usable connection again.
                if (dr.connection != null)
                    dr.connection.Dispose();
            }
        }
        /// <summary>
        /// Because the form previews keys, these run before the focused control sees them. F2 adds
        /// only with the same permission check used in Load, while F3 and F4 open the auto-filter
        /// row's editor on the Company and Contact No columns.
        /// </summary>
        private void frmCustomer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                txtName.Focus();
            }
            else if (e.KeyCode == Keys.F2 && (passAdmin||passNewCustomer=="1"))
            {
                AddMember();
            }
            else if (e.KeyCode == Keys.F3)
            {
                gvMemberList.FocusedRowHandle = GridControl.AutoFilterRowHandle;
                gvMemberList.FocusedColumn = gvMemberList.Columns["Company"];
                gvMemberList.ShowEditor();
            }
            else if (e.KeyCode == Keys.F4)
            {
                gvMemberList.FocusedRowHandle = GridControl.AutoFilterRowHandle;
                gvMemberList.FocusedColumn = gvMemberList.Columns["Contact No"];
                gvMemberList.ShowEditor();
            }
            else if (e.KeyCode == Keys.F6)
            {
                this.Close();
            }
        }
        /// <summary>
        /// Only the Y coordinate survives from the group row's button; X is set from the row's
        /// right edge. For example, ButtonBounds width 20 and Bounds.Right 800 give X = 800 - 20 -
        /// 30 = 750 and width 40, so the earlier Offset has no effect on the result.
        /// </summary>
        System.Drawing.Rectangle GetButtonBounds(GridGroupRowInfo info)
        {
            System.Drawing.Rectangle res;
            res = info.ButtonBounds;
            res.Offset(res.Width * 2, 0);
            res.Width = 40;
            res.Location = new System.Drawing.Point(info.Bounds.Right - info.ButtonBounds.Width - 30, res.Location.Y);
            return res;
        }
        /// <summary>
        /// Paints the hidden buttonEdit1's look into rectangle r without a live control; the view
        /// info must be calculated for r before drawing, and the graphics cache is disposed right
        /// after.
        /// </summary>
        protected void DrawButton(System.Drawing.Graphics g, System.Drawing.Rectangle r)
        {
            var viewInfo = buttonEdit1.Properties.CreateViewInfo() as ButtonEditViewInfo;
            var painter = buttonEdit1.Properties.CreatePainter() as ButtonEditPainter;
            viewInfo.Bounds = r;
            viewInfo.CalcViewInfo(g);
            var e = new ControlGraphicsInfoArgs(viewInfo, new DevExpress.Utils.Drawing.GraphicsCache(g), r);
            painter.Draw(e);
            e.Cache.Dispose();
        }

        private void gvMemberList_CustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
        {
            
        }

        private void gvMemberList_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
         
        }

        private void cmbMemberType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (load == false)
            {
                try
                {
                    dr.Open();
                    MemberList();
                }

                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Error On Loading...\n\r " + ex.Message, dr.msgTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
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

        private void btnOK_Click(object sender, EventArgs e)
        {
            AddMember();
        }

        private void gvMemberList_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Only empty cells of the auto-filter row get a hint, telling the user which function
            // key jumps to that search cell.
            if (this.gvMemberList.IsFilterRow(e.RowHandle) && (e.CellValue == null || e.CellValue == (object)string.Empty))
            {
                // The name column matches only when the combo's text equals the word used in
                // MemberList's caption; with "Customer" selected this gives "Name Of The
                // Customer".
                string caption = "Name Of The " + cmbMemberType.SelectedItem.ToString();
                if (e.Column.Caption == caption)
                {
                    e.DisplayText = "Press [F3] for Search Here";
                    e.Appearance.ForeColor = System.Drawing.Color.Gray;
                    e.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                }
                if (e.Column.Caption == "Contact No")
                {
                    e.DisplayText = "Press [F4] for Search Here";
                    e.Appearance.ForeColor = System.Drawing.Color.Gray;
                    e.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                }
            }
        }

        private void gvMemberList_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter picks a row only when exactly one row is selected; a failure such as no
            // focused data row is swallowed and the form stays open.
            if (e.KeyCode == Keys.Enter && gvMemberList.SelectedRowsCount == 1)
            {
                try
                {
                    pID = gvMemberList.GetFocusedDataRow()["ID"].ToString();
                    this.Close();
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Enter in the phone box submits directly; this path skips the permission check, and is
        /// reachable only when the registration group has been enabled.
        /// </summary>
        private void txtPH_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                AddMember();
        }

        private void groupCustomerList_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
