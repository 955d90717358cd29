using System;
using System.Data;

namespace Talnero
{
    public class talnero_info
    {
        connection con = new connection();

        string first(string query)
        {
            DataTable dt = con.select(query);
            return dt.Rows.Count > 0 ? dt.Rows[0][0].ToString() : string.Empty;
        }

        public string get_std_from_std_id(string std_id)
        {
            return first("SELECT std FROM standard WHERE(std_id=" + std_id + ")");
        }
    }
}
