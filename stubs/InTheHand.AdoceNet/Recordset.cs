// Stand-in for the ADOCE data layer (InTheHand.AdoceNet), which can't be had here.
// Recordset: the records of a table, of the MSysTables catalog or of a SELECT, read from the SQLite file into a
// DataTable, with a current record to move over. AddNew/Update/Delete write to the table by SQLite's rowid.
// As an IListSource its list is the DataTable's view, so a DataGrid bound to it shows the records and their changes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace InTheHand.AdoceNet
{
    public class Recordset : IListSource, IEnumerable, IDisposable
    {
        private const string Catalog = "SELECT name AS TableName, 0 AS TableFlags FROM sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite_%'";

        private static readonly Regex Select = new Regex(@"^\s*SELECT\s", RegexOptions.IgnoreCase);
        private static readonly Regex SelectAll = new Regex(@"^\s*SELECT\s+\*\s+FROM\s+(\[[^\]]*\]|[^\s\[;]+)(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private static readonly Regex Size = new Regex(@"\(\s*(\d+)\s*\)");

        private readonly DataTable table = new DataTable();
        private readonly Dictionary<DataRow, long> rowids = new Dictionary<DataRow, long>();
        private Connection connection;
        private string tableName;   // the table Update and Delete write to; null for the catalog and other statements
        private LockType lockType;
        private int position;       // 0-based; -1 before the first record, Count after the last
        private DataRow newRow;     // the record AddNew began, until Update writes it

        public Recordset()
        {
            Fields = new FieldCollection(new List<Field>());
        }

        public FieldCollection Fields { get; private set; }

        public int Count
        {
            get { return table.Rows.Count; }
        }

        // 1-based.
        public int AbsolutePosition
        {
            get { return position + 1; }
            set
            {
                if (value < 1 || value > Count)
                {
                    throw new ArgumentOutOfRangeException("value", value, "No such record.");
                }
                MoveTo(value - 1);
            }
        }

        // The current record's rowid.
        public string Bookmark
        {
            get { return rowids[CurrentRow].ToString(); }
        }

        internal DataRow CurrentRow
        {
            get
            {
                if (newRow != null)
                {
                    return newRow;
                }
                if (position < 0 || position >= Count)
                {
                    throw new InvalidOperationException("There is no current record.");
                }
                return table.Rows[position];
            }
        }

        // Only DROP DATABASE '<path>' (or CREATE DATABASE) is opened with no connection.
        public void Open(string source)
        {
            if (!Connection.RunDatabaseStatement(source))
            {
                throw new InvalidOperationException("No connection to run: " + source);
            }
        }

        public void Open(string source, Connection connection)
        {
            Open(source, connection, LockType.ReadOnly);
        }

        // source: a table name (bare or in brackets), MSysTables, or a SELECT statement.
        public void Open(string source, Connection connection, LockType lockType)
        {
            Close();
            this.connection = connection;
            this.lockType = lockType;
            string sql = source;
            if (!Select.IsMatch(source))
            {
                string name = Connection.Unbracket(source.Trim());
                if (string.Equals(name, "MSysTables", StringComparison.OrdinalIgnoreCase))
                {
                    sql = Catalog;
                }
                else
                {
                    tableName = name;
                    sql = "SELECT rowid, * FROM " + Connection.Quote(name);
                }
            }
            else
            {
                Match match = SelectAll.Match(source);
                if (match.Success)
                {
                    tableName = Connection.Unbracket(match.Groups[1].Value);
                    sql = "SELECT rowid, * FROM " + match.Groups[1].Value + match.Groups[2].Value;
                }
            }

            int first = tableName == null ? 0 : 1;
            List<Field> fields = new List<Field>();
            // frmAlterTable alters tables on connections of its own: a read brings this connection's schema up to date
            // before the columns below are counted.
            using (SqliteCommand command = new SqliteCommand("SELECT count(*) FROM sqlite_master", connection.Sqlite))
            {
                command.ExecuteScalar();
            }
            using (SqliteCommand command = new SqliteCommand(sql, connection.Sqlite))
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                for (int i = first; i < reader.FieldCount; i++)
                {
                    // CDB's integers (int, smallint) are read as int.
                    Type type = reader.GetFieldType(i);
                    if (type == typeof(short) || type == typeof(long))
                    {
                        type = typeof(int);
                    }
                    DataColumn column = table.Columns.Add(reader.GetName(i), type);
                    Match size = Size.Match(reader.GetDataTypeName(i));
                    fields.Add(new Field(this, column, size.Success ? int.Parse(size.Groups[1].Value) : 0));
                }
                while (reader.Read())
                {
                    DataRow row = table.NewRow();
                    for (int i = first; i < reader.FieldCount; i++)
                    {
                        row[i - first] = reader.GetValue(i);
                    }
                    table.Rows.Add(row);
                    if (tableName != null)
                    {
                        rowids[row] = reader.GetInt64(0);
                    }
                }
            }
            Fields = new FieldCollection(fields);
            position = 0;
        }

        public void Close()
        {
            table.Rows.Clear();
            table.Columns.Clear();
            rowids.Clear();
            Fields = new FieldCollection(new List<Field>());
            connection = null;
            tableName = null;
            newRow = null;
            position = 0;
        }

        public void Dispose()
        {
            Close();
        }

        public void MoveFirst()
        {
            MoveTo(0);
        }

        public void MoveLast()
        {
            MoveTo(Count - 1);
        }

        // Stays after the last record once there.
        public void MoveNext()
        {
            MoveTo(Math.Min(position + 1, Count));
        }

        // numRecords records after the start; the program only moves from Bookmarks.First.
        public void Move(int numRecords, Bookmarks start)
        {
            AbsolutePosition = numRecords + 1;
        }

        // Begins a new record: set its Fields, then Update writes it.
        public void AddNew()
        {
            CheckUpdatable();
            newRow = table.NewRow();
        }

        // Writes the new record (which then becomes the current one), or the current record's fields.
        public void Update()
        {
            CheckUpdatable();
            DataRow row = CurrentRow;
            using (SqliteCommand command = new SqliteCommand())
            {
                command.Connection = connection.Sqlite;
                List<string> names = new List<string>();
                List<string> values = new List<string>();
                List<string> sets = new List<string>();
                for (int i = 0; i < table.Columns.Count; i++)
                {
                    names.Add(Connection.Quote(table.Columns[i].ColumnName));
                    values.Add("@p" + i);
                    sets.Add(names[i] + " = " + values[i]);
                    command.Parameters.Add(new SqliteParameter(values[i], row[i]));
                }
                if (row == newRow)
                {
                    command.CommandText = "INSERT INTO " + Connection.Quote(tableName) + " (" + string.Join(", ", names)
                        + ") VALUES (" + string.Join(", ", values) + ")";
                    command.ExecuteNonQuery();
                    command.CommandText = "SELECT last_insert_rowid()";
                    rowids[row] = (long)command.ExecuteScalar();
                    table.Rows.Add(row);
                    newRow = null;
                    position = Count - 1;
                }
                else
                {
                    command.CommandText = "UPDATE " + Connection.Quote(tableName) + " SET " + string.Join(", ", sets) + " WHERE rowid = @rowid";
                    command.Parameters.Add(new SqliteParameter("@rowid", rowids[row]));
                    command.ExecuteNonQuery();
                }
            }
        }

        // Deletes the current record; the one before it becomes current, so MoveNext goes on to the one after it.
        public void Delete()
        {
            CheckUpdatable();
            DataRow row = CurrentRow;
            using (SqliteCommand command = new SqliteCommand("DELETE FROM " + Connection.Quote(tableName) + " WHERE rowid = @rowid", connection.Sqlite))
            {
                command.Parameters.Add(new SqliteParameter("@rowid", rowids[row]));
                command.ExecuteNonQuery();
            }
            rowids.Remove(row);
            table.Rows.Remove(row);
            position--;
        }

        // Each record's fields, from the first record on.
        public IEnumerator GetEnumerator()
        {
            for (MoveFirst(); position < Count; MoveNext())
            {
                yield return Fields;
            }
        }

        bool IListSource.ContainsListCollection
        {
            get { return false; }
        }

        IList IListSource.GetList()
        {
            table.DefaultView.AllowNew = false; // records are added by AddNew and Update only: a grid shows no empty new row
            return table.DefaultView;
        }

        private void MoveTo(int index)
        {
            newRow = null;
            position = index;
        }

        private void CheckUpdatable()
        {
            if (tableName == null || lockType == LockType.ReadOnly)
            {
                throw new InvalidOperationException("The recordset is read-only.");
            }
        }
    }
}
