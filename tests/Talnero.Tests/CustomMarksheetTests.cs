using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Talnero;
using Xunit;
using static Talnero.Tests.Forms;

namespace Talnero.Tests
{
    // The custom result wizard (frm_cust_c_mrksheet_new_templet), opened from the main window's Screens menu, on std 901
    // (classes 901, 902; subjects 901, 902; tests 9101, 9102 of 50 marks) with four students, and std 902 to copy to.
    public class CustomMarksheetTests : IDisposable
    {
        static bool seeded;
        static int result_no;

        public void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f is frm_main).ToList()) f.Close();
        }

        static void seed()
        {
            TestDb.ready();
            if (seeded) return;
            seeded = true;
            Assert.Empty(Dialogs.Run(insert_rows));
        }

        static void insert_rows()
        {
            connection c = new connection();
            foreach (string sql in new[] {
                "INSERT INTO faculty (faculty_id, faculty_code) VALUES (901, 'GM')",
                "INSERT INTO standard (std_id, std, faculty_id, type_id) VALUES (901, 5, 901, 901)",
                "INSERT INTO standard (std_id, std, faculty_id, type_id) VALUES (902, 6, 901, 901)",
                "INSERT INTO ac_year (ac_year, type_id, this_year) VALUES ('2026-27', 901, True)",
                "INSERT INTO class (class_id, class) VALUES (901, 'A')",
                "INSERT INTO class (class_id, class) VALUES (902, 'B')",
                "INSERT INTO subject_mstr (sub_id, sub_name) VALUES (901, 'Maths')",
                "INSERT INTO subject_mstr (sub_id, sub_name) VALUES (902, 'Science')",
                "INSERT INTO result_std_subject (std_id, sub_id, order_no) VALUES (901, 901, 1)",
                "INSERT INTO result_std_subject (std_id, sub_id, order_no) VALUES (901, 902, 2)",
                "INSERT INTO cust_test_mstr (test_id, test_name) VALUES (901, 'Unit test')",
                "INSERT INTO cust_evo_test_setup (test_id, std_id, class, test_type_id, max_marks, sub_id, test_date, test_memo, ac_year, is_show) VALUES (9101, 901, '901,902', 901, 50, 901, '01/07/2026', 'first', '2026-27', True)",
                "INSERT INTO cust_evo_test_setup (test_id, std_id, class, test_type_id, max_marks, sub_id, test_date, test_memo, ac_year, is_show) VALUES (9102, 901, '901,902', 901, 50, 902, '02/07/2026', 'second', '2026-27', True)",
                "INSERT INTO cust_evo_test_setup (test_id, std_id, class, test_type_id, max_marks, sub_id, test_date, test_memo, ac_year, is_show) VALUES (9103, 901, '901,902', 901, 50, 901, '03/07/2026', 'third', '2026-27', True)",
                "INSERT INTO cust_evo_marks (test_id, student_id, marks) VALUES (9103, 9001, 5)",
                "INSERT INTO cust_evo_test_setup (test_id, std_id, class, test_type_id, max_marks, sub_id, test_date, test_memo, ac_year, is_show) VALUES (9104, 901, '901,902', 901, 20, 901, '04/07/2026', 'fourth', '2026-27', True)",
                "INSERT INTO cust_evo_test_setup (test_id, std_id, class, test_type_id, max_marks, sub_id, test_date, test_memo, ac_year, is_show) VALUES (9105, 901, '901,902', 901, 20, 902, '05/07/2026', 'fifth', '2026-27', True)",
                "INSERT INTO cust_evo_marks (test_id, student_id, marks) VALUES (9104, 9001, 15)",
                "INSERT INTO cust_evo_marks (test_id, student_id, marks) VALUES (9105, 9001, 16)",
                "INSERT INTO grad_system (grad_system_id, grad_system_name) VALUES (901, 'Five')",
                "INSERT INTO grad_range (grad_system_id, min_marks, max_marks, grad) VALUES (901, 0, 32.99, 'D')",
                "INSERT INTO grad_range (grad_system_id, min_marks, max_marks, grad) VALUES (901, 33, 59.99, 'C')",
                "INSERT INTO grad_range (grad_system_id, min_marks, max_marks, grad) VALUES (901, 60, 100, 'A')",
                "INSERT INTO result_indicator (ID, indicator) VALUES (901, 'Reads fluently')",
                "INSERT INTO result_cust_indicator (indicator_no, indicator_id, sub_id, std_id, ac_year) VALUES (1, 901, 901, 901, '2026-27')",
                "INSERT INTO column_detail2 (column_id, column_name, column_cat_id) VALUES (901, 'Name', 901)",
                "INSERT INTO column_detail2 (column_id, column_name, column_cat_id) VALUES (902, 'Father', 901)",
            }) Assert.True(c.insert(sql), sql);
            // student, class, roll no, std, marks of 9101 and 9102
            object[,] students = { { 9001, 901, 1, 901, 40, 30 }, { 9002, 901, 2, 901, 45, 20 }, { 9003, 902, 1, 901, 40, 35 }, { 9004, 902, 2, 901, 10, 25 }, { 9005, 901, 1, 902, 0, 0 } };
            for (int i = 0; i < students.GetLength(0); i++)
            {
                Assert.True(c.insert("INSERT INTO student_gr (student_id, stud_gr, sirname, student_name, father_name, is_leave) VALUES (" + students[i, 0] + ", " + students[i, 0] + ", 'Patel', 'S" + students[i, 0] + "', 'F', False)"));
                Assert.True(c.insert("INSERT INTO jatwari (student_id, std_id, class_id, roll_no, ac_year) VALUES (" + students[i, 0] + ", " + students[i, 3] + ", " + students[i, 1] + ", " + students[i, 2] + ", '2026-27')"));
                if ((int)students[i, 3] != 901) continue;
                Assert.True(c.insert("INSERT INTO cust_evo_marks (test_id, student_id, marks) VALUES (9101, " + students[i, 0] + ", " + students[i, 4] + ")"));
                Assert.True(c.insert("INSERT INTO cust_evo_marks (test_id, student_id, marks) VALUES (9102, " + students[i, 0] + ", " + students[i, 5] + ")"));
                for (int m = 6; m <= 7; m++)
                    Assert.True(c.insert("INSERT INTO attendance_std (student_id, std_id, class_id, [month], [year], ac_year, p_day, pre_att, [1], [2], [3]) VALUES (" + students[i, 0] + ", 901, " + students[i, 1] + ", " + m + ", 2026, '2026-27', " + (m == 6 ? i + 1 : 2) + ", 0, 'P', 'A', " + (m == 6 ? "'P'" : "Null") + ")"));
            }
        }

        static void set(object o, string name, object value)
        {
            typeof(frm_cust_c_mrksheet_new_templet).GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).SetValue(o, value);
        }

        static void click(object f, string button)
        {
            ctl<Button>(f, button).PerformClick();
        }

        static DataTable rows(string sql)
        {
            return new connection().select(sql);
        }

        // the form as the Screens menu opens it
        static frm_cust_c_mrksheet_new_templet open()
        {
            seed();
            frm_cust_c_mrksheet_new_templet f = null;
            Assert.Empty(Dialogs.Run(() => f = Forms.open<frm_cust_c_mrksheet_new_templet>(new frm_main(), "Custom Result")));
            return f;
        }

        static void check_classes(CheckedListBox chk, params int[] ids)
        {
            for (int i = 0; i < chk.Items.Count; i++)
                chk.SetItemChecked(i, ids.Contains(Convert.ToInt32(((DataRowView)chk.Items[i])["class_id"])));
        }

        // a new result on std 901, both classes, test 9101 in C1 and 9102 in C2, up to the grid (tab 5)
        static frm_cust_c_mrksheet_new_templet new_result(out string name, string maths = "9101/C1", string science = "9102/C2")
        {
            frm_cust_c_mrksheet_new_templet f = open();
            name = "Result " + ++result_no;
            ctl<RadioButton>(f, "rdo_new_templete").Checked = true;
            Assert.Empty(Dialogs.Run(() => click(f, "button2")));
            ctl<TextBox>(f, "txt_new_marksheet").Text = name;
            ctl<ComboBox>(f, "cmb_std_new").SelectedValue = 901;
            check_classes(ctl<CheckedListBox>(f, "chk_class_new"), 901, 902);
            Assert.Empty(Dialogs.Run(() => click(f, "btn_tab2_next")));
            DataGridView right = ctl<DataGridView>(f, "dtv_right");
            right.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == "901").Cells[2].Value = maths;
            right.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == "902").Cells[2].Value = science;
            Assert.Empty(Dialogs.Run(() => click(f, "button3")));
            return f;
        }

        static DataRow student(frm_cust_c_mrksheet_new_templet f, int id)
        {
            return ctl<DataTable>(f, "dt_grid").Select("student_id=" + id).Single();
        }

        [Fact]
        public void A_new_result_needs_a_name_then_saves_std_classes_and_test_columns_and_shows_the_students_marks()
        {
            frm_cust_c_mrksheet_new_templet f = open();
            click(f, "button2");
            Assert.Equal(3, ctl<TabControl>(f, "tabControl1").SelectedIndex);
            Assert.Contains("Please enter result name...\n", Dialogs.Run(() => click(f, "btn_tab2_next")));
            Assert.Equal(3, ctl<TabControl>(f, "tabControl1").SelectedIndex);
            f.Close();

            string name;
            f = new_result(out name);
            Assert.Equal(5, ctl<TabControl>(f, "tabControl1").SelectedIndex);
            DataTable t = rows("SELECT templet_id, std_id, cls_id, ac_year FROM cust_marksheet_templete WHERE templet_name='" + name + "'");
            Assert.Equal("901 901,902 2026-27", t.Rows[0][1] + " " + t.Rows[0][2] + " " + t.Rows[0][3]);
            Assert.Equal(new[] { "9101/C1", "9102/C2" }, rows("SELECT test_detail FROM cust_marksheet_testdetail WHERE templete_id=" + t.Rows[0][0] + " ORDER BY sub_id").Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            Assert.Equal(4, ctl<DataTable>(f, "dt_grid").Rows.Count);
            Assert.Equal(45m, student(f, 9002)["C1"]);
            Assert.Equal(35m, student(f, 9003)["C2"]);
            Assert.Equal("Patel S9004 F", student(f, 9004)["Student Name"]);
            Assert.Same(ctl<DataTable>(f, "dt_grid"), ctl<DataGridView>(f, "grd_excell").DataSource);
            f.Close();
        }
        static void edit(DataGridView g, int student_id, string column, string text)
        {
            g.CurrentCell = g.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == student_id.ToString()).Cells[column];
            g.BeginEdit(true);
            g.EditingControl.Text = text;
            g.EndEdit();
        }

        static object mark(int test_id, int student_id)
        {
            DataTable t = rows("SELECT marks FROM cust_evo_marks WHERE test_id=" + test_id + " AND student_id=" + student_id);
            return t.Rows.Count == 0 ? null : t.Rows[0][0];
        }

        [Fact]
        public void A_mark_typed_in_the_grid_is_saved_and_one_above_the_maximum_is_refused_and_reset()
        {
            string name;
            frm_cust_c_mrksheet_new_templet f = new_result(out name, "9103/C3");
            DataGridView g = ctl<DataGridView>(f, "grd_excell");
            Assert.Empty(Dialogs.Run(() => edit(g, 9004, "C3", "50")));
            Assert.Equal(50.0, Convert.ToDouble(mark(9103, 9004)));
            Assert.Empty(Dialogs.Run(() => edit(g, 9001, "C3", "12")));
            Assert.Equal(12.0, Convert.ToDouble(mark(9103, 9001)));
            Assert.Contains("You can enter maximum marks50\n", Dialogs.Run(() => edit(g, 9001, "C3", "51")));
            Assert.Equal(0m, student(f, 9001)["C3"]);
            Assert.Equal(12.0, Convert.ToDouble(mark(9103, 9001)));
        }

        static DataRow formula(string name, string column)
        {
            return rows("SELECT cust_marksheet_formula.* FROM cust_marksheet_formula INNER JOIN cust_marksheet_templete ON cust_marksheet_formula.templete_id = cust_marksheet_templete.templet_id WHERE templet_name='" + name + "' AND output_column='" + column + "'").Rows.Cast<DataRow>().Single();
        }

        static object[] column(frm_cust_c_mrksheet_new_templet f, string c)
        {
            return new[] { 9001, 9002, 9003, 9004 }.Select(id => student(f, id)[c]).ToArray();
        }

        [Fact]
        public void Formulas_6_to_10_work_out_percentile_present_and_working_days_indicator_rank_plus_and_grading_plus()
        {
            string name;
            frm_cust_c_mrksheet_new_templet f = new_result(out name);
            ComboBox result = ctl<ComboBox>(f, "cmb_column_name");
            result.SelectedValue = "C5";
            ctl<ComboBox>(f, "cmb_pert_class").SelectedIndex = 1;
            ctl<ComboBox>(f, "cmb_pert_format").SelectedIndex = 0;
            ctl<ComboBox>(f, "cmb_pert_column_name").SelectedItem = "C1";
            Assert.Empty(Dialogs.Run(() => click(f, "btn_pert_exe")));
            Assert.Equal(new object[] { 50m, 88m, 50m, 13m }, column(f, "C5"));
            Assert.Equal("6 C1 0 1", formula(name, "C5")["formula"] + " " + formula(name, "C5")["input_column"] + " " + formula(name, "C5")["column_format"] + " " + formula(name, "C5")["from_class_or_all"]);

            TabControl formulas = ctl<TabControl>(f, "tabControl2");
            formulas.SelectedIndex = 1;
            result.SelectedValue = "C6";
            ctl<ComboBox>(f, "cmb_student_present").SelectedIndex = 0;
            ctl<DateTimePicker>(f, "dtp").Value = new DateTime(2026, 6, 30);
            Assert.Empty(Dialogs.Run(() => click(f, "button22")));
            Assert.Equal(new object[] { 1m, 2m, 3m, 4m }, column(f, "C6"));
            result.SelectedValue = "C7";
            ctl<ComboBox>(f, "cmb_student_present").SelectedIndex = 1;
            ctl<DateTimePicker>(f, "dtp").Value = new DateTime(2026, 7, 31);
            Assert.Empty(Dialogs.Run(() => click(f, "button22")));
            Assert.Equal(new object[] { 5m, 5m, 5m, 5m }, column(f, "C7"));
            Assert.Equal("7 31/07/2026 1", formula(name, "C7")["formula"] + " " + formula(name, "C7")["formula_test"] + " " + formula(name, "C7")["column_format"]);

            formulas.SelectedIndex = 2;
            result.SelectedValue = "C8";
            ctl<ComboBox>(f, "cmb_subject").SelectedValue = 901;
            ctl<ComboBox>(f, "cmb_column_no").SelectedIndex = 0;
            Assert.Empty(Dialogs.Run(() => click(f, "button33")));
            Assert.Equal(Enumerable.Repeat((object)"Reads fluently", 4), column(f, "C8"));
            Assert.Equal("8 901 1", formula(name, "C8")["formula"] + " " + formula(name, "C8")["formula_test"] + " " + formula(name, "C8")["input_column"]);

            formulas.SelectedIndex = 3;
            result.SelectedValue = "C9";
            ctl<ComboBox>(f, "cmb_class_rank_plus").SelectedIndex = 0;
            ctl<ComboBox>(f, "cmb_rank_plus_column_name").SelectedItem = "C1";
            Assert.Contains("Please Set Extra Option....\n", Dialogs.Run(() => click(f, "button36")));
            f.rank_plus_ref_column = "C2>=25";
            Assert.Empty(Dialogs.Run(() => click(f, "button36")));
            Assert.Equal(new object[] { 1m, DBNull.Value, 1m, 2m }, column(f, "C9"));
            Assert.Equal("9 C2>=25", formula(name, "C9")["formula"] + " " + formula(name, "C9")["formula_test"]);

            formulas.SelectedIndex = 4;
            result.SelectedValue = "C10";
            ctl<ComboBox>(f, "cmb_grading_system_plus").SelectedValue = 901;
            ctl<ComboBox>(f, "cmb_gred_column_name_plus").SelectedItem = "C1";
            f.grad_plus_ref_value = "1.5";
            Assert.Empty(Dialogs.Run(() => click(f, "button40")));
            Assert.Equal(new object[] { "A", "A", "A", "D" }, column(f, "C10"));
            Assert.Equal("10 901/1.5", formula(name, "C10")["formula"] + " " + formula(name, "C10")["formula_test"]);
            Assert.Equal(new[] { "C10", "C8" }, rows("SELECT col_name FROM cust_marksheet_string_datatype INNER JOIN cust_marksheet_templete ON cust_marksheet_string_datatype.templete_id = cust_marksheet_templete.templet_id WHERE templet_name='" + name + "' ORDER BY col_name").Rows.Cast<DataRow>().Select(r => r[0].ToString()));
        }

        [Fact]
        public void A_column_switched_to_text_keeps_its_marks_and_back_to_a_number()
        {
            string name;
            frm_cust_c_mrksheet_new_templet f = new_result(out name);
            set(f, "column_name_for_datatype", "C1");
            ctl<ToolStripMenuItem>(f, "mnu_string_column").PerformClick();
            Assert.Equal(typeof(string), ctl<DataTable>(f, "dt_grid").Columns["C1"].DataType);
            Assert.Equal("45", student(f, 9002)["C1"]);
            Assert.Equal(1, rows("SELECT col_name FROM cust_marksheet_string_datatype INNER JOIN cust_marksheet_templete ON cust_marksheet_string_datatype.templete_id = cust_marksheet_templete.templet_id WHERE templet_name='" + name + "' AND col_name='C1'").Rows.Count);
            ctl<ToolStripMenuItem>(f, "mnu_number_column").PerformClick();
            Assert.Equal(typeof(decimal), ctl<DataTable>(f, "dt_grid").Columns["C1"].DataType);
            Assert.Equal(45m, student(f, 9002)["C1"]);
            Assert.Equal(0, rows("SELECT col_name FROM cust_marksheet_string_datatype INNER JOIN cust_marksheet_templete ON cust_marksheet_string_datatype.templete_id = cust_marksheet_templete.templet_id WHERE templet_name='" + name + "'").Rows.Count);
        }

        static int templete_id(string name)
        {
            return Convert.ToInt32(rows("SELECT templet_id FROM cust_marksheet_templete WHERE templet_name='" + name + "'").Rows[0][0]);
        }

        static DataTable reports(string name)
        {
            return rows("SELECT project_name, is_individual, rpt_tool FROM cust_marksheet_mstr WHERE templete_id=" + templete_id(name) + " ORDER BY project_id");
        }

        [Fact]
        public void Display_fields_are_saved_with_the_result_column_and_reports_are_added_renamed_and_deleted()
        {
            string name;
            frm_cust_c_mrksheet_new_templet f = new_result(out name);
            Assert.Empty(Dialogs.Run(() => click(f, "button5")));
            ctl<ComboBox>(f, "cmb_field_name").SelectedValue = 901;
            DataGridView left = ctl<DataGridView>(f, "dtv_left_column_list");
            Assert.Equal(new[] { "Name", "Father" }, left.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].Value.ToString()));
            left.Rows[1].Cells[1].Value = true;
            click(f, "button30");
            Assert.Empty(Dialogs.Run(() => click(f, "button4")));
            Assert.Equal(7, ctl<TabControl>(f, "tabControl1").SelectedIndex);
            Assert.Equal(new[] { "137", "902" }, rows("SELECT column_id FROM cust_marksheet_column WHERE templete_id=" + templete_id(name) + " ORDER BY column_id").Rows.Cast<DataRow>().Select(r => r[0].ToString()));

            TextBox txt = ctl<TextBox>(f, "txt_rpt_name");
            foreach (string tool in new[] { "rdo_rpt_simple", "rdo_rpt_advance", "rdo_rpt_excel" })
            {
                if (tool == "rdo_rpt_excel") ctl<RadioButton>(f, "rdo_list").Checked = true;
                ctl<RadioButton>(f, tool).Checked = true;
                txt.Text = tool;
                Dialogs.Run(() => click(f, "btn_add_marksheet"));
            }
            Assert.Equal(new[] { "rdo_rpt_simple True 0", "rdo_rpt_advance True 1", "rdo_rpt_excel False 2" }, reports(name).Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1] + " " + r[2]));
            DataGridView list = ctl<DataGridView>(f, "dtv_report_list");
            Assert.Equal(3, list.Rows.Count);

            list.CurrentCell = list.Rows.Cast<DataGridViewRow>().First(r => r.Cells[1].Value.ToString() == "rdo_rpt_advance").Cells[1];
            ctl<ToolStripMenuItem>(f, "editToolStripMenuItem").PerformClick();
            Assert.Equal("rdo_rpt_advance", txt.Text);
            txt.Text = "Renamed";
            Assert.Empty(Dialogs.Run(() => click(f, "btn_add_marksheet")));
            Assert.Equal("&Add", ctl<Button>(f, "btn_add_marksheet").Text);
            list.CurrentCell = list.Rows.Cast<DataGridViewRow>().First(r => r.Cells[1].Value.ToString() == "rdo_rpt_simple").Cells[1];
            Dialogs.Run(() => ctl<ToolStripMenuItem>(f, "deleteToolStripMenuItem").PerformClick(), DialogResult.Yes);
            Assert.Equal(new[] { "Renamed", "rdo_rpt_excel" }, reports(name).Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            Assert.Equal(2, list.Rows.Count);
        }

        static frm_cust_c_mrksheet_new_templet choose(string name, string radio, int tab, string list)
        {
            frm_cust_c_mrksheet_new_templet f = open();
            ctl<RadioButton>(f, radio).Checked = true;
            Assert.Empty(Dialogs.Run(() => click(f, "button2")));
            Assert.Equal(tab, ctl<TabControl>(f, "tabControl1").SelectedIndex);
            ctl<ListView>(f, list).Items.Cast<ListViewItem>().First(i => i.SubItems[1].Text.StartsWith(name + " - Std.")).Selected = true;
            return f;
        }

        [Fact]
        public void An_existing_result_is_edited_with_its_test_columns_marks_and_formulas()
        {
            string name;
            frm_cust_c_mrksheet_new_templet f = new_result(out name);
            ctl<ComboBox>(f, "cmb_column_name").SelectedValue = "C5";
            ctl<ComboBox>(f, "cmb_pert_class").SelectedIndex = 0;
            ctl<ComboBox>(f, "cmb_pert_format").SelectedIndex = 1;
            ctl<ComboBox>(f, "cmb_pert_column_name").SelectedItem = "C2";
            Assert.Empty(Dialogs.Run(() => click(f, "btn_pert_exe")));
            Dispose();

            f = choose(name, "rdo_edit_templete", 1, "listView1");
            Assert.Empty(Dialogs.Run(() => click(f, "button1")));
            DataGridView right = ctl<DataGridView>(f, "dtv_right");
            Assert.Equal("9101/C1 9102/C2", string.Join(" ", right.Rows.Cast<DataGridViewRow>().Where(r => r.Cells[2].Value != null).Select(r => r.Cells[2].Value)));
            Assert.Empty(Dialogs.Run(() => click(f, "button3")));
            Assert.Equal(5, ctl<TabControl>(f, "tabControl1").SelectedIndex);
            Assert.Equal(new object[] { 40m, 45m, 40m, 10m }, column(f, "C1"));
            Assert.Equal(new object[] { 75m, 25m, 75m, 25m }, column(f, "C5"));
        }

        [Fact]
        public void A_result_is_copied_to_another_std_with_new_tests_for_its_students()
        {
            string name;
            new_result(out name);
            Dispose();
            frm_cust_c_mrksheet_new_templet f = choose(name, "rdo_copy", 2, "listView3");
            Assert.Equal("Copy Of " + name + " - Std. 5 GM", ctl<TextBox>(f, "txt_result_name").Text);
            ctl<ComboBox>(f, "cmb_copy_std").SelectedValue = 902;
            Dialogs.Run(() =>
            {
                click(f, "button23");
                for (int i = 0; i < 200 && !ctl<bool>(f, "is_copyed_result"); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
            });
            Assert.True(ctl<bool>(f, "is_copyed_result"));
            DataTable copy = rows("SELECT templet_id, std_id, ac_year FROM cust_marksheet_templete WHERE templet_name='Copy Of " + name + " - Std. 5 GM'");
            Assert.Equal("902 2026-27", copy.Rows[0][1] + " " + copy.Rows[0][2]);
            DataTable tests = rows("SELECT test_detail FROM cust_marksheet_testdetail WHERE templete_id=" + copy.Rows[0][0] + " ORDER BY sub_id");
            Assert.Equal(new[] { "/C1", "/C2" }, tests.Rows.Cast<DataRow>().Select(r => r[0].ToString().Substring(r[0].ToString().IndexOf('/'))));
            foreach (DataRow t in tests.Rows)
            {
                int id = int.Parse(t[0].ToString().Split('/')[0]);
                Assert.True(id > 9105);
                DataTable setup = rows("SELECT std_id, max_marks FROM cust_evo_test_setup WHERE test_id=" + id);
                Assert.Equal("902 50", setup.Rows[0][0] + " " + setup.Rows[0][1]);
                Assert.Equal(new[] { "9005" }, rows("SELECT student_id FROM cust_evo_marks WHERE test_id=" + id).Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            }
            Dispose();
            f = choose("Copy Of " + name + " - Std. 5 GM", "rdo_edit_templete", 1, "listView1");
            Assert.Empty(Dialogs.Run(() => click(f, "button1")));
            Assert.Empty(Dialogs.Run(() => click(f, "button3")));
            Assert.Equal(new object[] { 0m, 0m }, new[] { "C1", "C2" }.Select(c => student(f, 9005)[c]).ToArray());
            Assert.Empty(Dialogs.Run(() => edit(ctl<DataGridView>(f, "grd_excell"), 9005, "C1", "30")));
            Assert.Equal(30.0, Convert.ToDouble(mark(int.Parse(tests.Rows[0][0].ToString().Split('/')[0]), 9005)));
        }

        [Fact]
        public void Deleting_a_result_deletes_its_rows_its_tests_and_their_marks()
        {
            string name;
            frm_cust_c_mrksheet_new_templet f = new_result(out name, "9104/C1", "9105/C2");
            int id = templete_id(name);
            ctl<ComboBox>(f, "cmb_column_name").SelectedValue = "C5";
            ctl<ComboBox>(f, "cmb_pert_class").SelectedIndex = 0;
            ctl<ComboBox>(f, "cmb_pert_format").SelectedIndex = 0;
            ctl<ComboBox>(f, "cmb_pert_column_name").SelectedItem = "C1";
            Assert.Empty(Dialogs.Run(() => click(f, "btn_pert_exe")));
            Dispose();
            f = choose(name, "rdo_edit_templete", 1, "listView1");
            ListView list = ctl<ListView>(f, "listView1");
            System.Drawing.Rectangle item = list.SelectedItems[0].Bounds;
            call(f, "listView1_MouseClick", list, new MouseEventArgs(MouseButtons.Right, 1, item.X + 5, item.Y + 5, 0));
            Dialogs.Run(() => ctl<ToolStripMenuItem>(f, "toolStripMenuItem112").PerformClick(), DialogResult.Yes);
            foreach (string table in new[] { "cust_marksheet_testdetail", "cust_marksheet_formula", "cust_marksheet_column_info", "cust_marksheet_mstr" })
                Assert.Equal(0, rows("SELECT * FROM " + table + " WHERE templete_id=" + id).Rows.Count);
            Assert.Equal(0, rows("SELECT * FROM cust_marksheet_templete WHERE templet_id=" + id).Rows.Count);
            Assert.Equal(0, rows("SELECT * FROM cust_evo_test_setup WHERE test_id IN (9104, 9105)").Rows.Count);
            Assert.Equal(0, rows("SELECT * FROM cust_evo_marks WHERE test_id IN (9104, 9105)").Rows.Count);
            Assert.DoesNotContain(list.Items.Cast<ListViewItem>(), i => i.SubItems[0].Text == id.ToString());
        }
    }
}
