/*
 * Builds and edits a marks grid for one subject. The grid's first row holds the maximum marks for
 * each assessment column, and each following row holds one student's marks, followed by a total
 * column and a scaled column. The caller must set std_id, cls_id, ac_year, fa_kram and fa_name
 * before the form is shown, and sub_id comes from the combo when Show is clicked. Show builds the
 * table on a BackgroundWorker while a modal progress dialog blocks the handler. While building, it
 * inserts any missing rows in result_fa_detail, result_fa_detail_total and result_report_fa, so
 * the later UPDATEs have a row to change. Edits recompute the row's total and scaled value, and
 * Save writes everything back with UPDATE statements on a second worker, using dts_value to map
 * grid columns from 3 onward to result_pravidhi_id.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Globalization;

namespace Talnero
{
    public partial class frm_result_fa : Form
    {
        #region DATA MEMBER...
        
        /// <summary>
        /// Modal dialog shown while a worker runs. The worker reads its Cancel flag after the work
        /// is done, and the field is set to null both after ShowDialog returns and in the completed
        /// handler.
        /// </summary>
        private progress_bar m_fmProgress = null;

        /// <summary>
        /// Helper used for every select, insert and update statement on this form.
        /// </summary>
        connection con = new connection();
        /// <summary>
        /// Built by add_column on the worker thread and bound to the grid only after the progress
        /// dialog has closed.
        /// </summary>
        DataTable filled_data = new DataTable();
        /// <summary>
        /// Set by the caller. It filters every query and is passed on to frm_result_pravidhi.
        /// </summary>
        public int fa_kram = 0;
        /// <summary>
        /// Used as the prefix of the total column's name and of the subject label text.
        /// </summary>
        public string fa_name = String.Empty;
        /// <summary>
        /// Set by CellEndEdit when a non-empty value is committed and cleared by Save. It is
        /// checked before a subject change, before opening the pravidhi dialog and on close.
        /// </summary>
        bool is_save = false;
        /// <summary>
        /// Only used in CellEnter to call language_default.
        /// </summary>
        frm_desing des = new frm_desing();
        
        #endregion

        #region FORM DELARATION...
        /// <summary>
        /// The background colour comes from the shared globel_variable setting.
        /// </summary>
        public frm_result_fa()
        {
            InitializeComponent();
            this.BackColor = globel_variable.frm_back_color;
        }
        #endregion
        #region DATA MEMBER
        /// <summary>
        /// Set by the caller. std is derived from it on Load.
        /// </summary>
        public Int32 std_id; //to store_standerd id;
        public Int32 std;
        /// <summary>
        /// Held as text but passed through sql_number, so it must parse as a number in the current
        /// culture.
        /// </summary>
        public String cls_id;
        /// <summary>
        /// Read from the combo in Show and in button1, before any worker uses it.
        /// </summary>
        Int32 sub_id;
        public string ac_year;
        public bool is_old;
        public bool is_col_visible_for_save = false;
        /// <summary>
        /// Rows of result_pravidhi_detail ordered by pravidhi_kram: row j feeds grid column j + 3.
        /// Column 0 is result_pravidhi_id, column 1 is the maximum marks and column 2 is
        /// pravidhi_kram.
        /// </summary>
        DataTable dts_value;
        /// <summary>
        /// The grid's bound table, captured on the UI thread so the save worker never reads the
        /// grid itself.
        /// </summary>
        DataTable dt_for_update;
        #endregion

        /// <summary>
        /// Fills the subject combo for std_id and derives std from it. Int32.Parse throws if the
        /// helper returns non-numeric text.
        /// </summary>
        private void frm_result_fa_Load(object sender, EventArgs e)
        {
            fill_combo fc = new fill_combo();
            fc.fill_subject_std9(cmb_subject, std_id);


            talnero_info si = new talnero_info();
            std = Int32.Parse(si.get_std_from_std_id(std_id.ToString()));
            // When is_old is set, button1 is hidden, so the pravidhi dialog cannot be opened from
            // this form.
            if (is_old)
            {
                button1.Visible = false;
            }
            else
            {
                button1.Visible = true;
            }
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal. For example
        /// O'Neil becomes O''Neil, and null becomes an empty string.
        /// </summary>
        private static string sql_text(string value)
        {
            return value == null ? String.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// Parses in the current culture and writes the number back in invariant form, so the SQL
        /// always uses '.' as the decimal separator. For example, under a culture that uses a
        /// decimal comma, "7,5" becomes "7.5". Empty text, which is also what DBNull gives, throws
        /// FormatException.
        /// </summary>
        private static string sql_number(object value)
        {
            return Decimal.Parse(value.ToString().Trim(), NumberStyles.Float, CultureInfo.CurrentCulture).ToString(CultureInfo.InvariantCulture);
        }

        #region is_gaun_sub() Method....
        /// <summary>
        /// Returns true when any sub_classification row has is_main_sub = 1 for the current sub_id
        /// and std_id. Each call runs a query, and the result selects the 30/10/5 multiplier and
        /// header used in add_column and in both scaling methods.
        /// </summary>
        private Boolean is_gaun_sub()
        {
            Boolean is_gaun_sub = false;
            DataTable dt_mukhy = con.select("SELECT is_main_sub, sub_id, std_id FROM sub_classification WHERE(is_main_sub = 1)AND (sub_id =" + sub_id + ") AND (std_id =" + std_id + ")");
            if (dt_mukhy.Rows.Count > 0)
            {
                is_gaun_sub = true;
            }
            return is_gaun_sub;
        }
        #endregion
        /// <summary>
        /// Columns are cleared first so the previous subject's column layout is not kept when the
        /// new table is bound.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (dataGridView1.Rows.Count > 0)
            { 
                dataGridView1.Columns.Clear();
            }
            if (cmb_subject.SelectedIndex >= 0)
            {
                 // Must be assigned before RunWorkerAsync, because add_column reads sub_id on the
                 // worker thread.
                 sub_id = Int32.Parse(cmb_subject.SelectedValue.ToString());
                //********************PROGRESS BAR

                 BackgroundWorker bw = new BackgroundWorker();
                 // The completed handler hides the dialog, which ends ShowDialog so this handler
                 // can continue with the finished table.
                 bw.DoWork += new DoWorkEventHandler(bw_DoWork);
                 bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
                 m_fmProgress = new progress_bar();
                 // The worker starts before ShowDialog blocks. Its completion is raised on the UI
                 // thread through the dialog's message loop.
                 bw.RunWorkerAsync();
                 m_fmProgress.ShowDialog(this);
                 m_fmProgress = null;
                //********************PROGRESS BAR

                lbl_subname.Text = fa_name + ": " + cmb_subject.Text.ToString();
                // Binding must come first, because give_column_name and column_width index the
                // generated columns. give_column_name also needs the dts_value set by add_column.
                dataGridView1.DataSource = filled_data;
                give_column_name(dts_value);
                column_width();
            }
            else
            {
                MessageBox.Show("Please Select Subject...");
            }
        }
       
        /// <summary>
        /// Fixes the layout. Column 0 (student_id) is hidden, roll number and name are read-only
        /// and the name is frozen. Row 0 (maximum marks) is tinted, read-only and frozen, and the
        /// last two columns (total and scaled) are read-only. The table always has row 0 and at
        /// least five columns, which these indexes rely on.
        /// </summary>
        private void column_width()
        {
            dataGridView1.Columns[0].Visible = false;
            dataGridView1.Columns[1].ReadOnly = true;
            dataGridView1.Columns[2].ReadOnly = true;
            dataGridView1.Columns[2].Frozen = true;

            dataGridView1.Rows[0].DefaultCellStyle.BackColor = Color.PeachPuff;
            dataGridView1.Rows[0].ReadOnly = true;
            dataGridView1.Rows[0].Frozen = true;
            dataGridView1.Columns[dataGridView1.Columns.Count-2].ReadOnly =true;
            dataGridView1.Columns[dataGridView1.Columns.Count-1].ReadOnly = true;
            dataGridView1.Columns[dataGridView1.Columns.Count - 2].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridView1.Columns[dataGridView1.Columns.Count - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            
            for (int i = 0; i < dataGridView1.Columns.Count; i++)
            {
                // Headers of the three fixed columns and the last two get 14 pt, and assessment
                // headers get 12 pt. For example, with 7 columns, indexes 0, 1, 2, 5 and 6 are
                // large and 3 and 4 are small.
                if (i >=0 && i <= 2 || i >= dataGridView1.ColumnCount - 2)
                {
                    dataGridView1.Columns[i].HeaderCell.Style.Font = new Font("Times New Roman", 14, FontStyle.Bold);
                }
                else
                {
                    dataGridView1.Columns[i].HeaderCell.Style.Font = new Font("Times New Roman", 12, FontStyle.Bold);
                }
                dataGridView1.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                // Every column except the name is centred, and assessment columns (3 to Count - 3)
                // are fixed at 40 px wide while the name column autosizes.
                if (i != 2)
                {
                    dataGridView1.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    if (i >= 3  && i < dataGridView1.Columns.Count-2)
                    {
                        dataGridView1.Columns[i].Width = 40;
                    }
                }
                else
                {
                    dataGridView1.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                }
            }

            // Sets a font on each cell: 14 pt for the name column and 11 pt for all others.
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                for (int j = 0; j < dataGridView1.Columns.Count; j++)
                {
                    if (j == 2)
                    {
                        dataGridView1[j, i].Style.Font = new Font("Times New Roman", 14, FontStyle.Bold);
                    }
                    else
                    {
                        dataGridView1[j, i].Style.Font = new Font("Times New Roman", 11, FontStyle.Bold);
                    }
                }
            }
            // Row 0's name cell holds the label set in give_column_name. Right alignment places it
            // next to the maximum-mark values.
            dataGridView1[2, 0].Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        #region give_column_name Method
        /// <summary>
        /// Gives each assessment column j = 3 + i the pravidhi_kram of dts row i. The order matches
        /// add_column because both walk the same table. CellMouseMove later reads this header text
        /// back as pravidhi_kram to look up the tooltip.
        /// </summary>
        private void give_column_name(DataTable dts)
        {
            Int32 j = 3;
            dataGridView1.Columns[0].HeaderText = "id";
            dataGridView1.Columns[1].HeaderText = "રોલ નં.";
            dataGridView1.Columns[2].HeaderText = "વિદ્યાર્થીનું નામ";


            for (int i = 0; i < dts.Rows.Count; i++)
            {
                dataGridView1.Columns[j].HeaderText = dts.Rows[i][2].ToString();
                j++;
            }
            dataGridView1[2, 0].Value = "વધુમાં વધુ ગુણ";
        }
        #endregion

        #region report_insert() Method...
        /// <summary>
        /// Skips row 0 and makes sure each student has a result_report_fa row for this std, class,
        /// subject, year and fa_kram, so fill_report_data's UPDATE has a row to change. It runs one
        /// SELECT per student.
        /// </summary>
        private void report_insert(DataTable dat)
        {
            for (int i = 1; i < dat.Rows.Count; i++)
            {
                DataTable dt = con.select("SELECT student_id, std_id, cls_id, sub_id, ac_year FROM result_report_fa WHERE(student_id =" + sql_number(dat.Rows[i][0]) + ") AND (std_id =" + std_id + ") AND (cls_id =" + sql_number(cls_id) + ") AND (sub_id =" + sub_id + ") AND (ac_year = '" + sql_text(ac_year) + "')AND (fa_kram = " + fa_kram + ")");
                if (dt.Rows.Count <= 0)
                {
                    con.insert("INSERT INTO result_report_fa (student_id, std_id, cls_id, sub_id, ac_year,fa_kram) VALUES(" + sql_number(dat.Rows[i][0]) + "," + std_id + "," + sql_number(cls_id) + "," + sub_id + ", '" + sql_text(ac_year) + "'," + fa_kram + ")");
                }
            }
        }
        #endregion

        #region add_column() Method...
        /// <summary>
        /// Builds the grid table: columns "0" to "2", one column per pravidhi detail row named by
        /// its own index, then the total and scaled columns. Row 0 holds the maximum marks. The
        /// student rows are then filled from the database and the placeholder rows are inserted.
        /// Untyped columns hold strings.
        /// </summary>
        public DataTable add_column()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("0");
            dt.Columns.Add("1");
            dt.Columns.Add("2");
            //********************ADD RESULT PRAVIDHI DETAIL
            DataTable dts = con.select("SELECT result_pravidhi_id, pravidhi_max_marks, pravidhi_kram, std_id, clas_id, ac_year, sub_id, fa_kram FROM result_pravidhi_detail WHERE(ac_year = '" + sql_text(ac_year) + "') AND (sub_id =" + sub_id + ") AND (fa_kram =" + fa_kram + ") AND (clas_id =" + sql_number(cls_id) + ") AND (std_id =" + std_id + ") ORDER BY pravidhi_kram");
            if (dts.Rows.Count > 0)
            {
                // Starting at 3 makes each column's name equal its position, for example three
                // detail rows give columns "3", "4" and "5".
                for (int i = 3; i < dts.Rows.Count + 3; i++)
                {
                    dt.Columns.Add(i.ToString());
                }
            }
            // Kept for give_column_name and update_data, which must use the same column order.
            dts_value = dts;
            dt.Columns.Add(fa_name + " કુલ");
                // Header choice: is_gaun_sub true with std_id 60 gives 30%, false with std_id 60
                // gives 10%, and anything else gives 5%. These must stay in step with the
                // multipliers in get_divison_for_dt and get_divison_index.
                if (is_gaun_sub())
                {
                    if (std_id == 60)
                    {
                        dt.Columns.Add("30%");
                    }
                    else
                    {
                        dt.Columns.Add("5%");
                    }
                }
                else
                {
                    if (std_id == 60)
                    {
                        dt.Columns.Add("10%");
                    }
                    else
                    {
                        dt.Columns.Add("5%");
                    }                    
                }
            // Row 0 only gets an empty column 0 here, and its other cells are filled below.
            dt.Rows.Add("");
            //for full marks
            Int32 total = 0;
            // With no detail rows, row 0's total and scaled cells stay empty, and scaling then
            // falls back to "0" for every student.
            if (dts.Rows.Count > 0)
            {
                for (int i = 0; i < dts.Rows.Count; i++)
                {
                    dt.Rows[0][i + 3] = dts.Rows[i][1].ToString();
                    // A maximum mark that is not an integer is shown but left out of the total.
                    // For example, "10", "20" and "x" give a total of 30.
                    try
                    {
                        total = Int32.Parse(dts.Rows[i][1].ToString()) + total;
                    }
                    catch
                    { }
                }
                dt.Rows[0][dt.Columns.Count - 2] = total.ToString();

                if (is_gaun_sub())
                {
                    if (std_id == 60)
                    {
                        dt.Rows[0][dt.Columns.Count - 1] = "30";
                    }
                    else
                    {
                        dt.Rows[0][dt.Columns.Count - 1] = "5";
                    }
                }
                else
                {
                    if (std_id == 60)
                    {
                        dt.Rows[0][dt.Columns.Count - 1] = "10";
                    }
                    else
                    {
                        dt.Rows[0][dt.Columns.Count - 1] = "5";
                    }
                }
            }
            //****************END ADD RESULT PRAVIDHI DETAIL
            DataTable dtc = new DataTable();
            // Students enrolled in this class, standard and year, with the three name parts joined
            // by spaces through the & operator. Rows are ordered by is_leave descending, then by
            // roll number.
            dtc = con.select("SELECT DISTINCT jatwari.student_id, jatwari.roll_no, student_gr.sirname & ' ' & student_gr.student_name & ' ' & student_gr.father_name AS Expr1,student_gr.is_leave FROM(student_gr INNER JOIN jatwari ON student_gr.student_id = jatwari.student_id) WHERE(jatwari.class_id =" + sql_number(cls_id) + ") AND (jatwari.std_id =" + std_id + ") AND (jatwari.ac_year = '" + sql_text(ac_year) + "')ORDER BY student_gr.is_leave DESC, jatwari.roll_no");
            DataView view = new DataView(dtc);
            // DISTINCT covers all four columns, so one student_id can still appear more than once,
            // for example with two roll numbers. ToTable(true, ...) keeps each id once in
            // first-seen order, and the inner loop takes the first matching row, so each student
            // gets exactly one row.
            DataTable student_info = view.ToTable(true, "student_id");
            for (int i = 0; i < student_info.Rows.Count; i++ )
            {
                for(int j=0;j<dtc.Rows.Count;j++)
                {
                    if(dtc.Rows[j][0].ToString().Trim() == student_info.Rows[i][0].ToString().Trim())
                    {
                        dt.Rows.Add(dtc.Rows[j][0].ToString(), dtc.Rows[j][1].ToString(), dtc.Rows[j][2].ToString());
                        break;
                    }
                }
            }
         
            // Must run after the student rows exist. report_insert then runs over the same rows.
            fill_reulst_data(dt,dts);
            report_insert(dt);
            return dt;
        }
        #endregion
        #region FILL_REULST_DATA()
        /// <summary>
        /// Runs on the worker thread. It inserts missing detail and total rows, reloads marks into
        /// the grid table, then computes totals and scaled values in that order.
        /// </summary>
        private void fill_reulst_data(DataTable dt, DataTable dts)
        {
            //*********TABLE****
            DataTable result_fa_detail = con.select("SELECT student_id, std_id, result_pravidhi_id, cls_id, marks, ac_year, fa_kram, sub_id FROM result_fa_detail WHERE(ac_year = '" + sql_text(ac_year) + "')AND(std_id =" + std_id + ")AND(fa_kram =" + fa_kram + ")AND(sub_id=" + sub_id + ")");
            DataTable result_fa_detail_total = con.select("SELECT student_id, std_id,cls_id,ac_year, fa_kram, sub_id FROM result_fa_detail_total WHERE(ac_year = '" + sql_text(ac_year) + "')AND(cls_id =" + sql_number(cls_id) + ")AND(std_id =" + std_id + ") AND (fa_kram =" + fa_kram + ")AND(sub_id=" + sub_id + ")");

            // Both lookup tables are loaded once and searched in memory with DataTable.Select. For
            // example, the filter reads "(student_id =12)AND(result_pravidhi_id=4)".
            string exp = "";
            for (int i = 1; i < dt.Rows.Count; i++)
            {
                for (int j = 0; j < dts.Rows.Count; j++)
                {
                    exp = "(student_id =" + dt.Rows[i][0].ToString() + ")AND(result_pravidhi_id=" + dts.Rows[j][0].ToString() + ")";
                    DataRow[] dr_result_fa_detail = result_fa_detail.Select(exp);
                    if (dr_result_fa_detail.Length <= 0)
                    {
                        // The new row has no marks, so the reload below leaves that cell as an
                        // empty string.
                        con.insert("INSERT INTO result_fa_detail (student_id, std_id, result_pravidhi_id, cls_id, ac_year, fa_kram, sub_id) VALUES(" + sql_number(dt.Rows[i][0]) + "," + std_id + "," + sql_number(dts.Rows[j][0]) + "," + sql_number(cls_id) + ", '" + sql_text(ac_year) + "'," + fa_kram + "," + sub_id + ")");
                    }
                }
                DataRow[] dr_result_fa_detail_total = result_fa_detail_total.Select("(student_id =" + dt.Rows[i][0].ToString() + ")");
                if (dr_result_fa_detail_total.Length <= 0)
                {
                    con.insert("INSERT INTO result_fa_detail_total (student_id, std_id,cls_id, ac_year, fa_kram, sub_id) VALUES(" + sql_number(dt.Rows[i][0]) + "," + std_id + "," + sql_number(cls_id) + ", '" + sql_text(ac_year) + "'," + fa_kram + "," + sub_id + ")");
                }
            }
            //for total and division
            DataTable marks_value = con.select("SELECT marks,student_id,result_pravidhi_id FROM result_fa_detail WHERE(std_id =" + std_id + ") AND(cls_id =" + sql_number(cls_id) + ") AND (ac_year = '" + sql_text(ac_year) + "') AND (fa_kram =" + fa_kram + ") AND (sub_id =" + sub_id + ")");

           //total
            for (int i = 1; i < dt.Rows.Count; i++)
            {
                // data advances once per detail row whether or not a mark is found, so column j +
                // 3 always lines up with dts row j.
                Int32 data = 3;
                for (int j = 0; j < dts.Rows.Count; j++)
                {
                    String pravidhi_id = dts.Rows[j][0].ToString();
                    DataRow[] dr_value = marks_value.Select("(student_id =" + dt.Rows[i][0].ToString() + ")AND(result_pravidhi_id =" + pravidhi_id + ")");
                    if (dr_value.Length > 0)
                    {
                        // If several rows match, the last one's marks are kept.
                        foreach (DataRow dr_in in dr_value)
                        {
                            dt.Rows[i][data] = dr_in[0].ToString();
                        }
                    }
                    data++;
                }
            }
            // total must run first, because scaling reads the total column.
            total(dt, dts);
            get_divison_for_dt(dt);
         
        }
        #endregion
        #region get_divison_for_dt
        /// <summary>
        /// Scaled value = multiplier × student total ÷ row 0 total, rounded to one decimal away
        /// from zero. The multiplier is 30 when is_gaun_sub is true and std_id is 60, 10 when it is
        /// false and std_id is 60, and 5 otherwise. For example, multiplier 5, total 37 and maximum
        /// 45 give 185 / 45 = 4.11, so 4.1.
        /// </summary>
        private void get_divison_for_dt(DataTable main)
        {
            for (int i = 1; i < main.Rows.Count; i++)
            {
                try
                {
                    // is_gaun_sub runs a query on each pass, so this means one database round trip
                    // per student.
                    if (is_gaun_sub())
                    {
                        if (std_id == 60)
                        {
                            main.Rows[i][main.Columns.Count - 1] = Math.Round((Decimal)(30 * Int32.Parse(main.Rows[i][main.Columns.Count - 2].ToString())) / (Decimal)Int32.Parse(main.Rows[0][main.Columns.Count - 2].ToString()), 1, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            main.Rows[i][main.Columns.Count - 1] = Math.Round((Decimal)(5 * Int32.Parse(main.Rows[i][main.Columns.Count - 2].ToString())) / (Decimal)Int32.Parse(main.Rows[0][main.Columns.Count - 2].ToString()), 1, MidpointRounding.AwayFromZero);
                        }
                    }
                    else
                    {
                        if (std_id == 60)
                        {
                            main.Rows[i][main.Columns.Count - 1] = Math.Round((Decimal)(10 * Int32.Parse(main.Rows[i][main.Columns.Count - 2].ToString())) / (Decimal)Int32.Parse(main.Rows[0][main.Columns.Count - 2].ToString()), 1, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            main.Rows[i][main.Columns.Count - 1] = Math.Round((Decimal)(5 * Int32.Parse(main.Rows[i][main.Columns.Count - 2].ToString())) / (Decimal)Int32.Parse(main.Rows[0][main.Columns.Count - 2].ToString()), 1, MidpointRounding.AwayFromZero);
                        }
                    }
                }
                catch
                {
                    // A non-integer total or a zero or empty maximum throws, and the student's
                    // scaled value becomes "0". The inner try also covers that assignment.
                    try
                    {
                        main.Rows[i][main.Columns.Count - 1] = "0";
                       
                    }
                    catch
                    { }
                }
            }
        }
        #endregion
        #region total Method....
        /// <summary>
        /// Sums columns 3 to Count - 3 of each student row and skips blank cells. A cell holding
        /// non-numeric text makes Int32.Parse throw, and this method does not catch it.
        /// </summary>
        private void total(DataTable main_dt, DataTable sub_dt)
        {
            for (int i = 1; i < main_dt.Rows.Count; i++)
            {
                Int32 total_value = 0;
                for (int j = 3; j < main_dt.Columns.Count-2; j++)
                {
                    if(main_dt.Rows[i][j].ToString().Trim() != "")
                    total_value = Int32.Parse(main_dt.Rows[i][j].ToString().Trim()) + total_value;
                }
                // The integer is stored in a string column, so 37 becomes "37".
                main_dt.Rows[i][main_dt.Columns.Count - 2] = total_value;
            }
        }
        #endregion
        /// <summary>
        /// Worker thread: builds the table without touching any control. The dialog it checks is
        /// the one assigned before RunWorkerAsync.
        /// </summary>
        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            filled_data = add_column();
            if (m_fmProgress.Cancel)
            {
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Shared by both workers. Hiding the dialog returns control to the ShowDialog call in Show
        /// or Save.
        /// </summary>
        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (m_fmProgress != null)
            {
                m_fmProgress.Hide();
                m_fmProgress = null;
            }

            if (e.Error != null)
            {
            }
            else if (e.Cancelled)
            {
            }
        }
        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Offers to save unsaved edits, opens frm_result_pravidhi modally with the current
        /// context, then runs Show again so the grid is rebuilt from the database after the dialog
        /// closes.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (cmb_subject.SelectedIndex >= 0)
            {
                if (is_save)
                {
                    DialogResult dr = MessageBox.Show("Do you wan to Save the changes ?", "Save", System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dr == DialogResult.Yes)
                    {
                        btn_save_Click(sender, e);
                    }
                }
                    frm_result_pravidhi frp = new frm_result_pravidhi();
                    frp.sub_id = Int32.Parse(cmb_subject.SelectedValue.ToString());
                    frp.std_id = std_id;
                    frp.cls_id = cls_id;
                    frp.fa_kram = fa_kram;
                    frp.ac_year = ac_year;
                    frp.ShowDialog();
                    button2_Click(sender, e);
            }
            else
            {
                MessageBox.Show("Please Select Subject...");
                cmb_subject.Focus();
            }
        }

        private void panel3_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// For editable rows past the roll-number column, input is capped at 3 characters and the
        /// cell turns white. The cast assumes the text box cells that a bound table generates.
        /// </summary>
        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > 1)
            {
                if (!dataGridView1.CurrentRow.ReadOnly)
                {
                    DataGridViewTextBoxCell tb = ((DataGridViewTextBoxCell)dataGridView1.CurrentCell);
                    tb.MaxInputLength = 3;
                    tb.Style.BackColor = Color.White;
                    des.language_default();
                }
            }
        }
        /// <summary>
        /// Applies the same formula as get_divison_for_dt to one grid row after an edit, with the
        /// same multipliers. Any parse or divide failure writes "0".
        /// </summary>
        private void get_divison_index(Int32 row_index)
        {
            try
            {
                if (is_gaun_sub())
                {
                    if (std_id == 60)
                    {
                        dataGridView1.Rows[row_index].Cells[dataGridView1.ColumnCount - 1].Value = Math.Round((Decimal)(30 * Int32.Parse(dataGridView1.Rows[row_index].Cells[dataGridView1.ColumnCount - 2].Value.ToString())) / (Decimal)Int32.Parse(dataGridView1.Rows[0].Cells[dataGridView1.ColumnCount - 2].Value.ToString()), 1, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        dataGridView1.Rows[row_index].Cells[dataGridView1.ColumnCount - 1].Value = Math.Round((Decimal)(5 * Int32.Parse(dataGridView1.Rows[row_index].Cells[dataGridView1.ColumnCount - 2].Value.ToString())) / (Decimal)Int32.Parse(dataGridView1.Rows[0].Cells[dataGridView1.ColumnCount - 2].Value.ToString()), 1, MidpointRounding.AwayFromZero);
                    }
                }
                else
                {
                    if (std_id == 60)
                    {
                        dataGridView1.Rows[row_index].Cells[dataGridView1.ColumnCount - 1].Value = Math.Round((Decimal)(10 * Int32.Parse(dataGridView1.Rows[row_index].Cells[dataGridView1.ColumnCount - 2].Value.ToString())) / (Decimal)Int32.Parse(dataGridView1.Rows[0].Cells[dataGridView1.ColumnCount - 2].Value.ToString()), 1, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        dataGridView1.Rows[row_index].Cells[dataGridView1.ColumnCount - 1].Value = Math.Round((Decimal)(5 * Int32.Parse(dataGridView1.Rows[row_index].Cells[dataGridView1.ColumnCount - 2].Value.ToString())) / (Decimal)Int32.Parse(dataGridView1.Rows[0].Cells[dataGridView1.ColumnCount - 2].Value.ToString()), 1, MidpointRounding.AwayFromZero);
                    }
                }

            }
            catch
            {
                dataGridView1.Rows[row_index].Cells[dataGridView1.Columns.Count - 1].Value = "0";
            }
        }
        /// <summary>
        /// Only editable student rows and columns past the name are handled. EditedFormattedValue
        /// is read because the typed text may not be committed yet when the cell is left.
        /// </summary>
        private void dataGridView1_CellLeave(object sender, DataGridViewCellEventArgs e)
        {

            if (!dataGridView1.CurrentRow.ReadOnly)
            {
                if (e.ColumnIndex > 2 && e.RowIndex >= 1)
                {
                    Int32 columns_count = dataGridView1.ColumnCount;
                    Int32 total = 0;
                    if (dataGridView1.CurrentCell.EditedFormattedValue.ToString().ToUpper() != "")
                    {
                        // The cell's text is replaced by the result of Gujarati.Parse before the
                        // total is recomputed.
                        dataGridView1.CurrentCell.Value = Gujarati.Parse(dataGridView1.CurrentCell.EditedFormattedValue.ToString().ToUpper()).ToString();
                        // The loop below runs up to Count - 2 inclusive, which is the total cell
                        // itself. Resetting it to "0" keeps the old total from being added in.
                        dataGridView1.CurrentRow.Cells[columns_count - 2].Value = "0";
                        //*******UPDATE MARKS.
                        for (int i = 3; i <= columns_count - 2; i++)
                        {
                            if (dataGridView1.CurrentRow.Cells[i].Value.ToString() != "")
                            {
                                try
                                {
                                    total = (Int32.Parse(Gujarati.Parse(dataGridView1.CurrentRow.Cells[i].Value.ToString()).ToString())) + total;
                                }
                                catch
                                { }
                            }
                        }
                        dataGridView1.CurrentRow.Cells[columns_count - 2].Value = total.ToString();
                        
                            // The scaled value is refreshed from the new total and row 0's
                            // maximum.
                            get_divison_index(dataGridView1.CurrentRow.Index);
                      
                    }
                }
            }


        }
        /// <summary>
        /// Runs on the save worker. For each student, each non-empty mark is written to its
        /// result_fa_detail row, matched by all key fields plus result_pravidhi_id. Blank cells are
        /// skipped, so existing marks are not cleared. The scaled value then goes to
        /// result_fa_detail_total.per.
        /// </summary>
        private void update_data(DataTable main_data, DataTable sub_data)
        {
            for (int i = 1; i < main_data.Rows.Count; i++)
            {
                Int32 data = 3;
                for (int j = 0; j < sub_data.Rows.Count; j++)
                {
                    String result_pbravidhi_id = sub_data.Rows[j][0].ToString();
                    String result_fa_detail = string.Empty;
                    if (main_data.Rows[i][data].ToString() != "")
                    {
                        result_fa_detail = "UPDATE result_fa_detail SET marks=" + sql_number(main_data.Rows[i][data]) + " WHERE(result_fa_detail.std_id =" + std_id + ") AND (result_fa_detail.cls_id =" + sql_number(cls_id) + ") AND (result_fa_detail.ac_year = '" + sql_text(ac_year) + "') AND (result_fa_detail.fa_kram =" + fa_kram + ")AND(result_fa_detail.student_id =" + sql_number(main_data.Rows[i][0]) + ") AND (result_fa_detail.sub_id =" + sub_id + ") AND (result_fa_detail.result_pravidhi_id =" + sql_number(result_pbravidhi_id) + ")";
                        con.update(result_fa_detail);
                    }
                    data++;
                }
                // sql_number needs a number here, which the scaling methods supply as a value or
                // "0".
                String result_fa_detail_total = "UPDATE result_fa_detail_total SET per=" + sql_number(main_data.Rows[i][main_data.Columns.Count - 1]) + " WHERE(std_id =" + std_id + ") AND (cls_id =" + sql_number(cls_id) + ") AND (ac_year = '" + sql_text(ac_year) + "') AND (fa_kram =" + fa_kram + ") AND (student_id =" + sql_number(main_data.Rows[i][0]) + ") AND (sub_id =" + sub_id + ")";
                con.update(result_fa_detail_total);
            }
            fill_report_data(main_data,sub_data);
        }

        /// <summary>
        /// Builds one UPDATE per student that sets fa_1, fa_2 and so on to the mark text in column
        /// order, then total and out_of_10. For example, marks 8 and blank give "SET fa_1 =
        /// '8',fa_2 = '',total=...". Each fa_ part ends in a comma so that total can follow it.
        /// </summary>
        private void fill_report_data(DataTable main_data, DataTable sub_data)
        {
            //UPDate
            for (int i = 1; i < main_data.Rows.Count; i++)
            {
                Int32 fa_code = 1;
                Int32 column_data = 3;
                Int32 fa_banner;
                String command = "UPDATE result_report_fa SET ";
                for (int j = 0; j < sub_data.Rows.Count; j++)
                {
                    fa_banner = 1;
                    if (fa_banner <= 10)
                    {
                        String total_value = string.Empty;
                        if (main_data.Rows[i][column_data].ToString() != String.Empty)
                        {
                            total_value = main_data.Rows[i][column_data].ToString().Trim();
                        }
                        command = command + "fa_" + fa_code + " = '" + sql_text(total_value) + "',";
                        fa_code++;
                        column_data++;
                        
                    }
                   
                   
                    
                }
                
                // For std_id 60, the scaled value is rounded to a whole number away from zero, so
                // 27.5 becomes 28. Other standards round to 2 decimals with Math.Round's default
                // to-even mode.
                if (std_id == 60)
                { command = command + "total=" + sql_number(main_data.Rows[i][main_data.Columns.Count - 2]) + ",out_of_10=" + Math.Round(double.Parse(main_data.Rows[i][main_data.Columns.Count - 1].ToString()), 0, MidpointRounding.AwayFromZero) + " WHERE(result_report_fa.student_id =" + sql_number(main_data.Rows[i][0]) + ") AND (result_report_fa.std_id =" + std_id + ") AND (result_report_fa.cls_id =" + sql_number(cls_id) + ")AND (result_report_fa.sub_id =" + sub_id + ") AND (result_report_fa.ac_year = '" + sql_text(ac_year) + "')AND (result_report_fa.fa_kram=" + fa_kram + ")"; }
                else
                { command = command + "total=" + sql_number(main_data.Rows[i][main_data.Columns.Count - 2]) + ",out_of_10=" + Math.Round(double.Parse(main_data.Rows[i][main_data.Columns.Count - 1].ToString()) ,2) + " WHERE(result_report_fa.student_id =" + sql_number(main_data.Rows[i][0]) + ") AND (result_report_fa.std_id =" + std_id + ") AND (result_report_fa.cls_id =" + sql_number(cls_id) + ")AND (result_report_fa.sub_id =" + sub_id + ") AND (result_report_fa.ac_year = '" + sql_text(ac_year) + "')AND (result_report_fa.fa_kram=" + fa_kram + ")"; }
                
                
                con.update(command);
            }
        }
        /// <summary>
        /// Save worker: uses the table captured in btn_save_Click and the dts_value from the last
        /// Show.
        /// </summary>
        private void bw_DoWork1(object sender, DoWorkEventArgs e)
        {
            update_data(dt_for_update, dts_value);
            if (m_fmProgress.Cancel)
            {
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Captures the bound table on the UI thread and clears is_save before the worker starts.
        /// It then blocks on the same modal progress pattern as Show.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            if (dataGridView1.Rows.Count > 0)
            {
                dt_for_update = (DataTable)dataGridView1.DataSource;
                 if( dataGridView1.Columns[dataGridView1.Columns.Count - 1].Visible) { is_col_visible_for_save = true;}else{ is_col_visible_for_save = false;}
                is_save = false;
                BackgroundWorker bw = new BackgroundWorker();
                bw.DoWork += new DoWorkEventHandler(bw_DoWork1);
                bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
                m_fmProgress = new progress_bar();
                bw.RunWorkerAsync();
                m_fmProgress.ShowDialog(this);
                m_fmProgress = null;
            }
        }

        #region DATAGRID EVENT MOUSE OVER
        /// <summary>
        /// Over an assessment column header, the header text is used as pravidhi_kram to look up
        /// the pravidhi name, which is shown as the tooltip. This runs one query on every mouse
        /// move over such a header. On a failure the tooltip is blank, and elsewhere it is cleared.
        /// </summary>
        private void dataGridView1_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex == -1 && e.ColumnIndex > 2 && e.ColumnIndex < dataGridView1.ColumnCount - 2)
            {
                try
                {
                    string kram = dataGridView1.Columns[e.ColumnIndex].HeaderText.ToString().Trim();
                    
                    DataTable dt_pravidhi_name = con.select("SELECT result_pravidhi.pravidhi_name FROM (result_pravidhi_detail INNER JOIN result_pravidhi ON result_pravidhi_detail.pravidhi_id = result_pravidhi.pravidhi_id) WHERE(result_pravidhi_detail.pravidhi_kram =" + sql_number(kram) + ") AND (result_pravidhi_detail.std_id =" + std_id + ") AND (result_pravidhi_detail.clas_id =" + sql_number(cls_id) + ") AND(result_pravidhi_detail.ac_year = '" + sql_text(ac_year) + "') AND (result_pravidhi_detail.sub_id =" + sub_id + ") AND (result_pravidhi_detail.fa_kram =" + fa_kram + ")");
                    if (dt_pravidhi_name.Rows.Count > 0)
                    {
                        toolTip1.SetToolTip(dataGridView1, dt_pravidhi_name.Rows[0][0].ToString() + "    ");
                    }
                }
                catch
                {
                    toolTip1.SetToolTip(dataGridView1, "  ");
                }
            }
            else
            {
                toolTip1.SetToolTip(dataGridView1, "");
            }
        }
        #endregion

        /// <summary>
        /// Rejects a value greater than row 0's maximum for that column and keeps focus in the
        /// cell. Parse failures, such as empty text or a non-numeric maximum, are swallowed, so the
        /// value passes.
        /// </summary>
        private void dataGridView1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
           
            if(!dataGridView1.CurrentRow.ReadOnly)
            {
                try
                {
                    if (int.Parse(e.FormattedValue.ToString()) > int.Parse(dataGridView1.Rows[0].Cells[e.ColumnIndex].Value.ToString()))
                    {
                        MessageBox.Show("Maximum Marks " + dataGridView1.Rows[0].Cells[e.ColumnIndex].Value.ToString());
                        e.Cancel = true;
                    }
                }
                catch
                {
                }
          
            }
        }
        /// <summary>
        /// Allows only digits and backspace. char.IsDigit accepts any Unicode decimal digit, not
        /// only ASCII.
        /// </summary>
        private void EditingControl_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
            {
                e.Handled = true;
            }

        }
        /// <summary>
        /// The key filter is attached only while a student row is being edited.
        /// </summary>
        private void dataGridView1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {

            if (!dataGridView1.CurrentRow.ReadOnly)
            {
                e.Control.KeyPress += new KeyPressEventHandler(EditingControl_KeyPress);
            }
        }

        /// <summary>
        /// Shown for every grid data error without checking e.Exception. It takes the place of the
        /// grid's default error dialog.
        /// </summary>
        private void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("રોલ નંબર English માં એન્ટર કરો\n English માં એન્ટર કરવા માટે ટાઈપની ભાષા ગુજરાતી પર ક્લિક કરો...");
        }

        /// <summary>
        /// A committed non-empty value is passed through Gujarati.Parse and marks the grid as
        /// unsaved.
        /// </summary>
        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if(dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() != String.Empty)
            {
                dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Gujarati.Parse(dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());
                is_save = true;
            }
        }

        /// <summary>
        /// Offers to save before closing. The save blocks on its progress dialog, and closing is
        /// never cancelled.
        /// </summary>
        private void frm_result_fa_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (is_save)
            {
                DialogResult dr = MessageBox.Show("Do you wan to Save the changes ?", "Save",System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
                if(dr == DialogResult.Yes)
                {
                    btn_save_Click(sender, e);
                }
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Offers to save as soon as the subject combo gets focus, so the edits are written before
        /// another subject can be shown.
        /// </summary>
        private void cmb_subject_Enter(object sender, EventArgs e)
        {
            if (is_save)
            {
                DialogResult dr = MessageBox.Show("Do you wan to Save the changes ?", "Save", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    btn_save_Click(sender, e);
                }
            }
        }
    }
}
