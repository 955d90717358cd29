/*
 * Tests the student general report form through its controls, with a database each test seeds
 * itself. The `student` helper inserts one student and its lookup rows. `open` then picks year,
 * standard and class, searches by GR number and selects the one row found. Each test then reads
 * grids, text boxes, the chart pane or the database. `Dialogs.Run` captures any message box, so
 * `Assert.Empty` on its result means none appeared. Two tests change the static
 * `globel_variable.userId` and `is_admin` and restore them in `finally`. Each test ends by closing
 * the MDI parent, which closes the report with it.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Talnero;
using Xunit;
using static Talnero.Tests.Forms;

namespace Talnero.Tests
{
    // The student general report, opened from the main menu on students the tests enter (ids 8xx of their own).
    public class StudentGenReportTests
    {
        /// <summary>
        /// One connection shared by every test in the class, used both to seed rows and to check
        /// what the form wrote or deleted.
        /// </summary>
        static connection con = new connection();

        // a student with its own standard, class, religion, caste and academic year, in the class in 2026-27
        static void student(int id, bool left)
        {
            // Must come before the inserts so the database file exists; only the first call in a
            // run recreates it.
            TestDb.ready();
            // Every lookup row takes the student's own id, so one number ties the faculty,
            // standard, class, religion, caste and `jatwari` rows together. For example, student
            // 801 has std_id 801 and class_id 801.
            con.insert("INSERT INTO faculty(faculty_id, faculty_code) VALUES(" + id + ", 'F')");
            con.insert("INSERT INTO standard(std_id, std, faculty_id) VALUES(" + id + ", 5, " + id + ")");
            con.insert("INSERT INTO class(class_id, class) VALUES(" + id + ", 'A')");
            con.insert("INSERT INTO religion(religion_id, religion, religion_eng) VALUES(" + id + ", 'હિન્દુ', 'Hindu')");
            con.insert("INSERT INTO [cast](cast_id, cast_code, cast_eng) VALUES(" + id + ", 'OBC', 'OBC')");
            // `stud_gr` is id + 100 (801 gives GR 901), the number `opened` types into the search
            // box. `left` goes into the SQL text as the C# bool string "True" or "False".
            con.insert("INSERT INTO student_gr(student_id, stud_gr, reg_code, sex, sirname, student_name, father_name, mother_name, [cast], cast_id, religion_id, dob, sch_enter_date, sch_enter_std, sch_enter_class, is_leave) VALUES(" + id + ", " + (id + 100) + ", '-', true, 'પટેલ', 'રવિ', 'મહેશ', 'ગીતા', 'કણબી', " + id + ", " + id + ", format('05/03/2015','dd/MM/yyyy'), format('12/06/2021','dd/MM/yyyy'), " + id + ", " + id + ", " + left + ")");
            con.insert("INSERT INTO student_gr_eng(student_id, sirname, student_name, father_name, mother_name, [cast]) VALUES(" + id + ", 'Patel', 'Ravi', 'Mahesh', 'Gita', 'Kanbi')");
            con.insert("INSERT INTO jatwari(student_id, std_id, class_id, ac_year) VALUES(" + id + ", " + id + ", " + id + ", '2026-27')");
            con.insert("INSERT INTO ac_year(ac_year) VALUES('2026-27')");
            // Grants the current user the search right on this form; the search-button test
            // depends on user 806 having no such row.
            con.insert("INSERT INTO user_form_right(user_id, form_name, is_search) VALUES(" + globel_variable.userId + ", 'frm_student_gen_report.cs', true)");
        }

        // the screen from the Screens menu, the student searched by GR and chosen; no message (a failed query) on the way
        static Form open(int id)
        {
            // `f` is assigned inside the lambda because `Dialogs.Run` takes an action, and is read
            // once the run is over.
            Form f = null;
            Assert.Empty(Dialogs.Run(() => f = opened(id)));
            return f;
        }

        static Form opened(int id)
        {
            Form f = Forms.open<frm_student_gen_report>(new frm_main(), "Student General Report");
            // An id of 0 opens the form without choosing any student, as the marks and rights
            // tests need.
            if (id > 0)
            {
                ctl<ComboBox>(f, "cmb_ac_year").SelectedValue = "2026-27";
                ctl<ComboBox>(f, "cmb_standard").SelectedValue = id;
                ctl<ComboBox>(f, "cmb_class").SelectedValue = id;
                // The second entry of `comboBox1` is chosen before the search, while the text
                // typed is the GR number.
                ctl<ComboBox>(f, "comboBox1").SelectedIndex = 1;
                ctl<TextBox>(f, "txt_search").Text = (id + 100).ToString();
                ctl<Button>(f, "btn_search").PerformClick();
                DataGridView list = ctl<DataGridView>(f, "dtv_student");
                // The GR number belongs to this test's student alone, so exactly one row must come
                // back.
                Assert.Equal(1, list.Rows.Count);
                // Making a cell of row 0 current is the choice of the student; the tests read the
                // report tabs afterwards.
                list.CurrentCell = list.Rows[0].Cells[1];
            }
            return f;
        }

        static void show_tab(Form f, string page)
        {
            TabControl tabs = ctl<TabControl>(f, "tabControl1");
            // The tab change runs under `Dialogs.Run`, so a message raised while the page loads
            // fails the test.
            Assert.Empty(Dialogs.Run(() => tabs.SelectedTab = ctl<TabPage>(f, page)));
        }

        static string[] column(DataGridView g, int c)
        {
            // Null cells read as "", so empty cells compare equal to empty strings.
            return g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[c].Value == null ? "" : r.Cells[c].Value.ToString()).ToArray();
        }

        [Fact]
        public void General_information_shows_in_gujarati_and_in_english_and_a_left_student_in_its_colours()
        {
            student(801, true);
            Form f = open(801);
            DataGridView g = ctl<DataGridView>(f, "dtv_tab1");
            string[] values = column(g, 1);
            // Row 0 holds the GR number, 801 + 100 = 901, written in Gujarati digits while the
            // Gujarati option is on.
            Assert.Equal("૯૦૧", values[0]);
            Assert.Equal("પુરૂષ", values[1]);
            Assert.Equal("પટેલ રવિ મહેશ", values[2]);
            // In Gujarati, the birth date in row 7 ends with ", " and nothing after it. In
            // English, the same row carries the date followed by the date in words.
            Assert.Equal("૫/૩/૨૦૧૫, ", values[7]);
            Assert.Equal("5 F A", values[10]);
            // A student with `is_leave` true shows in IndianRed in Gujarati and in LightCoral
            // after switching to English.
            Assert.Equal(Color.IndianRed, g.Columns[1].DefaultCellStyle.ForeColor);
            Assert.Empty(Dialogs.Run(() => ctl<RadioButton>(f, "rdo_tab1_english").Checked = true));
            values = column(g, 1);
            Assert.Equal("901", values[0]);
            Assert.Equal("Patel Ravi Mahesh", values[2]);
            Assert.Equal("05/03/2015  Fifth March Two Thousand Fifteen", values[7]);
            Assert.Equal(Color.LightCoral, g.Columns[1].DefaultCellStyle.ForeColor);
            f.MdiParent.Close();
        }

        [Fact]
        public void A_student_at_school_shows_in_black_with_no_current_class_once_out_of_it_and_the_class_admitted_to_in_english()
        {
            student(802, false);
            // A class leave date on the `jatwari` row is what leaves row 11 (the current class)
            // empty.
            con.update("UPDATE jatwari SET class_leave_date = format('01/04/2027','dd/MM/yyyy') WHERE student_id = 802");
            Form f = open(802);
            DataGridView g = ctl<DataGridView>(f, "dtv_tab1");
            Assert.Equal(Color.Black, g.Columns[1].DefaultCellStyle.ForeColor);
            Assert.Equal("", column(g, 1)[11]);
            Assert.Empty(Dialogs.Run(() => ctl<RadioButton>(f, "rdo_tab1_english").Checked = true));
            // Row 10 holds standard, faculty code and class (5, F, A), here read with English on.
            Assert.Equal("5 F A", column(g, 1)[10]);
            f.MdiParent.Close();
        }

        [Fact]
        public void The_address_tab_shows_the_students_and_both_parents_addresses()
        {
            student(803, false);
            con.insert("INSERT INTO pro_student_contact(student_id, ka_add_line1, ka_village, ka_pin, p_add_line1, p_city) VALUES(803, '12 Station Road', 'Anand', '388001', 'Patel Vas', 'Kheda')");
            con.insert("INSERT INTO pro_student_prent(student_id, sirname, name, father, add_line1, city, pin, m_sirname, m_name, m_father, m_add_line1, m_dist) VALUES(803, 'Patel', 'Mahesh', 'Ramesh', 'Farm House', 'Vaso', '387380', 'Patel', 'Gita', 'Mahesh', 'Gita Niwas', 'Kheda')");
            Form f = open(803);
            show_tab(f, "tabPage2");
            Assert.Equal("12 Station Road", ctl<TextBox>(f, "txt_stud_curr_add_1").Text);
            Assert.Equal("Anand", ctl<TextBox>(f, "txt_stud_curr_village").Text);
            Assert.Equal("388001", ctl<TextBox>(f, "txt_stud_curr_pin").Text);
            Assert.Equal("Patel Vas", ctl<TextBox>(f, "txt_stud_per_add_1").Text);
            Assert.Equal("Kheda", ctl<TextBox>(f, "txt_stud_per_dist").Text);
            Assert.Equal("Patel Mahesh Ramesh", ctl<TextBox>(f, "txt_father_name").Text);
            Assert.Equal("Vaso", ctl<TextBox>(f, "txt_father_village").Text);
            Assert.Equal("387380", ctl<TextBox>(f, "txt_father_pin").Text);
            Assert.Equal("Patel Gita Mahesh", ctl<TextBox>(f, "txt_mother_name").Text);
            Assert.Equal("Gita Niwas", ctl<TextBox>(f, "txt_mother_add_1").Text);
            Assert.Equal("Kheda", ctl<TextBox>(f, "txt_mother_dist").Text);
            f.MdiParent.Close();
        }

        [Fact]
        public void The_attendance_chart_has_a_bar_a_month_with_the_percentage_present()
        {
            student(804, false);
            // The 31 day columns are named [1] to [31]. June has 15 P, 5 A and 11 blanks. July has
            // 10 P, 10 A and 11 H.
            string days = string.Join(", ", Enumerable.Range(1, 31).Select(d => "[" + d + "]"));
            string june = string.Join(", ", Enumerable.Range(1, 31).Select(d => d <= 15 ? "'P'" : d <= 20 ? "'A'" : "''"));
            string july = string.Join(", ", Enumerable.Range(1, 31).Select(d => d <= 10 ? "'P'" : d <= 20 ? "'A'" : "'H'"));
            // July is inserted before June, yet the grid lists June first. The March row belongs
            // to 2025-26, so it stays out of the 2026-27 report.
            con.insert("INSERT INTO attendance_std(student_id, ac_year, [month], [year], " + days + ") VALUES(804, '2026-27', 7, 2026, " + july + ")");
            con.insert("INSERT INTO attendance_std(student_id, ac_year, [month], [year], " + days + ") VALUES(804, '2026-27', 6, 2026, " + june + ")");
            con.insert("INSERT INTO attendance_std(student_id, ac_year, [month], [year], " + days + ") VALUES(804, '2025-26', 3, 2026, " + june + ")");
            Form f = open(804);
            show_tab(f, "tabPage5");
            DataGridView g = ctl<DataGridView>(f, "dtv_tab5");
            // Column 1 is P plus A, 20 in both months; H days and blanks are not counted there.
            Assert.Equal(new[] { "20", "20" }, column(g, 1));
            Assert.Equal(new[] { "15", "10" }, column(g, 2));
            ZedGraph.GraphPane pane = ctl<ZedGraph.GraphPane>(f, "myPane");
            ZedGraph.CurveItem bars = Assert.Single(pane.CurveList);
            // Each bar is the share present: June 15 / 20 = 75 and July 10 / 20 = 50.
            Assert.Equal(new[] { 75.0, 50.0 }, Enumerable.Range(0, bars.Points.Count).Select(i => bars.Points[i].Y));
            // The x-axis labels are the month names from grid column 0, in the same order.
            Assert.Equal(column(g, 0), pane.XAxis.Scale.TextLabels);
            // Each bar has one text object with its percentage.
            Assert.Equal(new[] { "75", "50" }, pane.GraphObjList.Select(t => t.Text));
            // The title is the Gujarati full name, a newline and the academic year.
            Assert.Equal("પટેલ રવિ મહેશ\n2026-27", pane.Title.Text);
            f.MdiParent.Close();
        }

        [Fact]
        public void The_marks_grid_is_coloured_by_band()
        {
            TestDb.ready();
            // No student is needed; the test fills the marks table directly.
            Form f = open(0);
            show_tab(f, "tabPage7");
            DataGridView g = ctl<DataGridView>(f, "dtv_tab7");
            System.Data.DataTable marks = (System.Data.DataTable)g.DataSource;
            // The row is added to the grid's own DataTable, so the grid shows it without a reload.
            // The values in columns 2 to 6 are 20, 45, 95, empty and "x".
            marks.Rows.Add("FA1", "Maths", "20", "45", "95", "", "x");
            // Only the first seven columns stay visible.
            g.Columns.Cast<DataGridViewColumn>().Skip(7).ToList().ForEach(c => c.Visible = false);
            Bitmap b = new Bitmap(g.Width, g.Height);
            g.DrawToBitmap(b, new Rectangle(0, 0, g.Width, g.Height));
            // Samples the pixel three points inside the top-left corner of cells 2 to 6 of the
            // drawn bitmap.
            Color[] seen = Enumerable.Range(2, 5).Select(c => { Rectangle r = g.GetCellDisplayRectangle(c, 0, false); return b.GetPixel(r.Left + 3, r.Top + 3); }).ToArray();
            // 20 gives LavenderBlush, 45 gives Pink and 95 gives Magenta, while the empty and
            // non-numeric cells stay White.
            Assert.Equal(new[] { Color.LavenderBlush.ToArgb(), Color.Pink.ToArgb(), Color.Magenta.ToArgb(), Color.White.ToArgb(), Color.White.ToArgb() }, seen.Select(c => c.ToArgb()));
            f.MdiParent.Close();
        }

        [Fact]
        public void A_notice_and_a_parent_meeting_are_deleted_only_when_confirmed()
        {
            student(805, false);
            con.insert("INSERT INTO sala_suchan(student_id, [date], suchan) VALUES(805, format('01/07/2026','dd/MM/yyyy'), 'Homework late')");
            con.insert("INSERT INTO sala_suchan(student_id, [date], suchan) VALUES(805, format('02/07/2026','dd/MM/yyyy'), 'Good work')");
            con.insert("INSERT INTO bhalaman_parents(student_id, [date], bhalaman) VALUES(805, format('03/07/2026','dd/MM/yyyy'), 'Met the father')");
            Form f = open(805);
            show_tab(f, "tabPage9");
            DataGridView g = ctl<DataGridView>(f, "dataGridView2");
            ToolStripMenuItem delete = ctl<ToolStripMenuItem>(f, "toolStripMenuItem1");
            Assert.Equal(new[] { "Homework late", "Good work" }, column(g, 2));
            g.CurrentCell = g.Rows[1].Cells[2];
            // Answering No to the confirmation leaves both notices in the table.
            var asked = Dialogs.Run(() => delete.PerformClick(), DialogResult.No);
            Assert.Contains("શું તમે પસંદ કરેલ રેકોર્ડ દૂર કરવા માંગો છો ?", asked[0]);
            Assert.Equal(2, con.select("SELECT id FROM sala_suchan WHERE student_id = 805").Rows.Count);
            g.CurrentCell = g.Rows[1].Cells[2];
            // With Yes, only the current row, "Good work", is deleted, from both the grid and
            // `sala_suchan`.
            Dialogs.Run(() => delete.PerformClick(), DialogResult.Yes);
            Assert.Equal(new[] { "Homework late" }, column(g, 2));
            Assert.Equal("Homework late", con.select("SELECT suchan FROM sala_suchan WHERE student_id = 805").Rows.Cast<System.Data.DataRow>().Single()[0]);
            // The same grid switches to parent meetings from `bhalaman_parents`, and the delete
            // item then acts on that table.
            ctl<RadioButton>(f, "rdo_bhalaman").Checked = true;
            Assert.Equal(new[] { "Met the father" }, column(g, 2));
            Dialogs.Run(() => delete.PerformClick(), DialogResult.Yes);
            Assert.Empty(column(g, 2));
            Assert.Equal(0, con.select("SELECT id FROM bhalaman_parents WHERE student_id = 805").Rows.Count);
            // Deleting the meeting leaves the remaining notice untouched.
            Assert.Equal(1, con.select("SELECT id FROM sala_suchan WHERE student_id = 805").Rows.Count);
            f.MdiParent.Close();
        }

        [Fact]
        public void The_search_button_shows_only_for_a_user_with_the_search_right()
        {
            student(806, false);
            // The default user got the search right from `student`, so the button shows.
            Form f = open(0);
            Assert.True(ctl<Button>(f, "btn_search").Visible);
            f.MdiParent.Close();
            // `userId` is static and read by later tests, so it is saved here and restored in
            // `finally`, even if an assert fails.
            int user = globel_variable.userId;
            globel_variable.userId = 806;
            try
            {
                f = open(0);
                // User 806 has no right row for this form, so the button is hidden.
                Assert.False(ctl<Button>(f, "btn_search").Visible);
                f.MdiParent.Close();
            }
            finally
            {
                globel_variable.userId = user;
            }
        }

        [Fact]
        public void A_user_who_is_not_admin_chooses_only_from_the_standards_and_classes_of_his_rights()
        {
            student(807, false);
            // This right row limits user 807 to standard 807 and class 807.
            con.insert("INSERT INTO user_form_right(user_id, form_name, std_id, class_id, is_search) VALUES(807, 'frm_student_gen_report.cs', 807, 807, true)");
            int user = globel_variable.userId;
            globel_variable.userId = 807;
            // `is_admin` is switched off so the standard and class lists are built from the user's
            // rights; `finally` sets it back to true.
            globel_variable.is_admin = false;
            try
            {
                Form f = open(0);
                // The combo items are DataRowView rows, and exactly one standard and one class
                // remain, those named in the right.
                Assert.Equal(new object[] { 807 }, ctl<ComboBox>(f, "cmb_standard").Items.Cast<System.Data.DataRowView>().Select(r => (object)System.Convert.ToInt32(r["std_id"])));
                Assert.Equal(new object[] { 807 }, ctl<ComboBox>(f, "cmb_class").Items.Cast<System.Data.DataRowView>().Select(r => (object)System.Convert.ToInt32(r["class_id"])));
                f.MdiParent.Close();
            }
            finally
            {
                globel_variable.userId = user;
                globel_variable.is_admin = true;
            }
        }
    }
}
