/*
 * Edits which marksheet column goes to which Excel column letter and from which row, for one
 * report (project_id). The grid is bound to that report's rows in cust_marksheet_excel_colum. Save
 * replaces all of them with the grid's filled rows. The Excel button reads the saved mapping back
 * and writes a heading plus each row of dt into a new workbook. The caller must set dt and
 * project_id before the form loads, because Load reads both.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Talnero
{
    /// <summary>
    /// the Excel marksheet of a list report (cust_marksheet_mstr, rpt_tool 2): which columns of the marksheet rows go to
    /// which Excel column (letter), from which row (the heading there, the students below), kept in
    /// cust_marksheet_excel_colum; Excel shows them in a new workbook
    /// </summary>
    public class frm_cust_c_mrksheet_excel_design : Form
    {
        /// <summary>
        /// Supplies the column choices and the student rows written to Excel.
        /// </summary>
        public DataTable dt = new DataTable();
        public int project_id = 0;
        connection con = new connection();
        DataGridView grd_excel_colum = new DataGridView { Dock = DockStyle.Fill, AutoGenerateColumns = false };
        Button btn_save = new Button { Text = "&Save", Dock = DockStyle.Bottom };
        Button btn_excel = new Button { Text = "&Excel", Dock = DockStyle.Bottom };
        DataGridViewComboBoxColumn cmb_input_column = new DataGridViewComboBoxColumn { DataPropertyName = "input_column", HeaderText = "Column", Width = 200 };

        public frm_cust_c_mrksheet_excel_design()
        {
            Text = "Excel Marksheet";
            ClientSize = new Size(520, 400);
            BackColor = globel_variable.frm_back_color;
            grd_excel_colum.Columns.Add(cmb_input_column);
            grd_excel_colum.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "output_column_name", HeaderText = "Excel Column" });
            grd_excel_colum.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "output_row_indx", HeaderText = "From Row" });
            Controls.Add(grd_excel_colum);
            Controls.Add(btn_save);
            Controls.Add(btn_excel);
            Load += frm_cust_c_mrksheet_excel_design_Load;
            btn_save.Click += btn_save_Click;
            btn_excel.Click += btn_excel_Click;
        }

        private void frm_cust_c_mrksheet_excel_design_Load(object sender, EventArgs e)
        {
            foreach (DataColumn c in dt.Columns) cmb_input_column.Items.Add(c.ColumnName);
            // con.select returns a DataTable, which btn_save_Click casts back from DataSource.
            grd_excel_colum.DataSource = con.select("SELECT input_column, output_column_name, output_row_indx FROM cust_marksheet_excel_colum WHERE(project_id =" + project_id + ")");
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            // Commits the cell being edited so its value is in the table before the rows are read.
            grd_excel_colum.EndEdit();
            // Deleting first makes Save replace the report's whole mapping rather than add to it.
            con.delete("DELETE FROM cust_marksheet_excel_colum WHERE(project_id =" + project_id + ")");
            // Select skips rows deleted in the grid and rows missing a column or letter. A missing
            // From Row is saved as 1, and letters are trimmed and uppercased, e.g. " ab" to "AB".
            foreach (DataRow r in ((DataTable)grd_excel_colum.DataSource).Select("input_column IS NOT NULL AND output_column_name IS NOT NULL"))
                con.insert("INSERT INTO cust_marksheet_excel_colum(project_id, input_column, output_row_indx, output_column_name)VALUES(" + project_id + ",'" + con.test_string(r["input_column"].ToString()) + "'," + (r["output_row_indx"] == DBNull.Value ? 1 : Convert.ToInt32(r["output_row_indx"])) + ",'" + con.test_string(r["output_column_name"].ToString().Trim().ToUpper()) + "')");
            MessageBox.Show("Saved...");
        }

        private void btn_excel_Click(object sender, EventArgs e)
        {
            Microsoft.Office.Interop.Excel.Application oXL = new Microsoft.Office.Interop.Excel.Application();
            Microsoft.Office.Interop.Excel.Worksheet oSheet = (Microsoft.Office.Interop.Excel.Worksheet)oXL.Workbooks.Add(System.Reflection.Missing.Value).Worksheets[1];
            string[] names = custome_report_class_mail_merge.display_name;
            // Reads the saved mapping, not the grid, so unsaved edits are not used.
            foreach (DataRow m in con.select("SELECT input_column, output_row_indx, output_column_name FROM cust_marksheet_excel_colum WHERE(project_id =" + project_id + ")").Rows)
            {
                string input = m["input_column"].ToString();
                // Mappings naming a column that dt lacks are skipped.
                if (!dt.Columns.Contains(input)) continue;
                int row = Convert.ToInt32(m["output_row_indx"]), col = 0, id;
                // Letters become a 1-based column number in base 26: "A" is 1, "Z" is 26, and "AB"
                // is 1*26+2 = 28. This relies on the uppercase letters that Save stores.
                foreach (char ch in m["output_column_name"].ToString()) col = col * 26 + ch - 'A' + 1;
                // A numeric input from 1 to display_name's length is headed by that display name,
                // e.g. "3" by names[2]; any other input is headed by itself.
                oSheet.Cells[row, col] = int.TryParse(input, out id) && id >= 1 && id <= names.Length ? names[id - 1] : input;
                // Students go below the heading; e.g. From Row 2 puts the first student in row 3.
                for (int i = 0; i < dt.Rows.Count; i++)
                    oSheet.Cells[row + 1 + i, col] = dt.Rows[i][input];
            }
            // Excel is shown only after every cell is written; the workbook is left unsaved.
            oXL.Visible = true;
        }
    }
}
