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

        /// <summary>
        /// the school's type (school_info.type_id), 0 when none is set
        /// </summary>
        public int get_type_id()
        {
            string type_id = first("SELECT type_id FROM school_info");
            return type_id == "" ? 0 : int.Parse(type_id);
        }

        /// <summary>
        /// the academic year marked this_year for a school type
        /// </summary>
        public string get_current_ac_year(string type_id)
        {
            return first("SELECT ac_year FROM ac_year WHERE(type_id =" + type_id + ") AND (this_year = True)");
        }

        /// <summary>
        /// the current academic year (this_year) of the standard's type
        /// </summary>
        public string get_current_ac_year_for_std(string std_id)
        {
            return first("SELECT ac_year.ac_year FROM (standard INNER JOIN ac_year ON standard.type_id = ac_year.type_id) WHERE (standard.std_id = " + std_id + ") AND (ac_year.this_year = True)");
        }

        public string get_std_from_std_id(string std_id)
        {
            return first("SELECT std FROM standard WHERE(std_id=" + std_id + ")");
        }

        public string get_std_eng_from_std_id(string std_id)
        {
            return first("SELECT eng_name_digi FROM standard WHERE(std_id=" + std_id + ")");
        }

        public string get_class_from_class_id(string class_id)
        {
            return first("SELECT class FROM class WHERE(class_id=" + class_id + ")");
        }

        public string get_subject_name_from_sub_id(int sub_id)
        {
            return first("SELECT sub_name FROM subject_mstr WHERE(sub_id=" + sub_id + ")");
        }

        public string get_month_short(int month)
        {
            return new DateTime(2000, month, 1).ToString("MMM", System.Globalization.CultureInfo.InvariantCulture);
        }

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
            DataTable dt = con.select("SELECT " + column + " FROM ac_year WHERE(ac_year ='" + con.test_string(ac_year) + "')");
            return dt.Rows.Count > 0 ? Convert.ToDateTime(dt.Rows[0][0]) : DateTime.Today;
        }
    }
}
