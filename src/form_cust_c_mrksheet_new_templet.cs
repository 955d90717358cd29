/*
 * Event handlers for a marksheet template form. They store per-column formulas, column data-type
 * marks and column notes for the template picked in listView1, and they delete or copy a template
 * along with its dependent rows and report files. Most handlers build SQL text from combo box and
 * grid values and run it through a new connection object, usually as a select followed by an
 * update or an insert, keyed on templete_id plus a column name. The templete_id field is shared
 * state: a right click or the load button sets it, and the save, delete and copy paths read it.
 * After a formula is saved, edit_grid is called.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
namespace Talnero
{
    public partial class frm_cust_c_mrksheet_new_templet : Form
    {
        /// <summary>
        /// A single shared Random, so get_rendom_number draws successive values from one sequence
        /// instead of making a new generator on each call.
        /// </summary>
        private static readonly Random rendom = new Random();
        /// <summary>
        /// Saves formula code 6 for the output column picked in cmb_column_name, taking its input
        /// from the column in cmb_pert_column_name, with the chosen format index and class-or-all
        /// index. Class, format and input column must all be selected. If only the input column is
        /// unselected, nothing happens and no message is shown.
        /// </summary>
        private void btn_pert_exe_Click(object sender, EventArgs e)
        {
            if (cmb_pert_class.SelectedIndex >= 0)
            {
                if (cmb_pert_format.SelectedIndex >= 0)
                {
                    if (cmb_pert_column_name.SelectedIndex >= 0)
                    {
                        // Output and input column must differ. Equal names take the else branch,
                        // which shows the msg_box warning instead of saving.
                        if (cmb_pert_column_name.Text != cmb_column_name.SelectedValue.ToString())
                        {
                            try
                            {
                                connection c = new connection();
                                custome_marksheet g = new custome_marksheet();
                                // Grid data is filled by fill_persintle before the formula row is
                                // written, so an exception from either step lands in the catch and
                                // its message is shown.
                                g.fill_persintle(dt_grid, cmb_pert_class.SelectedIndex, cmb_pert_column_name.Text.ToString(), cmb_column_name.SelectedValue.ToString(), cmb_pert_format.SelectedIndex.ToString(), cls_as_paramiter);
                                // This existence check on template plus output column keeps one
                                // formula row per output column: a found row is updated, otherwise
                                // a new one is inserted.
                                DataTable dt = c.select("SELECT * FROM cust_marksheet_formula WHERE(templete_id=" + templete_id + ")AND(output_column='" + cmb_column_name.SelectedValue.ToString() + "')");
                                if (dt.Rows.Count > 0)
                                {
                                    if (c.update("UPDATE cust_marksheet_formula SET input_column = '" + cmb_pert_column_name.Text + "', column_format =" + cmb_pert_format.SelectedIndex + ", from_class_or_all =" + cmb_pert_class.SelectedIndex + ",formula=6 WHERE (cust_marksheet_formula.templete_id=" + templete_id + ") AND (cust_marksheet_formula.output_column = '" + cmb_column_name.SelectedValue.ToString() + "')"))
                                    {
                                        // Once a formula owns the column, its row in
                                        // cust_marksheet_string_datatype (added by
                                        // mnu_string_column_Click) is removed, dropping the
                                        // text-column mark. This runs only when the update reports
                                        // success.
                                        c.delete("DELETE FROM cust_marksheet_string_datatype WHERE(cust_marksheet_string_datatype.col_name = '" + cmb_column_name.SelectedValue.ToString() + "') AND (cust_marksheet_string_datatype.templete_id =" + templete_id + ")");
                                    }
                                }
                                else
                                {
                                    // The insert stores the same fields as the update; its success
                                    // likewise gates removal of the text-column mark.
                                    if (c.insert("INSERT INTO cust_marksheet_formula(templete_id,formula,input_column,output_column,column_format,from_class_or_all)VALUES(" + templete_id + ",6,'" + cmb_pert_column_name.Text + "','" + cmb_column_name.SelectedValue.ToString() + "'," + cmb_pert_format.SelectedIndex + "," + cmb_pert_class.SelectedIndex + ")"))
                                    {
                                        c.delete("DELETE FROM cust_marksheet_string_datatype WHERE(cust_marksheet_string_datatype.col_name = '" + cmb_column_name.SelectedValue.ToString() + "') AND (cust_marksheet_string_datatype.templete_id =" + templete_id + ")");
                                    }
                                }
                                // edit_grid runs after either branch, whether or not the write
                                // reported success.
                                edit_grid();
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message.ToString());
                            }
                        }
                        else
                        {
                            msg_box m = new msg_box();
                            m.msg = "પરિણામ માટેની કોલમ અને ક્યા કોલમને આધારે ગણતરી કરવી છે બન્ને એક સરખી છે.";
                            m.ShowDialog();
                        }
                    }
                }
                else
                {
                    // A missing format gets a message and moves focus back to the format combo
                    // box.
                    MessageBox.Show("Please select format type");
                    cmb_pert_format.Focus();
                }
            }
            else
            {
                MessageBox.Show("Please Select");
            }
        }
        /// <summary>
        /// A right click selects the row under the pointer, copies its first sub-item into
        /// templete_id and opens cont_manu1 at the pointer. If the pointer is not over a row, a row
        /// already selected still supplies the id. With no selection at all, the field keeps its
        /// earlier value.
        /// </summary>
        private void listView1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                ListViewHitTestInfo info = listView1.HitTest(e.X, e.Y);
                if (info.Item != null)
                {
                    info.Item.Selected = true;
                }
                ListView.SelectedListViewItemCollection c = ((ListView)sender).SelectedItems;
                if (c.Count > 0)
                {
                    // int.Parse throws if the first column's text is not an integer.
                    templete_id = int.Parse(c[0].SubItems[0].Text);
                }
                cont_manu1.Show((Control)sender, e.X, e.Y);
            }
        }
        /// <summary>
        /// After a Yes, deletes the template in templete_id and what hangs on it. Test marks and
        /// test setups go first, then the template row. Only if that delete succeeds are its
        /// columns, column info, formulas, test details, report files, Excel column maps and master
        /// rows removed.
        /// </summary>
        private void toolStripMenuItem112_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show("Are You Sure to Delete selected result & Related TestID's ?", "Delete Result", MessageBoxButtons.YesNo,MessageBoxIcon.Question))
            {
                connection c = new connection();
                custome_marksheet g = new custome_marksheet();
                // The test ids come back as one string that is placed inside an SQL IN list, such
                // as "4,7,9". An empty string skips both deletes, since "IN ()" is not valid SQL.
                string test_ids = g.get_test_ids_from_school_result(templete_id);
                if (test_ids.Length > 0)
                {
                    c.delete("DELETE FROM cust_evo_marks WHERE(cust_evo_marks.test_id IN (" + test_ids + "))");
                    c.delete("DELETE FROM cust_evo_test_setup WHERE(cust_evo_test_setup.test_id IN (" + test_ids + "))");
                }
                // Child rows are removed only when the template row delete returns true.
                // fill_marksheet_grid runs afterwards either way.
                if (c.delete("DELETE FROM cust_marksheet_templete WHERE(cust_marksheet_templete.templet_id =" + templete_id + ")"))
                {
                    this.Cursor = Cursors.WaitCursor;
                    c.delete("DELETE FROM cust_marksheet_column WHERE(cust_marksheet_column.templete_id =" + templete_id + ")");
                    c.delete("DELETE FROM cust_marksheet_column_info WHERE(cust_marksheet_column_info.templete_id=" + templete_id + ")");
                    c.delete("DELETE FROM cust_marksheet_formula WHERE(cust_marksheet_formula.templete_id=" + templete_id + ")");
                    c.delete("DELETE FROM cust_marksheet_testdetail WHERE(cust_marksheet_testdetail.templete_id=" + templete_id + ")");
                    // Master rows are read before they are deleted, so their file names, tool
                    // codes and project ids can drive the file and Excel map cleanup.
                    DataTable dt = c.select("SELECT project_id,project_name, templete_id, rpt_path, is_individual, rpt_tool FROM cust_marksheet_mstr WHERE(templete_id =" + templete_id + ")");
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        try
                        {
                            // Any error from deleting the file is swallowed, so a missing or
                            // locked file does not stop the rest of the loop.
                            System.IO.File.Delete(globel_variable.start_up_path + "\\report_image\\" + dt.Rows[i]["rpt_path"].ToString());
                        }
                        catch
                        {
                        }
                        // rpt_tool 2 is the Excel case (as the copy code's own comment says). Its
                        // column maps live in cust_marksheet_excel_colum, keyed by project_id.
                        if (int.Parse(dt.Rows[i]["rpt_tool"].ToString()) == 2)
                        {
                            c.delete("DELETE FROM cust_marksheet_excel_colum WHERE(cust_marksheet_excel_colum.project_id=" + dt.Rows[i]["project_id"].ToString() + ")");
                        }
                    }
                    c.delete("DELETE FROM cust_marksheet_mstr WHERE(cust_marksheet_mstr.templete_id=" + templete_id + ")");
                    this.Cursor = Cursors.Default;
                }
                fill_marksheet_grid();
            }
        }
        /// <summary>
        /// Opens the formula manager on tabControl2's selected tab index for the current template,
        /// then calls edit_grid after the modal dialog closes. button21_Click opens the same dialog
        /// without that call.
        /// </summary>
        private void button6_Click_1(object sender, EventArgs e)
        {
            frm_cust_c_mrksheet_formula_manage f = new frm_cust_c_mrksheet_formula_manage();
            f.formula_index = tabControl2.SelectedIndex;
            f.templete_id = templete_id;
            f.ShowDialog();
            edit_grid();
        }
        private void grd_excell_Click(object sender, EventArgs e)
        {

        }

        private void grd_excell_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {

        }
        /// <summary>
        /// Marks column_name_for_datatype as text. The grid column is converted first, and only if
        /// convert_datatype_to_string reports success is a row added to
        /// cust_marksheet_string_datatype. The select before the insert keeps at most one row per
        /// column and template.
        /// </summary>
        private void mnu_string_column_Click(object sender, EventArgs e)
        {
            custome_marksheet g = new custome_marksheet();
            if (g.convert_datatype_to_string(grd_excell, dt_grid, column_name_for_datatype,false))
            {
                connection c = new connection();
                DataTable dt = c.select("SELECT col_name, templete_id FROM cust_marksheet_string_datatype WHERE(col_name = '" + column_name_for_datatype + "') AND (templete_id =" + templete_id + ")");
                if (!(dt.Rows.Count > 0))
                {
                    c.insert("INSERT INTO cust_marksheet_string_datatype(col_name,templete_id)VALUES('" + column_name_for_datatype + "'," + templete_id + ")");
                }
            }
        }
        /// <summary>
        /// The reverse of mnu_string_column_Click: the same converter is called with an extra true
        /// argument, and on success the column's text-mark row is deleted.
        /// </summary>
        private void mnu_number_column_Click(object sender, EventArgs e)
        {
            custome_marksheet g = new custome_marksheet();
            if (g.convert_datatype_to_string(grd_excell, dt_grid, column_name_for_datatype,false,true))
            {
                connection c = new connection();
                c.delete("DELETE FROM cust_marksheet_string_datatype WHERE(cust_marksheet_string_datatype.templete_id=" + templete_id + ") AND (cust_marksheet_string_datatype.col_name = '" + column_name_for_datatype + "')");
            }

        }

        /// <summary>
        /// Loads the template selected in listView1. It reads the template's name, year, standard
        /// and stored class list, builds the class filter and parameter list, fills the grid and
        /// moves to tab 4. Without a selected row it only shows a prompt.
        /// </summary>
        private void button2_Click_2(object sender, EventArgs e)
        {
            ListView.SelectedListViewItemCollection c = listView1.SelectedItems;
            if (c.Count > 0)
            {
                connection con = new connection();
                templete_id = int.Parse(c[0].SubItems[0].Text);
                cls_id = string.Empty;
                string cls_name = string.Empty;
                cls_as_paramiter = string.Empty;
                // Classes checked in chk_class_new are appended before the template's own classes,
                // and both go into cls_id and cls_name.
                foreach (DataRowView dr in chk_class_new.CheckedItems)
                {
                    cls_id = cls_id + " class_id=" + dr[chk_class_new.ValueMember].ToString() + " OR ";
                    cls_name = cls_name + dr[chk_class_new.ValueMember].ToString() + ",";
                }
                DataTable dt = con.select("SELECT templet_name, std_id, cls_id, ac_year FROM cust_marksheet_templete WHERE(templet_id=" + templete_id + ")");
                talnero_info st = new talnero_info();
                lbl_m_temlet_name.Text = dt.Rows[0]["templet_name"].ToString();
                ac_year = dt.Rows[0]["ac_year"].ToString();
                std_id = int.Parse(dt.Rows[0]["std_id"].ToString());
                // The stored cls_id is a comma-separated list. For "3,5" with nothing checked,
                // cls_id becomes " class_id=3 OR  class_id=5 OR " and cls_name becomes "3,5,".
                string[] clss = dt.Rows[0]["cls_id"].ToString().Split(',');
                for (int i = 0; i < clss.Length; i++)
                {
                    cls_id = cls_id + " class_id=" + clss[i].ToString() + " OR ";
                    cls_name = cls_name + clss[i].ToString() + ",";
                }
                // Cuts the last three characters "OR " and the final comma. The example becomes "
                // class_id=3 OR  class_id=5 " and cls_as_paramiter "3,5".
                cls_id = cls_id.Substring(0, cls_id.Length - 3);
                cls_as_paramiter = cls_name.Substring(0, cls_name.Length - 1);
                tab_index = 4;
                // fill_grid_grd runs first with -2 and then with the real template id.
                // is_ret_test_id_selection is set afterwards.
                fill_grid_grd(-2);
                fill_grid_grd(templete_id);
                is_ret_test_id_selection = true;
                tabControl1.SelectedIndex = tab_index;
            }
            else
            {
                MessageBox.Show("Please Select Result...");
            }
        }
        private void button19_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Saves each row of grd_column_info (name in cell 0, info in cell 1, memo in cell 2) into
        /// cust_marksheet_column_info, then opens print_preview for report cust_c_rpt_templete. The
        /// cursor and button text show the wait and are restored before the preview opens.
        /// </summary>
        private void button20_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            button20.Text = "Please Wait...";
            connection c = new connection();
            for (int i = 0; i < grd_column_info.Rows.Count; i++)
            {
                string ms = string.Empty;
                string Memo = string.Empty;
                // A null cell leaves the value as an empty string, so the row is still saved, with
                // empty info or memo.
                if (grd_column_info.Rows[i].Cells[1].Value != null)
                {
                    try
                    {
                        ms = grd_column_info.Rows[i].Cells[1].Value.ToString();
                    }
                    catch
                    {

                    }
                }
                if (grd_column_info.Rows[i].Cells[2].Value != null)
                {
                    try
                    {
                        Memo = grd_column_info.Rows[i].Cells[2].Value.ToString();
                    }
                    catch
                    {

                    }
                }
                // The select-then-update-or-insert on template plus column name keeps one info row
                // per grid column.
                DataTable dt = c.select("SELECT column_name FROM cust_marksheet_column_info WHERE(templete_id =" + templete_id + ") AND (column_name = '" + grd_column_info.Rows[i].Cells[0].Value + "')");
                if (dt.Rows.Count > 0)
                {
                    // Info and memo pass through c.test_string before being quoted, while the
                    // column name from cell 0 is used as it stands.
                    c.update("UPDATE cust_marksheet_column_info SET column_name = '" + grd_column_info.Rows[i].Cells[0].Value + "', column_info = '" + c.test_string(ms) + "', [memo] = '" + c.test_string(Memo) + "' WHERE(column_name = '" + grd_column_info.Rows[i].Cells[0].Value + "')AND(cust_marksheet_column_info.templete_id =" + templete_id + ")");
                }
                else
                {
                    c.insert("INSERT INTO cust_marksheet_column_info (column_name, column_info, [memo], templete_id)VALUES('" + grd_column_info.Rows[i].Cells[0].Value + "', '" + c.test_string(ms) + "', '" + c.test_string(Memo) + "'," + templete_id + ")");
                }
            }
            button20.Text = "Print Column Info";
            this.Cursor = Cursors.Default;
            print_preview frm = new print_preview();
            // The preview form reads the template and report name from globel_variable, so both
            // are set before ShowDialog.
            globel_variable.templete_id = templete_id;
            globel_variable.rpt_name = "cust_c_rpt_templete";
            frm.ShowDialog();

        }
        private void grd_excell_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void grd_excell_MouseEnter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saves formula code 7 for the chosen output column. The present-or-working-day index goes
        /// into column_format and the picked date, formatted as dd/MM/yyyy text, goes into
        /// formula_test. With no output column selected nothing happens at all.
        /// </summary>
        private void button22_Click(object sender, EventArgs e)
        {
            if (cmb_column_name.SelectedIndex >= 0)
            {
                if (cmb_student_present.SelectedIndex >= 0)
                {
                    try
                    {
                        connection c = new connection();
                        custome_marksheet g = new custome_marksheet();
                        // The grid is filled by fill_present_and_working_day for the form's
                        // ac_year and std_id before the formula row is written.
                        g.fill_present_and_working_day(dt_grid, cmb_column_name.SelectedValue.ToString(), dtp.Value.ToString("dd/MM/yyyy"), ac_year, std_id, cmb_student_present.SelectedIndex);
                        DataTable dt = c.select("SELECT * FROM cust_marksheet_formula WHERE(templete_id=" + templete_id + ")AND(output_column='" + cmb_column_name.SelectedValue.ToString() + "')");
                        if (dt.Rows.Count > 0)
                        {
                            // Same select-then-update-or-insert pattern as formula 6. Unlike that
                            // path, no text-column mark is deleted here.
                            c.update("UPDATE cust_marksheet_formula SET column_format = " + cmb_student_present.SelectedIndex + ",output_column='" + cmb_column_name.SelectedValue + "',formula_test='" + dtp.Value.ToString("dd/MM/yyyy") + "',formula=7 WHERE (cust_marksheet_formula.templete_id=" + templete_id + ")  AND (cust_marksheet_formula.output_column = '" + cmb_column_name.SelectedValue.ToString() + "')");
                        }
                        else
                        {
                            c.insert("INSERT INTO cust_marksheet_formula(templete_id,formula,output_column,column_format,formula_test)VALUES(" + templete_id + ",7,'" + cmb_column_name.SelectedValue.ToString() + "'," + cmb_student_present.SelectedIndex + ",'" + dtp.Value.ToString("dd/MM/yyyy").ToString() + "')");
                        }
                        edit_grid();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message.ToString());
                    }
                }
                else
                {
                    MessageBox.Show("Please Select Present Days Or Working Days...");
                }
            }
        }
        private void button21_Click(object sender, EventArgs e)
        {
            frm_cust_c_mrksheet_formula_manage f = new frm_cust_c_mrksheet_formula_manage();
            f.formula_index = tabControl2.SelectedIndex;
            f.templete_id = templete_id;
            f.ShowDialog();
        }

        /// <summary>
        /// The tab buttons set tab_index and then select that page: 0 here and in button24, 5 in
        /// button29, 1 in button28.
        /// </summary>
        private void button26_Click(object sender, EventArgs e)
        {
            tab_index = 0;
            tabControl1.SelectedIndex = tab_index;
        }

        private void button25_Click(object sender, EventArgs e)
        {

        }

        private void button27_Click(object sender, EventArgs e)
        {

        }

        private void button24_Click(object sender, EventArgs e)
        {
            tab_index = 0;
            tabControl1.SelectedIndex = tab_index;
        }
        private void button29_Click(object sender, EventArgs e)
        {
            tab_index = 5;
            tabControl1.SelectedIndex = tab_index;
        }

        private void button28_Click(object sender, EventArgs e)
        {
            tab_index = 1;
            tabControl1.SelectedIndex = tab_index;
        }
        #region ------------------------------------ copy result start-------------------------------
        /// <summary>
        /// Copies the report entries of one template to another. For each cust_marksheet_mstr row
        /// of the source, the file is copied under a new random name and a master row is inserted
        /// for new_temp_id. Excel rows (rpt_tool 2) also get their column maps copied to the new
        /// project id.
        /// </summary>
        private void copy_marksheet_get_path(int selected_templete_id, int new_temp_id)
        {
            connection c = new connection();
            DataTable dt = c.select("SELECT project_name,templete_id,rpt_path,is_individual,rpt_tool,project_id FROM cust_marksheet_mstr WHERE(templete_id =" + selected_templete_id + ")");
            #region rpt_labal copy
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // A non-Excel row is copied only when its file exists on disk; if the file is
                    // missing, no master row is made for the copy.
                    if (!(int.Parse(dt.Rows[i]["rpt_tool"].ToString()) == 2)) // for rpt copy
                    {
                        string rpt_path = dt.Rows[i]["rpt_path"].ToString();
                        if (System.IO.File.Exists(globel_variable.start_up_path + "\\report_image\\" + rpt_path))
                        {
                            string[] narr = rpt_path.Split('.');
                            // The new name keeps the text after the first dot as the extension:
                            // "report.rpt" with random 48213 becomes "48213_cust_mrksheet.rpt". If
                            // File.Copy throws, the insert is skipped and the message is shown.
                            string new_path = get_rendom_number().ToString() + "_cust_mrksheet." + narr[1].ToString();
                            try
                            {
                                System.IO.File.Copy(globel_variable.start_up_path + "\\report_image\\" + rpt_path, globel_variable.start_up_path + "\\report_image\\" + new_path);
                                c.insert("INSERT INTO cust_marksheet_mstr(project_name,templete_id,rpt_path,is_individual,rpt_tool)VALUES('" + c.test_string(dt.Rows[i]["project_name"].ToString()) + "'," + new_temp_id + ",'" + new_path + "'," + dt.Rows[i]["is_individual"].ToString() + "," + dt.Rows[i]["rpt_tool"].ToString() + ")");
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message.ToString());
                            }
                        }
                    }
                    else // for excel copy
                    {
                        // An Excel row with a blank path gets a master row without rpt_path
                        // instead of a file copy.
                        if (dt.Rows[i]["rpt_path"].ToString().Trim() != "")
                        {
                            string rpt_path = dt.Rows[i]["rpt_path"].ToString();
                            string[] narr = rpt_path.Split('.');
                            string new_path = get_rendom_number().ToString() + "_cust_mrksh_xl." + narr[1].ToString();
                            try
                            {
                                System.IO.File.Copy(globel_variable.start_up_path + "\\report_image\\" + rpt_path, globel_variable.start_up_path + "\\report_image\\" + new_path);
                                c.insert("INSERT INTO cust_marksheet_mstr(project_name,templete_id,rpt_path,is_individual,rpt_tool)VALUES('" + c.test_string(dt.Rows[i]["project_name"].ToString()) + "'," + new_temp_id + ",'" + new_path + "'," + dt.Rows[i]["is_individual"].ToString() + "," + dt.Rows[i]["rpt_tool"].ToString() + ")");
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message.ToString());
                            }
                        }
                        else
                        {
                            c.insert("INSERT INTO cust_marksheet_mstr(project_name,templete_id,is_individual,rpt_tool)VALUES('" + c.test_string(dt.Rows[i]["project_name"].ToString()) + "'," + new_temp_id + "," + dt.Rows[i]["is_individual"].ToString() + "," + dt.Rows[i]["rpt_tool"].ToString() + ")");
                        }
                        // The highest project_id is taken as the master row just inserted. The
                        // source project's Excel column maps are copied to it with INSERT ...
                        // SELECT.
                        DataTable dt1 = c.select("SELECT project_id FROM cust_marksheet_mstr ORDER BY project_id DESC");
                        if (dt.Rows.Count > 0)
                        {
                            int new_project_id = int.Parse(dt1.Rows[0]["project_id"].ToString());
                            c.insert("INSERT INTO cust_marksheet_excel_colum (project_id, input_column, output_row_indx, output_column_name)SELECT " + new_project_id + " AS `project_id`, input_column, output_row_indx, output_column_name FROM cust_marksheet_excel_colum cust_marksheet_excel_colum_1 WHERE(project_id =" + dt.Rows[i]["project_id"].ToString() + ")");
                        }
                    }
                }
            }
            #endregion
        }
        /// <summary>
        /// Returns a value from 10 up to 9,999,999 (Next excludes its upper bound), used as the
        /// file name prefix for copied reports.
        /// </summary>
        private int get_rendom_number()
        {
            return rendom.Next(10, 10000000);
        }
        /// <summary>
        /// Copies template templete_ids into a new template named result_name_new under the given
        /// standard, class list and year, together with its columns, formulas, text marks, column
        /// info and fixed info rows. Only when the template insert succeeds does templete_id change
        /// to the new template and is_copyed_result become true.
        /// </summary>
        private void insert_copy_templete(int templete_ids, string current_ac_year, string std_id, string clss_id)
        {
            connection c = new connection();
            DataTable dtc1 = c.select("SELECT templet_id,templet_name,std_id,cls_id,ac_year FROM cust_marksheet_templete WHERE(templet_id=" + templete_ids + ")");
            if (dtc1.Rows.Count > 0)
            {
                if (c.insert("INSERT INTO cust_marksheet_templete(templet_name,std_id,cls_id,ac_year)VALUES('" + c.test_string(result_name_new) + "'," + std_id + ",'" + clss_id + "','" + current_ac_year + "')"))
                {
                    // The new template id is read as the highest templet_id. Every later copy
                    // statement depends on it being set here first.
                    DataTable dt = c.select("SELECT templet_id FROM cust_marksheet_templete ORDER BY templet_id DESC");
                    templete_id = int.Parse(dt.Rows[0][0].ToString());
                    c.insert("INSERT INTO cust_marksheet_column(column_id,templete_id)SELECT column_id, " + templete_id + " AS templete_id FROM cust_marksheet_column cust_marksheet_column_1 WHERE(templete_id =" + templete_ids +")");
                    c.insert("INSERT INTO cust_marksheet_formula(templete_id, formula,formula_test, input_column, output_column, column_format, from_class_or_all)SELECT " + templete_id + " AS templete_id,formula,formula_test,input_column,output_column,column_format,from_class_or_all FROM cust_marksheet_formula cust_marksheet_formula_1 WHERE(templete_id = " + templete_ids + ")");
                    c.insert("INSERT INTO cust_marksheet_string_datatype(col_name, templete_id) SELECT col_name," + templete_id + " AS templete_id FROM cust_marksheet_string_datatype cust_marksheet_string_datatype_1 WHERE (templete_id =" + templete_ids + ")");
                    c.insert("INSERT INTO cust_marksheet_column_info(templete_id,[memo],column_name,column_info)SELECT " + templete_id + " AS templete_id, [memo], column_name, column_info FROM cust_marksheet_column_info cust_marksheet_column_info_1 WHERE(templete_id =" + templete_ids + ")");
                    c.insert("INSERT INTO cust_evo_fixed_info(templete_id,param,detail,values_info)SELECT " + templete_id + " AS templete_id, param, detail, values_info FROM cust_evo_fixed_info cust_evo_fixed_info_1 WHERE (templete_id = " + templete_ids + ")");

                    // Splits each "test/column" entry: "12/Maths" has length 8 and '/' at position
                    // 3, giving test_id LEFT 2 = "12" and column_nm RIGHT 5 = "Maths". Only
                    // entries containing '/' are read, ordered by test id.
                    DataTable dt_test_id_collection = c.select("SELECT templete_id,sub_id,RIGHT(test_detail,Len(test_detail)-InStr(test_detail, '/')) AS column_nm, LEFT(test_detail, InStr(test_detail, '/') - 1) AS test_id FROM cust_test_id_allocated WHERE (test_detail LIKE '%/%') AND (templete_id =" + templete_ids + ")ORDER BY LEFT(test_detail, InStr(test_detail, '/') - 1)");
                    for (int i = 0; i < dt_test_id_collection.Rows.Count; i++)
                    {

                        // Each source test gets an id from generate_test_id for the new standard,
                        // classes and year. The detail row then stores it as "newid/column", such
                        // as "57/Maths".
                        int new_insert_test_id = generate_test_id(int.Parse(std_id), clss_id, current_ac_year, int.Parse(dt_test_id_collection.Rows[i]["test_id"].ToString()), dt_test_id_collection.Rows[i]["sub_id"].ToString());

                        c.insert("INSERT INTO cust_marksheet_testdetail(templete_id, sub_id, test_detail)VALUES(" + templete_id + "," + dt_test_id_collection.Rows[i]["sub_id"].ToString() + ",'" + new_insert_test_id + "/" + dt_test_id_collection.Rows[i]["column_nm"].ToString().Trim() + "')");

                    }
                    // Report files and master rows are copied last, once the new templete_id is
                    // known.
                    copy_marksheet_get_path(templete_ids, templete_id);
                    is_copyed_result = true;
                }
            }
        }
        /// <summary>
        /// Makes sure a standard-subject link exists in result_std_subject, inserting it with
        /// order_no 1 when missing and leaving an existing row untouched. It uses the con field
        /// rather than a new connection.
        /// </summary>
        private void check_subject_is_in_standard(int std_id_c, int sub_id_c)
        {
            DataTable dt = con.select("SELECT std_id, sub_id FROM result_std_subject WHERE(std_id =" + std_id_c + ") AND (sub_id =" + sub_id_c + ")");
            if (!(dt.Rows.Count > 0))
            {
                con.insert("INSERT INTO result_std_subject (std_id, sub_id, order_no)VALUES(" + std_id_c + "," + sub_id_c + ",1)");
            }
        }
        #endregion
    }
}
