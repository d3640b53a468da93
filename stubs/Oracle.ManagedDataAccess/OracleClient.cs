// Stand-in for Oracle's managed ADO.NET client (Oracle.ManagedDataAccess.Client), not the real library:
// it holds only the members that MELROFEN calls. No Oracle server runs here, so it hands the SQL to a
// MariaDB server in sql_mode=ORACLE (with EMPTY_STRING_IS_NULL, as Oracle reads '') through MySqlConnector,
// after rewriting the two things MariaDB lacks: the (+) outer-join mark and :name parameters. TO_DATE is a
// stored function of stubs/oracle-standin.sql.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace Oracle.ManagedDataAccess.Client
{
    public class OracleException : DbException
    {
        public OracleException(string message, Exception inner) : base(message, inner)
        {
        }
    }

    public class OracleConnection : IDisposable
    {
        internal readonly MySqlConnection Inner;

        /// <summary>
        /// Reads "Data Source=host[:port]/database;User Id=…;Password=…".
        /// </summary>
        public OracleConnection(string connectionString)
        {
            DbConnectionStringBuilder given = new DbConnectionStringBuilder { ConnectionString = connectionString };
            string[] hostDb = given["Data Source"].ToString().Split('/');
            string[] hostPort = hostDb[0].Split(':');
            MySqlConnectionStringBuilder inner = new MySqlConnectionStringBuilder
            {
                Server = hostPort[0],
                Port = hostPort.Length > 1 ? uint.Parse(hostPort[1]) : 3306,
                Database = hostDb.Length > 1 ? hostDb[1] : string.Empty,
                UserID = given["User Id"].ToString(),
                Password = given.ContainsKey("Password") ? given["Password"].ToString() : string.Empty,
            };
            // When the Data Source gives no port this falls to 3306, MariaDB's port, where the
            // library's "host:port/service" form defaults to Oracle's 1521.
            Inner = new MySqlConnection(inner.ConnectionString);
        }

        public ConnectionState State
        {
            get { return Inner.State; }
        }

        public void Open()
        {
            try
            {
                Inner.Open();
                using (MySqlCommand mode = new MySqlCommand("SET SESSION sql_mode = 'ORACLE,EMPTY_STRING_IS_NULL'", Inner))
                {
                    mode.ExecuteNonQuery();
                }
            }
            catch (MySqlException ex)
            {
                throw new OracleException(ex.Message, ex);
            }
        }

        public OracleCommand CreateCommand()
        {
            return new OracleCommand(null, this);
        }

        public void Close()
        {
            Inner.Close();
        }

        public void Dispose()
        {
            Inner.Dispose();
        }
    }

    public class OracleParameter
    {
        public DbType DbType { get; set; }
        public string ParameterName { get; set; }
        public object Value { get; set; }
    }

    public class OracleCommand : IDisposable
    {
        public OracleCommand(string commandText, OracleConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }

        public string CommandText { get; set; }
        /// <summary>
        /// Never read in this stub, so setting CommandType.StoredProcedure changes nothing, whereas
        /// the library's OracleCommand then calls the named stored procedure.
        /// </summary>
        public CommandType CommandType { get; set; }
        public OracleConnection Connection { get; set; }
        public List<OracleParameter> Parameters { get; } = new List<OracleParameter>();

        public DbDataReader ExecuteReader()
        {
            return ToMySql().ExecuteReader();
        }

        public int ExecuteNonQuery()
        {
            using (MySqlCommand command = ToMySql())
            {
                return command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Does nothing in this stub, unlike the library's OracleCommand, whose Dispose frees the
        /// command's resources.
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>
        /// Oracle binds ":name"; MySqlConnector binds "@name".
        /// </summary>
        internal MySqlCommand ToMySql()
        {
            MySqlCommand command = new MySqlCommand(OuterJoin.Rewrite(CommandText, Connection.Inner), Connection.Inner);
            // Parameters bind by name here, while the library's OracleCommand binds them by
            // position unless BindByName is set to true.
            foreach (OracleParameter p in Parameters)
            {
                command.CommandText = command.CommandText.Replace(":" + p.ParameterName, "@" + p.ParameterName);
                command.Parameters.Add(new MySqlParameter("@" + p.ParameterName, p.Value) { DbType = p.DbType });
            }
            return command;
        }
    }

    public class OracleDataAdapter
    {
        private readonly OracleCommand select;

        public OracleDataAdapter(string selectCommandText, OracleConnection connection)
        {
            select = new OracleCommand(selectCommandText, connection);
        }

        public int Fill(DataSet dataSet, string srcTable)
        {
            using (MySqlDataAdapter adapter = new MySqlDataAdapter(select.ToMySql()))
            {
                return adapter.Fill(dataSet, srcTable);
            }
        }
    }

    /// <summary>
    /// Rewrites Oracle's "WHERE a.x = b.y(+)" joins: each table that a (+) marks leaves the FROM list for a
    /// LEFT JOIN whose ON holds every condition that marks it. The table of an unqualified marked column is
    /// the FROM table that holds that column in information_schema.
    /// </summary>
    internal static class OuterJoin
    {
        private static readonly Regex Marked = new Regex(@"(?:([A-Za-z_][\w$#]*)\.)?([A-Za-z_][\w$#]*)\s*\(\+\)");

        public static string Rewrite(string sql, MySqlConnection connection)
        {
            // Oracle's own parser reads the (+) mark; here the text is rewritten only when it
            // holds "(+)" and a WHERE follows a top-level FROM, and otherwise reaches MariaDB
            // unchanged.
            if (sql == null || !sql.Contains("(+)"))
                return sql;
            string masked = Mask(sql);
            Match from = Regex.Match(masked, @"\bFROM\b", RegexOptions.IgnoreCase);
            Match where = from.Success ? new Regex(@"\bWHERE\b", RegexOptions.IgnoreCase).Match(masked, from.Index) : Match.Empty;
            if (!where.Success)
                return sql;

            List<string[]> tables = new List<string[]>();
            foreach (string item in Cut(sql, masked, from.Index + from.Length, where.Index, new Regex(",")))
            {
                string[] words = item.Split(new[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                tables.Add(new[] { words[0], words[words.Length - 1] });
            }
            Dictionary<string, List<string>> joins = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);
            List<string> rest = new List<string>();
            foreach (string condition in Cut(sql, masked, where.Index + where.Length, sql.Length, new Regex(@"\s+AND\s+", RegexOptions.IgnoreCase)))
            {
                Match mark = Marked.Match(condition);
                if (!mark.Success)
                {
                    rest.Add(condition);
                    continue;
                }
                string alias = mark.Groups[1].Success ? mark.Groups[1].Value : TableOf(mark.Groups[2].Value, tables, connection);
                if (!joins.ContainsKey(alias))
                    joins[alias] = new List<string>();
                joins[alias].Add(condition.Replace("(+)", string.Empty));
            }

            StringBuilder rewritten = new StringBuilder(sql.Substring(0, from.Index)).Append("FROM ");
            rewritten.Append(string.Join(" CROSS JOIN ", tables.Where(t => !joins.ContainsKey(t[1])).Select(t => t[0] + " " + t[1])));
            foreach (string[] t in tables.Where(t => joins.ContainsKey(t[1])))
                rewritten.Append(" LEFT JOIN ").Append(t[0]).Append(' ').Append(t[1]).Append(" ON ").Append(string.Join(" AND ", joins[t[1]]));
            if (rest.Count > 0)
                rewritten.Append(" WHERE ").Append(string.Join(" AND ", rest));
            return rewritten.ToString();
        }

        private static string TableOf(string column, List<string[]> tables, MySqlConnection connection)
        {
            using (MySqlCommand command = new MySqlCommand("SELECT table_name FROM information_schema.columns WHERE table_schema = DATABASE() AND column_name = @column", connection))
            {
                command.Parameters.AddWithValue("@column", column);
                using (MySqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        string[] table = tables.FirstOrDefault(t => string.Equals(t[0], reader.GetString(0), StringComparison.OrdinalIgnoreCase));
                        if (table != null)
                            return table[1];
                    }
                }
            }
            throw new InvalidOperationException("No table of the query holds the column " + column);
        }

        /// <summary>
        /// The text with every quoted literal and everything inside parentheses blanked, so that keywords,
        /// commas and ANDs found in it stand at the top level; positions stay those of the text.
        /// </summary>
        private static string Mask(string sql)
        {
            char[] masked = sql.ToCharArray();
            bool quoted = false;
            int depth = 0;
            for (int i = 0; i < sql.Length; i++)
            {
                char c = sql[i];
                if (quoted)
                {
                    quoted = c != '\'';
                    masked[i] = '_';
                }
                else if (c == '\'')
                {
                    quoted = true;
                    masked[i] = '_';
                }
                else if (c == '(')
                {
                    depth++;
                }
                else if (c == ')')
                {
                    depth--;
                }
                else if (depth > 0)
                {
                    masked[i] = '_';
                }
            }
            return new string(masked);
        }

        private static IEnumerable<string> Cut(string sql, string masked, int start, int end, Regex separator)
        {
            foreach (Match m in separator.Matches(masked.Substring(0, end), start))
            {
                yield return sql.Substring(start, m.Index - start).Trim();
                start = m.Index + m.Length;
            }
            yield return sql.Substring(start, end - start).Trim();
        }
    }
}
