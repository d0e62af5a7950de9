// Stand-in for the SQL Server client type SqlConnection, handing on to MariaDB through MySqlConnector.
using System.Configuration;
using System.Data.Common;
using MySqlConnector;

namespace System.Data.SqlClient
{
    public sealed class SqlConnection : DbConnection
    {
        private readonly MySqlConnection inner = new MySqlConnection();
        private string connectionString = string.Empty;
        private string mariaDbConnectionString = string.Empty;

        public SqlConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        internal MySqlConnection Inner
        {
            get { return inner; }
        }

        // The MariaDB form of the connection string, password included (MySqlConnector drops the
        // password from its own copy once the connection is open).
        internal string MariaDbConnectionString
        {
            get { return mariaDbConnectionString; }
        }

        public override string ConnectionString
        {
            get { return connectionString; }
            set
            {
                connectionString = value ?? string.Empty;
                mariaDbConnectionString = ToMariaDb(connectionString);
                inner.ConnectionString = mariaDbConnectionString;
            }
        }

        public override string Database
        {
            get { return inner.Database; }
        }

        public override string DataSource
        {
            get { return new SqlConnectionStringBuilder(connectionString).DataSource; }
        }

        public override string ServerVersion
        {
            get { return inner.ServerVersion; }
        }

        public override ConnectionState State
        {
            get { return inner.State; }
        }

        public override void Open()
        {
            inner.Open();
        }

        public override void Close()
        {
            inner.Close();
        }

        public override void ChangeDatabase(string databaseName)
        {
            inner.ChangeDatabase(databaseName);
        }

        public new SqlCommand CreateCommand()
        {
            return new SqlCommand(null, this);
        }

        protected override DbCommand CreateDbCommand()
        {
            return CreateCommand();
        }

        public new SqlTransaction BeginTransaction()
        {
            return (SqlTransaction)BeginDbTransaction(IsolationLevel.Unspecified);
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return new SqlTransaction(this, inner.BeginTransaction(isolationLevel));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                inner.Dispose();
            base.Dispose(disposing);
        }

        // The catalog becomes the MariaDB database and the SQL login the MariaDB user. The server
        // is always the one in the appSettings key SqlServerStandIn, whatever Data Source says;
        // integrated security keeps the user and password named there.
        private static string ToMariaDb(string sqlServerConnectionString)
        {
            if (sqlServerConnectionString.Trim().Length == 0)
                return string.Empty;

            SqlConnectionStringBuilder sql = new SqlConnectionStringBuilder(sqlServerConnectionString);
            MySqlConnectionStringBuilder mariaDb = new MySqlConnectionStringBuilder(
                ConfigurationManager.AppSettings["SqlServerStandIn"] ?? "Server=127.0.0.1;Port=3306");

            mariaDb.Database = sql.InitialCatalog;
            if (!sql.IntegratedSecurity && sql.UserID.Length > 0)
            {
                mariaDb.UserID = sql.UserID;
                mariaDb.Password = sql.Password;
            }
            mariaDb.AllowUserVariables = true;
            mariaDb.ConvertZeroDateTime = true;
            mariaDb.CharacterSet = "utf8mb4";
            return mariaDb.ConnectionString;
        }
    }
}
