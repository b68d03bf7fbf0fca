// Stand-in for SQL Server and System.Data.SqlClient, at the members this program calls: every connection opens pubs, an in-memory SQLite database made from pubs.sql.
using System;
using System.Data.SqlTypes;
using System.IO;
using Microsoft.Data.Sqlite;

namespace System.Data.SqlClient
{
    public class SqlConnection
    {
        internal SqliteConnection Inner = new SqliteConnection("Data Source=:memory:");

        /// <summary>
        /// This stub ignores the connection string, unlike SqlClient, which connects to the server
        /// it names.
        /// </summary>
        public SqlConnection(string connectionString)
        {
        }

        public void Open()
        {
            Inner.Open();
            new SqlCommand(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "pubs.sql")), this).ExecuteReader().Close();
        }

        public void Dispose()
        {
            Inner.Dispose();
        }
    }

    public class SqlCommand
    {
        private SqliteCommand command;

        public SqlCommand(string text, SqlConnection connection)
        {
            command = connection.Inner.CreateCommand();
            command.CommandText = text;
        }

        public SqlDataReader ExecuteReader()
        {
            return new SqlDataReader { Inner = command.ExecuteReader() };
        }

        public void Dispose()
        {
            command.Dispose();
        }
    }

    public class SqlDataReader
    {
        internal SqliteDataReader Inner;

        public bool Read()
        {
            return Inner.Read();
        }

        // A column declared with a type of this program comes back as that type, made by its Parse as SQL Server converts a string
        public object this[int i]
        {
            get
            {
                Type type = Type.GetType(Inner.GetDataTypeName(i));
                if (type == null) return Inner.GetValue(i);
                return type.GetMethod("Parse").Invoke(null, new object[] { Inner.IsDBNull(i) ? SqlString.Null : Inner.GetString(i) });
            }
        }

        public void Close()
        {
            Inner.Close();
        }
    }
}

namespace Microsoft.SqlServer.Server
{
    public class SqlProcedureAttribute : Attribute
    {
    }

    public static class SqlContext
    {
        public static bool IsAvailable
        {
            // Always true in this stub, unlike SQL Server, where it is false outside the server.
            get { return true; }
        }

        public static SqlPipe Pipe { get; } = new SqlPipe();
    }

    public class SqlPipe
    {
        // Writes each row, its values tab-separated: the rows that reach the procedure's caller
        public void Send(System.Data.SqlClient.SqlDataReader reader)
        {
            while (reader.Read())
            {
                var values = new object[reader.Inner.FieldCount];
                for (int i = 0; i < values.Length; i++) values[i] = reader[i];
                Console.WriteLine(string.Join("\t", values));
            }
        }
    }
}
