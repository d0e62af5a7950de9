/*
 * Backs up the application's SQL Server database to a .bak file from a small form and manages old
 * backup files in the chosen folder. The folder comes either from a settings row read at load into
 * BackDir (default-path mode) or from a typed or browsed path. Several handlers repeat the same
 * count of .bak files whose path contains the catalog name, and that count drives lblOldFile and
 * btnDelete. Back Up hands the folder string to backgroundWorker1, whose DoWork issues BACKUP
 * DATABASE, may run a stored procedure on a second connection, and paces progress reports with
 * short sleeps. Message boxes from the worker go through Invoke, and RunWorkerCompleted re-enables
 * the buttons and recounts files.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Configuration;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using System.Security.Principal;
using System.Security.AccessControl;
namespace Quatetro
{
    public partial class frmBackUp : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Its connection is opened, and closed in finally blocks, both on the UI thread at load
        /// and on the worker thread during a backup.
        /// </summary>
        private Drop dr = new Drop();
        /// <summary>
        /// Read once when the form is created; only the exact string "1" turns on the
        /// stored-procedure step after a backup.
        /// </summary>
        string bUp1 = ConfigurationManager.AppSettings["Backup"];
        /// <summary>
        /// Default backup folder taken from the settings row at load; it stays empty if there is no
        /// row, the column is null or loading fails. It is joined to file names without adding a
        /// separator, so it needs a trailing separator to place files inside the folder.
        /// </summary>
        string BackDir = "";

        public frmBackUp()
        {
            InitializeComponent();
        }

        private void frmBackUp_Load(object sender, EventArgs e) //Form Load
        {
            try
            {
                dr.Open();
                DataSet ds = new DataSet();
                ds = dr.Setting(true);
                // Only the first row is read, and the value at index 21 becomes BackDir when it is
                // not DBNull.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    if (ds.Tables[0].Rows[0][21] != DBNull.Value)
                        BackDir = ds.Tables[0].Rows[0][21].ToString();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error On Loading...\n\r " + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (dr.connection != null)
                {
                    dr.connection.Close();
                }
            }
            // The checkbox starts checked, so the form opens in default-path mode with the manual
            // path inputs disabled.
            txtPath.Enabled = btnBrowse.Enabled = false;
            lblPath.Enabled = true;
            lblPath.Text = BackDir;

            lblOldFile.Text = "0";
            int nBak = 0;
            // A missing or empty BackDir skips the scan, leaving the count at 0 and the delete
            // button disabled.
            if (Directory.Exists(BackDir))
            {
                string[] oFiles =
                   Directory.GetFiles(BackDir);
                foreach (string oFile in
                   oFiles)
                {
                    // The catalog name is matched anywhere in the full path returned by GetFiles,
                    // and the extension test is case-sensitive, so a file ending in ".BAK" is not
                    // counted.
                    if (oFile.Contains(dr.iCatalog()) && (Path.GetExtension(oFile) == ".bak"))
                        nBak++;
                }
            }
            lblOldFile.Text = Convert.ToString(nBak);
            
            if (nBak > 0)
                btnDelete.Enabled = true;
            else
                btnDelete.Enabled = false;
            
        }

        /// <summary>
        /// Resets the bar to a 0–100 percent range (replacing the designer's maximum of 10), picks
        /// the folder and starts the worker.
        /// </summary>
        private void btnBackUp_Click(object sender, EventArgs e) // Back Up
        {
            progressBarControl1.Visible = true;
            progressBarControl1.Properties.Step = 1;
            progressBarControl1.Properties.PercentView = true;
            progressBarControl1.Properties.Minimum = 0;
            progressBarControl1.Properties.Maximum = 100;
            string sDir = "";
            // A typed path gets a backslash appended, while BackDir is used as stored; with the
            // box unchecked and the path empty, sDir stays "" and the worker shows "No Folder
            // Found".
            if (!chbDefault.Checked && txtPath.Text != "")
                sDir = txtPath.Text + @"\";
            else if (chbDefault.Checked)
                sDir = BackDir;
            backgroundWorker1.RunWorkerAsync(sDir);
            // Disabling Back Up keeps a second click from calling RunWorkerAsync on a busy worker,
            // which would throw, and also blocks btnDelete_Click until the run ends.
            pBoxExit.Enabled = btnBackUp.Enabled = false;
        }

        /// <summary>
        /// Deletes every .bak file in the selected folder whose path contains the catalog name,
        /// then resets the count and shows a confirmation.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
                // Back Up is disabled while the worker runs, so this guard keeps deletion from
                // overlapping a backup being written.
                if (btnBackUp.Enabled == true)
                {
                    string sDir = "";
                    if (!chbDefault.Checked && txtPath.Text != "")
                        sDir = txtPath.Text + @"\";
                    else if (chbDefault.Checked)
                        sDir = BackDir;
                    if (Directory.Exists(sDir))
                    {
                        string[] oFiles =
                            Directory.GetFiles(sDir);
                        string fileName = "";
                        foreach (string oFile in
                            oFiles)
                        {
                            if (oFile.Contains(dr.iCatalog()) && (Path.GetExtension(oFile) == ".bak"))
                            {
                                fileName = Path.GetFileName(oFile);
                                // The path is rebuilt from sDir and the bare file name, so it
                                // lands in the folder only when sDir ends in a separator;
                                // exceptions from the delete are not caught here.
                                File.Delete(sDir + fileName);                                
                            }
                        }
                        lblOldFile.Text = "0";
                        btnDelete.Enabled = false;
                        XtraMessageBox.Show("Clear !!!", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            folderBrowserDialog1.ShowDialog();
            // Setting the text fires txtPath_EditValueChanged, which recounts the backups in the
            // picked folder.
            txtPath.Text = folderBrowserDialog1.SelectedPath;   
        }

        private void txtPath_EditValueChanged(object sender, EventArgs e)
        {
            // An empty path leaves the count label and delete button as they were, so clearing the
            // box from chbDefault_CheckedChanged does not undo the recount done there.
            if (txtPath.Text != "")
            {
                int nBak = 0;
                if (Directory.Exists(txtPath.Text + @"\"))
                {
                    string[] oFiles =
                       Directory.GetFiles(txtPath.Text + @"\");
                    foreach (string oFile in
                       oFiles)
                    {
                        if (oFile.Contains(dr.iCatalog()) && (Path.GetExtension(oFile) == ".bak"))
                            nBak++;
                    }
                }
                lblOldFile.Text = Convert.ToString(nBak);
                if (nBak > 0)
                    btnDelete.Enabled = true;
                else
                    btnDelete.Enabled = false;
            }
        }

        private void chbDefault_CheckedChanged(object sender, EventArgs e)
        {
            // Clearing the text fires txtPath_EditValueChanged with an empty path, which does
            // nothing, so the count computed below is the one shown.
            txtPath.Text = "";
            lblOldFile.Text = "0";
            if (chbDefault.Checked)
            {
                txtPath.Enabled = btnBrowse.Enabled = false;
                lblPath.Enabled = true;

                int nBak = 0;
                if (Directory.Exists(BackDir))
                {
                    string[] oFiles =
                       Directory.GetFiles(BackDir);
                    foreach (string oFile in
                       oFiles)
                    {
                        if (oFile.Contains(dr.iCatalog()) && (Path.GetExtension(oFile) == ".bak"))
                            nBak++;
                    }
                }
                lblOldFile.Text = Convert.ToString(nBak);
                if (nBak > 0)
                    btnDelete.Enabled = true;
                else
                    btnDelete.Enabled = false;
            }
            else if (!chbDefault.Checked)
            {
                // In manual mode the count stays at 0 until a path is typed or browsed.
                txtPath.Enabled = btnBrowse.Enabled = true;
                lblPath.Enabled = false;
            }
        }
        
        /// <summary>
        /// Runs on a worker thread with the target folder as its argument. Reported values go 1,
        /// then 0–9, 10–19 and upward to 100; the BACKUP DATABASE command runs after 59 is
        /// reported, and the optional stored-procedure step follows before the 60–79 range.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            string sDir = (string)e.Argument;
            // Reported before the folder check, so the bar moves even when no folder is found.
            backgroundWorker1.ReportProgress(1);
            if (Directory.Exists(sDir))
            {
                int i;
                for (i = 0; i < 10; i++)
                {
                    simulateThread();
                    backgroundWorker1.ReportProgress(i);
                }
                for (i = 10; i < 20; i++)
                {
                    simulateThread();
                    backgroundWorker1.ReportProgress(i);
                }
                // Folder, catalog name and a 14-digit timestamp (day, month, four-digit year,
                // hours, minutes, seconds) are joined with no separators; for sDir "D:\Bak\" and
                // catalog "Shop" the name is "D:\Bak\Shop" followed by those digits and ".bak".
                // The SQL Server process writes to this path.
                string str_filename = string.Format(@"{0}{1}{2}.bak", sDir, dr.iCatalog(), DateTime.Now.ToString("ddMMyyyyHHmmss"));

                for (i = 20; i < 40; i++)
                {
                    simulateThread();
                    backgroundWorker1.ReportProgress(i);
                }
                //<INITIALCATALOG> <TO DISK=PATH>.
                string sql = string.Format("BACKUP DATABASE {0} TO DISK=@disk", dr.iCatalog());
                
                // Only steps 56, 57 and 58 sleep in this range, making six, seven and eight 10 ms
                // calls (60, 70 and 80 ms); the other steps report at once.
                for (i = 40; i < 60; i++)
                {
                    if (i == 56)
                    {
                        simulateThread();
                        simulateThread();
                        simulateThread();
                        simulateThread();
                        simulateThread();
                        simulateThread();
                    }
                    else if(i == 57)
                    {
                        simulateThread();
                        simulateThread();
                        simulateThread();
                        simulateThread();
                        simulateThread();
                        simulateThread();
                        simulateThread();
                    }
                    else if(i == 58)
                    {
                        simulateThread();
                        simulateThread();
                        simulateThread();
                        simulateThread();
                        simulateThread();
                        simulateThread();
                        simulateThread();
                        simulateThread();
                    }
                    backgroundWorker1.ReportProgress(i);
                }
                
                // A failed backup is shown on the UI thread through Invoke, and the worker still
                // goes on through the remaining steps and the optional second phase.
                try
                {
                    dr.Open();
                    SqlCommand cmdbackup = new SqlCommand(sql, dr.connection);
                    // The file path is passed as the @disk parameter, while the catalog name is
                    // formatted into the statement text.
                    cmdbackup.Parameters.AddWithValue("@disk", str_filename);
                    cmdbackup.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    this.Invoke((MethodInvoker)(() => XtraMessageBox.Show("Database Connection Failure \n\r" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error)));
                }
                finally
                {
                    if (dr.connection != null)
                    {
                       dr.connection.Close();
                    }
                }
                    // All four start as empty strings; if fetching the company values fails, the
                    // connection string below is still built and tried with these empties.
                    string cDescription = "";
                    string cUid = cDescription;
                    string cPassword = cDescription;
                    string cName = cDescription;

                       if (bUp1 == "1")
                        {
                            try
                            {
                                dr.Open();
                                // CompanyInfoBackup is called once per value; entries 0, 1 and 2
                                // supply the catalog, user ID and password for the second
                                // connection.
                                cName = dr.CompanyInfoBackup()[0];
                                cUid = dr.CompanyInfoBackup()[1];
                                cPassword = dr.CompanyInfoBackup()[2];
                            }
                            catch (Exception ex)
                            {
                                this.Invoke((MethodInvoker)(() => XtraMessageBox.Show("Database Connection Failure \n\r" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error)));
                            }
                            finally
                            {
                                if (dr.connection != null)
                                {
                                    dr.connection.Close();
                                }
                            }

                            // The dr.dataSource prefix and dr.sInfo suffix are concatenated around
                            // the catalog and credentials, so the prefix must end with a semicolon
                            // for "Initial Catalog" to parse as its own key.
                            string ConnectionString = dr.dataSource + "Initial Catalog =" + cName + ";User ID=" + cUid + ";Password=" + cPassword + ";" + dr.sInfo;
                            SqlConnection connection = new SqlConnection(ConnectionString);
                            try
                            {
                                connection.Open();

                                SqlCommand cmd = connection.CreateCommand();
                                // Runs the stored procedure spUpSalesNew with no parameters; a
                                // failure is shown via Invoke and the connection is closed in
                                // finally.
                                cmd.CommandText = "EXECUTE spUpSalesNew";
                                cmd.ExecuteNonQuery();
                            }
                            catch (Exception ex)
                            {
                                this.Invoke((MethodInvoker)(() => XtraMessageBox.Show("Database Connection Failure \n\r" + ex.Message, dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error)));
                            }
                            finally
                            {
                                if (connection != null)
                                {
                                    connection.Close();
                                }
                            }

                        }

                // Every step sleeps once, and steps 61, 62 and 63 add six, seven and eight more,
                // so they last 70, 80 and 90 ms against 10 ms for the others.
                for (i = 60; i < 80; i++)
                {
                    if (i == 61)
                    {
                        simulateThread();
                        simulateThread();
                        simulateThread();
                        simulateThread();
                        simulateThread();
                        simulateThread();
                    }
                    else if (i == 62)
                    {
                        simulateThread();
                        simulateThread();
                        simulateThread();
                        simulateThread();
                        simulateThread();
                        simulateThread();
                        simulateThread();
                    }
                    else if (i == 63)
                    {
                        simulateThread();
                        simulateThread();
                        simulateThread();
                        simulateThread();
                        simulateThread();
                        simulateThread();
                        simulateThread();
                        simulateThread();
                    }
                    simulateThread();
                    
                    backgroundWorker1.ReportProgress(i);
                }
                // The inclusive bound makes the last report exactly 100.
                for (i = 80; i <= 100; i++)
                {
                    simulateThread();                   
                    backgroundWorker1.ReportProgress(i);
                }
                // Eighteen more 10 ms sleeps, about 180 ms, keep the full bar on screen before
                // RunWorkerCompleted hides it.
                simulateThread();              
                simulateThread();
                simulateThread();
                simulateThread(); 
                simulateThread();
                simulateThread(); 
                simulateThread();
                simulateThread();
                simulateThread(); 
                simulateThread();
                simulateThread();
                simulateThread();
                simulateThread(); 
                simulateThread();
                simulateThread();
                simulateThread(); 
                simulateThread();
                simulateThread();
            }
            else
                this.Invoke((MethodInvoker)(() => XtraMessageBox.Show("No Folder Found !!!", dr.msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error)));
        }

        /// <summary>
        /// Raised on the UI thread, so the bar is set directly; values stay within the 0–100 range
        /// set in btnBackUp_Click.
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBarControl1.Position = e.ProgressPercentage;
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Buttons are re-enabled and the bar hidden only when the run was not cancelled.
            if (!e.Cancelled) //if it is not cancelled completed the backgroundwork.
            {
                pBoxExit.Enabled = btnBackUp.Enabled = true;
                progressBarControl1.Visible = false;
            }

            // Recounts .bak files in the folder chosen now, using the same selection rule as
            // btnBackUp_Click, so the new backup is included in the count.
            string sDir = "";
            if (!chbDefault.Checked && txtPath.Text != "")
                sDir = txtPath.Text + @"\";
            else if (chbDefault.Checked)
                sDir = BackDir;
            int nBak = 0;
            if (Directory.Exists(sDir))
                {
                    string[] oFiles =
                       Directory.GetFiles(sDir);
                    foreach (string oFile in
                       oFiles)
                    {
                        if (oFile.Contains(dr.iCatalog()) && (Path.GetExtension(oFile) == ".bak"))
                            nBak++;
                    }
                }
            lblOldFile.Text = Convert.ToString(nBak);
            if (nBak > 0)
                btnDelete.Enabled = true;
            else
                btnDelete.Enabled = false;
        }

        /// <summary>
        /// Blocks the calling thread for 10 ms; it is called only from DoWork, so pacing the
        /// progress does not freeze the form.
        /// </summary>
        private void simulateThread()
        {
            Thread.Sleep(10);
        }

        /// <summary>
        /// Ends the whole application, not just this form: Application.Exit while a message loop
        /// runs, otherwise Environment.Exit with code 1. The picture is disabled in the designer
        /// and enabled only after a backup completes.
        /// </summary>
        private void pBoxExit_Click(object sender, EventArgs e)
        {
            if (Application.MessageLoop)
            {
                Application.Exit();
            }
            else
            {
                Environment.Exit(1);
            }
        }

        /// <summary>
        /// Handler for the hidden Test button: builds an allow-full-control rule for the Everyone
        /// SID and one for the current user, adds the first to the FileSecurity object read for the
        /// fixed path, then deletes that file. I/O and access errors are shown in a message box;
        /// other exceptions are not caught.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            try
            {
                string fileName = "C:\\\\Quatetro\\Quatetro.exe";

                // Get a FileSecurity object that represents the  
                // current security settings.  
                FileSecurity fSecurity = File.GetAccessControl(fileName);

                // Add the FileSystemAccessRule to the security settings.  
                SecurityIdentifier sid = new SecurityIdentifier(WellKnownSidType.WorldSid, null);
                // Get the current user.  
                WindowsIdentity identity = WindowsIdentity.GetCurrent();
                SecurityIdentifier user = identity.User;

                FileSystemRights rights = FileSystemRights.FullControl;
                FileSystemAccessRule uRule = new FileSystemAccessRule(sid, rights, AccessControlType.Allow);

                FileSystemAccessRule uRule2 = new FileSystemAccessRule(user, rights, AccessControlType.Allow);
                fSecurity.AddAccessRule(uRule);

                File.Delete(fileName);
                MessageBox.Show("Done!");
            }
            catch (IOException e1)
            {
                MessageBox.Show(e1.Message);
            }
            catch (UnauthorizedAccessException e2)
            {
                MessageBox.Show(e2.Message);
            }
        }
    }
}
