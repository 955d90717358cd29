using System;
using System.Data;
using System.Windows.Forms;

namespace Talnero
{
    public class fill_combo
    {
        connection con = new connection();

        /// <summary>
        /// all standards: column 0 the name shown ("std faculty"), column 1 std_id
        /// </summary>
        public void fill_standard(ComboBox cmb)
        {
            bind(cmb, con.select("SELECT Cstr(standard.std) & ' ' & faculty.faculty_code AS std_name, standard.std_id FROM (standard INNER JOIN faculty ON standard.faculty_id = faculty.faculty_id) ORDER BY standard.std_id"), "std_name", "std_id");
        }

        /// <summary>
        /// the standards the user has the right to open the form for
        /// </summary>
        public void fill_standard_right(ComboBox cmb, string form_name, int user_id)
        {
            bind(cmb, con.select("SELECT Cstr(standard.std) & ' ' & faculty.faculty_code AS std_name, standard.std_id FROM ((standard INNER JOIN faculty ON standard.faculty_id = faculty.faculty_id) INNER JOIN user_std_right ON standard.std_id = user_std_right.std_id) WHERE (user_std_right.user_id = " + user_id + ") AND (user_std_right.form_name = '" + con.test_string(form_name) + "') ORDER BY standard.std_id"), "std_name", "std_id");
        }

        public void fill_class(ListControl cmb)
        {
            bind(cmb, con.select("SELECT class, class_id FROM class ORDER BY class_id"), "class", "class_id");
        }

        public void fill_grad_system(ComboBox cmb)
        {
            bind(cmb, con.select("SELECT grad_system_name, grad_system_id FROM grad_system ORDER BY grad_system_id"), "grad_system_name", "grad_system_id");
        }

        void bind(ListControl cmb, DataTable dt, string display, string value)
        {
            cmb.DataSource = dt;
            cmb.DisplayMember = display;
            cmb.ValueMember = value;
        }
    }
}
