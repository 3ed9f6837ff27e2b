// Stand-in for SQL Server's SQL generation in its Entity Framework provider: writes SQLite SQL for the
// command trees that the domain service's queries and SaveChanges produce (scan, filter, project, sort,
// limit, comparisons, AND/OR/NOT, IS NULL, property access, constants and parameters; insert with the
// identity read back by last_insert_rowid(), update, delete). Every value goes as a parameter.
using System;
using System.Collections.Generic;
using System.Data.Common.CommandTrees;
using System.Data.Metadata.Edm;
using System.Text;

namespace EFSqliteProvider
{
    internal sealed class EFSqliteSqlGenerator
    {
        // Query variable name -> the SQL alias its rows are read under (null: the unqualified target table).
        private readonly Dictionary<string, string> aliases = new Dictionary<string, string>();

        internal readonly List<KeyValuePair<string, object>> Values = new List<KeyValuePair<string, object>>();

        internal string Generate(DbCommandTree tree)
        {
            if (tree is DbQueryCommandTree)
            {
                return this.VisitRelation(((DbQueryCommandTree)tree).Query).ToSql();
            }
            if (tree is DbInsertCommandTree)
            {
                DbInsertCommandTree insert = (DbInsertCommandTree)tree;
                string table = this.Target(insert.Target);
                List<string> columns = new List<string>();
                List<string> values = new List<string>();
                foreach (DbSetClause clause in insert.SetClauses)
                {
                    columns.Add(this.Visit(clause.Property));
                    values.Add(this.Visit(clause.Value));
                }
                string sql = columns.Count == 0
                    ? "INSERT INTO " + table + " DEFAULT VALUES"
                    : "INSERT INTO " + table + " (" + string.Join(", ", columns) + ") VALUES (" + string.Join(", ", values) + ")";
                if (insert.Returning != null)
                {
                    // SQL Server's generator reads the new row back using @@ROWCOUNT and
                    // scope_identity(); here changes() and last_insert_rowid() take those places.
                    sql += ";\nSELECT " + this.SelectList(insert.Returning) + " FROM " + table + " WHERE changes() > 0 AND rowid = last_insert_rowid()";
                }
                return sql;
            }
            if (tree is DbUpdateCommandTree)
            {
                DbUpdateCommandTree update = (DbUpdateCommandTree)tree;
                string table = this.Target(update.Target);
                List<string> sets = new List<string>();
                foreach (DbSetClause clause in update.SetClauses)
                {
                    sets.Add(this.Visit(clause.Property) + " = " + this.Visit(clause.Value));
                }
                // An update with no set clauses or with a Returning clause throws here; SQL
                // Server's update generator handles both, the first with a dummy assignment so the
                // statement still runs and matches the row.
                if (sets.Count == 0 || update.Returning != null)
                {
                    throw new NotSupportedException("EFSqliteProvider updates set columns and returns none.");
                }
                return "UPDATE " + table + " SET " + string.Join(", ", sets) + " WHERE " + this.Visit(update.Predicate);
            }
            if (tree is DbDeleteCommandTree)
            {
                DbDeleteCommandTree delete = (DbDeleteCommandTree)tree;
                string table = this.Target(delete.Target);
                return "DELETE FROM " + table + " WHERE " + this.Visit(delete.Predicate);
            }
            throw new NotSupportedException("EFSqliteProvider does not support " + tree.GetType().Name + ".");
        }

        private string Target(DbExpressionBinding target)
        {
            this.aliases[target.VariableName] = null;
            return TableName(((DbScanExpression)target.Expression).Target);
        }

        private static string TableName(EntitySetBase entitySet)
        {
            MetadataProperty table;
            if (entitySet.MetadataProperties.TryGetValue("Table", false, out table) && table.Value is string)
            {
                return Quote((string)table.Value);
            }
            return Quote(entitySet.Name);
        }

        private static string Quote(string name)
        {
            // Names are quoted with double quotes, each inner quote doubled, where SQL Server's
            // generator uses square brackets.
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }

        // A relational expression as one SELECT, merged into its input's SELECT where SQL allows that.
        private Select VisitRelation(DbExpression expression)
        {
            switch (expression.ExpressionKind)
            {
                case DbExpressionKind.Scan:
                    return new Select { From = TableName(((DbScanExpression)expression).Target) };
                case DbExpressionKind.Filter:
                    {
                        DbFilterExpression filter = (DbFilterExpression)expression;
                        Select select = this.Input(filter.Input.Expression, filter.Input.VariableName, s => s.Columns == null && s.OrderBy == null && s.Limit == null);
                        select.Where.Add(this.Visit(filter.Predicate));
                        return select;
                    }
                case DbExpressionKind.Sort:
                    {
                        DbSortExpression sort = (DbSortExpression)expression;
                        Select select = this.Input(sort.Input.Expression, sort.Input.VariableName, s => s.Columns == null && s.OrderBy == null && s.Limit == null);
                        List<string> keys = new List<string>();
                        foreach (DbSortClause clause in sort.SortOrder)
                        {
                            keys.Add(this.Visit(clause.Expression) + (clause.Ascending ? " ASC" : " DESC"));
                        }
                        select.OrderBy = string.Join(", ", keys);
                        return select;
                    }
                case DbExpressionKind.Limit:
                    {
                        DbLimitExpression limit = (DbLimitExpression)expression;
                        Select select = this.Input(limit.Argument, null, s => s.Columns == null && s.Limit == null);
                        select.Limit = this.Visit(limit.Limit);
                        return select;
                    }
                case DbExpressionKind.Project:
                    {
                        DbProjectExpression project = (DbProjectExpression)expression;
                        Select select = this.Input(project.Input.Expression, project.Input.VariableName, s => s.Columns == null);
                        select.Columns = this.SelectList(project.Projection);
                        return select;
                    }
                default:
                    // Relational kinds not listed here, such as joins, grouping, skip and set
                    // operations, throw NotSupportedException, where SQL Server's generator
                    // translates them.
                    throw new NotSupportedException("EFSqliteProvider does not support the expression " + expression.ExpressionKind + ".");
            }
        }

        // The input's SELECT, extended in place when mergeable allows, else wrapped as a subquery; the
        // input's variable (if any) reads from it.
        private Select Input(DbExpression input, string variableName, Func<Select, bool> mergeable)
        {
            Select select = this.VisitRelation(input);
            if (select.Alias != null && !mergeable(select))
            {
                select = new Select { From = "(" + select.ToSql() + ")" };
            }
            if (select.Alias == null)
            {
                select.Alias = Quote(variableName ?? "Input" + this.aliases.Count);
            }
            if (variableName != null)
            {
                this.aliases[variableName] = select.Alias;
            }
            return select;
        }

        private string SelectList(DbExpression projection)
        {
            DbNewInstanceExpression row = projection as DbNewInstanceExpression;
            RowType rowType = projection.ResultType.EdmType as RowType;
            if (row == null || rowType == null)
            {
                return this.Visit(projection);
            }
            List<string> columns = new List<string>();
            for (int i = 0; i < row.Arguments.Count; i++)
            {
                columns.Add(this.Visit(row.Arguments[i]) + " AS " + Quote(rowType.Properties[i].Name));
            }
            return string.Join(", ", columns);
        }

        private string Visit(DbExpression expression)
        {
            switch (expression.ExpressionKind)
            {
                case DbExpressionKind.Property:
                    {
                        DbPropertyExpression property = (DbPropertyExpression)expression;
                        DbVariableReferenceExpression variable = property.Instance as DbVariableReferenceExpression;
                        // Only properties of query variables are supported; SQL Server's generator
                        // also handles properties reached through other expressions.
                        if (variable == null)
                        {
                            throw new NotSupportedException("EFSqliteProvider supports properties of query variables only.");
                        }
                        string alias = this.aliases[variable.VariableName];
                        return (alias == null ? string.Empty : alias + ".") + Quote(property.Property.Name);
                    }
                case DbExpressionKind.Constant:
                    {
                        // Each constant becomes a new parameter, @c0, @c1 and so on in visit
                        // order, collected in Values, whereas SQL Server's generator writes
                        // constants into the SQL as literals.
                        string name = "@c" + this.Values.Count;
                        this.Values.Add(new KeyValuePair<string, object>(name, ((DbConstantExpression)expression).Value));
                        return name;
                    }
                case DbExpressionKind.ParameterReference:
                    return "@" + ((DbParameterReferenceExpression)expression).ParameterName;
                case DbExpressionKind.Null:
                    return "NULL";
                // A cast is dropped and only its argument written, where SQL Server's generator
                // emits CAST(... AS type).
                case DbExpressionKind.Cast:
                    return this.Visit(((DbCastExpression)expression).Argument);
                case DbExpressionKind.IsNull:
                    return "(" + this.Visit(((DbIsNullExpression)expression).Argument) + " IS NULL)";
                case DbExpressionKind.Not:
                    return "(NOT " + this.Visit(((DbNotExpression)expression).Argument) + ")";
                case DbExpressionKind.And:
                    return this.Binary((DbBinaryExpression)expression, "AND");
                case DbExpressionKind.Or:
                    return this.Binary((DbBinaryExpression)expression, "OR");
                case DbExpressionKind.Equals:
                    return this.Binary((DbBinaryExpression)expression, "=");
                case DbExpressionKind.NotEquals:
                    return this.Binary((DbBinaryExpression)expression, "<>");
                case DbExpressionKind.LessThan:
                    return this.Binary((DbBinaryExpression)expression, "<");
                case DbExpressionKind.LessThanOrEquals:
                    return this.Binary((DbBinaryExpression)expression, "<=");
                case DbExpressionKind.GreaterThan:
                    return this.Binary((DbBinaryExpression)expression, ">");
                case DbExpressionKind.GreaterThanOrEquals:
                    return this.Binary((DbBinaryExpression)expression, ">=");
                // Scalar kinds not listed here, such as arithmetic, function calls, CASE and LIKE,
                // throw NotSupportedException, where SQL Server's generator translates them.
                default:
                    throw new NotSupportedException("EFSqliteProvider does not support the expression " + expression.ExpressionKind + ".");
            }
        }

        private string Binary(DbBinaryExpression expression, string op)
        {
            return "(" + this.Visit(expression.Left) + " " + op + " " + this.Visit(expression.Right) + ")";
        }

        private sealed class Select
        {
            internal string From;
            internal string Alias;
            internal string Columns;
            internal readonly List<string> Where = new List<string>();
            internal string OrderBy;
            internal string Limit;

            internal string ToSql()
            {
                StringBuilder sql = new StringBuilder();
                sql.Append("SELECT ").Append(this.Columns ?? "*").Append(" FROM ").Append(this.From);
                if (this.Alias != null)
                {
                    sql.Append(" AS ").Append(this.Alias);
                }
                if (this.Where.Count > 0)
                {
                    sql.Append(" WHERE ").Append(string.Join(" AND ", this.Where));
                }
                if (this.OrderBy != null)
                {
                    sql.Append(" ORDER BY ").Append(this.OrderBy);
                }
                if (this.Limit != null)
                {
                    sql.Append(" LIMIT ").Append(this.Limit);
                }
                return sql.ToString();
            }
        }
    }
}
