/*
 * Reads fiscal-year totals, opening balances, company settings and dropdown lists from SQL Server,
 * builds company connection strings, spells amounts in words using crore and lakh groups, and
 * generates padded temporary IDs. Most query methods run on the shared connection field, so Open
 * or Open1 has to run first; OpenCompany opens that field itself but closes it before returning.
 * The list methods park their reader in the shared subReader field and close it before returning,
 * which frees the connection for the next command. The number-to-words methods index the
 * _smallNumbers and _tens arrays by digit values worked out with integer division and remainder.
 */
#region NameSpaces
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
#endregion

namespace Quatetro
{
    internal partial class Drop
    {
        #region Dashboard
        /// <summary>
        /// Returns the balance for the current June-to-May fiscal year as receipts minus expenses
        /// plus the sum of all opening balances, prefixed with "RS". For example, receipts 1000,
        /// expenses 250 and opening balances 100 give "RS 850.00".
        /// </summary>
        public string TotalBalance()
        {
            string date1 = String.Format("{0:MM}", DateTime.Now);
            string date2 = String.Format("{0:yyyy}", DateTime.Now);

            string Year = string.Empty;
            string Year2 = string.Empty;

            // Months 6 to 12 start the fiscal year in the current year. In month 3 of year Y the
            // window runs from 06/01 of Y-1 to 05/31 of Y, and in month 7 of Y it runs from 06/01
            // of Y to 05/31 of Y+1.
            if (Convert.ToInt32(date1) > 5)
            {
                Year = String.Format("{0:yyyy}", DateTime.Now);
                Year2 = String.Format("{0:yyyy}", DateTime.Now.AddYears(+1));
            }
            else
            {
                Year = String.Format("{0:yyyy}", DateTime.Now.AddYears(-1));
                Year2 = String.Format("{0:yyyy}", DateTime.Now);
            }

            // The bounds are built in month/day/year order and placed as literals in the WHERE
            // clauses below. BETWEEN includes both end days.
            string _date = "06/01/" + Year + "";
            string _date1 = "05/31/" + Year2 + "";



            double Total;

            //Total Receipt For this year
            SqlDataAdapter _adp = new SqlDataAdapter("select Total from tbl_ReceiptPeople WHERE Date BETWEEN '" + _date + "' AND '" + _date1 + "' AND (Status = '1' OR Status = '0') ", connection);

            DataSet _ds = new DataSet();
            _adp.Fill(_ds);
            if (_ds.Tables[0].Rows.Count > 0)
            {
                SqlDataAdapter _adp1 = new SqlDataAdapter("select SUM(Total) from tbl_ReceiptPeople WHERE Date BETWEEN '" + _date + "' AND '" + _date1 + "' AND (Status = '1' OR Status = '0') ", connection);

                DataSet _ds1 = new DataSet();
                _adp1.Fill(_ds1);
                // An aggregate query returns a single row, so this is the normal path once rows
                // exist.
                if (_ds1.Tables[0].Rows.Count > 0)
                {
                    Total = Convert.ToDouble(_ds1.Tables[0].Rows[0][0]);
                }
                else
                {
                    Total = 0;
                }
            }
            else
            {
                Total = 0;
            }




            double Total1;

            //Total Expense For this year
            SqlDataAdapter _adp2 = new SqlDataAdapter("select Amt from tbl_DailyExpense WHERE Date BETWEEN '" + _date + "' AND '" + _date1 + "' AND (Status = '1' OR Status = '0') ", connection);

            DataSet _ds2 = new DataSet();
            _adp2.Fill(_ds2);
            if (_ds2.Tables[0].Rows.Count > 0)
            {
                SqlDataAdapter _adp3 = new SqlDataAdapter("select SUM(Amt) from tbl_DailyExpense WHERE Date BETWEEN '" + _date + "' AND '" + _date1 + "' AND (Status = '1' OR Status = '0') ", connection);

                DataSet _ds3 = new DataSet();
                _adp3.Fill(_ds3);
                if (_ds3.Tables[0].Rows.Count > 0)
                {
                    Total1 = Convert.ToDouble(_ds3.Tables[0].Rows[0][0]);
                }
                else
                {
                    Total1 = 0;
                }
            }
            else
            {
                Total1 = 0;
            }




            double Total3;

            //Previous Balance
            SqlDataAdapter _adp4 = new SqlDataAdapter("select SUM(PreBalance) from tbl_PreBalance", connection);

            DataSet _ds4 = new DataSet();
            _adp4.Fill(_ds4);
            // Here the NULL that SUM returns on an empty table is checked directly, instead of
            // running a separate existence query first.
            if (_ds4.Tables[0].Rows.Count > 0 && _ds4.Tables[0].Rows[0][0] != DBNull.Value)
            {
                Total3 = Convert.ToDouble(_ds4.Tables[0].Rows[0][0]);
            }
            else
            {
                Total3 = 0;
            }




            // The format has three sections, for positive, negative and zero values. For example,
            // 1234567.5 prints "1,234,567.50", -50 prints "-50.00" and zero prints "0.00".
            return "RS " + String.Format("{0:#,##0.00;-#,##0.00;0.00}", Total - Total1 + Total3);
        }
        /// <summary>
        /// Same fiscal-year window and arithmetic as TotalBalance. Receipts are limited to modes
        /// Zakath or Zakath-1, expenses to category Zakath, and the opening balance is the single
        /// Zakath row of tbl_PreBalance rather than the sum of all rows.
        /// </summary>
        public string ZakathBalance()
        {
            string date1 = String.Format("{0:MM}", DateTime.Now);
            string date2 = String.Format("{0:yyyy}", DateTime.Now);

            string Year = string.Empty;
            string Year2 = string.Empty;

            if (Convert.ToInt32(date1) > 5)
            {
                Year = String.Format("{0:yyyy}", DateTime.Now);
                Year2 = String.Format("{0:yyyy}", DateTime.Now.AddYears(+1));
            }
            else
            {
                Year = String.Format("{0:yyyy}", DateTime.Now.AddYears(-1));
                Year2 = String.Format("{0:yyyy}", DateTime.Now);
            }

            string _date = "06/01/" + Year + "";
            string _date1 = "05/31/" + Year2 + "";



            double Total;

            //Total Receipt For this year
            SqlDataAdapter _adp = new SqlDataAdapter("select Total from tbl_ReceiptPeople WHERE Date BETWEEN '" + _date + "' AND '" + _date1 + "' AND (Status = '1' OR Status = '0') AND (Mode = 'Zakath' OR Mode = 'Zakath-1') ", connection);

            DataSet _ds = new DataSet();
            _adp.Fill(_ds);
            if (_ds.Tables[0].Rows.Count > 0)
            {
                SqlDataAdapter _adp1 = new SqlDataAdapter("select SUM(Total) from tbl_ReceiptPeople WHERE Date BETWEEN '" + _date + "' AND '" + _date1 + "' AND (Status = '1' OR Status = '0') AND (Mode = 'Zakath' OR Mode = 'Zakath-1') ", connection);

                DataSet _ds1 = new DataSet();
                _adp1.Fill(_ds1);
                if (_ds1.Tables[0].Rows.Count > 0)
                {
                    Total = Convert.ToDouble(_ds1.Tables[0].Rows[0][0]);
                }
                else
                {
                    Total = 0;
                }
            }
            else
            {
                Total = 0;
            }




            double Total1;

            //Total Expense For this year
            SqlDataAdapter _adp2 = new SqlDataAdapter("select Amt from tbl_DailyExpense WHERE Date BETWEEN '" + _date + "' AND '" + _date1 + "' AND (Status = '1' OR Status = '0') AND Category = 'Zakath' ", connection);

            DataSet _ds2 = new DataSet();
            _adp2.Fill(_ds2);
            if (_ds2.Tables[0].Rows.Count > 0)
            {
                SqlDataAdapter _adp3 = new SqlDataAdapter("select SUM(Amt) from tbl_DailyExpense WHERE Date BETWEEN '" + _date + "' AND '" + _date1 + "' AND (Status = '1' OR Status = '0') AND Category = 'Zakath' ", connection);

                DataSet _ds3 = new DataSet();
                _adp3.Fill(_ds3);
                if (_ds3.Tables[0].Rows.Count > 0)
                {
                    Total1 = Convert.ToDouble(_ds3.Tables[0].Rows[0][0]);
                }
                else
                {
                    Total1 = 0;
                }
            }
            else
            {
                Total1 = 0;
            }




            double Total3;

            //Previous Balance
            SqlDataAdapter _adp4 = new SqlDataAdapter("select PreBalance from tbl_PreBalance WHERE Description = 'Zakath' ", connection);

            DataSet _ds4 = new DataSet();
            _adp4.Fill(_ds4);
            // Takes the value from the first row returned. If several rows carry this description,
            // only that one counts, and there is no DBNull check here, unlike TotalBalance.
            if (_ds4.Tables[0].Rows.Count > 0)
            {
                Total3 = Convert.ToDouble(_ds4.Tables[0].Rows[0][0]);
            }
            else
            {
                Total3 = 0;
            }




            return "RS " + String.Format("{0:#,##0.00;-#,##0.00;0.00}", Total - Total1 + Total3);
        }
        #endregion

        #region Backup
        /// <summary>
        /// Runs spCompanySetup and returns columns 14, 15 and 16 of its first row as subject, from
        /// address and body, in that order. If there is no row, all three are empty strings.
        /// </summary>
        public string[] CompanyInfoBackup()
        {
            // EmailBody starts as the empty string, because EmailFromAddress is empty when it is
            // copied.
            string EmailFromAddress = "", EmailSubject = "", EmailBody = EmailFromAddress;

            SqlDataAdapter _adp = new SqlDataAdapter("spCompanySetup", connection);
            _adp.SelectCommand.CommandType = CommandType.StoredProcedure;
            DataSet _ds = new DataSet();
            _adp.Fill(_ds, "spCompanySetup");
            DataTable _dt = _ds.Tables[0];

            if (_dt.Rows.Count > 0)
            {
                EmailSubject = _dt.Rows[0][14].ToString();
                EmailFromAddress = _dt.Rows[0][15].ToString();
                EmailBody = _dt.Rows[0][16].ToString();
            }
            // The array order matters to callers. Index 0 holds column 14, index 1 holds column 15
            // and index 2 holds column 16.
            return new string[] { EmailSubject, EmailFromAddress, EmailBody };
        }
        #endregion
        
        #region Drop Downs
        #region Generic
        
        /// <summary>
        /// Fills the combo box from spCompanyList using the connection passed in, not the shared
        /// field, so the caller must open it first. The reader here is local, not the subReader
        /// field.
        /// </summary>
        public void CompanyList(ComboBoxEdit cmb, SqlConnection con)
        {
            SqlDataReader subReader = null;
            cmb.Properties.Items.Clear();

            SqlCommand _command = con.CreateCommand();
            _command.CommandText = "EXECUTE spCompanyList";
            subReader = _command.ExecuteReader();

            if (subReader != null)
            {
                while (subReader.Read())
                {
                    // Adds the raw first-column value as the item object, not a string.
                    cmb.Properties.Items.Add(subReader[0]);
                }
            }
            if (subReader != null) subReader.Close();
        }
        #endregion

        #region Database

        #region Create connection

        /// <summary>
        /// Replaces the shared connection with a new one built from conString. OpenCompany fills
        /// conString, so it has to succeed before this is called.
        /// </summary>
        public void Open()
        {
            connection = new SqlConnection(conString);
            connection.Open();
        }
        #endregion

        #region Bulk Insert

        /// <summary>
        /// Sets XPO's default connection string to conString, for later XPO sessions that rely on
        /// the default. It opens nothing here.
        /// </summary>
        public void OpenBulk()
        {
            XpoDefault.ConnectionString = conString;
        }
        #endregion

        #region Find Company
        /// <summary>
        /// Looks up CompanyID through spFindCompany on the company catalog connection and builds
        /// conString for that company's database. Returns true only when enough settings were found
        /// to form a usable connection string. When it returns, the shared connection is closed, so
        /// Open must follow before other queries run.
        /// </summary>
        public bool OpenCompany(string CompanyID)
        {
            #region Variables
            string ServerName = String.Empty;
            string DBName = String.Empty;
            string User = String.Empty;
            string Password = String.Empty;
            string DBPassword = String.Empty;
            // Cleared first, so a failed lookup leaves conString empty rather than pointing at the
            // previously opened company.
            conString = String.Empty;
            bool state = false;
            bool WIsSQL = false;
            // All three flags start false. A NULL column therefore means SQL login and no
            // persisted security info.
            bool hasPassword = WIsSQL;
            bool isPersist = hasPassword;
            #endregion
            
            #region Password Prefix

            // When StrFormat is "1", the catalog connection string is rebuilt with its password
            // carrying the same four-character prefix that is added below to company passwords. A
            // password that already starts with the prefix is not prefixed again.
            if (StrFormat == "1")
            {
                SqlConnectionStringBuilder _sqlStg = new SqlConnectionStringBuilder(conStringCompany);
                string _password = string.Empty;

                // The length test comes first because Substring(0, 4) throws on strings shorter
                // than four characters. Passwords of three characters or fewer are therefore left
                // unchanged.
                if (_sqlStg.Password.Length > 3 && _sqlStg.Password.Substring(0, 4) != "1203")
                    _password = "1203" + _sqlStg.Password;
                else
                    _password = _sqlStg.Password;

                // Only these five settings are copied into the new builder, so any other keyword
                // in conStringCompany is dropped from the rebuilt string.
                SqlConnectionStringBuilder _build = new SqlConnectionStringBuilder
                {
                    DataSource = _sqlStg.DataSource,
                    InitialCatalog = _sqlStg.InitialCatalog,
                    UserID = _sqlStg.UserID,
                    Password = _password,
                    PersistSecurityInfo = _sqlStg.PersistSecurityInfo
                };

                conStringCompany = _build.ConnectionString;
            }


            #endregion

            try
            {
                // The shared connection field is reassigned to the catalog. The finally block
                // closes it on every path.
                connection = new SqlConnection(conStringCompany);
                connection.Open();

                #region Fetch Company DB Info
                SqlDataAdapter _adp = new SqlDataAdapter("spFindCompany", connection);
                _adp.SelectCommand.CommandType = CommandType.StoredProcedure;
                _adp.SelectCommand.Parameters.Add("@CompanyID", SqlDbType.VarChar).Value = CompanyID;
                DataSet _ds = new DataSet();
                _adp.Fill(_ds, "spFindCompany");

                // With no matching row, state stays false and conString stays empty.
                if (_ds.Tables[0].Rows.Count > 0)
                {
                    #region Filling Variables for Database
                    // Column 1 has no DBNull check. DBNull.ToString() gives an empty string, so a
                    // NULL leaves BranchName empty.
                    BranchName = _ds.Tables[0].Rows[0][1].ToString();

                    if (_ds.Tables[0].Rows[0][2] != DBNull.Value)
                        ServerName = _ds.Tables[0].Rows[0][2].ToString();

                    if (_ds.Tables[0].Rows[0][3] != DBNull.Value)
                        DBName = _ds.Tables[0].Rows[0][3].ToString();

                    if (_ds.Tables[0].Rows[0][4] != DBNull.Value)
                    {
                        // Any nonzero value becomes true. True here selects Windows (integrated)
                        // authentication below.
                        int WIsSQLFetch = Convert.ToInt32(_ds.Tables[0].Rows[0][4]);
                        hasPassword = Convert.ToBoolean(WIsSQLFetch);
                    }

                    if (_ds.Tables[0].Rows[0][5] != DBNull.Value)
                    {
                        int WIsSQLFetch = Convert.ToInt32(_ds.Tables[0].Rows[0][5]);
                        isPersist = Convert.ToBoolean(WIsSQLFetch);
                    }

                    if (_ds.Tables[0].Rows[0][6] != DBNull.Value)
                        User = _ds.Tables[0].Rows[0][6].ToString();

                    // The stored password is prefixed before use. Password is therefore non-empty
                    // whenever column 7 is not NULL, even if the stored value is empty.
                    if (_ds.Tables[0].Rows[0][7] != DBNull.Value)
                        Password = "1203" + _ds.Tables[0].Rows[0][7].ToString();

                    if (_ds.Tables[0].Rows[0][8] != DBNull.Value)
                        DBPassword = _ds.Tables[0].Rows[0][7].ToString();
                    #endregion
                    
                    #region SQL Server Authentication
                        // hasPassword false means a SQL Server login, using the user name,
                        // password and persist flag from the row.
                        if (!hasPassword)
                        {
                            SqlConnectionStringBuilder _build = new SqlConnectionStringBuilder
                            {
                                DataSource = ServerName,
                                InitialCatalog = DBName,
                                UserID = User,
                                Password = Password,
                                PersistSecurityInfo = isPersist
                            };

                            conString = _build.ConnectionString;
                        }
                    #endregion

                    #region Windows Authentication
                        else
                        {
                            // With integrated security no user name or password is added to the
                            // string.
                            SqlConnectionStringBuilder _build = new SqlConnectionStringBuilder
                            {
                                DataSource = ServerName,
                                InitialCatalog = DBName,
                                IntegratedSecurity = hasPassword,
                            };

                            conString = _build.ConnectionString;
                        }
                    #endregion

                    #region Validity Check
                    // A result counts as valid only with both a server and a database name, plus
                    // either integrated security or a non-empty user and password.
                    if (ServerName != string.Empty && DBName != string.Empty && (hasPassword || (User != string.Empty && Password != string.Empty)))
                            state = true;
                    #endregion
                }
                #endregion

            }
            catch (Exception ex)
            {
                // Any failure, such as opening the catalog or running the procedure, is shown to
                // the user and returns false instead of throwing.
                XtraMessageBox.Show("Company Fetching Problem Occured...\r\n" + ex.Message, msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (connection != null)
                {
                    connection.Close();
                }
            }
            return state;
        }
        #endregion

        /// <summary>
        /// Opens the shared connection from conStr1 instead of conString, replacing whatever
        /// connection the field held.
        /// </summary>
        public void Open1()
        {
            connection = new SqlConnection(conStr1);
            connection.Open();
        }
        #endregion
        #endregion

        #region Convert Big Numbers to Text

        #region Number
        /// <summary>
        /// Returns the entry at index 4 of _tens.
        /// </summary>
        public string numb()
        {
            return _tens[4];
        }
        #endregion

        #region Tens
        /// <summary>
        /// Spells a two-digit numeric string. Exact values 10 to 20 and multiples of ten up to 90
        /// have their own names; any other positive value is split into its tens digit plus "0" and
        /// its last digit. For example, "47" becomes tens("40") + " " + ones("7"). Zero returns
        /// null.
        /// </summary>
        public string tens(string digit)
        {
            int digt = Convert.ToInt32(digit);
            string name = null;
            switch (digt)
            {
                case 10:
                    name = "Ten";
                    break;
                case 11:
                    name = "Eleven";
                    break;
                case 12:
                    name = "Twelve";
                    break;
                case 13:
                    name = "Thirteen";
                    break;
                case 14:
                    name = "Fourteen";
                    break;
                case 15:
                    name = "Fifteen";
                    break;
                case 16:
                    name = "Sixteen";
                    break;
                case 17:
                    name = "Seventeen";
                    break;
                case 18:
                    name = "Eighteen";
                    break;
                case 19:
                    name = "Nineteen";
                    break;
                case 20:
                    name = "Twenty";
                    break;
                case 30:
                    name = "Thirty";
                    break;
                case 40:
                    name = "Fourty";
                    break;
                case 50:
                    name = "Fifty";
                    break;
                case 60:
                    name = "Sixty";
                    break;
                case 70:
                    name = "Seventy";
                    break;
                case 80:
                    name = "Eighty";
                    break;
                case 90:
                    name = "Ninety";
                    break;
                default:
                    if (digt > 0)
                    {
                        // This recursion ends after one level, because the rebuilt string always
                        // ends in "0" and so matches a multiple-of-ten case for leading digits 1
                        // to 9.
                        name = tens(digit.Substring(0, 1) + "0") + " " + ones(digit.Substring(1));
                    }
                    break;
            }
            return name;
        }
        #endregion

        #region Ones
        /// <summary>
        /// Maps 1 to 9 to their names. Zero or any other value returns an empty string, not null as
        /// tens does.
        /// </summary>
        public string ones(string digit)
        {
            int digt = Convert.ToInt32(digit);
            string name = string.Empty;
            switch (digt)
            {
                case 1:
                    name = "One";
                    break;
                case 2:
                    name = "Two";
                    break;
                case 3:
                    name = "Three";
                    break;
                case 4:
                    name = "Four";
                    break;
                case 5:
                    name = "Five";
                    break;
                case 6:
                    name = "Six";
                    break;
                case 7:
                    name = "Seven";
                    break;
                case 8:
                    name = "Eight";
                    break;
                case 9:
                    name = "Nine";
                    break;
            }
            return name;
        }
        #endregion

        /// <summary>
        /// Spells a whole number in crore (10,000,000), lakh (100,000), thousand and hundred
        /// groups, then appends a space and Suffix. Both country branches run the same steps, so a
        /// change to one has to be made in the other to keep the output the same for every country.
        /// Input is expected to be non-negative, since negative values give negative array indexes.
        /// </summary>
        public string NumberToWord(int threeDigits, string Country, string Suffix)
        {
            if (Country.ToUpper() == "MALAYSIA")
            {
                string ThreeDigitWord = string.Empty;

                //Quantity of Crore
                int PartCrore = threeDigits / 10000000;
                int RemainderCrore = threeDigits % 10000000;
                if (PartCrore != 0)
                {
                    ThreeDigitWord = ThreeDigitWord + _smallNumbers[(PartCrore)] + " Crore ";
                    if (RemainderCrore != 0)
                    {
                        ThreeDigitWord += "";
                    }
                }

                //Quantity of Lakh
                int PartOfLakh = RemainderCrore / 100000;
                int PartOfLakh11 = RemainderCrore / 1000000;
                int RemainderLakh = RemainderCrore % 100000;
                int RemainderLakh1 = RemainderCrore % 1000000;
                int PartOfLakh2 = RemainderLakh1 / 100000;

                #region Lakh < 20
                if (PartOfLakh != 0 && PartOfLakh < 20)
                {
                    ThreeDigitWord = ThreeDigitWord + _smallNumbers[(PartOfLakh)] + " Lakh ";
                    if (RemainderLakh != 0)
                    {
                        ThreeDigitWord += "";
                    }
                }
                #endregion

                #region Lakh >= 20
                else if (PartOfLakh != 0 && (PartOfLakh >= 20 && PartOfLakh < 100))
                {
                    // Counts of 20 or more are split into a tens index and a units index, such as
                    // 25 into _tens[2] and _smallNumbers[5]. A count like 30 passes index 0 to
                    // _smallNumbers.
                    ThreeDigitWord = ThreeDigitWord + _tens[PartOfLakh11] + " " + _smallNumbers[(PartOfLakh2)] + " Lakh ";
                    if (RemainderLakh != 0)
                    {
                        ThreeDigitWord += "";
                    }
                }
                #endregion

                //Quantity of Thousand
                int PartOfThousand = RemainderLakh / 1000;
                int PartOfThousand11 = RemainderLakh / 10000;
                int RemainderThousand = RemainderLakh % 1000;
                int RemainderThousand1 = RemainderLakh % 10000;
                int PartOfThousand2 = RemainderThousand1 / 1000;

                #region Thousand < 20
                if (PartOfThousand != 0 && PartOfThousand < 20)
                {
                    ThreeDigitWord = ThreeDigitWord + _smallNumbers[(PartOfThousand)] + " Thousand ";
                    if (RemainderThousand != 0)
                    {
                        ThreeDigitWord += "";
                    }
                }
                #endregion

                #region Thousand >= 20
                else if (PartOfThousand != 0 && (PartOfThousand >= 20 && PartOfThousand < 100))
                {
                    // Unlike the lakh group, a zero units digit takes its own branch here. So 30
                    // thousand adds only _tens[3], with no _smallNumbers entry.
                    if (PartOfThousand2 != 0)
                    {
                        ThreeDigitWord = ThreeDigitWord + _tens[PartOfThousand11] + " " + _smallNumbers[(PartOfThousand2)] + " Thousand ";
                    }
                    else if (PartOfThousand2 == 0)
                    {
                        ThreeDigitWord = ThreeDigitWord + _tens[PartOfThousand11] + "  Thousand ";
                    }

                    if (RemainderThousand != 0)
                    {
                        ThreeDigitWord += "";
                    }
                }
                #endregion

                //Quantity of Hundred
                int PartOfHundred = RemainderThousand / 100;
                int LastThreeDigit = RemainderThousand % 100;
                if (PartOfHundred != 0)
                {
                    ThreeDigitWord = ThreeDigitWord + _smallNumbers[(PartOfHundred)] + " Hundred";
                    if (LastThreeDigit != 0)
                    {
                        ThreeDigitWord += " and ";
                    }
                }

                //Quantity of Tens
                int TensPart = LastThreeDigit / 10;
                int UnitPart = LastThreeDigit % 10;
                // From 20 upward the tens word comes from _tens, with an optional units word.
                // Values 1 to 19 index _smallNumbers directly, so that array needs at least 20
                // entries. For example, 67 gives _tens[6] plus _smallNumbers[7], and 13 gives
                // _smallNumbers[13].
                if (TensPart >= 2)
                {
                    ThreeDigitWord += _tens[TensPart];
                    if (UnitPart != 0)
                    {
                        ThreeDigitWord = ThreeDigitWord + " " + _smallNumbers[(UnitPart)];
                    }
                }
                else
                {
                    if (LastThreeDigit != 0)
                    {
                        ThreeDigitWord = ThreeDigitWord + _smallNumbers[LastThreeDigit] + " ";
                    }
                }

                // For input 0 nothing was added, so the result is just a space followed by Suffix.
                return ThreeDigitWord + " " + Suffix;
            }
            else
            {
                #region Else
                string ThreeDigitWord = string.Empty;

                //Quantity of Crore
                int PartCrore = threeDigits / 10000000;
                int RemainderCrore = threeDigits % 10000000;
                if (PartCrore != 0)
                {
                    ThreeDigitWord = ThreeDigitWord + _smallNumbers[(PartCrore)] + " Crore ";
                    if (RemainderCrore != 0)
                    {
                        ThreeDigitWord += "";
                    }
                }

                //Quantity of Lakh
                int PartOfLakh = RemainderCrore / 100000;
                int PartOfLakh11 = RemainderCrore / 1000000;
                int RemainderLakh = RemainderCrore % 100000;
                int RemainderLakh1 = RemainderCrore % 1000000;
                int PartOfLakh2 = RemainderLakh1 / 100000;

                #region Lakh < 20
                if (PartOfLakh != 0 && PartOfLakh < 20)
                {
                    ThreeDigitWord = ThreeDigitWord + _smallNumbers[(PartOfLakh)] + " Lakh ";
                    if (RemainderLakh != 0)
                    {
                        ThreeDigitWord += "";
                    }
                }
                #endregion

                #region Lakh >= 20
                else if (PartOfLakh != 0 && (PartOfLakh >= 20 && PartOfLakh < 100))
                {
                    ThreeDigitWord = ThreeDigitWord + _tens[PartOfLakh11] + " " + _smallNumbers[(PartOfLakh2)] + " Lakh ";
                    if (RemainderLakh != 0)
                    {
                        ThreeDigitWord += "";
                    }
                }
                #endregion

                //Quantity of Thousand
                int PartOfThousand = RemainderLakh / 1000;
                int PartOfThousand11 = RemainderLakh / 10000;
                int RemainderThousand = RemainderLakh % 1000;
                int RemainderThousand1 = RemainderLakh % 10000;
                int PartOfThousand2 = RemainderThousand1 / 1000;

                #region Thousand < 20
                if (PartOfThousand != 0 && PartOfThousand < 20)
                {
                    ThreeDigitWord = ThreeDigitWord + _smallNumbers[(PartOfThousand)] + " Thousand ";
                    if (RemainderThousand != 0)
                    {
                        ThreeDigitWord += "";
                    }
                }
                #endregion

                #region Thousand >= 20
                else if (PartOfThousand != 0 && (PartOfThousand >= 20 && PartOfThousand < 100))
                {
                    if (PartOfThousand2 != 0)
                    {
                        ThreeDigitWord = ThreeDigitWord + _tens[PartOfThousand11] + " " + _smallNumbers[(PartOfThousand2)] + " Thousand ";
                    }
                    else if (PartOfThousand2 == 0)
                    {
                        ThreeDigitWord = ThreeDigitWord + _tens[PartOfThousand11] + "  Thousand ";
                    }

                    if (RemainderThousand != 0)
                    {
                        ThreeDigitWord += "";
                    }
                }
                #endregion

                //Quantity of Hundred
                int PartOfHundred = RemainderThousand / 100;
                int LastThreeDigit = RemainderThousand % 100;
                if (PartOfHundred != 0)
                {
                    ThreeDigitWord = ThreeDigitWord + _smallNumbers[(PartOfHundred)] + " Hundred";
                    if (LastThreeDigit != 0)
                    {
                        ThreeDigitWord += " and ";
                    }
                }

                //Quantity of Tens
                int TensPart = LastThreeDigit / 10;
                int UnitPart = LastThreeDigit % 10;
                if (TensPart >= 2)
                {
                    ThreeDigitWord += _tens[TensPart];
                    if (UnitPart != 0)
                    {
                        ThreeDigitWord = ThreeDigitWord + " " + _smallNumbers[(UnitPart)];
                    }
                }
                else
                {
                    if (LastThreeDigit != 0)
                    {
                        ThreeDigitWord = ThreeDigitWord + _smallNumbers[LastThreeDigit] + " ";
                    }
                }

                return ThreeDigitWord + " " + Suffix;
                #endregion
            }
        }

        /// <summary>
        /// Uses the same crore, lakh, thousand, hundred and tens split as NumberToWord, but adds no
        /// suffix. It also inserts " and " after every group that has a nonzero remainder after it.
        /// For example, 1500 gives _smallNumbers[1] + " Thousand " + " and " + _smallNumbers[5] + "
        /// Hundred", while 1000 stops after " Thousand ".
        /// </summary>
        public string ThreeDigitGroupToWords(int threeDigits)
        {
            string ThreeDigitWord = string.Empty;

            //Quantity of Crore
            int PartCrore = threeDigits / 10000000;
            int RemainderCrore = threeDigits % 10000000;
            if (PartCrore != 0)
            {
                ThreeDigitWord = ThreeDigitWord + _smallNumbers[(PartCrore)] + " Crore ";
                if (RemainderCrore != 0)
                {
                    // The joining " and " is added only when something follows, so a round value
                    // such as 20000000 ends without it.
                    ThreeDigitWord += " and ";
                }
            }

            //Quantity of Lakh
            int PartOfLakh = RemainderCrore / 100000;
            int PartOfLakh11 = RemainderCrore / 1000000;
            int RemainderLakh = RemainderCrore % 100000;
            int RemainderLakh1 = RemainderCrore % 1000000;
            int PartOfLakh2 = RemainderLakh1 / 100000;

            #region Lakh < 20
            if (PartOfLakh != 0 && PartOfLakh < 20)
            {
                ThreeDigitWord = ThreeDigitWord + _smallNumbers[(PartOfLakh)] + " Lakh ";
                if (RemainderLakh != 0)
                {
                    ThreeDigitWord += " and ";
                }
            }
            #endregion

            #region Lakh >= 20
            else if (PartOfLakh != 0 && (PartOfLakh >= 20 && PartOfLakh < 100))
            {
                ThreeDigitWord = ThreeDigitWord + _tens[PartOfLakh11] + " " + _smallNumbers[(PartOfLakh2)] + " Lakh ";
                if (RemainderLakh != 0)
                {
                    ThreeDigitWord += " and ";
                }
            }
            #endregion

            //Quantity of Thousand
            int PartOfThousand = RemainderLakh / 1000;
            int PartOfThousand11 = RemainderLakh / 10000;
            int RemainderThousand = RemainderLakh % 1000;
            int RemainderThousand1 = RemainderLakh % 10000;
            int PartOfThousand2 = RemainderThousand1 / 1000;

            #region Thousand < 20
            if (PartOfThousand != 0 && PartOfThousand < 20)
            {
                ThreeDigitWord = ThreeDigitWord + _smallNumbers[(PartOfThousand)] + " Thousand ";
                if (RemainderThousand != 0)
                {
                    ThreeDigitWord += " and ";
                }
            }
            #endregion

            #region Thousand >= 20
            else if (PartOfThousand != 0 && (PartOfThousand >= 20 && PartOfThousand < 100))
            {
                if (PartOfThousand2 != 0)
                {
                    ThreeDigitWord = ThreeDigitWord + _tens[PartOfThousand11] + " " + _smallNumbers[(PartOfThousand2)] + " Thousand ";
                }
                else if (PartOfThousand2 == 0)
                {
                    ThreeDigitWord = ThreeDigitWord + _tens[PartOfThousand11] + "  Thousand ";
                }

                if (RemainderThousand != 0)
                {
                    ThreeDigitWord += " and ";
                }
            }
            #endregion

            //Quantity of Hundred
            int PartOfHundred = RemainderThousand / 100;
            int LastThreeDigit = RemainderThousand % 100;
            if (PartOfHundred != 0)
            {
                ThreeDigitWord = ThreeDigitWord + _smallNumbers[(PartOfHundred)] + " Hundred";
                if (LastThreeDigit != 0)
                {
                    ThreeDigitWord += " and ";
                }
            }

            //Quantity of Tens
            int TensPart = LastThreeDigit / 10;
            int UnitPart = LastThreeDigit % 10;
            // Same rule as in NumberToWord: from 20 upward the tens and units are split, and 1 to
            // 19 index _smallNumbers directly.
            if (TensPart >= 2)
            {
                ThreeDigitWord += _tens[TensPart];
                if (UnitPart != 0)
                {
                    ThreeDigitWord = ThreeDigitWord + " " + _smallNumbers[(UnitPart)];
                }
            }
            else
            {
                if (LastThreeDigit != 0)
                {
                    ThreeDigitWord = ThreeDigitWord + _smallNumbers[LastThreeDigit] + " ";
                }
            }

            return ThreeDigitWord;
        }
        #endregion

        /// <summary>
        /// Reads the whole file at sourcePath into a byte array. The length is cast to int, so the
        /// file size must fit in an int. Both the stream and the reader are disposed when the
        /// method returns.
        /// </summary>
        public byte[] ConvertToByte(string sourcePath)
        {
            FileInfo fInfo = new FileInfo(sourcePath);
            long numBytes = fInfo.Length;
            using (FileStream fStream = new FileStream(sourcePath, FileMode.Open, FileAccess.Read))
            using (BinaryReader br = new BinaryReader(fStream))
            {
                byte[] attachment = br.ReadBytes((int)numBytes);
                return attachment;
            }
        }
        /// <summary>
        /// Returns local time as month/day/year with a 24-hour hour:minute. In a custom format the
        /// "/" takes the current culture's date separator.
        /// </summary>
        public string CurDate()
        {
            return String.Format("{0:MM/dd/yyyy HH:mm}", DateTime.Now);
        }

        #region Pre Balance

        #region Pre Balance
        /// <summary>
        /// Sums every opening balance, returning 0 when the table is empty and SUM yields NULL.
        /// TotalBalance uses the same query.
        /// </summary>
        public double PreBalance()
        {
            SqlDataAdapter _adp = new SqlDataAdapter("select SUM(PreBalance) from tbl_PreBalance ", connection);
            DataSet _ds = new DataSet();
            _adp.Fill(_ds);
            if (_ds.Tables[0].Rows.Count > 0 && _ds.Tables[0].Rows[0][0] != DBNull.Value)
            {
                return Convert.ToDouble(_ds.Tables[0].Rows[0][0]);
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns the first row's PreBalance for description PreBal, or 0 when there is no such
        /// row.
        /// </summary>
        public double PreBalance1()
        {
            SqlDataAdapter _adp = new SqlDataAdapter("select PreBalance from tbl_PreBalance WHERE Description = 'PreBal' ", connection);
            DataSet _ds = new DataSet();
            _adp.Fill(_ds);
            if (_ds.Tables[0].Rows.Count > 0)
            {
                return Convert.ToDouble(_ds.Tables[0].Rows[0][0]);
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns the PreBal row's date as day-month-year, falling back to today when there is no
        /// row. "yyy" prints the year with at least three digits, so four-digit years print in
        /// full.
        /// </summary>
        public string PreBalanceDate1()
        {
            SqlDataAdapter _adp = new SqlDataAdapter("select Date from tbl_PreBalance WHERE Description = 'PreBal' ", connection);
            DataSet _ds = new DataSet();
            _adp.Fill(_ds);
            if (_ds.Tables[0].Rows.Count > 0)
            {
                return String.Format("{0:dd-MM-yyy}", _ds.Tables[0].Rows[0][0]);
            }
            else
            {
                return String.Format("{0:dd-MM-yyy}", DateTime.Now);
            }
        }
        #endregion

        #region Zakath Balance
        /// <summary>
        /// Returns the first Zakath opening balance, the same row ZakathBalance adds. Returns 0
        /// when there is none.
        /// </summary>
        public double PreBalance2()
        {
            SqlDataAdapter _adp = new SqlDataAdapter("select PreBalance from tbl_PreBalance WHERE Description = 'Zakath' ", connection);
            DataSet _ds = new DataSet();
            _adp.Fill(_ds);
            if (_ds.Tables[0].Rows.Count > 0)
            {
                return Convert.ToDouble(_ds.Tables[0].Rows[0][0]);
            }
            else
            {
                return 0;
            }
        }
        /// <summary>
        /// Date of the Zakath opening balance, with the same format and today's-date fallback as
        /// PreBalanceDate1.
        /// </summary>
        public string PreBalanceDate2()
        {
            SqlDataAdapter _adp = new SqlDataAdapter("select Date from tbl_PreBalance WHERE Description = 'Zakath' ", connection);
            DataSet _ds = new DataSet();
            _adp.Fill(_ds);
            if (_ds.Tables[0].Rows.Count > 0)
            {
                return String.Format("{0:dd-MM-yyy}", _ds.Tables[0].Rows[0][0]);
            }
            else
            {
                return String.Format("{0:dd-MM-yyy}", DateTime.Now);
            }
        }
        #endregion

        #endregion

        #region ID Generation

        #region TempID
        /// <summary>
        /// Builds the next temporary sales ID from spIDTempSales, taking the counter and the
        /// procedure's first value. The first row must exist, because Rows[0] is read without a
        /// check.
        /// </summary>
        public string TempID()
        {
            SqlDataAdapter _adp = new SqlDataAdapter("spIDTempSales", connection);
            _adp.SelectCommand.CommandType = CommandType.StoredProcedure;
            _adp.SelectCommand.Parameters.Add("@Counter", SqlDbType.VarChar).Value = counter;
            DataSet _ds = new DataSet();
            _adp.Fill(_ds, "spIDTempSales");
            DataTable _dt = _ds.Tables[0];

            int Id = Convert.ToInt32(_dt.Rows[0][0]);

            string firstID;
            // A counter below 9 gets one leading zero. For example, "3" becomes "03", while 9 and
            // above are written without padding.
            if (Convert.ToInt32(counter) < 9)
                firstID = "0";
            else
                firstID = "";

            string ID1;
            // Padding is judged on Id, but Id + 1 is printed, so each of the three tests adds a
            // zero exactly when Id + 1 has fewer digits than the next width. The number part
            // therefore stays four digits up to 9999. For example, Id 8 gives "0009", Id 9 gives
            // "0010" and Id 99 gives "0100".
            if (Id < 9)
            {
                ID1 = "0";
            }
            else { ID1 = string.Empty; }

            string ID10;
            if (Id < 99)
            {
                ID10 = "0";
            }
            else { ID10 = string.Empty; }

            string ID100;
            if (Id < 999)
            {
                ID100 = "0";
            }
            else { ID100 = string.Empty; }

            // With counter "3" and Id 41, this returns "0" + "3" + "0" + "0" + "" + "42", which is
            // "030042". The counter is passed through Convert.ToInt32, which drops any leading
            // zeros it already had.
            return firstID + Convert.ToString(Convert.ToInt32(counter)) + ID100 + ID10 + ID1 + Convert.ToString(Id + 1);
        }
        #endregion

        #region TempID Memo
        /// <summary>
        /// Same ID layout and padding as TempID, but the last value comes from spIDTempMemo, so
        /// memo IDs are numbered separately from sales IDs.
        /// </summary>
        public string TempIDMemo()
        {
            SqlDataAdapter _adp = new SqlDataAdapter("spIDTempMemo", connection);
            _adp.SelectCommand.CommandType = CommandType.StoredProcedure;
            _adp.SelectCommand.Parameters.Add("@Counter", SqlDbType.VarChar).Value = counter;
            DataSet _ds = new DataSet();
            _adp.Fill(_ds, "spIDTempMemo");
            DataTable _dt = _ds.Tables[0];

            int Id = Convert.ToInt32(_dt.Rows[0][0]);

            string firstID;
            if (Convert.ToInt32(counter) < 9)
                firstID = "0";
            else
                firstID = "";


            string ID1;
            if (Id < 9)
            {
                ID1 = "0";
            }
            else { ID1 = string.Empty; }

            string ID10;
            if (Id < 99)
            {
                ID10 = "0";
            }
            else { ID10 = string.Empty; }

            string ID100;
            if (Id < 999)
            {
                ID100 = "0";
            }
            else { ID100 = string.Empty; }

            return firstID + Convert.ToString(Convert.ToInt32(counter)) + ID100 + ID10 + ID1 + Convert.ToString(Id + 1);
        }
        #endregion
        #endregion

        #region ComboBox
        #region Staff
        /// <summary>
        /// Reloads the combo box with the names of staff whose Status is '1', after clearing both
        /// the items and the typed text. It runs on the shared connection and reader.
        /// </summary>
        public void StaffList(ComboBoxEdit Vendor)
        {
            Vendor.Properties.Items.Clear();
            Vendor.Text = string.Empty;
            SqlCommand sqlCommand = new SqlCommand("SELECT Name FROM tbl_StaffProfile WHERE Status = '1' ", connection);

            subReader = sqlCommand.ExecuteReader();
            if (subReader != null)
            {
                while (subReader.Read())
                {
                    Vendor.Properties.Items.Add(subReader["Name"]);
                }
            }
            if (subReader != null)
            {
                // The reader must be closed before returning, or the next command on the shared
                // connection cannot run while it is still open.
                subReader.Close();
            }
        }
        #endregion

        #region Vendor
        /// <summary>
        /// Same pattern as StaffList, but lists the Company column of active vendors.
        /// </summary>
        public void VendorList(ComboBoxEdit Vendor)
        {
            Vendor.Properties.Items.Clear();
            Vendor.Text = string.Empty;
            SqlCommand sqlCommand = new SqlCommand("SELECT Company FROM tbl_VendorProfile WHERE Status = '1' ", connection);

            subReader = sqlCommand.ExecuteReader();
            if (subReader != null)
            {
                while (subReader.Read())
                {
                    Vendor.Properties.Items.Add(subReader["Company"]);
                }
            }
            if (subReader != null)
            {
                subReader.Close();
            }
        }
        #endregion

        #region Group
        /// <summary>
        /// Lists the GroupName values that spListGroup returns for groupType. The procedure is run
        /// as text with a bound parameter, so the value is not placed into the SQL string.
        /// </summary>
        public void Group(ComboBoxEdit group, string groupType)
        {
            group.Properties.Items.Clear();
            group.Text = string.Empty;

            SqlCommand _command = connection.CreateCommand();
            _command.CommandText = "EXEC spListGroup @GroupType";
            _command.Parameters.Add("@GroupType", SqlDbType.VarChar).Value = groupType;

            subReader = _command.ExecuteReader();

            if (subReader != null)
            {
                while (subReader.Read())
                {
                    group.Properties.Items.Add(subReader["GroupName"]);
                }
            }
            if (subReader != null)
            {
                subReader.Close();
            }
        }
        #endregion

        #region Group 2
        /// <summary>
        /// Same source as Group, but the names "Multi Pay" and "Credit" are left out of the list.
        /// </summary>
        public void GroupMultiPay(ComboBoxEdit group, string groupType)
        {
            group.Properties.Items.Clear();
            group.Text = string.Empty;

            SqlCommand _command = connection.CreateCommand();
            _command.CommandText = "EXEC spListGroup @GroupType";
            _command.Parameters.Add("@GroupType", SqlDbType.VarChar).Value = groupType;

            subReader = _command.ExecuteReader();

            if (subReader != null)
            {
                while (subReader.Read())
                {
                    // The comparison is exact and case-sensitive, so names that differ only in
                    // case or spacing are still added.
                    if (subReader["GroupName"].ToString() != "Multi Pay" && subReader["GroupName"].ToString() != "Credit")
                        group.Properties.Items.Add(subReader["GroupName"]);
                }
            }
            if (subReader != null)
            {
                subReader.Close();
            }
        }
        #endregion

        #region Group 3
        /// <summary>
        /// Same query as Group, but it fills a ListBoxControl. Here Items is cleared directly
        /// rather than through Properties.
        /// </summary>
        public void GroupList(ListBoxControl group, string groupType)
        {
            group.Items.Clear();
            group.Text = string.Empty;

            SqlCommand _command = connection.CreateCommand();
            _command.CommandText = "EXEC spListGroup @GroupType";
            _command.Parameters.Add("@GroupType", SqlDbType.VarChar).Value = groupType;

            subReader = _command.ExecuteReader();

            if (subReader != null)
            {
                while (subReader.Read())
                {
                    group.Items.Add(subReader["GroupName"]);
                }
            }
            if (subReader != null)
            {
                subReader.Close();
            }
        }
        #endregion

        #region Group With Parameters
        /// <summary>
        /// Fills the combo box from spActiveMemberDropdown for memberType. The caller picks which
        /// result column to show through name, which must exist in the result set or the reader
        /// indexer throws.
        /// </summary>
        public void GroupMember(ComboBoxEdit group, string memberType, string name)
        {
            group.Properties.Items.Clear();
            group.Text = string.Empty;

            SqlCommand _command = connection.CreateCommand();
            _command.CommandText = "EXEC spActiveMemberDropdown @MemberType";
            _command.Parameters.Add("@MemberType", SqlDbType.VarChar).Value = memberType;

            subReader = _command.ExecuteReader();

            if (subReader != null)
            {
                while (subReader.Read())
                    group.Properties.Items.Add(subReader[name]);
            }
            if (subReader != null)
            {
                subReader.Close();
            }
        }
        #endregion

        #region Report Titles
        /// <summary>
        /// Lists report titles from spReportTitleList for reportGroup, where the second column
        /// marks the title to select. If several rows are marked, the last one read stays selected.
        /// </summary>
        public void GroupReport(ComboBoxEdit group, string reportGroup)
        {
            group.Properties.Items.Clear();
            group.Text = string.Empty;

            SqlCommand _command = connection.CreateCommand();
            _command.CommandText = "EXEC spReportTitleList @ReportGroup";
            _command.Parameters.Add("@ReportGroup", SqlDbType.VarChar).Value = reportGroup;

            subReader = _command.ExecuteReader();

            if (subReader != null)
            {
                while (subReader.Read())
                {
                    string _data = Convert.ToString(subReader[0]);
                    // Convert.ToBoolean accepts a bit column directly. A NULL here would throw,
                    // because DBNull does not convert to a boolean.
                    bool _state = Convert.ToBoolean(subReader[1]);

                    group.Properties.Items.Add(_data);

                    // The item is added before it is selected, so SelectedItem always refers to an
                    // entry that is already in the list.
                    if (_state)
                        group.SelectedItem = _data;
                }
            }
            if (subReader != null)
            {
                subReader.Close();
            }
        }
        #endregion

        #endregion
    }
}
