using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace Talnero
{
    public partial class frm_cust_c_mrksheet_new_templet : Form
    {
        #region column

        bool is_right_gird_row_inserted(int column_id)
        {
            bool ret_value = true;
            for (int i = 0; i < dtv_right_column_list.Rows.Count; i++)
            {
                if (int.Parse(dtv_right_column_list.Rows[i].Cells[0].Value.ToString()) == column_id)
                {
                    ret_value = false;
                    break;
                }
            }
            return ret_value;
        }

        private void button30_Click(object sender, EventArgs e)
        {
            if (dtv_left_column_list.Rows.Count > 0)
            {
                if (is_left_row_seleted())
                {
                    for (int i = 0; i < dtv_left_column_list.Rows.Count; i++)
                    {
                        if (Convert.ToBoolean(dtv_left_column_list.Rows[i].Cells[1].Value.ToString()))
                        {
                            if (is_right_gird_row_inserted(int.Parse(dtv_left_column_list.Rows[i].Cells[0].Value.ToString())))
                            {
                                dtv_right_column_list.Rows.Add(dtv_left_column_list.Rows[i].Cells[0].Value.ToString(), false, dtv_left_column_list.Rows[i].Cells[2].Value.ToString());
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Please Select Column...");
                }
            }
        }

        bool is_left_row_seleted()
        {
            bool ret_value = false;
            for (int i = 0; i < dtv_left_column_list.Rows.Count; i++)
            {
                if (Convert.ToBoolean(dtv_left_column_list.Rows[i].Cells[1].Value.ToString()))
                {
                    ret_value = true;
                    break;
                }
            }
            return ret_value;
        }

        bool is_right_selected()
        {
            bool ret_value = false;
            for (int i = 0; i < dtv_right_column_list.Rows.Count; i++)
            {
                if (Convert.ToBoolean(dtv_right_column_list.Rows[i].Cells[1].Value.ToString()))
                {
                    ret_value = true;
                }
            }
            return ret_value;
        }

        private void button31_Click(object sender, EventArgs e)
        {
            if (is_right_selected())
            {
                for (int i = dtv_right_column_list.Rows.Count - 1; i >= 0; i--)
                {
                    if (Convert.ToBoolean(dtv_right_column_list.Rows[i].Cells[1].Value.ToString()))
                    {
                        connection cn = new connection();
                        string delete_sql = "DELETE FROM cust_marksheet_column WHERE(column_id=" + dtv_right_column_list.Rows[i].Cells[0].Value.ToString() + ") AND (templete_id=" + templete_id + ")";
                        cn.delete(delete_sql);
                        dtv_right_column_list.Rows.RemoveAt(i);
                    }
                }
            }
            else
            {
                MessageBox.Show("Please Select Column to remove...");
            }
        }

        private void cmb_field_name_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (is_change)
            {
                connection cn1 = new connection();
                dtv_left_column_list.Rows.Clear();
                string column_list_sql = "SELECT column_id,column_name FROM column_detail2 WHERE(column_cat_id =" + cmb_field_name.SelectedValue.ToString() + ")And(column_id<122 OR column_id>=129)And(column_id<>136)order by column_id";
                DataTable dt_column_list = cn1.select(column_list_sql);
                for (int i = 0; i < dt_column_list.Rows.Count; i++)
                {
                    dtv_left_column_list.Rows.Add(dt_column_list.Rows[i][0].ToString(), false, dt_column_list.Rows[i][1].ToString());
                }
            }
        }

        private void dtv_left_column_list_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (e.ColumnIndex == 1)
                {

                    if (Convert.ToBoolean(dtv_left_column_list.CurrentRow.Cells[1].Value.ToString()))
                    {
                        dtv_left_column_list.CurrentRow.Cells[1].Value = false;
                    }
                    else
                    {
                        dtv_left_column_list.CurrentRow.Cells[1].Value = true;
                    }
                }
            }
        }

        private void dtv_right_column_list_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (e.ColumnIndex == 1)
                {
                    if (Convert.ToBoolean(dtv_right_column_list.CurrentRow.Cells[1].Value.ToString()))
                    {
                        dtv_right_column_list.CurrentRow.Cells[1].Value = false;
                    }
                    else
                    {
                        dtv_right_column_list.CurrentRow.Cells[1].Value = true;
                    }
                }
            }
        }

        #endregion
   
        #region copy result

        private int generate_test_id(int std_id, string class_ids, string ac_year, int old_test_id,string sub_id)
        {

            int my_test_id = 100;

            DataTable dt_test_id_detail = con.select("SELECT TOP 1 test_id FROM cust_evo_test_setup ORDER BY test_id DESC");
           
            if (dt_test_id_detail.Rows.Count > 0)
            {
                my_test_id = int.Parse(dt_test_id_detail.Rows[0]["test_id"].ToString()) + 1;
            }

            check_subject_is_in_standard(std_id, int.Parse(sub_id));

            string insert_new_test_id = "INSERT INTO cust_evo_test_setup(std_id,class,test_type_id,entry_type,max_marks,is_entry_in_excell,sub_id,test_date,test_memo,ac_year,search_txt,test_id,is_show)SELECT " + std_id + " AS std_id, '" + class_ids + "' AS class, test_type_id, entry_type, max_marks, is_entry_in_excell, " + sub_id + ", format('" + DateTime.Now.ToString("dd/MM/yyyy") + "', 'dd/MM/yyyy') " + "AS test_date,test_memo, '" + ac_year + "' AS ac_year, '" + my_test_id + "' AS search_txt," + my_test_id + " AS test_id, true AS is_show  FROM cust_evo_test_setup cust_evo_test_setup_1 WHERE(test_id=" + old_test_id + ")";
            if (con.insert(insert_new_test_id))
            {
                if (selected_grp_index > -1)
                {
                    string group_condition = string.Empty;
                    if (selected_grp_index > 0)
                    {
                        if (selected_grp_index == 1)
                        {
                            group_condition = "(sci_student_group.groupA = True)";
                        }
                        else if (selected_grp_index == 2)
                        {
                            group_condition = "(sci_student_group.groupB = True)";
                        }
                        else if (selected_grp_index == 3)
                        {
                            group_condition = "(sci_student_group.groupAB = True)";
                        }
                        string insert_marks_sql = "INSERT INTO cust_evo_marks (student_id,test_id,is_absent)SELECT DISTINCT jatwari.student_id," + my_test_id + "  AS test_id, 0 AS is_absent FROM (((live_student INNER JOIN student_gr ON live_student.student_id = student_gr.student_id) INNER JOIN jatwari ON student_gr.student_id = jatwari.student_id) INNER JOIN sci_student_group ON student_gr.student_id = sci_student_group.student_id)WHERE(live_student.std_id=" + std_id + ") AND (live_student.class_id IN (" + class_ids + ")) AND (jatwari.class_leave_date IS NULL) AND " + group_condition + " ";
                        con.insert(insert_marks_sql);
                    }
                    else
                    {
                        string insert_marks_sql = "INSERT INTO cust_evo_marks(student_id,test_id,is_absent)SELECT DISTINCT jatwari.student_id," + my_test_id + " AS test_id, 0 AS is_absent FROM ((live_student INNER JOIN student_gr ON live_student.student_id = student_gr.student_id) INNER JOIN jatwari ON student_gr.student_id = jatwari.student_id AND live_student.student_id = jatwari.student_id)WHERE(live_student.std_id =" + std_id + ") AND (live_student.class_id IN (" + class_ids + ")) AND (jatwari.class_leave_date IS NULL)";
                        con.insert(insert_marks_sql);
                    }
                }
                else
                {
                    string insert_marks_sql = "INSERT INTO cust_evo_marks(student_id,test_id,is_absent)SELECT DISTINCT jatwari.student_id, " + my_test_id + " AS test_id, 0 AS is_absent FROM((live_student INNER JOIN student_gr ON live_student.student_id = student_gr.student_id) INNER JOIN jatwari ON student_gr.student_id = jatwari.student_id AND live_student.student_id = jatwari.student_id)WHERE(live_student.std_id =" + std_id + ") AND (live_student.class_id IN (" + class_ids + ")) AND (jatwari.class_leave_date IS NULL)";
                    con.insert(insert_marks_sql);
                }
            }
            return my_test_id;
        }

        private void bw_DoWork_all(object sender, DoWorkEventArgs e)
        {
            insert_copy_templete(selected_temp_templete_id, ac_year, std_id.ToString(), cls_id);
            if (m_fmProgress.Cancel)
            {
                e.Cancel = true;
            }
        }

        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (m_fmProgress != null)
            {
                m_fmProgress.Hide();
                m_fmProgress = null;
            }
        }

        private void button23_Click(object sender, EventArgs e)
        {
            if (lbl_copy_marksheet.Text.Trim() != "Selected Result")
            {
                selected_grp_index = -1;
                cls_id = string.Empty;
                ListView.SelectedListViewItemCollection selected_items = listView3.SelectedItems;
                selected_temp_templete_id = int.Parse(selected_items[0].SubItems[0].Text);
                if (chk_copy_class.Visible)
                {
                    foreach (object item in chk_copy_class.CheckedItems)
                    {
                        DataRowView row = (DataRowView)item;
                        cls_id = cls_id + row[chk_copy_class.ValueMember].ToString() + ",";
                    }
                }
                else
                {
                    foreach (object item in chk_copy_class.Items)
                    {
                        DataRowView row = (DataRowView)item;
                        cls_id = cls_id + row[chk_copy_class.ValueMember].ToString() + ",";
                    }
                }
                if (txt_result_name.Text != "")
                {
                    if (cmb_copy_std.SelectedIndex >= 0)
                    {
                        if (cls_id.Length > 0)
                        {
                            connection cn = new connection();
                            talnero_info info = new talnero_info();
                            ac_year = info.get_current_ac_year_for_std(cmb_copy_std.SelectedValue.ToString());
                            std_id = int.Parse(cmb_copy_std.SelectedValue.ToString());
                            cls_id = cls_id.Substring(0, cls_id.Length - 1);
                            result_name_new = txt_result_name.Text;
                            if (cmb_group.Visible)
                            {
                                selected_grp_index = cmb_group.SelectedIndex;
                            }
                            if (cmb_group.Visible && cmb_group.SelectedIndex < 0)
                            {
                                MessageBox.Show("Please Select Group...");
                            }
                            else
                            {
                                is_copyed_result = false;
                                this.Cursor = Cursors.WaitCursor;
                                globel_variable.progress_status = "Please Wait,Coping Result & Generating TestIDs ...";
                                BackgroundWorker bw = new BackgroundWorker();
                                bw.DoWork += new DoWorkEventHandler(bw_DoWork_all);
                                bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
                                m_fmProgress = new progress_bar();
                                bw.RunWorkerAsync();
                                m_fmProgress.ShowDialog(this);
                                m_fmProgress = null;
                                is_ret_test_id_selection = true;
                                this.Cursor = Cursors.Default;
                                if (is_copyed_result)
                                {
                                    MessageBox.Show("Result Copy Sucessfully....");
                                    button42_Click_1(sender, e);
                                    if (listView3.Items.Count > 0)
                                    {
                                        listView3.Items[0].Selected = true;
                                    }
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show("Please select class...");
                        }
                    }
                    else
                    {
                        MessageBox.Show("Please Select Standard...");
                    }
                }
                else
                {
                    MessageBox.Show("Please Enter Result Name...");
                }
            }
            else
            {
                MessageBox.Show("Please select a result from right side list....");
            }
        }

        #endregion

        int get_test_id_from_column_name(string strs)
        {
            int ret_value = -1;
            for (int i = 0; i < dt_test_id_detail.Rows.Count; i++)
            {
                string[] test_detail = dt_test_id_detail.Rows[i]["test_detail"].ToString().Split('/');
                if (test_detail.Length == 2)
                {
                    if (test_detail[1].ToString().Trim() == strs)
                    {
                        ret_value = int.Parse(test_detail[0].ToString());
                        break;
                    }
                }
            }
            return ret_value;
        }

        string get_subject_name(string sub_id)
        {
            string ret_value = string.Empty;
            DataTable dt_subject = con.select("SELECT name FROM result_cust_indicator_sub WHERE(id =" + sub_id + ")");
            if (dt_subject.Rows.Count > 0)
            {
                ret_value = dt_subject.Rows[0][0].ToString();
            }
            return ret_value;
        }

        private void grd_excell_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 5)
            {
                is_edit_grid = false;
                pnl_visible.Visible = true;
                int test_id = get_test_id_from_column_name(grd_excell.Columns[e.ColumnIndex].DataPropertyName.ToString().Trim());
                if (test_id >= 1)
                {
                    DataRow[] test_rows = dt_cust_test_data.Select("test_id=" + test_id.ToString());
                    foreach (DataRow row in test_rows)
                    {
                        lbl_name.Text = "Test ID :: " + test_id + " | " + row["Expr1"] + " | " + row["test_date"] + " | " + row["test_name"] + " | " + row["test_memo"] + "|" + grd_excell.Columns[e.ColumnIndex].ValueType.ToString();
                        max_mark_for_validation = decimal.Parse(row["max_marks"].ToString());
                        break;
                    }
                }
                else
                {
                    max_mark_for_validation = -1;
                    DataRow[] formula_rows = dt_for_edit_grid.Select("output_column='" + grd_excell.Columns[e.ColumnIndex].Name.ToString().Trim() + "'");
                    if (formula_rows.Length > 0)
                    {
                        string column_detail = string.Empty;
                        foreach (DataRow row in formula_rows)
                        {
                            int formula = int.Parse(row["formula"].ToString());
                            string class_scope = string.Empty;
                            if (formula != 0 && formula != 5 && formula != 7 && formula != 8)
                            {
                                try
                                {
                                    if (int.Parse(row["from_class_or_all"].ToString()) == 0)
                                    {
                                        class_scope = "Own Class";
                                    }
                                    else
                                    {
                                        class_scope = "All Class";
                                    }
                                }
                                catch
                                {
                                }
                            }
                            if (formula == 0)
                            {
                                try
                                {
                                    string result_format = string.Empty;
                                    if (row["column_format"].ToString().Trim() == "0")
                                    {
                                        result_format = "પરિણામ પૂર્ણાંક સ્વરૂપમાં";
                                    }
                                    else
                                    {
                                        result_format = "પરિણામ દશાંશ સ્વરૂપમાં";
                                    }
                                    column_detail = row["output_column"].ToString() + "= સાદી ગણતરી  | " + row["formula_test"].ToString() + " | " + result_format;
                                }
                                catch
                                {
                                }
                            }
                            else if (formula == 1)
                            {
                                try
                                {
                                    string result_format = string.Empty;
                                    if (row["column_format"].ToString().Trim() == "0")
                                    {
                                        result_format = "પરિણામ પૂર્ણાંક સ્વરૂપમાં";
                                    }
                                    else
                                    {
                                        result_format = "પરિણામ દશાંશ સ્વરૂપમાં";
                                    }
                                    column_detail = row["output_column"].ToString() + "=Average of : " + row["input_column"].ToString() + " | " + class_scope + " | " + result_format;
                                }
                                catch
                                {
                                }
                            }
                            else if (formula == 2)
                            {
                                try
                                {
                                    column_detail = row["output_column"].ToString() + "=Maximum  of : " + row["input_column"].ToString() + " | " + class_scope;
                                }
                                catch
                                {
                                }
                            }
                            else if (formula == 3)
                            {
                                try
                                {
                                    column_detail = row["output_column"].ToString() + "=Minimum  of : " + row["input_column"].ToString() + " | " + class_scope;
                                }
                                catch
                                {
                                }
                            }
                            else if (formula == 4)
                            {
                                try
                                {
                                    column_detail = row["output_column"].ToString() + "=Rank of : " + row["input_column"].ToString() + " | " + class_scope;
                                }
                                catch
                                {
                                }
                            }
                            else if (formula == 5)
                            {
                                try
                                {
                                    string grad_system_name = string.Empty;
                                    DataTable dt_grad_system = con.select("SELECT grad_system_name, grad_system_id FROM grad_system WHERE(grad_system_id =" + row["formula_test"].ToString().Trim() + ")");
                                    if (dt_grad_system.Rows.Count > 0)
                                    {
                                        grad_system_name = dt_grad_system.Rows[0]["grad_system_name"].ToString();
                                    }
                                    column_detail = row["output_column"].ToString() + "=Grad of column " + row["input_column"].ToString() + " | Grading System :" + grad_system_name;
                                }
                                catch
                                {
                                }
                            }
                            else if (formula == 6)
                            {
                                try
                                {
                                    string result_format = string.Empty;
                                    if (row["column_format"].ToString().Trim() == "0")
                                    {
                                        result_format = "પરિણામ પૂર્ણાંક સ્વરૂપમાં";
                                    }
                                    else
                                    {
                                        result_format = "પરિણામ દશાંશ સ્વરૂપમાં";
                                    }
                                    column_detail = row["output_column"].ToString() + "=Percentile Rank of : " + row["input_column"].ToString() + " | " + class_scope + " | " + result_format;
                                }
                                catch
                                {
                                }
                            }
                            else if (formula == 7)
                            {
                                try
                                {
                                    if (int.Parse(row["column_format"].ToString()) == 0)
                                    {
                                        column_detail = row["output_column"].ToString() + "=" + row["formula_test"].ToString() + " ની સ્થિતિએ હાજર દિવસો ";
                                    }
                                    else
                                    {
                                        column_detail = row["output_column"].ToString() + "=" + row["formula_test"].ToString() + " ની સ્થિતિએ કામના દિવસો ";
                                    }
                                }
                                catch
                                {
                                }
                            }
                            else if (formula == 8)
                            {
                                try
                                {
                                    column_detail = row["output_column"].ToString() + " = Indicator of " + get_subject_name(row["formula_test"].ToString().Trim()) + " | Sr. No.: " + row["input_column"].ToString();
                                }
                                catch
                                {
                                }
                            }
                            else if (formula == 9)
                            {
                                try
                                {
                                    column_detail = row["output_column"].ToString() + "=Rank Plus of : " + row["input_column"].ToString() + " | " + class_scope + " | Conditional Column (" + row["formula_test"].ToString() + ")";
                                }
                                catch
                                {
                                }
                            }
                            else if (formula == 10)
                            {
                                try
                                {
                                    string grad_system_name = string.Empty;
                                    string[] formula_parts = row["formula_test"].ToString().Trim().Split('/');
                                    DataTable dt_grad_system = con.select("SELECT grad_system_name, grad_system_id FROM grad_system WHERE(grad_system_id =" + formula_parts[0].Trim() + ")");
                                    if (dt_grad_system.Rows.Count > 0)
                                    {
                                        grad_system_name = dt_grad_system.Rows[0]["grad_system_name"].ToString();
                                    }
                                    column_detail = row["output_column"].ToString() + "=Grad of column " + row["input_column"].ToString() + " * " + formula_parts[1].Trim() + " | Grading System :" + grad_system_name;
                                }
                                catch
                                {
                                }
                            }
                            break;
                        }
                        lbl_name.Text = column_detail + "|" + grd_excell.Columns[e.ColumnIndex].ValueType.ToString();
                    }
                    else
                    {
                        lbl_name.Text = "Do not edit column" + grd_excell.Columns[e.ColumnIndex].Name.ToString();
                    }
                }
            }
            else
            {
                pnl_visible.Visible = false;
            }
        }

        private void grd_excell_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void grd_excell_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 5)
            {
                pnl_visible.Visible = true;
                int test_id = get_test_id_from_column_name(grd_excell.Columns[e.ColumnIndex].DataPropertyName.ToString().Trim());
                if (test_id >= 1)
                {
                    connection cn = new connection();
                    if (grd_excell.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null)
                    {
                        decimal marks = 0;
                        try
                        {
                            marks = Gujarati.Parse(grd_excell.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());
                        }
                        catch
                        {
                            grd_excell.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 0;
                        }
                        if (marks <= max_mark_for_validation)
                        {
                            string student_id = grd_excell.Rows[e.RowIndex].Cells[0].Value.ToString();
                            string update_sql = "UPDATE cust_evo_marks SET marks=" + marks + " WHERE(cust_evo_marks.test_id=" + test_id + ") AND (cust_evo_marks.student_id =" + student_id + ")";
                            if (!cn.update(update_sql))
                            {
                                string insert_sql = "INSERT INTO cust_evo_marks (test_id, student_id, marks)VALUES(" + test_id + "," + grd_excell.Rows[e.RowIndex].Cells[0].Value.ToString() + "," + marks + ")";
                                cn.insert(insert_sql);
                            }
                            this.Cursor = Cursors.WaitCursor;
                            custome_marksheet marksheet = new custome_marksheet();
                            marksheet.fill_datatable_edit_grid(dt_grid, cls_as_paramiter, templete_id, dt_for_edit_grid, int.Parse(grd_excell.Rows[e.RowIndex].Cells[0].Value.ToString()), dt_grad, grd_excell.CurrentRow.Index);
                            grd_excell.Refresh();
                            this.Cursor = Cursors.Default;
                        }
                        else
                        {
                            MessageBox.Show("You can enter maximum marks" + max_mark_for_validation);
                            grd_excell.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 0;
                        }
                    }
                    else
                    {
                        grd_excell.CurrentRow.Cells[e.ColumnIndex].Value = 0;
                    }
                }
                else
                {
                    pnl_visible.Visible = false;
                }
            }
            else
            {
                pnl_visible.Visible = false;
            }
        }

        private void listView3_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            ListView.SelectedListViewItemCollection selected_items = listView3.SelectedItems;
            if (selected_items.Count > 0)
            {
                lbl_copy_marksheet.Text = selected_items[0].SubItems[1].Text;
                txt_result_name.Text = "Copy Of " + selected_items[0].SubItems[1].Text;
                try
                {
                    DataTable dt_templete = con.select("SELECT templet_id,std_id FROM cust_marksheet_templete WHERE(templet_id=" + selected_items[0].SubItems[0].Text.ToString() + ")");
                    if (dt_templete.Rows.Count > 0)
                    {
                        cmb_copy_std.SelectedValue = int.Parse(dt_templete.Rows[0][1].ToString());
                    }
                }
                catch
                {
                }
            }
        }

        private void rdo_copy_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void grd_excell_CellErrorTextNeeded(object sender, DataGridViewCellErrorTextNeededEventArgs e)
        {
        }

        private void grd_excell_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("Do not edit formula column....");
        }

        private void grd_excell_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            is_edit_grid = true;
        }

        private void listView2_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                ListViewHitTestInfo hit_info = listView3.HitTest(e.X, e.Y);
                if (hit_info.Item != null)
                {
                    hit_info.Item.Selected = true;
                }
                ListView.SelectedListViewItemCollection selected_items = ((ListView)sender).SelectedItems;
                if (selected_items.Count > 0)
                {
                    templete_id = int.Parse(selected_items[0].SubItems[0].Text);
                }
                cont_manu1.Show((Control)sender, e.X, e.Y);
            }
        }

        void fill_report_grid()
        {
            connection cn = new connection();
            DataTable dt_report = cn.select("SELECT project_id AS [0], project_name AS [1], iif(is_individual=true,'Individual', 'List') AS [2], iif(rpt_tool=0, 'Simple', iif(rpt_tool=1,'Advance','Excel'))AS [3] FROM cust_marksheet_mstr WHERE(templete_id =" + templete_id + ")ORDER BY project_id DESC");
            dtv_report_list.DataSource = dt_report;
        }

        private void button32_Click(object sender, EventArgs e)
        {
            connection cn = new connection();
            if (txt_rpt_name.Text != string.Empty)
            {
                string report_name = txt_rpt_name.Text.Replace("'", "''");
                bool is_individual = true;
                int rpt_tool = -1;
                if (rdo_list.Checked)
                {
                    is_individual = false;
                }
                if (rdo_rpt_simple.Checked)
                {
                    rpt_tool = 0;
                }
                else if (rdo_rpt_advance.Checked)
                {
                    rpt_tool = 1;
                }
                else if (rdo_rpt_excel.Checked)
                {
                    rpt_tool = 2;
                }
                if (btn_add_marksheet.Text == "&Add")
                {
                    string rpt_path = string.Empty;
                    if (rdo_rpt_advance.Checked)
                    {
                        Random rnd = new Random();
                        string file_name = "adv_mark_sht" + rnd.Next(100, 1000000) + ".repx";
                        string dest_path = globel_variable.start_up_path + "\\report_image\\" + file_name;
                        try
                        {
                            File.Copy(globel_variable.start_up_path + "\\lbl5.repx", dest_path);
                            rpt_path = file_name;
                        }
                        catch (Exception ex)
                        {
                            rpt_path = string.Empty;
                            MessageBox.Show(ex.Message.ToString());
                        }
                    }
                    else if (rdo_rpt_simple.Checked)
                    {
                        Random rnd = new Random();
                        string file_name = "smpl_mark_sht" + rnd.Next(100, 1000000) + ".rtf";
                        string dest_path = globel_variable.start_up_path + "\\report_image\\" + file_name;
                        try
                        {
                            File.Copy(globel_variable.start_up_path + "\\tmp.rtf", dest_path);
                            rpt_path = file_name;
                        }
                        catch (Exception ex)
                        {
                            rpt_path = string.Empty;
                            MessageBox.Show(ex.Message.ToString());
                        }
                    }
                    string insert_sql = "INSERT INTO cust_marksheet_mstr(project_name,templete_id,is_individual,rpt_tool,rpt_path)VALUES('" + report_name + "'," + templete_id + "," + is_individual + "," + rpt_tool + ",'" + rpt_path + "')";
                    if (cn.insert(insert_sql))
                    {
                        fill_report_grid();
                        txt_rpt_name.Text = string.Empty;
                        txt_rpt_name.Focus();
                    }
                }
                else
                {
                    string update_sql = "UPDATE cust_marksheet_mstr SET project_name='" + report_name + "' WHERE(cust_marksheet_mstr.project_id =" + dtv_report_list.CurrentRow.Cells[0].Value.ToString() + ")";
                    if (cn.update(update_sql))
                    {
                        btn_add_marksheet.Text = "&Add";
                        grp1_marksheet.Enabled = true;
                        grp2_marksheet.Enabled = true;
                        fill_report_grid();
                    }
                }
            }
            else
            {
                MessageBox.Show("Please Enter Report Name...");
            }
        }

        private void dataGridView1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                if (e.Button == MouseButtons.Right)
                {
                    dtv_report_list.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                    if (dtv_report_list.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null)
                    {
                        System.Drawing.Rectangle cell_rect = dtv_report_list.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                        cont_pic4.Show((Control)sender, cell_rect.Left + e.X, cell_rect.Top + e.Y);
                        dtv_right_column_index = e.ColumnIndex;
                    }
                }
            }
        }

        private void editToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btn_add_marksheet.Text = "&Edit";
            txt_rpt_name.Text = dtv_report_list.CurrentRow.Cells[1].Value.ToString();
            grp1_marksheet.Enabled = false;
            grp2_marksheet.Enabled = false;
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show("Do You Want to Delete Selected Report ?", "Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                connection cn = new connection();
                DataTable dt_report = cn.select("SELECT project_id, rpt_path FROM cust_marksheet_mstr WHERE(project_id =" + dtv_report_list.CurrentRow.Cells[0].Value.ToString() + ")");
                if (dt_report.Rows.Count > 0)
                {
                    cn.delete("DELETE FROM cust_marksheet_mstr WHERE(cust_marksheet_mstr.project_id =" + dtv_report_list.CurrentRow.Cells[0].Value.ToString() + ")");
                    fill_report_grid();
                    try
                    {
                        File.Delete(globel_variable.start_up_path + "\\report_image\\" + dt_report.Rows[0]["rpt_path"].ToString());
                    }
                    catch
                    {
                    }
                }
            }
        }
    }
}
