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
            DataTable dt = con.select("SELECT user_id FROM user_form_right WHERE(user_id =" + user_id + ") AND (form_name = '" + con.test_string(form_name) + "') AND (is_search = true)");
            return dt.Rows.Count > 0;
        }

        /// <summary>
        /// true when the student has left the school (student_gr.is_leave)
        /// </summary>
        public bool is_leave_student(string student_id)
        {
            DataTable dt = con.select("SELECT is_leave FROM student_gr WHERE(student_id =" + student_id + ")");
            return dt.Rows.Count > 0 && dt.Rows[0]["is_leave"].ToString() == bool.TrueString;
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
            DataTable dt = con.select("SELECT Cstr(standard.std) & ' ' & faculty.faculty_code & ' ' & class.class AS std_class FROM ((jatwari INNER JOIN standard ON jatwari.std_id = standard.std_id) INNER JOIN faculty ON standard.faculty_id = faculty.faculty_id) INNER JOIN class ON jatwari.class_id = class.class_id WHERE(jatwari.student_id =" + student_id + ") AND (jatwari.class_leave_date IS NULL)");
            return dt.Rows.Count > 0 ? dt.Rows[0]["std_class"].ToString() : "";
        }
    }
}
