/*
 * Gathers data-access and helper routines for a DevExpress WinForms front end. Settings come from
 * the application config through field initializers, and every query method runs on the public
 * connection field, which the caller must assign and open first. The combo-filling methods all
 * share the subReader field, so one must finish before the next starts; each closes its reader
 * before it returns. Category lists come from tbl_Category1 by a fixed category, and cascading
 * lists come from tbl_Category2, keyed by the parent combo's selection. Encrypt and Decrypt
 * underpin the admin check and LicenceType, which decodes licence columns of the branch row with a
 * disk serial as the key; RoundingValue rounds money to 0.05, and the entry-number methods derive
 * the next IDs from row counts.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.IO;
using System.Management;
using System.Security.Cryptography;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;

namespace Quatetro
{
    partial class Drop
    {
        #region Fields...
        //Connection String to POS Company
        public SqlConnection connection;
        /// <summary>
        /// Read once when a Drop is constructed. If the ConStrCompany entry is missing, the indexer
        /// returns null and construction throws NullReferenceException.
        /// </summary>
        public string conStringCompany = ConfigurationManager.ConnectionStrings["ConStrCompany"].ConnectionString;
        //Connection String to POS Company

        public string conString1 = "Data Source=devhost.example\\SQLEXPRESS;Initial Catalog = POS; Integrated Security=true";
        
        public string conStr1 = "Data Source=sqlhost.example,1234;Initial Catalog = PrileVel;User ID=<db-user>;Password=<db-password>; Persist Security Info=False"; 
        /// <summary>
        /// conStrOnline holds the same literal as conStr1 and is the string checkOnline opens.
        /// </summary>
        public string conStrOnline = "Data Source=sqlhost.example,1234;Initial Catalog = PrileVel;User ID=<db-user>;Password=<db-password>; Persist Security Info=False";
        /// <summary>
        /// dataSource and sInfo are connection-string fragments, not complete connection strings.
        /// </summary>
        public string dataSource = "Data Source=devhost.example\\SQLEXPRESS;";
        public string sInfo = "Persist Security Info=False";

        /// <summary>
        /// Each AppSettings field below holds the raw string, or null when its key is absent;
        /// nothing in this file parses or checks them.
        /// </summary>
        public string dbTarget = ConfigurationManager.AppSettings["DBTarget"];
        public string CloudID = ConfigurationManager.AppSettings["CloudID"];
        public string dBaseTarget = ConfigurationManager.AppSettings["DBaseTarget"];
        public string topMarginX = ConfigurationManager.AppSettings["TopMargin"];
        public string bottomMarginX = ConfigurationManager.AppSettings["BottomMargin"];
        public string leftMarginX = ConfigurationManager.AppSettings["LeftMargin"];
        public string pageHeaderHeightX = ConfigurationManager.AppSettings["PageHeaderHeight"];
        public string pageFooterHeightX = ConfigurationManager.AppSettings["PageFooterHeight"];
        public string msgTitle = ConfigurationManager.AppSettings["Title"];
        public string showOrder = ConfigurationManager.AppSettings["ShowOrder"];
        public string counter = ConfigurationManager.AppSettings["Counter"];
        public string BranchName = string.Empty;

        /// <summary>
        /// Template names are kept as read; no file lookup happens here.
        /// </summary>
        public string TemplateInvoice = ConfigurationManager.AppSettings["InvoiceTemplate"];
        public string TemplateCN = ConfigurationManager.AppSettings["CNTemplate"];
        public string TemplateDotmatrix = ConfigurationManager.AppSettings["DotMatrixTemplate"];

        public string StrFormat = ConfigurationManager.AppSettings["StrFormat"];

        #region AppSetting Values
        /// <summary>
        /// LicenceType compares this to "2" and "3". Either value makes it fall back to the serial
        /// stored in the branch row and drop the serial-mismatch status.
        /// </summary>
        public string _CHOOSECOMPANY = ConfigurationManager.AppSettings["ChangeCompany"];
        public string BID = ConfigurationManager.AppSettings["BID"];
        #endregion

        /// <summary>
        /// One reader field serves all combo-filling methods. Each method opens it on connection,
        /// drains it and closes it; this frees the connection for the next command, because an open
        /// SqlDataReader blocks other commands on the same connection unless MARS is enabled.
        /// </summary>
        SqlDataReader subReader = null;

        #endregion

        #region Constructor
        /// <summary>
        /// Does no work itself: configuration is read by the field initializers, and connection is
        /// left null until a caller assigns and opens it.
        /// </summary>
        public Drop()
        {
        }
        #endregion

        #region Check Online

        /// <summary>
        /// Tests whether the server in conStrOnline is reachable by opening a fresh connection. It
        /// returns true on success and false on any exception, such as a timeout, a login failure
        /// or a network error.
        /// </summary>
        public bool checkOnline()
        {
            SqlConnection cn = new SqlConnection(conStrOnline);
            try
            {
                cn.Open();
                return true;
            }
            catch
            {
                return false;
            }
        }

        #endregion

        #region Config File KeyValue
        //Key Value to AppConfing File
        public string KeyValue(string keyName, bool isCounter)
        {
            // Runs spConfigSearch with the key name, the Counter setting and the isCounter flag,
            // then returns column 0 of the first row as text. An empty result gives an empty
            // string, and so does a DBNull cell, since DBNull.ToString() is empty.
            string keyValue = string.Empty;
            SqlDataAdapter da = new SqlDataAdapter("spConfigSearch", connection);
            da.SelectCommand.CommandType = CommandType.StoredProcedure;
            da.SelectCommand.Parameters.Add("@KeyName", SqlDbType.VarChar).Value = keyName;
            da.SelectCommand.Parameters.Add("@Counters", SqlDbType.VarChar).Value = counter;
            da.SelectCommand.Parameters.Add("@isCounter", SqlDbType.Bit).Value = isCounter;
            DataSet ds = new DataSet();
            da.Fill(ds, "spConfigSearch");
            if (ds.Tables[0].Rows.Count > 0)
                keyValue = ds.Tables[0].Rows[0][0].ToString();
            return keyValue;
        }
        //Key Value to AppConfing File
        #endregion

        #region iCatalog

        public string iCatalog()
        {
            // SqlConnectionStringBuilder parses conString and exposes its Initial Catalog; a
            // malformed string makes the builder throw ArgumentException.
            SqlConnectionStringBuilder sqlBuilder = new SqlConnectionStringBuilder(conString);
            return sqlBuilder.InitialCatalog;
        }

        #endregion

        #region SerialBIOS
        
        public string SerialBIOS()
        {
            // The value is the VolumeSerialNumber of the first Win32_LogicalDisk instance WMI
            // returns; the loop breaks after that one disk.
            string volumename = "";

            // Any WMI failure is swallowed, so callers get an empty string both on error and when
            // no disk is listed. LicenceType treats empty as having no current serial.
            try
            {
                string wmiQuery = "SELECT * FROM Win32_LogicalDisk";
                ManagementObjectSearcher searcher = new ManagementObjectSearcher(wmiQuery);
                foreach (ManagementObject wmi_HD in searcher.Get())
                {
                    volumename = Convert.ToString(wmi_HD["VolumeSerialNumber"]);
                    break;
                }
            }
            catch { }
            return volumename;
        }

        #endregion

        #region Encryption and Decryption
        //Encrypt
        public string Encrypt(string toEncrypt, bool useHashing, string enkey)
        {
            // Triple DES in ECB mode with PKCS7 padding. The UTF-8 plaintext is padded to a
            // multiple of 8 bytes and the ciphertext is returned as Base64, so a 5-byte input
            // gives 8 cipher bytes, which encode to a 12-character string.
            byte[] keyArray;
            byte[] toEncryptArray = Encoding.UTF8.GetBytes(toEncrypt);
            string key = enkey;
            //If hashing use get hashcode regards to your key
            if (useHashing)
            {
                MD5CryptoServiceProvider hashmd5 = new MD5CryptoServiceProvider();
                // MD5 yields 16 bytes, which TripleDES accepts as a two-key key, so any key string
                // of any length works when hashing is on.
                keyArray = hashmd5.ComputeHash(UTF8Encoding.UTF8.GetBytes(key));
                hashmd5.Clear();
            }
            else
                //If not hashing then get the bytes of the password
                keyArray = UTF8Encoding.UTF8.GetBytes(key);
            // Without hashing, the raw UTF-8 key bytes are used, and assigning tdes.Key throws
            // CryptographicException unless they are exactly 16 or 24 bytes long.
            TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider();
            tdes.Key = keyArray;
            // ECB encrypts each 8-byte block on its own and needs no IV, so Decrypt can rebuild
            // the transform from the key alone.
            tdes.Mode = CipherMode.ECB;
            tdes.Padding = PaddingMode.PKCS7;

            ICryptoTransform cTransform = tdes.CreateEncryptor();
            byte[] resultArray =
              cTransform.TransformFinalBlock(toEncryptArray, 0,
              toEncryptArray.Length);
            tdes.Clear();
            return Convert.ToBase64String(resultArray, 0, resultArray.Length);
        }
        //Decrypt
        public string Decrypt(string cipherString, bool useHashing, string dekey)
        {
            // Mirror of Encrypt: the key derivation, mode and padding must match, so useHashing
            // and the key string have to equal the values used when the text was encrypted.
            byte[] keyArray;
            // Throws FormatException if cipherString is not valid Base64.
            byte[] toEncryptArray = Convert.FromBase64String(cipherString);
            System.Configuration.AppSettingsReader settingReader = new AppSettingsReader();
            string key = dekey;
            //If hashing was used get the hash code with regards to your key
            if (useHashing)
            {
                MD5CryptoServiceProvider hashmd5 = new MD5CryptoServiceProvider();
                keyArray = hashmd5.ComputeHash(UTF8Encoding.UTF8.GetBytes(key));
                hashmd5.Clear();
            }
            else
                //If hashing was not implemented get the byte code of the key
                keyArray = UTF8Encoding.UTF8.GetBytes(key);
            TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider();
            tdes.Key = keyArray;
            tdes.Mode = CipherMode.ECB;
            tdes.Padding = PaddingMode.PKCS7;

            ICryptoTransform cTransform = tdes.CreateDecryptor();
            // With a wrong key the PKCS7 padding check usually fails and TransformFinalBlock
            // throws CryptographicException; LicenceType swallows this, while AdminAccount lets it
            // propagate.
            byte[] resultArray = cTransform.TransformFinalBlock(
                                 toEncryptArray, 0, toEncryptArray.Length);
            tdes.Clear();
            // The bytes are read back as UTF-8, matching how Encrypt encoded them.
            return UTF8Encoding.UTF8.GetString(resultArray);
        }
        #endregion

        #region Sales Reprint
        //Reprint Sales
        public void ReprintSales(string RecNo, string EditBy)
        {
            // Calls spUpdateSalesReprint for one receipt number and editor. ExecuteNonQuery needs
            // connection open, with no other reader active on it.
            SqlCommand cmd = new SqlCommand("spUpdateSalesReprint", connection);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add("@RecNo", SqlDbType.VarChar).Value = RecNo;
            cmd.Parameters.Add("@EditBy", SqlDbType.VarChar).Value = EditBy;
            cmd.ExecuteNonQuery();
        }
        #endregion
        
        #region Fill Category

        //Nationality
        public void Nationality(ComboBoxEdit nation)
        {
            // Pattern shared by the tbl_Category1 fillers: clear the items and text, read the item
            // column for one fixed category, add each value in the order the server returns it,
            // then close subReader.
            nation.Properties.Items.Clear();
            nation.Text = string.Empty;
            SqlCommand cmd = new SqlCommand("SELECT item FROM tbl_Category1 WHERE category = 'Nationality' ", connection);
            subReader = cmd.ExecuteReader();
            if (subReader != null)
            {
                while (subReader.Read())
                {
                    nation.Properties.Items.Add(subReader["item"]);
                }
            }
            if (subReader != null)
            {
                subReader.Close();
            }
        }
        //UserID List
        public void UserList(ComboBoxEdit uList)
        {
            // Runs spUserID as a text batch and lists its UserID column. Unlike the tbl_Category1
            // fillers, it leaves the combo's Text unchanged.
            uList.Properties.Items.Clear();
            SqlCommand cmd = connection.CreateCommand();
            cmd.CommandText = "EXECUTE spUserID";
            subReader = cmd.ExecuteReader();
            if (subReader != null) while (subReader.Read())
                    uList.Properties.Items.Add(subReader["UserID"]);
            if (subReader != null) subReader.Close();
        }
        //Get Version
        public string VersionInfo()
        {
            // Reads the first row of spCompany and returns column 22 by position; no row, or a
            // null cell, gives "0". The index ties this method to the column order of the
            // procedure's result.
            SqlDataAdapter da = new SqlDataAdapter("spCompany", connection);
            da.SelectCommand.CommandType = CommandType.StoredProcedure;
            DataSet ds = new DataSet();
            da.Fill(ds, "spCompany");
            if (ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0][22] != DBNull.Value)
                return ds.Tables[0].Rows[0][22].ToString();
            else
                return "0";
        }

        //Multi Printer Feature
        public void MultiPrinterList(ComboBoxEdit uList)
        {
            uList.Properties.Items.Clear();
            SqlCommand cmd = connection.CreateCommand();
            // The procedure gets @Mode typed as Char with the value "1"; the first column of every
            // returned row is listed.
            cmd.CommandText = "EXEC spPrinterList @Mode";
            cmd.Parameters.Add("@Mode", SqlDbType.Char).Value = "1";
            subReader = cmd.ExecuteReader();
            if (subReader != null) while (subReader.Read())
                    uList.Properties.Items.Add(subReader[0]);
            if (subReader != null) subReader.Close();
        }
        //Counter List
        public void CounterName(ComboBoxEdit uList)
        {
            uList.Properties.Items.Clear();
            // All is added before the counter names, so it is always the first entry.
            uList.Properties.Items.Add("All");
            SqlCommand cmd = connection.CreateCommand();
            cmd.CommandText = "EXECUTE spCounterName";
            subReader = cmd.ExecuteReader();
            if (subReader != null) while (subReader.Read())
                    uList.Properties.Items.Add(subReader["CounterName"]);
            if (subReader != null) subReader.Close();
        }
        //Reason for Credit Notes
        public void CreditNotesReason(ComboBoxEdit uList)
        {
            uList.Properties.Items.Clear();
            SqlCommand cmd = connection.CreateCommand();
            // Lists the Reason column returned by spReasonCN.
            cmd.CommandText = "EXECUTE spReasonCN";
            subReader = cmd.ExecuteReader();
            if (subReader != null) while (subReader.Read())
                    uList.Properties.Items.Add(subReader["Reason"]);
            if (subReader != null) subReader.Close();
        }
        //Department
        public void Department(ComboBoxEdit dept)
        {
            // Same pattern as Nationality, for the Department category.
            dept.Properties.Items.Clear();
            dept.Text = string.Empty;
            SqlCommand cmd = new SqlCommand("SELECT item FROM tbl_Category1 WHERE category = 'Department' ", connection);
            subReader = cmd.ExecuteReader();
            if (subReader != null)
            {
                while (subReader.Read())
                {
                    dept.Properties.Items.Add(subReader["item"]);
                }
            }
            if (subReader != null)
            {
                subReader.Close();
            }
        }
        //Religion
        public void Religion(ComboBoxEdit Religion)
        {
            Religion.Properties.Items.Clear();
            Religion.Text = string.Empty;
            SqlCommand cmd = new SqlCommand("SELECT item FROM tbl_Category1 WHERE category = 'Religion' ", connection);
            subReader = cmd.ExecuteReader();
            if (subReader != null)
            {
                while (subReader.Read())
                {
                    Religion.Properties.Items.Add(subReader["item"]);
                }
            }
            if (subReader != null)
            {
                subReader.Close();
            }
        }
        //Designation
        public void Designation(ComboBoxEdit Designation)
        {
            Designation.Properties.Items.Clear();
            Designation.Text = string.Empty;
            SqlCommand cmd = new SqlCommand("SELECT item FROM tbl_Category1 WHERE category = 'Designation' ", connection);
            subReader = cmd.ExecuteReader();
            if (subReader != null)
            {
                while (subReader.Read())
                {
                    Designation.Properties.Items.Add(subReader["item"]);
                }
            }
            if (subReader != null)
            {
                subReader.Close();
            }
        }
        //Salutation
        public void Salutation(ComboBoxEdit Salutation)
        {
            Salutation.Properties.Items.Clear();
            Salutation.Text = string.Empty;
            // Salutation takes its entries from the Prefix category.
            SqlCommand cmd = new SqlCommand("SELECT item FROM tbl_Category1 WHERE category = 'Prefix' ", connection);
            subReader = cmd.ExecuteReader();
            if (subReader != null)
            {
                while (subReader.Read())
                {
                    Salutation.Properties.Items.Add(subReader["item"]);
                }
            }
            if (subReader != null)
            {
                subReader.Close();
            }
        }
        #endregion

        #region Licence System
        
        //Fill Licence Datatable
        public DataTable LicenceTable()
        {
            // Returns the first result table of spBranch for the configured BID, which is the same
            // row LicenceType decodes.
            SqlDataAdapter da = new SqlDataAdapter("spBranch", connection);
            da.SelectCommand.CommandType = CommandType.StoredProcedure;
            da.SelectCommand.Parameters.Add("@a1", SqlDbType.VarChar).Value = BID;
            DataSet ds = new DataSet();
            da.Fill(ds, "spBranch");
            DataTable dt = ds.Tables[0];
            return dt;
        }
        #endregion
        #region User Access
        
        //Check Admin Account
        public bool AdminAccount(string uID)
        {
            // The decryption key is the user ID with "1988" appended, so each user's stored type
            // value is bound to that user's own ID.
            string FPassWord = uID + "1988";
            string FP = "0";
            SqlCommand cmd = connection.CreateCommand();
            cmd.CommandText = "EXECUTE spFindUserType @UserID";
            cmd.Parameters.Add("@UserID", SqlDbType.VarChar).Value = uID;
            Object Fn = new Object();
            // spFindUserType returns one encrypted value; when it is DBNull, FP stays "0" and the
            // method returns false.
            Fn = cmd.ExecuteScalar();
            if (Fn != DBNull.Value)
                FP = Decrypt(Convert.ToString(Fn), true, FPassWord);
            // The decrypted text must parse as a 16-bit integer: zero gives false and any other
            // value gives true, so "1" gives true and "0" gives false. Text that is not numeric
            // throws FormatException.
            return Convert.ToBoolean(Convert.ToInt16(FP));
        }
        //User Access List
        public DataTable UserAccess(string uID)
        {
            string FPassWord = uID + "1988";
            // Returns the first table from spUserAccess for the user, unfiltered.
            SqlDataAdapter da = new SqlDataAdapter("spUserAccess", connection);
            da.SelectCommand.CommandType = CommandType.StoredProcedure;
            da.SelectCommand.Parameters.Add("@UserID", SqlDbType.VarChar).Value = uID;
            DataSet ds = new DataSet();
            da.Fill(ds, "spUserAccess");
            return ds.Tables[0];
        }
        #endregion
        #region Security
        //License System

        public string[] LicenceType()
        {
            // The returned array is positional: [0] status (ID, SID, Register, Go or Renewal), [1]
            // and [2] days left, [3] expiry text, [4] decrypted licence text, [5] the serial used
            // as key. These defaults come back unchanged when spBranch returns no row.
            string ID = "ID";
            string LType = "0";
            string LRenewal = "0";
            string LDate = "----";
            string Licence1 = "XXXX";
            string wmiSer = "";
            string wmiSerOLD = "";
            //Read Company record
            SqlDataAdapter da = new SqlDataAdapter("spBranch", connection);
            da.SelectCommand.CommandType = CommandType.StoredProcedure;
            da.SelectCommand.Parameters.Add("@a1", SqlDbType.VarChar).Value = BID;
            DataSet ds = new DataSet();
            da.Fill(ds, "spBranch");
            DataTable dt = ds.Tables[0];
            if (dt.Rows.Count > 0)
            {
                string wmiHDName = "";
                // Current disk serial; it stays empty if SerialBIOS fails, and then the stored
                // serial remains the key.
                try { wmiHDName = SerialBIOS(); }
                catch { }
                try
                {
                    // Column 5 holds the stored serial and seeds both wmiSer and wmiSerOLD.
                    if (dt.Rows[0][5] != DBNull.Value && dt.Rows[0][5].ToString() != "")
                        wmiSerOLD = wmiSer = dt.Rows[0][5].ToString();
                    if (wmiHDName != "")
                    {
                        // A current serial of three or more characters that differs from the
                        // stored one sets status SID, which skips all decoding below. Either way,
                        // the current serial becomes the key; for example, stored "AB12" and
                        // current "CD34" give SID.
                        if (wmiHDName.Length > 2 && wmiHDName != wmiSer)
                        { ID = "SID"; }
                        wmiSer = wmiHDName;
                    }
                    // ChangeCompany values 2 and 3 undo that step: the stored serial becomes the
                    // key again and the status resets to ID.
                    if (_CHOOSECOMPANY == "2" || _CHOOSECOMPANY == "3")
                    {
                        wmiSer = wmiSerOLD;
                        ID = "ID";
                    }
                    if (ID != "SID")
                    {
                        //Licence Salt Key
                        if (wmiSer != "" && dt.Rows[0][4] != DBNull.Value && dt.Rows[0][4].ToString() != "")
                            Licence1 = Decrypt(dt.Rows[0][4].ToString(), true, wmiSer);
                        //Check Can be run for One Month -
                        if (wmiSer != "" && dt.Rows[0][4] == DBNull.Value || dt.Rows[0][4].ToString() == "")
                            ID = "ID";
                        //Period Expiired 
                        else if (wmiSer != "" && dt.Rows[0][3] == DBNull.Value || dt.Rows[0][3].ToString() == "" || dt.Rows[0][1] == DBNull.Value || dt.Rows[0][1].ToString() == "")
                            ID = "Register";
                        else if (wmiSer != "" && dt.Rows[0][3] != DBNull.Value && dt.Rows[0][3].ToString() != "" && dt.Rows[0][1] != DBNull.Value && dt.Rows[0][1].ToString() != "")
                        {
                            // Reached with a non-empty serial and columns 1, 3 and 4 all filled.
                            // Column 3 decrypts to a day-month-year digit string: characters 0-1
                            // are the day, 2-3 the month and 4-7 the year, so "01023456" gives day
                            // 1, month 2, year 3456.
                            string inputrowinfo = Decrypt(dt.Rows[0][3].ToString(), true, wmiSer);
                            int rego1 = Convert.ToInt32(inputrowinfo.Substring(0, 2));
                            int rego2 = Convert.ToInt32(inputrowinfo.Substring(2, 2));
                            int rego3 = Convert.ToInt32(inputrowinfo.Substring(4, 4));
                            // A day or month out of range throws ArgumentOutOfRangeException. The
                            // catch below then keeps the earlier status and leaves LDate as ----.
                            DateTime theDate = new DateTime(rego3, rego2, rego1);
                            // The format uses the culture's abbreviated month name, so the example
                            // above becomes 01Feb3456 under an English culture.
                            LDate = string.Format("{0:ddMMMyyyy}", theDate);
                            // Days remaining, truncated toward zero, so 8.9 days ahead gives 8.
                            // More than 8 gives Go; 8 or fewer, including negative values for a
                            // past date, gives Renewal.
                            int test = (int)theDate.Subtract(DateTime.Now).TotalDays;

                            if (test > 8)
                            {
                                ID = "Go";
                            }
                            else if (test <= 8)
                            {
                                ID = "Renewal";
                            }
                            // Both day-count slots of the result get the same value.
                            LRenewal = Convert.ToString(test);
                            LType = Convert.ToString(test);
                        }
                    }
                }
                catch { }
            }
            return new string[] { ID, LType, LRenewal, LDate, Licence1, wmiSer };
        }
        //Round figure
        public decimal[] RoundingValue(decimal amt)
        {
            // Rounds an amount to the nearest 0.05 by its second decimal digit and returns
            // [rounded amount, adjustment]. Digits 1 and 6 subtract 0.01, 2 and 7 subtract 0.02, 3
            // and 8 add 0.02, 4 and 9 add 0.01, and 0 and 5 are left alone; so 10.23 gives {10.25,
            // 0.02} and 10.27 gives {10.25, -0.02}.
            decimal CR = 0.00m;
            decimal roundvalue = 0.00m;
            CR = roundvalue;
            // Math.Round on decimal uses banker's rounding by default, so 1.005 becomes 1.00 and
            // 1.015 becomes 1.02 before the digit check.
            decimal fAmt = Math.Round(amt, 2);
            // The split depends on the current culture: where the decimal separator is a comma,
            // value has only one element and the amount comes back unadjusted.
            string[] value = Convert.ToString(fAmt).Split('.');
            string value1 = "";
            if (value.Length == 2)
                value1 = value[1].Substring(1);
            if (value1 != "" && value1 != "5" && value1 != "0" && value1.Length == 1)
            {
                if (Convert.ToInt32(value1) == 1 || Convert.ToInt32(value1) == 6)
                {
                    roundvalue = -.01m;
                    fAmt = fAmt - 0.01m;
                    CR = Math.Round(fAmt, 2);
                }
                else if (Convert.ToInt32(value1) == 2 || Convert.ToInt32(value1) == 7)
                {
                    roundvalue = -0.02m;
                    fAmt = fAmt - 0.02m;
                    CR = Math.Round(fAmt, 2);
                }
                else if (Convert.ToInt32(value1) == 3 || Convert.ToInt32(value1) == 8)
                {
                    roundvalue = 0.02m;
                    fAmt = fAmt + 0.02m;
                    CR = Math.Round(fAmt, 2);
                }
                else if (Convert.ToInt32(value1) == 4 || Convert.ToInt32(value1) == 9)
                {
                    roundvalue = 0.01m;
                    fAmt = fAmt + 0.01m;
                    CR = Math.Round(fAmt, 2);
                }
            }
            else
                CR = fAmt;
            return new decimal[] { CR, roundvalue };
        }

        //License Key to compare
        public string LicenceKey(string value)
        {
            // Hands the value to Checksum with its Type2 algorithm and returns the string
            // CreateNumberString builds from the checksum number, with arguments 16 and true.
            Checksum objChecksum = new Checksum();
            uint lngChecksum;
            string strResult = "";


            // select Type 2 as checksum calculation method
            objChecksum.ChecksumAlgorithm = Checksum.ChecksumType.Type2;

            objChecksum.CalculateChecksum(value);

            lngChecksum = objChecksum.ChecksumNumber;
            strResult = objChecksum.CreateNumberString(lngChecksum, 16, true);
            return strResult;
        }
        #endregion

        #region Student Detail

        /// <summary>
        /// Same tbl_Category1 pattern, for the Community category.
        /// </summary>
        public void Community(ComboBoxEdit Community)
        {
            Community.Properties.Items.Clear();
            Community.Text = string.Empty;
            SqlCommand cmd = new SqlCommand("SELECT item FROM tbl_Category1 WHERE category = 'Community' ", connection);
            subReader = cmd.ExecuteReader();
            if (subReader != null)
            {
                while (subReader.Read())
                {
                    Community.Properties.Items.Add(subReader["item"]);
                }
            }
            if (subReader != null)
            {
                subReader.Close();
            }
        }

        /// <summary>
        /// The category name here contains a space and must match the table exactly.
        /// </summary>
        public void MotherTongue(ComboBoxEdit MotherTongue)
        {
            MotherTongue.Properties.Items.Clear();
            MotherTongue.Text = string.Empty;
            SqlCommand cmd = new SqlCommand("SELECT item FROM tbl_Category1 WHERE category = 'Mother Tongue' ", connection);
            subReader = cmd.ExecuteReader();
            if (subReader != null)
            {
                while (subReader.Read())
                {
                    MotherTongue.Properties.Items.Add(subReader["item"]);
                }
            }
            if (subReader != null)
            {
                subReader.Close();
            }
        }

        #endregion

        #region StaffDetail
        /// <summary>
        /// Cascading lists: the trimmed selection of the parent combo is the category key in
        /// tbl_Category2, so Nationality feeds State, State feeds District, and District feeds
        /// Village. The parent must have a selection; otherwise SelectedItem is null and the
        /// ToString call throws NullReferenceException.
        /// </summary>
        public void State(ComboBoxEdit State, ComboBoxEdit nation)
        {
            State.Properties.Items.Clear();
            // Clearing Text as well as the items drops a previous choice that may not belong to
            // the new parent.
            State.Text = string.Empty;
            SqlCommand cmd = new SqlCommand("SELECT item FROM tbl_Category2 WHERE category = @category ", connection);
            cmd.Parameters.Add("@category", SqlDbType.VarChar).Value = nation.SelectedItem.ToString().Trim();
            subReader = cmd.ExecuteReader();
            if (subReader != null)
            {
                while (subReader.Read())
                {
                    State.Properties.Items.Add(subReader["item"]);
                }
            }
            if (subReader != null)
            {
                subReader.Close();
            }
        }

        /// <summary>
        /// The same lookup one level down, keyed by the selected state.
        /// </summary>
        public void District(ComboBoxEdit District, ComboBoxEdit State)
        {
            District.Properties.Items.Clear();
            District.Text = string.Empty;
            SqlCommand cmd = new SqlCommand("SELECT item FROM tbl_Category2 WHERE category = @category ", connection);
            cmd.Parameters.Add("@category", SqlDbType.VarChar).Value = State.SelectedItem.ToString().Trim();
            subReader = cmd.ExecuteReader();
            if (subReader != null)
            {
                while (subReader.Read())
                {
                    District.Properties.Items.Add(subReader["item"]);
                }
            }
            if (subReader != null)
            {
                subReader.Close();
            }
        }

        /// <summary>
        /// The lowest level of the chain, keyed by the selected district.
        /// </summary>
        public void Village(ComboBoxEdit Village, ComboBoxEdit District)
        {
            Village.Properties.Items.Clear();
            Village.Text = string.Empty;
            SqlCommand cmd = new SqlCommand("SELECT item FROM tbl_Category2 WHERE category = @category ", connection);
            cmd.Parameters.Add("@category", SqlDbType.VarChar).Value = District.SelectedItem.ToString().Trim();
            subReader = cmd.ExecuteReader();
            if (subReader != null)
            {
                while (subReader.Read())
                {
                    Village.Properties.Items.Add(subReader["item"]);
                }
            }
            if (subReader != null)
            {
                subReader.Close();
            }
        }

        #endregion

        #region Fee Settings

        /// <summary>
        /// Same tbl_Category1 pattern, for the Currency category.
        /// </summary>
        public void CurrencySign(ComboBoxEdit cSign)
        {
            cSign.Properties.Items.Clear();
            cSign.Text = string.Empty;
            SqlCommand cmd = new SqlCommand("SELECT item FROM tbl_Category1 WHERE category = 'Currency' ", connection);
            subReader = cmd.ExecuteReader();
            if (subReader != null)
            {
                while (subReader.Read())
                {
                    cSign.Properties.Items.Add(subReader["item"]);
                }
            }
            if (subReader != null)
            {
                subReader.Close();
            }
        }

        //Fee Subscription
        public void Subscription(ComboBoxEdit sub)
        {
            // Same tbl_Category1 pattern, for the Subscription category.
            sub.Properties.Items.Clear();
            sub.Text = string.Empty;
            SqlCommand cmd = new SqlCommand("SELECT item FROM tbl_Category1 WHERE category = 'Subscription' ", connection);
            subReader = cmd.ExecuteReader();
            if (subReader != null)
            {
                while (subReader.Read())
                {
                    sub.Properties.Items.Add(subReader["item"]);
                }
            }
            if (subReader != null)
            {
                subReader.Close();
            }
        }

        //Receipt Mode
        public void ReceiptMode(ComboBoxEdit RMode)
        {
            RMode.Properties.Items.Clear();
            RMode.Text = string.Empty;
            // Items from two categories are merged, so subscription names appear among the receipt
            // modes in whatever order the server returns them.
            SqlCommand cmd = new SqlCommand("SELECT item FROM tbl_Category1 WHERE category = 'Receipt Mode' OR category = 'Subscription' ", connection);
            subReader = cmd.ExecuteReader();
            if (subReader != null)
            {
                while (subReader.Read())
                {
                    RMode.Properties.Items.Add(subReader["item"]);
                }
            }
            if (subReader != null)
            {
                subReader.Close();
            }
        }

        #endregion

        #region Book Detail

        public void Category(ComboBoxEdit cmbBox)
        {
            cmbBox.Properties.Items.Clear();
            cmbBox.Text = string.Empty;
            SqlCommand cmd = new SqlCommand("SELECT item FROM tbl_Category1 WHERE category = 'Item' ", connection);
            subReader = cmd.ExecuteReader();
            if (subReader != null)
            {
                while (subReader.Read())
                {
                    cmbBox.Properties.Items.Add(subReader["item"]);
                }
            }
            if (subReader != null)
            {
                subReader.Close();
            }
        }

        /// <summary>
        /// Fills a grid repository combo from tbl_Group.GroupName. It clears the repository item's
        /// Name, not any displayed text.
        /// </summary>
        public void GroupRep(DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmbBox)
        {
            cmbBox.Items.Clear();
            cmbBox.Name = string.Empty;
            SqlCommand cmd = new SqlCommand("SELECT GroupName FROM tbl_Group ", connection);
            subReader = cmd.ExecuteReader();
            if (subReader != null)
            {
                while (subReader.Read())
                {
                    cmbBox.Items.Add(subReader["GroupName"]);
                }
            }
            if (subReader != null)
            {
                subReader.Close();
            }
        }

        public void Item(ComboBoxEdit cmbBox, string Items)
        {
            cmbBox.Properties.Items.Clear();
            cmbBox.Text = string.Empty;
            SqlCommand cmd = new SqlCommand("SELECT item FROM tbl_Category2 WHERE category = @category ", connection);
            // A null Items value is sent as an empty category, which matches only tbl_Category2
            // rows whose category is empty.
            cmd.Parameters.Add("@category", SqlDbType.VarChar).Value = Items ?? string.Empty;
            subReader = cmd.ExecuteReader();
            if (subReader != null)
            {
                while (subReader.Read())
                {
                    cmbBox.Properties.Items.Add(subReader["item"]);
                }
            }
            if (subReader != null)
            {
                subReader.Close();
            }
        }

        public void Subject(ComboBoxEdit cmbBox)
        {
            cmbBox.Properties.Items.Clear();
            cmbBox.Text = string.Empty;
            // Same tbl_Category1 pattern, for the Academic Subject category.
            SqlCommand cmd = new SqlCommand("SELECT item FROM tbl_Category1 WHERE category = 'Academic Subject' ", connection);
            subReader = cmd.ExecuteReader();
            if (subReader != null)
            {
                while (subReader.Read())
                {
                    cmbBox.Properties.Items.Add(subReader["item"]);
                }
            }
            if (subReader != null)
            {
                subReader.Close();
            }
        }


        #endregion

        #region Payment

        public void Particular(ComboBoxEdit cmbBox)
        {
            cmbBox.Properties.Items.Clear();
            cmbBox.Text = string.Empty;
            // Same tbl_Category1 pattern, for the Fee category.
            SqlCommand cmd = new SqlCommand("SELECT item FROM tbl_Category1 WHERE category = 'Fee' ", connection);
            subReader = cmd.ExecuteReader();
            if (subReader != null)
            {
                while (subReader.Read())
                {
                    cmbBox.Properties.Items.Add(subReader["item"]);
                }
            }
            if (subReader != null)
            {
                subReader.Close();
            }
        }

        #endregion

        #region ID Creation System
        
        /// <summary>
        /// The next number is the row count plus one, so 41 rows give "42"; the whole name column
        /// is fetched only so its rows can be counted.
        /// </summary>
        public string StaffEntryNo()
        {
            SqlDataAdapter ad = new SqlDataAdapter("select name from tbl_StaffRegistration", connection);
            DataSet ds = new DataSet();
            ad.Fill(ds);
            int k = Convert.ToInt32(ds.Tables[0].Rows.Count) + 1;
            return Convert.ToString(k);
        }

        /// <summary>
        /// Same counting rule, applied to student registrations.
        /// </summary>
        public string StudentEntryNo()
        {
            SqlDataAdapter ad = new SqlDataAdapter("select name from tbl_StudentRegistration", connection);
            DataSet ds = new DataSet();
            ad.Fill(ds);
            int k = Convert.ToInt32(ds.Tables[0].Rows.Count) + 1;
            return Convert.ToString(k);
        }

        public string StudentID(string std, string cStd)
        {
            // Counts this calendar year's registrations for class cStd. The year is written into
            // the SQL as text, while cStd goes in as a parameter, with null sent as empty.
            SqlDataAdapter ad = new SqlDataAdapter("select name from tbl_StudentRegistration where cur_std = @cStd AND year(date) = '" + DateTime.Now.Year.ToString() + "'  ", connection);
            ad.SelectCommand.Parameters.Add("@cStd", SqlDbType.VarChar).Value = cStd ?? string.Empty;
            DataSet ds = new DataSet();
            ad.Fill(ds);
            //threedigit
            string stdthreedigit;
            //twodigit
            string stdtwodigit;

            // The two pads keep the sequence at three digits up to 999: a count of 4 gives
            // "00"+"5" = "005", 9 gives "0"+"10" = "010", and 12 gives "0"+"13" = "013"; from 99
            // on there is no pad, so 150 gives "151".
            if (ds.Tables[0].Rows.Count < 9)
            {
                stdthreedigit = "0";
            }
            else
                stdthreedigit = string.Empty;
            if (ds.Tables[0].Rows.Count < 99)
            {
                stdtwodigit = "0";
            }
            else
                stdtwodigit = string.Empty;
            // The result is the two-digit year, then std, then the padded sequence, so std "A"
            // with 4 earlier rows gives yy followed by "A005".
            return string.Format("{0:yy}", DateTime.Now) + std + stdtwodigit + stdthreedigit + Convert.ToString(ds.Tables[0].Rows.Count + 1);
        }
        #endregion
        #region NumericConvertion
        /// <summary>
        /// Words for 0 through 19, indexed by value.
        /// </summary>
        private string[] _smallNumbers = new string[] { 
        "Zero", "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine", "Ten", "Eleven", "Twelve", "Thirteen", "Fourteen", "Fifteen", 
        "Sixteen", "Seventeen", "Eighteen", "Nineteen" 
    };

        /// <summary>
        /// Tens words indexed by the tens digit; slots 0 and 1 are empty because values under 20
        /// come from _smallNumbers.
        /// </summary>
        private string[] _tens = new string[] { 
        string.Empty, string.Empty, "Twenty", "Thirty", "Forty", "Fifty", "Sixty", "Seventy", "Eighty", "Ninety" 
    };

        /// <summary>
        /// Scale words for each group of three digits: index 0 for units, 1 Thousand, 2 Million, 3
        /// Billion.
        /// </summary>
        private string[] _scaleNumbers = new string[] { 
        string.Empty, "Thousand", "Million", "Billion" 
    };
        #endregion
    }
    //End Drop Class
}
