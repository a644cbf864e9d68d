// Stand-in for the Access engine: the System.Data.OleDb types that DbHelper and ExcelHelper call,
// with the Microsoft.ACE.OLEDB.12.0 provider. Mono's System.Data.OleDb is not implemented and ACE
// runs only on Windows, so the build compiles these in where it is not on Windows. An .accdb data
// source is handed on to SQLite (Mono.Data.Sqlite); an Excel data source is read with
// ExcelDataReader, every row as data (HDR=NO), every cell as text (IMEX=1).
using ExcelDataReader;
using Mono.Data.Sqlite;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        internal readonly string DataSource;
        internal readonly bool IsExcel;
        internal readonly SqliteConnection Sqlite;

        public OleDbConnection(string connectionString)
        {
            var builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            DataSource = ((string)builder["Data Source"]).Trim().Replace('\\', Path.DirectorySeparatorChar);
            object extended;
            IsExcel = builder.TryGetValue("Extended Properties", out extended) && extended.ToString().Contains("Excel");
            if (!IsExcel)
            {
                Sqlite = new SqliteConnection("Data Source=" + DataSource);
            }
        }

        /// <summary>
        /// Refuses a data source that is not there, as ACE does, rather than making a new file.
        /// </summary>
        public void Open()
        {
            if (!File.Exists(DataSource))
            {
                throw new FileNotFoundException("Could not find file '" + DataSource + "'.", DataSource);
            }
            Sqlite?.Open();
        }

        public void Close()
        {
            Sqlite?.Close();
        }

        public void Dispose()
        {
            Sqlite?.Dispose();
        }
    }

    public class OleDbParameterCollection
    {
        private readonly SqliteParameterCollection parameters;

        internal OleDbParameterCollection(SqliteParameterCollection parameters)
        {
            this.parameters = parameters;
        }

        /// <summary>
        /// OLE DB parameters are positional: each value binds to the next "?" whatever its name.
        /// </summary>
        public void AddWithValue(string parameterName, object value)
        {
            parameters.Add(new SqliteParameter { Value = value });
        }
    }

    public class OleDbCommand : IDisposable
    {
        internal readonly string Sql;
        internal readonly OleDbConnection Connection;
        internal readonly SqliteCommand Sqlite;

        public OleDbCommand(string sql, OleDbConnection connection)
        {
            Sql = sql;
            Connection = connection;
            Sqlite = new SqliteCommand(sql, connection.Sqlite);
            Parameters = new OleDbParameterCollection(Sqlite.Parameters);
        }

        public OleDbParameterCollection Parameters { get; }

        public int ExecuteNonQuery()
        {
            return Sqlite.ExecuteNonQuery();
        }

        public OleDbDataReader ExecuteReader()
        {
            return new OleDbDataReader(Sqlite.ExecuteReader());
        }

        public void Dispose()
        {
            Sqlite.Dispose();
        }
    }

    public class OleDbDataReader : IDisposable
    {
        private readonly SqliteDataReader reader;

        internal OleDbDataReader(SqliteDataReader reader)
        {
            this.reader = reader;
        }

        public bool Read()
        {
            return reader.Read();
        }

        public string GetString(int ordinal)
        {
            return reader.GetString(ordinal);
        }

        public int GetInt32(int ordinal)
        {
            return reader.GetInt32(ordinal);
        }

        public void Dispose()
        {
            reader.Dispose();
        }
    }

    public class OleDbDataAdapter
    {
        private readonly OleDbCommand command;

        public OleDbDataAdapter(OleDbCommand command)
        {
            this.command = command;
        }

        public OleDbDataAdapter(string sql, OleDbConnection connection) : this(new OleDbCommand(sql, connection))
        {
        }

        public int Fill(DataTable dataTable)
        {
            using (var reader = command.Sqlite.ExecuteReader())
            {
                dataTable.Load(reader);
            }
            return dataTable.Rows.Count;
        }

        /// <summary>
        /// Reads the sheet that the query names, as in SELECT * FROM [Sheet1$], into a table named
        /// srcTable with the columns F1, F2, …; a workbook without that sheet throws.
        /// </summary>
        public int Fill(DataSet dataSet, string srcTable)
        {
            string sheet = Regex.Match(command.Sql, @"\[(.*)\$\]").Groups[1].Value;
            using (var stream = File.OpenRead(command.Connection.DataSource))
            using (var reader = ExcelReaderFactory.CreateReader(stream))
            {
                do
                {
                    if (reader.Name != sheet)
                    {
                        continue;
                    }
                    var table = dataSet.Tables.Add(srcTable);
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        table.Columns.Add("F" + (i + 1), typeof(string));
                    }
                    while (reader.Read())
                    {
                        var row = table.NewRow();
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            object value = reader.GetValue(i);
                            row[i] = value == null ? (object)DBNull.Value : Convert.ToString(value, CultureInfo.InvariantCulture);
                        }
                        table.Rows.Add(row);
                    }
                    return table.Rows.Count;
                } while (reader.NextResult());
            }
            throw new InvalidOperationException("The Microsoft Access database engine could not find the object '" + sheet + "$'.");
        }
    }
}
