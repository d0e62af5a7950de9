// Stand-in for the SQL Server client type SqlConnectionStringBuilder (kept with SQL Server keywords), handing on to MariaDB through MySqlConnector.
using System.Collections.Generic;
using System.Data.Common;

namespace System.Data.SqlClient
{
    public sealed class SqlConnectionStringBuilder : DbConnectionStringBuilder
    {
        // Every synonym SQL Server accepts for the keywords this program uses, mapped to the
        // keyword the builder writes back.
        private static readonly Dictionary<string, string> keywords = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "Data Source", "Data Source" },
            { "Server", "Data Source" },
            { "Address", "Data Source" },
            { "Addr", "Data Source" },
            { "Network Address", "Data Source" },
            { "Initial Catalog", "Initial Catalog" },
            { "Database", "Initial Catalog" },
            { "User ID", "User ID" },
            { "UID", "User ID" },
            { "User", "User ID" },
            { "Password", "Password" },
            { "PWD", "Password" },
            { "Integrated Security", "Integrated Security" },
            { "Trusted_Connection", "Integrated Security" },
            { "Persist Security Info", "Persist Security Info" },
            { "PersistSecurityInfo", "Persist Security Info" },
        };

        public SqlConnectionStringBuilder()
        {
        }

        public SqlConnectionStringBuilder(string connectionString)
        {
            ConnectionString = connectionString ?? string.Empty;
        }

        public string DataSource
        {
            get { return Text("Data Source"); }
            set { this["Data Source"] = value; }
        }

        public string InitialCatalog
        {
            get { return Text("Initial Catalog"); }
            set { this["Initial Catalog"] = value; }
        }

        public string UserID
        {
            get { return Text("User ID"); }
            set { this["User ID"] = value; }
        }

        public string Password
        {
            get { return Text("Password"); }
            set { this["Password"] = value; }
        }

        public bool IntegratedSecurity
        {
            get { return Flag("Integrated Security"); }
            set { this["Integrated Security"] = value; }
        }

        public bool PersistSecurityInfo
        {
            get { return Flag("Persist Security Info"); }
            set { this["Persist Security Info"] = value; }
        }

        public override object this[string keyword]
        {
            get
            {
                object value;
                return base.TryGetValue(Keyword(keyword), out value) ? value : null;
            }
            set { base[Keyword(keyword)] = value; }
        }

        public override bool ContainsKey(string keyword)
        {
            return base.ContainsKey(Keyword(keyword));
        }

        public override bool Remove(string keyword)
        {
            return base.Remove(Keyword(keyword));
        }

        public override bool TryGetValue(string keyword, out object value)
        {
            return base.TryGetValue(Keyword(keyword), out value);
        }

        /// <summary>
        /// A keyword outside the table is kept as written instead of rejected; SqlClient's builder
        /// throws ArgumentException for a keyword it does not support.
        /// </summary>
        private static string Keyword(string keyword)
        {
            string name;
            return keyword != null && keywords.TryGetValue(keyword.Trim(), out name) ? name : keyword;
        }

        private string Text(string keyword)
        {
            object value = this[keyword];
            return value == null ? string.Empty : Convert.ToString(value);
        }

        /// <summary>
        /// Any other value reads as false here, where SqlClient's builder throws ArgumentException
        /// for a value that is not a boolean (or sspi for Integrated Security).
        /// </summary>
        private bool Flag(string keyword)
        {
            string value = Text(keyword).Trim();
            return value.Equals("true", StringComparison.OrdinalIgnoreCase)
                || value.Equals("yes", StringComparison.OrdinalIgnoreCase)
                || value.Equals("sspi", StringComparison.OrdinalIgnoreCase);
        }
    }
}
