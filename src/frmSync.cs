/*
 * Lets a user view and run per-category synchronization between two SQL Server databases: one
 * reached through dr.connection and shown in the Local Server grid, and one reached through a
 * connection string that OpenCompany builds from a company lookup and shown in the Cloud Server
 * grid. On load, frmSync_Load fills the local grid with SyncLocal, then calls OpenCompany and,
 * only if it returns true, fills the cloud grid with SyncCloud. Those two methods put Update and
 * Sync buttons into each grid's SyncDate column; the button handlers either save the focused row's
 * settings or run a per-category copy method. Each copy method reads up to two tables from
 * spSyncGetData on one side, sends every row to the other side through a per-row procedure, then
 * calls spSyncReset plus the table name back on the source side for the rows that went through.
 * The static conString and the fields connectionOnline and isVerify are shared by all of these
 * methods, so their order of calls matters.
 */
using System;
using System.Windows.Forms;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace Quatetro
{
    public partial class frmSync : DevExpress.XtraEditors.XtraForm
    {
        public string passUser { get; set; }
        /// <summary>
        /// Every method here goes through this field for dr.Open(), dr.connection, dr.CloudID and
        /// dr.msgTitle, which titles nearly all of the message boxes.
        /// </summary>
        Drop dr = new Drop();
        /// <summary>
        /// Filled by OpenCompany from column 1 of the first spFindCompany row; no method of this
        /// form reads it afterwards.
        /// </summary>
        public string BranchName = string.Empty;
        /// <summary>
        /// Static, so all frmSync instances share one value. OpenCompany empties it and then
        /// rebuilds it from the company row; OpenOnline opens every cloud connection from whatever
        /// it holds at that moment. If OpenCompany finds no row or fails, it stays empty.
        /// </summary>
        public static string conString = string.Empty;
        /// <summary>
        /// Starts true and is only ever set to false, by a copy method whose last reset call fails.
        /// While it is false, every later copy method that has a Tables[1] pass skips that pass;
        /// the Tables[0] passes still run. Only a new instance of the form brings it back to true.
        /// </summary>
        public bool isVerify = true;
        /// <summary>
        /// Receives the result of OpenCompany in frmSync_Load. Every copy method declares a local
        /// variable of the same name, which hides this field inside those methods.
        /// </summary>
        public bool isSucceed = false;
        /// <summary>
        /// Replaced by every OpenOnline call and, inside OpenCompany, by a connection on the
        /// company string. The copy methods dispose it after each step and reopen through
        /// OpenOnline, so it is not left open between steps. UpToDate issues its command on it as
        /// it stands, so UpToDate has to be called while it is open, as Cloud_Product and
        /// Cloud_ProductDetails do inside their fill step.
        /// </summary>
        public SqlConnection connectionOnline;
        /// <summary>
        /// Read from the ConStrCompany connection string in the application config when the
        /// instance is created; if that entry is missing the indexer yields null and this
        /// initializer throws before the constructor body runs. OpenCompany overwrites it with a
        /// rebuilt string, so a second OpenCompany call starts from the rebuilt value.
        /// </summary>
        public string conStringCompany = ConfigurationManager.ConnectionStrings["ConStrCompany"].ConnectionString;
        /// <summary>
        /// Builds the designer controls and then sizes the form to the primary screen; the designer
        /// also sets WindowState to Maximized.
        /// </summary>
        public frmSync()
        {
            InitializeComponent();
            // Bounds is the full monitor rectangle, including any area the taskbar covers, not the
            // working area.
            this.Width = Screen.PrimaryScreen.Bounds.Width;
            this.Height = Screen.PrimaryScreen.Bounds.Height;
        }
        /// <summary>
        /// Looks up this installation's company row on the company database and turns it into
        /// conString for the cloud side. Returns true only when a row came back with a non-empty
        /// server and database plus either integrated security or both a user name and a password.
        /// Any exception is shown in a message box and the method returns false. conString is
        /// emptied at the start, so a call that finds no row leaves no older cloud string behind; a
        /// row that fails the final checks still leaves a built string in conString.
        /// </summary>
        public bool OpenCompany()
        {
            conString = string.Empty;
            String cmp_IP, cmp_Database, cmp_UserName, cmp_Password;
            cmp_IP = cmp_Database = cmp_UserName = cmp_Password = string.Empty;
            // Stays false unless the check at the end of the try block passes.
            bool Seccessfull = false;
            bool cmp_IntegratedS = false, cmp_PersistS = false;

            // Parsing the configured string lets each key be read on its own so the password can
            // be rewritten below.
            SqlConnectionStringBuilder ssbCompany = new SqlConnectionStringBuilder(conStringCompany);
            string pCompanyPassword = string.Empty;
            // Prefixes the configured password with 1203 unless it already starts with it.
            // Examples: abcd becomes 1203abcd, 1203abcd stays 1203abcd, and a password of three
            // characters or fewer, such as abc, is kept unchanged because the length test fails
            // first. Since the result is written back to conStringCompany, this check keeps a
            // later call from adding the prefix a second time.
            if (ssbCompany.Password.Length > 3 && ssbCompany.Password.Substring(0, 4) != "1203")
                pCompanyPassword = "1203" + ssbCompany.Password;
            else
                pCompanyPassword = ssbCompany.Password;
            // The new builder carries only data source, catalog, user, password and the persist
            // flag, so any other key present in the configured string is not part of the rebuilt
            // string.
            var sbb = new SqlConnectionStringBuilder { DataSource = ssbCompany.DataSource, InitialCatalog = ssbCompany.InitialCatalog, UserID = ssbCompany.UserID, Password = pCompanyPassword, PersistSecurityInfo = ssbCompany.PersistSecurityInfo };
            // Stored back in the field, so the connection below and any later call use the
            // prefixed password.
            conStringCompany = sbb.ConnectionString;

            try
            {
                // Assigned to the shared connectionOnline field; frmSync_Load later replaces it
                // through OpenOnline once conString is known.
                connectionOnline = new SqlConnection(conStringCompany);
                connectionOnline.Open();
                SqlDataAdapter FindCompanyDA = new SqlDataAdapter("spFindCompany", connectionOnline);
                FindCompanyDA.SelectCommand.CommandType = CommandType.StoredProcedure;
                // dr.CloudID chooses which company row spFindCompany returns.
                FindCompanyDA.SelectCommand.Parameters.Add("@CompanyID", SqlDbType.VarChar).Value = dr.CloudID;
                DataSet FindCompanyDS = new DataSet();
                // The table is named spFindCompany in the DataSet but is read by index as
                // Tables[0]; a call that returns no result set throws here and is reported by the
                // catch.
                FindCompanyDA.Fill(FindCompanyDS, "spFindCompany");
                // Only the first row is used, and its columns are taken by position: 1 goes to
                // BranchName, 2 to the server, 3 to the database, 4 and 5 to the integrated and
                // persist flags, 6 to the user name and 7 to the password. Column 0 is not read,
                // so spFindCompany has to keep this column order.
                if (FindCompanyDS.Tables[0].Rows.Count > 0)
                {
                    // A DBNull here becomes an empty string through ToString, since this column is
                    // not checked like the others.
                    BranchName = FindCompanyDS.Tables[0].Rows[0][1].ToString();
                    if (FindCompanyDS.Tables[0].Rows[0][2] != DBNull.Value)
                        cmp_IP = FindCompanyDS.Tables[0].Rows[0][2].ToString();
                    if (FindCompanyDS.Tables[0].Rows[0][3] != DBNull.Value)
                        cmp_Database = FindCompanyDS.Tables[0].Rows[0][3].ToString();
                    if (FindCompanyDS.Tables[0].Rows[0][4] != DBNull.Value)
                    {
                        // The flag goes through Convert.ToInt32 and then Convert.ToBoolean, so any
                        // non-zero value means true: 1 or 2 give true, 0 gives false. A bit column
                        // that arrives as a bool also converts, true to 1.
                        int IntPS = Convert.ToInt32(FindCompanyDS.Tables[0].Rows[0][4]);
                        cmp_IntegratedS = Convert.ToBoolean(IntPS);
                    }
                    if (FindCompanyDS.Tables[0].Rows[0][5] != DBNull.Value)
                    {
                        // Same conversion for the persist flag, which only reaches the connection
                        // string in the SQL-login branch below.
                        int IntPS = Convert.ToInt32(FindCompanyDS.Tables[0].Rows[0][5]);
                        cmp_PersistS = Convert.ToBoolean(IntPS);
                    }
                    if (FindCompanyDS.Tables[0].Rows[0][6] != DBNull.Value)
                        cmp_UserName = FindCompanyDS.Tables[0].Rows[0][6].ToString();
                    if (FindCompanyDS.Tables[0].Rows[0][7] != DBNull.Value)
                        cmp_Password = "1203" + FindCompanyDS.Tables[0].Rows[0][7].ToString();

                    // With SQL authentication the user, password and persist flag go into the
                    // string; with integrated security only server, database and the flag do.
                    if (!cmp_IntegratedS)
                    {

                        // PersistSecurityInfo follows the company row's flag rather than the
                        // configured company string.
                        sbb = new SqlConnectionStringBuilder { DataSource = cmp_IP, InitialCatalog = cmp_Database, UserID = cmp_UserName, Password = cmp_Password, PersistSecurityInfo = cmp_PersistS };
                        conString = sbb.ConnectionString;
                    }
                    else
                    {
                        // cmp_IntegratedS is true in this branch, so the string carries no user
                        // name or password.
                        sbb = new SqlConnectionStringBuilder { DataSource = cmp_IP, InitialCatalog = cmp_Database, IntegratedSecurity = cmp_IntegratedS };
                        conString = sbb.ConnectionString;
                    }
                    // && binds tighter than ||, so this reads: server and database present, and
                    // either integrated security or both user and password present. Example:
                    // server and database set, flag 0, a user name, and a NULL password column
                    // give false, although conString was already built above; a stored empty
                    // password passes, because the prefix on cmp_Password makes it non-empty.
                    if (cmp_IP != string.Empty && cmp_Database != string.Empty && (cmp_IntegratedS || cmp_UserName != string.Empty && cmp_Password != string.Empty))
                        Seccessfull = true;
                }
            }
            catch (Exception ex)
            {
                // Reached for a missing config value, a failed open, or a result with no tables;
                // Seccessfull is still false, so the method returns false.
                XtraMessageBox.Show("Company Fetching Problem Occured...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The finally closes whatever connectionOnline refers to, even when Open failed.
                if (connectionOnline != null)
                {
                    connectionOnline.Close();
                }
            }
            return Seccessfull;
        }
        /// <summary>
        /// Saves the Category, Sync and Mode values of the focused local grid row through
        /// spUpdateSyncSettings on dr.connection, with passUser as the editor, and confirms with a
        /// message box. It needs a focused data row; if there is none, reading its columns fails
        /// and the catch shows the error. The connection is closed in the finally whether or not
        /// the call worked.
        /// </summary>
        public void UpdateSync_Local()
        {
            try
            {
                dr.Open();
                SqlCommand QRY1 = new SqlCommand("spUpdateSyncSettings", dr.connection);
                QRY1.CommandType = CommandType.StoredProcedure;
                // Category is read-only in the grid (see SyncLocal), so it names the setting row
                // to update while Sync and Mode carry the user's edits.
                QRY1.Parameters.Add("@NameTable", SqlDbType.VarChar).Value = gvLocal.GetFocusedDataRow()["Category"].ToString();
                // Convert.ToBoolean accepts a bool or a number, non-zero meaning true; a DBNull
                // Sync cell throws and ends in the error message instead of an update.
                QRY1.Parameters.Add("@isSync", SqlDbType.Bit).Value = Convert.ToBoolean(gvLocal.GetFocusedDataRow()["Sync"]);
                QRY1.Parameters.Add("@SyncDirection", SqlDbType.Char).Value = gvLocal.GetFocusedDataRow()["Mode"].ToString();
                QRY1.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser;
                QRY1.ExecuteNonQuery();
                XtraMessageBox.Show("Updated Successfully", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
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
        /// Cloud counterpart of UpdateSync_Local: the focused row of the cloud grid is saved
        /// through spUpdateSyncSettings on a fresh connection from OpenOnline, so it depends on
        /// conString having been built by OpenCompany. The connection is closed in the finally.
        /// </summary>
        public void UpdateSync_Cloud()
        {
            try
            {
                // Replaces connectionOnline with a newly opened connection on conString; if Open
                // throws, the catch reports it and no update is sent.
                OpenOnline();
                SqlCommand QRY1 = new SqlCommand("spUpdateSyncSettings", connectionOnline);
                QRY1.CommandType = CommandType.StoredProcedure;
                QRY1.Parameters.Add("@NameTable", SqlDbType.VarChar).Value = gvCloud.GetFocusedDataRow()["Category"].ToString();
                QRY1.Parameters.Add("@isSync", SqlDbType.Bit).Value = Convert.ToBoolean(gvCloud.GetFocusedDataRow()["Sync"]);
                QRY1.Parameters.Add("@SyncDirection", SqlDbType.Char).Value = gvCloud.GetFocusedDataRow()["Mode"].ToString();
                QRY1.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = passUser;
                QRY1.ExecuteNonQuery();
                XtraMessageBox.Show("Updated Successfully", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (connectionOnline != null)
                {
                    connectionOnline.Close();
                }
            }
        }
        /// <summary>
        /// Handles both buttons of the local SyncDate editor and tells them apart only by caption,
        /// so these strings must match the captions set in SyncLocal exactly, including the spaces
        /// around Sync. Update saves the focused row's settings. Sync dispatches on the focused
        /// row's Category: Member and the category spelled Prooduct both run Local_Member with
        /// Member, ProductDetails runs Local_ProductDetailSales with SalesQty, and any other
        /// category does nothing.
        /// </summary>
        private void btnLocal_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Caption == "Update")
            {
                UpdateSync_Local();
            }
            else if (e.Button.Caption == " Sync ")
            {
                // The string passed is both the @Table value given to spSyncGetData and the suffix
                // of the reset procedure name, so Member leads to spSyncResetMember and SalesQty
                // to spSyncResetSalesQty.
                if (gvLocal.GetFocusedDataRow()["Category"].ToString() == "Member")
                    Local_Member("Member");
                else if (gvLocal.GetFocusedDataRow()["Category"].ToString() == "Prooduct")
                    Local_Member("Member");
                else if (gvLocal.GetFocusedDataRow()["Category"].ToString() == "ProductDetails")
                    Local_ProductDetailSales("SalesQty");
            }
        }
        /// <summary>
        /// Cloud counterpart of btnLocal_ButtonPressed; the captions must match those set in
        /// SyncCloud. Update saves the focused cloud row. Sync passes the category itself as the
        /// table name: Member to Cloud_Member, Product to Cloud_Product, ProductDetails to
        /// Cloud_ProductDetails; other categories do nothing. All three read from the cloud and
        /// write to the local side.
        /// </summary>
        private void btnCloud_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Caption == "Update")
            {
                UpdateSync_Cloud();
            }
            else if (e.Button.Caption == " Sync ")
            {
                // Because the category doubles as the table name, the reset procedures called on
                // the cloud are spSyncResetMember, spSyncResetProduct and
                // spSyncResetProductDetails.
                if (gvCloud.GetFocusedDataRow()["Category"].ToString() == "Member")
                    Cloud_Member("Member");
                else if (gvCloud.GetFocusedDataRow()["Category"].ToString() == "Product")
                    Cloud_Product("Product");
                else if (gvCloud.GetFocusedDataRow()["Category"].ToString() == "ProductDetails")
                    Cloud_ProductDetails("ProductDetails");
            }
        }
        /// <summary>
        /// Reloads the local grid from spSyncList on dr.connection, which frmSync_Load prepares
        /// with dr.Open() before calling this. With zero rows the grid is left unbound and no
        /// buttons are attached. The columns Category, SyncDate, Sync and Mode are then looked up
        /// by name, so the procedure's result has to contain them. Exceptions are not caught here;
        /// the caller handles them.
        /// </summary>
        public void SyncLocal()
        {
            // Unbinding and clearing the columns first means the columns are built again from
            // whatever the new result holds rather than kept from the previous load.
            if (gridLocal.DataSource != null) gridLocal.DataSource = null;
            gvLocal.Columns.Clear();
            SqlDataAdapter SyncListDA = new SqlDataAdapter("spSyncList", dr.connection);
            SyncListDA.SelectCommand.CommandType = CommandType.StoredProcedure;
            DataSet SyncListDS = new DataSet();
            SyncListDA.Fill(SyncListDS, "spSyncList");
            if (SyncListDS.Tables[0].Rows.Count > 0)
            {
                // Binding the first table's DefaultView makes the grid create its columns from
                // that table; the lines below adjust them by name.
                gridLocal.DataSource = SyncListDS.Tables[0].DefaultView;
                // SyncDate's header becomes Local; this column also holds the Update and Sync
                // buttons attached below.
                gvLocal.Columns["SyncDate"].Caption = "Local";
                // Category and SyncDate cannot be typed into, while Sync and Mode stay editable so
                // the user can change them before pressing Update.
                gvLocal.Columns["Category"].OptionsColumn.ReadOnly = gvLocal.Columns["SyncDate"].OptionsColumn.ReadOnly = true;
                // Each call builds a fresh button editor and appearance; the columns that used an
                // earlier editor were cleared above.
                DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit addButton = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
                DevExpress.Utils.SerializableAppearanceObject headerButtonAppearence = new DevExpress.Utils.SerializableAppearanceObject();
                headerButtonAppearence.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
                headerButtonAppearence.FontStyleDelta = System.Drawing.FontStyle.Bold;
                headerButtonAppearence.Options.UseFont = true;
                // Buttons[0] is the editor's default button, and Assign turns it into the Update
                // button with shortcut F1 instead of adding a third button. The same appearance
                // object serves all four visual states of both buttons.
                addButton.Buttons[0].Assign(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Update", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, "", new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F1), headerButtonAppearence, headerButtonAppearence, headerButtonAppearence, headerButtonAppearence, "Press [F1]", 1, null, true));
                // The Sync button is appended second, with shortcut F2; its caption carries a
                // space on each side, which the handler compares literally.
                addButton.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, " Sync ", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, "", new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F2), headerButtonAppearence, headerButtonAppearence, headerButtonAppearence, headerButtonAppearence, "Press [F2]", 3, null, true));
                // The handler distinguishes the two buttons by Caption, so changing either caption
                // text here requires the same change in btnLocal_ButtonPressed.
                addButton.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnLocal_ButtonPressed);
                gridLocal.RepositoryItems.Add(addButton);
                // Attaching the editor to the column puts both buttons into every SyncDate cell;
                // the handler then acts on the grid's focused row.
                gvLocal.Columns["SyncDate"].ColumnEdit = addButton;
                // Rows size their height to their contents, which here include the button editor
                // in SyncDate.
                gvLocal.OptionsView.RowAutoHeight = true;
                gvLocal.Columns["SyncDate"].Width = 240;
                gvLocal.Columns["Sync"].Width = 80;
                gvLocal.Columns["Mode"].Width = 80;
            }
        }
        /// <summary>
        /// Mirror of SyncLocal for the cloud grid, reading spSyncList through connectionOnline,
        /// which frmSync_Load sets with OpenOnline only after OpenCompany returns true. It differs
        /// from SyncLocal in three places: the SyncDate header is Cloud, that column is 230 wide
        /// instead of 240, and the buttons are routed to btnCloud_ButtonPressed. With zero rows the
        /// grid stays unbound and no buttons appear.
        /// </summary>
        public void SyncCloud()
        {
            if (gridCloud.DataSource != null) gridCloud.DataSource = null;
            gvCloud.Columns.Clear();
            SqlDataAdapter SyncListDA = new SqlDataAdapter("spSyncList", connectionOnline);
            SyncListDA.SelectCommand.CommandType = CommandType.StoredProcedure;
            DataSet SyncListDS = new DataSet();
            SyncListDA.Fill(SyncListDS, "spSyncList");
            if (SyncListDS.Tables[0].Rows.Count > 0)
            {
                gridCloud.DataSource = SyncListDS.Tables[0].DefaultView;
                gvCloud.Columns["SyncDate"].Caption = "Cloud";
                gvCloud.Columns["Category"].OptionsColumn.ReadOnly = gvCloud.Columns["SyncDate"].OptionsColumn.ReadOnly = true;
                DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit addButton = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
                DevExpress.Utils.SerializableAppearanceObject headerButtonAppearence = new DevExpress.Utils.SerializableAppearanceObject();
                headerButtonAppearence.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
                headerButtonAppearence.FontStyleDelta = System.Drawing.FontStyle.Bold;
                headerButtonAppearence.Options.UseFont = true;
                addButton.Buttons[0].Assign(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Update", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, "", new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F1), headerButtonAppearence, headerButtonAppearence, headerButtonAppearence, headerButtonAppearence, "Press [F1]", 1, null, true));
                addButton.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, " Sync ", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, "", new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F2), headerButtonAppearence, headerButtonAppearence, headerButtonAppearence, headerButtonAppearence, "Press [F2]", 3, null, true));
                // Routed to the cloud handler, so the same captions lead to the cloud copy methods
                // rather than the local ones.
                addButton.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnCloud_ButtonPressed);
                gridCloud.RepositoryItems.Add(addButton);
                gvCloud.Columns["SyncDate"].ColumnEdit = addButton;
                gvCloud.OptionsView.RowAutoHeight = true;
                gvCloud.Columns["SyncDate"].Width = 230;
                gvCloud.Columns["Sync"].Width = 80;
                gvCloud.Columns["Mode"].Width = 80;
            }
        }
        /// <summary>
        /// Creates a new connection from the static conString, opens it and stores it in
        /// connectionOnline, replacing whatever the field held before. Callers close or dispose it
        /// in their finally blocks. If conString does not lead to a reachable database, Open throws
        /// to the caller, and every caller in this form wraps the call in a try block.
        /// </summary>
        public void OpenOnline()
        {
            connectionOnline = new SqlConnection(conString);
            connectionOnline.Open();
        }
        public void Local_Member(String tableName)
        {
            bool isSucceed = false;
            // isSucceedLocal ends up holding the outcome of the last reset call only; IRow holds
            // the index of the last row sent, -1 meaning no row was sent.
            bool isSucceedLocal = false;
            int IRow = -1;
            // Declared outside the try so the passes below can read it after the fill.
            DataSet MemberCategoryDS = new DataSet();
            try
            {
                dr.Open();
                SqlDataAdapter MemberCategoryDA = new SqlDataAdapter("spSyncGetData", dr.connection);
                MemberCategoryDA.SelectCommand.CommandType = CommandType.StoredProcedure;
                MemberCategoryDA.SelectCommand.Parameters.Add("@Table", SqlDbType.VarChar).Value = tableName;
                // spSyncGetData must return at least two tables. If this fill fails, the error is
                // shown and the method returns.
                MemberCategoryDA.Fill(MemberCategoryDS, "spSyncGetData");
            }
            catch (Exception ex)
            {
                // Ends the method, so the passes below never run on a DataSet that the fill did
                // not complete.
                XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                if (dr.connection != null)
                {
                    dr.connection.Close();
                }
            }
            // Example: with three rows where only row 1 fails, rows 0 and 2 are marked, IRow ends
            // at 2, and the reset loop calls spSyncResetMember for rows 0 and 2 only.
            if (MemberCategoryDS.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < MemberCategoryDS.Tables[0].Rows.Count; i++)
                {
                    isSucceed = false;
                    try
                    {
                        // A new cloud connection for each row: the finally below disposes it
                        // whether or not the call worked, so the next row needs a fresh one.
                        OpenOnline();
                        SqlCommand spSyncProductCategory = new SqlCommand("spSyncMember", connectionOnline);
                        spSyncProductCategory.CommandType = CommandType.StoredProcedure;
                        // Columns are sent by position, 0 to 25 and then 28 and 29; columns 26 and
                        // 27 are not sent, so the member tables from spSyncGetData must keep this
                        // order. String columns turn DBNull into empty strings through ToString.
                        spSyncProductCategory.Parameters.Add("@MemberID", SqlDbType.VarChar).Value = MemberCategoryDS.Tables[0].Rows[i][0].ToString();
                        // Columns 1, 24 and 25 go through Convert, which throws on DBNull, so such
                        // a row fails before ExecuteNonQuery, is reported, and is not reset.
                        spSyncProductCategory.Parameters.Add("@CurDated", SqlDbType.Date).Value = Convert.ToDateTime(MemberCategoryDS.Tables[0].Rows[i][1]);
                        spSyncProductCategory.Parameters.Add("@MemberType", SqlDbType.VarChar).Value = MemberCategoryDS.Tables[0].Rows[i][2].ToString();
                        spSyncProductCategory.Parameters.Add("@Company", SqlDbType.NVarChar).Value = MemberCategoryDS.Tables[0].Rows[i][3].ToString();
                        spSyncProductCategory.Parameters.Add("@Name", SqlDbType.NVarChar).Value = MemberCategoryDS.Tables[0].Rows[i][4].ToString();
                        spSyncProductCategory.Parameters.Add("@IDProof1", SqlDbType.VarChar).Value = MemberCategoryDS.Tables[0].Rows[i][5].ToString();
                        spSyncProductCategory.Parameters.Add("@IDProof2", SqlDbType.VarChar).Value = MemberCategoryDS.Tables[0].Rows[i][6].ToString();
                        spSyncProductCategory.Parameters.Add("@REGNo", SqlDbType.VarChar).Value = MemberCategoryDS.Tables[0].Rows[i][7].ToString();
                        spSyncProductCategory.Parameters.Add("@GSTNo", SqlDbType.VarChar).Value = MemberCategoryDS.Tables[0].Rows[i][8].ToString();
                        spSyncProductCategory.Parameters.Add("@PH1", SqlDbType.VarChar).Value = MemberCategoryDS.Tables[0].Rows[i][9].ToString();
                        spSyncProductCategory.Parameters.Add("@PH2", SqlDbType.VarChar).Value = MemberCategoryDS.Tables[0].Rows[i][10].ToString();
                        spSyncProductCategory.Parameters.Add("@Address1", SqlDbType.NVarChar).Value = MemberCategoryDS.Tables[0].Rows[i][11].ToString();
                        spSyncProductCategory.Parameters.Add("@Address2", SqlDbType.NVarChar).Value = MemberCategoryDS.Tables[0].Rows[i][12].ToString();
                        spSyncProductCategory.Parameters.Add("@Address3", SqlDbType.NVarChar).Value = MemberCategoryDS.Tables[0].Rows[i][13].ToString();
                        spSyncProductCategory.Parameters.Add("@Address4", SqlDbType.NVarChar).Value = MemberCategoryDS.Tables[0].Rows[i][14].ToString();
                        spSyncProductCategory.Parameters.Add("@StateName", SqlDbType.NVarChar).Value = MemberCategoryDS.Tables[0].Rows[i][15].ToString();
                        spSyncProductCategory.Parameters.Add("@EMail", SqlDbType.VarChar).Value = MemberCategoryDS.Tables[0].Rows[i][16].ToString();
                        spSyncProductCategory.Parameters.Add("@Website", SqlDbType.VarChar).Value = MemberCategoryDS.Tables[0].Rows[i][17].ToString();
                        spSyncProductCategory.Parameters.Add("@ACName", SqlDbType.VarChar).Value = MemberCategoryDS.Tables[0].Rows[i][18].ToString();
                        spSyncProductCategory.Parameters.Add("@ACNo", SqlDbType.VarChar).Value = MemberCategoryDS.Tables[0].Rows[i][19].ToString();
                        spSyncProductCategory.Parameters.Add("@Bank", SqlDbType.VarChar).Value = MemberCategoryDS.Tables[0].Rows[i][20].ToString();
                        spSyncProductCategory.Parameters.Add("@IFSC", SqlDbType.VarChar).Value = MemberCategoryDS.Tables[0].Rows[i][21].ToString();
                        spSyncProductCategory.Parameters.Add("@BranchName", SqlDbType.VarChar).Value = MemberCategoryDS.Tables[0].Rows[i][22].ToString();
                        spSyncProductCategory.Parameters.Add("@ACType", SqlDbType.Char).Value = MemberCategoryDS.Tables[0].Rows[i][23].ToString();
                        spSyncProductCategory.Parameters.Add("@isEligible", SqlDbType.Bit).Value = Convert.ToBoolean(MemberCategoryDS.Tables[0].Rows[i][24]);
                        spSyncProductCategory.Parameters.Add("@Dated", SqlDbType.SmallDateTime).Value = Convert.ToDateTime(MemberCategoryDS.Tables[0].Rows[i][25]);
                        spSyncProductCategory.Parameters.Add("@Life", SqlDbType.Char).Value = MemberCategoryDS.Tables[0].Rows[i][28].ToString();
                        spSyncProductCategory.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = MemberCategoryDS.Tables[0].Rows[i][29].ToString();
                        // @isNew is the only parameter that differs between the two passes: true
                        // for Tables[0] rows here, false for Tables[1] rows below.
                        spSyncProductCategory.Parameters.Add("@isNew", SqlDbType.Bit).Value = true;
                        spSyncProductCategory.ExecuteNonQuery();
                        // Marks the row as sent so only sent rows are reset below.
                        MemberCategoryDS.Tables[0].Rows[i].SetModified();
                        isSucceed = true;
                        // Set only after a successful call, so IRow >= 0 below means at least one
                        // row reached the cloud.
                        IRow = i;
                    }
                    catch (Exception ex)
                    {
                        // Reports the failed row and continues the loop; the row keeps the state
                        // the fill gave it and is left out of the reset loop.
                        XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        if (connectionOnline != null)
                        {
                            // Disposing here means the same connection object is never reused
                            // across rows; OpenOnline assigns a new one on the next iteration.
                            connectionOnline.Dispose();
                        }
                    }
                }
                // When any row went through, exactly the rows that were sent are reset.
                if (IRow >= 0)
                {
                    // For tableName Member this runs spSyncResetMember; for another table name the
                    // procedure name changes with it.
                    string spSyncReset = "spSyncReset" + tableName;
                    for (int i = 0; i < MemberCategoryDS.Tables[0].Rows.Count; i++)
                    {
                        if (MemberCategoryDS.Tables[0].Rows[i].RowState != DataRowState.Modified) continue;
                        // Overwritten for each row reset, so after the loop it tells only whether
                        // the last reset attempted succeeded.
                        isSucceedLocal = false;
                        try
                        {
                            // The reset runs on the local side, where the rows were read, with a
                            // separate connection per row that the finally disposes.
                            dr.Open();
                            SqlCommand spSyncResetProductCategory = new SqlCommand(spSyncReset, dr.connection);
                            spSyncResetProductCategory.CommandType = CommandType.StoredProcedure;
                            // Column 0, the same value sent as @MemberID, identifies the row to
                            // reset.
                            spSyncResetProductCategory.Parameters.Add("@ID", SqlDbType.VarChar).Value = MemberCategoryDS.Tables[0].Rows[i][0].ToString();
                            spSyncResetProductCategory.ExecuteNonQuery();
                            isSucceedLocal = true;
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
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
                // Because isSucceedLocal reflects only the last reset attempted, this warning
                // appears when that final reset failed. Example: resets for rows 0 and 2 where row
                // 0 fails and row 2 succeeds give one error box, no warning, and isVerify stays
                // true. When the warning appears, isVerify turns false, which skips the Tables[1]
                // pass of this call and of later calls.
                if (!isSucceedLocal && IRow >= 0)
                {
                    isVerify = false;
                    XtraMessageBox.Show("\n\nPlease Contact System Provider", "SyncQuatetro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // Cleared so the Tables[1] pass decides its own reset loop and warning only from
                // its own rows.
                IRow = -1;
            }
            // Runs whether or not Tables[0] had rows; isVerify may have been turned false just
            // above in this same call, which skips this pass entirely.
            if (MemberCategoryDS.Tables[1].Rows.Count > 0 && isVerify)
            {
                for (int i = 0; i < MemberCategoryDS.Tables[1].Rows.Count; i++)
                {
                    isSucceed = false;
                    try
                    {
                        // Same per-row pattern as the first pass: open, send, mark on success,
                        // dispose in finally.
                        OpenOnline();
                        SqlCommand spSyncProductCategory = new SqlCommand("spSyncMember", connectionOnline);
                        spSyncProductCategory.CommandType = CommandType.StoredProcedure;
                        // Same column mapping as the first pass, reading from Tables[1].
                        spSyncProductCategory.Parameters.Add("@MemberID", SqlDbType.VarChar).Value = MemberCategoryDS.Tables[1].Rows[i][0].ToString();
                        spSyncProductCategory.Parameters.Add("@CurDated", SqlDbType.Date).Value = Convert.ToDateTime(MemberCategoryDS.Tables[1].Rows[i][1]);
                        spSyncProductCategory.Parameters.Add("@MemberType", SqlDbType.VarChar).Value = MemberCategoryDS.Tables[1].Rows[i][2].ToString();
                        spSyncProductCategory.Parameters.Add("@Company", SqlDbType.NVarChar).Value = MemberCategoryDS.Tables[1].Rows[i][3].ToString();
                        spSyncProductCategory.Parameters.Add("@Name", SqlDbType.NVarChar).Value = MemberCategoryDS.Tables[1].Rows[i][4].ToString();
                        spSyncProductCategory.Parameters.Add("@IDProof1", SqlDbType.VarChar).Value = MemberCategoryDS.Tables[1].Rows[i][5].ToString();
                        spSyncProductCategory.Parameters.Add("@IDProof2", SqlDbType.VarChar).Value = MemberCategoryDS.Tables[1].Rows[i][6].ToString();
                        spSyncProductCategory.Parameters.Add("@REGNo", SqlDbType.VarChar).Value = MemberCategoryDS.Tables[1].Rows[i][7].ToString();
                        spSyncProductCategory.Parameters.Add("@GSTNo", SqlDbType.VarChar).Value = MemberCategoryDS.Tables[1].Rows[i][8].ToString();
                        spSyncProductCategory.Parameters.Add("@PH1", SqlDbType.VarChar).Value = MemberCategoryDS.Tables[1].Rows[i][9].ToString();
                        spSyncProductCategory.Parameters.Add("@PH2", SqlDbType.VarChar).Value = MemberCategoryDS.Tables[1].Rows[i][10].ToString();
                        spSyncProductCategory.Parameters.Add("@Address1", SqlDbType.NVarChar).Value = MemberCategoryDS.Tables[1].Rows[i][11].ToString();
                        spSyncProductCategory.Parameters.Add("@Address2", SqlDbType.NVarChar).Value = MemberCategoryDS.Tables[1].Rows[i][12].ToString();
                        spSyncProductCategory.Parameters.Add("@Address3", SqlDbType.NVarChar).Value = MemberCategoryDS.Tables[1].Rows[i][13].ToString();
                        spSyncProductCategory.Parameters.Add("@Address4", SqlDbType.NVarChar).Value = MemberCategoryDS.Tables[1].Rows[i][14].ToString();
                        spSyncProductCategory.Parameters.Add("@StateName", SqlDbType.NVarChar).Value = MemberCategoryDS.Tables[1].Rows[i][15].ToString();
                        spSyncProductCategory.Parameters.Add("@EMail", SqlDbType.VarChar).Value = MemberCategoryDS.Tables[1].Rows[i][16].ToString();
                        spSyncProductCategory.Parameters.Add("@Website", SqlDbType.VarChar).Value = MemberCategoryDS.Tables[1].Rows[i][17].ToString();
                        spSyncProductCategory.Parameters.Add("@ACName", SqlDbType.VarChar).Value = MemberCategoryDS.Tables[1].Rows[i][18].ToString();
                        spSyncProductCategory.Parameters.Add("@ACNo", SqlDbType.VarChar).Value = MemberCategoryDS.Tables[1].Rows[i][19].ToString();
                        spSyncProductCategory.Parameters.Add("@Bank", SqlDbType.VarChar).Value = MemberCategoryDS.Tables[1].Rows[i][20].ToString();
                        spSyncProductCategory.Parameters.Add("@IFSC", SqlDbType.VarChar).Value = MemberCategoryDS.Tables[1].Rows[i][21].ToString();
                        spSyncProductCategory.Parameters.Add("@BranchName", SqlDbType.VarChar).Value = MemberCategoryDS.Tables[1].Rows[i][22].ToString();
                        spSyncProductCategory.Parameters.Add("@ACType", SqlDbType.Char).Value = MemberCategoryDS.Tables[1].Rows[i][23].ToString();
                        spSyncProductCategory.Parameters.Add("@isEligible", SqlDbType.Bit).Value = Convert.ToBoolean(MemberCategoryDS.Tables[1].Rows[i][24]);
                        spSyncProductCategory.Parameters.Add("@Dated", SqlDbType.SmallDateTime).Value = Convert.ToDateTime(MemberCategoryDS.Tables[1].Rows[i][25]);
                        spSyncProductCategory.Parameters.Add("@Life", SqlDbType.Char).Value = MemberCategoryDS.Tables[1].Rows[i][28].ToString();
                        spSyncProductCategory.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = MemberCategoryDS.Tables[1].Rows[i][29].ToString();
                        // false here, as opposed to true in the first pass, is all that tells
                        // spSyncMember which result table the row came from.
                        spSyncProductCategory.Parameters.Add("@isNew", SqlDbType.Bit).Value = false;
                        spSyncProductCategory.ExecuteNonQuery();
                        MemberCategoryDS.Tables[1].Rows[i].SetModified();
                        isSucceed = true;
                        IRow = i;
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        if (connectionOnline != null)
                        {
                            connectionOnline.Dispose();
                        }
                    }
                }
                // IRow was reset to -1 before this pass, so this reset loop runs only if a
                // Tables[1] row went through.
                if (IRow >= 0)
                {
                    string spSyncReset = "spSyncReset" + tableName;
                    // Only rows marked Modified by a successful send in this pass are reset.
                    for (int i = 0; i < MemberCategoryDS.Tables[1].Rows.Count; i++)
                    {
                        if (MemberCategoryDS.Tables[1].Rows[i].RowState != DataRowState.Modified) continue;
                        isSucceedLocal = false;
                        try
                        {
                            dr.Open();
                            SqlCommand spSyncResetProductCategory = new SqlCommand(spSyncReset, dr.connection);
                            spSyncResetProductCategory.CommandType = CommandType.StoredProcedure;
                            spSyncResetProductCategory.Parameters.Add("@ID", SqlDbType.VarChar).Value = MemberCategoryDS.Tables[1].Rows[i][0].ToString();
                            spSyncResetProductCategory.ExecuteNonQuery();
                            isSucceedLocal = true;
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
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
                // Same last-reset rule as after the first pass; setting isVerify here only affects
                // later calls, since both passes of this call are done.
                if (!isSucceedLocal && IRow >= 0)
                {
                    isVerify = false;
                    XtraMessageBox.Show("Please Contact System Provider", "SyncQuatetro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        public void Cloud_Member(String tableName)
        {
            bool isSucceed = false;
            bool isSucceedLocal = false;
            // Same roles as in Local_Member: IRow is the last row written or -1, isSucceedLocal
            // the outcome of the last reset.
            int IRow = -1;
            DataSet ProductCategoryDS = new DataSet();
            try
            {
                // Opens a new cloud connection for the fill; the finally disposes it right after,
                // and later steps open their own.
                OpenOnline();
                SqlDataAdapter ProductCategoryDA = new SqlDataAdapter("spSyncGetData", connectionOnline);
                ProductCategoryDA.SelectCommand.CommandType = CommandType.StoredProcedure;
                ProductCategoryDA.SelectCommand.Parameters.Add("@Table", SqlDbType.VarChar).Value = tableName;
                ProductCategoryDA.Fill(ProductCategoryDS, "spSyncGetData");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Returns before either pass, so a failed fill leaves both sides untouched.
                return;
            }
            finally
            {
                if (connectionOnline != null)
                {
                    connectionOnline.Dispose();
                }
            }
            // Each row here is written on the local side after dr.Open(), and dr.connection is
            // disposed after each row.
            if (ProductCategoryDS.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ProductCategoryDS.Tables[0].Rows.Count; i++)
                {
                    isSucceed = false;
                    try
                    {
                        dr.Open();
                        SqlCommand spSyncProductCategory = new SqlCommand("spSyncMember", dr.connection);
                        spSyncProductCategory.CommandType = CommandType.StoredProcedure;
                        // Columns 0 to 25, 28 and 29 by position, as in Local_Member; a DBNull in
                        // column 1, 24 or 25 fails this row before it is sent.
                        spSyncProductCategory.Parameters.Add("@MemberID", SqlDbType.VarChar).Value = ProductCategoryDS.Tables[0].Rows[i][0].ToString();
                        spSyncProductCategory.Parameters.Add("@CurDated", SqlDbType.Date).Value = Convert.ToDateTime(ProductCategoryDS.Tables[0].Rows[i][1]);
                        spSyncProductCategory.Parameters.Add("@MemberType", SqlDbType.VarChar).Value = ProductCategoryDS.Tables[0].Rows[i][2].ToString();
                        spSyncProductCategory.Parameters.Add("@Company", SqlDbType.NVarChar).Value = ProductCategoryDS.Tables[0].Rows[i][3].ToString();
                        spSyncProductCategory.Parameters.Add("@Name", SqlDbType.NVarChar).Value = ProductCategoryDS.Tables[0].Rows[i][4].ToString();
                        spSyncProductCategory.Parameters.Add("@IDProof1", SqlDbType.VarChar).Value = ProductCategoryDS.Tables[0].Rows[i][5].ToString();
                        spSyncProductCategory.Parameters.Add("@IDProof2", SqlDbType.VarChar).Value = ProductCategoryDS.Tables[0].Rows[i][6].ToString();
                        spSyncProductCategory.Parameters.Add("@REGNo", SqlDbType.VarChar).Value = ProductCategoryDS.Tables[0].Rows[i][7].ToString();
                        spSyncProductCategory.Parameters.Add("@GSTNo", SqlDbType.VarChar).Value = ProductCategoryDS.Tables[0].Rows[i][8].ToString();
                        spSyncProductCategory.Parameters.Add("@PH1", SqlDbType.VarChar).Value = ProductCategoryDS.Tables[0].Rows[i][9].ToString();
                        spSyncProductCategory.Parameters.Add("@PH2", SqlDbType.VarChar).Value = ProductCategoryDS.Tables[0].Rows[i][10].ToString();
                        spSyncProductCategory.Parameters.Add("@Address1", SqlDbType.NVarChar).Value = ProductCategoryDS.Tables[0].Rows[i][11].ToString();
                        spSyncProductCategory.Parameters.Add("@Address2", SqlDbType.NVarChar).Value = ProductCategoryDS.Tables[0].Rows[i][12].ToString();
                        spSyncProductCategory.Parameters.Add("@Address3", SqlDbType.NVarChar).Value = ProductCategoryDS.Tables[0].Rows[i][13].ToString();
                        spSyncProductCategory.Parameters.Add("@Address4", SqlDbType.NVarChar).Value = ProductCategoryDS.Tables[0].Rows[i][14].ToString();
                        spSyncProductCategory.Parameters.Add("@StateName", SqlDbType.NVarChar).Value = ProductCategoryDS.Tables[0].Rows[i][15].ToString();
                        spSyncProductCategory.Parameters.Add("@EMail", SqlDbType.VarChar).Value = ProductCategoryDS.Tables[0].Rows[i][16].ToString();
                        spSyncProductCategory.Parameters.Add("@Website", SqlDbType.VarChar).Value = ProductCategoryDS.Tables[0].Rows[i][17].ToString();
                        spSyncProductCategory.Parameters.Add("@ACName", SqlDbType.VarChar).Value = ProductCategoryDS.Tables[0].Rows[i][18].ToString();
                        spSyncProductCategory.Parameters.Add("@ACNo", SqlDbType.VarChar).Value = ProductCategoryDS.Tables[0].Rows[i][19].ToString();
                        spSyncProductCategory.Parameters.Add("@Bank", SqlDbType.VarChar).Value = ProductCategoryDS.Tables[0].Rows[i][20].ToString();
                        spSyncProductCategory.Parameters.Add("@IFSC", SqlDbType.VarChar).Value = ProductCategoryDS.Tables[0].Rows[i][21].ToString();
                        spSyncProductCategory.Parameters.Add("@BranchName", SqlDbType.VarChar).Value = ProductCategoryDS.Tables[0].Rows[i][22].ToString();
                        spSyncProductCategory.Parameters.Add("@ACType", SqlDbType.Char).Value = ProductCategoryDS.Tables[0].Rows[i][23].ToString();
                        spSyncProductCategory.Parameters.Add("@isEligible", SqlDbType.Bit).Value = Convert.ToBoolean(ProductCategoryDS.Tables[0].Rows[i][24]);
                        spSyncProductCategory.Parameters.Add("@Dated", SqlDbType.SmallDateTime).Value = Convert.ToDateTime(ProductCategoryDS.Tables[0].Rows[i][25]);
                        spSyncProductCategory.Parameters.Add("@Life", SqlDbType.Char).Value = ProductCategoryDS.Tables[0].Rows[i][28].ToString();
                        spSyncProductCategory.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = ProductCategoryDS.Tables[0].Rows[i][29].ToString();
                        spSyncProductCategory.Parameters.Add("@isNew", SqlDbType.Bit).Value = true;
                        spSyncProductCategory.ExecuteNonQuery();
                        // Marks the row so the reset loop below sends spSyncReset for it on the
                        // cloud.
                        ProductCategoryDS.Tables[0].Rows[i].SetModified();
                        isSucceed = true;
                        IRow = i;
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        if (dr.connection != null)
                        {
                            dr.connection.Dispose();
                        }
                    }
                }
                // Runs only if at least one row was written locally.
                if (IRow >= 0)
                {
                    // Resets on the cloud side, where the rows came from; for tableName Member
                    // this is spSyncResetMember.
                    string spSyncReset = "spSyncReset" + tableName;
                    for (int i = 0; i < ProductCategoryDS.Tables[0].Rows.Count; i++)
                    {
                        if (ProductCategoryDS.Tables[0].Rows[i].RowState != DataRowState.Modified) continue;
                        isSucceedLocal = false;
                        try
                        {
                            // One cloud connection per reset, disposed in the finally.
                            OpenOnline();
                            SqlCommand spSyncResetProductCategory = new SqlCommand(spSyncReset, connectionOnline);
                            spSyncResetProductCategory.CommandType = CommandType.StoredProcedure;
                            spSyncResetProductCategory.Parameters.Add("@ID", SqlDbType.VarChar).Value = ProductCategoryDS.Tables[0].Rows[i][0].ToString();
                            spSyncResetProductCategory.ExecuteNonQuery();
                            isSucceedLocal = true;
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        finally
                        {
                            if (connectionOnline != null)
                            {
                                connectionOnline.Dispose();
                            }
                        }
                    }
                }
                // Warns and turns isVerify false only when the last reset attempted failed, which
                // skips the Tables[1] pass below.
                if (!isSucceedLocal && IRow >= 0)
                {
                    isVerify = false;
                    XtraMessageBox.Show("Please Contact System Provider", "SyncQuatetro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // Cleared so the Tables[1] pass judges its own rows.
                IRow = -1;
            }
            // Second pass over Tables[1], skipped when isVerify is false, including when it was
            // set false just above.
            if (ProductCategoryDS.Tables[1].Rows.Count > 0 && isVerify)
            {
                for (int i = 0; i < ProductCategoryDS.Tables[1].Rows.Count; i++)
                {
                    isSucceed = false;
                    try
                    {
                        dr.Open();
                        SqlCommand spSyncProductCategory = new SqlCommand("spSyncMember", dr.connection);
                        spSyncProductCategory.CommandType = CommandType.StoredProcedure;
                        // Same mapping as the Tables[0] pass, from the cloud row into the local
                        // spSyncMember.
                        spSyncProductCategory.Parameters.Add("@MemberID", SqlDbType.VarChar).Value = ProductCategoryDS.Tables[1].Rows[i][0].ToString();
                        spSyncProductCategory.Parameters.Add("@CurDated", SqlDbType.Date).Value = Convert.ToDateTime(ProductCategoryDS.Tables[1].Rows[i][1]);
                        spSyncProductCategory.Parameters.Add("@MemberType", SqlDbType.VarChar).Value = ProductCategoryDS.Tables[1].Rows[i][2].ToString();
                        spSyncProductCategory.Parameters.Add("@Company", SqlDbType.NVarChar).Value = ProductCategoryDS.Tables[1].Rows[i][3].ToString();
                        spSyncProductCategory.Parameters.Add("@Name", SqlDbType.NVarChar).Value = ProductCategoryDS.Tables[1].Rows[i][4].ToString();
                        spSyncProductCategory.Parameters.Add("@IDProof1", SqlDbType.VarChar).Value = ProductCategoryDS.Tables[1].Rows[i][5].ToString();
                        spSyncProductCategory.Parameters.Add("@IDProof2", SqlDbType.VarChar).Value = ProductCategoryDS.Tables[1].Rows[i][6].ToString();
                        spSyncProductCategory.Parameters.Add("@REGNo", SqlDbType.VarChar).Value = ProductCategoryDS.Tables[1].Rows[i][7].ToString();
                        spSyncProductCategory.Parameters.Add("@GSTNo", SqlDbType.VarChar).Value = ProductCategoryDS.Tables[1].Rows[i][8].ToString();
                        spSyncProductCategory.Parameters.Add("@PH1", SqlDbType.VarChar).Value = ProductCategoryDS.Tables[1].Rows[i][9].ToString();
                        spSyncProductCategory.Parameters.Add("@PH2", SqlDbType.VarChar).Value = ProductCategoryDS.Tables[1].Rows[i][10].ToString();
                        spSyncProductCategory.Parameters.Add("@Address1", SqlDbType.NVarChar).Value = ProductCategoryDS.Tables[1].Rows[i][11].ToString();
                        spSyncProductCategory.Parameters.Add("@Address2", SqlDbType.NVarChar).Value = ProductCategoryDS.Tables[1].Rows[i][12].ToString();
                        spSyncProductCategory.Parameters.Add("@Address3", SqlDbType.NVarChar).Value = ProductCategoryDS.Tables[1].Rows[i][13].ToString();
                        spSyncProductCategory.Parameters.Add("@Address4", SqlDbType.NVarChar).Value = ProductCategoryDS.Tables[1].Rows[i][14].ToString();
                        spSyncProductCategory.Parameters.Add("@StateName", SqlDbType.NVarChar).Value = ProductCategoryDS.Tables[1].Rows[i][15].ToString();
                        spSyncProductCategory.Parameters.Add("@EMail", SqlDbType.VarChar).Value = ProductCategoryDS.Tables[1].Rows[i][16].ToString();
                        spSyncProductCategory.Parameters.Add("@Website", SqlDbType.VarChar).Value = ProductCategoryDS.Tables[1].Rows[i][17].ToString();
                        spSyncProductCategory.Parameters.Add("@ACName", SqlDbType.VarChar).Value = ProductCategoryDS.Tables[1].Rows[i][18].ToString();
                        spSyncProductCategory.Parameters.Add("@ACNo", SqlDbType.VarChar).Value = ProductCategoryDS.Tables[1].Rows[i][19].ToString();
                        spSyncProductCategory.Parameters.Add("@Bank", SqlDbType.VarChar).Value = ProductCategoryDS.Tables[1].Rows[i][20].ToString();
                        spSyncProductCategory.Parameters.Add("@IFSC", SqlDbType.VarChar).Value = ProductCategoryDS.Tables[1].Rows[i][21].ToString();
                        spSyncProductCategory.Parameters.Add("@BranchName", SqlDbType.VarChar).Value = ProductCategoryDS.Tables[1].Rows[i][22].ToString();
                        spSyncProductCategory.Parameters.Add("@ACType", SqlDbType.Char).Value = ProductCategoryDS.Tables[1].Rows[i][23].ToString();
                        spSyncProductCategory.Parameters.Add("@isEligible", SqlDbType.Bit).Value = Convert.ToBoolean(ProductCategoryDS.Tables[1].Rows[i][24]);
                        spSyncProductCategory.Parameters.Add("@Dated", SqlDbType.SmallDateTime).Value = Convert.ToDateTime(ProductCategoryDS.Tables[1].Rows[i][25]);
                        spSyncProductCategory.Parameters.Add("@Life", SqlDbType.Char).Value = ProductCategoryDS.Tables[1].Rows[i][28].ToString();
                        spSyncProductCategory.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = ProductCategoryDS.Tables[1].Rows[i][29].ToString();
                        // false for the second table, as in Local_Member.
                        spSyncProductCategory.Parameters.Add("@isNew", SqlDbType.Bit).Value = false;
                        spSyncProductCategory.ExecuteNonQuery();
                        ProductCategoryDS.Tables[1].Rows[i].SetModified();
                        isSucceed = true;
                        IRow = i;
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        if (dr.connection != null)
                        {
                            dr.connection.Dispose();
                        }
                    }
                }
                // Reset loop for this pass; IRow was cleared before it, so it reflects only
                // Tables[1] rows.
                if (IRow >= 0)
                {
                    string spSyncReset = "spSyncReset" + tableName;
                    for (int i = 0; i < ProductCategoryDS.Tables[1].Rows.Count; i++)
                    {
                        if (ProductCategoryDS.Tables[1].Rows[i].RowState != DataRowState.Modified) continue;
                        isSucceedLocal = false;
                        try
                        {
                            OpenOnline();
                            SqlCommand spSyncResetProductCategory = new SqlCommand(spSyncReset, connectionOnline);
                            spSyncResetProductCategory.CommandType = CommandType.StoredProcedure;
                            spSyncResetProductCategory.Parameters.Add("@ID", SqlDbType.VarChar).Value = ProductCategoryDS.Tables[1].Rows[i][0].ToString();
                            spSyncResetProductCategory.ExecuteNonQuery();
                            isSucceedLocal = true;
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        finally
                        {
                            if (connectionOnline != null)
                            {
                                connectionOnline.Dispose();
                            }
                        }
                    }
                }
                // Same last-reset rule; a warning here affects only later calls.
                if (!isSucceedLocal && IRow >= 0)
                {
                    isVerify = false;
                    XtraMessageBox.Show("Please Contact System Provider", "SyncQuatetro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Copies product detail rows from the cloud into the local side through
        /// spSyncProductDetails and resets them on the cloud through spSyncReset plus tableName. If
        /// both result tables are empty it calls UpToDate while the fill connection is still open,
        /// which runs spSyncUptoDate on the cloud and stamps the focused cloud row's SyncDate. Each
        /// successful reset also shows an Up-to-Date message, so three reset rows give three
        /// message boxes.
        /// </summary>
        public void Cloud_ProductDetails(String tableName)
        {
            bool isSucceed = false;
            bool isSucceedLocal = false;
            int IRow = -1;
            DataSet ProductDetailsDS = new DataSet();
            try
            {
                OpenOnline();
                SqlDataAdapter ProductDetailsDA = new SqlDataAdapter("spSyncGetData", connectionOnline);
                ProductDetailsDA.SelectCommand.CommandType = CommandType.StoredProcedure;
                ProductDetailsDA.SelectCommand.Parameters.Add("@Table", SqlDbType.VarChar).Value = tableName;
                ProductDetailsDA.Fill(ProductDetailsDS, "spSyncGetData");
                // UpToDate has to run here, before the finally disposes connectionOnline, because
                // it issues its command on that connection. If it throws, the catch below reports
                // the error and ends the method.
                if (ProductDetailsDS.Tables[0].Rows.Count == 0 && ProductDetailsDS.Tables[1].Rows.Count == 0)
                    UpToDate(tableName, true);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                if (connectionOnline != null)
                {
                    connectionOnline.Dispose();
                }
            }
            // Rows are written locally one at a time; a failure is shown and the loop moves on.
            if (ProductDetailsDS.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ProductDetailsDS.Tables[0].Rows.Count; i++)
                {
                    isSucceed = false;
                    try
                    {
                        dr.Open();
                        SqlCommand spSyncProduct = new SqlCommand("spSyncProductDetails", dr.connection);
                        spSyncProduct.CommandType = CommandType.StoredProcedure;
                        // Columns 0 to 33 and then 36 to 47 are sent by position; 34 and 35 are
                        // not sent, so spSyncGetData's product detail tables must keep this order.
                        spSyncProduct.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = ProductDetailsDS.Tables[0].Rows[i][0].ToString();
                        spSyncProduct.Parameters.Add("@Model", SqlDbType.NVarChar).Value = ProductDetailsDS.Tables[0].Rows[i][1].ToString();
                        spSyncProduct.Parameters.Add("@Brand", SqlDbType.NVarChar).Value = ProductDetailsDS.Tables[0].Rows[i][2].ToString();
                        spSyncProduct.Parameters.Add("@Color", SqlDbType.NVarChar).Value = ProductDetailsDS.Tables[0].Rows[i][3].ToString();
                        spSyncProduct.Parameters.Add("@Size", SqlDbType.NVarChar).Value = ProductDetailsDS.Tables[0].Rows[i][4].ToString();
                        spSyncProduct.Parameters.Add("@Width", SqlDbType.VarChar).Value = ProductDetailsDS.Tables[0].Rows[i][5].ToString();
                        spSyncProduct.Parameters.Add("@Height", SqlDbType.VarChar).Value = ProductDetailsDS.Tables[0].Rows[i][6].ToString();
                        spSyncProduct.Parameters.Add("@Depth", SqlDbType.VarChar).Value = ProductDetailsDS.Tables[0].Rows[i][7].ToString();
                        spSyncProduct.Parameters.Add("@Weigh", SqlDbType.VarChar).Value = ProductDetailsDS.Tables[0].Rows[i][8].ToString();
                        spSyncProduct.Parameters.Add("@Warranty", SqlDbType.NVarChar).Value = ProductDetailsDS.Tables[0].Rows[i][9].ToString();
                        spSyncProduct.Parameters.Add("@Manufacture", SqlDbType.VarChar).Value = ProductDetailsDS.Tables[0].Rows[i][10].ToString();
                        // Decimal, bit, int and the Dated column go through Convert, which throws
                        // on DBNull and so fails just this row; the nullable columns 22, 25, 44,
                        // 45, 46 and 47 are checked and sent as DBNull instead.
                        spSyncProduct.Parameters.Add("@Charges", SqlDbType.Decimal).Value = Convert.ToDecimal(ProductDetailsDS.Tables[0].Rows[i][11]);
                        spSyncProduct.Parameters.Add("@ProfitPercent", SqlDbType.Decimal).Value = Convert.ToDecimal(ProductDetailsDS.Tables[0].Rows[i][12]);
                        spSyncProduct.Parameters.Add("@ProfitPercentw", SqlDbType.Decimal).Value = Convert.ToDecimal(ProductDetailsDS.Tables[0].Rows[i][13]);
                        spSyncProduct.Parameters.Add("@MinPricePercent", SqlDbType.Decimal).Value = Convert.ToDecimal(ProductDetailsDS.Tables[0].Rows[i][14]);
                        spSyncProduct.Parameters.Add("@isAutoPrice", SqlDbType.Bit).Value = Convert.ToBoolean(ProductDetailsDS.Tables[0].Rows[i][15]);
                        spSyncProduct.Parameters.Add("@isAutoWPrice", SqlDbType.Bit).Value = Convert.ToBoolean(ProductDetailsDS.Tables[0].Rows[i][16]);
                        spSyncProduct.Parameters.Add("@isAutoMinPrice", SqlDbType.Bit).Value = Convert.ToBoolean(ProductDetailsDS.Tables[0].Rows[i][17]);
                        spSyncProduct.Parameters.Add("@isPriceLock", SqlDbType.Bit).Value = Convert.ToBoolean(ProductDetailsDS.Tables[0].Rows[i][18]);
                        spSyncProduct.Parameters.Add("@isAge", SqlDbType.Bit).Value = Convert.ToBoolean(ProductDetailsDS.Tables[0].Rows[i][19]);
                        spSyncProduct.Parameters.Add("@PreQty", SqlDbType.Decimal).Value = Convert.ToDecimal(ProductDetailsDS.Tables[0].Rows[i][20]);
                        spSyncProduct.Parameters.Add("@PreRate", SqlDbType.Decimal).Value = Convert.ToDecimal(ProductDetailsDS.Tables[0].Rows[i][21]);
                        // Adding the parameter with DBNull.Value in the else branch keeps @PreDate
                        // present in every call, so the procedure always receives the same
                        // parameter list.
                        if (ProductDetailsDS.Tables[0].Rows[i][22] != DBNull.Value) spSyncProduct.Parameters.Add("@PreDate", SqlDbType.SmallDateTime).Value = Convert.ToDateTime(ProductDetailsDS.Tables[0].Rows[i][22]);
                        else spSyncProduct.Parameters.Add("@PreDate", SqlDbType.SmallDateTime).Value = DBNull.Value;
                        spSyncProduct.Parameters.Add("@WarehouseQty", SqlDbType.Decimal).Value = Convert.ToDecimal(ProductDetailsDS.Tables[0].Rows[i][23]);
                        spSyncProduct.Parameters.Add("@CurQty", SqlDbType.Decimal).Value = Convert.ToDecimal(ProductDetailsDS.Tables[0].Rows[i][24]);
                        if (ProductDetailsDS.Tables[0].Rows[i][25] != DBNull.Value) spSyncProduct.Parameters.Add("@CurDate", SqlDbType.SmallDateTime).Value = Convert.ToDateTime(ProductDetailsDS.Tables[0].Rows[i][25]);
                        else spSyncProduct.Parameters.Add("@CurDate", SqlDbType.SmallDateTime).Value = DBNull.Value;
                        spSyncProduct.Parameters.Add("@RemindQty", SqlDbType.Decimal).Value = Convert.ToDecimal(ProductDetailsDS.Tables[0].Rows[i][26]);
                        spSyncProduct.Parameters.Add("@FloorNo", SqlDbType.NVarChar).Value = ProductDetailsDS.Tables[0].Rows[i][27].ToString();
                        spSyncProduct.Parameters.Add("@RackNo", SqlDbType.NVarChar).Value = ProductDetailsDS.Tables[0].Rows[i][28].ToString();
                        spSyncProduct.Parameters.Add("@DiskNo", SqlDbType.NVarChar).Value = ProductDetailsDS.Tables[0].Rows[i][29].ToString();
                        spSyncProduct.Parameters.Add("@isNegative", SqlDbType.Bit).Value = Convert.ToBoolean(ProductDetailsDS.Tables[0].Rows[i][30]);
                        spSyncProduct.Parameters.Add("@isPoison", SqlDbType.Bit).Value = Convert.ToBoolean(ProductDetailsDS.Tables[0].Rows[i][31]);
                        spSyncProduct.Parameters.Add("@Remark", SqlDbType.VarChar).Value = ProductDetailsDS.Tables[0].Rows[i][32].ToString();
                        spSyncProduct.Parameters.Add("@Dated", SqlDbType.SmallDateTime).Value = Convert.ToDateTime(ProductDetailsDS.Tables[0].Rows[i][33]);
                        spSyncProduct.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = ProductDetailsDS.Tables[0].Rows[i][36].ToString();
                        spSyncProduct.Parameters.Add("@RemindExpDate", SqlDbType.Int).Value = Convert.ToInt32(ProductDetailsDS.Tables[0].Rows[i][37]);
                        spSyncProduct.Parameters.Add("@EstimateTime", SqlDbType.Int).Value = Convert.ToInt32(ProductDetailsDS.Tables[0].Rows[i][38]);
                        spSyncProduct.Parameters.Add("@isRenameProduct", SqlDbType.Bit).Value = Convert.ToBoolean(ProductDetailsDS.Tables[0].Rows[i][39]);
                        spSyncProduct.Parameters.Add("@isField1", SqlDbType.Bit).Value = Convert.ToBoolean(ProductDetailsDS.Tables[0].Rows[i][40]);
                        spSyncProduct.Parameters.Add("@isField2", SqlDbType.Bit).Value = Convert.ToBoolean(ProductDetailsDS.Tables[0].Rows[i][41]);
                        spSyncProduct.Parameters.Add("@Value1", SqlDbType.Decimal).Value = Convert.ToDecimal(ProductDetailsDS.Tables[0].Rows[i][42]);
                        spSyncProduct.Parameters.Add("@Value2", SqlDbType.Decimal).Value = Convert.ToDecimal(ProductDetailsDS.Tables[0].Rows[i][43]);
                        if (ProductDetailsDS.Tables[0].Rows[i][44] != DBNull.Value) spSyncProduct.Parameters.Add("@Date1", SqlDbType.SmallDateTime).Value = Convert.ToDateTime(ProductDetailsDS.Tables[0].Rows[i][44]);
                        else spSyncProduct.Parameters.Add("@Date1", SqlDbType.SmallDateTime).Value = DBNull.Value;
                        if (ProductDetailsDS.Tables[0].Rows[i][45] != DBNull.Value) spSyncProduct.Parameters.Add("@Date2", SqlDbType.SmallDateTime).Value = Convert.ToDateTime(ProductDetailsDS.Tables[0].Rows[i][45]);
                        else spSyncProduct.Parameters.Add("@Date2", SqlDbType.SmallDateTime).Value = DBNull.Value;
                        // Checked for DBNull so a null remark stays null instead of becoming an
                        // empty string, as the unchecked string columns above do.
                        if (ProductDetailsDS.Tables[0].Rows[i][46] != DBNull.Value) spSyncProduct.Parameters.Add("@Remark1", SqlDbType.NVarChar).Value = ProductDetailsDS.Tables[0].Rows[i][46].ToString();
                        else spSyncProduct.Parameters.Add("@Remark1", SqlDbType.NVarChar).Value = DBNull.Value;
                        if (ProductDetailsDS.Tables[0].Rows[i][47] != DBNull.Value) spSyncProduct.Parameters.Add("@Remark2", SqlDbType.NVarChar).Value = ProductDetailsDS.Tables[0].Rows[i][47].ToString();
                        else spSyncProduct.Parameters.Add("@Remark2", SqlDbType.NVarChar).Value = DBNull.Value;
                        // true for Tables[0] rows; the Tables[1] pass below sends false.
                        spSyncProduct.Parameters.Add("@isNew", SqlDbType.Bit).Value = true;
                        spSyncProduct.ExecuteNonQuery();
                        // Marks the row so the reset loop below includes it.
                        ProductDetailsDS.Tables[0].Rows[i].SetModified();
                        isSucceed = true;
                        IRow = i;
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        if (dr.connection != null)
                        {
                            dr.connection.Dispose();
                        }
                    }
                }
                if (IRow >= 0)
                {
                    // For tableName ProductDetails this names spSyncResetProductDetails, run on
                    // the cloud.
                    string spSyncProductDetails = "spSyncReset" + tableName;
                    for (int i = 0; i < ProductDetailsDS.Tables[0].Rows.Count; i++)
                    {
                        if (ProductDetailsDS.Tables[0].Rows[i].RowState != DataRowState.Modified) continue;
                        isSucceedLocal = false;
                        try
                        {
                            // One cloud connection per reset, disposed in the finally.
                            OpenOnline();
                            SqlCommand spSyncReSet = new SqlCommand(spSyncProductDetails, connectionOnline);
                            spSyncReSet.CommandType = CommandType.StoredProcedure;
                            spSyncReSet.Parameters.Add("@ID", SqlDbType.VarChar).Value = ProductDetailsDS.Tables[0].Rows[i][0].ToString();
                            spSyncReSet.ExecuteNonQuery();
                            isSucceedLocal = true;
                            // Shown inside the loop, once for every row reset, not once per call.
                            XtraMessageBox.Show("Up-to-Date", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        finally
                        {
                            if (connectionOnline != null)
                            {
                                connectionOnline.Dispose();
                            }
                        }
                    }
                }
                // Warns and turns isVerify false only when the last reset attempted failed; that
                // skips the Tables[1] pass below and in later calls.
                if (!isSucceedLocal && IRow >= 0)
                {
                    isVerify = false;
                    XtraMessageBox.Show("Please Contact System Provider", "SyncQuatetro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // Cleared so the Tables[1] pass judges its own rows.
                IRow = -1;
            }
            // Second pass over Tables[1], skipped while isVerify is false.
            if (ProductDetailsDS.Tables[1].Rows.Count > 0 && isVerify)
            {
                for (int i = 0; i < ProductDetailsDS.Tables[1].Rows.Count; i++)
                {
                    isSucceed = false;
                    try
                    {
                        dr.Open();
                        SqlCommand spSyncProduct = new SqlCommand("spSyncProductDetails", dr.connection);
                        spSyncProduct.CommandType = CommandType.StoredProcedure;
                        // Same mapping and null handling as the Tables[0] pass.
                        spSyncProduct.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = ProductDetailsDS.Tables[1].Rows[i][0].ToString();
                        spSyncProduct.Parameters.Add("@Model", SqlDbType.NVarChar).Value = ProductDetailsDS.Tables[1].Rows[i][1].ToString();
                        spSyncProduct.Parameters.Add("@Brand", SqlDbType.NVarChar).Value = ProductDetailsDS.Tables[1].Rows[i][2].ToString();
                        spSyncProduct.Parameters.Add("@Color", SqlDbType.NVarChar).Value = ProductDetailsDS.Tables[1].Rows[i][3].ToString();
                        spSyncProduct.Parameters.Add("@Size", SqlDbType.NVarChar).Value = ProductDetailsDS.Tables[1].Rows[i][4].ToString();
                        spSyncProduct.Parameters.Add("@Width", SqlDbType.VarChar).Value = ProductDetailsDS.Tables[1].Rows[i][5].ToString();
                        spSyncProduct.Parameters.Add("@Height", SqlDbType.VarChar).Value = ProductDetailsDS.Tables[1].Rows[i][6].ToString();
                        spSyncProduct.Parameters.Add("@Depth", SqlDbType.VarChar).Value = ProductDetailsDS.Tables[1].Rows[i][7].ToString();
                        spSyncProduct.Parameters.Add("@Weigh", SqlDbType.VarChar).Value = ProductDetailsDS.Tables[1].Rows[i][8].ToString();
                        spSyncProduct.Parameters.Add("@Warranty", SqlDbType.NVarChar).Value = ProductDetailsDS.Tables[1].Rows[i][9].ToString();
                        spSyncProduct.Parameters.Add("@Manufacture", SqlDbType.VarChar).Value = ProductDetailsDS.Tables[1].Rows[i][10].ToString();
                        spSyncProduct.Parameters.Add("@Charges", SqlDbType.Decimal).Value = Convert.ToDecimal(ProductDetailsDS.Tables[1].Rows[i][11]);
                        spSyncProduct.Parameters.Add("@ProfitPercent", SqlDbType.Decimal).Value = Convert.ToDecimal(ProductDetailsDS.Tables[1].Rows[i][12]);
                        spSyncProduct.Parameters.Add("@ProfitPercentw", SqlDbType.Decimal).Value = Convert.ToDecimal(ProductDetailsDS.Tables[1].Rows[i][13]);
                        spSyncProduct.Parameters.Add("@MinPricePercent", SqlDbType.Decimal).Value = Convert.ToDecimal(ProductDetailsDS.Tables[1].Rows[i][14]);
                        spSyncProduct.Parameters.Add("@isAutoPrice", SqlDbType.Bit).Value = Convert.ToBoolean(ProductDetailsDS.Tables[1].Rows[i][15]);
                        spSyncProduct.Parameters.Add("@isAutoWPrice", SqlDbType.Bit).Value = Convert.ToBoolean(ProductDetailsDS.Tables[1].Rows[i][16]);
                        spSyncProduct.Parameters.Add("@isAutoMinPrice", SqlDbType.Bit).Value = Convert.ToBoolean(ProductDetailsDS.Tables[1].Rows[i][17]);
                        spSyncProduct.Parameters.Add("@isPriceLock", SqlDbType.Bit).Value = Convert.ToBoolean(ProductDetailsDS.Tables[1].Rows[i][18]);
                        spSyncProduct.Parameters.Add("@isAge", SqlDbType.Bit).Value = Convert.ToBoolean(ProductDetailsDS.Tables[1].Rows[i][19]);
                        spSyncProduct.Parameters.Add("@PreQty", SqlDbType.Decimal).Value = Convert.ToDecimal(ProductDetailsDS.Tables[1].Rows[i][20]);
                        spSyncProduct.Parameters.Add("@PreRate", SqlDbType.Decimal).Value = Convert.ToDecimal(ProductDetailsDS.Tables[1].Rows[i][21]);
                        if (ProductDetailsDS.Tables[1].Rows[i][22] != DBNull.Value) spSyncProduct.Parameters.Add("@PreDate", SqlDbType.SmallDateTime).Value = Convert.ToDateTime(ProductDetailsDS.Tables[1].Rows[i][22]);
                        else spSyncProduct.Parameters.Add("@PreDate", SqlDbType.SmallDateTime).Value = DBNull.Value;
                        spSyncProduct.Parameters.Add("@WarehouseQty", SqlDbType.Decimal).Value = Convert.ToDecimal(ProductDetailsDS.Tables[1].Rows[i][23]);
                        spSyncProduct.Parameters.Add("@CurQty", SqlDbType.Decimal).Value = Convert.ToDecimal(ProductDetailsDS.Tables[1].Rows[i][24]);
                        if (ProductDetailsDS.Tables[1].Rows[i][25] != DBNull.Value) spSyncProduct.Parameters.Add("@CurDate", SqlDbType.SmallDateTime).Value = Convert.ToDateTime(ProductDetailsDS.Tables[1].Rows[i][25]);
                        else spSyncProduct.Parameters.Add("@CurDate", SqlDbType.SmallDateTime).Value = DBNull.Value;
                        spSyncProduct.Parameters.Add("@RemindQty", SqlDbType.Decimal).Value = Convert.ToDecimal(ProductDetailsDS.Tables[1].Rows[i][26]);
                        spSyncProduct.Parameters.Add("@FloorNo", SqlDbType.NVarChar).Value = ProductDetailsDS.Tables[1].Rows[i][27].ToString();
                        spSyncProduct.Parameters.Add("@RackNo", SqlDbType.NVarChar).Value = ProductDetailsDS.Tables[1].Rows[i][28].ToString();
                        spSyncProduct.Parameters.Add("@DiskNo", SqlDbType.NVarChar).Value = ProductDetailsDS.Tables[1].Rows[i][29].ToString();
                        spSyncProduct.Parameters.Add("@isNegative", SqlDbType.Bit).Value = Convert.ToBoolean(ProductDetailsDS.Tables[1].Rows[i][30]);
                        spSyncProduct.Parameters.Add("@isPoison", SqlDbType.Bit).Value = Convert.ToBoolean(ProductDetailsDS.Tables[1].Rows[i][31]);
                        spSyncProduct.Parameters.Add("@Remark", SqlDbType.VarChar).Value = ProductDetailsDS.Tables[1].Rows[i][32].ToString();
                        spSyncProduct.Parameters.Add("@Dated", SqlDbType.SmallDateTime).Value = Convert.ToDateTime(ProductDetailsDS.Tables[1].Rows[i][33]);
                        spSyncProduct.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = ProductDetailsDS.Tables[1].Rows[i][36].ToString();
                        spSyncProduct.Parameters.Add("@RemindExpDate", SqlDbType.Int).Value = Convert.ToInt32(ProductDetailsDS.Tables[1].Rows[i][37]);
                        spSyncProduct.Parameters.Add("@EstimateTime", SqlDbType.Int).Value = Convert.ToInt32(ProductDetailsDS.Tables[1].Rows[i][38]);
                        spSyncProduct.Parameters.Add("@isRenameProduct", SqlDbType.Bit).Value = Convert.ToBoolean(ProductDetailsDS.Tables[1].Rows[i][39]);
                        spSyncProduct.Parameters.Add("@isField1", SqlDbType.Bit).Value = Convert.ToBoolean(ProductDetailsDS.Tables[1].Rows[i][40]);
                        spSyncProduct.Parameters.Add("@isField2", SqlDbType.Bit).Value = Convert.ToBoolean(ProductDetailsDS.Tables[1].Rows[i][41]);
                        spSyncProduct.Parameters.Add("@Value1", SqlDbType.Decimal).Value = Convert.ToDecimal(ProductDetailsDS.Tables[1].Rows[i][42]);
                        spSyncProduct.Parameters.Add("@Value2", SqlDbType.Decimal).Value = Convert.ToDecimal(ProductDetailsDS.Tables[1].Rows[i][43]);
                        if (ProductDetailsDS.Tables[1].Rows[i][44] != DBNull.Value) spSyncProduct.Parameters.Add("@Date1", SqlDbType.SmallDateTime).Value = Convert.ToDateTime(ProductDetailsDS.Tables[1].Rows[i][44]);
                        else spSyncProduct.Parameters.Add("@Date1", SqlDbType.SmallDateTime).Value = DBNull.Value;
                        if (ProductDetailsDS.Tables[1].Rows[i][45] != DBNull.Value) spSyncProduct.Parameters.Add("@Date2", SqlDbType.SmallDateTime).Value = Convert.ToDateTime(ProductDetailsDS.Tables[1].Rows[i][45]);
                        else spSyncProduct.Parameters.Add("@Date2", SqlDbType.SmallDateTime).Value = DBNull.Value;
                        if (ProductDetailsDS.Tables[1].Rows[i][46] != DBNull.Value) spSyncProduct.Parameters.Add("@Remark1", SqlDbType.NVarChar).Value = ProductDetailsDS.Tables[1].Rows[i][46].ToString();
                        else spSyncProduct.Parameters.Add("@Remark1", SqlDbType.NVarChar).Value = DBNull.Value;
                        if (ProductDetailsDS.Tables[1].Rows[i][47] != DBNull.Value) spSyncProduct.Parameters.Add("@Remark2", SqlDbType.NVarChar).Value = ProductDetailsDS.Tables[1].Rows[i][47].ToString();
                        else spSyncProduct.Parameters.Add("@Remark2", SqlDbType.NVarChar).Value = DBNull.Value;
                        // false marks these as rows from the second result table.
                        spSyncProduct.Parameters.Add("@isNew", SqlDbType.Bit).Value = false;
                        spSyncProduct.ExecuteNonQuery();
                        ProductDetailsDS.Tables[1].Rows[i].SetModified();
                        isSucceed = true;
                        IRow = i;
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        if (dr.connection != null)
                        {
                            dr.connection.Dispose();
                        }
                    }
                }
                // Runs only if a Tables[1] row was written locally in this pass.
                if (IRow >= 0)
                {
                    string spSyncProductDetails = "spSyncReset" + tableName;
                    for (int i = 0; i < ProductDetailsDS.Tables[1].Rows.Count; i++)
                    {
                        if (ProductDetailsDS.Tables[1].Rows[i].RowState != DataRowState.Modified) continue;
                        isSucceedLocal = false;
                        try
                        {
                            OpenOnline();
                            SqlCommand spSyncReSet = new SqlCommand(spSyncProductDetails, connectionOnline);
                            spSyncReSet.CommandType = CommandType.StoredProcedure;
                            spSyncReSet.Parameters.Add("@ID", SqlDbType.VarChar).Value = ProductDetailsDS.Tables[1].Rows[i][0].ToString();
                            spSyncReSet.ExecuteNonQuery();
                            isSucceedLocal = true;
                            // Again one message box per reset row.
                            XtraMessageBox.Show("Up-to-Date", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        finally
                        {
                            if (connectionOnline != null)
                            {
                                connectionOnline.Dispose();
                            }
                        }
                    }
                }
                // Same last-reset rule; by this point it can only affect later calls.
                if (!isSucceedLocal && IRow >= 0)
                {
                    isVerify = false;
                    XtraMessageBox.Show("Please Contact System Provider", "SyncQuatetro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Runs spSyncUptoDate for tableName on the chosen side and writes the current local time
        /// into the SyncDate cell of that side's focused grid row, formatted as day-month-year with
        /// a 12-hour clock and an AM or PM marker. It opens no connection itself: connectionOnline,
        /// or dr.connection for the local branch, must already be usable. In this form only the
        /// cloud branch is called, from Cloud_Product and Cloud_ProductDetails.
        /// </summary>
        public void UpToDate(String tableName, bool isCloud)
        {
            if (isCloud)
            {
                SqlCommand QRY1 = new SqlCommand("spSyncUptoDate", connectionOnline);
                QRY1.CommandType = CommandType.StoredProcedure;
                QRY1.Parameters.Add("@Table", SqlDbType.VarChar).Value = tableName;
                QRY1.ExecuteNonQuery();
                // Changes only the grid's bound row; the formatted text is not written back to the
                // database by this form.
                gvCloud.SetFocusedRowCellValue("SyncDate", string.Format("{0:dd-MM-yyyy hh:mm tt}", DateTime.Now));
            }
            else
            {
                SqlCommand QRY1 = new SqlCommand("spSyncUptoDate", dr.connection);
                QRY1.CommandType = CommandType.StoredProcedure;
                QRY1.Parameters.Add("@Table", SqlDbType.VarChar).Value = tableName;
                QRY1.ExecuteNonQuery();
                // Same stamp for the focused row of the local grid.
                gvLocal.SetFocusedRowCellValue("SyncDate", string.Format("{0:dd-MM-yyyy hh:mm tt}", DateTime.Now));
            }
        }
        /// <summary>
        /// Same structure as Cloud_ProductDetails for product rows: spSyncGetData on the cloud,
        /// spSyncProduct on the local side for each row, spSyncReset plus tableName on the cloud
        /// for the rows written, UpToDate when both result tables are empty, and one Up-to-Date
        /// message per reset row. Both passes and the isVerify rule follow the other copy methods.
        /// </summary>
        public void Cloud_Product(String tableName)
        {
            bool isSucceed = false;
            bool isSucceedLocal = false;
            int IRow = -1;
            DataSet ProductDS = new DataSet();
            try
            {
                OpenOnline();
                SqlDataAdapter ProductDA = new SqlDataAdapter("spSyncGetData", connectionOnline);
                ProductDA.SelectCommand.CommandType = CommandType.StoredProcedure;
                ProductDA.SelectCommand.Parameters.Add("@Table", SqlDbType.VarChar).Value = tableName;
                ProductDA.Fill(ProductDS, "spSyncGetData");
                // Called inside the try before the finally disposes connectionOnline, because
                // UpToDate runs its command on it.
                if (ProductDS.Tables[0].Rows.Count == 0 && ProductDS.Tables[1].Rows.Count == 0)
                    UpToDate(tableName, true);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                if (connectionOnline != null)
                {
                    connectionOnline.Dispose();
                }
            }
            // Tables[0] rows are written locally with @isNew true.
            if (ProductDS.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ProductDS.Tables[0].Rows.Count; i++)
                {
                    isSucceed = false;
                    try
                    {
                        dr.Open();
                        SqlCommand spSyncProduct = new SqlCommand("spSyncProduct", dr.connection);
                        spSyncProduct.CommandType = CommandType.StoredProcedure;
                        // Columns 0 to 28 and then 31 to 33 are sent by position; 29 and 30 are
                        // not sent.
                        spSyncProduct.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = ProductDS.Tables[0].Rows[i][0].ToString();
                        spSyncProduct.Parameters.Add("@Barcode", SqlDbType.VarChar).Value = ProductDS.Tables[0].Rows[i][1].ToString();
                        spSyncProduct.Parameters.Add("@Group", SqlDbType.VarChar).Value = ProductDS.Tables[0].Rows[i][2].ToString();
                        spSyncProduct.Parameters.Add("@SalesDescription", SqlDbType.NVarChar).Value = ProductDS.Tables[0].Rows[i][3].ToString();
                        spSyncProduct.Parameters.Add("@PurchaseDescription", SqlDbType.NVarChar).Value = ProductDS.Tables[0].Rows[i][4].ToString();
                        spSyncProduct.Parameters.Add("@SalesDescriptionTA", SqlDbType.NVarChar).Value = ProductDS.Tables[0].Rows[i][5].ToString();
                        spSyncProduct.Parameters.Add("@PrintDescription", SqlDbType.NVarChar).Value = ProductDS.Tables[0].Rows[i][6].ToString();
                        // Decimal, bit and Dated columns go through Convert, so a DBNull in any of
                        // them fails that row before it is sent; string columns turn DBNull into
                        // empty strings.
                        spSyncProduct.Parameters.Add("@Qty", SqlDbType.Decimal).Value = Convert.ToDecimal(ProductDS.Tables[0].Rows[i][7]);
                        spSyncProduct.Parameters.Add("@Unit", SqlDbType.VarChar).Value = ProductDS.Tables[0].Rows[i][8].ToString();
                        spSyncProduct.Parameters.Add("@Discount", SqlDbType.Decimal).Value = Convert.ToDecimal(ProductDS.Tables[0].Rows[i][9]);
                        spSyncProduct.Parameters.Add("@Price", SqlDbType.Decimal).Value = Convert.ToDecimal(ProductDS.Tables[0].Rows[i][10]);
                        spSyncProduct.Parameters.Add("@WPrice", SqlDbType.Decimal).Value = Convert.ToDecimal(ProductDS.Tables[0].Rows[i][11]);
                        spSyncProduct.Parameters.Add("@MRP", SqlDbType.Decimal).Value = Convert.ToDecimal(ProductDS.Tables[0].Rows[i][12]);
                        spSyncProduct.Parameters.Add("@MinPrice", SqlDbType.Decimal).Value = Convert.ToDecimal(ProductDS.Tables[0].Rows[i][13]);
                        spSyncProduct.Parameters.Add("@UnitPrice", SqlDbType.Decimal).Value = Convert.ToDecimal(ProductDS.Tables[0].Rows[i][14]);
                        spSyncProduct.Parameters.Add("@UnitPriceX", SqlDbType.Decimal).Value = Convert.ToDecimal(ProductDS.Tables[0].Rows[i][15]);
                        spSyncProduct.Parameters.Add("@TaxCode1", SqlDbType.VarChar).Value = ProductDS.Tables[0].Rows[i][16].ToString();
                        spSyncProduct.Parameters.Add("@TaxCode2", SqlDbType.VarChar).Value = ProductDS.Tables[0].Rows[i][17].ToString();
                        spSyncProduct.Parameters.Add("@DefaultProduct", SqlDbType.VarChar).Value = ProductDS.Tables[0].Rows[i][18].ToString();
                        spSyncProduct.Parameters.Add("@isOwnProduct", SqlDbType.Bit).Value = Convert.ToBoolean(ProductDS.Tables[0].Rows[i][19]);
                        spSyncProduct.Parameters.Add("@isDefault", SqlDbType.Bit).Value = Convert.ToBoolean(ProductDS.Tables[0].Rows[i][20]);
                        spSyncProduct.Parameters.Add("@isPurchase", SqlDbType.Bit).Value = Convert.ToBoolean(ProductDS.Tables[0].Rows[i][21]);
                        spSyncProduct.Parameters.Add("@isLoose", SqlDbType.Bit).Value = Convert.ToBoolean(ProductDS.Tables[0].Rows[i][22]);
                        spSyncProduct.Parameters.Add("@isHamper", SqlDbType.Bit).Value = Convert.ToBoolean(ProductDS.Tables[0].Rows[i][23]);
                        spSyncProduct.Parameters.Add("@isExpire", SqlDbType.Bit).Value = Convert.ToBoolean(ProductDS.Tables[0].Rows[i][24]);
                        spSyncProduct.Parameters.Add("@isFavourite", SqlDbType.Bit).Value = Convert.ToBoolean(ProductDS.Tables[0].Rows[i][25]);
                        spSyncProduct.Parameters.Add("@isWeight", SqlDbType.Bit).Value = Convert.ToBoolean(ProductDS.Tables[0].Rows[i][26]);
                        spSyncProduct.Parameters.Add("@isGoods", SqlDbType.Bit).Value = Convert.ToBoolean(ProductDS.Tables[0].Rows[i][27]);
                        spSyncProduct.Parameters.Add("@Dated", SqlDbType.SmallDateTime).Value = Convert.ToDateTime(ProductDS.Tables[0].Rows[i][28]);
                        spSyncProduct.Parameters.Add("@Life", SqlDbType.Char).Value = ProductDS.Tables[0].Rows[i][31].ToString();
                        spSyncProduct.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = ProductDS.Tables[0].Rows[i][32].ToString();
                        spSyncProduct.Parameters.Add("@UnitPriceFOC", SqlDbType.Decimal).Value = Convert.ToDecimal(ProductDS.Tables[0].Rows[i][33]);
                        spSyncProduct.Parameters.Add("@isNew", SqlDbType.Bit).Value = true;
                        spSyncProduct.ExecuteNonQuery();
                        // Marks the row for the reset loop below.
                        ProductDS.Tables[0].Rows[i].SetModified();
                        isSucceed = true;
                        IRow = i;
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        if (dr.connection != null)
                        {
                            dr.connection.Dispose();
                        }
                    }
                }
                if (IRow >= 0)
                {
                    // For tableName Product this names spSyncResetProduct, run on the cloud.
                    string spSyncProduct = "spSyncReset" + tableName;
                    for (int i = 0; i < ProductDS.Tables[0].Rows.Count; i++)
                    {
                        if (ProductDS.Tables[0].Rows[i].RowState != DataRowState.Modified) continue;
                        isSucceedLocal = false;
                        try
                        {
                            OpenOnline();
                            SqlCommand spSyncProductCategory = new SqlCommand(spSyncProduct, connectionOnline);
                            spSyncProductCategory.CommandType = CommandType.StoredProcedure;
                            spSyncProductCategory.Parameters.Add("@ID", SqlDbType.VarChar).Value = ProductDS.Tables[0].Rows[i][0].ToString();
                            spSyncProductCategory.ExecuteNonQuery();
                            isSucceedLocal = true;
                            // One message box per reset row.
                            XtraMessageBox.Show("Up-to-Date", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        finally
                        {
                            if (connectionOnline != null)
                            {
                                connectionOnline.Dispose();
                            }
                        }
                    }
                }
                // Warns and turns isVerify false only when the last reset attempted failed.
                if (!isSucceedLocal && IRow >= 0)
                {
                    isVerify = false;
                    XtraMessageBox.Show("Please Contact System Provider", "SyncQuatetro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // Cleared so the Tables[1] pass judges its own rows.
                IRow = -1;
            }
            // Second pass, skipped while isVerify is false.
            if (ProductDS.Tables[1].Rows.Count > 0 && isVerify)
            {
                for (int i = 0; i < ProductDS.Tables[1].Rows.Count; i++)
                {
                    isSucceed = false;
                    try
                    {
                        dr.Open();
                        SqlCommand spSyncProduct = new SqlCommand("spSyncProduct", dr.connection);
                        spSyncProduct.CommandType = CommandType.StoredProcedure;
                        // Same column mapping as the Tables[0] pass.
                        spSyncProduct.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = ProductDS.Tables[1].Rows[i][0].ToString();
                        spSyncProduct.Parameters.Add("@Barcode", SqlDbType.VarChar).Value = ProductDS.Tables[1].Rows[i][1].ToString();
                        spSyncProduct.Parameters.Add("@Group", SqlDbType.VarChar).Value = ProductDS.Tables[1].Rows[i][2].ToString();
                        spSyncProduct.Parameters.Add("@SalesDescription", SqlDbType.NVarChar).Value = ProductDS.Tables[1].Rows[i][3].ToString();
                        spSyncProduct.Parameters.Add("@PurchaseDescription", SqlDbType.NVarChar).Value = ProductDS.Tables[1].Rows[i][4].ToString();
                        spSyncProduct.Parameters.Add("@SalesDescriptionTA", SqlDbType.NVarChar).Value = ProductDS.Tables[1].Rows[i][5].ToString();
                        spSyncProduct.Parameters.Add("@PrintDescription", SqlDbType.NVarChar).Value = ProductDS.Tables[1].Rows[i][6].ToString();
                        spSyncProduct.Parameters.Add("@Qty", SqlDbType.Decimal).Value = Convert.ToDecimal(ProductDS.Tables[1].Rows[i][7]);
                        spSyncProduct.Parameters.Add("@Unit", SqlDbType.VarChar).Value = ProductDS.Tables[1].Rows[i][8].ToString();
                        spSyncProduct.Parameters.Add("@Discount", SqlDbType.Decimal).Value = Convert.ToDecimal(ProductDS.Tables[1].Rows[i][9]);
                        spSyncProduct.Parameters.Add("@Price", SqlDbType.Decimal).Value = Convert.ToDecimal(ProductDS.Tables[1].Rows[i][10]);
                        spSyncProduct.Parameters.Add("@WPrice", SqlDbType.Decimal).Value = Convert.ToDecimal(ProductDS.Tables[1].Rows[i][11]);
                        spSyncProduct.Parameters.Add("@MRP", SqlDbType.Decimal).Value = Convert.ToDecimal(ProductDS.Tables[1].Rows[i][12]);
                        spSyncProduct.Parameters.Add("@MinPrice", SqlDbType.Decimal).Value = Convert.ToDecimal(ProductDS.Tables[1].Rows[i][13]);
                        spSyncProduct.Parameters.Add("@UnitPrice", SqlDbType.Decimal).Value = Convert.ToDecimal(ProductDS.Tables[1].Rows[i][14]);
                        spSyncProduct.Parameters.Add("@UnitPriceX", SqlDbType.Decimal).Value = Convert.ToDecimal(ProductDS.Tables[1].Rows[i][15]);
                        spSyncProduct.Parameters.Add("@TaxCode1", SqlDbType.VarChar).Value = ProductDS.Tables[1].Rows[i][16].ToString();
                        spSyncProduct.Parameters.Add("@TaxCode2", SqlDbType.VarChar).Value = ProductDS.Tables[1].Rows[i][17].ToString();
                        spSyncProduct.Parameters.Add("@DefaultProduct", SqlDbType.VarChar).Value = ProductDS.Tables[1].Rows[i][18].ToString();
                        spSyncProduct.Parameters.Add("@isOwnProduct", SqlDbType.Bit).Value = Convert.ToBoolean(ProductDS.Tables[1].Rows[i][19]);
                        spSyncProduct.Parameters.Add("@isDefault", SqlDbType.Bit).Value = Convert.ToBoolean(ProductDS.Tables[1].Rows[i][20]);
                        spSyncProduct.Parameters.Add("@isPurchase", SqlDbType.Bit).Value = Convert.ToBoolean(ProductDS.Tables[1].Rows[i][21]);
                        spSyncProduct.Parameters.Add("@isLoose", SqlDbType.Bit).Value = Convert.ToBoolean(ProductDS.Tables[1].Rows[i][22]);
                        spSyncProduct.Parameters.Add("@isHamper", SqlDbType.Bit).Value = Convert.ToBoolean(ProductDS.Tables[1].Rows[i][23]);
                        spSyncProduct.Parameters.Add("@isExpire", SqlDbType.Bit).Value = Convert.ToBoolean(ProductDS.Tables[1].Rows[i][24]);
                        spSyncProduct.Parameters.Add("@isFavourite", SqlDbType.Bit).Value = Convert.ToBoolean(ProductDS.Tables[1].Rows[i][25]);
                        spSyncProduct.Parameters.Add("@isWeight", SqlDbType.Bit).Value = Convert.ToBoolean(ProductDS.Tables[1].Rows[i][26]);
                        spSyncProduct.Parameters.Add("@isGoods", SqlDbType.Bit).Value = Convert.ToBoolean(ProductDS.Tables[1].Rows[i][27]);
                        spSyncProduct.Parameters.Add("@Dated", SqlDbType.SmallDateTime).Value = Convert.ToDateTime(ProductDS.Tables[1].Rows[i][28]);
                        spSyncProduct.Parameters.Add("@Life", SqlDbType.Char).Value = ProductDS.Tables[1].Rows[i][31].ToString();
                        spSyncProduct.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = ProductDS.Tables[1].Rows[i][32].ToString();
                        spSyncProduct.Parameters.Add("@UnitPriceFOC", SqlDbType.Decimal).Value = Convert.ToDecimal(ProductDS.Tables[1].Rows[i][33]);
                        // false for rows from the second result table.
                        spSyncProduct.Parameters.Add("@isNew", SqlDbType.Bit).Value = false;
                        spSyncProduct.ExecuteNonQuery();
                        ProductDS.Tables[1].Rows[i].SetModified();
                        isSucceed = true;
                        IRow = i;
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        if (dr.connection != null)
                        {
                            dr.connection.Dispose();
                        }
                    }
                }
                // Reset loop for the second pass, entered only if one of its rows was written.
                if (IRow >= 0)
                {
                    string spSyncProduct = "spSyncReset" + tableName;
                    for (int i = 0; i < ProductDS.Tables[1].Rows.Count; i++)
                    {
                        if (ProductDS.Tables[1].Rows[i].RowState != DataRowState.Modified) continue;
                        isSucceedLocal = false;
                        try
                        {
                            OpenOnline();
                            SqlCommand spSyncProductCategory = new SqlCommand(spSyncProduct, connectionOnline);
                            spSyncProductCategory.CommandType = CommandType.StoredProcedure;
                            spSyncProductCategory.Parameters.Add("@ID", SqlDbType.VarChar).Value = ProductDS.Tables[1].Rows[i][0].ToString();
                            spSyncProductCategory.ExecuteNonQuery();
                            isSucceedLocal = true;
                            XtraMessageBox.Show("Up-to-Date", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        finally
                        {
                            if (connectionOnline != null)
                            {
                                connectionOnline.Dispose();
                            }
                        }
                    }
                }
                // Same last-reset rule as above.
                if (!isSucceedLocal && IRow >= 0)
                {
                    isVerify = false;
                    XtraMessageBox.Show("Please Contact System Provider", "SyncQuatetro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Sends a few values per product from the local side to the cloud through
        /// spSyncProductDetailSales, then resets each row that went through locally with
        /// spSyncReset plus tableName; the Sync button passes SalesQty, so the reset is
        /// spSyncResetSalesQty. It makes one pass over Tables[0] only, so isVerify does not gate
        /// anything here, but a failed last reset still sets it false for later calls.
        /// </summary>
        public void Local_ProductDetailSales(String tableName)
        {
            bool isSucceed = false;
            bool isSucceedLocal = false;
            int IRow = -1;
            DataSet ProductDetailsDS = new DataSet();
            try
            {
                // The fill reads on the local side; dr.connection is disposed in the finally right
                // after.
                dr.Open();
                SqlDataAdapter ProductDetailsDA = new SqlDataAdapter("spSyncGetData", dr.connection);
                ProductDetailsDA.SelectCommand.CommandType = CommandType.StoredProcedure;
                ProductDetailsDA.SelectCommand.Parameters.Add("@Table", SqlDbType.VarChar).Value = tableName;
                ProductDetailsDA.Fill(ProductDetailsDS, "spSyncGetData");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Returns before the pass, so nothing is sent when the fill fails.
                return;
            }
            finally
            {
                if (dr.connection != null)
                {
                    dr.connection.Dispose();
                }
            }
            if (ProductDetailsDS.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ProductDetailsDS.Tables[0].Rows.Count; i++)
                {
                    isSucceed = false;
                    try
                    {
                        // One cloud connection per row, disposed in the finally.
                        OpenOnline();
                        SqlCommand spSyncProduct = new SqlCommand("spSyncProductDetailSales", connectionOnline);
                        spSyncProduct.CommandType = CommandType.StoredProcedure;
                        spSyncProduct.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = ProductDetailsDS.Tables[0].Rows[i][0].ToString();
                        // Columns are used out of order: 3 goes to @Charges, 1 to @Value2 and 2 to
                        // @Date2, with a null column 2 sent as DBNull. Column 0 is the product id
                        // and also the @ID for the reset. A DBNull in column 1 or 3 fails the row.
                        spSyncProduct.Parameters.Add("@Charges", SqlDbType.Decimal).Value = Convert.ToDecimal(ProductDetailsDS.Tables[0].Rows[i][3]);
                        spSyncProduct.Parameters.Add("@Value2", SqlDbType.Decimal).Value = Convert.ToDecimal(ProductDetailsDS.Tables[0].Rows[i][1]);
                        if (ProductDetailsDS.Tables[0].Rows[i][2] != DBNull.Value) spSyncProduct.Parameters.Add("@Date2", SqlDbType.SmallDateTime).Value = Convert.ToDateTime(ProductDetailsDS.Tables[0].Rows[i][2]);
                        else spSyncProduct.Parameters.Add("@Date2", SqlDbType.SmallDateTime).Value = DBNull.Value;
                        spSyncProduct.ExecuteNonQuery();
                        // Marks the row so the local reset loop includes it.
                        ProductDetailsDS.Tables[0].Rows[i].SetModified();
                        isSucceed = true;
                        IRow = i;
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        if (connectionOnline != null)
                        {
                            connectionOnline.Dispose();
                        }
                    }
                }
                if (IRow >= 0)
                {
                    // For tableName SalesQty this names spSyncResetSalesQty, run locally.
                    string spSyncProductDetalis = "spSyncReset" + tableName;
                    for (int i = 0; i < ProductDetailsDS.Tables[0].Rows.Count; i++)
                    {
                        if (ProductDetailsDS.Tables[0].Rows[i].RowState != DataRowState.Modified) continue;
                        isSucceedLocal = false;
                        try
                        {
                            dr.Open();
                            SqlCommand spSyncReSet = new SqlCommand(spSyncProductDetalis, dr.connection);
                            spSyncReSet.CommandType = CommandType.StoredProcedure;
                            spSyncReSet.Parameters.Add("@ID", SqlDbType.VarChar).Value = ProductDetailsDS.Tables[0].Rows[i][0].ToString();
                            spSyncReSet.ExecuteNonQuery();
                            isSucceedLocal = true;
                            // One message box per reset row.
                            XtraMessageBox.Show("Up-to-Date", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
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
                // Warns and sets isVerify false only when the last reset attempted failed.
                if (!isSucceedLocal && IRow >= 0)
                {
                    isVerify = false;
                    XtraMessageBox.Show("Please Contact System Provider", "SyncQuatetro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Runs the startup sequence: the local grid first, then the company lookup, then the cloud
        /// grid only if the lookup returned true. The two halves have separate try blocks, so a
        /// failure loading the local list does not stop the cloud side, and a failed lookup leaves
        /// the cloud grid empty without touching the local one. Errors are shown in message boxes
        /// and nothing is rethrown.
        /// </summary>
        private void frmSync_Load(object sender, EventArgs e)
        {
            try
            {
                // dr.Open() comes before SyncLocal, which reads through dr.connection.
                dr.Open();
                SyncLocal();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (dr.connection != null)
                {
                    dr.connection.Close();
                }
            }
            // OpenCompany builds conString, which OpenOnline needs; its own errors are shown
            // inside it and give false, so the cloud block is skipped.
            isSucceed = OpenCompany();
            if (isSucceed)
            {
                try
                {
                    // The order matters: OpenOnline must set connectionOnline before SyncCloud
                    // reads through it.
                    OpenOnline();
                    SyncCloud();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("Error On Loading...\r\n" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    if (connectionOnline != null)
                    {
                        // Closed once the cloud list is loaded; later actions open their own
                        // connections through OpenOnline.
                        connectionOnline.Close();
                    }
                }
            }
        }
    }
}
