// Stand-in for SQL Server's data reader as Entity Framework reads it: a Mono.Data.Sqlite reader (which
// gives INTEGER as Int64 and dates as stored) giving each column as the command tree's result row types it.
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Globalization;
using Mono.Data.Sqlite;

namespace EFSqliteProvider
{
    internal sealed class EFSqliteDataReader : DbDataReader
    {
        private readonly SqliteDataReader reader;
        private readonly Type[] columnTypes;

        internal EFSqliteDataReader(SqliteDataReader reader, Type[] columnTypes)
        {
            this.reader = reader;
            this.columnTypes = columnTypes;
        }

        internal static object Convert(object value, Type type)
        {
            if (value == null || value is DBNull || type == null || type.IsInstanceOfType(value))
            {
                return value ?? DBNull.Value;
            }
            if (type == typeof(DateTime))
            {
                return DateTime.Parse(System.Convert.ToString(value, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
            }
            return System.Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        private Type ColumnType(int ordinal)
        {
            return ordinal < this.columnTypes.Length ? this.columnTypes[ordinal] : null;
        }

        /// <summary>
        /// Unlike SqlDataReader, which gives each column in the type the server reports, this
        /// converts it to the type the command tree expects: an INTEGER read as 7L comes back as
        /// the int 7 for an Int32 column, and stored text becomes a DateTime through
        /// DateTime.Parse.
        /// </summary>
        public override object GetValue(int ordinal)
        {
            return Convert(this.reader.GetValue(ordinal), this.ColumnType(ordinal));
        }

        public override int GetValues(object[] values)
        {
            int count = Math.Min(values.Length, this.FieldCount);
            for (int i = 0; i < count; i++)
            {
                values[i] = this.GetValue(i);
            }
            return count;
        }

        public override Type GetFieldType(int ordinal)
        {
            return this.ColumnType(ordinal) ?? this.reader.GetFieldType(ordinal);
        }

        /// <summary>
        /// On a null column GetValue gives DBNull, so these casts throw InvalidCastException, where
        /// SqlDataReader throws SqlNullValueException.
        /// </summary>
        public override bool GetBoolean(int ordinal) { return (bool)this.GetValue(ordinal); }
        public override byte GetByte(int ordinal) { return (byte)this.GetValue(ordinal); }
        public override char GetChar(int ordinal) { return (char)this.GetValue(ordinal); }
        public override DateTime GetDateTime(int ordinal) { return (DateTime)this.GetValue(ordinal); }
        public override decimal GetDecimal(int ordinal) { return (decimal)this.GetValue(ordinal); }
        public override double GetDouble(int ordinal) { return (double)this.GetValue(ordinal); }
        public override float GetFloat(int ordinal) { return (float)this.GetValue(ordinal); }
        public override Guid GetGuid(int ordinal) { return (Guid)this.GetValue(ordinal); }
        public override short GetInt16(int ordinal) { return (short)this.GetValue(ordinal); }
        public override int GetInt32(int ordinal) { return (int)this.GetValue(ordinal); }
        public override long GetInt64(int ordinal) { return (long)this.GetValue(ordinal); }
        public override string GetString(int ordinal) { return (string)this.GetValue(ordinal); }

        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
        {
            return this.reader.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
        }

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
        {
            return this.reader.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);
        }

        public override string GetDataTypeName(int ordinal) { return this.reader.GetDataTypeName(ordinal); }
        public override string GetName(int ordinal) { return this.reader.GetName(ordinal); }
        public override int GetOrdinal(string name) { return this.reader.GetOrdinal(name); }
        public override bool IsDBNull(int ordinal) { return this.reader.IsDBNull(ordinal); }
        public override object this[int ordinal] { get { return this.GetValue(ordinal); } }
        public override object this[string name] { get { return this.GetValue(this.GetOrdinal(name)); } }
        public override int FieldCount { get { return this.reader.FieldCount; } }
        public override bool HasRows { get { return this.reader.HasRows; } }
        public override bool IsClosed { get { return this.reader.IsClosed; } }
        public override int RecordsAffected { get { return this.reader.RecordsAffected; } }
        public override int Depth { get { return this.reader.Depth; } }
        public override bool Read() { return this.reader.Read(); }
        public override bool NextResult() { return this.reader.NextResult(); }
        public override void Close() { this.reader.Close(); }
        public override DataTable GetSchemaTable() { return this.reader.GetSchemaTable(); }
        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }
    }
}
