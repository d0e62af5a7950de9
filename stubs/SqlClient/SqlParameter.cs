// Stand-in for the SQL Server client type SqlParameter, handing on to MariaDB through MySqlConnector.
using System.Data.Common;
using System.Globalization;
using MySqlConnector;

namespace System.Data.SqlClient
{
    public sealed class SqlParameter : DbParameter
    {
        private string parameterName = string.Empty;
        private SqlDbType sqlDbType = SqlDbType.NVarChar;
        private bool typeGiven;
        private ParameterDirection direction = ParameterDirection.Input;
        private string sourceColumn = string.Empty;
        private DataRowVersion sourceVersion = DataRowVersion.Current;

        internal SqlParameter()
        {
        }

        public SqlParameter(string parameterName, SqlDbType dbType)
        {
            ParameterName = parameterName;
            SqlDbType = dbType;
        }

        public SqlParameter(string parameterName, SqlDbType dbType, int size)
            : this(parameterName, dbType)
        {
            Size = size;
        }

        // AddWithValue: the type follows the value, so the value is sent as it is.
        public SqlParameter(string parameterName, object value)
        {
            ParameterName = parameterName;
            Value = value;
        }

        /// <summary>
        /// For a parameter made from a value alone, SqlDbType here stays NVarChar, and ResetDbType
        /// returns it to NVarChar. The public SqlParameter infers the type from the value instead,
        /// such as Int for an int.
        /// </summary>
        public SqlDbType SqlDbType
        {
            get { return sqlDbType; }
            set
            {
                sqlDbType = value;
                typeGiven = true;
            }
        }

        public override byte Precision { get; set; }

        public override byte Scale { get; set; }

        public override DbType DbType
        {
            get
            {
                switch (sqlDbType)
                {
                    case SqlDbType.VarChar: return DbType.AnsiString;
                    case SqlDbType.Char: return DbType.AnsiStringFixedLength;
                    case SqlDbType.NChar: return DbType.StringFixedLength;
                    case SqlDbType.Decimal: return DbType.Decimal;
                    case SqlDbType.Bit: return DbType.Boolean;
                    case SqlDbType.Int: return DbType.Int32;
                    case SqlDbType.Real: return DbType.Single;
                    case SqlDbType.Float: return DbType.Double;
                    case SqlDbType.Date: return DbType.Date;
                    case SqlDbType.Time: return DbType.Time;
                    case SqlDbType.DateTime:
                    case SqlDbType.SmallDateTime: return DbType.DateTime;
                    // SqlDbType values not listed here, BigInt among them, read as DbType.String.
                    // The public class gives each one its own DbType, such as Int64 for BigInt.
                    default: return DbType.String;
                }
            }
            set
            {
                switch (value)
                {
                    case DbType.AnsiString: SqlDbType = SqlDbType.VarChar; break;
                    case DbType.AnsiStringFixedLength: SqlDbType = SqlDbType.Char; break;
                    case DbType.StringFixedLength: SqlDbType = SqlDbType.NChar; break;
                    case DbType.Decimal: SqlDbType = SqlDbType.Decimal; break;
                    case DbType.Boolean: SqlDbType = SqlDbType.Bit; break;
                    case DbType.Int32: SqlDbType = SqlDbType.Int; break;
                    case DbType.Single: SqlDbType = SqlDbType.Real; break;
                    case DbType.Double: SqlDbType = SqlDbType.Float; break;
                    case DbType.Date: SqlDbType = SqlDbType.Date; break;
                    case DbType.Time: SqlDbType = SqlDbType.Time; break;
                    case DbType.DateTime: SqlDbType = SqlDbType.DateTime; break;
                    // DbType values not listed here, Int64 and Guid among them, set NVarChar. The
                    // public class maps them to their own SqlDbType, such as BigInt for Int64 and
                    // UniqueIdentifier for Guid.
                    default: SqlDbType = SqlDbType.NVarChar; break;
                }
            }
        }

        public override ParameterDirection Direction
        {
            get { return direction; }
            set { direction = value; }
        }

        public override bool IsNullable { get; set; }

        public override string ParameterName
        {
            get { return parameterName; }
            set { parameterName = value ?? string.Empty; }
        }

        /// <summary>
        /// Any size is kept here, while the public class throws ArgumentException for a size below
        /// -1.
        /// </summary>
        public override int Size { get; set; }

        public override string SourceColumn
        {
            get { return sourceColumn; }
            set { sourceColumn = value ?? string.Empty; }
        }

        public override bool SourceColumnNullMapping { get; set; }

        public override DataRowVersion SourceVersion
        {
            get { return sourceVersion; }
            set { sourceVersion = value; }
        }

        public override object Value { get; set; }

        public override void ResetDbType()
        {
            sqlDbType = SqlDbType.NVarChar;
            typeGiven = false;
        }

        // The MariaDB parameter for one execution. As SQL Server's client does, an input value is
        // first converted to the CLR type of the SqlDbType (a value that does not convert fails
        // the execution, before anything reaches the server).
        internal MySqlParameter ToMariaDb()
        {
            MySqlParameter parameter = new MySqlParameter();
            parameter.ParameterName = parameterName;
            // An input parameter leaves the direction to the procedure's declaration, so a value
            // passed to a parameter the procedure declares OUT still works, as on SQL Server.
            if (direction != ParameterDirection.Input)
                parameter.Direction = direction;
            if (typeGiven)
                parameter.MySqlDbType = MariaDbType(sqlDbType);
            if (Size > 0)
                parameter.Size = Size;
            if (Precision > 0)
                parameter.Precision = Precision;
            if (Scale > 0)
                parameter.Scale = Scale;
            parameter.Value = direction == ParameterDirection.Output ? DBNull.Value : Coerce(Value);
            return parameter;
        }

        // The value of an OUT/INOUT parameter after the call, in the CLR type of the SqlDbType.
        internal void SetFromMariaDb(object value)
        {
            if (value == null || value is DBNull)
            {
                Value = DBNull.Value;
                return;
            }
            Type type = ClrType(sqlDbType);
            if (type != null && !type.IsInstanceOfType(value))
            {
                try
                {
                    if (type == typeof(bool) && value is string)
                        value = Convert.ToDecimal(value, CultureInfo.InvariantCulture) != 0m;
                    else if (type == typeof(TimeSpan))
                        value = value is DateTime ? ((DateTime)value).TimeOfDay : TimeSpan.Parse(Convert.ToString(value, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
                    else
                        value = Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
                }
                catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
                {
                }
            }
            Value = value;
        }

        private object Coerce(object value)
        {
            if (value == null || value is DBNull)
                return DBNull.Value;
            Type type = typeGiven ? ClrType(sqlDbType) : null;
            if (type == null || type.IsInstanceOfType(value))
                return value;
            try
            {
                if (type == typeof(TimeSpan))
                    return value is DateTime ? ((DateTime)value).TimeOfDay : TimeSpan.Parse(Convert.ToString(value));
                return Convert.ChangeType(value, type, null);
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
            {
                throw new InvalidCastException("Failed to convert parameter value from a " + value.GetType().Name + " to a " + type.Name + ".", ex);
            }
        }

        private static Type ClrType(SqlDbType type)
        {
            switch (type)
            {
                case SqlDbType.VarChar:
                case SqlDbType.NVarChar:
                case SqlDbType.Char:
                case SqlDbType.NChar:
                    return typeof(string);
                case SqlDbType.Decimal: return typeof(decimal);
                case SqlDbType.Bit: return typeof(bool);
                case SqlDbType.Int: return typeof(int);
                case SqlDbType.Real: return typeof(float);
                case SqlDbType.Float: return typeof(double);
                case SqlDbType.Date:
                case SqlDbType.DateTime:
                case SqlDbType.SmallDateTime:
                    return typeof(DateTime);
                case SqlDbType.Time: return typeof(TimeSpan);
                default: return null;
            }
        }

        private static MySqlDbType MariaDbType(SqlDbType type)
        {
            switch (type)
            {
                case SqlDbType.Char:
                case SqlDbType.NChar:
                    return MySqlDbType.String;
                case SqlDbType.Decimal: return MySqlDbType.NewDecimal;
                case SqlDbType.Bit: return MySqlDbType.Bool;
                case SqlDbType.Int: return MySqlDbType.Int32;
                case SqlDbType.Real: return MySqlDbType.Float;
                case SqlDbType.Float: return MySqlDbType.Double;
                case SqlDbType.Date: return MySqlDbType.Date;
                case SqlDbType.DateTime:
                case SqlDbType.SmallDateTime:
                    return MySqlDbType.DateTime;
                case SqlDbType.Time: return MySqlDbType.Time;
                default: return MySqlDbType.VarChar;
            }
        }
    }
}
