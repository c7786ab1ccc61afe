// Stand-in for SQL Server: an Entity Framework 6 provider that lets EF6's own SQL Server provider
// write the SQL and the provider manifest, and runs that SQL on SQLite through Mono.Data.Sqlite.
// Registered by config only, under the invariant name "SqlServerOnSqlite".
namespace SqlServerOnSqlite
{
    using System.Data;
    using System.Data.Common;
    using System.Data.Entity.Core.Common;
    using System.Data.Entity.Core.Common.CommandTrees;
    using System.Data.Entity.Infrastructure.Interception;
    using System.Data.Entity.SqlServer;
    using System.Text.RegularExpressions;
    using Mono.Data.Sqlite;

    public sealed class SqlServerOnSqliteProviderServices : DbProviderServices
    {
        public static readonly SqlServerOnSqliteProviderServices Instance = new SqlServerOnSqliteProviderServices();

        private const string ManifestToken = "2008";

        private const string TopPattern = @"\bSELECT\s+TOP\s*\(([^)]+)\)\s*";

        static SqlServerOnSqliteProviderServices()
        {
            DbInterception.Add(new ForeignKeysOn());
        }

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return ManifestToken;
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return SqlProviderServices.Instance.GetProviderManifest(ManifestToken);
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            DbCommand sqlServerCommand = SqlProviderServices.Instance.CreateCommandDefinition(providerManifest, commandTree).CreateCommand();
            SqliteCommand command = new SqliteCommand(ToSqlite(sqlServerCommand.CommandText));
            foreach (DbParameter sqlServerParameter in sqlServerCommand.Parameters)
            {
                SqliteParameter parameter = command.CreateParameter();
                parameter.ParameterName = sqlServerParameter.ParameterName;
                parameter.DbType = sqlServerParameter.DbType == DbType.DateTime2 ? DbType.DateTime : sqlServerParameter.DbType;
                parameter.Direction = sqlServerParameter.Direction;
                parameter.Value = sqlServerParameter.Value;
                command.Parameters.Add(parameter);
            }
            return CreateCommandDefinition(command);
        }

        /// <summary>
        /// Rewrites the few pieces of SQL Server's dialect that SQLite does not understand; a
        /// SELECT TOP (n), whole statement or subquery, runs as that SELECT with LIMIT n at its end.
        /// </summary>
        internal static string ToSqlite(string sql)
        {
            sql = sql.Replace("[dbo].", "")
                .Replace("@@ROWCOUNT", "changes()")
                .Replace("scope_identity()", "last_insert_rowid()");
            sql = Regex.Replace(sql, @"\bINSERT (?!INTO )", "INSERT INTO ");
            sql = Regex.Replace(sql, @"\bDELETE (?!FROM )", "DELETE FROM ");
            sql = Regex.Replace(sql, @"\bN'", "'");
            if (Regex.IsMatch(sql, @"^\s*(INSERT|UPDATE)\b", RegexOptions.IgnoreCase))
            {
                sql = Regex.Replace(sql, @"\s+SELECT\b", ";\nSELECT");
            }
            for (Match top = Regex.Match(sql, TopPattern); top.Success; top = Regex.Match(sql, TopPattern))
            {
                int end = top.Index + top.Length;
                for (int depth = 0; end < sql.Length && (depth > 0 || sql[end] != ')'); end++)
                {
                    depth += sql[end] == '(' ? 1 : sql[end] == ')' ? -1 : 0;
                }
                sql = sql.Substring(0, top.Index) + "SELECT " + sql.Substring(top.Index + top.Length, end - top.Index - top.Length)
                    + "\nLIMIT " + top.Groups[1].Value + sql.Substring(end);
            }
            return sql;
        }
    }
}
