/*
 * Builds school head-count reports as a caste-by-sex grid of counts (dataGridView2), and lists the
 * students behind any count when its cell is clicked (dataGridView1). The Search click (button4)
 * first runs check_std_selected_for_present, which rebuilds the std and class filter strings from
 * the checked lists. It then assembles a grouped SQL query from the shared fragment builders
 * (reg_from, att_from, regular_from, enter_from, age_where), and show_count spreads the resulting
 * rows over the grid. A cell click copies the clicked cell, dates and academic year into fields
 * and starts a BackgroundWorker. Its bw_DoWork_all turns the cell into a caste code and sex and
 * fills dt_register, which the completion handler binds while a modal progress form is shown. A
 * click therefore relies on state that the previous Search for the same report left in the fields,
 * and for report 6 on the dts table it computed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;
namespace Talnero
{
    public partial class frm_report_search : Form
    {
        /// <summary>
        /// Shared dialog for every validation prompt: each failure sets msg.msg and then shows it
        /// modally, which blocks until it is dismissed.
        /// </summary>
        msg_box msg = new msg_box();
        /// <summary>
        /// Every query in this form goes through con.select, which returns a DataTable.
        /// Academic-year text is passed through con.test_string before being put between quotes.
        /// </summary>
        connection con = new connection();
        /// <summary>
        /// Both this field and pass_quary are cleared at the start of every Search click.
        /// </summary>
        string std_string = string.Empty;
        string pass_quary = string.Empty;
        /// <summary>
        /// Academic-year text taken from the combo that belongs to the current report.
        /// regular_from, enter_from, age_where and the continuous-absence query read it, so it has
        /// to be assigned before any of them builds SQL.
        /// </summary>
        string ac_year_for_regural = string.Empty;
        /// <summary>
        /// Set by check_std_selected_for_present to a parenthesised OR list, e.g. "(
        /// jatwari.class_id=1 OR jatwari.class_id=2 )". It is empty until a Search gets past the
        /// checks, and is_std_cls_selected reads its length to allow cell clicks.
        /// </summary>
        string cls_id_for_list = string.Empty;
        /// <summary>
        /// Same form as cls_id_for_list but over jatwari.std_id. Both lists assume the query joins
        /// jatwari.
        /// </summary>
        string std_id_for_list = string.Empty;
        /// <summary>
        /// One-based report number (cmb_report.SelectedIndex + 1, so 1 to 9). Search, the cell
        /// click and the worker each branch on it.
        /// </summary>
        int report_index = 1;
        /// <summary>
        /// Threshold for report 6: a student is listed when the longest run of consecutive 'A'
        /// marks is at least this value. It is read from num_up_down at Search time.
        /// </summary>
        int absent_days = 0;
        /// <summary>
        /// Row and column of the clicked dataGridView2 cell. The click handler copies them here
        /// before the worker starts, so bw_DoWork_all never reads the grid from its own thread.
        /// </summary>
        int row_index = 0;
        int column_index = 0;
        /// <summary>
        /// Parts of dateTimePicker2's date, copied at click time for reports 2 to 4.
        /// fill_present_student turns present_day into a column name, so day 14 reads
        /// attendance_std.[14].
        /// </summary>
        int present_day = 0;
        int present_month = 0;
        int present_year = 0;
        /// <summary>
        /// Its meaning depends on the report: the registration date for reports 1 and 9, the
        /// attendance date for reports 2 and 3, the last day of the chosen month for reports 5 and
        /// 6, and the academic-year start for reports 7 and 8.
        /// </summary>
        DateTime reg_date = DateTime.Today;
        /// <summary>
        /// The upper bound of the entry/leave window for reports 7 and 8, the lower bound of the
        /// absence window for report 6 (academic-year start), and the birth-date cut-off for report
        /// 9.
        /// </summary>
        DateTime reg_end_date = DateTime.Today;
        /// <summary>
        /// Per-student results of the report 6 scan, with one row for each student who reached
        /// absent_days. They are kept so that a cell click can filter them in memory instead of
        /// querying again, and they are replaced on each report 6 Search.
        /// </summary>
        DataTable dts = new DataTable();
        /// <summary>
        /// Student list written by the worker thread and bound to dataGridView1 by the completion
        /// handler on the UI thread.
        /// </summary>
        DataTable dt_register = new DataTable();
        /// <summary>
        /// Chooses student_gr.sch_enter_date (true, report 7) or student_gr.leave_dete (false) for
        /// the entry/leave list. The click handler sets it before the worker reads it.
        /// </summary>
        bool is_enter = false;
        /// <summary>
        /// The fill methods set this after refilling dt_register. The completion handler rebinds
        /// dataGridView1 only while it is true and then clears it, so a worker run that matched no
        /// cell leaves the current list in place.
        /// </summary>
        bool is_right_column = false;
        /// <summary>
        /// Modal progress form shown while the worker runs. bw_DoWork_all reads its Cancel
        /// property, and the completion handler hides it and nulls it.
        /// </summary>
        progress_bar m_fmProgress = null;

        // dataGridView2's rows 1-6 (caste codes, 0 = all) and columns 1-3 (sex), as bw_DoWork_all maps them
        int[] cast_codes = { 5, 3, 4, 2, 6, 0 };
        /// <summary>
        /// Columns 1 to 3 of dataGridView2. "True" and "False" are compared with the Boolean text
        /// of student_gr.sex and pasted into SQL by cast_sex. "Null" means no sex filter, so column
        /// 3 holds the total of both sexes.
        /// </summary>
        string[] sexes = { "True", "False", "Null" };
        /// <summary>
        /// Joins the three name parts with single spaces using &amp; and returns them as column
        /// full_name.
        /// </summary>
        const string full_name = "student_gr.sirname & ' ' & student_gr.student_name & ' ' & student_gr.father_name AS full_name";
        /// <summary>
        /// Columns shared by every student list and by the continuous-absence query, so all lists
        /// show std, class, roll number, register number and name.
        /// </summary>
        const string list_cols = "jatwari.std_id, jatwari.class_id, jatwari.roll_no, student_gr.stud_gr, " + full_name;

        public frm_report_search()
        {
            // Designer setup has to run before the back colour is applied, because the controls
            // are created there.
            InitializeComponent();
            this.BackColor = globel_variable.frm_back_color;
        }

        /// <summary>
        /// Fills every selector and lays out the count grid. This must happen before any Search,
        /// because the grid's row positions carry the caste mapping.
        /// </summary>
        private void frm_report_search_Load(object sender, EventArgs e)
        {
            // Years from 2013 through next year. In 2025, for example, both year combos list 2013
            // to 2026.
            for (int y = 2013; y <= DateTime.Now.Year + 1; y++)
            {
                cmb_year.Items.Add(y.ToString());
                cmb_year_step8.Items.Add(y.ToString());
            }
            // Copies the month names in the same order, so SelectedIndex + 1 gives the month
            // number in both month combos.
            foreach (object m in cmb_month.Items)
            {
                cmb_month_step8.Items.Add(m);
            }
            // SelectedIndex is zero-based, so the current month minus one selects it (March
            // selects index 2).
            cmb_month.SelectedIndex = cmb_month_step8.SelectedIndex = DateTime.Now.Month - 1;
            cmb_year.SelectedItem = cmb_year_step8.SelectedItem = DateTime.Now.Year.ToString();

            // Academic-year combos for report 5 (cmb_ac_year), report 6 (step8), reports 7 and 8
            // (step) and report 9 (setp_9).
            fill_combo fc = new fill_combo();
            fc.fill_ac_year(cmb_ac_year);
            fc.fill_ac_year(cmb_ac_year_step8);
            fc.fill_ac_year(cmb_ac_year_step);
            fc.fill_ac_year(cmb_ac_yearsetp_9);

            // The checked items of these two lists become the std and class SQL filters.
            fc.fill_standard(chek_present_std);
            fc.fill_class(chek_present_class);

            // Row 0 holds the three column labels. Rows 1 to 5 are labelled with the cast_code of
            // cast_codes[0..4] and row 6 with the total label. show_count, present_persent_total
            // and bw_DoWork_all all address rows 1 to 6 by position, so this order must match
            // cast_codes.
            DataTable c = con.select("SELECT cast_id, cast_code FROM [cast]");
            dataGridView2.Rows.Add("", "કુમાર", "કન્યા", "કુલ");
            for (int i = 0; i < 6; i++)
            {
                // Looks up the label by cast_id. When the [cast] table has no such id, the numeric
                // id itself is shown as the row label.
                DataRow[] r = c.Select("cast_id =" + cast_codes[i]);
                dataGridView2.Rows.Add(i == 5 ? "કુલ" : r.Length > 0 ? r[0]["cast_code"].ToString() : cast_codes[i].ToString(), "", "", "");
            }
            // report_index already starts at 1, so the first report is active even if setting the
            // index raises no change event.
            cmb_report.SelectedIndex = 0;
        }

        private void cmb_report_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the report leaves the grid counts and the list as they are; they refer to
            // the previous Search until the next one runs.
            report_index = cmb_report.SelectedIndex + 1;
        }

        // true when a row of sex, cast_id is counted in the cell of cast_code (0 = all) and sex ("Null" = both)
        private bool is_cell(DataRow r, int cast_code, string sex)
        {
            // Comparing ToString texts works both for query rows, which hold Boolean and number
            // values, and for dts, which holds strings. A row with sex True and cast_id 3 counts
            // in cells (3,"True"), (3,"Null"), (0,"True") and (0,"Null"). A null sex gives empty
            // text, so it counts only in the "Null" column.
            return (cast_code == 0 || r["cast_id"].ToString() == cast_code.ToString()) && (sex == "Null" || r["sex"].ToString() == sex);
        }

        // dataGridView2's caste x sex counts from rows of sex, cast_id and Expr1
        private void show_count(DataTable dt)
        {
            // For each of the 18 cells, sums Expr1 over every row that matches. One result grouped
            // by sex and cast_id therefore also fills the total row and column. Example rows
            // (True,3,10), (False,3,12), (True,5,7) give cast 3 → 10, 12, 22 and the total row →
            // 17, 12, 29.
            for (int r = 1; r <= 6; r++)
            {
                for (int c = 1; c <= 3; c++)
                {
                    int n = 0;
                    foreach (DataRow row in dt.Rows)
                    {
                        // A row whose cast_id is not in cast_codes matches only row 6, so it adds
                        // to the totals and to no named row.
                        if (is_cell(row, cast_codes[r - 1], sexes[c - 1]))
                        {
                            // Expr1 must be integer text. dts stores 1 per student, so report 6
                            // cells count students.
                            n += int.Parse(row["Expr1"].ToString());
                        }
                    }
                    // The count is written as text, and the cell click later tests this text for
                    // emptiness.
                    dataGridView2.Rows[r].Cells[c].Value = n.ToString();
                }
            }
        }

        private string cast_sex(int cast_code, string sex)
        {
            // Builds the extra filter for a clicked cell and leaves out each part set to 0 or
            // "Null". (3,"False") gives " AND (student_gr.cast_id =3) AND (student_gr.sex
            // =False)", and (0,"Null") gives nothing.
            return (cast_code != 0 ? " AND (student_gr.cast_id =" + cast_code + ")" : "") + (sex != "Null" ? " AND (student_gr.sex =" + sex + ")" : "");
        }

        private string sql_date(DateTime d)
        {
            // Wraps the date as a format() call in the query, e.g. 5 March 2024 becomes
            // format('05/03/2024','dd/MM/yyyy') when the date separator is a slash.
            return "format('" + d.ToString("dd/MM/yyyy") + "','dd/MM/yyyy')";
        }

        // the students of the chosen stds and classes registered on a date
        private string reg_from(DateTime d, string std_list, string cls_list)
        {
            // Registered on d means entered on or before d and either never left or left after d.
            // A student who entered 10 June and left 5 January counts for 1 December but not for 5
            // January.
            return " FROM (jatwari INNER JOIN student_gr ON jatwari.student_id = student_gr.student_id)WHERE " + std_list + " AND " + cls_list + " AND (jatwari.class_enter_date <= " + sql_date(d) + ") AND (jatwari.class_leave_date > " + sql_date(d) + " OR jatwari.class_leave_date IS NULL)";
        }

        // the attendance rows of the chosen stds and classes
        private string att_from(string std_list, string cls_list)
        {
            // The join uses all four keys (student, std, class, academic year), so each attendance
            // row pairs only with the jatwari enrolment it belongs to. The std and class lists
            // name jatwari columns, so that table has to be joined here.
            return " FROM ((attendance_std INNER JOIN student_gr ON attendance_std.student_id = student_gr.student_id) INNER JOIN jatwari ON (attendance_std.student_id = jatwari.student_id) AND (attendance_std.std_id = jatwari.std_id) AND (attendance_std.class_id = jatwari.class_id) AND (attendance_std.ac_year = jatwari.ac_year))WHERE " + std_list + " AND " + cls_list;
        }

        /// <summary>
        /// Lists the 31 day columns joined by separator. With ", " the result is a SELECT column
        /// list; with " &amp; " it is one string of all the month's marks. All 31 columns are
        /// listed whatever the month length.
        /// </summary>
        private string days(string separator)
        {
            string s = "attendance_std.[1]";
            for (int i = 2; i <= 31; i++)
            {
                s += separator + "attendance_std.[" + i + "]";
            }
            return s;
        }

        // the month's attendance, in the academic year, with no absence and a presence
        private string regular_from(DateTime d, string std_list, string cls_list)
        {
            // Concatenates all 31 day marks into one string. InStr returning 0 for 'A' means no
            // absence on any day, and InStr above 0 for 'P' requires at least one presence, so a
            // month with no marks at all is not counted. Only d's month and year are used.
            return att_from(std_list, cls_list) + " AND (attendance_std.[month] =" + d.Month + ") AND (attendance_std.[year] =" + d.Year + ") AND (attendance_std.ac_year ='" + con.test_string(ac_year_for_regural) + "') AND (InStr(" + days(" & ") + ",'A') = 0) AND (InStr(" + days(" & ") + ",'P') > 0)";
        }

        // the students of the academic year who entered (or left) school from d to reg_end_date
        private string enter_from(DateTime d, string std_list, string cls_list, bool is_enter)
        {
            // Selects the date column to test. Both bounds are inclusive: from d up to the
            // reg_end_date field, which reports 7 and 8 set to the academic year's start and end.
            string c = is_enter ? "student_gr.sch_enter_date" : "student_gr.leave_dete";
            // Filters on jatwari.ac_year, so ac_year_for_regural must already hold the report's
            // academic year.
            return " FROM (jatwari INNER JOIN student_gr ON jatwari.student_id = student_gr.student_id)WHERE " + std_list + " AND " + cls_list + " AND (jatwari.ac_year ='" + con.test_string(ac_year_for_regural) + "') AND (" + c + " >= " + sql_date(d) + ") AND (" + c + " <= " + sql_date(reg_end_date) + ")";
        }

        // registered in the academic year and born on or before reg_end_date
        private string age_where()
        {
            // Appended after reg_from, so a counted student must also be registered on reg_from's
            // date. reg_end_date here is the birth-date cut-off from dtp_age_step9.
            return " AND (jatwari.ac_year ='" + con.test_string(ac_year_for_regural) + "') AND (student_gr.dob <= " + sql_date(reg_end_date) + ")";
        }

        /// <summary>
        /// show_count matches grouped rows on exactly these two columns.
        /// </summary>
        private const string group = " GROUP BY student_gr.sex, student_gr.cast_id";
        /// <summary>
        /// Lists run by std, then class, then roll number.
        /// </summary>
        private const string order = " ORDER BY jatwari.std_id, jatwari.class_id, jatwari.roll_no";

        private DataTable get_reg(int cast_id, string sex)
        {
            // Only the dimensions that the cell fixes become grouping columns, and
            // get_total_present_persent reads the result by position. (5,"True") gives columns
            // sex, cast_id, Expr1; (0,"True") gives sex, Expr1; (5,"Null") gives cast_id, Expr1;
            // (0,"Null") gives Expr1 alone.
            string g = (sex != "Null" ? "student_gr.sex, " : "") + (cast_id != 0 ? "student_gr.cast_id, " : "");
            // Substring drops the trailing ", " of g, so "student_gr.sex, student_gr.cast_id, "
            // becomes the GROUP BY list. Registration is taken on dateTimePicker2's date, the same
            // day get_present counts attendance for.
            return con.select("SELECT " + g + "COUNT(jatwari.student_id) AS Expr1" + reg_from(dateTimePicker2.Value, std_id_for_list, cls_id_for_list) + (g.Length > 0 ? " GROUP BY " + g.Substring(0, g.Length - 2) : ""));
        }

        /// <summary>
        /// Report 1: counts students registered on reg_date across all selected stds and classes.
        /// </summary>
        private void function_registred()
        {
            // Every count method starts with this check, which rebuilds both filter lists from the
            // current checkboxes and shows a prompt when one is empty.
            if (check_std_selected_for_present())
            {
                show_count(con.select("SELECT student_gr.sex, student_gr.cast_id, COUNT(jatwari.student_id) AS Expr1" + reg_from(reg_date, std_id_for_list, cls_id_for_list) + group));
            }
        }

        /// <summary>
        /// Reports 2 and 3 both use this: it counts students marked 'P' on dateTimePicker2's day.
        /// </summary>
        private void function_present()
        {
            if (check_std_selected_for_present())
            {
                show_count(get_present(cast_codes[0], sexes[0])); // a caste and a sex: grouped by sex and cast_id
            }
        }

        /// <summary>
        /// Report 4: each of the 18 cells calls get_total_present_persent, which runs two queries,
        /// so one Search issues 36 queries. The cells hold percentage text such as "75.00" instead
        /// of counts.
        /// </summary>
        private void present_persent_total()
        {
            if (check_std_selected_for_present())
            {
                for (int r = 1; r <= 6; r++)
                {
                    for (int c = 1; c <= 3; c++)
                    {
                        dataGridView2.Rows[r].Cells[c].Value = get_total_present_persent(cast_codes[r - 1], sexes[c - 1]).ToString();
                    }
                }
            }
        }

        private void function_present_for_regural_student()
        {
            // Assigned before the check because regular_from reads this field while building the
            // query.
            this.ac_year_for_regural = cmb_ac_year.Text;
            if (check_std_selected_for_present())
            {
                // reg_date is the last day of the chosen month, and only its month and year reach
                // the filter.
                show_count(con.select("SELECT student_gr.sex, student_gr.cast_id, COUNT(attendance_std.student_id) AS Expr1" + regular_from(reg_date, std_id_for_list, cls_id_for_list) + group));
            }
        }

        /// <summary>
        /// Reports 7 and 8: students whose entry or leave date lies within reg_date..reg_end_date,
        /// which Search sets to the academic year's bounds.
        /// </summary>
        private void function_registred_school_enter(bool is_enter)
        {
            if (check_std_selected_for_present())
            {
                show_count(con.select("SELECT student_gr.sex, student_gr.cast_id, COUNT(jatwari.student_id) AS Expr1" + enter_from(reg_date, std_id_for_list, cls_id_for_list, is_enter) + group));
            }
        }

        /// <summary>
        /// Report 9: students registered on reg_date, in the academic year, and born on or before
        /// reg_end_date.
        /// </summary>
        private void function_registred_for_age()
        {
            if (check_std_selected_for_present())
            {
                show_count(con.select("SELECT student_gr.sex, student_gr.cast_id, COUNT(jatwari.student_id) AS Expr1" + reg_from(reg_date, std_id_for_list, cls_id_for_list) + age_where() + group));
            }
        }

        // dts: the students absent on absent_days or more school days in a row from reg_end_date to reg_date
        private void function_registred_continue_absent()
        {
            if (!check_std_selected_for_present())
            {
                return;
            }
            // Fetches one row per student per month, ordered by student, year and month. A
            // student's rows are therefore adjacent and in time order, which lets the running
            // streak carry across month boundaries.
            DataTable dt = con.select("SELECT attendance_std.student_id, student_gr.sex, student_gr.cast_id, " + list_cols + ", attendance_std.[month], attendance_std.[year], " + days(", ") + att_from(std_id_for_list, cls_id_for_list) + " AND (attendance_std.ac_year ='" + con.test_string(ac_year_for_regural) + "') ORDER BY attendance_std.student_id, attendance_std.[year], attendance_std.[month]");
            // Replaced on every run. All columns are untyped strings, and Expr1 is fixed at 1 per
            // student so show_count counts students.
            dts = new DataTable();
            foreach (string c in new string[] { "sex", "cast_id", "Expr1", "std_id", "class_id", "roll_no", "stud_gr", "full_name", "absent_days" })
            {
                dts.Columns.Add(c);
            }
            // run is the current streak of 'A' marks and max the longest so far for the current
            // student. Both are reset only at a change of student.
            int run = 0, max = 0;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow r = dt.Rows[i];
                int year = int.Parse(r["year"].ToString()), month = int.Parse(r["month"].ToString());
                // DaysInMonth stops before columns that do not exist in the month: February 2024
                // reads days 1 to 29.
                for (int d = 1; d <= DateTime.DaysInMonth(year, month); d++)
                {
                    DateTime day = new DateTime(year, month, d);
                    // Each day column is named by its number, so day 7 reads column "7".
                    string mark = r[d.ToString()].ToString().Trim();
                    // Only days from reg_end_date (academic-year start) to reg_date (end of the
                    // chosen month) count, both inclusive.
                    if (day < reg_end_date || day > reg_date)
                    {
                        continue;
                    }
                    // 'A' lengthens the streak and 'P' ends it. Any other mark, such as a blank or
                    // a holiday, does neither. So A, A, blank, A, P, A gives a longest run of 3.
                    if (mark == "A")
                    {
                        max = Math.Max(max, ++run);
                    }
                    else if (mark == "P")
                    {
                        run = 0;
                    }
                }
                // A student's last row is the table's last row or the row before a different
                // student_id. Only then is max compared with the threshold.
                if (i == dt.Rows.Count - 1 || dt.Rows[i + 1]["student_id"].ToString() != r["student_id"].ToString())
                {
                    // With absent_days at 0, every student with attendance rows is listed, even
                    // those whose longest run is 0.
                    if (max >= absent_days)
                    {
                        dts.Rows.Add(r["sex"], r["cast_id"], 1, r["std_id"], r["class_id"], r["roll_no"], r["stud_gr"], r["full_name"], max);
                    }
                    // Reset so that the next student's streak does not inherit this student's
                    // count.
                    run = max = 0;
                }
            }
            show_count(dts);
        }

        /// <summary>
        /// Lists the students registered on date for the clicked cell. The columns depend on the
        /// report, and the same cast_sex filter that the count used narrows each query.
        /// </summary>
        private void fill_registared_student(DateTime date, string cls_list, string std_list, int cast_code, string sex)
        {
            if (report_index == 5)
            {
                // Report 5 puts the 31 day columns first and roll_no at index 31, which is the
                // column fill_register sorts on.
                dt_register = con.select("SELECT " + days(", ") + ", jatwari.roll_no, student_gr.stud_gr, " + full_name + regular_from(date, std_list, cls_list) + cast_sex(cast_code, sex));
            }
            else if (report_index == 9)
            {
                // Report 9 adds the date of birth as dd/MM/yyyy text and keeps the age filter used
                // by the count.
                dt_register = con.select("SELECT " + list_cols + ", format(student_gr.dob,'dd/MM/yyyy') AS dob" + reg_from(date, std_list, cls_list) + age_where() + cast_sex(cast_code, sex) + order);
            }
            else
            {
                dt_register = con.select("SELECT " + list_cols + reg_from(date, std_list, cls_list) + cast_sex(cast_code, sex) + order);
            }
            is_right_column = true;
        }

        private void fill_present_student(DateTime date, string cls_list, string std_list, int cast_code, string sex)
        {
            // The day, month and year come from the present_* fields set at click time. DISTINCT
            // collapses a student who joins more than one attendance row for that month into a
            // single list row.
            dt_register = con.select("SELECT DISTINCT " + list_cols + att_from(std_list, cls_list) + " AND (attendance_std.[month] =" + present_month + ") AND (attendance_std.[year] =" + present_year + ") AND (attendance_std.[" + present_day + "] = 'P')" + cast_sex(cast_code, sex) + order);
            is_right_column = true;
        }

        private void fill_registared_student_leave(DateTime date, string cls_list, string std_list, int cast_code, string sex, bool is_enter)
        {
            // Adds the entry or leave date as text column [date], over the same window and
            // is_enter choice as the count.
            dt_register = con.select("SELECT " + list_cols + ", format(" + (is_enter ? "student_gr.sch_enter_date" : "student_gr.leave_dete") + ",'dd/MM/yyyy') AS [date]" + enter_from(date, std_list, cls_list, is_enter) + cast_sex(cast_code, sex) + order);
            is_right_column = true;
        }

        private void fill_registared_continue_absent(DateTime date, string cls_list, string std_list, int cast_code, string sex)
        {
            // Clone copies only the columns. The rows are then filtered in memory with is_cell,
            // without a query, so the list matches the counts of the last report 6 Search.
            dt_register = dts.Clone();
            foreach (DataRow r in dts.Rows)
            {
                if (is_cell(r, cast_code, sex))
                {
                    dt_register.ImportRow(r);
                }
            }
            is_right_column = true;
        }

        // a count can be listed once a search has taken the chosen stds (and classes)
        private bool is_std_cls_selected()
        {
            // Reflects the last check_std_selected_for_present result, not the current checkboxes:
            // ticking boxes after a Search changes nothing until the next Search.
            return std_id_for_list.Length > 0 && cls_id_for_list.Length > 0;
        }

        /// <summary>
        /// Each per-report check below comes down to is_std_cls_selected.
        /// </summary>
        private bool is_std_cls_selected_for_present()
        {
            return is_std_cls_selected();
        }

        private bool is_std_cls_selected_age()
        {
            return is_std_cls_selected();
        }

        private bool is_std_selected_regular()
        {
            return is_std_cls_selected();
        }

        private bool is_std_selected_enter()
        {
            return is_std_selected_regular();
        }

        private bool is_std_selected_continue_absent()
        {
            return is_std_selected_regular();
        }

        #region
        /// <summary>
        /// Builds its own filters with the j prefix, because the queries alias a DISTINCT subquery
        /// of attendance_std as j. That subquery projects only the chosen day's column, e.g. [14]
        /// for the 14th, so duplicate attendance rows that agree on those columns count once.
        /// </summary>
        private DataTable get_present(int cast_id, string sex)
        {
            string d = string.Empty;
            string e = string.Empty;
            DataTable dt = new DataTable();

            // Like check_std_selected_for_present, this reads the live checkboxes and uses
            // ValueMember to take each item's id.
            foreach (DataRowView i in chek_present_std.CheckedItems)
            {
                d += "OR j.std_id=" + i[chek_present_std.ValueMember].ToString() + " ";
            }

            // With no std checked it shows a prompt and returns the empty table, which callers
            // read as zero.
            if (d.Length <= 0)
            {
                msg.msg = "ધોરણ પસંદ કરો";
                msg.ShowDialog();
            }
            else
            {
                // Substring(2) drops the leading "OR", so "OR j.std_id=5 OR j.std_id=6 " becomes
                // "( j.std_id=5 OR j.std_id=6 )".
                d = "(" + d.Substring(2, d.Length - 2) + ")";


                foreach (DataRowView i in chek_present_class.CheckedItems)
                {
                    e += "OR j.class_id=" + i[chek_present_class.ValueMember].ToString() + " ";
                }

                if (e.Length <= 0)
                {
                    msg.msg = "વર્ગ પસંદ કરો";
                    msg.ShowDialog();
                }
                else
                {
                    e = "(" + e.Substring(2, e.Length - 2) + ")";

                    // Four branches select only the grouping columns for the fixed dimensions.
                    // This gives the same column layout as get_reg, which lets
                    // get_total_present_persent read both tables by the same indexes.
                    if ((cast_id != 0) && (sex != "Null"))
                    {
                        dt = con.select("SELECT student_gr.sex, student_gr.cast_id, COUNT(j.student_id) AS Expr1 FROM ((SELECT DISTINCT student_id, std_id, class_id, [month], [year],[" + dateTimePicker2.Value.Day.ToString() + "] FROM attendance_std) j INNER JOIN student_gr ON j.student_id = student_gr.student_id)WHERE " + d + " AND " + e + " AND (j.[month] =" + dateTimePicker2.Value.Month.ToString() + ") AND (j.[year] =" + dateTimePicker2.Value.Year.ToString() + ") AND (j.["+dateTimePicker2.Value.Day.ToString()+"]='P')GROUP BY student_gr.sex, student_gr.cast_id");
                    }
                    else if ((cast_id == 0) && (sex != "Null"))
                    {
                        dt = con.select("SELECT student_gr.sex, COUNT(j.student_id) AS Expr1 FROM((SELECT DISTINCT student_id, std_id, class_id, [month], [year], [" + dateTimePicker2.Value.Day.ToString() + "] FROM attendance_std) j INNER JOIN student_gr ON j.student_id = student_gr.student_id)WHERE " + d + " AND " + e + " AND (j.[month] =" + dateTimePicker2.Value.Month.ToString() + ") AND (j.[year] =" + dateTimePicker2.Value.Year.ToString() + ") AND (j.[" + dateTimePicker2.Value.Day.ToString() + "] = 'P')GROUP BY student_gr.sex");
                    }
                    else if ((cast_id != 0) && (sex == "Null"))
                    {
                        dt = con.select("SELECT student_gr.cast_id, COUNT(j.student_id) AS Expr1 FROM((SELECT DISTINCT student_id, std_id, class_id, [month], [year], [" + dateTimePicker2.Value.Day.ToString() + "] FROM attendance_std) j INNER JOIN student_gr ON j.student_id = student_gr.student_id)WHERE " + d + " AND " + e + " AND (j.[month] =" + dateTimePicker2.Value.Month.ToString() + ") AND (j.[year] =" + dateTimePicker2.Value.Year.ToString() + ") AND (j.[" + dateTimePicker2.Value.Day.ToString() + "] = 'P')GROUP BY student_gr.cast_id");
                    }
                    else if ((cast_id == 0) && (sex == "Null"))
                    {
                        // With no caste and no sex fixed, there is no grouping and the result is a
                        // single count row.
                        dt = con.select("SELECT COUNT(j.student_id) AS Expr1 FROM((SELECT DISTINCT student_id, std_id, class_id, [month], [year], [" + dateTimePicker2.Value.Day.ToString() + "] FROM attendance_std) j INNER JOIN student_gr ON j.student_id = student_gr.student_id)WHERE " + d + " AND " + e + " AND (j.[month] =" + dateTimePicker2.Value.Month.ToString() + ") AND (j.[year] =" + dateTimePicker2.Value.Year.ToString() + ") AND (j.[" + dateTimePicker2.Value.Day.ToString() + "] = 'P')");
                    }
                }
            }

         
            // A missing std or class selection yields a table with no rows here.
            return dt;
        }

        #endregion
        /// <summary>
        /// Computes a cell's attendance percentage from two counts on dateTimePicker2's date:
        /// registered (get_reg) and present (get_present).
        /// </summary>
        private decimal get_total_present_persent(int cast_id, string sex)
        {
            // sex is trimmed only for get_reg. The values in sexes contain no spaces, so both
            // calls see the same text.
            DataTable dt = get_reg(cast_id,sex.Trim());
            DataTable dt1 = get_present(cast_id,sex);
            int reg = 0;
            int present = 0;
            decimal p = 0;

            // For each row, picks the count column by branch: index 2 with both dimensions fixed,
            // index 1 with one, index 0 with none. A later matching row overwrites reg instead of
            // adding to it.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                try
                {
                    if ((cast_id != 0) && (sex != "Null"))
                    {
                        // Convert.ToBoolean turns both the row's sex text and the "True"/"False"
                        // cell value into Booleans before comparing them.
                        if ((Convert.ToBoolean(dt.Rows[i][0].ToString()) == Convert.ToBoolean(sex)) && (int.Parse(dt.Rows[i][1].ToString()) == cast_id))
                        {
                            try
                            {
                                reg = int.Parse(dt.Rows[i][2].ToString());
                            }
                            catch
                            {
                                reg = 0;
                            }
                        }
                    }
                    else if ((cast_id == 0) && (sex != "Null"))
                    {
                        if ((Convert.ToBoolean(dt.Rows[i][0].ToString()) == Convert.ToBoolean(sex)))
                        {
                            try
                            {
                                reg = int.Parse(dt.Rows[i][1].ToString());
                            }
                            catch
                            {
                                reg = 0;
                            }
                        }
                    }
                    else if ((cast_id != 0) && (sex == "Null"))
                    {
                        if ( (int.Parse(dt.Rows[i][0].ToString()) == cast_id))
                        {
                            try
                            {
                                reg = int.Parse(dt.Rows[i][1].ToString());
                            }
                            catch
                            {
                                reg = 0;
                            }
                        }
                    }
                    else if ((cast_id == 0) && (sex == "Null"))
                    {
                        
                            try
                            {
                                reg = int.Parse(dt.Rows[i][0].ToString());
                            }
                            catch
                            {
                                reg = 0;
                            }
                           
                        
                    }
                }
                catch
                {
                    // Any parse failure within a row sets reg to 0.
                    reg = 0;
                }
            }

            // Same matching as above for the present count, over get_present's table.
            for (int i = 0; i < dt1.Rows.Count; i++)
            {
                try
                {
                    if ((cast_id != 0) && (sex != "Null"))
                    {
                        if ((Convert.ToBoolean(dt1.Rows[i][0].ToString()) == Convert.ToBoolean(sex)) && (int.Parse(dt1.Rows[i][1].ToString()) == cast_id))
                        {
                            try
                            {
                                present = int.Parse(dt1.Rows[i][2].ToString());
                            }
                            catch
                            {
                                present = 0;
                            }
                        }
                    }
                    else if ((cast_id == 0) && (sex != "Null"))
                    {
                        if ((Convert.ToBoolean(dt1.Rows[i][0].ToString()) == Convert.ToBoolean(sex)))
                        {
                            try
                            {
                                present = int.Parse(dt1.Rows[i][1].ToString());
                            }
                            catch
                            {
                                present = 0;
                            }
                        }
                    }
                    else if ((cast_id != 0) && (sex == "Null"))
                    {
                        if ((int.Parse(dt1.Rows[i][0].ToString()) == cast_id))
                        {
                            try
                            {
                                present = int.Parse(dt1.Rows[i][1].ToString());
                            }
                            catch
                            {
                                present = 0;
                            }
                        }
                    }
                    else if ((cast_id == 0) && (sex == "Null"))
                    {
                        
                            try
                            {
                                present = int.Parse(dt1.Rows[i][0].ToString());
                            }
                            catch
                            {
                                present = 0;
                            }
                      
                    }
                }
                catch
                {
                    // Any parse failure within a row sets present to 0.
                    present = 0;
                }
            }

           
             // The percentage is computed only when someone is present; otherwise it stays 0. A
             // reg of 0 makes the decimal division throw, and the catch also gives 0.
             if (present > 0)
             {
                 try
                 {
                     // present/reg*100 rounded to 2 places: 18 of 24 gives 75.00, and 1 of 3 gives
                     // 33.33.
                     p = Math.Round((decimal)(int.Parse(present.ToString())) / (decimal)(int.Parse(reg.ToString())) * 100, 2);
                 }
                 catch
                 {
                     p = 0;
                 }
             }
                       
            

            return p;
        }
         
        /// <summary>
        /// Search: each branch stores what its query reads (dates, academic year, threshold) and
        /// then calls the count method. That method validates the checklists and fills the grid.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            std_string = string.Empty;
            this.pass_quary = string.Empty;
            if (report_index == 1)
            {
                // Report 1 takes its registration date from dateTimePicker1.
                this.reg_date = dateTimePicker1.Value;
                function_registred();
            }
            else if (report_index == 2)
            {
                // Report 2 and report 3 take the same path.
                this.reg_date = dateTimePicker2.Value;
                function_present();
            }
            else if (report_index == 3)
            {
                this.reg_date = dateTimePicker2.Value;
                function_present();
            }
            else if (report_index == 4)
            {
                // Report 4 sets no field here: get_reg and get_present read dateTimePicker2
                // directly.
                present_persent_total();
                
            }
            else if (report_index == 5)
            {
                // The last day of the chosen month, e.g. 29 for February 2024. The date is built
                // as day/month/year text and parsed by Convert.ToDateTime under the current
                // culture.
                int days = System.DateTime.DaysInMonth(int.Parse(cmb_year.Text), cmb_month.SelectedIndex + 1);
                DateTime d = Convert.ToDateTime(days.ToString() + "/" + (cmb_month.SelectedIndex + 1).ToString() + "/" + cmb_year.Text.ToString());
                this.reg_date = d;
                function_present_for_regural_student();
            }
            else if (report_index == 7)
            {

                // Report 7: the academic year's start and end from talnero_info bound the entry
                // window, reg_date at the start and reg_end_date at the end.
                talnero_info info = new talnero_info();
                this.ac_year_for_regural = cmb_ac_year_step.Text;
                this.reg_date = info.get_ac_year_s_date(cmb_ac_year_step.Text);
                this.reg_end_date = info.get_ac_year_e_date(cmb_ac_year_step.Text);
                function_registred_school_enter(true);
            }
            else if (report_index == 8)
            {

                // Report 8 uses the same window as report 7 but tests leave dates.
                talnero_info info = new talnero_info();
                this.ac_year_for_regural = cmb_ac_year_step.Text;
                this.reg_date = info.get_ac_year_s_date(cmb_ac_year_step.Text);
                this.reg_end_date = info.get_ac_year_e_date(cmb_ac_year_step.Text);
                function_registred_school_enter(false);
            }
            else if (report_index == 6)
            {
                // Report 6: the window runs from the academic year's start (reg_end_date) to the
                // end of the chosen month (reg_date). The button is disabled while the scan runs
                // on the UI thread.
                talnero_info info = new talnero_info();
                int days = System.DateTime.DaysInMonth(int.Parse(cmb_year_step8.Text), cmb_month_step8.SelectedIndex + 1);

                DateTime d = Convert.ToDateTime(days.ToString() + "/" + (cmb_month_step8.SelectedIndex + 1).ToString() + "/" + cmb_year_step8.Text.ToString());
                this.button4.Enabled = false;
                this.reg_date = d;
                // dts is rebuilt by function_registred_continue_absent once the checklists pass.
                dts.Rows.Clear();
                this.reg_end_date = info.get_ac_year_s_date(cmb_ac_year_step8.Text);
                this.ac_year_for_regural = cmb_ac_year_step8.Text;
                // num_up_down.Value is a decimal and is converted through its text to an int
                // threshold.
                this.absent_days = int.Parse(num_up_down.Value.ToString());
                function_registred_continue_absent();
                this.button4.Enabled = true;
            }
            else if (report_index == 9)
            {
                // Report 9: registration date and birth cut-off come from their own pickers, and
                // the academic year from cmb_ac_yearsetp_9.
                this.button4.Enabled = false;
                this.reg_date = dtp_reg_step9.Value;
                this.reg_end_date = dtp_age_step9.Value;
                this.ac_year_for_regural = cmb_ac_yearsetp_9.Text;
                function_registred_for_age();
                this.button4.Enabled = true;
            }
        }

        /// <summary>
        /// Runs on the worker thread. It reads only the fields the click handler set and maps the
        /// clicked cell to a caste code and sex in the same order as cast_codes and sexes: rows 1–6
        /// → 5, 3, 4, 2, 6, 0 and columns 1–3 → "True", "False", "Null". It writes only dt_register
        /// and is_right_column and leaves binding to the UI thread.
        /// </summary>
        void bw_DoWork_all(object sender, DoWorkEventArgs e) 
        {
            #region
            // Reports 1, 5 and 9 share fill_registared_student, which picks its columns by
            // report_index.
            if (report_index == 1 || report_index == 5 || report_index == 9)
            {
                if ((this.row_index == 1 ) && (this.column_index == 1))
                {
                    fill_registared_student(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 5, "True");
                }
                else if ((this.row_index == 1) && (this.column_index == 2))
                {
                    fill_registared_student(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 5, "False");
                }
                else if ((this.row_index == 1 ) && (this.column_index == 3))
                {
                    fill_registared_student(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 5, "Null");
                }
                else if ((this.row_index == 4) && (this.column_index == 1))
                {
                    fill_registared_student(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 2, "True");
                }
                else if ((this.row_index == 4 ) && (this.column_index == 2))
                {
                    fill_registared_student(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 2, "False");
                }
                else if ((this.row_index == 4 ) && (this.column_index == 3))
                {
                    fill_registared_student(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 2, "Null");
                }
                else if ((this.row_index == 2 ) && (this.column_index == 1))
                {
                    fill_registared_student(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 3, "True");                   
                }
                else if ((this.row_index == 2 ) && (this.column_index == 2))
                {
                    fill_registared_student(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 3, "False");
                }
                else if ((this.row_index == 2 ) && (this.column_index == 3))
                {
                    fill_registared_student(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 3, "Null");
                }
                else if ((this.row_index == 3 ) && (this.column_index == 1))
                {
                    fill_registared_student(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 4, "True");
                }
                else if ((this.row_index == 3 ) && (this.column_index == 2))
                {
                   fill_registared_student(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 4, "False");
                }
                else if ((this.row_index == 3 ) && (this.column_index == 3))
                {
                    fill_registared_student(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 4, "Null");
                }
                else if ((this.row_index == 5 ) && (this.column_index == 1))
                {
                    fill_registared_student(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 6, "True");
                }
                else if ((this.row_index == 5 ) && (this.column_index == 2))
                {
                    fill_registared_student(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 6, "False");
                }
                else if ((this.row_index == 5 ) && (this.column_index == 3))
                {
                    fill_registared_student(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 6, "Null");
                }
                else if ((this.row_index == 6 ) && (this.column_index == 1))
                {
                    fill_registared_student(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 0, "True");
                }
                else if ((this.row_index == 6 ) && (this.column_index == 2))
                {
                    fill_registared_student(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 0, "False");
                }
                else if ((this.row_index == 6 ) && (this.column_index == 3))
                {
                    fill_registared_student(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 0, "Null");
                }

            }
            else if (report_index == 2 || report_index == 3 || report_index == 4)
            {
                if ((this.row_index == 1 ) && (this.column_index == 1))
                {
                    fill_present_student(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 5, "True");
                }
                else if ((this.row_index == 1 ) && (this.column_index == 2))
                {
                    fill_present_student(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 5, "False");
                }
                else if ((this.row_index == 1 ) && (this.column_index == 3))
                {
                    fill_present_student(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 5, "Null");
                }
                else if ((this.row_index == 4 ) && (this.column_index == 1))
                {
                    fill_present_student(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 2, "True");
                }
                else if ((this.row_index == 4 ) && (this.column_index == 2))
                {
                    fill_present_student(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 2, "False");
                }
                else if ((this.row_index == 4 ) && (this.column_index == 3))
                {
                    fill_present_student(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 2, "Null");
                }
                else if ((this.row_index == 2 ) && (this.column_index == 1))
                {
                    fill_present_student(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 3, "True");
                }
                else if ((this.row_index == 2 ) && (this.column_index == 2))
                {
                    fill_present_student(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 3, "False");
                }
                else if ((this.row_index == 2 ) && (this.column_index == 3))
                {
                   fill_present_student(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 3, "Null");
                }
                else if ((this.row_index == 3 ) && (this.column_index == 1))
                {
                    fill_present_student(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 4, "True");
                }
                else if ((this.row_index == 3 ) && (this.column_index == 2))
                {                    
                    fill_present_student(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 4, "False");
                }
                else if ((this.row_index == 3 ) && (this.column_index == 3))
                {
                    fill_present_student(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 4, "Null");
                }
                else if ((this.row_index == 5 ) && (this.column_index == 1))
                {
                    fill_present_student(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 6, "True");
                }
                else if ((this.row_index == 5 ) && (this.column_index == 2))
                {
                    fill_present_student(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 6, "False");
                }
                else if ((this.row_index == 5 ) && (this.column_index == 3))
                {
                    fill_present_student(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 6, "Null");
                }
                else if ((this.row_index == 6 ) && (this.column_index == 1))
                {
                    fill_present_student(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 0, "True");
                }
                else if ((this.row_index == 6) && (this.column_index == 2))
                {
                    fill_present_student(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 0, "False");
                }
                else if ((this.row_index == 6 ) && (this.column_index == 3))
                {
                    fill_present_student(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 0, "Null");
                }
            }

            #endregion

            // Reports 7 and 8 pass is_enter, which the click handler set to choose entry or leave
            // dates.
            if (report_index == 7 || report_index == 8)
            {
                if ((this.row_index == 1 ) && (this.column_index == 1))
                {
                    fill_registared_student_leave(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 5, "True", is_enter);
                }
                else if ((this.row_index == 1 ) && (this.column_index == 2))
                {
                    fill_registared_student_leave(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 5, "False", is_enter);
                }
                else if ((this.row_index == 1 ) && (this.column_index == 3))
                {
                    fill_registared_student_leave(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 5, "Null", is_enter);
                }
                else if ((this.row_index == 4 ) && (this.column_index == 1))
                {
                    fill_registared_student_leave(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 2, "True", is_enter);
                }
                else if ((this.row_index == 4 ) && (this.column_index == 2))
                {
                    fill_registared_student_leave(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 2, "False", is_enter);
                }
                else if ((this.row_index == 4 ) && (this.column_index == 3))
                {
                    fill_registared_student_leave(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 2, "Null", is_enter);
                }
                else if ((this.row_index == 2 ) && (this.column_index == 1))
                {
                    fill_registared_student_leave(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 3, "True", is_enter);
                }
                else if ((this.row_index == 2 ) && (this.column_index == 2))
                {
                    fill_registared_student_leave(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 3, "False", is_enter);
                }
                else if ((this.row_index == 2 ) && (this.column_index == 3))
                {
                    fill_registared_student_leave(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 3, "Null", is_enter);
                }
                else if ((this.row_index == 3 ) && (this.column_index == 1))
                {
                    fill_registared_student_leave(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 4, "True", is_enter);
                }
                else if ((this.row_index == 3 ) && (this.column_index == 2))
                {
                    fill_registared_student_leave(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 4, "False", is_enter);
                }
                else if ((this.row_index == 3 ) && (this.column_index == 3))
                {
                    fill_registared_student_leave(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 4, "Null", is_enter);
                }
                else if ((this.row_index == 5 ) && (this.column_index == 1))
                {
                    fill_registared_student_leave(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 6, "True", is_enter);
                }
                else if ((this.row_index == 5) && (this.column_index == 2))
                {
                    fill_registared_student_leave(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 6, "False", is_enter);
                }
                else if ((this.row_index == 5 ) && (this.column_index == 3))
                {
                    fill_registared_student_leave(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 6, "Null", is_enter);
                }
                else if ((this.row_index == 6) && (this.column_index == 1))
                {
                    fill_registared_student_leave(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 0, "True", is_enter);
                }
                else if ((this.row_index == 6 ) && (this.column_index == 2))
                {
                    fill_registared_student_leave(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 0, "False", is_enter);
                }
                else if ((this.row_index == 6 ) && (this.column_index == 3))
                {
                    fill_registared_student_leave(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 0, "Null", is_enter);
                }


            }
            // Report 6 runs no query and filters the dts table left by the last Search.
            if (report_index == 6)
            {
                if ((this.row_index == 1 ) && (this.column_index == 1))
                {
                    fill_registared_continue_absent(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 5, "True");
                }
                else if ((this.row_index == 1 ) && (this.column_index == 2))
                {
                    fill_registared_continue_absent(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 5, "False");
                }
                else if ((this.row_index == 1 ) && (this.column_index == 3))
                {
                    fill_registared_continue_absent(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 5, "Null");
                }
                else if ((this.row_index == 4 ) && (this.column_index == 1))
                {
                    fill_registared_continue_absent(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 2, "True");
                }
                else if ((this.row_index == 4) && (this.column_index == 2))
                {
                    fill_registared_continue_absent(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 2, "False");
                }
                else if ((this.row_index == 4) && (this.column_index == 3))
                {
                    fill_registared_continue_absent(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 2, "Null");
                }
                else if ((this.row_index == 2 ) && (this.column_index == 1))
                {
                    fill_registared_continue_absent(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 3, "True");
                }
                else if ((this.row_index == 2 ) && (this.column_index == 2))
                {
                    fill_registared_continue_absent(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 3, "False");
                }
                else if ((this.row_index == 2 ) && (this.column_index == 3))
                {
                    fill_registared_continue_absent(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 3, "Null");
                }
                else if ((this.row_index == 3 ) && (this.column_index == 1))
                {
                    fill_registared_continue_absent(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 4, "True");
                }
                else if ((this.row_index == 3 ) && (this.column_index == 2))
                {
                    fill_registared_continue_absent(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 4, "False");
                }
                else if ((this.row_index == 3 ) && (this.column_index == 3))
                {
                    fill_registared_continue_absent(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 4, "Null");
                }
                else if ((this.row_index == 5 ) && (this.column_index == 1))
                {
                    fill_registared_continue_absent(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 6, "True");
                }
                else if ((this.row_index == 5) && (this.column_index == 2))
                {
                    fill_registared_continue_absent(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 6, "False");
                }
                else if ((this.row_index == 5 ) && (this.column_index == 3))
                {
                    fill_registared_continue_absent(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 6, "Null");
                }
                else if ((this.row_index == 6) && (this.column_index == 1))
                {
                    fill_registared_continue_absent(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 0, "True");
                }
                else if ((this.row_index == 6 ) && (this.column_index == 2))
                {
                    fill_registared_continue_absent(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 0, "False");
                }
                else if ((this.row_index == 6 ) && (this.column_index == 3))
                {
                    fill_registared_continue_absent(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 0, "Null");
                }

            }

            // Cancel is read only after the fill has finished, so it marks the result as cancelled
            // but cannot stop a running query.
            if (m_fmProgress.Cancel)
            {
                 e.Cancel = true;
            }
                
        }
        private void fill_register()
        {
           
           // Binding replaces the list's columns with those of dt_register, which differ by
           // report.
           dataGridView1.DataSource = dt_register;
           if (report_index == 5)
           {
               // For report 5, columns 0–30 are day marks, so index 31 is roll_no and the list is
               // sorted by roll number.
               dataGridView1.Sort(dataGridView1.Columns[31], ListSortDirection.Ascending);
           }
           
        }
        /// <summary>
        /// Raised on the UI thread because the worker was started from it, so the grid can be bound
        /// here safely.
        /// </summary>
        void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Rebinds only when a fill method ran, then clears the flag for the next click.
            if (is_right_column)
            {
                fill_register();
                is_right_column = false;
            }
            #region

            if (this.m_fmProgress != null)
                {
                    // Hiding the modal progress form ends the ShowDialog call that the click
                    // handler is blocked in.
                    this.m_fmProgress.Hide();

                    this.m_fmProgress = null;
                }

               if (e.Error != null)
                {
                }
                else if (e.Cancelled)
                {
                }
                
          #endregion
        
        }

        /// <summary>
        /// Lists the students behind a clicked count. Each branch checks that a Search built the
        /// filters, stores the cell, dates and academic year, starts the worker and blocks on the
        /// progress dialog until the completion handler closes it.
        /// </summary>
        private void dataGridView2_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Row 0 and column 0 hold labels, so only the 6×3 count cells react.
            if (e.RowIndex > 0 && e.ColumnIndex > 0)
            {
                // Cells start as empty text and are filled only by a Search, so clicks before any
                // Search do nothing.
                if (dataGridView2.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().Trim() != string.Empty)
                {
                    
                    if (report_index == 1)
                    {
                        if (is_std_cls_selected())
                        {
                            this.row_index = e.RowIndex;
                            this.column_index = e.ColumnIndex;
                            // The date is read again at click time, so changing dateTimePicker1
                            // after Search lists a different date from the one counted.
                            this.reg_date = dateTimePicker1.Value;

                            #region
                            this.m_fmProgress = new progress_bar();

                            //backgrount work thread (computing thread)
                            BackgroundWorker bw = new BackgroundWorker();

                            //Specifies operation to run in background
                            bw.DoWork += new DoWorkEventHandler(bw_DoWork_all);

                            //Specifies method to run after operation is completed
                            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);

                            // The worker is started before ShowDialog. ShowDialog keeps pumping
                            // messages, so the completion handler can run while it is open and
                            // hide it.
                            bw.RunWorkerAsync();

                            //Show progress bar
                            m_fmProgress.ShowDialog(this);

                            //Everything is finished so release the the progress bar instance
                            m_fmProgress = null;
                            #endregion
                            

                           
                        }
                        else
                        {
                            // Shown when no Search has yet built both filter lists.
                            msg.msg = "યાદી માટે ધોરણ અને વર્ગ પસંદ કરી સર્ચ બટન ક્લિક કરો";
                            msg.ShowDialog();
                        }
                    }
                    else if (report_index == 2 || report_index == 3 || report_index==4)
                    {
                        if (is_std_cls_selected_for_present())
                        {
                            this.row_index = e.RowIndex;
                            this.column_index = e.ColumnIndex;
                            // fill_present_student reads these three fields rather than its date
                            // argument.
                            this.reg_date = dateTimePicker2.Value;
                            this.present_day = dateTimePicker2.Value.Day;
                            this.present_month = dateTimePicker2.Value.Month;
                            this.present_year = dateTimePicker2.Value.Year;

                            #region
                            this.m_fmProgress = new progress_bar();

                            //backgrount work thread (computing thread)
                            BackgroundWorker bw = new BackgroundWorker();

                            //Specifies operation to run in background
                            bw.DoWork += new DoWorkEventHandler(bw_DoWork_all);

                            //Specifies method to run after operation is completed
                            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);

                            bw.RunWorkerAsync();

                            //Show progress bar
                            m_fmProgress.ShowDialog(this);

                            //Everything is finished so release the the progress bar instance
                            m_fmProgress = null;
                            #endregion
                        }
                        else
                        {
                            msg.msg = "યાદી માટે ધોરણ અને વર્ગ પસંદ કરી સર્ચ બટન ક્લિક કરો";
                            msg.ShowDialog();
                        }
                    }
                    else if (report_index == 5)
                    {
                        if (is_std_selected_regular())
                        {
                            this.row_index = e.RowIndex;
                            this.column_index = e.ColumnIndex;
                            // reg_date is not set here: the list uses the last day of the month
                            // from the last Search.
                            this.ac_year_for_regural = cmb_ac_year.Text;


                            #region
                            this.m_fmProgress = new progress_bar();

                            //backgrount work thread (computing thread)
                            BackgroundWorker bw = new BackgroundWorker();

                            //Specifies operation to run in background
                            bw.DoWork += new DoWorkEventHandler(bw_DoWork_all);

                            //Specifies method to run after operation is completed
                            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);

                            bw.RunWorkerAsync();

                            //Show progress bar
                            m_fmProgress.ShowDialog(this);

                            //Everything is finished so release the the progress bar instance
                            m_fmProgress = null;
                            #endregion
                        }
                        else
                        {
                            msg.msg = "યાદી માટે ધોરણ અને વર્ગ પસંદ કરી સર્ચ બટન ક્લિક કરો";
                            msg.ShowDialog();
                        }
                    }
                    else if (report_index == 7)
                    {
                        // Set before the check so the worker lists entry dates. reg_date and
                        // reg_end_date stay as the last Search left them.
                        this.is_enter = true;
                        if (is_std_selected_enter())
                        {
                            this.row_index = e.RowIndex;
                            this.column_index = e.ColumnIndex;
                            this.ac_year_for_regural = cmb_ac_year_step.Text;
                           



                            #region
                            this.m_fmProgress = new progress_bar();

                            //backgrount work thread (computing thread)
                            BackgroundWorker bw = new BackgroundWorker();

                            //Specifies operation to run in background
                            bw.DoWork += new DoWorkEventHandler(bw_DoWork_all);

                            //Specifies method to run after operation is completed
                            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);

                            bw.RunWorkerAsync();

                            //Show progress bar
                            m_fmProgress.ShowDialog(this);

                            //Everything is finished so release the the progress bar instance
                            m_fmProgress = null;
                            #endregion
                        }
                        else
                        {
                            msg.msg = "યાદી માટે ધોરણ અને વર્ગ પસંદ કરી સર્ચ બટન ક્લિક કરો";
                            msg.ShowDialog();
                        }
                    }
                    else if (report_index == 8)
                    {
                        // Report 8 lists leave dates over the window from the last Search.
                        this.is_enter = false;
                        if (is_std_selected_enter())
                        {
                            this.row_index = e.RowIndex;
                            this.column_index = e.ColumnIndex;
                            this.ac_year_for_regural = cmb_ac_year_step.Text;



                            #region
                            this.m_fmProgress = new progress_bar();

                            //backgrount work thread (computing thread)
                            BackgroundWorker bw = new BackgroundWorker();

                            //Specifies operation to run in background
                            bw.DoWork += new DoWorkEventHandler(bw_DoWork_all);

                            //Specifies method to run after operation is completed
                            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);

                            bw.RunWorkerAsync();

                            //Show progress bar
                            m_fmProgress.ShowDialog(this);

                            //Everything is finished so release the the progress bar instance
                            m_fmProgress = null;
                            #endregion
                        }
                        else
                        {
                            msg.msg = "યાદી માટે ધોરણ અને વર્ગ પસંદ કરી સર્ચ બટન ક્લિક કરો";
                            msg.ShowDialog();
                        }
                    }
                    else if (report_index == 6)
                    {
                        if (is_std_selected_continue_absent())
                        {
                            this.row_index = e.RowIndex;
                            this.column_index = e.ColumnIndex;
                            // Report 6's list comes from dts, so these fields do not change what
                            // is listed.
                            this.ac_year_for_regural = cmb_ac_year_step8.Text;
                            this.is_enter = false;

                            #region
                            this.m_fmProgress = new progress_bar();

                            //backgrount work thread (computing thread)
                            BackgroundWorker bw = new BackgroundWorker();

                            //Specifies operation to run in background
                            bw.DoWork += new DoWorkEventHandler(bw_DoWork_all);

                            //Specifies method to run after operation is completed
                            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);

                            bw.RunWorkerAsync();

                            //Show progress bar
                            m_fmProgress.ShowDialog(this);

                            //Everything is finished so release the the progress bar instance
                            m_fmProgress = null;
                            #endregion
                        }
                        else
                        {
                            msg.msg = "યાદી માટે ધોરણ અને વર્ગ પસંદ કરી સર્ચ બટન ક્લિક કરો";
                            msg.ShowDialog();
                        }
                    }
               
                    // A separate if, but report_index 9 matches none of the branches above, so the
                    // effect is the same as else-if.
                    if (report_index == 9)
                    {
                        if (is_std_cls_selected_age())
                        {
                            this.row_index = e.RowIndex;
                            this.column_index = e.ColumnIndex;
                            // Both pickers are read again, so the list follows their current
                            // values and not those of the last Search.
                            this.reg_date = dtp_reg_step9.Value;
                            this.reg_end_date = dtp_age_step9.Value;
                            this.ac_year_for_regural = cmb_ac_yearsetp_9.Text;

                            #region
                            this.m_fmProgress = new progress_bar();

                            //backgrount work thread (computing thread)
                            BackgroundWorker bw = new BackgroundWorker();

                            //Specifies operation to run in background
                            bw.DoWork += new DoWorkEventHandler(bw_DoWork_all);

                            //Specifies method to run after operation is completed
                            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);

                            bw.RunWorkerAsync();

                            //Show progress bar
                            m_fmProgress.ShowDialog(this);

                            //Everything is finished so release the the progress bar instance
                            m_fmProgress = null;
                            #endregion



                        }
                        else
                        {
                            msg.msg = "યાદી માટે ધોરણ અને વર્ગ પસંદ કરી સર્ચ બટન ક્લિક કરો";
                            msg.ShowDialog();
                        }
                    }

                    
                }
            }
        }



      
/// <summary>
/// Rebuilds the std and class filter lists from the checked items and returns true only when at
/// least one of each is checked. On failure it shows a prompt for the first missing selection.
/// </summary>
public  bool  check_std_selected_for_present()
{
 
    // Both lists are cleared first, so a failed check also makes is_std_cls_selected return false
    // and blocks cell clicks.
    std_id_for_list = string.Empty;

    cls_id_for_list = string.Empty;

    bool check = false;

    foreach (DataRowView i in chek_present_std.CheckedItems)
    {
        std_id_for_list += "OR jatwari.std_id=" + i[chek_present_std.ValueMember].ToString() + " ";
    }

    if (std_id_for_list.Length <= 0)
    {
        msg.msg = "ધોરણ પસંદ કરો";
        msg.ShowDialog();
    }
    else
    {
        // Drops the leading "OR" and wraps the rest: "OR jatwari.std_id=5 OR jatwari.std_id=6 "
        // becomes "( jatwari.std_id=5 OR jatwari.std_id=6 )".
        std_id_for_list = "(" + std_id_for_list.Substring(2, std_id_for_list.Length - 2) + ")";

        foreach (DataRowView i in chek_present_class.CheckedItems)
        {
            cls_id_for_list += "OR jatwari.class_id=" + i[chek_present_class.ValueMember].ToString() + " ";
        }

        // An unchecked class list leaves std_id_for_list filled but cls_id_for_list empty, which
        // is_std_cls_selected still treats as not selected.
        if (cls_id_for_list.Length <= 0)
        {
            msg.msg = "વર્ગ પસંદ કરો";
            msg.ShowDialog();
        }
        else
        {
            cls_id_for_list = "(" + cls_id_for_list.Substring(2, cls_id_for_list.Length - 2) + ")";

            return true;
        }
    }
    // Reached only when a selection is missing, with check still false.
    return check;
}

        
        
    }
}
