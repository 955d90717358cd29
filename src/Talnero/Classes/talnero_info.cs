using System;
using System.Data;

namespace Talnero
{
    public class talnero_info
    {
        connection con = new connection();

        /// <summary>
        /// true when the user has the search right on the form (user_form_right.is_search)
        /// </summary>
        public bool is_search_allowed(int user_id, string form_name)
        {
            return first("SELECT user_id FROM user_form_right WHERE(user_id =" + user_id + ") AND (form_name = '" + con.test_string(form_name) + "') AND (is_search = true)") != "";
        }

        /// <summary>
        /// true when the student has left the school (student_gr.is_leave)
        /// </summary>
        public bool is_leave_student(string student_id)
        {
            return first("SELECT is_leave FROM student_gr WHERE(student_id =" + student_id + ")") == bool.TrueString;
        }

        /// <summary>
        /// full years from the date of birth to today
        /// </summary>
        public int age(DateTime dob)
        {
            int years = DateTime.Today.Year - dob.Year;
            if (DateTime.Today < dob.AddYears(years))
            {
                years--;
            }
            return years;
        }

        /// <summary>
        /// the standard and class the student is in now ("std faculty class"), from the class row not left (jatwari)
        /// </summary>
        public string get_student_current_std_and_class(string student_id)
        {
            return first("SELECT Cstr(standard.std) & ' ' & faculty.faculty_code & ' ' & class.class AS std_class FROM ((jatwari INNER JOIN standard ON jatwari.std_id = standard.std_id) INNER JOIN faculty ON standard.faculty_id = faculty.faculty_id) INNER JOIN class ON jatwari.class_id = class.class_id WHERE(jatwari.student_id =" + student_id + ") AND (jatwari.class_leave_date IS NULL)");
        }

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
