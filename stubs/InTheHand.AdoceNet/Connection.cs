// Stand-in for the ADOCE data layer (InTheHand.AdoceNet) and the CDB engine behind it, which can't be had here.
// Connection: a .cdb database is a SQLite file, opened through Mono.Data.Sqlite. Execute runs the program's
// statements in the CDB dialect, translating those SQLite words differently (CREATE/DROP DATABASE,
// ALTER TABLE [t] TO [n], index names that are per table in CDB but per database in SQLite, also after a rename).
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace InTheHand.AdoceNet
{
    public class Connection : IDisposable
    {
        // A table or index name, bare or in brackets.
        private const string Name = @"(\[[^\]]*\]|[^\s\[(]+)";

        private static readonly Regex DatabaseStatement = new Regex(@"^\s*(CREATE|DROP)\s+DATABASE\s+'((?:[^']|'')*)'\s*$", RegexOptions.IgnoreCase);
        private static readonly Regex RenameTable = new Regex(@"^\s*ALTER\s+TABLE\s+" + Name + @"\s+TO\s+", RegexOptions.IgnoreCase);
        private static readonly Regex CreateIndex = new Regex(@"^\s*CREATE\s+INDEX\s+" + Name + @"\s+ON\s+" + Name, RegexOptions.IgnoreCase);

        private SqliteConnection sqlite;

        public ConnectionState State { get; private set; } = ConnectionState.Closed;

        public string ConnectionString { get; set; }

        internal SqliteConnection Sqlite
        {
            get { return sqlite; }
        }

        // Opens no database: used to run CREATE DATABASE.
        public void Open()
        {
            State = ConnectionState.Open;
        }

        public void Open(string path)
        {
            sqlite = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = path }.ToString());
            sqlite.Open();
            ConnectionString = path;
            State = ConnectionState.Open;
        }

        public void Close()
        {
            if (sqlite != null)
            {
                sqlite.Dispose();
                sqlite = null;
            }
            State = ConnectionState.Closed;
        }

        public void Dispose()
        {
            Close();
        }

        public void Execute(string sql)
        {
            ExecuteNonQuery(sql);
        }

        public int ExecuteNonQuery(string sql)
        {
            if (RunDatabaseStatement(sql))
            {
                return 0;
            }
            int result;
            using (SqliteCommand command = new SqliteCommand(Translate(sql), sqlite))
            {
                result = command.ExecuteNonQuery();
            }
            Match match = RenameTable.Match(sql);
            if (match.Success)
            {
                RenameIndexes(Unbracket(match.Groups[1].Value), Unbracket(sql.Substring(match.Length).Trim()));
            }
            return result;
        }

        // SQLite keeps a renamed table's indexes under their old "t_name" names: they get the new table's name, so
        // that a new table of the old name can have its own index of that name.
        private void RenameIndexes(string from, string to)
        {
            string statements = "";
            using (SqliteCommand command = new SqliteCommand("SELECT name, sql FROM sqlite_master WHERE type = 'index' AND tbl_name = @table", sqlite))
            {
                command.Parameters.Add(new SqliteParameter("@table", to));
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        string name = reader.GetString(0);
                        if (name.StartsWith(from + "_"))
                        {
                            statements += "DROP INDEX " + Quote(name) + "; CREATE INDEX " + Quote(to + name.Substring(from.Length))
                                + reader.GetString(1).Substring(("CREATE INDEX " + Quote(name)).Length) + "; ";
                        }
                    }
                }
            }
            if (statements.Length > 0)
            {
                using (SqliteCommand command = new SqliteCommand(statements, sqlite))
                {
                    command.ExecuteNonQuery();
                }
            }
        }

        // CREATE DATABASE '<path>' makes an empty database file, DROP DATABASE '<path>' deletes it.
        // Returns false for any other statement.
        internal static bool RunDatabaseStatement(string sql)
        {
            Match match = DatabaseStatement.Match(sql);
            if (!match.Success)
            {
                return false;
            }
            string path = match.Groups[2].Value.Replace("''", "'");
            if (match.Groups[1].Value.ToUpperInvariant() == "CREATE")
            {
                SqliteConnection.CreateFile(path);
            }
            else
            {
                File.Delete(path);
            }
            return true;
        }

        // ALTER TABLE [t] TO [n] becomes SQLite's ALTER TABLE [t] RENAME TO [n]; CREATE INDEX name ON [t]
        // gets the index name "t_name", so that each table can have its own index of a name.
        private static string Translate(string sql)
        {
            Match match = RenameTable.Match(sql);
            if (match.Success)
            {
                return "ALTER TABLE " + match.Groups[1].Value + " RENAME TO " + sql.Substring(match.Length);
            }
            match = CreateIndex.Match(sql);
            if (match.Success)
            {
                string index = Unbracket(match.Groups[2].Value) + "_" + Unbracket(match.Groups[1].Value);
                return "CREATE INDEX " + Quote(index) + " ON " + match.Groups[2].Value + sql.Substring(match.Length);
            }
            return sql;
        }

        internal static string Unbracket(string name)
        {
            return name.StartsWith("[") && name.EndsWith("]") ? name.Substring(1, name.Length - 2) : name;
        }

        internal static string Quote(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }
    }
}
