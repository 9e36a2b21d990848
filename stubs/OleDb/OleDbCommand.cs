// Stand-in for the Jet OLE DB engine: commands, parameters and the data adapter, handing on to
// SQLite through Mono.Data.Sqlite. Parameters bind by position, as in OLE DB: the n-th parameter
// added fills the n-th placeholder (? or an @name / :name marker). Only the Jet forms that the
// program's plain SQL uses are translated (TOP n, LEFT(x, n), a saved query's bare name); anything
// else goes to SQLite as written, and its error comes back as an OleDbException.
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbCommand
    {
        public OleDbConnection Connection { get; set; }
        public string CommandText { get; set; }
        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        public int ExecuteNonQuery()
        {
            using (SqliteCommand command = CreateSqliteCommand())
            {
                try
                { return command.ExecuteNonQuery(); }
                catch (SqliteException ex)
                { throw OleDbException.From(ex); }
            }
        }

        internal SqliteCommand CreateSqliteCommand()
        {
            if (string.IsNullOrEmpty(CommandText))
            { throw new InvalidOperationException("ExecuteNonQuery: CommandText property has not been initialized"); }
            if (Connection == null || Connection.State != ConnectionState.Open)
            { throw new InvalidOperationException("ExecuteNonQuery requires an open and available Connection."); }
            string sql = CommandText.Trim();
            if (Regex.IsMatch(sql, @"^\w+$"))
            { sql = "SELECT * FROM " + sql; }
            sql = InlineSavedQueries(sql);
            SqliteCommand command = new SqliteCommand(ToSqlite(sql), Connection.Sqlite);
            foreach (object value in Parameters.Values)
            { command.Parameters.Add(new SqliteParameter { Value = value ?? DBNull.Value }); }
            return command;
        }

        /// <summary>
        /// A saved query runs where its name stands, as in Jet: a bare name, or a name after FROM or
        /// JOIN. A parameter query's text is kept in MSysQueries and goes in as a subquery, so its
        /// placeholders take the parameters by position; any other saved query is a view.
        /// </summary>
        private string InlineSavedQueries(string sql)
        {
            Dictionary<string, string> saved = Connection.SavedQueries;
            return Regex.Replace(sql, @"\b(FROM|JOIN)\s+(\w+)(\s+(?!(?:WHERE|ORDER|GROUP|INNER|LEFT|RIGHT|JOIN|ON|UNION|HAVING)\b)(?:AS\s+)?(\w+))?",
                match => saved.TryGetValue(match.Groups[2].Value, out string text)
                    ? match.Groups[1].Value + " (" + text + ") AS " + (match.Groups[4].Success ? match.Groups[4].Value : match.Groups[2].Value)
                    : match.Value,
                RegexOptions.IgnoreCase);
        }

        /// <summary>
        /// Turns the placeholders into SQLite's positional ? and the Jet-only forms into SQLite's;
        /// quoted text and [bracketed] names are left as they are.
        /// </summary>
        internal static string ToSqlite(string sql)
        {
            StringBuilder text = new StringBuilder();
            for (int i = 0; i < sql.Length; i++)
            {
                char c = sql[i];
                if (c == '\'' || c == '"' || c == '[')
                {
                    int end = sql.IndexOf(c == '[' ? ']' : c, i + 1);
                    if (end < 0) { end = sql.Length - 1; }
                    text.Append(sql, i, end - i + 1);
                    i = end;
                }
                else if ((c == '@' || c == ':') && i + 1 < sql.Length && (char.IsLetterOrDigit(sql[i + 1]) || sql[i + 1] == '_'))
                {
                    while (i + 1 < sql.Length && (char.IsLetterOrDigit(sql[i + 1]) || sql[i + 1] == '_')) { i++; }
                    text.Append('?');
                }
                else
                { text.Append(c); }
            }
            string result = Regex.Replace(text.ToString(), @"\bLEFT\s*\(\s*([^,()]+),", "substr($1, 1,", RegexOptions.IgnoreCase);
            Match top = Regex.Match(result, @"^(\s*SELECT\s+)TOP\s+(\d+)\s+", RegexOptions.IgnoreCase);
            if (top.Success)
            { result = top.Groups[1].Value + result.Substring(top.Length) + " LIMIT " + top.Groups[2].Value; }
            return result;
        }
    }

    public sealed class OleDbParameter
    {
        public string ParameterName { get; set; }
        public object Value { get; set; }
    }

    public sealed class OleDbParameterCollection
    {
        private readonly List<OleDbParameter> parameters = new List<OleDbParameter>();

        internal IEnumerable<object> Values
        {
            get { foreach (OleDbParameter parameter in parameters) { yield return parameter.Value; } }
        }

        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            OleDbParameter parameter = new OleDbParameter { ParameterName = parameterName, Value = value };
            parameters.Add(parameter);
            return parameter;
        }

        public void Clear()
        {
            parameters.Clear();
        }
    }

    public sealed class OleDbDataAdapter
    {
        private readonly OleDbCommand selectCommand;

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            this.selectCommand = selectCommand;
        }

        public int Fill(DataTable dataTable)
        {
            using (SqliteCommand command = selectCommand.CreateSqliteCommand())
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(command))
            {
                try
                { return adapter.Fill(dataTable); }
                catch (SqliteException ex)
                { throw OleDbException.From(ex); }
            }
        }
    }
}
