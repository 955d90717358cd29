using System;
using System.Data;

namespace Talnero
{
    public class talnero_info
    {
        /// <summary>
        /// the first and last day of an academic year ("2024-25"), from table ac_year (today when it is not there)
        /// </summary>
        public DateTime get_ac_year_s_date(string ac_year)
        {
            return ac_year_date("s_date", ac_year);
        }

        public DateTime get_ac_year_e_date(string ac_year)
        {
            return ac_year_date("e_date", ac_year);
        }

        private DateTime ac_year_date(string column, string ac_year)
        {
            connection c = new connection();
            DataTable dt = c.select("SELECT " + column + " FROM ac_year WHERE(ac_year ='" + c.test_string(ac_year) + "')");
            return dt.Rows.Count > 0 ? Convert.ToDateTime(dt.Rows[0][0]) : DateTime.Today;
        }
    }
}
