// Stand-in for the SQL Server client type SqlDataAdapter, handing on to MariaDB through MySqlConnector.
using System.Data.Common;

namespace System.Data.SqlClient
{
    // Fill (DataSet, DataSet + table name, DataTable; several result sets; MissingSchemaAction)
    // is DbDataAdapter's own, reading through SqlCommand and SqlDataReader.
    public sealed class SqlDataAdapter : DbDataAdapter
    {
        public SqlDataAdapter(string selectCommandText, SqlConnection selectConnection)
        {
            SelectCommand = new SqlCommand(selectCommandText, selectConnection);
        }

        public new SqlCommand SelectCommand
        {
            get { return (SqlCommand)base.SelectCommand; }
            set { base.SelectCommand = value; }
        }
    }
}
