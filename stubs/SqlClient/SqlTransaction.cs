// Stand-in for the SQL Server client type SqlTransaction, handing on to MariaDB through MySqlConnector.
using System.Data.Common;
using MySqlConnector;

namespace System.Data.SqlClient
{
    public sealed class SqlTransaction : DbTransaction
    {
        private readonly MySqlTransaction inner;
        private SqlConnection connection;

        internal SqlTransaction(SqlConnection connection, MySqlTransaction inner)
        {
            this.connection = connection;
            this.inner = inner;
        }

        internal MySqlTransaction Inner
        {
            get { return inner; }
        }

        // Null once the transaction is committed or rolled back, as SQL Server's is.
        public new SqlConnection Connection
        {
            get { return connection; }
        }

        protected override DbConnection DbConnection
        {
            get { return connection; }
        }

        public override IsolationLevel IsolationLevel
        {
            get { return inner.IsolationLevel; }
        }

        public override void Commit()
        {
            inner.Commit();
            connection = null;
        }

        public override void Rollback()
        {
            inner.Rollback();
            connection = null;
        }
    }
}
