using System;
using System.Data;

namespace Talnero
{
    public class talnero_info
    {
        /// <summary>
        /// the school's type (school_info.type_id), 0 when none is set
        /// </summary>
        public int get_type_id()
        {
            DataTable dt = new connection().select("SELECT type_id FROM school_info");
            return dt.Rows.Count > 0 ? int.Parse(dt.Rows[0][0].ToString()) : 0;
        }

        /// <summary>
        /// the academic year marked this_year for a school type
        /// </summary>
        public string get_current_ac_year(string type_id)
        {
            DataTable dt = new connection().select("SELECT ac_year FROM ac_year WHERE(type_id =" + type_id + ") AND (this_year = True)");
            return dt.Rows.Count > 0 ? dt.Rows[0][0].ToString() : "";
        }
    }
}
