/*
 * A student profile editor. A grid lists the ten most recently entered students who have not left
 * and belong to the current academic year. Picking one stores its id in student_id and reruns the
 * tab-change handler, which reloads only the visible tab: fee types, English-form details, parent
 * address, previous school and attendance, IDs and transport stop, or classifications. Every read
 * and write goes through con as SQL text built by concatenation, and typed text is passed through
 * sql_text first. Fee tick states come from dt_fee_settings, which Load fills once for the listed
 * students, so Load must run before the fee grid can show statuses.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Talnero
{
    public partial class frm_stud_gr_settings : Form
    {
        #region DEFINE VARIABLE...
        /// <summary>
        /// language_default on this instance runs once at construction and again each time a text
        /// box wired to txt_city_Enter gains focus.
        /// </summary>
        private frm_desing des = new frm_desing();
        private msg_box msg = new msg_box();
        /// <summary>
        /// All queries on the form use this one instance: select returns a DataTable, while insert
        /// and update return a bool that the save button checks before confirming.
        /// </summary>
        private connection con = new connection();
        /// <summary>
        /// Id of the student picked in dataGridView1, where 0 means none is picked: btn_add_Click
        /// refuses to save and get_data shows nothing. The fee, detail, parent, attendance,
        /// transport and category tabs all read this field rather than taking the id as a
        /// parameter.
        /// </summary>
        int student_id = 0;
        /// <summary>
        /// Public so the opening code can set it before Load runs; when true, the student list
        /// keeps only rows whose entry standard id is 69 or more.
        /// </summary>
        public bool is_kg = false;
        /// <summary>
        /// Reloaded with every row of tran_stop_name each time the IDs and transport tab is shown.
        /// </summary>
        DataTable dt_stop = new DataTable();
        /// <summary>
        /// Stays false until Load has filled the account-head list, so fill_grids does nothing
        /// before then.
        /// </summary>
        bool is_fill_fee_grid = false;
        /// <summary>
        /// Fee statuses for the listed students in the listed year, loaded once in Load so that
        /// check_value searches memory instead of querying once per grid cell; it stays an empty
        /// table with no columns when no student is listed.
        /// </summary>
        DataTable dt_fee_settings = new DataTable();
        DateTime father_dob = new DateTime();
        string str_f_dob = string.Empty;
        #endregion

        public frm_stud_gr_settings()
        {
            InitializeComponent();
            this.BackColor = globel_variable.frm_back_color;
            des.language_default();
        }

        /// <summary>
        /// Doubles every single quote so typed text can sit inside a quoted SQL literal or
        /// DataTable filter literal, and turns null into an empty string; for example it's becomes
        /// it''s, which the database reads back as it's.
        /// </summary>
        private static string sql_text(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs once at form load: fills the account-head list and enables the fee grid, attaches
        /// suggestion list boxes to the text boxes, fills routes, lists the students, caches their
        /// fee settings and finally fills the tab that is showing.
        /// </summary>
        private void frm_stud_gr_settings_Load(object sender, EventArgs e)
        {
            fill_combo fc = new fill_combo();
            fc.fill_fee_head_with_all(cmb_account_head);
            if (cmb_account_head.Items.Count > 0)
            {
                // Moving to -1 and then to 0 makes a real index change even when 0 was already
                // selected, and the flag is set in between so any index-change work reaches
                // fill_grids with the grid enabled.
                cmb_account_head.SelectedIndex = -1;
                is_fill_fee_grid = true;
                cmb_account_head.SelectedIndex = 0;
            }
            System.Windows.Forms.ListBox listbox_student_1 = new ListBox();
            listbox_student_1.Visible = false;
            
                // Each block pairs a text box with a query over the distinct values of one column,
                // adds the list box it gets back to the form above the other controls, and hides
                // it until needed.
                string txt_code = "SELECT DISTINCT dise_code FROM pro_stud_pre_school where dise_code";
                Myauto t_code = new Myauto(txt_disc_code, txt_code);
                listbox_student_1 = t_code.crate_listbox();
                this.Controls.Add(listbox_student_1);
                listbox_student_1.BringToFront();
                listbox_student_1.Visible = false;

                string t_pre_leave_reason = "SELECT DISTINCT leave_reason FROM pro_stud_pre_school where leave_reason";
                Myauto p = new Myauto(txt_pre_leave_reason, t_pre_leave_reason);
                listbox_student_1 = p.crate_listbox();
                this.Controls.Add(listbox_student_1);
                listbox_student_1.BringToFront();
                listbox_student_1.Visible = false;

                string t_remark = "SELECT DISTINCT remark FROM pro_stud_pre_school where remark";
                Myauto r = new Myauto(txt_remark, t_remark);
                listbox_student_1 = r.crate_listbox();
                this.Controls.Add(listbox_student_1);
                listbox_student_1.BringToFront();
                listbox_student_1.Visible = false;

                string t_sirname = "SELECT DISTINCT sirname FROM student_gr_eng where sirname";
                Myauto sirname = new Myauto(txt_sirname, t_sirname);
                listbox_student_1 = sirname.crate_listbox();
                this.Controls.Add(listbox_student_1);
                listbox_student_1.BringToFront();
                listbox_student_1.Visible = false;

                string t_name = "SELECT DISTINCT student_name FROM student_gr_eng where student_name";
                Myauto name = new Myauto(txt_name, t_name);
                listbox_student_1 = name.crate_listbox();
                this.Controls.Add(listbox_student_1);
                listbox_student_1.BringToFront();
                listbox_student_1.Visible = false;

                t_name = "SELECT DISTINCT father_name FROM student_gr_eng where father_name";
                Myauto f_name = new Myauto(txt_fname, t_name);
                listbox_student_1 = f_name.crate_listbox();
                this.Controls.Add(listbox_student_1);
                listbox_student_1.BringToFront();
                listbox_student_1.Visible = false;

                t_name = "SELECT DISTINCT mother_name FROM student_gr_eng where mother_name";
                Myauto m_name = new Myauto(txt_mname, t_name);
                listbox_student_1 = m_name.crate_listbox();
                this.Controls.Add(listbox_student_1);
                listbox_student_1.BringToFront();
                listbox_student_1.Visible = false;

                t_name = "SELECT DISTINCT [cast] FROM student_gr_eng WHERE [cast]";
                Myauto ca = new Myauto(txt_cast, t_name);
                listbox_student_1 = ca.crate_listbox();
                this.Controls.Add(listbox_student_1);
                listbox_student_1.BringToFront();
                listbox_student_1.Visible = false;

                t_name = "SELECT DISTINCT birth_village FROM student_gr_eng where birth_village";
                Myauto p_village = new Myauto(txt_village, t_name);
                listbox_student_1 = p_village.crate_listbox();
                this.Controls.Add(listbox_student_1);
                listbox_student_1.BringToFront();
                listbox_student_1.Visible = false;

                t_name = "SELECT DISTINCT birth_taluko FROM student_gr_eng where birth_taluko";
                Myauto p_taluko = new Myauto(txt_taluko, t_name);
                listbox_student_1 = p_taluko.crate_listbox();
                this.Controls.Add(listbox_student_1);
                listbox_student_1.BringToFront();
                listbox_student_1.Visible = false;

                t_name = "SELECT DISTINCT birth_dist FROM student_gr_eng where birth_dist";
                Myauto p_dist = new Myauto(txt_city, t_name);
                listbox_student_1 = p_dist.crate_listbox();
                this.Controls.Add(listbox_student_1);
                listbox_student_1.BringToFront();
                listbox_student_1.Visible = false;

                t_name = "SELECT DISTINCT pre_school FROM student_gr_eng where pre_school";
                Myauto p_schol = new Myauto(txt_previous_school, t_name);
                listbox_student_1 = p_schol.crate_listbox();
                this.Controls.Add(listbox_student_1);
                listbox_student_1.BringToFront();
                listbox_student_1.Visible = false;

                t_name = "SELECT DISTINCT add_line1 FROM pro_student_prent where add_line1";
                Myauto f_add1 = new Myauto(txt_add_line_1, t_name);
                listbox_student_1 = f_add1.crate_listbox();
                this.Controls.Add(listbox_student_1);
                listbox_student_1.BringToFront();
                listbox_student_1.Visible = false;

                t_name = "SELECT DISTINCT city FROM pro_student_prent where city";
                Myauto f_add2 = new Myauto(txt_f_city, t_name);
                listbox_student_1 = f_add2.crate_listbox();
                this.Controls.Add(listbox_student_1);
                listbox_student_1.BringToFront();
                listbox_student_1.Visible = false;

                t_name = "SELECT DISTINCT birth_village FROM student_gr where birth_village";
                Myauto f_add3 = new Myauto(txt_f_city, t_name);
                listbox_student_1 = f_add3.crate_listbox();
                this.Controls.Add(listbox_student_1);
                listbox_student_1.BringToFront();
                // Route list is filled once here; the transport tab later only selects a value in
                // it.
                transportation t = new transportation();
                t.fill_rout_select_option(cmb_route);
            DataTable dt = new DataTable();
            if (is_kg)
            {
                // The column order here is a contract: the grid and later code read 0 as id, 2 as
                // display name, 4 as sex, 5 as current standard id and 6 as academic year.
                dt = con.select("SELECT TOP 10 student_gr.student_id, student_gr.stud_gr, student_gr.sirname & ' ' & student_gr.student_name & ' ' & student_gr.father_name AS Expr1,Cstr(standard.std) & '' & faculty.faculty_code & ' ' & class.class AS Expr2, student_gr.sex, student_gr.current_std_id, ac_year.ac_year FROM((((student_gr INNER JOIN standard ON student_gr.sch_enter_std = standard.std_id) INNER JOIN faculty ON standard.faculty_id = faculty.faculty_id) INNER JOIN class ON student_gr.sch_enter_class = class.class_id) INNER JOIN ac_year ON standard.type_id = ac_year.type_id)WHERE(student_gr.is_leave = false) AND (ac_year.this_year = True) AND (student_gr.sch_enter_std >=69)ORDER BY student_gr.student_id DESC");
            }
            else
            {
                dt = con.select("SELECT TOP 10 student_gr.student_id, student_gr.stud_gr, student_gr.sirname & ' ' & student_gr.student_name & ' ' & student_gr.father_name AS Expr1,Cstr(standard.std) & '' & faculty.faculty_code & ' ' & class.class AS Expr2, student_gr.sex, student_gr.current_std_id, ac_year.ac_year FROM((((student_gr INNER JOIN standard ON student_gr.sch_enter_std = standard.std_id) INNER JOIN faculty ON standard.faculty_id = faculty.faculty_id) INNER JOIN class ON student_gr.sch_enter_class = class.class_id) INNER JOIN ac_year ON standard.type_id = ac_year.type_id) WHERE(student_gr.is_leave = false) AND (ac_year.this_year = True)ORDER BY student_gr.student_id DESC");   
            }
                string all_stduent = string.Empty;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Sex is turned into a bool for the grid cell; Convert.ToBoolean accepts the
                    // "True" or "False" text that the boolean column gives.
                    dataGridView1.Rows.Add(
                dt.Rows[i][0].ToString(),
                dt.Rows[i][1].ToString(),
                dt.Rows[i][2].ToString(),
                dt.Rows[i][3].ToString(),
                Convert.ToBoolean(dt.Rows[i][4].ToString()),
                dt.Rows[i][5].ToString(),
                dt.Rows[i][6].ToString());

                    // Builds a comma list of the shown ids; for students 42, 41 and 40 it grows to
                    // "42,41,40," and the trailing comma is cut below to give "42,41,40".
                    all_stduent += dt.Rows[i][0].ToString() + ",";
                }
                // A non-empty list means at least one row was read, so Rows[0] below exists.
                if (all_stduent.Length > 0)
                {
                    // The year is taken from the first row and used for every listed student.
                    string ac_year = dt.Rows[0]["ac_year"].ToString();
                    all_stduent = all_stduent.Substring(0, all_stduent.Length - 1);
                    // A single query covers all listed students, so no fee query runs when the
                    // selection changes.
                    dt_fee_settings = con.select("SELECT fee_type_detail_id, ac_year, std_id, status, student_id FROM fee_student_settings WHERE(ac_year = '" + ac_year + "') AND (student_id IN (" + all_stduent + "))");
                }
                // Fills whichever tab is open for the current row as soon as the list has rows.
                if (dataGridView1.Rows.Count>0)
                {
                    tabControl1_SelectedIndexChanged(sender, e);
                }

            

        }
        /// <summary>
        /// Returns the saved tick state of one fee type for one student and standard, read from the
        /// cached dt_fee_settings; it returns false when no cached row matches.
        /// </summary>
        private bool check_value(int student_id,int std_id,string ac_year,int fee_type_detail_id)
        {
            bool result = false;
            DataRow[] dr = dt_fee_settings.Select("fee_type_detail_id=" + fee_type_detail_id + "And std_id=" + std_id + " And student_id=" + student_id);
            if (dr.Length>0)
            {
                DataTable temp = dr.CopyToDataTable();
                if (temp.Rows.Count>0)
                {
                    // Only the first matching row counts; its status text is parsed as a bool.
                    result = Convert.ToBoolean(temp.Rows[0]["status"].ToString());
                }
                else
                {
                    result = false;
                }
                
            }
            else
            {
                result = false;
            }

            return result;
        }
        /// <summary>
        /// Lists the fee types set for a standard, sex and year in dataGridView2, ticking each one
        /// from the cached student settings; it does nothing until Load has set is_fill_fee_grid.
        /// </summary>
        private void fill_grids(int std_id, bool sex,string ac_year)
        {
            if (is_fill_fee_grid)
            {
                DataTable temp = new DataTable();
                // Index 0 lists fee types under every head; any other index joins fee_head_setting
                // and keeps only the types linked to the selected head's value.
                if (cmb_account_head.SelectedIndex==0)
                {
                    // The bool sex is added to the text as True or False. GROUP BY folds the
                    // several fee_settings rows of one fee type detail into a single line.
                    temp = con.select("SELECT fee_type_detail.fee_type_detail_id,fee_type.fee_type FROM ((fee_settings INNER JOIN fee_type_detail ON fee_settings.fee_type_detail_id = fee_type_detail.fee_type_detail_id) INNER JOIN fee_type ON fee_type_detail.fee_type_id = fee_type.fee_type_id)WHERE(fee_type_detail.ac_year = '" + ac_year + "') AND (fee_settings.std_id =" + std_id + ") AND (fee_settings.sex =" + sex + ")GROUP BY fee_type.fee_type, fee_type_detail.fee_type_detail_id");
               
                }
                else
                {
                    temp = con.select("SELECT fee_type_detail.fee_type_detail_id,fee_type.fee_type FROM (((fee_settings INNER JOIN fee_type_detail ON fee_settings.fee_type_detail_id = fee_type_detail.fee_type_detail_id) INNER JOIN fee_type ON fee_type_detail.fee_type_id = fee_type.fee_type_id) INNER JOIN fee_head_setting ON fee_type.fee_type_id = fee_head_setting.fee_type_id)WHERE(fee_type_detail.ac_year = '" + ac_year + "') AND (fee_settings.std_id =" + std_id + ") AND (fee_settings.sex =" + sex + ") AND (fee_head_setting.fee_head_id =" + cmb_account_head.SelectedValue.ToString() + ")GROUP BY fee_type.fee_type, fee_type_detail.fee_type_detail_id");
                }
                if (temp.Rows.Count > 0)
                {
                    // Cleared before adding so that rows never pile up across students or heads.
                    dataGridView2.Rows.Clear();
                    for (int i = 0; i < temp.Rows.Count; i++)
                    {
                        // Each row holds the fee type detail id, its tick from check_value using
                        // the selected student_id field, and the fee type name.
                        dataGridView2.Rows.Add(temp.Rows[i][0].ToString(), check_value(student_id, std_id, ac_year, int.Parse(temp.Rows[i][0].ToString())), temp.Rows[i][1].ToString());

                    }
                }
                else
                {
                    dataGridView2.Rows.Clear();
                }
            }
        }
        /// <summary>
        /// True when dts has any row that links this student to this classification id, false
        /// otherwise.
        /// </summary>
        private bool get_status(int stud_id, DataTable dts, int cat_id)
        {
            bool result = false;
            DataRow[] dr = dts.Select("student_id=" + stud_id + " AND cla_id=" + cat_id);
            if (dr.Length > 0)
            {
                result = true;
            }
            return result;

        }
        /// <summary>
        /// Lists every classification with its category name in dataGridView3, ticking those
        /// already linked to the selected student in dts.
        /// </summary>
        private void fill_grids_category(DataTable dts)
        {
            // The join drops any classification whose category id has no row in
            // student_classification_cat.
            DataTable temp = con.select("SELECT student_classification.cla_id, student_classification.cla_name, student_classification_cat.cla_cat_name FROM (student_classification INNER JOIN student_classification_cat ON student_classification.cla_cat_id = student_classification_cat.cla_cat_id)");
            if (temp.Rows.Count > 0)
            {
                dataGridView3.Rows.Clear();
                for (int i = 0; i < temp.Rows.Count; i++)
                {
                    dataGridView3.Rows.Add(temp.Rows[i][0].ToString(), get_status(student_id, dts, int.Parse(temp.Rows[i][0].ToString())), temp.Rows[i][1].ToString(),temp.Rows[i][2].ToString());
                }
            }
            else
            {
                dataGridView3.Rows.Clear();
            }   
        }
        /// <summary>
        /// When a known text box gains focus, shows the value already stored in student_gr for that
        /// field in lbl_status after a fixed Gujarati label. The box is chosen by the control's
        /// Name; any other name leaves the label as it was.
        /// </summary>
        private void get_data(object sender)
        {
            if (student_id != 0)
            {
                DataTable temp = con.select("select * from student_gr where student_id=" + student_id);
                if (temp.Rows.Count>0)
                {
                    // sender must be a TextBox, since the cast throws for any other control.
                    TextBox txt = (TextBox)sender;
                    if ("txt_gr" == txt.Name) { lbl_status.Text = "વિદ્યાર્થી જી.આર.નં."+temp.Rows[0]["stud_gr"].ToString(); }
                    else if ("txt_sirname" == txt.Name) { lbl_status.Text = "અટક : "+temp.Rows[0]["sirname"].ToString(); }
                    else if ("txt_name" == txt.Name) { lbl_status.Text = "વિદ્યાર્થીનું નામ : " + temp.Rows[0]["student_name"].ToString(); }
                    else if ("txt_fname" == txt.Name) { lbl_status.Text = "પિતાનું નામ : " + temp.Rows[0]["father_name"].ToString(); }
                    else if ("txt_mname" == txt.Name) { lbl_status.Text = "માતાનું નામ : " + temp.Rows[0]["mother_name"].ToString(); }
                    else if ("txt_cast" == txt.Name) { lbl_status.Text = "જાતિ : " + temp.Rows[0]["cast"].ToString(); }
                    else if ("txt_village" == txt.Name) { lbl_status.Text = "જન્મ સ્થળ ગામનું નામ  : " + temp.Rows[0]["birth_village"].ToString(); }
                    else if ("txt_taluko" == txt.Name) { lbl_status.Text = "જન્મ સ્થળ તાલુકો  : " + temp.Rows[0]["birth_taluko"].ToString(); }
                    else if ("txt_city" == txt.Name) { lbl_status.Text = "જન્મ સ્થળ જીલ્લો : " + temp.Rows[0]["birth_dist"].ToString(); }
                    else if ("txt_previous_school" == txt.Name) { lbl_status.Text = "ભૂતપૂર્વ શાળાનું નામ : " + temp.Rows[0]["pre_school"].ToString(); }
                    else if ("txt_leave_reason" == txt.Name) { lbl_status.Text = "શાળા છોડ્યાનું કારણ : " + temp.Rows[0]["leave_reason"].ToString(); }
                    else if ("txt_note" == txt.Name) { lbl_status.Text = "નોંધ (બાકી ફી વગેરે) : " + temp.Rows[0]["leave_note"].ToString(); }
                    else if ("txt_pragati" == txt.Name) { lbl_status.Text = "પ્રગતિ : " +temp.Rows[0]["leave_pragati"].ToString(); }
                    else if ("txt_vartanuk" == txt.Name) { lbl_status.Text = "વર્તણુક : " +temp.Rows[0]["leave_vartanuk"].ToString(); }
                }
            }
            
            
        }

        /// <summary>
        /// Keeps student_id and the name label in step with the current grid row, then reloads the
        /// visible tab for that student.
        /// </summary>
        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {

            lbl_student_name.Text = dataGridView1.CurrentRow.Cells[2].Value.ToString();
            student_id =int.Parse(dataGridView1.CurrentRow.Cells[0].Value.ToString());
            tabControl1_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// Marks the focused box with the shared focus colour; txt_city_Leave puts it back to
        /// white.
        /// </summary>
        private void field_enter(Object sender)
        {
            TextBox txt = (TextBox)sender;
            txt.BackColor = globel_variable.get_focus;
        }

        /// <summary>
        /// Shared focus handler: resets the language, highlights the box, and shows the student's
        /// stored value for that field.
        /// </summary>
        private void txt_city_Enter(object sender, EventArgs e)
        {
            des.language_default();
            field_enter(sender);
            get_data(sender);
        }

        /// <summary>
        /// Enter moves focus to the next control, just as Tab does.
        /// </summary>
        private void txt_city_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
            }
        }

        private void txt_city_Leave(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            txt.BackColor = Color.White;
        }

        /// <summary>
        /// Saves the English-form tab for the selected student into student_gr_eng, inserting a row
        /// the first time and updating it after that.
        /// </summary>
        private void btn_add_Click(object sender, EventArgs e)
        {
            if (student_id > 0)
            {
                // Only the row count of this query is used, to choose between insert and update.
                DataTable tempdt = con.select("SELECT student_id, sirname, student_name, father_name, mother_name, [cast], birth_village, birth_taluko, birth_dist, pre_school, leave_reason,leave_note FROM student_gr_eng WHERE(student_id =" + student_id + ")");
                if (!(tempdt.Rows.Count>0))
                    {
                        // Each typed value goes through sql_text so a quote in a name does not end
                        // the SQL string early.
                        if (con.insert("INSERT INTO student_gr_eng(sirname, student_name, father_name, mother_name, birth_village, birth_taluko, birth_dist, pre_school, leave_reason, leave_note,student_id,[cast],pragati,vartanuk)VALUES('" + sql_text(txt_sirname.Text) + "', '" + sql_text(txt_name.Text) + "', '" + sql_text(txt_fname.Text) + "', '" + sql_text(txt_mname.Text) + "', '" + sql_text(txt_village.Text) + "', '" + sql_text(txt_taluko.Text) + "', '" + sql_text(txt_city.Text) + "', '" + sql_text(txt_previous_school.Text) + "','" + sql_text(txt_leave_reason.Text) + "','" + sql_text(txt_note.Text) + "'," + student_id + ",'" + sql_text(txt_cast.Text) + "','" + sql_text(txt_pragati.Text) + "','" + sql_text(txt_vartanuk.Text) + "')"))
                        {
                            MessageBox.Show("Record Added Successfully...");
                        }
                    }
                    else
                    {
                        string st = "UPDATE student_gr_eng SET sirname = '" + sql_text(txt_sirname.Text) + "', student_name = '" + sql_text(txt_name.Text) + "', father_name = '" + sql_text(txt_fname.Text) + "', mother_name = '" + sql_text(txt_mname.Text) + "', birth_village = '" + sql_text(txt_village.Text) + "', birth_taluko = '" + sql_text(txt_taluko.Text) + "',birth_dist = '" + sql_text(txt_city.Text) + "', pre_school = '" + sql_text(txt_previous_school.Text) + "', leave_reason = '" + sql_text(txt_leave_reason.Text) + "', leave_note = '" + sql_text(txt_note.Text) + "',[cast]='" + sql_text(txt_cast.Text) + "',pragati='" + sql_text(txt_pragati.Text) + "',vartanuk='" + sql_text(txt_vartanuk.Text) + "' WHERE(student_gr_eng.student_id =" + student_id + ")";
                        if (con.update(st))
                        {
                            // The update path shows the same message as the insert path, so the
                            // user sees no difference between a first save and a later one.
                            MessageBox.Show("Record Added Successfully...");
                        }
                    }
                

            }
            else
            {
                MessageBox.Show("Please Select Student", "Select", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }
        /// <summary>
        /// Empties all thirteen English-form boxes so no value is left over from the student shown
        /// before.
        /// </summary>
        private void clear_data()
        {
            txt_sirname.Clear();
            txt_name.Clear();
            txt_fname.Clear();
            txt_mname.Clear();
            txt_cast.Clear();
            txt_village.Clear();
            txt_taluko.Clear();
            txt_city.Clear();
            txt_previous_school.Clear();
            txt_leave_reason.Clear();
            txt_note.Clear();
            txt_vartanuk.Clear();
            txt_pragati.Clear();
        }
        /// <summary>
        /// Fills the English-form tab. A saved student_gr_eng row is shown as it is; without one,
        /// suggestions are borrowed from other students.
        /// </summary>
        private void fill_student_detail()
        {
            clear_data();
            // cast is bracketed and given the alias casts because the bare word clashes with the
            // SQL CAST keyword, and the alias is the column name read below.
            DataTable temp=con.select("SELECT "+
   "student_id, " +
   "sirname, " +
   "student_name, " +
   "father_name, " +
   "mother_name, " +
   "[cast]as casts, " +
   "birth_village, " +
   "birth_taluko, " +
   "birth_dist, " +
   "pre_school, " +
   "leave_reason," +
   "leave_note,pragati,vartanuk " +
"FROM student_gr_eng WHERE(student_id =" + student_id +")");
            if (temp.Rows.Count>0)
            {
                txt_sirname.Text = temp.Rows[0]["sirname"].ToString();
                txt_name.Text = temp.Rows[0]["student_name"].ToString();
                txt_fname.Text = temp.Rows[0]["father_name"].ToString();
                txt_mname.Text = temp.Rows[0]["mother_name"].ToString();
                txt_cast.Text = temp.Rows[0]["casts"].ToString();
                txt_village.Text = temp.Rows[0]["birth_village"].ToString();
                txt_taluko.Text = temp.Rows[0]["birth_taluko"].ToString();
                txt_city.Text = temp.Rows[0]["birth_dist"].ToString();
                txt_previous_school.Text = temp.Rows[0]["pre_school"].ToString();
                txt_leave_reason.Text = temp.Rows[0]["leave_reason"].ToString();
                txt_note.Text = temp.Rows[0]["leave_note"].ToString();
                txt_pragati.Text = temp.Rows[0]["pragati"].ToString();
                txt_vartanuk.Text = temp.Rows[0]["vartanuk"].ToString();
            }
            else
            {
                // No English row exists yet: for each field, find another student whose student_gr
                // value matches this student's and copy that student's English value. For example,
                // if this student's sirname in student_gr equals one already saved by another
                // student, that student's English sirname fills the box.
                DataTable dt_english_student = con.select("select * from student_gr where student_id="+student_id);
                // The inner join keeps only students who already have English rows, so the current
                // student, who has none, never matches itself.
                DataTable dts = con.select("SELECT student_gr_eng.*, student_gr.* FROM (student_gr_eng INNER JOIN student_gr ON student_gr_eng.student_id = student_gr.student_id)");
                // Each field has its own try, so a failure on one field, such as no student_gr row
                // making Rows[0] throw, leaves that box empty and the next field is still tried.
                try
                {
                    // The lookup value is trimmed and passed through sql_text, because DataTable
                    // filters also read a doubled quote as one quote.
                    DataRow[] dr1 = dts.Select("student_gr.[cast]='" + sql_text(dt_english_student.Rows[0]["cast"].ToString().Trim()) + "'");
                    foreach (DataRow dr in dr1)
                    {
                        // Column names carry their table prefix because both joined tables hold a
                        // column of this name. Only the first match is used, which the break
                        // ensures.
                        txt_cast.Text = dr["student_gr_eng.cast"].ToString();
                        break;
                    }
                }
                catch { }
                try
                {
                    DataRow[] dr1 = dts.Select("student_gr.sirname ='" + sql_text(dt_english_student.Rows[0]["sirname"].ToString().Trim()) + "'");
                    foreach (DataRow dr in dr1)
                    {
                        txt_sirname.Text = dr["student_gr_eng.sirname"].ToString();
                        break;
                    }
                }
                catch { }
                try
                {
                    DataRow[] dr1 = dts.Select("student_gr.birth_village ='" + sql_text(dt_english_student.Rows[0]["birth_village"].ToString().Trim()) + "'");
                    foreach (DataRow dr in dr1)
                    {
                        txt_village.Text = dr["student_gr_eng.birth_village"].ToString();
                        break;
                    }
                }
                catch { }
                try
                {
                    DataRow[] dr1 = dts.Select("student_gr.birth_taluko ='" + sql_text(dt_english_student.Rows[0]["birth_taluko"].ToString().Trim()) + "'");
                    foreach (DataRow dr in dr1)
                    {
                        txt_taluko.Text = dr["student_gr_eng.birth_taluko"].ToString();
                        break;
                    }
                }
                catch { }
                try
                {
                    DataRow[] dr1 = dts.Select("student_gr.birth_dist ='" + sql_text(dt_english_student.Rows[0]["birth_dist"].ToString().Trim()) + "'");
                    foreach (DataRow dr in dr1)
                    {
                        txt_city.Text = dr["student_gr_eng.birth_dist"].ToString();
                        break;
                    }
                }
                catch { }
                try
                {
                    DataRow[] dr1 = dts.Select("student_gr.pre_school ='" + sql_text(dt_english_student.Rows[0]["pre_school"].ToString().Trim()) + "'");
                    foreach (DataRow dr in dr1)
                    {
                        txt_previous_school.Text = dr["student_gr_eng.pre_school"].ToString();
                        break;
                    }
                }
                catch { }
                try
                {
                    DataRow[] dr1 = dts.Select("student_gr.student_name ='" + sql_text(dt_english_student.Rows[0]["student_name"].ToString().Trim()) + "'");
                    foreach (DataRow dr in dr1)
                    {
                        txt_name.Text = dr["student_gr_eng.student_name"].ToString();
                        break;
                    }
                }
                catch { }
                try
                {
                    DataRow[] dr1 = dts.Select("student_gr.father_name ='" + sql_text(dt_english_student.Rows[0]["father_name"].ToString().Trim()) + "'");
                    foreach (DataRow dr in dr1)
                    {
                        txt_fname.Text = dr["student_gr_eng.father_name"].ToString();
                        break;
                    }
                }
                catch { }
                try
                {
                    DataRow[] dr1 = dts.Select("student_gr.mother_name ='" + sql_text(dt_english_student.Rows[0]["mother_name"].ToString().Trim()) + "'");
                    foreach (DataRow dr in dr1)
                    {
                        txt_mname.Text = dr["student_gr_eng.mother_name"].ToString();
                        break;
                    }
                }
                catch { }
                
            }
        }
        /// <summary>
        /// Fills only the tab that is showing, by index: 0 fees, 1 English details, 2 parent
        /// profile, 3 previous school and attendance, 4 IDs and transport, 5 classifications. It
        /// runs on tab change, on row selection and at the end of Load.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 0)
            {
                try
                {
                    // Standard id, sex and year come from grid columns 5, 4 and 6 of the current
                    // row; any failure, such as no current row, is swallowed and the fee grid
                    // keeps its old rows.
                    fill_grids(int.Parse(dataGridView1.CurrentRow.Cells[5].Value.ToString()), Convert.ToBoolean(dataGridView1.CurrentRow.Cells[4].Value.ToString()), dataGridView1.CurrentRow.Cells[6].Value.ToString());
                }
                catch
                {


                }
                
            }
            else if (tabControl1.SelectedIndex == 1)
            {
                fill_student_detail();
            }
            else if (tabControl1.SelectedIndex == 2)
            {
                // The occupation and language lists are refilled before fill_parent_profile sets
                // their selected values, so those values can be found among the items.
                fill_combo fc = new fill_combo();
                fc.fill_occupation(cmb_occupation);
                fc.fill_languge(cmb_language);
                fill_parent_profile();
               
            }
            else if(tabControl1.SelectedIndex==3)
            {
                try
                {
                    // SUM over the student's attendance rows for the row's year gives the days
                    // already recorded from the previous school. When no row matches, it still
                    // returns one row with a null value, and the box shows empty text.
                    DataTable temp = con.select("SELECT SUM(pre_att) AS Expr1 FROM attendance_std WHERE(student_id =" + student_id + ") AND (ac_year = '" + dataGridView1.CurrentRow.Cells[6].Value.ToString() + "')");
                    if (temp.Rows.Count>0)
                    {
                        txt_pre_school_att.Text = temp.Rows[0][0].ToString();
                    }
                    // clear runs before fill_detail so that a student with no previous-school row
                    // shows blank fields instead of the previous student's; clear does not touch
                    // the attendance box set just above.
                    clear();
                    fill_detail();
                }
                catch { }

            }
            else if (tabControl1.SelectedIndex==4)
            {
                dt_stop = con.select("SELECT tran_stop_id, tran_route_id, stop_name FROM tran_stop_name");
                // Reads the ID numbers kept on the student_gr row; when no row is found the boxes
                // keep their earlier text.
                DataTable temp = con.select("SELECT uid_no,adhar_card_no,name_as_adhar,dob_as_adhar,PEN,apaarId FROM student_gr WHERE(student_id ="+student_id+")");
                if (temp.Rows.Count>0)
                {
                    txt_uid_no.Text = temp.Rows[0][0].ToString();
                    txt_adhar_card_no.Text = temp.Rows[0][1].ToString();
                    txt_name_as_per_Aadhar.Text = temp.Rows[0]["name_as_adhar"].ToString();
                    txt_dob_as_per_Aadhar.Text = temp.Rows[0]["dob_as_adhar"].ToString();
                    txt_pen.Text = temp.Rows[0]["PEN"].ToString();
                    txt_apaarId.Text = temp.Rows[0]["apaarId"].ToString();
                }
                // The student's saved stop is joined to its route so that both combo boxes can be
                // set from one row.
                DataTable dt = con.select("SELECT tran_student_stop.tran_student_stop_id, tran_student_stop.tran_stop_id, tran_stop_name.tran_route_id FROM (tran_student_stop INNER JOIN tran_stop_name ON tran_student_stop.tran_stop_id = tran_stop_name.tran_stop_id) WHERE(tran_student_stop.student_id =" + student_id + ")");
                if (dt.Rows.Count>0)
                {
                    // Route and stop are set in separate tries, so a value that cannot be parsed
                    // or selected for one still lets the other be tried.
                    try
                    {
                        cmb_route.SelectedValue = int.Parse(dt.Rows[0]["tran_route_id"].ToString());
                    }
                    catch { }
                    try
                    {
                        cmb_stop.SelectedValue = int.Parse(dt.Rows[0]["tran_stop_id"].ToString());

                    }
                    catch { }
                }
                else
                {
                    // A student without a saved stop gets the first route shown.
                    if (cmb_route.Items.Count > 0)
                    {
                        cmb_route.SelectedIndex = 0;
                    }
                }
            }
            else if (tabControl1.SelectedIndex == 5)
            {
                try
                {
                    // Loads links for all students, and get_status then picks the current
                    // student's links from them in memory.
                    DataTable dt = con.select("SELECT student_id, cla_id FROM student_classification_for_student");
                    fill_grids_category(dt);
                }
                catch { }
            }
        }
        /// <summary>
        /// Resets the previous-school tab to empty text and both dates to now, the state a student
        /// without a record shows.
        /// </summary>
        private void clear()
        {
            txt_disc_code.Text = string.Empty;
            txt_pre_school.Text = string.Empty;
            txt_add_line1.Text = string.Empty;
            txt_add_line2.Text = string.Empty;
            txt_pre_city.Text = string.Empty;
            txt_pre_taluko.Text = string.Empty;
            txt_pre_dist.Text = string.Empty;
            txt_pre_pincode.Text = string.Empty;
            txt_mobile.Text = string.Empty;
            txt_pre_email.Text = string.Empty;
            txt_enter_std.Text = string.Empty;
            txt_leave_std.Text = string.Empty;
            txt_pre_leave_reason.Text = string.Empty;
            txt_remark.Text = string.Empty;
            txt_tc_no.Text = string.Empty;
            txt_gr_no.Text = string.Empty;
            dtp_enter.Value = DateTime.Now;
            dtp_leave.Value = DateTime.Now;
        }
        /// <summary>
        /// Loads the student's pro_stud_pre_school row, if any, into the previous-school tab.
        /// </summary>
        private void fill_detail()
        {
            DataTable dt = con.select("SELECT dise_code, pre_school_name, add_line1, add_line2, city, taluko, dist, pin, mobile, email, sch_enter_date, sch_leave_date, sch_enter_std, sch_leave_std, gr_no, tc_no, leave_reason, remark FROM pro_stud_pre_school WHERE(student_id =" + student_id + ")");
            if (dt.Rows.Count > 0)
            {
                txt_disc_code.Text = dt.Rows[0]["dise_code"].ToString();
                txt_pre_school.Text = dt.Rows[0]["pre_school_name"].ToString();
                txt_add_line1.Text = dt.Rows[0]["add_line1"].ToString();
                txt_add_line2.Text = dt.Rows[0]["add_line2"].ToString();
                txt_pre_city.Text = dt.Rows[0]["city"].ToString();
                txt_pre_taluko.Text = dt.Rows[0]["taluko"].ToString();
                txt_pre_dist.Text = dt.Rows[0]["dist"].ToString();
                txt_pre_pincode.Text = dt.Rows[0]["pin"].ToString();
                txt_mobile.Text = dt.Rows[0]["mobile"].ToString();
                txt_pre_email.Text = dt.Rows[0]["email"].ToString();
                txt_enter_std.Text = dt.Rows[0]["sch_enter_std"].ToString();
                txt_leave_std.Text = dt.Rows[0]["sch_leave_std"].ToString();
                txt_gr_no.Text = dt.Rows[0]["gr_no"].ToString();
                txt_tc_no.Text = dt.Rows[0]["tc_no"].ToString();
                txt_pre_leave_reason.Text = dt.Rows[0]["leave_reason"].ToString();
                txt_remark.Text = dt.Rows[0]["remark"].ToString();
                // Null dates are skipped, so each picker keeps the current date that clear gave
                // it.
                if (dt.Rows[0]["sch_enter_date"] != DBNull.Value)
                {
                    dtp_enter.Value = Convert.ToDateTime(dt.Rows[0]["sch_enter_date"]);
                }
                if (dt.Rows[0]["sch_leave_date"] != DBNull.Value)
                {
                    dtp_leave.Value = Convert.ToDateTime(dt.Rows[0]["sch_leave_date"]);
                }
            }
        }
        /// <summary>
        /// Shows the newest parent record for the student, the one with the highest
        /// student_cont_id, or blanks the address fields and both lists when none exists.
        /// </summary>
        private void fill_parent_profile()
        {
            DataTable dt = con.select("SELECT TOP 1 add_line1, add_line2, city, taluko, dist, pin, mobile2, occupation_id, language_id FROM pro_student_prent WHERE(student_id =" + student_id + ")ORDER BY student_cont_id DESC");
            if (dt.Rows.Count > 0)
            {
                txt_add_line_1.Text = dt.Rows[0]["add_line1"].ToString();
                txt_add_line_2.Text = dt.Rows[0]["add_line2"].ToString();
                txt_f_city.Text = dt.Rows[0]["city"].ToString();
                txt_f_taluko.Text = dt.Rows[0]["taluko"].ToString();
                txt_dist.Text = dt.Rows[0]["dist"].ToString();
                txt_pin.Text = dt.Rows[0]["pin"].ToString();
                txt_mobile2.Text = dt.Rows[0]["mobile2"].ToString();
                // Selection is by stored id, which works because the lists were just refilled by
                // the tab handler.
                cmb_occupation.SelectedValue = dt.Rows[0]["occupation_id"];
                cmb_language.SelectedValue = dt.Rows[0]["language_id"];
            }
            else
            {
                // The chained assignment gives all seven boxes the empty string; index -1 leaves
                // both lists with nothing selected.
                txt_add_line_1.Text = txt_add_line_2.Text = txt_f_city.Text = txt_f_taluko.Text = txt_dist.Text = txt_pin.Text = txt_mobile2.Text = string.Empty;
                cmb_occupation.SelectedIndex = cmb_language.SelectedIndex = -1;
            }
        }
        /// <summary>
        /// the days present at the previous school, as pre_att of the student's first month in this year
        /// </summary>
        private void insert_attedance()
        {
            // Gujarati.Parse turns the box text into a decimal; if it throws, the method returns
            // before any row is changed.
            decimal pre_att;
            try
            {
                pre_att = Gujarati.Parse(txt_pre_school_att.Text);
            }
            catch
            {
                return;
            }
            // One condition, student plus the current row's year, limits every statement below.
            string where = " WHERE(student_id =" + student_id + ") AND (ac_year = '" + dataGridView1.CurrentRow.Cells[6].Value.ToString() + "')";
            DataTable dt = con.select("SELECT [month], [year] FROM attendance_std" + where + " ORDER BY [year], [month]");
            // Every row is zeroed first so that only one month carries the value and the SUM on
            // the attendance tab equals what was typed.
            con.update("UPDATE attendance_std SET pre_att = 0" + where);
            if (dt.Rows.Count > 0)
            {
                // Rows are sorted by year, then month, so the earliest month gets the value; with
                // months 11 and 12 of one year and 1 of the next, month 11 of the first year is
                // chosen.
                con.update("UPDATE attendance_std SET pre_att = " + pre_att + where + " AND ([month] =" + dt.Rows[0]["month"] + ") AND ([year] =" + dt.Rows[0]["year"] + ")");
            }
            else
            {
                // Without attendance rows, one is created for the current month and year with 0
                // days present, taking the standard and class from the student's student_gr row.
                con.insert("INSERT INTO attendance_std(student_id, std_id, class_id, [month], [year], ac_year, p_day, pre_att) SELECT student_id, current_std_id, sch_enter_class, " + DateTime.Now.Month + ", " + DateTime.Now.Year + ", '" + dataGridView1.CurrentRow.Cells[6].Value.ToString() + "', 0, " + pre_att + " FROM student_gr WHERE(student_id =" + student_id + ")");
            }
        }
        /// <summary>
        /// Moves focus from ctl by the stated direction, counting only tab-stop controls, entering
        /// nested containers and wrapping around at the ends.
        /// </summary>
        private bool SelectNextControl(Control ctl, bool forward)
        {
            return SelectNextControl(ctl, forward, true, true, true);
        }
        
    }
}
