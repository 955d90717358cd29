/*
 * Lets the user pick a saved result template and loads its student grid. On Load, the result list
 * is filled newest first, and a combo gets the column names C1 to C400. The load button reads the
 * template's class and test details, builds dt_grid through custome_marksheet.fill_datatable, and
 * gives each grid column a row in dataGridView1 with a description from
 * cust_marksheet_column_info. It then adds any missing C columns, binds the grid and switches
 * tabs. templete_id, cls_as_paramiter, dt_test_id_detail and dt_grid keep the last loaded result's
 * values after the click.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Talnero
{
    // The part that loads a result, as frm_cust_c_mrksheet_new_templet does: the fields, the result list, and the
    // chosen result's grid (grd_excell) with the numbers its columns go by in a template (dataGridView1).
    public partial class frm_cust_c_SMS_new_templet : Form
    {
        connection con = new connection();
        /// <summary>
        /// The tab the form last moved to; the load button sets it to 5 and selects that tab.
        /// </summary>
        int tab_index = 0;
        /// <summary>
        /// 0 until a result is loaded.
        /// </summary>
        int templete_id = 0;
        DataTable dt_grid = new DataTable();
        /// <summary>
        /// The chosen template's cls_id as text, passed to fill_datatable.
        /// </summary>
        public string cls_as_paramiter = string.Empty;
        DataTable dt_test_id_detail = new DataTable();

        public frm_cust_c_SMS_new_templet()
        {
            InitializeComponent();

            this.BackColor = globel_variable.frm_back_color;
        }

        private void frm_cust_c_SMS_new_templet_Load(object sender, EventArgs e)
        {
            // Each row gives the id, a caption joined in Access SQL and the academic year, newest
            // id first; e.g. template "Term 1", std 9, faculty code "A" gives "Term 1 - Std. 9 A".
            DataTable dt = con.select("SELECT cust_marksheet_templete.templet_id, cust_marksheet_templete.templet_name & ' - Std. ' & Cstr(standard.std) & ' ' & faculty.faculty_code AS Expr2,cust_marksheet_templete.ac_year FROM ((cust_marksheet_templete INNER JOIN standard ON cust_marksheet_templete.std_id = standard.std_id) INNER JOIN faculty ON standard.faculty_id = faculty.faculty_id)ORDER BY cust_marksheet_templete.templet_id DESC");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Subitem 0 holds the id that the load button parses back.
                listView1.Items.Add(new ListViewItem(new string[] { dt.Rows[i][0].ToString(), dt.Rows[i][1].ToString(), dt.Rows[i][2].ToString() }));
            }
            DataTable dt_column_name = new DataTable();
            dt_column_name.Columns.Add("column_name");
            // The same C1 to C400 range that the load button makes sure dt_grid contains.
            for (int i = 1; i <= 400; i++)
            {
                dt_column_name.Rows.Add(new object[] { "C" + i.ToString() });
            }
            cmb_column_name.DataSource = dt_column_name;
            cmb_column_name.DisplayMember = "column_name";
            cmb_column_name.ValueMember = "column_name";
        }

        private void btn_load_result_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                this.Cursor = Cursors.WaitCursor;
                templete_id = int.Parse(listView1.SelectedItems[0].SubItems[0].Text);
                // Assumes the template row still exists; with no row, Rows[0] throws.
                cls_as_paramiter = con.select("SELECT cls_id FROM cust_marksheet_templete WHERE(templet_id=" + templete_id + ")").Rows[0][0].ToString();
                dt_test_id_detail = con.select("SELECT templete_id, sub_id, test_detail FROM cust_marksheet_testdetail WHERE(templete_id=" + templete_id + ")");
                custome_marksheet cust_mark = new custome_marksheet();
                dt_grid = cust_mark.fill_datatable(cust_mark.get_student_for_sms(templete_id), cls_as_paramiter, templete_id, true);
                DataTable dt_info = con.select("SELECT column_name, column_info FROM cust_marksheet_column_info WHERE(templete_id =" + templete_id + ")");
                // Cleared so loading another result does not mix in the previous columns;
                // numbering in dataGridView1 restarts at 1.
                dataGridView1.Rows.Clear();
                cmb_rank_column_name.Items.Clear();
                // Columns 0 and 1 are skipped here and hidden in grd_excell below. Every later
                // column except StudentMasterId gets a row in dataGridView1, and any whose name
                // starts with C becomes a rank choice.
                for (int i = 2; i < dt_grid.Columns.Count; i++)
                {
                    string column = dt_grid.Columns[i].ColumnName;
                    if (column != "StudentMasterId")
                    {
                        DataRow[] info = dt_info.Select("column_name='" + column + "'");
                        fill_column_detail(info.Length > 0 ? info[0] : null, column, column);
                    }
                    if (column.StartsWith("C"))
                    {
                        cmb_rank_column_name.Items.Add(column);
                    }
                }
                // the free result columns C1..C400 a rank can be written in
                for (int i = 1; i <= 400; i++)
                {
                    // Only missing C columns are added, so existing ones keep their values; e.g.
                    // with C1 to C5 present, C6 to C400 are added empty as decimal. They are added
                    // after the rank list is filled, so they are not rank choices.
                    if (!dt_grid.Columns.Contains("C" + i))
                    {
                        dt_grid.Columns.Add("C" + i, typeof(decimal));
                    }
                }
                // Bound only after the columns are added, so the grid shows all of them.
                grd_excell.DataSource = dt_grid;
                grd_excell.Columns[0].Visible = false;
                grd_excell.Columns[1].Visible = false;
                tab_index = 5;
                tabControl1.SelectedIndex = tab_index;
                this.Cursor = Cursors.Default;
            }
            else
            {
                MessageBox.Show("Please Select Result...");
            }
        }

        /// <summary>
        /// the column's row in dataGridView1 (number, column name, what it holds): info is its cust_marksheet_column_info
        /// row, else the caption tells what it holds; a column already listed keeps its number
        /// </summary>
        void fill_column_detail(DataRow info, string column_name, string caption)
        {
            // A blank or missing column_info falls back to the caption; e.g. a C7 with no stored
            // info is described as "C7".
            string column_info = info != null && info["column_info"].ToString() != string.Empty ? info["column_info"].ToString() : caption;
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                // Matches by name in cell 1; a match only gets its description replaced and keeps
                // its number.
                if (dataGridView1.Rows[i].Cells[1].Value.ToString() == column_name)
                {
                    dataGridView1.Rows[i].Cells[2].Value = column_info;
                    return;
                }
            }
            // A new row is numbered after the rows already there; e.g. with three listed, it gets
            // 4.
            dataGridView1.Rows.Add(dataGridView1.Rows.Count + 1, column_name, column_info);
        }
    }
}
