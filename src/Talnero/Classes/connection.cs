using System;
using System.Configuration;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;

namespace Talnero
{
    /// <summary>
    /// the school's database (connection string "attedance_sheet1"), as connection_temp does for a named file
    /// </summary>
    public class connection
    {
        public static OleDbConnection dcon;
        public static OleDbDataAdapter adp;
        DataSet ds;
        public static OleDbCommandBuilder cmb;
        public static OleDbCommand cmd;

        public connection()
        {
            dcon = new OleDbConnection(connection_string());
        }

        /// <summary>
        /// "attedance_sheet1" as the config file holds it now (authore.set_connectoin_string_set_change rewrites it; Mono's RefreshSection does not reload it)
        /// </summary>
        public static string connection_string()
        {
            return ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).ConnectionStrings.ConnectionStrings["attedance_sheet1"].ConnectionString;
        }

        /// <summary>
        /// the start: creates the database file that "attedance_sheet1" names from schema.sql beside the program, when it is missing
        /// </summary>
        public static void create_database()
        {
            string cs = connection_string();
            if (File.Exists(OleDbConnection.file_of(cs))) return;
            string schema = File.ReadAllText(Path.Combine(globel_variable.start_up_path, "schema.sql"));
            Mono.Data.Sqlite.SqliteConnection.CreateFile(OleDbConnection.file_of(cs));
            OleDbConnection c = new OleDbConnection(cs);
            c.Open();
            new OleDbCommand(schema, c).ExecuteNonQuery();
            c.Close();
        }

        /// <summary>
        /// execute a query and return a Datatable, an empty one on error
        /// </summary>
        public DataTable select(string query)
        {
            DataTable dt = new DataTable();
            try
            {
                adp = new OleDbDataAdapter(query, dcon);
                cmb = new OleDbCommandBuilder(adp);
                ds = new DataSet();
                adp.Fill(ds, "stud");
                dt = ds.Tables[0];
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message.ToString());
            }
            finally
            {
                dcon.Close();
            }
            return dt;
        }

        /// <summary>
        /// insert, update and delete: false on fail or when no row changed, true on success
        /// </summary>
        public bool insert(string query)
        {
            bool flag = false;
            try
            {
                cmd = new OleDbCommand(query, dcon);
                dcon.Open();
                flag = cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message.ToString());
            }
            finally
            {
                dcon.Close();
            }
            return flag;
        }

        public bool update(string query)
        {
            return insert(query);
        }

        public bool delete(string query)
        {
            return insert(query);
        }

        /// <summary>
        /// queues a record (table, action Insert/Update/Delete, its id) for the web/Android sync; returns the queue entry's id, 0 on error
        /// </summary>
        public int InsertInQueus(string table_name, string action, string record_id, bool is_web, string detail, string queue_type)
        {
            if (!insert("INSERT INTO sync_queue(table_name,[action],record_id,is_web,detail,queue_type)VALUES('" + table_name + "','" + action + "','"
                + test_string(record_id) + "'," + is_web + ",'" + test_string(detail) + "','" + queue_type + "')"))
                return 0;
            DataTable dt = select("SELECT TOP 1 queue_id FROM sync_queue ORDER BY queue_id DESC");
            return dt.Rows.Count > 0 ? int.Parse(dt.Rows[0][0].ToString()) : 0;
        }

        /// <summary>
        /// text placed inside '...' of a query
        /// </summary>
        public string test_string(string text)
        {
            return text.Replace("'", "''");
        }
    }

    /// <summary>
    /// the tables of the SMS and app queues (tkn, message_que, waQueue), in the same database
    /// </summary>
    public class d_connection : connection
    {
    }
}
