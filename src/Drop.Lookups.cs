/*
 * Fills DevExpress combo boxes and search lookups from SQL Server, builds zero-padded running
 * document numbers, reads setup rows, and runs temporary-sales and hold commands, all on the
 * shared connection field. The combo fillers stream rows through the shared subReader field and
 * close it before returning, so only one of them reads at a time on that connection. The search
 * lookups and setup reads instead fill a disconnected DataSet through SqlDataAdapter. The number
 * generators take a count, either of the rows returned or from a procedure's first cell, add one,
 * and left-pad it with zeros through chained threshold checks. Many commands pass the counter
 * field as their counter parameter, which scopes their results or changes to that value.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System.Drawing;

using Quatetro.Properties;

namespace Quatetro
{
    partial class Drop
    {
        /// <summary>
        /// Replaces the combo's items with the TaxCode column of every row spTaxCode returns, in
        /// the order the procedure returns them.
        /// </summary>
        public void GroupTaxCode(ComboBoxEdit group)
        {
            // Clearing the items and text first makes repeated calls replace the list instead of
            // appending to it, and leaves no stale selection after a reload.
            group.Properties.Items.Clear();
            group.Text = string.Empty;
            SqlCommand cmd = connection.CreateCommand();

            cmd.CommandText = "EXEC spTaxCode";
            // The reader is stored in the shared subReader field. It has to be closed before any
            // other method opens a reader on this connection, because a SqlConnection allows one
            // open reader at a time unless multiple active result sets are enabled.
            subReader = cmd.ExecuteReader();

            if (subReader != null)
            {
                while (subReader.Read())
                {
                    group.Properties.Items.Add(subReader["TaxCode"]);
                }
            }

            // Closing here frees the connection for the next command. Every combo filler in this
            // class ends the same way.
            if (subReader != null) subReader.Close();
        }        

        /// <summary>
        /// Same pattern as GroupTaxCode, taking the CompanyName column of spActiveVendorList.
        /// </summary>
        public void ActiveVendorList(ComboBoxEdit Vendor)
        {
            Vendor.Properties.Items.Clear();
            Vendor.Text = string.Empty;
            SqlCommand cm = connection.CreateCommand();

            cm.CommandText = "EXECUTE spActiveVendorList";
            subReader = cm.ExecuteReader();

            if (subReader != null)
            {
                while (subReader.Read())
                {
                    Vendor.Properties.Items.Add(subReader["CompanyName"]);
                }
            }

            if (subReader != null) subReader.Close();
        }

        /// <summary>
        /// Same pattern, taking the Name column of spActiveCustomerList.
        /// </summary>
        public void CustomerList(ComboBoxEdit Customer)
        {
            Customer.Properties.Items.Clear();
            Customer.Text = string.Empty;
            SqlCommand c = connection.CreateCommand();

            c.CommandText = "EXECUTE spActiveCustomerList";
            subReader = c.ExecuteReader();

            if (subReader != null)
            {
                while (subReader.Read())
                {
                    Customer.Properties.Items.Add(subReader["Name"]);
                }
            }

            if (subReader != null) subReader.Close();
        }

        /// <summary>
        /// Lists the UserID of each tbl_UserAccount row whose Status is '1' and whose UserType is
        /// not '3', using inline SQL instead of a procedure. Despite the parameter name, any combo
        /// can be passed.
        /// </summary>
        public void UserName(ComboBoxEdit Customer)
        {
            Customer.Properties.Items.Clear();
            Customer.Text = string.Empty;
            SqlCommand c = new SqlCommand("SELECT UserID FROM tbl_UserAccount WHERE Status = '1' AND UserType <> '3' ", connection);

            subReader = c.ExecuteReader();

            if (subReader != null)
            {
                while (subReader.Read())
                {
                    Customer.Properties.Items.Add(subReader["UserID"]);
                }
            }

            if (subReader != null) subReader.Close();
        }

        /// <summary>
        /// Same pattern, taking the ProductName column of spActiveProductList.
        /// </summary>
        public void ActiveProductList(ComboBoxEdit Product)
        {
            Product.Properties.Items.Clear();
            Product.Text = string.Empty;
            SqlCommand c = connection.CreateCommand();

            c.CommandText = "EXECUTE spActiveProductList";
            subReader = c.ExecuteReader();

            if (subReader != null)
            {
                while (subReader.Read())
                {
                    Product.Properties.Items.Add(subReader["ProductName"]);
                }
            }

            if (subReader != null) subReader.Close();
        }

        /// <summary>
        /// Binds the lookup to spActiveProductList through a DataSet instead of a reader, so the
        /// connection is not left holding an open reader once the fill finishes.
        /// </summary>
        public void ActiveProductList1(SearchLookUpEdit Product)
        {
            // Resetting the view's filter and the text makes the editor start unfiltered and with
            // nothing selected after a reload.
            Product.Properties.View.ActiveFilterString = string.Empty;
            Product.Text = string.Empty;

            SqlDataAdapter da = new SqlDataAdapter("spActiveProductList", connection);
            da.SelectCommand.CommandType = CommandType.StoredProcedure;
            DataSet ds = new DataSet();
            da.Fill(ds, "spActiveProductList");
            DataTable tbl = ds.Tables[0];

            // When the procedure returns no rows, the DataSource is left as it was, so the lookup
            // keeps showing its previous binding.
            if (tbl.Rows.Count > 0)
            {
                Product.Properties.DataSource = tbl.DefaultView;
            }
        }

        /// <summary>
        /// The command type is StoredProcedure, so query is run as a procedure name, not as SQL
        /// text. The same string also names the DataSet table.
        /// </summary>
        public void searchItemList(SearchLookUpEdit Product, string query)
        {
            Product.Properties.View.ActiveFilterString = string.Empty;
            Product.Text = string.Empty;

            // The columns are cleared before rebinding. With an empty result, the columns are
            // still gone while the old DataSource stays bound.
            Product.Properties.View.Columns.Clear();

            SqlDataAdapter da = new SqlDataAdapter(query, connection);
            da.SelectCommand.CommandType = CommandType.StoredProcedure;
            DataSet ds = new DataSet();
            da.Fill(ds, query);
            if (ds.Tables[0].Rows.Count > 0)
            {   
                Product.Properties.DataSource = ds.Tables[0].DefaultView;
            }
        }

        /// <summary>
        /// Same as searchItemList, with the procedure fixed to spActiveProductDropdownNew.
        /// </summary>
        public void searchProductListLatest(SearchLookUpEdit Product)
        {
            Product.Properties.View.ActiveFilterString = string.Empty;
            Product.Text = string.Empty;

            Product.Properties.View.Columns.Clear();

            SqlDataAdapter da = new SqlDataAdapter("spActiveProductDropdownNew", connection);
            da.SelectCommand.CommandType = CommandType.StoredProcedure;
            DataSet ds = new DataSet();
            da.Fill(ds, "spActiveProductDropdownNew");

            if (ds.Tables[0].Rows.Count > 0)
                Product.Properties.DataSource = ds.Tables[0].DefaultView;
        }
        /// <summary>
        /// Same as searchProductListLatest, but reads spActiveProductDropdown.
        /// </summary>
        public void searchProductList(SearchLookUpEdit Product)
        {
            Product.Properties.View.ActiveFilterString = string.Empty;
            Product.Text = string.Empty;

            Product.Properties.View.Columns.Clear();

            SqlDataAdapter da = new SqlDataAdapter("spActiveProductDropdown", connection);
            da.SelectCommand.CommandType = CommandType.StoredProcedure;
            DataSet ds = new DataSet();
            da.Fill(ds, "spActiveProductDropdown");
            DataTable tbl = ds.Tables[0];

            if (tbl.Rows.Count > 0)
            {
                Product.Properties.DataSource = tbl.DefaultView;           
            }
        }

        /// <summary>
        /// Like ActiveProductList1, but reads spActiveProductList1. Unlike the search methods, it
        /// keeps the view's existing columns.
        /// </summary>
        public void ActiveProductList2(SearchLookUpEdit Product)
        {
            Product.Properties.View.ActiveFilterString = string.Empty;
            Product.Text = string.Empty;

            SqlDataAdapter da = new SqlDataAdapter("spActiveProductList1", connection);
            da.SelectCommand.CommandType = CommandType.StoredProcedure;
            DataSet ds = new DataSet();
            da.Fill(ds, "spActiveProductList1");
            DataTable tbl = ds.Tables[0];

            if (tbl.Rows.Count > 0)
            {
                Product.Properties.DataSource = tbl.DefaultView;
            }
        }

        /// <summary>
        /// Same pattern as the other combo fillers, taking the CounterID column of spCounterList.
        /// </summary>
        public void CounterList(ComboBoxEdit Counter)
        {
            Counter.Properties.Items.Clear();
            Counter.Text = string.Empty;
            SqlCommand c = connection.CreateCommand();

            c.CommandText = "EXECUTE spCounterList";
            subReader = c.ExecuteReader();

            if (subReader != null)
            {
                while (subReader.Read())
                {
                    Counter.Properties.Items.Add(subReader["CounterID"]);
                }
            }

            if (subReader != null) subReader.Close();
        }

        /// <summary>
        /// Same pattern, taking the BarcodeName column of spBarcodeNameList.
        /// </summary>
        public void BarcodeNameList(ComboBoxEdit Counter)
        {
            Counter.Properties.Items.Clear();
            Counter.Text = string.Empty;
            SqlCommand c = connection.CreateCommand();

            c.CommandText = "EXECUTE spBarcodeNameList";
            subReader = c.ExecuteReader();

            if (subReader != null)
            {
                while (subReader.Read())
                {
                    Counter.Properties.Items.Add(subReader["BarcodeName"]);
                }
            }

            if (subReader != null) subReader.Close();
        }

        /// <summary>
        /// Lists the Description of every tbl_Product row whose Status is '1', through inline SQL
        /// and the shared reader.
        /// </summary>
        public void FOC(ComboBoxEdit FOC)
        {
            FOC.Properties.Items.Clear();
            FOC.Text = string.Empty;
            SqlCommand c = new SqlCommand("SELECT Description FROM tbl_Product WHERE Status = '1' ", connection);

            subReader = c.ExecuteReader();

            if (subReader != null)
            {
                while (subReader.Read())
                {
                    FOC.Properties.Items.Add(subReader["Description"]);
                }
            }

            if (subReader != null) subReader.Close();

        }

        /// <summary>
        /// Reads the same spActiveProductDropdown as searchProductList, but into a plain combo, and
        /// takes the column named "Product Name", with a space.
        /// </summary>
        public void Product(ComboBoxEdit Product)
        {
            Product.Properties.Items.Clear();
            Product.Text = string.Empty;
            SqlCommand c = connection.CreateCommand();

            c.CommandText = "EXEC spActiveProductDropdown";
            subReader = c.ExecuteReader();

            if (subReader != null)
            {
                while (subReader.Read()) Product.Properties.Items.Add(subReader["Product Name"]);
            }
            if (subReader != null) subReader.Close();
            
        }

        /// <summary>
        /// Builds the next expense number as EXP plus a count-based serial: with n rows in
        /// tbl_DailyExpense, the serial is n + 1, padded to five digits.
        /// </summary>
        public string TransNo()
            {
                // The Sign column is fetched, but only the number of rows returned affects the
                // result.
                SqlDataAdapter ad = new SqlDataAdapter("select Sign from tbl_DailyExpense ", connection);
                DataSet ds = new DataSet();
                ad.Fill(ds);
                string fir;
                // Each check adds one zero while n + 1 is still shorter than the width that check
                // covers. Together they pad to five digits: n = 0 gives EXP00001, n = 9 gives
                // EXP00010, and n = 99 gives EXP00100.
                if (ds.Tables[0].Rows.Count < 9)
                {
                    fir = "0"; 
                }
                else { fir = string.Empty; }

                string sec;
                if (ds.Tables[0].Rows.Count < 99)
                {
                    sec = "0";
                }
                else { sec = string.Empty; }

                string th;
                if (ds.Tables[0].Rows.Count < 999)
                {
                    th = "0";
                }
                else { th = string.Empty; }

                string fo;
                if (ds.Tables[0].Rows.Count < 9999)
                {
                    fo = "0";
                }
                else { fo = string.Empty; }

                // From n = 9999 no zeros are added, giving EXP10000. From n = 99999 the serial
                // grows to six digits, since no check pads beyond five.
                return "EXP" + fo + th + sec + fir + Convert.ToString(ds.Tables[0].Rows.Count + 1);

            }

        public string Setup(int index)
        {
            string outVal = "";

            SqlDataAdapter da = new SqlDataAdapter("spSetup", connection);
            da.SelectCommand.CommandType = CommandType.StoredProcedure;
            da.SelectCommand.Parameters.Add("@Counter", SqlDbType.VarChar).Value = counter;
            DataSet ds = new DataSet();
            da.Fill(ds, "spSetup");
            DataTable tbl = ds.Tables[0];

            if (tbl.Rows.Count > 0)
            {
                // Only the upper bound is checked, so a negative index throws when the row is
                // indexed.
                if (!(index > 54)) outVal = tbl.Rows[0][index].ToString();
                return outVal;
            }
            else
                return "";
            
        }

        /// <summary>
        /// Runs spSetup with no parameters and returns its first table as it comes back.
        /// </summary>
        public DataTable Setup()
        {
            SqlDataAdapter da = new SqlDataAdapter("spSetup", connection);
            da.SelectCommand.CommandType = CommandType.StoredProcedure;
            DataSet ds = new DataSet();
            da.Fill(ds, "spSetup");
            return ds.Tables[0];
        }

        public DataSet Setting(bool sysCounter)
        {
            if (sysCounter == true)
            {
                SqlDataAdapter da = new SqlDataAdapter("spSetupCounter", connection);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;
                da.SelectCommand.Parameters.Add("@CounterID", SqlDbType.VarChar).Value = counter;
                            DataSet ds = new DataSet();
                da.Fill(ds, "spSetupCounter");
                return ds;
            }
            else
            {
                SqlDataAdapter da = new SqlDataAdapter("spSetup", connection);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;
                DataSet ds = new DataSet();
                da.Fill(ds, "spSetup");
                return ds;
            }
        }

        public DataTable SetupCounter()
        {
            SqlDataAdapter da = new SqlDataAdapter("spSetupCounter", connection);
            da.SelectCommand.CommandType = CommandType.StoredProcedure;
            da.SelectCommand.Parameters.Add("@Counter", SqlDbType.VarChar).Value = counter;
            DataSet ds = new DataSet();
            da.Fill(ds, "spSetupCounter");
            return ds.Tables[0];

        }

        /// <summary>
        /// Returns an integer setup value only for indexes 25 through 30. Any other index, or an
        /// empty result, returns 0. For example, index 27 reads column 27 of the first row, while
        /// index 31 returns 0 without reading any column.
        /// </summary>
        public int SetupValue(int index)
        {
            int outVal = 0;

            SqlDataAdapter da = new SqlDataAdapter("spSetup", connection);
            da.SelectCommand.CommandType = CommandType.StoredProcedure;
            da.SelectCommand.Parameters.Add("@Counter", SqlDbType.VarChar).Value = counter;
            DataSet ds = new DataSet();
            da.Fill(ds, "spSetup");
            DataTable tbl = ds.Tables[0];

            if (tbl.Rows.Count > 0)
            {
                // Convert.ToInt32 throws if the chosen column holds DBNull or a value that is not
                // numeric.
                if (index > 24 && index < 31) outVal = Convert.ToInt32(tbl.Rows[0][index]);
                return outVal;
            }
            else
                return outVal;

        }

        /// <summary>
        /// Returns the first cell of spCheckBarcodeProfile's result as an integer. An empty result
        /// throws IndexOutOfRangeException, because Rows[0] does not exist.
        /// </summary>
        public int CheckBarcodeProfile(string Barcode,string ProductID)
        {
            SqlDataAdapter da = new SqlDataAdapter("spCheckBarcodeProfile", connection);
            da.SelectCommand.CommandType = CommandType.StoredProcedure;
            da.SelectCommand.Parameters.Add("@Barcode", SqlDbType.Char).Value = Barcode;
            da.SelectCommand.Parameters.Add("@ProductID", SqlDbType.Char).Value = ProductID;
            DataSet ds = new DataSet();
            da.Fill(ds, "spCheckBarcodeProfile");
            DataTable tbl = ds.Tables[0];
            return Convert.ToInt32(tbl.Rows[0][0]);
        }

        /// <summary>
        /// Same shape as CheckBarcodeProfile for spCheckMainProduct, with only the product id as
        /// input. An empty result throws in the same way.
        /// </summary>
        public int CheckMainProduct( string ProductID)
        {
            SqlDataAdapter da = new SqlDataAdapter("spCheckMainProduct", connection);
            da.SelectCommand.CommandType = CommandType.StoredProcedure;
            da.SelectCommand.Parameters.Add("@ProductID", SqlDbType.Char).Value = ProductID;
            DataSet ds = new DataSet();
            da.Fill(ds, "spCheckMainProduct");
            DataTable tbl = ds.Tables[0];
            return Convert.ToInt32(tbl.Rows[0][0]);
        }

        /// <summary>
        /// Builds the next sales receipt number from the two-digit year, the letter S, and a
        /// six-digit serial based on the count spIDSales returns for that year.
        /// </summary>
        public string RecNo(){
            string y = string.Format("{0:yy}", DateTime.Now) + "S";

            SqlDataAdapter da = new SqlDataAdapter("spIDSales", connection);
            da.SelectCommand.CommandType = CommandType.StoredProcedure;
            da.SelectCommand.Parameters.Add("@ID",SqlDbType.Char).Value = string.Format("{0:yy}", DateTime.Now);
            DataSet ds = new DataSet();
            da.Fill(ds, "spIDSales");
            DataTable tbl = ds.Tables[0];
            // The first cell of the first row is taken as the count n, and the serial is n + 1. An
            // empty result throws here.
            int totalRecord= Convert.ToInt32(tbl.Rows[0][0]);
            

            string sec;
            // Five checks pad n + 1 to six digits: n = 0 gives 000001, n = 41 gives 000042, and n
            // = 999 gives 001000.
            if (totalRecord < 9)
            {
                sec = "0";
            }
            else { sec = string.Empty; }

            string th;
            if (totalRecord < 99)
            {
                th = "0";
            }
            else { th = string.Empty; }

            string fo;
            if (totalRecord < 999)
            {
                fo = "0";
            }
            else { fo = string.Empty; }

            string five;
            if (totalRecord < 9999)
            {
                five = "0";
            }
            else { five = string.Empty; }

            string ten;
            if (totalRecord < 99999)
            {
                ten = "0";
            }
            else { ten = string.Empty; }
            // Once n reaches 99999, no zeros are added and the serial keeps growing past six
            // digits.
            return y + ten + five + fo + th + sec + Convert.ToString(totalRecord + 1);
        }

        /// <summary>
        /// Builds a memo number. cn "1" gives a CN prefix and "0" gives a DN prefix, each after the
        /// two-digit year. Any other value leaves the prefix empty, but the query and numbering
        /// still run.
        /// </summary>
        public string CNNo(string cn)
        {
            string y = "";

            if (cn == "1")
                y = string.Format("{0:yy}", DateTime.Now) + "CN";
            else if (cn == "0")
                y = string.Format("{0:yy}", DateTime.Now) + "DN";

            SqlDataAdapter da = new SqlDataAdapter("spIDSalesMemo", connection);
            da.SelectCommand.CommandType = CommandType.StoredProcedure;
            da.SelectCommand.Parameters.Add("@ID", SqlDbType.Char).Value = string.Format("{0:yy}", DateTime.Now);
            da.SelectCommand.Parameters.Add("@Memo", SqlDbType.Char).Value = cn;
            DataSet ds = new DataSet();
            da.Fill(ds, "spIDSalesMemo");
            DataTable tbl = ds.Tables[0];
            int totalRecord = Convert.ToInt32(tbl.Rows[0][0]);


            // Four checks pad to five digits, one fewer than RecNo: n = 7 gives 00008, and n = 123
            // gives 00124.
            string sec;
            if (totalRecord < 9)
            {
                sec = "0";
            }
            else { sec = string.Empty; }

            string th;
            if (totalRecord < 99)
            {
                th = "0";
            }
            else { th = string.Empty; }

            string fo;
            if (totalRecord < 999)
            {
                fo = "0";
            }
            else { fo = string.Empty; }

            string five;
            if (totalRecord < 9999)
            {
                five = "0";
            }
            else { five = string.Empty; }

            return y + five + fo + th + sec + Convert.ToString(totalRecord + 1);
        }


        /// <summary>
        /// Numbers exchanges by counting the tbl_Exchange rows whose RecNo starts with the year and
        /// EX. Because the prefix contains the two-digit year, the count and so the serial start
        /// over when that year changes.
        /// </summary>
        public string ExchangeNo()
        {
            string PII = string.Format("{0:yy}", DateTime.Now) + "EX";
            // The trailing % in the LIKE pattern matches any serial after the prefix, so only the
            // rows for the current year prefix are counted.
            SqlDataAdapter ad = new SqlDataAdapter("select RecNo from tbl_Exchange WHERE RecNo LIKE  '" + PII + "%' ", connection);
            DataSet ds = new DataSet();
            ad.Fill(ds);

            string sec;
            if (ds.Tables[0].Rows.Count < 9)
            {
                sec = "0";
            }
            else { sec = string.Empty; }

            string th;
            if (ds.Tables[0].Rows.Count < 99)
            {
                th = "0";
            }
            else { th = string.Empty; }

            string fo;
            if (ds.Tables[0].Rows.Count < 999)
            {
                fo = "0";
            }
            else { fo = string.Empty; }

            string five;
            if (ds.Tables[0].Rows.Count < 9999)
            {
                five = "0";
            }
            else { five = string.Empty; }

            // Padded to five digits like CNNo. With three matching rows, the result is the prefix
            // followed by 00004.
            return PII + five + fo + th + sec + Convert.ToString(ds.Tables[0].Rows.Count + 1);

        }

        /// <summary>
        /// Builds DA plus a six-digit serial. The number of rows spDamagedItemNo returns drives the
        /// serial, not any value inside those rows.
        /// </summary>
        public string DamagedItemNo()
        {
            SqlDataAdapter ad = new SqlDataAdapter("spDamagedItemNo", connection);
            ad.SelectCommand.CommandType = CommandType.StoredProcedure;
            DataSet ds = new DataSet();
            ad.Fill(ds, "spDamagedItemNo");
            DataTable tbl = ds.Tables[0];
            string sec;
            if (ds.Tables[0].Rows.Count < 9)
            {
                sec = "0";
            }
            else { sec = string.Empty; }

            string th;
            if (ds.Tables[0].Rows.Count < 99)
            {
                th = "0";
            }
            else { th = string.Empty; }

            string fo;
            if (ds.Tables[0].Rows.Count < 999)
            {
                fo = "0";
            }
            else { fo = string.Empty; }

            string five;
            if (ds.Tables[0].Rows.Count < 9999)
            {
                five = "0";
            }
            else { five = string.Empty; }

            string ten;
            if (ds.Tables[0].Rows.Count < 99999)
            {
                ten = "0";
            }
            else { ten = string.Empty; }

            // For example, four returned rows give DA000005.
            return "DA" + ten + five + fo + th + sec + Convert.ToString(ds.Tables[0].Rows.Count + 1);

        }

        /// <summary>
        /// Same rule as DamagedItemNo, with prefix EX and spExchangeableNo. Unlike ExchangeNo, the
        /// prefix has no year and the serial is six digits.
        /// </summary>
        public string ExchangeableNo()
        {
            SqlDataAdapter ad = new SqlDataAdapter("spExchangeableNo", connection);
            ad.SelectCommand.CommandType = CommandType.StoredProcedure;
            DataSet ds = new DataSet();
            ad.Fill(ds, "spExchangeableNo");
            DataTable tbl = ds.Tables[0];
            string sec;
            if (ds.Tables[0].Rows.Count < 9)
            {
                sec = "0";
            }
            else { sec = string.Empty; }

            string th;
            if (ds.Tables[0].Rows.Count < 99)
            {
                th = "0";
            }
            else { th = string.Empty; }

            string fo;
            if (ds.Tables[0].Rows.Count < 999)
            {
                fo = "0";
            }
            else { fo = string.Empty; }

            string five;
            if (ds.Tables[0].Rows.Count < 9999)
            {
                five = "0";
            }
            else { five = string.Empty; }

            string ten;
            if (ds.Tables[0].Rows.Count < 99999)
            {
                ten = "0";
            }
            else { ten = string.Empty; }

            return "EX" + ten + five + fo + th + sec + Convert.ToString(ds.Tables[0].Rows.Count + 1);
        }

        /// <summary>
        /// Same rule again, with prefix XC and spExchangeClearNo.
        /// </summary>
        public string ExchangeClearNo()
        {
            SqlDataAdapter ad = new SqlDataAdapter("spExchangeClearNo", connection);
            ad.SelectCommand.CommandType = CommandType.StoredProcedure;
            DataSet ds = new DataSet();
            ad.Fill(ds, "spExchangeClearNo");
            DataTable tbl = ds.Tables[0];
            string sec;
            if (ds.Tables[0].Rows.Count < 9)
            {
                sec = "0";
            }
            else { sec = string.Empty; }

            string th;
            if (ds.Tables[0].Rows.Count < 99)
            {
                th = "0";
            }
            else { th = string.Empty; }

            string fo;
            if (ds.Tables[0].Rows.Count < 999)
            {
                fo = "0";
            }
            else { fo = string.Empty; }

            string five;
            if (ds.Tables[0].Rows.Count < 9999)
            {
                five = "0";
            }
            else { five = string.Empty; }

            string ten;
            if (ds.Tables[0].Rows.Count < 99999)
            {
                ten = "0";
            }
            else { ten = string.Empty; }

            // For example, 120 returned rows give XC000121.
            return "XC" + ten + five + fo + th + sec + Convert.ToString(ds.Tables[0].Rows.Count + 1);

        }

        /// <summary>
        /// Fills a combo with the TaxCode values of tbl_TaxCode rows whose Type equals t. A null t
        /// is sent as an empty string rather than a null parameter, so Type is compared against an
        /// empty string.
        /// </summary>
        public void TaxCode(ComboBoxEdit Religion,string t)
        {
            Religion.Properties.Items.Clear();
            Religion.Text = string.Empty;
            SqlCommand c = new SqlCommand("SELECT TaxCode FROM tbl_TaxCode WHERE Type = @Type ", connection);
            c.Parameters.Add("@Type", SqlDbType.VarChar).Value = t ?? string.Empty;

            subReader = c.ExecuteReader();

            if (subReader != null)
            {
                while (subReader.Read())
                {
                    Religion.Properties.Items.Add(subReader["TaxCode"]);
                }
            }

            if (subReader != null) subReader.Close();

        }

        /// <summary>
        /// Same query and null handling, but fills the Items of a RepositoryItemComboBox instead of
        /// an editor's items.
        /// </summary>
        public void TaxCodeRep(RepositoryItemComboBox Religion, string t)
        {
            Religion.Items.Clear();
            Religion.Name = string.Empty;
            SqlCommand c = new SqlCommand("SELECT TaxCode FROM tbl_TaxCode WHERE Type = @Type ", connection);
            c.Parameters.Add("@Type", SqlDbType.VarChar).Value = t ?? string.Empty;

            subReader = c.ExecuteReader();

            if (subReader != null)
            {
                while (subReader.Read())
                {
                    Religion.Items.Add(subReader["TaxCode"]);
                }
            }

            if (subReader != null) subReader.Close();

        }

        /// <summary>
        /// Switches exchange entry. The numeric group is always hidden. The panel opens with the
        /// SalesExchange01 image only when the exchange button is checked and the item grid has no
        /// rows. Otherwise the button is unchecked, the panel is hidden, and SalesExchange021 is
        /// shown, so exchange mode cannot turn on while the grid already holds items.
        /// </summary>
        public void xChangeField(DevExpress.XtraEditors.GroupControl grNumeric, CheckButton btnExchange, DevExpress.XtraGrid.Views.Grid.GridView gvItem, DevExpress.XtraEditors.PanelControl xPanel)
        {            
            if (grNumeric.Visible) grNumeric.Visible = false;
            if (btnExchange.Checked && gvItem.RowCount == 0)            
            {
                xPanel.Visible = true;
                btnExchange.Image = Quatetro.Properties.Resources.SalesExchange01;
            }
            else
            {
                // The chained assignment sets both the panel's Visible and the button's Checked to
                // false.
                btnExchange.Checked = xPanel.Visible = false;
                btnExchange.Image = Quatetro.Properties.Resources.SalesExchange021;
            }
        }

        /// <summary>
        /// Runs spDeleteTempSalesItem for the current counter. Nothing is returned and the affected
        /// row count is ignored.
        /// </summary>
        public void DeleteSalesTemp()
        {
            SqlCommand c = connection.CreateCommand();

            c.CommandText = "EXEC spDeleteTempSalesItem @Counter";
            c.Parameters.Add("@Counter", SqlDbType.VarChar).Value = counter;
            c.ExecuteNonQuery();
        }

        /// <summary>
        /// Runs spDeleteHold for the current counter, in the same way as DeleteSalesTemp.
        /// </summary>
        public void DeleteHold()
        {
            SqlCommand c = connection.CreateCommand();

            c.CommandText = "EXEC spDeleteHold @Counter";
            c.Parameters.Add("@Counter", SqlDbType.VarChar).Value = counter;
            c.ExecuteNonQuery();
        }

        /// <summary>
        /// The counter must parse as an integer. Values below 10 get a leading "0", so "3" and "9"
        /// are sent as "03" and "09", and "12" is sent unchanged. A non-numeric counter throws a
        /// FormatException.
        /// </summary>
        public void DeleteHoldItem()
        {
            string ct = "";
            // Parsing and reformatting also drop extra leading zeros: "007" parses to 7 and is
            // sent as "07".
            int c = Convert.ToInt32(counter);
            if (c < 10) ct = "0";

            SqlCommand x = connection.CreateCommand();

            x.CommandText = "EXEC spDeleteHoldItem @Counter";
            x.Parameters.Add("@Counter", SqlDbType.VarChar).Value = ct + Convert.ToString(c);
            x.ExecuteNonQuery();
        }

        /// <summary>
        /// Inserts one temporary sales line through spInsertTempSalesItem, tagged with the current
        /// counter.
        /// </summary>
        public void InsertTempSales(string TempNo,string productID, double ItemQty, string PriceLevel, double UnitPrice, double GST, double Discount)
        {
            SqlCommand c = connection.CreateCommand();

            c.CommandText = "EXEC spInsertTempSalesItem @TempNo,@ProductID,@ItemQty,@PriceLevel,@UnitPrice,@GST,@Discount,@Counter";
            c.Parameters.Add("@TempNo", SqlDbType.VarChar).Value = TempNo;
            c.Parameters.Add("@ProductID", SqlDbType.VarChar).Value = productID;
            // The double arguments are sent as SQL real, a single-precision type, so each value
            // keeps only about seven significant digits when it reaches the procedure.
            c.Parameters.Add("@ItemQty", SqlDbType.Real).Value = ItemQty;
            c.Parameters.Add("@PriceLevel", SqlDbType.Char).Value = PriceLevel;
            c.Parameters.Add("@UnitPrice", SqlDbType.Real).Value = UnitPrice;
            c.Parameters.Add("@GST", SqlDbType.Real).Value = GST;
            c.Parameters.Add("@Discount", SqlDbType.Real).Value = Discount;
            c.Parameters.Add("@Counter", SqlDbType.VarChar).Value = counter;
            c.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns the first table spTempSalesSum produces for the current counter, as a DataTable
        /// that stays usable after the fill, with no open reader.
        /// </summary>
        public DataTable TempSalesSum()
        {
            SqlDataAdapter da = new SqlDataAdapter("spTempSalesSum", connection);
            da.SelectCommand.CommandType = CommandType.StoredProcedure;
            da.SelectCommand.Parameters.Add("@Counter", SqlDbType.VarChar).Value = counter;            
            DataSet ds = new DataSet();
            da.Fill(ds, "spTempSalesSum");
            return ds.Tables[0];
        }
    }
}
