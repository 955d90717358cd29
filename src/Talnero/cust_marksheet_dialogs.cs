/*
 * Small WinForms dialogs that take their input from public fields set by the caller before the
 * form is shown, and hand results back through public fields read after it closes. The edit dialog
 * copies heading and previous_value into its controls on Load and sets new_value when it closes.
 * The rename dialog loads a stored name from one of two tables on Load and writes the edited name
 * back when closed with OK. The remaining forms only set a caption and carry public id fields.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Talnero
{
    // The dialogs the custom marksheet wizard (frm_cust_c_mrksheet_new_templet) opens.

    /// <summary>
    /// edits one value: the heading tells what, previous_value is shown, new_value is the text given on OK
    /// </summary>
    public class frm_cust_marksheet_edit : Form
    {
        /// <summary>
        /// Set these before ShowDialog, because Load copies them into the label and text box; later
        /// changes are not shown.
        /// </summary>
        public string heading = string.Empty;
        public string previous_value = string.Empty;
        public string new_value = string.Empty;
        Label lbl_heading = new Label { Dock = DockStyle.Top, Height = 40 };
        TextBox txt_value = new TextBox { Dock = DockStyle.Top };

        public frm_cust_marksheet_edit()
        {
            Size = new Size(420, 150);
            // A button with a DialogResult closes a modal dialog with that result, and
            // AcceptButton makes Enter press it too.
            Button btn_ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            Controls.Add(txt_value);
            // Docked controls added later claim the edge first, so the label, added after the text
            // box, sits above it.
            Controls.Add(lbl_heading);
            Controls.Add(btn_ok);
            AcceptButton = btn_ok;
            Load += (s, e) => { lbl_heading.Text = heading; txt_value.Text = previous_value; };
            // new_value is rewritten on every close: the typed text on OK, otherwise empty.
            FormClosing += (s, e) => new_value = DialogResult == DialogResult.OK ? txt_value.Text : string.Empty;
        }
    }

    /// <summary>
    /// renames a result (is_result_name: cust_marksheet_templete) or a report (cust_marksheet_mstr) whose id is rpt_id
    /// </summary>
    public class frm_custome_rpt_edit : Form
    {
        /// <summary>
        /// rpt_id is pasted into the SQL unquoted, so it must be a numeric id as text.
        /// </summary>
        public string rpt_id = string.Empty;
        public bool is_result_name = false;
        /// <summary>
        /// Stays false unless an update ran after an OK close with a non-blank name; it then holds
        /// what con.update returned.
        /// </summary>
        public bool is_saved = false;
        TextBox txt_name = new TextBox { Dock = DockStyle.Top };

        public frm_custome_rpt_edit()
        {
            Size = new Size(400, 110);
            Button btn_save = new Button { Text = "Save", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            Controls.Add(txt_name);
            Controls.Add(btn_save);
            AcceptButton = btn_save;
            Load += (s, e) =>
            {
                connection con = new connection();
                DataTable dt = is_result_name ? con.select("SELECT templet_name FROM cust_marksheet_templete WHERE(templet_id=" + rpt_id + ")") : con.select("SELECT project_name FROM cust_marksheet_mstr WHERE(project_id=" + rpt_id + ")");
                // The caption and the text box both start with the stored name, or empty when no
                // row has that id.
                Text = txt_name.Text = dt.Rows.Count > 0 ? dt.Rows[0][0].ToString() : string.Empty;
            };
            FormClosing += (s, e) =>
            {
                // Cancel or a blank or whitespace-only name leaves the database untouched and
                // is_saved false.
                if (DialogResult != DialogResult.OK || txt_name.Text.Trim() == string.Empty) return;
                connection con = new connection();
                // is_result_name picks the table to update, as it did on Load; the name goes
                // through con.test_string before it is quoted.
                is_saved = is_result_name ? con.update("UPDATE cust_marksheet_templete SET templet_name='" + con.test_string(txt_name.Text) + "' WHERE(templet_id=" + rpt_id + ")") : con.update("UPDATE cust_marksheet_mstr SET project_name='" + con.test_string(txt_name.Text) + "' WHERE(project_id=" + rpt_id + ")");
            };
        }
    }

    /// <summary>
    /// Shows only a caption; it holds no controls or data of its own.
    /// </summary>
    public class indicator_allocation : Form
    {
        public indicator_allocation() { Text = "Indicator Allocation"; }
    }

    public class frm_cust_c_mrksheet_formula_manage : Form
    {
        public int formula_index;
        public int templete_id;
        public frm_cust_c_mrksheet_formula_manage() { Text = "Formula"; }
    }

    public class frm_cust_c_marksheet_structure : Form
    {
        public int templete_id;
        public frm_cust_c_marksheet_structure() { Text = "Result Structure"; }
    }

    public class frm_cust_c_marksheet_Import_Export : Form
    {
        public frm_cust_c_marksheet_Import_Export() { Text = "Import / Export"; }
    }

    public class frm_cust_all_test : Form
    {
        public int templete_ids;
        public frm_cust_all_test() { Text = "All Tests"; }
    }

    public class frm_cust_c_mrksheet_grade_settings : Form
    {
        public frm_cust_c_mrksheet_grade_settings() { Text = "Grade Settings"; }
    }

    public class frm_cust_c_rpt_design_and_add : Form
    {
        public int templete_id;
        public string tmpl_name = string.Empty;
        public frm_cust_c_rpt_design_and_add() { Text = "Design & Add"; }
    }
}
