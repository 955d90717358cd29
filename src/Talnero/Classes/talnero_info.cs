using System;
using System.Data;

namespace Talnero
{
    public class talnero_info
    {
        /// <summary>
        /// the current academic year (this_year) of the standard's type
        /// </summary>
        public string get_current_ac_year_for_std(string std_id)
        {
            DataTable dt = new connection().select("SELECT ac_year.ac_year FROM (standard INNER JOIN ac_year ON standard.type_id = ac_year.type_id) WHERE (standard.std_id = " + std_id + ") AND (ac_year.this_year = True)");
            return dt.Rows.Count > 0 ? dt.Rows[0][0].ToString() : string.Empty;
        }
    }
}
