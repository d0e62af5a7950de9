// Stand-in for the SQL Server client type SqlParameterCollection, handing on to MariaDB through MySqlConnector.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;

namespace System.Data.SqlClient
{
    public sealed class SqlParameterCollection : DbParameterCollection
    {
        /// <summary>
        /// Every Add path stores what it is given, so a null or a parameter that already belongs to
        /// another collection goes in without complaint. The public collection throws
        /// ArgumentNullException and ArgumentException for these.
        /// </summary>
        private readonly List<SqlParameter> items = new List<SqlParameter>();

        internal SqlParameterCollection()
        {
        }

        public new SqlParameter this[int index]
        {
            get { return items[index]; }
            set { items[index] = value; }
        }

        public new SqlParameter this[string parameterName]
        {
            get { return items[CheckedIndexOf(parameterName)]; }
            set { items[CheckedIndexOf(parameterName)] = value; }
        }

        public SqlParameter Add(SqlParameter value)
        {
            items.Add(value);
            return value;
        }

        public SqlParameter Add(string parameterName, SqlDbType sqlDbType)
        {
            return Add(new SqlParameter(parameterName, sqlDbType));
        }

        public SqlParameter Add(string parameterName, SqlDbType sqlDbType, int size)
        {
            return Add(new SqlParameter(parameterName, sqlDbType, size));
        }

        public SqlParameter AddWithValue(string parameterName, object value)
        {
            return Add(new SqlParameter(parameterName, value));
        }

        public override int Count
        {
            get { return items.Count; }
        }

        public override object SyncRoot
        {
            get { return ((ICollection)items).SyncRoot; }
        }

        public override int Add(object value)
        {
            items.Add((SqlParameter)value);
            return items.Count - 1;
        }

        public override void AddRange(Array values)
        {
            foreach (object value in values)
                Add(value);
        }

        public override void Clear()
        {
            items.Clear();
        }

        public override bool Contains(object value)
        {
            return items.Contains(value as SqlParameter);
        }

        public override bool Contains(string value)
        {
            return IndexOf(value) >= 0;
        }

        public override void CopyTo(Array array, int index)
        {
            ((ICollection)items).CopyTo(array, index);
        }

        public override IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }

        public override int IndexOf(object value)
        {
            return items.IndexOf(value as SqlParameter);
        }

        // As SQL Server's client does: an exact match first, then one that ignores case.
        public override int IndexOf(string parameterName)
        {
            int index = items.FindIndex(p => string.Equals(p.ParameterName, parameterName, StringComparison.Ordinal));
            if (index < 0)
                index = items.FindIndex(p => string.Equals(p.ParameterName, parameterName, StringComparison.OrdinalIgnoreCase));
            return index;
        }

        public override void Insert(int index, object value)
        {
            items.Insert(index, (SqlParameter)value);
        }

        public override void Remove(object value)
        {
            items.Remove(value as SqlParameter);
        }

        public override void RemoveAt(int index)
        {
            items.RemoveAt(index);
        }

        public override void RemoveAt(string parameterName)
        {
            items.RemoveAt(CheckedIndexOf(parameterName));
        }

        protected override DbParameter GetParameter(int index)
        {
            return items[index];
        }

        protected override DbParameter GetParameter(string parameterName)
        {
            return this[parameterName];
        }

        protected override void SetParameter(int index, DbParameter value)
        {
            items[index] = (SqlParameter)value;
        }

        protected override void SetParameter(string parameterName, DbParameter value)
        {
            items[CheckedIndexOf(parameterName)] = (SqlParameter)value;
        }

        private int CheckedIndexOf(string parameterName)
        {
            int index = IndexOf(parameterName);
            if (index < 0)
                throw new IndexOutOfRangeException("An SqlParameter with ParameterName '" + parameterName + "' is not contained by this SqlParameterCollection.");
            return index;
        }
    }
}
