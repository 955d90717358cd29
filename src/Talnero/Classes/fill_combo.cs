using System;
using System.Data;
using System.Windows.Forms;

namespace Talnero
{
    public class fill_combo
    {
        connection con = new connection();

        void fill(ListControl cmb, string query, string display, string value)
        {
            cmb.DisplayMember = display;
            cmb.ValueMember = value;
            cmb.DataSource = con.select(query);
        }

        public void fill_ac_year(ComboBox cmb)
        {
            fill(cmb, "SELECT ac_year FROM ac_year ORDER BY ac_year", "ac_year", "ac_year");
        }

        public void fill_standard(ComboBox cmb)
        {
            fill(cmb, "SELECT std, std_id FROM standard ORDER BY std", "std", "std_id");
        }

        /// <summary>
        /// the standards the user has the right to open the form for
        /// </summary>
        public void fill_standard_right(ComboBox cmb, string form_name, int user_id)
        {
            fill(cmb, "SELECT Cstr(standard.std) & ' ' & faculty.faculty_code AS std_name, standard.std_id FROM ((standard INNER JOIN faculty ON standard.faculty_id = faculty.faculty_id) INNER JOIN user_std_right ON standard.std_id = user_std_right.std_id) WHERE (user_std_right.user_id = " + user_id + ") AND (user_std_right.form_name = '" + con.test_string(form_name) + "') ORDER BY standard.std_id", "std_name", "std_id");
        }

        public void fill_grad_system(ComboBox cmb)
        {
            fill(cmb, "SELECT grad_system_name, grad_system_id FROM grad_system ORDER BY grad_system_id", "grad_system_name", "grad_system_id");
        }

        public void fill_class(ListControl cmb)
        {
            fill(cmb, "SELECT class, class_id FROM class ORDER BY class", "class", "class_id");
        }
    }
}
