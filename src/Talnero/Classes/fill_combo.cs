/*
 * Binds combo boxes and list controls to lookup tables. Each public method builds a query and
 * passes it, with the display and value column names, to fill. fill sets the member names before
 * DataSource, so the control binds to those columns once the rows arrive. All queries go through
 * the one connection held in con. fill_fee_head_with_all builds its table itself so it can add an
 * extra row before binding.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Talnero
{
    public class fill_combo
    {
        /// <summary>
        /// One connection per instance, shared by every fill method of this object.
        /// </summary>
        connection con = new connection();

        /// <summary>
        /// Takes a ListControl so that ComboBox and ListBox can both be filled; fill_standard and
        /// fill_class pass any ListControl through.
        /// </summary>
        void fill(ListControl cmb, string query, string display, string value)
        {
            cmb.DisplayMember = display;
            cmb.ValueMember = value;
            cmb.DataSource = con.select(query);
        }

        /// <summary>
        /// the subjects of a std (result_std_subject), in their order
        /// </summary>
        public void fill_subject_std9(ComboBox cmb, int std_id)
        {
            // std_id is joined into the text as a number; rows follow order_no, not the subject
            // name.
            fill(cmb, "SELECT subject_mstr.sub_id, subject_mstr.sub_name FROM result_std_subject INNER JOIN subject_mstr ON result_std_subject.sub_id = subject_mstr.sub_id WHERE(result_std_subject.std_id=" + std_id + ") ORDER BY result_std_subject.order_no", "sub_name", "sub_id");
        }

        /// <summary>
        /// the fee heads, with "All" (value 0) at index 0
        /// </summary>
        public void fill_fee_head_with_all(ComboBox cmb)
        {
            DataTable dt = con.select("SELECT fee_head_id, head_text FROM fee_head ORDER BY fee_head_id");
            // NewRow gives a row with the table's columns. Index 0 is fee_head_id and index 1 is
            // head_text, as in the query's column order.
            DataRow dr = dt.NewRow();
            dr[0] = 0;
            dr[1] = "All";
            // Inserted at position 0 after loading, so "All" comes first. With heads 1 and 2 the
            // list reads All (0), head 1, head 2, and SelectedValue 0 means the "All" row.
            dt.Rows.InsertAt(dr, 0);
            cmb.DisplayMember = "head_text";
            cmb.ValueMember = "fee_head_id";
            cmb.DataSource = dt;
        }

        public void fill_occupation(ComboBox cmb)
        {
            fill(cmb, "SELECT occupation_id, occupation FROM occupation ORDER BY occupation", "occupation", "occupation_id");
        }

        public void fill_languge(ComboBox cmb)
        {
            fill(cmb, "SELECT language_id, [language] FROM [language] ORDER BY [language]", "language", "language_id");
        }

        public void fill_ac_year(ComboBox cmb)
        {
            // The same column serves as text and value, so SelectedValue is the year text itself.
            fill(cmb, "SELECT ac_year FROM ac_year ORDER BY ac_year", "ac_year", "ac_year");
        }

        public void fill_standard(ListControl cmb)
        {
            // Binding uses column names, so std being first in the SELECT does not matter.
            fill(cmb, "SELECT std, std_id FROM standard ORDER BY std", "std", "std_id");
        }

        public void fill_grad_system(ComboBox cmb)
        {
            fill(cmb, "SELECT grad_system_name, grad_system_id FROM grad_system ORDER BY grad_system_id", "grad_system_name", "grad_system_id");
        }

        public void fill_class(ListControl cmb)
        {
            fill(cmb, "SELECT class, class_id FROM class ORDER BY class", "class", "class_id");
        }

        /// <summary>
        /// the standards the user has a right to on the form (user_form_right)
        /// </summary>
        public void fill_standard_right(ComboBox cmb, string form_name, int user_id)
        {
            // DISTINCT lists a standard once even when several user_form_right rows point to it.
            // form_name goes through con.test_string before it is quoted into the text.
            fill(cmb, "SELECT DISTINCT standard.std, standard.std_id FROM standard INNER JOIN user_form_right ON standard.std_id = user_form_right.std_id WHERE(user_form_right.user_id =" + user_id + ") AND (user_form_right.form_name = '" + con.test_string(form_name) + "') ORDER BY standard.std", "std", "std_id");
        }

        /// <summary>
        /// the classes the user has a right to on the form (user_form_right)
        /// </summary>
        public void fill_class_right(ComboBox cmb, string form_name, int user_id)
        {
            // Same pattern as fill_standard_right, keyed on class_id instead of std_id.
            fill(cmb, "SELECT DISTINCT class.class, class.class_id FROM class INNER JOIN user_form_right ON class.class_id = user_form_right.class_id WHERE(user_form_right.user_id =" + user_id + ") AND (user_form_right.form_name = '" + con.test_string(form_name) + "') ORDER BY class.class", "class", "class_id");
        }
    }
}
