// Stand-in for the SQL Server client type SqlCommand (with the T-SQL to MariaDB rewrites its statements need), handing on to MariaDB through MySqlConnector.
using System.Data.Common;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace System.Data.SqlClient
{
    public sealed class SqlCommand : DbCommand
    {
        // "EXEC sp @a, @b" / "EXECUTE sp" (the arguments bind by position).
        private static readonly Regex execStatement = new Regex(
            @"^\s*EXEC(?:UTE)?\s+(?<proc>[A-Za-z_][A-Za-z0-9_]*)(?<args>.*?)\s*;?\s*$",
            RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant);

        // "BACKUP DATABASE name TO DISK=@disk" (frmBackUp).
        private static readonly Regex backupStatement = new Regex(
            @"^\s*BACKUP\s+DATABASE\s+\[?(?<db>[^\s\]]+)\]?\s+TO\s+DISK\s*=\s*(?<disk>@\w+|N?'(?:[^']|'')*')\s*;?\s*$",
            RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant);

        // A string literal or a [bracketed] name, so that brackets are only rewritten outside
        // literals.
        private static readonly Regex literalOrBracketName = new Regex(@"'(?:[^']|'')*'|\[[^\]\r\n]*\]", RegexOptions.CultureInvariant);

        // A date literal in SQL Server's default (us_english) month/day/year order.
        private static readonly Regex monthDayYear = new Regex(@"^'(?<m>\d{1,2})/(?<d>\d{1,2})/(?<y>\d{4})'$", RegexOptions.CultureInvariant);

        private SqlConnection connection;
        private readonly SqlParameterCollection parameters = new SqlParameterCollection();
        private string commandText = string.Empty;
        private int commandTimeout = 30;
        private CommandType commandType = CommandType.Text;

        public SqlCommand(string cmdText, SqlConnection connection)
        {
            CommandText = cmdText;
            this.connection = connection;
        }

        public SqlCommand(string cmdText, SqlConnection connection, SqlTransaction transaction)
            : this(cmdText, connection)
        {
            Transaction = transaction;
        }

        public override string CommandText
        {
            get { return commandText; }
            set { commandText = value ?? string.Empty; }
        }

        public override int CommandTimeout
        {
            get { return commandTimeout; }
            // A negative timeout is stored here, unlike SqlClient, whose setter throws
            // ArgumentException for it.
            set { commandTimeout = value; }
        }

        public override CommandType CommandType
        {
            get { return commandType; }
            set { commandType = value; }
        }

        public new SqlConnection Connection
        {
            get { return connection; }
            set { connection = value; }
        }

        public new SqlParameterCollection Parameters
        {
            get { return parameters; }
        }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set { connection = (SqlConnection)value; }
        }

        protected override DbParameterCollection DbParameterCollection
        {
            get { return parameters; }
        }

        public new SqlTransaction Transaction { get; set; }

        protected override DbTransaction DbTransaction
        {
            get { return Transaction; }
            set { Transaction = (SqlTransaction)value; }
        }

        /// <summary>
        /// This defaults to false here, while SqlClient's command starts with DesignTimeVisible
        /// true.
        /// </summary>
        public override bool DesignTimeVisible { get; set; }

        /// <summary>
        /// This defaults to UpdateRowSource.None here, while SqlClient's command starts with
        /// UpdateRowSource.Both.
        /// </summary>
        public override UpdateRowSource UpdatedRowSource { get; set; }

        /// <summary>
        /// Cancel does nothing here, so a running statement runs to its end; SqlClient asks the
        /// server to stop it.
        /// </summary>
        public override void Cancel()
        {
        }

        /// <summary>
        /// Prepare does nothing here; SqlClient prepares the statement on the server for repeated
        /// runs.
        /// </summary>
        public override void Prepare()
        {
        }

        protected override DbParameter CreateDbParameter()
        {
            return new SqlParameter();
        }

        public override int ExecuteNonQuery()
        {
            Match backup = backupStatement.Match(commandText);
            if (commandType == CommandType.Text && backup.Success)
            {
                Backup(backup.Groups["db"].Value, backup.Groups["disk"].Value);
                return -1;
            }
            using (MySqlCommand command = ToMariaDb())
            {
                int rows = command.ExecuteNonQuery();
                CopyOutputs(command);
                return rows;
            }
        }

        public override object ExecuteScalar()
        {
            using (MySqlCommand command = ToMariaDb())
            {
                object value = command.ExecuteScalar();
                CopyOutputs(command);
                return value;
            }
        }

        public new SqlDataReader ExecuteReader()
        {
            return (SqlDataReader)ExecuteDbDataReader(CommandBehavior.Default);
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            MySqlCommand command = ToMariaDb();
            try
            {
                return new SqlDataReader(command.ExecuteReader(behavior), this, command);
            }
            catch
            {
                command.Dispose();
                throw;
            }
        }

        // After the call: OUT/INOUT values back into the program's parameters.
        internal void CopyOutputs(MySqlCommand command)
        {
            foreach (SqlParameter parameter in parameters)
            {
                if (parameter.Direction == ParameterDirection.Input)
                    continue;
                int index = command.Parameters.IndexOf(parameter.ParameterName);
                if (index >= 0)
                    parameter.SetFromMariaDb(command.Parameters[index].Value);
            }
        }

        private MySqlCommand ToMariaDb()
        {
            if (connection == null)
                throw new InvalidOperationException("Connection property has not been initialized.");

            MySqlConnection mariaDb = connection.Inner;
            MySqlCommand command = mariaDb.CreateCommand();
            command.Transaction = Transaction == null ? null : Transaction.Inner;
            command.CommandTimeout = commandTimeout;
            foreach (SqlParameter parameter in parameters)
                command.Parameters.Add(parameter.ToMariaDb());

            if (commandType == CommandType.StoredProcedure)
            {
                // Named parameters. A parameter of the procedure that the caller leaves out (a
                // parameter with a default on SQL Server) is sent as NULL.
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = commandText.Trim();
                foreach (MySqlParameter declared in ProcedureParameters(command, command.CommandText))
                {
                    if (command.Parameters.IndexOf(declared.ParameterName) < 0)
                        command.Parameters.Add(new MySqlParameter(declared.ParameterName, DBNull.Value) { Direction = declared.Direction });
                }
                return command;
            }

            Match exec = execStatement.Match(commandText);
            if (exec.Success && (exec.Groups["args"].Value.Length == 0 || char.IsWhiteSpace(exec.Groups["args"].Value[0])))
                command.CommandText = Call(command, exec.Groups["proc"].Value, exec.Groups["args"].Value.Trim());
            else
                command.CommandText = Translate(commandText);
            return command;
        }

        // EXEC sp @a, @b -> CALL sp(@a, @b): the arguments stay in their places, so they bind by
        // position. Trailing parameters the text leaves out are sent as NULL (OUT ones into a
        // scratch variable).
        private static string Call(MySqlCommand command, string procedure, string arguments)
        {
            int given = CountArguments(arguments);
            StringBuilder call = new StringBuilder("CALL ").Append(procedure).Append('(').Append(arguments);
            MySqlParameterCollection declared = ProcedureParameters(command, procedure);
            for (int i = given; i < declared.Count; i++)
            {
                if (i > 0)
                    call.Append(", ");
                call.Append(declared[i].Direction == ParameterDirection.Input ? "NULL" : "@sqlclient_unused" + i.ToString(CultureInfo.InvariantCulture));
            }
            return call.Append(')').ToString();
        }

        private static int CountArguments(string arguments)
        {
            if (arguments.Length == 0)
                return 0;
            int count = 1;
            bool quoted = false;
            foreach (char c in arguments)
            {
                if (c == '\'')
                    quoted = !quoted;
                else if (c == ',' && !quoted)
                    count++;
            }
            return count;
        }

        private static MySqlParameterCollection ProcedureParameters(MySqlCommand command, string procedure)
        {
            using (MySqlCommand probe = new MySqlCommand(procedure, command.Connection, command.Transaction))
            {
                probe.CommandType = CommandType.StoredProcedure;
                MySqlCommandBuilder.DeriveParameters(probe);
                return probe.Parameters;
            }
        }

        // The inline statements of the program: [name] -> `name`; a 'MM/dd/yyyy' date literal ->
        // 'yyyy-MM-dd'. Everything else is the same in MariaDB.
        private static string Translate(string sql)
        {
            return literalOrBracketName.Replace(sql, m =>
            {
                string token = m.Value;
                if (token[0] == '[')
                    return "`" + token.Substring(1, token.Length - 2).Replace("`", "``") + "`";
                Match date = monthDayYear.Match(token);
                if (!date.Success)
                    return token;
                return string.Format(CultureInfo.InvariantCulture, "'{0}-{1:00}-{2:00}'",
                    date.Groups["y"].Value, int.Parse(date.Groups["m"].Value, CultureInfo.InvariantCulture), int.Parse(date.Groups["d"].Value, CultureInfo.InvariantCulture));
            });
        }

        // BACKUP DATABASE: mariadb-dump of the database (tables, data and procedures) into the
        // file the statement names, with this connection's server and login.
        private void Backup(string database, string disk)
        {
            if (connection == null || connection.State != ConnectionState.Open)
                throw new InvalidOperationException("ExecuteNonQuery requires an open and available Connection.");

            string file;
            if (disk.StartsWith("@", StringComparison.Ordinal))
                file = Convert.ToString(parameters[disk].Value);
            else
                file = disk.Substring(disk.IndexOf('\'') + 1, disk.Length - disk.IndexOf('\'') - 2).Replace("''", "'");
            // The server reads the name as a Windows path: its backslashes are folder separators here too.
            file = file.Replace('\\', Path.DirectorySeparatorChar);

            MySqlConnectionStringBuilder login = new MySqlConnectionStringBuilder(connection.MariaDbConnectionString);
            // The dump runs as a process on this machine and writes the file here, where SQL
            // Server's BACKUP writes a .bak file on the server's own disk.
            ProcessStartInfo start = new ProcessStartInfo("mariadb-dump", string.Format(CultureInfo.InvariantCulture,
                "--host={0} --port={1} --user=\"{2}\" --single-transaction --routines --result-file=\"{3}\" \"{4}\"",
                login.Server, login.Port, login.UserID, file, database));
            start.UseShellExecute = false;
            start.CreateNoWindow = true;
            start.RedirectStandardError = true;
            start.EnvironmentVariables["MYSQL_PWD"] = login.Password;

            using (Process dump = Process.Start(start))
            {
                string errors = dump.StandardError.ReadToEnd();
                dump.WaitForExit();
                if (dump.ExitCode != 0)
                {
                    // No half-written backup file is left behind.
                    if (File.Exists(file))
                        File.Delete(file);
                    throw new InvalidOperationException("BACKUP DATABASE is terminating abnormally. " + errors.Trim());
                }
            }
        }
    }
}
