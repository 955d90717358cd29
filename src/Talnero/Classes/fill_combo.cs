using System;
using System.Data;
using System.Windows.Forms;

namespace Talnero
{
    public class fill_combo
    {
        connection con = new connection();

        /// <summary>
        /// the academic years, newest first
        /// </summary>
        public void fill_ac_year(ComboBox cmb)
        {
            cmb.DataSource = con.select("SELECT DISTINCT ac_year FROM ac_year ORDER BY ac_year DESC");
            cmb.DisplayMember = "ac_year";
            cmb.ValueMember = "ac_year";
        }

        /// <summary>
        /// the standards ("std faculty"), value std_id
        /// </summary>
        public void fill_standard(ComboBox cmb)
        {
            cmb.DataSource = con.select("SELECT Cstr(standard.std) & ' ' & faculty.faculty_code AS std_name, standard.std_id FROM standard INNER JOIN faculty ON standard.faculty_id = faculty.faculty_id ORDER BY standard.std_id");
            cmb.DisplayMember = "std_name";
            cmb.ValueMember = "std_id";
        }

        /// <summary>
        /// the classes, value class_id
        /// </summary>
        public void fill_class(ComboBox cmb)
        {
            cmb.DataSource = con.select("SELECT class, class_id FROM class ORDER BY class_id");
            cmb.DisplayMember = "class";
            cmb.ValueMember = "class_id";
        }

        /// <summary>
        /// the standards the user has a right to on the form (user_form_right)
        /// </summary>
        public void fill_standard_right(ComboBox cmb, string form_name, int user_id)
        {
            cmb.DataSource = con.select("SELECT DISTINCT Cstr(standard.std) & ' ' & faculty.faculty_code AS std_name, standard.std_id FROM (standard INNER JOIN faculty ON standard.faculty_id = faculty.faculty_id) INNER JOIN user_form_right ON standard.std_id = user_form_right.std_id WHERE(user_form_right.user_id =" + user_id + ") AND (user_form_right.form_name = '" + con.test_string(form_name) + "') ORDER BY standard.std_id");
            cmb.DisplayMember = "std_name";
            cmb.ValueMember = "std_id";
        }

        /// <summary>
        /// the classes the user has a right to on the form (user_form_right)
        /// </summary>
        public void fill_class_right(ComboBox cmb, string form_name, int user_id)
        {
            cmb.DataSource = con.select("SELECT DISTINCT class.class, class.class_id FROM class INNER JOIN user_form_right ON class.class_id = user_form_right.class_id WHERE(user_form_right.user_id =" + user_id + ") AND (user_form_right.form_name = '" + con.test_string(form_name) + "') ORDER BY class.class_id");
            cmb.DisplayMember = "class";
            cmb.ValueMember = "class_id";
        }
    }
}
