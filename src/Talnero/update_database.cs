/*
 * Brings new data from a second Access database into the application's own database. Inherited
 * select reads the newest local update_date, and d_select, through the shared static d_con, asks
 * the second database for update rows dated later. is_new_data_update only tests whether such rows
 * exist. insert_required_data runs each row's stored SQL in detail-id order, then moves the local
 * date forward.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;

namespace Talnero
{
    public class update_database : connection
    {
        
        public static OleDbDataAdapter d_adp;
        DataSet ds;
        public static OleDbCommandBuilder d_cmb;
        public static OleDbCommand d_cmd;
        /// <summary>
        /// Static, so every instance shares this one connection; d_select opens and closes it
        /// around each query.
        /// </summary>
        public static OleDbConnection d_con = new OleDbConnection(
                "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + globel_variable.start_up_path + "\\design.mdb;"
                + "Jet OLEDB:Database Password=" + "YOUR_DB_PASSWORD" + "");

        /// <summary>
        /// Fills a new DataSet and returns its first table; on any error it shows the message and
        /// returns an empty table, and finally closes d_con either way.
        /// </summary>
        public System.Data.DataTable d_select(string query)
        {


            System.Data.DataTable dt = new System.Data.DataTable();
            try
            {
                d_con.Open();
               
                    adp = new System.Data.OleDb.OleDbDataAdapter(query, d_con);

                cmb = new System.Data.OleDb.OleDbCommandBuilder(adp);
                ds = new DataSet();
                adp.Fill(ds, "stud");
                dt = ds.Tables[0];

            }
           
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                d_con.Close();
            }
            return dt;

        }
        public bool is_new_data_update()
        {
            bool bl = false;
            System.Data.DataTable dt = select("SELECT format(update_date,'dd/MM/yyyy'),update_id FROM update_date ORDER BY update_date DESC");
                if(dt.Rows.Count>0)
                {
                    // The local date, formatted as dd/MM/yyyy text, is pasted into the query to
                    // compare with the second database's dates.
                    System.Data.DataTable d_dt = d_select("SELECT update_date FROM update_date WHERE(update_date>format('" + dt.Rows[0][0].ToString() + "','dd/MM/yyyy'))");
                    if (d_dt.Rows.Count > 0)
                    {
                        bl = true;
                    }
                }
                else
                {
                    // With no local date yet, a fixed starting date is seeded, and a successful
                    // insert counts as new data.
                    if (insert("INSERT INTO update_date(update_date)VALUES(format('01/07/2012','dd/MMM/yyyy'))"))
                        bl = true;
                }
            return bl;
        }
        private int get_admin_id()
        {

            int id = 0;
            // Column 1 is user_id; the first admin row wins, and 0 means none was found.
            System.Data.DataTable dt = select("SELECT is_admin, user_id FROM [user]WHERE(is_admin = true)");
            if (dt.Rows.Count > 0)
            {
                id = int.Parse( dt.Rows[0][1].ToString());
            }


            return id;
        }
        private int get_child_manu_id()
        {

            int id = 0;
            // Sorted descending, so row 0 holds the largest id, or 0 stays when the table is
            // empty.
            System.Data.DataTable dt = select("SELECT child_manu_id FROM child_manu ORDER BY child_manu_id DESC");
            if (dt.Rows.Count > 0)
            {
                id = int.Parse(dt.Rows[0][0].ToString());
            }


            return id;
        }
        public void insert_required_data()
        {
           System.Data.DataTable dt= select("SELECT format(update_date,'dd/MM/yyyy'),update_id FROM update_date ORDER BY update_date DESC");

           if (dt.Rows.Count > 0)
           {
               System.Data.DataTable d_dt = d_select("SELECT update_date.update_date, update_detail.update_detail,update_detail.is_child_manu, update_detail.is_man_manu,update_detail.main_manu_id FROM(update_date INNER JOIN update_detail ON update_date.update_id = update_detail.update_id) WHERE(update_date.update_date > format('" + dt.Rows[0][0].ToString() + "', 'dd/MM/yyyy'))order by update_detail.update_detail_id asc");
               if (d_dt.Rows.Count > 0)
               {
                   for (int i = 0; i < d_dt.Rows.Count; i++)
                   {

                       // Column 2 is is_child_manu; column 1 holds a whole SQL statement that
                       // insert executes.
                       if (Convert.ToBoolean(d_dt.Rows[i][2].ToString()))
                       {
                           insert(d_dt.Rows[i][1].ToString());


                           // Runs after the row's own statement, so get_child_manu_id sees any
                           // child_manu row it just added; column 4 is main_manu_id.
                           insert("INSERT INTO user_right(user_id, main_manu_id, child_manu_id, is_right)VALUES(" +
                     get_admin_id() + "," + d_dt.Rows[i][4].ToString() + "," + get_child_manu_id() + ",1)");
                       }
                       else
                       {
                           insert(d_dt.Rows[i][1].ToString());
                       }
                   }

                   // No WHERE clause, so every update_date row gets the date of the last row in
                   // detail-id order.
                   update( "UPDATE update_date SET update_date = format('" + d_dt.Rows[d_dt.Rows.Count-1][0].ToString() + "', 'dd/MM/yyyy')");
               }
           }
        }
    }
}
