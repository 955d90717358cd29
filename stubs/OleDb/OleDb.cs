// Stands in for System.Data.OleDb with the Jet provider (MS Access), which Mono does not implement: the classes and
// members the files call, handing the work on to SQLite through Mono.Data.Sqlite. The Access SQL is rewritten by AccessSql.
using System.Data.Common;
using System.IO;
using System.Linq;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        public readonly SqliteConnection sqlite = new SqliteConnection();

        static OleDbConnection()
        {
            AccessSql.register();
        }

        // Provider and password are ignored; Data Source is the SQLite file, which must exist (as Jet's does)
        public OleDbConnection(string connection_string)
        {
            sqlite.ConnectionString = "Data Source=" + file_of(connection_string) + ";FailIfMissing=True";
        }

        public void Open()
        {
            if (sqlite.State != ConnectionState.Open) sqlite.Open();
        }

        public void Close()
        {
            sqlite.Close();
        }

        public void Dispose()
        {
            sqlite.Dispose();
        }

        // the file a Jet connection string names: Windows '\' mapped, a relative path taken from the program's folder
        public static string file_of(string connection_string)
        {
            DbConnectionStringBuilder b = new DbConnectionStringBuilder { ConnectionString = connection_string };
            string path = b["Data Source"].ToString().Replace('\\', '/');
            return Path.Combine(Talnero.globel_variable.start_up_path, path);
        }
    }

    public class OleDbCommand
    {
        public OleDbConnection Connection { get; set; }
        public string CommandText { get; set; }

        public OleDbCommand(string command_text, OleDbConnection connection)
        {
            CommandText = command_text;
            Connection = connection;
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand c = sqlite_command())
            {
                int n = c.ExecuteNonQuery();
                if (AccessSql.is_ddl(CommandText)) AccessSql.after_ddl(Connection.sqlite);
                return n;
            }
        }

        public SqliteCommand sqlite_command()
        {
            return new SqliteCommand(AccessSql.translate(CommandText), Connection.sqlite);
        }
    }

    // DbDataAdapter.Fill does the filling from the SQLite reader; the table then has Jet's columns: a name that two
    // tables give is table.column, and whole numbers that fit are Int32 (Long Integer, AutoNumber)
    public class OleDbDataAdapter : DbDataAdapter
    {
        public OleDbDataAdapter(string select_text, OleDbConnection connection)
        {
            SelectCommand = new OleDbCommand(select_text, connection).sqlite_command();
        }

        public new int Fill(DataSet data_set, string src_table)
        {
            int n = base.Fill(data_set, src_table);
            DataTable dt = data_set.Tables[src_table], jet = dt.Clone();
            bool closed = SelectCommand.Connection.State != ConnectionState.Open;
            if (closed) SelectCommand.Connection.Open();
            using (IDataReader r = SelectCommand.ExecuteReader(closed ? CommandBehavior.SchemaOnly | CommandBehavior.CloseConnection : CommandBehavior.SchemaOnly))
            {
                DataTable schema = r.GetSchemaTable();
                for (int i = 0; i < r.FieldCount; i++)
                {
                    string name = schema.Rows[i]["BaseTableName"] + "." + r.GetName(i);
                    if (schema.Select("ColumnName = '" + r.GetName(i).Replace("'", "''") + "'").Length > 1 && !jet.Columns.Contains(name)) jet.Columns[i].ColumnName = name;
                }
            }
            foreach (DataColumn c in dt.Columns)
                if (c.DataType == typeof(long) && dt.AsEnumerable().All(row => row.IsNull(c) || Math.Abs((long)row[c]) <= int.MaxValue)) jet.Columns[c.Ordinal].DataType = typeof(int);
            foreach (DataRow row in dt.Rows) jet.Rows.Add(row.ItemArray);
            data_set.Tables.Remove(dt);
            data_set.Tables.Add(jet);
            return n;
        }
    }

    public class OleDbCommandBuilder
    {
        public OleDbCommandBuilder(OleDbDataAdapter adapter)
        {
        }
    }
}
