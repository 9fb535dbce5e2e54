// SQL Server stand-in, part of stubs/SqlServer: one client connection's session. Every statement
// goes to SQLite; only the T-SQL that this project sends is mapped (see Program.cs).
using Mono.Data.Sqlite;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace SqlServer
{
    /// <summary>
    /// One result of a batch: a row set when Columns is set, else a row count (-1 for none).
    /// </summary>
    class Result
    {
        public string[] Columns;
        public List<object[]> Rows = new List<object[]>();
        public int Count = -1;
    }

    class Session : IDisposable
    {
        const RegexOptions Options = RegexOptions.IgnoreCase | RegexOptions.Singleline;

        // Procedure name -> its @parameters and its statement; database names are not kept apart.
        static readonly Dictionary<string, Tuple<string[], string>> Procedures = new Dictionary<string, Tuple<string[], string>>();

        readonly SqliteConnection connection;
        bool implicitTransactions;
        bool inTransaction;

        public Session(string databaseFile)
        {
            // In WAL mode one connection's open transaction doesn't keep the others from reading.
            connection = new SqliteConnection("Data Source=" + databaseFile + ";Journal Mode=WAL");
            connection.Open();
        }

        /// <summary>
        /// Runs one batch; a failing statement throws with the message that goes back to the client.
        /// </summary>
        public List<Result> Execute(string batch)
        {
            // A batch's leading comment lines are dropped, so that the statement that follows is recognized.
            string sql = Regex.Replace(Regex.Replace(batch, @"^(\s*--[^\n]*)+", ""), @"\b(\w+\.)?dbo\.", "", RegexOptions.IgnoreCase);
            Match m;
            // The isolation level is ignored here, while SQL Server applies it to the rest of the
            // session.
            if (Regex.IsMatch(sql, @"^\s*SET\s+TRANSACTION\s+ISOLATION\s+LEVEL\b", Options))
                return new List<Result>();
            if ((m = Regex.Match(sql, @"^\s*SET\s+IMPLICIT_TRANSACTIONS\s+(ON|OFF)\s*;?\s*$", Options)).Success)
            {
                implicitTransactions = m.Groups[1].Value.ToUpperInvariant() == "ON";
                return new List<Result>();
            }
            // Only a batch made of this one statement is recognized. The transaction count is
            // taken to be just whether this session opened a transaction itself.
            if ((m = Regex.Match(sql, @"^\s*IF\s+@@TRANCOUNT\s*>\s*0\s+(COMMIT|ROLLBACK)(\s+TRAN(SACTION)?)?\s*;?\s*$", Options)).Success)
            {
                if (inTransaction)
                {
                    inTransaction = false;
                    Run(m.Groups[1].Value, null);
                }
                return new List<Result>();
            }
            if ((m = Regex.Match(sql, @"^\s*CREATE\s+PROC(EDURE)?\s+(\w+)(.*?)\bAS\b(.*)$", Options)).Success)
            {
                string[] parameters = Regex.Matches(m.Groups[3].Value, @"@\w+").Cast<Match>().Select(p => p.Value).ToArray();
                lock (Procedures)
                    Procedures[m.Groups[2].Value.ToLowerInvariant()] = Tuple.Create(parameters, m.Groups[4].Value);
                return new List<Result>();
            }
            Dictionary<string, object> values = null;
            if ((m = Regex.Match(sql, @"^\s*EXEC(UTE)?\s+(\w+)(.*?);?\s*$", Options)).Success)
            {
                string name = m.Groups[2].Value;
                Tuple<string[], string> procedure;
                lock (Procedures)
                    if (!Procedures.TryGetValue(name.ToLowerInvariant(), out procedure))
                        throw new Exception("Could not find stored procedure '" + name + "'.");
                List<object> arguments = Arguments(m.Groups[3].Value);
                string[] parameters = procedure.Item1;
                if (arguments.Count > parameters.Length)
                    throw new Exception("Procedure or function " + name + " has too many arguments specified.");
                // Parameter defaults and named arguments are not supported, unlike in SQL Server:
                // every parameter must be given, by position.
                if (arguments.Count < parameters.Length)
                    throw new Exception("Procedure or function '" + name + "' expects parameter '" + parameters[arguments.Count] + "', which was not supplied.");
                values = new Dictionary<string, object>();
                for (int i = 0; i < parameters.Length; i++)
                    values[parameters[i]] = arguments[i];
                sql = procedure.Item2;
            }
            if (implicitTransactions && !inTransaction)
            {
                Run("BEGIN", null);
                inTransaction = true;
            }
            return Run(sql, values);
        }

        /// <summary>
        /// The literals of an exec: 'text' (N'text' too), numbers and NULL.
        /// </summary>
        static List<object> Arguments(string text)
        {
            List<object> arguments = new List<object>();
            foreach (Match a in Regex.Matches(text, @"N?'(?:[^']|'')*'|[^,\s]+"))
            {
                string v = a.Value;
                int quote = v.IndexOf('\'');
                long integer;
                double number;
                if (quote >= 0)
                    arguments.Add(v.Substring(quote + 1, v.Length - quote - 2).Replace("''", "'"));
                else if (v.Equals("NULL", StringComparison.OrdinalIgnoreCase))
                    arguments.Add(DBNull.Value);
                else if (long.TryParse(v, NumberStyles.Integer, CultureInfo.InvariantCulture, out integer))
                    arguments.Add(integer);
                else if (double.TryParse(v, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                    arguments.Add(number);
                else
                    throw new Exception("Incorrect syntax near '" + v + "'.");
            }
            return arguments;
        }

        List<Result> Run(string sql, Dictionary<string, object> values)
        {
            List<Result> results = new List<Result>();
            using (SqliteCommand command = new SqliteCommand(sql, connection))
            {
                if (values != null)
                    foreach (KeyValuePair<string, object> value in values)
                        command.Parameters.AddWithValue(value.Key, value.Value);
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    do
                    {
                        if (reader.FieldCount == 0)
                            continue;
                        Result result = new Result { Columns = new string[reader.FieldCount], Count = 0 };
                        for (int i = 0; i < reader.FieldCount; i++)
                            result.Columns[i] = reader.GetName(i);
                        while (reader.Read())
                        {
                            object[] row = new object[reader.FieldCount];
                            reader.GetValues(row);
                            result.Rows.Add(row);
                            result.Count++;
                        }
                        results.Add(result);
                    } while (reader.NextResult());
                    // Statements without result sets give one count for the whole batch, not one
                    // per statement as SQL Server reports. If any statement returns rows, no count
                    // is sent at all.
                    if (results.Count == 0)
                        results.Add(new Result { Count = Math.Max(reader.RecordsAffected, 0) });
                }
            }
            return results;
        }

        public void Dispose()
        {
            connection.Dispose();
        }
    }
}
