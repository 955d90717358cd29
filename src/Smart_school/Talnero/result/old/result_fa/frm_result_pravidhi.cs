/*
 * Edits the maximum marks of each pravidhi for one subject, std, class, academic year and FA
 * number, which the caller sets in the public fields before showing the form. Load lists every
 * pravidhi with its saved maximum or a blank. Save turns each row into an update, insert or delete
 * in result_pravidhi_detail, then closes the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Talnero
{
    /// <summary>
    /// the pravidhi (assessment techniques, result_pravidhi) of a subject and FA with their maximum marks
    /// (result_pravidhi_detail, numbered by pravidhi_kram); a pravidhi left without a maximum is not used
    /// </summary>
    public class frm_result_pravidhi : Form
    {
        public int sub_id;
        public int std_id;
        public string cls_id;
        public int fa_kram;
        public string ac_year;
        connection con = new connection();
        DataGridView dataGridView1 = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, RowHeadersVisible = false };
        Button btn_save = new Button { Text = "&Save", Dock = DockStyle.Bottom };

        public frm_result_pravidhi()
        {
            Text = "પ્રવિધિ સેટ કરો";
            ClientSize = new Size(400, 300);
            BackColor = globel_variable.frm_back_color;
            Controls.Add(dataGridView1);
            Controls.Add(btn_save);
            Load += frm_result_pravidhi_Load;
            btn_save.Click += btn_save_Click;
        }

        /// <summary>
        /// Every query here shares this filter. cls_id is placed unquoted, so it must hold a
        /// numeric id.
        /// </summary>
        string where()
        {
            return "(std_id =" + std_id + ") AND (clas_id =" + cls_id + ") AND (ac_year = '" + con.test_string(ac_year) + "') AND (sub_id =" + sub_id + ") AND (fa_kram =" + fa_kram + ")";
        }

        private void frm_result_pravidhi_Load(object sender, EventArgs e)
        {
            // The left join keeps pravidhi that have no detail row for this filter, so they show
            // an empty maximum.
            dataGridView1.DataSource = con.select("SELECT result_pravidhi.pravidhi_id, result_pravidhi.pravidhi_name, d.pravidhi_max_marks FROM result_pravidhi LEFT JOIN (SELECT pravidhi_id, pravidhi_max_marks FROM result_pravidhi_detail WHERE" + where() + ") AS d ON result_pravidhi.pravidhi_id = d.pravidhi_id ORDER BY result_pravidhi.pravidhi_id");
            dataGridView1.Columns[0].Visible = false;
            dataGridView1.Columns[1].ReadOnly = true;
            dataGridView1.Columns[1].HeaderText = "પ્રવિધિ";
            dataGridView1.Columns[2].HeaderText = "વધુમાં વધુ ગુણ";
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            // Commits the cell being edited into the bound DataTable; without this its value would
            // not be saved.
            dataGridView1.EndEdit();
            // kram counts only rows that keep a maximum: A 10, B blank, C 20 saves A as 1, deletes
            // B and saves C as 2.
            int kram = 1;
            foreach (DataRow dr in ((DataTable)dataGridView1.DataSource).Rows)
            {
                string pravidhi = "(pravidhi_id =" + dr[0] + ") AND " + where();
                if (dr[2].ToString().Trim() == "")
                {
                    con.delete("DELETE FROM result_pravidhi_detail WHERE" + pravidhi);
                    continue;
                }
                // update returns false when no row changed, and also on error, and a new row is
                // then inserted. A maximum that is not a whole number makes int.Parse throw,
                // leaving the earlier rows saved and the form open.
                if (!con.update("UPDATE result_pravidhi_detail SET pravidhi_max_marks=" + int.Parse(dr[2].ToString()) + ", pravidhi_kram=" + kram + " WHERE" + pravidhi))
                {
                    con.insert("INSERT INTO result_pravidhi_detail (pravidhi_id, pravidhi_max_marks, pravidhi_kram, std_id, clas_id, ac_year, sub_id, fa_kram) VALUES(" + dr[0] + "," + int.Parse(dr[2].ToString()) + "," + kram + "," + std_id + "," + cls_id + ",'" + con.test_string(ac_year) + "'," + sub_id + "," + fa_kram + ")");
                }
                kram++;
            }
            Close();
        }
    }
}
