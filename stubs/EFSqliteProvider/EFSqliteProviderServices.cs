// Stand-in for SQL Server's Entity Framework provider services: turns EF's command trees into SQLite SQL
// (EFSqliteSqlGenerator) and commands whose readers give each column as the tree's result type wants it.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Common.CommandTrees;
using System.Data.Metadata.Edm;
using Mono.Data.Sqlite;

namespace EFSqliteProvider
{
    public sealed class EFSqliteProviderServices : DbProviderServices
    {
        internal const string ManifestToken = "SQLite3";

        public static readonly EFSqliteProviderServices Instance = new EFSqliteProviderServices();

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            EFSqliteSqlGenerator generator = new EFSqliteSqlGenerator();
            string sql = generator.Generate(commandTree);
            // Each tree parameter goes in as an untyped DBNull placeholder, where
            // SqlProviderServices builds each parameter with the type of its TypeUsage.
            List<KeyValuePair<string, object>> parameters = new List<KeyValuePair<string, object>>();
            foreach (KeyValuePair<string, TypeUsage> parameter in commandTree.Parameters)
            {
                parameters.Add(new KeyValuePair<string, object>(parameter.Key, DBNull.Value));
            }
            parameters.AddRange(generator.Values);
            return new EFSqliteCommandDefinition(sql, parameters, ResultColumnTypes(commandTree));
        }

        /// <summary>
        /// Returns SQLite3 without touching the connection, whereas SqlProviderServices opens it to
        /// read the server version and picks its token from that.
        /// </summary>
        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return ManifestToken;
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            if (manifestToken != ManifestToken)
            {
                throw new ProviderIncompatibleException("EFSqliteProvider knows the manifest token " + ManifestToken + " only, not " + manifestToken + ".");
            }
            return new EFSqliteProviderManifest();
        }

        // The CLR type of each column of the rows a command returns (Mono.Data.Sqlite reads INTEGER as Int64).
        private static Type[] ResultColumnTypes(DbCommandTree commandTree)
        {
            TypeUsage rowType = null;
            if (commandTree is DbQueryCommandTree)
            {
                rowType = ((CollectionType)((DbQueryCommandTree)commandTree).Query.ResultType.EdmType).TypeUsage;
            }
            else if (commandTree is DbInsertCommandTree && ((DbInsertCommandTree)commandTree).Returning != null)
            {
                rowType = ((DbInsertCommandTree)commandTree).Returning.ResultType;
            }
            if (rowType == null)
            {
                return new Type[0];
            }
            RowType row = (RowType)rowType.EdmType;
            Type[] types = new Type[row.Properties.Count];
            for (int i = 0; i < types.Length; i++)
            {
                PrimitiveType primitive = row.Properties[i].TypeUsage.EdmType as PrimitiveType;
                types[i] = primitive != null ? primitive.ClrEquivalentType : null;
            }
            return types;
        }
    }

    internal sealed class EFSqliteCommandDefinition : DbCommandDefinition
    {
        private readonly string sql;
        private readonly List<KeyValuePair<string, object>> parameters;
        private readonly Type[] columnTypes;

        internal EFSqliteCommandDefinition(string sql, List<KeyValuePair<string, object>> parameters, Type[] columnTypes)
        {
            this.sql = sql;
            this.parameters = parameters;
            this.columnTypes = columnTypes;
        }

        public override DbCommand CreateCommand()
        {
            SqliteCommand command = new SqliteCommand(this.sql);
            foreach (KeyValuePair<string, object> parameter in this.parameters)
            {
                command.Parameters.Add(new SqliteParameter(parameter.Key, parameter.Value));
            }
            return new EFSqliteCommand(command, this.columnTypes);
        }
    }
}
