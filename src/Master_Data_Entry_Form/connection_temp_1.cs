using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;

namespace Talnero
{
    public class connection_temp
    {          
        /// <summary>
        /// this class is to make and interact between the application and microsoft Access database
        /// </summary>        
        public static OleDbConnection dcon;
        public static OleDbDataAdapter adp;
        DataSet ds;
        public static OleDbCommandBuilder cmb;
        public static OleDbCommand cmd;
        public connection_temp(string path)
        {
            dcon = new OleDbConnection(@"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + path+";"+@"Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER");

        }

        /// <summary>
        /// insert 
        /// return false on fail and true on success
        /// </summary>
        public bool insert(string query)
        {
            bool flag = false ;
            try
            {
                cmd = new OleDbCommand(query, dcon);
                dcon.Open();
                if (cmd.ExecuteNonQuery() > 0)
                { flag = true; }
                else
                { flag = false; }
                cmd.Connection.Close();
            
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message.ToString());
                flag = false;
                

            }
            finally
            {
                dcon.Close();
            }
            return flag;

        }
        /// <summary>
        /// fetch data set
        /// </summary>
        public DataSet get_data_set(string query)
        {
           
            adp = new OleDbDataAdapter(query, dcon);
            cmb = new OleDbCommandBuilder(adp);
            ds = new DataSet();
            adp.Fill(ds, "stud");
            return ds;
        }
        /// <summary>
        /// execute a query and return a Datatable
        /// returns the first data table from the defined dataset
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
        /// execute a query and return a DataSet
        /// </summary>
        public DataSet select_data_set(string query)
        {
            DataSet ds = new System.Data.DataSet();
            try
            {

                adp = new OleDbDataAdapter(query, dcon);
                cmb = new OleDbCommandBuilder(adp);
                adp.Fill(ds, "stud");
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message.ToString());
            }
            finally
            {
                dcon.Close();
            }

            return ds;
        }

        /// <summary>
        /// used to execute update queries
        /// return false on fail and true on success
        /// </summary>
        public bool update(string query)
        {
            bool flag = false;
            try
            {
                cmd = new OleDbCommand(query, dcon);
                dcon.Open();
                if (cmd.ExecuteNonQuery() > 0)
                { flag = true; }
                else
                { flag = false; }
                cmd.Connection.Close();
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

    }
}
