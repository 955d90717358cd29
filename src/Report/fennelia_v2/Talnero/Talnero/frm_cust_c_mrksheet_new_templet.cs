/*
 * Walks a user through building, editing or copying a result-sheet template on a tab control.
 * Buttons set tab_index and then select that tab, and the Selecting handler forces the control
 * back to tab_index, so only the buttons move the wizard between tabs. A new template runs from
 * mode choice (tab 0) through name, standard and classes (tab 3) to the subject/test grid
 * dtv_right (tab 4). There each cell holds either "test_id/Cn" or a bare column name "Cn".
 * button3_Click then stores the template and its test rows, rebuilds dt_grid from the students and
 * copies their marks in, then moves on to the grid (tab 5), the output fields (tab 6) and the
 * reports (tab 7). templete_id, std_id, ac_year, cls_as_paramiter, dt_grid and dt_column_name
 * carry state between these steps, so each step relies on the earlier ones having run.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Talnero
{
    public partial class frm_cust_c_mrksheet_new_templet : Form
    {
        private System.ComponentModel.IContainer components = null;
        progress_bar m_fmProgress = null;
        /// <summary>
        /// Shared connection used by the tab handler and edit_grid; most other methods open their
        /// own local connection instead.
        /// </summary>
        connection con = new connection();
        /// <summary>
        /// The only tab the wizard may show; every navigation path sets this first, because
        /// tabControl1_Selecting resets SelectedIndex to it.
        /// </summary>
        int tab_index = 0;
        /// <summary>
        /// Filter text built from the checked classes, e.g. " class_id=3 OR  class_id=5 ".
        /// </summary>
        string cls_id = string.Empty;
        string ac_year = string.Empty;
        /// <summary>
        /// Student rows with five fixed columns (student_id, class_id, G.R.No., Roll No., Student
        /// Name) followed by result columns C1..C400; fill_grid_grd decides the column types.
        /// </summary>
        DataTable dt_grid = new DataTable();
        /// <summary>
        /// Column names still free for assignment; loaded with C1..C400 on form load, and
        /// insert_test_detail deletes each name it assigns to a test.
        /// </summary>
        public DataTable dt_column_name = new DataTable();
        int mark_sheet_id = 0;
        int std_id = 0;
        int dtv_right_column_index = 0;
        /// <summary>
        /// Id of the template row being built or edited; test detail, formula, column and info
        /// queries all filter on it.
        /// </summary>
        int templete_id = 0;
        public string cls_as_paramiter = string.Empty;
        /// <summary>
        /// 0 for new, 1 for edit, 2 for copy, as set by button2_Click; it decides whether
        /// button3_Click inserts a template row and whether tab 4 reloads stored test detail.
        /// </summary>
        public int edit_mode_status = 0;
        /// <summary>
        /// Test detail rows of the current template, kept by fill_gird for the column-info check in
        /// edit_grid.
        /// </summary>
        DataTable dt_test_id_detail = new DataTable();
        DataTable dt_cust_test_data = new DataTable();
        string marksheet_path = string.Empty;
        /// <summary>
        /// Set once the new template row exists, so going back to tab 4 and pressing next again
        /// does not insert a second template row.
        /// </summary>
        bool is_inserted = false;
        int rpt_tool = -1;
        
        DataTable dt_for_edit_grid = new DataTable();
        DataTable dt_grad = new DataTable();
        bool is_edit_grid = false;
        decimal old_value = -1;
        /// <summary>
        /// Student rows for the chosen standard, classes and year, loaded on entering tab 4;
        /// button3_Click copies their first five values into dt_grid.
        /// </summary>
        DataTable dt_jatwari_detail = new DataTable();
        public string rank_plus_ref_column = string.Empty;
        public string grad_plus_ref_value = string.Empty;
        /// <summary>
        /// While true, entering tab 4 clears and reloads dtv_right; button3_Click clears it so
        /// going back to tab 4 keeps what was entered.
        /// </summary>
        bool is_ret_test_id_selection = true;
        /// <summary>
        /// Held false while edit_grid refills cmb_subject.
        /// </summary>
        bool is_fill_indicator_column_no = false;
        /// <summary>
        /// Data property name of the grid column last right-clicked, set before the column context
        /// menu opens.
        /// </summary>
        string column_name_for_datatype = string.Empty;
        int selected_temp_templete_id = -1;
        int selected_grp_index = -1;
        string result_name_new = string.Empty;
        bool is_copyed_result = false;
        decimal max_mark_for_validation = -1;
        /// <summary>
        /// Held false while cmb_field_name gets its data source; the tab handler then sets it true
        /// and calls the change handler once itself.
        /// </summary>
        bool is_change = false;

        

        public frm_cust_c_mrksheet_new_templet()
        {
            InitializeComponent();

            // Uses the application-wide form colour from globel_variable.
            this.BackColor = globel_variable.frm_back_color;
        }

        private void label12_Click(object sender, EventArgs e)
        {

        }

        private void button2_Click(object sender, EventArgs e)
        {
            // New mode starts a fresh dt_grid with C1..C400 decimal columns and clears
            // is_inserted, so the next pass through tab 4 creates a template row.
            if (rdo_new_templete.Checked)
            {
                tab_index = 3;
                edit_mode_status = 0;
                is_inserted = false;
                fill_grid_grd(-1);
            }
            else if (rdo_edit_templete.Checked)
            {
                tab_index = 1;
                edit_mode_status = 1;
            }
            else if (rdo_copy.Checked)
            {
                tab_index = 2;
                edit_mode_status = 2;
                is_inserted = false;
            }
            else 
            {
                // With no mode chosen, the indicator allocation dialog opens and the wizard stays
                // on the first tab.
                tab_index = 0;
                indicator_allocation frm_indc = new indicator_allocation();
                frm_indc.ShowDialog();
            }
            // tab_index must already hold the target, since the Selecting handler runs during this
            // assignment and reapplies tab_index.
            tabControl1.SelectedIndex = tab_index;     
        }

        private void btn_tab1_pre_Click(object sender, EventArgs e)
        {
            tab_index = 0;
            tabControl1.SelectedIndex = tab_index;        
        }

        private void tabControl1_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // Reassigning tab_index here means clicking a tab header cannot move the wizard; only
            // the buttons change tabs.
            tabControl1.SelectedIndex = tab_index;
        }

        private void btn_tab2_pre_Click(object sender, EventArgs e)
        {
            tab_index = 0;
            tabControl1.SelectedIndex = tab_index;      
        }


        

        private void button2_Click_1(object sender, EventArgs e)
        {
           
        }

        private void btn_tab2_next_Click(object sender, EventArgs e)
        {
            // Checks run in order: result name, then standard, then at least one checked class;
            // each failure shows its own message and stays on the tab.
            if (txt_new_marksheet.Text != string.Empty)
            {
                if (cmb_std_new.SelectedIndex >= 0)
                {
                    cls_id = string.Empty;
                    string singel_cls = string.Empty;
                    cls_as_paramiter = string.Empty;
                    lbl_m_temlet_name.Text = txt_new_marksheet.Text;
                    foreach (DataRowView dtv_rw in chk_class_new.CheckedItems)
                    {
                        // Example: checked classes 3 and 5 give " class_id=3 OR  class_id=5 OR "
                        // here and "3,5," in singel_cls; the trims below turn these into "
                        // class_id=3 OR  class_id=5 " and "3,5".
                        cls_id += " class_id=" + dtv_rw[chk_class_new.ValueMember].ToString() + " OR ";
                        singel_cls += dtv_rw[chk_class_new.ValueMember].ToString() + ",";                       
                    }

                    // cls_id stays empty only when no class is checked.
                    if (cls_id.Length > 0)
                    {
                        connection con1 = new connection();
                        talnero_info galdenor = new talnero_info();
                        // The academic year comes from the selected standard, so students and
                        // marks on later tabs belong to that year.
                        ac_year = galdenor.get_current_ac_year_for_std(cmb_std_new.SelectedValue.ToString());
                        std_id = int.Parse(cmb_std_new.SelectedValue.ToString());
                        cls_id = cls_id.Substring(0, cls_id.Length - 3);
                        cls_as_paramiter = singel_cls.Substring(0, singel_cls.Length - 1);
                        // Forces tab 4 to reload subjects and students for the standard and
                        // classes just chosen.
                        is_ret_test_id_selection = true;
                        tab_index = 4;
                        tabControl1.SelectedIndex = tab_index;
                    }
                    else
                    {
                        MessageBox.Show("Please select class...");
                    }
                }
                else
                {
                    MessageBox.Show("Please select standard...");
                }
            }
            else
            {
                MessageBox.Show("Please enter result name...");
                txt_new_marksheet.Focus();
            }
        }

        private void btn_tab3_pre_Click(object sender, EventArgs e)
        {
            // Goes back from tab 4 to the entry tab of the current mode: 3 for new, 1 for edit, 2
            // otherwise.
            if (rdo_new_templete.Checked)
            {
                tab_index = 3;
            }
            else if (rdo_edit_templete.Checked)
            {
                tab_index = 1;
            }
            else
            {
                tab_index = 2;
            }
            tabControl1.SelectedIndex = tab_index;         
        }

        bool is_any_test_id_selected()
        {
            bool test_id_selected = false; ;
            bool is_exit_loop = false;
            // Columns 0 and 1 of dtv_right hold sub_id and subject name, so test entries start at
            // column 2; the scan stops at the first non-null cell.
            for (int column_index = 2; column_index < dtv_right.Columns.Count; column_index++)
            {
                for (int row_index = 0; row_index < dtv_right.Rows.Count; row_index++)
                {
                    if (dtv_right.Rows[row_index].Cells[column_index].Value != null)
                    {
                        test_id_selected = true;
                        is_exit_loop = true;
                        break;
                    }
                }
                if (is_exit_loop)
                {
                    break;
                }
            }
            return test_id_selected;
        }

        /// <summary>
        /// Returns test_detail_id of the test detail for the same column, otherwise -1.
        /// </summary>
        int is_test_record_inserted(DataTable dt_tst,string col_nm)
        {
            // Compares col_nm with the part after the slash, or with the whole text when there is
            // no slash; e.g. "12/C3" matches "C3" and "C7" matches "C7". Column 1 holds
            // test_detail_id. Text with two or more slashes never matches.
            int ret_tst_id = -1;
            for (int i = 0; i < dt_tst.Rows.Count; i++)
            {
                string[] test_id = dt_tst.Rows[i][0].ToString().Split('/');

                if (test_id.Length == 2)
                {
                    if (col_nm == test_id[1].Trim())
                    {
                        ret_tst_id = int.Parse(dt_tst.Rows[i][1].ToString());
                        break;
                    }
                }
                else if (test_id.Length == 1)
                {
                    if (col_nm == test_id[0].Trim())
                    {
                        ret_tst_id = int.Parse(dt_tst.Rows[i][1].ToString());
                        break;
                    }
                }
            }
            return ret_tst_id;
        }

        void insert_test_detail()
        {
            // For each cell of the form "test_id/Cn" it frees Cn from dt_column_name and then
            // updates or inserts the cust_marksheet_testdetail row for this template and subject.
            // Cells without a slash are not written. templete_id must already be set, which
            // button3_Click does before calling.
            connection con = new connection();
            //Start Column 2
            for (int clmn_index = 2; clmn_index < dtv_right.Columns.Count; clmn_index++)
            {
                for (int row_ind = 0; row_ind < dtv_right.Rows.Count; row_ind++)
                {
                    if (dtv_right.Rows[row_ind].Cells[clmn_index].Value != null)
                    {
                        //Split test_id from Column Name

                        string[] test_id = dtv_right.Rows[row_ind].Cells[clmn_index].Value.ToString().Split('/');

                        if (test_id.Length == 2)
                        {
                            //Remove the column name from the column list.
                            DataRow[] rw = dt_column_name.Select("column_name='" + test_id[1].ToString() + "'");
                            foreach (DataRow s in rw)
                            {
                                s.Delete();
                            }

                            //Check test details for subject and column name

                            DataTable clmn_test_detail = con.select("SELECT test_detail,test_detail_id FROM cust_marksheet_testdetail WHERE(templete_id="+templete_id+")AND(sub_id="+dtv_right.Rows[row_ind].Cells[0].Value.ToString()+")");

                            // if test detail for col_nm exists then update otherwise Insert

                            int clmn_ret_test_id = is_test_record_inserted(clmn_test_detail, test_id[1].Trim());

                            // A row already holding this column name for the subject is
                            // overwritten, so running the step twice does not duplicate rows for
                            // the same Cn.
                            if (clmn_ret_test_id >= 0)
                            {
                                con.update("UPDATE cust_marksheet_testdetail SET test_detail='" + con.test_string(dtv_right.Rows[row_ind].Cells[clmn_index].Value.ToString()) + "' WHERE(cust_marksheet_testdetail.templete_id="+templete_id+") AND (cust_marksheet_testdetail.sub_id ="+dtv_right.Rows[row_ind].Cells[0].Value.ToString()+") AND (cust_marksheet_testdetail.test_detail_id="+clmn_ret_test_id+")");
                            }
                            else 
                            {
                                if (con.insert("INSERT INTO cust_marksheet_testdetail (templete_id,sub_id, test_detail)VALUES(" + templete_id + "," + dtv_right.Rows[row_ind].Cells[0].Value.ToString() + ", '" + con.test_string(dtv_right.Rows[row_ind].Cells[clmn_index].Value.ToString()) + "')"))
                                {

                                }
                            }
                        }
                    }
                }
            }
        }
        string is_next()
        {
            // Collects entries with no slash whose first letter is not "C", i.e. a test id with no
            // column number. For example, cells "15", "C4" and "22/C1" give "15".
            string test_id_not_added = string.Empty;
            for (int clmn_indx = 2; clmn_indx < dtv_right.Columns.Count; clmn_indx++)
            {
                for (int r_indx = 0; r_indx < dtv_right.Rows.Count; r_indx++)
                {
                    if (dtv_right.Rows[r_indx].Cells[clmn_indx].Value != null)
                    {
                        string[] tst_id = dtv_right.Rows[r_indx].Cells[clmn_indx].Value.ToString().Split('/');
                        if (tst_id.Length == 1)
                        {
                            if (tst_id[0].Trim().Substring(0, 1) != "C")
                            {
                                test_id_not_added += tst_id[0].ToString() + ",";
                            }
                        }
                    }
                }
            }
            // Drops the trailing comma; an empty result means every entry has a column number.
            if (test_id_not_added.Length > 0)
            {
                test_id_not_added = test_id_not_added.Substring(0, test_id_not_added.Length - 1);
            }
            return test_id_not_added;
        }

        void fill_gird(int pro_id)
        {
            connection con = new connection();
            // Loads the template's test detail rows, and every mark of any test set up for the
            // current ac_year and std_id, with test and subject data.
            DataTable dt_tst_id_dtl = con.select("SELECT templete_id, sub_id, test_detail FROM cust_marksheet_testdetail WHERE(templete_id="+pro_id+")");

            DataTable dt_cust_test_data = con.select("SELECT cust_evo_marks.test_id, cust_evo_marks.student_id, cust_evo_marks.marks, cust_evo_marks.rank, cust_evo_test_setup.max_marks,format(cust_evo_test_setup.test_date, 'dd/MM/yyyy') AS test_date, subject_mstr.sub_name & '- ' & Cstr(cust_evo_test_setup.max_marks) AS Expr1,cust_test_mstr.test_name, cust_evo_test_setup.test_memo, cust_evo_test_setup.ac_year, cust_evo_test_setup.std_id FROM (((cust_evo_marks INNER JOIN cust_evo_test_setup ON cust_evo_marks.test_id = cust_evo_test_setup.test_id) INNER JOIN subject_mstr ON cust_evo_test_setup.sub_id = subject_mstr.sub_id) INNER JOIN cust_test_mstr ON cust_evo_test_setup.test_type_id = cust_test_mstr.test_id)WHERE(cust_evo_test_setup.ac_year = '" + ac_year + "') AND (cust_evo_test_setup.std_id =" + std_id + ")");
            // Kept in fields so edit_grid can check which columns are fed by a test.
            dt_test_id_detail = dt_tst_id_dtl;
            this.dt_cust_test_data = dt_cust_test_data;

            if (dt_tst_id_dtl.Rows.Count > 0)
            {
                for (int j = 0; j < dt_tst_id_dtl.Rows.Count; j++)
                {
                    string[] spilit_test_id = dt_tst_id_dtl.Rows[j]["test_detail"].ToString().Split('/');

                    DataRow[] dr;
                    // "test_id/Cn": each student's mark for that test goes into column Cn of the
                    // student's dt_grid row.
                    if (spilit_test_id.Length == 2)
                    {
                        dr = dt_cust_test_data.Select("test_id=" + spilit_test_id[0].ToString());
                        if (dr.Length > 0)
                        {
                            foreach (DataRow row in dr)
                            {
                                // Skips students not in dt_grid, because row_index returns 0 for a
                                // missing student and the mark would land in the first row.
                                if (dt_grid.Select("student_id=" + row["student_id"]).Length == 0) continue;
                                try
                                {
                                    dt_grid.Rows[row_index(row["student_id"].ToString())][spilit_test_id[1].ToString()] = row["marks"].ToString();
                                }
                                catch (Exception e)
                                {
                                    MessageBox.Show(e.Message.ToString());
                                }
                            }
                        }
                    }
                    else if (spilit_test_id.Length == 1)
                    {
                        // A bare "Cn" entry has no test, so the column is set to 0 for every
                        // student; a failed assignment is ignored.
                        string clm_head = spilit_test_id[0].ToString().Substring(0, 1);
                        if (clm_head == "C")
                        {
                            for (int i = 0; i < dt_grid.Rows.Count; i++)
                            {
                                try
                                {
                                    dt_grid.Rows[i][spilit_test_id[0].ToString()] = 0;
                                }
                                catch 
                                {

                                }

                            }
                        }
                    }
                }               
            }
        }

        int row_index(string student_id)
        {
            // Returns the table index of the first dt_grid row for the student, or 0 when there is
            // none, which looks the same as the first row; callers check existence first. The id
            // is parsed as an integer for the filter, so non-numeric text throws.
            int ret_i = 0;

            DataRow[] dr;
            string filter_exp = "student_id="+int.Parse(student_id);
            dr = dt_grid.Select(filter_exp);
            
            foreach (DataRow row in dr)
            {
                ret_i = row.Table.Rows.IndexOf(row);
                break;
            }
            return ret_i;
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // Without any test entry the wizard stays on tab 4. If some entries lack a column
            // number, the user must confirm with Yes; No leaves everything unchanged.
            if (is_any_test_id_selected())
            {
                string test_id_not_added = is_next();
                if (test_id_not_added != string.Empty)
                {
                    if (System.Windows.Forms.DialogResult.Yes == MessageBox.Show("You have not set Column Number for test ID " + test_id_not_added + ".Do you want to continue?", "TEST ID", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    {
                        connection con1 = new connection();
                        if (edit_mode_status == 0)
                        {
                            // Only new mode inserts a template row, and is_inserted keeps it to
                            // one row per wizard run.
                            if (!is_inserted)
                            {
                                if (con1.insert("INSERT INTO cust_marksheet_templete(templet_name,std_id,cls_id,ac_year)VALUES('" + con1.test_string(txt_new_marksheet.Text) + "'," + std_id + ",'" + cls_as_paramiter + "','" + ac_year + "')"))
                                {
                                    // Takes the highest templet_id as the id of the row just
                                    // inserted.
                                    DataTable dt1 = con1.select("SELECT templet_id FROM cust_marksheet_templete ORDER BY templet_id DESC");
                                    templete_id = int.Parse(dt1.Rows[0][0].ToString());
                                    is_inserted = true;
                                }
                            }
                        }

                        // Order matters: test detail is stored first, dt_grid rows are rebuilt
                        // next, and fill_gird then reads the stored test detail to place marks
                        // into those rows.
                        this.Cursor = Cursors.WaitCursor;
                        insert_test_detail();

                        custome_marksheet cust_mark = new custome_marksheet();

                        DataTable student_det = cust_mark.get_student_for_marksheet(templete_id, false);
                        dt_grid.Rows.Clear();
                        for (int r_ind = 0; r_ind < student_det.Rows.Count; r_ind++)
                        {
                            // Only students returned by get_student_for_marksheet and also present
                            // in dt_jatwari_detail get a row. Values 0..4 fill student_id,
                            // class_id, G.R.No., Roll No. and Student Name, with Roll No. parsed
                            // as an integer.
                            DataRow[] dr_j = dt_jatwari_detail.Select("student_id=" + student_det.Rows[r_ind]["student_id"].ToString());
                            if (dr_j.Length > 0)
                            {
                                foreach (DataRow row_j in dr_j)
                                {
                                    dt_grid.Rows.Add(new object[] { row_j[0].ToString(), row_j[1].ToString(), row_j[2].ToString(), int.Parse(row_j[3].ToString()), row_j[4].ToString() });
                                }
                            }
                        }

                        fill_gird(templete_id);
                        if (edit_mode_status == 1 || edit_mode_status == 2)
                        {
                            DataTable dt_mark_flm = cust_mark.fill_datatable(dt_grid, cls_as_paramiter, templete_id, false);
                        }
                        // Sorts the default view that grd_excell binds to; row order in dt_grid is
                        // unchanged.
                        dt_grid.DefaultView.Sort = "Roll No.";
                        this.Cursor = Cursors.Default;
                        // With the new-formula option, the structure dialog opens for this
                        // template before the wizard jumps to the fields tab (6); otherwise the
                        // grid tab (5) follows.
                        if (rdo_new_formual.Checked)
                        {
                            frm_cust_c_marksheet_structure frm_struc = new frm_cust_c_marksheet_structure();
                            frm_struc.templete_id = templete_id;
                            frm_struc.ShowDialog();
                            tab_index = 6;
                            tabControl1.SelectedIndex = tab_index;
                        }
                        else
                        {
                            tab_index = 5;
                            tabControl1.SelectedIndex = tab_index;
                        }
                    }
                }
                else
                {
                    connection con1 = new connection();
                    if (edit_mode_status == 0)
                    {
                        if (!is_inserted)
                        {
                            if (con1.insert("INSERT INTO cust_marksheet_templete(templet_name,std_id,cls_id,ac_year)VALUES('" + con1.test_string(txt_new_marksheet.Text) + "'," + std_id + ",'" + cls_as_paramiter + "','" + ac_year + "')"))
                            {
                                DataTable dt1 = con1.select("SELECT templet_id FROM cust_marksheet_templete ORDER BY templet_id DESC");
                                templete_id = int.Parse(dt1.Rows[0][0].ToString());
                                is_inserted = true;
                            }
                        }
                    }

                    this.Cursor = Cursors.WaitCursor;
                    insert_test_detail();

                    custome_marksheet cust_mark = new custome_marksheet();

                    DataTable student_det = cust_mark.get_student_for_marksheet(templete_id, false);
                    dt_grid.Rows.Clear();
                    // Same rebuild as the confirmed branch above, except the break below adds only
                    // the first matching student row.
                    for (int r_ind = 0; r_ind < student_det.Rows.Count; r_ind++)
                    {
                        DataRow[] dr_j = dt_jatwari_detail.Select("student_id=" + student_det.Rows[r_ind]["student_id"].ToString());
                        if (dr_j.Length > 0)
                        {
                            foreach (DataRow row_j in dr_j)
                            {
                                dt_grid.Rows.Add(new object[] { row_j[0].ToString(), row_j[1].ToString(), row_j[2].ToString(), int.Parse(row_j[3].ToString()), row_j[4].ToString() });
                                break;
                            }
                        }
                    }

                    fill_gird(templete_id);
                    if (edit_mode_status == 1 || edit_mode_status == 2)
                    {
                        DataTable dt_mark_flm = cust_mark.fill_datatable(dt_grid, cls_as_paramiter, templete_id, false);
                    }
                    dt_grid.DefaultView.Sort = "Roll No.";
                    this.Cursor = Cursors.Default;
                    if (rdo_new_formual.Checked)
                    {
                        frm_cust_c_marksheet_structure frm_struc = new frm_cust_c_marksheet_structure();
                        frm_struc.templete_id = templete_id;
                        frm_struc.ShowDialog();
                        tab_index = 6;
                        tabControl1.SelectedIndex = tab_index;
                    }
                    else
                    {
                        tab_index = 5;
                        tabControl1.SelectedIndex = tab_index;
                    }


                    tabControl1.SelectedIndex = tab_index;
                }
                // Later visits to tab 4 keep the entered grid instead of reloading subjects.
                is_ret_test_id_selection = false;
            }
            else
            {
                MessageBox.Show("Please Select Test ID...");
            }

        }

        private void btn_tab4_pre_Click(object sender, EventArgs e)
        {
            // Goes back from the grid tab to the test selection tab.
            tab_index = 4;
            tabControl1.SelectedIndex = tab_index;
        }

        private void button5_Click(object sender, EventArgs e)
        {
            tab_index = 6;
            tabControl1.SelectedIndex = tab_index;
        }

        private void btn_tab5_pre_Click(object sender, EventArgs e)
        {
            // Goes back from the fields tab: to tab 4 when the new-formula path skipped the grid
            // tab, else to the grid tab.
            if (rdo_new_formual.Checked)
            {
                tab_index = 4;
                tabControl1.SelectedIndex = tab_index;
            }
            else
            {
                tab_index = 5;
                tabControl1.SelectedIndex = tab_index;
            }
        }

        private void frm_new_templet_Load(object sender, EventArgs e)
        {
            // col_sort keeps the numeric order of C1..C400, which text sorting of the names would
            // lose.
            dt_column_name.Columns.Add("column_name");
            dt_column_name.Columns.Add("col_sort", typeof(int));
            fill_combo fc = new fill_combo();
            if (globel_variable.is_admin)
            {
                // Admins see every standard; other users get only the standards their rights allow
                // for this report.
                fc.fill_standard(cmb_std_new);
            }
            else
            {
                // fill faculty and standars from previliage table
                fc.fill_standard_right(cmb_std_new, "frm_cust_test_report.cs", globel_variable.userId);
            }
            
            fc.fill_class(chk_copy_class);
            fc.fill_class(chk_class_new);
            // Must run after cmb_std_new is filled, because for non-admin users the template list
            // is limited to the standards in that combo's data source.
            fill_marksheet_grid();
            // Add 400 column names
            for (int i = 1; i <= 400; i++)
            {
                dt_column_name.Rows.Add(new object[] { "C" + i.ToString(),i });
            }
        }

        private bool get_colum_format_is_round(DataTable dt_format, string colum_nm)
        {
            // True when any formula row for the column has column_format 0. Any failure, e.g. a
            // non-numeric format, yields false, because the whole lookup sits in one try block.
            bool is_rounded = false;
            try
            {
                DataRow[] dr = dt_format.Select("output_column='" + colum_nm + "'");
                if (dr.Length > 0)
                {
                    foreach (DataRow row in dr)
                    {
                        string c_f = row["column_format"].ToString();
                        if (int.Parse(c_f) == 0)
                        {
                            is_rounded = true;
                            break;
                        }
                    }
                }
            }
            catch { }
            return is_rounded;
        }

        void fill_grid_grd(int templt_id)
        {
            connection con = new connection();
            // -1 builds a fresh table with the five fixed columns plus C1..C400 as decimal. -2
            // builds only the fixed columns. Any other id adds C1..C400 to the existing dt_grid
            // with types read from the template.
            if (templt_id == -1)
            {
                dt_grid = new DataTable();

                dt_grid.Columns.Add("student_id", typeof(int));
                dt_grid.Columns.Add("class_id", typeof(int));
                dt_grid.Columns.Add("G.R.No.");
                dt_grid.Columns.Add("Roll No.", typeof(int));
                dt_grid.Columns.Add("Student Name");
                for (int i = 1; i <= 400; i++)
                {
                    dt_grid.Columns.Add("C" + i.ToString(), typeof(decimal));
                    dt_column_name.Rows.Add(new object[] { "C" + i.ToString() });
                }
            }
            else if (templt_id == -2)
            {
                dt_grid = new DataTable();
                dt_grid.Columns.Add("student_id", typeof(int));
                dt_grid.Columns.Add("class_id", typeof(int));
                dt_grid.Columns.Add("G.R.No.");
                dt_grid.Columns.Add("Roll No.", typeof(int));
                dt_grid.Columns.Add("Student Name");
            }
            else
            {
                // Only formula rows with formula = 0 are loaded, in formula_id order.
                DataTable frml = con.select("SELECT templete_id, formula, formula_test, output_column, column_format, formula_id FROM cust_marksheet_formula WHERE(templete_id =" + templt_id + ") AND (formula =0)ORDER BY formula_id");
                DataTable dt_stry_colm_typ = con.select("SELECT col_name FROM cust_marksheet_string_datatype WHERE(templete_id=" + templt_id + ")");

                for (int i = 1; i <= 400; i++)
                {
                    string clm_name = "C" + i.ToString();

                    DataRow[] rw = dt_stry_colm_typ.Select("col_name='" + clm_name + "'");
                    // Columns listed as string type for the template become text. Columns whose
                    // formula format is 0 become double, and the rest decimal. A failing Add, such
                    // as for a column that already exists, is ignored, so an existing column keeps
                    // its type.
                    if (rw.Length >= 1)
                    {
                        try
                        {
                            dt_grid.Columns.Add(clm_name, typeof(string));
                        }
                        catch { }
                    }
                    else
                    {
                        try
                        {
                            if (get_colum_format_is_round(frml, clm_name))
                            {
                                dt_grid.Columns.Add(clm_name, typeof(double));
                            }
                            else
                            {
                                dt_grid.Columns.Add(clm_name, typeof(decimal));
                            }
                        }
                        catch { }
                    }
                }

                if (frml.Rows.Count > 0)
                {
                    for (int i = 0; i < frml.Rows.Count; i++)
                    {
                        if (dt_grid.Columns[frml.Rows[i]["output_column"].ToString()].DataType == typeof(double))
                        {
                            try
                            {
                                // The 0.0001 added before the whole-number conversion pushes a
                                // value sitting exactly at .5 upward, e.g. 72.5 becomes 72.5001
                                // and converts to 73.
                                dt_grid.Columns[frml.Rows[i]["output_column"].ToString()].Expression = "Convert(Convert(" + frml.Rows[i]["formula_test"].ToString() + ",System.Double)+0.0001,System.Int64)";
                            }
                            catch { }
                        }
                        else
                        {
                            try
                            {
                                // The formula value is scaled by 100, converted to Int32 and
                                // divided by 100. An expression that fails to parse is ignored,
                                // and the column keeps plain values.
                                dt_grid.Columns[frml.Rows[i]["output_column"].ToString()].Expression = "Convert((" + frml.Rows[i]["formula_test"].ToString() + ") * 100, 'System.Int32')/100";
                            }
                            catch { }
                        }
                    }
                }
            }
        }

        void fill_marksheet_grid()
        {
            connection con = new connection();
            DataTable dt = new DataTable();
            // Each template is listed with its id, its name joined with standard and faculty code,
            // and its year, newest id first.
            if (globel_variable.is_admin)
            {
                dt = con.select("SELECT cust_marksheet_templete.templet_id, cust_marksheet_templete.templet_name & ' - Std. ' & Cstr(standard.std) & ' ' & faculty.faculty_code AS Expr2,cust_marksheet_templete.ac_year FROM ((cust_marksheet_templete INNER JOIN standard ON cust_marksheet_templete.std_id = standard.std_id) INNER JOIN faculty ON standard.faculty_id = faculty.faculty_id)ORDER BY cust_marksheet_templete.templet_id DESC");
            }
            else
            {
                string clm_std = string.Empty;
                DataTable dt1 = (DataTable)cmb_std_new.DataSource;
                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    // Column 1 of the standard combo's table is joined into an IN list of std ids.
                    clm_std += dt1.Rows[i][1].ToString() + ",";
                }
                clm_std = clm_std.Substring(0, clm_std.Length - 1);

                dt = con.select("SELECT cust_marksheet_templete.templet_id, cust_marksheet_templete.templet_name & ' - Std. ' & Cstr(standard.std) & ' ' & faculty.faculty_code AS Expr2,cust_marksheet_templete.ac_year FROM ((cust_marksheet_templete INNER JOIN standard ON cust_marksheet_templete.std_id = standard.std_id) INNER JOIN faculty ON standard.faculty_id = faculty.faculty_id)WHERE(cust_marksheet_templete.std_id IN (" + clm_std + "))ORDER BY cust_marksheet_templete.templet_id DESC");
            }

            if (dt.Rows.Count > 0)
            {
                listView1.Items.Clear();
                listView3.Items.Clear();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Two separate items are built because a ListViewItem can belong to only one
                    // ListView at a time.
                    ListViewItem itm = new ListViewItem(new string[] { dt.Rows[i][0].ToString(), dt.Rows[i][1].ToString(), dt.Rows[i][2].ToString() });
                    ListViewItem itm2 = new ListViewItem(new string[] { dt.Rows[i][0].ToString(), dt.Rows[i][1].ToString(),dt.Rows[i][2].ToString()});
                    listView3.Items.Add(itm);
                    listView1.Items.Add(itm2);
                }
            }
            else
            {
                listView3.Items.Clear();
                listView1.Items.Clear();
            }
        }

        private void button4_Click(object sender, EventArgs e)
        {
            // Needs subjects on tab 4 and at least one chosen field before anything is stored.
            if (dtv_right.Rows.Count > 0)
            {
                if (dtv_right_column_list.Rows.Count > 0)
                {
                    connection con = new connection();
                    this.Cursor = Cursors.WaitCursor;
                    bool is_res_col_exists = false;
                    // Reads the column ids already stored for the template, so each field is
                    // inserted only once.
                    DataTable dt_clm_chk = con.select("SELECT column_id,templete_id FROM cust_marksheet_column WHERE(templete_id =" + templete_id + ")");
                    for (int i = 0; i < dtv_right_column_list.Rows.Count; i++)
                    {
                        DataRow[] rw_exst = dt_clm_chk.Select("column_id=" + dtv_right_column_list.Rows[i].Cells[0].Value.ToString());
                        if (rw_exst.Length <= 0)
                        {
                            con.insert("INSERT INTO cust_marksheet_column(column_id,templete_id)VALUES(" + dtv_right_column_list.Rows[i].Cells[0].Value.ToString() + "," + templete_id + ")");
                        }
                        // Column id 137 is added even when it was not chosen, so every saved
                        // template has it.
                        if (int.Parse(dtv_right_column_list.Rows[i].Cells[0].Value.ToString()) == 137)
                        {
                            is_res_col_exists = true;
                        }
                     }
                    if (!is_res_col_exists)
                    {
                        con.insert("INSERT INTO cust_marksheet_column(column_id,templete_id)VALUES(137," + templete_id + ")");
                    }
                    tab_index = 7;
                    tabControl1.SelectedIndex = tab_index;
                    this.Cursor = Cursors.Default;
                }
                else
                {
                    MessageBox.Show("Please Select Field(s)...");
                }
            }
            else
            {
                MessageBox.Show("Please select column name to display in result sheet");
            }                      
        }

        // Each tab's lists are filled as the wizard reaches it: tab 2 the standards and years, tab 4 the subjects and
        // the students of the std and classes (once a result is chosen), tab 5 the grid, tab 6 the fields, tab 7 the
        // reports.
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            fill_combo fc = new fill_combo();
            // Standards, the "All" entry and the years are loaded only on the first visit, while
            // cmb_copy_std has no data source.
            if (tabControl1.SelectedIndex == 2 && cmb_copy_std.DataSource == null)
            {
                fc.fill_standard(cmb_copy_std);
                DataTable dt_std = con.select("SELECT Cstr(std) AS std, std_id FROM standard ORDER BY std");
                // Row 0 becomes "All" with std_id 0, ahead of the real standards.
                dt_std.Rows.InsertAt(dt_std.NewRow(), 0);
                dt_std.Rows[0][0] = "All";
                dt_std.Rows[0][1] = 0;
                cmb_std.DisplayMember = "std";
                cmb_std.ValueMember = "std_id";
                cmb_std.DataSource = dt_std;
                cmb_ac_year.DataSource = con.select("SELECT DISTINCT ac_year FROM ac_year ORDER BY ac_year DESC");
                cmb_ac_year.DisplayMember = "ac_year";
            }
            else if (tabControl1.SelectedIndex == 4 && is_ret_test_id_selection)
            {
                // Reloads students and the standard's subjects in order_no order, clearing any
                // entries in dtv_right.
                dt_jatwari_detail = new custome_marksheet().get_students(std_id.ToString(), cls_as_paramiter, ac_year, false);
                dtv_right.Rows.Clear();
                foreach (DataRow r in con.select("SELECT subject_mstr.sub_id, subject_mstr.sub_name FROM (result_std_subject INNER JOIN subject_mstr ON result_std_subject.sub_id = subject_mstr.sub_id) WHERE(result_std_subject.std_id =" + std_id + ") ORDER BY result_std_subject.order_no, subject_mstr.sub_id").Rows)
                {
                    dtv_right.Rows.Add(r[0].ToString(), r[1].ToString());
                }
                // Edit and copy modes then put the template's stored test entries back into the
                // subject rows.
                if (edit_mode_status != 0)
                {
                    fill_right_grid_for_eidt();
                }
            }
            else if (tabControl1.SelectedIndex == 5)
            {
                edit_grid();
            }
            else if (tabControl1.SelectedIndex == 6)
            {
                is_change = false;
                // The change handler is held off while the data source is set and then called once
                // directly after is_change is true again.
                cmb_field_name.DataSource = con.select("SELECT DISTINCT column_cat_id FROM column_detail2 ORDER BY column_cat_id");
                cmb_field_name.DisplayMember = "column_cat_id";
                cmb_field_name.ValueMember = "column_cat_id";
                is_change = true;
                cmb_field_name_SelectedIndexChanged(sender, e);
                fill_right_gird();
            }
            else if (tabControl1.SelectedIndex == 7)
            {
                fill_report_grid();
            }
        }

        /// <summary>
        /// shows dt_grid in grd_excell with the formulas, grades, column lists and column info of the result
        /// </summary>
        void edit_grid()
        {
            // Loads the template's formulas and the grade ranges, then binds dt_grid to
            // grd_excell.
            dt_for_edit_grid = con.select("SELECT * FROM cust_marksheet_formula WHERE(templete_id=" + templete_id + ") ORDER BY formula_id");
            dt_grad = con.select("SELECT * FROM grad_range");
            grd_excell.DataSource = dt_grid;
            // Hides student_id and class_id; the remaining columns are shown.
            grd_excell.Columns[0].Visible = false;
            grd_excell.Columns[1].Visible = false;
            cmb_column_name.DataSource = dt_column_name;
            cmb_column_name.DisplayMember = "column_name";
            cmb_column_name.ValueMember = "column_name";
            // Each of these combos gets the dt_grid column names from index 5, i.e. the C columns,
            // only while empty, so later column changes do not reach them.
            foreach (ComboBox cmb in new ComboBox[] { cmb_pert_column_name, cmb_rank_plus_column_name, cmb_gred_column_name_plus })
            {
                if (cmb.Items.Count == 0)
                {
                    for (int i = 5; i < dt_grid.Columns.Count; i++)
                    {
                        cmb.Items.Add(dt_grid.Columns[i].ColumnName);
                    }
                }
            }
            is_fill_indicator_column_no = false;
            new fill_combo().fill_subject_std9(cmb_subject, std_id);
            cmb_subject.SelectedIndex = -1;
            is_fill_indicator_column_no = true;
            new fill_combo().fill_grad_system(cmb_grading_system_plus);
            DataTable dt_info = con.select("SELECT column_name, column_info, [memo] FROM cust_marksheet_column_info WHERE(templete_id =" + templete_id + ")");
            grd_column_info.Rows.Clear();
            // A C column appears in the info grid only when it has stored info, is a formula
            // output, or is fed by a test; e.g. the LIKE filter for C1 matches "12/C1" but not
            // "12/C11".
            for (int i = 5; i < dt_grid.Columns.Count; i++)
            {
                string name = dt_grid.Columns[i].ColumnName;
                DataRow[] info = dt_info.Select("column_name='" + name + "'");
                if (info.Length > 0 || dt_for_edit_grid.Select("output_column='" + name + "'").Length > 0 || dt_test_id_detail.Select("test_detail LIKE '%/" + name + "'").Length > 0)
                    grd_column_info.Rows.Add(name, info.Length > 0 ? info[0][1] : null, info.Length > 0 ? info[0][2] : null);
            }
        }

        private void grd_excell_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only a right click on a result column header (index 5 or more) opens the column
            // menu, which then appears at the cursor.
            if (e.Button == MouseButtons.Right && e.ColumnIndex >= 5)
            {
                column_name_for_datatype = grd_excell.Columns[e.ColumnIndex].DataPropertyName;
                cont_column.Show(grd_excell, grd_excell.PointToClient(Cursor.Position));
            }
        }

        void fill_right_grid_for_eidt()
        {
            connection con = new connection();
            int sub_count = 0;
            // Stored entries for the template in test_detail_id order, so each subject gets them
            // back in the order they were saved.
            DataTable dt_mark_st = con.select("SELECT sub_id, test_detail FROM cust_marksheet_testdetail WHERE(templete_id=" + templete_id + ")ORDER BY test_detail_id");
            for (int i = 0; i < dtv_right.Rows.Count; i++)
            {
                int clm = 0;
                DataRow[] r = dt_mark_st.Select("sub_id=" + dtv_right.Rows[i].Cells[0].Value.ToString());
                if (r.Length > 0)
                {
                    if (r.Length > sub_count)
                    {
                        sub_count = r.Length;
                    }
                    foreach (DataRow ro in r)
                    {
                        try
                        {
                            // Entries go into columns 2, 3, … of the subject's row; an entry
                            // beyond the last grid column throws and is ignored, so it is dropped.
                            dtv_right.Rows[i].Cells[clm + 2].Value = ro["test_detail"].ToString();
                            clm++;
                        }
                        catch { }
                    }
                }                
            }
        }

        void fill_right_gird()
        {
            connection con = new connection();
            // Lists the fields stored for the template with their names from column_detail2.
            DataTable dt_ = con.select("SELECT cust_marksheet_column.column_id, column_detail2.column_name FROM(cust_marksheet_column INNER JOIN column_detail2 ON cust_marksheet_column.column_id = column_detail2.column_id)WHERE(cust_marksheet_column.templete_id =" + templete_id + ")");

            dtv_right_column_list.Rows.Clear();
            for (int i = 0; i < dt_.Rows.Count; i++)
            {
                // Each row holds column_id, false and the column name.
                dtv_right_column_list.Rows.Add(new object[]{dt_.Rows[i][0].ToString(),false,dt_.Rows[i][1].ToString()});
            }
        }
    }
}
