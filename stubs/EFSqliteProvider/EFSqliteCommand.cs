// Stand-in for SQL Server's command as Entity Framework runs it: a Mono.Data.Sqlite command whose values
// go in SQLite's form (DateTime as sortable text, bool as 0/1) and whose reader converts each column to
// the CLR type of the command tree's result row.
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Globalization;
using Mono.Data.Sqlite;

namespace EFSqliteProvider
{
    internal sealed class EFSqliteCommand : DbCommand
    {
        internal const string DateTimeFormat = "yyyy-MM-dd HH:mm:ss.fffffff";

        private readonly SqliteCommand command;
        private readonly Type[] columnTypes;

        internal EFSqliteCommand(SqliteCommand command, Type[] columnTypes)
        {
            this.command = command;
            this.columnTypes = columnTypes;
        }

        public override string CommandText
        {
            get { return this.command.CommandText; }
            set { this.command.CommandText = value; }
        }

        public override int CommandTimeout
        {
            get { return this.command.CommandTimeout; }
            set { this.command.CommandTimeout = value; }
        }

        public override CommandType CommandType
        {
            get { return this.command.CommandType; }
            set { this.command.CommandType = value; }
        }

        /// <summary>
        /// Fixed at false here, ignoring any value set, unlike SqlCommand, which keeps the value
        /// set and starts at true.
        /// </summary>
        [Browsable(false)]
        public override bool DesignTimeVisible
        {
            get { return false; }
            set { }
        }

        public override UpdateRowSource UpdatedRowSource
        {
            get { return this.command.UpdatedRowSource; }
            set { this.command.UpdatedRowSource = value; }
        }

        protected override DbConnection DbConnection
        {
            get { return this.command.Connection; }
            set { this.command.Connection = (SqliteConnection)value; }
        }

        protected override DbParameterCollection DbParameterCollection
        {
            get { return this.command.Parameters; }
        }

        protected override DbTransaction DbTransaction
        {
            get { return this.command.Transaction; }
            set { this.command.Transaction = (SqliteTransaction)value; }
        }

        public override void Cancel()
        {
            this.command.Cancel();
        }

        protected override DbParameter CreateDbParameter()
        {
            return this.command.CreateParameter();
        }

        public override int ExecuteNonQuery()
        {
            this.PrepareValues();
            return this.command.ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            this.PrepareValues();
            object value = this.command.ExecuteScalar();
            return this.columnTypes.Length > 0 ? EFSqliteDataReader.Convert(value, this.columnTypes[0]) : value;
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            this.PrepareValues();
            return new EFSqliteDataReader(this.command.ExecuteReader(behavior), this.columnTypes);
        }

        /// <summary>
        /// Prepare does nothing in this stub, whereas SqlCommand prepares the statement on the
        /// server.
        /// </summary>
        public override void Prepare()
        {
        }

        /// <summary>
        /// Unlike SqlCommand, which sends values with their own types and leaves its parameters as
        /// given, this rewrites each parameter before every run: a DateTime becomes the sortable
        /// text of DateTimeFormat, a bool becomes 1 or 0, and null becomes DBNull.
        /// </summary>
        private void PrepareValues()
        {
            foreach (SqliteParameter parameter in this.command.Parameters)
            {
                if (parameter.Value is DateTime)
                {
                    parameter.DbType = DbType.String;
                    parameter.Value = ((DateTime)parameter.Value).ToString(DateTimeFormat, CultureInfo.InvariantCulture);
                }
                else if (parameter.Value is bool)
                {
                    parameter.DbType = DbType.Int64;
                    parameter.Value = (bool)parameter.Value ? 1L : 0L;
                }
                else if (parameter.Value == null)
                {
                    parameter.Value = DBNull.Value;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.command.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
